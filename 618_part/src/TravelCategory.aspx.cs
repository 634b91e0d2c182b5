/*
 * Serves one ASP.NET page that maintains three travel-desk master lists: categories, modes and
 * accommodation types. The "reqfor" query value picks the list on every request and is kept in
 * ReqFor, and every handler branches on it. LoadDataInGridView fills SqlDataSource1 from
 * RenlaFen.TravelRequest, applies the optional filter and binds GridView1. Selecting a row loads
 * the record into EditView and saves its old values as a settings-log table in ViewState. Save and
 * delete write the record through TravelRequest and, only after a successful write, pass the log
 * rows to saveSettingsLog.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using WebConnection;
using Microsoft.VisualBasic;

public partial class TravelDesk_TravelCategory : System.Web.UI.Page
{
    #region CONSTANTS

    /// <summary>
    /// Cell positions in each GridView1 row, shared by RowDataBound, SelectedIndexChanged and
    /// Delete; they must match the column order declared in the page markup.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cId = 2;
    private const int cName = 3;
    private const int cDesc = 4;
    private const int cTravelRequestGroupIds = 5;
    private const int cTravelCategoryIds = 6;

    #endregion

    #region MEMBER VARIABLES
    /// <summary>
    /// Holds the TravelRequest instance created most recently in this request; methods replace it
    /// with a new instance before use, and RowDataBound uses whichever instance LoadDataInGridView
    /// created.
    /// </summary>
    RenlaFen.TravelRequest objTravelReq = null;

    /// <summary>
    /// Set again from the query string on every request, postbacks included, because fields are not
    /// kept between requests; stays "" when the parameter is missing.
    /// </summary>
    private string ReqFor = "";

    #endregion

    #region PAGE EVENTS

    /// <summary>
    /// Clears the four message labels, then accepts only the values "category", "mode" or "acco"
    /// for reqfor; any other or missing value shows an invalid-request message and nothing is
    /// loaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";                       

            // The value is decoded with General.DecodeData before it is compared, and a copy goes
            // to hdnReqFor so the page markup can read it.
            if (Convert.ToString(Request.QueryString["reqfor"] ?? "") != "")
            {
                ReqFor = Convert.ToString(Request.QueryString["reqfor"] ?? "");
                ReqFor = General.DecodeData(ReqFor);
                hdnReqFor.Value = ReqFor;
                // Labels are set on postbacks too, so the header and the visibility of the
                // category picker always follow the current request type.
                if (ReqFor == "category" || ReqFor == "mode" || ReqFor == "acco")
                {
                    SetLabelsAsPerReq();
                    if (!IsPostBack)
                    {
                        // A result of 0 from the page-access check ends the load early, leaving
                        // the grid unbound and the active view unset.
                        if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                        {
                            return ;
                        }

                        General.ValidateRoleEmp("3,17");
                        // Grid size, first binding and the starting view happen only on the first
                        // GET; on postbacks the grid keeps its state and handlers rebind it when
                        // they need to.
                        GridView1.PageSize = General.GridPageSize;
                        LoadDataInGridView();
                        MultiView1.SetActiveView(MainView);

                        // Passes the description box's client id to the client-side keyPressChk
                        // function on every key release.
                        txtDescription.Attributes.Add("onkeyup", "keyPressChk('" + txtDescription.ClientID + "')");
                    }
                }
                else
                {
                    // Reached when reqfor decodes to a value other than the three supported
                    // request types.
                    Message.ShowError_UP(this, "* Invalid Page Request", "Error");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Invalid Page Request", "Error");
            }
        }
        catch (Exception ex)
        {
            // Errors are stored in GlobalFunctions.gException before redirecting to the error
            // page; passing false to Redirect lets the rest of the page lifecycle finish instead
            // of aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the edit form's labels by request type; only "mode" and "acco" show the travel-category
    /// label, text box and picker button, because categories are themselves the records edited in
    /// "category".
    /// </summary>
    private void SetLabelsAsPerReq()
    {
        try
        {
            if (ReqFor == "category")
            {
                lblHeader.Text = "Travel Category";
                lblName.Text = "Category Name *";
                lblTravelcatgories.Visible = false;
                txtTravelCategoryIds.Visible = false;
                imgbtnTCategories.Visible = false;               
                // The fixed header text above is overwritten by the title General.GetMenuTitle
                // returns for the "mnusr" request value, so the literal header is what shows only
                // if that call yields it.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            }
            else if (ReqFor == "mode")
            {
                lblHeader.Text = "Travel Mode";
                lblName.Text = "Mode Name *";
                lblTravelcatgories.Visible = true;
                txtTravelCategoryIds.Visible = true;
                imgbtnTCategories.Visible = true;
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            }
            else if (ReqFor == "acco")
            {
                lblHeader.Text = "Travel Accommodation Type";
                lblName.Text = "Accommodation Name *";
                lblTravelcatgories.Visible = true;
                txtTravelCategoryIds.Visible = true;
                imgbtnTCategories.Visible = true;
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Theme must be chosen in PreInit, since ASP.NET accepts a Page.Theme change only up to this
    /// stage.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #endregion

    #region METHODS

    /// <summary>
    /// Builds the grid for the current request type: the matching Fill method configures
    /// SqlDataSource1, a FilterExpression is set from whichever search control is visible, and
    /// DataBind triggers RowDataBound and DataBound for the rows.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            if (ReqFor == "category")
            {
                // Each branch loads a different master list into the same data source; if ReqFor
                // matched none, the source is left as it was.
                objTravelReq.FillTravelCategoryList(ref SqlDataSource1);
            }
            else if (ReqFor == "mode")
            {
                objTravelReq.FillTravelModeMastList(ref SqlDataSource1);
            }
            else if (ReqFor == "acco")
            {
                objTravelReq.FillTravelAccoMastList(ref SqlDataSource1);
            }

            // The free-text box and the group/category drop-down are never both made visible by
            // drpFields_SelectedIndexChanged, so their visibility decides which filter applies.
            if (txtSearch.Visible == true)
            {
                if (txtSearch.Text.Trim() != "" && drpFields.SelectedItem.Text != "")
                {
                    // Prefix match on the chosen column with single quotes doubled; for example
                    // field "TravelModeName" and text "Air" gives "TravelModeName like 'Air%'".
                    // Blank text or a blank field leaves FilterExpression unchanged.
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }
            }
            else if (drpSearchGrpCat.Visible == true)
            {
                if (drpSearchGrpCat.SelectedValue != "")
                {
                    StringBuilder spair = new StringBuilder();
                    // The column holds a comma-separated id list, so four patterns match the id
                    // alone, first, in the middle or last. For id 7 they match "7", "7,3", "3,7,9"
                    // and "3,7" but not "17" or "3,17", because a comma or the string edge must
                    // border the id.
                    spair.Append(drpFields.SelectedValue + " like '" + drpSearchGrpCat.SelectedValue + "' OR ");
                    spair.Append(drpFields.SelectedValue + " like '" + drpSearchGrpCat.SelectedValue + ",%' OR ");
                    spair.Append(drpFields.SelectedValue + " like '%," + drpSearchGrpCat.SelectedValue + ",%' OR ");
                    spair.Append(drpFields.SelectedValue + " like '%," + drpSearchGrpCat.SelectedValue + "' ");
                    SqlDataSource1.FilterExpression = spair.ToString();
                }
            }
            else
            {
                // With neither search control visible, any earlier filter is cleared so every row
                // shows.
                SqlDataSource1.FilterExpression = "";
            }

            // Rebinding also fires RowDataBound, which turns id lists into names using
            // objTravelReq created at the top of this method.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Menu actions are recognised by the item's current text, so the filter item toggles between
    /// "Filter Data" and "Hide Filter" by rewriting its own text.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // A new record starts with hdnId "0" (set by ClearControls), which the save methods
            // treat as an insert; the name box is enabled again because editing mode or
            // accommodation disables it.
            if (e.Item.Text.Trim() == "Add New")
            {
                ClearControls();
                MultiView1.SetActiveView(EditView);
                txtName.Enabled = true;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                Delete();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                pnlFilter.Visible = true;
                txtSearch.Visible = true;
                drpSearchGrpCat.Visible = false;                
                // Renaming the item makes the next click on it take the "Hide Filter" branch.
                e.Item.Text = "Hide Filter";
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                pnlFilter.Visible = false;
                e.Item.Text = "Filter Data";
                // Selecting the blank field and emptying the search text means the reload below
                // adds no new filter condition.
                drpFields.Text = "";
                txtSearch.Text = "";
                LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs the save method for the current request type only when InputValidation passes;
    /// validation shows its own message otherwise.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (InputValidation())
            {
                if (ReqFor == "category")
                {
                    SaveTravelCategory();
                }
                else if (ReqFor == "mode")
                {
                    SaveTravelMode();
                }
                else if (ReqFor == "acco")
                {
                    SaveTravelAcco();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, so only one message is shown per save.
    /// Name must be non-blank and pass General.SpecialChars, description is checked only when
    /// non-blank, and description and both id lists are capped at 255 characters.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            bool blnInputValid = true;
            if (txtName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Category Name can not be blank", "Error");
                blnInputValid = false;
            }
            else if (!General.SpecialChars(txtName.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Category Name can not contain special characters.", "Error");
                blnInputValid = false;
            }
            else if (txtDescription.Text.Trim() != "" && !General.SpecialChars(txtDescription.Text.Trim()))
            {
                Message.ShowError_UP(this, "* Description can not contain special characters.", "Error");
                blnInputValid = false;
            }
            else if (txtDescription.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Description can not be more than 255 characters", "Error");
                blnInputValid = false;
            }
            else if (txtTravelRequestGroupIds.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Too many Request Groups selected", "Error");
                blnInputValid = false;
            }
            else if (txtTravelCategoryIds.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Too many categories selected", "Error");
                blnInputValid = false;
            }

            return blnInputValid;
        }
        catch(Exception)
        {
            // Any exception during validation counts as invalid input, so the save is skipped
            // without a message.
            return false;
        }
    }

    /// <summary>
    /// Inserts or updates a travel category: hdnId "0" means insert, any other id updates the
    /// selected record. A duplicate name stops the save; otherwise log rows are prepared, the
    /// record is saved, and the log is written only when the save succeeds.
    /// </summary>
    private void SaveTravelCategory()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            // hdnId holds "0" after Add New or the row id after a grid selection; Convert.ToInt32
            // throws on other text and the catch below sends the user to the error page.
            objTravelReq.TravelCategoryId = Convert.ToInt32(hdnId.Value);
            objTravelReq.TravelCategoryName = txtName.Text.Trim();
            objTravelReq.TravelCategoryDesc = txtDescription.Text.Trim();
            objTravelReq.TravelRequestGroupIds = txtTravelRequestGroupIds.Text.Trim();
            // The duplicate-name check runs before any log row is prepared, so a rejected name
            // leaves the ViewState log as it was.
            if (objTravelReq.CheckTravelCategoryNameExist())
            {
                Message.ShowInfo_UP(this, "Category name already exist ", "Info");
            }
            else
            {
                DataTable dt = new DataTable();
                // When a row was selected before editing, ViewState holds the table
                // ShowTravelCategoryData built with the old values; otherwise a new empty log
                // table is created.
                if (ViewState["dtLog"] != null)
                {
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Category");
                }
                StringBuilder Sb = new StringBuilder();
                // For an insert, one "C" row describes the whole new record, e.g. "Category Name :
                // Domestic, Request Groups : <names>, Added ".
                if (objTravelReq.TravelCategoryId == 0)
                {
                    Sb.Append("Category Name : ");
                    Sb.Append(objTravelReq.TravelCategoryName);
                    Sb.Append(", Request Groups : ");
                    Sb.Append(objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text));
                    
                    Sb.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dt, Sb.ToString(), "Category", "Category", "C", "1");
                }
                else
                {
                    // For an update, the new group names and name are passed with the same control
                    // client ids used when the old values were stored, pairing each new value with
                    // its old one.
                    SettingsLog.InsertUpdateDt(dt, "Request Group", txtTravelRequestGroupIds.ClientID, objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Category Name", txtName.ClientID, txtName.Text.Trim(), "U", "2");
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Rewrites the "For Category Name : <old name>" prefix in every row to
                            // the new name so the log refers to the renamed record. The old name
                            // is read from the oldValue of the last row, which the selection step
                            // fills by adding the name row last.
                            dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Category Name : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Category Name : " + txtName.Text);
                        }
                    }
                }

                // Logging follows the save so a failed save writes no log rows; the grid is then
                // reloaded and the list view shown again.
                if (objTravelReq.SaveTravelCategory())
                {
                    saveSettingsLog(dt);
                    LoadDataInGridView();
                    MultiView1.SetActiveView(MainView);
                }
                else
                {
                    // The failure message is set, but the redirect then sends the user to the
                    // error page with the exception the TravelRequest object recorded.
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    GlobalFunctions.gException = objTravelReq.ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same insert-or-update flow as SaveTravelCategory for travel modes, with category ids saved
    /// as well and both group and category names written into the log.
    /// </summary>
    private void SaveTravelMode()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            objTravelReq.TravelModeId = Convert.ToInt32(hdnId.Value);
            objTravelReq.TravelModeName = txtName.Text.Trim();
            objTravelReq.TravelModeDesc = txtDescription.Text.Trim();
            objTravelReq.TravelRequestGroupIds = txtTravelRequestGroupIds.Text.Trim();
            objTravelReq.TravelCategoryIds = txtTravelCategoryIds.Text.Trim();
            if (objTravelReq.CheckTravelModeNameExist())
            {
                // A duplicate mode name is reported in lblMsg, not through Message.ShowError_UP as
                // for categories.
                lblMsg.Text = "Mode name already exist ";
            }
            else
            {
                DataTable dt = new DataTable();
                if (ViewState["dtLog"] != null)
                {
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Mode");
                }
                StringBuilder Sb = new StringBuilder();
                if (objTravelReq.TravelModeId == 0)
                {
                    Sb.Append("Mode Name : ");
                    Sb.Append(objTravelReq.TravelModeName);
                    Sb.Append(", Request Groups : ");
                    Sb.Append(objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text));
                    Sb.Append(", Categories : ");
                    Sb.Append(objTravelReq.GetTravelCategoryNames(txtTravelCategoryIds.Text));
                    Sb.Append(", Added ");

                    SettingsLog.InsertUpdateDt(dt, Sb.ToString(), "Mode", "Mode", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dt, "Request Group", txtTravelRequestGroupIds.ClientID, objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Categories", txtTravelCategoryIds.ClientID, objTravelReq.GetTravelCategoryNames(txtTravelCategoryIds.Text), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Mode Name", txtName.ClientID, txtName.Text.Trim(), "U", "2");
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Mode Name : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Mode Name : " + txtName.Text);
                        }
                    }
                }

                // Here the list view is activated before the grid is rebound; the category save
                // does these two steps in the other order.
                if (objTravelReq.SaveTravelModeMast())
                {
                    saveSettingsLog(dt);
                    MultiView1.SetActiveView(MainView);
                    LoadDataInGridView();
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    GlobalFunctions.gException = objTravelReq.ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same insert-or-update flow as SaveTravelMode for accommodation types, using the
    /// accommodation id, name, description and the two id lists.
    /// </summary>
    private void SaveTravelAcco()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            objTravelReq.TravelAccoId = Convert.ToInt32(hdnId.Value);
            objTravelReq.TravelAccoName = txtName.Text.Trim();
            objTravelReq.TravelAccoDesc = txtDescription.Text.Trim();
            objTravelReq.TravelRequestGroupIds = txtTravelRequestGroupIds.Text.Trim();
            objTravelReq.TravelCategoryIds = txtTravelCategoryIds.Text.Trim();
            if (objTravelReq.CheckTravelAccoNameExist())
            {
                // A duplicate accommodation name is reported in lblMsg and nothing is saved or
                // logged.
                lblMsg.Text = "Accommodation name already exist ";
            }
            else
            {
                DataTable dt = new DataTable();
                if (ViewState["dtLog"] != null)
                {
                    dt = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Accommodation Type");
                }
                StringBuilder Sb = new StringBuilder();
                if (objTravelReq.TravelAccoId == 0)
                {
                    Sb.Append("Accommodation  Name : ");
                    Sb.Append(objTravelReq.TravelAccoName);
                    Sb.Append(", Request Groups : ");
                    Sb.Append(objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text));
                    Sb.Append(", Categories : ");
                    Sb.Append(objTravelReq.GetTravelCategoryNames(txtTravelCategoryIds.Text));
                    Sb.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dt, Sb.ToString(), "Accommodation", "Accommodation", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dt, "Request Group", txtTravelRequestGroupIds.ClientID, objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Categories", txtTravelCategoryIds.ClientID, objTravelReq.GetTravelCategoryNames(txtTravelCategoryIds.Text), "U", "2");
                    SettingsLog.InsertUpdateDt(dt, "Accommodation Name", txtName.ClientID, txtName.Text.Trim(), "U", "2");
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dt.Rows[i]["LogDesc"] = Convert.ToString(dt.Rows[i]["LogDesc"]).Replace("For Accommodation Name : " + dt.Rows[dt.Rows.Count - 1]["oldValue"].ToString(), "For Accommodation Name : " + txtName.Text);
                        }
                    }
                }

                if (objTravelReq.SaveTravelAccoMast())
                {
                    saveSettingsLog(dt);
                    MultiView1.SetActiveView(MainView);
                    LoadDataInGridView();
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    GlobalFunctions.gException = objTravelReq.ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }
            }            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Resets the edit form for a new record; the hidden picker fields are cleared with their text
    /// boxes so a later ValueChanged compares against an empty value.
    /// </summary>
    private void ClearControls()
    {
        try
        {
            hdnId.Value = "0";
            txtName.Text = "";
            txtDescription.Text = "";
            txtTravelRequestGroupIds.Text = "";
            HdnTRGroups.Value = "";
            txtTravelCategoryIds.Text = "";
            HdnTCatogories.Value = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the clicked row into EditView through the loader for the current request type, then
    /// syncs the hidden picker fields with the loaded id lists.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                // The id column is hidden in RowDataBound, but the cell text is still there on the
                // server.
                hdnId.Value = GridView1.SelectedRow.Cells[cId].Text;
                if (ReqFor == "category")
                {
                    ShowTravelCategoryData();
                }
                else if (ReqFor == "mode")
                {
                    ShowTravelModeData();
                }
                else if (ReqFor == "acco")
                {
                    ShowTravelAccoData();
                }
                // Copying the loaded lists into the hidden fields makes their ValueChanged events
                // fire later only when the client picker actually changes them.
                HdnTRGroups.Value = txtTravelRequestGroupIds.Text;
                HdnTCatogories.Value = txtTravelCategoryIds.Text;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reads the category by id, fills the form and opens EditView, then builds a new log table of
    /// "I" rows holding the current values, which SaveTravelCategory reads back from ViewState to
    /// record what changed.
    /// </summary>
    private void ShowTravelCategoryData()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            objTravelReq.TravelCategoryId = Convert.ToInt32(hdnId.Value);
            objTravelReq.FillTravelCategoryDetails();
            txtName.Text = objTravelReq.TravelCategoryName;
            txtDescription.Text = objTravelReq.TravelCategoryDesc;
            txtTravelRequestGroupIds.Text = objTravelReq.TravelRequestGroupIds;

            MultiView1.SetActiveView(EditView);
            //updation log
            DataTable dt = new DataTable();
            // Clears any log left from an earlier selection so old values from another record are
            // not reused.
            ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Category");
            // The request-group row carries the "For Category Name : <name>" prefix that
            // SaveTravelCategory later rewrites when the name changes.
            SettingsLog.InsertUpdateDt(dt, "For Category Name : " + txtName.Text + ", Request Group", txtTravelRequestGroupIds.ClientID, objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Category Name", txtName.ClientID, txtName.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dt;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Mode version of ShowTravelCategoryData: fills name, description and both id lists, and
    /// stores "I" log rows for groups, categories and the name.
    /// </summary>
    private void ShowTravelModeData()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            objTravelReq.TravelModeId = Convert.ToInt32(hdnId.Value);
            objTravelReq.FillTravelModeMastDetails();
            txtName.Text = objTravelReq.TravelModeName;
            txtDescription.Text = objTravelReq.TravelModeDesc;
            txtTravelRequestGroupIds.Text = objTravelReq.TravelRequestGroupIds;
            txtTravelCategoryIds.Text = objTravelReq.TravelCategoryIds;

            
            MultiView1.SetActiveView(EditView);
            //updation log
            DataTable dt = new DataTable();
            ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Mode");
            SettingsLog.InsertUpdateDt(dt, "For Mode Name : " + txtName.Text + ", Request Group", txtTravelRequestGroupIds.ClientID, objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Mode Name : " + txtName.Text + ", Categories", txtTravelCategoryIds.ClientID, objTravelReq.GetTravelCategoryNames(txtTravelCategoryIds.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Mode Name", txtName.ClientID, txtName.Text.Trim(), "I", "2");        
            ViewState["dtLog"] = dt;
            // The mode name cannot be edited once an existing mode is opened; Add New enables the
            // box again.
            txtName.Enabled = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Accommodation version of ShowTravelModeData, with the same log rows and the same lock on the
    /// name box.
    /// </summary>
    private void ShowTravelAccoData()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            objTravelReq.TravelAccoId = Convert.ToInt32(hdnId.Value);
            objTravelReq.FillTravelAccoMastDetails();
            txtName.Text = objTravelReq.TravelAccoName;
            txtDescription.Text = objTravelReq.TravelAccoDesc;
            txtTravelRequestGroupIds.Text = objTravelReq.TravelRequestGroupIds;
            txtTravelCategoryIds.Text = objTravelReq.TravelCategoryIds;

            
            MultiView1.SetActiveView(EditView);
            //updation log
            DataTable dt = new DataTable();
            ViewState["dtLog"] = null;
            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Accommodation Type");
            SettingsLog.InsertUpdateDt(dt, "For Accommodation Name : " + txtName.Text + ", Request Group", txtTravelRequestGroupIds.ClientID, objTravelReq.GetTravelGroupNames(txtTravelRequestGroupIds.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "For Accommodation Name : " + txtName.Text + ", Categories", txtTravelCategoryIds.ClientID, objTravelReq.GetTravelCategoryNames(txtTravelCategoryIds.Text), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Accommodation  Name", txtName.ClientID, txtName.Text.Trim(), "I", "2");    
            ViewState["dtLog"] = dt;
            txtName.Enabled = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Header rows get widths, captions and the one-time filling of the filter field list; data
    /// rows get the id column hidden and their id lists turned into display names.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                // The id column is hidden in both header and data rows so the columns stay
                // aligned.
                e.Row.Cells[cId].Visible = false;
                e.Row.Cells[cName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cDesc].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cDesc].Text = "Description ";
                e.Row.Cells[cTravelRequestGroupIds].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[cTravelRequestGroupIds].Text = "Request Groups";
                if (ReqFor == "category")
                {
                    e.Row.Cells[cName].Text = "Category Name";
                }
                else if (ReqFor == "mode")
                {
                    e.Row.Cells[cName].Text = "Mode Name";
                    // Mode and accommodation split the 50% request-group width with the categories
                    // column; category keeps the full 50% for groups.
                    e.Row.Cells[cTravelRequestGroupIds].Width = new Unit(25, UnitType.Percentage);
                    e.Row.Cells[cTravelCategoryIds].Width = new Unit(25, UnitType.Percentage);
                    e.Row.Cells[cTravelCategoryIds].Text = "Categories";
                }
                else if (ReqFor == "acco")
                {
                    e.Row.Cells[cName].Text = "Accommodation Name";
                    e.Row.Cells[cTravelRequestGroupIds].Width = new Unit(25, UnitType.Percentage);
                    e.Row.Cells[cTravelCategoryIds].Width = new Unit(25, UnitType.Percentage);
                    e.Row.Cells[cTravelCategoryIds].Text = "Categories";
                }

                // The field list is built only while empty, so repeated header binding does not
                // add duplicates; the blank first item is what "Hide Filter" selects.
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    if (ReqFor == "category")
                    {
                        // Item values are data column names, used directly in the FilterExpression
                        // and in GridView1.Sort.
                        drpFields.Items.Add(new ListItem("Category Name", "TravelCategoryName"));
                        drpFields.Items.Add(new ListItem("Description", "TravelCategoryDesc"));
                        drpFields.Items.Add(new ListItem("Request Group", "TravelRequestGroupIds"));
                    }
                    else if (ReqFor == "mode")
                    {
                        drpFields.Items.Add(new ListItem("Mode Name", "TravelModeName"));
                        drpFields.Items.Add(new ListItem("Description", "TravelModeDesc"));
                        drpFields.Items.Add(new ListItem("Request Group", "TravelRequestGroupIds"));
                        drpFields.Items.Add(new ListItem("Category ", "TravelCategoryIds"));
                    }
                    else if (ReqFor == "acco")
                    {
                        drpFields.Items.Add(new ListItem("Accommodation Name", "TravelAccoName"));
                        drpFields.Items.Add(new ListItem("Description", "TravelAccoDesc"));
                        drpFields.Items.Add(new ListItem("Request Group", "TravelRequestGroupIds"));
                        drpFields.Items.Add(new ListItem("Category ", "TravelCategoryIds"));
                    }                    
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cId].Visible = false;

                // Bound cell text arrives HTML-encoded, so it is decoded before being passed to
                // the name lookup.
                e.Row.Cells[cTravelRequestGroupIds].Text = Server.HtmlDecode(e.Row.Cells[cTravelRequestGroupIds].Text);
                if (e.Row.Cells[cTravelRequestGroupIds].Text.Trim().Length > 0)
                {
                    // Empty id lists are left as they are; otherwise the comma-separated ids are
                    // replaced by the names GetTravelGroupNames returns.
                    e.Row.Cells[cTravelRequestGroupIds].Text = objTravelReq.GetTravelGroupNames(e.Row.Cells[cTravelRequestGroupIds].Text.Trim());
                }

                // Only mode and accommodation rows have a category id column to convert.
                if (ReqFor == "mode" || ReqFor == "acco")
                {
                    e.Row.Cells[cTravelCategoryIds].Text = Server.HtmlDecode(e.Row.Cells[cTravelCategoryIds].Text);
                    if (e.Row.Cells[cTravelCategoryIds].Text.Trim().Length > 0)
                    {
                        e.Row.Cells[cTravelCategoryIds].Text = objTravelReq.GetTravelCategoryNames(e.Row.Cells[cTravelCategoryIds].Text.Trim());
                    }
                }             
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }

    /// <summary>
    /// Shows "No Data Found" when binding produced no rows on the current page, otherwise clears
    /// the message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
                lblMsg.Text = "No Data Found";
            else
                lblMsg.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    /// <summary>
    /// Shows either the free-text box or the group/category drop-down for the chosen field, clears
    /// the old search text, rebinds and sorts ascending by that field.
    /// </summary>
    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            drpSearchGrpCat.Visible = false;
            txtSearch.Visible = false;
            // Id-list columns get a drop-down of names so the search uses an exact id rather than
            // free text.
            if (drpFields.SelectedValue == "TravelRequestGroupIds")
            {
                drpSearchGrpCat.Visible = true;
                FilldrpSearchGroups();
            }
            else if (drpFields.SelectedValue == "TravelCategoryIds")
            {
                drpSearchGrpCat.Visible = true;
                FilldrpSearchCategories();
            }
            else
            {                
                txtSearch.Visible = true;
            }

            txtSearch.Text = "";
            LoadDataInGridView();
            // Sorting follows the reload so the rebound data is ordered by the selected column.
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Fills the search drop-down with request groups: names as text, ids as values.
    /// </summary>
    private void FilldrpSearchGroups()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            drpSearchGrpCat.Items.Clear();
            // The false argument is passed through to FillTravelRequestGroupMastList as given.
            objTravelReq.FillTravelRequestGroupMastList(ref SqlDataSource2,false);
            drpSearchGrpCat.DataTextField = "TravelRequestGroupName";
            drpSearchGrpCat.DataValueField = "TravelRequestGroupId";
            drpSearchGrpCat.DataBind();
            // The blank first item has value "", which LoadDataInGridView treats as no group or
            // category filter.
            drpSearchGrpCat.Items.Insert(0, "");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same as FilldrpSearchGroups but lists travel categories from SqlDataSource2.
    /// </summary>
    private void FilldrpSearchCategories()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            drpSearchGrpCat.Items.Clear();
            objTravelReq.FillTravelCategoryList(ref SqlDataSource2);
            drpSearchGrpCat.DataTextField = "TravelCategoryName";
            drpSearchGrpCat.DataValueField = "TravelCategoryId";
            drpSearchGrpCat.DataBind();
            drpSearchGrpCat.Items.Insert(0, "");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes every checked row on the current grid page in row order, one at a time. The first
    /// row that is linked elsewhere or fails to delete stops the loop, so rows already deleted stay
    /// deleted and later rows are left alone.
    /// </summary>
    private void Delete()
    {
        try
        {
            objTravelReq = new RenlaFen.TravelRequest();
            bool recordSelected = false;
            bool recordDel = false;
            DataTable dt = new DataTable();
            // Only rows on the page now shown are visited; checked rows on other pages are not
            // seen.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkSelect = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                // Disabled check boxes are skipped even when checked.
                if (chkSelect.Enabled == true)
                {
                    if (chkSelect.Checked == true)
                    {
                        recordSelected = true;
                        if (ReqFor == "category")
                        {
                            // The same TravelRequest instance is reused for each row, with its id
                            // reset from the hidden id cell before the link check and delete.
                            objTravelReq.TravelCategoryId = Convert.ToInt32(GridView1.Rows[i].Cells[cId].Text);
                            if (objTravelReq.CheckTravelCategoryLinked())
                            {
                                Message.ShowError_UP(this, "* Can not delete category : " + GridView1.Rows[i].Cells[cName].Text + ". Its linked with other reference.", "Error");
                                // A linked record ends the whole loop, not just this row, and its
                                // error message is the last one shown.
                                break;
                            }
                            // Each deleted row gets its own new log table, so a failed delete
                            // leaves no log entry for that row.
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Category");
                            StringBuilder str = new StringBuilder();
                            str.Clear();
							str.Append("Category : ");
                            str.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text ?? ""));
                            str.Append(", Deleted ");
                            // The row index is added to the key so rows deleted in one pass have
                            // distinct keys; cell 3 is the name column (cName).
                            SettingsLog.InsertUpdateDt(dt, str.ToString(), "Category" + i, "Category", "C", "3");
                            // The log is saved only after the delete succeeds, and recordDel then
                            // causes a grid reload after the loop.
                            if (objTravelReq.DeleteTravelCategory() == false)
                            {
                                Message.ShowError_UP(this, "* Can not delete category : " + GridView1.Rows[i].Cells[cName].Text, "Error");
                                break;
                            }
                            else
                            {
                                recordDel = true;
                                saveSettingsLog(dt);
                            }
                        }
                        else if (ReqFor == "mode")
                        {
                            objTravelReq.TravelModeId = Convert.ToInt32(GridView1.Rows[i].Cells[cId].Text);
                            if (objTravelReq.CheckTravelModeLinked())
                            {
                                Message.ShowError_UP(this, "* Can not delete Mode : " + GridView1.Rows[i].Cells[cName].Text + ". Its linked with other reference.", "Error");
                                break;
                            }
                           
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Mode");
                            StringBuilder str = new StringBuilder();
                            str.Clear();
                            str.Append("Mode Name : ");
                            str.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text ?? ""));
							str.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(dt, str.ToString(), "Mode Name" + i, "Mode Name", "C", "3");
                            if (objTravelReq.DeleteTravelModeMast() == false)
                            {
                                Message.ShowError_UP(this, "* Can not delete Mode : " + GridView1.Rows[i].Cells[cName].Text, "Error");
                                break;
                            }
                            else
                            {
                                recordDel = true;
                                saveSettingsLog(dt);
                            }
                        }
                        else if (ReqFor == "acco")
                        {
                            objTravelReq.TravelAccoId = Convert.ToInt32(GridView1.Rows[i].Cells[cId].Text);
                            if (objTravelReq.CheckTravelAccomodationLinked())
                            {
                                Message.ShowError_UP(this, "* Can not delete Accommodation : " + GridView1.Rows[i].Cells[cName].Text + ". Its linked with other reference.", "Error");
                                break;
                            }
                            
                            dt = SettingsLog.CreateSettingsLogTable("More…", "Manage Travel Desk -> Accommodation Type");
                            StringBuilder str = new StringBuilder();
                            str.Clear();
                            str.Append("Accommodation Name : ");
                            str.Append(Convert.ToString(GridView1.Rows[i].Cells[3].Text??""));
							str.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(dt, str.ToString(), "Accommodation" + i, "Accommodation", "C", "3");
                            if (objTravelReq.DeleteTravelAccoMast() == false)
                            {
                                Message.ShowError_UP(this, "* Can not delete Accommodation : " + GridView1.Rows[i].Cells[cName].Text, "Error");
                                break;
                            }
                            else
                            {
                                saveSettingsLog(dt);
                                recordDel = true;
                            }
                        }
                    }
                }
            }

            // "Please select a record." shows only when no enabled check box was checked; the grid
            // is reloaded only if at least one delete succeeded.
            if (recordSelected == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (recordDel)
                LoadDataInGridView();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Discards the edit form and returns to the list without saving; the grid is not reloaded.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            ClearControls();
            MultiView1.SetActiveView(MainView);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The client picker writes a comma-separated id list into HdnTRGroups; this copies it into the
    /// visible box and strips one trailing and one leading comma, e.g. ",3,5," becomes "3,5".
    /// </summary>
    protected void HdnTRGroups_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtTravelRequestGroupIds.Text = HdnTRGroups.Value;
            // Any change of request groups clears the chosen categories and their hidden field.
            txtTravelCategoryIds.Text = "";
            HdnTCatogories.Value = "";
            if (txtTravelRequestGroupIds.Text != "")
            {
                // Input of only "," becomes empty after the trailing comma is removed, so the
                // method returns before the leading-comma check, which would otherwise index into
                // an empty string.
                if (txtTravelRequestGroupIds.Text.Substring(txtTravelRequestGroupIds.Text.Length - 1, 1) == ",")
                {
                    txtTravelRequestGroupIds.Text = txtTravelRequestGroupIds.Text.Substring(0, txtTravelRequestGroupIds.Text.Length - 1);
                    if (txtTravelRequestGroupIds.Text == "")
                    {
                        return;
                    }
                }

                // Only one leading comma is removed, so ",,3" becomes ",3".
                if (txtTravelRequestGroupIds.Text.Substring(0, 1) == ",")
                {
                    txtTravelRequestGroupIds.Text = txtTravelRequestGroupIds.Text.Substring(1, txtTravelRequestGroupIds.Text.Length - 1);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same comma trimming as HdnTRGroups_ValueChanged for the category list, without clearing any
    /// other field.
    /// </summary>
    protected void HdnTCatogories_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtTravelCategoryIds.Text = HdnTCatogories.Value;
            if (txtTravelCategoryIds.Text != "")
            {
                if (txtTravelCategoryIds.Text.Substring(txtTravelCategoryIds.Text.Length - 1, 1) == ",")
                {
                    txtTravelCategoryIds.Text = txtTravelCategoryIds.Text.Substring(0, txtTravelCategoryIds.Text.Length - 1);
                    if (txtTravelCategoryIds.Text == "")
                    {
                        return;
                    }
                }

                if (txtTravelCategoryIds.Text.Substring(0, 1) == ",")
                {
                    txtTravelCategoryIds.Text = txtTravelCategoryIds.Text.Substring(1, txtTravelCategoryIds.Text.Length - 1);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the new page index before rebinding so the filter from LoadDataInGridView is applied to
    /// the requested page.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }

    protected void drpSearchGrpCat_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    /// <summary>
    /// Writes each log row that has a new value as a UserWebLog entry for the current employee,
    /// with the request's client IP and the current time.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {

        try
        {
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                // Rows whose newValue is still null are left out, e.g. the "I" rows from a row
                // selection that were never given a new value on save.
                dv.RowFilter = "newValue IS NOT NULL";
                dt = dv.ToTable();

                DataRow[] dr = dt.Select();
                if (dr != null)
                {
                    UserWebLog objLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        // User type is 2 for every entry written here.
                        objLog.UserType = Convert.ToByte("2");
                        objLog.LogDate = General.getDateTimeNow();
                        // Conversion.Val reads the leading number of ActionId, so "3" gives 3 and
                        // non-numeric text gives 0.
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        // One UserWebLog object is reused, with every field set again before each
                        // save.
                        objLog.saveUserWebLog(false);
                        
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
 #endregion    
}
