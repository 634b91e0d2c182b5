/*
 * Maintains the list of request groups: it shows them in a paged grid, adds or edits one group
 * through a second view, deletes the checked rows, and writes an audit log for each save. The grid
 * is filled through a HelpDeskQuery object built from the session's "Provider" value, which fills
 * SqlDataSource1 with the group records. Selecting a row copies its cells into the edit view and
 * starts a log table in ViewState. Saving then adds to that table and writes it out only after the
 * record is stored. Most handlers store any exception in GlobalFunctions.gException and redirect
 * to the error page.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using WebConnection;
using SpineCommon;
using BrasaRo;
using Microsoft.VisualBasic;

public partial class QryDesk_QueryRequestGroup : System.Web.UI.Page
{
    #region "GridCol"
    /// <summary>
    /// Grid column positions. The id column at index 2 is hidden in RowDataBound, but row handlers
    /// still read its cell text.
    /// </summary>
    const int cChkColNo = 0;
    const int cEditColNo = 1;
    const int cQryReqGrpIDColNo = 2;
    const int cQryReqGrpNameColNo = 3;
    const int cDescColNo = 4;
    #endregion

    #region "Page Event"

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The message labels are cleared on every request, postbacks included, so a message
            // shows only on the request that set it.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (!IsPostBack)
            {

                Label1.Text = General.GetMenuTitle(Convert.ToString(Request[("mnusr")] ?? ""), "");
                // A result of 0 from the access check stops the first-load setup, so the grid is
                // never bound for this user.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");
                GridView1.PageSize = General.GridPageSize;

                if (Convert.ToString(Request[("mnusr")] ?? "").Trim() != "")
                {
                    // Keeps the incoming menu parameter as a ready-made query fragment, which the
                    // assign-link redirect appends to its target URL.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request[("mnusr")] ?? "");
                }

                MultiView1.ActiveViewIndex = 0;
                ShowDatainGrid();
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shared by the grid, delete and save paths. Each path creates a new instance from the session
    /// provider before using it.
    /// </summary>
    HelpDeskQuery objHelpDeskQuery = null;
    private void ShowDatainGrid()
    {
        try
        {
            objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(Session[("Provider")]));
            objHelpDeskQuery.FillQueryRequestGroupMast(ref SqlDataSource1);
            SqlDataSource1.DataBind();
            // The helper reports failures through its ex property rather than by throwing. It is
            // checked after binding.
            if (objHelpDeskQuery.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objHelpDeskQuery.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Theme = General.LoadTheme();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            ViewState["dtLog"] = null;

            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteSelectedRows();
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void DeleteSelectedRows()
    {
        // Filled by DeleteQueryRequestGroupMast with the reason a delete failed. It is shown to
        // the user only in that case.
        string strMsg = "";
        try
        {

            // An empty id list means no row is checked. The list is rebuilt from the checkboxes
            // again for the delete call.
            if (ReturnSelecteID() == "")
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(Session[("Provider")]));
                // On success the grid is rebound, so the deleted rows disappear and the checkboxes
                // reset.
                if (objHelpDeskQuery.DeleteQueryRequestGroupMast(ReturnSelecteID(), ref strMsg))
                {
                    ShowDatainGrid();
                }
                else
                {
                    Message.ShowError_UP(this, strMsg, "Error");
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Builds a comma-terminated list of the hidden id cells of every checked row on the current
    /// grid page. For example, rows with ids 4 and 9 give "4,9,". It returns "" when nothing is
    /// checked.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox cbItem;
        string selID = "";

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            cbItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (cbItem.Checked)
            {
                selID = selID + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        return selID;
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Cell text is HTML-encoded by the grid, so it is decoded before it goes back into the
            // edit boxes. Without this, "&" would show as "&amp;".
            hdnQueryRequestGroupId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cQryReqGrpIDColNo].Text).Trim();
            txtQueryRequestGroupName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cQryReqGrpNameColNo].Text).Trim();
            txtDescription.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDescColNo].Text).Trim();

            // Switches to the edit view. hdnQueryRequestGroupId now holds a non-zero id, so the
            // save takes the update path.
            MultiView1.ActiveViewIndex = 1;

            DataTable dt = new DataTable();
            ViewState["dtLog"] = null;

            // Starts a fresh log table and records the name as it was when the row was opened,
            // tagged "I". The table is kept in ViewState so the later save can add its own entry
            // beside it.
            dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Group");
            SettingsLog.InsertUpdateDt(dt, "Request Group", txtQueryRequestGroupName.ClientID, txtQueryRequestGroupName.Text.Trim(), "I", "2");

            ViewState["dtLog"] = dt;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region "Check box Check"

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i;
            CheckBox cbItem;

            // The header checkbox drives all row checkboxes on the current page.
            CheckBox cbHead = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

            if (cbHead.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    cbItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    // Only rows whose checkbox cell is enabled are checked. Unchecking below
                    // clears every row, whatever its state.
                    if (GridView1.Rows[i].Cells[cChkColNo].Enabled == true)
                    {
                        cbItem.Checked = true;
                    }
                }
            }
            else
            {
                if (cbHead.Checked == false)
                {
                    for (i = 0; i < GridView1.Rows.Count; i++)
                    {
                        cbItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        cbItem.Checked = false;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion

    #region "Grid Events"

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cChkColNo].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEditColNo].Width = new Unit(5, UnitType.Pixel);
            // The id cell is hidden in both header and data rows so the columns stay aligned,
            // while its text stays available to server code.
            e.Row.Cells[cQryReqGrpIDColNo].Visible = false;

            e.Row.Cells[cQryReqGrpNameColNo].Text = "Request Group ";
            e.Row.Cells[cQryReqGrpNameColNo].Width = new Unit(35, UnitType.Percentage);

            e.Row.Cells[cDescColNo].Text = "Description";
            e.Row.Cells[cDescColNo].Width = new Unit(60, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cQryReqGrpIDColNo].Visible = false;

        }

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after each bind, so an empty result on any rebind shows the "No details available"
        // message.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    #endregion

    #region "Button Event"

    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (InputValidation())
        {
            SaveQueryRequestGroup();
        }
    }

    private bool InputValidation()
    {
        // The name is checked after trimming, so whitespace alone is rejected. The description
        // length counts untrimmed characters: 251 characters fail, and 250 pass.
        if (txtQueryRequestGroupName.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Request Group can not be blank ", "Error");
        }
        else if (txtDescription.Text.Length > 250)
        {
            Message.ShowError_UP(this, "* Description can not have more than 250 Characters ", "Error");
        }
        else
        {
            return true;
        }

        return false;
    }

    protected void SaveQueryRequestGroup()
    {
        try
        {
            objHelpDeskQuery = new HelpDeskQuery(Convert.ToString(Session[("Provider")]));
            // The hidden field is "0" after ClearControls, which selects the add path. It holds
            // the row's id after a grid selection.
            objHelpDeskQuery.QueryRequestGroupId = Convert.ToInt32(hdnQueryRequestGroupId.Value);
            objHelpDeskQuery.QueryRequestGroupName = txtQueryRequestGroupName.Text;
            objHelpDeskQuery.QueryRequestGroupDesc = txtDescription.Text;

            // The duplicate-name check runs before any log entry is added. A clash therefore
            // leaves the log table and the form untouched.
            if (objHelpDeskQuery.checkRequestGroupExist())
            {
                Message.ShowInfo_UP(this, "* Request Group Already Exist.", "Info");
            }
            else
            {
                DataTable dt = new DataTable();

                // The table from a grid selection is reused, so an edit logs both the initial "I"
                // entry and the "U" entry. An add has no stored table and starts a new one.
                if (ViewState["dtLog"] != null)
                {
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Group");
                }

                StringBuilder sb = new StringBuilder();
                // An id of 0 is logged as a create ("C"). For example, the name "Travel" gives the
                // description "Request Group : Travel, Added ".
                if (objHelpDeskQuery.QueryRequestGroupId == 0)
                {
                    sb.Append("Request Group : ");
                    sb.Append(objHelpDeskQuery.QueryRequestGroupName);
                    sb.Append(", Added ");

                    SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Request", "Request", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dt, "Request Group", txtQueryRequestGroupName.ClientID, txtQueryRequestGroupName.Text.Trim(), "U", "2");
                }

                // Log rows are written only after the record is saved, so a failed save writes no
                // audit entries.
                if (objHelpDeskQuery.SaveQueryRequestGroupMast())
                {
                    saveSettingsLog(dt);
                    ShowDatainGrid();
                    // After a successful save the grid is rebound and the list view returns.
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding after a page change loads the rows for the new page index.
        ShowDatainGrid();
    }

    private void ClearControls()
    {
        // "0" marks a new record for SaveQueryRequestGroup.
        hdnQueryRequestGroupId.Value = "0";
        txtQueryRequestGroupName.Text = "";
        txtDescription.Text = "";

    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ClearControls();
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    protected void lnkbtnAssignQueryReqGrp_Click(object sender, EventArgs e)
    {
        // The back-menu fragment is appended after "&". When no menu parameter arrived, the URL
        // ends with a bare "&".
        Response.Redirect("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + General.EncodeData("requestdesk") + "&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Writes one UserWebLog entry for each table row whose newValue is not null. The same
    /// UserWebLog object is refilled and saved for every row.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");

                if (dr != null)
                {
                    var userWebLog = new UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        userWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        userWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        userWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        userWebLog.Emp_code = General.GetCurrentEmp();
                        userWebLog.UserType = 2;
                        userWebLog.LogDate = General.getDateTimeNow();
                        // Conversion.Val reads the leading number of the ActionId text and gives 0
                        // when none is found.
                        userWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        userWebLog.UserIP = Request.UserHostAddress;

                        // Any exception while logging is caught and ignored here, so a logging
                        // failure does not reach the caller after the record is already saved.
                        userWebLog.saveUserWebLog();
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
