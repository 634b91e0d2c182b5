/*
 * Maintains attendance shift records in the at_shifts table through a Web Forms page built on
 * Spine, where a MultiView switches between tabs and GridView1 lists shifts. On first load it
 * fills the field list for the current tab and requires a logged-in user. When a Transid arrives
 * by query string or session, it looks up that menu entry, may select the tab stored for its
 * document, and redirects to the menu's URL. Picking a grid row loads that shift into the edit
 * view (index 3), and Submit writes the edited fields back by shiftid. Every handler catches its
 * own exceptions and shows the message in lblMsg with the msgerror style.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineUserSetup;

#endregion

public partial class Atten_ShiftMaster : Spine
{
    #region Declarations

    #endregion

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if(!IsPostBack)
            {
                // FillFields runs before the login check, so the dropdown is filled for the
                // default tab even when the user is about to be sent to the login page.
                FillFields();
                if (Session["UserID"] == null)
                {
                    // Passing false does not end the response, so the return is what stops the
                    // rest of this handler for an anonymous user.
                    Response.Redirect("~/Login.aspx", false);
                    return;
                }

                if (string.IsNullOrEmpty(Request.QueryString["Transid"]) == false)
                {
                    // A Transid in the query string replaces any value already in session and
                    // stays there for later requests.
                    Session["Transid"] = Request.QueryString["Transid"];
                }

                if (Session["Transid"] != null)
                {
                    SqlCommand cmdRedirect = new SqlCommand();
                    cmdRedirect.CommandType = CommandType.Text;
                    cmdRedirect.CommandText = "Select Menuid, VchrUrl from New_Master_Menu where MenuId = @MenuId";
                    cmdRedirect.Parameters.AddWithValue("@MenuId", Session["Transid"]);
                    System.Data.DataTable dtRedirect = new System.Data.DataTable();
                    dtRedirect = null;
                    dtRedirect = GetData(cmdRedirect);
                    if (dtRedirect != null)
                    {
                        if (dtRedirect.Rows.Count > 0)
                        {
                            SqlCommand cmdRedirectUrl = new SqlCommand();
                            cmdRedirectUrl.CommandType = CommandType.Text;
                            cmdRedirectUrl.CommandText = "Select DocType, Processid, LastNo, DocDir from New_Trans_Master where DocUrl = @DocUrl";
                            // The second lookup matches New_Trans_Master.DocUrl against the menu's
                            // MenuId value, not against its VchrUrl.
                            cmdRedirectUrl.Parameters.AddWithValue("@DocUrl", Convert.ToString(dtRedirect.Rows[0]["MenuId"]));
                            System.Data.DataTable dtRedirectUrl = new System.Data.DataTable();
                            dtRedirectUrl = null;
                            dtRedirectUrl = GetData(cmdRedirectUrl);
                            if (dtRedirectUrl != null)
                            {
                                if (dtRedirectUrl.Rows.Count > 0)
                                {
                                    int tabIndex;
                                    // DocDir is cast straight to int, so the column must hold an
                                    // integer, and it becomes the active view index; for example
                                    // DocDir 3 selects the edit view.
                                    tabIndex = (int)dtRedirectUrl.Rows[0]["DocDir"];
                                    MultiView2.ActiveViewIndex = tabIndex;
                                    EnableView(tabIndex);
                                }
                            }
                        }
                        // With false the redirect is queued and the page keeps running to the end
                        // of this request.
                        Response.Redirect(Convert.ToString(dtRedirect.Rows[0]["VchrUrl"]), false); 
                    }
                    
                }
            }

        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    protected void GridView1_DataBound(Object sender, EventArgs e)
    {
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The placeholder entry is ignored so focus moves to the search box only after a real
        // field is chosen.
        if (cboFields.Text != "---Select a Field---")
        {
            txtSearch.Focus();
        }
    }

    protected void btnNew_Click(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    protected void showlabels()
    {
        try
        {
            // Only the edit view (index 3) sets lbl1; any other view leaves the label unchanged.
            switch (MultiView2.ActiveViewIndex)
            {
                case 3:
                    lbl1.Text = ddlFieldName.SelectedItem.Text;
                    break;
            }
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        lblMsg.Text = "";
    }

    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {

        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

            }
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The query uses a positional ? placeholder, which is filled by the single parameter
            // added on the next line.
            SqlDataSource2.SelectCommand = "SELECT shiftid, shiftcode, shiftstart, shiftend, nshiftcutoff, intime, outtime from at_shifts where shiftid=? ";
            SqlDataSource2.SelectParameters.Add("@shiftid", System.Data.DbType.Int32, GridView1.SelectedValue.ToString());

            // The edit view is selected before the query runs, so it is shown even when no row
            // comes back.
            MultiView2.ActiveViewIndex = 3;
            DataView drSetup = (DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty);
            DataTable dtSetupData = drSetup.Table;

            if (dtSetupData != null)
            {
                if (dtSetupData.Rows.Count > 0)
                {
                    lbl1.Text = "Shift Code";
                    txtSearch.Text = ((DataRowView)drSetup[0])["shiftcode"].ToString();
                    // FindByText returns null when no item has the shift code as its text, and
                    // IndexOf then gives -1, which clears the dropdown selection.
                    ddlFieldName.SelectedIndex = ddlFieldName.Items.IndexOf(ddlFieldName.Items.FindByText(txtSearch.Text));
                    SetFocus(txtSearch);
                    FillData(dtSetupData);
                }
            }
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }

    }

    protected void imgSearch_Click(object sender, EventArgs e)
    {
        try
        {
            int tabIndex;
            tabIndex = MultiView2.ActiveViewIndex;
            // Rebuilds the field list for the active tab without rebinding the grid.
            FillDropDownlist(tabIndex);
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    protected void btnFilter_Click(object sender, EventArgs e)
    {
        try
        {
            int tabIndex;
            tabIndex = MultiView2.ActiveViewIndex;
            FillDropDownlist(tabIndex);
            // Paging restarts at the first page so the filtered result is shown from its
            // beginning.
            GridView1.PageIndex = 0;
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // Stays -1 when the edit view is not active or the update throws, so no success message is
        // shown then.
        int iReturn = -1;

        try
        {
            if(MultiView2.ActiveViewIndex == 3)
            {
                SqlDataSource2.UpdateParameters.Clear();
                // shiftid is set to the same value it is matched on, so the key of the row never
                // changes.
                SqlDataSource2.UpdateCommand = "update at_shifts set shiftid = @shiftid, shiftcode = @shiftcode, shiftstart = @shiftstart, shiftend = @shiftend, nshiftcutoff = @nshiftcutoff, intime = @intime, outtime = @outtime where shiftid = @shiftid";
                // The key comes from the grid selection, so a row must have been selected first;
                // with none, SelectedValue is null and ToString throws, which the catch below
                // reports.
                SqlDataSource2.UpdateParameters.Add("@shiftid", System.Data.DbType.Int32, GridView1.SelectedValue.ToString());
                SqlDataSource2.UpdateParameters.Add("@shiftcode", System.Data.DbType.StringFixedLength, txtSearch.Text);
                // The text is converted to the given DbType when the command runs, so a shift
                // start that is not a valid date makes Update throw and the error shows in lblMsg.
                SqlDataSource2.UpdateParameters.Add("@shiftstart", System.Data.DbType.DateTime, txtShiftStart.Text);
                SqlDataSource2.UpdateParameters.Add("@shiftend", System.Data.DbType.DateTime, txtShiftEnd.Text);
                SqlDataSource2.UpdateParameters.Add("@nshiftcutoff", System.Data.DbType.Int32, txtShiftCutOff.Text);
                SqlDataSource2.UpdateParameters.Add("@intime", System.Data.DbType.StringFixedLength, txtInTime.Text);
                SqlDataSource2.UpdateParameters.Add("@outtime", System.Data.DbType.StringFixedLength, txtOutTime.Text);
                // Update returns the number of affected rows; 0 means no row had that shiftid, and
                // then no message is shown.
                iReturn = SqlDataSource2.Update();

                if (iReturn > 0)
                {
                    lblMsg.CssClass = "msgsucess";
                    lblMsg.Text = Message.UpdateStatus;
                    SqlDataSource2.InsertParameters.Clear();
                }

            }
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Passes the active view index to FillDropDownlist, so the list is built for whichever tab is
    /// showing when this runs.
    /// </summary>
    protected void FillFields()
    {
        try
        {
            int tabIndex;
            tabIndex = MultiView2.ActiveViewIndex;
            FillDropDownlist(tabIndex);
        }
        catch (Exception ex)
        {
            lblMsg.CssClass = "msgerror";
            lblMsg.Text = ex.Message;
        }
    }

    #endregion

}
