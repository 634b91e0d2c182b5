/*
 * Builds three kinds of employee exit report (an exit request listing "RLR", a summary "RCS" and
 * an exit clearance listing "RCR") in a Web Forms page using a local ReportViewer. Each filter
 * picker writes its selection into a hidden field. Its ValueChanged handler copies the selection
 * into a label, trims stray commas and stores GetFilterCondition's SQL fragment in hdnFilterCond,
 * which the employee search popup is given by name. btnOK_Click parses the date boxes into the
 * nullable date fields, asks BrasaRo.ResignRequest for the data set that matches dpReportType, and
 * passes its first table to ShowReport. View 0 of MultiView1 holds the filters and view 1 holds
 * the report.
 */
using System;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using Microsoft.Reporting.WebForms;

public partial class MISHR_EmpExitReport : System.Web.UI.Page
{
    DataSet ds = null;
    /// <summary>
    /// Created anew on each OK click from the session's "Provider" value, then used for exactly one
    /// data call.
    /// </summary>
    BrasaRo.ResignRequest obj = null;
    /// <summary>
    /// Only created inside ShowReport, for the "RLR" report's caption parameters.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    
    /// <summary>
    /// These start as new DateTime() (0001-01-01) but are reassigned on every btnOK_Click before
    /// use, either to the parsed date or to null when the box is empty; a new page instance is
    /// built per request, so nothing carries over between postbacks.
    /// </summary>
    DateTime? FrmResig = new DateTime?(new DateTime());
    DateTime? FrmLastWrk = new DateTime?(new DateTime());
    DateTime? ToResig = new DateTime?(new DateTime());
    DateTime? ToLstWrk = new DateTime?(new DateTime());
    DateTime? FromDt = new DateTime?(new DateTime());
    DateTime? ToDt = new DateTime?(new DateTime());
    DateTime? ApprovedFromDt = new DateTime?(new DateTime());
    DateTime? ApprovedToDt = new DateTime?(new DateTime());

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    /// <summary>
    /// The cast throws InvalidCastException if the running application object is not an
    /// AlreRex.MvcApplication.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Messages are cleared on every request; the role checks, access check and list setup run only
    /// on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErr.Text = "";
        lblMsg.Text = "";
        if (!Page.IsPostBack)
        {
            try
            {
                // A missing "mnusr" query value becomes an empty string rather than null.
                lblHeading.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,10");

                // A result of 0 ends setup early, so the dropdowns stay unfilled and the default
                // view is not set.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                // Each popup is told which hidden field receives its selection and is pointed at
                // hdnFilterCond, where the ValueChanged handlers keep the current filter fragment;
                // the second button feeds HdnEmp0, which only the clearance report uses.
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCond')");
                imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond')");
                hdnCallfrm.Value = "hr";

                // The blank item with value "" means no filter on approval status;
                // HideShowAcceptedResign compares against "1".
                drpAppStatus.Items.Clear();
                drpAppStatus.Items.Add(new ListItem("", ""));                
                drpAppStatus.Items.Add(new ListItem("Yes", "1"));
                drpAppStatus.Items.Add(new ListItem("No", "0"));

                // Codes I, A and R are sent as is to the data layer; "" means no filter, and
                // HideShowAcceptedResign treats "" and "A" alike.
                ddlExitRouteStatus.Items.Clear();
                ddlExitRouteStatus.Items.Add(new ListItem("", ""));
                ddlExitRouteStatus.Items.Add(new ListItem("In Process", "I"));
                ddlExitRouteStatus.Items.Add(new ListItem("Approved", "A"));
                ddlExitRouteStatus.Items.Add(new ListItem("Rejected", "R"));
               
                pnlNote.Visible = false;

                // bydefault current employees are selected
                rdoEmp.Items[1].Selected = true;
                // Kept in step with the radio list so the status value is set even before any
                // radio change event fires; btnClearAll_Click restores the same "1".
                hdnEmpStatus.Value = "1";

                MultiView1.ActiveViewIndex = 0;

            }
            catch (Exception ex)
            {
                // The exception is parked in a global slot for the error page, then the redirect
                // ends the request.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
    }

    protected void btnOK_Click(object sender, EventArgs e)
    { 
        StringBuilder sbSumm = new StringBuilder();
        DataSet dsInfo = new DataSet();

        try
        {
            // cond becomes 1 when revoked entries should be shown; only the "RLR" and "RCR" calls
            // receive it.
            int cond = 0;
           
            // Convert.ToDateTime parses with the current culture; text it cannot read throws
            // FormatException, which reaches the catch below and redirects to the error page,
            // while an empty box gives null.
            if (txtResiProDtFrom.Text != "")
                FrmResig = Convert.ToDateTime(txtResiProDtFrom.Text);
            else
                FrmResig = null;

            if (txtResiProDtTo.Text != "")
                ToResig = Convert.ToDateTime(txtResiProDtTo.Text);
            else
                ToResig = null;

            if (txtLstWrkDtFrm.Text != "")
                FrmLastWrk = Convert.ToDateTime(txtLstWrkDtFrm.Text);
            else
                FrmLastWrk = null;

            if (txtLstWrkDtTo.Text != "")
                ToLstWrk = Convert.ToDateTime(txtLstWrkDtTo.Text);
            else
                ToLstWrk = null;

            if (txtFromDate.Text != "")
                FromDt = Convert.ToDateTime(txtFromDate.Text);
            else
                FromDt = null;

            if (txtToDate.Text != "")
                ToDt = Convert.ToDateTime(txtToDate.Text);
            else
                ToDt = null;

            if (txtApprovedFrmDate.Text.Trim() != "")
                ApprovedFromDt = Convert.ToDateTime(txtApprovedFrmDate.Text);
            else
                ApprovedFromDt = null;

            if (txtApprovedToDate.Text.Trim() != "")
                ApprovedToDt = Convert.ToDateTime(txtApprovedToDate.Text);
            else
                ApprovedToDt = null;

            if (ChkShwRevoked.Checked == true)
            { cond = 1; }

            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));

            // sbSumm joins the base filter and the extra group condition, but only the "RCS" call
            // uses it; the other two reports call GetFilterCondition again without the group
            // condition.
            sbSumm.Append(GetFilterCondition());
            sbSumm.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            
            // IsValid is read only after GetMultiGroupCondition has run, and no data is fetched
            // when it is false.
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            if (dpReportType.SelectedValue == "RLR")
            {  
                // The employee status falls back to "" if the hidden field is null, and the
                // accepted-resignation checkbox flag is passed directly.
                dsInfo = obj.GetEmpExitReqData(GetFilterCondition(), FrmResig, ToResig, FrmLastWrk, ToLstWrk, cond, drpAppStatus.SelectedValue,
                    ddlExitRouteStatus.SelectedValue, ApprovedFromDt,ApprovedToDt, hdnEmpStatus.Value ?? "",ChkShowAcceptedResign.Checked);
            }
            else if (dpReportType.SelectedValue == "RCS")
            {
                // The summary report gets its own date range (FromDt, ToDt), the current employee
                // and the group-by value instead of the resignation and last-working dates.
                dsInfo = obj.GetEmpResigSummRptData(sbSumm.ToString(), FromDt, ToDt, General.GetCurrentEmp(), dpGroupBy.SelectedValue, hdnCall.Value ?? "", hdnEmpStatus.Value ?? "");
            }
            else if (dpReportType.SelectedValue == "RCR")
            {
                dsInfo = obj.GetEmpExitClearenceData(GetFilterCondition(), FrmResig, ToResig, FrmLastWrk, ToLstWrk, cond,
                    drpAppStatus.SelectedValue,  ApprovedFromDt, ApprovedToDt,ddlResignationAction.SelectedValue,lEmp0.Text,hdnEmpStatus.Value ?? "");
            }
            
            // Only the first table is used; when it has rows the page switches to the report view,
            // otherwise it stays on the filters and shows an info message.
            if (dsInfo.Tables[0].Rows.Count > 0)
            {
                MultiView1.ActiveViewIndex = 1;
                if (dpReportType.SelectedValue == "RLR")
                {
                    // The second argument must match the data set name defined inside the given
                    // .rdlc file, or the report cannot find its data.
                    ShowReport("~/Reports/EmpExitReqReport.rdlc", "EmpExitReqReport", dsInfo.Tables[0], dpReportType.SelectedValue);
                }
                else if (dpReportType.SelectedValue == "RCS")
                {
                    ShowReport("~/Reports/ResigSummReport.rdlc", "ResigSummRpt", dsInfo.Tables[0], dpReportType.SelectedValue);
                }
                else if (dpReportType.SelectedValue == "RCR")
                {
                    ShowReport("~/Reports/EmpExitClearenceRpt.rdlc", "EmpExitClearenceReport", dsInfo.Tables[0], dpReportType.SelectedValue);
                } 
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                
                Message.ShowInfo_UP(this,"No details available","Info");
                
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads the chosen .rdlc into ReportViewer1, binds the single table under the given data set
    /// name and sets parameters that depend on the report type; any failure goes to the error page.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string RptType)
    {        
        try
        {
            ReportViewer1.Visible = true;
            // Reset drops the previously loaded report definition so a different .rdlc can be
            // loaded into the same viewer on a later click.
            ReportViewer1.Reset();
           
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            ReportDataSource datasource = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
            // The array size has to equal the number of slots filled below: 4 for "RLR", 2 for
            // "RCS" and 1 for "RCR"; each name must exist as a parameter in the matching .rdlc.
            ReportParameter[] p1 = null;

            if (RptType == "RLR")
            {
                p1 = new ReportParameter[4];
            }
            else if (RptType == "RCS")
            {
                p1 = new ReportParameter[2];
            }
            else if (RptType == "RCR")
            {
                p1 = new ReportParameter[1];
            }

            if (RptType == "RLR")
            {
                // The company box holds the full picker text, and SetCompanyNameForReport turns it
                // into the value shown; a null result becomes "".
                p1[0] = new ReportParameter("CompanyName", General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "");

                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Session["Provider"] + "");
                // GetMISHRSett must run before the Exit caption properties are read, since it
                // loads the settings for this provider.
                objUserSetUp.GetMISHRSett();

                // Null captions are sent as "", so the report parameter always gets a value.
                p1[1] = new ReportParameter("ReasonOfLeave", objUserSetUp.ExitCapReasonOfLeaving ?? "");
                p1[2] = new ReportParameter("ReasonOfLeave1", objUserSetUp.ExitCapPersDissatisfied ?? "");
                p1[3] = new ReportParameter("ReasonOfLeave2", objUserSetUp.ExitCapRetain ?? "");
            }
            else if (RptType == "RCS")
            {
                p1[0] = new ReportParameter("CompanyName", General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "");
                // The displayed text of the group-by choice is sent, not its value.
                p1[1] = new ReportParameter("GroupName", dpGroupBy.SelectedItem.Text);
            }
            else if (RptType == "RCR")
            {
                p1[0] = new ReportParameter("CompanyName", General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? "");
            }            
            
            ReportViewer1.LocalReport.SetParameters(p1);
            // Clearing first leaves exactly one data source bound, under DatasetXsd, even when the
            // viewer held an earlier report.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {

            GlobalFunctions.gException = ex;

            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Splits on commas, drops empty pieces, wraps each piece in single quotes with inner quotes
    /// doubled, and joins them with commas; pieces are not trimmed. Example: "A1,B'2,," gives
    /// "'A1','B''2'", and " C" stays "' C'". Empty input gives "".
    /// </summary>
    private string BuiltSqlString(String mStr)
    {
        String mResult = "";
        foreach (string word in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            mResult = mResult + "'" + word.Replace("'", "''") + "'" + ",";
        }

        if (mResult != "")
        {
            // After the loop a non-empty result always ends with a comma, which is cut here.
            if (mResult.Substring(mResult.Length - 1, 1) == ",")
            {
                mResult = mResult.Substring(0, mResult.Length - 1);
            }
        }

        return mResult;
    }

    /// <summary>
    /// Like BuiltSqlString but trims each piece and first unwraps a piece already enclosed in
    /// single quotes, undoubling its inner quotes, so quoted and bare input give the same result.
    /// Example: " a ,'b''c'" gives "'a','b''c'".
    /// </summary>
    private string QuoteSqlList(String mStr)
    {
        StringBuilder mList = new StringBuilder();
        foreach (string item in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            string word = item.Trim();
            if (word.Length >= 2 && word.StartsWith("'") && word.EndsWith("'"))
                word = word.Substring(1, word.Length - 2).Replace("''", "'");
            if (mList.Length > 0)
                mList.Append(",");
            mList.Append("'").Append(word.Replace("'", "''")).Append("'");
        }
        return mList.ToString();
    }

    /// <summary>
    /// The theme can only be set in PreInit, before the controls are created.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    { Page.Theme = General.LoadTheme(); }

    #region FILTER

    /// <summary>
    /// Shared builder that every GetFilterCondition call replaces with a fresh one.
    /// </summary>
    StringBuilder sb = null;

    /// <summary>
    /// Each clause starts with " and ", so the result is meant to follow an existing condition;
    /// with no filters set and no session rules it returns "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' is used as the company id, so "Name - 12" gives
            // CompId '12'.
            sb.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim().Replace("'", "''") + "'");
        }

        // Grade, branch and department lists go through BuiltSqlString, which keeps spaces around
        // items; the lists below go through QuoteSqlList, which trims them.
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(QuoteSqlList(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(QuoteSqlList(lGroup.Text));
            sb.Append(")");

        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(QuoteSqlList(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(QuoteSqlList(lUnit.Text));
            sb.Append(")");

        }

        // Both branches add the same emp_code clause from lEmp.
        if (dpReportType.SelectedValue == "RCR")
        {
            if (lEmp.Text != "")
            {
                sb.Append(" and empinfo.emp_code in (");
                sb.Append(QuoteSqlList(lEmp.Text));
                sb.Append(")");
            }
        }
        else
        {
            if (lEmp.Text != "")
            {
                sb.Append(" and empinfo.emp_code in (");
                sb.Append(QuoteSqlList(lEmp.Text));
                sb.Append(")");
            }
        }


        // Both session values must be present; they are appended as given, without quoting, each
        // behind " AND ".
        if ((Session["AllowALL"] != null) && (Session["RestrictALL"] != null))
        {
            sb.Append(" AND ");
            sb.Append(Session["AllowALL"] + "");
            sb.Append(" AND ");
            sb.Append(Session["RestrictALL"] + "");
        }
        return sb.ToString();
    }

    /// <summary>
    /// A non-empty grade selection clears the chosen employees, then one trailing and one leading
    /// comma are removed, so ",G1,G2," becomes "G1,G2". A value of just "," is emptied and the
    /// handler returns without updating hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") return;
            }

            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }

        // For grade the filter is rebuilt even when the selection was cleared; the branch,
        // department, division, unit, category and group handlers rebuild it only for a non-empty
        // selection.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";

            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";

            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lDept.Text.Substring(0, 1) == ",")
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";

            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {

                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lDivision.Text.Substring(0, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";

            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lUnit.Text.Substring(0, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";

            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lCategory.Text.Substring(0, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";

            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") return;
            }

            if (lGroup.Text.Substring(0, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();

        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee status radio and hidden field are updated from the new selection before the
        // label is copied; unlike the other handlers, this one leaves lEmp in place and rebuilds
        // the filter even when the selection is empty.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {            
           if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lEmp.Text.Substring(0, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The whole picker value goes into the textbox, and GetFilterCondition later extracts the
        // id after the last '-'.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty )
        {
            lEmp.Text = "";
        }
        
        hdnFilterCond.Value = GetFilterCondition();
    } 

    /// <summary>
    /// Resets every filter, date, checkbox and list to its starting state, including the employee
    /// status radio back to "1"; the report type and group-by choices are left unchanged.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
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
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtLstWrkDtFrm.Text = "";
        txtLstWrkDtTo.Text = "";
        txtResiProDtTo.Text = "";
        txtResiProDtFrom.Text = "";
        ChkShwRevoked.Checked = false;
        ChkShowAcceptedResign.Checked = false;
        lblMsg.Text = "";
        lblErr.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        lblErr.Attributes.Clear();
        ExtraGroupFilter1.ClearSelection();
        drpAppStatus.SelectedIndex = 0;
        ddlExitRouteStatus.SelectedIndex = 0;
        txtApprovedFrmDate.Text = "";
        txtApprovedToDate.Text = "";
        HdnEmp0.Value = "";
        lEmp0.Text = "";
        ddlResignationAction.SelectedValue = "";   
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        HdnCompany.Value = string.Empty; 
        txtCompanyName.Text = string.Empty;
    }

    #endregion

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Non-summary types show the listing date table and selection table; "RCS" shows the group-by
    /// row (reset to "grade"), summary dates and the note. "RCR" then adds the clearance table and
    /// "RLR" adds the accepted-resignation and route-status rows. All filters are cleared at the
    /// end, so switching type discards earlier choices.
    /// </summary>
    protected void dpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpReportType.SelectedValue != "RCS" )
        {
            trGroupBy.Visible = false;
            trSummDate.Visible = false;           
            tblListRptDate.Visible = true;
            TblSelectRept.Visible = true;
            TblSelectAcceptResign.Visible = false;
            trexitroutestatus.Visible = false;
            pnlNote.Visible = false;
            tblExitClrRpt.Visible = false;
        }
        else
        {
            dpGroupBy.SelectedValue = "grade";
            trGroupBy.Visible = true;
            trSummDate.Visible = true;            
            tblListRptDate.Visible = false;
            TblSelectRept.Visible = false;
            TblSelectAcceptResign.Visible = false;
            trexitroutestatus.Visible = false;
            pnlNote.Visible = true;
            tblExitClrRpt.Visible = false;
        }
        
        if (dpReportType.SelectedValue == "RCR")
        {            
            tblExitClrRpt.Visible = true;
        }
        if (dpReportType.SelectedValue == "RLR")
        {
            TblSelectAcceptResign.Visible = true;
            trexitroutestatus.Visible = true;
        }

        btnClearAll_Click(null, null);
    }
    protected void btnReportBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Fills lEmp0, which is passed only to the clearance report call; unlike HdnEmp_ValueChanged
    /// it does not rebuild hdnFilterCond.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp0, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp0.Text = HdnEmp0.Value;

        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
                if (lEmp0.Text == "") return;
            }

            //To check whether first character is "," or not
            if (lEmp0.Text.Substring(0, 1) == ",")
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
        }

    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The employee selection is reset before the filter is rebuilt, so the new fragment no
        // longer carries the old emp_code clause.
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value =  GetFilterCondition();        
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    protected void drpAppStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideShowAcceptedResign();
    }
    protected void ddlExitRouteStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideShowAcceptedResign();        
    }

    /// <summary>
    /// Only affects the "RLR" report. The checkbox is hidden and unchecked, then shown again when
    /// approval status is not "1" (blank or "0") and route status is blank or "A". Example: "0"
    /// with "A" shows it, "1" hides it, and "R" hides it. Unchecking means a hidden box never adds
    /// its flag to the GetEmpExitReqData call.
    /// </summary>
    private void HideShowAcceptedResign()
    {
        if (dpReportType.SelectedValue == "RLR")
        {
            TblSelectAcceptResign.Visible = false;            
            ChkShowAcceptedResign.Checked = false;
            if (drpAppStatus.SelectedValue != "1")
            {
                if (ddlExitRouteStatus.SelectedValue == "" || ddlExitRouteStatus.SelectedValue == "A")
                {
                    TblSelectAcceptResign.Visible = true;
                }
            }

            if (ddlExitRouteStatus.SelectedValue == "" || ddlExitRouteStatus.SelectedValue == "A")
            {
                if (drpAppStatus.SelectedValue != "1")
                {
                    TblSelectAcceptResign.Visible = true;
                }
            }
        }
    }
}
