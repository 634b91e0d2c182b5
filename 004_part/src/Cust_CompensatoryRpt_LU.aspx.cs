/*
 * Serves a compensatory-off report page: the user sets grouping filters, dates, category and
 * status, and on View the page packs them into a '$'-delimited key/value string. That string is
 * parsed back into arguments, and CompensatoryOff returns a details or summary DataSet that a
 * local RDLC report renders. Popup pickers write comma-separated selections into hidden fields,
 * whose ValueChanged handlers copy them into text boxes and rebuild an SQL-style filter through
 * GetFilterCondition. The decoded req query value in hdnCall picks an HOD or HR mode, and
 * MultiView1 switches between the filter form and the report.
 */
using AjaxControlToolkit;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SpineAttendance;
using System.Web.Profile;
using System.Web.SessionState;
using Microsoft.Reporting.WebForms;
using SpineAttendance.Report;
using System.Reflection;

/// <summary>
/// Code-behind for the report page; IRequiresSessionState gives it read/write access to Session,
/// which it reads for Provider, AllowALL and RestrictALL.
/// </summary>
public class Cust_CompensatoryRpt_LU : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Controls

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected DropDownList drpReportType;
    protected Label Label3;
    protected TextBox txtFromDate;
    protected CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected CalendarExtender txtToDate_CalendarExtender;
    protected Label lblPurpose;
    protected DropDownList drpCompOffCategory;
    protected Label lblStatus;
    protected DropDownList drpStatus;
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
    protected Label Label11;
    protected TextBox lEmp;
    protected ImageButton imgEmp;
    protected Label Label12;
    protected TextBox lEmp0;
    protected ImageButton imgEmp0;
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel1;
    protected Button btnView;
    protected Button btnClear;
    protected UpdateProgress UpdateProgress1;
    protected View lstDetails;
    protected Label Label13;
    protected Label lblMsgRecCount;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected View lstReport;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    /// <summary>
    /// Holds the decoded mode ("hod" or "hr") set on first load; Page_Load, btnView_Click and
    /// GetFilterCondition all branch on it, and as a hidden field it survives postbacks.
    /// </summary>
    protected HiddenField hdnCall;
    protected HiddenField hdnType;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnEmp0;
    protected HiddenField hdnEmpStatus;
    protected HiddenField HdnCompany;
    protected HiddenField hdnFilterCond0;
    protected UpdatePanel UpdatePanel2;

    #endregion

    /// <summary>
    /// Created fresh on each report run with the session's Provider value.
    /// </summary>
    CompensatoryOff objCompensatoryOff = null;

    #region Properties
    /// <summary>
    /// Casts the request's profile object to DefaultProfile; it throws if the profile is of another
    /// type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Casts the running HttpApplication to AlreRex.MvcApplication.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region StringBuilder

    /// <summary>
    /// Builds the parameter string in btnView_Click; GetFilterCondition and the list builders use
    /// their own local builders with the same name.
    /// </summary>
    StringBuilder sb;

    #endregion

    /// <summary>
    /// Holds the result of the last report query and is read only inside CompensatoryOffReport.
    /// </summary>
    DataSet ds;

    #region Button Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are blanked on every request, so a message shows for one round trip only.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            // All setup runs only when the access check returns non-zero; otherwise the form keeps
            // its markup defaults and no mode is set.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                General.GetCurrentEmp();

                if (Request.QueryString["req"] != null)
                {
                    // The req value arrives encoded and is stored decoded, so later checks compare
                    // against plain "hod" or "hr".
                    hdnCall.Value = General.DecodeData(Request["req"]);
                }
                Label1.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

                if (hdnCall.Value == "hod")
                {
                    // HOD mode searches the 'CompensationRequestEmployee' source and hides the
                    // approver picker, so btnView_Click never adds an ApproverEmp key in this
                    // mode.
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','CompensationRequestEmployee','hdnFilterCond')");
                    imgEmp0.Visible = false;
                    Label12.Visible = false;
                    lEmp0.Visible = false;

                }

                else if (hdnCall.Value == "hr")
                {
                    // HR mode first runs the role check for roles 3 and 4, then wires both pickers
                    // to the 'Employee' source; the approver picker passes an extra '1' argument.
                    General.ValidateRoleEmp("3,4");//3-HR ,4-Admin

                    imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond0','1')");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                    imgEmp0.Visible = true;
                    Label12.Visible = true;
                    lEmp0.Visible = true;

                }

                // Selects the second radio item and sets the matching status value, which both
                // report queries receive as their last argument.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1"; //Future & Current Employees
                MultiView1.SetActiveView(lstDetails);
            }
        }
    }

    /// <summary>
    /// The theme can only be assigned during PreInit, before controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }


    #endregion


    #region Button Events

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // Keys and values alternate around '$', so the string reads like
            // "mFilter$<filter>$mForfromDt$<date>$...$IsHOD$N", which CompensatoryOffReport splits
            // back apart.
            sb = new StringBuilder();
            sb.Append("mFilter$" + GetFilterCondition());
            // The extra group condition is appended directly after the filter text; its validity
            // is read only after this call has run.
            sb.Append(((ExtraGroupFilter)ExtraGroupFilter1).GetMultiGroupCondition());

            if (!((ExtraGroupFilter)ExtraGroupFilter1).IsValid)
            {
                Message.ShowError_UP(this, ((ExtraGroupFilter)ExtraGroupFilter1).ErrMsg, "Error");
                return;
            }
            // Both dates are normalised through ConvertToDateTime and sent as the DateTime's
            // default string form.
            sb.Append("$mForfromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
            sb.Append("$mForToDt$" + General.ConvertToDateTime(txtToDate.Text).ToString());
            sb.Append("$mCompOffCategory$" + drpCompOffCategory.SelectedValue);
            sb.Append("$mStatus$" + drpStatus.SelectedValue);

            // A null hidden value is treated as empty, so any mode other than "hod" sends IsHOD N.
            if (Convert.ToString(hdnCall.Value ?? "") == "hod")
            {
                sb.Append("$IsHOD$Y");
            }
            else
            {
                sb.Append("$IsHOD$N");
            }

            // The approver code is sent only when its picker is visible (HR mode) and something
            // was picked.
            if (imgEmp0.Visible == true)
            {
                if (lEmp0.Text != "")
                {
                    string[] lEmp = lEmp0.Text.Split(GlobalFunctions.getSplitChar(), StringSplitOptions.RemoveEmptyEntries);

                    sb.Append("$ApproverEmp$" + lEmp0.Text);
                }
            }

            CompensatoryOffReport(sb.ToString());

        }
        catch (Exception Ex)
        {
            // Any failure stores the exception for the error page and ends the request with a
            // redirect.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }

    /// <summary>
    /// Resets the picker-backed filters (hidden values and their text boxes) and then the plain
    /// inputs; drpReportType and drpStatus keep their current selections.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        #region Agreeagted Module

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        hdnFilterCond0.Value = "";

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

        #endregion

        #region Non Agreeagted Module

        txtFromDate.Text = "";
        txtToDate.Text = "";
        drpCompOffCategory.SelectedIndex = 0;

        ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();

        // Restores the same employee-status choice Page_Load starts with, and copies it into the
        // hidden status field.
        rdoEmp.SelectedValue = "1";  //  Present & Future Employees
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        #endregion

    }
    #endregion


    #region Agreegrated Module
    /// <summary>
    /// Each group handler follows the same pattern: copy the picker's hidden value into the text
    /// box, discard explicit employee picks when a group is chosen, trim one leading and one
    /// trailing comma, then rebuild hdnFilterCond.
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
            // Example: ",G1,G2," loses its trailing comma to become ",G1,G2", then its leading
            // comma to become "G1,G2".
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        // hdnFilterCond is passed by name to openEmployeeSearch, so refreshing it here keeps the
        // employee popup limited to the current filters, including when the selection was emptied.
        hdnFilterCond.Value = GetFilterCondition();
    }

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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the other group handlers, but hdnFilterCond is rebuilt only when a group
    /// value is present.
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
        }

    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

        // Runs before the value is copied, handing the shared helper the hidden employee field,
        // the status radio list and the status hidden field by reference.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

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
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        string[] lblValue;
        string[] separator = { "_$_" };
        // Keeps only the text before the first "_$_"; for example "E01_$_X" leaves "E01". A value
        // without the separator is kept whole.
        lblValue = HdnEmp0.Value.Split(separator, StringSplitOptions.None);
        HdnEmp0.Value = lblValue[0];

        lEmp0.Text = HdnEmp0.Value;
        // The approver selection is trimmed like the others but does not feed hdnFilterCond; it
        // reaches the report only as the ApproverEmp parameter.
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
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// Builds a chain of " and ..." clauses on empinfo columns from the non-empty filter boxes; it
    /// returns an empty string when nothing is set.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
            sb.Append(" and empinfo.CompId =" + BuiltSqlList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));

        if (lGrade.Text != "")
        {
            // Grade, branch and department go through BuiltSqlString, which doubles quotes but
            // neither trims nor unwraps; the id-style lists below use BuiltSqlList.
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + BuiltSqlList(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltSqlList(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltSqlList(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltSqlList(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + BuiltSqlList(lEmp.Text) + ")");
        }

        if (hdnCall.Value.ToLower() == "hr")
        {
            // In HR mode the two session clauses are added only when both are present, each joined
            // with AND.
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

    #endregion

    #region Private Function

    /// <summary>
    /// Parses the '$'-delimited string from btnView_Click, runs the query chosen by drpReportType,
    /// then either shows the report or an info message.
    /// </summary>
    private void CompensatoryOffReport(string ParaList)
    {
        try
        {
            objCompensatoryOff = new SpineAttendance.CompensatoryOff(Convert.ToString(Session["Provider"]));
            string[] arrPara = { "$" };
            string FilterCondition = "", FromDate = "", ToDate = "", CompOffCategory = "", Status = "";
            ds = new DataSet();

            string IsHOD = (""), ApproverEmp = ("");

            // Each recognised key takes the element after it as its value; for example "IsHOD$N"
            // splits into "IsHOD","N" and sets IsHOD to "N". Unrecognised elements, including the
            // values themselves, are skipped.
            string[] ParaPara = ParaList.Split(arrPara, StringSplitOptions.None);
            for (int i = 0; i < ParaPara.Length; i++)
            {
                if (ParaPara[i] == "mFilter")
                {
                    FilterCondition = ParaPara[i + 1];
                }
                else if (ParaPara[i] == "mForfromDt")
                {
                    FromDate = ParaPara[i + 1];
                }
                else if (ParaPara[i] == "mForToDt")
                {
                    ToDate = ParaPara[i + 1];
                }
                else if (ParaPara[i] == "IsHOD")
                {
                    IsHOD = Convert.ToString(ParaPara[i + 1]);
                }
                else if (ParaPara[i] == "mCompOffCategory")
                {
                    CompOffCategory = Convert.ToString(ParaPara[i + 1]);
                }
                else if (ParaPara[i] == "mStatus")
                {
                    Status = Convert.ToString(ParaPara[i + 1]);
                }
                else if (ParaPara[i] == "ApproverEmp")
                {
                    ApproverEmp = Convert.ToString(ParaPara[i + 1]);
                }
            }

            if (drpReportType.SelectedValue == "Details Report")
            {

                // Only the details query receives the current employee, the HOD flag and the
                // approver code.
                ds = objCompensatoryOff.CompensatoryListReport(General.GetCurrentEmp(), FilterCondition, FromDate, ToDate, IsHOD, ApproverEmp, CompOffCategory, Status, hdnEmpStatus.Value);

            }
            else if (drpReportType.SelectedValue == "Summary Report")
            {
                // The summary query reads the category straight from the dropdown instead of the
                // parsed value; both come from the same SelectedValue.
                ds = objCompensatoryOff.CompensatorySummaryReport(FromDate, ToDate, drpCompOffCategory.SelectedValue, Status, FilterCondition, hdnEmpStatus.Value);


            }
            // Only the first table is used; the record count and report view appear only when it
            // has rows.
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsgRecCount.Text = "Total Records : " + ds.Tables[0].Rows.Count;
                // Both report types share one RDLC file and data source name; "D" or "S" tells the
                // report which layout and title to use.
                ShowReport("~/Reports/CompOffRpt_LU.rdlc", "DataSet1", ds.Tables[0], drpReportType.SelectedValue == "Details Report" ? "D" : "S");
                MultiView1.SetActiveView(lstReport);
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Turns "A,B'C" into "'A','B''C'": empty items are dropped, quotes are doubled, each item is
    /// quoted and followed by a comma, and the final comma is then cut off.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {

        StringBuilder sb = new StringBuilder();
        string sRetString, strvalue;
        string[] arrstring = { ",", };
        foreach (string Section in mStr.Split(arrstring, StringSplitOptions.RemoveEmptyEntries))
        {
            strvalue = Section.Replace("'", "''");
            sb.Append("'" + strvalue + "',");
        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        sRetString = sb.ToString().Substring(0, sb.ToString().Length - 1);

        return sRetString;

    }

    /// <summary>
    /// Turns " 'X' ,Y" into "'X','Y'": each item is trimmed, unwrapped from surrounding quotes with
    /// doubled quotes restored, then re-escaped and quoted. Input with no items gives an empty
    /// string.
    /// </summary>
    private string BuiltSqlList(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string Section in mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string strvalue = Section.Trim();
            if (strvalue.Length > 1 && strvalue.StartsWith("'") && strvalue.EndsWith("'"))
                strvalue = strvalue.Substring(1, strvalue.Length - 2).Replace("''", "'");
            if (sb.Length > 0) sb.Append(",");
            sb.Append("'" + strvalue.Replace("'", "''") + "'");
        }
        return sb.ToString();
    }

    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string RptType)
    {
        try
        {
            // Reset clears any earlier report definition so the path, parameters and data source
            // can be set again for this run.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource rds = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
            ReportParameter[] param = null;

            param = new ReportParameter[3];
            // The company name is sent through the shared helper, and a null result is sent as an
            // empty string.
            param[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            param[1] = new ReportParameter("ReportType", RptType);
            param[2] = new ReportParameter("TitleName", RptType == "D" ? "CO Encashment Details Report" : "CO Encashment Summary Report");

            // Parameters are set before the data source is swapped, and the viewer is refreshed
            // last.
            ReportViewer1.LocalReport.SetParameters(param);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            // Unlike the other handlers, this redirect passes false, so the request is not ended
            // here and the calling method carries on after it returns.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter form; the filter controls keep their values across the switch.
        MultiView1.SetActiveView(lstDetails);
    }

    #endregion
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the new status choice, clears any explicit employee selection through the shared
        // helper, and rebuilds the filter so the popup follows the new status.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // A company choice discards explicit employee picks, and the rebuilt filter turns the text
        // after the last '-' into the CompId clause.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
