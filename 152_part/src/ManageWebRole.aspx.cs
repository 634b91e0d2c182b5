using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using System.Text;
using SpineCommon;
using BridaFen;
using WebConnection;
using Microsoft.VisualBasic;


public partial class ADM_ManageWebRole : System.Web.UI.Page
{
    #region Column Position For New
    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkRole = 0;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte memp_code = 1;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte memp_t_code = 2;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte memp_name = 3;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mdo_join = 4;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mwebflag = 5;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mwebusergroupids = 6;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkEmp = 7;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkAdmin = 8;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHr = 9;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrAtten = 10;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrLeave = 11;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrReim = 12;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrExpense = 13;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrTraining = 14;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrPms = 15;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrMis = 16;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkFaculty = 17;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkSecurityGuard = 18;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrRecr = 19;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkVacancyRequest = 20;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrTravel = 21;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrEssm = 22;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkHrOnboard = 23;

    /// <summary>
    /// Used for GridView Data
    /// </summary>
    /// <remarks></remarks>
    const byte mchkAllRoles = 24;

    /// <summary>
    /// Used for DataTable New
    /// </summary>
    /// <remarks></remarks>
    const int cVal = 2;
    #endregion

    #region Label Captions
    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblEmp_code = "Employee Code";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblEmpName = "Employee Name";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblEmployee = "Employee";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblAdmin = "Admin";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHR = "HR";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRAtten = "HR Atten";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRLeave = "HR Leave";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRReim = "HR Reim";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRExpense = "HR Expense";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRTraining = "HR Training";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRPMS = "HR PMS";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRMIS = "HR MIS";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblFaculty = "Faculty";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblSecurityGuard = "Security Guard";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRRecr = "HR Recr";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblVacancyRequest = "Vacancy Request";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRTravel = "HR Travel";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHRESSM = "HR ESSM";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblHROnboard = "HR Onboard";

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const string clblAllRoles = "All Roles";
    #endregion

    #region Column Position For Export and Import
    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mEmp_code = 0;//Employee Code

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mEmpName = 1;//Employee Name

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mEmployee = 2;//Employee

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mAdmin = 3;//Admin

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHR = 4;//HR

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRAtten = 5;//Atten

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRLeave = 6;//Leave

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRReim = 7;//Reim

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRExpense = 8;//Expense

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRTraining = 9;//Training

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRPMS = 10;//PMS

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRMIS = 11;//MIS

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mFaculty = 12;//Faculty

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mSecurityGuard = 13;//SecurityGuard

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRRecr = 14;//HR Recr

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mVacancyRequest = 15;//VacancyRequest

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRTravel = 16;//HR Travel

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHRESSM = 17;//ESSM

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mHrONboard = 18;//HR Onboard

    /// <summary>
    /// Used for Export and Import File
    /// </summary>
    /// <remarks></remarks>
    private const byte mAllRoles = 19;//All Roles
    #endregion

    #region Class Object Declaration
    /// <summary>
    /// Recreated with the session "Provider" value by each operation that needs it; its EmpCode,
    /// WebFlag and WebUserGroupIds properties are set before each UpdateRoleManage call and are
    /// read back after GetEmpCodeWebFlag during import.
    /// </summary>
    HomePageComp objHome = null;
    /// <summary>
    /// Built only on first load, to read IsOnboardRole into hdnIsOnboard; page fields do not
    /// survive a postback, so later requests read the hidden field instead.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp;
    /// <summary>
    /// Created once per import, before the loop over the file's lines.
    /// </summary>
    private BridaFen.OrgChartInfo objChart;
    /// <summary>
    /// Writer for the import error log; ShowErrorLogLink opens it on a new file stream and closes
    /// it after one write.
    /// </summary>
    private StreamWriter sWrite;
    #endregion

    #region DataTable,DataSet,DataView,DataRow
        /// <summary>
        /// Scratch table and row that CallFillRoles uses to build the role list bound to gvRoles.
        /// </summary>
        DataTable dt = null;
        DataRow dr = null;
        DataView dv = new DataView();
        /// <summary>
        /// Holds the result of ManagerRoleList in Callfill; only its first table is bound and
        /// cached.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Set to true by lnkExportToExcel_Click just before it refills the grid.
        /// </summary>
        private bool isExcelExport = false;
        /// <summary>
        /// Module flags object; created and validated on first load and stored in
        /// Session["EssKey"], and later handlers read it back from the session because this field
        /// is null again on every postback.
        /// </summary>
        private SpineEssData.SpineEssData objEss = null;
        /// <summary>
        /// Folder name given to GetUserDataPath for saved uploads and error logs, and to
        /// GetDownloadURL for the error log link, so both files land in the same place.
        /// </summary>
        private string AdminManageRoleUpload_DocPath = "ManageRoleUpload";
        /// <summary>
        /// Name of the uploaded file; btnImport_Click prefixes it with a timestamp before saving.
        /// </summary>
        private string FileName = "";
        private string NewFileName = "";
        /// <summary>
        /// Comma-terminated list of internal employee codes, for example "101,205,", appended by
        /// SaveManageRoletData and split again by CreateLogs to write one log entry per imported
        /// employee.
        /// </summary>
        private string EmpCodesForImp = "";
        /// <summary>
        /// Collects every import validation message; a non-empty value after parsing makes
        /// ImportManageRoleFile write an error log and show its link.
        /// </summary>
        private StringBuilder ErrorMessage = null;
        /// <summary>
        /// Rows parsed from the import file. Its columns depend on the module flags and the onboard
        /// setting, so the header check, the save and the format display must test the same flags
        /// in the same order.
        /// </summary>
        private DataTable tempManageRoletDT = null;
    #endregion

    #region Page Event Used In this Project
    /// <summary>
    /// Page themes can only be assigned during PreInit or earlier, so the theme is set here rather
    /// than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }


