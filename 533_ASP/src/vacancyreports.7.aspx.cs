/*
 * Renders one of nine vacancy-related reports as a PDF and shows it inside the page. Page_Load
 * first sends users without an HRONE-ESS session to the login page, loads the current date and, on
 * the first request only, fills in a default date range. btnSearchReport_Click and
 * btnViewReport_Click both call GetReport. GetReport uses the hidden report type to pick an RDLC
 * layout through one of the PrepareReportViewer methods, builds its parameters from the filter
 * controls, renders it to PDF, saves the file under Documents and embeds it in an iframe. The
 * ToPreventMultipleFileLodings field controls whether a call writes a new file.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;
using System.IO;
using System.Security.Cryptography;

partial class VacancyReports : System.Web.UI.Page
{
    HRBAL objHRBAL = new HRBAL();

    string userid;
    /// <summary>
    /// Zero means the next GetReport call renders and saves a PDF, and GetReport sets it to 1 when
    /// it finishes. A second GetReport call in the same request therefore only refreshes the
    /// viewer. btnViewReport_Click sets it back to 0 first. Web Forms creates a new page instance
    /// for each request, so the field starts at 0 on every postback.
    /// </summary>
    int ToPreventMultipleFileLodings = 0;
    DAL objDAL = new DAL();

    /// <summary>
    /// FileMode.Create makes a new file or truncates an existing one at that path, so a repeated
    /// name replaces the old PDF. The whole buffer is written in a single Write call, from offset 0
    /// for Buffer.Length bytes.
    /// </summary>
    protected void WriteToFile(string strPath, ref byte[] Buffer)
    {
        // Create a file
        FileStream newFile = new FileStream(strPath, FileMode.Create);

        // Write data to the file
        newFile.Write(Buffer, 0, Buffer.Length);

        // Close file
        newFile.Close();

    }
    /// <summary>
    /// Sets the RDLC layout that report type "1" uses. In local processing mode the viewer
    /// processes the .rdlc file itself, from the given relative path, instead of asking a report
    /// server. GetReport calls one of these Prepare methods before SetParameters, so the parameters
    /// go to the report named here. The viewer is 600 pixels high and fills the full width.
    /// </summary>
    protected void PrepareReportViewer()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/VacancyReports.rdlc";

        ReportViewer1.Visible = true;
    }

    /// <summary>
    /// Sets the layout for report type "2". It matches PrepareReportViewer in everything except the
    /// .rdlc path.
    /// </summary>
    protected void PrepareReportViewer2()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/VacancyReportsPosted.rdlc";

        ReportViewer1.Visible = true;
    }

    /// <summary>
    /// Sets the layout for report type "3", which is the only one besides type "6" that receives
    /// P_CANDIDATE.
    /// </summary>
    protected void PrepareReportViewer3()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/VacancyReportsForCand.rdlc";

        ReportViewer1.Visible = true;
    }

    /// <summary>
    /// Sets the layout for report type "4", which receives P_CONSULTANCY.
    /// </summary>
    protected void PrepareReportViewer4()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/VacancyReportsForConsultancy.rdlc";

        ReportViewer1.Visible = true;
    }
    /// <summary>
    /// Sets the candidate-wise cost layout. Report type "6" uses it, not type "5", so the method
    /// numbers and the report type numbers differ from here on.
    /// </summary>
    protected void PrepareReportViewer5()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/CandWiseCostAnalysRpt.rdlc";

        ReportViewer1.Visible = true;
    }
    /// <summary>
    /// Sets the consultancy-wise cost layout, which report type "5" uses.
    /// </summary>
    protected void PrepareReportViewer6()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/ConsultWiseCostAnalysRpt.rdlc";

        ReportViewer1.Visible = true;
    }
    /// <summary>
    /// Sets the layout for report type "7", whose P_EMP_NO comes from hdnEmpReplace instead of
    /// HdnEmp.
    /// </summary>
    protected void PrepareReportViewer7()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/EmpReplacRpt.rdlc";

        ReportViewer1.Visible = true;
    }
    /// <summary>
    /// Sets the layout for report type "9". No branch in GetReport handles type "8".
    /// </summary>
    protected void PrepareReportViewer8()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/JVacancyRaisedRpt.rdlc";

        ReportViewer1.Visible = true;
    }
    /// <summary>
    /// Sets the layout for report type "10", the last branch GetReport checks.
    /// </summary>
    protected void PrepareReportViewer9()
    {
        ReportViewer1.ProcessingMode = ProcessingMode.Local;
        ReportViewer1.Height = 600;
        ReportViewer1.Width = Unit.Percentage(100);
        ReportViewer1.LocalReport.ReportPath = "Web/Print/JDReport.rdlc";

        ReportViewer1.Visible = true;
    }
    /// <summary>
    /// Each if compares hdnReportType.Value as a string, and at most one of them can match. If the
    /// value matches none, for example "8" or an empty string, no Prepare method runs. The viewer
    /// then keeps whatever ReportPath it already has and receives only the three host parameters
    /// added further down.
    /// </summary>
    protected void GetReport()
    {
        ReportParameterCollection reportParameters = new ReportParameterCollection();

        if (hdnReportType.Value == "1")
        {
            // The header is set before the parameters are built because P_REPORT_NAME reads
            // lblReportVwHeader.Text. If the order were reversed, the report title would come from
            // the previous request's label.
            lblReportVwHeader.Text = "Vacancy Reports";
            PrepareReportViewer();

            // PageStubs.FromSqlDate converts both date text boxes before they are passed on. All
            // branches send the same from/to pair.
            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            // P_DESG_CODE takes its value from HdnDivision. This mapping is the same in every
            // branch.
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));
        }
        if (hdnReportType.Value == "2")
        {
            lblReportVwHeader.Text = "Vacancy Reports - Posted";
            PrepareReportViewer2();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));

        }
        // This branch has the common parameter set plus P_CANDIDATE from hdnCandidate. Type "6"
        // uses the same extra parameter.
        if (hdnReportType.Value == "3")
        {
            lblReportVwHeader.Text = "Vacancy For Candidate - Turnaround Report";
            PrepareReportViewer3();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            // SetParameters matches parameters by name, so where P_CANDIDATE sits in the
            // collection does not matter to the report.
            reportParameters.Add(new ReportParameter("P_CANDIDATE", hdnCandidate.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));
        
        }
        // This branch has the common parameter set plus P_CONSULTANCY from hdnConsultancy, as type
        // "5" does.
        if (hdnReportType.Value == "4")
        {
            lblReportVwHeader.Text = "Vacancy For Consultancy - Turnaround Report";
            PrepareReportViewer4();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_CONSULTANCY", hdnConsultancy.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));
        
        }
        // Type "5" is titled consultancy-wise and uses PrepareReportViewer6, the consultancy-wise
        // cost layout.
        if (hdnReportType.Value == "5")
        {
            lblReportVwHeader.Text = "Vacancy Cost Analysis Report - Consultancy Wise";
            PrepareReportViewer6();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_CONSULTANCY", hdnConsultancy.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));

        }
        // Type "6" is titled candidate-wise and uses PrepareReportViewer5, the candidate-wise cost
        // layout.
        if (hdnReportType.Value == "6")
        {
            lblReportVwHeader.Text = "Vacancy Cost Analysis Report - Candidate Wise";
            PrepareReportViewer5();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_CANDIDATE", hdnCandidate.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));
        
        }
        // This branch matches type "1" except that P_EMP_NO comes from hdnEmpReplace instead of
        // HdnEmp.
        if (hdnReportType.Value == "7")
        {
            lblReportVwHeader.Text = "Employee Replacement Report";
            PrepareReportViewer7();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", hdnEmpReplace.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));

        }
        if (hdnReportType.Value == "9")
        {
            lblReportVwHeader.Text = "Relation of Open Positions Raised";
            PrepareReportViewer8();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));

        }
        // This branch sends the same parameter names as type "1", only in a different order, which
        // does not matter when the parameters are matched by name.
        if (hdnReportType.Value == "10")
        {
            lblReportVwHeader.Text = "Job Descriptions Report";
            PrepareReportViewer9();

            reportParameters.Add(new ReportParameter("P_FROM_DATE", PageStubs.FromSqlDate(txtFromDate.Text)));
            reportParameters.Add(new ReportParameter("P_TO_DATE", PageStubs.FromSqlDate(txtToDate1.Text)));
            reportParameters.Add(new ReportParameter("P_HR_CODE", hdnHRCode.Value));
            reportParameters.Add(new ReportParameter("P_GRADE_CODE", HdnGrade.Value));
            reportParameters.Add(new ReportParameter("P_BRANCH_CODE", HdnBranch.Value));
            reportParameters.Add(new ReportParameter("P_DEPT_CODE", HdnDept.Value));
            reportParameters.Add(new ReportParameter("P_DESG_CODE", HdnDivision.Value));
            reportParameters.Add(new ReportParameter("P_PAYUNIT_CODE", HdnUnit.Value));
            reportParameters.Add(new ReportParameter("P_CATEGORY_CODE", HdnCategory.Value));
            reportParameters.Add(new ReportParameter("P_GROUP_CODE", HdnGroup.Value));
            reportParameters.Add(new ReportParameter("P_JOBROLE_NAME", hdnJobRoleId.Value));
            reportParameters.Add(new ReportParameter("P_SKILL_NAME", hdnSkillId.Value));
            reportParameters.Add(new ReportParameter("P_JD_ID", hdnJD_ID.Value));
            reportParameters.Add(new ReportParameter("P_EMP_NO", HdnEmp.Value));
            reportParameters.Add(new ReportParameter("P_USER_NAME", userid));
            reportParameters.Add(new ReportParameter("P_REPORT_NAME", lblReportVwHeader.Text));
            reportParameters.Add(new ReportParameter("P_ORG_NAME", hdnOrgName.Value));
            reportParameters.Add(new ReportParameter("P_FILTER_COND", hdnFilterCond.Value));
            reportParameters.Add(new ReportParameter("P_JOB_NAME", hdnJDName.Value));
            reportParameters.Add(new ReportParameter("P_HOD_CAPTION", hdnHODCaption.Value));

        }

        // HRONE PROPERTIES
        System.Net.IPHostEntry HosyEntry = System.Net.Dns.GetHostEntry((Request.ServerVariables["REMOTE_ADDR"]));
        // The remote address is resolved through DNS. The three parameters for user name, IP
        // address and application name are added only if at least one address comes back, and the
        // first address in the list is used. Adding an empty string turns a missing "appName"
        // application value into "" instead of null.
        if ((HosyEntry.AddressList.Length > 0))
        {
            reportParameters.Add(new ReportParameter("pUserName", userid));
            reportParameters.Add(new ReportParameter("pUserIPAddress", HosyEntry.AddressList[0].ToString()));
            reportParameters.Add(new ReportParameter("pApplicationName", Application.Get("appName") + ""));
        }

        // The layout must already be chosen at this point, because SetParameters applies to the
        // report that ReportPath names.
        ReportViewer1.LocalReport.SetParameters(reportParameters);
        ReportViewer1.LocalReport.Refresh();

        // A PDF is rendered and written only while the flag is still 0. On later calls in the same
        // request the viewer is only refreshed and the existing iframe stays as it is.
        if (ToPreventMultipleFileLodings == 0)
        {
            ReportViewer1.LocalReport.Refresh();

            string reportType = "PDF";
            string mimeType;
            string encoding;
            string fileNameExtension;

            // The device settings give a landscape Letter page, 11 by 8.5 inches, with a
            // quarter-inch margin on each side. Render applies them to produce the PDF.
            string deviceInfo =
               "<DeviceInfo>" +
                   "<OutputFormat>PDF</OutputFormat>" +
                   "<PageWidth>11in</PageWidth>" +
                   "<PageHeight>8.5in</PageHeight>" +
                   "<MarginTop>0.25in</MarginTop>" +
                   "<MarginLeft>0.25in</MarginLeft>" +
                   "<MarginRight>0.25in</MarginRight>" +
                   "<MarginBottom>0.25in</MarginBottom>" +
               "</DeviceInfo>";

            Warning[] warnings;
            string[] streams;
            byte[] renderedBytes;
            string filname;

            // The name is "VacancyReports" plus 32 random hex characters, so each render gets a
            // separate file instead of overwriting an earlier one.
            filname = "VacancyReports" + NewFileToken();
            // Render returns the complete PDF as a byte array. The MIME type, encoding, extension,
            // stream ids and warnings it reports through out parameters are not used after this.
            renderedBytes = ReportViewer1.LocalReport.Render(
                reportType,
                deviceInfo,
                out mimeType,
                out encoding,
                out fileNameExtension,
                out streams,
                out warnings);
            // The path is the Documents folder two levels above the page, then userid, the random
            // name and ".pdf". MapPath turns this relative URL into a physical path on the server.
            WriteToFile(Server.MapPath("../../Documents/" + userid + filname + ".pdf"), ref renderedBytes);

            // The iframe src is built from the same userid and file name as the saved file, so the
            // browser loads the PDF written just above. Its size is fixed at 850 by 850 pixels.
            ltEmbed.Text = String.Format("<iframe src=\"../../Documents/" + userid + filname +
                ".pdf\" width=\"850\" height=\"850\"></iframe>");

        }

        // Setting the flag here means any further GetReport call in this request skips rendering
        // and writing the file.
        ToPreventMultipleFileLodings = 1;

    }
    /// <summary>
    /// Returns 32 uppercase hex characters taken from 16 cryptographically random bytes.
    /// </summary>
    private static string NewFileToken()
    {
        byte[] bytes = new byte[16];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(bytes);
        }
        // BitConverter.ToString writes each byte as two hex digits separated by dashes, for
        // example "3F-A0-…", 47 characters for 16 bytes. Removing the dashes leaves the
        // 32-character token.
        return BitConverter.ToString(bytes).Replace("-", "");
    }

    /// <summary>
    /// Switches the page from the filter form to the report view. The Back button is what brings
    /// the form back.
    /// </summary>
    protected void DisableFilters()
    {
        pnlReportForm.Visible = false;
        btnBack.Visible = true;
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        // Convert.ToString returns "" for a missing session entry as well as for an empty one. In
        // either case the user is sent to the login page with the USER_NAME session value in the
        // query string, and the return stops the rest of Page_Load.
        if (Convert.ToString(Session["HRONE-ESS"]) == "")
        {
            Response.Redirect(Application.Get("HRAppPath").ToString() + "/Login.aspx?username=" + Session["USER_NAME"]);
            return;
        }


        SqlConnection SpineHRTGNConn;
        DataAccess.ConnectionString = Application.Get("HRConnectionString").ToString();
        SpineHRTGNConn = DataAccess.GetConnection();
        // Reads the application's FROM_DATE and TO_DATE as style 103 (dd/mm/yyyy) and rewrites
        // them as style 113 cut to 11 characters, with the spaces replaced by dashes. This turns
        // the form dd/mm/yyyy into dd-Mon-yyyy.
        SqlCommand dcmd = new SqlCommand("select replace(convert(char(11),convert(datetime,@FromDate,103),113),' ','-') as FromDate ,replace(convert(char(11),convert(datetime,@ToDate,103),113),' ','-') as ToDate", SpineHRTGNConn);
        dcmd.Parameters.AddWithValue("@FromDate", Convert.ToString(Application.Get("FROM_DATE")));
        dcmd.Parameters.AddWithValue("@ToDate", Convert.ToString(Application.Get("TO_DATE")));
        SqlDataReader dtr = dcmd.ExecuteReader();

        // The query returns a single row, and only its ToDate column is used, as the value of
        // hdnCurrDt.
        while (dtr.Read())
        {
            hdnCurrDt.Value = dtr["ToDate"].ToString();
        }

        hdnCurrency.Value = Convert.ToString(Application.Get("CURRENCY"));
        // This runs on every request, postbacks included, unlike the date defaults below.
        PageStubs.ControlBinder(this.Page, "F");

        // Default dates are filled in only on the first GET. On postbacks the values the user
        // entered are kept.
        if (Page.IsPostBack == false)
        {
            // uspGetDate leaves its row in DataAccess.DR. The LTDB column then decides whether
            // both dates default to the current date or to a range that starts on 1 January.
            DataAccess.FetchRelatedRecord("exec uspGetDate", SpineHRTGNConn);

            if (Convert.ToString(DataAccess.DR["LTDB"]).Trim().Length > 0)
            {
                // When LTDB is "1", the from and to text boxes and hdnToDate all get the current
                // date from the last fetched row.
                if (Convert.ToString(DataAccess.DR["LTDB"]) == "1")
                {
                    DataAccess.FetchRelatedRecord("SELECT CONVERT(varchar(11),GETDATE(),106)", SpineHRTGNConn);
                    DataAccess.FetchRelatedRecord("SELECT CONVERT(varchar(11),GETDATE(),103)", SpineHRTGNConn);

                    txtFromDate.Text = DataAccess.DR[0].ToString();
                    txtToDate1.Text = DataAccess.DR[0].ToString();
                    hdnToDate.Value = DataAccess.DR[0].ToString();
                    hdnFromDate.Value = DataAccess.DR[1].ToString();
                }
                else
                {
                    DateTime dtCurrent;
                    dtCurrent = DateTime.Now;

                    // In January to March the range starts on 1 January of the previous year,
                    // otherwise on 1 January of the current year. For example, in month 2 of year
                    // Y the text box gets "01-JAN-(Y-1)" and the hidden field gets "01/01/(Y-1)".
                    // The text box uses the dd-MON-yyyy form and the hidden field uses dd/mm/yyyy.
                    if (dtCurrent.Month >= 1 && dtCurrent.Month <= 3)
                    {
                        txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year - 1);
                        txtToDate1.Text = DataAccess.DR[0].ToString();

                        hdnToDate.Value = DataAccess.DR[0].ToString();
                        hdnFromDate.Value = "01/01/" + (DateTime.Now.Year - 1);
                    }
                    else
                    {
                        txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year);
                        txtToDate1.Text = DataAccess.DR[0].ToString();
                        hdnToDate.Value = DataAccess.DR[0].ToString();
                        hdnFromDate.Value = "01/01/" + (DateTime.Now.Year);
                    }
                }
            }
            else
            {
                // An empty LTDB gives the same defaults as any value other than "1": the
                // month-based start date and the to-date from the uspGetDate row.
                DateTime dtCurrent;
                dtCurrent = DateTime.Now;

                if (dtCurrent.Month >= 1 && dtCurrent.Month <= 3)
                {
                    txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year - 1);
                    txtToDate1.Text = DataAccess.DR[0].ToString();

                    hdnToDate.Value = DataAccess.DR[0].ToString();
                    hdnFromDate.Value = "01/01/" + (DateTime.Now.Year - 1);
                }
                else
                {
                    txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year);
                    txtToDate1.Text = DataAccess.DR[0].ToString();
                    hdnToDate.Value = DataAccess.DR[0].ToString();
                    hdnFromDate.Value = "01/01/" + (DateTime.Now.Year);
                }
            }
            txtHFld.Value = "1";

        }
    }
    protected void ddlReports_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Renders the report first and then hides the filter panel. The hidden fields still post their
    /// values whether the panel is visible or not.
    /// </summary>
    protected void btnSearchReport_Click(object sender, EventArgs e)
    {
        GetReport();
        DisableFilters();

    }
    protected void ddlReports_DataBound(object sender, EventArgs e)
    {
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // The redirect starts a new GET request, so the form is built again without the posted
        // filter values or the report view.
        Response.Redirect("vacancyreports.aspx");
    }
    /// <summary>
    /// Each header set here is set again by the matching branch in GetReport. Resetting the flag to
    /// 0 before the call makes sure a new PDF is rendered and embedded.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        if (hdnReportType.Value == "1")
        {
            lblReportVwHeader.Text = "Vacancy Reports";
        }
        if (hdnReportType.Value == "2")
        {
            lblReportVwHeader.Text = "Vacancy Reports - Posted";
        }
        if (hdnReportType.Value == "3")
        {
            lblReportVwHeader.Text = "Vacancy For Candidate - Turnaround Report";
        }
        if (hdnReportType.Value == "4")
        {
            lblReportVwHeader.Text = "Vacancy For Consultancy - Turnaround Report";
        }
        if (hdnReportType.Value == "5")
        {
            lblReportVwHeader.Text = "Vacancy Cost Analysis Report - Consultancy Wise";
        }
        if (hdnReportType.Value == "6")
        {
            lblReportVwHeader.Text = "Vacancy Cost Analysis Report - Candidate Wise";
        }
        if (hdnReportType.Value == "7")
        {
            lblReportVwHeader.Text = "Employee Replacement Report";
        }
        if (hdnReportType.Value == "9")
        {
            lblReportVwHeader.Text = "Relation of Open Positions Raised";
        }
        if (hdnReportType.Value == "10")
        {
            lblReportVwHeader.Text = "Job Descriptions Report";
        }
        ToPreventMultipleFileLodings = 0;
        GetReport();

    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Puts every filter back to "-Select-". Grade, branch, department, division, unit,
        // category and group codes go back to "0", while job role, skill, filter condition, HOD
        // caption and JD id are set to null.
        txtFromDate.Text = "";
        txtToDate1.Text = "";

        txtGrade.Text = "-Select-";
        txtBranch.Text = "-Select-";
        txtDepartment.Text = "-Select-";
        txtDesignation.Text = "-Select-";
        txtPayUnit.Text = "-Select-";
        txtCategory.Text = "-Select-";
        txtGroup.Text = "-Select-";
        txtJobrole.Text = "-Select-";
        txtSkill.Text = "-Select-";
        txtFilterCond.Text = "-Select-";
        txtHODCaption.Text = "-Select-";
        txtJD.Text = "-Select-"; 

        HdnGrade.Value = "0";
        HdnBranch.Value = "0";
        HdnDept.Value = "0";
        HdnDivision.Value = "0";
        HdnUnit.Value = "0";
        HdnCategory.Value = "0";
        HdnGroup.Value = "0";
        hdnJobRoleId.Value = null;
        hdnSkillId.Value = null;
        hdnFilterCond.Value = null;
        hdnHODCaption.Value = null;
        hdnJD_ID.Value = null;

        // Controls are bound again after the reset, with the same "F" argument as in Page_Load.
        PageStubs.ControlBinder(this.Page, "F");

        // The date defaults follow the same LTDB and month rules as Page_Load, based on whatever
        // row DataAccess.DR holds at this point.
        if (Convert.ToString(DataAccess.DR["LTDB"]).Trim().Length > 0)
        {
            if (Convert.ToString(DataAccess.DR["LTDB"]) == "1")
            {
                DataAccess.FetchRelatedRecord("SELECT CONVERT(varchar(11),GETDATE(),106)");
                DataAccess.FetchRelatedRecord("SELECT CONVERT(varchar(11),GETDATE(),103)");

                txtFromDate.Text = DataAccess.DR[1].ToString();
                txtToDate1.Text = DataAccess.DR[1].ToString();
                hdnToDate.Value = DataAccess.DR[1].ToString();
                hdnFromDate.Value = DataAccess.DR[1].ToString();
            }
            else
            {
                // In January to March the range starts on 1 January of the previous year,
                // otherwise on 1 January of the current year, with the to-date taken from DR[0].
                DateTime dtCurrent;
                dtCurrent = DateTime.Now;

                if (dtCurrent.Month >= 1 && dtCurrent.Month <= 3)
                {
                    txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year - 1);
                    txtToDate1.Text = DataAccess.DR[0].ToString();

                    hdnToDate.Value = DataAccess.DR[0].ToString();
                    hdnFromDate.Value = "01/01/" + (DateTime.Now.Year - 1);
                }
                else
                {
                    txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year);
                    txtToDate1.Text = DataAccess.DR[0].ToString();
                    hdnToDate.Value = DataAccess.DR[0].ToString();
                    hdnFromDate.Value = "01/01/" + (DateTime.Now.Year);
                }
            }
        }
        else
        {
            DateTime dtCurrent;
            dtCurrent = DateTime.Now;

            if (dtCurrent.Month >= 1 && dtCurrent.Month <= 3)
            {
                txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year - 1);
                txtToDate1.Text = DataAccess.DR[0].ToString();

                hdnToDate.Value = DataAccess.DR[0].ToString();
                hdnFromDate.Value = "01/01/" + (DateTime.Now.Year - 1);
            }
            else
            {
                txtFromDate.Text = "01-JAN-" + (DateTime.Now.Year);
                txtToDate1.Text = DataAccess.DR[0].ToString();
                hdnToDate.Value = DataAccess.DR[0].ToString();
                hdnFromDate.Value = "01/01/" + (DateTime.Now.Year);
            }
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // "-1" skips the lookup. Any other value is passed to Convert.ToInt32, which throws
        // FormatException for text that is not a number.
        if (HdnEmp.Value != "-1")
        {
            DataSet ds = GetEmployeeInformation(Convert.ToInt32(HdnEmp.Value));
            object sumObject;
            // Compute with an empty filter sums CATEGORY_CODE over every row of the fourth table
            // (index 3) in the returned DataSet.
            sumObject = ds.Tables[3].Compute("Sum(CATEGORY_CODE)", "");
        }
    }
    static DataSet GetEmployeeInformation(int IntEmp)
    {
        SqlParameter[] _arrPara = new SqlParameter[2];
        _arrPara[0] = new SqlParameter("@p", SqlDbType.Int);
        _arrPara[0].Value = 3;
        _arrPara[1] = new SqlParameter("@EMP_NO", SqlDbType.Int);
        _arrPara[1].Value = IntEmp;

        return DBAccess.GetDataSet("PR_EMP_SP_GET_EMPLOYEE", _arrPara);
    }


}
