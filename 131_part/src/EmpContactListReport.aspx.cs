/*
 * Builds a configurable employee listing report. The user picks one of five report types and ticks
 * the columns to show in a grid of field definitions. Grade, branch, department, division, group,
 * category, unit and employee pickers narrow the set of employees, and the result is rendered in a
 * local RDLC report. bindGrid supplies the field rows for the chosen report, and
 * SetDefaultParameterValues builds a parameter array one slot longer, so grid row i drives
 * parameter i+1. The picker handlers copy hidden-field values into labels, and GetFilterCondition
 * turns those labels into an SQL "and ..." fragment that btnViewReport_Click passes, with the
 * ticked field list, to PayReport.GetData before handing the rows to ShowReport.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using BridaFen;
using SpineCommon;
using System.Text;
public partial class PayReport_EmpContactListReport : System.Web.UI.Page
{
    /// <summary>
    /// Column positions in GridView1: the selection checkbox, the shown title, the hidden field
    /// name and the hidden default visibility. The handlers index cells 2 and 3 directly at these
    /// same positions.
    /// </summary>
    private const int Con_ChkBox = 0;
    private const int Con_title = 1;
    private const int Con_FieldName = 2;
    private const int Con_Visibility = 3;

    /// <summary>
    /// Report parameters for the selected report, rebuilt by SetDefaultParameterValues on each View
    /// click. Slot 0 is the company name and each later slot is a per-column "0" or "1" visibility
    /// flag.
    /// </summary>
    ReportParameter[] paralist = null;
    /// <summary>
    /// Only compared with null before the filter string is parsed in btnViewReport_Click.
    /// </summary>
    string Paralist = "";
    /// <summary>
    /// SQL filter fragment pulled back out of the "mFilter$..." string in btnViewReport_Click and
    /// passed to GetData.
    /// </summary>
    string mFilter = "";

    /// <summary>
    /// Themes can only be assigned during PreInit, so the theme is loaded here rather than in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages are cleared on every request, postbacks included, so a message shows only
            // for the request that set it.
            lblMsg.Text = "";
            lblErr.Text = "";
            // Setup runs only on the first request; on postbacks the controls keep their state
            // from view state.
            if (!(Page.IsPostBack))
            {
                lblTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                EmptyFill();

                // bindDDL inserts list items, so calling it only on first load keeps the lists
                // from gaining duplicates. bindGrid then runs with the empty first entry selected,
                // which leaves the grid without rows until a report is chosen.
                bindDDL();
                bindGrid();

                // The viewer stays hidden and view 0, the selection view, shows until a report is
                // run.
                ReportViewer1.Visible = false;
                MultiView1.ActiveViewIndex = 0;
                TabContainer1.ActiveTabIndex = 0;
                btnHideReport.Visible = false;
                // CallFrm carries an encoded caller role that is decoded into hdnCall. That value
                // decides which employee search the picker opens and, in GetFilterCondition,
                // whether the session's access conditions are added.
                if (Request["CallFrm"].ToString().Length > 0)
                {
                    hdnCall.Value = General.DecodeData(Request["CallFrm"].ToString());
                }
                else
                {
                    hdnCall.Value = "";

                }
                General.GetCurrentEmp();

                // A result of 0 ends setup here, before the caller-specific picker wiring below.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                // HOD and HR callers get different search modes in the employee popup. Both pass
                // hdnFilterCond so the popup can use the current filter. Any other caller value is
                // transferred to the error page.
                if (Convert.ToString(hdnCall.Value) == "HOD")
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','EmployeeContactList','hdnFilterCond')");
                }
                else if (Convert.ToString(hdnCall.Value) == "HR")
                {
                    General.ValidateRoleEmp("2");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','EmpStatus','hdnFilterCond')");
                }
                else
                {
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }
            }

        }
        catch (Exception ex)
        {
            // Any setup failure is stored in GlobalFunctions.gException and the browser is sent to
            // the error page. The false argument lets the current request finish instead of being
            // ended at this point.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Fills GridView1 with the selectable columns of the report named in dpTableSelect. Each row
    /// holds the title, the table-qualified field name later sent to GetData, and 1 or 0 for
    /// whether the column is ticked by default. Row order must match the parameter order in
    /// SetDefaultParameterValues, because btnViewReport_Click sets paralist[row + 1] for each
    /// ticked row. The text after the dot must equal that parameter's name without "par_". An empty
    /// or unknown selection gives a table with columns but no rows.
    /// </summary>
    private void bindGrid()
    {
        DataTable dt = new DataTable("FieldTable");
        dt.Columns.Add("Title");
        dt.Columns.Add("FieldName");
        dt.Columns.Add("Visibility");
        if (dpTableSelect.SelectedValue == "Employee Contact List")
        {
            // These 47 rows pair with the 48-slot array for this report. For example, row 1,
            // empinfo.emp_t_code, maps to paralist[2], named par_emp_t_code.
            dt.Rows.Add("Title", "empinfo.nametitle", 0);
            dt.Rows.Add("Employee Code", "empinfo.emp_t_code", 1);
            dt.Rows.Add("Employee Name", "empinfo.emp_name", 1);
            dt.Rows.Add("Grade", "empinfo.gr_code", 0);
            dt.Rows.Add("Branch", "empinfo.br_code", 0);
            dt.Rows.Add("Department", "empinfo.dept", 0);
            dt.Rows.Add("Division", "DivisionMaster.DivisionName", 0);
            dt.Rows.Add("Group", "EmpGroup.GroupName", 0);
            dt.Rows.Add("Category", "EmpCategory.CategoryName", 0);
            dt.Rows.Add("Unit", "EmpUnit.UnitName", 0);
            dt.Rows.Add("Designation", "DesigMaster.DesigName", 0);
            dt.Rows.Add("State", "StateMast.State_Name", 0);
            dt.Rows.Add("Date of Birth", "empinfo.do_birth", 1);
            dt.Rows.Add("Date Joined", "empinfo.do_join", 1);
            dt.Rows.Add("Date of Confirmation", "empinfo.date_cm", 1);
            dt.Rows.Add("Last Inc. Date", "empinfo.dt_promot", 0);
            dt.Rows.Add("Group Joining Date", "empinfo.groupjoindt", 0);
            dt.Rows.Add("Local Address 1", "empinfo.loc_add1", 0);
            dt.Rows.Add("Local Address 2", "empinfo.loc_add2", 0);
            dt.Rows.Add("Local Address 3", "empinfo.loc_add3", 0);
            dt.Rows.Add("Local Address 4", "empinfo.loc_add4", 0);
            dt.Rows.Add("Residence Tel No.", "empinfo.tel_no", 0);
            dt.Rows.Add("Office Tel No.", "empinfo.off_tel", 0);
            dt.Rows.Add("Extension Tel No.", "empinfo.ext_no", 0);
            dt.Rows.Add("Mobile Tel No.", "empinfo.mob_tel", 1);
            dt.Rows.Add("E-Mail", "empinfo.email", 0);
            dt.Rows.Add("Alt.Email", "empinfo.AltEmailID", 0);
            dt.Rows.Add("Permanent Address 1", "EmpUserLogin.per_add1", 0);
            dt.Rows.Add("Permanent Address 2", "EmpUserLogin.per_add2", 0);
            dt.Rows.Add("Permanent Address 3", "EmpUserLogin.per_add3", 0);
            dt.Rows.Add("Permanent Address 4", "EmpUserLogin.per_add4", 0);
            // Only the part after the dot forms the parameter name, here par_UANNO, so the
            // lower-case table prefix does not affect the pairing.
            dt.Rows.Add("UAN Number", "empuserlogin.UANNO", 0);
            dt.Rows.Add("Permanent Tel No.", "empinfo.per_tel", 0);
            dt.Rows.Add("Spouse Name", "empinfo.husband_name", 0);
            dt.Rows.Add("Children (For CED)", "empinfo.child", 0);
            dt.Rows.Add("Father's Name", "empinfo.father_name", 0);
            dt.Rows.Add("Gender", "empinfo.sex", 1);
            dt.Rows.Add("Age", "empinfo.age", 1);
            dt.Rows.Add("Number of Months", "empinfo.no_years", 0);
            dt.Rows.Add("Marital Status", "empinfo.marital_status", 0);
            dt.Rows.Add("PAN Number", "EmpUserLogin.pan_no_new", 0);
            dt.Rows.Add("Aadhar Number", "EmpUserLogin.AadharNo_new", 0);
            dt.Rows.Add("Probation Date", "empinfo.ProbDate", 0);
            dt.Rows.Add("Resign Offer Date", "empinfo.do_resignOffer", 0);
            dt.Rows.Add("Resignation Date", "empinfo.do_resign", 0);
            dt.Rows.Add("Reason for Leaving", "empinfo.ReasonOfLeave", 0);
            dt.Rows.Add("Date Left", "empinfo.do_left", 0);
        }
        else if (dpTableSelect.SelectedValue == "Employee Personal Detail List")
        {
            // These 27 rows pair with the 28-slot array for this report; rows 0 to 10 are the same
            // employee columns every report starts with.
            dt.Rows.Add("Title", "empinfo.nametitle", 0);
            dt.Rows.Add("Employee Code", "empinfo.emp_t_code", 1);
            dt.Rows.Add("Employee Name", "empinfo.emp_name", 1);
            dt.Rows.Add("Grade", "empinfo.gr_code", 0);
            dt.Rows.Add("Branch", "empinfo.br_code", 0);
            dt.Rows.Add("Department", "empinfo.dept", 0);
            dt.Rows.Add("Division", "DivisionMaster.DivisionName", 0);
            dt.Rows.Add("Group", "EmpGroup.GroupName", 0);
            dt.Rows.Add("Category", "EmpCategory.CategoryName", 0);
            dt.Rows.Add("Unit", "EmpUnit.UnitName", 0);
            dt.Rows.Add("Designation", "DesigMaster.DesigName", 0);
            dt.Rows.Add("A.K.A. Name", "PersonalDetail.KneeName", 0);
            dt.Rows.Add("Birth Place", "PersonalDetail.PlaceOfBirth", 1);
            dt.Rows.Add("Nationality", "PersonalDetail.Nationality", 1);
            dt.Rows.Add("Religion", "PersonalDetail.Religion", 1);
            dt.Rows.Add("Caste", "PersonalDetail.Caste", 1);
            dt.Rows.Add("SubCaste", "PersonalDetail.SubCaste", 1);
            dt.Rows.Add("Langugages Known", "PersonalDetail.Languages", 0);
            dt.Rows.Add("Nominee", "PersonalDetail.Nominee", 1);
            dt.Rows.Add("Anninversary Date", "PersonalDetail.AnvDt", 1);
            dt.Rows.Add("Height", "PersonalDetail.Height", 1);
            dt.Rows.Add("Weight", "PersonalDetail.Weight", 1);
            dt.Rows.Add("Blood Group", "PersonalDetail.BloodGroup", 1);
            dt.Rows.Add("Identification Mark", "PersonalDetail.IdentificationMark", 0);
            dt.Rows.Add("Handicappe", "PersonalDetail.Handicappe", 0);
            dt.Rows.Add("Handicappe Nature", "PersonalDetail.HcNature", 0);
            dt.Rows.Add("Handicappe Percentage", "PersonalDetail.HcPercentage", 0);
        }
        else if (dpTableSelect.SelectedValue == "Passport and Driving License List")
        {
            // These 22 rows pair with the 23-slot array for this report.
            dt.Rows.Add("Title", "empinfo.nametitle", 0);
            dt.Rows.Add("Employee Code", "empinfo.emp_t_code", 1);
            dt.Rows.Add("Employee Name", "empinfo.emp_name", 1);
            dt.Rows.Add("Grade", "empinfo.gr_code", 0);
            dt.Rows.Add("Branch", "empinfo.br_code", 0);
            dt.Rows.Add("Department", "empinfo.dept", 0);
            dt.Rows.Add("Division", "DivisionMaster.DivisionName", 0);
            dt.Rows.Add("Group", "EmpGroup.GroupName", 0);
            dt.Rows.Add("Category", "EmpCategory.CategoryName", 0);
            dt.Rows.Add("Unit", "EmpUnit.UnitName", 0);
            dt.Rows.Add("Designation", "DesigMaster.DesigName", 0);
            dt.Rows.Add("Passport Number", "PersonalDetail.PassportNo", 1);
            dt.Rows.Add("Passport Issue Date", "PersonalDetail.IssuedDate", 1);
            dt.Rows.Add("Passport Expiry Date", "PersonalDetail.ExpiryDate", 1);
            dt.Rows.Add("Place of Issue", "PersonalDetail.IssuePlace", 1);
            dt.Rows.Add("Emigration Status", "PersonalDetail.Emigration", 1);
            dt.Rows.Add("Driving License No.", "PersonalDetail.DrvLicenseNo", 1);
            dt.Rows.Add("License Issue Date.", "PersonalDetail.LicIssueDate", 1);
            dt.Rows.Add("License Exp. Date.", "PersonalDetail.LicExpDate", 1);
            dt.Rows.Add("TwoWheeler", "PersonalDetail.TwoWheeler", 1);
            dt.Rows.Add("ThreeWheeler", "PersonalDetail.ThreeWheeler", 1);
            dt.Rows.Add("FourWheeler", "PersonalDetail.FourWheeler", 1);

        }
        else if (dpTableSelect.SelectedValue == "Employee Visa List")
        {
            // These 17 rows pair with the 18-slot array for this report.
            dt.Rows.Add("Title", "empinfo.nametitle", 0);
            dt.Rows.Add("Employee Code", "empinfo.emp_t_code", 1);
            dt.Rows.Add("Employee Name", "empinfo.emp_name", 1);
            dt.Rows.Add("Grade", "empinfo.gr_code", 0);
            dt.Rows.Add("Branch", "empinfo.br_code", 0);
            dt.Rows.Add("Department", "empinfo.dept", 0);
            dt.Rows.Add("Division", "DivisionMaster.DivisionName", 0);
            dt.Rows.Add("Group", "EmpGroup.GroupName", 0);
            dt.Rows.Add("Category", "EmpCategory.CategoryName", 0);
            dt.Rows.Add("Unit", "EmpUnit.UnitName", 0);
            dt.Rows.Add("Designation", "DesigMaster.DesigName", 0);
            dt.Rows.Add("Visa Name", "VisaMaster.VisaName", 1);
            dt.Rows.Add("Citizenship", "VisaMaster.citizenship", 1);
            dt.Rows.Add("Issue Date", "VisaMaster.IssueDate", 1);
            dt.Rows.Add("Expiry Date", "VisaMaster.ExpDate", 1);
            dt.Rows.Add("Visa Remark", "VisaMaster.Remark", 0);
            dt.Rows.Add("work permit no", "VisaMaster.WorkPermit", 1);

        }
        else if (dpTableSelect.SelectedValue == "Employee Qualification List")
        {
            // These 17 rows pair with the 18-slot array for this report.
            dt.Rows.Add("Title", "empinfo.nametitle", 0);
            dt.Rows.Add("Employee Code", "empinfo.emp_t_code", 1);
            dt.Rows.Add("Employee Name", "empinfo.emp_name", 1);
            dt.Rows.Add("Grade", "empinfo.gr_code", 0);
            dt.Rows.Add("Branch", "empinfo.br_code", 0);
            dt.Rows.Add("Department", "empinfo.dept", 0);
            dt.Rows.Add("Division", "DivisionMaster.DivisionName", 0);
            dt.Rows.Add("Group", "EmpGroup.GroupName", 0);
            dt.Rows.Add("Category", "EmpCategory.CategoryName", 0);
            dt.Rows.Add("Unit", "EmpUnit.UnitName", 0);
            dt.Rows.Add("Designation", "DesigMaster.DesigName", 0);
            dt.Rows.Add("Degree", "Qualification.Degree", 1);
            dt.Rows.Add("University", "Qualification.University", 1);
            dt.Rows.Add("Institute", "Qualification.Institute", 1);
            dt.Rows.Add("Year", "Qualification.Year", 1);
            dt.Rows.Add("Specification", "Qualification.Specification", 1);
            // "Grade" appears twice in this list. Row 3 sends empinfo.gr_code (par_gr_code) and
            // this row sends Qualification.Grade (par_Grade), so the text after the dot keeps the
            // two parameters distinct.
            dt.Rows.Add("Grade", "Qualification.Grade", 1);

        }
        // The table is wrapped in a DataSet, and GridView binds to that set's first table.
        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        GridView1.DataSource = ds;
        GridView1.DataBind();

    }
    /// <summary>
    /// Insert(0, ...) puts each item ahead of the earlier ones, so the final order reverses these
    /// lines. The list becomes: an empty entry, then Employee Contact List, Qualification, Visa,
    /// Passport and Driving License, and Personal Detail. The empty entry is selected on first
    /// load.
    /// </summary>
    private void bindDDL()
    {
        dpTableSelect.Items.Insert(0, "Employee Personal Detail List");
        dpTableSelect.Items.Insert(0, "Passport and Driving License List");
        dpTableSelect.Items.Insert(0, "Employee Visa List");
        dpTableSelect.Items.Insert(0, "Employee Qualification List");
        dpTableSelect.Items.Insert(0, "Employee Contact List");
        dpTableSelect.Items.Insert(0, "");

        // The same reversed insertion puts Employee Name first, which is also the value
        // btnReset_Click selects.
        dpOrderBy.Items.Insert(0, "Employee Code");
        dpOrderBy.Items.Insert(0, "Employee Name");
    }
    /// <summary>
    /// Starting state for a new page: HdnId is set to "0" and the first employee-status radio item
    /// is selected. hdnEmpStatus is written only by rdoEmp_SelectedIndexChanged, so this selection
    /// does not set it.
    /// </summary>
    private void EmptyFill()
    {
        HdnId.Value = "0";
        rdoEmp.Items[0].Selected = true;
    }
    /// <summary>
    /// Header "select all" handler. Ticking checks only rows whose first cell is enabled, while
    /// unticking clears every row whether enabled or not. The loops cover GridView1.Rows, which
    /// holds only the rows of the current grid page.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        try
        {
            // The same variable holds the header checkbox first and is then reused for each row's
            // chkItem.
            CheckBox chkSel = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (chkSel.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkSel = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        chkSel.Checked = true;
                    }
                }
            }
            else if (chkSel.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {

                    chkSel = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkSel.Checked = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Renders dsSource through the RDLC file at reportName, bound under the data set name the
    /// report expects (DatasetXsd). Reset drops the previous report's definition, parameters and
    /// data, so switching report types starts fresh. paralist must already be filled by
    /// SetDefaultParameterValues and the tick loop. A failure is only stored in
    /// GlobalFunctions.gException, with no message or redirect.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
            ReportDataSource DataSource1 = new ReportDataSource(DatasetXsd, (DataTable)dsSource);

            // Parameters are set before the data source is attached, and their names are matched
            // against those declared in the chosen RDLC file.
            ReportViewer1.LocalReport.SetParameters(paralist);

            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(DataSource1);
            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
        }
    }
    /// <summary>
    /// Builds paralist for the selected report, with slot 0 holding the session's company name and
    /// every column flag set to "0". btnViewReport_Click then overwrites the slots of ticked rows
    /// with "1". Each array is one longer than bindGrid's list for the same report (48/47, 28/27,
    /// 23/22, 18/17, 18/17). Slot i+1 is named "par_" plus the text after the dot of grid row i. If
    /// the selection matches no report, paralist keeps its previous value, which is null on a new
    /// request.
    /// </summary>
    private void SetDefaultParameterValues()
    {
        if (dpTableSelect.SelectedValue == "Employee Contact List")
        {
            paralist = new ReportParameter[48];

            // Convert.ToString gives "" when the session holds no company name.
            paralist[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            paralist[1] = new ReportParameter("par_nametitle", "0");
            paralist[2] = new ReportParameter("par_emp_t_code", "0");
            paralist[3] = new ReportParameter("par_emp_name", "0");
            paralist[4] = new ReportParameter("par_gr_code", "0");
            paralist[5] = new ReportParameter("par_br_code", "0");
            paralist[6] = new ReportParameter("par_dept", "0");
            paralist[7] = new ReportParameter("par_DivisionName", "0");
            paralist[8] = new ReportParameter("par_GroupName", "0");
            paralist[9] = new ReportParameter("par_CategoryName", "0");
            paralist[10] = new ReportParameter("par_UnitName", "0");
            paralist[11] = new ReportParameter("par_DesigName", "0");
            paralist[12] = new ReportParameter("par_State_Name", "0");
            paralist[13] = new ReportParameter("par_do_birth", "0");
            paralist[14] = new ReportParameter("par_do_join", "0");
            paralist[15] = new ReportParameter("par_date_cm", "0");
            paralist[16] = new ReportParameter("par_dt_promot", "0");
            paralist[17] = new ReportParameter("par_groupjoindt", "0");
            paralist[18] = new ReportParameter("par_loc_add1", "0");
            paralist[19] = new ReportParameter("par_loc_add2", "0");
            paralist[20] = new ReportParameter("par_loc_add3", "0");
            paralist[21] = new ReportParameter("par_loc_add4", "0");
            paralist[22] = new ReportParameter("par_tel_no", "0");
            paralist[23] = new ReportParameter("par_off_tel", "0");
            paralist[24] = new ReportParameter("par_ext_no", "0");
            paralist[25] = new ReportParameter("par_mob_tel", "0");
            paralist[26] = new ReportParameter("par_email", "0");
            paralist[27] = new ReportParameter("par_AltEmailID", "0");
            paralist[28] = new ReportParameter("par_per_add1", "0");

            paralist[29] = new ReportParameter("par_per_add2", "0");
            paralist[30] = new ReportParameter("par_per_add3", "0");

            paralist[31] = new ReportParameter("par_per_add4", "0");
            paralist[32] = new ReportParameter("par_UANNO", "0");

            paralist[33] = new ReportParameter("par_per_tel", "0");
            paralist[34] = new ReportParameter("par_husband_name", "0");
            paralist[35] = new ReportParameter("par_child", "0");
            paralist[36] = new ReportParameter("par_father_name", "0");
            paralist[37] = new ReportParameter("par_sex", "0");
            paralist[38] = new ReportParameter("par_age", "0");
            paralist[39] = new ReportParameter("par_no_years", "0");
            paralist[40] = new ReportParameter("par_marital_status", "0");
            paralist[41] = new ReportParameter("par_pan_no_new", "0");
            paralist[42] = new ReportParameter("par_AadharNo_new", "0");
            paralist[43] = new ReportParameter("par_ProbDate", "0");
            paralist[44] = new ReportParameter("par_do_resignOffer", "0");
            paralist[45] = new ReportParameter("par_do_resign", "0");
            paralist[46] = new ReportParameter("par_ReasonOfLeave", "0");
            paralist[47] = new ReportParameter("par_do_left", "0");
        }
        else if (dpTableSelect.SelectedValue == "Employee Personal Detail List")
        {
            // Personal detail parameters: slots 12 to 27 follow grid rows 11 to 26.
            paralist = new ReportParameter[28];

            paralist[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            paralist[1] = new ReportParameter("par_nametitle", "0");
            paralist[2] = new ReportParameter("par_emp_t_code", "0");
            paralist[3] = new ReportParameter("par_emp_name", "0");
            paralist[4] = new ReportParameter("par_gr_code", "0");
            paralist[5] = new ReportParameter("par_br_code", "0");
            paralist[6] = new ReportParameter("par_dept", "0");
            paralist[7] = new ReportParameter("par_DivisionName", "0");
            paralist[8] = new ReportParameter("par_GroupName", "0");
            paralist[9] = new ReportParameter("par_CategoryName", "0");
            paralist[10] = new ReportParameter("par_UnitName", "0");
            paralist[11] = new ReportParameter("par_DesigName", "0");
            paralist[12] = new ReportParameter("par_KneeName", "0");
            paralist[13] = new ReportParameter("par_PlaceOfBirth", "0");
            paralist[14] = new ReportParameter("par_Nationality", "0");
            paralist[15] = new ReportParameter("par_Religion", "0");
            paralist[16] = new ReportParameter("par_Caste", "0");
            paralist[17] = new ReportParameter("par_SubCaste", "0");
            paralist[18] = new ReportParameter("par_Languages", "0");
            paralist[19] = new ReportParameter("par_Nominee", "0");
            paralist[20] = new ReportParameter("par_AnvDt", "0");
            paralist[21] = new ReportParameter("par_Height", "0");
            paralist[22] = new ReportParameter("par_Weight", "0");
            paralist[23] = new ReportParameter("par_BloodGroup", "0");
            paralist[24] = new ReportParameter("par_IdentificationMark", "0");
            paralist[25] = new ReportParameter("par_Handicappe", "0");
            paralist[26] = new ReportParameter("par_HcNature", "0");
            paralist[27] = new ReportParameter("par_HcPercentage", "0");


        }
        else if (dpTableSelect.SelectedValue == "Passport and Driving License List")
        {
            // Passport and licence parameters: slots 12 to 22 follow grid rows 11 to 21.
            paralist = new ReportParameter[23];

            paralist[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            paralist[1] = new ReportParameter("par_nametitle", "0");
            paralist[2] = new ReportParameter("par_emp_t_code", "0");
            paralist[3] = new ReportParameter("par_emp_name", "0");
            paralist[4] = new ReportParameter("par_gr_code", "0");
            paralist[5] = new ReportParameter("par_br_code", "0");
            paralist[6] = new ReportParameter("par_dept", "0");
            paralist[7] = new ReportParameter("par_DivisionName", "0");
            paralist[8] = new ReportParameter("par_GroupName", "0");
            paralist[9] = new ReportParameter("par_CategoryName", "0");
            paralist[10] = new ReportParameter("par_UnitName", "0");
            paralist[11] = new ReportParameter("par_DesigName", "0");
            paralist[12] = new ReportParameter("par_PassportNo", "0");


            paralist[13] = new ReportParameter("par_IssuedDate", "0");
            paralist[14] = new ReportParameter("par_ExpiryDate", "0");
            paralist[15] = new ReportParameter("par_IssuePlace", "0");
            paralist[16] = new ReportParameter("par_Emigration", "0");
            paralist[17] = new ReportParameter("par_DrvLicenseNo", "0");
            paralist[18] = new ReportParameter("par_LicIssueDate", "0");
            paralist[19] = new ReportParameter("par_LicExpDate", "0");
            paralist[20] = new ReportParameter("par_TwoWheeler", "0");
            paralist[21] = new ReportParameter("par_ThreeWheeler", "0");
            paralist[22] = new ReportParameter("par_FourWheeler", "0");
        }
        else if (dpTableSelect.SelectedValue == "Employee Visa List")
        {
            // Visa parameters: slots 12 to 17 follow grid rows 11 to 16.
            paralist = new ReportParameter[18];

            paralist[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            paralist[1] = new ReportParameter("par_nametitle", "0");
            paralist[2] = new ReportParameter("par_emp_t_code", "0");
            paralist[3] = new ReportParameter("par_emp_name", "0");
            paralist[4] = new ReportParameter("par_gr_code", "0");
            paralist[5] = new ReportParameter("par_br_code", "0");
            paralist[6] = new ReportParameter("par_dept", "0");
            paralist[7] = new ReportParameter("par_DivisionName", "0");
            paralist[8] = new ReportParameter("par_GroupName", "0");
            paralist[9] = new ReportParameter("par_CategoryName", "0");
            paralist[10] = new ReportParameter("par_UnitName", "0");
            paralist[11] = new ReportParameter("par_DesigName", "0");
            paralist[12] = new ReportParameter("par_VisaName", "0");
            paralist[13] = new ReportParameter("par_citizenship", "0");
            paralist[14] = new ReportParameter("par_IssueDate", "0");
            paralist[15] = new ReportParameter("par_ExpDate", "0");
            paralist[16] = new ReportParameter("par_Remark", "0");
            paralist[17] = new ReportParameter("par_WorkPermit", "0");
        }
        else if (dpTableSelect.SelectedValue == "Employee Qualification List")
        {
            // Same size as the visa array, but slots 12 to 17 carry the qualification field names.
            paralist = new ReportParameter[18];

            paralist[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            paralist[1] = new ReportParameter("par_nametitle", "0");
            paralist[2] = new ReportParameter("par_emp_t_code", "0");
            paralist[3] = new ReportParameter("par_emp_name", "0");
            paralist[4] = new ReportParameter("par_gr_code", "0");
            paralist[5] = new ReportParameter("par_br_code", "0");
            paralist[6] = new ReportParameter("par_dept", "0");
            paralist[7] = new ReportParameter("par_DivisionName", "0");
            paralist[8] = new ReportParameter("par_GroupName", "0");
            paralist[9] = new ReportParameter("par_CategoryName", "0");
            paralist[10] = new ReportParameter("par_UnitName", "0");
            paralist[11] = new ReportParameter("par_DesigName", "0");
            paralist[12] = new ReportParameter("par_Degree", "0");
            paralist[13] = new ReportParameter("par_University", "0");
            paralist[14] = new ReportParameter("par_Institute", "0");
            paralist[15] = new ReportParameter("par_Year", "0");
            paralist[16] = new ReportParameter("par_Specification", "0");
            paralist[17] = new ReportParameter("par_Grade", "0");
        }
    }
    /// <summary>
    /// Returns from the report view to the selection tabs. It hides the viewer and this button and
    /// shows View and Reset again. Ticks and filters are left as they were, so the same report can
    /// be run again after changes.
    /// </summary>
    protected void btnHideReport_Click(object sender, EventArgs e)
    {
        ReportViewer1.Visible = false;
        TabContainer1.Visible = true;
        btnHideReport.Visible = false;
        TabContainer1.ActiveTabIndex = 0;
        btnReset.Visible = true;
        btnViewReport.Visible = true;
        MultiView1.ActiveViewIndex = 0;
        TabContainer1.ActiveTabIndex = 0;
    }
    /// <summary>
    /// Has no body; selecting a grid row changes nothing.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Hides the field-name and visibility cells (2 and 3) in the header and data rows. It ticks a
    /// row's checkbox when its visibility text is "1", which turns bindGrid's defaults into the
    /// initial ticks. btnViewReport_Click later reads cell 2 to get the field name.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The Visibility column was added without a type, so the 0 and 1 values are stored
                // and shown as the strings "0" and "1".
                if (e.Row.Cells[3].Text == "1")
                {
                    CheckBox chk = (CheckBox)e.Row.FindControl("chkItem");
                    chk.Checked = true;
                }
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Runs the chosen report. It extracts the filter, resets paralist to all hidden, and walks the
    /// grid to collect ticked field names and set their flags to "1". If at least one field is
    /// ticked, it fetches the rows through PayReport.GetData and shows them with the RDLC file for
    /// the report type. An empty result, a null result or no ticked field each return to the
    /// selection view with its own message.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        DataTable dsRpt = new DataTable();
        // View 1 holds the report viewer; the branches below switch back to view 0 when there is
        // nothing to show.
        MultiView1.ActiveViewIndex = 1;

        StringBuilder str1 = new StringBuilder();
        StringBuilder str = new StringBuilder();
        str.Append("~/PayReport/EmpContactListReport.aspx");
        str.Append("?Paralist=");
        // The filter is wrapped as "mFilter$<filter>" and split on "$" below, and the element
        // after the "mFilter" token becomes mFilter.
        str1.Append("mFilter$" + GetFilterCondition());

        string[] stemp = { "$" };
        try
        {
            if (Paralist != null)
            {
                string[] temp1 = Convert.ToString(str1).Split(stemp, StringSplitOptions.None);

                for (int i = 0; i < temp1.Length; i++)
                {
                    if (temp1[i] == "mFilter")
                    {
                        mFilter = temp1[i + 1];
                    }
                }
            }

            // str1 is reused here for the comma-separated list of ticked field names.
            str1 = new StringBuilder();
            char[] splitter = { '.' };
            SetDefaultParameterValues();
            PayReport objRpt = new PayReport();
            Int32 i1, m;
            m = 0;
            i1 = 0;
            // Row i1 of the grid drives paralist[i1 + 1], so the grid must hold the report's field
            // rows in bindGrid order. For a ticked "empinfo.emp_name" (row 2) the split gives
            // "empinfo" and "emp_name", and slot 3 becomes par_emp_name = "1". m counts the ticked
            // rows.
            for (i1 = 0; i1 < GridView1.Rows.Count; i1++)
            {
                CheckBox chk = (CheckBox)GridView1.Rows[i1].FindControl("chkItem");
                if (chk.Checked == true)
                {
                    m = m + 1;
                    // Each ticked field is appended with " ,", so two ticks give
                    // "empinfo.emp_t_code ,empinfo.emp_name ,". The trailing comma is removed
                    // below, leaving a trailing space.
                    str1.Append(GridView1.Rows[i1].Cells[2].Text + " ,");
                    string[] words = GridView1.Rows[i1].Cells[2].Text.Split(splitter);

                    if (words.Length > 0)
                    {
                        paralist[i1 + 1] = new ReportParameter("par_" + words[1], "1");
                    }
                }
            }
            if (str1.Length > 0)
            {
                str1.Remove(str1.Length - 1, 1);
            }
            // With no ticked field no data is requested, and the user is asked to select one.
            if (m != 0)
            {
                try
                {
                    // Buttons switch to the report state before the fetch, so the error paths
                    // below have to show View and Reset again.
                    btnReset.Visible = false;
                    btnHideReport.Visible = true;
                    btnViewReport.Visible = false;
                    // The stored status is passed on only when it equals the value of one of
                    // rdoEmp's items; anything else becomes "".
                    string empStatus = rdoEmp.Items.FindByValue(hdnEmpStatus.Value) != null ? hdnEmpStatus.Value : "";
                    // GetData receives the session's Provider value, the filter, the column list,
                    // the report type, the current employee, the order-by text, the caller role
                    // and the status.
                    dsRpt = objRpt.GetData(Convert.ToString(Session["Provider"]), mFilter, str1.ToString(), Convert.ToString(dpTableSelect.SelectedValue), General.GetCurrentEmp(), Convert.ToString(dpOrderBy.SelectedValue), hdnCall.Value, empStatus);

                    if (dsRpt != null)
                    {
                        if (dsRpt.Rows.Count > 0)
                        {
                            if (dpTableSelect.SelectedValue == "Employee Contact List")
                            {
                                // For the contact list only, the PAN and Aadhaar columns, when
                                // present, are passed through SpineCommon.GlobalFunctions.dCodePwd
                                // with the argument 27 before display. Each row is rewritten in
                                // place. Other report types show their columns as returned.
                                bool hasPANColumn = dsRpt.Columns.Contains("pan_no_new");
                                bool hasAdharColumn = dsRpt.Columns.Contains("AadharNo_new");

                                if (hasPANColumn == true)
                                {
                                    dsRpt.AsEnumerable().ToList().ForEach(r => r["pan_no_new"] = SpineCommon.GlobalFunctions.dCodePwd(Convert.ToString(r["pan_no_new"]), 27));
                                }
                                if (hasAdharColumn == true)
                                {
                                    dsRpt.AsEnumerable().ToList().ForEach(r => r["AadharNo_new"] = SpineCommon.GlobalFunctions.dCodePwd(Convert.ToString(r["AadharNo_new"]), 27));
                                }
                                // Each report type uses its own RDLC file, and the data set name
                                // must match the one declared in that file.
                                ShowReport("~/Reports/PayReport/PayReport.rdlc", "PayRept", dsRpt);

                            }
                            else if (dpTableSelect.SelectedValue == "Employee Personal Detail List")
                            {
                                ShowReport("~/Reports/PayReport/EmpPersonalDetailsListReport.rdlc", "EmpPersonalDetailListRept", dsRpt);
                            }
                            else if (dpTableSelect.SelectedValue == "Passport and Driving License List")
                            {
                                ShowReport("~/Reports/PayReport/Passport_DrivingLicenseListReport.rdlc", "Passport_DrivingLicenseListRept", dsRpt);
                            }
                            else if (dpTableSelect.SelectedValue == "Employee Visa List")
                            {
                                ShowReport("~/Reports/PayReport/VisaListReport.rdlc", "VisaListRept", dsRpt);
                            }
                            else if (dpTableSelect.SelectedValue == "Employee Qualification List")
                            {
                                ShowReport("~/Reports/PayReport/QualificationReport.rdlc", "QualifiacationRept", dsRpt);
                            }
                        }
                        else
                        {
                            // An empty result shows "No record found." in lblMsg. A null result,
                            // below, shows its message in lblErr instead.
                            MultiView1.ActiveViewIndex = 0;
                            lblMsg.Text = "No record found.";
                            lblMsg.Visible = true;
                            btnViewReport.Visible = true;
                            btnReset.Visible = true;
                        }
                    }
                    else
                    {
                        MultiView1.ActiveViewIndex = 0;
                        lblErr.Text = "No Data Found!!";
                        lblErr.Visible = true;
                        btnViewReport.Visible = true;
                        btnReset.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    // Failures while fetching are stored in GlobalFunctions.gException without a
                    // redirect. The page then stays on view 1 with View and Reset hidden.
                    GlobalFunctions.gException = ex;
                }
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                lblErr.Text = "You haven't selected any Field!!";
                lblErr.Visible = true;
            }
        }
        catch (Exception ex)
        {
            // Failures outside the fetch, for example while building parameters, redirect to the
            // error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Moving to another grid page rebinds from bindGrid, so ticks on the new page come from the
    /// Visibility defaults again.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        bindGrid();
    }
    /// <summary>
    /// Clears the report choice, every filter hidden field and label, and sets the order back to
    /// Employee Name. Rebinding with the empty choice leaves the grid without rows. hdnFilterCond
    /// is emptied as well, so the employee popup no longer gets a filter.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        dpTableSelect.SelectedValue = "";
        MultiView1.ActiveViewIndex = 0;
        TabContainer1.ActiveTabIndex = 0;
        dpOrderBy.SelectedValue = "Employee Name";
        bindGrid();

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
    }
    /// <summary>
    /// Builds an SQL fragment of " and ..." clauses, one for each non-empty filter label, to be
    /// appended after an existing condition. Grade, branch and department values are quoted by
    /// BuiltSqlString. Division, group, category, unit and employee ids go through
    /// BuiltNumberString, which keeps only whole numbers. Example: lGrade "G1,G2" and lUnit "4"
    /// give " and empinfo.gr_code in ('G1','G2') and empinfo.Unitid in (4)".
    /// </summary>
    private String GetFilterCondition()
    {
        StringBuilder sql = new StringBuilder();

        //Grade Wise
        if (lGrade.Text != "")
            sql.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");

        //Branch Wise
        if (lBranch.Text != "")
            sql.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");

        //Department Wise
        if (lDept.Text != "")
            sql.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        //Division Wise
        if (lDivision.Text != "")
            sql.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
        //group wise
        if (lGroup.Text != "")
            sql.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
        //category wise
        if (lCategory.Text != "")
            sql.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
        //Unit wise
        if (lUnit.Text != "")
            sql.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");

        //Employee Wise
        if (lEmp.Text != "")
            sql.Append(" and empinfo.emp_code in (" + BuiltNumberString(lEmp.Text) + ")");
        // For HR callers whose PayrollUser session value is numerically 0, the session's AllowALL
        // and RestrictALL conditions are appended as stored, but only when both are set.
        if (hdnCall.Value.ToLower() == "hr" && Microsoft.VisualBasic.Conversion.Val(Session["PayrollUser"]) == 0)
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sql.Append(" AND ");
                sql.Append(Convert.ToString(Session["AllowALL"]));
                sql.Append(" AND ");
                sql.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sql.ToString();
    }
    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals and doubles any single quote inside a
    /// value. The split drops empty entries, and the final Substring cuts the comma after the last
    /// literal. Example: "A1,,B'2" becomes "'A1','B''2'". Callers pass only non-empty label text.
    /// </summary>
    private String BuiltSqlString(String mStr)
    {
        StringBuilder result = new StringBuilder();
        String[] words = mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (String word in words)
            result.Append("'" + word.Replace("'", "''") + "',");

        if (result.ToString() != "")
        {
            if (result.ToString().Substring(result.ToString().Length - 1, 1) == "")
                result.Remove(result.Length - 1, 1);
        }

        String mOutStr = result.ToString().Substring(0, result.ToString().Length - 1);
        return mOutStr;
    }
    /// <summary>
    /// Keeps only entries that, after trimming, parse as a 64-bit integer, and joins them with
    /// commas. Example: "12, 7 ,x,99999999999999999999" becomes "12,7", since "x" does not parse
    /// and the last value overflows long. If no entry survives, the result is "".
    /// </summary>
    private String BuiltNumberString(String mStr)
    {
        String[] words = mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        long num;
        return String.Join(",", words.Select(w => w.Trim()).Where(w => long.TryParse(w, out num)));
    }

    /// <summary>
    /// Runs when HdnGrade's value changes on postback and shows that comma list in lGrade, with at
    /// most one leading and one trailing comma removed. Example: ",G1,G2," becomes "G1,G2". A
    /// non-empty grade choice clears the single-employee label. hdnFilterCond is then rebuilt from
    /// all labels, so an emptied value also drops its clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
            lEmp.Text = "";

        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text != "")
            {
                if (lGrade.Text.Substring(0, 1) == ",")
                {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade picker, for branches held in HdnBranch and shown in lBranch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
            lEmp.Text = "";

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text != "")
            {
                if (lBranch.Text.Substring(0, 1) == ",")
                {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade picker, for departments held in HdnDept and shown in lDept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
            lEmp.Text = "";

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same handling as the grade picker, for division ids. These ids later pass through
    /// BuiltNumberString, so non-numeric entries drop out of the SQL.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
            lEmp.Text = "";

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text != "")
            {
                if (lDivision.Text.Substring(0, 1) == ",")
                {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade picker, for unit ids held in HdnUnit and filtered as numbers.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
            lEmp.Text = "";

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text != "")
            {
                if (lUnit.Text.Substring(0, 1) == ",")
                {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade picker, for category ids held in HdnCategory and filtered as
    /// numbers.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
            lEmp.Text = "";

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text != "")
            {
                if (lCategory.Text.Substring(0, 1) == ",")
                {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade picker, for group ids held in HdnGroup and filtered as numbers.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
            lEmp.Text = "";

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text != "")
            {
                if (lGroup.Text.Substring(0, 1) == ",")
                {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Employee picker callback, fed by the search popup wired in Page_Load. It uses the same comma
    /// trimming but does not clear the other filters, so selected employee codes are combined with
    /// them in GetFilterCondition.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text != "")
            {
                if (lEmp.Text.Substring(0, 1) == ",")
                {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Switching tabs clears any error shown in lblErr.
    /// </summary>
    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        lblErr.Text = "";
    }
    /// <summary>
    /// Shows the tab panel only when a report is chosen. It reloads the grid with that report's
    /// fields, which resets the ticks to their defaults.
    /// </summary>
    protected void dpTableSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpTableSelect.SelectedValue == "")
        {
            TabContainerPnl.Visible = false;
        }
        else
        {
            TabContainerPnl.Visible = true;
        }
        bindGrid();

        TabContainer1.ActiveTabIndex = 0;

        btnReset.Visible = true;
        btnViewReport.Visible = true;
    }
    /// <summary>
    /// Stores the chosen employee status for btnViewReport_Click; the hidden field keeps it across
    /// postbacks.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
