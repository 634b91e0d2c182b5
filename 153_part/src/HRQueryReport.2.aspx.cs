/*
 * Drives an HR query report page. On the first request it reads the signed-in employee from
 * session, fills the drop-downs and keeps role flags in view state; on a later postback it can
 * restore saved category and filter choices once. Pickers write '!'-separated ids into hidden
 * fields, and each field's change handler looks the ids up and shows their names in a label or
 * text box. Employee pickers turn a chosen entry into a full name with title and keep the employee
 * number in view state. Viewing the report first checks the company or branch choice for request
 * types 1 and 2, then checks six dates and passes 28 values as stored-procedure parameters to
 * LoadReport.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using System.Data.SqlClient;

public partial class HRQueryReport : System.Web.UI.Page
{
    /// <summary>
    /// Handles the first request and postbacks differently. The first request builds the page state
    /// and the lists. A postback clears the error label and, when hdnCall carries a value, replays
    /// the saved category, subcategory and filter choices.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "";

            // Sets the gate for the one-time restore below; the postback branch calls ToString on
            // it, so it has to hold a value before the first postback reads it.
            ViewState["IsSearchWorking"] = false;
            // On first load the company box holds whatever the markup gave it; StoreIntoCompany
            // treats that text as a CompanyId and puts the company name in its place when a row
            // matches.
            StoreIntoCompany(txtCompanyName);
            // Has to run before anything reads ViewState["EmpID"] or the Manager flag, and it
            // needs Session["EmpID"] to be set.
            StoreIntoViewState();
            // Binds the lists only on the first request; on later postbacks the items come back
            // from view state.
            LoadDD();
        }
        else
        {
            lblErrMsg.Text = "";

            if (hdnCall.Value.Trim() != "")
            {
                // Only the text "FALSE", in any case, starts the restore.
                if (ViewState["IsSearchWorking"].ToString().ToUpper() == "FALSE")
                {
                    dpQueryCat.SelectedValue = HdnCategory.Value;
                    // The subcategory items depend on the chosen category, so they are rebound
                    // between setting the category and setting the subcategory. Without this,
                    // HdnGroup's value would be looked for among the old subcategory items.
                    LoadDDSubCategory();
                    dpQuerySubCat.SelectedValue = HdnGroup.Value;

                    // Hands the encoded filter conditions to the ExtraGroupFilter1 control, which
                    // sets its own fields from them.
                    ExtraGroupFilter1.DecryptFilterFieldsValue(hdnFilterCond.Value);

                    // Setting the flag to null stops this restore from running on later postbacks.
                    ViewState["IsSearchWorking"] = null;
                }

            }
        }

    }

    /// <summary>
    /// Doubles each single quote so that a value fits inside a single-quoted SQL literal, for
    /// example O'Neil becomes O''Neil; null becomes an empty string. Every query in this class that
    /// takes text from a control or hidden field passes it through here.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Records who is signed in. It copies the session employee id into view state, resolves it
    /// with Common.GetEmployeeID, and stores the manager flag (1 or 0), the employee type and the
    /// search gate for later requests.
    /// </summary>
    private void StoreIntoViewState()
    {
        // Blanks the session password entry each time the page is first loaded.
        Session["PWD"] = "";
        //Get the Employee Id from Session
        string str_employeeid;
        string empidp;

        // Calling ToString on a missing session entry throws, so this page needs Session["EmpID"]
        // to be set.
        str_employeeid = Session["EmpID"].ToString();
        ViewState["EmpID"] = str_employeeid;

        empidp = Common.GetEmployeeID(ViewState["EmpID"].ToString());

        // An id of "-1" marks the admin login. For the admin, the company picker and both employee
        // picker images are disabled and show the greyed image.
        if (ViewState["EmpID"].ToString().Equals("-1")) // admin logged in
        {
            imgCompany.Enabled = false;
            imgCompany.ImageUrl = "./Images/empd1.gif";

            imgEmp.Enabled = false;
            imgEmp.ImageUrl = "./Images/empd1.gif";


            imgEmp0.Enabled = false;
            imgEmp0.ImageUrl = "./Images/empd1.gif";
        }

        // Store IsManager if Current Emp is Manager
        ViewState["Manager"] = Common.IsManager(empidp) == true ? 1 : 0;

        ViewState["EmpType"] = "C";  // C= Current Emp
        ViewState["IsSearchWorking"] = false;
    }

    /// <summary>
    /// Fills four drop-downs: query categories from the database, and priority, days comparison and
    /// report type from fixed values. Each "All" entry is inserted after DataBind so that binding
    /// does not remove it.
    /// </summary>
    private void LoadDD()
    {
        // Bind the ddl
        string strQry;      //String variable used to hold the query

        DataTable dt = new DataTable();
        DataTable dtReportType = new DataTable();

        //Bind the Query Category
        strQry = "Select QueryCategoryId,QueryCategory from [HR_QueryCategory] Where [Status]=0 Order by QueryCategory";
        // Only categories with Status 0 are listed, sorted by name.
        dt = DataFlow.GetCachedDataTable(strQry);
        // With no rows the list is not bound, and the "All" item added below is its only item.
        if (dt.Rows.Count > 0)
        {
            dpQueryCat.DataSource = dt;
            dpQueryCat.DataBind();
        }
        // Clearing the table after DataBind leaves the list alone, because binding has already
        // copied the rows into list items.
        dt.Clear();
        // "All" has an empty value. ShowReport sends that empty string as @QCat, and
        // LoadDDSubCategory uses it as the category id.
        dpQueryCat.Items.Insert(0, new ListItem("All", ""));

        //Bind the Priority
        dpPriority.Items.Insert(0, new ListItem("All", "0"));
        // Values 0 to 3 are sent as @Priority, with 0 standing for All; ClearDDLBranch resets the
        // list to 0.
        dpPriority.Items.Insert(1, new ListItem("Low", "1"));
        dpPriority.Items.Insert(2, new ListItem("Medium", "2"));
        dpPriority.Items.Insert(3, new ListItem("High", "3"));

        //this is for the Time Taken field  
        dpDaysFilter.Items.Insert(0, new ListItem("=", "1"));
        // Codes 1, 2 and 3 stand for =, >= and <=. ShowReport sends the code as @DaysFilter,
        // together with txtDays as @Days.
        dpDaysFilter.Items.Insert(1, new ListItem(">=", "2"));
        dpDaysFilter.Items.Insert(2, new ListItem("<=", "3"));

        //fill the report type
        dtReportType.Columns.Add("RepId");
        dtReportType.Columns.Add("RepName"); 
        // Values 0, 1 and 2 are sent as @ReportType; ClearDDLBranch resets the list to 0.
        dtReportType.Rows.Add("0", "Immediate Superior");
        dtReportType.Rows.Add("1", "Group Head");
        dtReportType.Rows.Add("2", "HR");
        dpReportType.DataSource = dtReportType;
        // These names must match the two columns added above, or binding cannot find the value and
        // text.
        dpReportType.DataValueField="RepId";
        dpReportType.DataTextField="RepName";
        dpReportType.DataBind();
    }
    /// <summary>
    /// Rebinds the subcategories whenever the category changes, so the second list follows the
    /// first.
    /// </summary>
    protected void dpQueryCat_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDDSubCategory();
    }
    /// <summary>
    /// Rebinds the subcategory list for the selected category, keeping only rows with Status 0, and
    /// puts an "All" item with an empty value on top. It is called from the category change event,
    /// from the postback restore in Page_Load and from ClearDDLBranch.
    /// </summary>
    protected void LoadDDSubCategory()
    {
        lblErrMsg.Text = "";
        string strQry;      //String variable used to hold the query

        DataTable dt = new DataTable();
        //Bind the Query SubCategory
        strQry = "Select QuerySubCategoryId,QuerySubCategory From HR_QuerySubCategory where [Status]=0 and QueryCategoryId='" + SqlQuote(dpQueryCat.SelectedValue) + "'";
        // When "All" is selected the value is empty, so the query compares QueryCategoryId with
        // ''.
        dt = DataFlow.GetCachedDataTable(strQry);
        // With no rows the list is not rebound, so the items it already has stay in place under
        // the new "All" entry.
        if (dt.Rows.Count > 0)
        {
            dpQuerySubCat.DataSource = dt;
            dpQuerySubCat.DataBind();
        }
        dt.Clear();
        dpQuerySubCat.Items.Insert(0, new ListItem("All", ""));
    }


    /// <summary>
    /// Resolves the entry chosen in the first employee picker. HdnEmp holds '!'-separated entries;
    /// each one is turned into an employee number by Common.GetEmployeeNbr and looked up in
    /// Employee_Mast. strFilterCond is appended as it is after the WHERE clause, and the callers in
    /// this class pass "".
    /// </summary>
    private void EmpSearch(string strFilterCond)
    {
        Int32 i;
        DataTable dt1 = new DataTable();
        if (HdnEmp.Value != "")
        {
            string[] emp;
            char[] splitter = { '!' };
            // For example, "E1!" splits into "E1" and "", and the Trim check below skips the empty
            // piece.
            emp = HdnEmp.Value.Split(splitter);
            for (i = 0; i < emp.Length; i++)
            {
                if (emp[i].ToString().Trim() != "")
                {
                    string empNbr = Common.GetEmployeeNbr(emp[i].ToString());
                    // The name column joins EmployeeFullname and the title with one space when a
                    // title exists, so "Smith" with title "Jr" gives "Smith Jr"; without a title
                    // only the name is returned.
                    dt1 = DataFlow.GetCachedDataTable(
                                "Select Emp_ID,[Employee_Mast].EmployeeFullname " +
                                "+ (CASE WHEN Title_Mast.Title IS NULL THEN '' ELSE ' ' +" +
                                "Title_Mast.Title END) AS EmployeeFullname, Employee_Mast.EmployeeId " +
                                "From Employee_Mast " +
                                "Left Join Title_Mast ON Employee_Mast.EmployeeTitle = " +
                                "Title_Mast.TitleID Where [EmployeeId] = '" + SqlQuote(empNbr) + "' " + strFilterCond);
                    // Each match overwrites the label and the stored number, so when there are
                    // several entries the last one found wins.
                    if (dt1.Rows.Count > 0)
                    {
                        lEmp.Text = dt1.Rows[0]["EmployeeFullname"].ToString();
                        // ShowReport later copies this value back into HdnEmp and sends it as
                        // @EmpNbr.
                        ViewState["empnbr"] = dt1.Rows[0]["EmployeeId"].ToString();
                    }
                }
            }
            // Clearing the field here is why ShowReport must put the number back from view state.
            HdnEmp.Value = "";
        }
    }

    /// <summary>
    /// Turns the grade ids in HdnGrade into descriptions joined by " || " in lGrade. Ids are
    /// '!'-separated, and empty pieces and ids without a row are skipped. Names are added after any
    /// text lGrade already holds. For example, descriptions A and B build "A || B || " (10
    /// characters), and cutting the last three leaves "A || B ".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Clears both message labels before the new selection is shown.
        clears();
        string str = HdnGrade.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Grade = str.Split(splitter);
        int i;

        for (i = 0; i < Grade.Length; i++)
        {
            if (Grade[i].ToString().Trim() != "")
            {
                dt = DataFlow.GetCachedDataTable("Select GradeId, GradeDescription from Grade_Mast where GradeId = '" + SqlQuote(Grade[i].ToString()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (lGrade.Text == "")
                    {
                        lGrade.Text = dt.Rows[0]["GradeDescription"].ToString() + " || ";
                    }
                    else
                    {
                        lGrade.Text = lGrade.Text + dt.Rows[0]["GradeDescription"].ToString() + " || ";
                    }
                }
            }
        }

        // The length check is needed because Substring(0, len - 3) on an empty label would ask for
        // a negative length and throw.
        int len = lGrade.Text.Length;

        if (len > 0)
        {
            lGrade.Text = lGrade.Text.Substring(0, len - 3);
        }
    }

    /// <summary>
    /// Shared handler for the company and branch pickers. With request type "1" it reads company
    /// ids from HdnCompany and fills txtCompanyName; with any other type it reads HdnBranch and
    /// fills lBranch. Both paths use the same split, look-up and " || " joining as the grade
    /// handler.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        clears();

        // The source field is chosen once here, but the loop below tests the request type again
        // for each piece.
        string str = (hdnRequestType.Value == "1") ? HdnCompany.Value : HdnBranch.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Branch = str.Split(splitter);
        int i;

        for (i = 0; i < Branch.Length; i++)
        {
            if (hdnRequestType.Value == "1")
            {
                if (Branch[i].ToString().Trim() != "")
                {
                    dt = DataFlow.GetCachedDataTable("Select CompanyId, CompanyName from Company where CompanyId = '" 
                        + SqlQuote(Branch[i].ToString())+"'");
                    

                    if (dt.Rows.Count > 0)
                    {
                        if (txtCompanyName.Text == "")
                        {
                            txtCompanyName.Text = dt.Rows[0]["CompanyName"].ToString() + " || ";
                        }
                        else
                        {
                            txtCompanyName.Text = txtCompanyName.Text + dt.Rows[0]["CompanyName"].ToString() + " || ";
                        }
                    }
                }
            }
            else
            {
                if (Branch[i].ToString().Trim() != "")
                {
                    dt = DataFlow.GetCachedDataTable("Select BranchId, BranchDescription from Branch_Mast where BranchId = '" + SqlQuote(Branch[i].ToString()) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        if (lBranch.Text == "")
                        {
                            lBranch.Text = dt.Rows[0]["BranchDescription"].ToString() + " || ";
                        }
                        else
                        {
                            lBranch.Text = lBranch.Text + dt.Rows[0]["BranchDescription"].ToString() + " || ";
                        }
                    }
                }
            }
        }

        // The branch label is trimmed whenever it has text, in either mode; the company box is
        // trimmed only in mode "1".
        int len = lBranch.Text.Length;

        if (len > 0)
        {
            lBranch.Text = lBranch.Text.Substring(0, len - 3);
        }

        int lenCompany = txtCompanyName.Text.Length;
		if(hdnRequestType.Value == "1" && lenCompany > 0)
            txtCompanyName.Text = txtCompanyName.Text.Substring(0, lenCompany - 3);
    }

    /// <summary>
    /// Same pattern as the grade handler: department ids from HdnDept, with DepartmentDescription
    /// names added to lDept.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        clears();
        string str = HdnDept.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Dept = str.Split(splitter);
        int i;

        for (i = 0; i < Dept.Length; i++)
        {
            if (Dept[i].ToString().Trim() != "")
            {
                dt = DataFlow.GetCachedDataTable("Select DeptId, DepartmentDescription from Department where DeptId = '" + SqlQuote(Dept[i].ToString()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (lDept.Text == "")
                    {
                        lDept.Text = dt.Rows[0]["DepartmentDescription"].ToString() + " || ";
                    }
                    else
                    {
                        lDept.Text = lDept.Text + dt.Rows[0]["DepartmentDescription"].ToString() + " || ";
                    }
                }
            }
        }

        int len = lDept.Text.Length;

        if (len > 0)
        {
            lDept.Text = lDept.Text.Substring(0, len - 3);
        }
    }

    /// <summary>
    /// Same pattern for divisions: ids from HdnDivision, with DivisionDescription names added to
    /// lDivision.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        clears();
        string str = HdnDivision.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Div = str.Split(splitter);
        int i;

        for (i = 0; i < Div.Length; i++)
        {
            if (Div[i].ToString().Trim() != "")
            {
                dt = DataFlow.GetCachedDataTable("Select DivisionID, DivisionDescription from Division where DivisionID = '" + SqlQuote(Div[i].ToString()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (lDivision.Text == "")
                    {
                        lDivision.Text = dt.Rows[0]["DivisionDescription"].ToString() + " || ";
                    }
                    else
                    {
                        lDivision.Text = lDivision.Text + dt.Rows[0]["DivisionDescription"].ToString() + " || ";
                    }
                }
            }
        }

        int len = lDivision.Text.Length;

        if (len > 0)
        {
            lDivision.Text = lDivision.Text.Substring(0, len - 3);
        }
    }

    /// <summary>
    /// Same pattern for units: ids from HdnUnit, with UnitDescription names added to lUnit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        clears();
        string str = HdnUnit.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Unit = str.Split(splitter);
        int i;

        for (i = 0; i < Unit.Length; i++)
        {
            if (Unit[i].ToString().Trim() != "")
            {
                dt = DataFlow.GetCachedDataTable("Select UnitID, UnitDescription from Unit where UnitID = '" + SqlQuote(Unit[i].ToString()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (lUnit.Text == "")
                    {
                        lUnit.Text = dt.Rows[0]["UnitDescription"].ToString() + " || ";
                    }
                    else
                    {
                        lUnit.Text = lUnit.Text + dt.Rows[0]["UnitDescription"].ToString() + " || ";
                    }
                }
            }
        }

        int len = lUnit.Text.Length;

        if (len > 0)
        {
            lUnit.Text = lUnit.Text.Substring(0, len - 3);
        }
    }

    /// <summary>
    /// Same pattern for categories from the Category table, with names added to lCategory.
    /// HdnCategory is also the value that Page_Load copies into the query category drop-down during
    /// a restore.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        clears();
        string str = HdnCategory.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Category = str.Split(splitter);
        int i;

        for (i = 0; i < Category.Length; i++)
        {
            if (Category[i].ToString().Trim() != "")
            {
                dt = DataFlow.GetCachedDataTable("Select CategoryID, CategoryDescription from Category where CategoryID = '" + SqlQuote(Category[i].ToString()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (lCategory.Text == "")
                    {
                        lCategory.Text = dt.Rows[0]["CategoryDescription"].ToString() + " || ";
                    }
                    else
                    {
                        lCategory.Text = lCategory.Text + dt.Rows[0]["CategoryDescription"].ToString() + " || ";
                    }
                }
            }
        }

        int len = lCategory.Text.Length;

        if (len > 0)
        {
            lCategory.Text = lCategory.Text.Substring(0, len - 3);
        }
    }

    /// <summary>
    /// Same pattern for groups from Group_Mast, with names added to lGroup. HdnGroup also sets the
    /// subcategory drop-down during the restore in Page_Load.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        clears();
        string str = HdnGroup.Value;

        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Group = str.Split(splitter);
        int i;

        for (i = 0; i < Group.Length; i++)
        {
            if (Group[i].ToString().Trim() != "")
            {
                dt = DataFlow.GetCachedDataTable("Select GroupId, GroupDescription from Group_Mast where GroupId = '" + SqlQuote(Group[i].ToString()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (lGroup.Text == "")
                    {
                        lGroup.Text = dt.Rows[0]["GroupDescription"].ToString() + " || ";
                    }
                    else
                    {
                        lGroup.Text = lGroup.Text + dt.Rows[0]["GroupDescription"].ToString() + " || ";
                    }
                }
            }
        }

        int len = lGroup.Text.Length;

        if (len > 0)
        {
            lGroup.Text = lGroup.Text.Substring(0, len - 3);
        }
    }



    /// <summary>
    /// Runs when the first employee picker writes HdnEmp. EmpSearch puts the full name in lEmp and
    /// the number in view state; then GetEmpNameByID looks up lEmp's text again as an EmployeeId,
    /// under the status chosen in rdoEmp.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        EmpSearch("");
        GetEmpNameByID();
    }

    /// <summary>
    /// Same two steps for the second picker, using HdnEmp0 and lEmp0, with no status filter.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        EmpSearch1("");
        GetEmpNameByID1();
    }

    private void EmpSearch1(string strFilterCond)
    {
        Int32 i;
        DataTable dt1 = new DataTable();
        if (HdnEmp0.Value != "")
        {
            string[] emp;
            char[] splitter = { '!' };
            emp = HdnEmp0.Value.Split(splitter);
            for (i = 0; i < emp.Length; i++)
            {
                if (emp[i].ToString().Trim() != "")
                {
                    string empNbr = Common.GetEmployeeNbr(emp[i].ToString());
                    dt1 = DataFlow.GetCachedDataTable(
                                "Select Emp_ID,[Employee_Mast].EmployeeFullname " +
                                "+ (CASE WHEN Title_Mast.Title IS NULL THEN '' " +
                                "ELSE ' ' + Title_Mast.Title END) AS EmployeeFullname, " +
                                "Employee_Mast.EmployeeId " +
                                "From Employee_Mast Left Join Title_Mast ON Employee_Mast.EmployeeTitle " +
                                "= Title_Mast.TitleID Where [EmployeeId] = '" + SqlQuote(empNbr) + "' " + strFilterCond);
                    if (dt1.Rows.Count > 0)
                    {
                        lEmp0.Text = dt1.Rows[0]["EmployeeFullname"].ToString();
                        ViewState["empnbr"] = dt1.Rows[0]["EmployeeId"].ToString();
                    }
                }
            }
            // ShowReport reads HdnEmp0 directly for @EmpNbr1 and does not restore it from view
            // state.
            HdnEmp0.Value = "";
        }
    }

    /// <summary>
    /// Clears the shown name when the employee status changes, so the next pick is looked up under
    /// the new status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        lEmp.Text = "";
    }
    /// <summary>
    /// Queries Employee_Mast again, using lEmp's current text as the EmployeeId and a status filter
    /// taken from rdoEmp. The label is replaced only when a row is found; otherwise it keeps its
    /// text. An empty label skips the query.
    /// </summary>
    private void GetEmpNameByID()
    {
        if (lEmp.Text != "")
        {
            DataTable dt;

            // Status "1" limits the search to IsLeft '0' and "2" to IsLeft '1'; any other value
            // applies no IsLeft condition.
            if (rdoEmp.SelectedValue == "1")
            {
                dt = DataFlow.GetCachedDataTable("select EmployeeFullName " +
                                "+ (CASE WHEN Title_Mast.Title IS NULL THEN '' ELSE ' ' + " +
                                "Title_Mast.Title END) AS EmployeeFullname  from Employee_Mast " +
                                "Left Join Title_Mast ON Employee_Mast.EmployeeTitle = Title_Mast.TitleID " +
                                "where EmployeeId = '" + SqlQuote(lEmp.Text) + "' and IsLeft='0'");
            }
            else if (rdoEmp.SelectedValue == "2")
            {
                dt = DataFlow.GetCachedDataTable("select EmployeeFullName " +
                                "+ (CASE WHEN Title_Mast.Title IS NULL THEN '' ELSE ' ' + " +
                                "Title_Mast.Title END) AS EmployeeFullname  from Employee_Mast " +
                                "Left Join Title_Mast ON Employee_Mast.EmployeeTitle = Title_Mast.TitleID " +
                                "where EmployeeId = '" + SqlQuote(lEmp.Text) + "' and IsLeft='1'");
            }
            else
            {
                dt = DataFlow.GetCachedDataTable("select EmployeeFullName " +
                                "+ (CASE WHEN Title_Mast.Title IS NULL THEN '' ELSE ' ' + Title_Mast.Title END) " +
                                "AS EmployeeFullname  from Employee_Mast Left Join Title_Mast ON " +
                                "Employee_Mast.EmployeeTitle = Title_Mast.TitleID where EmployeeId = '" + 
                                SqlQuote(lEmp.Text) + "'");
            }

            if (dt.Rows.Count > 0)
            {

                lEmp.Text = dt.Rows[0]["EmployeeFullname"].ToString();
            }
        }
    }

    /// <summary>
    /// Same look-up for the second employee label, with no IsLeft condition.
    /// </summary>
    private void GetEmpNameByID1()
    {
        if (lEmp0.Text != "")
        {
            DataTable dt;
            dt = DataFlow.GetCachedDataTable("select EmployeeFullName " +
                                "+ (CASE WHEN Title_Mast.Title IS NULL THEN '' ELSE ' ' + Title_Mast.Title END) " +
                                "AS EmployeeFullname  from Employee_Mast Left Join Title_Mast ON " +
                                "Employee_Mast.EmployeeTitle = Title_Mast.TitleID where EmployeeId = '" + 
                                SqlQuote(lEmp0.Text) + "'");
            if (dt.Rows.Count > 0)
            {

                lEmp0.Text = dt.Rows[0]["EmployeeFullname"].ToString();
            }
        }
    }

    /// <summary>
    /// Checks the company or branch choice before the report is built. For request type "1" a
    /// Company row must exist with the signed-in employee's number, the exact text of
    /// txtCompanyName and Status 0; type "2" runs the same check against Branch_Mast and lBranch.
    /// Any other request type, including the empty value set by reset, goes straight to ShowReport.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        if (hdnRequestType.Value == "1")
        {
            // The whole text of the box is compared with CompanyName, including any " || "
            // separators added when several companies were picked.
            if(DataFlow.EvalBoolean("Select * from Company where EmployeeId=" + 
                                    DataFlow.GetEmpNumber(Common.GetEmployeeID(Session["EmpId"])) + 
                                    " AND CompanyName = '" + SqlQuote(txtCompanyName.Text) + "'" + 
                                    " and [Status]=0") == false)
            {
                // Returning here leaves the form panel visible and skips ShowReport.
                messageMgr.ShowError("No Companies found!");

                return;
            }
        }
        else if(hdnRequestType.Value == "2")
        {
            // Same check for branches, comparing lBranch's full text with BranchDescription.
            if(DataFlow.EvalBoolean("Select * from Branch_Mast where EmployeeId=" + 
                                    DataFlow.GetEmpNumber(Common.GetEmployeeID(Session["EmpId"])) + 
                                    " AND BranchDescription = '" + SqlQuote(lBranch.Text) + "'" + 
                                    " and [Status]=0") == false)
            {
                messageMgr.ShowError("No Branches found!");

                return;
            }
        }
        ShowReport();
    }



    /// <summary>
    /// Builds the report request. Once ValidateDate passes, it swaps the form panel for the viewer,
    /// gathers 28 values in a fixed order into argvalue, wraps each one as a named SqlParameter and
    /// passes them to LoadReport with the stored procedure name. If validation fails, the error
    /// label stays set and the form stays visible.
    /// </summary>
    private void ShowReport()
    {
        if (ValidateDate() == true)
        {
            clearLabels();
            // Puts back the employee number that EmpSearch cleared from HdnEmp. ToString needs
            // ViewState["empnbr"] to be set, so an employee must have been resolved earlier in
            // this page's view state.
            HdnEmp.Value = ViewState["empnbr"].ToString();
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;

            string[] argvalue;
            // The index of each slot is fixed by the mapping listed below, and the parameter array
            // mirrors it one for one.
            argvalue = new string[28];


            //mReportType           -- argvalue[0]
            //mQDateFrom            -- argvalue[1]
            //mQDateTO              -- argvalue[2]
            //mClDateFrom           -- argvalue[3]
            //mClDateTo             -- argvalue[4]
            //mRpDateFrom           -- argvalue[5]
            //mRpDateTo             -- argvalue[6]
            //mQCat                 -- argvalue[7]
            //mQSubCat              -- argvalue[8]
            //mPriority             -- argvalue[9]
            //mClosed               -- argvalue[10]
            //mOpen                 -- argvalue[11]
            //mDaysFilter           -- argvalue[12]
            //mDays                 -- argvalue[13]
            //mDISPLAYNAME          -- argvalue[14]
            //mGradeID              -- argvalue[15]
            //mBranchID             -- argvalue[16]
            //mDeptID               -- argvalue[17]
            //mDivisionId           -- argvalue[18]
            //mUnitId               -- argvalue[19]
            //mCategoryID           -- argvalue[20]
            //mGroupID              -- argvalue[21]
            //mStatus               -- argvalue[22]
            //mEmpNbr               -- argvalue[23]
            //mGroupName            -- argvalue[24]
            //mDisplayNameKey       -- argvalue[25]
            //mEmpNbr1              -- argvalue[26]
            //mClient               -- argvalue[27]

            //mReportType
            argvalue[0] = dpReportType.SelectedValue;
            //mQDateFrom
            argvalue[1] = DataFlow.GetDBDateFmt(txtQueryFromDate.Text);

            //mQDateTO
            argvalue[2] = DataFlow.GetDBDateFmt(txtQueryToDate.Text);

            //mClDateFrom
            argvalue[3] = DataFlow.GetDBDateFmt(txtClosingFromDate.Text);

            //mClDateTo
            argvalue[4] = DataFlow.GetDBDateFmt(txtClosingToDate.Text);

            //mRpDateFrom
            argvalue[5] = DataFlow.GetDBDateFmt(txtReplyFromDate.Text);

            //mRpDateTo
            argvalue[6] = DataFlow.GetDBDateFmt(txtReplyToDate.Text);

            //mQCat
            argvalue[7] = dpQueryCat.SelectedValue.ToString();

            //mQSubCat
            argvalue[8] = dpQuerySubCat.SelectedValue.ToString();

            //mPriority
            argvalue[9] = dpPriority.SelectedValue.ToString();

            //mClosed
            if (chkIsClosed.Checked == true)
            {
                // A checked box sends "0" as @Closed, an unchecked one sends "1"; @Open is always
                // "1".
                argvalue[10] = "0";

            }
            else
            {
                argvalue[10] = "1";
            }

            //mOpen
            argvalue[11] = "1";

            //mDaysFilter
            argvalue[12] = dpDaysFilter.SelectedValue.ToString();

            //mDays
            argvalue[13] = txtDays.Text;

            //mDISPLAYNAME
            argvalue[14] = DataFlow.GetPrefFullFormatSubstituteForNULL().ToString();

            //mGradeID
            argvalue[15] = HdnGrade.Value;

            //mBranchID
            argvalue[16] = (hdnRequestType.Value == "1") ? HdnCompany.Value : HdnBranch.Value;

            //mDeptID
            argvalue[17] = HdnDept.Value;

            //mDivisionId
            argvalue[18] = HdnDivision.Value;

            //mUnitId
            argvalue[19] = HdnUnit.Value;

            //mCategoryID
            argvalue[20] = HdnCategory.Value;

            //mGroupID
            argvalue[21] = HdnGroup.Value;

            //mStatus
            argvalue[22] = rdoEmp.SelectedValue.ToString();

            //mEmpNbr
            argvalue[23] = HdnEmp.Value;  //HiddenField

            //mGroupName                              
            argvalue[24] = ViewState["GrpName"].ToString();

            //mDisplayNameKey
            if (hdnRequestType.Value == "1")
            {
                // The display-name key is "E" for company requests, "B" for branch requests and
                // empty otherwise.
                argvalue[25] = "E";
            }
            else if (hdnRequestType.Value == "2")
            {
                argvalue[25] = "B";
            }

            else
            {
                argvalue[25] = "";
            }


            //mEmpNbr1
            argvalue[26] = HdnEmp0.Value;

            // Reads the "Client" app setting and trims it; ToString needs the key to be present in
            // configuration.
            argvalue[27] = System.Configuration.ConfigurationManager.AppSettings["Client"].ToString().Trim();

            SqlParameter[] parameters = new SqlParameter[29];

            // Entries 0 to 27 match argvalue index for index, and each name must match a parameter
            // of SP_HR_QUERY_REPORT.
            parameters[0] = new SqlParameter("@ReportType", argvalue[0].ToString());//ReportType
            parameters[1] = new SqlParameter("@QDateFrom", argvalue[1].ToString());//QDateFrom
            parameters[2] = new SqlParameter("@QDateTO", argvalue[2].ToString());//QDateTO
            parameters[3] = new SqlParameter("@ClDateFrom", argvalue[3].ToString());//ClDateFrom
            parameters[4] = new SqlParameter("@ClDateTo", argvalue[4].ToString());//ClDateTo
            parameters[5] = new SqlParameter("@RpDateFrom", argvalue[5].ToString());//RpDateFrom
            parameters[6] = new SqlParameter("@RpDateTo", argvalue[6].ToString());//RpDateTo
            parameters[7] = new SqlParameter("@QCat", argvalue[7].ToString());//QCat
            parameters[8] = new SqlParameter("@QSubCat", argvalue[8].ToString());//QSubCat
            parameters[9] = new SqlParameter("@Priority", argvalue[9].ToString());//Priority
            parameters[10] = new SqlParameter("@Closed", argvalue[10].ToString());//Closed
            parameters[11] = new SqlParameter("@Open", argvalue[11].ToString());//Open
            parameters[12] = new SqlParameter("@DaysFilter", argvalue[12].ToString());//DaysFilter
            parameters[13] = new SqlParameter("@Days", argvalue[13].ToString());//Days
            parameters[14] = new SqlParameter("@DISPLAYNAME", argvalue[14].ToString());//DISPLAYNAME
            parameters[15] = new SqlParameter("@GradeID", argvalue[15].ToString());//GradeID
            parameters[16] = new SqlParameter("@BranchID", argvalue[16].ToString());//BranchID
            parameters[17] = new SqlParameter("@DeptID", argvalue[17].ToString());//DeptID
            parameters[18] = new SqlParameter("@DivisionId", argvalue[18].ToString());//DivisionId
            parameters[19] = new SqlParameter("@UnitId", argvalue[19].ToString());//UnitId
            parameters[20] = new SqlParameter("@CategoryID", argvalue[20].ToString());//CategoryID
            parameters[21] = new SqlParameter("@GroupID", argvalue[21].ToString());//GroupID
            parameters[22] = new SqlParameter("@Status", argvalue[22].ToString());//Status
            parameters[23] = new SqlParameter("@EmpNbr", argvalue[23].ToString());//EmpNbr
            parameters[24] = new SqlParameter("@GroupName", argvalue[24].ToString());//GroupName
            parameters[25] = new SqlParameter("@DisplayNameKey", argvalue[25].ToString());//DisplayNameKey
            parameters[26] = new SqlParameter("@EmpNbr1", argvalue[26].ToString());//EmpNbr1
            parameters[27] = new SqlParameter("@Client", argvalue[27].ToString());//Client




            LoadReport("HR Query Report", "SP_HR_QUERY_REPORT", parameters);

        }

    }
    /// <summary>
    /// Clears both message labels; clearLabels clears only lblMsg, and ShowReport uses it after
    /// validation has passed.
    /// </summary>
    private void clears()
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
    }
    /// <summary>
    /// lblErrMsg is left alone here; Page_Load already clears it on every postback.
    /// </summary>
    private void clearLabels()
    {
        lblMsg.Text = "";
    }

    /// <summary>
    /// Brings back the filter form. It hides the viewer, clears messages and the request type,
    /// empties the hidden id fields and their labels, returns the drop-downs to their defaults and
    /// clears the saved filter entries in view state.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {

        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;

        Label2.Text = "";
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        hdnRequestType.Value = "";

        LabelReset();
        InitalizeReset();
        ClearDDLBranch();
        ViewState["Filter2"] = null;
        ViewState["Filter3"] = null;
        ViewState["Filter4"] = null;
        ViewState["Filter5"] = null;
        // FilterName is set to DBNull rather than null, unlike the four filter keys above.
        ViewState["FilterName"] = System.DBNull.Value;
    }



    private void LabelReset()
    {
        Label2.Text = "";

        lblErrMsg.Text = "";
        lblMsg.Text = "";
    }

    /// <summary>
    /// Treats the current text of txtCompanyName as a CompanyId and puts the matching company name
    /// in its place; when no row matches, the text is left as it is. Page_Load calls it only on the
    /// first request.
    /// </summary>
    private void StoreIntoCompany(object dt)
    {
        DataTable dt1 = new DataTable();

            dt1 = DataFlow.GetCachedDataTable("Select CompanyId, CompanyName from Company where CompanyId = '" + SqlQuote(txtCompanyName.Text) + "'");
            if (dt1.Rows.Count > 0)
            {
                txtCompanyName.Text = dt1.Rows[0]["CompanyName"].ToString();
            }
    }

    /// <summary>
    /// Stops at the first failed check, writes its message to lblErrMsg and returns false. The six
    /// date fields are checked for format first, each passed to ValidateDateAllowBlank by its
    /// client id, and only then are the three from/to pairs compared.
    /// </summary>
    private bool ValidateDate()
    {
        // Format checks run in the order query, closing, reply, from before to, so the first bad
        // field decides the message shown.
        if (ValidateDateAllowBlank(txtQueryFromDate.ClientID.ToString()) == false)
        {
            lblErrMsg.Text = "* Query from date should be in dd-mmm-yy format.";
            return false;
        }

        if (ValidateDateAllowBlank(txtQueryToDate.ClientID.ToString()) == false)
        {
            lblErrMsg.Text = "* Query to date should be in dd-mmm-yy format.";
            return false;
        }

        if (ValidateDateAllowBlank(txtClosingFromDate.ClientID.ToString()) == false)
        {
            lblErrMsg.Text = "* Closing from date should be in dd-mmm-yy format.";
            return false;
        }

        if (ValidateDateAllowBlank(txtClosingToDate.ClientID.ToString()) == false)
        {
            lblErrMsg.Text = "* Closing to date should be in dd-mmm-yy format.";
            return false;
        }

        if (ValidateDateAllowBlank(txtReplyFromDate.ClientID.ToString()) == false)
        {
            lblErrMsg.Text = "* Reply from date should be in dd-mmm-yy format.";
            return false;
        }

        if (ValidateDateAllowBlank(txtReplyToDate.ClientID.ToString()) == false)
        {
            lblErrMsg.Text = "* Reply to date should be in dd-mmm-yy format.";
            return false;
        }

        // A false result from Common.CompdareDateString is reported as the from date being later
        // than the to date.
        if (Common.CompdareDateString(txtQueryFromDate.Text.ToString(), txtQueryToDate.Text.ToString()) == false)
        {
            lblErrMsg.Text = "* Query from date can not be greater than to date.";
            return false;
        }

        if (Common.CompdareDateString(txtClosingFromDate.Text.ToString(), txtClosingToDate.Text.ToString()) == false)
        {
            lblErrMsg.Text = "* Closing from date can not be greater than to date.";
            return false;
        }

        if (Common.CompdareDateString(txtReplyFromDate.Text.ToString(), txtReplyToDate.Text.ToString()) == false)
        {
            lblErrMsg.Text = "* Reply from date can not be greater than to date.";
            return false;
        }

        return true;
    }


    /// <summary>
    /// Empties the hidden id fields and the branch, department, division, unit and company
    /// displays.
    /// </summary>
    private void InitalizeReset()
    {
      HdnCategory.Value = "";
      HdnDept.Value = "";
      HdnBranch.Value = "";
      HdnCompany.Value="";
      HdnCompany.Value="";
      HdnDivision.Value = "";
      HdnEmp.Value = "";
      HdnGroup.Value = "";
      HdnGrade.Value = "";
      HdnEmp0.Value = "";

      lBranch.Text = "";
      lDept.Text = "";
      lDivision.Text = "";lUnit.Text = "";
        txtCompanyName.Text="";
    }

    /// <summary>
    /// Returns the drop-downs to their defaults: employee status 1, priority All (0), days
    /// comparison "=" (1), report type 0 and query category All; the subcategories are then rebound
    /// for that category.
    /// </summary>
    private void ClearDDLBranch()
    {
      rdoEmp.SelectedValue = "1";
      rdoEmp.Text = null;
      dpPriority.SelectedValue = "0";
      dpDaysFilter.SelectedValue = "1";
      dpReportType.SelectedValue="0";
      dpQueryCat.SelectedValue = "";
      // SelectedIndex is -1 when no item is selected, and in that case the subcategory list is not
      // reloaded.
      if (dpQueryCat.SelectedIndex > -1)
      {
        LoadDDSubCategory();
      }
    }


    /// <summary>
    /// Handler for the company picker. It reads the '!'-separated ids in HdnCompany and adds the
    /// CompanyName of each match to txtCompanyName, joined by " || ", the same way mode "1" of
    /// HdnBranch_ValueChanged does.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        clears();

        string str = HdnCompany.Value;
        DataTable dt = new DataTable();

        char[] splitter = { '!' };

        string[] Company = str.Split(splitter);
        int i;

            for (i = 0; i < Company.Length; i++)
            {
                if (Company[i].ToString().Trim() != "")
                {
                    dt = DataFlow.GetCachedDataTable("Select CompanyId, CompanyName from Company where CompanyId = '"
                        + SqlQuote(Company[i].ToString()) + "'");
                

                    if (dt.Rows.Count > 0)
                    {
                        if (txtCompanyName.Text == "")
                        {
                            txtCompanyName.Text = dt.Rows[0]["CompanyName"].ToString() + " || ";
                        }
                        else
                        {
                            txtCompanyName.Text = txtCompanyName.Text + dt.Rows[0]["CompanyName"].ToString() + " || ";
                        }
                    }
                }
            }

        // The length check keeps Substring from getting a negative length when no company was
        // found and the box is empty.
        int len = txtCompanyName.Text.Length;

        if (len > 0)
        {
            txtCompanyName.Text = txtCompanyName.Text.Substring(0, len - 3);
        }
    }
}
