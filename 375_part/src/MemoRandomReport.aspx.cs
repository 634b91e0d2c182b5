/*
 * Collects a date range, a gender, an employee-status choice and several multi-select filters,
 * turns them into an SQL condition fragment, and shows the matching in/out attendance rows in a
 * local RDLC report. Each selection arrives in a hidden field written on the client. Its
 * ValueChanged handler copies the value into a matching label, trims an outer comma, and rebuilds
 * hdnFilterCond through GetFilterCondition. The labels are the shared state that
 * GetFilterCondition reads, and btnSave_Click reads them again when it fetches data. A MultiView
 * switches between the entry view and the report view.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using System.Text;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using HRUserSetup;

public partial class Atten_MemoRandomReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// objDailyAttenInfo and dt are assigned only in btnSave_Click. objUserSetUp is assigned only
    /// on the first, non-postback load, so none of them carries a value over from an earlier
    /// request.
    /// </summary>
    DailyAttenInfo objDailyAttenInfo = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    DataTable dt = null;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// The cast throws InvalidCastException if the running application instance is not an
    /// AlreRex.MvcApplication.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }

    #region - PAGE EVENTS -

    protected void Page_Load(object sender, EventArgs e)
    {
        // Label text is kept in view state, so messages are cleared on every request to keep an
        // earlier message from showing again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.ValidateRoleEmp("3,4");
            // A result of 0 ends setup early, so the gender list, the default view and the
            // employee status below are never initialised for this request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            // Convert.ToString turns a missing "Provider" session entry into an empty string
            // rather than null.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetMemorandumSett();
            // The memorandum settings are only copied into hidden fields for the client; nothing
            // on the server reads them again.
            hdnShowDept.Value = Convert.ToString(objUserSetUp.MShowDept);
            hdnShowDesig.Value = Convert.ToString(objUserSetUp.MShowDesig);
            drpGender.Items.Add(new ListItem("Female", "F"));
            drpGender.Items.Add(new ListItem("Male", "M"));
            drpGender.Items.Add(new ListItem("Other", "O"));
            // "All" is inserted at index 0 with an empty value, so it is the default choice and
            // passes "" as the gender to the data call.
            drpGender.Items.Insert(0, new ListItem("All", ""));
            MultiView1.SetActiveView(lstEntry);
            // The second radio item is selected and hdnEmpStatus is set to "1" beside it;
            // emptyfields restores the same pair.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    // write code for set theme at runtime which used for all pages
    private void Page_PreInit(object sender, EventArgs e)
    {
        // PreInit is the last page stage at which Page.Theme may still be assigned.
        Page.Theme = General.LoadTheme();
    }

    #endregion - PAGE EVENTS -

    #region - FUNCTIONS -
    /// <summary>
    /// Each non-empty label adds " and column in (...)" using the quoted list from BuiltSqlString.
    /// For example, lGrade "G1,G2" gives " and empinfo.gr_code in ('G1','G2')". When nothing is
    /// selected and the session entries are absent, it returns an empty string, and every clause
    /// starts with a space so the caller can append the result after its own condition.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sbFilterCond = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
            sbFilterCond.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Replace("'", "''") + "'");
        if (lGrade.Text != "")
        {
            sbFilterCond.Append(" and empinfo.gr_code in (");
            sbFilterCond.Append(BuiltSqlString(lGrade.Text));
            sbFilterCond.Append(")");
        }
        if (lBranch.Text != "")
        {
            sbFilterCond.Append(" and empinfo.br_code in (");
            sbFilterCond.Append(BuiltSqlString(lBranch.Text));
            sbFilterCond.Append(")");
        }
        if (lDept.Text != "")
        {
            sbFilterCond.Append(" and empinfo.dept in (");
            sbFilterCond.Append(BuiltSqlString(lDept.Text));
            sbFilterCond.Append(")");
        }
        if (lDivision.Text != "")
        {
            sbFilterCond.Append(" and empinfo.divisionid in (");
            sbFilterCond.Append(BuiltSqlString(lDivision.Text));
            sbFilterCond.Append(")");
        }
        if (lGroup.Text != "")
        {
            sbFilterCond.Append(" and empinfo.Groupid in (");
            sbFilterCond.Append(BuiltSqlString(lGroup.Text));
            sbFilterCond.Append(")");
        }
        if (lCategory.Text != "")
        {
            sbFilterCond.Append(" and empinfo.Categoryid in (");
            sbFilterCond.Append(BuiltSqlString(lCategory.Text));
            sbFilterCond.Append(")");
        }
        if (lUnit.Text != "")
        {
            sbFilterCond.Append(" and empinfo.Unitid in (");
            sbFilterCond.Append(BuiltSqlString(lUnit.Text));
            sbFilterCond.Append(")");
        }
        if (lEmployee.Text != "")
        {
            sbFilterCond.Append(" and empinfo.emp_code in (");
            sbFilterCond.Append(BuiltSqlString(lEmployee.Text));
            sbFilterCond.Append(")");
        }
        // Both session values are appended verbatim and unquoted, and only when both are present,
        // so each must already be a complete SQL condition.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sbFilterCond.Append(" AND ");
            sbFilterCond.Append(Convert.ToString(Session["AllowALL"]));
            sbFilterCond.Append(" AND ");
            sbFilterCond.Append(Convert.ToString(Session["RestrictALL"]));
        }
        return sbFilterCond.ToString();
    }
    #endregion - FUNCTIONS -

    #region - CONTROL EVENTS -

    //grd Change

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // The value is copied first, then one trailing and one leading comma are removed. For
        // example, ",G1,G2," becomes ",G1,G2" and then "G1,G2". Unlike most handlers here, the
        // filter is rebuilt even when the grade selection is empty.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {

            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A value of just "," trims to empty, and the handler returns without rebuilding
                // hdnFilterCond.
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
    }

    //br change
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            // A new branch selection clears the employee label, so an earlier employee list no
            // longer narrows the query. HdnEmp itself keeps its value.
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
            // The filter is rebuilt only for a non-empty branch. Clearing the branch leaves
            // hdnFilterCond as it was, although btnSave_Click still rebuilds the condition from
            // the labels.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    //dept change
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {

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


    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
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

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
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

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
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

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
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

    //Employee change

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee hidden field, the status radio list and hdnEmpStatus are passed by
        // reference to the shared helper before the label is copied.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
            hdnFilterCond.Value = GetFilterCondition();
        }
        else
        {
            // Unlike the other list handlers, an empty employee selection still rebuilds the
            // filter, which drops the employee clause.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    protected void HdnNewShift_ValueChanged(object sender, EventArgs e)
    {
        // The shift text is only shown in the label; GetFilterCondition does not use it.
        lblNewShift.Text = HdnNewShift.Value;
    }

    #endregion - CONTROL EVENTS -

    #region - BUTTON EVENTS -

    // build custom sql string for any  column if string contain ","
    private string BuiltSqlString(string mStr)
    {
        // Splits on commas, drops empty entries, doubles single quotes and wraps each item in
        // quotes. For example, "A,,B'x" gives "'A','B''x'". Empty input returns "".
        string strOut = "";
        string[] Strings;
        string[] delimiters = { "," };
        Strings = mStr.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

        foreach (string str in Strings)
        {
            strOut = strOut + "'" + str.Replace("'", "''") + "'" + ",";
        }
        if (strOut != "") // remove last 
        {
            // Every item adds a trailing comma, so exactly one comma is left at the end to remove.
            if (strOut.Substring(strOut.Length - 1, 1) == ",")
            {
                strOut = strOut.Substring(0, strOut.Length - 1);
            }
        }
        return strOut;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The checks form one else-if chain, so only the first failing check reports a
            // message. IsDate and ToDateTime accept any date text the current culture can parse,
            // not just the format named in the messages.
            bool boolValid = true;
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* From Date can not blank.", "Error");
                boolValid = false;
            }
            else if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError(this, "* To Date can not blank.", "Error");
                boolValid = false;
            }
            else if (Information.IsDate(txtFromDate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* From date should be in dd-MMM-yy format.", "Error");
                boolValid = false;
            }
            else if (Information.IsDate(txtToDate.Text.Trim()) == false)
            {
                Message.ShowError(this, "* To date should be in dd-MMM-yy format.", "Error");
                boolValid = false;
            }
            else if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
            {
                Message.ShowError(this, "* From date should not be greater than To Date.", "Error");
                boolValid = false;
            }

            string[] delimiters = { "-" };
            string[] strStringsArr = lblNewShift.Text.Split(delimiters, StringSplitOptions.None);

            if (boolValid == true)
            {
                dt = new DataTable();
                objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                // The condition is rebuilt from the labels here instead of being read from
                // hdnFilterCond. The gender is "" when "All" is selected.
                dt = objDailyAttenInfo.GetInOtrRpt_Memorandum(Convert.ToDateTime(txtFromDate.Text.Trim()), Convert.ToDateTime(txtToDate.Text.Trim()), drpGender.SelectedValue, GetFilterCondition(),
                    hdnEmpStatus.Value);

                // A null table or zero rows shows an info message and leaves the entry view
                // active.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // "MemoInOutReport" must match the dataset name declared in the RDLC file for
                    // the local report to bind the rows.
                    ShowReport("~/Reports/AttenRpt/MemorandomInOutRpt.rdlc", "MemoInOutReport", dt);

                    MultiView1.SetActiveView(lstView);
                }
                else
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }
        }
        catch (Exception Ex)
        {
            // The exception is stored in the shared global before the redirect. Passing true to
            // Redirect ends the response at once.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }

    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            // Reset discards the previous report definition and state, so each run loads the
            // report path afresh.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource datasource = new ReportDataSource(DatasetXsd, dsSource);
            ReportParameter[] pars = null;
            // The two names, CompanyName and RptType, must match parameters declared in the
            // report. SetParameters runs after ReportPath is set, because it needs the loaded
            // definition.
            pars = new ReportParameter[2];
            // The ?? "" fallback ensures a null from the helper becomes an empty string for the
            // parameter.
            pars[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
            pars[1] = new ReportParameter("RptType", "Memorandum Daily In - Out Report From " + txtFromDate.Text.Trim() + " To " + txtToDate.Text);

            ReportViewer1.LocalReport.SetParameters(pars);
            // Clearing before adding ensures only the newly fetched table is bound.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasource);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception)
        {
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        emptyfields();
    }

    /// <summary>
    /// Clears the date boxes, the labels, the hidden selection fields and the company text. It does
    /// not reset drpGender or the active view.
    /// </summary>
    private void emptyfields()
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmployee.Text = "";
        lblNewShift.Text = "";
        hdnFilterCond.Value = "";
        HdnEmp.Value = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnNewShift.Value = "";
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        // The chained assignment sets hdnEmpStatus to "1" and then selects the radio item with
        // value "1". ListControl throws if no item has that value.
        rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returning to entry keeps every selection, because the labels and hidden fields hold
        // their values in view state.
        MultiView1.SetActiveView(lstEntry);
    }
    #endregion - BUTTON EVENTS -






    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The status is stored before the employee filter is reset, and the condition is then
        // rebuilt from whatever lEmployee holds after the reset.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);
        hdnFilterCond.Value = GetFilterCondition();
    }
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company value is copied without comma trimming. GetFilterCondition later uses only
        // its text after the last '-'.
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmployee.Text = "";
        }

        // The filter is rebuilt even when the company is cleared, which drops the CompId clause.
        hdnFilterCond.Value = GetFilterCondition();
    }
}
