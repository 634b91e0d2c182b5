/*
 * Reads and writes designation records and employee designation transfers through an IDatabase
 * built from a company-specific connection string. The constructor must run first, because it
 * resolves the connection string and database type that every later query uses, either through
 * objDB or through DBCommon helpers that receive mProvider. The master methods save, delete and
 * fetch DesigMaster rows. The transfer methods insert, update or delete DesigTrf rows and, in the
 * same transaction, move the employee's current designation in empinfo. Public methods share the
 * command, builder and reader fields, log exceptions through SpineException and report the outcome
 * through return values such as -1, -2, false or null.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.Conversion;
using System.Text;
using System.Text.RegularExpressions;
using SpineDBCommon.Interface;
using SpineDBCommon;
using System.Configuration;
using SpineCommonLib;
using SpineDBHelper;

namespace DraroTro.DAL
{
    using BO = DraroTro.BO;

    /// <summary>
    /// Implements IMaster for designations keyed by an int DesigId, so Save, Delete, GetList and
    /// the GetItem overloads follow that interface's shape. The extra list and transfer methods
    /// below add paging, grid output and transaction handling that the interface does not cover.
    /// </summary>
    public class DesignationDB : SpineCommonLib.Interface.IMaster<BO.Designation, int>
    {
        // This class is for database functionality related to designation master, such as list, save, view for designation master
        // and designation transfer.
        #region Variab
        
        private const string MYNAMESPACE = "DraroTro.DAL.DesignationDB";
        /// <summary>
        /// Passed to SpinePayFilters.BuildStdCondition as the user identity argument, so it shapes
        /// the standard-filter condition appended to the transfer lists that use this field.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra;
        #endregion

        #region objects to perform database operation- ADO.Net
        /// <summary>
        /// These fields are reset and overwritten by each method instead of being declared locally.
        /// Two calls running at once on one instance would therefore overwrite each other's command
        /// text, parameters, builder and open reader.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Each reading method closes this reader on the normal path and again in finally when it
        /// is still open. A reader left open by an exception halfway through a loop is therefore
        /// closed before the method returns.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        private BO.Designation obj = null;
        private List<BO.Designation> objList = null;
        #endregion

        /// <summary>
        /// Holds the connection string after GlobalFunctions.EncodeData. The DBCommon helpers in
        /// this class receive this encoded form, not the raw configuration value.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Numeric database type derived from the configured provider name. It is passed to the
        /// factory together with the encoded connection string.
        /// </summary>
        private int mGDatabaseType = 0;
        /// <summary>
        /// Name of the connectionStrings entry in the configuration file that selects this
        /// company's database.
        /// </summary>
        private string mCompanyCode = "";
        /// <summary>
        /// The order of steps matters. The connection string and the provider name come from the
        /// same configuration entry, the type code is derived before the string is encoded, and
        /// objDB is created last from both. If the company code names no entry, ConnectionStrings
        /// returns null and the first property access throws, so no instance is built.
        /// </summary>
        public DesignationDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, this.mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }

        /// <summary>
        /// This function is for checking existance of designation.
        /// </summary>
        /// <param name="mDesignationName">this argument contain designation name</param>
        /// <returns>returning true if record exists otherwise false</returns>
        public bool IsDesignationExists(string mDesignationName)
        {
            bool result = false;
            try
            {
                // The name goes to IsRecordExist untrimmed, so a value with surrounding spaces is
                // compared as given, although Save trims names before storing them.
                if (DBCommon.IsRecordExist("DesigMaster", "DesigName", mProvider, mDesignationName, OleDbType.VarChar))
                {
                    result = true;
                }
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of designation master.", exc, t, SpineException.SpineExceptionType.Error);
                // A failed lookup also yields false, so a false result covers both an absent name
                // and a check that could not run; only the log tells them apart.
                return false;
            }
            return result;
        }

        /// <summary>
        /// Builds the sort expression of a list query from a column name and a direction.
        /// </summary>
        private static string BuildOrderBy(string column, string direction)
        {
            // Null inputs become empty strings first, so the checks below never see null and the
            // concatenation at the end never produces a stray empty value.
            column = (column ?? "").Trim();
            direction = (direction ?? "").Trim();
            // The column may only hold letters, digits, underscores, dots and square brackets, and
            // at least one of them. A qualified name such as DesigTrf.TransferDate or [DesigName]
            // passes. Spaces, commas, quotes, parentheses or an empty value throw
            // ArgumentException, which the calling list method catches, logs and turns into a null
            // result.
            if (!Regex.IsMatch(column, @"^[A-Za-z0-9_\.\[\]]+$"))
            {
                throw new ArgumentException("Invalid sort column.");
            }
            // An empty direction is accepted and leaves the database's default ascending order.
            // Otherwise only ASC or DESC pass, in any letter case, so "desc" and "Asc" are both
            // valid.
            if (direction.Length > 0
                && !direction.Equals("ASC", StringComparison.OrdinalIgnoreCase)
                && !direction.Equals("DESC", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid sort direction.");
            }
            // Example: column " DesigName " with direction "desc" becomes "DesigName desc". With
            // no direction the result is "DesigName " with a trailing space, which the surrounding
            // SQL tolerates.
            return column + " " + direction;
        }

        #region IMaster Members

        /// <summary>
        /// This function is for save and updation of designation master.
        /// </summary>
        /// <param name="obj">All values of Designation master</param>
        /// <returns>returnig count of rows saved or updated</returns>
        public int Save(BO.Designation obj)
        {
            // Returns the affected row count from ExecNonQuery, normally 1, or -1 after a logged
            // exception. It stays 0 only if the statement matched nothing, such as an update for a
            // DesigId that no longer exists.
            int result = 0;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // A DesigId of zero marks a new designation. Any other value updates the existing
                // row with that id.
                if (obj.DesigId == 0)
                {
                    // OleDb binds parameters by position to the ? markers, so the column list of
                    // the insert, the assignments of the update and the Add calls below must stay
                    // in the same order. DesigId comes last in both statements: as the final
                    // column of the insert and as the WHERE value of the update.
                    sb.Append(" Insert into DesigMaster( ");
                    sb.Append(" DesigName,DesigAlias, MakerCode, Checker, CheckerCode, ");
                    sb.Append(" DesigFlagVal, IsKeyPosition, AltDesigId, JDDoc, MaxBudCount, MaxBudAmt, ");
                    sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                    sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                    sb.Append(" DesigId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ? , ? ");
                    sb.Append(", ?, ?, ?, ? ");
                    sb.Append(", ?, ?, ? ");
                    sb.Append(" ,?  ) ");

                    // The new id comes from DBCommon.GetMaxID and is written into obj before the
                    // command runs. After a successful insert, the caller's object therefore
                    // already carries its key.
                    obj.DesigId = DBCommon.GetMaxID("DesigMaster", "DesigId", mProvider);
                }
                else
                {
                    sb.Append(" Update DesigMaster Set  ");
                    sb.Append(" DesigName = ?, DesigAlias = ?, MakerCode = ?, Checker = ?, CheckerCode = ?");
                    sb.Append(", DesigFlagVal = ?, IsKeyPosition = ?, AltDesigId = ?, JDDoc = ? , MaxBudCount = ? , MaxBudAmt = ?  ");
                    // The update also rewrites CreatedOn and CreatedBy. An update must carry the
                    // original creation values, or they are replaced, with NULL when unset.
                    sb.Append(", IsRetire = ?, RetireRemark = ? , CreatedOn = ?, CreatedBy = ? ");
                    sb.Append(", LastModifyOn = ?, LastModifyBy = ? , Remark = ? ");
                    sb.Append(" Where DesigId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // Clear drops any parameters an earlier call left on the shared command before
                // this statement's parameters are added.
                mCmd1.Parameters.Clear();
                // A null name or alias is stored as an empty string, and surrounding spaces are
                // trimmed before the value reaches the database.
                mCmd1.Parameters.Add("@DesigName", OleDbType.VarChar).Value = Convert.ToString(obj.DesigName ?? "").Trim();
                mCmd1.Parameters.Add("@DesigAlias", OleDbType.VarChar).Value = Convert.ToString(obj.DesigAlias ?? "").Trim();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                // Unset nullable integers are bound as DBNull.Value, so the column stores NULL
                // rather than zero. The same pattern repeats for CheckerCode, AltDesigId,
                // CreatedBy and LastModifyBy.
                if (!(obj.MakerCode.HasValue))
                {
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A null or empty Checker is stored as "Y", so this column is never written empty;
                // any other value is trimmed.
                if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (!(obj.CheckerCode.HasValue))
                {
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }
                mCmd1.Parameters.Add("@DesigFlagVal", OleDbType.Integer).Value = obj.DesigFlagVal;
                mCmd1.Parameters.Add("@IsKeyPosition", OleDbType.TinyInt);
                // An unset IsKeyPosition is stored as 0, unlike the other nullable fields in this
                // method, which store NULL.
                if (!(obj.IsKeyPosition.HasValue))
                {
                    mCmd1.Parameters["@IsKeyPosition"].Value = 0;
                }
                else
                {
                    mCmd1.Parameters["@IsKeyPosition"].Value = obj.IsKeyPosition;
                }
                mCmd1.Parameters.Add("@AltDesigId", OleDbType.Integer);
                mCmd1.Parameters["@AltDesigId"].IsNullable = true;
                if (!(obj.AltDesigId.HasValue))
                {
                    mCmd1.Parameters["@AltDesigId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AltDesigId"].Value = obj.AltDesigId;
                }
                mCmd1.Parameters.Add("@JDDoc", OleDbType.VarChar);
                mCmd1.Parameters["@JDDoc"].IsNullable = true;
                // An empty or null JDDoc is stored as NULL. A non-empty value is trimmed first.
                if (Convert.ToString(obj.JDDoc ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@JDDoc"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@JDDoc"].Value = Convert.ToString(obj.JDDoc ?? "").Trim();
                }
                // MaxBudCount and MaxBudAmt are written exactly as held on the object, with no
                // null handling or trimming.
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                mCmd1.Parameters["@IsRetire"].IsNullable = true;
                if (!(obj.IsRetire.HasValue))
                {
                    mCmd1.Parameters["@IsRetire"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsRetire"].Value = obj.IsRetire.Value;
                }
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar);
                mCmd1.Parameters["@RetireRemark"].IsNullable = true;
                // RetireRemark and Remark store NULL when empty and are otherwise written
                // untrimmed, unlike the name, alias, checker and document fields above.
                if (string.IsNullOrEmpty(obj.RetireRemark))
                {
                    mCmd1.Parameters["@RetireRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RetireRemark"].Value = obj.RetireRemark;
                }
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (!(obj.CreatedOn.HasValue))
                {
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (!(obj.CreatedBy.HasValue))
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
                }
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (!(obj.LastModifyOn.HasValue))
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (!(obj.LastModifyBy.HasValue))
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters["@Remark"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.Remark))
                {
                    mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = obj.Remark;
                }
                // Added last so that it lines up with the final ? of either statement: the DesigId
                // column value on insert, or the WHERE key on update.
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer).Value = obj.DesigId;

                result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save designation master.", exc, t, SpineException.SpineExceptionType.Error);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// This function is for deletion of designation master.
        /// </summary>
        /// <param name="obj">All values of Designation master</param>
        /// <returns>returnig count of rows deleted</returns>
        public int Delete(BO.Designation obj)
        {
            // Returns the deleted row count, -2 when the designation is still referenced and
            // nothing is deleted, or -1 after a logged exception.
            int result = 0;
            try
            {
                sb = new StringBuilder();
                bool IsReferenced = false;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The id parameter is added before the reference checks. IsRecordExist receives
                // its own arguments, so this parameter simply waits on mCmd1 for the delete
                // statement built below.
                mCmd1.Parameters.Add("@DesigId", OleDbType.Integer).Value = obj.DesigId;
                // Rows in empinfo are checked first, and rows in atten only when empinfo has none.
                // A match in either table blocks the delete.
                IsReferenced = DBCommon.IsRecordExist("empinfo", "DesigId", mProvider, obj.DesigId, OleDbType.Integer);
                if (IsReferenced == false)
                {
                    IsReferenced = DBCommon.IsRecordExist("atten", "DesigId", mProvider, obj.DesigId, OleDbType.Integer);
                }
                if (IsReferenced == false)
                {
                    sb.Append(" Delete from  DesigMaster Where DesigId = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // -2 tells the caller the designation is still in use, as distinct from -1 for
                    // an exception and 0 for an id that matched no row.
                    result = -2;
                }
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete designation master.", exc, t, SpineException.SpineExceptionType.Error);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// This function is for generating list of designation master.
        /// </summary>
        /// <returns>returnig list of Designation</returns>
        public List<BO.Designation> GetList()
        {
            // Returns every designation sorted by name. The list is empty when the table has no
            // rows, and null after a logged exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<BO.Designation>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" DesigName, DesigAlias, MakerCode, Checker, ");
                sb.Append(" CheckerCode, DesigFlagVal, IsKeyPosition, AltDesigId, ");
                sb.Append(" JDDoc,MaxBudCount,MaxBudAmt, DesigId, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM DesigMaster ");
                // Two left joins to UA_UserMaster, under the aliases U1 and U2, supply the creator
                // and last-modifier names. Designations whose user ids are NULL or match no user
                // are still returned, with those names left NULL.
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = DesigMaster.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = DesigMaster.LastModifyBy ");
                sb.Append(" Order by DesigName ");
                mCmd1.CommandText = sb.ToString();

                // With no parameters added, this query runs with whatever parameter collection
                // GetCommand left on mCmd1.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new BO.Designation();
                            // Appending "" turns a DBNull column into an empty string, and Val
                            // reads the leading number of that text, giving 0 when there is none.
                            // A NULL MakerCode, CheckerCode or AltDesigId therefore reads back as
                            // 0, not null, while the fields checked for DBNull further down keep
                            // NULL as null.
                            obj.DesigName = Convert.ToString(dr["DesigName"] + "");
                            obj.DesigAlias = Convert.ToString(dr["DesigAlias"] + "");
                            obj.MakerCode = Convert.ToInt32(Val(dr["MakerCode"] + ""));
                            obj.Checker = Convert.ToString(dr["Checker"] + "");
                            obj.CheckerCode = Convert.ToInt32(Val(dr["CheckerCode"] + ""));
                            obj.DesigFlagVal = Convert.ToInt32(Val(dr["DesigFlagVal"] + ""));
                            // Val returns a double, and Convert.ToByte rounds it and throws
                            // OverflowException outside 0 to 255. Such a value ends the whole read
                            // and makes the method return null.
                            obj.IsKeyPosition = Convert.ToByte(Val(dr["IsKeyPosition"] + ""));
                            obj.AltDesigId = Convert.ToInt32(Val(dr["AltDesigId"] + ""));
                            obj.JDDoc = Convert.ToString(dr["JDDoc"] + "");
                            obj.MaxBudCount =Convert.ToInt32( Val(dr["MaxBudCount"] + ""));
                            obj.MaxBudAmt = Convert.ToDouble(Val(dr["MaxBudAmt"] + ""));
                            obj.DesigId = Convert.ToInt32(Val(dr["DesigId"] + ""));

                            // From here on, each nullable field is checked against DBNull
                            // explicitly, so a NULL column becomes null on the business object
                            // instead of 0 or an empty string.
                            if (dr["IsRetire"] == DBNull.Value)
                            {
                                obj.IsRetire = null;
                            }
                            else
                            {
                                obj.IsRetire = Convert.ToByte(Val(dr["IsRetire"] + ""));
                            }
                            if (dr["RetireRemark"] == DBNull.Value)
                            {
                                obj.RetireRemark = null;
                            }
                            else
                            {
                                obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "");
                            }

                            if (dr["CreatedOn"] == DBNull.Value)
                            {
                                obj.CreatedOn = null;
                            }
                            else
                            {
                                // Dates go through Convert.ToDateTime directly. A non-NULL value
                                // must therefore already be a date the conversion accepts.
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] == DBNull.Value)
                            {
                                obj.CreatedBy = null;
                            }
                            else
                            {
                                obj.CreatedBy = Convert.ToInt32(Val(dr["CreatedBy"] + ""));
                            }
                            if (dr["LastModifyOn"] == DBNull.Value)
                            {
                                obj.LastModifyOn = null;
                            }
                            else
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] == DBNull.Value)
                            {
                                obj.LastModifyBy = null;
                            }
                            else
                            {
                                obj.LastModifyBy = Convert.ToInt32(Val(dr["LastModifyBy"] + ""));
                            }
                            if (dr["Remark"] == DBNull.Value)
                            {
                                obj.Remark = null;
                            }
                            else
                            {
                                obj.Remark = Convert.ToString(dr["Remark"] + "");
                            }
                            if (dr["CreatedByName"] == DBNull.Value)
                            {
                                obj.CreatedByName = null;
                            }
                            else
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "");
                            }
                            if (dr["LastModifyByName"] == DBNull.Value)
                            {
                                obj.LastModifyByName = null;
                            }
                            else
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "");
                            }
                             
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation list.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                // Runs on both paths and closes the reader only when the code above did not, such
                // as after an exception inside the read loop.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
            return objList;

        }

        /// <summary>
        /// This function is for generating designation master of particular id or name.
        /// </summary>
        /// <param name="id">it is compared with columns of particular row</param>
        /// <param name="name">it is compared with columns of particular row</param>
        /// <returns>returnig designation</returns>
        private BO.Designation GetItem(int id, string name = "")
        {
            // Returns the first matching designation, or null both when nothing matches and after
            // a logged exception, so callers cannot tell a miss from a failure.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" DesigName,DesigAlias,MakerCode,Checker, ");
                sb.Append(" CheckerCode,DesigFlagVal,IsKeyPosition,AltDesigId, ");
                sb.Append(" JDDoc,MaxBudCount,MaxBudAmt, DesigId, ");
                sb.Append(" IsRetire, RetireRemark, CreatedOn, CreatedBy, ");
                sb.Append(" LastModifyOn, LastModifyBy, Remark, ");
                sb.Append(" U1.UserName as  CreatedByName, ");
                sb.Append(" U2.UserName as  LastModifyByName ");
                sb.Append(" FROM DesigMaster ");
                sb.Append(" left join UA_UserMaster as U1 on U1.UserId = DesigMaster.CreatedBy ");
                sb.Append(" left join UA_UserMaster as U2 on U2.UserId = DesigMaster.LastModifyBy ");
                // WHERE 1=1 lets each optional condition start with AND. With an id of zero and an
                // empty name no condition is added, and the first row the database returns is
                // used. With both given, both must match the same row.
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                // Only a positive id filters. A negative id behaves like zero and adds no
                // condition.
                if (id > 0)
                {
                    sb.Append(" AND  DesigId = ? ");
                    // Each parameter is added right after its ? marker is appended, which keeps
                    // the positional binding correct whichever of the two filters are present.
                    mCmd1.Parameters.Add("@DesigId", OleDbType.Integer).Value = id;
                }
                if (!(String.IsNullOrEmpty(name)))
                {
                    sb.Append(" AND  DesigName = ? ");
                    mCmd1.Parameters.Add("@DesigName", OleDbType.VarChar).Value = name;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only one Read is done. When several rows match, for example a name
                        // shared by two designations, the first row returned is used and the rest
                        // are ignored.
                        dr.Read();
                        obj = new BO.Designation();
                        obj.DesigName = Convert.ToString(dr["DesigName"] + "");
                        obj.DesigAlias = Convert.ToString(dr["DesigAlias"] + "");
                        obj.MakerCode = Convert.ToInt32(Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"] + "");
                        obj.CheckerCode = Convert.ToInt32(Val(dr["CheckerCode"] + ""));
                        obj.DesigFlagVal = Convert.ToInt32(Val(dr["DesigFlagVal"] + ""));
                        obj.IsKeyPosition = Convert.ToByte(Val(dr["IsKeyPosition"] + ""));
                        obj.AltDesigId = Convert.ToInt32(Val(dr["AltDesigId"] + ""));
                        obj.JDDoc = Convert.ToString(dr["JDDoc"] + "");
                        obj.MaxBudCount = Convert.ToInt32(Val(dr["MaxBudCount"] + ""));
                        obj.MaxBudAmt =Convert.ToDouble( Val(dr["MaxBudAmt"] + ""));
                        obj.DesigId = Convert.ToInt32(Val(dr["DesigId"] + ""));


                        if (dr["IsRetire"] == DBNull.Value)
                        {
                            obj.IsRetire = null;
                        }
                        else
                        {
                            obj.IsRetire = Convert.ToByte(Val(dr["IsRetire"] + ""));
                        }

                        if (dr["RetireRemark"] == DBNull.Value)
                        {
                            obj.RetireRemark = null;
                        }
                        else
                        {
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "");
                        }

                        if (dr["CreatedOn"] == DBNull.Value)
                        {
                            obj.CreatedOn = null;
                        }
                        else
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] == DBNull.Value)
                        {
                            obj.CreatedBy = null;
                        }
                        else
                        {
                            obj.CreatedBy = Convert.ToInt32(Val(dr["CreatedBy"] + ""));
                        }
                        if (dr["LastModifyOn"] == DBNull.Value)
                        {
                            obj.LastModifyOn = null;
                        }
                        else
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] == DBNull.Value)
                        {
                            obj.LastModifyBy = null;
                        }
                        else
                        {
                            obj.LastModifyBy = Convert.ToInt32(Val(dr["LastModifyBy"] + ""));
                        }
                        if (dr["Remark"] == DBNull.Value)
                        {
                            obj.Remark = null;
                        }
                        else
                        {
                            obj.Remark = Convert.ToString(dr["Remark"] + "");
                        }
                        if (dr["CreatedByName"] == DBNull.Value)
                        {
                            obj.CreatedByName = null;
                        }
                        else
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "");
                        }
                        if (dr["LastModifyByName"] == DBNull.Value)
                        {
                            obj.LastModifyByName = null;
                        }
                        else
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "");
                        }
                        
                    }
                    dr.Close();
                }
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation list.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
            return obj;
        }


        /// <summary>
        /// This function is for generating designation master of particular id.
        /// </summary>
        /// <param name="id">it is compared with DesigId column of particular row</param>
        /// <returns>returnig designation</returns>
        public BO.Designation GetItem(int id)
        {
            // Passes an empty name so that only the id filters. An id of zero or less therefore
            // returns the first designation the database yields rather than null.
            return GetItem(id, "");
        }


        /// <summary>
        /// This function is for generating designation master of particular name.
        /// </summary>
        /// <param name="name">it is compared with DesigName column of particular row</param>
        /// <returns>returnig designation</returns>
        public BO.Designation GetItem(string name)
        {
            // An id of 0 turns off the id filter, so only an exact DesigName match applies. A null
            // or empty name adds no filter at all.
            return GetItem(0, name);
        }

        #endregion

        /// <summary>
        /// this function is for holding view designation page.
        /// </summary>
        /// <param name="filters">filers contain some parameters such as PageIndex , PageSize and orderByColumn</param>
        /// <param name="filterQuery">it is used to search value in the table</param>
        /// <param name="totalRecords">returning current number of total records</param>
        /// <param name="forStandardFilter"></param>
        /// <returns>returning list of designations</returns>
        public List<object> GetList(BO.StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            // Returns one page of designations as anonymous objects shaped for a grid, and sets
            // totalRecords from the windowed count. It returns null after a logged exception,
            // which includes an invalid sort column or id list.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                var objlist = new List<object>();
                sb = new StringBuilder();
                sb.Append(" Select DesigId,DesigName,DesigAlias,MakerCode,Checker, ");
                sb.Append(" CheckerCode,DesigFlagVal,IsKeyPosition,AltDesigId, ");
                // COUNT(1) OVER() is computed over all rows that pass the WHERE, before OFFSET and
                // FETCH. Every row of the page therefore carries the total number of matches, not
                // the page size.
                sb.Append(" JDDoc, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM DesigMaster ");
                sb.Append(" WHERE DesigId NOT IN ( ");
                // A null DesignationID becomes "0", giving NOT IN (0), which excludes only a
                // designation whose id is zero. Any other value is placed into the statement as
                // text.
                string designationIds = Convert.ToString(filters.DesignationID == null ? "0" : filters.DesignationID);
                // Only digits, whitespace, commas and hyphens pass, for example "3, 7,12". Any
                // other character throws ArgumentException, and the method returns null.
                if (!Regex.IsMatch(designationIds, @"^[\d\s,\-]*$"))
                {
                    throw new ArgumentException("Invalid designation list.");
                }
                sb.Append(designationIds);
                sb.Append(" )");
                // This LIKE marker is the first ? in the statement, so @SearchText must be the
                // first parameter added below.
                sb.Append(" AND DesigName like ? ");
                if (!String.IsNullOrEmpty(filterQuery))
                {
                    // filterQuery is appended as raw SQL and adds no parameters. It must contain
                    // no ? markers, or the positional binding of the search, page and fetch values
                    // would shift.
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                sb.Append(BuildOrderBy(filters.orderByColumn, filters.orderByDirection));
                // The skip count is PageIndex times PageSize, so the index is zero-based.
                // PageIndex 2 with PageSize 10 skips 20 rows and returns rows 21 to 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // A null SearchText yields "%%", which matches every non-null name, so an empty
                // search returns all designations not excluded above.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                // PageSize is bound twice because each ? marker takes its own parameter: once for
                // the OFFSET product and once for FETCH NEXT.
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // i numbers the rows of this page from 1 and gives each checkbox and its
                        // label a matching id within the page.
                        int i = 0;
                        int mDesigId = 0;
                        string mDesigName = "";
                        string tmpDID = "";
                        string tmpDName = "";
                        while (dr.Read())
                        {
                            i++;
                            mDesigId = Convert.ToInt32(Val(dr["DesigId"] + ""));
                            mDesigName = Convert.ToString(dr["DesigName"] + "");
                            // Id and name go through SpineEncryptURL before being placed in the
                            // Edit and Details query strings. The checkbox data attributes carry
                            // them unencoded.
                            tmpDID = SpineCommonLib.GlobalFunctions.SpineEncryptURL(mDesigId.ToString());
                            tmpDName = SpineCommonLib.GlobalFunctions.SpineEncryptURL(mDesigName.ToString());
                            // When forStandardFilter is true, RowNum is an empty string instead of
                            // the checkbox markup, and every other property is built the same way.
                            objlist.Add(new
                            {
                                RowNum = (forStandardFilter == true ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + i + "' type='checkbox' data-desigid='" + mDesigId + "' data-designame='" + mDesigName + "'><label for='chkChild" + i + "'></label></div>"),
                                DT_RowData = mDesigId,
                                DT_RowId = mDesigName,
                                DesigId = mDesigId,
                                DesigName = mDesigName,
                                DesigAlias = Convert.ToString(dr["DesigAlias"] + ""),
                                MakerCode = Convert.ToInt32(Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"] + ""),
                                CheckerCode = Convert.ToInt32(Val(dr["CheckerCode"] + "")),
                                DesigFlagVal = Convert.ToInt32(Val(dr["DesigFlagVal"] + "")),
                                IsKeyPosition = Convert.ToString(dr["IsKeyPosition"] + ""),
                                AltDesigId = Convert.ToString(dr["AltDesigId"] + ""),
                                JDDoc = Convert.ToString(dr["JDDoc"] + ""),
                                TotalRows = dr["TotalRows"],
                                EditData = "<a href='../Designation/Edit?DesigId=" + tmpDID + "&DesigName=" + tmpDName + "' >Edit</a>",
                                DetailData = "<a href='../Designation/Details?DesigId=" + tmpDID + "&DesigName=" + tmpDName + "' >Details</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                // totalRecords is only set when the page has rows. An empty page, such as an index
                // past the last page, leaves the caller's value unchanged.
                if (objlist.Count > 0)
                {
                    // The anonymous object is read back through dynamic, which works because the
                    // anonymous type is declared in this same assembly.
                    totalRecords = ((dynamic)objlist[0]).TotalRows;
                }
                return objlist;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch DESIGNATION list.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// this function is for holding transfer list of designations
        /// </summary>
        /// <param name="objStandardFilters">StandardFilters contain Sequence,Parent as string.</param>
        /// <returns>returning list of DesignationTransfer objects</returns>
        public List<BO.DesignationTransfer> GetDesigTrfList(BO.StandardFilters objStandardFilters)
        {
            // Returns transfers with the highest TransferId first. It returns null both when no
            // row matches and after a logged exception, since objList is only created once rows
            // exist.
            try
            {
                List<BO.DesignationTransfer> objList = null;
                BO.DesignationTransfer obj = null;
                DBCommon.GetCommand(ref mCmd1);
                // No parameters are added here. The condition from BuildStdCondition is appended
                // to the statement as its returned text.
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" select PrevDesigMaster.DesigName as PrevDesigName,NewDesigMaster.DesigName,DesigTrf.TransferId, ");
                sb.Append(" DesigTrf.Emp_Code,DesigTrf.TransferDate,DesigTrf.PrevDesigID,DesigTrf.DesigID,DesigTrf.UploadId,DesigTrf.trnsFrom,DesigTrf.ServiceFlag ");
                sb.Append(" from DesigTrf ");
                // Inner joins drop any transfer whose employee, previous designation or new
                // designation has no matching row.
                sb.Append(" inner join empinfo on DesigTrf.Emp_Code=empinfo.emp_code ");
                // DesigMaster is joined twice under two aliases, once for each designation id, so
                // the old and new names come back as PrevDesigName and DesigName.
                sb.Append(" inner join DesigMaster as PrevDesigMaster on DesigTrf.PrevDesigID=PrevDesigMaster.DesigId ");
                sb.Append(" inner join DesigMaster as NewDesigMaster on DesigTrf.DesigID=NewDesigMaster.DesigId ");
                sb.Append(" where 1=1 ");
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(" order by DesigTrf.TransferId desc ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<BO.DesignationTransfer>();
                        while (dr.Read())
                        {
                            obj = new BO.DesignationTransfer();
                            obj.PrevDesigName = Convert.ToString(dr["PrevDesigName"] + "");
                            obj.DesigName = Convert.ToString(dr["DesigName"] + "");
                            // Here the employee code goes to obj.emp_code, while the other
                            // transfer methods in this class fill objEmployee.emp_code.
                            obj.emp_code = Convert.ToInt32(Val(dr["Emp_Code"] + ""));
                            // A NULL TransferDate passes null to Convert.ToDateTime, which returns
                            // DateTime.MinValue rather than throwing.
                            obj.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? null : dr["TransferDate"]);
                            obj.PrevDesigID = Convert.ToInt32(Val(dr["PrevDesigID"] + ""));
                            obj.DesigID = Convert.ToInt32(Val(dr["DesigID"] + ""));
                            obj.UploadId = Convert.ToInt32(Val(dr["UploadId"] + ""));
                            obj.trnsFrom = Convert.ToByte(Val(dr["trnsFrom"] + ""));
                            obj.ServiceFlag = Convert.ToByte(Val(dr["ServiceFlag"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation transfer list.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// this function is for holding transfer list of designations
        /// </summary>
        /// <returns>returning list of DesignationTransfer objects</returns>
        public List<BO.DesignationTransfer> GetDesigTransList()
        {
            // Lists transfers with employee details and both designation names, limited only by
            // the standard condition built with null filters. It returns null when nothing matches
            // or after a logged exception.
            try
            {
                List<BO.DesignationTransfer> objList = null;
                BO.DesignationTransfer obj = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select DesigMaster.DesigName,DesigMaster2.DesigName as PrevDesigName, DesigTrf.TransferId,DesigTrf.Emp_Code, ");
                sb.Append(" empinfo.emp_t_code,empinfo.emp_name,empinfo.do_join, DesigTrf.TransferDate, ");
                sb.Append(" DesigTrf.PrevDesigID,DesigTrf.DesigID,DesigTrf.UploadId,DesigTrf.trnsFrom,DesigTrf.ServiceFlag,DesigTrf.TransferId,DesigTrf.Remarks ");
                sb.Append(" from DesigTrf ");
                sb.Append(" inner join empinfo on DesigTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join DesigMaster on DesigTrf.DesigId=DesigMaster.DesigId ");
                sb.Append(" inner join DesigMaster DesigMaster2 on  DesigTrf.PrevDesigId=DesigMaster2.DesigId ");
                // Named arguments pass null filters with objDalriTra as the identity. No WHERE 1=1
                // precedes this text and no ORDER BY follows it, so the rows come back in whatever
                // order the database chooses.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters: null, mUserIdentity: objDalriTra, mEmpAliace: "empinfo"));
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<BO.DesignationTransfer>();
                        while (dr.Read())
                        {
                            obj = new BO.DesignationTransfer();
                            obj.DesigName = Convert.ToString(dr["DesigName"] + "");
                            obj.PrevDesigName = Convert.ToString(dr["PrevDesigName"] + "");
                            obj.objEmployee.emp_code = Convert.ToInt32(Val(dr["Emp_Code"] + ""));
                            obj.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            // A NULL joining date becomes DateTime.MinValue through
                            // Convert.ToDateTime(null). TransferDate on the next line is handled
                            // the same way.
                            obj.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            obj.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? null : dr["TransferDate"]);
                            obj.PrevDesigID = Convert.ToInt32(Val(dr["PrevDesigID"] + ""));
                            obj.DesigID = Convert.ToInt32(Val(dr["DesigID"] + ""));
                            obj.UploadId = Convert.ToInt32(Val(dr["UploadId"] + ""));
                            obj.trnsFrom = Convert.ToByte(Val(dr["trnsFrom"] + ""));
                            obj.ServiceFlag = Convert.ToByte(Val(dr["ServiceFlag"] + ""));
                            // TransferId is also selected earlier in the column list, and the
                            // value read here by name is the transfer's own id.
                            obj.TransferId = Convert.ToInt32(Val(dr["TransferId"] + ""));
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation transfer list.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// this function is for holding transfer list of designations
        /// </summary>
        /// <param name="objStandardFilters">Filter properties to restrict data based on standard filters</param>
        /// <param name="objDalriTra">Object of dalriTra</param>
        /// <param name="TransDate">contains datetime type argument for transfer date</param>
        /// <returns>returning list of DesignationTransfer objects</returns>
        public List<BO.DesignationTransfer> GetDesigTransListData(BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, DateTime TransDate
            )
        {
            // Builds the rows for one transfer date: each employee in scope who has no transfer on
            // TransDate, plus every transfer recorded on that date. It returns null when there are
            // no rows or after a logged exception.
            try
            {
                List<BO.DesignationTransfer> objList = null;
                BO.DesignationTransfer obj = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                // The first SELECT fills the transfer columns with constants: TransferId 0,
                // DesigID 0, UploadId 0, ServiceFlag 1, and NULL for date, trnsFrom and remarks.
                // PrevDesigID and PrevDesigName hold the employee's current designation.
                sb.Append(" DesigMaster.DesigName as PrevDesigName, 0 as TransferId,empinfo.emp_code, null as TransferDate, ");
                sb.Append(" empinfo.DesigId as PrevDesigID, 0 as DesigID, 0 as UploadId,null as trnsFrom, 1 as ServiceFlag,empinfo.do_join, ");
                sb.Append(" empinfo.emp_t_code,empinfo.emp_name, null Remarks ");
                // The left join keeps employees whose DesigId has no designation row. Their
                // PrevDesigName is NULL and reads back as an empty string.
                sb.Append(" FROM empinfo Left Join DesigMaster ");
                sb.Append(" ON  empinfo.DesigId=DesigMaster.DesigId ");
                sb.Append(" WHERE 1=1 ");
                // Filter conditions are added only when objStandardFilters is given.
                // BuildCurrentEmpCond receives the shared command by reference, with the current
                // time for both dates.
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1", false, false));
                }
                // Each of the date markers, here and in the second SELECT's TransferDate=?,
                // receives TransDate through one of the two parameters added after the statement
                // is built.
                sb.Append(" AND empinfo.emp_code not in (Select emp_code from DesigTrf Where TransferDate=?) ");
                // UNION matches columns by position, so both SELECT lists keep the same order:
                // name, transfer id, employee code, date, previous id, new id, upload id,
                // trnsFrom, ServiceFlag, do_join, emp_t_code, emp_name, remarks. UNION also
                // removes duplicate rows.
                sb.Append(" UNION ");
                sb.Append(" select DesigMaster.DesigName as PrevDesigName,DesigTrf.TransferId,DesigTrf.Emp_Code,DesigTrf.TransferDate, ");
                sb.Append(" DesigTrf.PrevDesigID,DesigTrf.DesigID,DesigTrf.UploadId,DesigTrf.trnsFrom,DesigTrf.ServiceFlag,empinfo.do_join, ");
                sb.Append(" empinfo.emp_t_code,emp_name,DesigTrf.Remarks ");
                sb.Append(" from DesigTrf ");
                sb.Append(" inner join empinfo on DesigTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join DesigMaster on DesigTrf.PrevDesigID=DesigMaster.DesigId ");
                sb.Append(" where 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, mUserIdentity: objDalriTra, mEmpAliace: "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), setQueryType: "2", mUndoResigFromDate: false, mUndoResigToDate: false));
                }
                sb.Append(" AND TransferDate=? ");
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@EmpTransferDate", OleDbType.DBDate).Value = TransDate;

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<BO.DesignationTransfer>();
                        while (dr.Read())
                        {
                            obj = new BO.DesignationTransfer();
                            obj.PrevDesigName = Convert.ToString(dr["PrevDesigName"] + "");
                            // Val is applied to the raw value, and the resulting number is turned
                            // into text before Convert.ToInt32 parses it. The constant 0 from the
                            // first SELECT stays 0.
                            obj.TransferId = Convert.ToInt32(Val(dr["TransferId"]) + "");
                            obj.objEmployee.emp_code = Convert.ToInt32(Val(dr["Emp_Code"] + ""));
                            // Rows from the first SELECT have a NULL TransferDate and take
                            // TransDate instead, so every returned row shows the requested date.
                            obj.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? TransDate : dr["TransferDate"]);
                            obj.PrevDesigID = Convert.ToInt32(Val(dr["PrevDesigID"] + ""));
                            obj.DesigID = Convert.ToInt32(Val(dr["DesigID"] + ""));
                            obj.UploadId = Convert.ToInt32(Val(dr["UploadId"] + ""));
                            obj.trnsFrom = Convert.ToByte(Val(dr["trnsFrom"] + ""));
                            obj.ServiceFlag = Convert.ToByte(Val(dr["ServiceFlag"] + ""));
                            obj.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            obj.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch designation transfer list.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// This function is for saving designation transfer within the current transaction.
        /// </summary>
        /// <param name="objDesigTrans">DesignationTransfer object</param>
        /// <param name="mCmd1"> command object that include query and parameters connected with database table </param>
        /// <returns>returnig count of no of designation transfer saved</returns>
        public int SaveDesigTrans(BO.DesignationTransfer objDesigTrans, ref OleDbCommand mCmd1)
        {
            // Runs inside a transaction the caller has opened on objDB and uses the caller's
            // command; it neither commits nor rolls back. It returns the row count of the last
            // step reached, 0 when a step changed nothing, or -1 after a logged exception.
            try
            {
                sb = new StringBuilder();
                // A TransferId of 0 inserts a new transfer, using an id from DBCommon.GetMaxID
                // that is written back into objDesigTrans. Any other value updates that transfer.
                if (objDesigTrans.TransferId == 0)
                {
                    sb.Append(" Insert into DesigTrf( ");
                    sb.Append(" Emp_Code, TransferDate, PrevDesigID, DesigID");
                    sb.Append(", UploadId, trnsFrom, ServiceFlag, Remarks ");
                    sb.Append(",TransferId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(" ,?  ) ");
                    objDesigTrans.TransferId = Convert.ToInt32(DBCommon.GetMaxID("DesigTrf", "TransferId", mProvider));
                }
                else
                {
                    sb.Append(" Update DesigTrf Set  ");
                    sb.Append(" Emp_Code = ?, TransferDate = ?, PrevDesigID = ?, DesigID = ?");
                    sb.Append(", UploadId = ?, trnsFrom = ?, ServiceFlag = ? , Remarks = ? ");
                    sb.Append(" Where TransferId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                // Clear drops whatever an earlier use of the caller's command left behind before
                // this statement's values are bound.
                mCmd1.Parameters.Clear();

                // These Add calls follow the ? markers in order, with TransferId last so that it
                // fits both the insert column list and the update's WHERE.
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objDesigTrans.objEmployee.emp_code;
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objDesigTrans.TransferDate;
                mCmd1.Parameters.Add("@PrevDesigID", OleDbType.Integer).Value = objDesigTrans.PrevDesigID;
                mCmd1.Parameters.Add("@DesigID", OleDbType.Integer).Value = objDesigTrans.DesigID;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objDesigTrans.UploadId;
                mCmd1.Parameters.Add("@trnsFrom", OleDbType.TinyInt).Value = objDesigTrans.trnsFrom;
                mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt).Value = objDesigTrans.ServiceFlag;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // An empty or null Remarks is stored as NULL. A non-empty value is trimmed first.
                if (Convert.ToString(objDesigTrans.Remarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value =
                        Convert.ToString(objDesigTrans.Remarks ?? "").Trim();
                }
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objDesigTrans.TransferId;

                // Each step goes through ExecTrans, the objDB call used inside the wrapping
                // overload's BeginTrans and CommitTrans.
                int result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // Each later step runs only if the previous one changed at least one row. The
                // employee's DesigId and Desig move to the new designation, and then empuserlogin
                // ServiceFlag is set to 0 for that employee.
                if (result > 0)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@DesigId", OleDbType.Integer).Value = objDesigTrans.DesigID;
                    // Desig takes DesigName from the transfer object as given. It is not looked up
                    // from DesigMaster, so the caller must supply the name that matches DesigID.
                    mCmd1.Parameters.Add("@Desig", OleDbType.VarChar).Value = objDesigTrans.DesigName;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDesigTrans.objEmployee.emp_code;
                    sb.Append("Update empinfo set DesigId=?,Desig=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    if (result > 0)
                    {
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDesigTrans.objEmployee.emp_code;
                        sb.Clear();
                        sb.Append(" update empuserlogin set ServiceFlag=0 where emp_code=? ");
                        mCmd1.CommandText = sb.ToString();
                        // This step's count is the method's result. The wrapping overload
                        // therefore commits only when the employee has at least one empuserlogin
                        // row.
                        result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                return result;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save designation transfer master.", exc, t, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }

        /// <summary>
        /// This function is for saving designation transfer in its own transaction.
        /// </summary>
        /// <param name="objDesigTransfer">DesignationTransfer object</param>
        /// <returns>returnig count of rows saved or updated</returns>
        public int SaveDesigTrans(BO.DesignationTransfer objDesigTransfer)
        {
            // Opens a transaction, runs the steps above with the shared command, commits on a
            // positive result and rolls back on 0 or -1.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                int result = 0;
                objDB.BeginTrans();
                // The inner overload catches its own exceptions and returns -1, so a failed step
                // reaches the rollback through this result rather than through the catch below.
                result = SaveDesigTrans(objDesigTransfer, ref mCmd1);
                if (result > 0)
                {
                    objDB.CommitTrans();
                }
                else
                {
                    objDB.RollbackTrans();
                }
                return result;
            }
            catch (Exception exc)
            {
                objDB.RollbackTrans();
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save designation transfer master.", exc, t, SpineException.SpineExceptionType.Error);
                objDB.RollbackTrans();
                return -1;
            }
        }


        /// <summary>
        /// This function is for deleteing designation transfer and restoring the previous designation.
        /// </summary>
        /// <param name="objDesigTransfer">DesignationTransfer object</param>
        /// <returns>returnig count of rows deleted</returns>
        public int DeleteDesigTrans(BO.DesignationTransfer objDesigTransfer)
        {
            // Deletes one transfer and restores the employee's previous designation within one
            // transaction. It returns the row count of the last step run, 0 when nothing matched,
            // or -1 after a logged exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int result = 0;
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PrevDesigId", OleDbType.Integer).Value = objDesigTransfer.PrevDesigID;
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objDesigTransfer.TransferId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDesigTransfer.objEmployee.emp_code;
                // All three values must match. A stale PrevDesigID or emp_code deletes nothing,
                // the update is skipped and the transaction is rolled back.
                sb.Append("Delete from DesigTrf where PrevDesigId=? and TransferId=? and emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                if (result > 0)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@PrevDesigID", OleDbType.Integer).Value = objDesigTransfer.PrevDesigID;
                    // Desig is restored from the PrevDesigName carried by the object, so the
                    // caller must supply it; it is not read back from DesigMaster.
                    mCmd1.Parameters.Add("@PrevDesigName", OleDbType.VarChar).Value = objDesigTransfer.PrevDesigName;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDesigTransfer.objEmployee.emp_code;
                    sb.Append("Update empinfo set DesigId=?,Desig=? where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Commit requires both steps to have changed rows. A delete of zero rows skips the
                // update, leaves result at 0 and rolls back.
                if (result < 1)
                {
                    objDB.RollbackTrans();
                }
                else
                {
                    objDB.CommitTrans();
                }
                return result;
            }
            catch (Exception exc)
            {
                objDB.RollbackTrans();
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete designation transfer master.", exc, t, SpineException.SpineExceptionType.Error);
                objDB.RollbackTrans();
                return -1;
            }
        }

        /// <summary>
        /// this function is for holding max  date.
        /// </summary>
        /// <param name="emp_code">to specify no</param>
        /// <param name="TableName">to specify name of table</param>
        /// <param name="ColumnName">to specify name of column</param>
        /// <param name="TransferId">to specify transfer</param>
        /// <returns>returning max date</returns>
        public DateTime? GetMaxTransDate(int emp_code, string TableName, string ColumnName, int TransferId)
        {
            // Returns the latest value of ColumnName for the employee in TableName. It returns
            // null when the employee has no rows, when the maximum is NULL, or when the query
            // fails.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                DateTime? mResult = null;
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT max( ");
                // ColumnName and TableName are placed into the statement as text, not as
                // parameters, so they must be valid identifiers. TableName needs an emp_code
                // column, and also a TransferId column when TransferId is positive.
                sb.Append(ColumnName);
                sb.Append(" ) as 'TransferDate' FROM ");
                sb.Append(TableName);
                sb.Append(" WHERE emp_code=? ");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // A positive TransferId leaves that transfer out. When editing transfer 12, the
                // result is the latest date among the employee's other transfers, so the edited
                // row does not compare against itself.
                if (TransferId > 0)
                {
                    sb.Append(" AND TransferId <> ? ");
                    mCmd1.Parameters.Add("@transferId", OleDbType.Integer).Value = TransferId;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // MAX over no matching rows still returns one row holding NULL, which is
                        // why the value is checked for DBNull rather than relying on HasRows.
                        if (!(dr["TransferDate"] == DBNull.Value))
                        {
                            mResult = Convert.ToDateTime(dr["TransferDate"]);
                        }
                    }
                    dr.Close();
                }
                return mResult;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch transfer date ", exc, t, SpineException.SpineExceptionType.Error);
                DateTime? mResult = null;
                return mResult;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// this function is for holding designation transfer list for details page
        /// </summary>
        /// <param name="filters">filers contain some parameters such as PageIndex , PageSize and orderByColumn</param>
        /// <param name="filterQuery">it is used to search value in the table</param>
        /// <param name="totalRecords">returning current number of total records</param>
        /// <returns>returning list of designation transfers</returns>
        public List<object> GetDesignationTransferList(BO.StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            // Returns one page of transfers with employee details as anonymous objects shaped for
            // a grid, and sets totalRecords from the windowed count. It returns null after a
            // logged exception, which includes an invalid sort column.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                var objlist = new List<object>();
                System.Text.StringBuilder filterString = new System.Text.StringBuilder();
                sb = new StringBuilder();
                sb.Append(" SELECT PrevDesig.DesigName as PrevDesigName, DesigTrf.PrevDesigID,  ");
                sb.Append(" NewDesig.DesigName, DesigTrf.DesigID , ");
                sb.Append(" DesigTrf.TransferId,DesigTrf.emp_code,DesigTrf.TransferDate, ");
                sb.Append(" DesigTrf.UploadId,DesigTrf.trnsFrom,DesigTrf.ServiceFlag, ");
                sb.Append(" empinfo.emp_code,empinfo.emp_t_code,emp_name, empinfo.do_resign,empinfo.do_join,DesigTrf.Remarks, ");
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" from DesigTrf ");
                sb.Append(" inner join empinfo on DesigTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join DesigMaster as PrevDesig on DesigTrf.PrevDesigID=PrevDesig.DesigId  ");
                sb.Append(" inner join DesigMaster as NewDesig on DesigTrf.DesigID=NewDesig.DesigId ");
                sb.Append(" where 1=1 ");
                // The search matches one string made of employee code, name, old designation and
                // new designation joined without separators. A term can therefore span two fields,
                // such as the end of a name and the start of a designation.
                sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+PrevDesig.DesigName+NewDesig.DesigName like ? ");
                if (!String.IsNullOrEmpty(filterQuery))
                {
                    // filterQuery is raw SQL with no parameters of its own. It must hold no ?
                    // markers, or the search and paging values would bind to the wrong positions.
                    sb.Append(filterQuery);
                }
                sb.Append(" ORDER BY ");
                sb.Append(BuildOrderBy(filters.orderByColumn, filters.orderByDirection));
                // Paging works as in the designation list, with a zero-based index: PageIndex 0
                // with PageSize 25 returns the first 25 rows, and PageIndex 1 returns rows 26 to
                // 50.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int counter = 0;
                        while (dr.Read())
                        {
                            counter++;
                            BO.DesignationTransfer objDesigTrfData = new BO.DesignationTransfer();
                            objDesigTrfData.objEmployee.emp_code = Convert.ToInt32(Val(dr["emp_code"] + ""));
                            objDesigTrfData.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objDesigTrfData.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            // A NULL joining or resignation date becomes DateTime.MinValue, which
                            // is later formatted into the Edit link's data attributes like any
                            // other date.
                            objDesigTrfData.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            objDesigTrfData.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]);
                            objDesigTrfData.TransferId = Convert.ToInt32(Val(dr["TransferId"]) + "");
                            // A NULL TransferDate becomes the current time here, unlike the other
                            // transfer lists, which fall back to DateTime.MinValue or to the
                            // requested date.
                            objDesigTrfData.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? DateTime.Now : dr["TransferDate"]);
                            objDesigTrfData.PrevDesigName = Convert.ToString(dr["PrevDesigName"] + "");
                            objDesigTrfData.PrevDesigID = Convert.ToInt32(Val(dr["PrevDesigID"] + ""));
                            objDesigTrfData.DesigName = Convert.ToString(dr["DesigName"] + "");
                            objDesigTrfData.DesigID = Convert.ToInt32(Val(dr["DesigID"] + ""));
                            objDesigTrfData.UploadId = Convert.ToInt32(Val(dr["UploadId"] + ""));
                            objDesigTrfData.trnsFrom = Convert.ToByte(Val(dr["trnsFrom"] + ""));
                            objDesigTrfData.ServiceFlag = Convert.ToByte(Val(dr["ServiceFlag"] + ""));
                            objDesigTrfData.Remarks = Convert.ToString(dr["Remarks"] + "");

                            // Each row carries its values twice: as plain properties for the grid
                            // columns, and as data attributes on the Edit link for the client-side
                            // transferManager.FillDesigTransListNew handler.
                            objlist.Add(new
                            {
                                RowNum = "<div class='checkbox checkbox-info'><input id='desig_chkChild" + counter + "' type='checkbox'  ><label for='chkChild" + counter + "'></label></div>",
                                EmpCode = objDesigTrfData.objEmployee.emp_code,
                                EmpTCode = objDesigTrfData.objEmployee.emp_t_code,
                                EmpName = objDesigTrfData.objEmployee.emp_name,
                                DoResign = objDesigTrfData.objEmployee.do_resign,
                                DoJoin = objDesigTrfData.objEmployee.do_join,
                                TransDate = objDesigTrfData.TransferDate,
                                TransferId = objDesigTrfData.TransferId,
                                PrevDesigName = objDesigTrfData.PrevDesigName,
                                PrevDesigID = objDesigTrfData.PrevDesigID,
                                DesigName = objDesigTrfData.DesigName,
                                DesigId = objDesigTrfData.DesigID,
                                UploadId = objDesigTrfData.UploadId,
                                ServiceFlag = objDesigTrfData.ServiceFlag,
                                Remarks = objDesigTrfData.Remarks,

                                TotalRows = dr[dr.GetOrdinal("TotalRows")],
                                EditData = "<a href='#' class='aEdit' onclick='transferManager.FillDesigTransListNew(this)' data-emptcode='" + objDesigTrfData.objEmployee.emp_t_code + "' data-ec='" + objDesigTrfData.objEmployee.emp_code + "' data-empname='" + objDesigTrfData.objEmployee.emp_name + "' data-doresign='" + SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(objDesigTrfData.objEmployee.do_resign), string.Empty) + "' data-joindt='" + SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(objDesigTrfData.objEmployee.do_join), String.Empty) + "' data-transdt='" + SpineCommonLib.SpineStdFunctions.FormatDate(Convert.ToDateTime(objDesigTrfData.TransferDate), string.Empty) + "' data-transid='" + objDesigTrfData.TransferId + "' data-desigid='" + objDesigTrfData.DesigID + "' data-designame='" + objDesigTrfData.DesigName + "'  data-prevdesigid='" + objDesigTrfData.PrevDesigID + "' data-prevdesigname='" + objDesigTrfData.PrevDesigName + "'  data-Remarks='" + objDesigTrfData.Remarks + "'>Edit</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                if (objlist.Count > 0)
                {
                    // totalRecords is only updated when the page has rows, and it is read from the
                    // TotalRows value every row shares.
                    totalRecords = ((dynamic)objlist[0]).TotalRows;
                }
                return objlist;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list designation master.", exc, t, SpineException.SpineExceptionType.Error);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// this function is for holding max trans id.
        /// </summary>
        /// <param name="emp_code">specify no</param>
        /// <param name="TableName">specify name of table</param>
        /// <param name="ColumnName">specify name of column</param>
        /// <returns>returning max transferid</returns>
        public int? GetMaxTransID(int emp_code, string TableName, string ColumnName)
        {
            // Returns the largest ColumnName value in TableName for the employee, or null when
            // none exists or the query fails. TableName and ColumnName are placed into the SQL as
            // text, as in GetMaxTransDate.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int? mResult = null;
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT max( ");
                sb.Append(ColumnName);
                sb.Append(" ) as 'TransferID' FROM ");
                sb.Append(TableName);
                sb.Append(" WHERE emp_code=? ");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        if (!(dr["TransferID"] == DBNull.Value))
                        {
                            // Val and Convert.ToInt32 turn the maximum into an int, rounding any
                            // fractional value to the nearest whole number.
                            mResult = Convert.ToInt32(Val(dr["TransferID"] + ""));
                        }
                    }
                    dr.Close();
                }
                return mResult;
            }
            catch (Exception exc)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch max transfer ID ", exc, t, SpineException.SpineExceptionType.Error);
                int? mResult = null;
                return mResult;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
    }
}
