/*
 * Builds a login request list report from a filter form and shows it in a remote ReportViewer.
 * Each Hdn*_ValueChanged handler turns a coded hidden-field value into a readable description in
 * the matching text box. btnViewReport_Click later reads both: the text box decides whether a
 * filter is set, and the hidden field, minus its first seven characters, supplies the code. The
 * click builds an exec statement for rep_login_request_list, passes it to the report with eleven
 * other values, and swaps the filter panel for the viewer panel. btnBack swaps the panels back and
 * btnReset reloads the page.
 */
using System;


public partial class LoginReqListReport : System.Web.UI.Page
{
    #region "Global Declaration Section.."

    /// <summary>
    /// One DBAccess instance per page request, shared by every lookup handler below.
    /// </summary>
    DBAccess dbConf = new DBAccess();

    #endregion


    #region "PageLoad Event.."

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    #endregion


    #region "btnViewReport_Click Event.."

    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        string repQry;

        btnViewReport.Enabled = true;

        // The whole stored-procedure call is built as one string and passed to the report as the
        // sqlqry parameter. Every form value placed inside quotes goes through SqlText first, so a
        // name such as O'Neil becomes O''Neil and stays inside its literal.
        repQry = "exec rep_login_request_list ";
        repQry = repQry + "@mode='G',";
        // The session value is appended as it stands, with no quotes and no SqlText, unlike the
        // text arguments that follow.
        repQry = repQry + "@add_user=" + Session["LoginUserCode"]; ;
        repQry = repQry + ",@hrd_emp_name='" + SqlText(lEmp.Text) + "'";
        // The same company text is sent as both @comp_code and @comp_abbr. That text is the
        // abbreviation filled in by HdnCompany_ValueChanged.
        repQry = repQry + ",@comp_code='" + SqlText(txtCompanyName.Text) + "'";
        repQry = repQry + ",@comp_abbr='" + SqlText(txtCompanyName.Text) + "'";
        repQry = repQry + ",@hrd_branch='" + SqlText(lBranch.Text) + "'";
        repQry = repQry + ",@hrd_dept='" + SqlText(lDept.Text) + "'";
        // The division description is sent under two names, @hrd_divn and @divn_desc.
        repQry = repQry + ",@hrd_divn='" + SqlText(lDivision.Text) + "'";
        repQry = repQry + ",@divn_desc='" + SqlText(lDivision.Text) + "'";
        repQry = repQry + ",@hrd_unit='" + SqlText(lUnit.Text) + "'";
        repQry = repQry + ",@hrd_grade='" + SqlText(lGrade.Text) + "'";
        repQry = repQry + ",@hrd_cat='" + SqlText(lCategory.Text) + "'";
        repQry = repQry + ",@hrd_paygrp='" + SqlText(lGroup.Text) + "'";
        repQry = repQry + ",@all_emp= '" + SqlText(rdoEmp.SelectedValue) + "'";

        repQry = repQry + ",@subm_or_onbrd='" + SqlText(cboSubmitOnBoardAct.SelectedValue) + "'";
        // Check boxes become the literal Y or N, so they need no escaping.
        repQry = repQry + ",@pend_onbord='" + ((chkPendingOnborad.Checked == true) ? "Y" : "N") + "'";
        repQry = repQry + ",@subm_frm_dt='" + SqlText(txtSubFromDate.Text) + "'";
        repQry = repQry + ",@subm_to_dt='" + SqlText(txtSubToDate.Text) + "'";
        repQry = repQry + ",@appr_status='" + SqlText(cboStatus.SelectedValue) + "'";
        repQry = repQry + ",@appr_frm_dt='" + SqlText(txtApprFromDt.Text) + "'";
        repQry = repQry + ",@appr_to_dt='" + SqlText(txtApprToDt.Text) + "'";
        repQry = repQry + ",@appr_emp='" + SqlText(cboApproverName.SelectedValue) + "'";
        
        #region "Branch.."

