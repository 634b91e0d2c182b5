/*
 * Maps leave_info rows to LeaveInfo objects by matching column names to the read/write properties
 * of LeaveInfo, found once by reflection. GetItem, GetList, Save and Delete all run against the
 * one database object made in the constructor. Read and Save keep their reader in a shared field
 * and close it in a finally block. Every failure is logged, and the method then returns null or 0
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using PelriZa;
using SoldaFen.BO;
using DraroTro.BO.Leave;

namespace DraroTro.DAL.Leave
{
    /// <summary>
    /// Reads and writes the leave_info table: one row of leave settings a grade, keyed by GradeId (gr_code holds the
    /// grade's text code). Its columns bear the names of LeaveInfo's properties, so rows are read into and written
    /// from those properties by name.
    /// </summary>
    public class LeaveInfoDB
    {
        private const string MYNAMESPACE = "DraroTro.DAL.Leave.LeaveInfoDB";
        private PelriZa.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Only properties with both getter and setter count as columns, so Read can set them and
        /// Save can read them; a LeaveInfo property without a matching leave_info column makes
        /// Save's generated SQL name a column that does not exist.
        /// </summary>
        private static readonly PropertyInfo[] Columns = typeof(LeaveInfo).GetProperties().Where(p => p.CanRead && p.CanWrite).ToArray();

        /// <summary>
        /// Looks up the company's connectionStrings entry by its name, derives the database type
        /// from its ProviderName and encodes the connection string before the factory builds the
        /// database object.
        /// </summary>
        public LeaveInfoDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            string mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            int mGDatabaseType = SylaTec.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SylaTec.GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.WelteLinFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Takes a provider string and database type already prepared by the caller, with no
        /// configuration lookup or encoding.
        /// </summary>
        public LeaveInfoDB(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objDB = PelriZa.Factory.WelteLinFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>The settings of the grade, or null when the grade has none.</summary>
        public LeaveInfo GetItem(int gradeId)
        {
            List<LeaveInfo> lst = Read(" WHERE GradeId = ?", gradeId);
            // Read yields null after a logged failure, so a failed read and a grade with no row
            // both come back as null.
            return lst == null ? null : lst.FirstOrDefault();
        }

        /// <summary>The settings of every grade; null after a logged exception.</summary>
        public List<LeaveInfo> GetList()
        {
            return Read("", null);
        }

        /// <summary>Updates the grade's row when it has one, else inserts it; the number of rows written.</summary>
        public int Save(LeaveInfo obj)
        {
            try
            {
                // Whether to UPDATE or INSERT is decided by a separate query first, so the two
                // statements are not atomic.
                bool exists = false;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = "SELECT GradeId FROM leave_info WHERE GradeId = ?";
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    exists = dr.HasRows;
                    dr.Close();
                }

                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                // GradeId is left out of the SET list on update, because it is the key the WHERE
                // clause matches; an insert writes every column, GradeId included.
                List<PropertyInfo> cols = Columns.Where(p => !exists || p.Name != "GradeId").ToList();
                if (exists)
                {
                    sb.Append(" UPDATE leave_info SET ");
                    sb.Append(string.Join(", ", cols.Select(p => p.Name + " = ?")));
                    sb.Append(" WHERE GradeId = ? ");
                }
                else
                {
                    sb.Append(" INSERT INTO leave_info (" + string.Join(", ", cols.Select(p => p.Name)) + ") ");
                    sb.Append(" VALUES (" + string.Join(", ", cols.Select(p => "?")) + ") ");
                }
                // OleDb binds parameters by position, not name, so they are added in the same
                // order as the placeholders generated from cols; a null property value is sent as
                // DBNull.
                foreach (PropertyInfo p in cols)
                {
                    mCmd1.Parameters.AddWithValue("@" + p.Name, p.GetValue(obj, null) ?? DBNull.Value);
                }
                if (exists)
                {
                    // The key parameter is added after all SET parameters because its placeholder
                    // comes last in the UPDATE text.
                    mCmd1.Parameters.Add("@GradeIdKey", OleDbType.Integer).Value = obj.GradeId;
                }
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save leave info.", ex, t, SylaTec.BelvaVik.BelvaVikType.ApplicationLevelException);
                // 0 means both "nothing written" and "failed"; the cause is only in the log.
                return 0;
            }
            finally
            {
                // The reader is a field shared with Read, so it is closed here if the existence
                // check threw before it was closed.
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }

        /// <summary>Deletes the grade's row; the number of rows deleted.</summary>
        public int Delete(LeaveInfo obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = "DELETE FROM leave_info WHERE GradeId = ?";
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.GradeId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete leave info.", ex, t, SylaTec.BelvaVik.BelvaVikType.ApplicationLevelException);
                return 0;
            }
        }

        private List<LeaveInfo> Read(string where, int? gradeId)
        {
            try
            {
                List<LeaveInfo> objList = new List<LeaveInfo>();
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = "SELECT * FROM leave_info" + where;
                if (gradeId.HasValue)
                {
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId.Value;
                }
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Result column names are matched without regard to case, so a column
                    // "gradeid" still fills the GradeId property.
                    HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < dr.FieldCount; i++) names.Add(dr.GetName(i));
                    while (dr.Read())
                    {
                        LeaveInfo obj = new LeaveInfo();
                        foreach (PropertyInfo p in Columns)
                        {
                            // A property with no column in the result, or whose value is NULL,
                            // keeps the default a new LeaveInfo gives it.
                            if (!names.Contains(p.Name) || dr[p.Name] == DBNull.Value) continue;
                            object v = dr[p.Name];
                            // Non-string values pass through Val, which reads the leading number
                            // of their text, then are converted to the property's type; e.g. a
                            // column value "7" becomes 7.0 and then 7 for an int property.
                            if (p.PropertyType == typeof(string)) p.SetValue(obj, Convert.ToString(v), null);
                            else p.SetValue(obj, Convert.ChangeType(Microsoft.VisualBasic.Conversion.Val(v + ""), p.PropertyType), null);
                        }
                        objList.Add(obj);
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch leave info list.", ex, t, SylaTec.BelvaVik.BelvaVikType.ApplicationLevelException);
                // Returning null rather than an empty list lets callers tell a failed read from a
                // table with no rows.
                return null;
            }
            finally
            {
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }
    }
}
