/*
 * Produces the item detail and item summary reports, filtered by employee attributes, and also
 * answers the polling requests of a background incentive-transfer task. Page_Load first checks the
 * query keys startTask, cancelTask and getStatus. Each of these runs its task action, writes a
 * short reply and ends the response. Otherwise the page loads normally. While the transfer runs,
 * BIK_Incentives raises progress events, and bw_ProgressChanged stores them as JSON in
 * HttpRuntime.Cache under "Task_state_" plus the task id, where getStatus reads them back. The
 * hidden-field change handlers turn comma lists into label text and rebuild the SQL condition
 * through GetFilterCondition and BuiltSqlString. The View button then fetches a DataTable with
 * that condition and binds it to the ReportViewer through ShowReport.
 */
using System;
using System.Data;
using System.Web;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using System.Collections.Generic;
using SpineCommon;
using System.Threading;
using RenlaFen;
using System.Web.Script.Serialization;
using System.IO;

public partial class Expense_BIK_ItemReport : System.Web.UI.Page
{
    private int Progress = 0;
    private bool TaskCompleted = false;
    /// <summary>
    /// Condition text taken from the startTask request. ProcessUtility passes it to
    /// IncentiveTransferExecute, and Page_Load resets it to empty on every request.
    /// </summary>
    private string filter = string.Empty;
    /// <summary>
    /// Recreated on each request that uses it: once per startTask call with the progress handler
    /// attached, and once per report fetch.
    /// </summary>
    RenlaFen.BIK_Incentives objBIK_Incentives;
    /// <summary>
    /// Used by GetEmpPayData to load the pay column codes shown in ddlVariable.
    /// </summary>
    HRLeave.EmpLeaveApp objEmpLeaveApp;

    #region Page Events

