/*
 * Runs an offense report page built on a local RDL report. On first load it fills the company,
 * report-type and action-taken selectors. On View it re-checks each filled-in lookup field, passes
 * seventeen parameters to the report, and swaps the form panel for the viewer panel. Each lookup
 * is a pair: a hidden field holds the chosen code, and its ValueChanged handler writes the
 * matching visible text, which FetchData later reads. The employee-status radio list decides two
 * SQL fragments sent as report parameters, and Back and Cancel undo the panel swap and the status
 * choice.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;

public partial class MISHR_OffenseReport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The message window style is set on every request, postbacks included, so it never
        // depends on view state.
        messageMgr.Style = new MessageFormat()
        {
            Width = "450px"
            ,
            Heading = "Message Window"
        };
        txtHFld.Value = string.Empty;

        // Response.Redirect with only a URL ends the response, so nothing below runs for a session
        // without a company code.
        if (Session["SessCompanyCode"] == null)
        {
            Response.Redirect("../login.aspx");
        }

        // Both error labels are cleared on each request so a message from an earlier postback does
        // not linger.
        lblErrMsg.Text = "";
        Label13.Text = "";

        // Lists are filled only on first load, so postbacks keep the user's selections through
        // view state.
        if (!IsPostBack)
        {
            FillCompanyName();
            FillReportType();
            FillActionTaken();

            hdnEmpStatus.Value = "Current";
        }
    }

    #region  ---------- User defined parameter -------------
    /// <summary>
    /// Reads the "Comp_Code" session key, not "SessCompanyCode" (checked at load) or "C_Code" (sent
    /// to the report); Convert.ToString turns a missing entry into an empty string.
    /// </summary>
    private string glCompcode
    {
        get { return Convert.ToString(HttpContext.Current.Session["Comp_Code"]); }
    }
    #endregion

    /// <summary>
    /// Validates the chosen filters, then configures and renders the report; it returns early on a
    /// missing report type or any failed lookup.
    /// </summary>
    private void FetchData()
    {
        messageMgr.MessageText = "";

        // Index 0 is the '--Select One--' row that FillReportType puts first.
        if (DpReportType.SelectedIndex == 0)
        {
            messageMgr.ShowError("* Select Report Type");
            return;
        }

        // Lookups are skipped when the fifth status option (index 4) is chosen; the first
        // condition always holds here because index 0 already returned.
        if (DpReportType.SelectedIndex != 0 && rdoEmp.SelectedIndex != 4)
        {
            // Collects one message per failing lookup, each ending in a literal backslash and "n",
            // since "\\n" is not a newline.
            string lcError = "";

            int lintik = 0;

            try
            {
                //Check Cmp Code
                if (txtCompanyName.Text.Trim() != "")
                {
                    // Each check runs only when the visible text is non-empty, tests the hidden
                    // code, and counts a result of 0 as not found.
                    lintik = GF.FormERV1("Cmpy_Mast", "Cmpy_Code", "Cmpy_Code", HdnCompany.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Company Name" + "\\n"; }
                }

                //Check Grade
                if (lGrade.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("GRADES", "Grd_Code", "Grd_Code", HdnGrade.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Grade" + "\\n"; }
                }

                //Check Branch
                if (lBranch.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("BRANCH", "Branch_Code", "Branch_Code", HdnBranch.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Branch" + "\\n"; }
                }

                //Check Department
                if (lDept.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("DEPARTMENT", "Dept_Code", "Dept_Code", HdnDept.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Department" + "\\n"; }
                }

                //Check Division
                if (lDivision.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("DIVISION", "Div_Code", "Div_Code", HdnDivision.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Division" + "\\n"; }
                }

                //Check Unit
                if (lUnit.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("Cmpy_unit", "unit_Code", "unit_Code", HdnUnit.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Unit" + "\\n"; }
                }

                //Check Category
                if (lCategory.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("CATEGORY", "Cat_Code", "Cat_Code", HdnCategory.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Category" + "\\n"; }
                }

                //Check Group
                if (lGroup.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("dbo.GROUPS", "gpm_code", "gpm_code", HdnGroup.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Group" + "\\n"; }
                }

                //Check Employee
                if (lEmp.Text.Trim() != "")
                {
                    lintik = GF.FormERV1("PERSONNEL", "pers_Code", "pers_Code", HdnEmp.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Employee" + "\\n"; }
                }

                //Check Supervisor
                if (lEmp0.Text.Trim() != "")
                {
                    // The supervisor code is matched against pers_sup_code rather than pers_Code.
                    lintik = GF.FormERV1("PERSONNEL", "pers_sup_code", "pers_sup_code", HdnEmp0.Value.Trim().ToString(), "", 0, 0);
                    if (lintik == 0) { lcError = lcError + "Invalid Supervisor" + "\\n"; }
                }
                // All messages are shown together, e.g. a bad grade and branch give "Invalid
                // Grade\nInvalid Branch\n", and the report is not built.
                if (lcError != "")
                {
                    lblErrMsg.Text = lcError;
                    return;
                }
            }
            catch (Exception Ex)
            {
                // After an exception only its message is shown, and execution continues to the
                // report build.
                lblErrMsg.Text = Ex.Message;
            }
        }
        Label13.Text = "";

        try
        {
            if (ReportViewer1.SizeToReportContent == false)
            {
                ReportViewer1.Width = Unit.Percentage(98);
            }
            else
            {
                ReportViewer1.Width = Unit.Percentage(100);
            }

            ReportViewer1.Height = Unit.Pixel(600);

            ReportViewer1.LocalReport.DisplayName = "o-offsereport";

            // The path is mapped from the site root, so the .rdl must sit at exactly this
            // location.
            ReportViewer1.LocalReport.ReportPath = Server.MapPath("/BP_HR/webform_samp/MISHR/Reports/o-offsereport.rdl");

            ReportViewer1.LocalReport.Refresh();

            // Slots 0–14 come from the form and slots 15–16 from the status filters; the array
            // size must match the slots filled.
            ReportParameter[] ReportParameterCollection = new ReportParameter[17];

            // The third constructor argument is the parameter's visibility flag; the session value
            // is cast directly, so a missing entry passes null.
            ReportParameterCollection[0] = new ReportParameter("P_SessPUCO", (string)Session["C_Code"], true);

            // Dates go to the report as the raw text entered, or empty when blank.
            ReportParameterCollection[1] = new ReportParameter("FrmDt", (txtFromDate.Text == "") ? "" : Convert.ToString(txtFromDate.Text));
            ReportParameterCollection[2] = new ReportParameter("ToDt", (txtToDate.Text == "") ? "" : Convert.ToString(txtToDate.Text));

            // The display text is sent rather than the value, because every non-placeholder row
            // from FillReportType shares the value '1'.
            ReportParameterCollection[3] = new ReportParameter("DpReportType", Convert.ToString(DpReportType.SelectedItem.Text).Trim(), true);

            ReportParameterCollection[4] = new ReportParameter("Cmp", Convert.ToString(txtCompanyName.Text).Trim(), true);

            ReportParameterCollection[5] = new ReportParameter("Grd", lGrade.Text.Trim(), true);

            ReportParameterCollection[6] = new ReportParameter("Branch", lBranch.Text.Trim(), true);

            ReportParameterCollection[7] = new ReportParameter("Dept", lDept.Text.Trim(), true);

            ReportParameterCollection[8] = new ReportParameter("Div", lDivision.Text.Trim(), true);

            ReportParameterCollection[9] = new ReportParameter("Unit", lUnit.Text.Trim(), true);

            ReportParameterCollection[10] = new ReportParameter("Cat", lCategory.Text.Trim(), true);

            ReportParameterCollection[11] = new ReportParameter("Grp", lGroup.Text.Trim(), true);

            ReportParameterCollection[12] = new ReportParameter("Emp", lEmp.Text.Trim(), true);

            // The placeholder sends "", and the added row sends "Others".
            ReportParameterCollection[13] = new ReportParameter("Action", drpActionTaken.SelectedValue.Trim(), true);

            ReportParameterCollection[14] = new ReportParameter("Supr", lEmp0.Text.Trim(), true);

            // Stays empty unless the status value is "1", "2" or "3"; e.g. "2" gives "Where
            // e.emp_status_flag='2'  ".
            ReportParameter rdoEmp_filter1 = new ReportParameter("rdoEmp_filter1", "");

            if (rdoEmp.SelectedValue == "1")
            {
                rdoEmp_filter1 = new ReportParameter("rdoEmp_filter1", "Where e.emp_status_flag='1' ");
            }
            else if (rdoEmp.SelectedValue == "2")
            {
                rdoEmp_filter1 = new ReportParameter("rdoEmp_filter1", "Where e.emp_status_flag='2'  ");
            }
            else if (rdoEmp.SelectedValue == "3")
            {
                rdoEmp_filter1 = new ReportParameter("rdoEmp_filter1", "Where e.emp_status_flag='3'  ");
            }

            // A companion AND clause on ps.pers_status_flag, keyed to the same selection and empty
            // for any other value.
            ReportParameter rdoEmp_filter2 = new ReportParameter("rdoEmp_filter2", "");

            if (rdoEmp.SelectedValue == "1")
            {
                rdoEmp_filter2 = new ReportParameter("rdoEmp_filter2", "AND  ps.pers_status_flag='1'");
            }
            else if (rdoEmp.SelectedValue == "2")
            {
                rdoEmp_filter2 = new ReportParameter("rdoEmp_filter2", "AND  ps.pers_status_flag='2'");
            }
            else if (rdoEmp.SelectedValue == "3")
            {
                rdoEmp_filter2 = new ReportParameter("rdoEmp_filter2", "AND  ps.pers_status_flag='3'");
            }

            ReportParameterCollection[15] = rdoEmp_filter1;

            ReportParameterCollection[16] = rdoEmp_filter2;

            ReportViewer1.LocalReport.SetParameters(ReportParameterCollection);
            // Renders again now that parameters are set; the panels swap only after this succeeds.
            ReportViewer1.LocalReport.Refresh();
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
            lblMsg.Text = "";
        }

        catch (Exception e)
        {
            // On failure the form panel stays visible, because the panel swap above is never
            // reached.
            Label13.Text = "Report Viewer  Error  : " + e.Message;
        }
    }

    #region  ---------- Control Events ---------------------

    /// <summary>
    /// All three branches clear both employee labels the same way; any other value leaves them. A
    /// single space trims to empty, so FetchData then skips those checks and sends empty
    /// parameters.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdoEmp.SelectedValue == "1")
        {
            lEmp.Text = " ";
            lEmp0.Text = " ";
        }

        if (rdoEmp.SelectedValue == "2")
        {
            lEmp.Text = " ";
            lEmp0.Text = " ";
        }

        if (rdoEmp.SelectedValue == "3")
        {
            lEmp.Text = " ";
            lEmp0.Text = " ";
        }

        messageMgr.ClearMessage();
    }

    /// <summary>
    /// Each ValueChanged handler turns the code placed in a hidden field into display text in its
    /// paired control.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetCompanyInfo(txtCompanyName, HdnCompany.Value);
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetGradeInfo(lGrade, HdnGrade.Value);
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetBranchInfo(lBranch, HdnBranch.Value);
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetDepartmentInfo(lDept, HdnDept.Value);
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetDivisionInfo(lDivision, HdnDivision.Value);
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetUnitInfo(lUnit, HdnUnit.Value);
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetCategoryInfo(lCategory, HdnCategory.Value);
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetGroupInfo(lGroup, HdnGroup.Value);
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetEmpInfoFromPers(lEmp, HdnEmp.Value);
    }

    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        MISCommFunction.GetEmpInfoFromPers(lEmp0, HdnEmp0.Value);
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        // Clears the previous report definition so FetchData can set the path and parameters
        // afresh.
        ReportViewer1.Reset();

        Label13.Text = "";

        FetchData();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        #region  Report-wise default parameter settings

        int DefaultReportType = DpReportType.SelectedIndex;

        // Nothing is reset while the report type is still the placeholder.
        if (DefaultReportType == 0)
        {
            return;
        }

        #endregion

        rdoEmp.SelectedIndex = 0;
        // Calls the change handler directly, with null event args, so the employee labels are
        // cleared as if the user had picked the first option.
        rdoEmp_SelectedIndexChanged(rdoEmp, null);
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
        Label13.Text = "";
    }

    #endregion

    #region  ---------- Fill in drop Downs --------------------

    private void FillReportType()
    {
        // Returns the placeholder with code '0' plus every REASON row flagged 'OF', each also
        // coded '1'; "order by 1" puts '0' first.
        string lcHelpCode = "Select  '0' Code, '--Select One--' CodeDesc union Select  '1' CODE, description CODEDESC  FROM REASON where REASON.REASON_FLAG='OF' order by 1";
        GF.ComboFill(DpReportType, lcHelpCode, 1, 0);
        DpReportType.SelectedValue = "0";
    }

    private void FillCompanyName()
    {
        // Looks up the session company's name, doubling single quotes so the code fits inside the
        // SQL literal.
        txtCompanyName.Text = HelpClass.GetDataFromTable("Cmpy_Mast", "Cmpy_Name", "Where Cmpy_Code='" + glCompcode.Replace("'", "''") + "'");
        HdnCompany.Value = glCompcode.Trim();
    }

    private void FillActionTaken()
    {
        // Combines an empty-coded placeholder, action reasons with a non-blank short description,
        // and an "Others" row; ordering by code puts the '' placeholder first.
        string lcHelpCom = "Select '' ACTION, '--Select One--' ACTION1 UNION ALL SELECT  reason_for_code ACTION, REASON_SH_DESC ACTION1 FROM reason WHERE REASON_FLAG = 'ACTION TAKEN' AND ISNULL(REASON.REASON_SH_DESC,'')!= '' union all select 'Others' ACTION  ,'Others' ACTION1 order by 1,2";
        HelpClass.FillList(drpActionTaken, lcHelpCom);
        // Selects the placeholder, whose value is the empty string.
        drpActionTaken.SelectedValue = "";
    }

    #endregion
}
