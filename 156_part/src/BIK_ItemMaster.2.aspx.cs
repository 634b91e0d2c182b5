/*
 * Drives a web page whose load first checks the session through a shared helper object, and sends
 * a visitor with no valid session to the login page. On the first request only, it runs the setup
 * and item-loading calls. Any exception during load is caught and written to the event log instead
 * of being shown. Before the second grid renders, its header row is marked as a table header once
 * the grid holds more than ten rows.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlTypes;
using System.Collections;
using System.Web.Configuration;
using System.Linq;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

public partial class Expense_BIK_ItemMaster : System.Web.UI.Page
{
    #region Entities

    public class sessionMessages
    {
        string lblMsg = "";
        string lblErrMsg = "";
        string lblHeading = "";
    }

    #endregion Entities

    /// <summary>
    /// Shared helper used here for both the session check and error logging; each page instance
    /// creates its own.
    /// </summary>
    SpineSolutionsWebX objSpine = new SpineSolutionsWebX();

    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }

    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }

    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {

    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {

    }

    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {

    }

    protected void GridView3_DataBound(object sender, EventArgs e)
    {

    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }

    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {

    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

    }

    protected void btnImport_Click(object sender, EventArgs e)
    {

    }

    protected void btnSlab_Click(object sender, EventArgs e)
    {

    }

    protected void btnSave_Click(object sender, EventArgs e)
    {

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {

    }

    protected void btnCancelSlab_Click(object sender, EventArgs e)
    {

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (objSpine.CheckSession() == false)
            {
                // The URL check stops a request for the login page itself from being redirected
                // back to the login page.
                if (Request.Url.ToString().ToLower().Contains("login.aspx") == false)
                {
                    // Passing true ends the response right after the redirect, so no later code
                    // runs for this request.
                    Response.Redirect("/login.aspx?sessionexp=1", true);
                }

                // Reached without a redirect only when the URL contains login.aspx; either way, no
                // setup runs without a valid session.
                return;
            }

            // The three setup calls run in this order on the first request only and are skipped on
            // every postback.
            if (!IsPostBack)
            {
                InitControls(false);
                InitControlStatus();
                GetItem();
            }
        }
        catch (Exception ex)
        {
            // The error is logged twice: first the bare message, then the message with the inner
            // exception and stack trace.
            objSpine.EventLogError("Load_Event1:->" + ex.Message, false);
            objSpine.EventLogError("Load_Event2:->Message" + ex.Message + "InnerException" + ex.InnerException + "Stack trace" + ex.StackTrace, false);
        }
    }

    protected void GridView2_PreRender(object sender, EventArgs e)
    {
        // The header is promoted only above ten rows: a grid with 11 rows qualifies, but one with
        // 10 does not.
        if (GridView2.Rows.Count > 10)
        {
            // Setting TableSection renders the header row inside a thead section, and
            // UseAccessibleHeader makes its cells th elements.
            GridView2.HeaderRow.TableSection = TableRowSection.TableHeader;
            GridView2.UseAccessibleHeader = true;
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {

    }

    protected void btnImportSlab_Click(object sender, EventArgs e)
    {

    }

    protected void ddlItem_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void btnSaveSlab_Click(object sender, EventArgs e)
    {

    }
}
