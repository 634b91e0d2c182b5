/*
 * Code-behind for the query page. Every request records an attendance scan and, unless the session
 * role is 3, runs a role check for each listed button. On first load it restores the active tab
 * from session, reads the user's organisation codes, fills the category and subcategory lists,
 * binds an empty document table to the grid, and sets admin-only controls from the session values
 * A6 and A5. The document DataSet is kept in Session["DeskDoc"] and rebound when a grid row is
 * selected. The active tab index round-trips through Session["A22"].
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;


using AjaxControlToolkit;

public partial class AddQuery : System.Web.UI.Page
{
    fnLicense oLicense = new fnLicense();
    prjspine_utilityDataContext _prjspine_utility = new prjspine_utilityDataContext();

    DataAccessHelper objClsDataAccessHelper = new DataAccessHelper();
    LeaveModule objClsLeaveModule = new LeaveModule();

    /// <summary>
    /// These codes are set only on first load. A new page instance serves each request, so they are
    /// null on postbacks.
    /// </summary>
    String sCompanyCode;
    String sBranchCode;
    String sLocationCode;
    String sDivisionCode;
    String sDepartmentCode;

    DataSet GetUserInfo = null;
    int iMaxRecords = 50;

    protected void Page_Load(object sender, EventArgs e)
    {
        HtmlCommonUtility oHtmlCommonUtility = new HtmlCommonUtility();

        // Run attendance scan detection.
        _prjspine_utility.spine_attendance_scan("ESS", HttpContext.Current.Request.Url.ToString());

        int index = 0;

        // Convert.ToInt32 turns a missing RoleID into 0, so a session without a role still runs
        // the button checks; only role 3 skips them.
        if (Convert.ToInt32(Session["RoleID"]) != 3) 
        {
            while ((index < buttonNames.Length))
            {
                oHtmlCommonUtility.CheckButtonRole(Convert.ToInt32(Session["RoleID"]), buttonNames[index]);
                index = index + 1;
            }
        }

        if (!IsPostBack)
        {
            // The index comes from Session["A22"], which tabComponent_ActiveTabChanged writes. A
            // missing value converts to 0, the first tab.
            tabComponent.ActiveTabIndex = Convert.ToInt32(HttpContext.Current.Session["A22"]);

            // Load Info about user
            DataAccessHelper objClsDataAccessHelper = new DataAccessHelper();
            // Flag is static, so this value is shared by every request in the application, not
            // just this page.
            DataAccessHelper.Flag = 21;
            GetUserInfo = objClsDataAccessHelper.GetUserInfo(HttpContext.Current.Session["A16"].ToString());

            // All codes come from the first row of the first table; if the lookup returns no rows,
            // Rows[0] throws.
            sCompanyCode = GetUserInfo.Tables[0].Rows[0]["companyCd"].ToString();
            sBranchCode = GetUserInfo.Tables[0].Rows[0]["branchCd"].ToString();
            sLocationCode = GetUserInfo.Tables[0].Rows[0]["LocationCd"].ToString();
            sDivisionCode = GetUserInfo.Tables[0].Rows[0]["divisionCd"].ToString();
            sDepartmentCode = GetUserInfo.Tables[0].Rows[0]["DepartmentCd"].ToString();

            SqlDataSource3.ConnectionString = Application["ConnectionString"].ToString();

            // To retrieve categories satisfying condition.
            DataSet aDataSet = objClsLeaveModule.GetUserLeaveInfo(Session["A23"].ToString(), Session["A16"].ToString(), sCompanyCode, sBranchCode, sLocationCode, sDivisionCode, sDepartmentCode, "", "", 11);
            ddlQueHRCategory.DataSource = aDataSet;
            ddlQueHRCategory.DataValueField = "qryCategoryID";
            ddlQueHRCategory.DataTextField = "qryCategoryDscr";
            ddlQueHRCategory.DataBind();

            aDataSet = objClsLeaveModule.GetUserLeaveInfo(Session["A23"].ToString(), Session["A16"].ToString(), sCompanyCode, sBranchCode, sLocationCode, sDivisionCode, sDepartmentCode, "", "", 30);
            ddlQueryHRSubCategory.DataSource = aDataSet;
            ddlQueryHRSubCategory.DataValueField = "qrySubCategoryID";
            ddlQueryHRSubCategory.DataTextField = "qrySubCategoryDscr";
            ddlQueryHRSubCategory.DataBind();

            // To retrieve data from the DB.
            DataSet ods = null;
            // MakeExDataSet returns a table with no rows. It is stored in session so later
            // postbacks can rebind the same DataSet.
            ods = (DataSet)MakeExDataSet();
            Session["DeskDoc"] = ods;  // assign dataset to session variable
            GridView1.DataSource = ods;   // populate grid with sample data
            GridView1.DataBind();

            if (HttpContext.Current.Session["A6"].ToString() == "Admin") 
            {
                ddlTemplate.Visible = true;
                lblTemplate.Visible = true;
            } 
            else 
            {
                ddlTemplate.Visible = false;
                lblTemplate.Visible = false;
            }

            // Admins get all five statuses, but the list is disabled. Other users get only Open
            // and Cancel, and the list and its labels are hidden.
            if (HttpContext.Current.Session["A5"].ToString() == "Admin") 
            {
                ddlAppStatus.Items.Add("1-Open");
                ddlAppStatus.Items.Add("2-Print");
                ddlAppStatus.Items.Add("3-Resolved");
                ddlAppStatus.Items.Add("4-Pending");
                ddlAppStatus.Items.Add("5-Cancel");
                lblAppStatus.Visible = true;
                lblAppRemarkDisp.Visible = true;
                ddlAppStatus.Visible = true;
                ddlAppStatus.Enabled = false;
                txtRemark.Enabled = true;
            } 
            else 
            {
                ddlAppStatus.Items.Add("1-Open");
                ddlAppStatus.Items.Add("5-Cancel");

                lblAppStatus.Visible = false;
                lblAppRemarkDisp.Visible = false;
                ddlAppStatus.Visible = false;
                txtRemark.Enabled = true;
            }

            if (HttpContext.Current.Session["A5"].ToString() == "Admin") 
            {
                ddlQuePriority.Items.Add("Low");
                ddlQuePriority.Items.Add("Normal");
                ddlQuePriority.Items.Add("High");

                lblQuePriorityDisp.Visible = true;
                ddlQuePriority.Visible = true;
            } 
            else 
            {
                lblQuePriorityDisp.Visible = false;
                ddlQuePriority.Visible = false;
            }
        }

    }

    /// <summary>
    /// Returns a DataSet with one empty table, DeskDoc, with an auto-incrementing integer serialNo
    /// and a string Description. The return type is Object, so callers must cast it.
    /// </summary>
    protected Object MakeExDataSet()   //  just creating sample data here
    {
        DataTable aDataTable = new DataTable("DeskDoc");

        // Define columns.
        DataColumn workCol = aDataTable.Columns.Add("serialNo", typeof(int));
        workCol.AutoIncrement = true;

        aDataTable.Columns.Add("Description", typeof(String));

        DataSet objDataset = new DataSet();
        objDataset.Tables.Add(aDataTable);

        return objDataset;
    }

    // Desktop -- Document Management
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // This sets a style attribute rather than the Visible property, so the button is rendered
        // in the markup in both cases.
        if (GridView1.Rows.Count == 0)
            btnAttachDocument.Attributes.Add("style", "visible:true");
        else
            btnAttachDocument.Attributes.Add("style", "visible:false");

    }

    /// <summary>
    /// The index is saved as a string, and Page_Load converts it back with Convert.ToInt32 on the
    /// next first load; the same string is returned.
    /// </summary>
    public string tabComponent_ActiveTabChanged(object sender, EventArgs e)
    {
        Session["A22"] = tabComponent.ActiveTabIndex.ToString();

        return Session["A22"].ToString();
    }

    protected void ddlAppStatus_SelectedIndexChanged1(object sender, EventArgs e)
    {
    }

    protected void txtToDate_TextChanged(object sender, EventArgs e)
    {
    }

    #region Upload Panel

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Session["DeskDoc"] is first overwritten with the grid's current DataSource, then read
        // back and rebound below when the selected row has cells.
        Session["DeskDoc"] = (DataSet)GridView1.DataSource;

        if ((GridView1.SelectedRow).Cells.Count != 0)
        {
            DataSet ods = (DataSet)Session["DeskDoc"]; // get dataset from session variable

            GridView1.DataSource = ods;
            GridView1.DataBind();

        }

    }


    #endregion

}
