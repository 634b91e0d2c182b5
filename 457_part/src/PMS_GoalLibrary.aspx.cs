/*
 * Maintains a goal library: a grid lists entries filtered by goal type, PMS category and a prefix
 * search, a form adds or edits one entry, checked rows can be deleted, and an uploaded tab- or
 * comma-separated file imports entries. MultiView1 switches between grid (0), form (1) and import
 * (2). Hidden fields carry state across postbacks: hdnGoalLibId is 0 for a new entry,
 * hdnSelectedGroup holds comma-separated PMS category ids, and the hdnlbl fields hold configured
 * labels. ValidateFile saves the upload and calls ImportGoalLibFile, which checks the lines and
 * saves only when none failed; otherwise ShowErrorLogLink writes the errors to a downloadable log.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.Services;
using System.IO;
using SynoDor;
using SpineCommon;
using SpineImportData;
using HRUserSetup;

public partial class PMS_GoalLibrary : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions in each GridView1 row. RowDataBound uses them to hide and relabel cells,
    /// selection uses them to read the library id, and DeleteGoalLibrary uses them to read code, id
    /// and definition. They only hold while the grid's columns keep this order.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cGoalLibId = 2;
    private const int cGoalType = 3;
    private const int cGoalCode = 4;
    private const int cGoalDef = 5;
    private const int cGoalDesc = 6;
    private const int cMeasureVal = 7;
    private const int cMeasureFreq = 8;
    private const int cGoalCategoryID = 9;
    private const int cGoalCategoryName = 10;
    private const string UploadPath = "ImportGoalLib";

    /// <summary>
    /// Recreated by each operation that needs it. During an import, the instance made in
    /// ImportGoalLibFile is reused by SaveAssignApproverImportData, so that method must run after
    /// it within the same request.
    /// </summary>
    private GoalMaster objGoalMaster = null;
    private AppraisalTarget objAppTarget = null;
    private PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Collects import errors line by line in ImportGoalLibFile. ShowErrorLogLink writes its text
    /// to the log file, so it must be filled first.
    /// </summary>
    private StringBuilder ErrorMessage = null;
    /// <summary>
    /// Staging table for import rows that passed every check. Its columns are named from strCol,
    /// and SaveAssignApproverImportData reads it.
    /// </summary>
    private DataTable tempImportGoalLibDT = null;
    /// <summary>
    /// Each entry is a header, a maximum length and a remark joined by underscores. For example,
    /// "Goal Code_50_Yes" splits into header Goal Code, limit 50 and remark Yes. During the header
    /// check, a remark of Yes means the column must stand at this fixed position; other columns may
    /// be left out. Page_Load replaces entries 4 to 6 with the configured labels. ImportGoalLibFile
    /// may shrink the array when optional headers are missing, which changes the limits used for
    /// data lines.
    /// </summary>
    string[] strCol = { "Type_5_Goal/KSA/KRA", "Goal Code_50_Yes", "PMS Category(s)_250_Category(s) should be comma(,) seperated", "Goal Category_100_Yes" , "Goal Definition_300_Yes",
            "Evaluation Parameter_2500_No", "Measurement Scale_60_Measurement Scale in %, Value,Hybrid", "Tracking Frequency_40_Tracking Frequency in Daily,Monthly" };
    /// <summary>
    /// Relative folder passed to General.GetUserDataPath for the saved upload and its error log,
    /// and placed in the log's download link.
    /// </summary>
    string PMSGoalLibrary_DocPath = "/ImportGoalLib";

    /// <summary>
    /// The theme is set here because ASP.NET accepts Page.Theme changes only up to the PreInit
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Messages are cleared and the header title is rebuilt on every request. Access checks,
    /// drop-down filling and label setup run only on the first request; later postbacks rely on the
    /// controls keeping what was set then.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            if (!IsPostBack)
            {
                // A zero result ends Page_Load here, so none of the setup below runs on this
                // request, including the strCol label rewrite.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,9");

                if ((Convert.ToString(Request["mnusr"] ?? "").Trim()) != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                GridView1.PageSize = General.GridPageSize;
                SetPMSLabels();
                LoadDataInGridView();
                // Goal type codes: 2 is Goal, 1 is KSA and 0 is KRA. RowDataBound, ShowGoalType
                // and the import's Type column use the same codes.
                ddlGoalType.Items.Add(new ListItem("Goal", Convert.ToString(2)));
                ddlGoalType.Items.Add(new ListItem("KSA ", Convert.ToString(1)));
                ddlGoalType.Items.Add(new ListItem("KRA", Convert.ToString(0)));
                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

                drpGoalType.Items.Add(new ListItem("Goal", Convert.ToString(2)));
                drpGoalType.Items.Add(new ListItem("KSA", Convert.ToString(1)));
                drpGoalType.Items.Add(new ListItem("KRA", Convert.ToString(0)));
                // The blank first item leaves drpGoalType.SelectedValue empty, and
                // LoadDataInGridView passes that empty value as the type filter.
                drpGoalType.Items.Insert(0, new ListItem("", ""));
                FillPMSCategory();
                //Add events on Goal Defnition and Evaluation Parameter for Maximum characters limit
                MultiView1.ActiveViewIndex = 0;
                // The client handlers get the rendered ClientID, because the browser sees that id
                // rather than the server ID for controls inside naming containers.
                txtGoalDef.Attributes.Add("onkeyup", "keyPressChk1('" + txtGoalDef.ClientID + "')");
                txtGoalDesc.Attributes.Add("onkeyup", "keyPressChk3('" + txtGoalDesc.ClientID + "')");
                // Nothing in this class has filled drpGoalCategory yet at this point. If it is
                // empty, the id conversion inside FillHeadGoalCategory fails and the label is left
                // unchanged.
                FillHeadGoalCategory();
            }
            // strCol is re-created from its initializer on each request, so these entries are
            // rewritten every time from the hidden label fields. The import header check and
            // displayFormat then compare against and show the configured labels. For example, with
            // no configured Goal Definition label, entry 4 becomes "Goal Definition_300_Yes".
            strCol[4] = hdnlblGoalDefinition.Value + "_300_Yes";
            strCol[5] = hdnlblGoalDesc.Value + "_2500_No";
            strCol[6] = hdnlblMeasurementScale.Value + "_60_Measurement Scale in %, Value,Hybrid";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the request finish its lifecycle instead of aborting the thread
            // at the redirect.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Binds drpGoalCategory to the goal categories returned for strcallfor. That value is "Add"
    /// when a new entry is started and empty when an existing one is opened. A null result leaves
    /// the previous items in place.
    /// </summary>
    private void FillDrpCategory(string strcallfor = "")
    {
        this.objAppTarget = new AppraisalTarget();
        DataTable dtGoalCategory = this.objAppTarget.GetGoalCategory(strcallfor);
        if (dtGoalCategory != null)
        {
            drpGoalCategory.DataSource = dtGoalCategory;
            drpGoalCategory.DataTextField = "GoalCategoryName";
            drpGoalCategory.DataValueField = "GoalCategoryId";
            drpGoalCategory.DataBind();
        }
    }
    #region Methods

    /// <summary>
    /// Lets GoalMaster configure SqlDataSource1 for the selected type and PMS category, then
    /// narrows the rows with a filter expression before binding. It is called after any filter,
    /// page, save or delete change, so the grid always reflects the current filters.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objGoalMaster = new GoalMaster();
            objGoalMaster.FillGoalMastLibList(ref SqlDataSource1, this.drpGoalType.SelectedValue, this.drpPMSCategory.SelectedValue);


            if ((drpFields.Text != "") && (txtSearch.Text.Trim() != ""))
            {
                // Prefix match on the chosen column, with single quotes doubled for the filter
                // syntax. For example, field GoalDef and text Q'4 plan give GoalDef like 'Q''4
                // plan%'. A filter is applied only when both a field and a non-blank search text
                // are given; otherwise it is cleared.
                SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Dispatches on the clicked item's text. The filter item switches its own text between Filter
    /// Data and Hide Filter, so the next click takes the other branch.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // The lists are filled before ClearControls so it can reset drpGoalCategory to its
                // first item. ShowGoalType runs after the reset so the measurement rows follow the
                // cleared goal type.
                FillPMSCategoryList();
                FillDrpCategory("Add");
                ClearControls();
                ShowGoalType();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteGoalLibrary();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                // Hiding the filter also drops the search text and field, so the grid reloads with
                // only the type and PMS category filters.
                txtSearch.Text = "";
                drpFields.Text = "";
                LoadDataInGridView();
                MultiView2.ActiveViewIndex = -1;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Saving happens only when InputValidation passes; each failed check has already shown its own
    /// message.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (InputValidation())
            {
                SaveGoalLibrary();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs every check instead of stopping at the first, shows one message per failure, and
    /// returns false if any check failed. An exception inside also returns false, without a
    /// message.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            bool status = true;

            if (hdnSelectedGroup.Value.Trim() == "")
            {
                Message.ShowError(this, "* Please Select PMS Category.", General.MessageTitle.Error);
                status = false;
            }
            else if (hdnSelectedGroup.Value.Trim() != "")
            {
                string[] strArray = new string[] { "," };
                // Every piece of the comma-separated id list must be numeric. For example, "3,x"
                // reports x. "3,,5" reports an empty piece, because this split keeps empty entries
                // and IsNumeric rejects an empty string.
                string[] strValues = hdnSelectedGroup.Value.Split(strArray, StringSplitOptions.None);
                if (strValues.Length > 0)
                {
                    for (int i = 0; i < strValues.Length; i++)
                    {
                        if (!Microsoft.VisualBasic.Information.IsNumeric(strValues[i]))
                        {
                            Message.ShowError(this, " Invalid PM Category selected (" + strValues[i] + ").", General.MessageTitle.Error);
                            status = false;
                        }
                    }
                }
            }
            if (txtGoalDef.Text.Trim() == "")
            {
                Message.ShowError(this, lblDef.Text.Replace("*", "") + " can not be blank.", General.MessageTitle.Error);
                status = false;
            }
            else if (!General.SpecialChars(txtGoalDef.Text.Trim()))
            {
                Message.ShowError(this, lblDef.Text.Replace("*", "") + " can not contain special characters.", General.MessageTitle.Error);
                status = false;
            }


            // Lengths are measured on the untrimmed text against 300 and 2500, the same limits
            // strCol gives these columns in the import.
            if ((txtGoalDef.Text.Length) > 300)
            {
                Message.ShowError(this, lblDef.Text.Replace("*", "") + " can not be more than 255 characters", General.MessageTitle.Error);
                status = false;
            }
            if ((txtGoalDesc.Text.Length) > 2500)
            {
                Message.ShowError(this, lblGoalDesc.Text.Replace("*", "") + " can not be more than 2000 characters", General.MessageTitle.Error);
                status = false;
            }
            // The goal code is required here; SaveGoalLibrary then checks it for duplicates before
            // saving.
            if (txtGoalCode.Text.Trim() == "")
            {
                Message.ShowError(this, "* Goal Code can not be blank", General.MessageTitle.Error);
                status = false;
            }

            return status;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies the form into a new GoalMaster and saves it. GoalLibId is 0 when ClearControls
    /// prepared the form, otherwise it is the id of the row opened from the grid. On success, the
    /// PMS category filter and the grid are refreshed and the grid view returns. On failure or a
    /// duplicate code, the form stays open.
    /// </summary>
    private void SaveGoalLibrary()
    {
        try
        {
            objGoalMaster = new GoalMaster();

            objGoalMaster.GoalLibId = Convert.ToInt32(hdnGoalLibId.Value);
            objGoalMaster.GoalDef = txtGoalDef.Text.Trim();
            objGoalMaster.GoalType = Convert.ToByte(ddlGoalType.SelectedValue);
            objGoalMaster.GoalDesc = txtGoalDesc.Text.Trim();
            // Val reads the leading number and yields 0 for an empty or non-numeric value, so an
            // unset category becomes 0 instead of throwing. For example, "12abc" gives 12.
            objGoalMaster.PMSCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnCategory.Value));
            objGoalMaster.GoalCategoryId = Convert.ToInt32(drpGoalCategory.SelectedValue);
            objGoalMaster.MeasureVal = txtMeasureVal.Text.Trim();
            objGoalMaster.MeasureFreq = txtMeasureFreq.Text.Trim();
            objGoalMaster.GoalCode = txtGoalCode.Text.Trim();
            objGoalMaster.PMSCategoryIds = hdnSelectedGroup.Value.Trim();

            if (txtGoalCode.Text.Trim() != "")
            {
                // A true result from CheckGoalCodeExist stops the save with a message, leaving the
                // form open so another code can be entered.
                if (objGoalMaster.CheckGoalCodeExist())
                {
                    Message.ShowInfo(this, "Goal Code already exist", General.MessageTitle.Info);
                    return;
                }
            }

            if (objGoalMaster.SaveGoalMastLib())
            {
                FillPMSCategory();
                LoadDataInGridView();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", General.MessageTitle.Error);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Resets the form for a new entry. An hdnGoalLibId of 0 is the id SaveGoalLibrary then sends,
    /// the same value the import uses for each new row.
    /// </summary>
    private void ClearControls()
    {
        try
        {
            txtGoalCode.Text = "";
            hdnGoalLibId.Value = "0";
            lCategory.Text = "";
            txtGoalDef.Text = "";
            txtGoalDesc.Text = "";
            txtMeasureVal.Text = "";
            txtMeasureFreq.Text = "";
            // Guard needed because setting SelectedIndex 0 on an empty list would throw.
            if (drpGoalCategory.Items.Count > 0)
            {
                drpGoalCategory.SelectedIndex = 0;
            }
            // SelectedIndex -1 clears the selection. A DropDownList then reports its first item as
            // selected, so ddlGoalType reads as Goal (2) and ShowGoalType shows the measurement
            // rows.
            ddlPMSCategory.SelectedIndex = -1;
            ddlGoalType.SelectedIndex = -1;
            hdnSelectedGroup.Value = "";
            // Editing disables the goal type, so it is enabled again here for new entries.
            ddlGoalType.Enabled = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Opens the clicked row in the form. The lists are filled first because setting a
    /// DropDownList's SelectedValue to a value missing from a filled list throws. ShowGoalType runs
    /// last so the measurement rows follow the loaded type.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                FillPMSCategoryList();
                FillDrpCategory("");
                // The id comes from the cell that RowDataBound hides from display.
                hdnGoalLibId.Value = GridView1.SelectedRow.Cells[cGoalLibId].Text;
                ShowGoalLibraryData();
                ShowGoalType();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the stored entry for hdnGoalLibId, copies its values into the form controls, and
    /// switches to the form view.
    /// </summary>
    private void ShowGoalLibraryData()
    {
        try
        {
            objGoalMaster = new GoalMaster();
            objGoalMaster.FillGoalMastLib((Convert.ToInt32(hdnGoalLibId.Value)));
            txtGoalDef.Text = objGoalMaster.GoalDef;
            txtGoalDesc.Text = objGoalMaster.GoalDesc;
            HdnCategory.Value = Convert.ToString(objGoalMaster.PMSCategoryId);
            // Shows the PMS category as name and id joined by a hyphen. For example, a category
            // named Sales with id 4 shows Sales-4.
            lCategory.Text = objGoalMaster.PMSCategoryName + "-" + objGoalMaster.PMSCategoryId;
            drpGoalCategory.SelectedValue = Convert.ToString(objGoalMaster.GoalCategoryId);
            txtMeasureVal.Text = objGoalMaster.MeasureVal;
            txtMeasureFreq.Text = objGoalMaster.MeasureFreq;
            txtGoalCode.Text = objGoalMaster.GoalCode;
            hdnSelectedGroup.Value = Convert.ToString(objGoalMaster.PMSCategoryIds);
            ddlGoalType.SelectedValue = Convert.ToString(objGoalMaster.GoalType);
            // The goal type is locked while editing; ClearControls unlocks it.
            ddlGoalType.Enabled = false;
            MultiView1.ActiveViewIndex = 1;
            // Runs after drpGoalCategory is set so the head category label matches the loaded goal
            // category.
            FillHeadGoalCategory();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Hides and sizes the same cells in header and data rows so the columns stay aligned, and
    /// replaces header texts with the configured labels from the hidden fields.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cGoalLibId].Visible = false;
                e.Row.Cells[cMeasureVal].Visible = false;
                e.Row.Cells[cMeasureFreq].Visible = false;
                e.Row.Cells[cGoalCategoryID].Visible = false;

                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cGoalDef].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cGoalDesc].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cGoalCategoryName].Width = new Unit(20, UnitType.Percentage);

                e.Row.Cells[cGoalDef].Text = hdnlblGoalDefinition.Value;
                e.Row.Cells[cGoalDesc].Text = hdnlblGoalDesc.Value;
                e.Row.Cells[cGoalCategoryName].Text = "Goal Category";
                e.Row.Cells[cGoalType].Text = "Type";
                e.Row.Cells[cGoalCode].Text = "Goal Code";
                
                e.Row.Cells[cGoalCategoryName].Width = new Unit(20, UnitType.Percentage);

                // The search field list is filled once, when the first header is bound. Its item
                // values are column names used by the filter expression and by sorting.
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem(hdnlblGoalDefinition.Value, "GoalDef"));
                    drpFields.Items.Add(new ListItem(hdnlblGoalDesc.Value, "GoalDesc"));
                    drpFields.Items.Add(new ListItem("PMS Category", "PMSCategoryName"));
                    drpFields.Items.Add(new ListItem("Goal Category", "GoalCategoryName"));
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cGoalLibId].Visible = false;
                e.Row.Cells[cMeasureVal].Visible = false;
                e.Row.Cells[cMeasureFreq].Visible = false;
                e.Row.Cells[cGoalCategoryID].Visible = false;
                // Turns the stored type code into its name: "2" gives Goal, "1" KSA, "0" KRA, and
                // anything else a blank cell.
                e.Row.Cells[cGoalType].Text = e.Row.Cells[cGoalType].Text == "2" ? "Goal" : e.Row.Cells[cGoalType].Text == "1" ? "KSA" : e.Row.Cells[cGoalType].Text == "0" ? "KRA" : "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Search button: reapplies the field and prefix filter together with the type and PMS category
    /// filters.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        LoadDataInGridView();
    }

    /// <summary>
    /// Runs after every bind; an empty result shows an info message instead of a blank grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", General.MessageTitle.Info);
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            // Changing the search field clears the old text, rebinds, and sorts the grid ascending
            // by the chosen column.
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes the checked rows one by one and reloads the grid if at least one went through.
    /// </summary>
    private void DeleteGoalLibrary()
    {
        try
        {
            objGoalMaster = new GoalMaster();

            bool recFound = false;
            bool bStatus = false;

            // GridView1.Rows holds only the rows of the page on display, so checks on other pages
            // are not seen.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDtl = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chkDtl.Checked == true)
                {
                    recFound = true;

                    // An entry referenced by its code stops the loop with a message. Rows already
                    // deleted earlier in the loop stay deleted.
                    if (objGoalMaster.CheckIsGoalLibraryReferenced(Convert.ToString(GridView1.Rows[i].Cells[cGoalCode].Text)))
                    {
                        Message.ShowError(this, "Can not delete record as it has reference in Goal Master ", General.MessageTitle.Error);
                        break;
                    }
                    else
                    {
                        // The import calls the same method with id 0 and true when its delete box
                        // is checked.
                        if (objGoalMaster.DeleteGoalMastLib(Convert.ToInt32(GridView1.Rows[i].Cells[cGoalLibId].Text), false))
                        {
                            bStatus = true;
                        }
                        else
                        {
                            Message.ShowError(this, "Can not delete Goal : " + GridView1.Rows[i].Cells[cGoalDef].Text, General.MessageTitle.Error);
                            break;
                        }
                    }
                }
            }

            if (!recFound)
            {
                Message.ShowInfo(this, "Please select a record.", General.MessageTitle.Info);
            }
            else
            {
                // The grid reloads when at least one row was deleted, even if a later row stopped
                // the loop.
                if (bStatus)
                {
                    LoadDataInGridView();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    /// <summary>
    /// Leaves the form without saving. The entered values stay in the controls until the next
    /// ClearControls or load.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// The data source is configured in code, so the new page needs an explicit rebind with the
    /// current filters.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        LoadDataInGridView();
    }
    // GetCategoryList Code Changes Start
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // A posted HdnCategory value is expected to contain a delimiter from
        // GlobalFunctions.getSplitChar. The full text goes to lCategory and the second piece is
        // kept as the id. An empty value clears both.
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            string[] delims = GlobalFunctions.getSplitChar();

            string[] G_Category = lCategory.Text.Split(delims, StringSplitOptions.None);
            HdnCategory.Value = G_Category[1].ToString();
        }
        else
        {
            HdnCategory.Value = "";
        }
    }
    // GetCategoryList Code Changes End

    //PMS User SetUp Lables Start
    private void SetPMSLabels()
    {
        // Reads label settings for the session's provider; a null setting falls back to the
        // default text. The labels are kept in hidden fields so postbacks, grid headers and import
        // columns reuse them without another lookup.
        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSLblSett();
        hdnlblGoalDefinition.Value = objUserSetUp.lblGoalDefinition == null ? "Goal Definition" : objUserSetUp.lblGoalDefinition;
        hdnlblGoalDesc.Value = objUserSetUp.lblGoalDesc == null ? "Evaluation Parameter" : objUserSetUp.lblGoalDesc;
        hdnlblMeasurementScale.Value = objUserSetUp.lblMeasurementScale == null ? "Measurement Scale <br/> (%, Value, Hybrid)" : objUserSetUp.lblMeasurementScale;
        // The form label gets a trailing asterisk, which InputValidation strips when building its
        // messages.
        lblDef.Text = hdnlblGoalDefinition.Value + " *";
        lblGoalDesc.Text = hdnlblGoalDesc.Value;
        lblMeasureVal.Text = hdnlblMeasurementScale.Value;
    }
    //PMS User SetUp Lables End
    protected void btnBackGoalDef_Click(object sender, EventArgs e)
    {
        // Passes the current query string on, so the target page gets the same parameters, such as
        // mnusr.
        Response.Redirect("~/PMS/GoalDefNew.aspx?" + Request.QueryString.ToString());
    }


    //Code for the import
    #region CodeForImport
    protected void btnImportMenu_Click(object sender, EventArgs e)
    {
        // Switches to the import view and shows the expected file format built from strCol.
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
        MultiView1.ActiveViewIndex = 2;
        displayFormat();
        lblErrorMsg1.Text = "";
        lblMsg1.Text = "";
        tdNote.Visible = false;
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        ValidateFile();
    }

    /// <summary>
    /// Handles the upload in order: it optionally clears the library, checks the file, saves it
    /// under a timestamped name, and passes the saved path and extension to ImportGoalLibFile. Each
    /// failure shows a message and returns before anything is imported.
    /// </summary>
    private void ValidateFile()
    {
        try
        {
            string FileName = "";
            if (importGoalLib.HasFile)
            {
                if (chkDelete.Checked)
                {
                    objGoalMaster = new GoalMaster();
                    // With the delete box checked, DeleteGoalMastLib is called with id 0 and true
                    // before the file checks below. A failed call shows a message, but the upload
                    // goes on.
                    if (!objGoalMaster.DeleteGoalMastLib(0, true))
                    {
                        Message.ShowError(this, "Something Went Wrong", General.MessageTitle.Error);
                    }
                }
                FileName = importGoalLib.FileName;
                // FileInfo supplies the extension, such as ".txt", which decides between tab and
                // comma splitting later.
                FileInfo fileInf = new FileInfo(FileName);
                int fileSize = importGoalLib.PostedFile.ContentLength;
                string errStr = string.Empty;


                // The upload must pass the 2 MB size option, a name length of 100 and the
                // extensions in General.ImportExtensions3.
                if (!General.ValidateUploadDocument(importGoalLib, importGoalLib.FileName, new DocOption { DocSize = DocOption.Size.SZ2MB, DocLength = 100, DocExtensions = General.ImportExtensions3 }, ref errStr))
                {
                    Message.ShowError_UP(this, errStr, General.MessageTitle.Error);
                    lblMsg1.Text = string.Empty;
                    lnkErrorLog.Visible = false;

                    return;
                }

                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(PMSGoalLibrary_DocPath)))
                {
                    Message.ShowError_UP(this, "Directory not created.", General.MessageTitle.Error);
                    return;
                }

                // The timestamp is prefixed to the uploaded file name; the same prefixed path is
                // rebuilt below for reading.
                string dtfilename = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                try
                {
                    if (!General.SaveFile(importGoalLib, General.GetUserDataPath(PMSGoalLibrary_DocPath, dtfilename + "_" + FileName)))
                    {
                        Message.ShowError_UP(this, "File not uploaded.", General.MessageTitle.Error);
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception from saving is reported as the file being open in another
                    // process.
                    Message.ShowInfo(this, "It is being used by another process. Please close the excel file and try to import again.", General.MessageTitle.Info);
                    return;
                }
                string filepath = General.GetUserDataPath(PMSGoalLibrary_DocPath, dtfilename + "_" + FileName);
                ImportGoalLibFile(filepath, fileInf.Extension);
            }
            else
            {
                Message.ShowInfo(this, "Please Select File to import", General.MessageTitle.Info);
                lblMsg1.Text = string.Empty;
                lblMsg.Text = string.Empty;
            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Redirect without the false argument ends the response at this point.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Checks the saved file line by line and imports it only if every checked line is valid. The
    /// first line is the header, and each later line is one library entry. status is shared by all
    /// lines and never reset, so after the first failure no more rows are staged, but checking goes
    /// on to collect errors for the remaining lines. A failed header stops at once.
    /// </summary>
    protected void ImportGoalLibFile(string FilePath, string pFileName)
    {
        try
        {
            string[] lines = null;
            string[] arr = null;
            string[] pmsCategoryArray = null;
            bool status = true;
            SqlDataSource PMSCategorySQLDS = new SqlDataSource();
            ErrorMessage = new StringBuilder();
            objGoalMaster = new GoalMaster();

            string strSp = "";
            int goalCategoryId = 0;
            int goalCategoryPermission = 0;
            int anyGoalCategory = -1;
            string pmsCategory = string.Empty;
            DataRow[] Rows;
            // The whole file is read as text lines. PMS categories and goal categories are loaded
            // once up front so each line can be matched by name.
            lines = System.IO.File.ReadAllLines(FilePath);
            int fieldLength = 0;
            ImportData objImportData = new ImportData();
            AppraisalPeriod objPMSCatg = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            objPMSCatg.FillPMSCategory(ref PMSCategorySQLDS, Convert.ToString(Session["Provider"]), false);
            objAppTarget = new AppraisalTarget();
            DataTable dt = SqlDSToDt(PMSCategorySQLDS);
            DataTable dtGoalCategory = this.objAppTarget.GetGoalCategory("");
            if (lines != null)
            {
                // The staging table is built before the header check, from strCol as it stands
                // then. It therefore has a column for every format column even if the check later
                // shrinks strCol.
                tempImportGoalLibDT = new DataTable("ImportTravelRequestTable");
                for (int i = 0; i < strCol.Length; i++)
                {
                    tempImportGoalLibDT.Columns.Add(strCol[i].Split('_')[0]);
                }
                for (int i = 0; i < lines.Length; i++)
                {
                    pmsCategory = string.Empty;
                    if (i == 0)//For Header Validations
                    {
                        if (pFileName == ".txt")
                            arr = lines[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        else
                            arr = lines[i].Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        // A header with no fields after removing empty entries stops the import.
                        if (arr.Count() == 0)
                        {
                            ErrorMessage.Append("Data Not Found : ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(System.Environment.NewLine);
                            status = false;
                            break;
                        }
                        bool IsValidHeader = false;
                        bool IsHeaderValid = false;
                        List<string> _ValidColumnsArray = new List<string>(strCol);
                        int _Index;
                        int _Index_File;
                        // Headers with seven or more fields skip the checks in this block. Headers
                        // with fewer than four fields report missing columns and stop.
                        if (arr.Length < 7)
                        {
                            if (arr.Length > 3)
                            {
                                int lenghtIterator = 0;
                                foreach (string col in strCol)
                                {
                                    lenghtIterator = lenghtIterator + 1;
                                    // Columns whose remark is Yes must sit at their own position,
                                    // compared case-insensitively after trimming. Each mismatch is
                                    // reported.
                                    if (col.Split('_')[2] == "Yes")
                                    {

                                        if (arr[lenghtIterator - 1].ToUpper().Trim() != strCol[lenghtIterator - 1].Split('_')[0].ToUpper().Trim())
                                        {
                                            ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect : " + strCol[lenghtIterator - 1].Split('_')[0] + " in Line No.");

                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(System.Environment.NewLine);
                                            status = false;
                                            // IsValidHeader set to true marks a failed header
                                            // check. The next optional column ends this loop, and
                                            // the check after the loop ends the line loop.
                                            IsValidHeader = true;
                                        }
                                    }
                                    else
                                    {
                                        if (IsValidHeader == true)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // An optional column missing from the header is
                                            // removed from strCol, so data lines are checked
                                            // against the shorter list. A present one must stand
                                            // at its index in that list. For example, with default
                                            // labels, a header of Type, Goal Code, PMS
                                            // Category(s), Goal Category and Goal Definition drops
                                            // the last three entries, leaving strCol with five.
                                            IsHeaderValid = Array.Exists(arr, element => element.ToUpper().Trim() == col.Split('_')[0].ToUpper().Trim());
                                            if (IsHeaderValid == false)
                                            {
                                                _ValidColumnsArray.Remove(col);
                                                // foreach keeps walking the array it started with,
                                                // so reassigning strCol here does not change the
                                                // loop's sequence.
                                                strCol = _ValidColumnsArray.ToArray();
                                            }
                                            else
                                            {
                                                _Index = _ValidColumnsArray.IndexOf(col);
                                                // The position in the file is found by exact text,
                                                // while the presence test above ignores case and
                                                // surrounding spaces.
                                                _Index_File = arr.ToList().IndexOf(col.Split('_')[0].Trim());
                                                if (_Index != _Index_File)
                                                {
                                                    ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect On ");
                                                    ErrorMessage.Append(i + 1);
                                                    ErrorMessage.Append(Environment.NewLine);
                                                    status = false;
                                                    IsValidHeader = true;
                                                    break;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ErrorMessage.Append("Columns Missing In Line No. ");
                                ErrorMessage.Append(i + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                status = false;
                                break;
                            }
                        }
                        // A failed header ends the whole line loop, so no data line is checked.
                        if (IsValidHeader)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Tab files keep empty fields, so each value stays at its column index.
                        // Comma files drop them, so a blank field moves the values after it one
                        // place left.
                        if (pFileName == ".txt")
                            arr = lines[i].Split(new[] { "\t" }, StringSplitOptions.None);
                        else
                            arr = lines[i].Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                        if (arr != null)
                        {
                            // Fewer than four values fail the line without field checks. status is
                            // then false, so the staging step below skips it.
                            if (arr.Count() < 4)
                            {
                                ErrorMessage.Append("Mandatory Data Missing in Line No : ");
                                ErrorMessage.Append(i + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                status = false;
                            }
                            else
                            {
                                for (int j = 0; j < strCol.Length; j++)
                                {
                                    // The first five positions are checked for presence. Type,
                                    // Goal Code, PMS Category(s) and Goal Category also get
                                    // content checks.
                                    if (j < 5)
                                    {
                                        if (arr.ElementAtOrDefault(j) != null)
                                        {
                                            if (j == 0)
                                            {
                                                if (arr[0].ToLower() == "goal")
                                                {
                                                    // goalCategoryId here carries the type code (Goal 2,
                                                    // KRA 0, KSA 1), matched case-insensitively. It
                                                    // fills the Type column of the staged row.
                                                    goalCategoryId = 2;
                                                }
                                                else if (arr[0].ToLower() == "kra")
                                                {
                                                    goalCategoryId = 0;
                                                }
                                                else if (arr[0].ToLower() == "ksa")
                                                {
                                                    goalCategoryId = 1;
                                                }
                                                else
                                                {
                                                    ErrorMessage.Append("Type should be GOAL/KRA/KSA in Line No: ");
                                                    ErrorMessage.Append(i + 1);
                                                    ErrorMessage.Append(Environment.NewLine);
                                                    status = false;
                                                }

                                            }
                                            else if (j == 1)
                                            {

                                                objGoalMaster.GoalCode = arr[1];
                                                // Codes already stored are rejected through
                                                // CheckGoalCodeExist.
                                                if (objGoalMaster.CheckGoalCodeExist())
                                                {
                                                    ErrorMessage.Append("Goal Code Already Exist in Line No: ");
                                                    ErrorMessage.Append(i + 1);
                                                    ErrorMessage.Append(Environment.NewLine);
                                                    status = false;
                                                }
                                            }
                                            else if (j == 2)
                                            {
                                                //Split array based on comma(,) & check values
                                                string[] strArray = new string[] { "," };
                                                pmsCategoryArray = arr[j].Split(strArray, StringSplitOptions.RemoveEmptyEntries);
                                                if (pmsCategoryArray.Length >= 1)
                                                {
                                                    for (int pmsCategoryArrayIndex = 0; pmsCategoryArrayIndex < pmsCategoryArray.Length; pmsCategoryArrayIndex++)
                                                    {
                                                        // Each name is trimmed, stripped of double quotes,
                                                        // and has single quotes doubled for the
                                                        // DataTable.Select syntax, then matched on
                                                        // PMSCategoryName. The first column of the first
                                                        // match is its id. For example, "Sales, Ops" with
                                                        // ids 4 and 7 builds ",4,7", which is trimmed to
                                                        // "4,7" when staged.
                                                        Rows = dt.Select("PMSCategoryName = '" + pmsCategoryArray[pmsCategoryArrayIndex].Trim().Replace("\"", "").Replace("'", "''") + "'");
                                                        if (Rows.Length > 0)
                                                        {
                                                            pmsCategory += "," + Convert.ToString(dt.Rows[dt.Rows.IndexOf(Rows[0])][0]);
                                                        }
                                                        else
                                                        {
                                                            ErrorMessage.Append("PMS Category not found in Line No: ");
                                                            ErrorMessage.Append(i + 1);
                                                            ErrorMessage.Append(Environment.NewLine);
                                                            status = false;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMessage.Append("PMS Category not found in Line No: ");
                                                    ErrorMessage.Append(i + 1);
                                                    ErrorMessage.Append(Environment.NewLine);
                                                    status = false;
                                                }
                                            }
                                            else if (j == 3)
                                            {
                                                // The goal category is matched by exact name, and
                                                // the first column of the first match becomes the
                                                // goal category id. A category that
                                                // checkGoalCatIsRetire reports as retired fails the
                                                // line.
                                                Rows = dtGoalCategory.Select("GoalCategoryName = '" + arr[j].Replace("'", "''") + "'");
                                                if (Rows.Length > 0)
                                                {
                                                    goalCategoryPermission = Convert.ToInt32(dtGoalCategory.Rows[dtGoalCategory.Rows.IndexOf(Rows[0])][0]);
                                                }
                                                else
                                                {
                                                    ErrorMessage.Append("Goal Category not found in Line No: ");
                                                    ErrorMessage.Append(i + 1);
                                                    ErrorMessage.Append(Environment.NewLine);
                                                    status = false;
                                                }
                                                if (Rows.Length > 0)
                                                {
                                                    if (objImportData.checkGoalCatIsRetire(arr[j]))
                                                    {
                                                        ErrorMessage.Append("Goal Category is Retire. @ Line no : ");
                                                        ErrorMessage.Append(i + 1);
                                                        ErrorMessage.Append(Environment.NewLine);
                                                        status = false;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A mandatory column with no value at its index is
                                            // reported by its header name.
                                            ErrorMessage.Append("Enter " + strCol[j].Split('_')[0] + "  in Line No: ");
                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(Environment.NewLine);
                                            status = false;
                                        }
                                    }

                                    if (arr.ElementAtOrDefault(j) != null)
                                    {
                                        //Check for the length excel based on column
                                        fieldLength = Convert.ToInt32(strCol[j].Split('_')[1]);
                                        // Every present value is checked against the limit in its
                                        // strCol entry. For example, a 51-character Goal Code
                                        // fails the limit of 50.
                                        if ((arr[j]).Length > fieldLength)
                                        {
                                            ErrorMessage.Append("Please Enter " + strCol[j].Split('_')[0] + " less then " + strCol[j].Split('_')[1] + " characters in Line No: ");
                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(System.Environment.NewLine);
                                            status = false;
                                        }
                                    }
                                }
                            }
                            // A row is staged only while no line so far has failed. Optional
                            // columns 5 to 7 default to empty text when absent.
                            if (status)
                            {
                                DataRow tempImportGoalLibDR = tempImportGoalLibDT.NewRow();
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[0]] = goalCategoryId;
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[1]] = arr[1];
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[2]] = pmsCategory.Trim(',');
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[3]] = goalCategoryPermission;
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[4]] = arr[4];
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[5]] = arr.ElementAtOrDefault(5) != null ? arr[5] : "";
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[6]] = arr.ElementAtOrDefault(6) != null ? arr[6] : "";
                                tempImportGoalLibDR[tempImportGoalLibDT.Columns[7]] = arr.ElementAtOrDefault(7) != null ? arr[7] : "";
                                tempImportGoalLibDT.Rows.Add(tempImportGoalLibDR);
                            }
                        }
                    }
                }

                // Nothing is saved if any line failed; a closing note is added to the error list
                // instead.
                if (!status)
                {
                    ErrorMessage.Append(" Invalid Data in File");
                }
                else if (SaveAssignApproverImportData())
                {
                    Message.ShowSuccess(this, "Data Imported Successfully.", General.MessageTitle.Success);
                    lblErrorMsg1.Text = "";
                    chkDelete.Checked = false;
                }
                Message.ShowError(this, ErrorMessage.ToString(), General.MessageTitle.Error);

                // When errors exist, they are written to a log file linked from lnkErrorLog; with
                // none, the link is hidden.
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    ShowErrorLogLink(FilePath);
                }
                else
                {
                    lnkErrorLog.Visible = false;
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
    /// Saves each staged row as a new entry (GoalLibId 0) in file order, through the GoalMaster
    /// created in ImportGoalLibFile. The first failed save stops the loop, and earlier rows stay
    /// saved. A missing or empty table returns true.
    /// </summary>
    private bool SaveAssignApproverImportData()
    {
        try
        {
            bool result = true;
            if (tempImportGoalLibDT != null)
            {
                if (tempImportGoalLibDT.Rows.Count > 0)
                {
                    for (int cntrRow = 0; cntrRow < tempImportGoalLibDT.Rows.Count; cntrRow++)
                    {
                        objGoalMaster.GoalLibId = 0;
                        // Column positions follow the staging table: 0 type code, 1 goal code, 2
                        // PMS category ids, 3 goal category id, 4 definition, and 5 to 7 optional
                        // text.
                        objGoalMaster.GoalType = Convert.ToByte(tempImportGoalLibDT.Rows[cntrRow][0]);
                        objGoalMaster.GoalCode = tempImportGoalLibDT.Rows[cntrRow][1] + string.Empty;
                        objGoalMaster.PMSCategoryIds = Convert.ToString(tempImportGoalLibDT.Rows[cntrRow][2]);
                        objGoalMaster.GoalCategoryId = Convert.ToInt32(tempImportGoalLibDT.Rows[cntrRow][3]);
                        objGoalMaster.GoalDef = tempImportGoalLibDT.Rows[cntrRow][4] + string.Empty;
                        objGoalMaster.GoalDesc = tempImportGoalLibDT.Rows[cntrRow][5] + string.Empty;
                        objGoalMaster.MeasureVal = tempImportGoalLibDT.Rows[cntrRow][6] + string.Empty;
                        objGoalMaster.MeasureFreq = tempImportGoalLibDT.Rows[cntrRow][7] + string.Empty;
                        if (!objGoalMaster.SaveGoalMastLib())
                        {
                            result = false;
                            Message.ShowError(this, "Something Went Wrong", General.MessageTitle.Error);

                            break;
                        }
                    }
                }
            }
            return result;
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            // Not reached after a redirect that ends the response; it satisfies the return type.
            return false;
        }
    }

    /// <summary>
    /// Returns from the import view to the grid, shows the note again, and reloads the grid.
    /// </summary>
    protected void btnCancelImport_Click(object sender, EventArgs e)
    {
        lblMsg1.Text = "";
        lblErrorMsg1.Text = "";
        MultiView1.ActiveViewIndex = 0;
        tdNote.Visible = true;
        LoadDataInGridView();
    }

    /// <summary>
    /// Renders the expected import format as an HTML table from strCol, with columns for number,
    /// header, "Text (length)" and a remark. The first five rows get the mandatory highlight. If
    /// building fails, the literal shows N.A.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtFileStructure = new DataTable();
            DataRow oRow = null;
            string strTitle = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            string strMandatory = "";
            strTitle = "File Format Structure";
            //Filling the Columns
            dtFileStructure.Columns.Add("No.");
            dtFileStructure.Columns.Add("Field");
            dtFileStructure.Columns.Add("Type and Size");
            dtFileStructure.Columns.Add("Remark");


            for (int i = 0; i < strCol.Length; i++)
            {
                oRow = dtFileStructure.NewRow();
                oRow["No."] = i + 1;
                oRow["Field"] = strCol[i].Split('_')[0];
                oRow["Type and Size"] = "Text (" + strCol[i].Split('_')[1] + ")";
                // Remarks come from the third part of each entry, except for these fixed names. A
                // header relabelled in Page_Load no longer matches them and shows its Yes or No
                // part instead.
                if (strCol[i].Split('_')[0] == "PMS Category(s)")
                {
                    oRow["Remark"] = "Multple PMS Category(s) should be comma(,) seperated";
                }
                else if (strCol[i].Split('_')[0] != "Goal Code" && strCol[i].Split('_')[0] != "Goal Category" && strCol[i].Split('_')[0] != "Goal Definition" && strCol[i].Split('_')[0] != "Evaluation Parameter")
                {
                    oRow["Remark"] = strCol[i].Split('_')[2];
                }
                dtFileStructure.Rows.Add(oRow);
            }




            if (dtFileStructure != null)
            {
                if (dtFileStructure.Rows.Count > 0)
                {
                    StringBuilder sb;
                    sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='400px'> <tr>");
                    sb.Append("<td colspan='4' style='text-align: center; text-decoration: underline; background-color: #FAFAFA;'>");
                    sb.Append(strTitle);
                    sb.Append("</td>  </tr>");
                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dtFileStructure.Columns.Count; i++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dtFileStructure.Columns[i].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    for (int i = 0; i < dtFileStructure.Rows.Count; i++)
                    {
                        strMandatory = Convert.ToString(dtFileStructure.Rows[i][dtFileStructure.Columns[3].ColumnName]);
                        // The first five rows are the mandatory columns, matching the j < 5 checks
                        // in ImportGoalLibFile.
                        if (i < 5)
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sb.Append("<tr >");
                        }

                        for (int j = 0; j < dtFileStructure.Columns.Count; j++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dtFileStructure.Rows[i][dtFileStructure.Columns[j].ColumnName]));
                            sb.Append("</td>");
                        }

                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// The cast relies on the data source running in DataSet mode, where Select returns a DataView.
    /// The view is copied into a DataTable so DataTable.Select can search it.
    /// </summary>
    private DataTable SqlDSToDt(SqlDataSource sqlds)
    {
        DataSourceSelectArguments dssa = new DataSourceSelectArguments();
        DataView dv = (DataView)sqlds.Select(dssa);
        DataTable dataTable = dv.ToTable();
        return dataTable;
    }

    #endregion CodeForImport
    /// <summary>
    /// Writer for the error log, used only inside ShowErrorLogLink.
    /// </summary>
    private StreamWriter sWrite;
    
    /// <summary>
    /// Writes the collected errors to a timestamped "-ErrorLog.txt" file in the upload's folder. It
    /// then points lnkErrorLog at fdm.aspx with the encoded relative path and file name, and shows
    /// a message naming the link.
    /// </summary>
    private void ShowErrorLogLink(string pFilePath)
    {
        try
        {
            string PLogFilePath = "";
            lblMsg1.Text = "";
            FileInfo fileinf = new FileInfo(pFilePath);
            string[] baseFileName = fileinf.Name.Split('.');
            String FileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            PLogFilePath = fileinf.DirectoryName + "\\" + FileName + "-ErrorLog.txt";
            FileStream aFile = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            FileStream bFile = new FileStream(PLogFilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            sWrite = new StreamWriter(bFile);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();
            StringBuilder strA = new StringBuilder();
            strA.Append("~/fdm.aspx?fpath=");
            strA.Append(General.EncodeData(PMSGoalLibrary_DocPath + "/" + FileName + "-ErrorLog.txt"));
            strA.Append("&fname=");
            strA.Append(General.EncodeData(Convert.ToString(FileName + "-ErrorLog.txt")));
            lnkErrorLog.NavigateUrl = strA.ToString();
            lnkErrorLog.Text = "Error Log";
            Message.ShowError(this, "File is not Imported, Check " + lnkErrorLog.Text, General.MessageTitle.Error); lblErrMsg.Text = string.Empty;
            lblMsg1.Text = string.Empty;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Binds ddlPMSCategory after FillGoalCategoryList configures SqlDataSource2, with the PMS
    /// category id as value and its name as text.
    /// </summary>
    private void FillPMSCategoryList()
    {
        objGoalMaster = new GoalMaster();
        objGoalMaster.FillGoalCategoryList(ref SqlDataSource2);
        ddlPMSCategory.DataTextField = "PMSCategoryName";
        ddlPMSCategory.DataValueField = "PMSCategoryId";
        ddlPMSCategory.DataBind();
    }

    protected void ddlGoalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowGoalType();
    }

    /// <summary>
    /// Measurement and tracking rows show only for Goal (2); KSA and KRA hide them.
    /// </summary>
    private void ShowGoalType()
    {
        if (ddlGoalType.SelectedValue == "2")
        {
            trMeasuremet.Visible = true;
            trTrackingFrequency.Visible = true;
        }
        else
        {
            trMeasuremet.Visible = false;
            trTrackingFrequency.Visible = false;
        }
    }

    /// <summary>
    /// Changing either grid filter reloads the grid with both filters and the search applied.
    /// </summary>
    protected void drpPMSCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    protected void drpGoalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }
    /// <summary>
    /// Fills the PMS category filter only when rows come back; otherwise the list keeps its items.
    /// The blank item is inserted after the last DataBind so binding does not remove it. Its empty
    /// value is what LoadDataInGridView then passes as the category.
    /// </summary>
    private void FillPMSCategory()
    {
        objGoalMaster = new GoalMaster();
        DataTable dtPMSCategory = objGoalMaster.GetPMSCateegorys();
        if (dtPMSCategory != null)
        {
            if (dtPMSCategory.Rows.Count > 0)
            {
                drpPMSCategory.DataSource = dtPMSCategory;
                // The first bind runs before the text and value fields are set; the second bind,
                // with them set, replaces those items.
                drpPMSCategory.DataBind();
                drpPMSCategory.DataTextField = "PMSCategoryName";
                drpPMSCategory.DataValueField = "PMSCategoryId";
                drpPMSCategory.DataBind();
                drpPMSCategory.Items.Insert(0, new ListItem("", ""));
            }
        }
    }
    /// <summary>
    /// Shows the head category name of the selected goal category. Any exception, such as an empty
    /// selection that cannot convert to an id, leaves the label unchanged without a message.
    /// </summary>
    protected void FillHeadGoalCategory()
    {
        try
        {
            string strLevel;
            objAppTarget = new AppraisalTarget();
            strLevel = objAppTarget.GetGoalHeadCategoryName(Convert.ToInt32(drpGoalCategory.SelectedValue));
            lblGoalCategory.Text = strLevel;
        }
        catch (Exception)
        {
            return;
        }
    }
    /// <summary>
    /// Keeps the head category label in step with the chosen goal category.
    /// </summary>
    protected void drpGoalCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillHeadGoalCategory();
    }
}
