/*
 * Collects filter choices for a confirmation-request report, turns them into an SQL condition
 * fragment, fetches the rows through ConfirmationRequest and renders them in a local ReportViewer.
 * Pickers on the page write their selections into hidden fields, and each hidden field's
 * ValueChanged handler copies the value into its visible textbox, trims a stray leading or
 * trailing comma and rebuilds hdnFilterCond with GetFilterCondition. btnView_Click builds the
 * condition again from the textboxes and passes it to the query together with the date ranges,
 * status, approver lists and employee status. MultiView1 switches between the filter form (index
 * 0) and the rendered report (index 1), and Reset empties every filter textbox and hidden field.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using System.Data.SqlClient;
using System.Text;
using System.Globalization;
using BrasaRo;
using SpineCommon;


public partial class ConfirmationReqReport : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected ImageButton imgCompany;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected ImageButton ImageButton2;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected ImageButton ImageButton3;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected ImageButton ImageButton4;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected ImageButton ImageButton5;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected ImageButton ImageButton6;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected ImageButton ImageButton7;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected ImageButton ImageButton8;
    protected RadioButtonList rdoEmp;
    protected Label Label11;
    protected TextBox lEmp;
    protected ImageButton ImageButton9;
    protected Label Label8;
    protected TextBox lApprover;
    protected ImageButton ImageButton1;
    protected Label Label9;
    protected TextBox lReqApprover;
    protected ImageButton ImageButton16;
    protected Label Label5;
    protected TextBox txtConfReqFromDate;
    protected ImageButton ImageButton10;
    protected AjaxControlToolkit.CalendarExtender txtConfReqFromDate_CalendarExtender;
    protected Label Label2;
    protected TextBox txtConfReqToDate;
    protected ImageButton ImageButton11;
    protected AjaxControlToolkit.CalendarExtender Calendarextender1;
    protected Label Label3;
    protected TextBox txtExtFromDate;
    protected ImageButton ImageButton12;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected Label Label4;
    protected TextBox txtExtToDate;
    protected ImageButton ImageButton13;
    protected AjaxControlToolkit.CalendarExtender Calendarextender3;
    protected Label Label6;
    protected TextBox txtAprFromDate;
    protected ImageButton ImageButton14;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender4;
    protected Label Label7;
    protected TextBox txtAprToDate;
    protected ImageButton ImageButton15;
    protected AjaxControlToolkit.CalendarExtender Calendarextender5;
    protected Label Label10;
    protected DropDownList drpStatus;
    protected Button btnView;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress1;
    protected View View1;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected View View2;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnApprover;
    protected HiddenField HdnReqApprover;
    protected HiddenField hdnCall;
    protected HiddenField hdnHODCaption;
    protected HiddenField hdnEmpStatus;
    protected HiddenField hdnMngStatus;
    protected HiddenField HdnCompany;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// Created fresh on each View click and used only for the report query.
    /// </summary>
    private ConfirmationRequest objConfirmationRequest = null;

    /// <summary>
    /// A page theme can only be assigned during PreInit, which is why this is not done in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region Form Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so text left from an earlier postback never stays
        // on screen.
        lblMsg.Text = ""; lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            // When access is refused the method returns before the title, status list, radio
            // default and active view are set up.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
            hdnHODCaption.Value = General.HODCaption;
            General.GetCurrentEmp();
            // Runs on the first load only, because Items.Add appends and calling it on a postback
            // would add the status entries a second time.
            FilldrpStatus();
            // Selects the second radio item by default and seeds both status hidden fields with
            // "1", which btnView_Click later passes to the query.
            rdoEmp.Items[1].Selected = true;
            hdnMngStatus.Value = hdnEmpStatus.Value = "1";
            MultiView1.ActiveViewIndex = 0;
        }
    }

    private void FilldrpStatus()
    {
        // The blank first entry gives a SelectedValue of "", meaning no status is chosen; Reset
        // returns to this entry through index 0.
        drpStatus.Items.Add("");
        drpStatus.Items.Add(new ListItem("Approved", "A"));
        drpStatus.Items.Add(new ListItem("In Process", "I"));
        drpStatus.Items.Add(new ListItem("Rejected", "R"));
        drpStatus.Items.Add(new ListItem("Lapsed", "L"));
    }
    #endregion

    #region  Control Events

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            objConfirmationRequest = new ConfirmationRequest();
            // The filter is rebuilt here from the current textbox values rather than read from
            // hdnFilterCond. Approver and requested-approver lists go to the query as separate
            // arguments and are never part of the filter string.
            DataSet ds = objConfirmationRequest.ConfirmationReqReport(GetFilterCondition(), txtConfReqFromDate.Text, txtConfReqToDate.Text
                                       , txtExtFromDate.Text, txtExtToDate.Text, txtAprFromDate.Text, txtAprToDate.Text
                                       , drpStatus.SelectedValue, lApprover.Text, lReqApprover.Text, Convert.ToString(hdnEmpStatus.Value));
            // A null DataSet is reported as an error, while an empty first table only produces an
            // info message and the form stays visible.
            if (ds == null)
            { Message.ShowError_UP(this, "* Can not display report.", "Error"); }
            else if (ds.Tables[0].Rows.Count == 0)
            { Message.ShowInfo_UP(this, "No details available", "Info"); }
            else
            {
                // The second argument must match the dataset name declared inside the .rdlc file,
                // otherwise the report cannot bind its data.
                ShowReport("~/Reports/ConfirmationReqListReport.rdlc", "ConfirmationReq_ListReport", ds.Tables[0]);
                // The report view is shown only after ShowReport has loaded data, so the user
                // never switches to an empty viewer.
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the response finish normally instead of stopping the thread at
            // once; the exception is stored for the error page.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ShowReport(string reportName, string DatasetXsd, System.Data.DataTable dsSource)
    {
        try
        {
            // Reset discards the previous report definition and data before the path is set, so
            // viewing a second time does not reuse earlier state.
            ReportViewer1.Reset();
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            Microsoft.Reporting.WebForms.ReportDataSource datasource = new Microsoft.Reporting.WebForms.ReportDataSource(DatasetXsd, (System.Data.DataTable)dsSource);

            Microsoft.Reporting.WebForms.ReportParameter[] rptParam = null;
            // The report definition must declare CompanyName, AprName and AprRemark, because
            // SetParameters throws for a parameter the report does not define. The approver
            // captions come from the HOD caption saved on first load, for example "Head" gives
            // "Head" and "Head Remark".
            rptParam = new Microsoft.Reporting.WebForms.ReportParameter[] 
                        { 
                            new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim())))
                            , new ReportParameter("AprName", hdnHODCaption.Value)
                            , new ReportParameter("AprRemark",  hdnHODCaption.Value+ " Remark" )
                        };

            ReportViewer1.LocalReport.SetParameters(rptParam);

            // Clearing first leaves exactly one data source bound to the report on each call.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter form; the filter values survive because the controls keep their
        // state across the postback.
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }

    void Reset()
    {
        // Visible lists are emptied here and the matching hidden fields below, so neither a picker
        // nor GetFilterCondition sees an old selection.
        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = ""; lDivision.Text = ""; lUnit.Text = ""; lCategory.Text = ""; lGroup.Text = ""; lEmp.Text = ""; lApprover.Text = ""; lReqApprover.Text = "";
        txtConfReqFromDate.Text = "";
        txtConfReqToDate.Text = "";
        txtExtFromDate.Text = "";
        txtExtToDate.Text = "";
        txtAprFromDate.Text = "";
        txtAprToDate.Text = "";

        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = ""; HdnDivision.Value = ""; HdnUnit.Value = ""; HdnCategory.Value = ""; HdnGroup.Value = ""; HdnEmp.Value = ""; HdnApprover.Value = ""; HdnReqApprover.Value = "";
        txtCompanyName.Text = string.Empty;
        hdnFilterCond.Value = "";
        HdnCompany.Value = string.Empty;
        // The guard stops SelectedIndex from being set on an empty list.
        if (drpStatus.Items.Count > 0) { drpStatus.SelectedIndex = 0; }

        // hdnEmpStatus is synced with the radio list so the next report query uses the reset
        // status.
        rdoEmp.SelectedValue = "1"; hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    #endregion

    #region  Value Changed Events

    /// <summary>
    /// Every hierarchy handler below follows the same steps: copy the hidden value, clear the
    /// employee list, trim commas, rebuild hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Changing a grade empties any employee selection, since the chosen employees may no
            // longer fit the new grade.
            lEmp.Text = "";
            // The trailing comma is removed first and then the leading one, so ",G1,G2," becomes
            // "G1,G2". Only one comma is removed at each end.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            { lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1); }
        }
        // Runs even when the value is empty, so clearing a grade also takes the grade clause out
        // of the stored condition.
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
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            { lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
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
            }
            if (lDept.Text.Substring(0, 1) == ",")
            { lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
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
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            { lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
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
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            { lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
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
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            { lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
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
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            { lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1); }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // SetEmpStatusRDB receives the hidden field, the radio list and the status field by
        // reference before the employee list is copied.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            { lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1); }
            if (lEmp.Text.Substring(0, 1) == ",")
            { lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1); }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnApprover_ValueChanged(object sender, EventArgs e)
    {
        // The approver value may carry a "_$_" separated suffix; only the part before it is kept,
        // so "E1,E2_$_x" becomes "E1,E2".
        String[] spearator = { "_$_" };
        String[] strlist;
        strlist = HdnApprover.Value.Split(spearator, StringSplitOptions.None);
        HdnApprover.Value = strlist[0];
        lApprover.Text = HdnApprover.Value;
        // No filter rebuild here: approver lists are not part of GetFilterCondition and reach the
        // query directly from lApprover in btnView_Click.
        if (lApprover.Text != "")
        {
            if (lApprover.Text.Substring(lApprover.Text.Length - 1, 1) == ",")
            { lApprover.Text = lApprover.Text.Substring(0, lApprover.Text.Length - 1); }
            if (lApprover.Text.Substring(0, 1) == ",")
            { lApprover.Text = lApprover.Text.Substring(1, lApprover.Text.Length - 1); }
        }
    }

    protected void HdnReqApprover_ValueChanged(object sender, EventArgs e)
    {
        // Same employee-status handling as HdnEmp_ValueChanged, applied to the requested-approver
        // selection.
        GlobalFunctions.SetEmpStatusRDB(ref HdnReqApprover, ref rdoEmp, ref hdnEmpStatus, true);
        lReqApprover.Text = HdnReqApprover.Value;
        if (lReqApprover.Text != "")
        {
            if (lReqApprover.Text.Substring(lReqApprover.Text.Length - 1, 1) == ",")
            { lReqApprover.Text = lReqApprover.Text.Substring(0, lReqApprover.Text.Length - 1); }
            if (lReqApprover.Text.Substring(0, 1) == ",")
            { lReqApprover.Text = lReqApprover.Text.Substring(1, lReqApprover.Text.Length - 1); }
        }
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company textbox holds the display text; GetFilterCondition later takes the part
        // after its last hyphen as the id.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        { lEmp.Text = ""; }
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion

    #region  User Defined Functions

    /// <summary>
    /// Returns a series of " and ..." clauses with no leading WHERE, or an empty string when no
    /// filter is set. Only the non-empty textboxes add a clause.
    /// </summary>
    string GetFilterCondition()
    {
        StringBuilder strFilterCond = new StringBuilder();

        // Splitting on '-' and taking the last piece turns "North-12" into "12", which SqlValue
        // then emits as the bare number 12.
        if (txtCompanyName.Text != string.Empty)
        { strFilterCond.Append(" and empinfo.CompId =" + SqlValue(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1])); }
        // Grade, branch and department codes always go through BuiltSqlString, so every item is
        // quoted as text.
        if (lGrade.Text != "")
        { strFilterCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")"); }
        if (lBranch.Text != "")
        { strFilterCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")"); }
        if (lDept.Text != "")
        { strFilterCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")"); }
        // Division, group, category, unit and employee lists go through BuiltSqlValueList, where
        // integer items stay unquoted and all other items are quoted.
        if (lDivision.Text != "")
        { strFilterCond.Append(" and empinfo.divisionid in (" + BuiltSqlValueList(lDivision.Text) + ")"); }
        if (lGroup.Text != "")
        { strFilterCond.Append(" and empinfo.Groupid in (" + BuiltSqlValueList(lGroup.Text) + ")"); }
        if (lCategory.Text != "")
        { strFilterCond.Append(" and empinfo.Categoryid in (" + BuiltSqlValueList(lCategory.Text) + ")"); }
        if (lUnit.Text != "")
        { strFilterCond.Append(" and empinfo.Unitid in (" + BuiltSqlValueList(lUnit.Text) + ")"); }
        if (lEmp.Text != "")
        { strFilterCond.Append(" and empinfo.emp_code in (" + BuiltSqlValueList(lEmp.Text) + ")"); }
        // The session restrictions are added only when hdnCall is "hr" (any case) and both
        // AllowALL and RestrictALL are non-empty; they are appended as given, each after " AND ".
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Convert.ToString(Session["AllowALL"]) != "" && Convert.ToString(Session["RestrictALL"]) != "")
            {
                strFilterCond.Append(" AND ");
                strFilterCond.Append(Convert.ToString(Session["AllowALL"]));
                strFilterCond.Append(" AND ");
                strFilterCond.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return strFilterCond.ToString();
    }

    /// <summary>
    /// Builds a quoted, comma-separated list for an IN clause: "A,O'B" gives "'A','O''B'", with
    /// inner quotes doubled and empty items from repeated commas dropped.
    /// </summary>
    string BuiltSqlString(string mStr)
    {
        StringBuilder strResult = new StringBuilder();
        foreach (string str in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            // Each item is added with a trailing comma, so the list always ends in a comma before
            // the final step.
            strResult.Append("'" + str.Replace("'", "''") + "',");
        }
        if (strResult.ToString() != "")
        {
            if (strResult.ToString().Substring(strResult.ToString().Length - 1, 1) == "")
            { strResult.Remove(strResult.Length - 1, 1); }
        }
        // Cuts off the last character, which is the trailing comma left by the loop above.
        String strFinalFilter = strResult.ToString().Substring(0, strResult.ToString().Length - 1);
        return strFinalFilter;
    }

    /// <summary>
    /// Joins items with commas and adds no trailing comma: "12, X" gives "12,'X'" because SqlValue
    /// trims each item before deciding how to write it.
    /// </summary>
    private string BuiltSqlValueList(string mStr)
    {
        StringBuilder strResult = new StringBuilder();
        foreach (string str in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (strResult.Length > 0) { strResult.Append(","); }
            strResult.Append(SqlValue(str));
        }
        return strResult.ToString();
    }

    /// <summary>
    /// Whitespace is trimmed first. An item that parses as a long is written back in invariant
    /// form, so " 007" becomes 7. Anything else is wrapped in single quotes with quotes doubled, so
    /// "O'B" becomes 'O''B'.
    /// </summary>
    private string SqlValue(string value)
    {
        string v = value.Trim();
        long n;
        if (long.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
        { return n.ToString(CultureInfo.InvariantCulture); }
        return "'" + v.Replace("'", "''") + "'";
    }

    #endregion

    /// <summary>
    /// Switching the employee-status radio clears both the employee and the approver selections,
    /// rebuilds the condition without the employee clause and stores the new status for the next
    /// View.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        GlobalFunctions.ResetEmpFilter(HdnApprover, lApprover);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
