/*
 * Runs a maintenance page with two parts: a list and edit form for items that each have a name,
 * description, rate and late rate, and a list and form for quantity slabs that give one item its
 * own rate and late rate. One MultiView switches between the item list (view 0), the item form
 * (view 1), the slab list (view 2) and the slab form (view 3), and each handler sets
 * ActiveViewIndex and refills the grid it shows. All data work builds a fresh BIK_Incentives from
 * Session["Provider"], sets its properties and only then calls a get, save or delete method. Item
 * edits are compared with old values kept in ViewState["dtLog"], and the changes go to the user
 * web log after a save or delete succeeds. The slab form proposes the next Quantity From after the
 * item's last Quantity To.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;
using RenlaFen;
using WebConnection;

public class Expense_BIK_ItemMaster : System.Web.UI.Page
{
    #region ---------- Global Variable Defination ----------

    /// <summary>
    /// Cell indexes into GridView1's rows. They must match the column order of that grid, because
    /// text is read back by position (for example Cells[cItemId] when deleting or selecting).
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cItemId = 2;
    private const int cItemName = 3;
    private const int cItemRate = 4;
    private const int cLateItemRate = 5;
    private const int cItemDesc = 6;

    /// <summary>
    /// Cell indexes shared by the three slab grids (GridView2, GridView3 and GridView4), so all
    /// three must keep the same column order.
    /// </summary>
    private const int cSlabChk = 0;
    private const int cSlabEdit = 1;
    private const int cSlabId = 2;
    private const int cSlabItemId = 3;
    private const int cSlabItemName = 4;
    private const int cSlabQtyFrom = 5;
    private const int cSlabQtyTo = 6;
    private const int cSlabRate = 7;
    private const int cSlabLateRate = 8;

    protected ScriptManager ScriptManager1;
    protected Label lblHeading;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Menu Menu1;
    protected Button btnImport;
    protected Button btnSlab;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View ListView;
    protected TextBox txtItemName;
    protected TextBox txtItemRate;
    protected TextBox txtLateItemRate;
    protected TextBox txtItemDescp;
    protected Button btnSave;
    protected Button btnCancel;
    protected HtmlGenericControl divSlabDetails;
    protected GridView GridView4;
    protected View EditView;
    protected Menu Menu2;
    protected Button btnBack;
    protected Button btnImportSlab;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected View View1;
    protected MultiView MultiView2;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    protected View SlabListView;
    protected DropDownList ddlItem;
    protected HtmlTableRow trItem;
    protected TextBox txtQtyFrom;
    protected TextBox txtQtyTo;
    protected TextBox txtSlabRate;
    protected TextBox txtSlabLateRate;
    protected Button btnSaveSlab;
    protected Button btnCancelSlab;
    protected Menu Menu3;
    protected GridView GridView3;
    protected View SlabForm;
    protected MultiView MultiView1;
    protected HiddenField hdnItemId;
    protected HiddenField hdnSlabItemId;
    protected HiddenField hdnFilter;

    /// <summary>
    /// Highest Quantity To for the item chosen in ddlItem, as text. It is a plain field, so it
    /// starts empty on every request and is set only by ddlItem_SelectedIndexChanged. That handler
    /// sets it before binding GridView3 so that the row-bound handler can compare against it.
    /// </summary>
    private string strLastToQty = "";

    /// <summary>
    /// Replaced with a new instance in each operation instead of being shared, so properties set in
    /// one handler never carry over into another.
    /// </summary>
    private BIK_Incentives objBIK_Incentives;

    #endregion

    #region ---------- Default Property & Events ----------

    /// <summary>
    /// Clears both message labels on every request so a message from the previous postback does not
    /// linger. The setup below runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = lblMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            GridView2.PageSize = General.GridPageSize;
            // When the query has more than one parameter, access is checked against a fixed page
            // path that carries only mnusr. Otherwise it is checked against the exact path and
            // query requested. A result of 0 stops the load before any grid is filled.
            if (Request.Url.Query.Contains("&"))
            {
                if (General.ValidatePageAccess("~/Expense/BIK_ItemMaster.aspx?mnusr=" + Convert.ToString(Request["mnusr"] ?? "")) == 0) { return; }
            }
            else {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
            }

            General.ValidateRoleEmp("3,4");

            // A CallFrom value that decodes to "BIK_ItemSlab" opens the slab list directly.
            // btnSlab_Click then sets view 2, so the item grid fill below is skipped.
            if (Convert.ToString(Request["CallFrom"] ?? "") != "" && General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? "")) == "BIK_ItemSlab")
            {
                btnSlab_Click(null,null);
            }
            if (MultiView1.ActiveViewIndex == 0)
            {
                fillGrid();
            }
        }
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only up to PreInit, which is why the theme is loaded
    /// here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Any exception in these handlers is stored in SpineCommon.GlobalFunctions.gException and the
    /// user is redirected to the error page. Passing false to Redirect lets the rest of the request
    /// finish instead of ending the response at once.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try {
            // Dropping the old-value log means a later save starts a fresh log table and does not
            // compare against an item opened earlier.
            ViewState["dtLog"] = null;
            if (e.Item.Text.Trim() == "Add New")
            {
                // Hides and empties the slab summary left from a previously opened item, then
                // clears the fields so that hdnItemId is empty and the save inserts a new item.
                divSlabDetails.Visible = false;
                GridView4.DataSource = null;
                GridView4.DataBind();

                reset();
                MultiView1.ActiveViewIndex = 1;
            }
            if (e.Item.Text.Trim() == "Delete")
            {
                DeleteItemMaster();
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes every checked and enabled row of GridView1 one at a time, and stops at the first
    /// delete that fails. Rows deleted before that failure stay deleted, and in that case the grid
    /// is not refilled. A non-empty strDeleted after a failure selects the message saying the item
    /// is still in use.
    /// </summary>
    private void DeleteItemMaster()
    {
        try {
            DataTable dt = new DataTable();
            CheckBox chk = null;
            string strDeleted = "";
            bool oneIsChecked = false;
            bool isDeleted = false;
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled && chk.Checked)
                {

                    oneIsChecked = true;
                    objBIK_Incentives.ItemId = Convert.ToInt32(GridView1.Rows[i].Cells[cItemId].Text);
                    // A new log table is made for each row, holding only that row's "Deleted"
                    // entry. It is written only after the row's own delete succeeds.
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Production Linked Benefits -> Item Master");
                    StringBuilder newValue = new StringBuilder();
                    newValue.Clear();
                    newValue.Append("Item Name  : ");
                    newValue.Append(Convert.ToString(GridView1.Rows[i].Cells[cItemName].Text ?? ""));
                    newValue.Append(", Deleted ");
                    SettingsLog.InsertUpdateDt(dt, (newValue.ToString()), "Item Name " + i, "Item Name ", "C", "3");
                    if (!(isDeleted = objBIK_Incentives.deleteBIk_ItemMaster(ref strDeleted)))
                    {
                        break;
                    }
                    saveSettingsLog(dt);
                }
            }
            if (!oneIsChecked)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
            else if (!isDeleted)
            {
                if (strDeleted != string.Empty)
                {
                    Message.ShowError_UP(this, "Record can not be deleted as item used with another item transaction / item slab entry.", "Error");
                    return;
                }
                Message.ShowError_UP(this, "Record not deleted", "Error");
                return;
            }

            fillGrid();
        }
        catch (System.Exception) {
            Message.ShowError(this, "Record not deleted", "Error");
        }
    }

    /// <summary>
    /// Runs for every row, header included. The id column is hidden in every row but keeps its text
    /// on the server, where DeleteItemMaster and GridView1_SelectedIndexChanged read it.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cItemName].Text = "Name";
                e.Row.Cells[cItemDesc].Text = "Description";
                e.Row.Cells[cItemRate].Text = "Rate";
                e.Row.Cells[cLateItemRate].Text = "Late Rate";
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cItemName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cItemDesc].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cItemRate].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cLateItemRate].Width = new Unit(10, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Rates are shown with four decimals, so a stored 12.5 displays as 12.5000. Cell
                // text that is not numeric makes Convert.ToDecimal throw, which sends the user to
                // the error page.
                e.Row.Cells[cItemRate].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[cItemRate].Text));
                e.Row.Cells[cLateItemRate].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[cLateItemRate].Text));
            }
            e.Row.Cells[cItemRate].Style.Add("text-align", "right");
            e.Row.Cells[cLateItemRate].Style.Add("text-align", "right");
            e.Row.Cells[cItemId].Visible = false;
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the "No details available" info message when the bound data has no rows, and clears
    /// lblMsg otherwise.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        try {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the chosen item into the form, switches to view 1 and shows its slabs. It also records
    /// the current rate, late rate and name as "I" entries keyed by each text box's ClientID in
    /// ViewState["dtLog"]. btnSave_Click later adds the new values against the same keys.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try {
            // The cell text is HTML-encoded when rendered, so it is decoded before being stored as
            // the id that a later save will update.
            hdnItemId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cItemId].Text);
            DataTable dt = new DataTable();
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
            objBIK_Incentives.ItemId = Convert.ToInt32(hdnItemId.Value);
            dt = objBIK_Incentives.getBIK_ItemMaster();
            if (dt != null && dt.Rows.Count > 0)
            {
                txtItemName.Text = Convert.ToString(dt.Rows[0]["ItemName"]);
                txtItemDescp.Text = Convert.ToString(dt.Rows[0]["ItemDesc"]);
                txtItemRate.Text = string.Format("{0:0.0000}", Convert.ToDecimal(dt.Rows[0]["ItemRate"]));
                txtLateItemRate.Text = string.Format("{0:0.0000}", Convert.ToDecimal(dt.Rows[0]["LateItemRate"]));

                MultiView1.ActiveViewIndex = 1;

                // Shows the slab summary only when that method's ddlItem check passes and the item
                // has at least one slab.
                fillSlabGridOnMaster(objBIK_Incentives.ItemId);


                DataTable dtLog = new DataTable();
                ViewState["dtLog"] = null;
                dtLog = SettingsLog.CreateSettingsLogTable("More…", "Production Linked Benefits -> Item Master");
                // The description embeds the current name ("For Item Name : X"). btnSave_Click
                // rewrites this prefix if the name is changed.
                SettingsLog.InsertUpdateDt(dtLog, "For Item Name : " + txtItemName.Text + ", Rate", txtItemRate.ClientID, txtItemRate.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, "For Item Name : " + txtItemName.Text + ", Late Rate", txtLateItemRate.ClientID, txtLateItemRate.Text.Trim(), "I", "2");
                SettingsLog.InsertUpdateDt(dtLog, "Item Name", txtItemName.ClientID, txtItemName.Text.Trim(), "I", "2");
                ViewState["dtLog"] = dtLog;
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Refills the item list and clears the form and hdnItemId first, so the next save after a
    /// refresh counts as an insert. A null table shows an info message instead of binding.
    /// </summary>
    private void fillGrid()
    {
        try {
            reset();
            hdnItemId.Value = "";
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
            DataTable dt = objBIK_Incentives.getBIK_ItemMaster();
            if (dt != null)
            {
                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Formats the slab summary shown under the item form. Rates here use two decimals, unlike the
    /// four used in the other grids. The check box cell is enabled only on a row whose Quantity To
    /// text equals strLastToQty, and the edit column is hidden.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSlabItemName].Text = "Name";
                e.Row.Cells[cSlabQtyFrom].Text = "Quantity From";
                e.Row.Cells[cSlabQtyTo].Text = "Quantity To";
                e.Row.Cells[cSlabRate].Text = "Rate";
                e.Row.Cells[cSlabLateRate].Text = "Late Rate";
                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cSlabItemName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cSlabQtyFrom].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabQtyTo].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabRate].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabLateRate].Width = new Unit(10, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cSlabRate].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[cSlabRate].Text));
                e.Row.Cells[cSlabLateRate].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[cSlabLateRate].Text));
            }
            e.Row.Cells[cSlabChk].Enabled = strLastToQty == e.Row.Cells[cSlabQtyTo].Text;
            e.Row.Cells[cSlabQtyFrom].Style.Add("text-align", "right");
            e.Row.Cells[cSlabQtyTo].Style.Add("text-align", "right");
            e.Row.Cells[cSlabRate].Style.Add("text-align", "right");
            e.Row.Cells[cSlabLateRate].Style.Add("text-align", "right");
            e.Row.Cells[cSlabId].Visible = false;
            e.Row.Cells[cSlabItemId].Visible = false;
            e.Row.Cells[cSlabEdit].Visible = false;
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Binds GridView4 to the item's slabs only when ddlItem is not on its first entry.
    /// divSlabDetails becomes visible only when rows come back, so an item with no slabs leaves the
    /// section as it was.
    /// </summary>
    private void fillSlabGridOnMaster(int intItemId)
    {
        try {
            DataTable dt;
            if (ddlItem.SelectedIndex != 0)
            {
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.ItemId = intItemId;
                dt = objBIK_Incentives.getBIK_ItemSlab();
                if (dt != null && dt.Rows.Count > 0)
                {
                    divSlabDetails.Visible = true;
                    GridView4.DataSource = dt;
                    GridView4.DataBind();
                }
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Saves the item form. hdnItemId decides between insert and update: Conversion.Val turns an
    /// empty value into 0, which is treated as a new item. A name already taken, as reported by
    /// checkItemNameExist, stops the save with an info message.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try {
            if (validateData())
            {
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.ItemName = txtItemName.Text.Trim();
                objBIK_Incentives.ItemDesc = txtItemDescp.Text.Trim();
                objBIK_Incentives.ItemRate = Convert.ToDecimal(Conversion.Val(txtItemRate.Text.Trim()));
                objBIK_Incentives.LateItemRate = Convert.ToDecimal(Conversion.Val(txtLateItemRate.Text.Trim()));
                objBIK_Incentives.ItemId = Convert.ToInt32(Conversion.Val(hdnItemId.Value));
                if (!objBIK_Incentives.checkItemNameExist())
                {
                    DataTable dt = new DataTable();
                    // Reuses the old-value log built when the item was selected, so the new values
                    // can be paired with the old ones. Without it, a fresh table is created.
                    if (ViewState["dtLog"] != null)
                    {
                        dt = (DataTable)ViewState["dtLog"];
                    }
                    else {
                        dt = SettingsLog.CreateSettingsLogTable("More…", "Production Linked Benefits -> Item Master");
                    }
                    StringBuilder newValue = new StringBuilder();
                    // A new item gets a single "Added" log line that holds the name, rate and late
                    // rate.
                    if (objBIK_Incentives.ItemId == 0)
                    {
                        newValue.Append("Item Name : ");
                        newValue.Append(objBIK_Incentives.ItemName);
                        newValue.Append(", Rate  : ");
                        newValue.Append(objBIK_Incentives.ItemRate);
                        newValue.Append(", Late Rate : ");
                        newValue.Append(objBIK_Incentives.LateItemRate);
                        newValue.Append(", Added ");
                        SettingsLog.InsertUpdateDt(dt, newValue.ToString(), "Category", "Category", "C", "1");
                    }
                    else
                    {
                        // For an update, the new values are logged as "U" entries against the same
                        // ClientID keys that held the old values on selection.
                        SettingsLog.InsertUpdateDt(dt, "Rate", txtItemRate.ClientID, txtItemRate.Text.Trim(), "U", "2");
                        SettingsLog.InsertUpdateDt(dt, "Late Rate", txtLateItemRate.ClientID, txtLateItemRate.Text.Trim(), "U", "2");
                        SettingsLog.InsertUpdateDt(dt, "Item Name", txtItemName.ClientID, txtItemName.Text.Trim(), "U", "2");
                        if (dt != null)
                        {
                            // Rewrites every log description that still holds the old name into
                            // one with the new name. The old name is read from the oldValue of the
                            // table's last row, which relies on the Item Name entry being added
                            // last. For example, renaming "Bolt" to "Nut" turns "For Item Name :
                            // Bolt, Rate" into "For Item Name : Nut, Rate".
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Item Name : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Item Name : " + txtItemName.Text);

                            }
                        }
                    }

                    // The log is written only after the save succeeds. fillGrid then clears the
                    // form before the list view is shown.
                    if (objBIK_Incentives.saveBIk_ItemMaster())
                    {
                        saveSettingsLog(dt);
                        fillGrid();
                        MultiView1.ActiveViewIndex = 0;
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }
                }
                else
                {
                    Message.ShowInfo(this, "<b>" + txtItemName.Text + "</b> Name already exist.", "Info");
                }
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Discards the form and goes back to the refreshed item list. Unsaved changes are lost.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        fillGrid();
    }

    /// <summary>
    /// Checks the item form in a fixed order and stops at the first failure with its message. Blank
    /// and non-numeric checks come before the numeric comparisons, so Conversion.Val only ever sees
    /// text that IsNumeric accepts.
    /// </summary>
    private bool validateData()
    {
        try {
            if (txtItemName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Name can not be blank", "Error");
                return false;
            }
            if (!General.SpecialChars(txtItemName.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Following < > - & % special characters are not allowed in Name.", "Error");
                return false;
            }
            if (!General.SpecialChars(txtItemDescp.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Following < > - & % special Characters are not allowed in Description.", "Error");
                return false;
            }
            if (txtItemRate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Rate can not be blank.", "Error");
                return false;
            }
            if (txtLateItemRate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Late rate can not be blank.", "Error");
                return false;
            }
            if (!Information.IsNumeric(txtItemRate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Please enter numeric values in rate.", "Error");
                return false;
            }
            if (!Information.IsNumeric(txtLateItemRate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Please enter numeric values in late item rate.", "Error");
                return false;
            }
            // The rate must be above zero, but the late rate may be zero.
            if (Convert.ToDecimal(Conversion.Val(txtItemRate.Text.Trim())) <= 0)
            {
                Message.ShowError_UP(this, "* Invalid value for rate.", "Error");
                return false;
            }
            if (Convert.ToDecimal(Conversion.Val(txtLateItemRate.Text.Trim())) < 0)
            {
                Message.ShowError_UP(this, "* Invalid value for late rate.", "Error");
                return false;
            }
            if (txtItemDescp.Text.Trim().Length > 1000)
            {
                Message.ShowError_UP(this, "* Item Description cannot be greater than 1000 characters", "Error");
                return false;
            }
            // The rate must be at least the late rate. For example, rate 10 with late rate 12 is
            // rejected, while 10 and 10 are accepted.
            if (Convert.ToDecimal(Conversion.Val(txtItemRate.Text.Trim())) < Convert.ToDecimal(Conversion.Val(txtLateItemRate.Text.Trim())))
            {
                Message.ShowError_UP(this, "* Rate cannot be less than Late Item Rate.", "Error");
                return false;
            }
            return true;
        }
        catch (System.Exception)
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
            return false;
        }
    }

    /// <summary>
    /// Clearing hdnItemId together with the fields makes the next btnSave_Click an insert.
    /// </summary>
    private void reset()
    {
        txtLateItemRate.Text = hdnItemId.Value = txtItemName.Text = txtItemDescp.Text = txtItemRate.Text = string.Empty;
    }


    /// <summary>
    /// Hands off to the shared import page, passing the encoded request name and the menu order id
    /// so that page can build its menu.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/impdata.aspx?req=" + General.EncodeData("BIK_ItemMaster") + "&mnusr=menu__" + General.getMenuOrderId(768));
    }

    /// <summary>
    /// Writes one user web log record for each row of the log table that has a newValue. Old values
    /// captured on selection but never given a new value are skipped. One UserWebLog object is
    /// reused, with its fields overwritten for each row before each save. Any exception is caught
    /// and ignored, so a logging failure never stops the caller.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try {
            if (dt != null)
            {
                DataView dataView = new DataView(dt);
                dataView.RowFilter = "newValue IS NOT NULL";
                dt = dataView.ToTable();
                DataRow[] dw = dt.Select();
                if (dw != null)
                {

                    UserWebLog objSettings = new UserWebLog();
                    for (int i = 0; i < dw.Length; i++)
                    {
                        objSettings.LogDesc = Convert.ToString(dw[i]["LogDesc"]);
                        objSettings.TopMenuName = Convert.ToString(dw[i]["TopMenuName"]);
                        objSettings.ModuleName = Convert.ToString(dw[i]["ModuleName"]);
                        objSettings.Emp_code = General.GetCurrentEmp();
                        objSettings.UserType = Convert.ToByte(2);
                        objSettings.LogDate = General.getDateTimeNow();
                        // ActionId is read as text and parsed with Conversion.Val, so an empty
                        // value becomes 0.
                        objSettings.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dw[i]["ActionId"])));
                        objSettings.UserIP = Request.UserHostAddress;
                        objSettings.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (System.Exception) { }
    }

    #endregion

    #region Slab 

    /// <summary>
    /// Switches to the slab list, closes and resets the filter panel, and appends " - Slab " to the
    /// heading. btnBack_Click rebuilds the heading from the menu title, which removes the suffix.
    /// Page_Load also calls this with null arguments.
    /// </summary>
    protected void btnSlab_Click(object sender, EventArgs e)
    {
        lblHeading.Text += " - Slab ";
        MultiView2.ActiveViewIndex = -1;
        hdnFilter.Value = "0";
        // Menu2 is expected to hold its filter toggle at index 2. Its text flips between " Filter
        // Data" and " Hide Filter".
        Menu2.Items[2].Text = " Filter Data";
        txtSearch.Text = "";
        // fillSlabGrid only configures SqlDataSource2, so DataBind is needed afterwards to pull
        // the rows into GridView2.
        fillSlabGrid();
        GridView2.DataBind();
        MultiView1.ActiveViewIndex = 2;
    }

    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Add New loads the item list with IsForSlab set, leaves the item unchosen and
                // unlocked, and clears the per-item slab grid. Menu3 is hidden until an item with
                // slabs is chosen.
                fillItems(true);
                Menu3.Visible = false;
                resetSlab();
                ddlItem.SelectedIndex = 0;
                ddlItem.Enabled = true;
                GridView3.DataSource = null;
                GridView3.DataBind();
                MultiView1.ActiveViewIndex = 3;
            }
            if (e.Item.Text.Trim() == "Delete")
            {
                deleteSlab(GridView2);
            }
            // The filter item is matched on its Value because its Text changes between " Filter
            // Data" and " Hide Filter".
            if (e.Item.Value.Trim() == "Filter Data")
            {
                // hdnFilter records whether the filter panel is open ("1") or closed ("0").
                // Closing the panel also clears the search and reconfigures the data source to
                // remove any filter.
                if (hdnFilter.Value == "0")
                {
                    MultiView2.ActiveViewIndex = 0;
                    hdnFilter.Value = "1";
                    Menu2.Items[2].Text = " Hide Filter";
                }
                else
                {
                    if (hdnFilter.Value == "1")
                    {
                        MultiView2.ActiveViewIndex = -1;
                        hdnFilter.Value = "0";
                        Menu2.Items[2].Text = " Filter Data";
                        txtSearch.Text = "";
                        fillSlabGrid();

                    }
                }
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Merges repeated cells for consecutive rows with the same item id (cell 3) across the first
    /// five columns, so each item shows one check box, edit link and name.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        try {
            if (GridView2.Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
            else
            {
                lblMsg.Text = "";

                // Walks the rows from the bottom up so that a span already built below can be
                // carried upwards. For three rows of one item, the first pass gives row 1 a
                // RowSpan of 2 and hides row 2. The next pass sees RowSpan 2 on row 1, gives row 0
                // a RowSpan of 3 and hides row 1.
                for (int rowIndex = GridView2.Rows.Count - 1; rowIndex > 0; rowIndex--)
                {
                    GridViewRow currentRow = GridView2.Rows[rowIndex];
                    GridViewRow previousRow = GridView2.Rows[rowIndex - 1];

                    for (int i = 0; i < 5; i++)
                    {
                        if (currentRow.Cells[3].Text == previousRow.Cells[3].Text)
                        {
                            if (previousRow.Cells[i].RowSpan == 0)
                            {
                                if (currentRow.Cells[i].RowSpan == 0)
                                {
                                    previousRow.Cells[i].RowSpan += 2;
                                }
                                else
                                {
                                    previousRow.Cells[i].RowSpan = currentRow.Cells[i].RowSpan + 1;
                                }
                                currentRow.Cells[i].Visible = false;
                            }
                        }
                    }
                }
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Alignment and hiding apply only to data and header rows. GridView2 is paged, and its pager
    /// row has a single cell, so indexing cells 5 to 8 there would throw.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSlabItemName].Text = "Name";
                e.Row.Cells[cSlabQtyFrom].Text = "Quantity From";
                e.Row.Cells[cSlabQtyTo].Text = "Quantity To";
                e.Row.Cells[cSlabRate].Text = "Rate";
                e.Row.Cells[cSlabLateRate].Text = "Late Rate";
                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cSlabItemName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cSlabQtyFrom].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabQtyTo].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabRate].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabLateRate].Width = new Unit(10, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cSlabRate].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[cSlabRate].Text));
                e.Row.Cells[cSlabLateRate].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[cSlabLateRate].Text));
            }
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {

                e.Row.Cells[cSlabQtyFrom].Style.Add("text-align", "right");
                e.Row.Cells[cSlabQtyTo].Style.Add("text-align", "right");
                e.Row.Cells[cSlabRate].Style.Add("text-align", "right");
                e.Row.Cells[cSlabLateRate].Style.Add("text-align", "right");
                e.Row.Cells[cSlabId].Visible = false;
                e.Row.Cells[cSlabItemId].Visible = false;
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Opens the slab form for the chosen row's item with the item locked. The dropdown is filled
    /// without the IsForSlab flag. Calling ddlItem_SelectedIndexChanged then loads the next
    /// Quantity From and that item's slabs.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnSlabItemId.Value = Server.HtmlDecode(GridView2.SelectedRow.Cells[cSlabItemId].Text);
            fillItems(false);
            ddlItem.SelectedValue = hdnSlabItemId.Value;
            ddlItem.Enabled = false;
            MultiView1.ActiveViewIndex = 3;
            ddlItem_SelectedIndexChanged(null, null);
        }
        catch (System.Exception)
        {
            Message.ShowError(this, "Something went wrong.", "Error");
        }
    }

    /// <summary>
    /// Sets the new page, then reconfigures the data source and rebinds, because paging does not
    /// rebind GridView2 by itself.
    /// </summary>
    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        fillSlabGrid();
        GridView2.DataBind();
    }

    /// <summary>
    /// Configures SqlDataSource2 through getBIK_ItemSlab by reference. Callers must bind GridView2
    /// themselves afterwards.
    /// </summary>
    private void fillSlabGrid()
    {
        try
        {
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
            objBIK_Incentives.getBIK_ItemSlab(ref SqlDataSource2);
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        SearchSlab();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        SearchSlab();
    }

    /// <summary>
    /// Filters the slab list by a prefix match on the column chosen in cboFields. The column is
    /// converted to a string first, so numeric columns can be matched too, and single quotes in the
    /// search text are doubled so that "a'b" becomes "a''b" inside the literal. An empty search
    /// clears the filter.
    /// </summary>
    private void SearchSlab()
    {
        fillSlabGrid();
        if (txtSearch.Text != "")
            SqlDataSource2.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
        else
            SqlDataSource2.FilterExpression = "";
        GridView2.DataBind();
    }

    /// <summary>
    /// Deletes the checked slabs of the item open in the slab form.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Delete")
        {
            deleteSlab(GridView3);
        }
    }

    /// <summary>
    /// Formats the per-item slab grid in the slab form. The check box cell is enabled only on the
    /// row whose Quantity To text equals strLastToQty, which ddlItem_SelectedIndexChanged sets
    /// before binding. If the last To quantity is 500, only the row showing "500" keeps its check
    /// box cell enabled.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cSlabItemName].Text = "Name";
                e.Row.Cells[cSlabQtyFrom].Text = "Quantity From";
                e.Row.Cells[cSlabQtyTo].Text = "Quantity To";
                e.Row.Cells[cSlabRate].Text = "Rate";
                e.Row.Cells[cSlabLateRate].Text = "Late Rate";
                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cSlabItemName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cSlabQtyFrom].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabQtyTo].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabRate].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cSlabLateRate].Width = new Unit(10, UnitType.Percentage);
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cSlabRate].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[cSlabRate].Text));
                e.Row.Cells[cSlabLateRate].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[cSlabLateRate].Text));
            }
            
            e.Row.Cells[cSlabChk].Enabled = strLastToQty == e.Row.Cells[cSlabQtyTo].Text;

            e.Row.Cells[cSlabQtyFrom].Style.Add("text-align", "right");
            e.Row.Cells[cSlabQtyTo].Style.Add("text-align", "right");
            e.Row.Cells[cSlabRate].Style.Add("text-align", "right");
            e.Row.Cells[cSlabLateRate].Style.Add("text-align", "right");
            e.Row.Cells[cSlabId].Visible = false;
            e.Row.Cells[cSlabItemId].Visible = false;
            e.Row.Cells[cSlabEdit].Visible = false;
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the delete menu only while the chosen item has slabs.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        Menu3.Visible = GridView3.Rows.Count > 0;
    }

    /// <summary>
    /// Deletes the checked, enabled rows of either slab grid and stops at the first failure. From
    /// GridView2 each checked row sets only ItemId, while from the per-item grid it sets only
    /// SlabId, before deleteBIk_ItemSlab is called. On success the grid the rows came from is
    /// refreshed.
    /// </summary>
    private void deleteSlab(GridView gridview)
    {
        try {
            bool isSlabGrid = gridview == GridView2;
            CheckBox chk = null;
            bool oneIsChecked = false;
            bool isDeleted = false;
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < gridview.Rows.Count; i++)
            {
                chk = (CheckBox)gridview.Rows[i].FindControl("chkItem");
                // Rows hidden by the merge in GridView2_DataBound keep their controls, so the
                // null, Enabled and Checked checks decide which rows count as selected.
                if (chk != null && chk.Enabled && chk.Checked)
                {
                    oneIsChecked = true;
                    if (isSlabGrid)
                    {
                        objBIK_Incentives.ItemId = Convert.ToInt32(gridview.Rows[i].Cells[cSlabItemId].Text);
                    }
                    else
                    {
                        objBIK_Incentives.SlabId = Convert.ToInt32(gridview.Rows[i].Cells[cSlabId].Text);
                    }
                    if (!(isDeleted = objBIK_Incentives.deleteBIk_ItemSlab()))
                    {
                        break;
                    }
                }
            }
            if (!oneIsChecked)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
            else if (!isDeleted)
            {
                Message.ShowError(this, "Record not deleted", "Error");
                return;
            }

            if (isSlabGrid)
            {
                fillSlabGrid();
                GridView2.DataBind();
            }
            else {

                // Refreshing through the dropdown handler also recomputes the next Quantity From
                // and strLastToQty after the top slab is removed.
                ddlItem_SelectedIndexChanged(null, null);
            }
        }
        catch (System.Exception)
        {
            Message.ShowError(this, "Record not deleted", "Error");
        }
    }

    /// <summary>
    /// Index 0 is the blank entry added by fillItems, so only an index above 0 counts as a chosen
    /// item.
    /// </summary>
    protected void ddlItem_SelectedIndexChanged(object sender, EventArgs e)
    {
        try {
            if (ddlItem.SelectedIndex > 0)
            {
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.ItemId = Convert.ToInt32(Conversion.Val(ddlItem.SelectedValue));
                DataTable dt = objBIK_Incentives.getBIK_LastItemSalbQty();

                int intQty = 0;
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The first cell of the first row is taken as the item's highest Quantity
                        // To. An empty result leaves it at 0 and strLastToQty empty, so the first
                        // slab starts at 1.
                        intQty = Convert.ToInt32(Conversion.Val(dt.Rows[0][0]));
                        strLastToQty = intQty.ToString();
                    }
                    
                    // The next slab starts one above the last. For example, a last To of 500
                    // proposes a From of 501. At 10,000,000 or more, an error is shown and
                    // txtQtyFrom is left unchanged, but the slab grid is still filled.
                    intQty++;
                    if (intQty>=10000000)
                    {
                        Message.ShowError(this, "* Slab limit exceeded can not add new slab.", "Error");
                    }
                    else
                    {
                        txtQtyFrom.Text = Convert.ToString(intQty);
                    }
                    // Bound only after strLastToQty is set, so GridView3_RowDataBound can compare
                    // against it.
                    fillItemGridForSlab();
                }
                else
                {
                    Message.ShowError(this, "* Something Went Wrong.", "Error");
                }
            }
            else
            {
                Message.ShowError(this, "Please Select Item.", "Error");
            }
        }
        catch (System.Exception)
        {
            Message.ShowError(this, "* Something Went wrong while getting quantity", "Error");
        }
    }

    /// <summary>
    /// Refills ddlItem from getBIK_ItemMaster, passing the IsForSlab flag. The blank entry is
    /// inserted at index 0 after binding, whether or not items came back, so index 0 always means
    /// no item.
    /// </summary>
    private void fillItems(bool ForNewSlab)
    {
        objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
        objBIK_Incentives.IsForSlab = ForNewSlab;
        DataTable dt = objBIK_Incentives.getBIK_ItemMaster();
        if (dt != null && dt.Rows.Count > 0)
        {
            ddlItem.Items.Clear();
            ddlItem.DataSource = dt;
            ddlItem.DataTextField = "ItemName";
            ddlItem.DataValueField = "ItemId";
            ddlItem.DataBind();
        }
        else
        {
            ddlItem.Items.Clear();
        }
        ddlItem.Items.Insert(0, new ListItem("", ""));
    }

    /// <summary>
    /// Binds GridView3 even when the table has no rows, so GridView3_DataBound can hide Menu3. A
    /// null table leaves the grid as it was.
    /// </summary>
    private void fillItemGridForSlab()
    {
        try {
            DataTable dt;
            if (ddlItem.SelectedIndex != 0)
            {
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.ItemId = Convert.ToInt32(Conversion.Val(ddlItem.SelectedValue));
                dt = objBIK_Incentives.getBIK_ItemSlab();
                if (dt != null)
                {

                    GridView3.DataSource = dt;
                    GridView3.DataBind();
                }
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Saves a new slab for the chosen item from the form values.
    /// </summary>
    protected void btnSaveSlab_Click(object sender, System.EventArgs e)
    {
        try {
            if (validateSlab())
            {
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.ItemId = Convert.ToInt32(Conversion.Val(ddlItem.SelectedValue));
                objBIK_Incentives.Qty_From = Convert.ToInt32(Conversion.Val(txtQtyFrom.Text.Trim()));
                objBIK_Incentives.Qty_To = Convert.ToInt32(Conversion.Val(txtQtyTo.Text.Trim()));
                objBIK_Incentives.Rate = Convert.ToDecimal(Conversion.Val(txtSlabRate.Text.Trim()));
                objBIK_Incentives.LateRate = Convert.ToDecimal(Conversion.Val(txtSlabLateRate.Text.Trim()));
                if (objBIK_Incentives.saveBIK_ItemSlab())
                {
                    // The order matters here: resetSlab clears the fields, and the dropdown
                    // handler then refills txtQtyFrom with the value after the new slab's To. The
                    // slab list is then refreshed and the item stays locked, ready for the next
                    // slab.
                    resetSlab();
                    ddlItem_SelectedIndexChanged(null, null);
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                    fillSlabGrid();
                    GridView2.DataBind();
                    ddlItem.Enabled = false;
                }
                else
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Leaves the slab form and returns to a refreshed slab list with the filter closed.
    /// </summary>
    protected void btnCancelSlab_Click(object sender, EventArgs e)
    {
        fillSlabGrid();
        GridView2.DataBind();
        resetSlab();
        MultiView1.ActiveViewIndex = 2;
    }

    /// <summary>
    /// Clears the slab form and closes the filter panel, matching the state btnSlab_Click sets up.
    /// </summary>
    private void resetSlab()
    {
        hdnSlabItemId.Value = txtQtyFrom.Text = txtQtyTo.Text = txtSlabRate.Text = txtSlabLateRate.Text = "";
        hdnFilter.Value = "0";
        Menu2.Items[2].Text = " Filter Data";
        txtSearch.Text = "";
        MultiView2.ActiveViewIndex = -1;
    }

    /// <summary>
    /// Runs its checks as one else-if chain, so only the first failing rule is reported. An
    /// exception inside the checks returns false without any message.
    /// </summary>
    private bool validateSlab()
    {
        bool isValid = true;
        try {
            if (ddlItem.SelectedIndex == 0)
            {
                isValid = false;
                Message.ShowError(this, "* Item cannot be blank.", "Error");
            }
            else if (txtQtyFrom.Text.Trim() == string.Empty)
            {
                isValid = false;
                Message.ShowError(this, "* Quantity From cannot be blank.", "Error");
            }
            else if (!Information.IsNumeric(txtQtyFrom.Text.Trim()))
            {
                isValid = false;
                Message.ShowError(this, "* Please enter numeric values in Quantity From.", "Error");
            }
            else if (txtQtyTo.Text.Trim() == string.Empty)
            {
                isValid = false;
                Message.ShowError(this, "* Quantity To cannot be blank.", "Error");
            }
            else if (!Information.IsNumeric(txtQtyTo.Text.Trim()))
            {
                isValid = false;
                Message.ShowError(this, "* Please enter numeric values in Quantity To.", "Error");
            }
            else if (Convert.ToInt32(Conversion.Val(txtQtyFrom.Text)) >= Convert.ToInt32(Conversion.Val(txtQtyTo.Text)))
            {
                isValid = false;
                Message.ShowError(this, "* Quantity From cannot be greater than or equal to Quantity To.", "Error");
            }
            else if (txtSlabRate.Text.Trim() == string.Empty)
            {
                isValid = false;
                Message.ShowError(this, "* Rate cannot be blank.", "Error");
            }
            else if (!Information.IsNumeric(txtSlabRate.Text.Trim()))
            {
                isValid = false;
                Message.ShowError(this, "* Please enter numeric values in Rate.", "Error");
            }
            else if (txtSlabLateRate.Text.Trim() == string.Empty)
            {
                isValid = false;
                Message.ShowError(this, "* Late Rate cannot be blank.", "Error");
            }
            else if (!Information.IsNumeric(txtSlabLateRate.Text.Trim()))
            {
                isValid = false;
                Message.ShowError(this, "* Please enter numeric values in Late Rate.", "Error");
            }
            else if (Convert.ToDecimal(Conversion.Val(txtSlabRate.Text)) < Convert.ToDecimal(Conversion.Val(txtSlabLateRate.Text)))
            {
                isValid = false;
                Message.ShowError(this, "* Late Rate cannot be greater than Rate.", "Error");
            }
            else if (Convert.ToDecimal(Conversion.Val(txtQtyFrom.Text)) > 1 && Convert.ToDecimal(Conversion.Val(txtSlabRate.Text)) <= 0)
            {
                isValid = false;
                Message.ShowError(this, "* Rate should be greater than 0.", "Error");
            }
        }
        catch (System.Exception) { isValid = false; }   
        return isValid;
    }

   
    #endregion

    /// <summary>
    /// Uses a path relative to this page, unlike btnImport_Click, which uses an app-rooted path and
    /// query values.
    /// </summary>
    protected void btnImportSlab_Click(object sender, EventArgs e)
    {
        Response.Redirect("Bik_SlabImport.aspx");
    }

    /// <summary>
    /// Returns from the slab pages to the item list and rebuilds the heading, which drops the " -
    /// Slab " suffix.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        MultiView1.ActiveViewIndex = 0;
        fillGrid();
    }
}
