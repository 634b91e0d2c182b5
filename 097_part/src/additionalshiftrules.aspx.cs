/*
 * Maintains additional shift rules, which are ordered pairs of update-value and condition
 * expressions per shift, each with an active flag, a remark and a day-lock flag. GridView1 lists
 * the rules with a text and shift filter, and the second view edits one rule at a time. A modal
 * popup copies one shift's rules to other shifts, the grid can be exported to an .xlsx file, and
 * rules can be imported from an uploaded .xlsx file. All storage and rule checking goes through
 * SpineAttendance.Shifts, which each handler builds from the session provider and fills property
 * by property before it calls verify, save, copy or delete.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.IO;
using Microsoft.VisualBasic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

#endregion

public partial class Atten_AdditionalShiftRules : System.Web.UI.Page
{
    #region Declarations

    /// <summary>
    /// Shared business object that most handlers re-create before use. FilldrpShiftDetails and the
    /// order check in btnSave_Click do not create it themselves. They rely on fillDropDownList or
    /// VerifyFieldsValue having created and filled it earlier in the same request.
    /// </summary>
    SpineAttendance.Shifts objShift = null;
    /// <summary>
    /// Import results for a single request, reset by btnImport_Click. errLog gathers the per-row
    /// messages, and the two counters feed the "saved out of" message in ProcessCompletionStatus.
    /// </summary>
    private string errLog = string.Empty;
    private int totalRecords = 0;
    private int savedRecords = 0;
    bool isEntryValid = true;
    DataRow[] result = null;
    DataTable dtShifts = null;
    DataRow[] result1 = null;
    DataRow dr = null;

    const int pShiftCode = 0;
    const int pOrderNumber = 1;
    const int pUpdateValues = 2;
    const int pCondition = 3;
    const int pIsActive = 4;
    const int pRuleRemark = 5;
    /// <summary>
    /// These labels serve as grid header text, as the exact column header names the import reads
    /// from the spreadsheet, and as the field names in the import format table. Changing one
    /// therefore changes the header that uploaded files must carry.
    /// </summary>
    const string clblShiftCode = "Shift Code";
    const string clblOrderNumber = "Order Number";
    const string clblUpdateValues = "Update Values";
    const string clblCondition = "Condition";
    const string clblIsActive = "Is Active";
    const string clblRuleRemark = "Rule Remark";
    const string clblExecDayLock = "Execute this shift rule even day locked";

    /// <summary>
    /// Cell positions in GridView1 rows, in bound-column order. The rule id and shift id cells are
    /// hidden in RowDataBound but still hold their text, and selection, deletion and export read
    /// them by these indexes.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cRuleId = 2;
    const int cShiftId = 3;
    const int cShiftCode = 4;
    const int cOrderNo = 5;
    const int cUpdateValues = 6;
    const int cCondValues = 7;
    const int cIsActive = 8;
    const int cRuleRemark = 9;
    const int cExecDaylock = 10;

    /// <summary>
    /// Cell positions in GridView2, the list of target shifts in the copy-rules popup.
    /// </summary>
    const byte cCopyChk = 0;
    const byte cCopyShiftId = 1;
    const byte cCopyShiftCode = 2;
    const byte cCopyInTime = 3;
    const byte cCopyOutTime = 4;
    const byte cCopyCutOffTime = 5;

    /// <summary>
    /// Folder key passed to General.GetUserDataPath for uploaded import files and their logs.
    /// Exported files go under the separate export key below.
    /// </summary>
    string Attendance_DocPath = "AdditionalShiftRule";
    string AttendanceExport_DocPath = "AddShiftRuleExportedFile";

    #endregion

    #region Methods

    /// <summary>
    /// Page.Theme can only be assigned in PreInit, which is why the theme is loaded here rather
    /// than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The message labels are cleared on every request, so a message shows only for the
            // postback that set it.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblShiftDetails.Text = "";
            lblErrMsgCopyShiftRule.Text = "";

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"- Additional Shift Rule");
            
            if (!IsPostBack)
            {
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Keeps the menu query string so btnBackShiftDef_Click can return to the shift
                    // master with the same menu context.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                General.ValidateRoleEmp("3,4");

                fillDropDownList();
                FillGrid();
                // Both the upload path and the error-log path point at the same user data folder.
                // ProcessCompletionStatus builds the log path from the second one.
                hdnUploadFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
                hdnUploadErrorFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
                // The first load always starts on the list view (index 0). Index 1 is the add/edit
                // form.
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                // lblShiftDetails was blanked at the top of this request, so on postback it is
                // rebuilt from the currently selected shift.
                ShowShiftDetail();
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Dispatches on the menu item's visible text, so the strings compared here must match the menu
    /// item text exactly. The filter item relabels itself to act as a toggle.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                ResetControls();
                // The new rule starts on the shift that is picked in the search drop-down. When
                // that shift is a real one (not "0"), its detail table is shown and an order
                // number is suggested.
                drpShifts.SelectedValue = drpShiftSearch.SelectedValue;
                if (drpShifts.SelectedValue != "0")
                {
                    lblShiftDetails.Text = drpShifts.SelectedValue;
                    ShowShiftDetail();
                    GetMaxOrderId();
                }
                btnReset.Visible = true;
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteShiftRule();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                // Shows the filter panel. Choosing "Hide Filter" later clears the search text and
                // refills the grid unfiltered before the panel is hidden.
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                FillGrid();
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
    /// Re-runs FillGrid so the current search text and shift choice are applied.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Reloads the rule list and narrows it with a filter expression on SqlDataSource1 before
    /// binding GridView1. Every other handler that changes data or filter input calls this to
    /// refresh the grid.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            objShift.FillShiftAdditionalRules(ref SqlDataSource1);

            StringBuilder strFilter = new StringBuilder();
            // "1=1" gives every later condition a base to append " And ..." to. For example, field
            // UpdateValues, text "In" and shift 5 build "1=1 And UpdateValues like 'In%' And
            // ShiftID=5".
            strFilter.Append("1=1");
            if (txtSearch.Text.Trim() != string.Empty && drpFields.SelectedValue.Trim() != string.Empty)
            {
                if (drpFields.SelectedValue == "OrderNo")
                {
                    strFilter.Append(" And " + drpFields.SelectedValue + "=" + txtSearch.Text);
                }
                else if (drpFields.SelectedValue == "IsActive")
                {
                    // The IsActive column holds 1 or 0, so only "yes" or "no" (any case) add a
                    // condition. Any other text adds nothing for this field.
                    if (txtSearch.Text.ToLower().Trim() == "yes")
                    {
                        strFilter.Append(" And " + drpFields.SelectedValue + "=" + 1);
                    }
                    else if (txtSearch.Text.ToLower().Trim() == "no")
                    {
                        strFilter.Append(" And " + drpFields.SelectedValue + "=" + 0);
                    }
                }
                else
                {
                    // Text fields use a prefix LIKE match. Single quotes in the search text are
                    // doubled so they stay inside the quoted literal.
                    strFilter.Append(" And " + drpFields.SelectedValue + " like '" + txtSearch.Text.Replace("'", "''") + "%'");
                }
            }
            // The shift drop-down filter applies even when the search text is empty. Value "0" is
            // the no-shift placeholder and adds no condition.
            if (drpShiftSearch.SelectedValue != "0")
            {
                strFilter.Append(" And ShiftID=" + drpShiftSearch.SelectedValue);
            }
            SqlDataSource1.FilterExpression = strFilter.ToString();
            GridView1.DataBind();
        }
        catch (Exception)
        {
            // If building or binding fails, the filter is dropped so later binds are not stuck on
            // a broken expression.
            SqlDataSource1.FilterExpression = "";
        }
    }

    /// <summary>
    /// Binds both shift drop-downs from one data source, then builds the hidden detail mirror, the
    /// column pickers and the Yes/No active list.
    /// </summary>
    private void fillDropDownList()
    {
        try
        {
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            objShift.FillShifts(ref SqlDataSource2,"");

            drpShifts.DataBind();
            drpShiftSearch.DataBind();            

            // Must run after drpShifts.DataBind, because it walks drpShifts items. It also uses
            // the objShift created just above.
            FilldrpShiftDetails();

            FillColumnList();

            drpIsActive.Items.Clear();
            drpIsActive.Items.Add(new ListItem("Yes", "1"));
            drpIsActive.Items.Add(new ListItem("No", "0"));

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Saves only when three checks pass in order: local text checks, the business object's rule
    /// verification, then the order-number check. The order check relies on the objShift that
    /// VerifyFieldsValue has just filled with the form values.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateInput() == true)
            {
                if (VerifyFieldsValue() == true)
                {
                    // Rejects an order number already used by this shift's rules. That is why the
                    // order box is pre-filled by GetMaxOrderId when a shift is chosen.
                    if (objShift.ShiftOrderExistInRules() == true)
                    {
                        Message.ShowError(this, "Order for this shift already exist.", "Error");
                        return;
                    }

                    if (objShift.SaveAdditionalShiftRules() == false)
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                    else
                    {
                        FillGrid();
                        MultiView1.ActiveViewIndex = 0;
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

    /// <summary>
    /// Copies the form into a fresh objShift and asks it to verify the rule expressions, showing
    /// the returned error text on failure. The filled objShift stays in the field for btnSave_Click
    /// to use.
    /// </summary>
    private bool VerifyFieldsValue()
    {
        try
        {
            string errorDesc = "";
            Boolean retValue = false;

            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            // Conversion.Val turns an empty or non-numeric hidden id into 0, which marks a new
            // rule rather than an edit of an existing one.
            objShift.RuleId = Convert.ToInt32(Conversion.Val(hdnRuleID.Value));
            objShift.ShiftId = Convert.ToInt32(drpShifts.SelectedValue);
            objShift.OrderNo = Convert.ToInt32(Conversion.Val(txtOrderNo.Text.Trim()));
            objShift.UpdateValues = txtUpdateFields.Text.Trim();
            objShift.CondValues = txtWhereCondition.Text.Trim();
            objShift.IsActive = Convert.ToByte(Conversion.Val(drpIsActive.SelectedValue));
            objShift.ShiftAddRuleRemark = Convert.ToString(txtRuleRemark.Text);
            objShift.ExecDayLock = Convert.ToInt32(chkExecDayLock.Checked ? 1 : 0);


            // errorDesc is filled by VerifyShiftRule and is only shown when verification fails.
            if (objShift.VerifyShiftRule(ref errorDesc) == false)
            {
                Message.ShowError(this, "Invalid Fields Entered. Error :" + errorDesc, "Error");
                retValue = false;
            }
            else
            {
                retValue = true;
            }
            return retValue;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            return false;
        }
    }

    /// <summary>
    /// Runs form checks in a fixed order and reports only the first failure. Both values are
    /// trimmed and lowercased first, so the keyword checks below ignore letter case.
    /// </summary>
    private bool ValidateInput()
    {
        bool retValue = true;
        string updValues, conValues;

        updValues = txtUpdateFields.Text.Trim().ToLower();
        conValues = txtWhereCondition.Text.Trim().ToLower();

        if (drpShifts.SelectedValue == "0")
        {
            Message.ShowError(this, "* Shift Code can not be blank.", "Error");
            retValue = false;
        }
        else if (txtOrderNo.Text.Trim() == "")
        {
            Message.ShowError(this, "* Order No can not be blank.", "Error");
            retValue = false;
        }
        else if (!Information.IsNumeric(txtOrderNo.Text.Trim()) || (Conversion.Val(txtOrderNo.Text.Trim()) < 0))
        {
            Message.ShowError(this, "* Order No should be positive number value.", "Error");
            retValue = false;
        }
        else if (updValues == "")
        {
            Message.ShowError(this, "* Update Values can not be blank.", "Error");
            retValue = false;
        }
        else if (updValues.Contains("drop") || updValues.Contains("delete") || updValues.Contains("insert") || 
                    updValues.Contains("update") || updValues.Contains("truncate") || updValues.Contains(";"))
        {
            Message.ShowError(this, "* Reserved keywords are not allowed in update values.", "Error");
            retValue = false;
        }
        else if (updValues.Contains("where") && !updValues.Contains("@@"))
        {
            Message.ShowError(this, "* Reserved keyword 'where' are allowed only with @@ macro in Update Values.", "Error");
            retValue = false;
        }
        else if (conValues == "")
        {
            Message.ShowError(this, "* Condition can not be blank.", "Error");
            retValue = false;
        }
        else if (conValues.Contains("drop") || conValues.Contains("delete") || conValues.Contains("insert") || 
                    conValues.Contains("update") || conValues.Contains("truncate") || conValues.Contains(";"))
        {
            Message.ShowError(this, "* Reserved keywords are not allowed in condition", "Error");
            retValue = false;
        }
        else if (conValues.Contains("where") && !conValues.Contains("@@"))
        {
            Message.ShowError(this, "* Reserved keyword 'where' are allowed only with @@ macro in condition.", "Error");
            retValue = false;
        }
        else if (txtRuleRemark.Text.Length > 255)
        {
            Message.ShowError(this, "* Rule Remark can not be more than 255 characters.", "Error");
            retValue = false;
        }
        return retValue;
    }

    /// <summary>
    /// Runs the same two checks as save without storing anything, and confirms only when both pass.
    /// </summary>
    protected void btnVerify_Click(object sender, EventArgs e)
    {
        if (ValidateInput() == true)
        {
            if (VerifyFieldsValue() == true)
            {
                lblMsg.Text = "Field Values are verified.";
            }
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// The rule id comes from the hidden rule id cell of the selected row. Reset is hidden while
    /// editing, so it is available only for new rules.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ResetControls();
            hdnRuleID.Value = GridView1.SelectedRow.Cells[cRuleId].Text;
            FillDetails();
            btnReset.Visible = false;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads one rule by hdnRuleID into the edit form and shows the shift's detail table.
    /// </summary>
    private void FillDetails()
    {
        try
        {
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            objShift.RuleId = Convert.ToInt32(Conversion.Val(hdnRuleID.Value));
            objShift.FillShiftAdditionalRulesDetails();

            drpShifts.SelectedValue = Convert.ToString(objShift.ShiftId);
            txtOrderNo.Text = Convert.ToString(objShift.OrderNo);
            txtUpdateFields.Text = objShift.UpdateValues;
            txtWhereCondition.Text = objShift.CondValues;
            // The stored active value is normalised through Val so it matches the drop-down values
            // "1" or "0".
            drpIsActive.SelectedValue = Convert.ToString(Conversion.Val(Convert.ToString(objShift.IsActive)));
            txtRuleRemark.Text = objShift.ShiftAddRuleRemark;
              // The check box is only ever set here, never cleared. It depends on ResetControls
              // having unchecked it before this method is called.
              if (objShift.ExecDayLock == 1)
            {
                chkExecDayLock.Checked = true;
            }
            ShowShiftDetail();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns the form to a blank new-rule state. Index 0 of drpShifts is the placeholder with
    /// value "0", which ValidateInput rejects as a missing shift.
    /// </summary>
    private void ResetControls()
    {
        try
        {
            hdnRuleID.Value = "";
            txtOrderNo.Text = "";
            txtUpdateFields.Text = "";
            txtWhereCondition.Text = "";
            if (drpShifts.Items.Count > 0)
            {
                drpShifts.SelectedIndex = 0;
            }
            if (drpUpdateFieldValue.Items.Count > 0)
            {
                drpUpdateFieldValue.SelectedIndex = 0;
            }
            if (drpConditionFieldValue.Items.Count > 0)
            {
                drpConditionFieldValue.SelectedIndex = 0;
            }
            if (drpIsActive.Items.Count > 0)
            {
                drpIsActive.SelectedIndex = 0;
            }
            txtRuleRemark.Text = "";
            lblShiftDetails.Text = "";
            chkExecDayLock.Checked = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Labels and sizes the header cells, hides the id cells, and turns the 1/0 flags into Yes/No
    /// text for display.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);

            // The id cells are hidden in both the header and the data rows, so the columns stay
            // aligned.
            e.Row.Cells[cRuleId].Visible = false;
            e.Row.Cells[cShiftId].Visible = false;

            e.Row.Cells[cShiftCode].Text = clblShiftCode;
            e.Row.Cells[cShiftCode].Width = new Unit(8, UnitType.Percentage);

            e.Row.Cells[cOrderNo].Text = clblOrderNumber;
            e.Row.Cells[cOrderNo].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cUpdateValues].Text = clblUpdateValues;
            e.Row.Cells[cUpdateValues].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cCondValues].Text = clblCondition;
            e.Row.Cells[cCondValues].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cIsActive].Text = clblIsActive;
            e.Row.Cells[cIsActive].Width = new Unit(7, UnitType.Percentage);
            e.Row.Cells[cRuleRemark].Text = clblRuleRemark;
            e.Row.Cells[cRuleRemark].Width = new Unit(25, UnitType.Percentage);

            // The filter field list is filled only once, on the first header bind, while it is
            // still empty.
            if (drpFields.Items.Count == 0)
            {
                drpFields.Items.Add(new ListItem(clblOrderNumber, "OrderNo"));
                drpFields.Items.Add(new ListItem(clblUpdateValues, "UpdateValues"));
                drpFields.Items.Add(new ListItem(clblCondition, "CondValues"));
                drpFields.Items.Add(new ListItem(clblIsActive, "IsActive"));
            }

            e.Row.Cells[cOrderNo].Style.Add("text-align", "right");

            e.Row.Cells[cExecDaylock].Text = "For Day locked";
            e.Row.Cells[cExecDaylock].ToolTip = clblExecDayLock;
           
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cRuleId].Visible = false;
            e.Row.Cells[cShiftId].Visible = false;
            e.Row.Cells[cOrderNo].HorizontalAlign = HorizontalAlign.Right;
            // IsActive values other than "1" and "0" are left as they are. The day-lock column
            // maps "1" to Yes and every other value to No.
            if (e.Row.Cells[cIsActive].Text == "1")
            {
                e.Row.Cells[cIsActive].Text = "Yes";
            }
            else if (e.Row.Cells[cIsActive].Text == "0")
            {
                e.Row.Cells[cIsActive].Text = "No";
            }

             if (e.Row.Cells[cExecDaylock].Text == "1")
            {
                e.Row.Cells[cExecDaylock].Text = "Yes";
            }
            else
            {
                e.Row.Cells[cExecDaylock].Text = "No";
            }

        }
    }

    /// <summary>
    /// Deletes every checked rule one at a time. It stops at the first delete that fails, and rules
    /// deleted before that stay deleted.
    /// </summary>
    private void DeleteShiftRule()
    {
        try
        {
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            Boolean isDataSelect = false;
            Boolean isOperationResult = false;

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chk.Checked)
                {
                    isDataSelect = true;
                    objShift.RuleId = Convert.ToInt32(GridView1.Rows[i].Cells[cRuleId].Text);

                    // The grid is refreshed only when at least one delete succeeded, so a failure
                    // on the first checked row leaves the grid unchanged.
                    if (objShift.DeleteAdditionalShiftRules())
                    {
                        isOperationResult = true;
                    }
                    else
                    {
                        Message.ShowError(this, "Can not delete Shift Rule for Shift " + GridView1.Rows[i].Cells[cShiftCode].Text, "Error");
                        break;
                    }
                }
            }
            if (!isDataSelect)
            {
                Message.ShowError(this, "Please select a record.", "Error");
            }
            else if (isOperationResult)
            {
                FillGrid();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void drpShiftSearch_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// A new field choice clears the old search text, rebinds, and sorts ascending on that field.
    /// </summary>
    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
    }

    /// <summary>
    /// Rebinding through FillGrid keeps the current filter applied on the new page.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
    }

    /// <summary>
    /// Appends the selected column name to the end of the expression text with no separator. Any
    /// spacing or operators must be typed by the user.
    /// </summary>
    protected void ImgBtnAddUpdateField_Click(object sender, ImageClickEventArgs e)
    {
        txtUpdateFields.Text += drpUpdateFieldValue.SelectedValue;
    }

    protected void ImgBtnAddConditionField_Click(object sender, ImageClickEventArgs e)
    {
        txtWhereCondition.Text += drpConditionFieldValue.SelectedValue;
    }

    /// <summary>
    /// Fills both column pickers from one list of column names. The four items added after binding
    /// appear only in the update-value picker.
    /// </summary>
    private void FillColumnList()
    {
        try
        {            
            List<string> stList = new List<string>();

            stList.Add("InTime");
            stList.Add("OutTime");
            stList.Add("TotHrs");
            stList.Add("LateHrs");
            stList.Add("EarlyHrs");
            stList.Add("ExtraHrs");
            stList.Add("OtHrs");
            stList.Add("DAType1");
            stList.Add("Portion");
            stList.Add("DAType2");
            stList.Add("LateMark");
            stList.Add("CardPunch");
            stList.Add("nOtHrs");
            stList.Add("UDAType1");
            stList.Add("UDAType2");
            stList.Add("Co_plus_credit");
            stList.Add("ActOTHrs");
            stList.Add("EffectiveHrs");
            stList.Add("EffectiveHrsOT");
            stList.Add("CompMinHrs");
            stList.Add("LatemarkIn");
            stList.Add("LatemarkOut");
            stList.Add("DayLock");
            stList.Add("InLateMark");
            stList.Add("OutLateMark");
            stList.Add("AF1");
            stList.Add("AT1");
            stList.Add("AF2");
            stList.Add("AT2");
            stList.Add("AF3");
            stList.Add("AT3");
            stList.Add("AF4");
            stList.Add("AT4");
            stList.Add("AF5");
            stList.Add("AT5");
            stList.Add("AF6");
            stList.Add("AT6");
            stList.Add("AF7");
            stList.Add("AT7");
            stList.Add("AF8");
            stList.Add("AT8");
            stList.Add("AF9");
            stList.Add("AT9");
            stList.Add("AF10");
            stList.Add("AT10");
            stList.Add("IsWO");
            stList.Add("IsPH");
            stList.Add("IsLeave");
            stList.Add("ISSwipe");
            stList.Add("IsFirstHalfDP");
            stList.Add("IsSecondHalfDP");
            stList.Add("CutOffRollOverTime");
            stList.Add("OldDaType1");
            stList.Add("OldDaType2");

            drpUpdateFieldValue.DataSource = stList;
            drpConditionFieldValue.DataSource = stList;
            drpUpdateFieldValue.DataBind();
            drpConditionFieldValue.DataBind();

            drpUpdateFieldValue.Items.Add("SHIFT_LUNCH");
            drpUpdateFieldValue.Items.Add("SHIFT_DINNER");
            drpUpdateFieldValue.Items.Add("SHIFT_TEA");
            drpUpdateFieldValue.Items.Add("Remarks");

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnBackShiftDef_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/Masters/ShiftMaster.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Builds drpShiftsTemp, a hidden copy of drpShifts whose item text is an HTML table of the
    /// shift's in, out, cutoff and roll-over times. The item value is the same shift id, which lets
    /// ShowShiftDetail look up a shift's table by its value.
    /// </summary>
    private void FilldrpShiftDetails()
    {
        try
        {
            for (int i = 0; i < drpShifts.Items.Count; i++)
            {
                // The placeholder item (value "0") is copied without loading a shift.
                if (Convert.ToInt32(drpShifts.Items[i].Value) == 0)
                {
                    drpShiftsTemp.Items.Add(new ListItem(drpShifts.Items[i].Text, drpShifts.Items[i].Value));
                    continue;
                }
                // Loads each shift's timing into the shared objShift, which fillDropDownList
                // created before calling this method.
                objShift.CallFillShifts(Convert.ToInt32(drpShifts.Items[i].Value), null, false);

                StringBuilder mainTable = new StringBuilder();
                mainTable.Append("<table class='ShftDetStyle' >");

                mainTable.Append("<tr class='SpineTDLight'> ");
                mainTable.Append("<th>In Time</th> ");
                mainTable.Append("<th>Out Time</th>");
                mainTable.Append("<th>Cutoff Time</th>");
                mainTable.Append("<th>Roll Over Minutes</th>");
                mainTable.Append(" </tr>");
                mainTable.Append("<tr><td>");
                mainTable.Append(Convert.ToString(objShift.InTime.ToString("hh:mm tt")));
                mainTable.Append("</td><td>");
                mainTable.Append(Convert.ToString(objShift.OutTime.ToString("hh:mm tt")));
                mainTable.Append("</td><td>");
                mainTable.Append(Convert.ToString(objShift.NShiftCutOff.ToString("hh:mm tt")));
                mainTable.Append("</td>");

                mainTable.Append("<td>");
                mainTable.Append(Convert.ToString(objShift.CutOffRollOverTime));
                mainTable.Append("</td>");
                

                mainTable.Append("</tr></table>");

                drpShiftsTemp.Items.Add(new ListItem(mainTable.ToString(), drpShifts.Items[i].Value));
            }

            // Lets the browser show the matching detail when the shift changes without a postback,
            // through a client script function of the same name.
            drpShifts.Attributes.Add("onchange", "ShowShiftDetail(" + drpShifts.ClientID + ")");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Selects the mirror item with the same value as drpShifts and shows its HTML. If no item has
    /// that value, setting SelectedValue throws and the label is left blank.
    /// </summary>
    private void ShowShiftDetail()
    {
        try
        {
            drpShiftsTemp.SelectedValue = drpShifts.SelectedValue;
            lblShiftDetails.Text = drpShiftsTemp.SelectedItem.Text;
        }
        catch (Exception)
        {
            lblShiftDetails.Text = "";
        }
    }

    /// <summary>
    /// Opens the copy popup with no source shift chosen. The target list and the delete option stay
    /// hidden until a source shift is set.
    /// </summary>
    protected void btnmnuCopyRule_Click(object sender, EventArgs e)
    {
        try
        {
            lblShift.Text = "";
            HdnShift.Value = "";
            pnlCopyShiftRule.Visible = false;
            chkDeleteShiftRule.Visible = false;
            chkDeleteShiftRule.Checked = false;
            ModalPopupExtender1.Show();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Copies the chosen source shift's rules to every checked target shift. The delete check box
    /// is passed along as the third argument. On each early exit the popup is shown again so it
    /// stays open after this postback.
    /// </summary>
    protected void btnCopyShiftRule_Click(object sender, EventArgs e)
    {
        try
        {
            if (lblShift.Text == "")
            {
                Message.ShowError(this, "* No Shift Selected for Copying Rule. ", "Error");
                ModalPopupExtender1.Show();
                return;
            }

            Boolean isSelect = false;
            List<int> selectedShifts = new List<int>();
            for (int cnt = 0; cnt < GridView2.Rows.Count; cnt++)
            {
                CheckBox chkSel = (CheckBox)GridView2.Rows[cnt].FindControl("chkDetailCopy");
                if (chkSel.Checked)
                {
                    isSelect = true;
                    // Target shift ids come from the hidden shift id cell of each checked row.
                    selectedShifts.Add(Convert.ToInt32(GridView2.Rows[cnt].Cells[cCopyShiftId].Text));
                }
            }

            if (!isSelect)
            {
                Message.ShowError(this, "* Select shift where rules to be copied.", "Error");
                ModalPopupExtender1.Show();
                return;
            }

            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            int shiftId = Convert.ToInt32(Conversion.Val(HdnShift.Value));

            // HdnShift now holds only the source shift id, as reduced by HdnShift_ValueChanged.
            // Val turns a missing value into 0.
            if (objShift.CopyShiftAdditionalRules(shiftId, selectedShifts, chkDeleteShiftRule.Checked))
            {
                ModalPopupExtender1.Hide();
                FillGrid();
                lblMsg.Text = "Shift Rules are copied";
            }
            else
            {
                Message.ShowError(this, "Can not Copy Shift Rules.", "Error");
                ModalPopupExtender1.Show();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnCancelCopyRule_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
    }

    /// <summary>
    /// Runs when the client sets HdnShift. The full value goes to lblShift, and HdnShift is reduced
    /// to the shift id. The target shift list is then bound, and the popup is shown again either
    /// way.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lblShift.Text = HdnShift.Value;
            string[] splitChar = GlobalFunctions.getSplitChar();
            string[] splittedArray = null;
            if (lblShift.Text != "")
            {
                // Empty pieces are dropped, and the second remaining piece is taken as the source
                // shift id. A value with fewer than two pieces throws, and the request goes to the
                // error page.
                splittedArray = lblShift.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                HdnShift.Value = splittedArray[1];

                objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                objShift.FillShift(ref SqlDataSource3, false, false);
                GridView2.DataBind();
                
            }
            else
            {
                pnlCopyShiftRule.Visible = false;
                chkDeleteShiftRule.Visible = false;
            }
            ModalPopupExtender1.Show();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The target panel and the delete option are shown only when there is at least one shift to
    /// copy to.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblErrMsgCopyShiftRule.Text = "No details available";
            pnlCopyShiftRule.Visible = false;
            chkDeleteShiftRule.Visible = false;
        }
        else
        {
            pnlCopyShiftRule.Visible = true;
            chkDeleteShiftRule.Visible = true;
        }
    }

    /// <summary>
    /// Sets header labels and hides the shift id cell. In data rows it hides the source shift and
    /// formats the three time columns.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cCopyChk].Width = new Unit(5, UnitType.Pixel);

            e.Row.Cells[cCopyShiftId].Visible = false;

            e.Row.Cells[cCopyShiftCode].Text = clblShiftCode;
            e.Row.Cells[cCopyShiftCode].Width = new Unit(25, UnitType.Percentage);

            e.Row.Cells[cCopyInTime].Text = "In Time";
            e.Row.Cells[cCopyInTime].Width = new Unit(25, UnitType.Percentage);

            e.Row.Cells[cCopyOutTime].Text = "Out Time";
            e.Row.Cells[cCopyOutTime].Width = new Unit(25, UnitType.Percentage);

            e.Row.Cells[cCopyCutOffTime].Text = "Cutoff Time";
            e.Row.Cells[cCopyCutOffTime].Width = new Unit(25, UnitType.Percentage);
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Hides the source shift's own row, so rules cannot be copied onto the shift they come
            // from. The comparison uses the id stored in HdnShift.
            if (e.Row.Cells[cCopyShiftId].Text == HdnShift.Value)
            {
                e.Row.Visible = false;
            }

            e.Row.Cells[cCopyShiftId].Visible = false;

            // All three time columns go through GlobalFunctions.FormatTime with the same format
            // code.
            e.Row.Cells[cCopyInTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cCopyInTime].Text, 106);
            e.Row.Cells[cCopyOutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cCopyOutTime].Text, 106);
            e.Row.Cells[cCopyCutOffTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cCopyCutOffTime].Text, 106);
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        ResetControls();
    }

    protected void drpShifts_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetMaxOrderId();
    }

    /// <summary>
    /// Suggests an order number for the chosen shift using the value getMaxOrderId returns. The box
    /// is left empty for the placeholder at index 0.
    /// </summary>
    private void GetMaxOrderId()
    {
        txtOrderNo.Text = "";
        if (drpShifts.SelectedIndex != 0)
        {
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
            txtOrderNo.Text = Convert.ToString(objShift.getMaxOrderId(Convert.ToInt32(drpShifts.SelectedValue)));
        }
    }

    #endregion    

    #region Control Events

    /// <summary>
    /// Writes every filtered rule to a timestamped .xlsx file and streams it as a download. Paging
    /// is turned off and the check and edit columns are hidden, so the file holds only data columns
    /// for all rows.
    /// </summary>
    protected void btnExportToExcel_Click(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
                return;
            }
            GridView1.AllowPaging = false;
            //Exclude Column 
            GridView1.Columns[cChk].Visible = false;
            GridView1.Columns[cEdit].Visible = false;

            string directoryPath = General.GetUserDataPath(AttendanceExport_DocPath);
            if (General.CheckDirectoryExists_Create(directoryPath) == false)
            {
                Message.ShowError(this, "Directory not created.", "Error");
                return;
            }

            // The timestamp uses ddMMyyyyhhmm. "hh" is a 12-hour clock, so a morning and an
            // evening export in the same minute slot produce the same name.
            string fileName = "AdditionalShiftRule" + String.Format("{0:ddMMyyyyhhmm}", DateTime.Now) + ".xlsx";
            string saveFilePath = directoryPath + fileName;
            CreateExcelFile(saveFilePath);

            FileInfo file = new FileInfo(saveFilePath);
            if (file.Exists == true)
            {
                string strName = fileName;
                string strPath = saveFilePath;
                //Writing File
                HttpResponse response = HttpContext.Current.Response;
                response.ClearContent();
                response.Clear();
                response.ContentType = "text/plain";
                response.AddHeader("Content-Disposition", "attachment; filename=" + strName + ";");
                response.TransmitFile(strPath);
                response.Flush();
                // Response.End stops the request by raising ThreadAbortException, which the empty
                // catch absorbs. FillGrid below therefore runs only when the file was not created.
                response.End();
            }

            FillGrid();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The empty override turns off the page's check that server controls render inside a server
    /// form.
    /// </summary>
    public override void VerifyRenderingInServerForm(System.Web.UI.Control control)
    {
    }

    #endregion

    #region File Import

    /// <summary>
    /// Switches to the import view with only the upload step visible, and shows the expected column
    /// layout.
    /// </summary>
    protected void btnImpAdditionaRule_Click(object sender, EventArgs e)
    {
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        btnImport.Visible = false;
        pnlErrorlnk.Visible = false;
        chkDelExtShiftRule.Visible = false; 
        displayFormat();
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Additional Shift Rule Import");
        MultiView1.SetActiveView(lstImport);
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Saves the chosen .xlsx file under a timestamped name, then shows the view link and the
    /// import button. The checks run in order: extension, same-name file, size, then save. The name
    /// is cleared on the extension, duplicate and save failures.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            pnlErrorlnk.Visible = false;
            lnkErrorLog.NavigateUrl = string.Empty;
            chkDelExtShiftRule.Checked = false;
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // The 14-digit ddMMyyyyhhmmss prefix keeps repeated uploads of the same file
                    // name apart. The log file name is built from this same stored name.
                    string fileSuffix = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = (fileSuffix + "_" + FileUpload1.FileName).Trim();

                    //ext validation
                    FileInfo fInfo = new FileInfo(FileUpload1.FileName);
                    // The extension is taken from the original client file name and compared
                    // without regard to case.
                    if (fInfo.Extension.ToLower() != ".xlsx")
                    {
                        Message.ShowError(this, "* Invalid file format, file can not be uploaded.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
                    {
                        Message.ShowError(this, FileUpload1.FileName + ", File with same name already exists.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    // 2 × 1048576 = 2,097,152 bytes, a hard 2 MB limit.
                    if (FileUpload1.PostedFile.ContentLength > (2 * 1048576))
                    {
                        Message.ShowError(this, "File size should not exceed, 2 MB.", "Error");
                        return;
                    }

                    string errMsg = string.Empty;
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref errMsg) == false)
                    {
                        Message.ShowError(this, errMsg, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowInfo(this, "Please select a file.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }

    /// <summary>
    /// Toggles between the upload step (no stored file) and the import step (stored file). When a
    /// file is stored it builds a download link through fdm.aspx with an encoded path and name.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {

            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder str = new StringBuilder();
                str.Append("~/fdm.aspx?fpath=");
                str.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value));
                str.Append("&fname=");
                // The display name has the "AddShiftRule_" prefix removed when present. The
                // timestamp prefix added by btnUpload_Click stays in it.
                str.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("AddShiftRule_", "")));
                lnkDoc.NavigateUrl = str.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnUpload.Visible = false;
                FileUpload1.Enabled = false;
                btnImport.Visible = true;
                chkDelExtShiftRule.Visible = true;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                FileUpload1.Enabled = true;
                btnImport.Visible = false;
                chkDelExtShiftRule.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes a stored upload. Returns false for a blank name, a failed delete (showing its
    /// message) or any exception.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            string errMsg;
            if (fileName.Trim() == string.Empty) { return false; }
            errMsg = string.Empty;
            if (General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, fileName), ref errMsg) == false)
            {
                Message.ShowError(this, errMsg, "Error");
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Imports rules row by row from the stored file. Each row passes through blank, numeric,
    /// length and keyword checks, then a shift code lookup, Yes/No checks and rule verification.
    /// Failing rows add a line to errLog. Passing rows are saved at once, or, when existing rules
    /// are to be replaced, buffered per shift and saved after that shift's old rules are deleted.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;

            DataTable dt = new DataTable();
            objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            #region Read excel file

            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            string showMsg = "";
            int shiftCode = 0;
            int prevShift = 0;

            DataTable temp = new DataTable();
            temp.Columns.Add("ShiftCode");
            temp.Columns.Add("OrderNumber");
            temp.Columns.Add("UpdateValues");
            temp.Columns.Add(clblCondition);
            // The buffer's condition column is named by the "Condition" label, and
            // TempSaveAdditionalShiftRule reads it under the same name.
            temp.Columns.Add("IsActive");
            temp.Columns.Add("RuleRemark");
            temp.Columns.Add("ExecDayLock"); //Add column execute this rule for days locked


            // Returns null when the file cannot be read or has no rows, which leads to the "No
            // details available" message.
            dt = ReadAsDataTable(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value));

            if (dt != null && dt.Rows.Count > 0)
            {
                var errlog = new StringBuilder();
                objShift.FillShifts(ref SqlDataSource2, "");
                dtShifts = new DataTable();
                // The full shift list is loaded once, so each row's shift code is resolved with an
                // in-memory Select instead of a query per row.
                dtShifts = ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).Table;
                totalRecords = dt.Rows.Count;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    shiftCode = 0;
                    // Column checks run for every row. A file with fewer than 7 columns logs this
                    // error on every row and saves nothing. Columns are looked up by header label,
                    // so a missing label throws and the request goes to the error page.
                    if (dt.Columns.Count < 7)
                    {
                        errlog.Append(" Invalid Header column Sequence/Column Incorrect. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblShiftCode]) == string.Empty)
                    {
                        errlog.Append(clblShiftCode);
                        errlog.Append(" can not be blank. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblOrderNumber]) == string.Empty)
                    {
                        errlog.Append(clblOrderNumber);
                        errlog.Append(" can not be blank. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblUpdateValues]) == string.Empty)
                    {
                        errlog.Append(clblUpdateValues);
                        errlog.Append(" can not be blank. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblCondition]) == string.Empty)
                    {
                        errlog.Append(clblCondition);
                        errlog.Append(" can not be blank. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblIsActive]) == string.Empty)
                    {
                        errlog.Append(clblIsActive);
                        errlog.Append(" can not be blank. ");
                    }
                    else if (!Information.IsNumeric(Convert.ToString(dt.Rows[i][clblOrderNumber])))
                    {
                        errlog.Append(clblOrderNumber);
                        errlog.Append(" shoul be Numeric Only. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblShiftCode]).Length > 2)
                    {
                        errlog.Append(" can not save Shift Code too long. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblOrderNumber]).Length > 3)
                    {
                        errlog.Append(" can not save Order Number too long. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblUpdateValues]).Length > 1000)
                    {
                        errlog.Append(" can not save Update Values too long. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblCondition]).Length > 1000)
                    {
                        errlog.Append(" can not save Condition too long. ");
                    }
                    else if (Convert.ToString(dt.Rows[i][clblRuleRemark]) != "" && Convert.ToString(dt.Rows[i][clblRuleRemark]).Length > 255)
                    {
                        errlog.Append(" can not save Rule Remark too long. ");
                    }
                    else if (Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("drop") || Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("delete") ||
                        Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("insert") ||
                        Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("update") || Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("truncate") ||
                        Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains(";"))
                    {
                        errlog.Append(" Reserved keywords are not allowed in Update Values. ");
                    }
                    else if (Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("where") && !Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues])).Contains("@@"))
                    {
                        errlog.Append(" Reserved keyword 'where' are allowed only with @@ macro in Update Values. ");
                    }
                    else if (Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("drop") || Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("delete") ||
                        Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("insert") ||
                        Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("update") || Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("truncate") ||
                        Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains(";"))
                    {
                        errlog.Append(" Reserved keywords are not allowed in condition. ");
                    }
                    else if (Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("where") && !Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition])).Contains("@@"))
                    {
                        errlog.Append(" Reserved keyword 'where' are allowed only with @@ macro in condition. ");
                    }
                    else
                    {
                        if (dtShifts != null && dtShifts.Rows.Count > 0)
                        {
                            // Looks up the shift code among the loaded shifts, with quotes doubled
                            // for the Select expression. The ShiftId of the first match is used.
                            result1 = dtShifts.Select("ShiftCode = '" + Convert.ToString(dt.Rows[i][clblShiftCode]).Replace("'", "''") + "'");
                            if (result1.Length > 0)
                            {
                                // IndexOf finds the matched row, so the id read is that shift's
                                // own id. Val turns a null or non-numeric id into 0, which is then
                                // reported as an invalid code.
                                shiftCode = Convert.ToInt32(Conversion.Val(Convert.ToString(dtShifts.Rows[dtShifts.Rows.IndexOf(result1[0])]["ShiftId"])));
                            }
                            if (shiftCode == 0)
                            {
                                errlog.Append(" Invalid Shift Code");
                            }
                        }
                    }

                    // Check for Yes/No should be Input for IsActive
                    if (errlog.Length == 0)
                    {
                        // Is Active must be Yes or No in any case. The day-lock column also
                        // accepts blank, which is saved as 0 like No.
                        if (Convert.ToString(dt.Rows[i][clblIsActive]).ToUpper() == "YES" || Convert.ToString(dt.Rows[i][clblIsActive]).ToUpper() == "NO")
                        {
                        }
                        else
                        {
                            errlog.Append(clblIsActive);
                            errlog.Append(" should be Yes/No Only. ");
                        }
                        // Check for Yes/No should be Input for ExeDayLOck
                        if (Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper() == "YES" || Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper() == "NO" || Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper().Trim() == string.Empty)
                        {
                        }
                        else
                        {
                            errlog.Append(clblExecDayLock);
                            errlog.Append(" should be Yes/No Only. ");
                        }
                    }

                    if (errlog.Length == 0)
                    {
                        // Loads the row into the shared objShift, so VerifyShiftRule and the order
                        // check below both test this row.
                        objShift.ShiftId = shiftCode;
                        objShift.OrderNo = Convert.ToInt32(Conversion.Val(dt.Rows[i][clblOrderNumber]));
                        objShift.UpdateValues = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues]));
                        objShift.CondValues = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition]));
                        objShift.IsActive = Convert.ToByte((Convert.ToString(dt.Rows[i][clblIsActive]).ToUpper() == "YES") ? 1 : 0);
                        objShift.ShiftAddRuleRemark = Convert.ToString(dt.Rows[i][clblRuleRemark]);
                        objShift.ExecDayLock = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper() == "YES" ? 1 : 0));

                        if (objShift.VerifyShiftRule(ref showMsg) == false)
                        {
                            errlog.Append(" Invalid Fields Entered. Error :" + showMsg);
                        }

                        // The duplicate-order check is skipped in replace mode, because the
                        // shift's existing rules are deleted before the buffered rows are saved.
                        if (chkDelExtShiftRule.Checked == false)
                        {
                            if (objShift.ShiftOrderExistInRules() == true)
                            {
                                errlog.Append(" Order for this shift already exist. ");
                            }
                        }
                    }

                    if (errlog.Length > 0)
                    {
                        // i counts data rows after the header was removed. The third data row (i =
                        // 2) is reported as "Line No. 3", which is row 4 of the sheet.
                        errlog.Append(" Error at Line No. ");
                        errlog.Append(i + 1);
                        errlog.Append("<br/>");
                        errLog += errlog.ToString();
                    }
                    else
                    {
                        if (chkDelExtShiftRule.Checked == true)
                        {
                            // In replace mode, rows are buffered while they belong to the same
                            // shift as the row before. For shifts 5, 5, 8, the first two rows are
                            // buffered. At the row for 8, shift 5's old rules are deleted, the
                            // buffer is saved and cleared, and the row for 8 starts a new buffer.
                            // For 5, 8, 5, the second run of 5 deletes the rules saved by the
                            // first run.
                            if (prevShift == 0)
                            {
                                #region Add in Temp
                                dr = temp.NewRow();
                                dr["ShiftCode"] = shiftCode;
                                dr["OrderNumber"] = Convert.ToInt32(Conversion.Val(dt.Rows[i][clblOrderNumber]));
                                dr["UpdateValues"] = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues]));
                                dr[clblCondition] = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition]));
                                dr["IsActive"] = Convert.ToByte((Convert.ToString(dt.Rows[i][clblIsActive]).ToUpper() == "YES") ? 1 : 0);
                                dr["RuleRemark"] = Convert.ToString(dt.Rows[i][clblRuleRemark]);
                                dr["ExecDayLock"] = Convert.ToByte(Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper() == "YES" ? 1 : 0);

                                temp.Rows.Add(dr);
                                #endregion

                                prevShift = shiftCode;
                            }
                            else if (prevShift == shiftCode)
                            {
                                #region Add in Temp
                                dr = temp.NewRow();
                                dr["ShiftCode"] = shiftCode;
                                dr["OrderNumber"] = Convert.ToInt32(Conversion.Val(dt.Rows[i][clblOrderNumber]));
                                dr["UpdateValues"] = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues]));
                                dr[clblCondition] = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition]));
                                dr["IsActive"] = Convert.ToByte((Convert.ToString(dt.Rows[i][clblIsActive]).ToUpper() == "YES") ? 1 : 0);
                                dr["RuleRemark"] = Convert.ToString(dt.Rows[i][clblRuleRemark]);
                                dr["ExecDayLock"] = Convert.ToByte(Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper() == "YES" ? 1 : 0);
                                temp.Rows.Add(dr);
                                #endregion
                            }
                            else
                            {
                                //Delete old shift rules
                                objShift.DeleteAddShiftRulesByShiftWise(prevShift);
                                // Temp save additional rule
                                TempSaveAdditionalShiftRule(temp);
                                // The buffer is emptied after its rows are saved, so the next
                                // shift's rows start fresh.
                                temp.Clear();
                                #region Add in Temp
                                dr = temp.NewRow();
                                dr["ShiftCode"] = shiftCode;
                                dr["OrderNumber"] = Convert.ToInt32(Conversion.Val(dt.Rows[i][clblOrderNumber]));
                                dr["UpdateValues"] = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblUpdateValues]));
                                dr[clblCondition] = Server.HtmlDecode(Convert.ToString(dt.Rows[i][clblCondition]));
                                dr["IsActive"] = Convert.ToByte((Convert.ToString(dt.Rows[i][clblIsActive]).ToUpper() == "YES") ? 1 : 0);
                                dr["RuleRemark"] = Convert.ToString(dt.Rows[i][clblRuleRemark]);
                                dr["ExecDayLock"] = Convert.ToByte(Convert.ToString(dt.Rows[i][clblExecDayLock]).ToUpper() == "YES" ? 1 : 0);
                                temp.Rows.Add(dr);
                                #endregion

                                prevShift = shiftCode;
                            }
                        }
                        else
                        {
                            // In append mode each valid row is saved straight away as a new rule
                            // (RuleId 0).
                            objShift.RuleId = 0;
                            objShift.SaveAdditionalShiftRules();
                            savedRecords = savedRecords + 1;
                        }

                    }
                    errlog.Clear();
                }

                // Flushes the last shift's buffer, which the loop never reaches because no later
                // row with a different shift follows it.
                if (temp != null && temp.Rows.Count > 0)
                {
                    objShift.DeleteAddShiftRulesByShiftWise(prevShift);
                    TempSaveAdditionalShiftRule(temp);
                }

                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
            #endregion Read excel File
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Saves each buffered row as a new rule (RuleId 0) through the shared objShift and counts it
    /// in savedRecords.
    /// </summary>
    private void TempSaveAdditionalShiftRule(DataTable tempdt)
    {
        #region Save Temp
        if (tempdt != null && tempdt.Rows.Count > 0)
        {
            for (int ap = 0; ap < tempdt.Rows.Count; ap++)
            {
                objShift.RuleId = 0;
                objShift.ShiftId = Convert.ToInt32(Conversion.Val(Convert.ToString(tempdt.Rows[ap]["ShiftCode"])));
                objShift.OrderNo = Convert.ToInt32(Conversion.Val(Convert.ToString(tempdt.Rows[ap]["OrderNumber"])));
                objShift.UpdateValues = Convert.ToString(tempdt.Rows[ap]["UpdateValues"]);
                objShift.CondValues = Convert.ToString(tempdt.Rows[ap][clblCondition]);
                objShift.IsActive = Convert.ToByte(Convert.ToString(tempdt.Rows[ap]["IsActive"]));
                objShift.ShiftAddRuleRemark = Convert.ToString(tempdt.Rows[ap]["RuleRemark"]);
                objShift.ExecDayLock = Convert.ToInt32(Convert.ToString(tempdt.Rows[ap]["ExecDayLock"]));
                objShift.SaveAdditionalShiftRules();

                savedRecords = savedRecords + 1;
            }
        }
        #endregion Save Temp
    }

    /// <summary>
    /// Reports saved against total rows, writes any row errors to a text log beside the uploaded
    /// file, and then returns the import view to the upload step.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        lblMsg.Text = savedRecords + " records saved out of " + totalRecords;
        // This path is used only as a non-empty test in ShowErrorLogLink. The link itself is built
        // from the stored file name.
        string logFilePath = hdnUploadErrorFilePath.Value + hdnUploadedFile.Value + "_log.txt";

        // "<br/>" row separators become newlines, and any other tags are removed by the non-greedy
        // pattern, so "<b>x</b>" becomes "x".
        errLog = errLog.Replace("<br/>", System.Environment.NewLine);
        errLog = System.Text.RegularExpressions.Regex.Replace(errLog, @"<.*?>", string.Empty);
        //Save log File
        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_DocPath)) == false)
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                }
                else
                {
                    using (StreamWriter outputFile = File.AppendText(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value + "_log.txt")))
                    {
                        outputFile.WriteLine(errLog);
                        // This runs before hdnUploadedFile is cleared below, because the log link
                        // is built from that name.
                        ShowErrorLogLink(logFilePath);
                    }
                }
            }
            catch (Exception)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // Clearing the stored name makes ShowDocLink switch back to the upload step for the next
        // file.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Builds an fdm.aspx download link to "&lt;stored file&gt;_log.txt" and shows the log panel. A
    /// blank argument hides the panel instead.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {

            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder str = new StringBuilder();
                str.Append("~/fdm.aspx?fpath=");
                str.Append(General.EncodeData(Attendance_DocPath + "/" + hdnUploadedFile.Value + "_log.txt"));             
                str.Append("&fname=");
                str.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = str.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorlnk.Visible = true;

            }
            else
            {
                pnlErrorlnk.Visible = false;
                lnkErrorLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reads the first worksheet of an .xlsx file into a DataTable. The first row supplies the
    /// column names, and the remaining rows become data. It returns null on any failure, including
    /// an empty sheet, where ElementAt(0) throws.
    /// </summary>
    public static DataTable ReadAsDataTable(string fileName)
    {
        DataTable dataTable = new DataTable();

        try
        {
            using (SpreadsheetDocument spreadSheetDocument = SpreadsheetDocument.Open(fileName, false))
            {
                WorkbookPart workbookPart = spreadSheetDocument.WorkbookPart;
                IEnumerable<Sheet> sheets = spreadSheetDocument.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>();
                // Only the first sheet in workbook order is read. Any other sheets are ignored.
                string relationshipId = sheets.First().Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)spreadSheetDocument.WorkbookPart.GetPartById(relationshipId);
                Worksheet workSheet = worksheetPart.Worksheet;
                SheetData sheetData = workSheet.GetFirstChild<SheetData>();
                IEnumerable<Row> rows = sheetData.Descendants<Row>();

                // Column names come from the header row's cells in order, so the header text must
                // match the labels the importer looks up.
                foreach (Cell cell in rows.ElementAt(0))
                {
                    dataTable.Columns.Add(GetCellValue(spreadSheetDocument, cell));
                }

                foreach (Row row in rows)
                {
                    DataRow dataRow = dataTable.NewRow();

                    for (int j = 0; j < row.Descendants<Cell>().Count(); j++)
                    {
                        try
                        {
                            Cell cell = row.Descendants<Cell>().ElementAt(j);
                            // Cells are placed by their reference, not their position, because
                            // empty cells can be left out of a row. A row holding only A2 and C2
                            // puts the second value at index 2.
                            int cellIndex = CellReferenceToIndex(cell);

                            dataRow[cellIndex] = GetCellValue(spreadSheetDocument, cell);
                        }
                        catch (Exception)
                        {
                            // Falls back to the cell's position when the reference cannot be
                            // mapped or points past the known columns. If that also fails, the
                            // outer catch makes the whole read return null.
                            dataRow[j] = GetCellValue(spreadSheetDocument, row.Descendants<Cell>().ElementAt(j));
                        }
                    }

                    dataTable.Rows.Add(dataRow);
                }
            }

            // The loop also added the header row as row 0, so it is removed here. Row i for the
            // caller is then sheet data row i + 1.
            dataTable.Rows.RemoveAt(0);
            return dataTable;
        }
        catch (Exception)
        {
            dataTable = null;
            return null;
        }
    }

    /// <summary>
    /// Returns a cell's text: shared-string cells are resolved through the shared string table, and
    /// all other cells return their raw value. A cell with no value makes the lookup throw, which
    /// returns "".
    /// </summary>
    private static string GetCellValue(SpreadsheetDocument document, Cell cell)
    {
        try
        {
            SharedStringTablePart stringTablePart = document.WorkbookPart.SharedStringTablePart;
            string value = cell.CellValue.InnerXml;

            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                // The cell value is an index into the shared string table, so "3" returns the text
                // of the fourth item.
                return stringTablePart.SharedStringTable.ChildElements[Int32.Parse(value)].InnerText;
            }
            else
            {
                return value;
            }
        }
        catch (Exception)
        {
            return "";
        }
    }

    /// <summary>
    /// Builds the HTML table that describes the seven expected import columns, their sizes and
    /// Yes/No remarks. Any failure shows "N.A" instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            string filename = string.Empty;


            ltrFileFormatDisp.Text = string.Empty;
            filename = "File Format Structure";
            
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");

            dr = dt.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblShiftCode;
            dr["Type and Size"] = "Text (2)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblOrderNumber;
            dr["Type and Size"] = "Text (3)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblUpdateValues;
            dr["Type and Size"] = "Text (1000)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "4";
            dr["Field"] = clblCondition;
            dr["Type and Size"] = "Text (1000)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "5";
            dr["Field"] = clblIsActive;
            dr["Type and Size"] = "Text (3)";
            dr["Remark"] = "Yes/No";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "6";
            dr["Field"] = clblRuleRemark;
            dr["Type and Size"] = "Text(255)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);


            dr = dt.NewRow();
            dr["No."] = "7";
            dr["Field"] = clblExecDayLock;
            dr["Type and Size"] = "Text (3)";
            dr["Remark"] = "Yes/No";
            dt.Rows.Add(dr);

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder mainTable = new StringBuilder();
                    mainTable.Append("<table class='tableBordered' width='400px'>");
                    mainTable.Append("<tr>");
                    mainTable.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    mainTable.Append("Additional Shift Rules Import" + "<span style='font-size: 15px'> ");
                    mainTable.Append(" </span>");
                    mainTable.Append("</td>");
                    mainTable.Append("</tr>");

                    mainTable.Append("<tr >");
                    mainTable.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    mainTable.Append(" Mandatory Fields</td>");
                    mainTable.Append("</tr>");
                    mainTable.Append("<tr style='font-weight:bold;'>");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        mainTable.Append("<td style='white-space: nowrap;'>");
                        mainTable.Append(Convert.ToString(dt.Columns[j].ColumnName));
                        mainTable.Append("</td>");
                    }
                    mainTable.Append("</tr>");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The five fields the importer rejects when blank are shaded as mandatory.
                        // Rule remark and the day-lock column are optional.
                        if (Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) == clblShiftCode || Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) == clblOrderNumber ||
                            Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) == clblUpdateValues || Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) == clblCondition ||
                            Convert.ToString(dt.Rows[i][dt.Columns[1].ColumnName]) == clblIsActive)
                        {
                            mainTable.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            mainTable.Append("<tr>");
                        }
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            mainTable.Append("<td>");
                            mainTable.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName]));
                            mainTable.Append("</td>");
                        }
                        mainTable.Append("</tr>");
                    }
                    mainTable.Append("</table>");

                    ltrFileFormatDisp.Text = mainTable.ToString();
                }

            }

        }
        catch (Exception)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// Writes GridView1's data columns into a single sheet named "Employee", with one header row
    /// followed by one row per grid row. Exceptions are swallowed, and btnExportToExcel_Click then
    /// finds no file.
    /// </summary>
    private void CreateExcelFile(string fileName)
    {
        try
        {
            // Create a spreadsheet document by supplying the filepath.
            using (SpreadsheetDocument workbook = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = workbook.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();

                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet();

                //Add Sheets to Workbook
                Sheets sheets = workbookPart.Workbook.AppendChild<Sheets>(new Sheets());

                //Append a new sheet and associate with workbook            
                var sheet = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = 1,
                    Name = "Employee"
                };
                sheets.Append(sheet);
                workbookPart.Workbook.Save();

                SheetData sheetData = worksheetPart.Worksheet.AppendChild(new SheetData());

                Row headerrow = new Row();
                // Paging is off during the rebind so every filtered rule is written, not just the
                // current page.
                GridView1.AllowPaging = false;
                FillGrid();
                // Starts at cShiftCode, skipping the check, edit, rule id and shift id columns.
                // The seven columns written are in the order the importer expects.
                for (int h = cShiftCode; h < GridView1.HeaderRow.Cells.Count; h++)
                {
                    // The shortened day-lock header is replaced by the check box text. The file
                    // can be imported back only if that text equals clblExecDayLock.
                    if (Server.HtmlDecode(GridView1.HeaderRow.Cells[h].Text) != "For Day locked")
                    {
                        headerrow.Append(ConstructExcelCell(Server.HtmlDecode(GridView1.HeaderRow.Cells[h].Text), CellValues.String));
                    }
                    else
                    {
                            headerrow.Append(ConstructExcelCell(Server.HtmlDecode(chkExecDayLock.Text), CellValues.String));
                       
                    }
                }
                sheetData.AppendChild(headerrow);


                Row row = new Row();
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    row = new Row();

                    for (int j = cShiftCode; j < GridView1.HeaderRow.Cells.Count; j++)
                    {                        
                        // Every value is written as a string cell, decoded from the grid's
                        // HTML-encoded text. The flag columns already read Yes/No from
                        // RowDataBound, which is the form the importer accepts.
                        row.Append(ConstructExcelCell(Server.HtmlDecode(GridView1.Rows[i].Cells[j].Text), CellValues.String));
                    }
                    sheetData.AppendChild(row);
                }
                
                workbookPart.Workbook.Save();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Builds an unreferenced cell holding the given text with the given data type. Cells are
    /// placed in the order they are appended to the row.
    /// </summary>
    private Cell ConstructExcelCell(string value, CellValues dataType)
    {
        Cell cell = new Cell();
        cell.CellValue = new CellValue(value);
        cell.DataType = new EnumValue<CellValues>(dataType);
        return cell;
    }
    /// <summary>
    /// Maps the letters of a cell reference such as "C7" to a zero-based column index, stopping at
    /// the first digit. "C7" gives 2.
    /// </summary>
    private static int CellReferenceToIndex(Cell cell)
    {
        int index = 0;
        string reference = cell.CellReference.ToString().ToUpper();
        foreach (char ch in reference)
        {
            if (Char.IsLetter(ch))
            {
                int value = (int)ch - (int)'A';
                // For "BA3", B gives 1, then A gives (1 + 1) × 26 + 0 = 52.
                index = (index == 0) ? value : ((index + 1) * 26) + value;
            }
            else
                return index;
        }
        return index;
    }

    #endregion
}
