/*
 * Processes an approve or reject link opened from an email. On the first request it reads the
 * encoded approval details from session and checks the process-mode window. It also checks the
 * closed flag, then routes to one of four handlers by work-module id. Each handler reloads the
 * approver's pending list into SqlDataSource1, confirms the application is in it, and checks menu
 * access and the approval workflow. It then runs module-specific checks, saves the decision and
 * writes the outcome to lblStatus. After every first load, success or failure, the session is
 * cleared and forms sign-out runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using SpineWorkFlow;
public partial class ReqStatus : System.Web.UI.Page
{
    
    /// <summary>
    /// Approver's employee code decoded from session. It is passed to each handler as the acting
    /// approver and to the menu access check.
    /// </summary>
    int EmpArrover_Code = 0;
    /// <summary>
    /// Decoded work-module id that picks the handler. It stays 0 if an exception occurs before it
    /// is decoded, which leaves the module label in the log message blank.
    /// </summary>
    int WorkModule_id = 0;
    int AppId = 0;
    /// <summary>
    /// Requested decision: "A" approves and "R" rejects, and the handlers turn any other value
    /// away. It stays empty if decoding fails earlier, so the log message then has no decision
    /// label.
    /// </summary>
    string AppStatus = "";
    string emid = "";
    /// <summary>
    /// Error text filled by reference by the leave handler's load and save calls. It is not written
    /// to lblStatus.
    /// </summary>
    string mErr = "";
    /// <summary>
    /// All work happens only when IsPostBack is false. Because the finally block clears the
    /// session, any later request from this page would find no approval values.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            lblStatus.Text = "";
            try
            {
                bool mcond = false;
                string mCmpName = ""; string mMenuUrl = "";
                // Process-mode check runs first, using the module id decoded straight from
                // session. When access is refused, CheckProcessModeAccess fills the two ref
                // strings, and they are placed into the message.
                WorkFlowRules wfrules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                mCmpName = "";
                mMenuUrl = "";
                mcond = wfrules.CheckProcessModeAccess(Convert.ToInt32(General.DecodeData(Session["EMAIL_APR_WorkModule_id"].ToString())), ref mCmpName, ref mMenuUrl);
                if (mcond == false)
                {
                    lblStatus.Text = "This application is in Process mode for Period " + mCmpName +
                                            " to " + mMenuUrl + "<br/>Try again after " + mMenuUrl + "";
                }
                else
                {
                    // The request is treated as open only when the decoded closed flag is exactly
                    // "false". Any other text, including an empty string, gives the
                    // already-processed message.
                    mcond = !(General.DecodeData(Session["EMAIL_APR_CLOSED"].ToString()) == "false");
                    if (mcond == false)
                    {

                        // Each session key is read with ToString, so a missing key throws a
                        // NullReferenceException and a non-numeric decoded id throws a
                        // FormatException. Both are caught below and shown as the generic error.
                        AppId = Convert.ToInt32(General.DecodeData(Session["EMAIL_APR_AppId"].ToString()));
                        WorkModule_id = Convert.ToInt32(General.DecodeData(Session["EMAIL_APR_WorkModule_id"].ToString()));
                        EmpArrover_Code = Convert.ToInt32(General.DecodeData(Session["EMAIL_APR_AprEmp_code"].ToString()));
                        AppStatus = General.DecodeData(Session["EMAIL_APR_reqst"].ToString());
                        emid = General.DecodeData(Session["EMAIL_APR_emid"].ToString());

                        // Dispatch by work-module id: 1 leave, 10 swipe, 26 short leave, 13 travel
                        // request. Any other id is reported back with its number.
                        if (WorkModule_id == 1)
                        {
                            LeaveApplication(AppId, WorkModule_id, EmpArrover_Code, AppStatus, emid);
                        }
                        else if (WorkModule_id == 10)
                        {
                            SwipeRequestApplication(AppId, WorkModule_id, EmpArrover_Code, AppStatus, emid);
                        }
                        else if (WorkModule_id == 26)
                        {
                            ShortLeaveApplication(AppId, WorkModule_id, EmpArrover_Code, AppStatus, emid);
                        }
                        else if (WorkModule_id == 13)
                        {
                            TravelReqApplication(AppId, WorkModule_id, EmpArrover_Code, AppStatus, emid);
                        }
                        else
                        {
                            lblStatus.Text = "Work module dose not exist. ID=[" + WorkModule_id + "]";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "Your request is already been processed. !";
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the session reads, the process-mode check and the
                // dispatch. The log text is built from the page fields, so a value not yet decoded
                // gives an empty label; a module other than 1 or 10 also logs an empty module
                // name.
                lblStatus.Text = "some error occurred. <br/> " + ex.Message;


                String mApp_Stat = "";
                String mModu = "";

                if (AppStatus == "A")
                {
                    mApp_Stat = "Approved";
                }
                else if (AppStatus == "R")
                {
                    mApp_Stat = "Rejected";
                }

                if (WorkModule_id == 1)
                {
                    mModu = "Leave application";
                }
                else if (WorkModule_id == 10)
                {

                    mModu = "Swipe application";
                }
                General.LogUIException(ex, "Action[Page] " + mModu + " From Email - " + mApp_Stat + ".");
            }
            finally
            {
                // Runs whether the approval succeeded, was refused or threw, so the decoded
                // approval values do not outlive this page load.
                ClearSession();
            }
        }
    }
    /// <summary>
    /// Empties the session and signs out of forms authentication. Any exception is swallowed, so
    /// the finally block in Page_Load cannot fail here.
    /// </summary>
    private void ClearSession()
    {
        try
        {
            Session.Clear();

            FormsAuthentication.SignOut();
        }
        catch (Exception ex1)
        {
        }
    }
    /// <summary>
    /// Swipe Request Application Request
    /// </summary>
    /// <param name="AppId"></param>
    /// <param name="WorkModule_id"></param>
    /// <param name="EmpArrover_Code"></param>
    /// <param name="AppStatus"></param>
    /// <param name="emid"></param>
    private void SwipeRequestApplication(Int32 AppId, Int32 WorkModule_id, Int32 EmpArrover_Code, string AppStatus, string emid)
    {
        // Any exception in the steps below, such as a failed query, lookup or conversion, is shown
        // and logged here instead of reaching Page_Load.
        try
        {
            SpineAttendance.SwipeRequest objswr = new SpineAttendance.SwipeRequest();
            // EmpCode holds the approver code while the admin list query is built on the next
            // line.
            objswr.EmpCode = EmpArrover_Code;
            // Binds the approver's "Recent Applications" query to SqlDataSource1. Select returns a
            // DataView, which is copied to a table so rows can be filtered with DataTable.Select.
            objswr.GetAdminSqlNew(SqlDataSource1, "Recent Applications", EmpArrover_Code.ToString());
            DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

            // Loads the attendance settings read later: AttenCycleSwipeCat, CaptureTemp and
            // CaptureMaxTemp.
            HRUserSetup.PayslipUserSetUp objbind = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objbind.GetAttenSett();

            // The filter expression is "TransNo=" followed by AppId. If no row matches, nothing is
            // saved and the user is told to log in and check instead.
            DataRow[] foundRows = dt.Select("TransNo=" + AppId);

            if (foundRows.Length > 0)
            {
                // True means restricted: either the approver's menu list lacks the swipe approval
                // page, or the check itself threw.
                if (CheckIsPageRestricted(WorkModule_id, EmpArrover_Code) == true)
                {
                    lblStatus.Text = "Unauthorized Request, Contact Administrator for further details.";
                    return;
                }
                // Only "A" and "R" go on; any other status text is echoed back in the
                // invalid-status message.
                if (AppStatus == "A" || AppStatus == "R")
                {
                    objswr.GUID = emid;
                    objswr.Transno = AppId;
                    // Loads the stored request after Transno and GUID are set. The later checks
                    // read its fields, such as FromDate, SwipeReqCatId and BodyTemp.
                    objswr.FillSwipeRequest();
                    string ValidateMessage = string.Empty;
                    // The workflow check runs before any decision field is assigned. A false
                    // result shows its message and stops with nothing saved.
                    var wfValid = ValidateApplicationWorkflow(WorkModule_id, objswr.EmpCode, objswr.Transno, ref ValidateMessage);
                    if (wfValid == false)
                    {
                        lblStatus.Text = ValidateMessage;
                        return;
                    }

                    objswr.FinalApproverEmpCode = EmpArrover_Code;
                    objswr.AppStatus = AppStatus;
                    objswr.App_date = System.DateTime.Now.Date;
                    string mApp_Stat = (AppStatus == "A" ? "Approved" : "Rejected");
                    // The remark records the decision, the client address and the current time:
                    // the prefix "[Auto Email Approved] " or "[Auto Email Rejected] ", then the
                    // address, " @ " and the time.
                    objswr.Appr_Remark = "[Auto Email " + mApp_Stat + "] " + Request.UserHostAddress.ToString() + " @ " + System.DateTime.Now.ToString();

                    // Cut to the first 100 characters. The prefix alone takes 22 of them for
                    // either decision.
                    if (objswr.Appr_Remark.Length > 100)
                    {
                        objswr.Appr_Remark = objswr.Appr_Remark.Substring(0, 100);
                    }
                    // The monthly limit, day lock and temperature checks apply only to approval; a
                    // rejection goes straight to the save.
                    if (AppStatus == "A")
                    {
                        // A maximum of zero or less means there is no monthly cap for this swipe
                        // category, so the period count is skipped.
                        Int32 mMaxLimit = objswr.GetMaxReqAllow(Convert.ToInt32(objswr.SwipeReqCatId));
                        if (mMaxLimit > 0)
                        {
                            DateTime mFrmDt = DateTime.MinValue;
                            DateTime mToDt = DateTime.MinValue;

                            Int32 mCycleMnth = 0;
                            String mMsg = "";
                            Int32 mMonthWiseReqCount = 0;

                            // With the attendance-cycle setting "Y", the period is the attendance
                            // month holding FromDate. Both dates left at MinValue mean no such
                            // month is defined, and approval is refused.
                            if (objbind.AttenCycleSwipeCat == "Y")
                            {
                                BridaFen.EmpLeave objleavecalc = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));

                                objleavecalc.GetAttenMonthDates(objswr.FromDate, ref mFrmDt, ref mToDt, ref mCycleMnth, ref mMsg);

                                if (mFrmDt == DateTime.MinValue && mToDt == DateTime.MinValue)
                                {
                                    lblStatus.Text = "* Can not approve as for Requested Date month is not defined.";
                                    return;
                                }
                            }
                            else
                            {
                                // Otherwise the period is the calendar month of FromDate. For
                                // example, 15 March gives 1 March, then 1 April less one day,
                                // which is 31 March.
                                mFrmDt = new DateTime(Convert.ToDateTime(objswr.FromDate).Year, Convert.ToDateTime(objswr.FromDate).Month, 1);
                                mToDt = mFrmDt.AddMonths(1);
                                mToDt = mToDt.AddDays(-1);
                            }
                            // Counts this employee's requests for the category within the period.
                            // Approval is refused once the count reaches the limit; for example,
                            // limit 3 with count 3 is refused.
                            mMonthWiseReqCount = objswr.ValidateSwipeMaxReqAllow(objswr.EmpCode, AppId, Convert.ToInt32(objswr.SwipeReqCatId), mFrmDt, mToDt, "admin");
                            if (mMonthWiseReqCount >= mMaxLimit)
                            {
                                lblStatus.Text = "* Can not approve as Request for Swipe Category - " + objswr.SwipeReqCatName + " in current month exceeded. Maximum allowed Request for Swipe Category - " + objswr.SwipeReqCatName + " in a month is " + mMaxLimit;
                                return;
                            }
                        }

                        byte Act_Status = 0;
                        // Refuses only when a daily attendance entry exists for FromDate and its
                        // Act_Status comes back as 1.
                        if (objswr.chkDailyAttenEntry(objswr.EmpCode, objswr.FromDate, ref Act_Status) == true)
                        {
                            if (Act_Status == 1)
                            {
                                lblStatus.Text = "* Can not make swipe request as selected date is locked by admin.";
                                return;
                            }
                        }
                        // The temperature check runs only when capture is set to "Y".
                        // Conversion.Val turns an empty or non-numeric maximum into 0.
                        if (Convert.ToString(objbind.CaptureTemp ?? "") == "Y")
                        {
                            String mTempFld = "";
                            bool mTempFlg = false;

                            // ValidateBodyTemp compares the stored BodyTemp with the maximum; a
                            // false result refuses approval.
                            if (General.ValidateBodyTemp(Convert.ToString(objswr.BodyTemp), Convert.ToDecimal(Conversion.Val(objbind.CaptureMaxTemp ?? "")), ref mTempFld, ref mTempFlg) == false)
                            {
                                lblStatus.Text = "* Maximum permissible temperature exceeded.";
                                return;
                            }
                        }
                    }

                    // Saves with both flags false. True reports the decision taken; false reports
                    // a workflow failure.
                    if (objswr.SaveSwipeRequest(false, false) == true)
                    {
                        if (AppStatus == "A")
                        {
                            lblStatus.Text = "You have successfully approved swipe request application.";
                        }
                        else if (AppStatus == "R")
                        {
                            lblStatus.Text = "You have successfully rejected swipe request Application.";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "You Request can not be completed.[System failed to process workflow.]";
                    }

                }
                else
                    lblStatus.Text = "In valid request status : " + AppStatus;
            }
            else
            {
                lblStatus.Text = "It seems like application does not available for approval. Please login to your account and check the same.";
            }
        }
        catch (Exception ex)
        {
            // The module label comes from the method argument, which the dispatch sets to 10 here,
            // so the log reads "Swipe application".
            lblStatus.Text = "some error occurred. <br/> " + ex.Message;


            String mApp_Stat = "";
            String mModu = "";

            if (AppStatus == "A")
            {
                mApp_Stat = "Approved";
            }
            else if (AppStatus == "R")
            {
                mApp_Stat = "Rejected";
            }

            if (WorkModule_id == 1)
            {
                mModu = "Leave application";
            }
            else if (WorkModule_id == 10)
            {

                mModu = "Swipe application";
            }
            General.LogUIException(ex, "Action[Method] " + mModu + " From Email - " + mApp_Stat + ".");
        }
    }
    /// <summary>
    /// Short Leave Application Request.
    /// </summary>
    /// <param name="AppId"></param>
    /// <param name="WorkModule_id"></param>
    /// <param name="EmpArrover_Code"></param>
    /// <param name="AppStatus"></param>
    /// <param name="emid"></param>
    private void ShortLeaveApplication(Int32 AppId, Int32 WorkModule_id, Int32 EmpArrover_Code, string AppStatus, string emid)
    {
        // Any exception below, including a failed dictionary lookup, is shown and logged here.
        try
        {
            // This swipe request object is created only for its daily attendance lock check.
            SpineAttendance.SwipeRequest objswr = new SpineAttendance.SwipeRequest();
            SpineAttendance.ShortLeaves objLeaveReq = new SpineAttendance.ShortLeaves();
            // Maps the stored request type number to its text. A type outside 1 to 3 throws
            // KeyNotFoundException at the lookup below, which ends in the catch.
            Dictionary<int, string> mReqType = new Dictionary<int, string> { { 1, "Late Coming" }, { 2, "Early Going" }, { 3, "Break Between Working Hours" } };

            // Same pattern as the swipe handler: the approver's "Recent Applications" list is
            // loaded and searched for the TransNo equal to AppId.
            objLeaveReq.GetAdminSqlNew(ref SqlDataSource1, "Recent Applications", EmpArrover_Code.ToString());
            DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            DataRow[] foundRows = dt.Select("TransNo=" + AppId);

            if (foundRows.Length > 0)
            {
                if (CheckIsPageRestricted(WorkModule_id, EmpArrover_Code) == true)
                {
                    lblStatus.Text = "Unauthorized Request, Contact Administrator for further details.";
                    return;
                }
                if (AppStatus == "A" || AppStatus == "R")
                {
                    objLeaveReq.GUID = emid;
                    objLeaveReq.TransNo = AppId;
                    // Loads the stored short leave by AppId. EmpCode, ReqDate and LeaveReqType
                    // read below come from it.
                    objLeaveReq.GetShortLeaveTransDetails(AppId);
                    string ValidateMessage = string.Empty;
                    // The workflow check uses the applicant's code and transaction number from the
                    // loaded record; a failure shows its message and stops.
                    var wfValid = ValidateApplicationWorkflow(WorkModule_id, objLeaveReq.EmpCode, objLeaveReq.TransNo, ref ValidateMessage);
                    if (wfValid == false)
                    {
                        lblStatus.Text = ValidateMessage;
                        return;
                    }

                    objLeaveReq.FinalApproverEmpCode = EmpArrover_Code;
                    objLeaveReq.AppStatus = AppStatus;
                    objLeaveReq.AppDate = System.DateTime.Now.Date;
                    objLeaveReq.forApproval = true;
                    objLeaveReq.LeaveReqTypetxt = mReqType[(int)objLeaveReq.LeaveReqType];

                    string mApp_Stat = (AppStatus == "A" ? "Approved" : "Rejected");
                    objLeaveReq.ApprRemark = "[Auto Email " + mApp_Stat + "] " + Request.UserHostAddress.ToString() + " @ " + System.DateTime.Now.ToString();

                    // This remark is cut at 255 characters, unlike the 100-character limit in the
                    // other handlers.
                    if (objLeaveReq.ApprRemark.Length > 255)
                    {
                        objLeaveReq.ApprRemark = objLeaveReq.ApprRemark.Substring(0, 255);
                    }
                    if (AppStatus == "A")
                    {
                        byte Act_Status = 0;
                        // The day lock check uses the request date and runs only for approval. A
                        // locked entry has Act_Status 1.
                        if (objswr.chkDailyAttenEntry(objLeaveReq.EmpCode, objLeaveReq.ReqDate, ref Act_Status) == true)
                        {
                            if (Act_Status == 1)
                            {
                                lblStatus.Text = "* Can not make Short Time Off request as selected date is locked by admin.";
                                return;
                            }
                        }
                    }

                    // Saves with both flags false; the result picks the success or failure
                    // message.
                    if (objLeaveReq.SaveShortLeaveTrans(false, false) == true)
                    {
                        if (AppStatus == "A")
                        {
                            lblStatus.Text = "You have successfully approved Short Time Off  request application.";
                        }
                        else if (AppStatus == "R")
                        {
                            lblStatus.Text = "You have successfully rejected Short Time Off  request Application.";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "You Request can not be completed.[System failed to process workflow.]";
                    }

                }
                else
                    lblStatus.Text = "In valid request status : " + AppStatus;
            }
            else
            {
                lblStatus.Text = "It seems like application does not available for approval. Please login to your account and check the same.";
            }
        }
        catch (Exception ex)
        {
            lblStatus.Text = "some error occurred. <br/> " + ex.Message;


            String mApp_Stat = "";
            String mModu = "";

            if (AppStatus == "A")
            {
                mApp_Stat = "Approved";
            }
            else if (AppStatus == "R")
            {
                mApp_Stat = "Rejected";
            }

            // The module label is fixed for this handler rather than chosen by id.
            mModu = "Short Leave";

            General.LogUIException(ex, "Action[Method] " + mModu + " From Email - " + mApp_Stat + ".");
        }
    }
    /// <summary>
    /// Leave Application Request.
    /// </summary>
    /// <param name="AppId"></param>
    /// <param name="WorkModule_id"></param>
    /// <param name="EmpArrover_Code"></param>
    /// <param name="AppStatus"></param>
    /// <param name="emid"></param>
    private void LeaveApplication(Int32 AppId, Int32 WorkModule_id, Int32 EmpArrover_Code, string AppStatus, string emid)
    {
        // Any exception below, such as a failed load or conversion, is shown and logged here.
        try
        {
            String mApp_Type = "";

            HRLeave.EmpLeaveApp objleaveApp = new HRLeave.EmpLeaveApp();
            // EmpCode holds the approver code while the admin list query is built.
            objleaveApp.EmpCode = EmpArrover_Code;

            // The list query takes 0 and empty strings as its remaining arguments. The result is
            // filtered on TransNo just as in the other handlers.
            objleaveApp.GetAdminSqlNew(ref SqlDataSource1, "Recent Applications", 0, "", "", "", "");
            DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

            DataRow[] foundRows = dt.Select("TransNo=" + AppId);
            if (foundRows.Length > 0)
            {
                if (AppStatus == "A" || AppStatus == "R")
                {
                    objleaveApp.GUID = emid;
                    objleaveApp.TransNo = AppId;
                    // Loads the stored leave application. Its LeaveType, AppType, dates and
                    // balances feed the access check, the messages and the email fields below.
                    objleaveApp.CallFill_LeaveApp(ref mErr);
                    string ValidateMessage = string.Empty;
                    var wfValid = ValidateApplicationWorkflow(WorkModule_id, objleaveApp.EmpCode, objleaveApp.TransNo, ref ValidateMessage);
                    if (wfValid == false)
                    {
                        lblStatus.Text = ValidateMessage;
                        return;
                    }

                    objleaveApp.FinalApproverEmpCode = EmpArrover_Code;
                    objleaveApp.AppStatus = AppStatus;
                    // The approver code is set as both the final and the actual approver.
                    objleaveApp.ActualApproverCode = EmpArrover_Code;
                    string mApp_Stat = (AppStatus == "A" ? "Approved" : "Rejected");
                    objleaveApp.AdminFeedback = "[Auto Email " + mApp_Stat + "] " + Request.UserHostAddress.ToString() + " @ " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt");

                    if (objleaveApp.AdminFeedback.Length > 100)
                    {
                        objleaveApp.AdminFeedback = objleaveApp.AdminFeedback.Substring(0, 100);
                    }

                    // Unlike the other handlers, the access check runs after the application is
                    // loaded, because the approval page to look for depends on LeaveType and
                    // AppType.
                    if (CheckIsPageRestricted(WorkModule_id, EmpArrover_Code, objleaveApp.LeaveType, objleaveApp.AppType) == true)
                    {
                        lblStatus.Text = "Unauthorized Request, Contact Administrator for further details.";
                        return;
                    }

                    // Sets the wording used in messages. "---" gives "leave"; "O" gives "CO+" when
                    // AppType is "CO+" and "OD" otherwise. Any other LeaveType leaves it empty.
                    if (objleaveApp.LeaveType == "---")
                    {
                        mApp_Type = "leave";
                    }
                    else
                    {
                        if (objleaveApp.LeaveType == "O")
                        {
                            if (objleaveApp.AppType == "CO+")
                            {
                                mApp_Type = "CO+";
                            }
                            else
                            {
                                mApp_Type = "OD";
                            }
                        }
                    }

                    if (AppStatus == "A")
                    {
                        SpineAttendance.DailyAttendance Obj_Atten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

                        // Any locked day between LeaveFromDate and LeaveToDate stops approval. The
                        // message names the application kind chosen above.
                        if (Obj_Atten.chkIsDayLock(objleaveApp.EmpCode, objleaveApp.LeaveFromDate, objleaveApp.LeaveToDate) == true)
                        {
                            string mMess = string.Empty;
                            if (mApp_Type == "leave")
                            {
                                mMess = "Leave Application";
                            }
                            else if (objleaveApp.AppType == "CO+" && mApp_Type == "CO+")
                            {
                                mMess = "CO+ Application";
                            }
                            else
                            {
                                mMess = "OD Application";
                            }
                            lblStatus.Text = "Can not approve " + mMess + " as selected date is locked by admin.";
                            return;
                        }
                    }

                    HRUserSetup.PayslipUserSetUp objpayuserset = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    // WebUserSetup loads the setting read on the next line. The DP restriction
                    // applies only to approval.
                    objpayuserset.WebUserSetup();
                    if (objpayuserset.RestrictleavemusterasmarkDP == "Y" && AppStatus == "A")
                    {
                        // Refuses when RestrictleaveforDP reports DP in the muster for the date
                        // range and day halves.
                        if (objleaveApp.RestrictleaveforDP(objleaveApp.EmpCode, objleaveApp.LeaveFromDate, objleaveApp.LeaveToDate, objleaveApp.Type1, objleaveApp.Type2, objleaveApp.HalfType1, objleaveApp.HalfType2) == true)
                        {
                            lblStatus.Text = "As 'DP' has been marked in the muster, the leave application cannot be approved.";
                            return;
                        }
                       
                    }
                 
                   // Marks the email as leave type "L". The available, applied and closing amounts
                   // computed below are sent with it.
                   objleaveApp.LeaveAppTypefoEmail = "L";
                    string mOBal = "0.00";
                    string mNwReq = "0.00";
                    string mClBal = "0.00";
                    string mLpsAdj = "0.00";
                    string mRefAdj = "0.00";
                    string mPL = string.Format(objleaveApp.PL.ToString(), "0.00");
                    string mCL = string.Format(objleaveApp.CL.ToString(), "0.00");
                    string mSL = string.Format(objleaveApp.SL.ToString(), "0.00");
                    string mOTH = string.Format(objleaveApp.OTH.ToString(), "0.00");
                    string mLWP = string.Format(objleaveApp.LWP.ToString(), "0.00");
                    string mCO = string.Format(objleaveApp.CO.ToString(), "0.00");
                    string mL1 = string.Format(objleaveApp.L1.ToString(), "0.00");
                    string mL2 = string.Format(objleaveApp.L2.ToString(), "0.00");
                    string mL3 = string.Format(objleaveApp.L3.ToString(), "0.00");
                    string mL4 = string.Format(objleaveApp.L4.ToString(), "0.00");
                    string mL5 = string.Format(objleaveApp.L5.ToString(), "0.00");

                    // Picks the Bal, requested, Ench_Adj and App values of the applied leave type.
                    // An AppType not listed keeps all four at "0.00", giving zero balances.
                    if (objleaveApp.AppType == "PL")
                    {
                        mOBal = string.Format(objleaveApp.BalPL.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.PL.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjPL.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppPL.ToString(), "0.00");
                        
                    }
                    else if (objleaveApp.AppType == "CL")
                    {
                        mOBal = string.Format(objleaveApp.BalCL.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.CL.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjCL.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppCL.ToString(), "0.00");
                        
                    }

                    else if (objleaveApp.AppType == "SL")
                    {
                        mOBal = string.Format(objleaveApp.BalSL.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.SL.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjSL.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppSL.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "OL")
                    {
                        mOBal = string.Format(objleaveApp.BalOTH.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.OTH.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjOTH.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppOTH.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "CO")
                    {
                        mOBal = string.Format(objleaveApp.BalCO.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.CO.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjCO.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppCO.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "L1")
                    {
                        mOBal = string.Format(objleaveApp.BalL1.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.L1.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjL1.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppL1.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "L2")
                    {
                        mOBal = string.Format(objleaveApp.BalL2.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.L2.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjL2.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppL2.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "L3")
                    {
                        mOBal = string.Format(objleaveApp.BalL3.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.L3.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjL3.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppL3.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "L4")
                    {
                        mOBal = string.Format(objleaveApp.BalL4.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.L4.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjL4.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppL4.ToString(), "0.00");
                    }
                    else if (objleaveApp.AppType == "L5")
                    {
                        mOBal = string.Format(objleaveApp.BalL5.ToString(), "0.00");
                        mNwReq = string.Format(objleaveApp.L5.ToString(), "0.00");
                        mRefAdj = string.Format(objleaveApp.Ench_AdjL5.ToString(), "0.00");
                        mLpsAdj = string.Format(objleaveApp.AppL5.ToString(), "0.00");
                    }
                    
                    // The opening balance adds the request back and removes mLpsAdj, then the
                    // closing balance subtracts mRefAdj and the request. For example, Bal 10,
                    // request 2, App 1 and Ench_Adj 0 give 10 + 2 - 1 = 11, then 11 - 0 - 2 = 9.
                    // Conversion.Val reads the leading number and gives 0 for empty text.
                    mOBal = string.Format((Conversion.Val(mOBal ?? "") + Conversion.Val(mNwReq ?? "") - Conversion.Val(mLpsAdj ?? "")).ToString(), "0.00");
                    mClBal = string.Format((Conversion.Val(mOBal ?? "") - Conversion.Val(mRefAdj) - Conversion.Val(mNwReq ?? "")).ToString(), "0.00");

                    // Converted to single precision for the email fields.
                    objleaveApp.AvalBalforEmail = Convert.ToSingle(Conversion.Val(mOBal ?? ""));
                    objleaveApp.LeaveAppliedforEmail = Convert.ToSingle(Conversion.Val(mNwReq ?? ""));
                    objleaveApp.ClosingBalforEmail = Convert.ToSingle(Conversion.Val(mClBal ?? ""));


                    // Saves with the flags false and false; mErr receives any error text. True
                    // reports the decision using the wording chosen above.
                    if (objleaveApp.SaveFill(false, ref mErr, false, false) == true)
                    {
                        if (AppStatus == "A")
                        {
                            lblStatus.Text = "You have successfully approved " + mApp_Type + " application.";
                        }
                        else if (AppStatus == "R")
                        {
                            lblStatus.Text = "You have successfully rejected " + mApp_Type + " application.";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "You Request can not be completed.[System failed to process workflow.]";
                    }

                }
                else
                    lblStatus.Text = "In valid request status : " + AppStatus;
            }
            else
            {
                lblStatus.Text = "It seems like application does not available for approval. Please login to your account and check the same.";
            }
        }
        catch (Exception ex)
        {
            // The module label comes from the method argument, which the dispatch sets to 1 here,
            // so the log reads "Leave application".
            lblStatus.Text = "some error occurred. <br/> " + ex.Message;


            String mApp_Stat = "";
            String mModu = "";

            if (AppStatus == "A")
            {
                mApp_Stat = "Approved";
            }
            else if (AppStatus == "R")
            {
                mApp_Stat = "Rejected";
            }

            if (WorkModule_id == 1)
            {
                mModu = "Leave application";
            }
            else if (WorkModule_id == 10)
            {

                mModu = "Swipe application";
            }
            General.LogUIException(ex, "Action[Method] " + mModu + " From Email - " + mApp_Stat + ".");
        }

    }
   
    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET allows Page.Theme to be set only up to that
    /// stage of the page life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Check the the Earch approve admin has the access or not.
    /// </summary>
    /// <param name="pWorkModule_id"></param>
    /// <param name="EmpApprCode"></param>
    /// <param name="mType"></param>
    /// <param name="pAppType"></param>
    /// <returns></returns>
    private Boolean CheckIsPageRestricted(Int32 pWorkModule_id, Int32 EmpApprCode, String mType="", String pAppType="")
    {
        // Starts as restricted and turns false only when the approval page is found in the
        // approver's menu list. Any exception returns the restricted result.
        Boolean mCond = true;
        try
        {
            string mMenuIds = "";
            string mUserGroupIds = "";
            string mMenus = "";
            Dictionary<int, int> mMenusOrderNo = new Dictionary<int, int>();

            HRLeave.HRMenu objmenu = new HRLeave.HRMenu();
            // Menu order numbers are looked up by the module key in session. They complete the
            // mnusr part of the page URL to search for.
            objmenu.UserKey = Convert.ToString(Session["ModuleKey"]);
            mMenusOrderNo = objmenu.GetMenuOrderNo();


            DraroTro.empinfo objempinfo = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));
            // Loads the approver's web user groups. Together with the approver code, these decide
            // which menus NewMenuListJQuery returns in message.
            objempinfo.CallFillempinfo(EmpApprCode);
            mUserGroupIds = objempinfo.WebUserGroupIds;
            string message = "";

            // The base URL is this request's absolute address, lowercased, with "/reqstatus.aspx"
            // removed.
            string MenuUrl = Request.Url.AbsoluteUri.ToLower().Replace("/reqstatus.aspx", "");
            objmenu.NewMenuListJQuery(EmpApprCode, mUserGroupIds, MenuUrl, ref message, 0);

            // Wrapping the comma-separated list in commas lets the Contains test match whole
            // entries only. A list "a,b" becomes ",a,b,", so ",b," matches but a partial entry
            // does not.
            if (message != string.Empty)
            {
                mMenuIds = "," + Convert.ToString(message) + ",";
            }


            // For the leave module, "---" with any pAppType except "O" maps to ApproveList, "O"
            // with "CO+" maps to the CO+ list, and anything else maps to the OD list. A key
            // missing from mMenusOrderNo throws, which leaves the result restricted.
            if (pWorkModule_id == Convert.ToInt32(WorkFlowRules.Modules.Leave))
            {
                if (mType == "---" && pAppType != "O")
                {
                    mMenus += "~/Leave/ApproveList.aspx?mnusr=menu__" + mMenusOrderNo[144].ToString();
                }
                else if (mType == "O" && pAppType == "CO+")
                {
                    mMenus += "~/Leave/ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + mMenusOrderNo[360].ToString();
                }
                else
                    mMenus += "~/Leave/ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + mMenusOrderNo[208].ToString();
            }

            else if (pWorkModule_id == Convert.ToInt32(WorkFlowRules.Modules.Swipe))
            {
                // The swipe module always maps to SwipeApproveList.
                mMenus += "~/Atten/SwipeApproveList.aspx?mnusr=menu__" + mMenusOrderNo[228].ToString();
            }


            // Compared in lowercase. For modules other than leave and swipe, mMenus stays empty
            // and the test searches for ",,".
            if (mMenuIds.ToLower().Contains("," + mMenus.ToString().ToLower() + ",") == true)
            {
                mCond = false;
            }

           

            return mCond;
        }
        catch (Exception ex)
        {
            return mCond;
        }
    }
    /// <summary>
    /// Validate the application approval workflow
    /// </summary>
    /// <param name="ModuleId"></param>
    /// <param name="EmpCode"></param>
    /// <param name="AppId"></param>
    /// <param name="ValidateMessage"></param>
    /// <returns></returns>
    private bool ValidateApplicationWorkflow(int ModuleId, int EmpCode, int AppId, ref string ValidateMessage)
    {
        // Valid unless GetMaxStage returns 0 or the approver check for the applicant at that stage
        // fails.
        bool mCond = true;
        try
        {
            BridaFen.EmpInfo objemp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            WorkFlowRules wfrules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            var maxstage = wfrules.GetMaxStage(ModuleId, AppId);
            if (maxstage == 0 || wfrules.ValidateApplicationApproverCheck(EmpCode, ModuleId, maxstage) == false)
            {
                // Applicant details are loaded only to fill #EmployeeName and #EmployeeCode in the
                // message.
                objemp.CallFill_EmpInfo(EmpCode);
                ValidateMessage = "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", objemp.EmpName).Replace("#EmployeeCode", objemp.EmpTCode);
                mCond = false;
            }
            return mCond;
        }
        catch (Exception ex)
        {
            // Any exception reports invalid and leaves ValidateMessage as passed in. Each caller
            // here passes an empty string, so an empty message is shown.
            return false;
        }
    }
    /// <summary>
    /// Travel Request Application Request.
    /// </summary>
    /// <param name="AppId"></param>
    /// <param name="WorkModule_id"></param>
    /// <param name="EmpArrover_Code"></param>
    /// <param name="AppStatus"></param>
    /// <param name="emid"></param>
    private void TravelReqApplication(Int32 AppId, Int32 WorkModule_id, Int32 EmpArrover_Code, string AppStatus, string emid)
    {
        // Any exception below, including a failed list query or save, is shown and logged here.
        try
        {
            RenlaFen.TravelRequest objTrvReq = new RenlaFen.TravelRequest(Convert.ToString(Session["Provider"]));

            // Loads list type "I" for the approver. DataView.Table returns the view's underlying
            // table rather than a copy of the view's rows.
            objTrvReq.GetAdminSqlNew(SqlDataSource1, "I", EmpArrover_Code.ToString());
            DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;

            // Travel requests are matched on TravelReqId rather than TransNo.
            DataRow[] foundRows = dt.Select("TravelReqId=" + AppId);

            if (foundRows.Length > 0)
            {
                if (CheckIsPageRestricted(WorkModule_id, EmpArrover_Code) == true)
                {
                    lblStatus.Text = "Unauthorized Request, Contact Administrator for further details.";
                    return;
                }
                if (AppStatus == "A" || AppStatus == "R")
                {
                    objTrvReq.GUID = emid;
                    objTrvReq.TravelReqId = AppId;
                    // Loads the stored travel request. Its emp_code and TravelReqId feed both
                    // workflow checks below.
                    objTrvReq.FillTravelRequest(AppId);
                    string ValidateMessage = string.Empty;
                    var wfValid = ValidateApplicationWorkflow(WorkModule_id, objTrvReq.emp_code, objTrvReq.TravelReqId, ref ValidateMessage);
                    if (wfValid == false)
                    {
                        lblStatus.Text = ValidateMessage;
                        return;
                    }

                    var objWrkflScreenGrp = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // Repeats the stage check using the travel module value from
                    // WorkFlowRules.Modules instead of the passed id. A failure shows
                    // ValidateMessage and stops.
                    var maxstage = objWrkflScreenGrp.GetMaxStage(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelReq), objTrvReq.TravelReqId);
                    if (maxstage == 0 || objWrkflScreenGrp.ValidateApplicationApproverCheck(Convert.ToInt32(objTrvReq.emp_code), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelReq), maxstage) == false)
                    {
                        lblStatus.Text = ValidateMessage;
                        return;
                    }

                    objTrvReq.AppStatus = AppStatus;
                    string mApp_Stat = (AppStatus == "A" ? "Approved" : "Rejected");
                    // The time uses the default DateTime text, and the remark is cut to 100
                    // characters below.
                    objTrvReq.AdminFeedback = "[Auto Email " + mApp_Stat + "] " + Request.UserHostAddress.ToString() + " @ " + System.DateTime.Now;

                    if (objTrvReq.AdminFeedback.Length > 100)
                    {
                        objTrvReq.AdminFeedback = objTrvReq.AdminFeedback.Substring(0, 100);
                    }

                    // Only the actual approver code is set for travel requests; no final approver
                    // field is assigned in this handler.
                    objTrvReq.ActualApproverCode = EmpArrover_Code;

                    // Saves with both flags false; the result picks the success or failure
                    // message.
                    if (objTrvReq.SaveTravelRequest(false, false) == true)
                    {
                        if (AppStatus == "A")
                        {
                            lblStatus.Text = "You have successfully approved Travel Request application.";
                        }
                        else if (AppStatus == "R")
                        {
                            lblStatus.Text = "You have successfully rejected Travel Request Application.";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "You Request can not be completed.[System failed to process workflow.]";
                    }

                }
                else
                    lblStatus.Text = "In valid request status : " + AppStatus;
            }
            else
            {
                lblStatus.Text = "It seems like application does not available for approval. Please login to your account and check the same.";
            }
        }
        catch (Exception ex)
        {
            // Any failure shows the exception message and is logged with the decision label built
            // from AppStatus.
            lblStatus.Text = "some error occurred. <br/> " + ex.Message;


            String mApp_Stat = "";
            String mModu = "";

            if (AppStatus == "A")
            {
                mApp_Stat = "Approved";
            }
            else if (AppStatus == "R")
            {
                mApp_Stat = "Rejected";
            }

            mModu = "Short Leave";

            General.LogUIException(ex, "Action[Method] " + mModu + " From Email - " + mApp_Stat + ".");
        }
    }
}