        // The description text box, not the hidden field, decides whether this filter is set. An
        // empty box sends an empty code even if HdnBranch still holds a value. Otherwise the code
        // is the hidden value after its first seven characters. A value of length 10 yields its
        // last three characters, and a value shorter than seven characters makes Substring throw
        // ArgumentOutOfRangeException. The same pattern repeats for each code filter below.
        if (lBranch.Text == "")
        {
            repQry = repQry + ",@branchcode=''";
        }
        else
        {
            repQry = repQry + ",@branchcode='" + SqlText(HdnBranch.Value.Substring(7, (HdnBranch.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Department.."

        if (lDept.Text == "")
        {
            repQry = repQry + ",@deptcode=''";
        }
        else
        {
            repQry = repQry + ",@deptcode='" + SqlText(HdnDept.Value.Substring(7, (HdnDept.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Division.."

        if (lDivision.Text == "")
        {
            repQry = repQry + ",@divncode=''";
        }
        else
        {
            repQry = repQry + ",@divncode='" + SqlText(HdnDivision.Value.Substring(7, (HdnDivision.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Unit.."

        if (lUnit.Text == "")
        {
            repQry = repQry + ",@unitcode=''";
        }
        else
        {
            repQry = repQry + ",@unitcode='" + SqlText(HdnUnit.Value.Substring(7, (HdnUnit.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Category.."

        if (lCategory.Text == "")
        {
            repQry = repQry + ",@catcode=''";
        }
        else
        {
            repQry = repQry + ",@catcode='" + SqlText(HdnCategory.Value.Substring(7, (HdnCategory.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Group.."

        if (lGroup.Text == "")
        {
            repQry = repQry + ",@grpcode=''";
        }
        else
        {
            repQry = repQry + ",@grpcode='" + SqlText(HdnGroup.Value.Substring(7, (HdnGroup.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Employee.."

        if (lEmp.Text == "")
        {
            repQry = repQry + ",@empcode=''";
        }
        else
        {
            repQry = repQry + ",@empcode='" + SqlText(HdnEmp.Value.Substring(7, (HdnEmp.Value.Length - 7))) + "'";
        }
        
        #endregion

        #region "Company.."

        // For the company, txtCompanyName plays the part of the description box.
        if (txtCompanyName.Text == "")
        {
            repQry = repQry + ",@compcode=''";
        }
        else
        {
            repQry = repQry + ",@compcode='" + SqlText(HdnCompany.Value.Substring(7, (HdnCompany.Value.Length - 7))) + "'";
        }

        #endregion

        #region "Grade.."

        if (lGrade.Text == "")
        {
            repQry = repQry + ",@gradecode=''";
        }
        else
        {
            repQry = repQry + ",@gradecode='" + SqlText(HdnGrade.Value.Substring(7, (HdnGrade.Value.Length - 7))) + "'";
        }

        #endregion

        #region "EmployeeManager.."

        // The literal "None" in the user control's label means no group was picked, so an empty
        // group id is sent.
        if (ExtraGroupFilter1.lblSelGrp.Text == "None")
        {
            repQry = repQry + ",@groupid=''";
        }
        else
        {
            repQry = repQry + ",@groupid='" + SqlText(ExtraGroupFilter1.lblSelGrp.Text) + "'";
        }
        #endregion

        repQry = repQry + ",@chk_branch='" + ((chkBranch.Checked == true) ? "Y" : "N") + "'";
        repQry = repQry + ",@chk_category='" + ((chkCategory.Checked == true) ? "Y" : "N") + "'";
        repQry = repQry + ",@chk_group='" + ((chkGroup.Checked == true) ? "Y" : "N") + "'";
        repQry = repQry + ",@chk_division='" + ((chkDivision.Checked == true) ? "Y" : "N") + "'";
        repQry = repQry + ",@chk_department='" + ((chkDepartment.Checked == true) ? "Y" : "N") + "'";
        repQry = repQry + ",@chk_unit='" + ((chkUnit.Checked == true) ? "Y" : "N") + "'";

        // The array is sized for exactly the twelve parameters set below. Any parameter added here
        // needs a larger size and a new index.
        Microsoft.Reporting.WebForms.ReportParameter[] reportParameter = new Microsoft.Reporting.WebForms.ReportParameter[12];

        reportParameter[0] = new Microsoft.Reporting.WebForms.ReportParameter("sqlqry", repQry);
        // Each Session[...].ToString() in this method throws NullReferenceException if that key is
        // missing from the session.
        reportParameter[1] = new  Microsoft.Reporting.WebForms.ReportParameter("username",Session["EMPFNAME"] .ToString() + " " + Session["EMPMNAME"].ToString()  + " "+  Session["EMPLNAME"].ToString());
        reportParameter[2] = new Microsoft.Reporting.WebForms.ReportParameter("label0", "Showing Records from ");
        reportParameter[3] = new Microsoft.Reporting.WebForms.ReportParameter("companyname", Session["CompanyWithoutInitial"].ToString());
        reportParameter[4] = new Microsoft.Reporting.WebForms.ReportParameter("repname", "Login Request List Report");
        // Row and page values are passed as strings because ReportParameter takes string values.
        reportParameter[5] = new Microsoft.Reporting.WebForms.ReportParameter("rowsperpage", "15");
        reportParameter[6] = new Microsoft.Reporting.WebForms.ReportParameter("rppusldes", "20");
        reportParameter[7] = new Microsoft.Reporting.WebForms.ReportParameter("rppopp", Session["CompanyWithoutInitial"].ToString());
        reportParameter[8] = new Microsoft.Reporting.WebForms.ReportParameter("nepgName", "");
        reportParameter[9] = new Microsoft.Reporting.WebForms.ReportParameter("strRepGroupCondn", "");
        reportParameter[10] = new Microsoft.Reporting.WebForms.ReportParameter("printOn", Session["LoginDate"] .ToString());
        reportParameter[11] = new Microsoft.Reporting.WebForms.ReportParameter("crname", "ver9_appointment_sub_onboard.rdlc");

        // Reset clears the viewer's previous report state, so the processing mode, server, path
        // and parameters set below apply to this request alone.
        ReportViewer1.Reset();

        ReportViewer1.ProcessingMode = Microsoft.Reporting.WebForms.ProcessingMode.Remote;
        ReportViewer1.ServerReport.ReportServerUrl = new Uri(Session["REPORTSERVERURL"].ToString());
        // The report path is the session's folder prefix plus a fixed report name. The prefix must
        // end with whatever separator the server expects, because nothing is inserted between
        // them.
        ReportViewer1.ServerReport.ReportPath = Session["ReportPath"].ToString() + "CR_APP_SUB_ONBOARD_ACTIVITY";
        // The report server credentials come from session values, which must be present before the
        // report is requested.
        ReportViewer1.ServerReport.ReportServerCredentials = new ReportServerCredential(Session["RSUsername"].ToString(), Session["RSPassword"].ToString(), Session["RSDomain"].ToString());
        this.ReportViewer1.ServerReport.SetParameters(reportParameter);   

        // The filter panel is hidden and the viewer shown. btnBack_Click reverses this without
        // rebuilding the report.
        pnlFitler.Visible = false;
        pnlViewer.Visible = true;
        ReportViewer1.DataBind();
    }
    #endregion

    #region "btnReset_Click Event.."

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Redirecting to the same page issues a fresh request, so every filter control and hidden
        // field returns to its initial state.
        Response.Redirect("loginreqlistreport.aspx");
    }

    #endregion

    #region "btnBack_Click Event.."

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Only visibility changes here, so the filter values entered earlier are kept for the next
        // run.
        pnlFitler.Visible = true;
        pnlViewer.Visible = false;
    }

    #endregion

    #region "rdoEmp_SelectedIndexChanged Event.."

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both choices reset ExtraGroupFilter1, so a group picked earlier does not leak into
        // @groupid. Value "0" hides UpdatePanel3 and "1" shows it. Any other value changes
        // nothing.
        if ((rdoEmp.SelectedValue == "0"))
        {
            UpdatePanel3.Visible = false;
            ExtraGroupFilter1.resetfields();
        }
        else if ((this.rdoEmp.SelectedValue == "1"))
        {
            UpdatePanel3.Visible =true;
            ExtraGroupFilter1.resetfields();
        }
    }

    #endregion

    #region "cboSubmitOnBoardAct_SelectedIndexChanged Event.."

    protected void cboSubmitOnBoardAct_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The extra panel is visible only when the selected value is exactly "N".
        if ((cboSubmitOnBoardAct.SelectedValue != "N"))
        {
            pnlOnboardActivityNO.Visible = false;
        }
        else
        {
            pnlOnboardActivityNO.Visible = true;
        }
    }

    #endregion

    /// <summary>
    /// This method only doubles single quotes, and it turns null into an empty string. It does not
    /// trim or otherwise change the text.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value == null) ? "" : value.Replace("'", "''");
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // The description is cleared first. An emptied hidden field then leaves the box blank, and
        // btnViewReport_Click treats the grade filter as unset. The same pattern repeats in each
        // handler below.
        lGrade.Text = "";
        if (HdnGrade.Value != "")
        {
            // getDescription is called with a table, a column and a where condition, using the
            // code after the first seven characters of the hidden value. The grade code is
            // additionally restricted to CodeType 'G' in CodeTrans.
            lGrade.Text = dbConf.getDescription
            ("CodeTrans", "Descr", "CodeType='G' and [Code]='" + SqlText(HdnGrade.Value.Substring(7, (HdnGrade.Value.Length - 7))) + "'");
        }
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = "";
        if (HdnBranch.Value != "")
        {
            lBranch.Text = dbConf.getDescription
            ("BranchMaster", "Descr", "Code='" + SqlText(HdnBranch.Value.Substring(7, (HdnBranch.Value.Length - 7))) + "'");
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = "";
        if (HdnDept.Value != "")
        {
            lDept.Text = dbConf.getDescription
                           ("DeptMaster", "Descr", "Code='" + SqlText(HdnDept.Value.Substring(7, (HdnDept.Value.Length - 7))) + "'");
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = "";
        if (HdnDivision.Value != "")
        {
            lDivision.Text = dbConf.getDescription
                           ("Division", "Descr", "Code='" + SqlText(HdnDivision.Value.Substring(7, (HdnDivision.Value.Length - 7))) + "'");
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = "";
        if (HdnUnit.Value != "")
        {
            lUnit.Text = dbConf.getDescription
            ("UnitMaster", "Descr", "Code='" + SqlText(HdnUnit.Value.Substring(7, (HdnUnit.Value.Length - 7))) + "'");
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = "";
        if (HdnCategory.Value != "")
        {
            lCategory.Text = dbConf.getDescription
            ("EmpCategory", "Descr", "Code='" + SqlText(HdnCategory.Value.Substring(7, (HdnCategory.Value.Length - 7))) + "'");
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = "";
        if (HdnGroup.Value != "")
        {
            lGroup.Text = dbConf.getDescription
                            ("PayGroup", "Descr", "Code='" + SqlText(HdnGroup.Value.Substring(7, (HdnGroup.Value.Length - 7))) + "'");
        }
    }


    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = "";

        if (HdnEmp.Value != "")
        {
            // The employee lookup reads Emp_Full_Name, not Descr, keyed on Emp_code.
            lEmp.Text = dbConf.getDescription
                           ("EmpMaster", "Emp_Full_Name", "Emp_code='" + SqlText(HdnEmp.Value.Substring(7, (HdnEmp.Value.Length - 7))) + "'");
        }
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = "";
        if (HdnCompany.Value != "")
        {
            // The company abbreviation goes into txtCompanyName. btnViewReport_Click then sends it
            // as both company code and abbreviation, and uses its emptiness to decide @compcode.
            txtCompanyName.Text = dbConf.getDescription
            ("company", "abbr", "Code='" + SqlText(HdnCompany.Value.Substring(7, (HdnCompany.Value.Length - 7))) + "'");
            
        }
    }
}
