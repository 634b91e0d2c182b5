/*
 * Stores and manages job-advertisement rows in the AdvMaster table through an IDatabase built from
 * a provider string, mapping one row onto the public properties. SaveAdvMaster inserts when AdvId
 * is zero and updates otherwise, and CallFillAdvMaster loads one row back into the properties. The
 * static FillListAdvMaster only sets up an SqlDataSource for binding. Deletion first checks
 * CandidateMaster for references, then deletes and writes a user web log entry. NextCode derives a
 * code from the largest value of a chosen column. Instance methods share the mCmd1 command and the
 * sb builder, and they record failures in ex instead of throwing.
 */
namespace CyleZa
{
    using System;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Web.UI.WebControls;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web.UI;

    using WebConnection;
    using SpineDBCommon.Interface;
    using SpineDBCommon.Factory;
    using HRLeave;

    public class AdvMaster
    {
        #region Class Level Variables
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb = null;
        /// <summary>
        /// Holds the last exception caught by any instance method; the methods return false or
        /// simply return instead of rethrowing, so callers must read this field to learn about a
        /// failure.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";
        /// <summary>
        /// Created once in the constructor from the provider string; every instance query and
        /// command in this class runs through it.
        /// </summary>
        private IDatabase objDB = null;
        #endregion

        #region Constructor
        public AdvMaster(string mProvider)
        {
            this.mProvider = mProvider;
            this.objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        #endregion

        #region Public Properties
        public int AdvId { get; set; }
        public string NewsPaperName { get; set; }
        public DateTime AdvDate { get; set; }
        public string AdvHeading { get; set; }
        public string AdvDetails { get; set; }
        public string AdvScanDoc { get; set; }
        #endregion

        #region Public Functions
        /// <summary>
        /// Writes the current property values as an insert or an update. Returns true after
        /// ExecNonQuery completes and false after any exception, which is stored in ex.
        /// </summary>
        public bool SaveAdvMaster(ref string ErrorMsg)
        {
            int mMaxId = 0;
            try
            {
                sb = new StringBuilder();
                // Refreshes the shared mCmd1 by reference before its text and parameters are reset
                // below.
                SpineGlobal.GetCommand(ref mCmd1);
                // A zero AdvId marks an unsaved record, so an insert is built and a key is
                // obtained; any other value updates the row with that key.
                if (this.AdvId == 0)
                {
                    sb.Append(" Insert into AdvMaster (AdvId,NewsPaperName,AdvDate,AdvHeading,AdvDetails,AdvScanDoc ) ");
                    sb.Append(" Values (?,?,?,?,?,?) ");

                    // The value returned for the AdvMaster.AdvId column becomes the new key and is
                    // written back into AdvId, so after a successful insert the object carries its
                    // stored key.
                    mMaxId = (int)DbCommon.GetMaxID("AdvMaster", "AdvId", mProvider);
                    this.AdvId = mMaxId;
                }
                else
                {
                    sb.Append(" Update AdvMaster Set NewsPaperName=?,AdvDate=?,AdvHeading=?,AdvDetails=?,AdvScanDoc=?");
                    sb.Append(" Where AdvId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                // Clears parameters left over from an earlier call on the same command, so only
                // this statement's values are bound.
                mCmd1.Parameters.Clear();
                // OLE DB binds '?' placeholders by position rather than by name, so AdvId goes
                // first for the insert (AdvId is the first column listed) and last for the update
                // (AdvId sits in the WHERE clause after the five SET columns).
                if (mMaxId != 0)
                {
                    mCmd1.Parameters.Add("@AdvId", OleDbType.Integer); mCmd1.Parameters["@AdvId"].Value = AdvId;
                }
                mCmd1.Parameters.Add("@NewsPaperName", OleDbType.VarChar); mCmd1.Parameters["@NewsPaperName"].Value = NewsPaperName;
                mCmd1.Parameters.Add("@AdvDate", OleDbType.DBDate); mCmd1.Parameters["@AdvDate"].Value = AdvDate;
                mCmd1.Parameters.Add("@AdvHeading", OleDbType.VarChar); mCmd1.Parameters["@AdvHeading"].Value = AdvHeading;
                mCmd1.Parameters.Add("@AdvDetails", OleDbType.VarChar); mCmd1.Parameters["@AdvDetails"].Value = AdvDetails;
                mCmd1.Parameters.Add("@AdvScanDoc", OleDbType.VarChar); mCmd1.Parameters["@AdvScanDoc"].Value = AdvScanDoc;
                if (mMaxId == 0)
                {
                    mCmd1.Parameters.Add("@AdvId", OleDbType.Integer); mCmd1.Parameters["@AdvId"].Value = AdvId;
                }
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                this.ex = exc;
                return false;
            }
            finally
            { }
        }


        /// <summary>
        /// Loads the row with the given key into the properties. When no row matches, AdvId is set
        /// to 0 and the other properties keep their previous values. Errors are stored in ex, and
        /// the finally block closes the reader on every path.
        /// </summary>
        public void CallFillAdvMaster(int AdvId)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select AdvId,NewsPaperName,AdvDate,AdvHeading,AdvDetails,AdvScanDoc");
                sb.Append(" from AdvMaster");
                sb.Append(" Where AdvMaster.AdvId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@AdvId", OleDbType.Integer);
                mCmd1.Parameters["@AdvId"].Value = AdvId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    // Only the first row is read; AdvId is the key, so at most one row is
                    // expected.
                    dr.Read();
                    this.AdvId = Convert.ToInt32(dr["AdvId"]);
                    this.NewsPaperName = Convert.ToString(dr["NewsPaperName"]);
                    this.AdvDate = Convert.ToDateTime(dr["AdvDate"]);
                    this.AdvHeading = Convert.ToString(dr["AdvHeading"]);
                    this.AdvDetails = Convert.ToString(dr["AdvDetails"]);
                    this.AdvScanDoc = Convert.ToString(dr["AdvScanDoc"]);
                }
                else
                {
                    this.AdvId = 0;
                }
                dr.Close();
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Static, so it creates its own IDatabase from mProviders instead of using an instance. It
        /// lists every advertisement with no filter and no parameters, newest AdvDate first.
        /// </summary>
        public static void FillListAdvMaster(ref SqlDataSource mSqlDataSource1, string mProviders)
        {
            IDatabase objDB = null;
            objDB = SpineDatabaseFactory.CreateFactory(mProviders);

            StringBuilder sb = new StringBuilder();

            sb.Append(" Select NewsPaperName,AdvId,AdvDate,AdvHeading,AdvDetails,AdvScanDoc");
            sb.Append(" from AdvMaster");
            sb.Append(" order by AdvDate desc");
            mSqlDataSource1.SelectCommand = sb.ToString();
            // The provider name and the connection string are both set on the data source before
            // it is handed to GetSqlDataSource.
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProviders;

            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }


        /// <summary>
        /// Deletes one advertisement only when no CandidateMaster row refers to it with RefBy 'A'
        /// and RefId equal to the key. Otherwise ErrMsg is set and nothing is deleted. On success,
        /// the newspaper name is read first so that the log entry can name the deleted record.
        /// </summary>
        public void DeleteAdvMaster(int mAdvId, ref string ErrMsg)
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Remove(0, sb.Length);
                sb.Append("Select CandidateID from CandidateMaster Where RefBy='A' And RefId=?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AdvId", OleDbType.Integer); mCmd1.Parameters["@AdvId"].Value = mAdvId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // An empty result means nothing refers to this advertisement, so deletion may
                // proceed.
                if (!dr.HasRows)
                {
                    dr.Close();
                    string mAdvName = "";
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select AdvId,NewsPaperName,AdvDate,AdvHeading,AdvDetails,AdvScanDoc");
                    sb.Append(" from AdvMaster");
                    sb.Append(" Where AdvMaster.AdvId=? ");
                    mCmd1.CommandText = sb.ToString();
                    // The parameter collection is not cleared, so the single @AdvId parameter
                    // bound above, still holding mAdvId, fills the one placeholder in this query
                    // and in the delete.
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // If the row is already gone, mAdvName stays empty and the log text reads
                        // "Job Posting : , Deleted ".
                        mAdvName = Convert.ToString(dr["NewsPaperName"]);

                    }
                    dr.Close();
                    sb.Remove(0, sb.Length);
                    sb.Append(" Delete from AdvMaster Where AdvId= ? ");

                    mCmd1.CommandText = sb.ToString();
                    try
                    {
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        StringBuilder strBuild = new StringBuilder();
                        strBuild.Clear();
                        strBuild.Append("Job Posting : ");
                        strBuild.Append(mAdvName);
                        strBuild.Append(", Deleted ");
                        // The log is written only after ExecNonQuery returns, so a failed delete
                        // leaves no log entry.
                        saveSettingsDeleteRoster(Convert.ToString(strBuild));
                    }
                    catch (Exception e2)
                    {
                        // A failed delete is reported through ErrMsg instead of ex, using the same
                        // wording as a referenced record.
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
                else
                {
                    ErrMsg = "Record not deleted, as it is referenced to another entry.";
                }
                dr.Close();
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Log Generate
        /// </summary>
        private static void saveSettingsDeleteRoster(string strdesc)
        {
            // Builds a delete-action log record for the Recruitment menu. The employee code comes
            // from the session key "EmpCode" and the IP from the current request. Every exception
            // is swallowed, so a logging failure never reaches the delete that called it.
            try
            {
                Page pg = new Page();
                UserWebLog objlog = new UserWebLog();
                objlog.LogDesc = strdesc;
                objlog.TopMenuName = "Recruitment";
                objlog.ModuleName = "Sources -> Job Posting - Social Media";
                objlog.Emp_code = Convert.ToInt32(pg.Session["EmpCode"]);
                objlog.UserType = (byte)WebConnection.UserType.EmployeeEnd;
                // Rebuilding the DateTime from its parts drops fractional seconds, so 10:15:42.873
                // is logged as 10:15:42.
                objlog.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                objlog.ActionId = (byte)WebConnection.UserActions.DeleteRecord;

                objlog.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;

                objlog.saveUserWebLog(false);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deletes each key in a comma-separated list by calling the integer overload once per key.
        /// A failing key sets ErrMsg and the loop moves on, so one bad entry does not stop the
        /// rest.
        /// </summary>
        public void DeleteAdvMaster(string mAdvId, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                // Only the whole string is trimmed and empty entries are dropped, so "3, 5,,"
                // yields "3" and " 5". Convert.ToInt32 accepts the surrounding whitespace in " 5".
                string[] arrAdvId = mAdvId.Trim().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < arrAdvId.Length; i++)
                {
                    try
                    {
                        // The integer overload catches its own errors, so this catch mainly
                        // handles entries that are not numbers, such as "x" throwing a
                        // FormatException in Convert.ToInt32.
                        DeleteAdvMaster(Convert.ToInt32(arrAdvId[i]), ref ErrMsg);
                    }
                    catch (Exception)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            { }
        }

        /// <summary>
        /// Reads the largest value of the column named by mCode in AdvMaster and passes it, as a
        /// string, to EmpLogin.max_vouch. The fixed code "C000000001" is returned when the name
        /// fails the identifier pattern, when no row comes back, or when an exception occurs.
        /// </summary>
        public string NextCode(string mCode)
        {
            DbDataReader dr = null;
            try
            {
                EmpLogin objEmpLogin = new EmpLogin(mProvider);
                // The column name is concatenated into the SQL text below, so only names made of
                // letters, digits and underscores, not starting with a digit, are allowed through;
                // for example "AdvId" passes and "AdvId)--" does not.
                if (!Regex.IsMatch(mCode ?? "", @"^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return "C000000001";
                }
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select Max(" + mCode + ")");
                sb.Append(" from AdvMaster");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // An aggregate over an empty table returns one row holding NULL, and
                    // Convert.ToString turns that DBNull into an empty string before it reaches
                    // max_vouch. The trailing + "" turns the result into a string.
                    return objEmpLogin.max_vouch(Convert.ToString(dr[0])) + "";

                }
                else
                {
                    return "C000000001";
                }
            }
            catch (Exception exc)
            {
                this.ex = exc;
                return "C000000001";
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        #endregion
    }
}
