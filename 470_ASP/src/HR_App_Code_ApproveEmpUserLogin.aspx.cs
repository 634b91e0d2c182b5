/*
 * Lists employee login and onboarding records by approval status, lets HR users search them, and
 * approves or rejects the rows they tick. On the first request Page_Load checks access and roles,
 * fills the status and decision lists, shows onboarding counts and the mandatory modules, then
 * calls FillGrid. FillGrid points SqlDataSource1 at the chosen status through EmpUserLogin and
 * adds a filter built from the search box. GridView1_RowDataBound builds the search-field list
 * from the header, relabels and hides columns, and formats each data row. btnSave_Click validates
 * each ticked row and saves its decision. The column-index constants must match the grid's column
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using SpineCommon;


using HRUserSetup;
using BridaFen;
using Microsoft.VisualBasic;

public class ApproveEmpUserLogin : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Created by FillGrid, by Page_Load on the first request, and by btnSave_Click.
    /// GridView1_RowDataBound uses it for every data row, so a grid bind must follow one of these.
    /// </summary>
    EmpUserLogin objEmpUserLogin = null;
    PayslipUserSetUp objPayslipUserSetUp = null;
    /// <summary>
    /// Reused by GridView1_RowDataBound, which creates a new builder for each row that gets a link.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Grid cell positions, in column order. Cells are read and hidden by these indexes, so adding,
    /// removing or moving a grid column shifts every index after it. For example, cemp_code_Apr is
    /// cell 12, which is hidden in both header and data rows.
    /// </summary>
    const int cChk = 0;
    const int cemp_code = 1;
    const int cemp_t_code = 2;//2
    const int cemp_name = 3;//3
    const int cgr_code = 4;//4
    const int cbr_code = 5;//5
    const int cdesig = 6;//6    
    const int cuserkey = 7;//7    
    const int cCheckAgree = 8;
    const int cAgreeDate = 9;
    const int cSubmitDetails = 10;
    const int cSubmitDate = 11;
    const int cemp_code_Apr = 12;
    const int cAppr_emp_t_code = 13;
    const int cAppr_emp_name = 14;
    const int cApproveStatus = 15;
    const int cApproveDate = 16;
    const int cAppr_Remark = 17;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Menu Menu1;
    protected DropDownList drpFltrStatus;
    protected Label lblStatusCount;
    protected Label lblMandatoryField;
    protected Label Label6;
    protected DropDownList cboFields;
    protected Label Label25;
    protected TextBox txtSearch;
    protected ImageButton ImageButton3;
    protected Label Label8;
    protected View View4;
    protected MultiView MultiView2;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Panel pnlGrid;
    protected DropDownList drpAllowLogin;
    protected TextBox txtApprRemark;
    protected Button btnSave;
    protected Panel pnlSave;
    /// <summary>
    /// Holds the pipe-separated names of mandatory modules, used to build the label shown on first
    /// load.
    /// </summary>
    protected HiddenField hdnValidationInfo;
    /// <summary>
    /// Keeps the onboarding date from the setup across postbacks; it is passed to
    /// GetOnboardCountStatus.
    /// </summary>
    protected HiddenField hdnOnboardImpDate;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during or before PreInit, so the theme has to
    /// be set here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, so text from an earlier postback is not shown
            // again. btnSave_Click relies on lblErrMsg starting empty.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                // A zero result ends setup early and leaves the page with empty lists and an
                // unbound grid. The query string is included in the checked path.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                // "mnusr" comes from the request; an empty string is passed when it is absent.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2,3,18");
                GridView1.PageSize = General.GridPageSize;
                drpAllowLogin.Items.Clear();
                // These values are written to ApproveStatus by btnSave_Click. After a successful
                // save the list is reset to its first item, Approve.
                drpAllowLogin.Items.Add(new ListItem("Approve", "A"));
                drpAllowLogin.Items.Add(new ListItem("Reject", "R"));
                drpAllowLogin.DataBind();

                drpFltrStatus.Items.Clear();
                // "I" is first, so it is the default selection on first load, and FillGrid then
                // shows the save panel. The "All" item's empty value is passed on to
                // FillEmpUserLoginList unchanged.
                drpFltrStatus.Items.Add(new ListItem("In process", "I"));
                drpFltrStatus.Items.Add(new ListItem("Approved", "A"));
                drpFltrStatus.Items.Add(new ListItem("Rejected", "R"));
                drpFltrStatus.Items.Add(new ListItem("All", ""));

                // The setup is loaded with the provider held in session. Its flags drive both the
                // counts and the mandatory-module text below.
                objPayslipUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objPayslipUserSetUp.GetOtherWebUserSetup();

                DataSet dsOnboardCount = new DataSet();
                objEmpUserLogin = new EmpUserLogin();
                hdnOnboardImpDate.Value = Convert.ToString(objPayslipUserSetUp.OnboardImpDate ?? "");
                // The date is read back from the hidden field, so the counts use the same value
                // stored for later postbacks.
                dsOnboardCount = objEmpUserLogin.GetOnboardCountStatus(Convert.ToString(hdnOnboardImpDate.Value ?? ""));

                // Expects tables mDTNotStarted and mDTInitiated, each with at least one row
                // holding mCount. A missing table or row throws, and the catch sends the user to
                // the error page.
                if (dsOnboardCount != null)
                {
                    lblStatusCount.Text = lblStatusCount.Text = " <span class='blue'> Onboard not started : <b style='font-size:16px'>" + Convert.ToString(dsOnboardCount.Tables["mDTNotStarted"].Rows[0]["mCount"]) + "</b> </span>&nbsp" +
                    " <span class='green'> Onboard initiated : <b  style='font-size:16px'>" + Convert.ToString(dsOnboardCount.Tables["mDTInitiated"].Rows[0]["mCount"]) + "</b> </span>";
                }

                hdnValidationInfo.Value = "";
                if (objPayslipUserSetUp.Personal_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Personal";
                if (objPayslipUserSetUp.Contact_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Contact";
                if (objPayslipUserSetUp.Immigration_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Immigration";
                if (objPayslipUserSetUp.Driving_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Driving";
                if (objPayslipUserSetUp.Family_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Family";
                if (objPayslipUserSetUp.Nominee_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Nominee";
                if (objPayslipUserSetUp.Skills_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Skills";
                if (objPayslipUserSetUp.Languages_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|Languages";
                if (objPayslipUserSetUp.MyDocuments_COCMandatory == "Y")
                    hdnValidationInfo.Value += "|MyDocuments";

                if (hdnValidationInfo.Value.Trim() != string.Empty)
                {
                    hdnValidationInfo.Value = hdnValidationInfo.Value.Substring(1, hdnValidationInfo.Value.Length - 1);
                    lblMandatoryField.Text = "<b>* Mandatory modules :</b> <span style='Color:maroon'>" + hdnValidationInfo.Value.Replace("|", " | ") + "</span>";
                }

                // The grid is bound here only on the first request. Later postbacks rebind it
                // through the event handlers, which call FillGrid.
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            // The exception is stored for the error page. Redirect with false does not end the
            // response at once.
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillGrid()
    {
        try
        {
            // Only the In process filter shows the save panel, because rows can be ticked only
            // while their status is "I". GridView1_DataBound may hide the panel again when no rows
            // come back.
            if (drpFltrStatus.SelectedValue == "I")
            {
                pnlSave.Visible = true;
            }
            else
            {
                pnlSave.Visible = false;
            }

            objEmpUserLogin = new EmpUserLogin();
            // The data source is passed by reference and configured for the chosen status. The
            // filter below is then layered on its result.
            objEmpUserLogin.FillEmpUserLoginList(ref SqlDataSource1, drpFltrStatus.SelectedValue, "", false);

            if (txtSearch.Text != "")
            {
                // Date fields match the whole day typed: the filter runs from midnight to 23:59:00
                // in dd-MMM-yy form, using the # delimiters of DataView filter syntax. Text that
                // does not parse as a date under the current culture clears the filter instead of
                // failing.
                if (cboFields.SelectedValue == "AgreeDate" || cboFields.SelectedValue == "SubmitDate" ||
                    cboFields.SelectedValue == "ApproveDate")
                {
                    DateTime mDate;

                    if (DateTime.TryParse(txtSearch.Text, out mDate))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value +
                          " >= #" +
                          Convert.ToDateTime(mDate).ToString("dd-MMM-yy") +
                          "# and " +
                          cboFields.Items[cboFields.SelectedIndex].Value +
                          "  <= #" +
                          Convert.ToDateTime(mDate).ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else if (cboFields.SelectedValue == "CheckAgree" || cboFields.SelectedValue == "SubmitDetails")
                {
                    // YES or NO in any case maps to 1 or 0. Any other text clears the filter, so
                    // every row of the status is shown.
                    if (txtSearch.Text.ToUpper() == "YES" || txtSearch.Text.ToUpper() == "NO")
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = " + (txtSearch.Text.ToUpper() == "YES" ? 1 : 0);
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // All other fields are converted to text and prefix-matched with LIKE. Single
                    // quotes are doubled so the expression stays valid; for example, ab'c becomes
                    // like 'ab''c%'.
                    SqlDataSource1.FilterExpression = "Convert( " +
                     cboFields.Items[cboFields.SelectedIndex].Value +
                     @",'System.String') like '" +
                     txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The header cells still hold the raw field names at this point. The search list is
            // built from them before they are relabelled below.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The list is filled only while it is still empty, so later binds keep the
                // existing items and the user's selection.
                if (cboFields.Items.Count == 0)
                {
                    // Walks the cells right to left and inserts each item at position 0, so the
                    // final list follows the grid's left-to-right order. Names are compared in
                    // lower case, while the values keep the casing used in filter and sort
                    // expressions. Cells not listed here, such as emp_code and userkey, get no
                    // entry.
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Emp code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;

                            case "emp_name":
                                cboFields.Items.Insert(0, "Emp name");
                                cboFields.Items[0].Value = "emp_name";
                                break;

                            case "gr_code":
                                cboFields.Items.Insert(0, "Grade");
                                cboFields.Items[0].Value = "gr_code";
                                break;

                            case "br_code":
                                cboFields.Items.Insert(0, "Branch");
                                cboFields.Items[0].Value = "br_code";
                                break;

                            case "desig":
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "desig";
                                break;

                            case "checkagree":
                                cboFields.Items.Insert(0, "Agreed (Terms)");
                                cboFields.Items[0].Value = "CheckAgree";
                                break;

                            case "agreedate":
                                cboFields.Items.Insert(0, "Agree date");
                                cboFields.Items[0].Value = "AgreeDate";
                                break;

                            case "submitdetails":
                                cboFields.Items.Insert(0, "Submitted");
                                cboFields.Items[0].Value = "SubmitDetails";
                                break;

                            case "submitdate":
                                cboFields.Items.Insert(0, "Submit Date");
                                cboFields.Items[0].Value = "SubmitDate";
                                break;

                            case "appr_emp_t_code":
                                cboFields.Items.Insert(0, General.HODCaption + " code");
                                cboFields.Items[0].Value = "Appr_emp_t_code";
                                break;

                            case "appr_emp_name":
                                cboFields.Items.Insert(0, General.HODCaption + " name");
                                cboFields.Items[0].Value = "Appr_emp_name";
                                break;

                            case "approvestatus":
                                cboFields.Items.Insert(0, "Approve status");
                                cboFields.Items[0].Value = "ApproveStatus";
                                break;

                            case "approvedate":
                                cboFields.Items.Insert(0, "Approve date");
                                cboFields.Items[0].Value = "ApproveDate";
                                break;

                            case "appr_remark":
                                cboFields.Items.Insert(0, General.HODCaption + " remark");
                                cboFields.Items[0].Value = "Appr_Remark";
                                break;
                        }
                    }
                }

                // Relabelling must come after the loop above, because the loop matches on the
                // original field names.
                e.Row.Cells[2].Text = "Emp code";
                e.Row.Cells[3].Text = "Employee name";
                e.Row.Cells[4].Text = "Grade";
                e.Row.Cells[5].Text = "Branch";
                e.Row.Cells[6].Text = "Designation";
                e.Row.Cells[8].Text = "Agreed (Terms)";
                e.Row.Cells[9].Text = "Agree date";
                e.Row.Cells[cSubmitDetails].Text = "Submitted";
                e.Row.Cells[cSubmitDate].Text = "Submit Date";
                e.Row.Cells[cAppr_emp_t_code].Text = General.HODCaption + " code";
                e.Row.Cells[cAppr_emp_name].Text = General.HODCaption + " name";
                e.Row.Cells[cApproveStatus].Text = "Approve status";
                e.Row.Cells[cApproveDate].Text = "Approve date";
                e.Row.Cells[cAppr_Remark].Text = General.HODCaption + " remark";

                e.Row.Cells[2].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[3].Width = new Unit(300, UnitType.Pixel);
                e.Row.Cells[4].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[5].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[6].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[8].Width = new Unit(40, UnitType.Pixel);
                e.Row.Cells[9].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cSubmitDetails].Width = new Unit(40, UnitType.Pixel);
                e.Row.Cells[cSubmitDate].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cAppr_emp_t_code].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[cAppr_emp_name].Width = new Unit(150, UnitType.Pixel);
                e.Row.Cells[cApproveStatus].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[cApproveDate].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cAppr_Remark].Width = new Unit(150, UnitType.Pixel);

                // The same cells are hidden in data rows below, so headers and data stay aligned.
                // Emp code is hidden because data rows merge it into the name cell.
                e.Row.Cells[cemp_t_code].Visible = false;
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cuserkey].Visible = false;
                e.Row.Cells[cemp_code_Apr].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                CheckBox chkItem = null;
                // Conversion.Val reads the leading number of the hidden code cell, so text such as
                // "12abc" gives 12 and non-numeric text gives 0.
                objEmpUserLogin.emp_code = Convert.ToInt32(Conversion.Val(e.Row.Cells[cemp_code].Text));
                // Fetches the employee's pending modules once per row and joins them with " | ".
                // An empty list leaves the name cell without a pending note.
                string mCompletion = string.Join(" | ", objEmpUserLogin.getUserCompletionStatus("pending").ToArray());

                // A link is added only when details are submitted and no approval date exists.
                // HtmlDecode turns a blank cell's &nbsp; into a non-breaking space, which Trim
                // removes, so blank cells compare equal to "".
                if (e.Row.Cells[cSubmitDetails].Text == "1"
                    && Server.HtmlDecode(e.Row.Cells[cApproveDate].Text).Trim() == "")
                {
                    sb = new StringBuilder();
                    // The link opens in a new tab and passes the internal emp_code from cell 1,
                    // encoded by General.EncodeData. Its text reads "name - code". Cells 2 and 3
                    // are read here, before cell 2 is hidden.
                    sb.Append("<a class='navigateLinkBtn' target='_blank' href='startcocApr.aspx?coc=2&ecode=");
                    sb.Append(General.EncodeData(e.Row.Cells[1].Text));
                    sb.Append("'>");
                    sb.Append(e.Row.Cells[3].Text);
                    sb.Append(" - ");
                    sb.Append(e.Row.Cells[2].Text);
                    sb.Append("</a>");
                    e.Row.Cells[3].Text = sb.ToString();
                }
                else
                {
                    e.Row.Cells[3].Text = e.Row.Cells[3].Text + " - " + e.Row.Cells[2].Text;
                }

                if (mCompletion != string.Empty)
                {
                    // Appends the pending module names under the employee name.
                    e.Row.Cells[3].Text = e.Row.Cells[3].Text + "<br/><b>Pending approval : </b><span style='Color:maroon'>" + mCompletion + "</span>";
                }

                // Raw "1" becomes Yes; every other value, including a blank cell, becomes No.
                e.Row.Cells[cCheckAgree].Text = e.Row.Cells[cCheckAgree].Text == "1" ? "Yes" : "No";
                if (Server.HtmlDecode(e.Row.Cells[cAgreeDate].Text).Trim() != "")
                {
                    // The date is formatted only when present, so blank cells stay blank.
                    e.Row.Cells[9].Text = GlobalFunctions.FormatDate(e.Row.Cells[cAgreeDate].Text, 6);
                }

                if (e.Row.Cells[cSubmitDetails].Text != "1" || e.Row.Cells[cApproveStatus].Text != "I")
                {
                    chkItem = (CheckBox)e.Row.Cells[cChk].FindControl("chkItem");
                    if (chkItem != null)
                    {
                        chkItem.Enabled = false;
                        e.Row.Cells[0].Enabled = false;
                    }
                }

                e.Row.Cells[cSubmitDetails].Text = e.Row.Cells[cSubmitDetails].Text == "1" ? "Yes" : "No";
                if (Server.HtmlDecode(e.Row.Cells[cSubmitDate].Text).Trim() != "")
                {
                    e.Row.Cells[cSubmitDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cSubmitDate].Text, 6);
                }

                // Known status codes become words. Any other value is left as it is.
                if (e.Row.Cells[cApproveStatus].Text == "I")
                {
                    e.Row.Cells[cApproveStatus].Text = "In process";
                }
                else if (e.Row.Cells[cApproveStatus].Text == "A")
                {
                    e.Row.Cells[cApproveStatus].Text = "Approved";
                }
                else if (e.Row.Cells[cApproveStatus].Text == "R")
                {
                    e.Row.Cells[cApproveStatus].Text = "Rejected";
                }

                if (Server.HtmlDecode(e.Row.Cells[cApproveDate].Text).Trim() != "")
                {
                    e.Row.Cells[cApproveDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cApproveDate].Text, 6);
                }


                // Matches the columns hidden in the header row so each cell lines up under its
                // heading.
                e.Row.Cells[cemp_t_code].Visible = false;
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cuserkey].Visible = false;
                e.Row.Cells[cemp_code_Apr].Visible = false;
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs the same setup flags as Page_Load, read fresh on each save. Returns the module names
    /// joined with "|" and no leading pipe, or an empty string when no flag is "Y".
    /// </summary>
    private string GetMandatoryModules()
    {
        PayslipUserSetUp objSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objSetUp.GetOtherWebUserSetup();
        List<string> mModules = new List<string>();
        if (objSetUp.Personal_COCMandatory == "Y")
            mModules.Add("Personal");
        if (objSetUp.Contact_COCMandatory == "Y")
            mModules.Add("Contact");
        if (objSetUp.Immigration_COCMandatory == "Y")
            mModules.Add("Immigration");
        if (objSetUp.Driving_COCMandatory == "Y")
            mModules.Add("Driving");
        if (objSetUp.Family_COCMandatory == "Y")
            mModules.Add("Family");
        if (objSetUp.Nominee_COCMandatory == "Y")
            mModules.Add("Nominee");
        if (objSetUp.Skills_COCMandatory == "Y")
            mModules.Add("Skills");
        if (objSetUp.Languages_COCMandatory == "Y")
            mModules.Add("Languages");
        if (objSetUp.MyDocuments_COCMandatory == "Y")
            mModules.Add("MyDocuments");
        return string.Join("|", mModules);
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool checkStatus = false;
            bool blnSaveOk = true;
            bool blnValidationComplete = false;
            CheckBox chkItem = null;

            string mValidationErrMsg = "";
            List<string> mCompletionsLogin = new List<string>();
            List<string> mAttValidationList = new List<string>();

            // With no mandatory modules the list stays empty, so the approve check loop below does
            // nothing and the row goes on to be saved.
            string mMandatoryModules = GetMandatoryModules();
            if (mMandatoryModules.Trim() != string.Empty)
            {
                mAttValidationList = mMandatoryModules.Split('|').ToList();
            }

            objEmpUserLogin = new EmpUserLogin();
            // GridView.Rows holds only the rows of the current page, so ticks on other pages are
            // not seen.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].Cells[cChk].FindControl("chkItem");
                if (chkItem != null)
                {
                    if (chkItem.Checked == true)
                    {
                        checkStatus = true;
                        // The same object is reused for every ticked row; its emp_code and
                        // approval fields are overwritten before each save.
                        objEmpUserLogin.emp_code = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cemp_code].Text));

                        if (drpAllowLogin.SelectedValue == "R")
                        {
                            // A reject needs a remark. When it is blank, processing stops at the
                            // first ticked row, before anything is saved.
                            if (txtApprRemark.Text.Trim() == "")
                            {
                                Message.ShowError_UP(this, "* Remark can not be blank for Reject.", "Error");
                                break;
                            }
                        }
                        else if (drpAllowLogin.SelectedValue == "A")
                        {
                            // Every mandatory module must appear among the employee's approved
                            // modules. With mandatory Personal|Family and only Personal approved,
                            // the check stops at Family and shows "Please approve Family details".
                            mCompletionsLogin = objEmpUserLogin.getUserCompletionStatus("approved");

                            if (mCompletionsLogin != null && mAttValidationList != null)
                            {
                                for (int j = 0; j < mAttValidationList.Count; j++)
                                {
                                    if (mCompletionsLogin.Contains(mAttValidationList[j]))
                                    {
                                        blnValidationComplete = true;
                                    }
                                    else
                                    {
                                        blnValidationComplete = false;
                                        mValidationErrMsg = mAttValidationList[j];
                                        blnSaveOk = false;
                                        break;
                                    }
                                }

                                if (blnSaveOk == false)
                                {
                                    Message.ShowInfo_UP(this, "Please approve " + mValidationErrMsg + " details", "Info");
                                    break;
                                }
                            }
                            else
                            {
                                Message.ShowInfo_UP(this, "Please approve employee details", "Info");
                                blnSaveOk = false;
                                break;
                            }
                        }

                        // Records the current employee as approver, the current time, the trimmed
                        // remark, and the A or R decision.
                        objEmpUserLogin.emp_code_Apr = General.GetCurrentEmp();
                        objEmpUserLogin.ApproveDate = General.getDateTimeNow();
                        objEmpUserLogin.Appr_Remark = txtApprRemark.Text.Trim();
                        objEmpUserLogin.ApproveStatus = drpAllowLogin.SelectedValue;

                        // A failed save stops the loop. Rows already passed to ApproveEmpLogin
                        // earlier in this loop are not undone here.
                        if (!objEmpUserLogin.ApproveEmpLogin())
                        {
                            blnSaveOk = false;
                            break;
                        }
                    }
                }
            }

            // Reached when no enabled box was ticked on this page.
            if (checkStatus == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else if (!blnSaveOk)
            {
                // The generic error appears only when nothing else set lblErrMsg during this
                // request; Page_Load clears it first.
                if (lblErrMsg.Text == "")
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
            else if (blnSaveOk)
            {
                // On success the grid is rebound so decided rows show their new status, and the
                // remark and decision inputs are reset.
                FillGrid();
                txtApprRemark.Text = "";
                if (drpAllowLogin.Items.Count > 0)
                {
                    drpAllowLogin.SelectedIndex = 0;
                }
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Toggles the filter view by comparing the menu text, including its leading space. Any
            // other text leaves the view as it is.
            if (e.Item.Value.Trim() == "Filter Data")
            {
                if (Menu1.Items[0].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[0].Text = " Hide Filter";
                }
                else if (Menu1.Items[0].Text == " Hide Filter")
                {
                    // Hiding the filter also clears the search text and rebinds, so the grid shows
                    // every row of the chosen status again.
                    txtSearch.Text = "";
                    FillGrid();
                    Menu1.Items[0].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Changing the field clears old search text, which may not fit the new field. The grid
            // is then rebound and sorted ascending on that field's column name.
            txtSearch.Text = "";
            FillGrid();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Rebinds with the current text, applying the filter rules in FillGrid.
        FillGrid();
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after FillGrid has set the save panel, so an empty result hides the panel even
        // under the In process filter.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            pnlSave.Visible = false;
        }
    }

    protected void drpFltrStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebinds for the new status, which also shows or hides the save panel.
        FillGrid();
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // After the page index changes, FillGrid rebinds, reapplying the source and any search
        // filter for the new page.
        FillGrid();
    }
}
