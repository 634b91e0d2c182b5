/*
 * Stores and looks up rows of the setup table, each with a code, a gr_code, a name and a GradeId,
 * as GradeSetup objects. The constructor resolves the company's connection string and database
 * type from configuration and builds the database object used by every query. Save always inserts,
 * and Delete removes rows by GradeId. The lookup methods build a "Where 1=1" query and append an
 * optional grade filter and an optional name filter, each paired with a positional parameter. The
 * single-argument overloads call the two-argument versions with the name filter switched off. Each
 * method reuses the command, builder and reader fields, and logs failures before returning -1 or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using PelriZa;
using System.Data.OleDb;
using System.Data.Common;
using SoldaFen.BO;
using SylaTec;
namespace SoldaFen.DAL
{
    /// <summary>
    /// Unlike the other table classes, this one does not implement IMaster. Rows are addressed by
    /// GradeId, optionally narrowed by name, rather than by a single integer key.
    /// </summary>
    public class GradeSetupDB
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.GradeSetupDB";
        private StringBuilder sb = null;
        private PelriZa.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private GradeSetup obj = null;
        private List<GradeSetup> objList = null;

        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Reads the configuration entry named by the company code for both connection string and
        /// provider name. A missing entry leads to a null reference and the constructor throws.
        /// </summary>
        public GradeSetupDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.GalroNor.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Always inserts a new row and has no update branch, so saving the same grade and name
        /// twice stores two rows. Returns the ExecNonQuery result, or -1 after logging.
        /// </summary>
        public int Save(GradeSetup obj)
        {
            try
            {

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Insert into setup( ");
                sb.Append("code, gr_code, name, gradeId ) ");
                sb.Append(" values ( ");
                sb.Append("?, ?, ?, ? ) ");
                    

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                
                    // OleDb binds placeholders by position. These four must stay in the order
                    // code, gr_code, name, GradeId, matching the insert column list.
                    mCmd1.Parameters.Add("@code", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@name", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);

                    mCmd1.Parameters["@code"].Value = obj.Code;
                    mCmd1.Parameters["@gr_code"].Value = obj.gr_code;
                    mCmd1.Parameters["@name"].Value = obj.Name;
                    mCmd1.Parameters["@GradeId"].Value = obj.gradeId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save setup.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return -1;
            }
        }


        /// <summary>
        /// Deletes every setup row for obj.gradeId, however many names that grade has. No other
        /// field of obj is used.
        /// </summary>
        public int Delete(GradeSetup obj)
        {
            try
            {

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Delete from setup Where GradeId = ?  ");
                
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);
                mCmd1.Parameters["@GradeId"].Value = obj.gradeId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete setup.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return -1;
            }
        }


        /// <summary>
        /// Returns all rows ordered by GradeId and then name. Because gr_code is not selected, it
        /// stays at its default on every object returned.
        /// </summary>
        public List<GradeSetup> GetList()
        {
            try
            {
                objList = new List<GradeSetup>();

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                
                    sb.Append(" Select code, GradeId, name  ");
                    sb.Append(" from setup order by GradeId, name ");
                

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new GradeSetup();

                            obj.Name = Convert.ToString("" + dr["Name"]);
                            obj.Code = Convert.ToString("" + dr["Code"]);
                            // Unlike the other fields, GradeId is converted without the "" prefix.
                            // A DBNull GradeId therefore makes Convert.ToInt32 throw, and the
                            // catch logs the error and returns null for the whole list.
                            obj.gradeId = Convert.ToInt32(dr["GradeId"]);


                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }


                return objList;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch setup list.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        

        /// <summary>
        /// Returns the rows that match both optional filters. A gradeId of 0 skips the grade
        /// filter, and a null Namelist skips the name filter, so GetList(null, 0) returns every
        /// row, in the database's order.
        /// </summary>
        public List<GradeSetup> GetList(List<string> Namelist, int gradeId)
        {
            try
            {
                objList = new List<GradeSetup>();

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();


                sb.Append(" Select code, gr_code, name, GradeId  ");
                // "1=1" is always true and lets each optional filter begin with AND, whichever
                // filters are present.
                sb.Append(" from setup  Where 1=1 ");

                mCmd1.Parameters.Clear();

                if (gradeId != 0)
                {
                    sb.Append(" AND GradeId = ?");
                    // The grade parameter is added before any name parameters because its ?
                    // appears first in the text, and OleDb matches parameters by position.
                    mCmd1.Parameters.Add("@GradeId", OleDbType.VarChar);
                    mCmd1.Parameters["@GradeId"].Value = gradeId;
                }

                if (Namelist != null)
                {
                    // For example, gradeId 3 with names ["A","B"] produces "Where 1=1 AND GradeId
                    // = ? AND name in (?, ?)" with @GradeId=3, @name0="A" and @name1="B".
                    sb.Append(" AND name in (");
                    int nameIndex = 0;
                    foreach (string Name in Namelist)
                    {
                        if (nameIndex > 0)
                            sb.Append(", ");
                        sb.Append("?");
                        mCmd1.Parameters.Add("@name" + nameIndex, OleDbType.VarChar).Value = Name;
                        nameIndex++;
                    }

                    sb.Append(")");
                }

                mCmd1.CommandText = sb.ToString();
                

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new GradeSetup();

                            obj.gr_code = Convert.ToString("" + dr["gr_code"]);
                            obj.Name = Convert.ToString("" + dr["Name"]);
                            obj.Code = Convert.ToString("" + dr["Code"]);
                            // A DBNull GradeId becomes "", which Convert.ToInt32 cannot parse. The
                            // resulting exception ends in the catch, and the method returns null.
                            obj.gradeId = Convert.ToInt32("" + dr["GradeId"]);


                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }


                return objList;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch setup list.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns all rows for one grade, or every row when gradeId is 0. Passing null for the
        /// names turns the name filter off.
        /// </summary>
        public List<GradeSetup> GetList(int gradeId)
        {
            try
            {
                return GetList(null, gradeId);
            }

            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch setup list.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
        }

        /// <summary>
        /// Finds a row by an optional grade and an optional name. A gradeId of 0 or an empty name
        /// drops that condition. When several rows match, each one read replaces obj, so the last
        /// row returned by the reader wins.
        /// </summary>
        public GradeSetup GetItem(int gradeId, string name)
        {
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" Select code, gr_code, name, GradeId  ");
                sb.Append(" from setup Where 1=1 ");

                mCmd1.Parameters.Clear();

                if (gradeId != 0)
                {
                    sb.Append(" AND GradeId = ?");
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId;
                }

                if (!string.IsNullOrEmpty(name))
                {
                    sb.Append(" AND name = ?");
                    mCmd1.Parameters.Add("@name", OleDbType.VarChar).Value = name;
                }

                // The text must be assigned after both optional clauses have been appended, so
                // that it matches the parameters added alongside them.
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new GradeSetup();

                            obj.gr_code = Convert.ToString("" + dr["gr_code"]);
                            obj.Name = Convert.ToString("" + dr["Name"]);
                            obj.Code = Convert.ToString("" + dr["Code"]);
                            obj.gradeId = Convert.ToInt32("" + dr["GradeId"]);
                        }
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch setup details.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }
        

        /// <summary>
        /// Calls the two-argument form with a null name, so only the grade filters. Among several
        /// rows for that grade, the last one read is returned.
        /// </summary>
        public GradeSetup GetItem(int gradeId)
        {
            try
            {
                
                return GetItem(gradeId, null);
            }

            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch setup details.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
        }
    }
}
