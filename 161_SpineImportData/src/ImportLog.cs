/*
 * Saves and lists upload-batch records in the UploadBatch table, and fetches an employee list, all
 * through an IDatabase built from a provider string. The provider comes either from the
 * constructor argument or from the web session. SaveUploadBatch inserts a row when UploadId is 0
 * and otherwise updates the row with that id. FindEmployee narrows its query with filters taken
 * from session values. UploadBatchList sets up a caller's SqlDataSource to show batches of the
 * current UploadType. Failures are not thrown: they are stored in the ex field or in
 * GlobalFunctions.gException.
 */
using SpineCommon;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Web;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using WebConnection;

namespace SpineImportData
{
    public class ImportLog
    {
        #region "Properties"
        public int UploadId { get; set; }
        public int UploadUser { get; set; }
        public DateTime UploadDate { get; set; }
        public string UploadType { get; set; }
        public Nullable<int> DeleteUser { get; set; }
        public Nullable<DateTime> DeleteDate { get; set; }
        public int UploadCount { get; set; }
        /// <summary>
        /// Sent to the database as TinyInt; UploadBatchList shows only rows where this value is 1.
        /// </summary>
        public byte UploadFrom { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public int Emp_code { get; set; }
        public string UserIP { get; set; }
        public string UploadFile { get; set; }
        #endregion
        #region "Variables"
        /// <summary>
        /// One command is shared by every method; each call refills it through GetCommand, then
        /// resets its text and parameters.
        /// </summary>
        System.Data.OleDb.OleDbCommand mCmd1 = null;
        StringBuilder sb = null;
        /// <summary>
        /// Holds the exception caught by SaveUploadBatch or UploadBatchList, so callers must check
        /// it after those calls.
        /// </summary>
        public Exception ex = null;
        string mProvider = "";
        IDatabase objDB = null;
        #endregion
        #region "Constructor"
        public ImportLog(string mProvider)
        {
            this.mProvider = mProvider;
            // The provider string decides which IDatabase implementation the factory returns.
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        public ImportLog()
        {
            System.Web.UI.Page pg = new System.Web.UI.Page();
            // Reads the session of the current request; Convert.ToString turns a missing
            // "Provider" entry into an empty string.
            mProvider = Convert.ToString(pg.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }
        #endregion
        #region "Public Functions"
        public void SaveUploadBatch(int PeriodId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // A zero UploadId marks a batch that has no row yet.
                if (UploadId == 0)
                {
                    sb.Append(" Insert into UploadBatch ( ");
                    sb.Append(" UploadUser,UploadDate,UploadType,DeleteUser,DeleteDate,UploadCount, ");
                    // UploadId is the last placeholder in both the insert and the update, so one
                    // parameter list in one order serves both, since OleDb binds "?" placeholders
                    // by position, not by name.
                    sb.Append(" UploadFrom,StartTime,EndTime,Emp_code,UserIP, UploadFile, UploadId) ");
                    sb.Append(" Values (?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?) ");
                    // The new id is taken before parameters are bound, so it is both written to
                    // the row and kept on the object, and a later call then updates that row.
                    UploadId = DbCommon.GetMaxID("UploadBatch", "UploadId", mProvider);
                }
                else
                {
                    sb.Append(" Update UploadBatch Set ");
                    sb.Append(" UploadUser=?, UploadDate=? ,UploadType=? ,DeleteUser=? ,DeleteDate=? ,UploadCount=?, ");
                    sb.Append(" UploadFrom=?, StartTime=? ,EndTime=? ,Emp_code=? ,UserIP=?, UploadFile=? Where UploadId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // Clearing is needed because the shared command may still hold parameters from an
                // earlier call.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UploadUser", OleDbType.Integer);
                mCmd1.Parameters.Add("@UploadDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@UploadType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DeleteUser", OleDbType.Integer);
                mCmd1.Parameters.Add("@DeleteDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@UploadCount", OleDbType.Integer);
                mCmd1.Parameters.Add("@UploadFrom", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@StartTime", OleDbType.DBTimeStamp);
                mCmd1.Parameters.Add("@EndTime", OleDbType.DBTimeStamp);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@UserIP", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadFile", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                // These four columns may receive DBNull when the matching nullable property has no
                // value.
                mCmd1.Parameters["@DeleteUser"].IsNullable = true;
                mCmd1.Parameters["@DeleteDate"].IsNullable = true;
                mCmd1.Parameters["@StartTime"].IsNullable = true;
                mCmd1.Parameters["@EndTime"].IsNullable = true;
                mCmd1.Parameters["@UploadUser"].Value = UploadUser;
                // The row gets today's date at save time, with the time of day dropped by .Date.
                mCmd1.Parameters["@UploadDate"].Value = DateTime.Now.Date;
                mCmd1.Parameters["@UploadType"].Value = UploadType;
                // A null property is sent as DBNull.Value, and the same pattern is used for the
                // other three nullable columns.
                if (DeleteUser != null)
                {
                    mCmd1.Parameters["@DeleteUser"].Value = DeleteUser;
                }
                else
                {
                    mCmd1.Parameters["@DeleteUser"].Value = DBNull.Value;
                }
                if (DeleteDate != null)
                {
                    mCmd1.Parameters["@DeleteDate"].Value = DeleteDate;
                }
                else
                {
                    mCmd1.Parameters["@DeleteDate"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@UploadCount"].Value = UploadCount;
                mCmd1.Parameters["@UploadFrom"].Value = UploadFrom;
                if (StartTime != null)
                {
                    mCmd1.Parameters["@StartTime"].Value = StartTime;
                }
                else
                {
                    mCmd1.Parameters["@StartTime"].Value = DBNull.Value;
                }
                if (EndTime != null)
                {
                    mCmd1.Parameters["@EndTime"].Value = EndTime;
                }
                else
                {
                    mCmd1.Parameters["@EndTime"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@Emp_code"].Value = Emp_code;
                mCmd1.Parameters["@UserIP"].Value = UserIP;
                mCmd1.Parameters["@UploadFile"].Value = UploadFile;
                mCmd1.Parameters["@UploadId"].Value = UploadId;
                // Only the text and the parameter collection are passed on; objDB runs them on its
                // own connection.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                // The exception is kept for the caller, and nothing is written.
                ex = e;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the employee table, or null on failure with the error placed in
        /// GlobalFunctions.gException.
        /// </summary>
        public DataTable FindEmployee()
        {

            SpineGlobal.GetCommand(ref mCmd1);
            DataTable mTable = null;
            mCmd1.Parameters.Clear();
            try
            {
                sb = new StringBuilder();
                System.Web.UI.Page pg = new System.Web.UI.Page();
                sb.Append("  SELECT empinfo.emp_name as Employee_Name,empinfo.emp_code as Code,  empinfo.emp_t_code as Employee_Code,  ");
                sb.Append(" empinfo.br_code as Branch,empinfo.dept as Department, empinfo.gr_code as Grade,empinfo.empstatus as EmpStatus  ");
                sb.Append(" from empinfo  ");
                // "1=1" lets each optional filter start with " And ".
                sb.Append("  where 1=1   ");

                // Val gives 0 for a missing, empty or non-numeric "PayrollUser" entry, so the
                // filters apply; a value such as "1" skips them.
                if (Conversion.Val(Convert.ToString(pg.Session["PayrollUser"])) == 0)
                {
                    // Both session values must be present, and each is appended as a complete SQL
                    // condition.
                    if (pg.Session["RestrictALL"] != null && pg.Session["AllowALL"] != null)
                    {
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(pg.Session["RestrictALL"]));

                        sb.Append(" And ");
                        sb.Append(Convert.ToString(pg.Session["AllowALL"]));
                    }
                }

                mCmd1.CommandText = sb.ToString();
                // The parameter collection is empty here, since it was cleared above and nothing
                // was added.
                mTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return mTable;
            }
            catch (Exception e)
            {
                GlobalFunctions.gException = e;
                return null;
            }
        }
        /// <summary>
        /// Fills the caller's data source instead of returning rows, so the bound control runs the
        /// query.
        /// </summary>
        public void UploadBatchList(ref SqlDataSource mSqlDataSource1,int empCode)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT UploadDate, UploadType, UploadCount, ");
                // ErrorLog is an empty column added to the result so that the bound control has a
                // column for it.
                sb.Append(" UploadFrom, StartTime, EndTime, Emp_code, UserIP, UploadFile, UploadId,'' as ErrorLog ");
                sb.Append(" FROM UploadBatch where UploadFrom=1 ");
                mSqlDataSource1.SelectParameters.Clear();
                sb.Append(" AND UploadType=? ");
                // The value comes from this.UploadType, which must be set before the call.
                mSqlDataSource1.SelectParameters.Add("@UploadType", DbType.String, this.UploadType);
                sb.Append(" order by UploadDate desc, StartTime desc  ");
                mSqlDataSource1.ProviderName = objDB.ProviderName; ;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                // objDB completes the data source setup through the ref argument.
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception e)
            {
                // The caller's data source may be left partly configured when this is reached.
                ex = e;
            }
        }
        #endregion
    }
}
