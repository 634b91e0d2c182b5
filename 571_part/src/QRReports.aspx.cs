/*
 * Drives a request desk report page: the user picks a report type and filters, and the page
 * renders a local RDLC report of request data in a ReportViewer. On the first request, Page_Load
 * works out whether the caller is HR or HOD, fills the dropdowns and resets the form through the
 * report-type handler. The hidden-field change handlers copy comma-separated selections into text
 * boxes and rebuild the SQL filter fragment from them. btnView_Click packs that fragment and the
 * other filter values into one '$'-separated string, and QRReport splits it again to choose the
 * data call, the report file, the data source name and the parameters. Toggleddl keeps the
 * confirmation dropdown consistent with the chosen category and approval status.
 */
using System;
using System.Data;
using System.Text;
using SpineCommon;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using BrasaRo;
using HRUserSetup;
using BridaFen;
using Microsoft.Reporting.WebForms;
using SpineWorkFlow;

public partial class QRReports : System.Web.UI.Page
{
    /// <summary>
    /// Category helper; FillDropDown and the category change handler each create a new one before
    /// using it.
    /// </summary>
    QueryHRCategory objQr = null;
    PayslipUserSetUp objsetup = null;
    /// <summary>
    /// Holds the packed parameter string and is rebuilt from scratch on every view click.
    /// </summary>
    StringBuilder sb = null;
    StringBuilder sbstr = null;