    /// <summary>
    /// Page.Theme can only be assigned at or before PreInit, so this cannot move to Page_Load.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        //Set the Theme for the Page
        this.Page.Theme = (string)General.LoadTheme();
    }

	/// <summary>
	/// The three task keys are tested in this order. The first one present wins, and Response.End
	/// stops the page from rendering any markup for it.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
	{
        // Stops repeated getStatus polls from being answered by a cached response.
        Response.AddHeader("cache-control", "no-cache");
        string Task_Id = string.Empty;
        filter = "";
        if (Request["startTask"] != null)
        {
            Task_Id = Request["startTask"];
            // This path uses the filter sent with the request, not hdnFilterCond or the filter
            // labels.
            filter = Request["filter"];
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
            // The handler is attached before ProcessUtility runs so that every progress report
            // during the run reaches the cache.
            objBIK_Incentives.IncentiveTransferProgChanged += new IncentiveTransferProgess(bw_ProgressChanged);
            objBIK_Incentives.IncentiveTransferTaskID = Task_Id;
            objBIK_Incentives.strColumnCode = Request["Variable"];
            // Only an empty string skips this block. A missing key gives null, which passes the
            // check, and Convert.ToDateTime(null) returns DateTime.MinValue.
            if (Request["fromDate"] != "" && Request["toDate"] != "")
            {
                DateTime fromDate = Convert.ToDateTime(Request["fromDate"]);
                DateTime toDate = Convert.ToDateTime(Request["toDate"]);
                objBIK_Incentives.dtReportFromDate = fromDate;
                objBIK_Incentives.dtReportToDate = toDate;
            }
            // The transfer runs inside this request, so the reply text below is written only after
            // it returns.
            ProcessUtility(objBIK_Incentives);
            Response.Write("Processing data.....");
            Response.End();

        }
        else if (Request["cancelTask"] != null)
        {
            Task_Id = Request["cancelTask"];
            // The task object must already be in the cache under this key, because the next line
            // sets its cancel flag directly.
            objBIK_Incentives = (BIK_Incentives)System.Web.HttpRuntime.Cache["DownloadRequest_" + Task_Id];
            objBIK_Incentives.IncentiveTransferCancelTask = true;
            // Polls every 100 ms with no time limit, so this request stays open until the running
            // transfer reports the "Canceled" status.
            while (objBIK_Incentives.IncentiveTransferStatus != "Canceled")
            {
                System.Threading.Thread.Sleep(100);
            }
            // Drops the cached task object once it has stopped, so a later cancel for the same id
            // finds nothing.
            System.Web.HttpRuntime.Cache.Remove("DownloadRequest_" + Task_Id);
            Response.Write("Task canceled");
            Response.End();
        }
        else if (Request["getStatus"] != null)
        {
            Task_Id = Request["getStatus"];
            // Returns the JSON string last stored by bw_ProgressChanged for this id, written as
            // is.
            object data = System.Web.HttpRuntime.Cache["Task_state_" + Task_Id];
            Response.Write(data);
            Response.End();
        }
        else
        {
            lblMsg.Text = string.Empty;
            lblMsgRepView.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            // Both header labels get the menu title on every normal request, postbacks included.
            lblReportVwHeader.Text = Label2.Text = General.GetMenuTitle(Convert.ToString ((Request["mnusr"] ?? "")), "");
           
            if (!IsPostBack)
            {
                // A result of 0 stops the first load here, leaving the report list and variable
                // list empty.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;

                hdnCall.Value = Convert.ToString(Request.QueryString["CallFrom"] ?? "");

                if (hdnCall.Value != "")
                {
                    // CallFrom arrives encoded and is stored decoded and lowercased. "hr" adds a
                    // role check here and session restrictions in GetFilterCondition, while "hod"
                    // limits reports to the current approver and hides the transfer controls.
                    hdnCall.Value = Convert.ToString(General.DecodeData(hdnCall.Value)).ToLower();
                    if (hdnCall.Value.ToLower() == "hr")
                    {
                        General.ValidateRoleEmp("3,4");
                    }
                }

                
                ddlReport.Items.Clear();
                // The values "0" and "1" are tested in btnView_Click.
                // cboReport_SelectedIndexChanged relies on the summary entry being at index 1.
                ddlReport.Items.Add(new ListItem("Item Detail Report", "0"));
                ddlReport.Items.Add(new ListItem("Item Summary Report", "1"));
                GetEmpPayData();
            }
        }
	}

    /// <summary>
    /// Progress codes: -1 means failure, -2 means completion, and any other value is a percentage.
    /// For example, 40 stores {"status":true,"msg":"40%","errMsg":""} for getStatus to return.
    /// </summary>
    private void bw_ProgressChanged(object sender, int Progress)
    {
        string Task_Id = ((BIK_Incentives)sender).IncentiveTransferTaskID;
        try
        {
            if (Progress != -1)
            {
                if (Progress != -2)
                {
                    System.Web.HttpRuntime.Cache["Task_state_" + Task_Id] = GetJsonData(Progress, "", true);
                }
                else
                {
                    // Builds the same date-based file name that ProcessUtility appends to, so the
                    // link points at today's log.
                    string strFileName = string.Format("{0:ddMMyyyy}", DateTime.Now) + ".txt";
                    // If the log file is absent on completion, the cache is not touched and
                    // getStatus keeps returning the last stored state.
                    if (File.Exists(SpineCommon.GlobalFunctions.LogFilePath.Trim() + strFileName))
                    {
                        // Completion is stored with status false and the message in errMsg, which
                        // carries an HTML link to the log download.
                        System.Web.HttpRuntime.Cache["Task_state_" + Task_Id] = GetJsonData(Progress, Server.HtmlDecode("Incentive Transfer completed successfully, <a href = " + General.GetDownloadURL(Expense_DocPath, strFileName, "", "../", true) + " target = '_blank' >Click here</a> to Check log file."), false);
                    }
                }
            }
            else
            {
                // A null errorMsg on the task becomes an empty string.
                System.Web.HttpRuntime.Cache["Task_state_" + Task_Id] = GetJsonData(-1, Convert.ToString(((BIK_Incentives)sender).errorMsg ?? "").Trim(), false);
            }
        }
        catch (Exception ex)
        {
            // Any failure while building the status is itself stored as a -1 state carrying the
            // exception message.
            System.Web.HttpRuntime.Cache["Task_state_" + Task_Id] = GetJsonData(-1, ex.Message, false);
        }
    }

    /// <summary>
    /// Serializes an anonymous object. For example, (-1, "x", false) gives
    /// {"status":false,"msg":"-1%","errMsg":"x"}, because msg is always the raw code followed by
    /// "%".
    /// </summary>
    private static string GetJsonData(int Progress, string ErrMsg, bool isSuccess)
    {
        return new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(new
        {
            status = isSuccess,
            msg = Progress.ToString() + "%",
            errMsg = ErrMsg
        });
    }

    /// <summary>
    /// frmDt, toDt and iCount are set here but not read in this method.
    /// </summary>
    private void ProcessUtility(BIK_Incentives objBIK_Incentives)
    {
        DateTime frmDt = new DateTime(1, 1, 1);
        DateTime toDt = new DateTime(1, 1, 1);
        int iCount = 0;
        try
        {
            // The shared LogFilePath must be set before the transfer starts, because
            // bw_ProgressChanged reads it to check for and link to the log file.
            SpineCommon.GlobalFunctions.LogFilePath = General.GetUserDataPath(Expense_DocPath) + "/";
            StringBuilder sbText = new StringBuilder();
            // The log is written only when the transfer returns true. sbText collects its text
            // through the ref parameter.
            if (objBIK_Incentives.IncentiveTransferExecute(this.filter, "", ref sbText))
            {
                StreamWriter objStreamWriter;
                string strFileName = string.Format("{0:ddMMyyyy}", DateTime.Now) + ".txt";
                // Opens in append mode, so several runs on the same day add to one file.
                objStreamWriter = new StreamWriter(SpineCommon.GlobalFunctions.LogFilePath.Trim() + strFileName, true);
                objStreamWriter.WriteLine(sbText); //log file writing - START
                objStreamWriter.Close();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false does not end the response, so Page_Load still writes its reply and
            // calls Response.End afterwards.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion Page Events

    #region Filter Events

    /// <summary>
    /// Copies the selected grade codes into lGrade and trims one leading and one trailing comma.
    /// For example, ",G1,G2," becomes "G1,G2". Choosing grades clears the employee list, and
    /// hdnFilterCond is rebuilt whether or not a grade remains.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") { }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same flow as the grade handler, applied to branch codes in lBranch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") { }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Each clause starts with " and", so the result is meant to be appended to an existing WHERE
    /// clause. It returns an empty string when no filter is set.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strDbParam = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // Keeps only the text after the last '-'. For example, "Name-C01" gives CompId 'C01',
            // with any quote doubled.
            strDbParam.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Replace("'", "''") + "'");
        }
        if (lGrade.Text != "")
            strDbParam.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        if (lBranch.Text != "")
            strDbParam.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        if (lDept.Text != "")
            strDbParam.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        if (lDivision.Text != "")
            strDbParam.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
        if (lGroup.Text != "")
            strDbParam.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
        if (lCategory.Text != "")
            strDbParam.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
        if (lUnit.Text != "")
            strDbParam.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");

        if (lEmp.Text != "")
            strDbParam.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");

        // For HR callers, the session fragments are appended as raw SQL, and only when both of
        // them are set.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strDbParam.Append(" AND ");
                strDbParam.Append(Convert.ToString(Session["AllowALL"]));
                strDbParam.Append(" AND ");
                strDbParam.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return (strDbParam.ToString());
    }

    /// <summary>
    /// Wraps each non-empty comma entry in quotes and doubles any quote inside it. For example,
    /// "A,,B" gives "'A','B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder strIn = new StringBuilder();

        string mVal;
        foreach (string m in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            strIn.Append("'");
            strIn.Append(m.Replace("'", "''"));
            strIn.Append("',");
        }

        // A one-character substring is never an empty string, so this removal does not run. The
        // final Substring removes the trailing comma.
        if (strIn.ToString() != "")
        {
            if (strIn.ToString().Substring(strIn.ToString().Length - 1, 1) == "")
            {
                strIn.Remove(strIn.Length - 1, 1);
            }
        }
        // Needs at least one non-empty entry; otherwise the length is 0 and Substring(0, -1)
        // throws ArgumentOutOfRangeException.
        mVal = strIn.ToString().Substring(0, strIn.ToString().Length - 1);
        return mVal;
    }

    /// <summary>
    /// Same flow as the grade handler, applied to department codes in lDept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") { }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same flow as the grade handler, applied to division ids in lDivision.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") { }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same flow as the grade handler, applied to unit ids in lUnit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") { }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same flow as the grade handler, applied to category ids in lCategory.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") { }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Unlike the other handlers, hdnFilterCond is rebuilt only when a group list remains. Clearing
    /// the groups leaves the earlier condition in hdnFilterCond until another filter changes.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") { }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Runs before HdnEmp is read, because it receives HdnEmp, rdoEmp and hdnEmpStatus by
        // reference and may change them.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref this.hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;

        // Picking employees does not clear the other filters, so both the attribute and the
        // employee clauses apply.
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Only trims the item list. The item clause is added at view time by getFinalFilterCondition,
    /// not stored in hdnFilterCond.
    /// </summary>
    protected void HdnItem_ValueChanged(object sender, EventArgs e)
    {
        txtItem.Text = HdnItem.Value;
        if (txtItem.Text != "")
        {
            if (txtItem.Text.Substring(txtItem.Text.Length - 1, 1) == ",")
            {
                txtItem.Text = txtItem.Text.Substring(0, txtItem.Text.Length - 1);
            }
            if (txtItem.Text.Substring(0, 1) == ",")
            {
                txtItem.Text = txtItem.Text.Substring(1, txtItem.Text.Length - 1);
            }
        }
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the employee status clears the employee selection before the condition is
        // rebuilt.
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    #endregion

    #region Button Events
    protected void cboReport_SelectedIndexChanged(object sender, EventArgs e)
    {

        // HOD callers never see the transfer button or the variable row. Other callers see them
        // only while the summary report (index 1) is selected.
        if (hdnCall.Value.ToLower() != "hod")
        {
            btnTransfer.Visible = ddlReport.SelectedIndex == 1;
            trVar.Visible = ddlReport.SelectedIndex == 1;
        }
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        // "0" runs the detail report, and any other value runs the summary.
        if (ddlReport.SelectedValue == "0")
        {
            DetailReport();
        }
        else
        {
            summaryReport();
        }
    }

    /// <summary>
    /// The date range is applied only when both boxes are filled. A null table shows an error, an
    /// empty one shows an info message, and rows open the report view.
    /// </summary>
    private void DetailReport()
    {
        try
        {
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
            {
                objBIK_Incentives.dtReportFromDate = Convert.ToDateTime(txtFromDate.Text);
                objBIK_Incentives.dtReportToDate = Convert.ToDateTime(txtToDate.Text);
            }
            // HOD callers get data limited to the current employee as approver.
            if (hdnCall.Value.ToLower() == "hod")
            {
                objBIK_Incentives.Apr_Emp_code = General.GetCurrentEmp();
                objBIK_Incentives.IsManager = true;
            }

            DataTable dt = objBIK_Incentives.getBIK_ItemTrans(getFinalFilterCondition(), hdnEmpStatus.Value);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    ShowReport("Item Detail Report", "~/Reports/BIK_DetailReport.rdlc", "DetailReport", dt);
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowError_UP(this, "Could not load report.", "Error");
            }
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Appends the item clause after the employee filter. For example, txtItem "I1,I2" adds " AND
    /// BIK_ItemTrans.ItemId in ( 'I1','I2') ".
    /// </summary>
    private string getFinalFilterCondition()
    {
        string itemFilter = "";
        if (txtItem.Text.Trim().Length > 0)
        {
            itemFilter = " AND BIK_ItemTrans.ItemId in ( ";
            itemFilter += BuiltSqlString(txtItem.Text);
            itemFilter += ") ";
        }
        return GetFilterCondition() + itemFilter;
    }
    /// <summary>
    /// Shares the detail report's RDLC file and "DetailReport" dataset name; only the title passed
    /// to the report differs.
    /// </summary>
    private void summaryReport()
    {
        try
        {
            DataTable dt = getSummaryData();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    ShowReport("Item Summary Report", "~/Reports/BIK_DetailReport.rdlc", "DetailReport", dt);
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Could not load report.", "Error");
            }
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Same setup as DetailReport (dates, HOD approver, final filter), but it calls the summary
    /// query.
    /// </summary>
    private DataTable getSummaryData()
    {
        objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
        if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
        {
            objBIK_Incentives.dtReportFromDate = Convert.ToDateTime(txtFromDate.Text);
            objBIK_Incentives.dtReportToDate = Convert.ToDateTime(txtToDate.Text);
        }
        if (hdnCall.Value.ToLower() == "hod")
        {
            objBIK_Incentives.Apr_Emp_code = General.GetCurrentEmp();
            objBIK_Incentives.IsManager = true;
        }

        DataTable dt = objBIK_Incentives.getBIK_SummaryReport(getFinalFilterCondition(), hdnEmpStatus.Value);
        return dt;
    }

    /// <summary>
    /// Reset clears the previous report first. The data source name must match the dataset name
    /// defined in the RDLC, and ReportPath is set before SetParameters so the parameters can be
    /// checked against that definition.
    /// </summary>
    private void ShowReport(string reportName, string strReportPath, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(strReportPath);
            Microsoft.Reporting.WebForms.ReportDataSource myDs = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, (DataTable)dsSource);
            Microsoft.Reporting.WebForms.ReportParameter[] ppMyReportParams = null;
            ppMyReportParams = new Microsoft.Reporting.WebForms.ReportParameter[] { 
                            new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(this.txtCompanyName.Text.Trim()) ?? "")), 
                            new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", reportName)
                        };

            ReportViewer1.LocalReport.SetParameters(ppMyReportParams);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(myDs);
            ReportViewer1.LocalReport.Refresh();
            // View index 1 holds the report viewer, and btnBack_Click returns to index 0.
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
        }
    }

    /// <summary>
    /// Report queries rebuild the condition from these labels and boxes, so clearing them is enough
    /// for the next view. hdnEmpStatus is synced to the reset radio value "1".
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        ddlReport.SelectedIndex = 0;
        txtFromDate.Text = "";
        txtToDate.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        HdnCompany.Value = "";
        rdoEmp.SelectedValue = "1";
        this.hdnEmpStatus.Value = rdoEmp.SelectedValue;
        HdnItem.Value = string.Empty;
        txtItem.Text = string.Empty;
        ExtraGroupFilter1.ClearSelection();
        trVar.Visible = false;
        // Index 0 is the "Select" placeholder added by GetEmpPayData.
        ddlVariable.SelectedIndex = 0;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter view, and the current filter values are kept.
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnTransfer_Click(object sender, EventArgs e)
    {
        
    }
    #endregion

    /// <summary>
    /// Folder under the user data path that holds the transfer logs. It is also used to build the
    /// log download link.
    /// </summary>
    private string Expense_DocPath = "/IncentiveTransferLogs";

    /// <summary>
    /// Convert.ToString on a DataColumn gives its name, so col_name and col_code become the text
    /// and value fields. The "Select" entry with an empty value is inserted only when rows exist.
    /// </summary>
    private void GetEmpPayData()
    {
        objEmpLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
        DataTable dt = objEmpLeaveApp.GetEmpPayColumnCode();
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                ddlVariable.DataTextField = Convert.ToString(dt.Columns["col_name"]);
                ddlVariable.DataValueField = Convert.ToString(dt.Columns["col_code"]);
                ddlVariable.DataSource = dt;
                ddlVariable.DataBind();
                ddlVariable.Items.Insert(0, new ListItem("Select", ""));
            }
        }
    }

    /// <summary>
    /// A chosen company clears the employee list, and the condition is rebuilt even when the
    /// company is cleared.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
