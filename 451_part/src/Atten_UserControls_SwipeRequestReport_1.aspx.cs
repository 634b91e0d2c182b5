/*
 * Builds a swipe-request report page: the user picks organisational, employee, date and status
 * filters, and the page turns them into SQL predicates and report parameters. On the first request
 * Page_Load decodes the "req" and "reqType" query values, fills the dropdowns and sets up the
 * employee-search popups for the "hod" or "hr" caller. Hidden-field change handlers copy popup
 * selections into read-only text boxes and rebuild the hidden filter conditions the popups read.
 * The View button packs every choice into one '$'-delimited string, which SwipeRequestReport
 * unpacks, queries through SwipeRequest and hands to ShowReport to render a local RDLC report.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using AjaxControlToolkit;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using SpineAttendance;

/// <summary>
/// Every filter lives in page controls and view state between postbacks, so handlers read the
/// current selection from the text boxes rather than from fields of their own.
/// </summary>
public class Atten_SwipeReport : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg1;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    protected HiddenField hdnEmpStatus;
    protected Label Label11;
    protected TextBox lEmp;
    protected ImageButton imgEmp;
    protected Label Label12;
    protected TextBox lEmp0;
    protected ImageButton imgEmp0;
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel1;
    protected Label Label3;
    protected TextBox txtFromDate;
    protected CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected CalendarExtender txtToDate_CalendarExtender;
    protected Label Label2;
    protected TextBox txtappFromDate;
    protected CalendarExtender txtappFromDate_CalendarExtender;
    protected Label Label5;
    protected TextBox txtappToDate;
    protected CalendarExtender txtappToDate_CalendarExtender;
    protected Label lblDispSwipeFrmDt;
    protected TextBox txtSwipeFromDate;
    protected CalendarExtender txtSwipeFromDate_CalendarExtender;
    protected Label lblDispSwipeToDt;
    protected TextBox txtSwipeToDate;
    protected CalendarExtender txtSwipeToDate_CalendarExtender;
    protected Label Label6;
    protected DropDownList cboStatus;
    protected Label lblDispInOutType;
    protected DropDownList cboType;
    protected Label lblDispSwipeType;
    protected DropDownList drpSwipeType;
    protected Label lblDispSwipeCategory;
    protected DropDownList drpSwipeCategory;
    protected Label Label7;
    protected DropDownList cboOrder;
    protected CheckBox chkShowfeedback;
    protected CheckBox chkGrade;
    protected CheckBox chkBranch;
    protected CheckBox chkDept;
    protected CheckBox chkDivision;
    protected CheckBox chkUnit;
    protected CheckBox chkCategory;
    protected CheckBox chkGroup;
    protected CheckBox chkDesig;
    protected HtmlGenericControl dvMstDetls;
    protected Button btnView;
    protected Button btnClear;
    protected UpdateProgress UpdateProgress1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField hdnRequestType;
    protected HiddenField hdnCall;
    protected HiddenField hdnType;
    protected HiddenField HdnEmp;
    protected HiddenField HdnEmp0;
    protected HiddenField hdnFilterCond0;
    protected HiddenField HdnCompany;
    protected Panel pnlReportForm;
    protected Label lblReportVwHeader;
    protected Label Label13;
    protected Label lblMsg;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected Panel pnlReportViewer;
    protected UpdatePanel UpdatePanel2;

    /// <summary>
    /// Set only during the first load to fill the category dropdown; SwipeRequestReport creates its
    /// own local instance instead.
    /// </summary>
    SwipeRequest objSwipe = null;

    /// <summary>
    /// Messages are cleared on every request, but the setup below runs only on the first GET,
    /// because view state keeps the dropdown items and hidden values on postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg1.Text = "";

        lblErrMsg.Attributes.Remove("class");

        try
        {
            // Any exception during setup is swallowed, so the page can render with partly filled
            // controls.
            if (!IsPostBack)
            {

                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

                Label12.Text = General.HODCaption + " Employee";

                if (Request.QueryString["req"] != null)
                {
                    // "req" decides the caller mode ("hod" or "hr") and "reqType" the request
                    // kind; both arrive encoded and are stored in hidden fields so later postbacks
                    // still know them.
                    hdnCall.Value = General.DecodeData(Request["req"]);
                }

                if (Request.QueryString["reqType"] != null)
                {
                    hdnType.Value = General.DecodeData(Request["reqType"]);

                    // For shift change requests the in/out, swipe type, category and feedback
                    // controls are hidden and the swipe date range is relabelled as an effective
                    // date range, because that report is built with only three parameters.
                    if (hdnType.Value == "shiftchangereq")
                    {
                        lblDispInOutType.Visible = false;
                        cboType.Visible = false;
                        lblDispSwipeType.Visible = false;
                        drpSwipeType.Visible = false;

                        lblDispSwipeCategory.Visible = false;
                        drpSwipeCategory.Visible = false;
                        lblDispSwipeFrmDt.Text = "Effective from date";
                        lblDispSwipeToDt.Text = "Effective to date";

                        chkShowfeedback.Visible = false;

                        dvMstDetls.Visible = false;
                    }
                }
                else
                {
                    hdnType.Value = string.Empty;
                }

                // The blank first item in each list means "no filter"; btnView_Click maps a blank
                // status to an empty code and passes blank order and type text through unchanged.
                cboStatus.Items.Clear();
                cboStatus.Items.Add("");
                cboStatus.Items.Add("Approved");
                cboStatus.Items.Add("In Process");
                cboStatus.Items.Add("Rejected");
                cboStatus.Items.Add("Lapsed");
                cboStatus.Text = "";

                cboOrder.Items.Clear();
                cboOrder.Items.Add("");
                cboOrder.Items.Add("Employee Code");
                cboOrder.Items.Add("Employee Name");
                cboOrder.Items.Add("Approved Date");
                cboOrder.Text = "";

                cboType.Items.Clear();
                cboType.Items.Add("");
                cboType.Items.Add("Both");
                cboType.Items.Add("In");
                cboType.Items.Add("Out");
                cboType.Text = "";
                
                drpSwipeType.Items.Clear();
                drpSwipeType.Items.Add("");
                // Swipe type items carry the values "0", "1" and "3", and btnView_Click sends the
                // selected value, not the text, as SwipeType.
                drpSwipeType.Items.Add(new System.Web.UI.WebControls.ListItem("Swipe", "0"));
                drpSwipeType.Items.Add(new System.Web.UI.WebControls.ListItem("Regularization", "1"));
                drpSwipeType.Items.Add(new System.Web.UI.WebControls.ListItem("OD", "3"));

                // FillSwipeReqCategory fills the SqlDataSource by reference, and the dropdown then
                // binds category names as text and ids as values.
                objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
                SqlDataSource SqlDataSource1 = new SqlDataSource();
                objSwipe.FillSwipeReqCategory(ref SqlDataSource1, Convert.ToString(Session["Provider"]));

                drpSwipeCategory.Items.Clear();
                drpSwipeCategory.DataSource = SqlDataSource1;
                drpSwipeCategory.DataTextField = "SwipeReqCategoryName";
                drpSwipeCategory.DataValueField = "SwipeReqCategoryId";
                drpSwipeCategory.DataBind();
                // The blank entry is inserted after DataBind so it stays at index 0 and is not
                // wiped out by the binding.
                drpSwipeCategory.Items.Insert(0, "");

                // In "hod" mode only the employee picker is offered, and the popup searches the
                // "SwipeRequestEmployee" list with hdnFilterCond; the approver picker and its
                // label stay hidden.
                if (hdnCall.Value == "hod")
                {

                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','SwipeRequestEmployee','hdnFilterCond')");
                    imgEmp0.Visible = false;
                    Label12.Visible = false;
                    lEmp0.Visible = false;
                }
                else if (hdnCall.Value == "hr")
                {
                    // A result of 0 from the page access check stops setup with the controls left
                    // unfilled.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    {
                        return;
                    }
                    General.GetCurrentEmp();
                    // The "hr" mode is limited to roles "3,4"; it then shows the second picker,
                    // which fills HdnEmp0 and filters with hdnFilterCond0.
                    General.ValidateRoleEmp("3,4");

                    imgEmp0.Visible = true;
                    Label12.Visible = true;
                    lEmp0.Visible = true;
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                    imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond0')");
                }
                else
                {
                    // Any caller value other than "hod" or "hr" is sent to the error page, and the
                    // return keeps the rest of setup from running.
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }

                lblReportVwHeader.Text = Label1.Text;

                // The employee status radio list starts from the value that SetEmployeeStatusPage
                // puts in hdnEmpStatus, which is later sent to the report query.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;

            }
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects theme changes after that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs when the grade popup writes a new comma-separated value into HdnGrade; the same pattern
    /// is repeated for branch, department, division, unit, category and group.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        // Setting a grade clears the chosen employee list, so employee picks made under the old
        // filter are dropped.
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            // Trims one trailing and one leading comma, for example ",G1,G2," becomes "G1,G2", so
            // the list splits cleanly later.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            // Both conditions are rebuilt because the employee popup reads hdnFilterCond and the
            // approver popup reads hdnFilterCond0, and each must reflect the new grade.
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Same flow as the grade handler, applied to the branch selection and the br_code predicate.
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
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }

        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Builds a string of " and ..." predicates against empinfo from every non-empty filter box.
    /// reqFor chooses the employee predicate: "" uses lEmp, "manager" uses lEmp0, and "ViewRpt"
    /// uses both. Example: grade "G1,G2" and branch "B1" give " and empinfo.gr_code in ('G1','G2')
    /// and empinfo.br_code in ('B1')".
    /// </summary>
    private string GetFilterCondition(string reqFor = "")
    {
        StringBuilder strB = new StringBuilder();      

        // The company text has the form "name-id", and only the part after the last '-' is used,
        // for example "Head Office-12" gives CompId ='12'.
        if (txtCompanyName.Text != string.Empty)
            strB.Append(" and empinfo.CompId =" + BuiltSqlList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));

        if (lGrade.Text != "")
            strB.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");

        if (lBranch.Text != "")
            strB.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");

        if (lDept.Text != "")
            strB.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");

        if (lDivision.Text != "")
            strB.Append(" and empinfo.divisionid in (" + BuiltSqlList(lDivision.Text) + ")");

        if (lGroup.Text != "")
            strB.Append(" and empinfo.Groupid in (" + BuiltSqlList(lGroup.Text) + ")");

        if (lCategory.Text != "")
            strB.Append(" and empinfo.Categoryid in (" + BuiltSqlList(lCategory.Text) + ")");

        if (lUnit.Text != "")
            strB.Append(" and empinfo.Unitid in (" + BuiltSqlList(lUnit.Text) + ")");

        // The employee clause differs by caller: the approver popup filters on the approver list,
        // and the default employee popup on the employee list.
        if (reqFor == "manager")
        {
            if (lEmp0.Text != "")
                strB.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp0.Text) + ")");
        }
        else if (reqFor == "ViewRpt")
        {
            if (lEmp.Text != "")
                strB.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");

            if (lEmp0.Text != "")
                strB.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp0.Text) + ")");
        }
        else
        {
            if (lEmp.Text != "")
                strB.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");
        }

        // For "hr" callers the session's allow and restrict conditions are added as raw
        // predicates, but only when both are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strB.Append(" AND ");
                strB.Append(Convert.ToString(Session["AllowALL"]));
                strB.Append(" AND ");
                strB.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return strB.ToString();
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals, first removing quotes that are already there.
    /// Example: "A1, 'B2'" gives "'A1','B2'": each item is trimmed, an outer quote pair is stripped
    /// with doubled quotes undone, and then inner quotes are doubled again. An empty item becomes
    /// ''.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string s in mStr.Split(','))
        {
            string item = s.Trim();
            // The length check of 2 or more keeps a lone "'" from being treated as an empty quoted
            // item.
            if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                item = item.Substring(1, item.Length - 2).Replace("''", "'");
            if (sb.Length > 0)
                sb.Append(",");
            // The comma is added before every item except the first, so the result never has a
            // trailing comma.
            sb.Append("'" + item.Replace("'", "''") + "'");
        }
        return sb.ToString();
    }

    /// <summary>
    /// Quotes each non-empty comma-separated item, doubling inner quotes, and then drops the final
    /// comma. Example: "G1,,G2" builds "'G1','G2'," and returns "'G1','G2'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {

        StringBuilder sb = new StringBuilder();
        String[] StringSplit;
        String Mchar = ",";
        // RemoveEmptyEntries drops the gaps left by doubled or stray commas, so no empty literal
        // is produced.
        StringSplit = mStr.Split(Mchar.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in StringSplit)
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }



        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }

        // Every item adds a trailing comma, so cutting the last character removes the comma after
        // the final literal.
        string filters = sb.ToString().Substring(0, sb.ToString().Length - 1);

        return filters;
    }

    /// <summary>
    /// Same flow as the grade handler, for departments and the empinfo.dept predicate.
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
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Same flow as the grade handler, for divisions; division ids are quoted with BuiltSqlList,
    /// which strips existing quotes.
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
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Same flow as the grade handler, for units and the Unitid predicate.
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
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Same flow as the grade handler, for categories and the Categoryid predicate.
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
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    /// <summary>
    /// Unlike the other organisational handlers, this one rebuilds the conditions only when a group
    /// list is present.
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
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
    }

    /// <summary>
    /// Handles the employee popup result. The status radio list is synced from the selection first,
    /// then lEmp is trimmed of outer commas, and only hdnFilterCond is rebuilt because the approver
    /// filter does not depend on lEmp.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Passed by ref so the helper can update the hidden employee value, the radio list and the
        // status field together.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Handles the approver popup result, which can carry extra text after a "_$_" marker.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        String[] spearator = { "_$_" };

        // Only the part before the first "_$_" is kept, and it is written back into HdnEmp0 so
        // later reads see just the code list.
        string[] strlist = HdnEmp0.Value.Split(spearator, StringSplitOptions.None);
        HdnEmp0.Value = strlist[0];

        lEmp0.Text = HdnEmp0.Value;
        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
            }
            if (lEmp0.Text.Substring(0, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Packs all criteria into one "key$value$key$value..." string for SwipeRequestReport. No value
    /// may contain '$', or it would be cut at that point and the leftover pieces read as keys.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        StringBuilder strParaList = new StringBuilder();

        string status = "";

        // Maps the status text to a one-letter code; the blank item leaves status empty, so no
        // status filter is sent.
        if (cboStatus.Text == "Approved")
        {
            status = "A";
        }
        else if (cboStatus.Text == "Rejected")
        {
            status = "R";
        }
        else if (cboStatus.Text == "In Process")
        {
            status = "I";
        }
        else if (cboStatus.Text == "Lapsed")
        {
            status = "L";
        }
 

        // The default filter mode is used, so the report is filtered by lEmp and not by the
        // approver list.
        strParaList.Append("mFilter$" + GetFilterCondition());

        // Request type 2 is shown only when reqType was "shiftchangereq" and excluded when no
        // reqType was given; any other reqType adds no clause.
        if (hdnType.Value == string.Empty)
            strParaList.Append(" AND (AttenSwipeTrans.ReqType <> 2)");
        else if (hdnType.Value == "shiftchangereq")
            strParaList.Append(" AND (AttenSwipeTrans.ReqType = 2)");


        // The extra group condition joins the mFilter value, so it must come before the first
        // "$key$" separator.
        strParaList.Append(ExtraGroupFilter1.GetMultiGroupCondition());
        
        // Validity is checked after the group condition is read, and an invalid selection shows
        // the error and stops before any query runs.
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            lblErrMsg.Attributes.Add("class", "warning");
            return;
        }

            // Each date box is run through ConvertToDateTime and sent as text; the report query
            // receives these strings unchanged.
            strParaList.Append("$approveFromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
            strParaList.Append("$approveToDt$" + General.ConvertToDateTime(txtToDate.Text).ToString());
            strParaList.Append("$appFromDt$" + General.ConvertToDateTime(txtappFromDate.Text).ToString());
            strParaList.Append("$apptoDt$" + General.ConvertToDateTime(txtappToDate.Text).ToString());

            strParaList.Append("$SwipeFromDt$" + General.ConvertToDateTime(txtSwipeFromDate.Text).ToString());
            strParaList.Append("$SwipeToDt$" + General.ConvertToDateTime(txtSwipeToDate.Text).ToString());

            strParaList.Append("$appStatus$" + status);
            strParaList.Append("$mOrderBy$" + cboOrder.Text);

            strParaList.Append("$InOutType$" + cboType.Text);

            strParaList.Append("$SwipeType$" + drpSwipeType.SelectedValue);

            strParaList.Append("$SwipeCategory$" + drpSwipeCategory.SelectedValue);
            strParaList.Append("$RequestType$" + hdnType.Value);
            // IsHOD tells the data layer which caller mode built the request: Y for "hod", N
            // otherwise.
            if (Convert.ToString(hdnCall.Value ?? "") == "hod")
            {
                strParaList.Append("$IsHOD$Y");
            }
            else
            {
                strParaList.Append("$IsHOD$N");
            }

            // The approver list is sent only in "hr" mode, where imgEmp0 is visible, and only when
            // one was picked.
            if (imgEmp0.Visible)
            {
                if (lEmp0.Text != "")
                {
                    string[] arrApp = lEmp0.Text.Split(GlobalFunctions.getSplitChar(), StringSplitOptions.RemoveEmptyEntries);
                    strParaList.Append("$ApproverEmp$" + lEmp0.Text);
                }
            }

            // The criteria travel as a single string, so SwipeRequestReport can be called with any
            // list in the same key$value form.
            SwipeRequestReport(strParaList.ToString());

    }

    /// <summary>
    /// Unpacks the '$' list, runs the data query and shows either the report viewer or a "no
    /// details" message. Any exception is stored in GlobalFunctions.gException and the user is
    /// redirected to the error page.
    /// </summary>
    private void SwipeRequestReport(string ParaList)
    {
        try
        {
            SwipeRequest objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

            // Splitting "mFilter$ and x$approveFromDt$d1" gives ["mFilter"," and
            // x","approveFromDt","d1"], so every key is followed by its value.
            string[] strP = ParaList.Split('$');

            string mFilter = "", mFromDate = "", mToDate = "", appFromDt = "", appToDt = "", appStatus = "", strOrderBy = "", sFromDate = "", sToDate = "", inOutTyp = "";
            string mIsHOD = "", mAppEmployee = "", mSwipeCat = "", mSwipeType = "", mRequestType = "";

            // Each token is compared with the key names, and a match takes the next token as its
            // value; a key missing from the list keeps its empty default.
            for (int i = 0; i < strP.Length; i++)
            {
                if (strP[i] == "mFilter")
                {
                    mFilter = strP[i + 1];
                }
                else if (strP[i] == "approveFromDt")
                {
                    mFromDate = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "approveToDt")
                {
                    mToDate = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "appFromDt")
                {
                    appFromDt = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "apptoDt")
                {
                    appToDt = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "appStatus")
                {
                    appStatus = Convert.ToString(strP[i + 1]);
                }

                //New for Sweping from and To dates
                else if (strP[i] == "SwipeFromDt")
                {
                    sFromDate = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "SwipeToDt")
                {
                    sToDate = Convert.ToString(strP[i + 1]);
                }

                else if (strP[i] == "mOrderBy")
                {
                    strOrderBy = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "InOutType")
                {
                    inOutTyp = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "IsHOD")
                {
                    mIsHOD = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "SwipeType")
                {
                    mSwipeType = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "SwipeCategory")
                {
                    mSwipeCat = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "ApproverEmp")
                {
                    mAppEmployee = Convert.ToString(strP[i + 1]);
                }
                else if (strP[i] == "RequestType")
                {
                    mRequestType = Convert.ToString(strP[i + 1]);
                }

            }

           // The current employee, all unpacked values, the feedback flag and the employee status
           // radio value go to the query in this fixed argument order.
           DataSet ds = objSwipe.SwipeRequestReport(General.GetCurrentEmp(), mFilter, mFromDate, mToDate, appFromDt, appToDt, appStatus,
               strOrderBy, sFromDate, sToDate, inOutTyp, mIsHOD, mAppEmployee,
               mSwipeType, mSwipeCat, chkShowfeedback.Checked, hdnEmpStatus.Value);

            // Only table 0 of the DataSet is used, both for the row check and as the report data.
            if (ds.Tables[0].Rows.Count > 0)
            {
               
                // Both request kinds use the same RDLC file and dataset name, and the last
                // argument chooses the parameter set built in ShowReport.
                if (mRequestType == "shiftchangereq")
                    ShowReport(@"~/Reports/SwipeRequestReportNew.rdlc", "DailyInOutNew_SwipeRequest", ds.Tables[0], "ShiftChange_Request");
                else
                    ShowReport(@"~/Reports/SwipeRequestReportNew.rdlc", "DailyInOutNew_SwipeRequest", ds.Tables[0], "Swipe_Request");

                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
            else
            {
                pnlReportForm.Visible = true;
                pnlReportViewer.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            // The exception is parked in a shared static field before redirecting, presumably for
            // the error page to read.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Resets every filter to its initial state: hidden values, the visible boxes, the date ranges,
    /// the dropdowns, the extra group filter and the employee status default.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnEmp0.Value = "";

        hdnFilterCond.Value = "";
        hdnFilterCond0.Value = string.Empty;
        
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lEmp0.Text = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        txtFromDate.Text = "";
        txtToDate.Text = "";

        txtappFromDate.Text = "";
        txtappToDate.Text = "";

        txtSwipeFromDate.Text = "";
        txtSwipeToDate.Text = "";

        // Index 0 is the blank "no filter" item in each of these lists.
        cboOrder.SelectedIndex = 0;
        cboStatus.SelectedIndex = 0;
        cboType.SelectedIndex = 0;
        drpSwipeType.SelectedIndex = 0;
        ExtraGroupFilter1.ClearSelection();

        // Employee status goes back to the page default in the same way as on first load.
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Returns from the report viewer to the filter form without clearing any filter.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Loads the RDLC at reportName, binds dsSource under the dataset name DatasetXsd, and builds
    /// parameters chosen by UnSwipeDate. The parameters the array carries must match the ones the
    /// report defines.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string UnSwipeDate)
    {
        // Reset clears the previous report's definition and parameters so a new report path can be
        // loaded.
        ReportViewer1.Reset();
        ReportViewer1.Visible = true;

        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

        ReportDataSource reportDtSource = new ReportDataSource(DatasetXsd, (DataTable)dsSource);

        ReportParameter[] parameters = null;

        // "Swipe_Request" and "ShiftChange_Request" are the only values SwipeRequestReport passes;
        // other values fall to the generic heading branches below.
        if (UnSwipeDate == "Swipe_Request" || UnSwipeDate == "ShiftChange_Request")
        {
            if (UnSwipeDate == "Swipe_Request")
            {
                // The array has 12 slots only when feedback is shown, so every slot gets filled
                // and no null parameter is passed.
                if (chkShowfeedback.Checked)
                    parameters = new ReportParameter[12];
                else
                    parameters = new ReportParameter[11];

                parameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                parameters[1] = new ReportParameter("ReportTitle", "Swipe Request Report");
                parameters[2] = new ReportParameter("RequestFor", "Swipe");
                parameters[3] = new ReportParameter("ShowGrade", chkGrade.Checked ? "Y" : "N");
                parameters[4] = new ReportParameter("ShowBranch", chkBranch.Checked ? "Y" : "N");
                parameters[5] = new ReportParameter("ShowDept", chkDept.Checked ? "Y" : "N");
                parameters[6] = new ReportParameter("ShowDivision", chkDivision.Checked ? "Y" : "N");
                parameters[7] = new ReportParameter("ShowUnit", chkUnit.Checked ? "Y" : "N");
                parameters[8] = new ReportParameter("ShowCat", chkCategory.Checked ? "Y" : "N");
                parameters[9] = new ReportParameter("ShowGroup", chkGroup.Checked ? "Y" : "N");
                parameters[10] = new ReportParameter("ShowDesig", chkDesig.Checked ? "Y" : "N");

                // Index 11 is the twelfth slot, which exists only in the feedback case.
                if (chkShowfeedback.Checked)
                    parameters[11] = new ReportParameter("ShowFeedback", "1");
            }
            else if (UnSwipeDate == "ShiftChange_Request")
            {
                parameters = new ReportParameter[3];

                parameters[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                parameters[1] = new ReportParameter("ReportTitle", "Shift Change Request Report");
                parameters[2] = new ReportParameter("RequestFor", "ShiftChange");
            }
        }
        else
        {
            // A non-empty value other than the two request kinds is shown as a ReportHeading; an
            // empty value sends only the company name.
            if (UnSwipeDate != "")
            {
                parameters = new ReportParameter[2];
                if (txtCompanyName.Text.Trim() != "")
                {
                    // The company name is taken as the text before the first '-', for example
                    // "Head Office-12" gives "Head Office".
                    parameters[0] = new ReportParameter("CompanyName", txtCompanyName.Text.Substring(0,txtCompanyName.Text.IndexOf("-")));
                }
                else
                {
                    parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                }
                parameters[1] = new ReportParameter("ReportHeading", UnSwipeDate);
            }
            else
            {
                parameters = new ReportParameter[1];
                if (txtCompanyName.Text.Trim() != "")
                {
                    parameters[0] = new ReportParameter("CompanyName", txtCompanyName.Text.Substring(0, txtCompanyName.Text.IndexOf("-")));
                }
                else
                {
                    parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                }
                }
        }

        // Parameters are set before the data source is attached and the report refreshed.
        ReportViewer1.LocalReport.SetParameters(parameters);

        // Clearing first keeps a data source from an earlier run from staying bound next to the
        // new one.
        ReportViewer1.LocalReport.DataSources.Clear();

        ReportViewer1.LocalReport.DataSources.Add(reportDtSource);

        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// A new employee status drops the current employee pick through ResetEmpFilter and rebuilds
    /// the employee popup filter for the new status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Copies the company picked in the popup ("name-id") into the box, clears the employee list
    /// and rebuilds both popup filters so they use the new CompId.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
            lEmp.Text = "";
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
}
