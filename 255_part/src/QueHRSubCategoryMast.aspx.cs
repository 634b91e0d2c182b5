/*
 * Maintains the sub-categories that belong to a category, in one of two modes picked by the
 * decoded "reqfor" request value: "reqdesk" or any other value. On first load Page_Load checks
 * access and calls fillGrid, which binds GridView1 through SqlDataSource1 with a mode-specific
 * IsMultiFlow condition and an optional prefix filter. Selecting a row, or choosing "Add New" from
 * Menu1, switches MultiView1 to the edit view, and btnSave_Click then validates, saves and returns
 * to the list. A change-log DataTable kept in ViewState["dtLog"] carries the old values from row
 * selection to save. saveSettingsLog writes each log row that has a newValue; Delete builds a
 * separate log table for each checked row.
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
using System.Linq;

using SpineCommon;
using BrasaRo;
using WebConnection;

public partial class QueHRSubCategoryMast : System.Web.UI.Page
{
    /// <summary>
    /// Recreated in Page_Load on every request, so btnSave_Click can use it for the duplicate check
    /// before it is replaced.
    /// </summary>
    QueryHRCategory objQueCategory = null;
    /// <summary>
    /// Grid column positions: checkbox, edit, category id, sub-category id, sub-category name and
    /// category name. The handlers below use the same positions as literal cell indexes.
    /// </summary>
    private const Int32 cChk = 0;
    private const Int32 cEdit = 1;
    private const Int32 cQueryHRCategoryId = 2;
    private const Int32 cQueryHRSubCategoryId = 3;
    private const Int32 cQueryHRSubCategoryName = 4;
    private const Int32 cQueHRCategoryName = 5;
    /// <summary>
    /// Exposes the request's profile typed as DefaultProfile, hiding the base Page.Profile.
    /// </summary>
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)(Context.Profile); }
    }


    /// <summary>
    /// The message labels are cleared on every request, postbacks included; the setup that follows
    /// runs only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        objQueCategory = new QueryHRCategory();
        try
        {
            lblMsg.Text = "";
            lblErr.Text = "";
            lblErrMsg0.Text = "";
            lblMsg0.Text = "";

            if (!IsPostBack)
            {
                General.GetCurrentEmp();

                General.ValidateRoleEmp("3"); //Check Application Role

                // A result of 0 from the access check ends setup early, so the grid is never
                // bound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                if (Convert.ToString(Request["reqfor"] ?? "").Trim() != string.Empty)
                {
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
                }
                GridView1.PageSize = General.GridPageSize;
                // In request-desk mode the captions switch from "Query" to "Request"; the header
                // text set here is then replaced by the menu title below.
                if (hdnCallFrm.Value == "reqdesk")
                {
                    lblHeader.Text = "Request Sub Category";
                    lblQueCategoryNameDisp.Text = "Request Category *";
                    lblQueryHRSubCategoryNameDisp.Text = "Request Sub Category *";
                }
                fillGrid();
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                MultiView1.ActiveViewIndex = 0;
            }
        }

        catch (Exception ex)
        {
            // The exception is kept in a global for the error page before the redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during PreInit or earlier, which is why the
    /// theme is set here.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Rebinds the grid from scratch; every postback that changes paging, filtering or data calls
    /// it.
    /// </summary>
    private void fillGrid()
    {
        try
        {

            string Cond = string.Empty;
            // The mode selects categories by IsMultiFlow: 1 for "reqdesk", 0 otherwise.
            if (hdnCallFrm.Value == "reqdesk")
            {
                Cond = " AND QueryHRCategory.IsMultiFlow = 1 ";
            }
            else
            {
                Cond = " AND QueryHRCategory.IsMultiFlow = 0 ";
            }
            objQueCategory = new QueryHRCategory();
            objQueCategory.GetQueryHRSubCategoryList(ref SqlDataSource1, Cond);
            if ((cboFields.SelectedValue != "") && (this.txtSearch.Text.Trim() != ""))
            {
                // Builds a prefix match on the chosen column. For example, the column
                // QueryHRSubCategoryName and the text O'Le give
                // Convert(QueryHRSubCategoryName,'System.String') like 'O''Le%', because single
                // quotes are doubled.
                SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
				
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            // Binding raises GridView1_RowDataBound for each row and GridView1_DataBound
            // afterwards.
            GridView1.DataBind();

        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Copies the selected row into the edit view and records its current values in a log table, so
    /// btnSave_Click can later log old and new values.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (GridView1.SelectedIndex != -1)
        {
            // Stores the category as name-id, taken from cells 5 and 2. btnSave_Click splits this
            // text and reads the id from the second part.
            txtQueCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[5].Text).Trim() + "-" + Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text).Trim();
            txtQueryHRSubCategoryName.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[4].Text).Trim();
            // The original name is kept so btnSave_Click can skip the duplicate check when the
            // name is unchanged; hdnSubCatId holds a non-zero id, which makes the save an update.
            this.hdnQueSubCatName.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[4].Text).Trim();
            this.hdnSubCatId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text).Trim();
            DataTable dt = new DataTable();
            this.ViewState["dtLog"] = null;
            if (hdnCallFrm.Value == "reqdesk")
            {
                dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Sub Category");
            }
            else
            {
                dt = SettingsLog.CreateSettingsLogTable("Help Desk", "Query Mgmt -> Query Sub Category");
            }
            // Records the old values with action "I". This entry's description starts with "For
            // <label> : <name>", a prefix that btnSave_Click rewrites to the new name.
            SettingsLog.InsertUpdateDt(dt, "For " + lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueryHRSubCategoryName.Text + ", " + lblQueCategoryNameDisp.Text.Replace("*", "").Trim(), txtQueCategoryName.ClientID, Server.HtmlDecode(GridView1.SelectedRow.Cells[5].Text).Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim(), txtQueryHRSubCategoryName.ClientID, txtQueryHRSubCategoryName.Text, "I", "2");
            this.ViewState["dtLog"] = dt;
            // Resetting the selection lets the same row be selected again on a later postback.
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;
            // The name box stays locked while editing; only "Add New" enables it.
            txtQueryHRSubCategoryName.Enabled = false;
        }
    }

    /// <summary>
    /// Checking the header box checks only rows whose first cell is enabled, while unchecking it
    /// clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        Int32 i = 0;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else
        {
            if (chk.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chk.Checked = false;
                }
            }
        }
    }

    /// <summary>
    /// For the header row, fills cboFields once from the bound column names. It then replaces those
    /// header texts with mode-specific captions, so the matching must happen first.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (cboFields.Items.Count == 0)
            {
                //Column name and header text must be same
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "queryhrsubcategoryname":
                            // Each option is inserted at position 0, so cboFields lists the
                            // columns in the reverse of their grid order.
                            cboFields.Items.Insert(0, (hdnCallFrm.Value == "reqdesk" ? "Request Sub Category" : "Query Sub Category"));
                            cboFields.Items[0].Value = "QueryHRSubCategoryName";
                            break;
                        case "quehrcategoryname":
                            cboFields.Items.Insert(0, (hdnCallFrm.Value == "reqdesk" ? "Request Category" : "Query Category"));
                            cboFields.Items[0].Value = "QueHRCategoryName";
                            break;
                    }
                }
            }
            e.Row.Cells[4].Text = (hdnCallFrm.Value == "reqdesk" ? "Request Sub Category" : "Query Sub Category");
            e.Row.Cells[5].Text = (hdnCallFrm.Value == "reqdesk" ? "Request Category" : "Query Category");
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(365, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(365, UnitType.Pixel);
            // The two id columns are hidden in both header and data rows so that cells still line
            // up.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false; 
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false; 
        }
    }
    /// <summary>
    /// Shows an info popup when the bound result, after filtering, has no rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
        }
    }

    /// <summary>
    /// Joins cell 3 of each checked row with a trailing comma, for example "4,9,". It returns an
    /// empty string when nothing is checked.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk;
        string ReqCandID = "";

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked == true)
            {
                ReqCandID = ReqCandID + GridView1.Rows[i].Cells[3].Text + ",";
            }

        }
        return ReqCandID;

    }
    /// <summary>
    /// Returns to the list without clearing the edit fields.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if ((this.txtQueCategoryName.Text.Trim() != "") && (this.txtQueryHRSubCategoryName.Text.Trim() != ""))
            {
                // The duplicate check runs only when the typed name differs from the name captured
                // at selection, so saving an unrenamed row does not match its own entry. callFrm
                // passes 1 for request-desk mode and 0 otherwise.
                if (hdnQueSubCatName.Value != txtQueryHRSubCategoryName.Text)
                {
                    int callFrm = (hdnCallFrm.Value == "reqdesk") ? 1 : 0;

                    if (objQueCategory.CheckQueSubGroupEntryExsit(txtQueryHRSubCategoryName.Text.Trim(), callFrm))
                    {
                        Message.ShowError_UP(this, "* Can not save records, Entry with same Query Sub Category Already exist ", "Error");
                        return;
                    }
                } 

                
                // Splits the category text into name and id; an entry without the separator leaves
                // no second part to convert.
                string[] strSpiltChar = SpineCommon.GlobalFunctions.getSplitChar();
                string[] lovValues = txtQueCategoryName.Text.Split(strSpiltChar, StringSplitOptions.None);

                objQueCategory = new QueryHRCategory();
                objQueCategory.QueHRCategoryId = Convert.ToInt32(lovValues[1]);
                objQueCategory.QueryHRSubCategoryName = txtQueryHRSubCategoryName.Text.Trim();
                // An id of "0", set by "Add New", makes the save an insert rather than an update.
                objQueCategory.QueryHRSubCategoryId = Convert.ToInt32(this.hdnSubCatId.Value);
                DataTable dt = new DataTable();
                // Reuses the old-value log built at row selection, or starts a fresh table for the
                // current mode.
                if (this.ViewState["dtLog"] != null)
                    dt = (DataTable)this.ViewState["dtLog"];
                else
                {
                    if (hdnCallFrm.Value == "reqdesk")
                    {
                        dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Sub Category");
                    }
                    else
                    {
                        dt = SettingsLog.CreateSettingsLogTable("Help Desk", "Query Mgmt -> Query Sub Category");
                    }
                }
                StringBuilder log = new StringBuilder();
                // For a new record a single "C" entry is written, for example "Request Category :
                // Payroll, Request Sub Category : Leave, Added ".
                if (objQueCategory.QueryHRSubCategoryId == 0)
                {
                    log.Append(lblQueCategoryNameDisp.Text.Replace("*", "").Trim() + " : ");
                    log.Append(Convert.ToString(lovValues[0]));
                    log.Append(", " + lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim() + " : ");
                    log.Append(objQueCategory.QueryHRSubCategoryName);
                    log.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dt, log.ToString(), "Request", "Request", "C", "1");
                }
                else
                {
                    // For an update the new values are recorded with action "U" against the same
                    // controls that held the old values.
                    SettingsLog.InsertUpdateDt(dt, lblQueCategoryNameDisp.Text, txtQueCategoryName.ClientID, Convert.ToString(lovValues[0]), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim(), txtQueryHRSubCategoryName.ClientID, txtQueryHRSubCategoryName.Text, "U", "2");
                    if (dt != null)
                    {
                        // The last row's oldValue is the previous sub-category name. Each
                        // description's "For <label> : <old name>" prefix is rewritten to show the
                        // name just typed.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For " + lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For " + lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim() + " : " + txtQueryHRSubCategoryName.Text);
                        }
                    }
                }
                // The log is written only after a successful save; the grid is then rebound and
                // the list view shown.
                if (objQueCategory.SaveQueryHRSubCategory())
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
                Message.ShowError_UP(this, "* Please fill required details.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Every menu action discards any log left over from a row selection.
            this.ViewState["dtLog"] = null;
            DataTable dt = new DataTable();
            if (e.Item.Text.Trim() == "Add New")
            {
                // "0" in hdnSubCatId marks the next save as an insert.
                this.hdnSubCatId.Value="0";
                this.HdnQueHRCategoryId.Value = "";
                txtQueCategoryName.Text = "";
                txtQueryHRSubCategoryName.Text = "";
                MultiView1.ActiveViewIndex = 1;
                txtQueryHRSubCategoryName.Enabled = true;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                bool IsSelected = false;
                string usedin = "";
                objQueCategory = new QueryHRCategory();
                // Each checked row gets its own log table and "Deleted" entry, and is deleted
                // under the module name for the current mode.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    usedin = "";
                    CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Checked == true)
                    {
                        IsSelected = true;
                        if (hdnCallFrm.Value == "reqdesk")
                        {
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Request Desk -> Request Sub Category");
                        }
                        else
                        {
                            dt = SettingsLog.CreateSettingsLogTable("Help Desk", "Query Mgmt -> Query Sub Category");
                        }

                        StringBuilder log = new StringBuilder();
                        log.Clear();
                        log.Append(lblQueryHRSubCategoryNameDisp.Text.Replace("*", "").Trim() + " : ");
                        log.Append(Convert.ToString(GridView1.Rows[i].Cells[4].Text));
                        log.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dt, log.ToString(), "Accommodation" + i, "Accommodation", "C", "3");
                        // usedin comes back non-empty when the sub-category is still referenced.
                        // That message, or a failed delete, stops processing at that row without
                        // rebinding the grid.
                        if (!objQueCategory.DeleteQueryHRSubCategory(Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[i].Cells[3].Text)),
                            (hdnCallFrm.Value.Trim() == "reqdesk" ? "RequestDesk" : "QueryManagement"), ref usedin))
                        {
                            Message.ShowError_UP(this, "Record not saved or modified", "Error");
                            return;
                        }
                        if (usedin.Trim() != "")
                        {
                            Message.ShowError_UP(this, usedin, "Error");
                            return;
                        }
                        // The deletion is logged only after that row's delete succeeded.
                        saveSettingsLog(dt);
                    }
                }
                if (!IsSelected)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    fillGrid();
                }

            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The toggle depends on Menu1.Items[2].Text, including its leading space. Hiding
                // the filter also clears the search text and rebinds.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else
                {
                    if (Menu1.Items[2].Text == " Hide Filter")
                    {
                        txtSearch.Text = "";
                        fillGrid();
                        Menu1.Items[2].Text = " Filter Data";
                        MultiView2.ActiveViewIndex = -1;
                    }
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
    /// Paging needs a rebind so the filter expression is applied again.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }
    /// <summary>
    /// Copies the value placed in the hidden field into the visible category text box.
    /// </summary>
    protected void HdnQueHRCategoryId_ValueChanged(object sender, EventArgs e)
    {
        this.txtQueCategoryName.Text = HdnQueHRCategoryId.Value;
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebinds with the newly chosen filter column, then sorts ascending by that same column.
        this.fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        this.fillGrid();
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        this.fillGrid();
    }

    /// <summary>
    /// Writes each log row that has a newValue as a user web log entry with the current employee,
    /// timestamp, client IP and UserType 2.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                System.Data.DataView dv1 = new System.Data.DataView(dt);
                // The DataView filter followed by ToTable keeps only rows with a non-null
                // newValue; rows with only an old value are dropped.
                dv1.RowFilter = "newValue IS NOT NULL";
                dt = dv1.ToTable();
                DataRow[] drLog = dt.Select();
                if (drLog != null)
                {
                    UserWebLog objSettingLog = new UserWebLog();
                    for (int i = 0; i < drLog.Length; i++)
                    {
                        objSettingLog.LogDesc = Convert.ToString(drLog[i]["LogDesc"]);
                        objSettingLog.TopMenuName = Convert.ToString(drLog[i]["TopMenuName"]);
                        objSettingLog.ModuleName = Convert.ToString(drLog[i]["ModuleName"]);
                        objSettingLog.Emp_code = General.GetCurrentEmp();
                        objSettingLog.UserType = 2;
                        objSettingLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text, so "3" gives 3, "12abc" gives
                        // 12 and an empty string gives 0.
                        objSettingLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drLog[i]["ActionId"])));
                        objSettingLog.UserIP = Request.UserHostAddress;
                        objSettingLog.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (Exception ex)
        { }
    }
}
