/*
 * Keeps one visitor appointment in memory and moves it to and from the VisiterLog table, along
 * with the visitor register (VisitorReg) and the visitor-type list (VisitorReqMast). Each database
 * method builds SQL text in sb, attaches positional OleDb parameters to mCmd1 and passes both to
 * the IDatabase created from the provider string. Listing methods instead configure a
 * SqlDataSource, picking SQL for the configured database type. A typical cycle sets the properties
 * and calls SaveVisitRequest, then calls UpdateInOutTime with "I" or "O" to stamp arrival and
 * exit. Both send email, SMS or WhatsApp messages depending on settings read at call time. Methods
 * that read a row, such as VisiterLogDetails, fill the same fields that the write and notification
 * methods later read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using SpineCommon;
using HRUserSetup;
using BridaFen;
using WebConnection;
using SpineEssData;

namespace BrasaRo
{
    /// <summary>
    /// All methods share the mCmd1 and sb fields and overwrite them. Using one instance for
    /// overlapping calls would mix command text and parameters, so each caller needs its own
    /// instance per unit of work.
    /// </summary>
    public class VisiterLog
    {
        /// <summary>
        /// Each database method gets this through SpineGlobal.GetCommand. Only its CommandText and
        /// Parameters are used, and they are passed to objDB rather than run on the command itself.
        /// OleDb binds parameters by position, so the order in which they are added must match the
        /// order of the ? marks in the text.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbConnection mCon;
        OleDbDataAdapter da1;
        /// <summary>
        /// Each method replaces this with a new builder (GetInbyOutby also clears it between
        /// queries) before writing its SQL.
        /// </summary>
        StringBuilder sb;

        PayslipUserSetUp objPayslipUserSetUp = null;
        DataTable dt = null;
        /// <summary>
        /// VisitorReport and GetInbyOutby put their result here as well as returning it. On failure
        /// the field is set to null.
        /// </summary>
        DataSet ds = null;

        /// <summary>
        /// SaveVisitRequest, VisiterLogDetails, DeleteVisitorReg and DeleteVisitorReqMast store the
        /// caught exception here. A later successful call does not reset it, so the boolean result
        /// is the reliable success signal.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// The same string is passed to the database factory, to PayslipUserSetUp, EmpInfo and
        /// DbCommon.GetMaxID, and is set as the ConnectionString of every SqlDataSource these
        /// methods configure.
        /// </summary>
        string mProvider = "";
        private int _ReqId;
        private int _emp_code;
        private string _VisitType;
        private string _VisiterName;
        private string _OrgName;
        private string _OrgLocation;
        private string _VisitPurpose;
        private string _VisiterMaterial;
        private DateTime _ReqDt;
        private DateTime _ReqTime;
        private DateTime _ExpectedDt;
        private DateTime _ExpectedTime;
        /// <summary>
        /// Written to the emp_code1 column. Check-in sets it, and the listing queries join it to
        /// empinfo as the employee who let the visitor in. A null value is sent as DBNull.
        /// </summary>
        private int? _emp_code1;
        /// <summary>
        /// These three nullable values are written as DBNull when empty. VisiterLogDetails sets
        /// them back to null when the column is NULL, so HasValue reflects the stored row after a
        /// load.
        /// </summary>
        private DateTime? _ActDt = null;
        private DateTime? _ActInTime = null;
        private DateTime? _ActOutTime = null;

        private string _IdentityFile;
        /// <summary>
        /// Starts as an empty string, so an insert made without setting a mobile stores "" rather
        /// than NULL.
        /// </summary>
        private string _VisitorMobile = "";

        /// <summary>
        /// Built once in the constructor from mProvider. Every query, non-query and SqlDataSource
        /// setup goes through it.
        /// </summary>
        private IDatabase objDB = null;

        /// <summary>
        /// The provider string is kept because later calls need it as well as the factory result.
        /// </summary>
        public VisiterLog(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        public int ReqId
        {
            get { return _ReqId; }
            set { _ReqId = value; }
        }

        public int Emp_code
        {
            get { return _emp_code; }
            set { _emp_code = value; }
        }

        public string VisitType
        {
            get { return _VisitType; }
            set { _VisitType = value; }
        }

        public string VisiterName
        {
            get { return _VisiterName; }
            set { _VisiterName = value; }
        }

        public string OrgName
        {
            get { return _OrgName; }
            set { _OrgName = value; }
        }

        public string OrgLocation
        {
            get { return _OrgLocation; }
            set { _OrgLocation = value; }
        }

        public string VisitPurpose
        {
            get { return _VisitPurpose; }
            set { _VisitPurpose = value; }
        }

        public string VisiterMaterial
        {
            get { return _VisiterMaterial; }
            set { _VisiterMaterial = value; }
        }

        public DateTime ReqDt
        {
            get { return _ReqDt; }
            set { _ReqDt = value; }
        }

        public DateTime ReqTime
        {
            get { return _ReqTime; }
            set { _ReqTime = value; }
        }

        public DateTime ExpectedDt
        {
            get { return _ExpectedDt; }
            set { _ExpectedDt = value; }
        }

        public DateTime ExpectedTime
        {
            get { return _ExpectedTime; }
            set { _ExpectedTime = value; }
        }

        public int? Emp_Code1
        {
            get { return _emp_code1; }
            set { _emp_code1 = value; }
        }

        public DateTime? ActDt
        {
            get { return _ActDt; }
            set { _ActDt = value; }
        }

        public DateTime? ActInTime
        {
            get { return _ActInTime; }
            set { _ActInTime = value; }
        }

        public DateTime? ActOutTime
        {
            get { return _ActOutTime; }
            set { _ActOutTime = value; }
        }


        public string VisitorMobile
        {
            get { return _VisitorMobile; }
            set { _VisitorMobile = value; }
        }

        public string IdentityFile
        {
            get { return _IdentityFile; }
            set { _IdentityFile = value; }
        }


        /// <summary>
        /// Sent only when SaveVisitRequest is called with supervisor true. Otherwise the
        /// Sup_emp_code and Out_emp_code columns are left out of the statement. UpdateInOutTime
        /// also writes out_emp_code as Out_emp_code when it records an exit.
        /// </summary>
        public int? sup_emp_code { get; set; }
        public int? out_emp_code { get; set; }

        public string EmpName { get; set; }
        /// <summary>
        /// No method shown writes this property to the table. UpdateInOutTime stamps FinalExitTime
        /// with the current time instead.
        /// </summary>
        public DateTime? FinalExitTime { get; set; }
        /// <summary>
        /// UpdateInOutTime treats both null and 0 as "no final exit" and, in that case, records an
        /// ordinary exit.
        /// </summary>
        public int? FinalExitBy_Emp_code { get; set; }

        public string AccessCardNo { get; set; }

        /// <summary>
        /// Used only to build the appointment text in SendNotification, so the caller must set
        /// these two before saving if the message should name the employee.
        /// </summary>
        public string EmployeeName { get; set; }
        public string Emp_T_Code { get; set; }

        /// <summary>
        /// SaveVisitRequest writes DocType and DocValue only when DocType is greater than 0.
        /// Otherwise it stores NULL in both columns, whatever DocValue holds.
        /// </summary>
        public int DocType { get; set; }
        public string DocValue { get; set; }

        public string Remark { get; set; }
        public string VisitorEmail { get; set; }

        #region Visit Request

        public bool SaveVisitRequest(int _ReqId, bool supervisor)
        {

            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // ReqId is placed last in both forms. That is the final column of the INSERT and
                // the WHERE key of the UPDATE, so one parameter list in one order serves both
                // statements.
                if (_ReqId == 0)
                {
                    sb.Append(" Insert into VisiterLog (emp_code,VisitType,VisiterName,");
                    sb.Append(" OrgName,OrgLocation,VisitPurpose,VisiterMaterial,ReqDt,");
                    sb.Append(" ReqTime,ExpectedDt,ExpectedTime,emp_code1,ActDt,");
                    sb.Append(" ActInTime,ActOutTime,VisitorMobile,");
                    sb.Append(" IdentityFile, VisiterTypeID, ");
                    sb.Append(" AccessCardNo, ");
                    if (supervisor)
                    {
                        sb.Append("Sup_emp_code,Out_emp_code,");
                    }
                    sb.Append("DocType,DocValue,");
                    sb.Append("VisitorEmail,");
                    sb.Append(" ReqId)");
                    sb.Append(" Values (?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ");
                    sb.Append(" ?, ");
                    if (supervisor)
                    {
                        sb.Append(" ?, ?,");
                    }
                    sb.Append(" ?, ?,");
                    sb.Append(" ?,");
                    sb.Append(" ?)");

                    // The value from DbCommon.GetMaxID becomes the key of the new row. It is read
                    // just before the insert runs.
                    _ReqId = DbCommon.GetMaxID("VisiterLog", "ReqId", mProvider);
                }
                else
                {
                    sb.Append(" Update VisiterLog Set emp_code=?,VisitType=?,VisiterName=?,");
                    sb.Append(" OrgName=?,OrgLocation=?,VisitPurpose=?,VisiterMaterial=?,ReqDt=?,");
                    sb.Append(" ReqTime=?,ExpectedDt=?,ExpectedTime=?,emp_code1=?,ActDt=?,ActInTime=?,");
                    sb.Append(" ActOutTime=?, VisitorMobile=?, IdentityFile=? , VisiterTypeID=? ");
                    sb.Append(" ,AccessCardNo=? ");
                    if (supervisor)
                    {
                        sb.Append(",Sup_emp_code=?,Out_emp_code=?");
                    }
                    sb.Append(",DocType=?,DocValue=?");
                    sb.Append(",VisitorEmail=?");
                    sb.Append(" where ReqId=? ");
                }
                this._ReqId = _ReqId;

                mCmd1.CommandText = sb.ToString();
                // The parameters are added in exactly the order of the ? marks above. Inserting,
                // removing or reordering a column in the SQL requires the same change here, or
                // values will bind to the wrong columns.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@VisitType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisiterName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@OrgName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@OrgLocation", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisitPurpose", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisiterMaterial", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ReqDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ReqTime", SpineGlobal.OleDbDateTime());
                mCmd1.Parameters.Add("@ExpectedDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ExpectedTime", SpineGlobal.OleDbDateTime());
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                mCmd1.Parameters.Add("@ActDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ActInTime", OleDbType.DBTime);
                mCmd1.Parameters.Add("@ActOutTime", OleDbType.DBTime);
                mCmd1.Parameters.Add("@VisitorMobile", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IdentityFile", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisiterTypeID", OleDbType.Integer);
                mCmd1.Parameters.Add("@AccessCardNo", OleDbType.VarChar);
                if (supervisor)
                {
                    mCmd1.Parameters.Add("@Sup_emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Out_emp_code", OleDbType.Integer);
                }
                mCmd1.Parameters.Add("@DocType", OleDbType.Integer);
                mCmd1.Parameters.Add("@DocValue", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisitorEmail", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ReqId", OleDbType.Integer);

                // These four marks let the nullable fields pass DBNull. BodyTemp follows the same
                // pattern in UpdateAddInfo.
                mCmd1.Parameters["@emp_code1"].IsNullable = true;
                mCmd1.Parameters["@ActDt"].IsNullable = true;
                mCmd1.Parameters["@ActInTime"].IsNullable = true;
                mCmd1.Parameters["@ActOutTime"].IsNullable = true;

                mCmd1.Parameters["@emp_code"].Value = _emp_code;
                mCmd1.Parameters["@VisitType"].Value = _VisitType;
                mCmd1.Parameters["@VisiterName"].Value = _VisiterName;
                mCmd1.Parameters["@OrgName"].Value = _OrgName;
                mCmd1.Parameters["@OrgLocation"].Value = _OrgLocation;
                mCmd1.Parameters["@VisitPurpose"].Value = _VisitPurpose;
                mCmd1.Parameters["@VisiterMaterial"].Value = _VisiterMaterial;
                mCmd1.Parameters["@ReqDt"].Value = _ReqDt;
                mCmd1.Parameters["@ReqTime"].Value = _ReqTime;
                mCmd1.Parameters["@ExpectedDt"].Value = _ExpectedDt;
                mCmd1.Parameters["@ExpectedTime"].Value = _ExpectedTime;
                // The supervisor-only parameters exist only when supervisor is true, so their
                // values can be assigned only inside this branch.
                if(supervisor)
                {
                    if (!sup_emp_code.HasValue)
                    {
                        mCmd1.Parameters["@Sup_emp_code"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Sup_emp_code"].Value = sup_emp_code;
                    }

                    if (!out_emp_code.HasValue)
                    {
                        mCmd1.Parameters["@Out_emp_code"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@Out_emp_code"].Value = out_emp_code;
                    }
                }
                if (!_emp_code1.HasValue)
                {
                    mCmd1.Parameters["@emp_code1"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@emp_code1"].Value = _emp_code1;
                }

                if (!_ActDt.HasValue)
                {
                    mCmd1.Parameters["@ActDt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ActDt"].Value = _ActDt;
                }
                if (!_ActInTime.HasValue)
                {
                    mCmd1.Parameters["@ActInTime"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ActInTime"].Value = _ActInTime;
                }
                if (!_ActOutTime.HasValue)
                {
                    mCmd1.Parameters["@ActOutTime"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ActOutTime"].Value = _ActOutTime;
                }
                mCmd1.Parameters["@VisitorMobile"].Value = _VisitorMobile;
                // A null identity file becomes NULL in the table. An empty string is stored as an
                // empty string.
                if (_IdentityFile == null)
                {
                    mCmd1.Parameters["@IdentityFile"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IdentityFile"].Value = _IdentityFile;
                }
                // The visitor-type id comes from the _VisitorReqId property, the same property
                // SaveVisitorReqMast and GetVisitorReqMastDetails use for VisitorReqMast keys.
                mCmd1.Parameters["@VisiterTypeID"].Value = _VisitorReqId;
                mCmd1.Parameters["@AccessCardNo"].Value = AccessCardNo;

                if (DocType > 0)
                {
                    mCmd1.Parameters["@DocType"].Value = DocType;
                    mCmd1.Parameters["@DocValue"].Value = DocValue;
                }
                else
                {
                    mCmd1.Parameters["@DocType"].Value = DBNull.Value;
                    mCmd1.Parameters["@DocValue"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@VisitorEmail"].Value = VisitorEmail;

                mCmd1.Parameters["@ReqId"].Value = _ReqId;
                // Notifications run inside the same try block after the write. If one throws, the
                // method returns false even though the row has already been saved.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // A normal save sends the "Add" notifications, HR messages included. A supervisor
                // save uses "Self" with IsCallFromSup true, which sends only the host and visitor
                // emails, with the host email naming the employee who added the appointment.
                if (!supervisor)
                {
                    SendNotification("Add");
                }
                else
                {
                    SendNotification("Self", true);
                }

                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// These public properties with underscore names serve the register and visitor-type
        /// methods. _VisitorReqId also carries the VisiterTypeID of a visit in SaveVisitRequest and
        /// VisiterLogDetails.
        /// </summary>
        public int _VisitorId { get; set; }
        public string _VisitorMobileNo { get; set; }
        public string _VisitorName { get; set; }
        public int _VisitorFlag { get; set; }
        public int _VisitorReqId { get; set; }
        public string _VisitorReqType { get; set; }

        /// <summary>
        /// Loads one visit joined with EmpInfo into the fields. A ReqId of 0 and an empty mobile
        /// mean "no filter" for that value. Because rows are sorted by ReqTime descending and only
        /// the first is read, filtering only by mobile loads that visitor's latest request. The
        /// inner join means a visit whose emp_code has no EmpInfo row is not found. When nothing
        /// matches, every field keeps its previous value.
        /// </summary>
        public void VisiterLogDetails(int _ReqId, string pMobileNo = "")
        {
            DbDataReader mDr = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append(" Select VisiterLog.emp_code,VisitType,VisiterName,");
                sb.Append(" OrgName,OrgLocation,VisitPurpose,VisiterMaterial,ReqDt,");
                sb.Append(" ReqTime,ExpectedDt,ExpectedTime,emp_code1,ActDt,ActInTime,");
                sb.Append(" ActOutTime,ReqId,emp_name,VisitorMobile,IdentityFile,VisiterTypeID,AccessCardNo,DocType,DocValue ");
                sb.Append(" ,VisitorEmail");
                sb.Append(" from VisiterLog, EmpInfo");
                sb.Append(" Where VisiterLog.emp_code = EmpInfo.emp_code ");
                mCmd1.Parameters.Clear();
                // The ReqId parameter is added before the mobile parameter, matching the order in
                // which their ? marks are appended.
                if (_ReqId != 0)
                {
                    sb.Append(" AND ReqId = ? ");
                    mCmd1.Parameters.Add("@ReqId", OleDbType.Integer);
                    mCmd1.Parameters["@ReqId"].Value = _ReqId;
                }
                if (pMobileNo != "")
                {
                    sb.Append(" AND VisitorMobile = ? ");
                    mCmd1.Parameters.Add("@VisitorMobile", OleDbType.VarChar);
                    mCmd1.Parameters["@VisitorMobile"].Value = pMobileNo;
                }
                sb.Append(" order by ReqTime Desc ");
                mCmd1.CommandText = sb.ToString();
                mDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDr.HasRows)
                {
                    mDr.Read();

                    _emp_code = Convert.ToInt32(mDr["emp_code"]);
                    _VisitType = mDr["VisitType"].ToString();
                    _VisiterName = mDr["VisiterName"].ToString();
                    _OrgName = mDr["OrgName"].ToString();
                    _OrgLocation = mDr["OrgLocation"].ToString();
                    _VisitPurpose = mDr["VisitPurpose"].ToString();

                    _VisiterMaterial = mDr["VisiterMaterial"].ToString();
                    // These dates are converted to text and parsed back with Convert.ToDateTime,
                    // so they go through the current culture's date format.
                    _ReqDt = Convert.ToDateTime(mDr["ReqDt"].ToString());
                    _ReqTime = Convert.ToDateTime(mDr["ReqTime"].ToString());
                    _ExpectedDt = Convert.ToDateTime(mDr["ExpectedDt"].ToString());
                    _ExpectedTime = Convert.ToDateTime(mDr["ExpectedTime"].ToString());
                    EmpName = mDr["emp_name"].ToString();
                    _VisitorMobile = mDr["VisitorMobile"].ToString();
                    _IdentityFile = mDr["IdentityFile"].ToString();
                    _VisitorReqId = Convert.ToInt32(mDr["VisiterTypeID"]);
                    // Each nullable column is checked against DBNull, so a cleared value in the
                    // table becomes null on the instance rather than keeping an older value.
                    if (mDr["emp_code1"] != DBNull.Value)
                    {
                        _emp_code1 = Convert.ToInt32(mDr["emp_code1"].ToString());
                    }
                    else
                    {
                        _emp_code1 = null;
                    }
                    if (mDr["ActDt"] != DBNull.Value)
                    {
                        _ActDt = Convert.ToDateTime(mDr["ActDt"]);
                    }
                    else
                    {
                        _ActDt = null;
                    }
                    if (mDr["ActInTime"] != DBNull.Value)
                    {
                        _ActInTime = Convert.ToDateTime(mDr["ActInTime"]);
                    }
                    else
                    {
                        _ActInTime = null;
                    }
                    if (mDr["ActOutTime"] != DBNull.Value)
                    {
                        _ActOutTime = Convert.ToDateTime(mDr["ActOutTime"]);
                    }
                    else
                    {
                        _ActOutTime = null;
                    }
                    AccessCardNo = Convert.ToString(mDr["AccessCardNo"]);
                    // A NULL DocType becomes "" and Val turns that into 0. For example, a visit
                    // saved with no document reads back as DocType 0, and a later SaveVisitRequest
                    // writes NULL again.
                    DocType = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(mDr["DocType"])));
                    DocValue = Convert.ToString(mDr["DocValue"]);
                    VisitorEmail = Convert.ToString(mDr["VisitorEmail"]);
                }
                // The reader is closed here on success. The finally block closes it only if an
                // exception left it open.
                mDr.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDr != null)
                {
                    if (!mDr.IsClosed)
                    {
                        mDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the grid source for visit lists. In supervisor mode the host (emp) and
        /// supervisor (sup) are inner-joined, so only visits whose Sup_emp_code matches an employee
        /// appear. Otherwise only visiterlog columns are selected. Both variants then get the same
        /// LEFT JOINs for the check-in and check-out employees, a WHERE 1=1 anchor, optional
        /// filters and a newest-first sort. The Oracle text differs only in alias syntax and in how
        /// the aliases with spaces are quoted.
        /// </summary>
        public void FillVisiterLog(ref System.Web.UI.WebControls.SqlDataSource SqlDataSource1, int _Emp_code, bool supervisor, string GRBRFilter)
        {

            sb = new System.Text.StringBuilder();

            if (supervisor)
            {
                // Filter text written against the empinfo table name is renamed to the emp alias,
                // because the supervisor query has no table called empinfo.
                GRBRFilter = GRBRFilter.Replace("empinfo.", "emp.");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Posgresql:
                        sb.Append(" Select ReqId, sup.emp_name AS Supervisor, emp.emp_name AS Host,");
                        sb.Append(" VisiterName, VisitType, OrgName, OrgLocation, VisitPurpose, ExpectedDt,");
                        sb.Append(" ExpectedTime, ActInTime, ActOutTime ");
                        sb.Append(" ,InBy.Emp_Name as 'In by',OutBy.Emp_Name as 'Out by'");
                        sb.Append(" ,DocType,DocValue ");
                        sb.Append(" ,VisitorMobile,VisitorEmail   ");
                        sb.Append(" from visiterlog INNER JOIN empinfo AS emp on");
                        sb.Append(" visiterlog.emp_Code=emp.emp_Code INNER JOIN empinfo AS sup on ");
                        sb.Append(" visiterlog.Sup_emp_code=sup.emp_Code");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.OracleServer:
                        sb.Append(" Select ReqId, sup.emp_name AS Supervisor, emp.emp_name AS Host,");
                        sb.Append(" VisiterName, VisitType, OrgName, OrgLocation, VisitPurpose, ExpectedDt,");
                        sb.Append(" ExpectedTime, ActInTime, ActOutTime ");
                        // Oracle needs double quotes for the aliases "In by" and "Out by". The
                        // other branch quotes them with single quotes.
                        sb.Append(" ,InBy.Emp_Name as \"" + "In by" + "\"" + " ,OutBy.Emp_Name as \"" + "Out by" + "\"");
                        sb.Append(" ,DocType,DocValue ");
                        sb.Append(" ,VisitorMobile,VisitorEmail");
                        sb.Append(" from visiterlog INNER JOIN empinfo emp on");
                        sb.Append(" visiterlog.emp_Code=emp.emp_Code INNER JOIN empinfo sup on ");
                        sb.Append(" visiterlog.Sup_emp_code=sup.emp_Code");
                        break;
                }
            }
            else
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Posgresql:
                        sb.Append(" Select ReqId,VisiterName, VisitType,");
                        sb.Append(" OrgName,OrgLocation,VisitPurpose,ExpectedDt,ExpectedTime,ActInTime,ActOutTime ");
                        sb.Append(" ,InBy.Emp_Name as 'In by',OutBy.Emp_Name as 'Out by'");
                        sb.Append(" ,DocType,DocValue ");
                        sb.Append(" ,VisitorMobile,VisitorEmail ");
                        sb.Append(" from visiterlog");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.OracleServer:
                        sb.Append(" Select ReqId,VisiterName, VisitType,");
                        sb.Append(" OrgName,OrgLocation,VisitPurpose,ExpectedDt,ExpectedTime,ActInTime,ActOutTime ");
                        sb.Append(" ,InBy.Emp_Name as \"" + "In by" + "\"" + " ,OutBy.Emp_Name as \"" + "Out by" + "\"");
                        sb.Append(" ,DocType,DocValue ");
                        sb.Append(" ,VisitorMobile,VisitorEmail ");
                        sb.Append(" from visiterlog");
                        break;
                }

            }

            SqlDataSource1.SelectParameters.Clear();

            switch (SpineGlobal.GDatabaseType)
            {
                case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                case (int)WebConnection.SpineGlobal.DatabaseType.MySQLServer:
                case (int)WebConnection.SpineGlobal.DatabaseType.Posgresql:
                    // LEFT JOINs keep visits that nobody has checked in or out yet; the In by and
                    // Out by columns come back empty for them.
                    sb.Append(" LEFT JOIN empinfo as InBy on");
                    sb.Append(" visiterlog.emp_code1=InBy.emp_code");
                    sb.Append(" LEFT JOIN empinfo as OutBy on");
                    sb.Append(" visiterlog.Out_emp_code=OutBy.emp_code ");
                    // The constant true condition lets every later filter start with And,
                    // whichever of them are added.
                    sb.Append(" Where 1=1 ");
                    break;
                case (int)WebConnection.SpineGlobal.DatabaseType.OracleServer:
                    sb.Append(" LEFT JOIN empinfo InBy on");
                    sb.Append(" visiterlog.emp_code1=InBy.emp_code");
                    sb.Append(" LEFT JOIN empinfo OutBy on");
                    sb.Append(" visiterlog.Out_emp_code=OutBy.emp_code ");
                    sb.Append(" Where 1=1 ");
                    break;
            }

            // An employee code of 0 means no employee restriction. In supervisor mode the code is
            // only tested for 0; the rows are limited by supervisor presence, the GRBRFilter text
            // as given and SetEmpCheckerFilter on the emp alias.
            if (_Emp_code != 0)
            {
                if (supervisor)
                {
                    sb.Append(" And visiterlog.Sup_emp_Code IS NOT NULL ");
                    sb.Append(GRBRFilter);
                    sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("emp"));
                }
                else
                {
                    sb.Append(" And visiterlog.emp_Code=? ");
                    SqlDataSource1.SelectParameters.Clear();
                    SqlDataSource1.SelectParameters.Add("@Emp_Code", System.TypeCode.Int32, _Emp_code.ToString());
                }
            }
            if (ESSDataFilter.VisitorMnthYear != 0)
            {
                // VisitorMnthYear is read as a number of at least six digits with the year in the
                // first four and the month in the next two. A value of yyyymm becomes
                // "mm/01/yyyy", the first day of that month, and only a lower bound is applied. A
                // value with fewer than six digits makes Substring throw.
                string empMonthYear = ESSDataFilter.VisitorMnthYear.ToString().Substring(4, 2) + "/01/" + Convert.ToString(ESSDataFilter.VisitorMnthYear).Substring(0, 4);
                sb.Append(" and ExpectedDt >= ? ");
                SqlDataSource1.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, empMonthYear);
            }
            sb.Append(" Order by ExpectedDt desc, ExpectedTime desc ");
            SqlDataSource1.SelectCommand = sb.ToString();

            // The provider name and the connection string are set before objDB.GetSqlDataSource
            // completes the configuration of the control.
            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref SqlDataSource1);
        }

        /// <summary>
        /// Sets up the list used at the entrance desk. MIS HR settings are loaded first because
        /// FinalExitReq decides whether the final-exit columns and their join are selected. The
        /// supervisor query inner-joins only the host, so visits without a supervisor still appear.
        /// The non-supervisor query adds the company name through User_Info on CompID. GRBR is
        /// appended as raw SQL text in both variants.
        /// </summary>
        public void FillVisiterLogEnterance(ref System.Web.UI.WebControls.SqlDataSource SqlDataSource1, DateTime _ExpectedDt, string _EmpCode, bool Supervisor,string FilterDates,string GRBR)
        {
            objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
            objPayslipUserSetUp.GetMISHRSett();

            sb = new StringBuilder();
            if (Supervisor)
            {
                // The filter is rewritten to the emp alias because the supervisor query names
                // empinfo only through aliases.
                GRBR = GRBR.Replace("empinfo.", "emp.");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Posgresql:
                        sb.Append(" Select ReqId,visiterlog.emp_Code,emp.emp_name AS Host,");
                        sb.Append(" emp.dept,emp.ext_no,VisiterName,visiterlog.Sup_emp_code,sup.emp_name AS Supervisor,");
                        sb.Append(" VisitType,OrgName,OrgLocation,VisitPurpose,ExpectedDt,ExpectedTime,");
                        sb.Append(" ActInTime,ActOutTime,VisiterMaterial,visiterlog.VisitorMobile ");
                        if (objPayslipUserSetUp.FinalExitReq == "Y")
                        {
                            sb.Append(" ,FinalExitTime, FinalExitSup.emp_name as FinalExitBy ");
                        }
                        sb.Append(" , emp.br_code , visiterlog.AccessCardNo, visiterlog.OTPCreatedTime ");
                        sb.Append(" FROM VisiterLog JOIN empinfo AS emp ");
                        sb.Append(" ON visiterlog.emp_Code=emp.emp_Code LEFT JOIN empinfo AS sup ");
                        sb.Append(" ON visiterlog.Sup_emp_code=sup.emp_Code LEFT JOIN empinfo as FinalExitSup ");
                        sb.Append(" ON VisiterLog.FinalExitBy_Emp_code = FinalExitSup.emp_Code ");
                        sb.Append(" WHERE 1=1 ");
                        sb.Append(GRBR);
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.OracleServer:
                        sb.Append(" Select ReqId,visiterlog.emp_Code,emp.emp_name AS Host,");
                        sb.Append(" emp.dept,emp.ext_no,VisiterName,visiterlog.Sup_emp_code,sup.emp_name AS Supervisor,");
                        sb.Append(" VisitType,OrgName,OrgLocation,VisitPurpose,ExpectedDt,ExpectedTime,");
                        sb.Append(" ActInTime,ActOutTime,VisiterMaterial,visiterlog.VisitorMobile ");
                        if (objPayslipUserSetUp.FinalExitReq == "Y")
                        {
                            sb.Append(" , FinalExitTime, FinalExitSup.emp_name as FinalExitBy  ");
                        }
                        sb.Append(" , emp.br_code, visiterlog.AccessCardNo, visiterlog.OTPCreatedTime ");
                        sb.Append(" FROM VisiterLog JOIN empinfo emp ");
                        sb.Append(" ON visiterlog.emp_Code=emp.emp_Code LEFT JOIN empinfo sup ");
                        sb.Append(" ON visiterlog.Sup_emp_code=sup.emp_Code LEFT JOIN empinfo FinalExitSup ");
                        sb.Append(" ON VisiterLog.FinalExitBy_Emp_code = FinalExitSup.emp_Code ");
                        sb.Append(" WHERE 1=1 ");
                        sb.Append(GRBR);
                        break;
                }
            }
            else
            {
                sb.Append(" Select ReqId,visiterlog.Emp_code,Emp_name,dept,ext_no,VisiterName, VisitType,");
                sb.Append(" OrgName,OrgLocation,VisitPurpose,ExpectedDt,ExpectedTime,");
                sb.Append(" ActInTime,ActOutTime,VisiterMaterial,visiterlog.VisitorMobile,User_Info.com_name ");
                sb.Append(", empinfo.br_code ,visiterlog.AccessCardNo,visiterlog.OTPCreatedTime ");
                sb.Append(" from visiterlog,empinfo,User_Info ");
                sb.Append(" Where empinfo.emp_code = visiterlog.emp_code  ");
                sb.Append("  AND empinfo.CompID=User_Info.CompID ");
                sb.Append(GRBR);
            }

            SqlDataSource1.SelectParameters.Clear();

            // An empty FilterDates limits the list to the single day _ExpectedDt. Otherwise the
            // string is read as three parts split on underscores: from date, to date and column
            // name. For example "__ActDt" splits into "", "" and "ActDt", so both bounds become
            // the current time and the filter is ActDt >= ? AND ActDt <= ?. A column name that
            // itself contains an underscore is cut at that underscore.
            if (FilterDates == "")
            {
                sb.Append(" And ExpectedDt = ? ");
                SqlDataSource1.SelectParameters.Add("@ExpectedDt", System.TypeCode.DateTime, _ExpectedDt.ToString());
            }
            else
            {
                DateTime frmDate = FilterDates.Split('_')[0] == "" ? SpineCommon.GlobalFunctions.getDateTimeNow() : Convert.ToDateTime(FilterDates.Split('_')[0]);
                DateTime toDate = FilterDates.Split('_')[1] == "" ? SpineCommon.GlobalFunctions.getDateTimeNow() : Convert.ToDateTime(FilterDates.Split('_')[1]);
                string ExpectedDt = FilterDates.Split('_')[2];
                // The column name is concatenated into the SQL text. Only names that start with a
                // letter or underscore and continue with letters, digits, underscores or dots are
                // kept; anything else falls back to ExpectedDt.
                if (!System.Text.RegularExpressions.Regex.IsMatch(ExpectedDt, @"^[A-Za-z_][A-Za-z0-9_.]*$"))
                {
                    ExpectedDt = "ExpectedDt";
                }

                sb.Append(" AND " + ExpectedDt + " >= ? AND " + ExpectedDt + " <= ? ");
                SqlDataSource1.SelectParameters.Add("@ExpectedDtFrom", System.TypeCode.DateTime, frmDate.ToString());
                SqlDataSource1.SelectParameters.Add("@ExpectedDtTo", System.TypeCode.DateTime, toDate.ToString());
            }
            // An _EmpCode of "0" means no restriction. For a supervisor, AND binds tighter than
            // OR, so the rule reads: checked in, and then either already checked out (Out_emp_code
            // not null) or having a supervisor and no final exit.
            if (_EmpCode != "0")
            {
                if (Supervisor)
                {
                    sb.Append(" AND visiterlog.ActInTime IS NOT NULL AND ( visiterlog.Out_emp_code IS NOT NULL ");
                    sb.Append(" OR visiterlog.Sup_emp_code IS NOT NULL  AND visiterlog.FinalExitTime IS NULL ) ");
                }
                else
                {
                    // A host sees only their own checked-in visitors that were not added under a
                    // supervisor.
                    sb.Append(" And visiterlog.Emp_code = ? and ActInTime is not null ");
                    sb.Append(" AND visiterlog.Sup_emp_code IS NULL ");
                    SqlDataSource1.SelectParameters.Add("@Emp_code", System.TypeCode.Int32, _EmpCode.ToString());
                }
            }

            sb.Append(" Order by ExpectedDt ,ExpectedTime asc ");
            SqlDataSource1.SelectCommand = sb.ToString();

            SqlDataSource1.ProviderName = objDB.ProviderName;
            SqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref SqlDataSource1);
        }

        /// <summary>
        /// Records arrival ("I") or exit ("O") for the visit in _ReqId, then notifies the host
        /// employee in Emp_code. Arrival stores the checking employee, today's date, the current
        /// time, the materials and the access card. An exit without final-exit staff stores
        /// Out_emp_code and ActOutTime. With FinalExitBy_Emp_code set, it stamps the final exit and
        /// also records the ordinary exit only if ActOutTime is still empty. ActOutTime is the
        /// value held by this instance, for example one loaded by VisiterLogDetails, not a value
        /// read again from the table.
        /// </summary>
        public bool UpdateInOutTime(string mUpdateType)
        {
            sb = new StringBuilder();
            DataSet ds1 = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            
            try
            {
                if (mUpdateType == "I")
                {
                    sb.Append(" Update VisiterLog Set emp_code1=?,ActDt=?,ActInTime=?,VisiterMaterial=?, AccessCardNo=? ");
                    sb.Append(" where ReqId=? ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ActDt", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ActInTime", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@VisiterMaterial", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AccessCardNo", OleDbType.VarChar).Value = AccessCardNo;
                    
                    mCmd1.Parameters.Add("@ReqId", OleDbType.Integer);

                    if (!_emp_code1.HasValue)
                    {
                        mCmd1.Parameters["@emp_code1"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@emp_code1"].Value = _emp_code1;
                    }
                    // ActDt comes from the local DateTime.Today, while ActInTime comes from
                    // GlobalFunctions.getDateTimeNow.
                    mCmd1.Parameters["@ActDt"].Value = DateTime.Today;
                    mCmd1.Parameters["@ActInTime"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@VisiterMaterial"].Value = _VisiterMaterial;
                    mCmd1.Parameters["@ReqId"].Value = _ReqId;
                }
                else if (mUpdateType == "O")
                {
                    // Null and 0 both select the plain exit update. Any other value selects the
                    // final-exit form.
                    if (FinalExitBy_Emp_code == 0 || FinalExitBy_Emp_code == null)
                    {
                        sb.Append(" Update VisiterLog Set Out_emp_code=?,ActOutTime=?,VisiterMaterial=? ");
                    }
                    else
                    {
                        sb.Append("Update VisiterLog Set ");
                        if (!ActOutTime.HasValue)
                        {
                            sb.Append(" Out_emp_code=?, ActOutTime=?,");
                        }
                        sb.Append(" VisiterMaterial=? , FinalExitBy_Emp_code=?, FinalExitTime=? ");
                    }
                    sb.Append(" where ReqId=? ");
                    // The parameters below follow the order of the SQL fragments: Out_emp_code and
                    // ActOutTime, then VisiterMaterial, then the final-exit pair, then ReqId. Any
                    // change to the SQL must keep this sequence.
                    mCmd1.Parameters.Clear();

                    if (!ActOutTime.HasValue)
                    {
                        mCmd1.Parameters.Add("@Out_emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@ActOutTime", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@Out_emp_code"].Value = out_emp_code;
                        mCmd1.Parameters["@ActOutTime"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    }
                    mCmd1.Parameters.Add("@VisiterMaterial", OleDbType.VarChar);
                    mCmd1.Parameters["@VisiterMaterial"].Value = _VisiterMaterial;
                    if (FinalExitBy_Emp_code != 0 && FinalExitBy_Emp_code != null)
                    {
                        mCmd1.Parameters.Add("@FinalExitBy_Emp_code", OleDbType.Integer).Value = FinalExitBy_Emp_code;
                        mCmd1.Parameters.Add("@FinalExitTime", SpineGlobal.OleDbDateTime()).Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    }

                    mCmd1.Parameters.Add("@ReqId", OleDbType.Integer);
                    mCmd1.Parameters["@ReqId"].Value = _ReqId;
                }
                mCmd1.CommandText = sb.ToString();
                // The table update happens before any message is built. Failures while notifying
                // are caught further down and do not change the true result.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                //Notification for mail and sms.
                
                string strMsgBody = "", strMsgTo = "", strMsgFrom = "", mobileNo = "", mSubject = "", mSMSMsg = "";
                string mLink = "", mSiteName = "", status = "", mOrgName = "", mPurpose = "", strMsgFormat1 = "%0a";
                // A new Page is created here only so its Session can supply ModuleKey to
                // ValidateEssKey.
                System.Web.UI.Page page = new Page();

                BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                // The recipient email and mobile are those of the host employee in Emp_code, not
                // of the person who performed the check-in or check-out.
                objEmpInfo.CallFill_EmpInfo(Emp_code);

                strMsgTo = objEmpInfo.EmailAdd;
                mobileNo = objEmpInfo.Mobile;

                string SMSmsgbody_WF = String.Empty;
                string SMSWFMsg = "";

                SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();

                objSpineEssData.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));
                objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                objPayslipUserSetUp.WebUserSetup();
                objPayslipUserSetUp.GetOtherWebUserSetup();
                objPayslipUserSetUp.GetMISHRSett();

                mSubject = "Visitor status";
                mSMSMsg = "Visitor " + _VisiterName;
                mLink = "";
                mSiteName = "";
                if (_OrgName != null)
                {
                    mOrgName = _OrgName;
                }
                if (_VisitPurpose != null)
                {
                    mPurpose = _VisitPurpose;
                }
                var orginLocation = OrgLocation != null ? OrgLocation : "";
                strMsgFrom = objPayslipUserSetUp.AdminEmailAdd;
                // This status text keeps the raw purpose, organisation and location with <b>
                // markers and is used only for the SMS and WhatsApp text. The email version below
                // HTML-encodes those values. Each part is added only when its value is non-empty.
                status = (mUpdateType == "I" ? " Came at " : " Left at ") + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6) + " " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 106) + (mPurpose == "" ? "" : " for <b>" + mPurpose) + (mOrgName == "" ? "" : " </b> from <b> " + mOrgName) + (orginLocation == "" ? "" : " - " + orginLocation+"</b>");

                SMSmsgbody_WF = mSMSMsg + status;
                SMSWFMsg = mSMSMsg + status;

                string mailStatus = (mUpdateType == "I" ? " Came at " : " Left at ") + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6) + " " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 106) + (mPurpose == "" ? "" : " for <b>" + HttpUtility.HtmlEncode(mPurpose)) + (mOrgName == "" ? "" : " </b> from <b> " + HttpUtility.HtmlEncode(mOrgName)) + (orginLocation == "" ? "" : " - " + HttpUtility.HtmlEncode(orginLocation) + "</b>");

                strMsgBody = SpineCommon.GlobalFunctions.GetEmailTemplate(mSubject, HttpUtility.HtmlEncode(mSMSMsg), mailStatus, mSiteName, "", "", mLink, "");
                // Everything from here to the end of the try block is wrapped so that a failed
                // email, SMS or exit notice cannot undo the already recorded in or out time.
                try
                {
                    // Arrival and departure each have their own email switch, and their own SMS
                    // switch below.
                    if ((mUpdateType == "I" && objPayslipUserSetUp.VisitorEmailOnArrival == "Y") ||
                        (mUpdateType == "O" && objPayslipUserSetUp.VisitorEmailOnLeave == "Y"))
                    {
                        SpineCommon.GlobalFunctions.SendEMail(strMsgFrom, strMsgTo, "Visitor : " + _VisiterName, strMsgBody, true);
                    }
                    // WhatsApp is attempted only inside the SMS branch, for a SaaS client with
                    // WhatsApp enabled. Its failures are ignored separately.
                    if ((mUpdateType == "I" && objPayslipUserSetUp.VisitorSmsOnArrival == "Y") ||
                        (mUpdateType == "O" && objPayslipUserSetUp.VisitorSmsOnLeave == "Y"))
                    {
                        SMSmsgbody_WF = SpineCommon.GlobalFunctions.GetSMSTemplate(objPayslipUserSetUp.MailUrl ?? "", SMSmsgbody_WF);
                        SpineCommon.GlobalFunctions.SendSMS(objPayslipUserSetUp.SMSUrl, objPayslipUserSetUp.SMSSender, objPayslipUserSetUp.SMSUserId, objPayslipUserSetUp.SMSPassword, mobileNo, SMSmsgbody_WF);

                        try
                        {
                            if (objSpineEssData.isSaasClient == true)
                            {
                                if (objSpineEssData.EnableWhatsAPP == true)
                                {
                                    // strMsgFormat1 is the URL-encoded line feed %0a. Adding it
                                    // twice puts a blank line before the login link.
                                    SMSWFMsg = SMSWFMsg + strMsgFormat1 + strMsgFormat1 + "Please do login with this link " + objPayslipUserSetUp.MailUrl + "";
                                    objSpineEssData.SendWhatsAPP(SMSWFMsg, mobileNo, "WHATSAPP_SENDER_ID");
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The supervisor exit notice goes out only for a plain exit where the instance
                    // had no ActOutTime. A null out_emp_code also passes the != 0 test, because a
                    // lifted comparison with null is not equal.
                    if (mUpdateType == "O" && (FinalExitBy_Emp_code == null || FinalExitBy_Emp_code == 0))
                    {
                        if (ActOutTime == null && out_emp_code != 0)
                        {
                            SendNotification("Exit");
                        }
                    }
                }
                catch (Exception)
                {

                }
                return true;
            }
            catch (Exception)
            {
                // Any error while building or running the update returns false and drops the
                // exception, without setting ex.
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns every visit, unfiltered, with the host and gate-employee names, sorted by
        /// expected date and time in ascending order. Both joins are outer joins, so visits with
        /// missing employees still appear. Oracle writes them with the (+) marker. Returns null on
        /// error.
        /// </summary>
        public DataSet VisiterLogHistory()
        {
            sb = new StringBuilder();
            DataSet dsgetdetails = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Posgresql:
                        sb.Append(" SELECT  visiterlog.ReqId,visiterlog.Emp_code,empinfo.Emp_name,  empinfo_1.Emp_name AS GateEmp,");
                        sb.Append(" visiterlog.Emp_code1, visiterlog.VisiterName, visiterlog.VisitType, ");
                        sb.Append(" visiterlog.OrgName, visiterlog.OrgLocation, visiterlog.VisitPurpose,VisiterMaterial, ");
                        sb.Append(" ActDt,visiterlog.ActInTime, visiterlog.ActOutTime ");
                        sb.Append(" FROM (visiterlog LEFT JOIN empinfo ");
                        sb.Append(" ON visiterlog.emp_code = empinfo.emp_code) LEFT JOIN empinfo AS empinfo_1 ");
                        sb.Append(" ON visiterlog.emp_code1 = empinfo_1.emp_code where 1=1 ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.OracleServer:
                        sb.Append(" SELECT  visiterlog.ReqId,visiterlog.Emp_code,empinfo.Emp_name,  empinfo_1.Emp_name AS GateEmp,");
                        sb.Append(" visiterlog.Emp_code1, visiterlog.VisiterName, visiterlog.VisitType, ");
                        sb.Append(" visiterlog.OrgName, visiterlog.OrgLocation, visiterlog.VisitPurpose,VisiterMaterial, ");
                        sb.Append(" ActDt,visiterlog.ActInTime, visiterlog.ActOutTime ");
                        sb.Append(" FROM visiterlog, empinfo, empinfo empinfo_1 ");
                        sb.Append(" Where visiterlog.emp_code = empinfo.emp_code(+) ");
                        sb.Append(" And visiterlog.emp_code1 = empinfo_1.emp_code(+) ");

                        break;
                }

                sb.Append(" Order by ExpectedDt ,ExpectedTime asc ");
                mCmd1.CommandText = sb.ToString();
                dsgetdetails = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return dsgetdetails;

            }
            catch (Exception)
            {
                dsgetdetails = null;
                return null;
            }
        }

        /// <summary>
        /// Deletes the visit by key and reports failure through GlobalFunctions.gException instead
        /// of the ex field.
        /// </summary>
        public bool DeleteVisiterLog(int _ReqId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" delete from visiterlog Where ReqId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReqId", OleDbType.Integer);
                mCmd1.Parameters["@ReqId"].Value = _ReqId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the visitor report dataset. It joins the host, the check-in and check-out
        /// employees and the visitor type with LEFT JOINs, adds a readable duration and the health
        /// columns, then adds one condition for each non-empty argument. All bound values are added
        /// as ? parameters in the same order their conditions are appended. Any parse or database
        /// error returns null.
        /// </summary>
        public DataSet VisitorReport(string fromdate, string todate, string mFilter, string VType, string VisiterTypeID, string strEmpStatus, string IsCOVID19, string IsContainmentZone, string IsOthState)
        {
            sb = new StringBuilder();
            dt = new DataTable();
            ds = new DataSet();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Posgresql:

                        sb.Append(" SELECT ReqId, empinfo.emp_t_code,empinfo.Emp_Name as ForEmp,");
                        sb.Append(" InByEmp.Emp_Name as InByEmp, OutByEmp.Emp_Name as OutByEmp,");
                        sb.Append(" VisitType, VisiterName, OrgName, OrgLocation, VisitPurpose,");
                        sb.Append(" VisiterMaterial, ReqDt, ReqTime, ExpectedDt, ExpectedTime, ");
                        sb.Append(" emp_code1, ActDt, ActInTime, ActOutTime,empinfo.dept as department,Out_emp_code, ");
                        sb.Append(" VisitorMobile, ");
                        sb.Append(" AccessCardNo , VisitorReqMast.VisitorReqType ");
                        sb.Append(" ,empinfo.br_code, ");

                        // The duration is built from the seconds between in and out time, split
                        // into days, hours and minutes. Parts that are zero are left out. For
                        // example 90061 seconds gives 1 day (90061/86400), 3661 seconds remaining,
                        // 1 hour (3661/3600) and 1 minute (61/60): "1 Day(s) 1 Hour(s) 1  Min(s)
                        // ". If either time is NULL, the result is NULL.
                        sb.Append(" (CASE WHEN (DATEDIFF(s, ActIntime, ActOutTime) / 86400) > 0 then CONVERT(VARCHAR(10), ");
                        sb.Append(" (DATEDIFF(s, ActIntime, ActOutTime) / 86400)) + ' Day(s) ' else  '' end) ");
                        sb.Append(" + ");
                        sb.Append(" (CASE WHEN ((DATEDIFF(s, ActIntime, ActOutTime) % 86400 ) / 3600) > 0 then CONVERT(VARCHAR(10), ");
                        sb.Append(" ((DATEDIFF(s, ActIntime, ActOutTime) % 86400 ) / 3600 )) + ' Hour(s) ' else '' end) ");
                        sb.Append(" + ");
                        sb.Append(" (CASE WHEN (((DATEDIFF(s, ActIntime, ActOutTime) % 86400 ) % 3600 ) / 60 ) > 0 then CONVERT(VARCHAR(10), ");
                        sb.Append(" (((DATEDIFF(s, ActIntime, ActOutTime) % 86400 ) % 3600 ) / 60 )) + '  Min(s) ' else '' end) TotTime ");

                        // The three flag columns are shown as Yes only when they equal 1. NULL and
                        // any other value show as No.
                        sb.Append(" ,BodyTemp, Symptoms, DiseaseInfo, case when IsCovid19=1 then 'Yes' else 'No' end IsCovid19, CurrAddress, ");
                        sb.Append(" CurrArea, CurrPin, case when IsContainmentzone=1 then 'Yes' else 'No' end IsContainmentzone, ");
                        sb.Append(" case when IsOtherStateVisitor=1 then 'Yes' else 'No' end IsOtherStateVisitor, AddInfo ");
                        
                        sb.Append(" ,DocType,DocValue ");
                        sb.Append(" ,VisitorEmail ");
                        sb.Append(" FROM VisiterLog left join empinfo");
                        sb.Append(" on VisiterLog.Emp_Code=empinfo.Emp_Code left join empinfo as InByEmp");
                        sb.Append(" on VisiterLog.emp_code1=InByEmp.emp_code left join empinfo as OutByEmp");
                        sb.Append(" on VisiterLog.Out_emp_code=OutByEmp.emp_code left join VisitorReqMast as VisitorReqMast ");
                        sb.Append(" on VisiterLog.VisiterTypeID = VisitorReqMast.VisitorReqId ");
                        sb.Append("where 1=1");

                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.OracleServer:
                        sb.Append(" SELECT ReqId, empinfo.emp_t_code,empinfo.Emp_Name as ForEmp,");
                        sb.Append(" InByEmp.Emp_Name as InByEmp, OutByEmp.Emp_Name as OutByEmp,");
                        sb.Append(" VisitType, VisiterName, OrgName, OrgLocation, VisitPurpose,");
                        sb.Append(" VisiterMaterial, ReqDt, ReqTime, ExpectedDt, ExpectedTime, ");
                        sb.Append(" emp_code1, ActDt, ActInTime, ActOutTime,empinfo.dept as department,Out_emp_code, ");
                        sb.Append(" VisitorMobile, ");
                        sb.Append(" AccessCardNo , VisitorReqMast.VisitorReqType ");
                        sb.Append(" ,empinfo.br_code, ");
                        // Oracle subtracts two dates as a number of days. The expression scales
                        // that by 24 for hours and by 24*60 for minutes, taking minutes modulo 60.
                        sb.Append(" case when  trunc( (ActOutTime - ActInTime)) > 0 then trunc( (ActOutTime - ActInTime)) || ' Day(s) ' else null end || '' || ");
                        sb.Append(" case when  trunc(24 * (ActOutTime - ActInTime)) > 0 then trunc(24 * (ActOutTime - ActInTime)) || ' Hour(s) ' else null end ||'' || ");
                        sb.Append(" case when mod(trunc(24 * 60 * (ActOutTime - ActInTime)), 60)  > 0 ");
                        sb.Append(" then mod(trunc(24 * 60 * (ActOutTime - ActInTime)), 60) ||' Minute(s)'  else null end TotTime ");

                        sb.Append(" ,BodyTemp, Symptoms, DiseaseInfo, case when IsCovid19=1 then 'Yes' else 'No' end IsCovid19, CurrAddress, ");
                        sb.Append(" CurrArea, CurrPin, case when IsContainmentzone=1 then 'Yes' else 'No' end IsContainmentzone, ");
                        sb.Append(" case when IsOtherStateVisitor=1 then 'Yes' else 'No' end IsOtherStateVisitor, AddInfo ");
                        sb.Append(" ,DocType,DocValue ");
                        sb.Append(" ,VisitorEmail ");
                        sb.Append(" FROM VisiterLog left join empinfo");
                        sb.Append(" on VisiterLog.Emp_Code=empinfo.Emp_Code left join empinfo InByEmp");
                        sb.Append(" on VisiterLog.emp_code1=InByEmp.emp_code left join empinfo OutByEmp");
                        sb.Append(" on VisiterLog.Out_emp_code=OutByEmp.emp_code left join VisitorReqMast  VisitorReqMast ");
                        sb.Append(" on VisiterLog.VisiterTypeID = VisitorReqMast.VisitorReqId ");
                        sb.Append("where 1=1");
                        break;
                }
                // mFilter is inserted as raw SQL text straight after where 1=1, so it must begin
                // with a connective such as AND and must not add ? marks ahead of the parameters
                // below.
                sb.Append(mFilter);

                // The date range applies only when both ends are given. Each is parsed with
                // Convert.ToDateTime, and text that cannot be parsed sends the method to its null
                // result.
                if (fromdate != "" && todate != "")
                {
                    sb.Append(" and ExpectedDt>=? and ExpectedDt<=?");
                    mCmd1.Parameters.Add("@fromdt", OleDbType.Date);
                    mCmd1.Parameters.Add("@todt", OleDbType.Date);
                    mCmd1.Parameters["@fromdt"].Value = Convert.ToDateTime(fromdate);
                    mCmd1.Parameters["@todt"].Value = Convert.ToDateTime(todate);
                }

                if (VType != "")
                {
                    sb.Append(" and VisiterLog.VisitType=? ");
                    mCmd1.Parameters.Add("@VisitType", OleDbType.VarChar);
                    mCmd1.Parameters["@VisitType"].Value = Convert.ToString(VType ?? "");
                }

                if(VisiterTypeID != "")
                {
                    sb.Append(" and VisiterLog.VisiterTypeID=? ");
                    mCmd1.Parameters.Add("@VisiterTypeID", OleDbType.Integer);
                    mCmd1.Parameters["@VisiterTypeID"].Value = Convert.ToInt32(VisiterTypeID);
                }

                // "0" matches rows where the flag is 0 and rows where it is NULL; any other number
                // matches exactly. For example IsCOVID19 "0" adds (IsCovid19 is null or
                // IsCovid19=?) with 0 bound. The same pattern follows for the containment-zone and
                // other-state flags.
                if (IsCOVID19 != "")
                {
                    if(Convert.ToInt32(IsCOVID19) == 0)
                    {
                        sb.Append(" and (VisiterLog.IsCovid19 is null or VisiterLog.IsCovid19=? )");
                    }
                    else
                    {
                        sb.Append(" and VisiterLog.IsCovid19=? ");
                    }
                    mCmd1.Parameters.Add("@IsCovid19", OleDbType.Integer);
                    mCmd1.Parameters["@IsCovid19"].Value = Convert.ToInt32(IsCOVID19);
                }
                if (IsContainmentZone != "")
                {
                    if (Convert.ToInt32(IsContainmentZone) == 0)
                    {
                        sb.Append(" and (VisiterLog.IsContainmentzone is null or VisiterLog.IsContainmentzone=? )");
                    }
                    else
                    {
                        sb.Append(" and VisiterLog.IsContainmentzone=? ");
                    }
                    mCmd1.Parameters.Add("@IsContainmentzone", OleDbType.Integer);
                    mCmd1.Parameters["@IsContainmentzone"].Value = Convert.ToInt32(IsContainmentZone);
                }
                if (IsOthState != "")
                {
                    if (Convert.ToInt32(IsOthState) == 0)
                    {
                        sb.Append(" and (VisiterLog.IsOtherStateVisitor is null or VisiterLog.IsOtherStateVisitor=? )");
                    }
                    else
                    {
                        sb.Append(" and VisiterLog.IsOtherStateVisitor=? ");
                    }
                    mCmd1.Parameters.Add("@IsOtherStateVisitor", OleDbType.Integer);
                    mCmd1.Parameters["@IsOtherStateVisitor"].Value = Convert.ToInt32(IsOthState);
                }

                // SetEmployeeStatus takes both the command and the builder by reference, so any
                // condition and parameter it adds come after the ones above, keeping positional
                // order.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" order by ExpectedDt desc, ActInTime desc");
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception)
            {
                this.ds = null;
                return null;
            }
            finally
            {
            }
            return ds;
        }


        /// <summary>
        /// Returns two tables for pickers: dtInby holds the distinct employees that have checked
        /// visitors in, and dtOutby those that have checked them out, each sorted by name. Both
        /// queries use inner joins with EmpInfo, so codes without an employee row are omitted. Any
        /// error returns null instead of a partial dataset.
        /// </summary>
        public DataSet GetInbyOutby()
        {
            sb = new StringBuilder();
            ds = new DataSet();
            DataTable dt1 = null;
            DataTable dt2 = null;
            try
            {
                dt1 = new DataTable();
                dt2 = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append("SELECT DISTINCT Emp_Code1,Emp_Name from VisiterLog,EmpInfo");
                sb.Append(" where VisiterLog.Emp_Code1 = EmpInfo.Emp_Code ");
                sb.Append(" order by Emp_Name ");
                mCmd1.CommandText = sb.ToString();
                dt1 = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                dt1.TableName = "dtInby";

                sb.Clear();
                sb.Append("SELECT DISTINCT Out_emp_code,Emp_Name from VisiterLog,EmpInfo");
                sb.Append(" where VisiterLog.Out_emp_code= EmpInfo.Emp_Code");
                sb.Append(" order by Emp_Name ");
                mCmd1.CommandText = sb.ToString();
                dt2 = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                dt2.TableName = "dtOutby";

                ds.Tables.Add(dt1);
                ds.Tables.Add(dt2);
            }
            catch (Exception)
            {
                ds = null;
            }
            return ds;
        }

        /// <summary>
        /// Looks up the register by the _VisitorMobileNo property; the argument is only the number
        /// to exclude. With an empty oldNo the number must match exactly. Otherwise any stored
        /// number containing it matches, except oldNo itself. For example, changing "111" to "222"
        /// finds any other number containing "222". On a match the visitor's mobile, flag, name and
        /// email are copied into the instance and true is returned. An exception also returns true.
        /// </summary>
        public bool CheckVisitorReg(string oldNo)
        {
            try
            {
                bool retval = false;
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" Select VisitorMobileNo,VisitorFlag,VisitorName,VisitorEmail from VisitorReg ");
                sb.Append(" Where VisitorMobileNo ");
                if(oldNo != "")
                {
                    sb.Append(" like ? ");
                    mCmd1.Parameters.Add("@VisitorMobileNoLike", OleDbType.VarChar).Value = "%" + _VisitorMobileNo + "%";
                }
                else
                {
                    sb.Append(" = ? ");
                    mCmd1.Parameters.Add("@VisitorMobileNoNew", OleDbType.VarChar).Value = _VisitorMobileNo;
                }
               
                // The exclusion is tested on the trimmed value, so an oldNo made only of spaces
                // takes the LIKE branch above but adds no exclusion.
                if(oldNo.Trim() != "")
                {
                    sb.Append(" and VisitorMobileNo <> ? ");
                    mCmd1.Parameters.Add("@VisitorMobileNo", OleDbType.VarChar).Value = oldNo;
                }
                mCmd1.CommandText = sb.ToString();
                DbDataReader objDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (objDr != null)
                {
                    if (objDr.HasRows)
                    {
                        objDr.Read();
                        VisitorMobile = Convert.ToString(objDr["VisitorMobileNo"]);
                        _VisitorFlag = Convert.ToInt32(objDr["VisitorFlag"]);
                        VisiterName = Convert.ToString(objDr["VisitorName"]);
                        VisitorEmail = Convert.ToString(objDr["VisitorEmail"]);
                        retval = true;
                    }
                }                
                return retval;
            }
            catch (Exception)
            {
                return true;
            }
           
        }
        /// <summary>
        /// Inserts when _VisitorId is 0, taking a new key from DbCommon.GetMaxID, and updates that
        /// id otherwise. VisitorId is last in both statements, so the single parameter list below
        /// fits both. Returns false on any error, without keeping the exception.
        /// </summary>
        public bool SaveVisitorReg()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (_VisitorId == 0)
                {
                    sb.Append("INSERT INTO VisitorReg(VisitorName, VisitorMobileNo, VisitorFlag, Remark,VisitorEmail, VisitorId) ");
                    sb.Append(" VALUES(?, ?, ?, ?,?,?)");
                    _VisitorId = DbCommon.GetMaxID("VisitorReg", "VisitorId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE VisitorReg set VisitorName=?, VisitorMobileNo=?, VisitorFlag=?, Remark=?,VisitorEmail=? WHERE VisitorId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VisitorName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisitorMobileNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisitorFlag", OleDbType.Integer);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisitorEmail", OleDbType.VarChar);
                mCmd1.Parameters.Add("@VisitorId", OleDbType.Integer);

                mCmd1.Parameters["@VisitorName"].Value = _VisitorName;
                mCmd1.Parameters["@VisitorMobileNo"].Value = _VisitorMobileNo;
                mCmd1.Parameters["@VisitorFlag"].Value = _VisitorFlag;
                mCmd1.Parameters["@Remark"].Value = Remark;
                mCmd1.Parameters["@VisitorEmail"].Value = VisitorEmail;
                mCmd1.Parameters["@VisitorId"].Value = _VisitorId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads one register entry into the _Visitor* properties, Remark and VisitorEmail. When
        /// nothing matches, or an error occurs, the properties keep their previous values and
        /// nothing signals the failure.
        /// </summary>
        public void GetVisitorRegDetails(int _pVisitorId)
        {
            DbDataReader objDr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb.Append(" SELECT VisitorId, VisitorName, VisitorMobileNo, VisitorFlag, Remark,VisitorEmail FROM VisitorReg  ");
                sb.Append(" WHERE VisitorId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VisitorId", OleDbType.Integer);
                mCmd1.Parameters["@VisitorId"].Value = _pVisitorId;
                objDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDr != null)
                {
                    if (objDr.HasRows)
                    {
                        objDr.Read();
                        _VisitorName = Convert.ToString(objDr["VisitorName"]);
                        _VisitorMobileNo = Convert.ToString(objDr["VisitorMobileNo"]);
                        _VisitorFlag = Convert.ToInt32(objDr["VisitorFlag"]);
                        Remark = Convert.ToString(objDr["Remark"]);
                        VisitorEmail = Convert.ToString(objDr["VisitorEmail"]);                        
                    }
                    objDr.Close();
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                if (objDr != null)
                {
                    if (!objDr.IsClosed)
                    {
                        objDr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The flag becomes a label: 1 is Normal Listed, 2 is Black Listed, and every other value,
        /// NULL included, is shown as VIP List.
        /// </summary>
        public void GetVisitorReg(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT VisitorId, VisitorName, VisitorMobileNo, case when VisitorFlag =1 then 'Normal Listed' ");
            sb.Append(" when VisitorFlag =2 then 'Black Listed' else 'VIP List' end VisitorFlagName, Remark,VisitorEmail FROM VisitorReg ");
            sb.Append(" ORDER BY VisitorName ASC ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        public bool DeleteVisitorReg(int pVisitorId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM VisitorReg WHERE VisitorId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VisitorId", OleDbType.Integer).Value = pVisitorId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Saves a visitor type unless another row already has the same VisitorReqType. The check
        /// passes the current _VisitorReqId, so an unchanged name on update is not counted as a
        /// duplicate. A duplicate sets ErrorMsg and returns false. Otherwise an id of 0 inserts
        /// with a new key from GetMaxID and any other id updates. Returns true only after a write.
        /// </summary>
        public bool SaveVisitorReqMast(ref string ErrorMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool retval = false;
                bool fl = false;
                if (DbCommon.CheckDuplicateRecord("VisitorReqMast", "VisitorReqType", _VisitorReqType,objDB, ref ErrorMsg, "VisitorReqId", _VisitorReqId))
                {
                    fl = true;
                    ErrorMsg = "Visitor type     Already Exist!";
                }


                if (!fl)
                {
                    if (_VisitorReqId == 0)
                    {
                        sb.Append("INSERT INTO VisitorReqMast(VisitorReqType, VisitorReqId ) ");
                        sb.Append(" VALUES(?, ?)");
                        _VisitorReqId = DbCommon.GetMaxID("VisitorReqMast", "VisitorReqId", mProvider);
                    }
                    else
                    {
                        sb.Append(" UPDATE VisitorReqMast set VisitorReqType=? WHERE VisitorReqId=? ");
                    }
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@VisitorReqType", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VisitorReqId", OleDbType.Integer);
                    mCmd1.Parameters["@VisitorReqType"].Value = _VisitorReqType;
                    mCmd1.Parameters["@VisitorReqId"].Value = _VisitorReqId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    retval = true;
                }
                return retval;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the type name for the id already held in _VisitorReqId. The method takes no
        /// argument, so the caller sets that property first. No match or an error leaves
        /// _VisitorReqType as it was.
        /// </summary>
        public void GetVisitorReqMastDetails()
        {
            DbDataReader objDr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb.Append(" SELECT VisitorReqId, VisitorReqType FROM VisitorReqMast ");
                sb.Append(" WHERE VisitorReqId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VisitorReqId", OleDbType.Integer);
                mCmd1.Parameters["@VisitorReqId"].Value = _VisitorReqId;

                objDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDr != null)
                {
                    if (objDr.HasRows)
                    {
                        objDr.Read();
                        _VisitorReqType = Convert.ToString(objDr["VisitorReqType"]);
                    }
                    objDr.Close();
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                if (objDr != null)
                {
                    if (!objDr.IsClosed)
                    {
                        objDr.Close();
                    }
                }
            }

        }

        public void GetVisitorReqMast(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT VisitorReqId, VisitorReqType FROM VisitorReqMast ");
            sb.Append(" ORDER BY VisitorReqType ASC ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        public bool DeleteVisitorReqMast(int pVisitorReqId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM VisitorReqMast WHERE VisitorReqId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VisitorReqId", OleDbType.Integer).Value = pVisitorReqId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Returns the distinct branch codes of hosts with visits expected today, either not yet
        /// checked in (getBranchFor "I") or already checked in (any other value). The UNION adds
        /// the branch of empCode. GrBr is appended as raw text to both halves of the union. The two
        /// parameters are bound in the order of their ? marks: today, then the employee code.
        /// Errors propagate to the caller because there is no try block.
        /// </summary>
        public DataSet getBranch(int empCode, string getBranchFor, string GrBr)
        {
            ds = new DataSet();
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            sb.Append(" Select distinct br_code from empinfo  empinfo ");
            sb.Append(" join visiterlog  visiterlog  ");
            sb.Append(" on empinfo.emp_code=visiterlog.emp_code ");
            sb.Append(" where ");

            sb.Append(" visiterlog.ActInTime is " + (getBranchFor == "I" ? "null " : "not null"));
            sb.Append(" and visiterlog.ExpectedDt= ? ");
            sb.Append(GrBr);
            sb.Append(" union ");
            sb.Append(" select br_code from empinfo where emp_code= ? ");
            sb.Append(GrBr);
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@ExpectedDt", OleDbType.Date).Value = DateTime.Today;
            mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            mCmd1.CommandText = sb.ToString();
            ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            return ds;
        }
        /// <summary>
        /// Stores the code and the current time on the visit, so getOTP can later check its age.
        /// Returns false on any error.
        /// </summary>
        public bool SaveVisitorOTP(string otp, int ReqId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" UPDATE visiterlog ");
                sb.Append(" SET OTP= ?, OTPCreatedTime=? ");
                sb.Append(" WHERE ReqId = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@OTP", OleDbType.VarChar).Value = otp;
                mCmd1.Parameters.Add("@OTPCreatedTime", SpineGlobal.OleDbDateTime()).Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                mCmd1.Parameters.Add("@ReqId", OleDbType.Integer).Value = ReqId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the stored code only if it was created less than 10 minutes ago. For example, a
        /// code created at 10:00 is returned at 10:09 and becomes "" after 10:10. When no row
        /// matches, the creation time stays at its default, which is always expired, so the result
        /// is "". An error, such as a NULL creation time that Convert cannot read, returns null.
        /// </summary>
        public string getOTP(int ReqId)
        {
            try
            {
                DbDataReader objDr;
                string otp = "";
                DateTime otpCrTime = new DateTime();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT otp, OTPCreatedTime FROM visiterlog ");
                sb.Append(" WHERE ReqId = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ReqId", OleDbType.Integer).Value = ReqId;
                mCmd1.CommandText = sb.ToString();
                objDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDr.HasRows)
                {
                    objDr.Read();
                    otp = objDr["otp"].ToString();
                    otpCrTime = Convert.ToDateTime(objDr["OTPCreatedTime"]);                    
                }
                if(otpCrTime.AddMinutes(10) < DateTime.Now)
                {
                    otp = "";
                }
                return otp;
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        #endregion

        #region Validity of History Report

        /// <summary>
        /// Sends the appointment and exit messages. "Add" and "Exit" notify the employees listed in
        /// dsHR by email and/or SMS, depending on their settings. "Add" and "Self" then email the
        /// host and, if set up, the visitor. The variable to holds the admin address and is passed
        /// as the first SendEMail argument, the same position UpdateInOutTime fills with the
        /// sender. Add messages use the caller-set EmployeeName and Emp_T_Code. Exit messages take
        /// the host name from EmpInfo.
        /// </summary>
        private void SendNotification(string Mode, bool IsCallFromSup = false)
        {
            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
            objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
            objPayslipUserSetUp.WebUserSetup();
            objPayslipUserSetUp.GetOtherWebUserSetup();
            objPayslipUserSetUp.GetMISHRSett();
            objPayslipUserSetUp.GetVisitorHRSett();
            string to = "";
            string Organization = "";
            // The role code and the host code Emp_code select the employees to notify. SendMail
            // and SendSMS then filter that list by each row's SendMail column.
            DataSet dsHR = objEmpInfo.RoleBasedEmpListForPMS("14", Emp_code, false);
            if (OrgName != null)
            {
                Organization = OrgName;
            }
            to = Convert.ToString(objPayslipUserSetUp.AdminEmailAdd ?? "");

            if (Mode == "Add")
            {
                string msgBody = EmployeeName + " - " + Emp_T_Code + " has added an appointment for visitor " + VisiterName + " for " + SpineCommon.GlobalFunctions.FormatDate(ReqDt, 6) + " " + SpineCommon.GlobalFunctions.FormatDate(ReqTime, 106);
                if (objPayslipUserSetUp.SendEmailToSupAdd == "Y")
                {
                    SendMail(to, HttpUtility.HtmlEncode(msgBody), dsHR);
                }
                if (objPayslipUserSetUp.SendSMSToSupAdd == "Y")
                {
                    // The SMS text is wrapped with GetSMSTemplate using MailUrl, or "" when
                    // MailUrl is null. The email version above is HTML-encoded first.
                    msgBody = SpineCommon.GlobalFunctions.GetSMSTemplate(objPayslipUserSetUp.MailUrl ?? "", msgBody);
                    SendSMS(objPayslipUserSetUp.SMSUrl, objPayslipUserSetUp.SMSSender, objPayslipUserSetUp.SMSUserId, objPayslipUserSetUp.SMSPassword, msgBody, dsHR);
                }
            }
            else if (Mode == "Exit")
            {
                // Exit messages name the host as loaded from EmpInfo, rather than the EmployeeName
                // property used by the Add text.
                objEmpInfo.CallFill_EmpInfo(Emp_code);
                string msgBody = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + " has done signout for " + VisiterName + " @ " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6) + " " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 106) + (Organization == "" ? "" : " from " + Organization);
                if (objPayslipUserSetUp.SendEmailToSupExit == "Y")
                {
                    SendMail(to, HttpUtility.HtmlEncode(msgBody), dsHR);
                }
                if (objPayslipUserSetUp.SendSMSToSupExit == "Y")
                {
                    msgBody = SpineCommon.GlobalFunctions.GetSMSTemplate(objPayslipUserSetUp.MailUrl ?? "", msgBody);
                    SendSMS(objPayslipUserSetUp.SMSUrl, objPayslipUserSetUp.SMSSender, objPayslipUserSetUp.SMSUserId, objPayslipUserSetUp.SMSPassword, msgBody, dsHR);
                }
            }

            if (Mode == "Self" || Mode == "Add")
            {                
                if (objPayslipUserSetUp.SendEmailToSelfSupAdd == "Y")
                {
                    objEmpInfo.CallFill_EmpInfo(Emp_code);
                    string strMsgSubject = "Visitor Notification";
                    string OrgTitle = "";
                    string OrgHOAdd = "";
                    string strLink = "";
                    string strSiteName = "";
                    string strMsgBody = EmployeeName + " - " + Emp_T_Code + " has added an appointment for visitor " + VisiterName + " for " + SpineCommon.GlobalFunctions.FormatDate(ReqDt, 6) + " " + SpineCommon.GlobalFunctions.FormatDate(ReqTime, 106);
                    strMsgBody = SpineCommon.GlobalFunctions.GetEmailTemplate(strMsgSubject, OrgTitle, HttpUtility.HtmlEncode(strMsgBody), OrgHOAdd, "", "", strLink, strSiteName);

                    string strMsgBody1 = "An Appointment added for visitor " + VisiterName + " @ " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6) + " " + SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 106) + (Organization == "" ? "" : " from " + Organization);
                    strMsgBody1 = SpineCommon.GlobalFunctions.GetEmailTemplate(strMsgSubject, OrgTitle, HttpUtility.HtmlEncode(strMsgBody1), OrgHOAdd, "", "", strLink, strSiteName);

                    // A supervisor save (IsCallFromSup) sends the body naming the adding employee
                    // and the appointment time. A normal "Add" sends the shorter body stamped with
                    // the current time and organisation.
                    if (IsCallFromSup)
                    {
                        SpineCommon.GlobalFunctions.SendEMail(to, objEmpInfo.EmailAdd, "Visitor Request Added", strMsgBody, true);
                    }
                    else
                    {
                        SpineCommon.GlobalFunctions.SendEMail(to, objEmpInfo.EmailAdd, "Visitor Request Added", strMsgBody1, true);
                    }                    
                }

                // The visitor is emailed only when the setting is on and a visitor address exists.
                // Every user-entered value in the HTML body is encoded.
                if (objPayslipUserSetUp.SendEmailTovisitor == "Y" && !string.IsNullOrEmpty(VisitorEmail))
                {
                    string strMsgSubject = "Appointment Confirmation";
                    string OrgTitle = "";
                    string OrgHOAdd = "";
                    string strLink = "";
                    string strSiteName = "";
                    string strMsgBody = "Dear " + HttpUtility.HtmlEncode(VisiterName) + ",</br></br>Your appointment is scheduled as below : </br></br> Date : " + SpineCommon.GlobalFunctions.FormatDate(ReqDt, 6) + " </br> Time : " + SpineCommon.GlobalFunctions.FormatDate(ReqTime, 106);
                    strMsgBody = strMsgBody + "</br>Location : " + HttpUtility.HtmlEncode(OrgLocation) + " </br> Purpose : " + HttpUtility.HtmlEncode(VisitPurpose) + "</br>Access Card No. : " + HttpUtility.HtmlEncode(AccessCardNo);

                    strMsgBody = SpineCommon.GlobalFunctions.GetEmailTemplate(strMsgSubject, OrgTitle, strMsgBody, OrgHOAdd, "", "", strLink, strSiteName);

                    SpineCommon.GlobalFunctions.SendEMail(to, VisitorEmail, "Appointment Confirmation", strMsgBody, true);
                }
            }
        }

        /// <summary>
        /// Wraps the body in the email template and sends it from EmpEmail_WF to the Email column
        /// of each dsHR row whose SendMail is "Y". Errors are swallowed, so a failure at one row
        /// stops the remaining rows without notice. A null dataset sends nothing.
        /// </summary>
        private void SendMail(string EmpEmail_WF, string Body, DataSet dsHR)
        {
            string strMsgBody = "";
            string strMsgSubject = "Visitor Notification";
            string OrgTitle = "";
            string OrgHOAdd = "";
            string strLink = "";
            string strSiteName = "";
            Body = SpineCommon.GlobalFunctions.GetEmailTemplate(strMsgSubject, OrgTitle, Body, OrgHOAdd, "", "", strLink, strSiteName);

            // To HR

            try
            {
                if (dsHR != null)
                {
                    if (dsHR.Tables[0] != null)
                    {
                        if (dsHR.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < dsHR.Tables[0].Rows.Count; k++)
                            {
                                if (Convert.ToString(dsHR.Tables[0].Rows[k]["SendMail"]) == "Y")
                                {
                                    SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, Convert.ToString(dsHR.Tables[0].Rows[k]["Email"]), "Visitor Request Added", Body, true);
                                }
                            }  
                        }
                    }
                }                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the text to the mob_tel column of each dsHR row. Rows are selected by the same
        /// SendMail column as email, not by a separate SMS column. As in SendMail, an error ends
        /// the loop silently.
        /// </summary>
        void SendSMS(string SMSURL, string SMSSender, string SMSUserId, string SMSPassword, string SMSMsg, DataSet dsHR)
        {
            
            try
            {
                if (dsHR != null)
                {
                    if (dsHR.Tables[0] != null)
                    {
                        if (dsHR.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < dsHR.Tables[0].Rows.Count; k++)
                            {
                                if (Convert.ToString(dsHR.Tables[0].Rows[k]["SendMail"]) == "Y")
                                {
                                    SpineCommon.GlobalFunctions.SendSMS(SMSURL, SMSSender, SMSUserId, SMSPassword, Convert.ToString(dsHR.Tables[0].Rows[k]["mob_tel"]), SMSMsg);
                                }
                            }
                        }
                    }
                }
                    
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The health fields below are written by UpdateAddInfo and read by GetVisitorAddInfo. The
        /// three byte flags are shown as Yes in VisitorReport only when they equal 1.
        /// </summary>
        public double? BodyTemp { get; set; }
        public string Symptoms { get; set; }
        public string DiseaseInfo { get; set; }
        public byte IsCovid19 { get; set; }
        public string CurrAddress { get; set; }
        public string CurrArea { get; set; }
        public string CurrPin { get; set; }
        public byte IsContainmentzone { get; set; }
        public byte IsOtherStateVisitor { get; set; }
        public string AddInfo { get; set; }

        /// <summary>
        /// Overwrites all ten health fields of the given visit in one statement. A missing BodyTemp
        /// becomes DBNull, while null strings are passed as they are. Errors are stored in
        /// GlobalFunctions.gException and return false.
        /// </summary>
        public bool UpdateAddInfo(int _ReqId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" update VisiterLog set  BodyTemp =?, Symptoms = ?, DiseaseInfo = ?, IsCovid19 = ?,  ");
                sb.Append(" CurrAddress = ?, CurrArea = ?, CurrPin = ?, IsContainmentzone = ?,  ");
                sb.Append(" IsOtherStateVisitor = ?, AddInfo =? ");
                sb.Append(" Where ReqId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();   
                mCmd1.Parameters.Add("@BodyTemp", OleDbType.Double);
                mCmd1.Parameters["@BodyTemp"].IsNullable = true;
                mCmd1.Parameters.Add("@Symptoms", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DiseaseInfo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsCovid19", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@CurrAddress", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CurrArea", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CurrPin", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsContainmentzone", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@IsOtherStateVisitor", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@AddInfo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ReqId", OleDbType.Integer);
                mCmd1.Parameters["@BodyTemp"].Value = BodyTemp.HasValue ? (object)BodyTemp : DBNull.Value;
                mCmd1.Parameters["@Symptoms"].Value = Symptoms;
                mCmd1.Parameters["@DiseaseInfo"].Value = DiseaseInfo;
                mCmd1.Parameters["@IsCovid19"].Value = IsCovid19;
                mCmd1.Parameters["@CurrAddress"].Value = CurrAddress;
                mCmd1.Parameters["@CurrArea"].Value = CurrArea;
                mCmd1.Parameters["@CurrPin"].Value = CurrPin;
                mCmd1.Parameters["@IsContainmentzone"].Value = IsContainmentzone;
                mCmd1.Parameters["@IsOtherStateVisitor"].Value = IsOtherStateVisitor;
                mCmd1.Parameters["@AddInfo"].Value = AddInfo;
                mCmd1.Parameters["@ReqId"].Value = _ReqId;
                
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return false;
            }
        }

        /// <summary>
        /// Loads the health fields of one visit and returns true even when no row matches, leaving
        /// the properties unchanged. A NULL flag column makes Convert.ToByte throw, and the method
        /// returns false.
        /// </summary>
        public bool GetVisitorAddInfo(int Reqid)
        {
            DbDataReader objDr = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT BodyTemp, Symptoms, DiseaseInfo, IsCovid19,  ");
                sb.Append(" CurrAddress, CurrArea, CurrPin, IsContainmentzone,  ");
                sb.Append(" IsOtherStateVisitor, AddInfo ");
                sb.Append(" from VisiterLog WHERE Reqid = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Reqid", OleDbType.Integer);
                mCmd1.Parameters["@Reqid"].Value = Reqid;
                objDr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDr != null)
                {
                    if (objDr.HasRows)
                    {
                        objDr.Read();
                        // A NULL temperature becomes "" and Val turns it into 0. The property then
                        // holds 0 rather than null, and saving it back through UpdateAddInfo
                        // stores 0.
                        BodyTemp = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objDr["BodyTemp"])));
                        Symptoms = Convert.ToString(objDr["Symptoms"]);
                        DiseaseInfo = Convert.ToString(objDr["DiseaseInfo"]);
                        CurrAddress = Convert.ToString(objDr["CurrAddress"]);
                        CurrArea = Convert.ToString(objDr["CurrArea"]);
                        CurrPin = Convert.ToString(objDr["CurrPin"]);
                        IsCovid19 = Convert.ToByte(objDr["IsCovid19"]);
                        IsContainmentzone = Convert.ToByte(objDr["IsContainmentzone"]);
                        IsOtherStateVisitor = Convert.ToByte(objDr["IsOtherStateVisitor"]);
                        AddInfo = Convert.ToString(objDr["AddInfo"]);
                    }
                    objDr.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (objDr != null)
                {
                    if (!objDr.IsClosed)
                    {
                        objDr.Close();
                    }
                }
            }
        }

        #endregion
    }
}
