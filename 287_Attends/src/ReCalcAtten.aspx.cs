/*
 * Recalculates attendance for a date range, for employees picked through grade, branch,
 * department, division, unit, category, group, employee and company filters. Each filter handler
 * copies its hidden-field selection into a text box, rebuilds the SQL condition fragment with
 * GetFilterCondition, stores it in hdnFilterCond and refreshes the record counts through
 * setrecordcount. A run starts either from the btnRecalc postback or from the static Recalculate
 * web method, which receives the condition from the client, can delete auto-shift assignments
 * first, and writes start and done log entries. btnRefreshGrid then reads hdnIsSuccess and
 * hdnErrMsg and rebinds the grid of recent log entries. During a web-method run, the static
 * GlobalFunctions.LogFilePath holds the log folder and is reset afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Text;

using SpineAttendance;
using SpineCommon;

using WebConnection;

public partial class Atten_ReCalcAtten : System.Web.UI.Page
{
    string Atten_RecalcLogs = "/RecalculateLogs/";
    #region "................Page Event.................."

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during PreInit or earlier, so the theme is set
    /// here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, so text from an earlier postback, kept
        // through view state, does not reappear.
        lblInfoMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            // A result of 0 stops the first-load setup here, so the dates, filter condition,
            // counts and log grid keep their markup defaults.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            General.ValidateRoleEmp("3,4");
            ExtraGroupFilter1.Visible = false;
            txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
            txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
            hdnCall.Value = "hr";
            // Selecting the second status item and calling the handler directly with null
            // arguments fills hdnEmpStatus and the initial hdnFilterCond before the counts are
            // computed below.
            rdoEmp.SelectedIndex = 1;
            rdoEmp_SelectedIndexChanged(null, null);

            HRUserSetup.PayslipUserSetUp objRecalCal = null;
            objRecalCal = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objRecalCal.GetRecalculateAttenSetting();

            SpineEssData.SpineEssData objCls = new SpineEssData.SpineEssData();           
            objCls.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // The title gets an extra suffix when the module key enables the express calculation.
            if (objCls.ExpressAttenCalc)
            {
                lblFormHeader.Text = lblFormHeader.Text + " (Express Method for Auto Shift)";
            }                       

            BridaFen.ESSDataFilter objAttData = new BridaFen.ESSDataFilter();
            string datestatus = objAttData.GetOlderDateFromHistory("2", "2", "0");
            // A non-empty history date is shown in dd-MMM-yy form and wrapped as "(date).", and
            // hdnMaxDate gets the day after it in the same format. Both branches hide the note and
            // the date label, and an empty result leaves hdnMaxDate empty.
            if (datestatus != "")
            {
                lblMaxdate.Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(datestatus));
                hdnMaxDate.Value = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(lblMaxdate.Text).AddDays(1));
                lblMaxdate.Text = "(" + lblMaxdate.Text + ").";
                lblRecalNote.Visible = false;
                lblMaxdate.Visible = false;
            }
            else
            {
                hdnMaxDate.Value = "";
                lblRecalNote.Visible = false;
                lblMaxdate.Visible = false;
            }
             // The counts use the hdnFilterCond value set by the radio handler call above, and the
             // log grid is bound last.
             setrecordcount();
          BindLogGrid();
        }
    }
    #region "..............Filter Codes.........."
    /// <summary>
    /// Returns a fragment made only of " and ..." clauses, so callers can append it to a WHERE
    /// clause. The company id is the text after the last '-', so "Name-12" gives " and
    /// empinfo.CompId =12". Grade, branch and department are quoted through BuiltSqlString, while
    /// division, group, category, unit and employee lists are inserted as they stand. With no
    /// filter and no session restrictions, the result is an empty string. On an exception it
    /// redirects to the error page and returns "".
    /// </summary>
    private string GetFilterCondition()
    {
        try
        {
            StringBuilder sb = new StringBuilder();            
            if (txtCompanyName.Text != string.Empty)
                sb.Append(" and empinfo.CompId =" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]); 
            if (lGrade.Text != "")
                sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text.ToString()) + ")");
            if (lBranch.Text != "")
                sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text.ToString()) + ")");
            if (lDept.Text != "")
                sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text.ToString()) + ")");
            if (lDivision.Text != "")
                sb.Append(" and empinfo.divisionid in (" + lDivision.Text + ")");
            if (lGroup.Text != "")
                sb.Append(" and empinfo.Groupid in (" + lGroup.Text + ")");
            if (lCategory.Text != "")
                sb.Append(" and empinfo.Categoryid in (" + lCategory.Text + ")");
            if (lUnit.Text != "")
                sb.Append(" and empinfo.Unitid in (" + lUnit.Text + ")");
            if (lEmp.Text != "")
                sb.Append(" and empinfo.emp_code in (" + lEmp.Text + ")");
            // hdnFilterCondEmp keeps the filter part alone, before any session restriction is
            // added.
            hdnFilterCondEmp.Value = sb.ToString();
         
            if (hdnCall.Value.ToLower() == "hr")
            {
                // Session restrictions are appended only for the "hr" caller, and only when both
                // AllowALL and RestrictALL are present in the session.
                if (Session["AllowALL"]!=null && Session["RestrictALL"]!=null)
                {
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["AllowALL"]));
                    sb.Append(" AND ");
                    sb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
           return sb.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    /// <summary>
    /// Splits on commas and drops empty entries, wraps each term in single quotes with embedded
    /// quotes doubled, then cuts the last character, which is the trailing comma. For example,
    /// "A,B" builds "'A','B'," and returns "'A','B'". If the input holds no terms, Substring gets a
    /// length of -1 and throws, and the catch redirects to the error page.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            string[] terms = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var term in terms)
            {
                sb.Append("'" + term.Replace("'", "''") + "',");
            }
            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            string mText = sb.ToString().Substring(0, sb.ToString().Length - 1);
            return mText;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Any grade selection clears the employee selection. One leading and one trailing comma are
    /// trimmed, so ",G1,G2," becomes "G1,G2". A lone "," returns early without refreshing anything.
    /// Unlike the other filter handlers, this one also recomputes the condition and the counts when
    /// the grade is cleared.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // Reading the last character is valid here because the outer check guarantees at least
            // one character.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
        setrecordcount();
    }
    /// <summary>
    /// Same trimming as the grade handler, but the condition and counts are refreshed only for a
    /// non-empty branch value. An emptied branch therefore leaves hdnFilterCond as it was until
    /// another handler rebuilds it.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    /// <summary>
    /// Same trimming and non-empty-only refresh as the branch handler, applied to departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    /// <summary>
    /// Same trimming and non-empty-only refresh as the branch handler, applied to divisions.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    /// <summary>
    /// Same trimming and non-empty-only refresh as the branch handler, applied to units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    /// <summary>
    /// Same trimming and non-empty-only refresh as the branch handler, applied to categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    /// <summary>
    /// Same trimming and non-empty-only refresh as the branch handler, applied to groups.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    /// <summary>
    /// SetEmpStatusRDB receives the hidden employee value, the status radio list and hdnEmpStatus
    /// by reference before the selection is copied. Unlike the other filters, picking employees
    /// does not clear any other filter.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
        }
    }
    #endregion
    /// <summary>
    /// Resets every filter, both hidden and shown, to empty and the dates to today. It unchecks the
    /// three options and hides the weekly-off checkbox, then rebuilds the condition and counts and
    /// clears the result fields read by btnRefreshGrid.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {            
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";            
            hdnFilterCond.Value = "";
            HdnCompany.Value = "";
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            txtCompanyName.Text = "";
            txtFromDate.Text = "";
            txtToDate.Text = "";
            hdnFilterCondEmp.Value = "";
            ExtraGroupFilter1.ClearSelection();
            txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
            txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
            chkCosiderSwipeRequestData.Checked = false;
            chkDeleteAutoShit.Checked = false;
            chkDontdeleteWeeklyOffShift.Checked = false;
            chkDontdeleteWeeklyOffShift.Visible = false;
            // With every filter empty, the rebuilt condition can only carry the session
            // restrictions added for the "hr" caller.
            hdnFilterCond.Value = GetFilterCondition();
            setrecordcount();
            hdnErrMsg.Value = "";
            hdnIsSuccess.Value = "";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #region "..............Return to Error Page.........."
    /// <summary>
    /// Stores the exception in the static GlobalFunctions.gException for the error page to read.
    /// Response.Redirect with one argument ends the current response, so no code after this call
    /// runs on the page.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    #endregion
    /// <summary>
    /// Server-side run: appends the extra group filter condition to the page filter, then
    /// recalculates the range shown in the date boxes. Unparseable dates throw into the catch,
    /// which redirects to the error page.
    /// </summary>
    protected void btnRecalc_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(GetFilterCondition());
            sb.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            // IsValid is checked after the group condition has been built. When it is false, the
            // error is shown and no recalculation is started.
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }         

            DailyAttendance objDA = new DailyAttendance(Convert.ToString(Session["Provider"]));
            if (chkCosiderSwipeRequestData.Checked)
            {
                objDA.ConsiderSwipeReqUserAttenTypeforRecal = true;
            }
           
            // When the call returns false, the exception stored on the DailyAttendance object is
            // passed on to the error page.
            if (objDA.ReCalculateAttendance(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), sb.ToString(), true))
            {
                Message.ShowSuccess_UP(this, "ReCalculation done successfully.", "Success");
            }
            else
            {
                ReturnToErrorPage(objDA.ex);
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion "..................."

    #region "..............Recalculate Btn.........."

    /// <summary>
    /// Always returns an empty string.
    /// </summary>
    [WebMethod]
    public static string CheckProgress()
    {        
        return string.Empty;
    }
    /// <summary>
    /// Static page method that touches no page controls. The provider comes from the session
    /// through HttpContext, the flags arrive as "Y" strings, and filterCond is used exactly as the
    /// client sent it. The return value is "YES", a failure message with an optional log link, or
    /// an exception message.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string Recalculate(string fromDate, string toDate, string attenTypeFromSwipeReq, string filterCond,string empStatus, string deleteAutoShift, string DontdeleteWeeklyOffShift)
    {
        try
        {
            string returnValue = string.Empty;
            string logFilePath = "/RecalculateLogs/";
            bool IsSuccess = false;
            // Sets the shared static log folder for this run. The finally block resets it to empty
            // even when an exception occurs.
            GlobalFunctions.LogFilePath = General.GetUserDataPath("/RecalculateLogs/");                             
            DailyAttendance cls = new DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            if (attenTypeFromSwipeReq == "Y")
            {
                cls.ConsiderSwipeReqUserAttenTypeforRecal = true;
            }
            // delAutoShift starts true, so recalculation goes ahead unless the delete step runs
            // and returns false. In that case both the recalculation and the log entries are
            // skipped and the result is a failure.
            bool delAutoShift = true;
            if (deleteAutoShift == "Y")
            {
                delAutoShift = cls.DeleteAutoshiftAssignForRecal(deleteAutoShift, Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), delAutoShift, filterCond, DontdeleteWeeklyOffShift);
            }
            int user_log_id = 0;
            if (delAutoShift)
            {
                string strLogDesc = "Recalculation Started From Date " + fromDate + " To " + toDate;
                // The id of the start log entry is given to the recalculation through UserLogId.
                // The done entry is saved under a fresh id, and a failure while saving it is
                // ignored.
                saveSettingsLog(strLogDesc, ref user_log_id);
                cls.UserLogId = user_log_id;

                IsSuccess = cls.ReCalculateAttendance(Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), filterCond, true);
                try
                {
                    user_log_id = 0;
                    strLogDesc = "Recalculation Done From Date " + fromDate + " To " + toDate;
                    saveSettingsLog(strLogDesc, ref user_log_id);
                }
                catch (Exception) { }
                
            }
            // Success needs all three conditions: the recalculation returned true, no exception is
            // stored on cls, and the auto-shift step passed.
            if (!(IsSuccess == true && cls.ex == null && delAutoShift == true))
            {
                IsSuccess = false;
            }
            if (IsSuccess)
            {
                returnValue = "YES";
            }
            else
            {
                // The log file is named after today's date as ddMMyyyy plus ".xml" and is looked
                // up in the full log folder. The link sent to fdm.aspx instead encodes the
                // relative "/RecalculateLogs/" path with the file name, and it opens in a new tab.
                string fileName = String.Format(@"{0:ddMMyyyy}", DateTime.Now) + ".xml";
                if (General.CheckFileExists(GlobalFunctions.LogFilePath.Trim() + fileName))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("../fdm.aspx?fpath=");
                    sb.Append(General.EncodeData(logFilePath + fileName));
                    sb.Append("&fname=");
                    sb.Append(General.EncodeData(fileName));
                    returnValue = "ReCalculation not done.<br/><a href=" + sb.ToString() + " target='_blank'>Click here</a> to Check log file.";
                }
                else
                {
                    returnValue = "ReCalculation not done.";
                }
            }        
            return returnValue;
        }
        catch (Exception ex)
        {            
            // Exceptions come back as plain message text, so the client can only tell success by
            // the exact value "YES".
            return ex.Message;
        }
        finally
        {
            GlobalFunctions.LogFilePath = string.Empty;
        }
    }

    /// <summary>
    /// Saves a UserWebLog entry under the same top menu and module names that BindLogGrid queries,
    /// so these entries show up in the log grid. The new SrId is returned through the ref
    /// parameter. Exceptions are swallowed, which leaves the caller's id unchanged.
    /// </summary>
    private static void saveSettingsLog(string strLogDesc, ref int intUserLogId)
    {
        try
        {
            UserWebLog cls = new UserWebLog();
            cls.LogDesc = strLogDesc;
            cls.TopMenuName = "Time";
            cls.ModuleName = "Attendance Utilities > Recalculation Muster";
            cls.Emp_code =  General.GetCurrentEmp();
            cls.UserType = 2;
            cls.LogDate = General.getDateTimeNow();
            cls.ActionId = 2;
            cls.UserIP = HttpContext.Current.Request.UserHostAddress;
            cls.saveUserWebLog(false);
            intUserLogId = cls.SrId;
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Lists log entries for this page's menu and module, keeping only the first 60 rows. The
    /// row-count check is needed because CopyToDataTable throws on an empty sequence. With zero
    /// rows, the grid is not rebound and keeps its earlier data, and any error is ignored.
    /// </summary>
    private void BindLogGrid()
    {
        try
        {
            UserWebLog cls = new UserWebLog();
            DataTable dt = new DataTable();
            dt = cls.UserWebLogReport("Time", "Attendance Utilities > Recalculation Muster", "", 0, "","","","","",false);
            if (dt.Rows.Count > 0)
            {
                dt = dt.AsEnumerable().Take(60).CopyToDataTable();
                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
        }
        catch (Exception) { }
    }   

    /// <summary>
    /// Shows the result of the last run from hdnIsSuccess and hdnErrMsg, then clears both so a
    /// later refresh does not show the same message again.
    /// </summary>
    protected void btnRefreshGrid_Click(object sender, EventArgs e)
    {
        BindLogGrid();
        lblInfoMsg.Text = "";
        lblErrMsg.Text = "";
        if (hdnIsSuccess.Value == "YES")
        {
            lblInfoMsg.Text = "ReCalculation done successfully.";
        }
        else
        {
            lblErrMsg.Text = hdnErrMsg.Value;
        }
        hdnErrMsg.Value = "";
        hdnIsSuccess.Value = "";  
    }

    /// <summary>
    /// Stores the selected status in hdnEmpStatus and clears the employee selection, because the
    /// picked employees may not match the new status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        HdnEmp.Value = string.Empty;
        lEmp.Text = string.Empty;
        setrecordcount();
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Runs only when both dates are filled. Status "1" maps to "C", "2" maps to "L", and anything
    /// else to "" for the count query, which uses the current hdnFilterCond. The counts start at
    /// "0", and the labels show whatever values come back, whether or not an exception was
    /// recorded.
    /// </summary>
    private void setrecordcount()
    {   
        if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim()!="" )
        {
            string TotRec, DateLoc, DateUnLoc;
            TotRec = "0"; DateLoc = "0"; DateUnLoc = "0";
            string empStatus = "";
            if (hdnEmpStatus.Value == "1")
            {
                empStatus = "C";
            }
            else if (hdnEmpStatus.Value == "2")
            {
                empStatus = "L";
            }
            DailyAttendance objAttData = new DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            objAttData.GetTotalMusterRec_Recalc(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text), hdnFilterCond.Value, ref TotRec, ref DateLoc, ref DateUnLoc, empStatus);
            if (objAttData.ex == null)
            {
                lblTotRecCount.Text = TotRec;
                lblTotDayLocRecCount.Text = DateLoc;
                lblTotDayunlocRecCount.Text = DateUnLoc;
            }
            else
            {
                lblTotRecCount.Text = TotRec;
                lblTotDayLocRecCount.Text = DateLoc;
                lblTotDayunlocRecCount.Text = DateUnLoc;
            }
        }
    }
    /// <summary>
    /// A date change only recounts; the filter condition is not rebuilt.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
        {
            setrecordcount();
        }
    }
    /// <summary>
    /// A non-empty company clears the employee selection. The condition and counts are rebuilt even
    /// when the company is cleared.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
            lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
        setrecordcount();
    }
    #endregion
    /// <summary>
    /// The weekly-off option is visible only while auto-shift deletion is checked. Unchecking
    /// deletion also unchecks it, so a hidden box cannot stay checked.
    /// </summary>
    protected void chkDeleteAutoShit_CheckedChanged(object sender, EventArgs e)
    {
        chkDontdeleteWeeklyOffShift.Visible = chkDeleteAutoShit.Checked ? true : false;
        if (!chkDeleteAutoShit.Checked)
        {
            chkDontdeleteWeeklyOffShift.Checked = false;
        }
    }

    /// <summary>
    /// CommandArgument holds the log id whose detail rows fill GridView2, and the link text becomes
    /// the popup title. A non-numeric id throws, and the exception is swallowed, leaving the grid
    /// unchanged.
    /// </summary>
    protected void lnkLogDesc_Click(object sender, EventArgs e)
    {
        LinkButton link = (LinkButton)sender;
        try
        {
            int logId = Convert.ToInt32(link.CommandArgument);
            lblTitle.Text = link.Text;
            UserWebLog cls = new UserWebLog();
            DataTable dt = new DataTable();
            dt = cls.UserRecWebLogReport(logId);

            GridView2.DataSource = dt;
            GridView2.DataBind();
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Each log link starts disabled and grey. It is enabled, coloured and wired to ShowPopup only
    /// when hdnRecLogCount evaluates above 0 with Val, which reads the leading numeric part and
    /// gives 0 for empty or non-numeric text.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnk;
            HiddenField hdnRecLogCnt;

            lnk = (LinkButton)e.Row.FindControl("lnkLogDesc");
            hdnRecLogCnt = (HiddenField)e.Row.FindControl("hdnRecLogCount");

            lnk.Enabled = false;
            lnk.Style.Add("cursor", "text");
            lnk.Style.Add("color", "#808080");

            if (Microsoft.VisualBasic.Conversion.Val(hdnRecLogCnt.Value ?? "") > 0)
            {
                lnk.Enabled = true;
                lnk.Style.Add("cursor", "pointer");
                lnk.Style.Add("color", "#428bca");
                lnk.OnClientClick = "return ShowPopup();";
            }
        }
    }
}