    /// <summary>
    /// Clears all message labels on every request so a message appears only in the response that
    /// set it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrorMsg1.Text = "";
        lblMsg1.Text = "";
        lblErrMsgF.Text = "";
        lblMsgF.Text = "";
        lblErrMsg.Text = "";
        // Title comes from the menu id in the "mnusr" query value; it is rebuilt on every request,
        // which is why the "- Import" suffix added by lnkImportManageRole_Click lasts for one
        // response only.
        Label1.Text = SpineCommon.General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        // Setup below runs only on the first GET; postbacks rely on hidden fields, view state and
        // the session.
        if (!IsPostBack)
        {
            SpineCommon.General.GetCurrentEmp();
            // Ids 2 and 3 are the Admin and HR group ids also used by CallFillRoles and the save
            // code.
            SpineCommon.General.ValidateRoleEmp("2,3");//Admin or HR Roles
            // When the restriction applies, hdnCallFrm becomes "hr", which makes
            // GetFilterCondition append the session AllowALL and RestrictALL clauses to every
            // employee query.
            if (SpineCommon.General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }
            // When ValidatePageAccess returns 0 the method returns here, so the grid size, onboard
            // flag, role list and Session["EssKey"] are never set for that request.
            if (SpineCommon.General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
            // Keeps the menu query so btnCopyRoles_Click can pass it on to the role master page.
            if ((Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty))
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            gvAssignRole.PageSize = SpineCommon.General.GridPageSize;

            // Reads the onboard setting; a value of "Y" in hdnIsOnboard adds the HR Onboard role
            // row, grid column 23, the import column and the format row.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Session["Provider"] + "");
            objUserSetUp.GetOtherWebUserSetup();
            hdnIsOnboard.Value = Convert.ToString(objUserSetUp.IsOnboardRole ?? "");

            // The validated flags object decides which module columns are shown, exported and
            // expected in an import file.
            objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            /*Make Active and Resigned employee's as selected at page load time*/
            rdoEmp.Items[1].Selected = true;
            // btnReset_Click and btnClear_Click restore the same status value "1", and the value
            // is passed through SafeIdList to both GetAssignedRoleCount and ManagerRoleList.
            hdnEmpStatus.Value = "1";/* Note :- Value should be 1 */
            lblStatus.Text = rdoEmp.SelectedItem.Text;
            
            // Must come after hdnIsOnboard is filled, because CallFillRoles adds the onboard role
            // only when that field is "Y".
            CallFillRoles();
            MultiView1.ActiveViewIndex = 0;
            // Stored last; gvAssignRole_RowDataBound, the export, the import and displayFormat
            // read the flags from this session entry on later postbacks.
            Session["EssKey"] = objEss;
        }
    }
    /// <summary>
    /// Builds the selectable role list as Roles (caption) and Values (group id) rows, adds an
    /// Assigned count per role and binds it to gvRoles. The list holds ids 2 to 10 and 14 to 18,
    /// plus 19 when onboard is enabled; ids 1 and 13 are not offered here. Called on first load,
    /// after a save and when the employee status radio changes.
    /// </summary>
    private void CallFillRoles()
    {
        dt = new DataTable();
        dt.Columns.Add("Roles", typeof(string));
        dt.Columns.Add("Values", typeof(string));

        // Each row is created, filled and added before the next one reuses dr, so row order here
        // is the order shown in the grid.
        dr = dt.NewRow();
        dr["Roles"] = clblAdmin; dr["Values"] = "2";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = clblHR; dr["Values"] = "3";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -ATTEN"; dr["Values"] = "4";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -LEAVE"; dr["Values"] = "5";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -REIM"; dr["Values"] = "6";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -EXPENSE"; dr["Values"] = "7";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -TRAINING"; dr["Values"] = "8";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -PMS"; dr["Values"] = "9";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -MIS"; dr["Values"] = "10";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = clblSecurityGuard; dr["Values"] = "14";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -Recr"; dr["Values"] = "15";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = clblVacancyRequest; dr["Values"] = "16";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -Travel"; dr["Values"] = "17";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = clblHRESSM; dr["Values"] = "18";
        dt.Rows.Add(dr);

        // Row for id 19 exists only when the onboard setting is "Y", which keeps the list in step
        // with grid column 23.
        if (hdnIsOnboard.Value == "Y")
        {
            dr = dt.NewRow();
            dr["Roles"] = clblHROnboard; dr["Values"] = "19";
            dt.Rows.Add(dr);
        }

        objHome = new HomePageComp(Session["Provider"] + "");
        // Counts are asked for the current employee status only; SafeIdList removes everything but
        // digits and commas from the status value first.
        DataTable dtAssignCount = objHome.GetAssignedRoleCount(SafeIdList(hdnEmpStatus.Value));
        string strVal = "";
        // The column is added after the rows exist, so every row starts with an empty Assigned
        // value until the loop below fills it.
        dt.Columns.Add("Assigned");
        // With a null or empty count table the loop is skipped and every Assigned cell stays empty
        // instead of showing 0.
        if (dtAssignCount != null)
        {
            if (dtAssignCount.Rows.Count > 0)
            {
                // Looks up each role's count by matching its group id against the WebUserGroupId
                // column of the count table.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Conversion.Val reads leading numeric text and yields 0 for none, so ids
                    // compare as numbers. The "values" lookup works because DataRow column names
                    // match without regard to case. Example: role HR has value "3"; a count row
                    // with WebUserGroupId 3 and AssignedCount 12 gives strVal "12".
                    strVal = dtAssignCount.AsEnumerable()
                        .Where(x => (Convert.ToInt32(Conversion.Val(x["WebUserGroupId"] + "")) == Convert.ToInt32(dt.Rows[i]["values"] + "")))
                        .Select(x => Convert.ToString(Conversion.Val(x["AssignedCount"] + ""))).FirstOrDefault();

                    // When no count row matches, FirstOrDefault gives null, the ?? turns it into
                    // "", and Val("") is 0, so the cell shows "0".
                    dt.Rows[i]["Assigned"] = Convert.ToString(Conversion.Val(strVal ?? ""));
                }
            }
        }
        // Binding raises gvRoles_RowDataBound for each row.
        gvRoles.DataSource = dt;
        gvRoles.DataBind();

    }
    #endregion
    protected void Pay99MasterFilter1_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Function fires on RowDataBound of Grid
    /// Used for Dynamically show Column name According to Database
    /// Used for Dynamically Hide Or Show Rows from the Grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        // The header row comes with RowIndex -1 and gets its captions here; data rows only hide
        // the lblVal label in cell cVal (2). Callfill still reads that label's Text to collect the
        // group ids of checked roles.
        if ((e.Row.RowIndex == -1))
        {
            for (i = 0; (i < e.Row.Cells.Count); i++)
            {
                // Header text is lowercased so the matches below do not depend on how the field
                // names are cased.
                string cellText = e.Row.Cells[i].Text.ToLower();
                switch (cellText)
                {
                    case "roles":
                        // The span carries a data-newfeature attribute next to the Roles caption.
                        e.Row.Cells[i].Text = "Roles <span data-newfeature='mngWebRoleHRESSM'></span>";
                        e.Row.Cells[i].Width = Unit.Pixel(280);
                        break;
                    // The id column gets a "*" caption and a narrow centred cell.
                    case "val":
                        e.Row.Cells[i].Text = "*";
                        e.Row.Cells[i].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                        e.Row.Cells[i].Width = Unit.Pixel(20);                        
                        break;
                }
            }


        }
        else if ((e.Row.RowIndex > -1))
        {
            ((Label)(e.Row.Cells[cVal].FindControl("lblVal") as Label)).Visible = false;
        }
    }

    /// <summary>
    /// Function fires on RowDataBound of Grid
    /// Used for Dynamically show Column name According to Database
    /// Used for Dynamically Hide Or Show Rows from the Grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvAssignRole_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        // Header cells are matched by field name; data rows are then handled by fixed cell index,
        // and those indexes follow the "Column Position For New" constants (memp_code 1 through
        // mchkAllRoles 24).
        if ((e.Row.RowIndex == -1))
        {
            for (i = 0; (i < e.Row.Cells.Count); i++)
            {
                // Field names become captions; emp_code and groupid headers are hidden, matching
                // the cells hidden in data rows.
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    // Template columns render their header as "&nbsp;" and are left unchanged.
                    case "&nbsp;": break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = clblEmp_code;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = clblEmpName;
                        break;
                    case "do_join":
                        e.Row.Cells[i].Text = "Joining Date";
                        break;
                    case "webflag":
                        e.Row.Cells[i].Text = "Web Flag";
                        break;
                    case "groupid":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }

        }
        else if ((e.Row.RowIndex > -1))
        {
            // Data rows: cell 1 holds the internal employee code and cell 6 the comma list of
            // group ids, both hidden but both read here or by btnSave_Click.
            string[] rId = { "," };
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[6].Visible = false;//To be not visible if grid is loaded by Webgroupids

            // Cells 7 to 24 hold the role checkboxes and are centred.
            e.Row.Cells[7].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[8].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[9].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[10].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[11].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[12].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[13].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[14].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[15].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[16].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[17].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[18].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[19].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[20].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[21].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[22].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[23].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            e.Row.Cells[24].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            // Splits the stored ids and ticks one checkbox per known id. Example: "1,3,18" ticks
            // chkEmp, chkHr and chkHrEssm. Empty pieces are dropped, and ids with no case (such as
            // 11 or 12) tick nothing.
            string[] ss1 = e.Row.Cells[6].Text.Split(rId, StringSplitOptions.RemoveEmptyEntries);

            for (int j = 0; j < ss1.Length; j++)
            {
                switch (ss1[j])
                {
                    case "1":((CheckBox)e.Row.Cells[7].FindControl("chkEmp") as CheckBox).Checked = true;break;
                    case "2":((CheckBox)e.Row.Cells[8].FindControl("chkAdmin") as CheckBox).Checked = true;break;

                    case "3":((CheckBox)e.Row.Cells[9].FindControl("chkHr") as CheckBox).Checked = true;break;
                    case "4":((CheckBox)e.Row.Cells[10].FindControl("chkHrAtten") as CheckBox).Checked = true;break;
                    case "5":((CheckBox)e.Row.Cells[11].FindControl("chkHrLeave") as CheckBox).Checked = true;break;
                    case "6": ((CheckBox)e.Row.Cells[12].FindControl("chkHrReim") as CheckBox).Checked = true;break;
                    case "7":((CheckBox)e.Row.Cells[13].FindControl("chkHrExpense") as CheckBox).Checked = true;break;
                    case "8":((CheckBox)e.Row.Cells[14].FindControl("chkHrTraining") as CheckBox).Checked = true;break;
                    case "9": ((CheckBox)e.Row.Cells[15].FindControl("chkHrPms") as CheckBox).Checked = true;break;
                    case "10": ((CheckBox)e.Row.Cells[16].FindControl("chkHrMis") as CheckBox).Checked = true;break;
                    case "13": ((CheckBox)e.Row.Cells[17].FindControl("chkFaculty") as CheckBox).Checked = true;break;
                    case "14": ((CheckBox)e.Row.Cells[18].FindControl("chkSecurityGuard") as CheckBox).Checked = true;break;
                    case "15": ((CheckBox)e.Row.Cells[19].FindControl("chkHrRecr") as CheckBox).Checked = true;break;
                    case "16": ((CheckBox)e.Row.Cells[20].FindControl("chkVacancyRequest") as CheckBox).Checked = true;break;
                    case "17":((CheckBox)e.Row.Cells[21].FindControl("chkHrTravel") as CheckBox).Checked = true;break;
                    case "18": ((CheckBox)e.Row.Cells[22].FindControl("chkHrEssm") as CheckBox).Checked = true;break;
                    case "19": ((CheckBox)e.Row.Cells[23].FindControl("chkHrOnboard") as CheckBox).Checked = true;break;
                }
            }
            // All Roles is ticked only when the stored text equals this exact sequence; another
            // order, a space, or an extra id such as 19 leaves it unticked even if every role box
            // is ticked.
            if (e.Row.Cells[6].Text == "1,2,3,4,5,6,7,8,9,10,13,14,15,16,17,18")
            {
                ((CheckBox)e.Row.Cells[24].FindControl("chkAllRoles") as CheckBox).Checked = true;
            }

            // Cell 4 text must parse as a date; it is rewritten through FormatDate using the
            // ddmmmyyyy input format.
            e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[4].Text), SpineCommon.InputFormat.ddmmmyyyy);
            ((Label)(e.Row.Cells[5].FindControl("lblWebFlag") as Label)).Visible = false;
        }


        // Applied to both header and data rows so each hidden header cell stays above a hidden
        // data cell at the same index.
        if ((e.Row.RowType == DataControlRowType.Header) ||
            (e.Row.RowType == DataControlRowType.DataRow))
        {
            // Without a stored flags object no module column is hidden here, and the onboard
            // column keeps its default visibility.
            if (Session["EssKey"] != null)
            {
                objEss = ((SpineEssData.SpineEssData)(Session["EssKey"]));
                if (!(objEss.attenhr))
                {
                    // Each module flag hides its column: attendance 10, leave 11, reimbursement
                    // 12, expense 13, training 14, PMS 15.
                    e.Row.Cells[10].Visible = false;
                }

                if (!(objEss.leave))
                {
                    e.Row.Cells[11].Visible = false;
                }

                if (!(objEss.reim))
                {
                    e.Row.Cells[12].Visible = false;
                }

                if (!(objEss.expensehr))
                {
                    e.Row.Cells[13].Visible = false;
                }

                if (!(objEss.training))
                {
                    e.Row.Cells[14].Visible = false;
                }

                if (!(objEss.pms))
                {
                    e.Row.Cells[15].Visible = false;
                }

                // MIS column 16 is hidden only when all four of Exitmgmt, Visitormgmt, TravelDesk
                // and mishr are false; any one of them keeps it.
                if ((!(objEss.Exitmgmt)
                            && (!(objEss.Visitormgmt)
                                && (!(objEss.TravelDesk) && !(objEss.mishr)))))
                {
                    e.Row.Cells[16].Visible = false;
                }

                // Faculty column 17 follows the training flag, the same flag as column 14.
                if (!(objEss.training))
                {
                    e.Row.Cells[17].Visible = false;
                }

                if (!(objEss.Visitormgmt))
                {
                    e.Row.Cells[18].Visible = false;
                }

                // Columns 19 and 20 both follow the Recruitments flag.
                if (!(objEss.Recruitments))
                {
                    e.Row.Cells[19].Visible = false;
                }

                if (!(objEss.Recruitments))
                {
                    e.Row.Cells[20].Visible = false;
                }

                if (!(objEss.TravelDesk))
                {
                    e.Row.Cells[21].Visible = false;
                }

                // Column 22 follows the ess flag and column 23 follows the onboard setting.
                if (!(objEss.ess))
                {
                    e.Row.Cells[22].Visible = false;
                }
                e.Row.Cells[23].Visible = (hdnIsOnboard.Value == "Y" ? true : false);
            }

        }
    }
    /// <summary>
    /// Rebinds from the table cached in Session["dv"] by Callfill, so the new page shows the roles
    /// as loaded, not as ticked on the previous page.
    /// </summary>
    protected void gvAssignRole_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvAssignRole.DataSource = Session["dv"];
        gvAssignRole.PageIndex = e.NewPageIndex;
        gvAssignRole.DataBind();
    }
    /// <summary>
    /// Function Call OnClick of Show Button
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnMngRole_Click(object sender, EventArgs e)
    {

        // Date checks run in order and the first failure shows its message and returns before any
        // query is made.
        try
        {
            //Validation Start
            //For FromDate To Date
            if (txtFromDate.Text.Trim() != "")
            {
                // IsDate only checks that the text parses as a date; the dd-MMM-yy wording is the
                // message shown on failure.
                if (!Information.IsDate(txtFromDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining From Date should be in dd-MMM-yy format.", SpineCommon.Message.MsgType.Error);
                    return;
                }
            }
            if (txtToDate.Text.Trim() != "")
            {
                if (!Information.IsDate(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining To Date should be in dd-MMM-yy format.", SpineCommon.Message.MsgType.Error);
                    return;
                }
            }
            // Both joining dates must be given together or both left blank.
            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Joining To Date can not be blank.", SpineCommon.Message.MsgType.Error);
                return;
            }
            if (txtFromDate.Text.Trim() == "" && txtToDate.Text.Trim() != "")
            {
                Message.ShowError_UP(this, "* Joining From Date can not be blank.", SpineCommon.Message.MsgType.Error);
                return;
            }
            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
            {
                // Equal dates pass; only a From date later than the To date is refused.
                if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining From Date should not be greater than Joining To Date.", SpineCommon.Message.MsgType.Error);
                    return;
                }
            }
            //Validation End

            Callfill();
            // View 1 holds the employee role grid.
            MultiView1.ActiveViewIndex = 1;

        }
        catch (Exception excp)
        {
            // Any failure is stored in gException and the user is sent to the error page.
            GlobalFunctions.gException = excp;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Collects the ids of the roles ticked in gvRoles, queries the matching employees with the
    /// current filters and binds them to gvAssignRole, caching the table for paging. btnSave_Click
    /// and the export both call it again to redraw the grid.
    /// </summary>
    private void Callfill()
    {
        String[] roleIds = { "," };
        DataTable dtUserGrpId = new DataTable();
        DataRow rowAssRole = null;
        dtUserGrpId.Columns.Add("emp_code", typeof(string));
        dtUserGrpId.Columns.Add("emp_t_code", typeof(string));
        dtUserGrpId.Columns.Add("emp_name", typeof(string));
        dtUserGrpId.Columns.Add("do_join", typeof(string));
        dtUserGrpId.Columns.Add("webusergroupids", typeof(string));
        dtUserGrpId.Columns.Add("webflag", typeof(string));

        // Cleared and rebuilt on every call; btnSave_Click reuses it when reloading old roles, so
        // it must reflect the roles ticked when the grid was last filled. Example: Admin and HR
        // -PMS ticked gives "2,9".
        hdnUserGrpId.Value = string.Empty;
        if (gvRoles.Rows.Count > 0)
        {
            for (int rows = 0; rows < gvRoles.Rows.Count; rows++)
            {
                // Reads the hidden lblVal label in the checked row, which carries that role's
                // group id.
                if (((CheckBox)gvRoles.Rows[rows].Cells[1].FindControl("chkRole")).Checked)
                {
                    if (hdnUserGrpId.Value.Trim() == string.Empty)
                    {
                        hdnUserGrpId.Value = ((Label)gvRoles.Rows[rows].Cells[2].FindControl("lblVal")).Text;
                    }
                    else
                    {
                        hdnUserGrpId.Value += "," + ((Label)gvRoles.Rows[rows].Cells[2].FindControl("lblVal")).Text;
                    }
                }
            }
        }
 
        objHome = new HomePageComp(Session["Provider"] + "");
        // The filter is rebuilt from the labels on each call; status and role ids pass through
        // SafeIdList, and the date boxes are passed as typed (already validated by
        // btnMngRole_Click).
        ds = objHome.ManagerRoleList(GetFilterCondition(), SafeIdList(hdnUserGrpId.Value), SafeIdList(hdnEmpStatus.Value), txtFromDate.Text.Trim(), txtToDate.Text.Trim());
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                rowAssRole = dtUserGrpId.NewRow();

                // Binding raises gvAssignRole_RowDataBound for each row and then
                // gvAssignRole_DataBound.
                gvAssignRole.DataSource = ds.Tables[0];
                gvAssignRole.DataBind();

                lblCount.Text = "Total Records : " + ds.Tables[0].Rows.Count;

                // Cached for gvAssignRole_PageIndexChanging, which rebinds without running the
                // query again.
                Session["dv"] = ds.Tables[0];

            }
        }
        // Hides tdLast while the result grid is shown; btnBack_Click shows it again.
        tdLast.Visible = false;
    }

    /// <summary>
    /// Saves the ticked roles of every selected grid row: it first reloads the selected employees'
    /// stored group ids for the change log, then for each selected row builds a new id string from
    /// the checkboxes, calls UpdateRoleManage and logs the added and removed roles.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        objHome = new HomePageComp(Session["Provider"] + "");
        string strUserGrpIdsdW = "";
        string strEmpCode = "";
        string strOldUserGrpIds = "";
        DataTable dtCompleteData = null;
        try
        {

            // First pass builds a quoted list of visible employee codes from cell 2, doubling any
            // single quote. Example: T001 and T002 give "'T001' ,'T002' ," and the trailing comma
            // is removed below.
            for (int i = 0; i < gvAssignRole.Rows.Count; i++)
            {
                if (((CheckBox)gvAssignRole.Rows[i].Cells[0].FindControl("chkRole")).Checked)
                {
                    strEmpCode = strEmpCode + "'" + gvAssignRole.Rows[i].Cells[2].Text.Replace("'", "''") + "' ,";
                }
            }
            if (strEmpCode != "")
            {
                strEmpCode = strEmpCode.Remove(strEmpCode.Length - 1, 1);
                // Reloads the selected employees with no date filter so their stored group ids can
                // be compared with the new ones in LogChangedRole.
                DataSet dsEmp = objHome.ManagerRoleList(" and empinfo.emp_t_code in (" + strEmpCode + ")", SafeIdList(hdnUserGrpId.Value), SafeIdList(hdnEmpStatus.Value), "", "");
                dtCompleteData = SpineCommon.General.getDataTable(dsEmp);
            }

            // Set by any selected row; when none is selected the user is asked to pick one and
            // nothing is saved.
            bool flag = false;
            for (int i = 0; i < gvAssignRole.Rows.Count; i++)
            {
                if (((CheckBox)gvAssignRole.Rows[i].Cells[0].FindControl("chkRole")).Checked)
                {
                    flag=true;
                    // Employee text for the log, in the form "name-code" from cells 3 and 2.
                    string emp_name = gvAssignRole.Rows[i].Cells[3].Text + "-" + gvAssignRole.Rows[i].Cells[2].Text;
                    // Cell 1 holds the internal code and must be a whole number; the web flag
                    // comes from the hidden lblWebFlag label in cell 5.
                    objHome.EmpCode = Convert.ToInt32(gvAssignRole.Rows[i].Cells[1].Text);
                    objHome.WebFlag = Convert.ToInt16(((Label)gvAssignRole.Rows[i].Cells[5].FindControl("lblWebFlag")).Text);

                    // Each ticked box appends its group id and a comma in fixed ascending order.
                    // Example: Employee, HR and HR Pms ticked give "1,3,9,".
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[7].FindControl("chkEmp")).Checked)
                    {
                        strUserGrpIdsdW = "1,";//Employee
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[8].FindControl("chkAdmin")).Checked)
                    {
                        strUserGrpIdsdW += "2,";//Admin
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[9].FindControl("chkHr")).Checked)
                    {
                        strUserGrpIdsdW += "3,";//HR
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[10].FindControl("chkHrAtten")).Checked)
                    {
                        strUserGrpIdsdW += "4,";//HR Atten
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[11].FindControl("chkHrLeave")).Checked)
                    {
                        strUserGrpIdsdW += "5,";//HR Leave
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[12].FindControl("chkHrReim")).Checked)
                    {
                        strUserGrpIdsdW += "6,";//HR Reim
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[13].FindControl("chkHrExpense")).Checked)
                    {
                        strUserGrpIdsdW += "7,";//HR Expense
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[14].FindControl("chkHrTraining")).Checked)
                    {
                        strUserGrpIdsdW += "8,";//HR Training
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[15].FindControl("chkHrPms")).Checked)
                    {
                        strUserGrpIdsdW += "9,";//HR Pms
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[16].FindControl("chkHrMis")).Checked)
                    {
                        strUserGrpIdsdW += "10,";//HR Mis
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[17].FindControl("chkFaculty")).Checked)
                    {
                        strUserGrpIdsdW += "13,";//Faculty
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[18].FindControl("chkSecurityGuard")).Checked)
                    {
                        strUserGrpIdsdW += "14,";//SECURITY GUARD
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[19].FindControl("chkHrRecr")).Checked)
                    {
                        strUserGrpIdsdW += "15,";//HR Recr
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[20].FindControl("chkVacancyRequest")).Checked)
                    {
                        strUserGrpIdsdW += "16,";//VacancyRequest
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[21].FindControl("chkHrTravel")).Checked)
                    {
                        strUserGrpIdsdW += "17,";//HR Travel
                    }
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[22].FindControl("chkHrEssm")).Checked)
                    {
                        strUserGrpIdsdW += "18,";//HR ESSM
                    }

                    // Leaving HR Onboard unticked first asks isHROnboardEmpAssigned. A true result
                    // with no message stops the whole save with an info message; rows earlier in
                    // this loop have already been updated by then. A true result with a message
                    // shows it as an error and goes on.
                    if (((CheckBox)gvAssignRole.Rows[i].Cells[23].FindControl("chkHrOnboard")).Checked)
                    {
                        strUserGrpIdsdW += "19,";//HR Onboard
                    }
                    else
                    {
                        string strNonDeleteOnboardEmp = "";
                        if (objHome.isHROnboardEmpAssigned(ref strNonDeleteOnboardEmp, false))
                        {
                            if (strNonDeleteOnboardEmp == "")
                            {
                                Message.ShowInfo_UP(this, "Can not remove HR Onboard role for " + gvAssignRole.Rows[i].Cells[3].Text + " - " + gvAssignRole.Rows[i].Cells[2].Text + " as employee(s) are assigned for onboard . ", SpineCommon.Message.MsgType.Info);
                                return;
                            }
                            else { Message.ShowError_UP(this, strNonDeleteOnboardEmp, SpineCommon.Message.MsgType.Error); }

                        }
                    }

                    // Drops the final comma, "1,3,9," becoming "1,3,9"; when no box is ticked the
                    // property is not assigned here.
                    if (!(strUserGrpIdsdW == ""))
                    {
                        objHome.WebUserGroupIds = strUserGrpIdsdW.Substring(0, strUserGrpIdsdW.Length - 1);
                    }
                    // Uses the EmpCode, WebFlag and WebUserGroupIds just set on objHome.
                    objHome.UpdateRoleManage();

                    //Getting Old User Group Ids For UserId
                    strOldUserGrpIds = dtCompleteData.AsEnumerable()
                     .Where(x => Convert.ToInt32(x["emp_code"]) == objHome.EmpCode)
                     .Select(x => Convert.ToString(x["webusergroupids"] + "").Trim()).FirstOrDefault();
                    // Compares the new and stored id lists for this employee and writes one log
                    // entry.
                    LogChangedRole(strUserGrpIdsdW, strOldUserGrpIds, emp_name);
                }
            }
            if (!flag)
            {
                Message.ShowInfo_UP(this, "Please select a record.", SpineCommon.Message.MsgType.Info);
                return;
            }
            
            // A null ex on objHome counts as success: the message is shown and the grid reloaded
            // with the saved roles. The role counts are refreshed in either case.
            if (objHome.ex == null)
            {
                lblErrMsg.Text = lblErrMsgF.Text = string.Empty;
                Message.ShowSuccess_UP(this, "Record updated successfully.", SpineCommon.Message.MsgType.Success);
                Callfill();
            }
            CallFillRoles();

        }
        catch (Exception excp)
        {
            SpineCommon.GlobalFunctions.gException = excp;
            this.Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Returns to the filter view with every role tick cleared, so the next Show starts from no
    /// selected roles.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        tdLast.Visible = true;
        for (int i = 0; i < gvRoles.Rows.Count; i++)
        {
            ((CheckBox)gvRoles.Rows[i].Cells[0].FindControl("chkRole")).Checked = false;
        }
        TContainer1.ActiveTabIndex = 0;
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Clears all hidden picker values and their labels and sets the status back to "1"; the
    /// joining date boxes are left as they are.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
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
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
    }
    /// <summary>
    /// Copies the picker value into its label, drops one leading and one trailing comma and
    /// rebuilds hdnFilterCond. Example: ",G1,G2," becomes "G1,G2". A grade selection clears the
    /// employee label so a grade filter is not combined with a picked employee list.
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
            if (lGrade.Text.Substring((lGrade.Text.Length - 1), 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, (lGrade.Text.Length - 1));
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, (lGrade.Text.Length - 1));
            }

            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for branches.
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
            if (lBranch.Text.Substring((lBranch.Text.Length - 1), 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, (lBranch.Text.Length - 1));
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, (lBranch.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Function To Get the Filter Condition
    /// </summary>
    /// <returns></returns>
    private string GetFilterCondition()
    {
        // Each non-empty label adds one clause starting with " and", the same form btnSave_Click
        // passes directly. Grade, branch and department codes are quoted through BuiltSqlString;
        // division, group, category, unit and employee ids go through SafeIdList. Example: lGrade
        // "G1,G2" and lDivision "4,7" give " and empinfo.gr_code in ('G1','G2') and
        // empinfo.divisionid in (4,7)".
        StringBuilder stbFilter = new StringBuilder();

        if (lGrade.Text != "")
        {
            stbFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            stbFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            stbFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            stbFilter.Append(" and empinfo.divisionid in (" + SafeIdList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            stbFilter.Append(" and empinfo.Groupid in (" + SafeIdList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            stbFilter.Append(" and empinfo.Categoryid in (" + SafeIdList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            stbFilter.Append(" and empinfo.Unitid in (" + SafeIdList(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            stbFilter.Append(" and empinfo.emp_code in (" + SafeIdList(lEmp.Text) + ")");
        }
        // For the "hr" caller both session restriction clauses are appended, each after " AND ";
        // if either session value is missing neither is added.
        if (hdnCallFrm.Value.ToLower() == "hr")
        {

            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                stbFilter.Append(" AND ");
                stbFilter.Append(Session["AllowALL"] + "");
                stbFilter.Append(" AND ");
                stbFilter.Append(Session["RestrictALL"] + "");

            }
        }
        return stbFilter.ToString();
    }
    /// <summary>
    /// Keeps only digits and commas of a numeric id list
    /// </summary>
    /// <param name="mStr"></param>
    /// <returns></returns>
    private string SafeIdList(String mStr)
    {
        // Null becomes "", and every character other than a digit or comma is removed. Example:
        // "12, 15;x" becomes "12,15".
        return System.Text.RegularExpressions.Regex.Replace(mStr ?? "", "[^0-9,]", "");
    }
    /// <summary>
    /// Function To Make SQL String
    /// </summary>
    /// <param name="mStr"></param>
    /// <returns></returns>
    private string BuiltSqlString(String mStr)
    {
        // Turns "a,b" into "'a','b'": empty pieces are dropped, each piece is wrapped in single
        // quotes with inner quotes doubled, and the final comma is cut. Example: "G1,O'B" gives
        // "'G1','O''B'". Input with no non-empty piece makes the final Substring get length -1 and
        // throw ArgumentOutOfRangeException; callers pass only non-empty label text.
        StringBuilder builder = new StringBuilder();
        String[] splitvalues = { "," };
        String[] strVal = mStr.Split(splitvalues, StringSplitOptions.RemoveEmptyEntries);
        foreach (var item in strVal)
        {
            builder.Append("'" + item.Replace("'", "''") + "',");
        }
        if (builder.ToString() != "")
        {
            if (builder.ToString().Substring(builder.ToString().Length - 1, 1) == "")
            {
                builder.Remove(builder.Length - 1, 1);
            }
        }

        String newStr = builder.ToString().Substring(0, builder.ToString().Length - 1);
        return newStr;
    }
    /// <summary>
    /// Same steps as the grade handler, for departments.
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
            if (lDept.Text.Substring((lDept.Text.Length - 1), 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, (lDept.Text.Length - 1));
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, (lDept.Text.Length - 1));
            }

            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for divisions; the result later passes through SafeIdList.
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
            if (lDivision.Text.Substring((lDivision.Text.Length - 1), 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, (lDivision.Text.Length - 1));
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, (lDivision.Text.Length - 1));
            }

            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for units.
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
            if (lUnit.Text.Substring((lUnit.Text.Length - 1), 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, (lUnit.Text.Length - 1));
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, (lUnit.Text.Length - 1));
            }
            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for categories.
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
            if (lCategory.Text.Substring((lCategory.Text.Length - 1), 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, (lCategory.Text.Length - 1));
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, (lCategory.Text.Length - 1));
            }

            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for groups.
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
            if (lGroup.Text.Substring((lGroup.Text.Length - 1), 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, (lGroup.Text.Length - 1));
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, (lGroup.Text.Length - 1));
            }


            hdnFilterCond.Value = GetFilterCondition();

        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // HdnEmp, rdoEmp and hdnEmpStatus go to SetEmpStatusRDB by reference before the employee
        // label is set from HdnEmp.
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring((lEmp.Text.Length - 1), 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, (lEmp.Text.Length - 1));
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, (lEmp.Text.Length - 1));
            }


            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// An empty result shows "No details available" and disables both save buttons. Otherwise both
    /// buttons get a client onclick that returns the result of ValidateGrid, so a false result
    /// cancels the postback.
    /// </summary>
    protected void gvAssignRole_DataBound(object sender, EventArgs e)
    {
        if (gvAssignRole.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", SpineCommon.Message.MsgType.Info);
            btnSave.Enabled = false;
            btnSave1.Enabled = false;

        }
        else
        {
            btnSave.Attributes.Add("onclick", "return ValidateGrid(" + gvAssignRole.ClientID + ");");
            btnSave1.Attributes.Add("onclick", "return ValidateGrid(" + gvAssignRole.ClientID + ");");

            btnSave.Enabled = true;
            btnSave1.Enabled = true;
        }    
    }
    /// <summary>
    /// Clears every filter, the status and both joining dates, unlike btnReset_Click, which leaves
    /// the dates.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        lBranch.Text = "";
        HdnBranch.Value = "";
        lCategory.Text = "";
        HdnCategory.Value = "";
        lDept.Text = "";
        HdnDept.Value = "";
        lUnit.Text = "";
        HdnUnit.Value = "";
        lDivision.Text = "";
        HdnDivision.Value = "";
        lEmp.Text = "";
        HdnEmp.Value = "";
        lGrade.Text = "";
        HdnGrade.Value = "";
        lGroup.Text = "";
        HdnGroup.Value = "";
        hdnFilterCond.Value = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        txtFromDate.Text = "";
        txtToDate.Text = "";
    }
    protected void btnCopyRoles_Click(object sender, EventArgs e)
    {
        try
        {
            // Passing false as the second argument skips ending the response; the menu query is
            // carried to the master page, and any exception is ignored.
            Response.Redirect("../ADM/ManageWebRoleMaster.aspx?" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Shows the file format table and switches to view 2, the import view, with the error log link
    /// hidden until an import fails.
    /// </summary>
    protected void lnkImportManageRole_Click(object sender, EventArgs e)
    {
        Label1.Text += "- Import";
        lnkErrorLog.Visible = false;
        displayFormat();
        MultiView1.ActiveViewIndex = 2;
    }

    /// <summary>
    /// Used To Export To Excel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkExportToExcel_Click(object sender, EventArgs e)
    {
        // Streams a CSV attachment named ManageRole.csv: paging is turned off and the grid
        // refilled so every matching row is exported. Columns 0, 1, 4, 5 and 6 are left out, the
        // visible code and name come from cells 2 and 3, and each role column becomes 1 or 0 from
        // its checkbox. Module columns are included only when their flag is on, and the header
        // loop and the row loop test the same flags in the same order, so captions and values line
        // up.
        try
        {
            StringBuilder stb;
            string gridheadstyle = "style='background-color: #638618;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition",
             "attachment;filename=ManageRole.csv");
            Response.Charset = "";

            Response.ContentType = "application/text";
            gvAssignRole.AllowPaging = false;
            this.isExcelExport = true;
            Callfill();
            objEss = ((SpineEssData.SpineEssData)(Session["EssKey"]));
            stb = new StringBuilder();
            int columnscount = 0;
            // The header loop writes the code and name captions for columns 2 and 3, then at the
            // first column above 6 writes every role caption at once and leaves the loop with
            // break.
            for (columnscount = 0; columnscount < gvAssignRole.Columns.Count; columnscount++)
            {
                if (columnscount == 0 || columnscount == 1 || columnscount == 4 || columnscount == 5 || columnscount == 6)
                {
                    gvAssignRole.Columns[columnscount].Visible = false;
                }
                if (columnscount == 2 || columnscount == 3)
                {
                    if (gvAssignRole.Columns[columnscount].HeaderText == "emp_t_code")
                    {
                        stb.Append(clblEmp_code + ',');
                    }
                    else if (gvAssignRole.Columns[columnscount].HeaderText == "emp_name")
                    {
                        stb.Append(clblEmpName + ',');
                    }
                }
                if (columnscount > 6)//If Only WebgroupIds (i.e WebFLag =1)  set then column will be not visible
                {
                    // Employee, Admin and HR are always exported; the optional captions follow and
                    // All Roles comes last, in the same order and spelling that
                    // ImportManageRoleFile checks after removing spaces.
                    stb.Append("Employee,Admin,HR,");
                    if (!(objEss.attenhr))
                    {
                        gvAssignRole.Columns[10].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Atten,");
                    }
                    if (!(objEss.leave))
                    {
                        gvAssignRole.Columns[11].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Leave,");
                    }
                    if (!(objEss.reim))
                    {
                        gvAssignRole.Columns[12].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Reim,");
                    }
                    if (!(objEss.expensehr))
                    {
                        gvAssignRole.Columns[13].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Expense,");
                    }
                    if (!(objEss.training))
                    {
                        gvAssignRole.Columns[14].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Training,");
                    }
                    if (!(objEss.pms))
                    {
                        gvAssignRole.Columns[15].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR PMS,");
                    }
                    if ((!(objEss.Exitmgmt)
                                && (!(objEss.Visitormgmt)
                                    && (!(objEss.TravelDesk) && !(objEss.mishr)))))
                    {
                        gvAssignRole.Columns[16].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR MIS,");
                    }
                    if (!(objEss.training))
                    {
                        gvAssignRole.Columns[17].Visible = false;
                    }
                    else
                    {
                        stb.Append("Faculty,");
                    }
                    if (!(objEss.Visitormgmt))
                    {
                        gvAssignRole.Columns[18].Visible = false;
                    }
                    else
                    {
                        stb.Append("Security Guard,");
                    }
                    if (!(objEss.Recruitments))
                    {
                        gvAssignRole.Columns[19].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Recr,");
                    }
                    if (!(objEss.Recruitments))
                    {
                        gvAssignRole.Columns[20].Visible = false;
                    }
                    else
                    {
                        stb.Append("Vacancy Request,");
                    }

                    if (!(objEss.TravelDesk))
                    {
                        gvAssignRole.Columns[21].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR Travel,");
                    }
                    if (!(objEss.ess))
                    {
                        gvAssignRole.Columns[22].Visible = false;
                    }
                    else
                    {
                        stb.Append("HR ESSM,");
                    }
                    if (!(hdnIsOnboard.Value == "Y"))
                    {
                        gvAssignRole.Columns[23].Visible = false;
                    }
                    else
                    {
                        stb.Append(clblHROnboard).Append(",");
                    }
                    stb.Append(clblAllRoles + ',');
                    break;
                }
            }
            // Each line, header included, ends with a comma before CRLF; the import's
            // RemoveEmptyEntries split drops that empty last piece.
            stb.Append("\r\n");
            // One CSV line per grid row: cells 2 and 3 as text, then "1" or "0" for each included
            // role column. Example: "E001,Name,1,0,1,...,0," for an employee holding Employee and
            // HR.
            for (int j = 0; j < gvAssignRole.Rows.Count; j++)
            {
                for (columnscount = 0; columnscount < gvAssignRole.Columns.Count; columnscount++)
                {
                    if (columnscount == 0 || columnscount == 1 || columnscount == 4 || columnscount == 5 || columnscount == 6)
                    {
                        gvAssignRole.Columns[columnscount].Visible = false;
                    }
                    if (columnscount == 2 || columnscount == 3)
                    {
                        stb.Append(gvAssignRole.Rows[j].Cells[columnscount].Text + ',');
                    }
                    if (columnscount > 6)
                    {
                        if (7 == columnscount)
                        {
                            if (((CheckBox)(gvAssignRole.Rows[j].Cells[7].FindControl("chkEmp") as CheckBox)).Checked)
                            {
                                stb.Append("1" + ',');
                            }
                            else
                            {
                                stb.Append("0" + ',');
                            }
                        }
                        else if (8 == columnscount)
                        {
                            if (((CheckBox)(gvAssignRole.Rows[j].Cells[8].FindControl("chkAdmin") as CheckBox)).Checked)
                            {
                                stb.Append("1" + ',');
                            }
                            else
                            {
                                stb.Append("0" + ',');
                            }
                        }
                        else if (9 == columnscount)
                        {
                            if (((CheckBox)(gvAssignRole.Rows[j].Cells[9].FindControl("chkHr") as CheckBox)).Checked)
                            {
                                stb.Append("1" + ',');
                            }
                            else
                            {
                                stb.Append("0" + ',');
                            }
                        }
                        else if (10 == columnscount)
                        {
                            if (!(objEss.attenhr))
                            {
                                gvAssignRole.Columns[10].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[10].FindControl("chkHrAtten") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (11 == columnscount)
                        {
                            if (!(objEss.leave))
                            {
                                gvAssignRole.Columns[11].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[11].FindControl("chkHrLeave") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (12 == columnscount)
                        {
                            if (!(objEss.reim))
                            {
                                gvAssignRole.Columns[12].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[12].FindControl("chkHrReim") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (13 == columnscount)
                        {
                            if (!(objEss.expensehr))
                            {
                                gvAssignRole.Columns[13].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[13].FindControl("chkHrExpense") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (14 == columnscount)
                        {
                            if (!(objEss.training))
                            {
                                gvAssignRole.Columns[14].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[14].FindControl("chkHrTraining") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (15 == columnscount)
                        {
                            if (!(objEss.pms))
                            {
                                gvAssignRole.Columns[15].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[15].FindControl("chkHrPms") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (16 == columnscount)
                        {
                            if ((!(objEss.Exitmgmt)
                                        && (!(objEss.Visitormgmt)
                                            && (!(objEss.TravelDesk) && !(objEss.mishr)))))
                            {
                                gvAssignRole.Columns[16].Visible = false;
                            }
                            else
                            {

                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[16].FindControl("chkHrMis") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }

                            }
                        }
                        else if (17 == columnscount)
                        {
                            if (!(objEss.training))
                            {
                                gvAssignRole.Columns[17].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[17].FindControl("chkFaculty") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (18 == columnscount)
                        {
                            if (!(objEss.Visitormgmt))
                            {
                                gvAssignRole.Columns[18].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[18].FindControl("chkSecurityGuard") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (19 == columnscount)
                        {
                            if (!(objEss.Recruitments))
                            {
                                gvAssignRole.Columns[19].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[19].FindControl("chkHrRecr") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (20 == columnscount)
                        {
                            if (!(objEss.Recruitments))
                            {
                                gvAssignRole.Columns[20].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[20].FindControl("chkVacancyRequest") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (21 == columnscount)
                        {
                            if (!(objEss.TravelDesk))
                            {
                                gvAssignRole.Columns[21].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[21].FindControl("chkHrTravel") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (22 == columnscount)
                        {
                            if (!(objEss.ess))
                            {
                                gvAssignRole.Columns[22].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[22].FindControl("chkHrEssm") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0"+ ',');
                                }
                            }
                        }
                        else if (23 == columnscount)
                        {
                            if (!(hdnIsOnboard.Value == "Y"))
                            {
                                gvAssignRole.Columns[23].Visible = false;
                            }
                            else
                            {
                                if (((CheckBox)(gvAssignRole.Rows[j].Cells[23].FindControl("chkHrOnboard") as CheckBox)).Checked)
                                {
                                    stb.Append("1" + ',');
                                }
                                else
                                {
                                    stb.Append("0" + ',');
                                }
                            }
                        }
                        else if (24 == columnscount)
                        {
                            if (((CheckBox)(gvAssignRole.Rows[j].Cells[24].FindControl("chkAllRoles") as CheckBox)).Checked)
                            {
                                stb.Append("1" + ',');
                            }
                            else
                            {
                                stb.Append("0" + ',');
                            }
                        }
                    }
                }
                stb.Append("\r\n");
            }

            stb.Replace("class=\"SpineTDLight\"", gridheadstyle);
            Response.Output.Write(stb.ToString());
            Response.Flush();
            // Response.End stops the request by raising ThreadAbortException, which reaches the
            // empty catch below; the flushed CSV is the entire response.
            Response.End();

        }
        catch (Exception)
        {

        }
    }
    /// <summary>
    /// An empty override skips the base check that a control renders inside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        /* Verifies that the control is rendered */
    }

    /// <summary>
    /// Redraws the employee grid from the current filters and ticked roles and shows view 1 again.
    /// </summary>
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        Callfill();
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Validates the upload's extension and size, saves it under a timestamped name in the upload
    /// folder and passes the saved path and the original extension to ImportManageRoleFile. Any
    /// failure goes to the error page.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            this.FileName = FileUploadManageRole.FileName;
            FileInfo fInfo = new FileInfo(FileName);
            string strCurrentDate = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            string strMsg = "";

            // Allowed extensions come from ImportExtensions1, with a size limit of 100 in MB
            // units.
            DocOption objDocOption = new DocOption { DocExtensions = SpineCommon.General.ImportExtensions1, DocLength = 100, DocSize = DocOption.Size.MB };
            if (!SpineCommon.General.ValidateUploadDocument(FileUploadManageRole, this.FileName, objDocOption, ref strMsg))
            {
                Message.ShowInfo_UP(this.Page, strMsg, Message.MsgType.Info);
                return;
            }
            // The ddMMyyyyhhmmss prefix (12-hour clock) sets this upload's stored name apart from
            // earlier ones.
            FileName = strCurrentDate + "_" + FileName;
            if (!SpineCommon.General.SaveFile_CreateDir(FileUploadManageRole, SpineCommon.General.GetUserDataPath(AdminManageRoleUpload_DocPath, FileName), ref strMsg))
            {
                lnkErrorLog.Visible = false;
                Message.ShowError_UP(this.Page, strMsg, Message.MsgType.Error);
                return;
            }
            string strFilePath = SpineCommon.General.GetUserDataPath(AdminManageRoleUpload_DocPath, FileName);
            // The extension picks the separator there: exactly ".txt" means tab, anything else
            // means comma.
            ImportManageRoleFile(strFilePath, fInfo.Extension);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void ImportManageRoleFile(string FilePath, string pFileName)
    {
        try
        {
            int empcode = 0;
            int webflag = 0;
            string[] TempFileds1 = null;
            string[] headerFields = null;
            bool inputParamValid = true;
            // Flags come from the session so the expected columns match what the grid and export
            // show under the same flags.
            objEss = ((SpineEssData.SpineEssData)(Session["EssKey"]));
            objHome = new HomePageComp(Session["Provider"] + "");
            ErrorMessage = new StringBuilder();
            var lines = File.ReadAllLines(FilePath);

            if (lines != null)
            {
                // Expected columns: EmpCode, WebFlag, EmployeeName, the three fixed roles,
                // optional module roles in export order, then AllRoles. With every flag on and
                // onboard "Y" that is 21 columns.
                tempManageRoletDT = new DataTable("ManageRoleTable");
                tempManageRoletDT.Columns.Add("EmpCode");
                tempManageRoletDT.Columns.Add("WebFlag");
                tempManageRoletDT.Columns.Add("EmployeeName");
                tempManageRoletDT.Columns.Add(clblEmployee);
                tempManageRoletDT.Columns.Add(clblAdmin);
                tempManageRoletDT.Columns.Add(clblHR);
                if (objEss.attenhr)
                {
                    tempManageRoletDT.Columns.Add("HRAtten");
                }
                if (objEss.leave)
                {
                    tempManageRoletDT.Columns.Add("HRLeave");
                }
                if (objEss.reim)
                {
                    tempManageRoletDT.Columns.Add("HRReim");
                }
                if (objEss.expensehr)
                {
                    tempManageRoletDT.Columns.Add("HRExpense");
                }
                if (objEss.training)
                {
                    tempManageRoletDT.Columns.Add("HRTraining");
                }
                if (objEss.pms)
                {
                    tempManageRoletDT.Columns.Add("HRPMS");
                }
                if (objEss.Exitmgmt || objEss.Visitormgmt || objEss.TravelDesk || objEss.mishr)
                {
                    tempManageRoletDT.Columns.Add("HRMIS");
                }
                if (objEss.training)
                {
                    tempManageRoletDT.Columns.Add(clblFaculty);
                }
                if (objEss.Visitormgmt)
                {
                    tempManageRoletDT.Columns.Add("SecurityGuard");
                }
                if (objEss.Recruitments)
                {
                    tempManageRoletDT.Columns.Add("HRRecr");
                }
                if (objEss.Recruitments)
                {
                    tempManageRoletDT.Columns.Add("VacancyRequest");
                }
                if (objEss.TravelDesk)
                {
                    tempManageRoletDT.Columns.Add("HRTravel");
                }
                if (objEss.ess)
                {
                    tempManageRoletDT.Columns.Add("HRESSM");
                }
                if (hdnIsOnboard.Value == "Y")
                {
                    tempManageRoletDT.Columns.Add("HRONBOARD");
                }
                tempManageRoletDT.Columns.Add("AllRoles");


                // Create the OrgChartInfo object once instead of per line
                objChart = new BridaFen.OrgChartInfo(Session["Provider"] + "");
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i == 0)
                    {
                        if (pFileName == ".txt")
                        {
                            TempFileds1 = lines[i].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            TempFileds1 = lines[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        // The first two headers must read Employee Code and Employee Name,
                        // compared without regard to case.
                        if (TempFileds1[0].ToUpper() != "EMPLOYEE CODE" || TempFileds1[1].ToUpper() != "EMPLOYEE NAME")
                        {
                            ErrorMessage.Append("Invalid Header column sequence : ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            inputParamValid = false;
                        }
                        // Header j-1 is compared with column j after removing spaces and
                        // uppercasing. Example: "HR Atten" becomes "HRATTEN", which matches column
                        // "HRAtten". A header with fewer fields than expected raises
                        // IndexOutOfRangeException, which the outer catch sends to the error page.
                        for (int j = 3; j < tempManageRoletDT.Columns.Count; j++) //start from 3 coz 1st 2 cols are empcode and name        
                        {
                            if (j > 2)
                            {
                                if (tempManageRoletDT.Columns[j].ToString().ToUpper() != TempFileds1[j - 1].Replace(" ", "").ToUpper())
                                {
                                    ErrorMessage.Append("Invalid Header column sequence : ");
                                    ErrorMessage.Append(i + 1);
                                    ErrorMessage.Append(Environment.NewLine);
                                    inputParamValid = false;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Empty pieces are dropped, so a blank line or an empty cell changes the
                        // field count and fails the check below.
                        if (pFileName == ".txt")
                        {
                            headerFields = lines[i].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            headerFields = lines[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        if (headerFields != null)
                        {
                            // A line has one field fewer than the table has columns, because its
                            // single code field becomes both EmpCode and WebFlag. Example: 21
                            // columns need 20 fields.
                            if (tempManageRoletDT.Columns.Count != headerFields.Length + 1)//for eid field we need to add column
                            {
                                ErrorMessage.Append("Invalid Data in Line No: ");
                                ErrorMessage.Append(i + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                inputParamValid = false;
                            }
                            else
                            {
                                if ((headerFields != null) && (headerFields.Length > 0))
                                {
                                    // Field 0 is the visible employee code; the internal code and
                                    // web flag are read back from objHome properties after the
                                    // lookup.
                                    objHome.GetEmpCodeWebFlag(headerFields[mEmp_code]);
                                    empcode = objHome.EmpCode;
                                    webflag = objHome.WebFlag;

                                    #region Input Validation
                                    // A failing line adds its messages and marks the whole file
                                    // invalid, while the remaining lines are still checked so the
                                    // log lists every problem.
                                    if (InputValidation(empcode, headerFields, i + 1))
                                    { 
                                        DataRow row = tempManageRoletDT.NewRow();
                                        row["EmpCode"] = empcode;
                                        row["WebFlag"] = webflag;                                                                                                          
                                        // Column j takes field j-1: column 2 (EmployeeName) takes
                                        // field 1, column 3 (Employee) takes field 2, and so on.
                                        for (int j = 2; j < tempManageRoletDT.Columns.Count; j++)//first 2 cols are emp_code and webflag
                                        {
                                            row[tempManageRoletDT.Columns[j]] = headerFields[j - 1];
                                        }
                                        tempManageRoletDT.Rows.Add(row);
                                    }
                                    else
                                    {
                                        inputParamValid = false;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    ErrorMessage.Append("Invalid data, mandatory data missing on ");
                                    ErrorMessage.Append(" Line No: ");
                                    ErrorMessage.Append(i);
                                    ErrorMessage.Append(Environment.NewLine);
                                }
                            }     
                        }
                    }
                }

                // One bad line blocks the whole import; no row is saved.
                if (!inputParamValid)
                {
                    ErrorMessage.Append(" Invalid Data in File");
                }
                else
                {
                    // Duplicates and onboard removals are checked only after every line passed,
                    // and either one stops the save.
                    if (CheckHeadEmpDataAndDuplicateEmpData())
                    {                        
                        ErrorMessage.Append("Invalid File, Can Not Import Data ");
                    }
                    else
                    {                        
                        // Saves every row, shows success, then writes one settings log entry per
                        // imported employee.
                        SaveManageRoletData();
                        Message.ShowSuccess_UP(this, "Data Imported Successfully.", SpineCommon.Message.MsgType.Success);
                        if (tempManageRoletDT != null)
                        {
                            if (tempManageRoletDT.Rows.Count > 0)
                            {
                                CreateLogs(Convert.ToString(tempManageRoletDT.Rows.Count));
                            }
                        }
                    }
                }
                // Any collected message, even after a blocked save, produces the error log file
                // and link.
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    ShowErrorLogLink(FilePath);
                }
                else
                {
                    lnkErrorLog.Visible = false;
                }
            }
        }
        catch (Exception e)
        {
            // Any failure during parsing is stored in gException and sends the user to the error
            // page.
            GlobalFunctions.gException = e;
            this.Response.Redirect("~/ErrorPage.aspx");
            sWrite.Close();
        }
    }

    /// <summary>
    /// Returns false when the employee lookup gave code 0 or any field from index 2 on is not
    /// exactly "0" or "1"; " 1" or "01" fail. Each bad field adds its own message, so one line can
    /// report several times. The row argument is the 1-based file line number.
    /// </summary>
    protected bool InputValidation(int Emp_Code, string[] managerole, int row)
    {
        bool isValid = true;
        if (Emp_Code == 0)
        {
            ErrorMessage.Append("Invalid EmpCode ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(Environment.NewLine);
            isValid = false;
        }
        for (int i = 2; i < managerole.Length; i++)
        {
            if (managerole[i] != "0" && managerole[i] != "1")
            {
                ErrorMessage.Append(" Invalid Data ");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                isValid = false;
            }
        }
        return isValid;
    }
    /// <summary>
    /// Returns true to block the import and stops at the first problem found. Example: codes 101,
    /// 205, 101 are stopped at the first row, because Select finds two rows with 101. A row that
    /// sets HR Onboard to "0" is checked with isHROnboardEmpAssigned and blocks the import when
    /// that returns true.
    /// </summary>
    protected bool CheckHeadEmpDataAndDuplicateEmpData()
    {
        try
        {
            string strEmpCode = "";
            bool b_DuplicateEmployees = false;
            if (tempManageRoletDT.Rows.Count > 0)
            {
                for (int j = 0; j < tempManageRoletDT.Rows.Count; j++)
                {
                    b_DuplicateEmployees = false;
                    strEmpCode = tempManageRoletDT.Rows[j]["EmpCode"].ToString();                    

                    // The filter compares EmpCode as text, so the count includes the row itself;
                    // more than one match means a duplicate.
                    if (tempManageRoletDT.Select("EmpCode='" + strEmpCode + "'").Length > 1)
                    {
                        b_DuplicateEmployees = true;
                    }

                    if (b_DuplicateEmployees)
                    {
                        ErrorMessage.Append("Duplicate Employee data Found for Empoyee ");
                        ErrorMessage.Append(strEmpCode);
                        ErrorMessage.Append(" <br />");
                        return true;
                    }      
                    
                    // Checked only when the onboard column exists, that is when hdnIsOnboard was
                    // "Y" while the table was built.
                    if ((tempManageRoletDT.Columns.Contains("HRONBOARD")) && (Convert.ToString(tempManageRoletDT.Rows[j]["HRONBOARD"] + "") == "0"))
                    {
                        string strNonDeleteOnboardEmp = "";
                        if (objHome.isHROnboardEmpAssigned(ref strNonDeleteOnboardEmp, false))
                        {
                            if (strNonDeleteOnboardEmp == "")
                            {
                                ErrorMessage.Append("Can not remove HR Onboard role for employee ");
                                ErrorMessage.Append(tempManageRoletDT.Rows[j]["EmployeeName"].ToString());
                                ErrorMessage.Append(" - ");
                                ErrorMessage.Append(strEmpCode);
                                ErrorMessage.Append(" as employee(s) are assigned for onboard . ");
                                ErrorMessage.Append(Environment.NewLine);
                                return true;
                            }
                            else
                            {
                                ErrorMessage.Append(strNonDeleteOnboardEmp);
                                return true;
                            }
                        }
                    }  
                }
            }
            // Reaching this point means no row blocked the import, so the value returned is false.
            return b_DuplicateEmployees;
        }
        catch (Exception e)
        {
            // A failure here sends the user to the error page and returns false.
            GlobalFunctions.gException = e;
            this.Response.Redirect("~/ErrorPage.aspx");
            return false;
        }

    }  

    /// <summary>
    /// Writes each parsed row with a fresh objHome: it sets EmpCode and WebFlag, records the code
    /// for CreateLogs, builds the group id string and calls UpdateRoleManage. Failures go to the
    /// error page.
    /// </summary>
    protected void SaveManageRoletData()
    {
        try
        {
            objHome = new HomePageComp(Session["Provider"] + "");
            if (tempManageRoletDT != null)
            {                
                if (tempManageRoletDT.Rows.Count > 0)
                {
                    for (int k = 0; k < tempManageRoletDT.Rows.Count; k++)
                    {                        
                        string WebUserGroupIds = "";
                        objHome.EmpCode = Convert.ToInt32(Conversion.Val(tempManageRoletDT.Rows[k]["EmpCode"] + ""));
                        objHome.WebFlag = Convert.ToInt32(Conversion.Val(tempManageRoletDT.Rows[k]["WebFlag"] + ""));

                        EmpCodesForImp = EmpCodesForImp + objHome.EmpCode + ",";

                        // Individual role flags are read only when AllRoles is not "1"; each
                        // optional column is read only under the same flag that created it, so a
                        // missing column is never touched. Example: Employee, HR and HRPMS set to
                        // 1 give "1,3,9,", cut to "1,3,9" below.
                        if (tempManageRoletDT.Rows[k]["AllRoles"].ToString() != "1")//means Individual roles
                        {
                            if (tempManageRoletDT.Rows[k][clblEmployee].ToString() == "1")//Employee
                            {
                                WebUserGroupIds = "1,";
                            }
                            if (tempManageRoletDT.Rows[k][clblAdmin].ToString() == "1")//Admin
                            {
                                WebUserGroupIds += "2,";
                            }
                            if (tempManageRoletDT.Rows[k][clblHR].ToString() == "1")//HR
                            {
                                WebUserGroupIds += "3,";
                            }
                            if (objEss.attenhr)
                            {
                                if (tempManageRoletDT.Rows[k]["HRAtten"].ToString() == "1")//HR Atten
                                {
                                    WebUserGroupIds += "4,";
                                }
                            }
                            if (objEss.leave)
                            {
                                if (tempManageRoletDT.Rows[k]["HRLeave"].ToString() == "1")//HR Leave
                                {
                                    WebUserGroupIds += "5,";
                                }
                            }
                            if (objEss.reim)
                            {
                                if (tempManageRoletDT.Rows[k]["HRReim"].ToString() == "1")//HR Reim
                                {
                                    WebUserGroupIds += "6,";
                                }
                            }
                            if (objEss.expensehr)
                            {
                                if (tempManageRoletDT.Rows[k]["HRExpense"].ToString() == "1")//HR Expense
                                {
                                    WebUserGroupIds += "7,";
                                }
                            }
                            if (objEss.training)
                            {
                                if (tempManageRoletDT.Rows[k]["HRTraining"].ToString() == "1")//HR Training
                                {
                                    WebUserGroupIds += "8,";
                                }
                            }
                            if (objEss.pms)
                            {
                                if (tempManageRoletDT.Rows[k]["HRPMS"].ToString() == "1")//HR PMS
                                {
                                    WebUserGroupIds += "9,";
                                }
                            }
                            if (objEss.Exitmgmt || objEss.Visitormgmt || objEss.TravelDesk || objEss.mishr)
                            {
                                if (tempManageRoletDT.Rows[k]["HRMIS"].ToString() == "1")//HR MIS
                                {
                                    WebUserGroupIds += "10,";
                                }
                            }
                            if (objEss.training)
                            {
                                if (tempManageRoletDT.Rows[k][clblFaculty].ToString() == "1")//Faculty
                                {
                                    WebUserGroupIds += "13,";
                                }
                            }
                            if (objEss.Visitormgmt)
                            {
                                if (tempManageRoletDT.Rows[k]["SecurityGuard"].ToString() == "1")//SecurityGuard
                                {
                                    WebUserGroupIds += "14,";
                                }
                            }
                            if (objEss.Recruitments)
                            {
                                if (tempManageRoletDT.Rows[k]["HRRecr"].ToString() == "1")//HR Recr
                                {
                                    WebUserGroupIds += "15,";
                                }
                            }
                            if (objEss.Recruitments)
                            {
                                if (tempManageRoletDT.Rows[k]["VacancyRequest"].ToString() == "1")//Vacancy Request
                                {
                                    WebUserGroupIds += "16,";
                                }

                            }
                            if (objEss.TravelDesk)
                            {
                                if (tempManageRoletDT.Rows[k]["HRTravel"].ToString() == "1")//HRTravel
                                {
                                    WebUserGroupIds += "17,";
                                }
                            }
                            if (objEss.ess)
                            {
                                if (tempManageRoletDT.Rows[k]["HRESSM"].ToString() == "1")//HRESSM
                                {
                                    WebUserGroupIds += "18,";
                                }
                            }
                            if(hdnIsOnboard.Value == "Y")
                            {
                                if (tempManageRoletDT.Rows[k]["HRONBOARD"].ToString() == "1")//HRONBOARD
                                {
                                    WebUserGroupIds += "19,";
                                }
                            }
                        }

                        if (WebUserGroupIds != "")
                        {
                            objHome.WebUserGroupIds = WebUserGroupIds.Substring(0, WebUserGroupIds.Length - 1);
                        }
                        else if (tempManageRoletDT.Rows[k]["AllRoles"].ToString() == "1")//means All roles
                        {                                                        
                            string sAllUsrGrpId = string.Empty;
                            sAllUsrGrpId = "1,2,3,";
                            //Full HR
                            if (objEss.attenhr)
                            {
                                sAllUsrGrpId += "4,";
                            }
                            if (objEss.leave)
                            {
                                sAllUsrGrpId += "5,";
                            }
                            if (objEss.reim)
                            {
                                sAllUsrGrpId += "6,";
                            }
                            if (objEss.expensehr)
                            {
                                sAllUsrGrpId += "7,";
                            }
                            if (objEss.training)
                            {
                                sAllUsrGrpId += "8,";
                            }
                            if (objEss.pms)
                            {
                                sAllUsrGrpId += "9,";
                            }
                            if (objEss.Exitmgmt || objEss.Visitormgmt || objEss.TravelDesk || objEss.mishr)
                            {
                                sAllUsrGrpId += "10,";
                            }
                            if (objEss.training)
                            {
                                sAllUsrGrpId += "13,";
                            }
                            if (objEss.Visitormgmt)
                            {
                                sAllUsrGrpId += "14,";
                            }
                            if (objEss.Recruitments)
                            {
                                sAllUsrGrpId += "15,";
                            }
                            if (objEss.Recruitments)
                            {

                                sAllUsrGrpId += "16,";
                            }

                            if (objEss.TravelDesk)
                            {
                                sAllUsrGrpId += "17,";
                            }
                            if (objEss.ess)
                            {
                                sAllUsrGrpId += "18,";
                            }
                            if (hdnIsOnboard.Value == "Y")
                            {
                                sAllUsrGrpId += "19";
                            }
                            objHome.WebUserGroupIds = sAllUsrGrpId.Trim(new char[] { ',' });
                        }
                        // Called for every row once its properties are set.
                        objHome.UpdateRoleManage();
                    }
                }
            }
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
            this.Response.Redirect("~/ErrorPage.aspx");
        }


    }

    /// <summary>
    /// Shows the expected import layout as an HTML table: one row per field in the same order as
    /// the import columns, each role described as a number 0 or 1. The No. values are fixed per
    /// role, so with a module turned off the numbering skips it. Any failure shows "N.A".
    /// </summary>
    private void displayFormat()
    {
        try
        {
            objEss = ((SpineEssData.SpineEssData)(Session["EssKey"]));
            DataTable dtValidFile = new DataTable();
            DataRow dr = null;
            String formatHeadStr = String.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            formatHeadStr = "File Format Structure";

            dtValidFile.Columns.Add("No.");
            dtValidFile.Columns.Add("Field");
            dtValidFile.Columns.Add("Type and Size");
            dtValidFile.Columns.Add("Remark");

            dr = dtValidFile.NewRow();
            dr["No."] = "1"; dr["Field"] = clblEmp_code; dr["Type and Size"] = "Text (10)"; dr["Remark"] = "";
            dtValidFile.Rows.Add(dr);

            dr = dtValidFile.NewRow();
            dr["No."] = "2"; dr["Field"] = clblEmpName; dr["Type and Size"] = "Text (15)"; dr["Remark"] = "";
            dtValidFile.Rows.Add(dr);

            dr = dtValidFile.NewRow();
            dr["No."] = "3"; dr["Field"] = clblEmployee; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
            dtValidFile.Rows.Add(dr);

            dr = dtValidFile.NewRow();
            dr["No."] = "4"; dr["Field"] = clblAdmin; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
            dtValidFile.Rows.Add(dr);

            dr = dtValidFile.NewRow();
            dr["No."] = "5"; dr["Field"] = clblHR; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
            dtValidFile.Rows.Add(dr);
            // Optional rows use the same flags, in the same order, as the import column list.
            if (objEss.attenhr)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "6"; dr["Field"] = clblHRAtten; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.leave)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "7"; dr["Field"] = clblHRLeave; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.reim)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "8"; dr["Field"] = clblHRReim; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.expensehr)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "9"; dr["Field"] = clblHRExpense; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.training)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "10"; dr["Field"] = clblHRTraining; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.pms)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "11"; dr["Field"] = clblHRPMS; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.Exitmgmt || objEss.Visitormgmt || objEss.TravelDesk || objEss.mishr)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "12"; dr["Field"] = clblHRMIS; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.training)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "13"; dr["Field"] = clblFaculty; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.Visitormgmt)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "14"; dr["Field"] = clblSecurityGuard; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.Recruitments)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "15"; dr["Field"] = clblHRRecr; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.Recruitments)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "16"; dr["Field"] = clblVacancyRequest; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);

            }

            if (objEss.TravelDesk)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "17"; dr["Field"] = clblHRTravel; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (objEss.ess)
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "18"; dr["Field"] = clblHRESSM; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);
            }
            if (hdnIsOnboard.Value == "Y")
            {
                dr = dtValidFile.NewRow();
                dr["No."] = "19"; dr["Field"] = clblHROnboard; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
                dtValidFile.Rows.Add(dr);

            }
            dr = dtValidFile.NewRow();
            dr["No."] = "19"; dr["Field"] = clblAllRoles; dr["Type and Size"] = "Number"; dr["Remark"] = "0 or 1";
            dtValidFile.Rows.Add(dr);

            if (dtValidFile != null)
            {
                if (dtValidFile.Rows.Count > 0)
                {
                    // Header, a mandatory fields note, column names, then one row per field, all
                    // written into the literal.
                    System.Text.StringBuilder TextHtml = new System.Text.StringBuilder();
                    TextHtml.Append("<table class='tableBordered' width='400px'>");
                    TextHtml.Append("<tr>");
                    TextHtml.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    TextHtml.Append("File Format Structure<span style='font-size: 15px'> ");
                    TextHtml.Append(" </span>");
                    TextHtml.Append("</td>");
                    TextHtml.Append("</tr>");
                    TextHtml.Append("<tr >");
                    TextHtml.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    TextHtml.Append(" Mandatory Fields");
                    TextHtml.Append("</td>");
                    TextHtml.Append("</tr>");
                    TextHtml.Append("<tr style='font-weight:bold;'>");

                    for (int i = 0; i < dtValidFile.Columns.Count; i++)
                    {
                        TextHtml.Append("<td style='white-space: nowrap;'>");
                        TextHtml.Append(dtValidFile.Columns[i].ColumnName.ToString());
                        TextHtml.Append("</td>");
                    }
                    TextHtml.Append("</tr>");
                    for (int i = 0; i < dtValidFile.Rows.Count; i++)
                    {
                        TextHtml.Append("<tr style='background-color: #DFFFDF;'>");

                        for (int j = 0; j < dtValidFile.Columns.Count; j++)
                        {
                            TextHtml.Append("<td>");
                            TextHtml.Append(dtValidFile.Rows[i][dtValidFile.Columns[j].ColumnName].ToString());
                            TextHtml.Append("</td>");
                        }
                        TextHtml.Append("</tr>");
                    }
                    TextHtml.Append("</table>");
                    ltrFileFormatDisp.Text = TextHtml.ToString();
                }
            }
        }
        catch (Exception)
        {
            ltrFileFormatDisp.Text = "N.A"; ;
        }


    }

    /// <summary>
    /// Writes the collected messages to "&lt;timestamp&gt;-ErrorLog.txt" in the upload file's
    /// folder, points lnkErrorLog at it in a new window and shows an error message. The timestamp
    /// is taken again here, so it differs from the upload's prefix. Failures redirect without
    /// ending the response.
    /// </summary>
    private void ShowErrorLogLink(string pFilePath)
    {
        try
        {
            string strErrFilePath = "";
            FileInfo fInfo = new FileInfo(pFilePath);
            FileStream inFile = null, outFile = null;
            string[] strFileName = fInfo.Name.Split('.');
            string strCurrentDate = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            // The log file's name uses the current time, not the uploaded file's name.
            strErrFilePath = fInfo.DirectoryName + "\\" + strCurrentDate + "-ErrorLog.txt";

            inFile = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            outFile = new FileStream(strErrFilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            sWrite = new StreamWriter(outFile);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();

            lnkErrorLog.Target = "_blank";
            // The download link is built from the same folder name used when the upload was saved.
            lnkErrorLog.NavigateUrl = SpineCommon.General.GetDownloadURL(AdminManageRoleUpload_DocPath, strCurrentDate + "-ErrorLog.txt", "", "~/", true);
            lnkErrorLog.Text = "Error Log";
            Message.ShowError_UP(this, "File is not Imported, Check " + lnkErrorLog.Text, SpineCommon.Message.MsgType.Error);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            this.Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Writes one settings log entry per code in EmpCodesForImp: it loads that employee's name and
    /// visible code, builds the log table and saves each row whose newValue is set as a UserWebLog
    /// entry. Failures are swallowed, so the import's success message stands even when logging
    /// fails.
    /// </summary>
    private void CreateLogs(string count)
    {
        try
        {
            EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"] + ""));
            string empname = "";
            string empcode = "";
            // Empty pieces from the trailing comma are dropped, so "101,205," yields two codes.
            string[] tempEmpCodesLogging = EmpCodesForImp.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int k = 0; k < tempEmpCodesLogging.Count(); k++)
            {
                objEmp.CallFill_EmpInfo(Convert.ToInt32(tempEmpCodesLogging[k]));
                empname = objEmp.EmpName;
                empcode = objEmp.EmpTCode;

                String TopMenuName = string.Empty;
                String ModuleName = string.Empty;

                General.GetMenuTitleForSettingsLog(General.userMngmt_ManageRole, ref TopMenuName, ref ModuleName);

                DataTable settingsLogTable = SettingsLog.CreateSettingsLogTable(TopMenuName, ModuleName);
                SettingsLog.InsertUpdateDt(settingsLogTable, "For " + empname + "-" + empcode + " Employees Role changed (Import) by " + Session["EmpName"] + " - " + Session["EmpTCode"], "Manage Role", "Manage Role Changed", "C", "2");

                if (settingsLogTable != null)
                {
                    DataRow[] rowsItemWisech = settingsLogTable.Select("newValue IS NOT NULL");
                    if (rowsItemWisech != null)
                    {
                        UserWebLog objWebLog = new UserWebLog();
                        for (int i = 0; i < rowsItemWisech.Length; i++)
                        {
                            objWebLog.LogDesc = Convert.ToString(rowsItemWisech[i]["LogDesc"] + "");
                            objWebLog.TopMenuName = Convert.ToString(rowsItemWisech[i]["TopMenuName"] + "");
                            objWebLog.ModuleName = Convert.ToString(rowsItemWisech[i]["ModuleName"] + "");

                            // UserType 2 marks an admin entry; ActionId comes from the log table
                            // row.
                            objWebLog.Emp_code = SpineCommon.General.GetCurrentEmp();
                            objWebLog.UserType = 2;//2-For Admin                        
                            objWebLog.LogDate = GlobalFunctions.getDateTimeNow();
                            objWebLog.ActionId = Convert.ToInt32(Conversion.Val(rowsItemWisech[i]["ActionId"] + ""));
                            objWebLog.UserIP = Request.UserHostAddress;
                            objWebLog.saveUserWebLog(false);
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Logs one entry describing which roles were added and removed for one employee. Both lists
    /// are split on commas and compared with Except, which also drops repeated ids. Example: new
    /// "1,3,9," and old "1,2,3" give added {9} and removed {2}, logged as "For X Added New Role(s)
    /// : HR PMS.For X Removed Role(s) : Admin .".
    /// </summary>
    public void LogChangedRole(string strNewRoles, string strOldRoles,string EmpDetails)
    {       
        try
        {
            string Str = strNewRoles;
            string[] words = Str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> newlyRole = words.ToList();

            string Str1 = strOldRoles;
            string[] words2 = Str1.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> oldlyRole = words2.ToList();

            var newUpdatedRole = newlyRole.Except(oldlyRole);
            var revokedRole = oldlyRole.Except(newlyRole);

            String TopMenuName = string.Empty;
            String ModuleName = string.Empty;
            SpineCommon.General.GetMenuTitleForSettingsLog(SpineCommon.General.userMngmt_ManageRole, ref TopMenuName, ref ModuleName);

            // Maps group ids to captions; ids missing from the map, such as 13, are left out of
            // the text.
            Dictionary<string, string> dicRoles = new Dictionary<string, string>()
                            {
                                {"1",clblEmployee},
                                {"2",clblAdmin},
                                {"3",clblHR},
                                {"4",clblHRAtten},
                                {"5",clblHRLeave},
                                {"6",clblHRReim},
                                {"7",clblHRExpense},
                                {"8",clblHRTraining},
                                {"9",clblHRPMS},
                                {"10",clblHRMIS},
                                {"14",clblSecurityGuard},
                                {"15",clblHRRecr},
                                {"16",clblVacancyRequest},
                                {"17",clblHRTravel},
                                {"18",clblHRESSM},
                                {"19",clblHROnboard}
                            };

            StringBuilder builder = new StringBuilder();
            // Added captions are joined with ","; a trailing comma is cut before the period. If no
            // added id is in the map the text ends with ": " and nothing is cut.
            if (newUpdatedRole.Count() > 0)
            {
                builder.Append("For "+  EmpDetails + " Added New Role(s) : ");
                for (int i = 0; i < newUpdatedRole.Count();i++)
                {
                    if (dicRoles.ContainsKey(newUpdatedRole.ToList()[i]))
                        builder.Append(dicRoles[newUpdatedRole.ToList()[i]] + ",");
                }                   
                builder = (builder[builder.Length - 1] == ',') ? builder.Remove(builder.Length - 1, 1) : builder;
                builder.Append(".");
            }
            if (revokedRole.Count() > 0)
            {
                // Removed captions are appended with " ,", so once the final comma is cut a space
                // stays before the period.
                builder.Append("For " + EmpDetails + " Removed Role(s) : ");
                for (int i = 0; i < revokedRole.Count(); i++)
                {
                    if(dicRoles.ContainsKey(revokedRole.ToList()[i]))
                        builder.Append(dicRoles[revokedRole.ToList()[i]] + " ,");                    
                }
                builder = (builder[builder.Length - 1] == ',') ? builder.Remove(builder.Length - 1, 1) : builder;
                builder.Append(".");
            }

            // An entry is saved even when nothing changed, in which case its description is empty;
            // UserType 2 marks an admin entry and ActionId is 1.
            UserWebLog objWebLog = new UserWebLog();
            objWebLog.LogDesc = builder.ToString();
            objWebLog.TopMenuName = TopMenuName;
            objWebLog.ModuleName = ModuleName;
            objWebLog.Emp_code = SpineCommon.General.GetCurrentEmp();
            objWebLog.UserType = 2;//2-For Admin                        
            objWebLog.LogDate = GlobalFunctions.getDateTimeNow();
            objWebLog.ActionId = 1;
            objWebLog.UserIP = Request.UserHostAddress;
            objWebLog.saveUserWebLog(false);

        }
        catch (Exception)
        {
            // Rethrown to btnSave_Click, whose catch sends the user to the error page.
            throw;
        }
    }
    /// <summary>
    /// A status change resets the employee filter, rebuilds the filter condition, recounts role
    /// holders for the new status and updates the status label.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();       
        CallFillRoles();
        lblStatus.Text = rdoEmp.SelectedItem.Text;
    }
}
