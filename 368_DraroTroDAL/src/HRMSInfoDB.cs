/*
 * Loads small lookup lists for the HR screens, each read from one master table and turned into
 * text/value pairs. The constructor resolves a single database handle from the connection string
 * configured under the company code. Every lookup method then follows the same path: prepare the
 * shared command and builder, write a fixed SELECT with no parameters, run it through that handle,
 * map each row to a new EntityConstant, and close the reader. The command, builder, reader and
 * current entity are instance fields reassigned at the start of each call, so their contents only
 * matter during that call. Each lookup returns null both when its table has no rows and when an
 * error has been logged, so a null result does not tell an empty table from a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Configuration;
using System.Data.OleDb;
using SpineDBCommon;
using SpineCommonLib;
using SoldaFen.BO;

namespace DraroTro.DAL
{
    public class HRMSInfoDB
    {
        #region Declaration

        private DalriTra objDalriTra;
        /// <summary>
        /// Full name of this class; each catch block passes it to Type.GetType so the logged
        /// exception is tagged with this class's Type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.HRMSInfoDB";

        /// <summary>
        /// Replaced with a new StringBuilder at the start of each lookup, and its text is then
        /// copied into the command.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Database handle created once in the constructor; every lookup runs its query through
        /// this object's ExecReader.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Used only as a holder for the SQL text and parameter collection that are handed to
        /// objDB; DBCommon.GetCommand prepares it on each call.
        /// </summary>
        OleDbCommand mCmd1 = null;

        /// <summary>
        /// Reader for the query in progress; as a field it is visible to each method's finally
        /// block, which closes it if it is still open.
        /// </summary>
        DbDataReader dr = null;

        /// <summary>
        /// A fresh instance is assigned for every row read, so list entries never share one object
        /// even though this field is reused.
        /// </summary>
        EntityConstant objEntityConstant = null;


        string mCompanyCode = string.Empty;
        /// <summary>
        /// Holds the configured connection string during construction, then the form returned by
        /// GlobalFunctions.EncodeData, which is what the factory receives.
        /// </summary>
        string mProvider = string.Empty;

        /// <summary>
        /// Numeric database kind obtained from the configured provider name through
        /// GlobalFunctions.SetDatabaseType and passed to the factory together with the connection
        /// string.
        /// </summary>
        int mGDatabaseType = 0;


        #endregion Declaration

        #region Constructor
        /// <summary>
        /// Needs a connection string entry named exactly as mCompanyCode; if none exists the
        /// configuration indexer returns null and this constructor throws, since it has no try
        /// block. The second argument is only stored.
        /// </summary>
        public HRMSInfoDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The same configuration entry supplies both the connection string and its
            // ProviderName.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);

            // Encoding happens after the database type has been read and before the factory call,
            // so CreateFactory gets the encoded form rather than the configured text.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }

        #endregion Constructor

        #region Get list

        /// <summary>
        /// Returns one entry per distinct EmpCalendar value in the holidays table, using the
        /// calendar name as both display text and value; for example, rows whose calendars are A, A
        /// and B give two entries, A and B.
        /// </summary>
        public List<EntityConstant> GetHolidayCalendar()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                // GetCommand receives the field by ref, so it may replace mCmd1; the parameters
                // are then cleared so none left by an earlier call on this instance reach this
                // query.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                // DISTINCT collapses the many holiday rows that share a calendar into one row per
                // calendar.
                sb.Append(" distinct EmpCalendar ");
                // WHERE 1=1 matches every row, so the whole table is scanned.
                sb.Append(" FROM holidays WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                // The command object only carries the text and parameters; objDB executes the
                // query and returns the reader.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader or a result with no rows skips list creation, so the method
                // returns null instead of an empty list.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            // Convert.ToString turns a DBNull calendar into an empty string, so a
                            // row with no calendar still yields an entry whose text and value are
                            // empty.
                            objEntityConstant.ItemText = Convert.ToString(dr["EmpCalendar"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["EmpCalendar"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        // Closes the reader on the normal path; the finally block covers the paths
                        // that skip this line, such as an empty result or an exception inside the
                        // loop.
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                // The exception is logged and swallowed; the caller only sees null, the same
                // result as an empty table.
                SpineException.ExceptionLog("Can not fetch Holiday Calendar list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                // Runs after the return as well; the IsClosed check keeps a reader already closed
                // on the normal path from being closed again.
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
        /// Lists attendance groups from AttenGroupMaster, showing AttenGroupName and carrying
        /// AttenGroupId as the value; returns null for an empty table or after a logged error.
        /// </summary>
        public List<EntityConstant> GetAttendanceGroup()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Cleared after GetCommand so parameters from an earlier lookup on this instance
                // are not sent with this parameterless query.
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" AttenGroupId,AttenGroupName ");
                sb.Append(" FROM AttenGroupMaster WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["AttenGroupName"]);
                            // Whatever type the id column has, Convert.ToString stores it as text,
                            // so callers compare ids as strings.
                            objEntityConstant.ItemVal = Convert.ToString(dr["AttenGroupId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch atten group list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                // Logged as a UI exception and reported to the caller only as null.
                return null;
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
        /// Lists expense groups from ExpenseGroupMast, with ExpenseGroupName as text and
        /// ExpenseGroupId as the string value; null when the table is empty or the query fails.
        /// </summary>
        public List<EntityConstant> GetExpenseGroup()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" ExpenseGroupId,ExpenseGroupName ");
                sb.Append(" FROM ExpenseGroupMast WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["ExpenseGroupName"]);
                            // A DBNull name or id becomes an empty string here rather than an
                            // error.
                            objEntityConstant.ItemVal = Convert.ToString(dr["ExpenseGroupId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch expense group list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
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
        /// Lists performance categories from PMSCategory as PMSCategoryName text and PMSCategoryId
        /// value; null for no rows or after logging a failure.
        /// </summary>
        public List<EntityConstant> GetPMSCategory()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" PMSCategoryId,PMSCategoryName ");
                sb.Append(" FROM PMSCategory WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["PMSCategoryName"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["PMSCategoryId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        // Only reached when rows existed; otherwise the finally block closes the
                        // reader.
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch PMS category list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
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
        /// Lists travel request groups from TravelRequestGroupMast, mapping TravelRequestGroupName
        /// to text and TravelRequestGroupId to the string value; null for an empty table or on
        /// error.
        /// </summary>
        public List<EntityConstant> GetTravelRequestGroup()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" TravelRequestGroupId,TravelRequestGroupName ");
                sb.Append(" FROM TravelRequestGroupMast WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["TravelRequestGroupName"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["TravelRequestGroupId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch travel request group list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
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
        /// Reads QueryRequestGroupMast and maps QueryRequestGroupName to text and
        /// QueryRequestGroupId to the string value; null for no rows or after a logged error.
        /// </summary>
        public List<EntityConstant> GetRequestDeskGroup()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" QueryRequestGroupId,QueryRequestGroupName ");
                sb.Append(" FROM QueryRequestGroupMast WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["QueryRequestGroupName"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["QueryRequestGroupId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch desk request group list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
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
        /// Lists teams from TeamMast, with TeamName as text and TeamId as the string value; null
        /// for an empty table or on error.
        /// </summary>
        public List<EntityConstant> GetTeamMast()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" TeamId,TeamName ");
                sb.Append(" FROM TeamMast WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            // Rows are added in whatever order the database returns them, since
                            // the query has no ORDER BY.
                            objEntityConstant.ItemText = Convert.ToString(dr["TeamName"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["TeamId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch team mast list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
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
        /// Lists discussion groups from DiscussGroupMast, mapping DGName to text and DGId to the
        /// string value; null for no rows or after logging a failure.
        /// </summary>
        public List<EntityConstant> GetDiscussionGroup()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" DGId,DGName ");
                sb.Append(" FROM DiscussGroupMast WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["DGName"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["DGId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch discussion group list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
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
        /// Lists training groups from TrainingGroupMast, mapping TrGroupName to text and TrGroupId
        /// to the string value; null when the table is empty or the query fails.
        /// </summary>
        public List<EntityConstant> GetTrainingGroup()
        {
            try
            {
                List<EntityConstant> objEntityConstantList = null;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                #region SQL Query

                sb.Append(" SELECT ");
                sb.Append(" TrGroupId,TrGroupName ");
                sb.Append(" FROM TrainingGroupMast WHERE 1=1 ");

                mCmd1.CommandText = sb.ToString();

                #endregion SQL Query 

                #region Fetch Data
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objEntityConstantList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            objEntityConstant = new EntityConstant();
                            objEntityConstant.ItemText = Convert.ToString(dr["TrGroupName"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["TrGroupId"]);
                            objEntityConstantList.Add(objEntityConstant);
                        }
                        dr.Close();
                    }
                }
                return objEntityConstantList;

                #endregion Fetch Data
            }
            catch (Exception ex)
            {
                Type dbobjType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch training group list.", ex, dbobjType, SpineException.SpineExceptionType.UI);
                return null;
            }
            finally
            {
                // As in every lookup here, the reader is closed only if it is still open, covering
                // the empty-result and exception paths.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion Get lists
    }
}