    #region Preinit
    /// <summary>
    /// The theme has to be assigned here, because ASP.NET accepts a change to Page.Theme only
    /// during PreInit or earlier.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion
    /// <summary>
    /// Check if page are in accessible.
    /// If It is Firsttime call then fill Dropdown.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so a message shows only for
        // the request that set it.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        try
        {
            if (!IsPostBack)
            {
                // A zero result means access is refused; returning here leaves the form unfilled
                // for this request.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                hdnHODCaption.Value = General.HODCaption;

                // The setting is read once and kept in a hidden field, so the display prefix
                // survives to later postbacks, when objsetup is no longer set.
                objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objsetup.GetVisitorHRSett();
                hdnDisplayReqPrefix.Value = Convert.ToString(objsetup.DisplayReqPrefix ?? "");
                // A "req" query value is decoded into the caller role, and the HOD title applies
                // only when it decodes to "hod". Without that value the current employee and role
                // "3" are validated and hdnCall becomes "hr", which later turns on the session
                // restrictions in GetFilterCondition.
                if (Request.QueryString["req"] != null)
                {
                    hdnCall.Value = General.DecodeData(Request["req"]);
                    
                    if (hdnCall.Value == "hod")
                    {
                        LabelFormTitle.Text = "Request Desk Report-HOD";
                    }
                }
                else
                {
                    General.GetCurrentEmp();
                    General.ValidateRoleEmp("3");
                    LabelFormTitle.Text = "Request Desk Report-HR";
                    hdnCall.Value = "hr";
                }

                // FillDropDown must run first. The report-type handler clears the form, which
                // selects index 0 in each list and calls Toggleddl, and Toggleddl reads the
                // selected item of ddlCategoryHidden, so that list needs its items in place.
                FillDropDown();
                ddlReportType_SelectedIndexChanged(null, null);
                MultiView1.ActiveViewIndex = 0;
                // The title chosen above for HR or HOD is replaced here by the menu title looked
                // up from the "mnusr" request value.
                LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // The second radio item starts selected, and hdnEmpStatus gets "1", the same value
                // btnClear_Click selects by value.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception exc)
        {
            // Any failure during setup is stored for the error page, and the browser is redirected
            // there.
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Filldrop down with basic list
    /// </summary>
    private void FillDropDown()
    {
        try
        {
            DataTable dtblQryCatg = null;
            byte isSUBCategory = 1;
            Int32 tRecords = 0;
            Int32 tWorkRecords = 0;

            // The report type values "1" and "2" are the codes that QRReport and
            // ddlReportType_SelectedIndexChanged branch on.
            ddlReportType.Items.Clear();
            ddlReportType.Items.Add(new ListItem("Request Details Report", "1"));
            ddlReportType.Items.Add(new ListItem("Request List Report", "2"));

            ddlAppStatus.Items.Clear();
            // Each list starts with a blank item with an empty value, so the reset code can select
            // index 0 to mean that nothing is chosen.
            ddlAppStatus.Items.Add(new ListItem("", ""));
            // Toggleddl tests these status codes: I, R and L blank the confirmation choice and
            // disable it.
            ddlAppStatus.Items.Add(new ListItem("In Process", "I"));
            ddlAppStatus.Items.Add(new ListItem("Approved", "A"));
            ddlAppStatus.Items.Add(new ListItem("Rejected", "R"));
            ddlAppStatus.Items.Add(new ListItem("Lapsed", "L"));

            ddlIsConfirm.Items.Clear();
            ddlIsConfirm.Items.Add(new ListItem("", ""));
            ddlIsConfirm.Items.Add(new ListItem("Yes", "1"));
            ddlIsConfirm.Items.Add(new ListItem("No", "0"));
            // "Not Required" must stay the fourth item, because Toggleddl removes it at index 3
            // and adds it back when the list has fewer than four items.
            ddlIsConfirm.Items.Add(new ListItem("Not Required", "NA"));

            //Query HR Category List
            objQr = new QueryHRCategory();
            dtblQryCatg = General.getDataTable(objQr.QueryHRCategoryList(isSUBCategory,0));
            ddlCategory.Items.Clear();
            if (dtblQryCatg != null)
            {
                // Both lists are bound to the same rows. ddlCategory shows the names, and
                // ddlCategoryHidden shows each category's isConfirmReq flag as its text under the
                // same id, so Toggleddl can look up the flag by selecting the same value.
                ddlCategory.DataSource = dtblQryCatg;
                ddlCategory.DataTextField = "QueHRCategoryName";
                ddlCategory.DataValueField = "QueHRCategoryId";
                ddlCategory.DataBind();

                ddlCategoryHidden.DataSource = dtblQryCatg;
                ddlCategoryHidden.DataTextField = "isConfirmReq";
                ddlCategoryHidden.DataValueField = "QueHRCategoryId";
                ddlCategoryHidden.DataBind();
            }
            // Both lists get the blank item at index 0, which keeps their positions aligned; when
            // no table comes back, each holds only that item.
            ddlCategory.Items.Insert(0, new ListItem("", ""));
            ddlCategoryHidden.Items.Insert(0, new ListItem("", ""));
            
            //Query Work Module List
            ddlWorkModule.Items.Clear();
            // WorkModule_Mast fills SqlDataSource3, and the filter then keeps only modules whose
            // id is above 5000 before the list is bound.
            WorkFlowRules.WorkModule_Mast(ref tWorkRecords, ref SqlDataSource3, Convert.ToString(Session["Provider"]));
            SqlDataSource3.FilterExpression = "WorkModule_ID > 5000";
            ddlWorkModule.DataTextField = "WorkModule_Name";
            ddlWorkModule.DataValueField = "WorkModule_ID";
            ddlWorkModule.DataBind();
            // Insertions at index 0 appear in reverse order, so after both the list reads: blank,
            // "RequestDesk" with value "14", then the filtered modules.
            ddlWorkModule.Items.Insert(0, new ListItem("RequestDesk", "14"));
            ddlWorkModule.Items.Insert(0, new ListItem("", ""));

            //Query Request Group List
            SearchData.QueryRequestGroupMast(ref tRecords, ref SqlDataSource1, string.Empty, Convert.ToString(Session["Provider"]));
            ddlQueryRequestGroup.DataTextField = "GroupName";
            ddlQueryRequestGroup.DataValueField = "QueryRequestGroup_Id";
            ddlQueryRequestGroup.DataBind();
            ddlQueryRequestGroup.Items.Insert(0, new ListItem("", ""));

            // The order-by values "ReqDate" and "ApproveDate" are passed to the list report
            // unchanged.
            ddlOrderBy.Items.Clear();
            ddlOrderBy.Items.Add(new ListItem("", ""));
            ddlOrderBy.Items.Add(new ListItem("Request date", "ReqDate"));
            ddlOrderBy.Items.Add(new ListItem("Approve date", "ApproveDate"));
        }
        catch (Exception exc)
        {
           GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }



    /// <summary>
    /// Empty fill the controls
    /// </summary>
    private void Emptyfill()
    {
        // Resets only the request dates and the approval status; btnClear_Click does the full
        // reset.
        txtReqFromDate.Text = string.Empty;
        txtReqToDate.Text = string.Empty;

        if (ddlAppStatus.Items.Count > 0)
        {
            ddlAppStatus.SelectedIndex = 0;
        }
    
    }

    /// <summary>
    /// Viewing of report.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Builds alternating key and value tokens, such as
            // "FilterCond$<sql>$ReqFromDate$<date>$...", which QRReport splits apart on '$'. A '$'
            // inside any value would shift every token after it. For example, category 7 with an
            // empty subcategory appends "$Category$7$SubCategory$".
            sb = new StringBuilder();
            sb.Append("FilterCond$");
            sb.Append(GetFilterCondition());

            // The group filter's condition is appended straight after the filter fragment, so both
            // travel as the single FilterCond value.
            sb.Append(ExtraGroupFilter1.GetMultiGroupCondition());

            // Validity is checked only after the condition has been appended. On failure the error
            // is shown and QRReport is never called, so the page stays on the selection view.
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this.Page, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
           
            sb.Append("$ReqFromDate$");
            sb.Append(txtReqFromDate.Text);

            sb.Append("$ReqToDate$");
            sb.Append(txtReqToDate.Text);

            sb.Append("$ApproveFromDate$");
            sb.Append(txtApproveFromDate.Text);

            sb.Append("$ApproveToDate$");
            sb.Append(txtApproveToDate.Text);

            sb.Append("$Category$");
            sb.Append(ddlCategory.SelectedValue);

            sb.Append("$SubCategory$");
            sb.Append(ddlSubCategory.SelectedValue);

            sb.Append("$AppStatus$");
            sb.Append(ddlAppStatus.SelectedValue);

            sb.Append("$IsConfirm$");
            sb.Append(ddlIsConfirm.SelectedValue);

            sb.Append("$WorkModule$");
            sb.Append(ddlWorkModule.SelectedValue);

            sb.Append("$QueryRequestGroup$");
            sb.Append(ddlQueryRequestGroup.SelectedValue);

            sb.Append("$ReportType$");
            sb.Append(ddlReportType.SelectedValue);

            sb.Append("$OrderBy$");
            sb.Append(ddlOrderBy.SelectedValue);

            // The role is sent as Y or N. QRReport passes it to the details report, while the list
            // report checks hdnCall directly.
            if (Convert.ToString(hdnCall.Value ?? "") == "hod")
                sb.Append("$IsHOD$Y");
            else
                sb.Append("$IsHOD$N");

            // The page switches to the report view only when QRReport returns true, which happens
            // only when at least one row was found and bound.
            if (QRReport(sb.ToString()))
            {
                MultiView1.ActiveViewIndex = 1;
            }

        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Call During Clcking of Back Button
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Index 0 is the selection view.
        MultiView1.ActiveViewIndex = 0;
    }

    #region Query HR - Created Report
    /// <summary>
    /// Reports for Query HR Report Viewer
    /// </summary>
    public bool QRReport(string Paralist)
    {
        try
        {
            PayslipUserSetUp objSetup = null;
            // A fresh setup read supplies the column captions and visibility flags used in the
            // list report's parameters.
            objSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objSetup.GetVisitorHRSett();

            bool RetVal = false;
            HelpDeskQuery objDesk=null;
            DataSet ds = null;
            string FilterCond = string.Empty;
            string FromDate = string.Empty;
            string ToDate = string.Empty;
            string FromApprovalDate = string.Empty;
            string ToApprovalDate = string.Empty;
            string Category = string.Empty;
            string SubCategory = string.Empty;
            string AppStatus = string.Empty;
            string IsConfirm = string.Empty;
            string WorkModule = string.Empty;
            string QueryRequestGroup = string.Empty;
            string ReportType = string.Empty;
            string OrderBy = string.Empty;
            string IsHOD = string.Empty;


            string[] sPara1 = { "$" };

            //separate values
            string[] sPara2 = Paralist.Split(sPara1, StringSplitOptions.None);

            for (int i = 0; i < sPara2.Length; i++)
            {
                if (sPara2[i] == "FilterCond")
                    FilterCond = sPara2[i + 1];
                else if (sPara2[i] == "ReqFromDate")
                    FromDate = sPara2[i + 1];
                else if (sPara2[i] == "ReqToDate")
                    ToDate = sPara2[i + 1];
                else if (sPara2[i] == "ApproveFromDate")
                    FromApprovalDate = sPara2[i + 1];
                else if (sPara2[i] == "ApproveToDate")
                    ToApprovalDate = sPara2[i + 1];
                else if (sPara2[i] == "Category")
                    Category = sPara2[i + 1];
                else if (sPara2[i] == "SubCategory")
                    SubCategory = sPara2[i + 1];
                else if (sPara2[i] == "AppStatus")
                    AppStatus = sPara2[i + 1];
                else if (sPara2[i] == "IsConfirm")
                    IsConfirm = sPara2[i + 1];
                else if (sPara2[i] == "WorkModule")
                   WorkModule = sPara2[i+1];
                else if (sPara2[i] == "QueryRequestGroup")
                   QueryRequestGroup = sPara2[i+1];
                else if (sPara2[i] == "ReportType")
                   ReportType = sPara2[i+1];
                else if (sPara2[i] == "OrderBy")
                   OrderBy = sPara2[i+1];
                else if (sPara2[i] == "IsHOD")
                    IsHOD = Convert.ToString(sPara2[i + 1]);
            }

            // Report type "1" gets the parsed dates, category and status, but takes employee,
            // approver, subcategory and confirmation straight from the controls. Any type other
            // than "1" or "2" leaves ds null and shows the load error.
            objDesk = new HelpDeskQuery();
            if (ReportType == "1")
            {
                // HR Report
                ds = objDesk.QRReports(FromDate, ToDate, Category, AppStatus, FromApprovalDate, ToApprovalDate, IsHOD, Convert.ToInt32(General.GetCurrentEmp()), lApprover.Text, lEmployee.Text,ddlSubCategory.SelectedValue, ddlIsConfirm.SelectedValue, hdnEmpStatus.Value);
            }
            else if (ReportType == "2")
            {
                // For HOD callers the list report call also passes "HOD" and the current employee;
                // HR callers use the shorter overload.
                if (hdnCall.Value == "hod")
                    ds = objDesk.GetRequestDeskListreport(FilterCond, FromDate, ToDate, FromApprovalDate, ToApprovalDate, Category, SubCategory, AppStatus, IsConfirm, WorkModule, QueryRequestGroup, OrderBy, hdnEmpStatus.Value,"HOD",General.GetCurrentEmp());
                else
                    ds = objDesk.GetRequestDeskListreport(FilterCond, FromDate, ToDate, FromApprovalDate, ToApprovalDate, Category, SubCategory, AppStatus, IsConfirm, WorkModule, QueryRequestGroup, OrderBy, hdnEmpStatus.Value);
            }
            // A null data set shows an error, and a set with no tables shows nothing and returns
            // false. An empty first table shows the "No details available" message.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // The count comes from the first table and is shown even when it is zero.
                    lblMsgTotalRecords.Text = "Total record : " + Convert.ToString(ds.Tables[0].Rows.Count);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ReportViewer1.Visible = true;
                        ReportDataSource rd = null;
                        if (ReportType == "1")
                        {
                            // HR Report
                            ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/QRReports.rdlc");
                            // The data source name must match the dataset name declared in the
                            // report definition, or the viewer cannot bind the rows.
                            rd = new ReportDataSource("QRReport_QRReports", ds.Tables[0]);
                        }
                        else if (ReportType == "2")
                        {
                            ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/ReqDeskListRpt.rdlc");
                            rd = new ReportDataSource("QRReports_RequestDeskList", ds.Tables[0]);
                        }
                        if (ReportType == "2")
                        {
                            // The list report takes 21 parameters: company name, request prefix
                            // and approver caption, then a caption and a visibility flag for each
                            // of nine setup columns, paired from rp[3] to rp[20].
                            ReportParameter[] rp = new ReportParameter[21];
                            // The company name comes from the company text box through
                            // SetCompanyNameForReport, with null turned into an empty string.
                            rp[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                            rp[1] = new ReportParameter("DisplayReqPrefix", Convert.ToString(hdnDisplayReqPrefix.Value ?? ""));
                            // The approver caption is the HOD caption saved in Page_Load followed
                            // by " Name".
                            rp[2] = new ReportParameter("AprName", hdnHODCaption.Value + " Name");
                            rp[3] = new ReportParameter("Col1Caption", objSetup.Col1Caption);
                            rp[4] = new ReportParameter("Col1IsVisible", objSetup.Col1IsVisible);
                            rp[5] = new ReportParameter("Col2Caption", objSetup.Col2Caption);
                            rp[6] = new ReportParameter("Col2IsVisible", objSetup.Col2isVisible);
                            rp[7] = new ReportParameter("Col3Caption", objSetup.Col3Caption);
                            rp[8] = new ReportParameter("Col3IsVisible", objSetup.Col3isVisible);
                            rp[9] = new ReportParameter("Col4Caption", objSetup.Col4Caption);
                            rp[10] = new ReportParameter("Col4IsVisible", objSetup.Col4isVisible);
                            rp[11] = new ReportParameter("Col5Caption", objSetup.Col5Caption);
                            rp[12] = new ReportParameter("Col5IsVisible", objSetup.Col5isVisible);
                            rp[13] = new ReportParameter("Col6Caption", objSetup.Col6Caption);
                            rp[14] = new ReportParameter("Col6IsVisible", objSetup.Col6isVisible);
                            rp[15] = new ReportParameter("Col7Caption", objSetup.Col7Caption);
                            rp[16] = new ReportParameter("Col7IsVisible", objSetup.Col7isVisible);
                            rp[17] = new ReportParameter("Col8Caption", objSetup.Col8Caption);
                            rp[18] = new ReportParameter("Col8IsVisible", objSetup.Col8isVisible);
                            rp[19] = new ReportParameter("Col9Caption", objSetup.Col9Caption);
                            rp[20] = new ReportParameter("Col9IsVisible", objSetup.Col9isVisible);

                            ReportViewer1.LocalReport.SetParameters(rp);
                        }
                        else
                        {
                            ReportParameter[] rp = new ReportParameter[2];
                            rp[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                            rp[1] = new ReportParameter("DisplayReqPrefix", Convert.ToString(hdnDisplayReqPrefix.Value ?? ""));
                            ReportViewer1.LocalReport.SetParameters(rp);
                        }
                        // Clearing first leaves exactly one data source, so a source added by an
                        // earlier view click is not kept.
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rd);
                        ReportViewer1.LocalReport.Refresh();
                        RetVal = true;
                    }
                    else
                    {
                        // Hides the viewer so that a report from an earlier view is not left
                        // showing.
                        ReportViewer1.Visible = false;
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }
                }
            }
            else
            {
                ReportViewer1.Visible = false;
                Message.ShowError_UP(this, "* Cannot load report.", "Error");
            }
            return RetVal;
        }
        catch (Exception)
        {
            // Any exception, including one from the data calls or from setting parameters, is
            // reported as false, so btnView_Click stays on the selection view without a message.
            return false;
        }
    }
    #endregion

    /// <summary>
    /// BuiltstrString function used to build where in string for the filter condition
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        // Example: "A,,B'C," gives "'A','B''C'". Empty entries are dropped, each value is quoted
        // with its inner quotes doubled, and the final comma is cut off. Input with no entries
        // returns an empty string.
        string Heavystr = "";

        string[] Str1 = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string sStr1 in Str1)
        {
            Heavystr = Heavystr + "'" + sStr1.Replace("'", "''") + "',";
        }
        if (Heavystr != "")
        {
            if (Heavystr.Substring(Heavystr.Length - 1, 1) == ",")
                Heavystr = Heavystr.Substring(0, Heavystr.Length - 1);
        }

