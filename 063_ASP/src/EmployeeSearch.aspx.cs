/*
 * Employee directory search page that filters employees by name, code, department and branch, then
 * shows the matches in a paged, sortable grid. FilldrpItems fills the filter lists once, and every
 * search, reset, page change or sort change goes through FillGrid. FillGrid has EmpInfo load
 * SqlDataSource1 and then binds GridView1. GridView1's events hide the code column, number the
 * rows and write a record-count summary. Each grid row calls a browser-side showEmployeeInfo
 * function with the employee code, and the static GetEmployeeInfo web method returns that
 * employee's detail HTML. Every EmpInfo is built from the "Provider" value held in session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using BridaFen;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using SpineCommon;
using System.Text;

public partial class EmployeeSearch : System.Web.UI.Page
{
    #region GridviewCellIndex
    /// <summary>
    /// Cell positions of the grid columns. RowDataBound and ShowEmpCount address the same cells by
    /// literal numbers, so a change to the column layout must update both.
    /// </summary>
    const int cSrNo = 0;
    const int cEmpCode = 1;
    const int cEmpTCode = 2;
    const int cEmpName = 3;
    const int cDesig = 4;
    const int cDept = 5;
    const int cBranch = 6;
    const int cExtNo = 7;
    const int cEmail = 8;
    const int cView = 9;
    #endregion GridviewCellIndex
    /// <summary>
    /// Running serial number written into cell 0. ShowEmpCount resets it for each bound page.
    /// </summary>
    private int SrNoC = 1;

    #region UserDefinedVariables
    EmpInfo objEmpInfo;
    #endregion UserDefinedVariables
    #region UserDefinedFunctions

    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Adds items to the lists rather than replacing them, so Page_Load calls it only on the first
    /// request. On postbacks the lists come back from view state. The "Select All" entry at index 0
    /// is the value FillGrid treats as no filter.
    /// </summary>
    private void FilldrpItems()
    {
        try
        {
            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            drpDepartment.DataSource = objEmpInfo.getEmpDept();
            drpDepartment.DataTextField = "dept";
            drpDepartment.DataValueField = "dept";
            drpDepartment.DataBind();
            drpDepartment.Items.Insert(0, "Select All");

            drpBranch.DataSource = objEmpInfo.getEmpBranch();
            drpBranch.DataTextField = "br_code";
            drpBranch.DataValueField = "br_code";
            drpBranch.DataBind();
            drpBranch.Items.Insert(0, "Select All");

            // Adds the ten page sizes 10, 20, … 100. FillGrid reads the selected one as
            // GridView1.PageSize.
            for (int i = 10; i <= 100; i = i + 10)
            {
                drpNoOfRecords.Items.Add(i.ToString());
            }
            // Each value is a column name that FillGrid passes to GridView1.Sort as the sort
            // expression.
            drpSortBy.Items.Add(new ListItem("Employee Name", "emp_name"));
            drpSortBy.Items.Add(new ListItem("Emp Code", "emp_t_code"));
            drpSortBy.Items.Add(new ListItem("Designation", "DesigName"));
            drpSortBy.Items.Add(new ListItem("Department", "dept"));
            drpSortBy.Items.Add(new ListItem("Location", "br_code"));
            drpSortBy.Items.Add(new ListItem("Extension", "ext_no"));
            drpSortBy.Items.Add(new ListItem("Email ID", "Email"));

            rdbSortBy.Items.Add(new ListItem("Ascending", "Asc"));
            rdbSortBy.Items.Add(new ListItem("Descending", "Desc"));
            rdbSortBy.Items[0].Selected = true;
        }
        catch (Exception ex)
        {
            // Stores the exception for the error page. Passing false to Redirect lets the current
            // request finish instead of aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {
                // A result of 0 stops all setup, so the lists stay empty and no grid is bound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                FilldrpItems();
                FillGrid();
                // These are checked only after the first FillGrid, so the initial search uses
                // whatever state the markup gives the checkboxes.
                chkEmpNameLike.Checked = true;
                chkEmpCodeLike.Checked = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillGrid()
    {
        try
        {
            string strEmpName = "";
            string strEmpCode = "";
            string strDepartment = "";
            string strBranch = "";

            // Matches one or more apostrophes. A search box containing any apostrophe is emptied,
            // so the search then runs as if that field were blank.
            System.Text.RegularExpressions.Regex invalidChars = new System.Text.RegularExpressions.Regex("[\\']+");

            if (txtEmpName.Text.Trim().Length > 0) { if (invalidChars.IsMatch(txtEmpName.Text.Trim())) { txtEmpName.Text = ""; } }

            if (txtEmpCode.Text.Trim().Length > 0) { if (invalidChars.IsMatch(txtEmpCode.Text.Trim())) { txtEmpCode.Text = ""; } }

            strEmpName = txtEmpName.Text.Trim();
            strEmpCode = txtEmpCode.Text.Trim();
            // "Select All" becomes an empty string in the call below.
            if (drpDepartment.SelectedValue != "Select All") { strDepartment = drpDepartment.SelectedValue; }
            if (drpBranch.SelectedValue != "Select All") { strBranch = drpBranch.SelectedValue;}



            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            // Configures SqlDataSource1 through the ref parameter and reports whether any rows
            // exist. The two Checked flags choose partial matching for the name and code.
            bool blnDataExists = objEmpInfo.EmployeeSearch(ref SqlDataSource1, strEmpName, chkEmpNameLike.Checked, strEmpCode, chkEmpCodeLike.Checked,
                strDepartment, strBranch);

            // With no data the grid is left as it is, so rows from an earlier search stay visible
            // under the message.
            if (!blnDataExists)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            else
            {

                // Page size and sort are read again on every call, which is why the list and radio
                // handlers only need to call FillGrid.
                GridView1.PageSize = Convert.ToInt32(drpNoOfRecords.SelectedValue);
                if (rdbSortBy.SelectedItem.Value == "Asc")
                { GridView1.Sort(drpSortBy.SelectedValue, SortDirection.Ascending); }
                else
                    if (rdbSortBy.SelectedItem.Value == "Desc")
                    { GridView1.Sort(drpSortBy.SelectedValue, SortDirection.Descending); }
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Checks the name first and, only if it passes, the code. At most one error is shown, and only
    /// the failing box is cleared.
    /// </summary>
    private bool InputValidation()
    {
        bool blnOK = true;

        bool bSpChk = General.SpecialChars(txtEmpName.Text.Trim());

        if (bSpChk == false)
        {
            txtEmpName.Text = "";
            Message.ShowError_UP(this, "Employee Name can not contain special characters.", "Error");
            blnOK = false;
        }
        else
        {
            bSpChk = General.SpecialChars(txtEmpCode.Text.Trim());
            if (bSpChk == false)
            {
                txtEmpCode.Text = "";
                Message.ShowError_UP(this, "Emp Code can not contain special characters.", "Error");
                blnOK = false;
            }
        }
        return blnOK;
    }

    #endregion UserDefinedFunctions

    #region EventHandlers

    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {
            bool blnOK = true;

            System.Text.RegularExpressions.Regex invalidChars = new System.Text.RegularExpressions.Regex("[\\']+");

            // These apostrophe checks can clear a box and show an error, but InputValidation below
            // alone decides whether the search runs.
            if (txtEmpName.Text.Trim().Length > 0) { if (invalidChars.IsMatch(txtEmpName.Text.Trim())) { txtEmpName.Text = ""; Message.ShowError_UP(this, "Employee Name can not contain special characters.", "Error"); blnOK = false; } }
            if (txtEmpCode.Text.Trim().Length > 0) { if (invalidChars.IsMatch(txtEmpCode.Text.Trim())) { txtEmpCode.Text = ""; Message.ShowError_UP(this, "Emp Code can not contain special characters.", "Error"); blnOK = false; } }

            blnOK = InputValidation();
            if (blnOK == true)
            {              

                FillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
   
    /// <summary>
    /// The header and data rows hide cell 1, so the employee code stays in the row but is not
    /// displayed.
    /// </summary>
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Text = "Employee Code";
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[4].Text = "Designation";
            e.Row.Cells[5].Text = "Department";
            e.Row.Cells[6].Text = "Location";
            e.Row.Cells[7].Text = "Extension";
            e.Row.Cells[8].Text = "Email ID";

            e.Row.Cells[0].Width = Unit.Percentage(5);
            e.Row.Cells[2].Width = Unit.Percentage(7);
            e.Row.Cells[3].Width = Unit.Percentage(18);
            e.Row.Cells[4].Width = Unit.Percentage(15);
            e.Row.Cells[5].Width = Unit.Percentage(15);
            e.Row.Cells[6].Width = Unit.Percentage(15);
            e.Row.Cells[7].Width = Unit.Percentage(5);
            e.Row.Cells[8].Width = Unit.Percentage(15);
            e.Row.Cells[9].Width = Unit.Percentage(5);
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            // Conversion.Val reads the leading number of the hidden code cell, giving 0 when it
            // has none. For example, "125" produces showEmployeeInfo(125). The View column's bound
            // text is replaced by this link.
            e.Row.Cells[9].Text = "<a class='navigateLinkBtn' onclick='showEmployeeInfo(" + Conversion.Val(e.Row.Cells[1].Text) + ")' href='#'>View</a>";
        }
    }

    /// <summary>
    /// Returns every filter and sort control to its first item; "Select All", Employee Name and
    /// Ascending come from FilldrpItems. The page-size list is left unchanged.
    /// </summary>
    protected void btnReset_Click(Object sender, EventArgs e)
    {
        try
        {
            txtEmpCode.Text = "";
            txtEmpName.Text = "";
            drpBranch.SelectedIndex = 0;
            drpDepartment.SelectedIndex = 0;
            rdbSortBy.SelectedIndex = 0;
            drpSortBy.SelectedIndex = 0;
            FillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

   
   

    /// <summary>
    /// Runs after each bind. ShowEmpCount indexes the first and last rows, so it is called only
    /// when at least one row exists.
    /// </summary>
    protected void GridView1_DataBound(Object sender, EventArgs e)
    {

        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                pnlEmpCount.Visible = false;
            }
            else
            {
                pnlEmpCount.Visible = true;
                ShowEmpCount();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void drpNoOfRecords_SelectedIndexChanged(Object sender, EventArgs e)
    {
        FillGrid();
    }
    private void ShowEmpCount()
    {
        try
        {
            // First serial number on the current page. For example, PageSize 20 and PageIndex 2
            // give 20 × 2 + 1 = 41, so that page shows 41 to 60.
            SrNoC = GridView1.PageSize * GridView1.PageIndex + 1;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                GridView1.Rows[i].Cells[0].Text = SrNoC.ToString();
                SrNoC++;

            }
            // Runs the data source's select again to count every matching record, not just the
            // rows on this page.
            DataTable datatable_dataview = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            int intContentCount = datatable_dataview.Rows.Count;

            StringBuilder sbShowCnt = new StringBuilder();
            sbShowCnt.Append("<b>Showing ");
            // The first and last serial numbers come from the cells written by the loop above. A
            // full page of 20 at PageIndex 2 out of 57 records reads "Showing 41 to 57 of 57
            // Records".
            sbShowCnt.Append(GridView1.Rows[0].Cells[0].Text); //We are passing first sr. no.
            sbShowCnt.Append(" to ");
            sbShowCnt.Append(GridView1.Rows[GridView1.Rows.Count - 1].Cells[0].Text); // Passing the value of last sr.no.
            sbShowCnt.Append(" of ");
            sbShowCnt.Append(intContentCount);
            sbShowCnt.Append(" Records </b>");
            lblShowEmpCount.Text = sbShowCnt.ToString();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// The new index has to be set before FillGrid rebinds, otherwise the grid would render the old
    /// page again.
    /// </summary>
    protected void GridView1_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
        

    }
    protected void drpSortBy_SelectedIndexChanged(Object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void rdbSortBy_SelectedIndexChanged(Object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion EventHandlers

    #region WebMethod

    

    /// <summary>
    /// Page method called from script. EnableSession gives it access to the "Provider" session
    /// value, even though it is static and has no page instance.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string GetEmployeeInfo(int pEmpCode)
    {
        // The photo folder, and the picture used when an employee's own photo file is not found.
        string SFolderName = "/EmpPhotoes";
        string DImgName = "/EmpPhotoes/default.png";




        try
        {
            EmpInfo ObjEmp = new EmpInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
            string rImgName = "";
           
            // The detail HTML has "../images" changed to "images" for the paths it holds. The
            // photo file name comes back through rImgName.
            string str = ObjEmp.GetEmployeeInfo_HTML(pEmpCode, string.Empty, ref rImgName).Replace("../images", "images");

            // Looks up the returned file name in the photo folder under the user data path. The
            // default picture is used when no such file exists there.
            if (General.CheckFileExists(General.GetUserDataPath(SFolderName, rImgName)))
            {
                rImgName = General.GetImagePath(SFolderName, rImgName, "");
            }
            else
            {
                rImgName = General.GetImagePath(DImgName, "", "");
            }

            // The photo path is placed at the $$EMP_PHOTO$$ marker in the detail HTML.
            return  str.Replace("$$EMP_PHOTO$$", rImgName);
        }
        catch (Exception)
        {
            // Any failure returns an empty string to the caller instead of raising an error.
            return string.Empty;

        }

    }
    #endregion WebMethod
}
