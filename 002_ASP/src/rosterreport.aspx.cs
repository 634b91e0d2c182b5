/*
 * Serves a web form that gathers employee, company, roster and date filters and renders one of two
 * attendance roster reports in a ReportViewer. Each selection postback copies a hidden field into
 * its visible label, tidies the commas and rebuilds hdnFilterCond through GetFilterCondition. The
 * show button packs the SQL filter text and the date range into one "$"-separated string.
 * RosterAssignListReport unpacks that string, fetches a DataSet from ShiftRosterMast and binds the
 * first table to an RDLC file chosen by the report type. Two views, vwReportForm and
 * vwReportViewer, are switched to move between the filter form and the report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using SpineCommon;
using G = SpineCommon.GlobalFunctions;
using Microsoft.Reporting.WebForms;
using SpineAttendance;
using System.Text;
using System.Globalization;

public partial class Atten_Roster_RosterReport : System.Web.UI.Page
{
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit, because ASP.NET accepts a page theme change only at
        // that stage.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Removes any "warning" class left from an earlier request, so the error label is styled
        // only when btnShow_Click adds the class again.
        lblErrMsg.Attributes.Remove("class");

        if (!IsPostBack)
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");

            // When access validation returns 0, the method returns before the defaults are set, so
            // the form's dates and selections stay empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("4");
            // The second radio item and hdnEmpStatus "1" are set together so the visible choice
            // and the status passed to the data calls agree from the first load.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            EmptyFill();
        }
 }
    /*--------------Button Events----------------*/
    protected void btnShow_Click(object sender, EventArgs e)
    {
        // Builds the form "mFilter$<sql>$mFromDt$<from>$mToDt$<to>", which RosterAssignListReport
        // splits on "$" into key/value pairs.
        StringBuilder strParameters = new StringBuilder();
        strParameters.Append("mFilter$" + Convert.ToString(GetFilterCondition()));
        if (HdnRosterId.Value != "")
        {
            // The roster id passes through BuiltNumericSqlString, so a value that does not parse
            // as a whole number throws a FormatException here.
            strParameters.Append(" and shiftrostermaster.rosterid=" + BuiltNumericSqlString(HdnRosterId.Value));
        }
        strParameters.Append(ExtraGroupFilter1.GetMultiGroupCondition());

        // IsValid is read only after GetMultiGroupCondition has run. An invalid group selection
        // shows the error and leaves the form view visible.
        if (!ExtraGroupFilter1.IsValid)
        {
            lblErrMsg.Attributes.Add("class", "warning");
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }

        strParameters.Append("$mFromDt$" + Convert.ToString(txtFrom.Text));
        strParameters.Append("$mToDt$" + Convert.ToString(txtTo.Text));

        RosterAssignListReport(strParameters.ToString());
        // The viewer view is switched on even when no rows came back. In that case
        // RosterAssignListReport has already hidden ReportViewer1 and shown an info message.
        vwReportForm.Visible = false; vwReportViewer.Visible = true;
    }
    private void RosterAssignListReport(string paralist)
    {
        try
        {
            ShiftRosterMast objAssign = new ShiftRosterMast(Convert.ToString(Session["Provider"]));
            string[] tmpstr = { "$" };
            string mFilter = "", mFromDt = "", mToDt = "", mIsGenerated = "";
            DataSet ds = null;

            // Keys sit at even indexes and their values at the next odd index. For example
            // "mFilter$ and x=1$mFromDt$A$mToDt$B" yields mFilter " and x=1", mFromDt "A" and
            // mToDt "B".
            string[] strParaList = paralist.Split(tmpstr, StringSplitOptions.None);

            for (int i = 0; i < strParaList.Length; i += 2)
            {
                if (strParaList[i] == "mFilter")
                    mFilter = Convert.ToString(strParaList[i + 1]);
                else if (strParaList[i] == "mFromDt")
                    mFromDt = Convert.ToString(strParaList[i + 1]);
                else if (strParaList[i] == "mToDt")
                    mToDt = Convert.ToString(strParaList[i + 1]);
                else if (strParaList[i] == "mIsGenerated")
                    mIsGenerated = Convert.ToString(strParaList[i + 1]);
                
            }

            // "SRAR" calls GetRosterAssignmentReport. Any other report type calls
            // EmployeeMissingReport, which takes no mIsGenerated argument.
            if (dpRptType.SelectedValue == "SRAR")
            {

                ds = objAssign.GetRosterAssignmentReport(mFilter, mIsGenerated, mFromDt, mToDt, hdnEmpStatus.Value);
            }
            else
            {
                ds = objAssign.EmployeeMissingReport(mFilter, mFromDt, mToDt, hdnEmpStatus.Value);
                
            }
            if (ds.Tables[0].Rows.Count != 0)
            {
                lblMsg.Text = "<b>No of Records : " + ds.Tables[0].Rows.Count;
            }


            // Only the first table of the DataSet is counted and bound. When it is empty, an info
            // message is shown instead of a report.
            if (ds.Tables[0].Rows.Count > 0)
            {

                lblMsg.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                ArrayList arrParam = new ArrayList();

                if (dpRptType.SelectedValue == "SRAR")
                {
                    // The assignment reports get three parameters in this order: company name,
                    // from date and to date. Their positions must match what ShowReport passes to
                    // the RDLC.
                    arrParam.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()).ToString()));
                    arrParam.Add(mFromDt);
                    arrParam.Add(mToDt);
                    // Only the exact value "Y" picks the layout with the pattern. Any other value,
                    // including the empty default, picks the plain assignment list.
                    if (mIsGenerated == "Y")
                        General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/ShiftRosterAssignListWithPatten.rdlc"), "Roster_ShiftRosterAssignListWithPatten", ds.Tables[0], "ShiftRosterAssign",arrParam);
                    else
                        General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/ShiftRosterAssignList.rdlc"), "Roster_ShiftRosterAssignList", ds.Tables[0], "ShiftRosterAssign", arrParam);
                   
                }
                else
                {
                    arrParam.Add(Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()).ToString()));
                    // The missing-employee report gets only the company name parameter and passes
                    // an empty string where the assignment reports pass a dataset name.
                    General.ShowReport(ref ReportViewer1, MapPath("~/Reports/AttenRpt/MissingEmpInRoster.rdlc"), "MissingEmpInRosterRpt", ds.Tables[0],"", arrParam);
                }

                ReportViewer1.Visible = true;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                ReportViewer1.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // Any failure while fetching or binding is stored in GlobalFunctions.gException for
            // the error page. Redirect with true then ends the current response.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // EmptyFill clears the page's own filters and dates. ExtraGroupFilter1 keeps its own
        // selection and has to be cleared separately.
        EmptyFill();
        ExtraGroupFilter1.ClearSelection();
    }

    protected void HdnRosterId_ValueChanged(object sender, EventArgs e)
    {
        // The label shows the full posted text, but the hidden field keeps only the part before
        // the first separator from G.getSplitChar(). That stored part is the value btnShow_Click
        // later parses as the numeric roster id.
        txtRosterName.Text = HdnRosterId.Value;

        String[] values = G.getSplitChar();
        String[] mRosterId = null;

        if (txtRosterName.Text != "")
        {
            mRosterId = txtRosterName.Text.Split(values, StringSplitOptions.RemoveEmptyEntries);
            HdnRosterId.Value = Convert.ToString(mRosterId[0]);
        }
    }
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Each group handler below follows the same steps. It copies the hidden value into the
        // label, clears lEmp when a group is chosen, strips one leading and one trailing comma
        // (",5,7," becomes "5,7"), and rebuilds hdnFilterCond.
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            // A group selection drops any explicit employee list, because both lists would be
            // combined with AND in the filter.
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            // Only a single comma is removed at each end, so ",,5" becomes ",5". BuiltSqlString
            // and BuiltNumericSqlString then drop the empty entry.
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
        // The filter is rebuilt even when the selection is empty, so clearing a group also removes
        // its clause from hdnFilterCond.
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
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // SetEmpStatusRDB runs before lEmp is filled, passing HdnEmp, rdoEmp and hdnEmpStatus by
        // reference so it can change them.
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

    /// <summary>
    /// Returns clauses that each start with " and ". An empty result means no restriction, and
    /// btnShow_Click appends the result straight after its "mFilter$" key.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strFilter = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the text after the last '-'. For "Name-12" the result is "12",
            // which BuiltNumericSqlString parses into the clause "empinfo.CompId =12".
            strFilter.Append(" and empinfo.CompId =" + BuiltNumericSqlString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }  

        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are quoted as text by BuiltSqlString. Division,
            // group, category, unit and employee codes go through BuiltNumericSqlString and must
            // parse as whole numbers.
            strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            strFilter.Append(" and empinfo.divisionid in (" + BuiltNumericSqlString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            strFilter.Append(" and empinfo.Groupid in (" + BuiltNumericSqlString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            strFilter.Append(" and empinfo.Categoryid in (" + BuiltNumericSqlString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            strFilter.Append(" and empinfo.Unitid in (" + BuiltNumericSqlString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            strFilter.Append(" and empinfo.emp_code in (" + BuiltNumericSqlString(lEmp.Text) + ")");
        }

        // The session fragments are appended only when both keys are present, each one joined with
        // " AND ".
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            strFilter.Append(" AND ");
            strFilter.Append(Convert.ToString(Session["AllowALL"]));
            strFilter.Append(" AND ");
            strFilter.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return strFilter.ToString();
    }
   
    /// <summary>
    /// Turns "A,B'C" into "'A','B''C'", doubling single quotes and dropping empty entries. The
    /// final Substring removes the trailing comma.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sqlStr = new StringBuilder();
        string[] values;
        string lb;
        string[] strSeparator = { "," };

        values = mStr.Split(strSeparator, StringSplitOptions.RemoveEmptyEntries);

        foreach (var value in values)
        {
            lb = value.Replace("'", "''");
            sqlStr.Append("'" + lb + "',");
        }
        string str = sqlStr.ToString().Substring(0, sqlStr.ToString().Length - 1);

        return str;
    }

    /// <summary>
    /// Turns " 12, 7,,3" into "12,7,3", parsing each entry as a long with the invariant culture.
    /// Empty input returns "", and a non-numeric entry throws FormatException.
    /// </summary>
    private string BuiltNumericSqlString(string mStr)
    {
        StringBuilder sqlStr = new StringBuilder();
        string[] values = mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (var value in values)
        {
            if (sqlStr.Length > 0)
                sqlStr.Append(",");
            sqlStr.Append(long.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
        }

        return sqlStr.ToString();
    }
    /// <summary>
    /// Resets each hidden value together with its visible label, so a later postback cannot rebuild
    /// a filter from a value that is no longer shown.
    /// </summary>
    private void ClearSelection()
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnRosterId.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtRosterName.Text = "";


        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

    }


    /// <summary>
    /// Fills in the first and last days of the current month. In a 30-day month mMonthDays is 30,
    /// so the "to" string ends "-30-" followed by the year. Both strings go through
    /// Convert.ToDateTime before G.FormatDate formats them.
    /// </summary>
    private void EmptyFill()
    {
        txtFrom.Text = "";
        txtTo.Text = "";
        ClearSelection();
        DateTime mCurDate = System.DateTime.Today;
        int mMonthDays = DateTime.DaysInMonth(mCurDate.Year, mCurDate.Month);
        txtFrom.Text = G.FormatDate(Convert.ToDateTime(mCurDate.Month + "-01-" + mCurDate.Year), 6);
        txtTo.Text = G.FormatDate(Convert.ToDateTime(mCurDate.Month + "-" + mMonthDays + "-" + mCurDate.Year), 6);
        // Sets the radio list and hdnEmpStatus to "1" together, the same pairing Page_Load uses.
        rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true; vwReportViewer.Visible = false;
    }

    protected void dpRptType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the report type clears every filter and both dates are reset to the current
        // month. The emptied hidden filter is then also cleared here.
        btnClear_Click(null,null);
        hdnFilterCond.Value = string.Empty;

        // "MELR" hides the roster row and renames the date label. Every other value shows the
        // roster row.
        if (dpRptType.SelectedValue == "MELR")
        {
            trRoster.Visible = false;
            lblFromDate.Text = "From *";
        }
        else
        {
            trRoster.Visible = true;
            lblFromDate.Text = "Roster From *";
        }
        
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        // The employee list is reset after a status change, and the filter is then rebuilt without
        // any lEmp clause.
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
       
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // A selected company clears lEmp the same way a group selection does. The company id
        // itself is read from txtCompanyName when GetFilterCondition runs.
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
    }
}
