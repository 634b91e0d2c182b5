/*
 * Runs an asset master page with two views: a list view and an entry view. The list view (lstView)
 * shows assets in GridView1, filtered by the head-category and category drop-downs and an optional
 * prefix search. The entry view (lstEntry) adds or edits one asset and, when booking availability
 * is ticked, its slots in one of three modes: Full Day, Half Day or Time Slot. Nearly every
 * handler builds a new BookingSystem from Session["Provider"]. It sets properties on that object
 * as the inputs to its Get, Save and Delete calls. State between postbacks lives in hidden fields
 * (asset id, original name, update and new-entry flags), in ViewState["dtLog"] for the audit rows,
 * and in Session["CurrentTable"], which holds the time-slot rows bound to GridView2. Audit rows
 * are collected in a SettingsLog table and written by saveSettingsLog only after the matching save
 * or delete succeeds.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BrasaRo;
using System.Web.Configuration;
using WebConnection;
using static Microsoft.VisualBasic.Conversion;

public partial class Booking_AssestsMaster : System.Web.UI.Page
{

    /// <summary>
    /// Shared scratch table; each fill method overwrites it, so its contents are only meaningful
    /// right after the call that filled it.
    /// </summary>
    DataTable dt = null;
    /// <summary>
    /// A new page instance is created for every request, so this flag is true only after
    /// FillforEdit has run in the same request; FillAssestCatName reads it to decide which category
    /// list to load.
    /// </summary>
    bool IsUpdate = false;
    /// <summary>
    /// Recreated with the current Session["Provider"] by most methods; its properties serve as the
    /// parameters of the next BookingSystem call, so they must be set before that call.
    /// </summary>
    private BookingSystem objBookingSystem;
    /// <summary>
    /// Holds the row checkbox of GridView1 while the Delete action walks the rows.
    /// </summary>
    private CheckBox chk;

    #region AstEntry
    /// <summary>
    /// Cell positions in GridView1 rows: 0 checkbox, 1 edit link, 2 asset id (hidden), 3 head
    /// category, 4 category, 5 asset name, 6 description. Delete and edit read cells by these
    /// positions.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mAssetsId = 2;
    private const int mAssetsCategoryHeadName = 3;
    private const int mAssetsCategoryName = 4;
    private const int mAssetsName = 5;
    private const int mAssetsDesc = 6;
    #endregion

    #region TimeSlotEntry
    /// <summary>
    /// Cell positions in GridView2 rows: 0 remove link, 1 slot id (hidden), 2 from time, 3 to time,
    /// 4 remark. btnSave_Click reads cells 2, 3 and 4 directly.
    /// </summary>
    private const int mRemove = 0;
    private const int mTSAssetSlotID = 1;
    private const int mTSFromTime = 2;
    private const int mTSToTime = 3;
    private const int mTSSlotRemark = 4;
    #endregion


    /// <summary>
    /// The labels are cleared on every request so that a message shows only for the postback that
    /// set it; everything else runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblEntryMsg.Text = "";
        lblErrMsg2.Text = "";

         if (!IsPostBack)
        {
            // A missing mnusr query value becomes an empty string before the menu title lookup.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // If the access check returns 0, setup stops here, so no list is bound and no mode
            // items are added.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
             General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            GridView1.PageSize = General.GridPageSize;
            // drpCategoryName is still empty here, so Val("") gives 0 and the entry category list
            // is loaded with 0.
            FillSubCategoryEntry();
            // drpSubategory is still empty at this point, so its SelectedValue is "" and the full
            // head list is loaded, with "All" first.
            FillCategoryHeadName();
            // Must follow FillCategoryHeadName: drpCategory now has "All" selected, so every
            // category is loaded; FillGrid then sees All/All and asks for GetBK_AssetsMaster(0,
            // 0).
            FillSubCategoryName();
            FillGrid();
            drpMode.Items.Add(new ListItem("Half Day", "2"));
            drpMode.Items.Add(new ListItem("Time Slot", "3"));
            // Full Day is inserted at index 0 after the other two, so the order is Full Day (1),
            // Half Day (2), Time Slot (3), and Full Day is selected by default.
            drpMode.Items.Insert(0, new ListItem("Full Day", "1"));
            pnlHalfDay.Visible = false;
            pnlTimeSlot.Visible = false;
            // With the table cleared, the following AddNewRowToGrid call finds no table and adds
            // nothing.
            Session["CurrentTable"] = null;
            AddNewRowToGrid(); 
            pnlFilter.Visible = false;
            MultiView1.SetActiveView(lstView);
        }
    }

    /// <summary>
    /// Binds the entry view's head-category drop-down, with no "All" item; an empty or null result
    /// leaves the existing items in place, and any exception is caught and ignored.
    /// </summary>
    private void FillCatHeadName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            dt = objBookingSystem.FillBK_AssetsCategoryHead();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpCategoryName.DataSource = dt;
                    drpCategoryName.DataValueField = "AssetsCategoryHeadId";
                    drpCategoryName.DataTextField = "AssetsCategoryHeadName";
                    drpCategoryName.DataBind();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Binds the entry view's category drop-down. In edit mode it calls FillBK_AssetsCategory(0),
    /// the argument FillSubCategoryName uses for "All", so the list does not depend on
    /// drpCategoryName's current selection. Otherwise it uses the selected head id.
    /// </summary>
    private void FillAssestCatName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            if (IsUpdate == true)
            {
                dt = objBookingSystem.FillBK_AssetsCategory(0);
            }
            else
            {
                // Val turns an empty or non-numeric value into 0, so an unbound head list still
                // yields a call with 0 instead of an exception.
                dt = objBookingSystem.FillBK_AssetsCategory(Convert.ToInt32(Val(drpCategoryName.SelectedValue)));
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpAssetCatName.DataSource = dt;
                    drpAssetCatName.DataValueField = "AssetsCategoryId";
                    drpAssetCatName.DataTextField = "AssetsCategoryName";
                    drpAssetCatName.DataBind();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Runs when the head category changes on the entry view. Unlike FillAssestCatName, it clears
    /// the category list when nothing comes back, so categories of the previously chosen head do
    /// not remain selectable.
    /// </summary>
    private void FillSubCategoryEntry()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            dt = objBookingSystem.FillBK_AssetsCategory(Convert.ToInt32(Val(drpCategoryName.SelectedValue)));
            if ((!(dt == null) && dt.Rows.Count > 0))
            {
                drpAssetCatName.DataSource = dt;
                drpAssetCatName.DataValueField = "AssetsCategoryId";
                drpAssetCatName.DataTextField = "AssetsCategoryName";
                drpAssetCatName.DataBind();
            }
            else
            {
                drpAssetCatName.Items.Clear();
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Binds the filter's head-category list. With no specific category chosen it loads all heads.
    /// Otherwise it loads by the chosen category id and binds whichever table comes back to the
    /// AssetsCategoryHead columns. "All" is inserted at index 0 after binding, so it heads the
    /// list.
    /// </summary>
    private void FillCategoryHeadName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            if ((drpSubategory.SelectedValue == "All" || drpSubategory.SelectedValue == ""))
            {
                dt = objBookingSystem.FillBK_AssetsCategoryHead();
            }
            else if ((drpSubategory.SelectedValue != "All"))
            {
                dt = objBookingSystem.FillBK_AssetsCategory(Convert.ToInt32(Val(drpSubategory.SelectedValue)));
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpCategory.DataSource = dt;
                    drpCategory.DataValueField = "AssetsCategoryHeadId";
                    drpCategory.DataTextField = "AssetsCategoryHeadName";
                    drpCategory.DataBind();
                    drpCategory.Items.Insert(0, new ListItem("All", "All"));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Binds the filter's category list for the chosen head, or for 0 when "All" or nothing is
    /// chosen, and then puts "All" at index 0.
    /// </summary>
    private void FillSubCategoryName()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            if ((drpCategory.SelectedValue == "All" || drpCategory.SelectedValue == ""))
            {
                dt = objBookingSystem.FillBK_AssetsCategory(0);
            }
            else if ((drpCategory.SelectedValue != "All"))
            {
                // No Val here: "All" and "" are handled above, so the value reaching this line is
                // a bound id.
                dt = objBookingSystem.FillBK_AssetsCategory(Convert.ToInt32(drpCategory.SelectedValue));
            }
            if ((dt != null))
            {
                if ((dt.Rows.Count > 0))
                {
                    drpSubategory.DataSource = dt;
                    drpSubategory.DataValueField = "AssetsCategoryId";
                    drpSubategory.DataTextField = "AssetsCategoryName";
                    drpSubategory.DataBind();
                    drpSubategory.Items.Insert(0, new ListItem("All", "All"));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// The theme has to be set in PreInit; ASP.NET refuses a theme change later in the page
    /// lifecycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Saves the asset. The steps are: validate, check for a duplicate name in the chosen category,
    /// save the master record, write the audit log, then replace the slots for the chosen mode. Any
    /// exception is stored in GlobalFunctions.gException and the user is redirected to the error
    /// page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            if ((ValidateControls() == true))
            {
                // hdnAssetsName is filled only by FillforEdit, so a non-empty value means an
                // existing asset is being edited.
                if ((hdnAssetsName.Value != ""))
                {
                    // In edit mode the duplicate lookup runs only if the name really changed,
                    // ignoring case and outer spaces. For example, a stored "Projector" retyped as
                    // " projector " compares equal, so no lookup runs.
                    if ((hdnAssetsName.Value.Trim().ToUpper() != txtAssetsName.Text.Trim().ToUpper()))
                    {
                        if ((objBookingSystem.CheckBK_AssetsMasterEntryExit(txtAssetsName.Text.ToUpper().Trim(), Convert.ToInt32(Val(drpAssetCatName.SelectedValue))) == true))
                        {
                            Message.ShowInfo_UP(this, "Record is already exist.", "Info");
                            return;
                        }
                    }
                }
                else if ((Convert.ToInt32(Val(hdnAssetsId.Value)) == 0))
                {
                    if ((objBookingSystem.CheckBK_AssetsMasterEntryExit(txtAssetsName.Text.ToUpper().Trim(), Convert.ToInt32(Val(drpAssetCatName.SelectedValue))) == true))
                    {
                        Message.ShowInfo_UP(this, "Record is already exist.", "Info");
                        return;
                    }
                }
                // An empty hidden id gives 0, which the branch below treats as a new asset.
                objBookingSystem.BK_AssetsId = Convert.ToInt32(Val(hdnAssetsId.Value));
                objBookingSystem.AssetsCategoryId = Convert.ToInt32(Val(drpAssetCatName.SelectedItem.Value));
                objBookingSystem.BK_AssetsName = txtAssetsName.Text.Trim();
                objBookingSystem.BK_AssetsDesc = txtAssetsMastDesc.Text.Trim();
                DataTable dtLog; StringBuilder strLogdes;
                // When editing, reuse the log table FillforEdit seeded with the original name, so
                // the "U" row below is added next to that initial "I" row. Otherwise start a fresh
                // table.
                if ((ViewState["dtLog"] != null))
                {
                    dtLog = (DataTable)ViewState["dtLog"];
                }
                else
                {
                    dtLog = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Define Assets");
                }
                strLogdes = new StringBuilder();
                // For a new asset, one descriptive row is logged, for example "Head Category : A,
                // Category Name : B, Assets Name : C, Added ".
                if ((objBookingSystem.BK_AssetsId == 0))
                {
                    strLogdes.Append("Head Category : ");
                    strLogdes.Append(drpCategoryName.SelectedItem.Text);
                    strLogdes.Append(", Category Name : ");
                    strLogdes.Append(drpAssetCatName.SelectedItem.Text);
                    strLogdes.Append(", Assets Name : ");
                    strLogdes.Append(objBookingSystem.BK_AssetsName);
                    strLogdes.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dtLog, strLogdes.ToString(), "Category", "Category", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dtLog, "Assets Name", txtAssetsName.ClientID, txtAssetsName.Text.Trim(), "U", "2");
                }

                // On failure it returns before any slot is touched or any log is written; the log
                // is saved only after the master save succeeds.
                if ((objBookingSystem.SaveBK_AssetsMaster() == false))
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
                else
                {
                    saveSettingsLog(dtLog);
                }

                // Slots are written only when availability is ticked; an unticked box leaves
                // existing slots alone here, since btnYes_Click handles their removal.
                if ((chkbkAval.Checked == true))
                {
                    if ((drpMode.SelectedValue == "1"))
                    {

                        // Existing slots are deleted first and the current set is re-inserted, so
                        // each save replaces all slots of the asset. A new asset (id 0) skips the
                        // delete.
                        if ((Convert.ToInt32(Val(hdnAssetsId.Value)) > 0))
                        {
                            objBookingSystem.DeleteAssetsSlots(Convert.ToInt32(Val(hdnAssetsId.Value)));
                        }
                        // 0 is passed as the slot id for every insert.
                        objBookingSystem.AssetsSlotId = 0;
                        if ((IsUpdate == true))
                        {
                            objBookingSystem.BK_AssetsId = Convert.ToInt32(Val(hdnAssetsId.Value));
                        }
                        objBookingSystem.PeriodTypeMode = Convert.ToByte(drpMode.SelectedItem.Value);
                        // Full Day is stored as one slot from 12:00 AM to 11:59 PM.
                        // Convert.ToDateTime on a time-only string gives today's date with that
                        // time.
                        objBookingSystem.FromTime = Convert.ToDateTime("12:00 AM");
                        objBookingSystem.ToTime = Convert.ToDateTime("11:59 PM");
                        objBookingSystem.SlotRemark = txtRemark.Text.Trim();
                        objBookingSystem.SaveAssetsSlots();

                    }
                    else if ((drpMode.SelectedValue == "2"))
                    {
                        if ((Convert.ToInt32(Val(hdnAssetsId.Value)) > 0))
                        {
                            objBookingSystem.DeleteAssetsSlots(Convert.ToInt32(Val(hdnAssetsId.Value)));
                        }
                        // Exactly two inserts: i = 0 takes the first-half boxes and i = 1 takes
                        // the second-half boxes.
                        for (int i = 0; (i < 2); i++)
                        {
                            objBookingSystem.AssetsSlotId = 0;
                            if ((IsUpdate == true))
                            {
                                objBookingSystem.BK_AssetsId = Convert.ToInt32(Val(hdnAssetsId.Value));
                            }
                            objBookingSystem.PeriodTypeMode = Convert.ToByte(drpMode.SelectedItem.Value);
                            if ((i == 0))
                            {
                                objBookingSystem.FromTime = Convert.ToDateTime(txtFromTime.Text);
                                objBookingSystem.ToTime = Convert.ToDateTime(txtToTime.Text);
                                objBookingSystem.SlotRemark = txtFHRemark.Text.Trim();
                            }
                            else
                            {
                                objBookingSystem.FromTime = Convert.ToDateTime(txtSecFromTime.Text);
                                objBookingSystem.ToTime = Convert.ToDateTime(txtSecToTime.Text);
                                objBookingSystem.SlotRemark = txtSHRemark.Text.Trim();
                            }
                            objBookingSystem.SaveAssetsSlots();
                        }
                    }
                    else if ((drpMode.SelectedValue == "3"))
                    {
                        if ((Convert.ToInt32(Val(hdnAssetsId.Value)) > 0))
                        {
                            objBookingSystem.DeleteAssetsSlots(Convert.ToInt32(Val(hdnAssetsId.Value)));
                        }
                        // One insert per GridView2 row, read from the rendered cell text of the
                        // current bind.
                        for (int i = 0; (i < GridView2.Rows.Count); i++)
                        {
                            objBookingSystem.AssetsSlotId = 0;
                            if ((IsUpdate == true))
                            {
                                objBookingSystem.BK_AssetsId = Convert.ToInt32(Val(hdnAssetsId.Value));
                            }
                            objBookingSystem.PeriodTypeMode = Convert.ToByte(drpMode.SelectedItem.Value);
                            // Cell text is HTML-encoded when rendered, so it is decoded here. An
                            // empty remark renders as "&nbsp;", which decodes to a non-breaking
                            // space that Trim removes, leaving "".
                            objBookingSystem.SlotRemark = Server.HtmlDecode(GridView2.Rows[i].Cells[4].Text).Trim();
                            // These cells hold the times as GridView2_RowDataBound reformatted
                            // them, and Convert.ToDateTime parses them back.
                            objBookingSystem.FromTime = Convert.ToDateTime(GridView2.Rows[i].Cells[2].Text);
                            objBookingSystem.ToTime = Convert.ToDateTime(GridView2.Rows[i].Cells[3].Text);
                            objBookingSystem.SaveAssetsSlots();
                        }
                    }
                }
                // The list is refreshed and the view switched only when validation passed; on a
                // validation failure the entry view stays open with the message shown.
                FillGrid();
                MultiView1.SetActiveView(lstView);
            }
        }
        catch (Exception ex)
        {
            // With endResponse set to false, Redirect does not abort the thread; the rest of the
            // request still runs, but the client is sent to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns false at the first failing rule after showing its message, so the user sees one
    /// error at a time. Mode 1 (Full Day) adds no extra checks.
    /// </summary>
    bool ValidateControls()
    {
        if ((drpAssetCatName.SelectedItem.Text == ""))
        {
            Message.ShowError_UP(this, "* Category can not be blank.", "Error");
            return false;
        }
        if ((txtAssetsName.Text.Trim() == ""))
        {
            Message.ShowError_UP(this, "* Assets Name can not be blank.", "Error");
            return false;
        }
        // The asset name may be at most 50 characters after trimming; the description may be at
        // most 255.
        if ((txtAssetsName.Text.Trim().Length > 50))
        {
            Message.ShowError_UP(this, "* Can not save Assets Name too long.", "Error");
            return false;
        }
        if ((txtAssetsMastDesc.Text.Trim() != ""))
        {
            if ((txtAssetsMastDesc.Text.Trim().Length > 255))
            {
                Message.ShowError_UP(this, "* Assets Desc cannot be greater than 255 characters.", "Error");
                return false;
            }
        }
        if ((chkbkAval.Checked == true))
        {
            if ((drpMode.SelectedValue == "1"))
            {
            }
            else if ((drpMode.SelectedValue == "2"))
            {
                // Both halves must have both times before any of them is parsed.
                if ((txtFromTime.Text.Trim() == string.Empty) || (txtToTime.Text.Trim() == string.Empty))
                {
                    Message.ShowError_UP(this, "* Time can not be blank for First half.", "Error");
                    return false;
                }
                else if ((txtSecFromTime.Text.Trim() == string.Empty) || (txtSecToTime.Text.Trim() == string.Empty))
                {
                    Message.ShowError_UP(this, "* Time can not be blank for Second half.", "Error");
                    return false;
                }
                // Parsing comes first, so a text Convert.ToDateTime cannot read throws, and
                // btnSave_Click's catch sends the user to the error page.
                if ((Convert.ToDateTime(txtFromTime.Text.Trim()) > Convert.ToDateTime(txtToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* From Time can not be greater than To Time for First half.", "Error");
                    return false;
                }
                else if ((Convert.ToInt32(txtFromTime.Text.Trim().Substring(0, 2)) > 12) || (Convert.ToInt32(txtToTime.Text.Trim().Substring(0, 2)) > 12))
                {
                    Message.ShowError_UP(this, "* You have entered invalid From Time for First half.", "Error");
                    return false;
                }
                else if ((Convert.ToInt32(txtFromTime.Text.Trim().Substring(3, 3).Trim()) > 60) || (Convert.ToInt32(txtToTime.Text.Trim().Substring(3, 3).Trim()) > 60))
                {
                    Message.ShowError_UP(this, "* You have entered invalid From Time for First half.", "Error");
                    return false;
                }
                else if ((Convert.ToDateTime(txtFromTime.Text.Trim()) == Convert.ToDateTime(txtToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* From Time and To Time can not be same for First half.", "Error");
                    return false;
                }

                else if ((Convert.ToDateTime(txtSecFromTime.Text.Trim()) > Convert.ToDateTime(txtSecToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* From Time can not be greater than To Time for Second half.", "Error");
                    return false;
                }
                else if ((Convert.ToDateTime(txtSecFromTime.Text.Trim()) == Convert.ToDateTime(txtSecToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* From Time and To Time can not be same for Second half.", "Error");
                    return false;
                }
                else if ((Convert.ToInt32(txtSecFromTime.Text.Trim().Substring(0, 2)) > 12) || (Convert.ToInt32(txtSecToTime.Text.Trim().Substring(0, 2)) > 12))
                {
                    Message.ShowError_UP(this, "* You have entered invalid From Time for Second half.", "Error");
                    return false;
                }
                else if ((Convert.ToInt32(txtSecFromTime.Text.Trim().Substring(3, 3).Trim()) > 60) || (Convert.ToInt32(txtSecToTime.Text.Trim().Substring(3, 3).Trim()) > 60))
                {
                    Message.ShowError_UP(this, "* You have entered invalid From Time for Second half.", "Error");
                    return false;
                }
                else if ((Convert.ToDateTime(txtFromTime.Text.Trim()) == Convert.ToDateTime(txtSecFromTime.Text.Trim()) && Convert.ToDateTime(txtToTime.Text.Trim()) == Convert.ToDateTime(txtSecToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* First half and Second half Time can not be same.", "Error");
                    return false;
                }
                else if ((Convert.ToDateTime(txtSecFromTime.Text.Trim()) > Convert.ToDateTime(txtFromTime.Text.Trim()) && Convert.ToDateTime(txtSecFromTime.Text.Trim()) < Convert.ToDateTime(txtToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* Entry for this time range is already exist.", "Error");
                    return false;
                }
                else if ((Convert.ToDateTime(txtSecToTime.Text.Trim()) > Convert.ToDateTime(txtFromTime.Text.Trim()) && Convert.ToDateTime(txtSecToTime.Text.Trim()) < Convert.ToDateTime(txtToTime.Text.Trim())))
                {
                    Message.ShowError_UP(this, "* Entry for this time range is already exist.", "Error");
                    return false;
                }
            }
            else if ((drpMode.SelectedValue == "3"))
            {
                // Time Slot mode needs at least one row bound in GridView2.
                if ((GridView2.Rows.Count == 0))
                {
                    Message.ShowError_UP(this, "* Please add atleast one slot.", "Error");
                    return false;
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Handles the three menu items. Add New and Delete are matched on the item text; the filter
    /// toggle is matched on the item value.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool IsDeleted = false;
        bool isBooked = false;
        // Clears the edit audit table so that log rows captured for an edited asset are not reused
        // by a later add or delete.
        ViewState["dtLog"] = null;
        DataTable dtLog = new DataTable();
        if ((e.Item.Text.Trim() == "Add New"))
        {
            // Marks a fresh entry; ShowTimeSlotControls reads this flag in Full Day mode to enable
            // the name and checkbox.
            hdnIsNewEntry.Value = "Y";
            EmptyFields();
            chkbkAval.Checked = false;
            drpAssetCatName.Enabled = true;
            drpCategoryName.Enabled = true;
            // The slot table is dropped before ShowTimeSlotControls, so Time Slot mode starts with
            // an empty GridView2.
            Session["CurrentTable"] = null;
            CheckBookinAvailabilty();
            ShowTimeSlotControls();
            // The head list must be bound before FillAssestCatName, which loads categories for the
            // selected head because IsUpdate is false in this request.
            FillCatHeadName();
            FillAssestCatName();
            MultiView1.SetActiveView(lstEntry);
        }
        else if ((e.Item.Text.Trim() == "Delete"))
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            // Only rows whose checkbox is both enabled and checked count. isBooked records whether
            // anything was selected at all.
            for (int index = 0; (index < GridView1.Rows.Count); index++)
            {
                chk = (CheckBox)GridView1.Rows[index].FindControl("chkItem");

                if (chk.Enabled == true)
                {
                    if ((chk.Checked == true))
                    {
                        isBooked = true;
                        // The lookup uses the rendered asset name in cell 5. Rows with
                        // availability entries are refused, and the loop moves on to the next row.
                        if ((objBookingSystem.CheckAssetsAvailabilityEntryExit(GridView1.Rows[index].Cells[5].Text) == false))
                        {
                            IsDeleted = true;
                            // A fresh log table per row, so each row's log is saved only after its
                            // own delete succeeds.
                            dtLog = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Define Assets");
                            StringBuilder strLogdes = new StringBuilder();
                            strLogdes.Clear();
                            strLogdes.Append("Head Category : ");
                            strLogdes.Append(Convert.ToString(GridView1.Rows[index].Cells[3].Text ?? ""));
                            strLogdes.Append(", Category Name : ");
                            strLogdes.Append(Convert.ToString(GridView1.Rows[index].Cells[4].Text ?? ""));
                            strLogdes.Append("Assets Name  : ");
                            strLogdes.Append(Convert.ToString(GridView1.Rows[index].Cells[5].Text ?? ""));
                            strLogdes.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(dtLog, strLogdes.ToString(), "Assets Name " + index, "Assets Name ", "C", "3");
                            // Deletes by the id in the hidden cell 2. The first failed delete
                            // shows a message and stops the loop, so rows further down are not
                            // attempted.
                            IsDeleted = objBookingSystem.DeleteBK_AssetsMaster(Convert.ToInt32(GridView1.Rows[index].Cells[2].Text));
                            if ((IsDeleted == false))
                            {
                                Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                                break;
                            }
                            else
                            {
                                saveSettingsLog(dtLog);
                            }
                        }
                        else
                        {
                            Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                        }
                    }
                }
            }
            // The grid is rebound only if at least one row was selected.
            if ((isBooked == false))
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
        else if ((e.Item.Value.Trim() == "Filter Data"))
        {
            // HiddenField1 carries the filter panel state across postbacks: "0" hidden, "1" shown.
            // The menu item at index 2 is relabelled to match.
            if ((HiddenField1.Value == "0"))
            {
                pnlFilter.Visible = true;
                HiddenField1.Value = "1";
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if ((HiddenField1.Value == "1"))
            {
                pnlFilter.Visible = false;
                HiddenField1.Value = "0";
                Menu1.Items[2].Text = " Filter Data";
                // Hiding the filter also clears the search text, so the rebound grid is
                // unfiltered.
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EmptyFields();
        FillAssestCatName();
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }
    /// <summary>
    /// On the header row, builds the search-field list once from the raw column names. It then
    /// hides the id column, relabels the headers and sets their widths. On data rows it hides the
    /// id cell.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.Header))
        {
            if ((cboFields.Items.Count == 0))
            {
                // Each match is inserted at index 0, so the list ends up in reverse column order.
                // Columns head, category, name, description give Assets Desc, Assets Name,
                // Category, Head Category.
                for (int i = 0; (i < e.Row.Cells.Count); i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "assetscategoryheadname":
                            cboFields.Items.Insert(0, "Head Category");
                            cboFields.Items[0].Value = "AssetsCategoryHeadName";
                            break;
                        case "assetscategoryname":
                            cboFields.Items.Insert(0, "Category");
                            cboFields.Items[0].Value = "AssetsCategoryName";
                            break;
                        case "bk_assetsname":
                            cboFields.Items.Insert(0, "Assets Name");
                            cboFields.Items[0].Value = "BK_AssetsName";
                            break;
                        case "bk_assetsdesc":
                            cboFields.Items.Insert(0, "Assets Desc");
                            cboFields.Items[0].Value = "BK_AssetsDesc";
                            break;
                    }
                }
            }
            // The id cell is hidden, not removed, so it stays at position 2 for
            // SelectedIndexChanged and Delete.
            e.Row.Cells[(int)mAssetsId].Visible = false;
            e.Row.Cells[(int)mAssetsCategoryHeadName].Text = "Head Category";
            e.Row.Cells[(int)mAssetsCategoryName].Text = "Category";
            e.Row.Cells[(int)mAssetsName].Text = "Assets Name";
            e.Row.Cells[(int)mAssetsDesc].Text = "Assets Desc";

            e.Row.Cells[(int)mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[(int)mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[(int)mAssetsCategoryName].Width = new Unit(22, UnitType.Percentage);
            e.Row.Cells[(int)mAssetsCategoryName].Width = new Unit(22, UnitType.Percentage);
            e.Row.Cells[(int)mAssetsName].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[(int)mAssetsDesc].Width = new Unit(25, UnitType.Percentage);
        }
        else if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            e.Row.Cells[(int)mAssetsId].Visible = false;
        }
    }
    /// <summary>
    /// Opens the selected asset for editing. Val turns an empty or non-numeric id cell into 0, in
    /// which case the view is not switched.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnAssetsId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[(int)mAssetsId].Text;
            if ((Convert.ToInt32(Val(hdnAssetsId.Value)) > 0))
            {
                // FillforEdit must run first: it sets drpMode, hdnAssetsName, hdnTimeSlotId and
                // Session["CurrentTable"], which ShowTimeSlotControls reads.
                FillforEdit();
                ShowTimeSlotControls();
                // Head and category cannot be changed on an existing asset.
                drpAssetCatName.Enabled = false;
                drpCategoryName.Enabled = false;
                MultiView1.SetActiveView(lstEntry);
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
        FillGrid();
    }
    /// <summary>
    /// An empty result is reported through the shared message popup rather than a label.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if ((GridView1.Rows.Count == 0))
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// Binds SqlDataSource1 for the four combinations of head and category filters, passing 0 for
    /// each side set to "All". It then applies the optional prefix search as a FilterExpression.
    /// </summary>
    void FillGrid()
    {
        try
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            if ((drpCategory.SelectedValue == "All" && drpSubategory.SelectedValue == "All"))
            {
                objBookingSystem.GetBK_AssetsMaster(ref SqlDataSource1, 0, 0);
            }
            else if ((drpCategory.SelectedValue == "All" && drpSubategory.SelectedValue != "All"))
            {
                objBookingSystem.GetBK_AssetsMaster(ref SqlDataSource1, 0, Convert.ToInt32(Val(drpSubategory.SelectedValue)));
            }
            else if ((drpCategory.SelectedValue != "All" && drpSubategory.SelectedValue != "All"))
            {
                objBookingSystem.GetBK_AssetsMaster(ref SqlDataSource1, Convert.ToInt32(Val(drpCategory.SelectedValue)), Convert.ToInt32(Val(drpSubategory.SelectedValue)));
            }
            else if ((drpCategory.SelectedValue != "All" && drpSubategory.SelectedValue == "All"))
            {
                objBookingSystem.GetBK_AssetsMaster(ref SqlDataSource1, Convert.ToInt32(Val(drpCategory.SelectedValue)), 0);
            }
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                // Builds a prefix match on the chosen field, with single quotes doubled. For
                // example, field BK_AssetsName and text "Pro" give Convert(
                // BK_AssetsName,'System.String') like 'Pro%'.
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads the asset whose id is in hdnAssetsId into the entry view, records its original name
    /// and audit baseline, and restores its slot mode.
    /// </summary>
    void FillforEdit()
    {
        try
        {
            // Set before the fills so that FillAssestCatName loads the full category list and the
            // asset's own category can be selected below.
            IsUpdate = true;
            FillCatHeadName();
            FillAssestCatName();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.BK_AssetsId = Convert.ToInt32(Val(hdnAssetsId.Value));
            // Fills the object's properties (category ids, name, description, slot id, period
            // mode, remark) from the stored asset; the lines below copy them into the controls.
            objBookingSystem.GetBK_AssetsMasterDetails();
            drpCategoryName.SelectedValue = Convert.ToString(objBookingSystem.AssetsCategoryHeadId);
            drpAssetCatName.SelectedValue = Convert.ToString(objBookingSystem.AssetsCategoryId);
            txtAssetsName.Text = objBookingSystem.BK_AssetsName;
            txtAssetsMastDesc.Text = objBookingSystem.BK_AssetsDesc;
            // Keeps the name as loaded; btnSave_Click compares against it to decide whether a
            // duplicate check is needed.
            hdnAssetsName.Value = objBookingSystem.BK_AssetsName;
            hdnTimeSlotId.Value = Convert.ToString(objBookingSystem.AssetsSlotId);
            hdnIsNewEntry.Value = "N";
            DataTable dtLog = new DataTable();
            ViewState["dtLog"] = null;
            dtLog = SettingsLog.CreateSettingsLogTable("More…", "Assets Booking -> Define Assets");
            // Seeds the audit table with the name as loaded ("I") and keeps it in ViewState until
            // Save adds the "U" row.
            SettingsLog.InsertUpdateDt(dtLog, "Assets Name", txtAssetsName.ClientID, txtAssetsName.Text.Trim(), "I", "2");
            ViewState["dtLog"] = dtLog;
            // A PeriodTypeMode of 0 leaves the availability box as it was.
            if ((objBookingSystem.PeriodTypeMode > 0))
            {
                hdnIsUpdate.Value = "Y";
                chkbkAval.Checked = true;
                drpMode.SelectedValue = Convert.ToString(objBookingSystem.PeriodTypeMode);
                if ((objBookingSystem.PeriodTypeMode == 1))
                {
                    txtRemark.Text = objBookingSystem.SlotRemark;
                    drpMode.Enabled = true;
                    txtRemark.Enabled = true;
                }
                else if ((objBookingSystem.PeriodTypeMode == 2))
                {
                    FillforEditHalfDay();
                }
                else if ((objBookingSystem.PeriodTypeMode == 3))
                {
                    // FilltimeSlotGrid uses the BookingSystem object created above, so it must be
                    // called after that object exists.
                    FilltimeSlotGrid();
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
    /// Loads an asset's half-day slots into the text boxes. Row 0 fills the first half, and every
    /// later row overwrites the second-half boxes, so the last row read wins.
    /// </summary>
    void FillforEditHalfDay()
    {
        try
        {
            dt = new DataTable();
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            dt = objBookingSystem.FillTimeSlotGrid(Convert.ToInt32(Val(hdnAssetsId.Value)));
            if ((!(dt == null) && dt.Rows.Count > 0))
            {
                for (int i = 0; (i < dt.Rows.Count); i++)
                {
                    if ((i == 0))
                    {
                        txtFromTime.Text = SpineCommon.GlobalFunctions.FormatTime(dt.Rows[i]["BK_FromTime"].ToString(), 106);
                        txtToTime.Text = SpineCommon.GlobalFunctions.FormatTime(dt.Rows[i]["BK_ToTime"].ToString(), 106);
                        txtFHRemark.Text = dt.Rows[i]["BK_slotRemark"].ToString();
                    }
                    else
                    {
                        txtSecFromTime.Text = SpineCommon.GlobalFunctions.FormatTime(dt.Rows[i]["BK_FromTime"].ToString(), 106);
                        txtSecToTime.Text = SpineCommon.GlobalFunctions.FormatTime(dt.Rows[i]["BK_ToTime"].ToString(), 106);
                        txtSHRemark.Text = dt.Rows[i]["BK_slotRemark"].ToString();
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
    /// <summary>
    /// Resets the entry form. A SelectedIndex of -1 clears the selection, and the class attributes
    /// that ShowTimeSlotControls adds are removed. drpAssetCatName is left for the caller to
    /// rebind.
    /// </summary>
    void EmptyFields()
    {
        hdnIsUpdate.Value = "N";
        drpMode.SelectedIndex = -1;
        drpCategoryName.SelectedIndex = -1;
        txtAssetsName.Text = "";
        txtAssetsMastDesc.Text = "";
        hdnAssetsId.Value = "";
        hdnAssetsName.Value = "";
        hdnTimeSlotId.Value = "";
        txtRemark.Text = "";
        txtFromTime.Text = "";
        txtToTime.Text = "";
        txtFHRemark.Text = "";
        txtSecFromTime.Text = "";
        txtSecToTime.Text = "";
        txtSHRemark.Text = "";
        tblSlotEntry.Attributes.Remove("class");
        tblSlotEntry.Attributes.Remove("class");
        tblAstEntry.Attributes.Remove("class");
        tblSlotEntry.Attributes.Remove("class");
    }
    /// <summary>
    /// The category list depends on the chosen head, so it is rebound before the grid.
    /// </summary>
    protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillSubCategoryName();
        FillGrid();
    }
    protected void drpSunategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void drpMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowTimeSlotControls();
    }
    /// <summary>
    /// Shows the panel for the selected mode and sets its CSS class. If the asset has availability
    /// entries (looked up by its original name), the mode, name and slot inputs are locked;
    /// otherwise they are enabled. A new asset passes "" as the name.
    /// </summary>
    void ShowTimeSlotControls()
    {
        objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
        if ((drpMode.SelectedValue == "2"))
        {
            tblSlotEntry.Attributes.Add("class", "cssHalfDay");
            pnlHalfDay.Visible = true;
            pnlTimeSlot.Visible = false;
            pnlFullDay.Visible = false;
            if ((objBookingSystem.CheckAssetsAvailabilityEntryExit(Convert.ToString(hdnAssetsName.Value ?? "")) == true))
            {
                chkbkAval.Enabled = false;
                drpMode.Enabled = false;
                txtFromTime.Enabled = false;
                txtToTime.Enabled = false;
                txtFHRemark.Enabled = false;
                txtSecFromTime.Enabled = false;
                txtSecToTime.Enabled = false;
                txtSHRemark.Enabled = false;
                txtAssetsName.Enabled = false;
            }
            else
            {
                chkbkAval.Enabled = true;
                drpMode.Enabled = true;
                txtFromTime.Enabled = true;
                txtToTime.Enabled = true;
                txtFHRemark.Enabled = true;
                txtSecFromTime.Enabled = true;
                txtSecToTime.Enabled = true;
                txtSHRemark.Enabled = true;
                txtAssetsName.Enabled = true;
            }
        }
        else if ((drpMode.SelectedValue == "3"))
        {
            tblSlotEntry.Attributes.Add("class", "cssTSlot");
            pnlFullDay.Visible = false;
            pnlHalfDay.Visible = false;
            pnlTimeSlot.Visible = true;
            imgAddButton.Visible = true;
            GridView2.Visible = true;
            // GridView2 is emptied when there is no slot id or no table; if a table exists, it is
            // rebound from Session just below.
            if ((Convert.ToInt32(Val(hdnTimeSlotId.Value)) == 0 || Session["CurrentTable"] == null))
            {
                GridView2.DataSource = null;
                GridView2.DataBind();
            }
            if ((objBookingSystem.CheckAssetsAvailabilityEntryExit(Convert.ToString(hdnAssetsName.Value ?? "")) == true))
            {
                chkbkAval.Enabled = false;
                txtAssetsName.Enabled = false;
                drpMode.Enabled = false;
                imgAddButton.Enabled = false;
            }
            else
            {
                chkbkAval.Enabled = true;
                txtAssetsName.Enabled = true;
                drpMode.Enabled = true;
                imgAddButton.Enabled = true;
            }
            // The half-day boxes are emptied whenever Time Slot or Full Day is shown, so switching
            // back to Half Day starts blank.
            ClearHalfDayEntry();
            if ((Session["CurrentTable"] != null))
            {
                GridView2.Visible = true;
                GridView2.DataSource = (DataTable)Session["CurrentTable"];
                GridView2.DataBind();
                Showgridview2Msg();
            }
        }
        else if ((drpMode.SelectedValue == "1"))
        {
            tblSlotEntry.Attributes.Add("class", "cssFullDay");
            tblAstEntry.Attributes.Add("class", "");
            pnlFullDay.Visible = true;
            pnlHalfDay.Visible = false;
            pnlTimeSlot.Visible = false;
            if ((objBookingSystem.CheckAssetsAvailabilityEntryExit(Convert.ToString(hdnAssetsName.Value ?? "")) == true))
            {
                chkbkAval.Enabled = false;
                drpMode.Enabled = false;
                txtRemark.Enabled = false;
                txtAssetsName.Enabled = false;
            }
            else
            {
                // An asset that had slots and still has the box ticked keeps its Full Day controls
                // enabled.
                if ((Convert.ToString(hdnIsUpdate.Value ?? "") == "Y" && chkbkAval.Checked == true))
                {
                    chkbkAval.Enabled = true;
                    drpMode.Enabled = true;
                    txtRemark.Enabled = true;
                    txtAssetsName.Enabled = true;
                }
                else
                {
                    // An existing asset with no slots gets the box unticked and the mode locked
                    // until the user ticks it. Convert.ToInt32 is safe here only because the empty
                    // case is excluded first.
                    if ((Convert.ToString(hdnAssetsId.Value ?? "") != string.Empty) && (!objBookingSystem.CheckAssetsSlotsEntryExit(Convert.ToInt32(hdnAssetsId.Value ?? ""))))
                    {
                        drpMode.Enabled = false;
                        chkbkAval.Enabled = true;
                        txtRemark.Enabled = false;
                        chkbkAval.Checked = false;
                    }
                    // A fresh entry can always edit the name and tick availability.
                    if ((Convert.ToString(hdnIsNewEntry.Value ?? "") == "Y"))
                    {
                        chkbkAval.Enabled = true;
                        txtAssetsName.Enabled = true;
                    }
                }
            }
            ClearHalfDayEntry();
        }
    }
    /// <summary>
    /// Unticking availability on an asset that had slots (hdnIsUpdate "Y") opens a confirmation in
    /// the shared modal instead of applying the change. btnYes_Click then deletes the slots, and
    /// btnNO_Click ticks the box again. Any other change goes straight to CheckBookinAvailabilty.
    /// </summary>
    protected void chkbkAval_CheckedChanged(object sender, EventArgs e)
    {
        if ((Convert.ToString(hdnIsUpdate.Value ?? "") == "Y" && chkbkAval.Checked == false))
        {
            pnlTimeSlot.Visible = true;
            Label21.Text = "Confirmation Message";
            tblEntryDtls.Visible = false;
            tblConfMsg.Visible = true;
            // The slot add button and grid are hidden in the other modes, so the popup shows only
            // the confirmation.
            if (drpMode.SelectedValue != "3")
            {
                imgAddButton.Visible = false;
                GridView2.Visible = false;
            }
            ModalPopupExtender1.Show();
        }
        else
        {
            CheckBookinAvailabilty();
        }
    }
    /// <summary>
    /// Enables or disables the mode-specific inputs to match the availability box. Unticking in
    /// Time Slot mode unbinds GridView2 but leaves Session["CurrentTable"] untouched.
    /// </summary>
    void CheckBookinAvailabilty()
    {
        if ((chkbkAval.Checked == true))
        {

            drpMode.Enabled = true;
            txtRemark.Enabled = true;
            if ((drpMode.SelectedValue == "2"))
            {
                txtFromTime.Enabled = true;
                txtToTime.Enabled = true;
                txtFHRemark.Enabled = true;
                txtSecFromTime.Enabled = true;
                txtSecToTime.Enabled = true;
                txtSHRemark.Enabled = true;
            }
            if ((drpMode.SelectedValue == "3" && chkbkAval.Checked == true))
            {
                imgAddButton.Enabled = true;
            }
        }
        else
        {
            drpMode.Enabled = false;
            txtRemark.Enabled = false;
            if ((drpMode.SelectedValue == "2"))
            {
                txtFromTime.Enabled = false;
                txtToTime.Enabled = false;
                txtFHRemark.Enabled = false;
                txtSecFromTime.Enabled = false;
                txtSecToTime.Enabled = false;
                txtSHRemark.Enabled = false;
            }
            else if ((drpMode.SelectedValue == "3"))
            {
                imgAddButton.Enabled = false;
                GridView2.DataSource = null;
                GridView2.DataBind();
            }
        }
    }
    protected void btnAddNewRow_Click(object sender, EventArgs e)
    {
        AddNewRowToGrid();
    }
    /// <summary>
    /// Creates the empty slot table in Session with columns in the order btnSubmit_Click relies on:
    /// 0 slot id, 1 from, 2 to, 3 remark. The new row is never added, so the table starts with zero
    /// rows.
    /// </summary>
    private void SetInitialRow()
    {
        DataTable dt = new DataTable();
        DataRow dr = null;
        dt.Columns.Add(new DataColumn("BK_AssetsSlotId", typeof(int)));
        dt.Columns.Add(new DataColumn("BK_FromTime", typeof(string)));
        dt.Columns.Add(new DataColumn("BK_ToTime", typeof(string)));
        dt.Columns.Add(new DataColumn("BK_slotRemark", typeof(string)));
        dr = dt.NewRow();
        Session["CurrentTable"] = dt;
        GridView2.DataSource = dt;
        GridView2.DataBind();
    }
    /// <summary>
    /// Rebinds only the entry categories; the list view's filters are not affected.
    /// </summary>
    protected void drpCategoryName_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillSubCategoryEntry();
    }
    /// <summary>
    /// Appends the popup's from, to and remark values as a row of the Session table and rebinds
    /// GridView2. Nothing happens until SetInitialRow or FilltimeSlotGrid has created the table.
    /// </summary>
    private void AddNewRowToGrid()
    {
        if ((Session["CurrentTable"] != null))
        {
            DataTable currenttable = (DataTable)Session["CurrentTable"];
            DataRow drcurrentrow = null;
            drcurrentrow = currenttable.NewRow();
            // Every new row gets 1 as its slot id; ResetRowID renumbers the rows only after a
            // removal.
            drcurrentrow["BK_AssetsSlotId"] = 1;
            drcurrentrow["BK_FromTime"] = txtTSFromTime.Text;
            drcurrentrow["BK_ToTime"] = txtTSToTime.Text;
            drcurrentrow["BK_slotRemark"] = txtTSRemark.Text;
            currenttable.Rows.Add(drcurrentrow);
            Session["CurrentTable"] = currenttable;
            GridView2.DataSource = currenttable;
            GridView2.DataBind();
            Showgridview2Msg();
        }

    }


    /// <summary>
    /// Removes the slot row whose remove link was clicked, found through the link's naming
    /// container. The index check keeps a stale grid row from indexing past the table.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        GridViewRow gvrow = (GridViewRow)lb.NamingContainer;
        int rowID = gvrow.RowIndex;
        if ((Session["CurrentTable"] != null))
        {
            DataTable dt = (DataTable)Session["CurrentTable"];
            if ((dt.Rows.Count > 0))
            {
                if ((gvrow.RowIndex < dt.Rows.Count))
                {
                    dt.Rows.Remove(dt.Rows[rowID]);
                    ResetRowID(dt);
                }
            }
            Session["CurrentTable"] = dt;
            GridView2.DataSource = dt;
            GridView2.DataBind();
            Showgridview2Msg();
        }
    }
    /// <summary>
    /// Renumbers column 0 from 1 to n in row order. For example, after the middle of three rows is
    /// removed, ids 1 and 3 become 1 and 2.
    /// </summary>
    private void ResetRowID(DataTable dt)
    {
        int rowNumber = 1;
        if ((dt.Rows.Count > 0))
        {
            foreach (DataRow row in dt.Rows)
            {
                row[0] = rowNumber;
                rowNumber = (rowNumber + 1);
            }
        }
    }
    /// <summary>
    /// Builds a formatted copy of dt1's slots and puts it in Session["CurrentTable"]. Unlike
    /// SetInitialRow's table it has no BK_AssetsSlotId column, so column 1 here is BK_ToTime.
    /// </summary>
    private void FillForTimeSlot(DataTable dt1)
    {
        DataTable dt = new DataTable();
        DataRow dr = null;
        dt.Columns.Add(new DataColumn("BK_FromTime", typeof(string)));
        dt.Columns.Add(new DataColumn("BK_ToTime", typeof(string)));
        dt.Columns.Add(new DataColumn("BK_slotRemark", typeof(string)));
        string startTime; string endTime;
        for (int i = 0; (i < dt1.Rows.Count); i++)
        {
            dr = dt.NewRow();

            startTime = SpineCommon.GlobalFunctions.FormatTime(dt1.Rows[i]["BK_FromTime"].ToString(), 106);
            endTime = SpineCommon.GlobalFunctions.FormatTime(dt1.Rows[i]["BK_ToTime"].ToString(), 106);
            dr["BK_FromTime"] = startTime;
            dr["BK_ToTime"] = endTime;
            dr["BK_slotRemark"] = dt1.Rows[i]["BK_slotRemark"].ToString();
            dt.Rows.Add(dr);
        }
        Session["CurrentTable"] = dt;
    }
    /// <summary>
    /// Hides the slot id column and sets the headers and widths. It reformats the time cells of
    /// each data row, which btnSave_Click later parses. The remove column is hidden when
    /// FilltimeSlotGrid flagged the asset as having availability entries.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.Header))
        {
            e.Row.Cells[(int)mTSAssetSlotID].Visible = false;
            e.Row.Cells[(int)mTSFromTime].Text = "From Time";
            e.Row.Cells[(int)mTSToTime].Text = "To Time";
            e.Row.Cells[(int)mTSSlotRemark].Text = "Remark";
            e.Row.Cells[(int)mTSFromTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[(int)mTSToTime].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[(int)mTSSlotRemark].Width = new Unit(60, UnitType.Percentage);
            if ((hdnIsEntryExitinAstAvail.Value == "Y"))
            {
                e.Row.Cells[(int)mRemove].Visible = false;
            }
            else
            {
                e.Row.Cells[(int)mRemove].Visible = true;
            }
        }
        else if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            e.Row.Cells[(int)mTSAssetSlotID].Visible = false;
            e.Row.Cells[(int)mTSFromTime].Text = SpineCommon.GlobalFunctions.FormatTime((e.Row.Cells[(int)mTSFromTime].Text), 106);
            e.Row.Cells[(int)mTSToTime].Text = SpineCommon.GlobalFunctions.FormatTime((e.Row.Cells[(int)mTSToTime].Text), 106);
            if ((hdnIsEntryExitinAstAvail.Value == "Y"))
            {
                e.Row.Cells[(int)mRemove].Visible = false;
            }
            else
            {
                e.Row.Cells[(int)mRemove].Visible = true;
            }
        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// An empty slot grid is reported through the shared message popup; otherwise the grid's error
    /// label is cleared.
    /// </summary>
    private void Showgridview2Msg()
    {
        if ((GridView2.Rows.Count == 0))
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblErrMsg2.Text = "";
        }
    }
    /// <summary>
    /// Makes sure the Session table exists, clears the popup inputs, and switches the shared modal
    /// to its entry content before showing it.
    /// </summary>
    protected void imgAddButton_Click(object sender, EventArgs e)
    {
        if (Session["CurrentTable"] == null)
        {
            SetInitialRow();
        }
        txtTSFromTime.Text = "";
        txtTSToTime.Text = "";
        txtTSRemark.Text = "";
        tblEntryDtls.Visible = true;
        tblConfMsg.Visible = false;
        Label21.Text = "TimeSlot Entry";
        ModalPopupExtender1.Show();
    }
    /// <summary>
    /// Validates the popup's slot and adds it to the Session table. Each failure sets lblEntryMsg
    /// and calls Show again, so the popup stays open after the postback with the message visible.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            if ((txtTSFromTime.Text.Trim() == string.Empty))
            {
                lblEntryMsg.Text = "* From Time can not be blank";
                ModalPopupExtender1.Show();
                return;
            }
            else if ((txtTSToTime.Text.Trim() == string.Empty))
            {
                lblEntryMsg.Text = "* To Time can not be blank";
                ModalPopupExtender1.Show();
                return;
            }
            else if ((Convert.ToInt32(txtTSFromTime.Text.Trim().Substring(0, 2)) > 12))
            {
                lblEntryMsg.Text = "* You have entered invalid From Time ";
                ModalPopupExtender1.Show();
                return;
            }
            else if ((Convert.ToInt32(txtTSToTime.Text.Trim().Substring(0, 2)) > 12))
            {
                lblEntryMsg.Text = "* You have entered invalid To Time";
                ModalPopupExtender1.Show();
                return;
            }
            else if ((Convert.ToInt32(txtTSFromTime.Text.Trim().Substring(3, 3).Trim()) > 60))
            {
                lblEntryMsg.Text = "* You have entered invalid From Time ";
                ModalPopupExtender1.Show();
                return;
            }
            else if ((Convert.ToInt32(txtTSToTime.Text.Trim().Substring(3, 3).Trim()) > 60))
            {
                lblEntryMsg.Text = "* You have entered invalid To Time ";
                ModalPopupExtender1.Show();
                return;
            }
            else if ((txtTSRemark.Text.Trim() != ""))
            {
                if ((txtTSRemark.Text.Trim().Length > 250))
                {
                    lblEntryMsg.Text = "* Remark cannot be greater than 255 characters.";
                    ModalPopupExtender1.Show();
                    return;
                }
            }
            DataTable dt;
            dt = (DataTable)Session["CurrentTable"];
            if ((dt != null))
            {
                if ((dt.Rows.Count > 0))
                {
                    // Each existing row is compared through columns 1 (from) and 2 (to). The
                    // from-equals-to and from-after-to checks sit inside this loop, so they apply
                    // only when the table already has rows.
                    for (int i = 0; (i < dt.Rows.Count); i++)
                    {
                        // A new start inside an existing slot, ends included, is rejected. With an
                        // existing 10:00–12:00, a new slot 12:00–13:00 fails here because 12:00 <=
                        // 12:00.
                        if ((Convert.ToDateTime(txtTSFromTime.Text) >= Convert.ToDateTime(dt.Rows[i][1].ToString()) && Convert.ToDateTime(txtTSFromTime.Text) <= Convert.ToDateTime(dt.Rows[i][2].ToString())))
                        {
                            lblEntryMsg.Text = "* Entry for this time range is already exist.";
                            ModalPopupExtender1.Show();
                            return;
                        }
                        else if ((Convert.ToDateTime(txtTSFromTime.Text) == Convert.ToDateTime(txtTSToTime.Text)))
                        {
                            lblEntryMsg.Text = "* From Time and To Time can't be same.";
                            ModalPopupExtender1.Show();
                            return;
                        }
                        else if ((Convert.ToDateTime(txtTSToTime.Text) > Convert.ToDateTime(dt.Rows[i][1].ToString()) && Convert.ToDateTime(txtTSToTime.Text) < Convert.ToDateTime(dt.Rows[i][2].ToString())))
                        {
                            lblEntryMsg.Text = "* Entry for this time range is already exist.";
                            ModalPopupExtender1.Show();
                            return;
                        }
                        else if ((Convert.ToDateTime(txtTSFromTime.Text) == Convert.ToDateTime(dt.Rows[i][1].ToString()) && Convert.ToDateTime(txtTSToTime.Text) == Convert.ToDateTime(dt.Rows[i][2].ToString())))
                        {
                            lblEntryMsg.Text = "* Entry for this time range is already exist.";
                            ModalPopupExtender1.Show();
                            return;
                        }
                        else if ((Convert.ToDateTime(txtTSFromTime.Text) > Convert.ToDateTime(txtTSToTime.Text)))
                        {
                            lblEntryMsg.Text = "* From time cannot be greater than To time";
                            ModalPopupExtender1.Show();
                            return;
                        }
                        else if ((Convert.ToDateTime(txtTSFromTime.Text) <= Convert.ToDateTime(dt.Rows[i][1].ToString()) && Convert.ToDateTime(txtTSToTime.Text) >= Convert.ToDateTime(dt.Rows[i][1].ToString())))
                        {
                            lblEntryMsg.Text = "* Entry for this time range is already exist.";
                            ModalPopupExtender1.Show();
                            return;
                        }
                    }
                }
            }
            AddNewRowToGrid();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Loads an existing asset's time slots into Session["CurrentTable"] and GridView2. It uses the
    /// BookingSystem object its caller FillforEdit created for the availability check, then
    /// replaces that object before loading the slots.
    /// </summary>
    void FilltimeSlotGrid()
    {
        dt = new DataTable();
        if ((objBookingSystem.CheckAssetsAvailabilityEntryExit(Convert.ToString(hdnAssetsName.Value ?? "")) == true))
        {
            // "Y" makes GridView2_RowDataBound hide the remove links, so slots of an asset with
            // availability entries cannot be removed.
            hdnIsEntryExitinAstAvail.Value = "Y";
        }
        else
        {
            hdnIsEntryExitinAstAvail.Value = "";
        }
        objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
        dt = objBookingSystem.FillTimeSlotGrid(Convert.ToInt32(Val(hdnAssetsId.Value)));
        if ((dt != null))
        {
            if ((dt.Rows.Count > 0))
            {
                for (int i = 0; (i < dt.Rows.Count); i++)
                {
                    // Columns 1 and 2 are rewritten as today's date with the stored hour, minute
                    // and second, converted to strings. btnSubmit_Click then compares new times,
                    // which Convert.ToDateTime also dates today, against these on the same day.
                    dt.Rows[i][1] = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, Convert.ToDateTime(dt.Rows[i]["BK_FromTime"]).Hour, Convert.ToDateTime(dt.Rows[i]["BK_FromTime"]).Minute, Convert.ToDateTime(dt.Rows[i]["BK_FromTime"]).Second).ToString();
                    dt.Rows[i][2] = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, Convert.ToDateTime(dt.Rows[i]["BK_ToTime"]).Hour, Convert.ToDateTime(dt.Rows[i]["BK_ToTime"]).Minute, Convert.ToDateTime(dt.Rows[i]["BK_ToTime"]).Second).ToString();

                }
                Session["CurrentTable"] = dt;
                GridView2.DataSource = dt;
                GridView2.DataBind();
                Showgridview2Msg();
            }
        }
    }
    /// <summary>
    /// Choosing a field clears the search, reloads the list and sorts it ascending by that field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Runs when the user confirms removing availability. For an existing asset it deletes every
    /// slot, clears the half-day boxes when in Half Day mode, and resets the form to Full Day with
    /// no remark. Setting hdnIsUpdate to "N" means a later untick no longer asks. Nothing happens
    /// when the asset id is 0.
    /// </summary>
    protected void btnYes_Click(object sender, EventArgs e)
    {
        if ((Convert.ToInt32(Val(hdnAssetsId.Value)) > 0))
        {
            objBookingSystem = new BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.DeleteAssetsSlots(Convert.ToInt32(Val(hdnAssetsId.Value)));
            if (drpMode.SelectedValue == "2")
            {
                ClearHalfDayEntry();
            }
            hdnIsUpdate.Value = "N";
            drpMode.SelectedValue = "1";
            txtRemark.Text = "";
            // The mode handler is called directly so the panels and enabled states match Full Day.
            drpMode_SelectedIndexChanged(null, null);
        }
    }
    /// <summary>
    /// Cancels the untick by ticking the box again; pnlTimeSlot, shown for the confirmation, is
    /// hidden again unless the mode is Time Slot.
    /// </summary>
    protected void btnNO_Click(object sender, EventArgs e)
    {
        if (drpMode.SelectedValue != "3")
        {
            pnlTimeSlot.Visible = false;
        }
        chkbkAval.Checked = true;
    }
    void ClearHalfDayEntry()
    {
        txtFromTime.Text = "";
        txtToTime.Text = "";
        txtFHRemark.Text = "";
        txtSecFromTime.Text = "";
        txtSecToTime.Text = "";
        txtSHRemark.Text = "";
    }

    /// <summary>
    /// Writes one web log entry for each audit row whose newValue is not null. A single UserWebLog
    /// object is reused, with every field set again before each saveUserWebLog call.
    /// DataTable.Select returns an empty array when nothing matches, in which case the loop does
    /// not run.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if ((dt != null))
            {
                DataRow[] drarLogArray = dt.Select("newValue IS NOT NULL");
                if ((drarLogArray != null))
                {
                    UserWebLog usrLog = new UserWebLog();
                    for (int i = 0; (i < drarLogArray.Length); i++)
                    {
                        usrLog.LogDesc = Convert.ToString(drarLogArray[i]["LogDesc"]);
                        usrLog.TopMenuName = Convert.ToString(drarLogArray[i]["TopMenuName"]);
                        usrLog.ModuleName = Convert.ToString(drarLogArray[i]["ModuleName"]);
                        usrLog.Emp_code = General.GetCurrentEmp();
                        usrLog.UserType = 2;
                        usrLog.LogDate = General.getDateTimeNow();
                        // Val reads the numeric part of ActionId, and an empty value gives 0.
                        usrLog.ActionId = Convert.ToInt32(Val(Convert.ToString(drarLogArray[i]["ActionId"])));
                        usrLog.UserIP = Request.UserHostAddress;
                        usrLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch(Exception ex)
        {
        }
    }


}
