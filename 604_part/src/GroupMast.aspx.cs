/*
 * Maintains bundle-kit group records for the current site: it lists and searches them in a grid,
 * inserts new ones through a stored-procedure call, loads a selected row back into the entry form,
 * and links on to assignment screens. Control runs through ASP.NET event handlers that switch a
 * MultiView between view 0 (the entry form) and view 1 (the grid). Session state is shared by all
 * of them: most handlers act only when UserSecurityX is non-empty, the site id scopes queries and
 * inserts, and ModuleAccess picks both the master page and the redirect folder. GridBind builds
 * its query from the field drop-down and the search box, and it is rerun after saves, searches and
 * resets.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;

using System.Data.OleDb;

public partial class Booking_GroupMast : System.Web.UI.Page
{
    /// <summary>
    /// Uses the ModuleAccess session value as the master page path and falls back to the default
    /// master when it is absent.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        if (Session["ModuleAccess"] != null)
        {
            this.MasterPageFile = Session["ModuleAccess"] + "";
        }
        else
        {
            this.MasterPageFile = "~/MasterPg.master";
        }
    }
    /// <summary>
    /// Switches the MultiView directly; on this page index 0 is the entry form and index 1 is the
    /// grid.
    /// </summary>
    public void OnTabIndexChange(int index)
    {
        MultiView1.ActiveViewIndex = index;
    }
    /// <summary>
    /// Validation runs in order: a name that is blank after trimming is rejected first, then the
    /// untrimmed length is checked, so 48 letters plus 3 surrounding spaces (51 characters) is
    /// refused even though the trimmed name would fit.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (!(Session["UserSecurityX"] + "" == ""))
        {
            if (txtBK_GroupName.Text.Trim().ToString() == "")
            {
                lblErrMsg.Text = "Group Name can not be blank.";
            }
            else if (txtBK_GroupName.Text.ToString().Length > 50)
            {
                lblErrMsg.Text = "group name is too long.";
            }
            else
            {
                Session["OperationMode"] = "Group Create";
                // When no module has been resolved yet, the user's login id is passed to
                // sp_portaluserlogin and the ModuleAcs column of the first returned row is turned
                // into a module URL for later redirects and master-page selection.
                if (Session["ModuleAccess"] == null)
                {
                    DataSet ds1 = new DataSet();
                    String LoginId = (String)Session["SpineLoginId"];
                    SqlParameter[] p = new SqlParameter[3];
                    p[0] = new SqlParameter("@_parfldvalue", LoginId);
                    p[0].DbType = DbType.String;
                    ds1 = objBl.ExecuteSql("sp_portaluserlogin", p);
                    Session["ModuleAccess"] = objBl.GetModuleUrl(ds1.Tables[0].Rows[0]["ModuleAcs"] + "");
                }
                // Parent, child and alternate child ids are always sent as "0" and the group is
                // created active ("Y"); @psProcName names the insert procedure that LoadData runs
                // against the table.
                SqlParameter[] param = new SqlParameter[10];
                param[0] = new SqlParameter("@piSiteId", Session["SiteId"].ToString());
                param[1] = new SqlParameter("@pvBK_GroupName", txtBK_GroupName.Text.Trim().ToString());
                param[2] = new SqlParameter("@piBK_ParentGroupId", "0");
                param[3] = new SqlParameter("@piBK_ChildGroupId", "0");
                param[4] = new SqlParameter("@piBK_ChildGroupAltId", "0");
                // The trimmed description decides whether DBNull is sent, but the untrimmed text
                // is what gets stored.
                param[5] = new SqlParameter("@pvBK_GroupDesc", (txtBK_GroupDesc.Text.Trim().ToString() != "") ? txtBK_GroupDesc.Text : System.Convert.DBNull);
                param[6] = new SqlParameter("@pcBK_Active", "Y");
                param[7] = new SqlParameter("@pvMod_User", (Session["SpineLoginId"].ToString() + "").Trim());
                param[8] = new SqlParameter("@pcMod_Action", "Group Create");
                param[9] = new SqlParameter("@psProcName", "BundleKitGroupInsert");
                objBl.ddl = objBl.LoadData("TrnBundleKitGroup", param);

                lblErrMsg.Text = "Record saved";

                // After the insert the form is reset, the grid is rebound so the new group can
                // appear, and the grid view is shown.
                form_clear();

                GridBind();

                MultiView1.ActiveViewIndex = 1;
            }

        }
        else
        {
            lblErrMsg.Text = "Please choose a site";
        }

    }

    /// <summary>
    /// Resets the entry fields and puts "0" back in the hidden group id, the same value that is in
    /// place before any row is selected; nothing changes when no site has been chosen.
    /// </summary>
    protected void form_clear()
    {
        if (!(Session["UserSecurityX"] + "" == ""))
        {
            txtBK_GroupName.Text = "";
            hdnBK_GroupId.Value = "0";
            txtBK_GroupDesc.Text = "";

            lblErrMsg.Text = "";
        }
        else
        {
            lblErrMsg.Text = "Please choose a site";
        }

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        form_clear();

        MultiView1.ActiveViewIndex = 1;
    }
    /// <summary>
    /// Menu item texts are matched exactly, including the leading space, and the two checks are
    /// independent ifs.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text == " Add New")
        {
            form_clear();

            MultiView1.ActiveViewIndex = 0;
        }
        if ((e.Item.Text == " Delete"))
        {
            try
            {
                // CALLEDFROM is written to session before the call, and the delete validation
                // receives the grid, the user security value, the XML folder from configuration
                // and the current URL; any exception raised during this is shown as a generic
                // message.
                Session["CALLEDFROM"] = "INV_GROUP_MASTER";
                string sourceLocation = ConfigurationManager.AppSettings["SAVEXMLLOCATION"];
                objBl.objSSql.GridViewMaintenanceValidation("DELETE", GridView1, Session["UserSecurity"].ToString(), Session["CALLEDFROM"].ToString(), sourceLocation, Page.Request.Url.AbsoluteUri, 7);
            }
            catch (Exception ex)
            {
                lblErrMsg.Text = "Error occurs";
            }

        }
    }
    /// <summary>
    /// The third grid cell holds the group id; it is stored in the hidden field and used with the
    /// site id to fetch the name and description into the form, after which the form view is shown
    /// and the first assignment link is enabled.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Session["UserSecurityX"] + "" == "")
        {
            lblErrMsg.Text = "Please choose a site";
        }
        else
        {
            int rowIndex = GridView1.SelectedRow.DataItemIndex + 1;
            hdnBK_GroupId.Value = GridView1.SelectedRow.Cells[2].Text;
            SqlCommand cmd = new SqlCommand("SELECT [BK_GroupName], [BK_GroupDesc] FROM [TrnBundleKitGroup] WHERE (([BK_GroupId] = @BK_GroupId) and [SiteId] = @SiteId)");
            cmd.Parameters.Add("BK_GroupId", System.Data.SqlDbType.VarChar, 50).Value = GridView1.SelectedRow.Cells[2].Text;
            cmd.Parameters.Add("SiteId", System.Data.SqlDbType.Int,8).Value = Session["siteid"].ToString();

            ds = objBl.GetData(cmd);

            txtBK_GroupName.Text = ds.Tables[0].Rows[0]["BK_GroupName"].ToString();
            txtBK_GroupDesc.Text = ds.Tables[0].Rows[0]["BK_GroupDesc"].ToString();

            MultiView1.ActiveViewIndex = 0;

            lblErrMsg.Text = "";
            lnkbtn1.Enabled = true;
        }
    }

    /// <summary>
    /// Both branches do the same work, clearing the search box and rebinding; a SelectedIndex of -1
    /// matches neither and leaves the grid unchanged.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Session["UserSecurityX"] + "" == "")
        {
            lblErrMsg.Text = "Please choose a site";
        }
        else
        {
            if (cboFields.SelectedIndex > 0)
            {
                txtSearch.Text = "";
                lblErrMsg.Text = "";
                GridBind();
            }
            else if (cboFields.SelectedIndex == 0)
            {
                txtSearch.Text = "";
                lblErrMsg.Text = "";
                GridBind();
            }
        }
    }
    /// <summary>
    /// Rebinds only for non-empty text, so emptying the search box does not refresh the grid by
    /// itself.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        if (Session["UserSecurityX"] + "" == "")
        {
            lblErrMsg.Text = "Please choose a site";
        }
        else
        {
            if (txtSearch.Text != "")
            {
                GridBind();
            }
        }
    }

    /// <summary>
    /// Puts the drop-down back on its first item, so the next GridBind takes whichever query branch
    /// that item's value selects.
    /// </summary>
    void cleardata()
    {
        cboFields.SelectedIndex = 0;
        txtSearch.Text = "";

        GridBind();
        lblErrMsg.Text = "";
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        this.gridView_pageIndexChanged();

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// The column to filter comes from SelectedIndex (1 id, 2 name, 3 description) while the query
    /// shape comes from SelectedValue; the column text is built only from these three fixed names
    /// and is also used as the parameter name.
    /// </summary>
    void GridBind()
    {
        if (Session["UserSecurityX"] + "" == "")
        {
            lblErrMsg.Text = "Please choose a site";
        }
        else
        {

            SqlCommand cmd = null;

            string bookingfield = "";

            if (cboFields.SelectedIndex == 1)
            {
                bookingfield = "BK_GroupId";

            }
            else if (cboFields.SelectedIndex == 2)
            {
                bookingfield = "BK_GroupName";

            }
            else if (cboFields.SelectedIndex == 3)
            {
                bookingfield = "BK_GroupDesc";

            }


            if (cboFields.SelectedValue + "" == "")
            {
                // An empty selected value returns every group with no search text and no site
                // filter.
                cmd = new SqlCommand("SELECT [BK_GroupId], [BK_GroupName], [BK_GroupDesc] FROM [TrnBundleKitGroup]");
            }
            else if (cboFields.SelectedValue + "" == "ALL")
            {
                // With "ALL", the same trimmed search text is matched anywhere inside the name,
                // the id or the description, and only the current site's rows are kept.
                cmd = new SqlCommand("SELECT [BK_GroupId], [BK_GroupName], [BK_GroupDesc] FROM [TrnBundleKitGroup] WHERE ((([BK_GroupName] like '%' + @BK_GroupName + '%') or ([BK_GroupId] like '%' + @BK_GroupId + '%') or ([BK_GroupDesc] like '%' + @BK_GroupDesc + '%')) and [SiteId] = @SiteId)");
                cmd.Parameters.Add("BK_GroupName", System.Data.SqlDbType.VarChar, 50).Value = txtSearch.Text.Trim();
                cmd.Parameters.Add("BK_GroupId", System.Data.SqlDbType.VarChar, 50).Value = txtSearch.Text.Trim();
                cmd.Parameters.Add("BK_GroupDesc", System.Data.SqlDbType.VarChar, 50).Value = txtSearch.Text.Trim();
                cmd.Parameters.Add("SiteId", System.Data.SqlDbType.Int,8).Value = Session["siteid"].ToString();
            }
            else
            {
                // Both branches issue the same statement; for example, index 2 with text "kit"
                // gives WHERE [BK_GroupName] LIKE '%kit%' for the current site.
                if (cboFields.SelectedValue + "" == "BK_GroupId")
                {
                    cmd = new SqlCommand("SELECT [BK_GroupId], [BK_GroupName], [BK_GroupDesc] FROM [TrnBundleKitGroup] WHERE (([" + bookingfield + "] like '%' + @" + bookingfield + " + '%') and [SiteId] = @SiteId)");
                    cmd.Parameters.Add(bookingfield, System.Data.SqlDbType.VarChar, 50).Value = txtSearch.Text.Trim();
                    cmd.Parameters.Add("SiteId", System.Data.SqlDbType.Int,8).Value = Session["siteid"].ToString();
                }
                else
                {
                    cmd = new SqlCommand("SELECT [BK_GroupId], [BK_GroupName], [BK_GroupDesc] FROM [TrnBundleKitGroup] WHERE (([" + bookingfield + "] LIKE '%' + @" + bookingfield + " + '%') and [SiteId] = @SiteId)");
                    cmd.Parameters.Add(bookingfield, System.Data.SqlDbType.VarChar, 50).Value = txtSearch.Text.Trim();
                    cmd.Parameters.Add("SiteId", System.Data.SqlDbType.Int,8).Value = Session["siteid"].ToString();
                }

            }

            ds = objBl.GetData(cmd);

            GridView1.DataSource = ds;
            GridView1.DataBind();


            // With no rows the header is hidden and the method returns before the message is
            // cleared, so "Record not found" stays visible.
            if (ds.Tables[0].Rows.Count <= 0)
            {
                lblErrMsg.Text = "Record not found";
                GridView1.ShowHeader = false;
                return;
            }
            else
            {
                GridView1.ShowHeader = true;
            }

            lblErrMsg.Text = "";
            // Clear runs only after DataBind, so the grid rows already built from the result
            // remain on the page.
            ds.Clear();
        }
    }

    /// <summary>
    /// Shows the grid and resets the field filter and search text before rebinding.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["UserSecurityX"] + "" == "")
        {
            lblErrMsg.Text = "Please choose a site";
        }
        else
        {

            MultiView1.ActiveViewIndex = 1;
            cleardata();
        }

    }
    /// <summary>
    /// Checks UserSecurityX for null rather than for an empty string, stores this page as
    /// lastscreen1, and sends the user to the employee-assignment page in the folder matching
    /// ModuleAccess; an unmatched module goes to MasterPg.aspx and a missing session goes to the
    /// login page.
    /// </summary>
    protected void lnkbtn1_Click(object sender, EventArgs e)
    {
        if (Session["UserSecurityX"] != null)
        {
            Session["lastscreen1"] = "GroupMast.aspx";
            if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Booking)
            {
                Response.Redirect("../Booking/GrpAssignEmp.aspx");
            }
            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Maintenance)

            {
                Response.Redirect("../Maintenance/GrpAssignEmp.aspx");
            }
            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.HelpDesk)

            {
                Response.Redirect("../HelpDesk/GrpAssignEmp.aspx");
            }


            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Utility)

            {
                Response.Redirect("../Utility/GrpAssignEmp.aspx");
            }
            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Inventory)

            {
                Response.Redirect("../Inventory/GrpAssignEmp.aspx");
            }
            else
            {
                Response.Redirect("../MasterPg.aspx");
            }

        }
        else
        {
            Response.Redirect("../Login.aspx");
        }
    }

    /// <summary>
    /// Same routing and lastscreen1 rule as the employee link, but it goes to each module's
    /// category-assignment page.
    /// </summary>
    protected void lnkbtn2_Click(object sender, EventArgs e)
    {
        if (Session["UserSecurityX"] != null)
        {
            Session["lastscreen1"] = "GroupMast.aspx";
            if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Booking)
            {
                Response.Redirect("../Booking/GrpAssignCategory.aspx");
            }
            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Maintenance)

            {
                Response.Redirect("../Maintenance/GrpAssignCategory.aspx");
            }
            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.HelpDesk)

            {
                Response.Redirect("../HelpDesk/GrpAssignCategory.aspx");
            }

            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Utility)

            {
                Response.Redirect("../Utility/GrpAssignCategory.aspx");
            }
            else if (Session["ModuleAccess"] + "" == UtilityModuleAccess.Inventory)

            {
                Response.Redirect("../Inventory/GrpAssignCategory.aspx");
            }
            else
            {
                Response.Redirect("../MasterPg.aspx");
            }

        }
        else
        {
            Response.Redirect("../Login.aspx");
        }
    }
}
