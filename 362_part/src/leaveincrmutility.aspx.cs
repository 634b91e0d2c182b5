/*
 * Runs the leave increment utility page and its background-style task protocol. Page_Load branches
 * on query values: "startTask" builds an EmpLeave, hooks its progress event and runs the increment
 * for the chosen period. "getStatus" returns the JSON progress text that bw_ProgressChanged stores
 * in the application Cache under "Task_state_" plus the task id. "cancelTask" flags a cached
 * EmpLeave and waits for it to stop. Otherwise the page renders normally, and each hidden-field
 * change handler tidies its label and rebuilds the SQL filter fragment kept in hdnFilterCond.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Configuration.Provider;
using BridaFen;
using System.Text;
using System.IO;
using System.Threading;
using SpineCommon;
using System.Web.Script.Serialization;

public partial class Leave_LeaveIncrmUtility : System.Web.UI.Page
{
    /// <summary>
    /// EmpLeave that runs the increment and raises progress events; created per "startTask"
    /// request, and read back from the Cache on "cancelTask".
    /// </summary>
    private EmpLeave objleave = null;
    private int Progress = 0;
    private bool TaskCompleted = false;
    /// <summary>
    /// SQL condition fragment taken from the "filter" request value and handed unchanged to
    /// LeaveIncrUtilityExecute.
    /// </summary>
    private string filter = string.Empty;
    /// <summary>
    /// Leave type column list from the "LeaveTypecol" request value, passed through to
    /// LeaveIncrUtilityExecute.
    /// </summary>
    private string LvTypeCol = string.Empty;
    /// <summary>
    /// Folder under the user data path that holds the increment log files; used to create the
    /// folder, to set the log path, and to build the download link.
    /// </summary>
    private string Leave_DocPath = "/LeaveIncrmLogs/";

    /// <summary>
    /// The three query-driven branches each finish with Response.End, so only the final branch
    /// reaches normal page rendering and control events.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops browsers and proxies from caching responses, so repeated getStatus polls see the
        // current task state.
        Response.AddHeader("cache-control", "no-cache");
        string TaskID = string.Empty;
        string ValueExportPath = string.Empty;
        filter = "";
        LvTypeCol = "";
        if (Request["startTask"] != null)
        {
            TaskID = Request["startTask"];
            String mnth = Request["mnth"];
            filter = Request["filter"];
            string Regendata = Request["IsRegendata"];
            LvTypeCol = Request["LeaveTypecol"];
            objleave = new EmpLeave(Convert.ToString(Session["Provider"]));
            // The handler must be attached and the task id set before ProcessUtility runs, because
            // bw_ProgressChanged reads MnthlySummGennTaskID from the sender to choose its cache
            // key.
            objleave.LeaveUtilityProggChanged += new LeaveUtilityGennProgess(bw_ProgressChanged);
            objleave.MnthlySummGennTaskID = TaskID;
            // Val parses a leading number and yields 0 for a missing value, since null becomes an
            // empty string; "1" gives 1.
            this.ProcessUtility(mnth, objleave, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Regendata ?? "")));
            // Written only after ProcessUtility returns.
            Response.Write("Processing data.....");
            Response.End();
        }
        else if (Request["cancelTask"] != null)//Task is Cancel
        {
            TaskID = Request["cancelTask"];
            // The EmpLeave must already be cached under "DownloadRequest_" plus the task id for
            // this branch to work.
            objleave = (EmpLeave)Context.Cache["DownloadRequest_" + TaskID];
            objleave.MnthlySummGennCancelTask = true;
            // Blocks this request, checking every 100 ms, until the worker reports the exact
            // status text "Canceled".
            while (objleave.MnthlySummGennStatus != "Canceled")
            {
                Thread.Sleep(100);
            }
            // The cached worker is dropped only after it confirms cancellation.
            Context.Cache.Remove("DownloadRequest_" + TaskID);
            Response.Write("Task canceled");
            Response.End();
        }
        else if (Request["getStatus"] != null)
        {
            TaskID = Request["getStatus"]; //Read Data From Cache Object
            // Returns whatever JSON bw_ProgressChanged last stored for this task.
            object o_Sate = Context.Cache["Task_state_" + TaskID];
            Response.Write(o_Sate);
            Response.End();
        }
        else
        {
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            if (!IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // Reuses the menu title, swapping its " Entry" suffix for the utility name.
                lblHeader.Text = lblHeader.Text.Replace(" Entry", " Leave Increment Utility");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,1");
                if (Convert.ToString(Request.UrlReferrer) != string.Empty)
                {
                    hdnBackPageMnu.Value = Convert.ToString(Request.UrlReferrer);
                }
                // Makes sure the log folder exists before any run tries to write there; on failure
                // only an error message is shown.
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Leave_DocPath)) == false)
                {
                    Message.ShowError(this, "Error Log, Directory not created.", "Error");
                }
                // Same default employee-status choice ("1") that Reset restores, kept in step with
                // hdnEmpStatus.
                this.rdoEmp.Items[1].Selected = true;
                this.hdnEmpStatus.Value = "1";
            }
        }
    }

    /// <summary>
    /// ASP.NET only allows Page.Theme to be set during PreInit.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }

    /// <summary>
    /// Returns the form to its initial state: all selection labels and hidden values are cleared,
    /// so the filter is empty, the leave-type boxes are checked, the delete box is unchecked and
    /// employee status is "1".
    /// </summary>
    private void Reset()
    {
        this.lForPeriod.Text = "";
        this.lGrade.Text = "";
        this.lBranch.Text = "";
        this.lDept.Text = "";
        this.lDivision.Text = "";
        this.lUnit.Text = "";
        this.lCategory.Text = "";
        this.lGroup.Text = "";
        this.lEmp.Text = "";
        this.txtCompanyName.Text = "";
        this.HdnForPeriod.Value = "";
        this.HdnGrade.Value = "";
        this.HdnBranch.Value = "";
        this.HdnDept.Value = "";
        this.HdnDivision.Value = "";
        this.HdnUnit.Value = "";
        this.HdnCategory.Value = "";
        this.HdnGroup.Value = "";
        this.HdnEmp.Value = "";
        this.hdnFilterCond.Value = "";
        this.HdnCompany.Value = "";
        this.chkDeleteRec.Checked = false;
        this.chkAllowPL.Checked = true;
        this.chkAllowCL.Checked = true;
        this.chkAllowSL.Checked = true;
        this.chkAllowOL.Checked = true;
        this.chkAllowCO.Checked = true;
        this.chkAllowL1.Checked = true;
        this.chkAllowL2.Checked = true;
        this.chkAllowL3.Checked = true;
        this.chkAllowL4.Checked = true;
        this.chkAllowL5.Checked = true;
        this.rdoEmp.SelectedValue = "1";
        this.hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }

    /// <summary>
    /// Expects the same eight dash-separated parts that GetDates parses; for "a-b-c-d-e-f-g-h" the
    /// label shows "a-b-c To d-e-f". Any other shape leaves the raw value in the label.
    /// </summary>
    protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            this.lForPeriod.Text = HdnForPeriod.Value;
            string monthCode = this.HdnForPeriod.Value;
            string[] double_arrMonth;
            double_arrMonth = monthCode.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (double_arrMonth.Length == 8)
            {
                this.lForPeriod.Text = double_arrMonth[0] + "-" + double_arrMonth[1] + "-" + double_arrMonth[2] + " To " + double_arrMonth[3] + "-" + double_arrMonth[4] + "-" + double_arrMonth[5];
            }
        }
        catch (Exception)
        {
            this.lForPeriod.Text = "";
        }
    }

    /// <summary>
    /// Copies the selected codes into the label, strips one leading and one trailing comma
    /// (",G1,G2," becomes "G1,G2") and clears the employee label so the narrower selection starts
    /// over. It then rebuilds the filter.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        this.lGrade.Text = HdnGrade.Value;
        if (this.lGrade.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lGrade.Text.Substring(this.lGrade.Text.Length - 1, 1) == ",")
            {
                this.lGrade.Text = this.lGrade.Text.Substring(0, this.lGrade.Text.Length - 1);
            }
            if (this.lGrade.Text.Substring(0, 1) == ",")
            {
                this.lGrade.Text = this.lGrade.Text.Substring(1, this.lGrade.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same label tidying and filter rebuild as the grade handler, for branches.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        this.lBranch.Text = HdnBranch.Value;
        if (this.lBranch.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lBranch.Text.Substring(this.lBranch.Text.Length - 1, 1) == ",")
            {
                this.lBranch.Text = this.lBranch.Text.Substring(0, this.lBranch.Text.Length - 1);
            }
            if (this.lBranch.Text.Substring(0, 1) == ",")
            {
                this.lBranch.Text = this.lBranch.Text.Substring(1, this.lBranch.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler, for departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        this.lDept.Text = HdnDept.Value;
        if (this.lDept.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lDept.Text.Substring(this.lDept.Text.Length - 1, 1) == ",")
            {
                this.lDept.Text = this.lDept.Text.Substring(0, this.lDept.Text.Length - 1);
            }
            if (this.lDept.Text.Substring(0, 1) == ",")
            {
                this.lDept.Text = this.lDept.Text.Substring(1, this.lDept.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler, for divisions.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        this.lDivision.Text = HdnDivision.Value;
        if (this.lDivision.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lDivision.Text.Substring(this.lDivision.Text.Length - 1, 1) == ",")
            {
                this.lDivision.Text = this.lDivision.Text.Substring(0, this.lDivision.Text.Length - 1);
            }
            if (this.lDivision.Text.Substring(0, 1) == ",")
            {
                this.lDivision.Text = this.lDivision.Text.Substring(1, this.lDivision.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, for units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        this.lUnit.Text = HdnUnit.Value;
        if (this.lUnit.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lUnit.Text.Substring(this.lUnit.Text.Length - 1, 1) == ",")
            {
                this.lUnit.Text = this.lUnit.Text.Substring(0, this.lUnit.Text.Length - 1);
            }
            if (this.lUnit.Text.Substring(0, 1) == ",")
            {
                this.lUnit.Text = this.lUnit.Text.Substring(1, this.lUnit.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, for categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        this.lCategory.Text = HdnCategory.Value;
        if (this.lCategory.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lCategory.Text.Substring(this.lCategory.Text.Length - 1, 1) == ",")
            {
                this.lCategory.Text = this.lCategory.Text.Substring(0, this.lCategory.Text.Length - 1);
            }
            if (this.lCategory.Text.Substring(0, 1) == ",")
            {
                this.lCategory.Text = this.lCategory.Text.Substring(1, this.lCategory.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern as the grade handler, for groups.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        this.lGroup.Text = HdnGroup.Value;
        if (this.lGroup.Text != "")
        {
            this.lEmp.Text = "";
            if (this.lGroup.Text.Substring(this.lGroup.Text.Length - 1, 1) == ",")
            {
                this.lGroup.Text = this.lGroup.Text.Substring(0, this.lGroup.Text.Length - 1);
            }
            if (this.lGroup.Text.Substring(0, 1) == ",")
            {
                this.lGroup.Text = this.lGroup.Text.Substring(1, this.lGroup.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Syncs the employee-status radio list with the new employee selection first, then trims
    /// commas like the other handlers but does not clear any other label.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        this.lEmp.Text = HdnEmp.Value;
        if (this.lEmp.Text != "")
        {
            if (this.lEmp.Text.Substring(this.lEmp.Text.Length - 1, 1) == ",")
            {
                this.lEmp.Text = this.lEmp.Text.Substring(0, this.lEmp.Text.Length - 1);
            }
            if (this.lEmp.Text.Substring(0, 1) == ",")
            {
                this.lEmp.Text = this.lEmp.Text.Substring(1, this.lEmp.Text.Length - 1);
            }
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds a fragment of SQL conditions, each starting with " and ", from every non-empty
    /// selection label; an empty form yields an empty string. Grade, branch and department codes
    /// are quoted through BuiltSqlString, while division, group, category, unit and employee lists
    /// are inserted as the labels hold them.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();
        if (this.txtCompanyName.Text != string.Empty)
        {
            // Company id is the last dash-separated token of the company text, so "Name-12" gives
            // " and empinfo.CompId =12".
            sb.Append(" and empinfo.CompId =" + this.txtCompanyName.Text.Split('-')[this.txtCompanyName.Text.Split('-').Length - 1]);
        }
        if (this.lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(this.lGrade.Text) + ")");
        }
        if (this.lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(this.lBranch.Text) + ")");
        }
        if (this.lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(this.lDept.Text) + ")");
        }
        if (this.lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + this.lDivision.Text + ")");
        }
        if (this.lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + this.lGroup.Text + ")");
        }
        if (this.lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + this.lCategory.Text + ")");
        }
        if (this.lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + this.lUnit.Text + ")");
        }
        if (this.lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + this.lEmp.Text + ")");
        }
        // The session restriction clauses are added only for HR calls, and only when both session
        // values are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sb.ToString();
    }


    /// <summary>
    /// Turns a comma list into quoted SQL literals: empty entries are dropped and embedded quotes
    /// are doubled, so "A,B'C" becomes "'A','B''C'". Callers only pass non-empty labels.
    /// </summary>
    private String BuiltSqlString(String mStr)
    {
        StringBuilder sb = new StringBuilder();
        String[] strArr;
        String str;

        strArr = mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);


        foreach (String item in strArr)
        {
            sb.Append("'" + item.Replace("'", "''") + "',");
        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        // Drops the trailing comma left by the loop.
        str = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return str;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Goes back to the referrer captured on first load.
        Response.Redirect(hdnBackPageMnu.Value, true);
    }

    /// <summary>
    /// Translates EmpLeave progress into the JSON served by getStatus. Any value other than -1 and
    /// -2 is a percentage, -2 means finished, and -1 reports the worker's errorMsg. Exceptions are
    /// stored as -1 with their message.
    /// </summary>
    private void bw_ProgressChanged(object sender, int Progress)
    {
        // Taking the task id from the sender keeps the cache key equal to the id the client polls
        // with.
        string ProggTaskID = ((EmpLeave)sender).MnthlySummGennTaskID; //ProggTaskID Required for Identify Session Expired Or Not
        try
        {
            if (Progress != -1 && Progress != -2)
            {
                Context.Cache["Task_state_" + ProggTaskID] = GetJsonData(Progress, "", true);
            }
            else if (Progress == -2)
            {
                // The log file is named from today's date in ddMMyyyy form plus ".txt". It is
                // looked for in GlobalFunctions.LogFilePath, which ProcessUtility sets.
                string DocDateTime = string.Format("{0:ddMMyyyy}", System.DateTime.Now) + ".txt";
                // When no log file exists for today, a -2 event leaves the cached state unchanged.
                if (General.CheckFileExists(GlobalFunctions.LogFilePath.Trim() + DocDateTime))
                {
                    // Link goes through fdm.aspx with the encoded relative path and file name of
                    // the log.
                    StringBuilder sLink = new StringBuilder();
                    sLink.Append("../fdm.aspx?fpath=");
                    sLink.Append(General.EncodeData(Leave_DocPath + DocDateTime));
                    sLink.Append("&fname=");
                    sLink.Append(General.EncodeData(DocDateTime));
                    lblUnPrcLog.Text = "Leave Increment Processed successfully." + "< br />" + "< a href = " + sLink.ToString() + " target = '_blank' > Click here </ a > to Check log file.";
                    // The finish message is stored with Pbar "-2%" and isSucess false, with the
                    // link as HTML in ErrorMsg.
                    Context.Cache["Task_state_" + ProggTaskID] = GetJsonData(Progress, Server.HtmlDecode("Leave Increment Processed successfully, <a href = " + sLink.ToString() + " target = '_blank' >Click here</a> to Check log file."), false);
                }
            }
            else
            {
                Context.Cache["Task_state_" + ProggTaskID] = GetJsonData(-1, Convert.ToString(((EmpLeave)sender).errorMsg ?? "").Trim(), false);
            }
        }
        catch (Exception ex)
        {
            Context.Cache["Task_state_" + ProggTaskID] = GetJsonData(-1, ex.Message, false);
        }
    }





    /// <summary>
    /// Serialises the task state. For example, (40, "", true) gives
    /// {"isSucess":true,"Pbar":"40%","ErrorMsg":""}, where isSucess is spelled as the client reads
    /// it.
    /// </summary>
    private static string GetJsonData(int Progress, string ErrMsg, bool isSuccess)
    {
        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
        var ObjPaySlip = new
        {
            isSucess = isSuccess,
            Pbar = Progress.ToString() + "%",
            ErrorMsg = ErrMsg
        };
        return serializer.Serialize(ObjPaySlip);
    }

    /// <summary>
    /// Sets the shared log path, parses the period and starts the increment with the request's
    /// filter and leave columns. If the period does not parse, nothing runs and no message is
    /// produced. Exceptions are stored in GlobalFunctions.gException before redirecting to the
    /// error page without ending the response.
    /// </summary>
    private void ProcessUtility(string month, EmpLeave empLeave, int Regendata)
    {
        DateTime _fromDate = new DateTime();
        DateTime _toDate = new DateTime();
        Int32 _monthCode = 0;
        try
        {
            // Has to be set before execution, because bw_ProgressChanged checks this path for the
            // finished log file.
            GlobalFunctions.LogFilePath = General.GetUserDataPath(Leave_DocPath);
            if (GetDates(ref _fromDate, ref _toDate, ref _monthCode, month))
            {

                objleave = empLeave;
                empLeave.IsWebPayrollDB = General.IsWebPayrollDB();
                empLeave.ApprEmpCode = General.GetCurrentEmp();
                StringBuilder sbEmpCodes = new StringBuilder();
                empLeave.LeaveIncrUtilityExecute(_fromDate, _toDate, filter, _monthCode, LvTypeCol, Regendata, ref sbEmpCodes, false);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Parses the period "p0-…-p7". Parts 0 to 2 form the start date and parts 3 to 5 the end date,
    /// converted with Convert.ToDateTime. Part 6 joined to a two-digit part 7 forms the month code.
    /// Returns false for blank input, a part count other than eight, or any conversion error.
    /// </summary>
    private bool GetDates(ref DateTime FromDate, ref DateTime ToDate, ref Int32 MnthYear, string month)
    {
        try
        {
            string[] double_arrMonth;
            if (month.Trim() != string.Empty)
            {
                double_arrMonth = month.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                if (double_arrMonth.Length == 8)
                {
                    FromDate = Convert.ToDateTime(double_arrMonth[0] + "-" + double_arrMonth[1] + "-" + double_arrMonth[2]);
                    ToDate = Convert.ToDateTime(double_arrMonth[3] + "-" + double_arrMonth[4] + "-" + double_arrMonth[5]);
                    if (double_arrMonth[7].Length == 1)
                    {
                        // String concatenation pads one digit, so "5" becomes "05" and parts "23"
                        // and "5" give month code 2305.
                        double_arrMonth[7] = 0 + double_arrMonth[7];
                    }
                    MnthYear = Convert.ToInt32(double_arrMonth[6] + double_arrMonth[7]);
                    return true;
                }
                else
                    return false;
            }
            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Stores the chosen status, clears the employee selection through ResetEmpFilter, and rebuilds
    /// the filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        this.hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Puts the chosen company into the text box, where GetFilterCondition reads its id, and clears
    /// the employee label when a company is set.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        this.txtCompanyName.Text = HdnCompany.Value;
        if (this.txtCompanyName.Text != string.Empty)
        {
            this.lEmp.Text = "";
        }
        this.hdnFilterCond.Value = GetFilterCondition();
    }
}