        return Heavystr;
    }

    /// <summary>
    /// Builds a list of numeric ids for the filter condition
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        // Example: "12, x,34" gives "12,34". Entries are trimmed, and any that do not parse as a
        // long are dropped. If none are left it returns "NULL", and in SQL "in (NULL)" or "= NULL"
        // matches no row.
        List<string> ids = new List<string>();
        foreach (string sId in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(sId.Trim(), out id))
                ids.Add(id.ToString());
        }
        if (ids.Count == 0)
            return "NULL";
        return string.Join(",", ids.ToArray());
    }

    /// <summary>
    /// Used to filter the condition
    /// </summary>
    private string GetFilterCondition()
    {
        // Each clause starts with " and ", so the result can only follow an existing condition; an
        // empty string adds no filter.
        StringBuilder buffer = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last '-': "Name-12" gives 12, and the name part
            // is ignored.
            buffer.Append(" and empinfo.CompId =" + BuiltIdString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }
        if (lGrade.Text != "")
        {
            // Grade, branch and department values are quoted as strings by BuiltSqlString.
            // Division, group, category, unit and employee values are reduced to numbers by
            // BuiltIdString.
            buffer.Append(" and empinfo.gr_code in (");
            buffer.Append(BuiltSqlString(lGrade.Text));
            buffer.Append(")");
        }
        if (lBranch.Text != "")
        {
            buffer.Append(" and empinfo.br_code in (");
            buffer.Append(BuiltSqlString(lBranch.Text));
            buffer.Append(")");
        }
        if (lDept.Text != "")
        {
            buffer.Append(" and empinfo.dept in (");
            buffer.Append(BuiltSqlString(lDept.Text));
            buffer.Append(")");
        }

        if (lDivision.Text != "")
        {
            buffer.Append(" and empinfo.divisionid in (");
            buffer.Append(BuiltIdString(lDivision.Text));
            buffer.Append(")");
        }
        if (lGroup.Text != "")
        {
            buffer.Append(" and empinfo.Groupid in (");
            buffer.Append(BuiltIdString(lGroup.Text));
            buffer.Append(")");
        }
        if (lCategory.Text != "")
        {
            buffer.Append(" and empinfo.Categoryid in (");
            buffer.Append(BuiltIdString(lCategory.Text));
            buffer.Append(")");
        }
        if (lUnit.Text != "")
        {
            buffer.Append(" and empinfo.Unitid in (");
            buffer.Append(BuiltIdString(lUnit.Text));
            buffer.Append(")");
        }
        if (lEmployee.Text != "")
        {
            buffer.Append(" and empinfo.emp_code in (");
            buffer.Append(BuiltIdString(lEmployee.Text));
            buffer.Append(")");
        }

        // Only HR callers get the session restrictions, and only when both AllowALL and
        // RestrictALL are set; each is appended as it is after " AND ".
        if (hdnCall.Value.ToLower() == "hr")
        {

            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                buffer.Append(" AND ");
                buffer.Append(Session["AllowALL"].ToString());
                buffer.Append(" AND ");
                buffer.Append(Session["RestrictALL"].ToString());
            }
        }

        return buffer.ToString();
    }




    /// <summary>
    /// Used to Call when Grade Value Changed in User control.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Copies the picked grades from the hidden field and trims one trailing and one leading
        // comma, so ",G1,G2," becomes "G1,G2". Any grade pick clears the employee selection.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmployee.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    // A value of only "," trims to empty and returns before the filter is rebuilt,
                    // so hdnFilterCond keeps its earlier value.
                    return;
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // Here the filter is rebuilt even when the grade list is empty.
        hdnFilterCond.Value = GetFilterCondition();
    }



    /// <summary>
    /// Used to Call when Branch Value Changed in User control.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Trims the same way as the grade handler, but rebuilds the filter only when a branch
        // value is present.
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmployee.Text = "";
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

        }
    }


    /// <summary>
    /// Used to Call when Dept Value Changed.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Uses the same trimming and employee reset as the grade handler, and rebuilds only for a
        // non-empty list.
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmployee.Text = "";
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
        }

    }

    /// <summary>
    /// Used to Call when Division Value Changed.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Division ids go through the same trimming, and BuiltIdString later drops any entry that
        // is not numeric.
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmployee.Text = "";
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
        }

    }

    /// <summary>
    /// Used to Call when Unit Value Changed in User Control
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Unit lists are handled like the other group lists, with the filter rebuilt only when the
        // list is non-empty.
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmployee.Text = "";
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
        }

    }


    /// <summary>
    /// Used to Call when Category Value Changed in User Control
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // This employee category filter feeds empinfo.Categoryid and is separate from the request
        // category in ddlCategory.
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmployee.Text = "";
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
        }

    }


    /// <summary>
    /// Used to Call when Group Value Changed.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        // Group ids are trimmed the same way and go into the filter only when present.
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmployee.Text = "";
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
        }

    }


    /// <summary>
    /// Used to Call when Employee Value Changed.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The status helper runs before the value is copied, and receives the hidden field, the
        // radio list and the status field by reference.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        // Picking employees does not clear the other filters, and the filter is rebuilt in every
        // case except a lone comma.
        lEmployee.Text = HdnEmp.Value;
        if (lEmployee.Text != "")
        {
            if (lEmployee.Text.Substring(lEmployee.Text.Length - 1, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(0, lEmployee.Text.Length - 1);
                if (lEmployee.Text == "")
                {
                    return;
                }
            }

            if (lEmployee.Text.Substring(0, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(1, lEmployee.Text.Length - 1);
            }

        }

        hdnFilterCond.Value = GetFilterCondition();

    }


    /// <summary>
    /// Used to Call when Approver Value Changed.
    /// </summary>
    protected void HdnApr_ValueChanged(object sender, EventArgs e)
    {
        // Only the part before "_$_" is kept, so "101,102_$_x" becomes "101,102".
        string[] separators, parts;
        separators = new string[] { "_$_" };
        parts = HdnApr.Value.Split(separators, StringSplitOptions.None);
        HdnApr.Value = parts[0];

        // The approver list is not added to hdnFilterCond; QRReport passes lApprover.Text directly
        // to the details report.
        lApprover.Text = HdnApr.Value;
        if (lApprover.Text != "")
        {
            if (lApprover.Text.Substring(lApprover.Text.Length - 1, 1) == ",")
            {
                lApprover.Text = lApprover.Text.Substring(0, lApprover.Text.Length - 1);
                if (lApprover.Text == "")
                {
                    return;
                }
            }

            if (lApprover.Text.Substring(0, 1) == ",")
            {
                lApprover.Text = lApprover.Text.Substring(1, lApprover.Text.Length - 1);
            }

        }
    }

    /// <summary>
    /// Call During clicking of clear button
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Both the hidden fields and the text boxes that mirror them are cleared.
        HdnGrade.Value = string.Empty;
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        hdnFilterCond.Value = string.Empty;
        HdnCompany.Value = "";

        lGrade.Text = string.Empty;
        lBranch.Text = string.Empty;
        lDept.Text = string.Empty;
        lDivision.Text = string.Empty;
        lUnit.Text = string.Empty;
        lCategory.Text = string.Empty;
        lGroup.Text = string.Empty;
        lEmployee.Text = string.Empty;
        txtHFld.Value = string.Empty;
        txtCompanyName.Text = "";
                
        txtReqFromDate.Text = string.Empty;
        txtReqToDate.Text = string.Empty;
        txtApproveFromDate.Text = string.Empty;
        txtApproveToDate.Text = string.Empty;

        if (ddlCategory.Items.Count > 0)
        {
            ddlCategory.SelectedIndex = 0;
        }

        if (ddlSubCategory.Items.Count > 0)
        {
            ddlSubCategory.SelectedIndex = 0;
        }
        
        if (ddlAppStatus.Items.Count > 0)
        {
            ddlAppStatus.SelectedIndex = 0;
        }

        if (ddlIsConfirm.Items.Count > 0)
        {
            ddlIsConfirm.SelectedIndex = 0;
        }
        if (ddlWorkModule.Items.Count > 0)
        {
            ddlWorkModule.SelectedIndex = 0;
        }
        if (ddlQueryRequestGroup.Items.Count > 0)
        {
            ddlQueryRequestGroup.SelectedIndex = 0;
        }
        lApprover.Text = string.Empty;
        // The order-by choice is cleared with -1 rather than set to index 0.
        ddlOrderBy.SelectedIndex = -1;
        // Running the category handler again empties the subcategory list for the blank category
        // and lets Toggleddl restore the confirmation list and its enabled state.
        ddlCategory_SelectedIndexChanged(null, null);
        // Status goes back to "1" in both the radio list and hdnEmpStatus, matching the value set
        // in Page_Load.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
    }

    protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The subcategory list is rebuilt on every change; for the blank category it stays
            // empty, without even the blank item.
            ddlSubCategory.Items.Clear();
            if (Convert.ToString(ddlCategory.SelectedValue ?? "").Trim() != string.Empty)
            {
                objQr = new QueryHRCategory();
                // Appends the selected category id to the subcategory query condition, loads the
                // result into SqlDataSource2 and binds it, then puts a blank item first.
                objQr.GetQueryHRSubCategoryList(ref SqlDataSource2, " AND QueryHRSubCategory.QueryHRCategoryId=" + ddlCategory.SelectedValue);
                ddlSubCategory.DataTextField = "QueryHRSubCategoryName";
                ddlSubCategory.DataValueField = "QueryHRSubCategoryId";
                ddlSubCategory.DataBind();

                ddlSubCategory.Items.Insert(0, new ListItem("", ""));
            }
            // Also runs for the blank category, so the confirmation list follows every category
            // change.
            Toggleddl();
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void ddlReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the report type clears all filters first, which also runs the category logic
        // again.
        btnClear_Click(null, null);
        // The controls used only by report "2" are hidden first, and only type "2" shows them
        // again; type "1" leaves them hidden.
        pnlStdPanel.Visible = false;

        lblQueryRequestGroupDisp.Visible = false;
        ddlQueryRequestGroup.Visible = false;

        lblWorkModuleDisp.Visible = false;
        ddlWorkModule.Visible = false;

        lblOrderByDisp.Visible = false;
        ddlOrderBy.Visible = false;

        if (ddlReportType.SelectedValue == "1")
        {

        }
        else if (ddlReportType.SelectedValue == "2")
        {
            pnlStdPanel.Visible = true;
            lblSubCategoryDisp.Visible = true;
            ddlSubCategory.Visible = true;

            lblIsConfirmDisp.Visible = true;
            ddlIsConfirm.Visible = true;

            lblQueryRequestGroupDisp.Visible = true;
            ddlQueryRequestGroup.Visible = true;

            lblWorkModuleDisp.Visible = true;
            ddlWorkModule.Visible = true;

            lblOrderByDisp.Visible = true;
            ddlOrderBy.Visible = true;
        }
    }

    protected void ddlAppStatus_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Runs the toggle again so the confirmation choice follows the approval status.
        Toggleddl();
    }

    private void Toggleddl()
    {
        // Selecting the same id in the hidden list exposes the category's isConfirmReq flag as its
        // text. The blank category has empty text, which is not "0".
        ddlCategoryHidden.SelectedValue = ddlCategory.SelectedValue;
        // For flag "0", "Not Required" is added back if missing, then selected, and the list is
        // disabled.
        if(ddlCategoryHidden.SelectedItem.Text == "0")
        {
            if(ddlIsConfirm.Items.Count < 4)
            { 
                ddlIsConfirm.Items.Add(new ListItem("Not Required", "NA"));
            }
            ddlIsConfirm.SelectedValue = "NA";
            ddlIsConfirm.Enabled = false;
        }
        else
        {

            // Otherwise the choice resets to blank. A specific category removes "Not Required" at
            // index 3, while the blank category keeps it or adds it back. Example: a category with
            // flag "1" leaves only blank, Yes and No.
            ddlIsConfirm.SelectedIndex = 0;
            ddlIsConfirm.Enabled = true;

            if (ddlCategory.SelectedIndex != 0)
            { 
                if (ddlIsConfirm.Items.Count > 3)
                {
                    ddlIsConfirm.Items.RemoveAt(3);
                }
            }
            else
            {
              if (ddlIsConfirm.Items.Count < 4)
              { 
                  ddlIsConfirm.Items.Add(new ListItem("Not Required", "NA"));
              }
            }
        }

        // Statuses I, R and L always blank and disable the confirmation choice, overriding the
        // category step. Other statuses enable it again unless the flag is "0".
        if (ddlAppStatus.SelectedValue == "I" || ddlAppStatus.SelectedValue == "R" || ddlAppStatus.SelectedValue == "L")
        {
            ddlIsConfirm.SelectedIndex = 0;
            ddlIsConfirm.Enabled = false;
        }
        else
        {
            if (ddlCategoryHidden.SelectedItem.Text != "0")
            {
                ddlIsConfirm.Enabled = true;
            }
        }
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the employee status drops both the employee and approver picks, rebuilds the
        // filter and stores the new status for the report calls.
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);
        GlobalFunctions.ResetEmpFilter(HdnApr, lApprover);
        hdnFilterCond.Value = GetFilterCondition();

        hdnEmpStatus.Value = rdoEmp.SelectedValue;

    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // Copies the company from the hidden field. A non-empty company clears the employee pick,
        // and the filter is rebuilt either way.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmployee.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
