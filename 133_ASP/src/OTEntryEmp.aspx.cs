/*
 * Runs the employee side of OT requests for the signed-in employee: it lists their own requests,
 * filters and deletes them, and opens an entry form to add a request for a past date or edit one
 * still in process, with an optional attached document. Page_Load checks the module flag, loads
 * the settings into hidden fields through FillOTAsCOSetting, and binds GridView1. "Add New" or
 * selecting a row switches MultiView1 to the form, where txtForDate_TextChanged loads that day's
 * attendance into GridView2. GridView2_RowDataBound works out the In/Out hours and stores the day
 * types in hidden fields. validateData, ValidCOHrs and btnSave_Click later read those hidden
 * fields, so they must be filled first.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Data;
using System.Web.Services;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;

public partial class Atten_OTApr_OTEntryEmp : System.Web.UI.Page
{
    /// <summary>
    /// Scratch reference only. Each method that needs it builds a new instance from
    /// Session["Provider"], and txtForDate_TextChanged replaces it too, so no method should rely on
    /// the values another method left in it.
    /// </summary>
    SpineAttendance.OT objOT = null;
    /// <summary>
    /// Built fresh from Session["Provider"] wherever workflow checks or status text are needed;
    /// nothing is kept in it between handlers.
    /// </summary>
    SpineWorkFlow.WorkFlowRules objWorkFlow = null;

    /// <summary>
    /// Cell indexes of GridView1. Several methods use the literal numbers instead (2 for ReqId, 11
    /// for status, 12–14 for the hidden HOD columns, 10 for category), so if the grid's columns
    /// move, both the constants and those literals must change.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cReqId = 2;
    const int cAppDt = 3;
    const int cReqDt = 4;
    const int cAttendance = 5;
    const int cActualOT = 6;
    const int cEmpOT = 7;
    const int cHODOT = 8;
    const int cRemark = 9;
    const int cOTCategory = 10;
    const int cAppStatus = 11;
    const int chod_empCode = 12;
    const int cHOD_Name = 13;
    const int cHod_TCode = 14;


    /// <summary>
    /// Cell indexes of GridView2, the single-day attendance grid. They must follow the column order
    /// of the table returned by getAttendanceDetails, because GridView2_RowDataBound, validateData,
    /// btnSave_Click and chkTotalOTAsCO_CheckedChanged all read cells by these numbers.
    /// </summary>
    const int cG2emp_code = 0;
    const int cG2Dt = 1;
    const int cG2ShiftId = 2;
    const int cG2ShiftCode = 3;
    const int cG2ShiftInTime = 4;
    const int cG2ShiftOutTime = 5;
    const int cG2InTime = 6;
    const int cG2OutTime = 7;
    const int cG2TotHrs = 8;
    const int cG2InOtHrs = 9;
    const int cG2OutOtHrs = 10;
    const int cG2OtHrs = 11;
    const int cG2DAType1 = 12;
    const int cG2Portion = 13;
    const int cG2DAType2 = 14;
    const int cG2UDAType1 = 15;
    const int cG2UDAType2 = 16;
    /// <summary>
    /// Besides indexing the shift approval flag cell, this value (17) is also the first argument
    /// passed to ValidateWorkflow when "Add New" is clicked.
    /// </summary>
    const int cOtApprov = 17;
    const int cInOtApprov = 18;
    const int cOutOTApprov = 19;
    const int cOTType = 20;
    const int cMinOTHrs = 21;
    const int cMaxOTHrs = 22;
    const int cMinInOTHrs = 23;
    const int cMinOutOTHrs = 24;
    const int cIncludeinOT = 25;
    const int cG2LateHours = 26;

    // Folder for uploaded attachments
    string Attendance_DocPath = "/OTDOC/";

    /// <summary>
    /// ASP.NET accepts Page.Theme only in PreInit or earlier, so the theme is assigned here and not
    /// in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Message labels are cleared on every request, so a message shows only on the postback
        // that produced it.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsg2.Text = string.Empty;
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";

        if (!IsPostBack)
        {
            // Menu title comes from the "mnusr" query value; it is adjusted below once the OT
            // nomenclature is known.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());

            SpineEssData.SpineEssData objE = new SpineEssData.SpineEssData();
            // The attenhr flag read right after this call decides access; without it the request
            // is transferred to the privilege page and no grid is bound.
            objE.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            if (objE.attenhr == false)
            {
                Server.Transfer("~/privilege.aspx", false);
                return;
            }

            GridView1.PageSize = General.GridPageSize;
            // The text of the chosen item is passed to FillOT as the report selector, so these
            // strings must stay as they are.
            cboReports.Items.Clear();
            cboReports.Items.Add("In process");
            cboReports.Items.Add("Approved");
            cboReports.Items.Add("Rejected");
            cboReports.Items.Add("Lapsed");
            cboReports.Items.Add("History");
            // Order matters here: FillOTCategory sets hdnOTCategoryDefined and FillOTAsCOSetting
            // sets hdnNomenclatureOT, and GridView1_RowDataBound reads both during FillGrid to
            // hide the category column and to build the header captions.
            FillOTCategory();
            ClearlblMsg();
            MultiView1.ActiveViewIndex = 0;
            FillOTAsCOSetting();            
            FillGrid();

            // These captions depend on hdnNomenclatureOT, which is filled only by
            // FillOTAsCOSetting a few lines above.
            Label5.Text = "In " + hdnNomenclatureOT.Value + " Hours";
            Label6.Text = "Out " + hdnNomenclatureOT.Value + " Hours";
            Label7.Text = "Total " + hdnNomenclatureOT.Value + " Hours";
            chkTotalOTAsCO.Text= "Consider Total "+ hdnNomenclatureOT.Value+ " as CO";
            lblOTCategory.Text = hdnNomenclatureOT.Value + " Category *";

            // Every "OT" in the menu title is replaced, including any inside longer words.
            Label1.Text = Label1.Text.Replace("OT", hdnNomenclatureOT.Value);
            // Attachment rows stay hidden unless the AttachDocOT setting, copied into
            // hdnAttachOTDOC, is "Y".
            trAtchDoc.Visible = false;
            trAtchdoc1.Visible = false;

            // Show document attachment rows
            if (hdnAttachOTDOC.Value == "Y")
            {
                trAtchDoc.Visible = true;
                trAtchdoc1.Visible = true;
            }
        }
    }

    /// <summary>
    /// Rebinds the request list. It rebuilds the data source on every call, then sets a filter from
    /// the search box: the two date fields get a "#date#" literal only when the text parses as a
    /// date (otherwise the filter is cleared), and the other fields get a prefix match on their
    /// string form. For example, field Remark with text "it's" gives "Convert(
    /// Remark,'System.String') like 'it''s%'".
    /// </summary>
    private void FillGrid()
    //Calling function for filling grid with data
    {
        try
        {
            ltrApplicationStatus.Text = string.Empty;


            objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            // The hidden employee code goes through Convert.ToInt32, so a non-numeric value throws
            // and ends at the error page.
            objOT.FillOT(ref SqlDataSource1, this.cboReports.SelectedValue, Convert.ToString(Convert.ToInt32(hdnEmpCode.Value)) ,true,false);

            if (txtSearch.Text.Trim() != string.Empty)
            {
                if (this.cboFields.SelectedValue == "ReqDt" || this.cboFields.SelectedValue == "dt")
                {
                    // An unparsable date search clears the filter and shows the whole list instead
                    // of an empty one.
                    if (Microsoft.VisualBasic.Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = this.cboFields.Items[this.cboFields.SelectedIndex].Value + " = #" + this.txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                    SqlDataSource1.FilterExpression = "Convert( " + this.cboFields.Items[this.cboFields.SelectedIndex].Value +
                           ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
                SqlDataSource1.FilterExpression = "";

            // DataBind raises GridView1_RowDataBound for each row and then GridView1_DataBound,
            // which calls CheckEditableEntry to grey out locked rows.
            GridView1.DataBind();
        }
        catch (Exception exc)
        {
            // The exception is parked in a shared field for ErrorPage.aspx, and the redirect
            // passes false so the current request is not aborted.
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Changing the search field drops the old search text, rebinds the full list and sorts it
    /// ascending by the chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    // Calling function to filter data
    {
        this.txtSearch.Text = string.Empty;
        this.FillGrid();
        GridView1.Sort(this.cboFields.Items[this.cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        this.FillGrid();
    }

    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        this.FillGrid();
    }

    /// <summary>
    /// Resets the entry form for a new or reloaded request. It ends with ShowDocLink, so the upload
    /// controls reappear because hdnUploadedFile has just been emptied.
    /// </summary>
    private void emptyFill()
    {
        //Making fields empty on Add 
        txtForDate.Text = string.Empty;
        txtOTHours.Text = string.Empty;
        txtRemark.Text = string.Empty;
        // "0" marks the form as editable; GridView1_SelectedIndexChanged sets "1" for requests
        // that may no longer be changed, and txtForDate_TextChanged reads it to lock the form.
        hdnEditLock.Value = "0";
        hdnApp_date.Value = string.Empty;
        ltrApplicationStatus.Text = string.Empty;
        if (drpOTCategory.Items.Count > 0)
            drpOTCategory.SelectedIndex = 0;
        GridView2.DataSource = null;
        GridView2.DataBind();

        txtInOtHours.Text = string.Empty;
        txtOutOTHours.Text = string.Empty;
        // The total-hours box stays disabled even in the unlocked state; LockControls(false) never
        // enables it.
        txtOTHours.Enabled = false;

        hdnDAType1.Value = "";
        hdnDAType2.Value = "";
        lblTotalCOHrs.Visible = false;
        txtTotalCOHrs.Visible = false;
        chkTotalOTAsCO.Visible = false;
        litTotalOTHrsinMnth.Text = "";
        litTotalCOHrsinMnth.Text = "";
        txtTotalCOHrs.Text = "";

        hdnUploadedFile.Value = "";
        ShowDocLink();
    }

    /// <summary>
    /// Greys out requests that can no longer be changed. DataEditable returns a table whose first
    /// column holds request ids; every GridView1 row whose hidden ReqId cell (index 2) matches one
    /// of them gets its checkbox cell and checkbox disabled. The nested loops compare every
    /// returned id with every row, and a null DataSet leaves all rows unchanged.
    /// </summary>
    private void CheckEditableEntry()
    {
        DataSet dsE;
        CheckBox chkBox = null;
        int i = 0;
        int j = 0;
        try
        {
            objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            dsE = objOT.DataEditable(Convert.ToInt32(hdnEmpCode.Value), true,false);
            if (dsE != null)
            {
                for (i = 0; i <= dsE.Tables[0].Rows.Count - 1; i++)
                {
                    for (j = 0; j <= GridView1.Rows.Count - 1; j++)
                    {
                        chkBox = (CheckBox)GridView1.Rows[j].FindControl("chkItem");
                        // The comparison works on the text of cell 2, which is hidden but still
                        // bound, so it must keep holding the plain ReqId.
                        if (Convert.ToString(dsE.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[2].Text)
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
                            GridView1.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                            if (chkBox != null)
                                chkBox.Enabled = false;
                        }
                    }
                }
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Handles the list menu: "Add New" opens an empty form, "Delete" removes the checked rows, and
    /// "Filter Data" shows or hides the search panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // The three workflow checks run in order, and the first failure shows its message and
            // leaves the list view in place.
            if (e.Item.Text.Trim() == "Add New")
            {
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                if (!objWorkFlow.ValidateWorkflow(cOtApprov, Convert.ToInt32(hdnEmpCode.Value)))
                {
                    Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.OT), 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.OT)))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }


                // emptyFill runs before LockControls(false), so the form starts blank and
                // editable; FillOTAsCOSetting then reloads the settings and hides the CO controls
                // again.
                emptyFill();
                LockControls(false);
                //Unlock controls for entry
                btnReset.Visible = true;
                // "0" marks a new request: txtForDate_TextChanged prefills the hours only in this
                // case, and btnSave_Click passes it as ReqId.
                hdnReqId.Value = "0";
                txtForDate.Enabled = true;
                imageBtn1.Enabled = true;
                btnReset.Visible = true;

                FillOTAsCOSetting();
                MultiView1.ActiveViewIndex = 1;
                //'Switch to Add Edit view
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Deletes each checked request whose checkbox is still enabled. Rows entered by a
                // manager, or found in DataEditable, stop the whole loop, and any delete that
                // fails stops it as well.
                objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));

                CheckBox chkBox = null;
                bool chk = false;
                bool blnChk = true;
                bool blnHODApproval = false;
                // DataEditable is fetched fresh at delete time, so a request that became locked
                // after the grid was drawn is still caught in the loop below.
                DataSet dsE = objOT.DataEditable(Convert.ToInt32(hdnEmpCode.Value), true, false);
                bool IsDisableDel = false;

                for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    chkBox = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chkBox != null)
                    {
                        // Disabled checkboxes belong to rows CheckEditableEntry locked, so those
                        // rows are skipped even if checked.
                        if (chkBox.Enabled == true && chkBox.Checked == true)
                        {
                            chk = true;

                            // Entries made at department level can not be deleted
                            if (Conversion.Val(GridView1.Rows[i].Cells[chod_empCode].Text) != 0)
                            {
                                blnHODApproval = true;
                                break;
                            }

                            // Matches the row's ReqId against the "ReqId" column of the
                            // editable-check table; a match means the HOD has already reviewed the
                            // request.
                            IsDisableDel = dsE.Tables[0].AsEnumerable().Where(x => Convert.ToInt32(x["ReqId"]) == Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text))).Any();
                            if (IsDisableDel==true)
                            {
                                Message.ShowError_UP(this, "Few record(s) are not deleted, as the application(s) are reviewed by the " + SpineCommon.GlobalFunctions.HODCaption+".", "Error");

                                // Returning here skips the remaining rows, the summary messages
                                // and the list rebind.
                                return;
                            }

                            // A failed delete stops the loop; requests deleted earlier in the same
                            // loop stay deleted.
                            if (objOT.DeleteOTApproval(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text))) == false)
                            {
                                blnChk = false;
                                break;
                            }
                        }
                    }
                }
                // Only one message is shown, in this order: nothing selected, manager entry,
                // delete failure; the grid is rebound only when every selected delete succeeded.
                if (chk == false)
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                else if (blnHODApproval == true)
                    Message.ShowError_UP(this, "* Can not delete entry made by Manager.", "Error");
                else if (blnChk == false)
                    Message.ShowError_UP(this, "Record not deleted", "Error");
                else
                    FillGrid();

                ClearlblMsg();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The item text, including its leading space, serves as the toggle state, so both
                // branches must match the text exactly.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    //Switch to View.
                    Menu1.Items[2].Text = " Hide Filter";
                    //'Change the menu text.
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    this.txtSearch.Text = string.Empty;
                    this.FillGrid();
                    Menu1.Items[2].Text = " Filter Data";
                    //'Change the menu text.
                    MultiView2.ActiveViewIndex = -1;
                    //'View no View. This is to make grid compact.
                }
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    //Binding event for show message 
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // An empty list shows the no-details message and skips CheckEditableEntry, since there are
        // no rows to lock.
        if (GridView1.Rows.Count == 0)
            lblMsg0.Text = "No details available";
        else
            CheckEditableEntry();
    }

    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Formats the request list. Header rows get widths, nomenclature-based captions and hidden
    /// ReqId/HOD columns. The search field list is filled the first time a header is bound while it
    /// is empty. Data rows get their caption labels, dates, shift times and hour values formatted.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                //Header titles setting
                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[3].Width = new Unit(8, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(7, UnitType.Percentage);
                e.Row.Cells[5].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[8].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[10].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[11].Width = new Unit(8, UnitType.Percentage);


                e.Row.Cells[2].Visible = false;
                e.Row.Cells[12].Visible = false;
                e.Row.Cells[13].Visible = false;
                e.Row.Cells[14].Visible = false;

                // The category column appears only when FillOTCategory found more than one
                // category.
                if (hdnOTCategoryDefined.Value != "Y")
                    e.Row.Cells[10].Visible = false;


                // Filled only when empty, so later header binds do not add duplicate entries.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("Application Date", "dt"));
                    cboFields.Items.Add(new ListItem(hdnNomenclatureOT.Value + " Date", "ReqDt"));
                    cboFields.Items.Add(new ListItem("Remark", "Remark"));
                    cboFields.Items.Add(new ListItem("Status", "AppStatus"));
                }

                e.Row.Cells[4].Text = hdnNomenclatureOT.Value+ " Date";
                e.Row.Cells[6].Text = "Actual " + hdnNomenclatureOT.Value + " Details";
                e.Row.Cells[7].Text = "Entry by Emp "+ hdnNomenclatureOT.Value + " Details";
                e.Row.Cells[8].Text = "Approved by " + General.HODCaption +" " + hdnNomenclatureOT.Value+ " Details";
                e.Row.Cells[10].Text = hdnNomenclatureOT.Value + " Category";

            }
            // Each data row holds template labels grouped by cell: 5 shift and punch times, 6
            // actual hours, 7 the employee's hours, 8 the HOD's hours.
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                //Caption labels of the hour details
                System.Web.UI.WebControls.Label lblActualInCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[6].FindControl("Label8"));
                System.Web.UI.WebControls.Label lblActualOutCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[6].FindControl("Label9"));
                System.Web.UI.WebControls.Label lblActualTotalCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[6].FindControl("Label10"));
                System.Web.UI.WebControls.Label lblEmpInCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("Label11"));
                System.Web.UI.WebControls.Label lblEmpOutCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("Label12"));
                System.Web.UI.WebControls.Label lblEmpTotalCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("Label13"));
                System.Web.UI.WebControls.Label lblHODInCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[8].FindControl("Label14"));
                System.Web.UI.WebControls.Label lblHODOutCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[8].FindControl("Label15"));
                System.Web.UI.WebControls.Label lblHODTotalCaption = (System.Web.UI.WebControls.Label)(e.Row.Cells[8].FindControl("Label16"));
                lblActualInCaption.Text = "In " + hdnNomenclatureOT.Value + " :";
                lblActualOutCaption.Text = "Out " + hdnNomenclatureOT.Value + " :";
                lblActualTotalCaption.Text = "Out " + hdnNomenclatureOT.Value + " :";
                lblEmpInCaption.Text = "In " + hdnNomenclatureOT.Value + " :";
                lblEmpOutCaption.Text = "Out " + hdnNomenclatureOT.Value + " :";
                lblEmpTotalCaption.Text = "Out " + hdnNomenclatureOT.Value + " :";
                lblHODInCaption.Text = "In " + hdnNomenclatureOT.Value + " :";
                lblHODOutCaption.Text = "Out " + hdnNomenclatureOT.Value + " :";
                lblHODTotalCaption.Text = "Out " + hdnNomenclatureOT.Value + " :";

                System.Web.UI.WebControls.Label lblAppDt;
                lblAppDt = (System.Web.UI.WebControls.Label)(e.Row.Cells[3].FindControl("lblAppDt"));
                System.Web.UI.WebControls.Label lblReqDt;
                lblReqDt = (System.Web.UI.WebControls.Label)(e.Row.Cells[4].FindControl("lblReqDt"));

                System.Web.UI.WebControls.Label lblShiftCode;
                lblShiftCode = (System.Web.UI.WebControls.Label)(e.Row.Cells[5].FindControl("lblShiftCode"));
                System.Web.UI.WebControls.Label lblShiftInTime;
                lblShiftInTime = (System.Web.UI.WebControls.Label)(e.Row.Cells[5].FindControl("lblShiftInTime"));
                System.Web.UI.WebControls.Label lblShiftOutTime;
                lblShiftOutTime = (System.Web.UI.WebControls.Label)(e.Row.Cells[5].FindControl("lblShiftOutTime"));
                System.Web.UI.WebControls.Label lblInTime;
                lblInTime = (System.Web.UI.WebControls.Label)(e.Row.Cells[5].FindControl("lblInTime"));
                System.Web.UI.WebControls.Label lblOutTime;
                lblOutTime = (System.Web.UI.WebControls.Label)(e.Row.Cells[5].FindControl("lblOutTime"));

                System.Web.UI.WebControls.Label lblInOTHrsActual;
                lblInOTHrsActual = (System.Web.UI.WebControls.Label)(e.Row.Cells[6].FindControl("lblInOTHrsActual"));
                System.Web.UI.WebControls.Label lblOutOTHrsActual;
                lblOutOTHrsActual = (System.Web.UI.WebControls.Label)(e.Row.Cells[6].FindControl("lblOutOTHrsActual"));
                System.Web.UI.WebControls.Label lblOTHrsActual;
                lblOTHrsActual = (System.Web.UI.WebControls.Label)(e.Row.Cells[6].FindControl("lblOTHrsActual"));

                System.Web.UI.WebControls.Label lblInOTHrsByEMP;
                lblInOTHrsByEMP = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("lblInOTHrsByEMP"));
                System.Web.UI.WebControls.Label lblOutOTHrsByEMP;
                lblOutOTHrsByEMP = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("lblOutOTHrsByEMP"));
                System.Web.UI.WebControls.Label lblOTHrsByEMP;
                lblOTHrsByEMP = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("lblOTHrsByEMP"));

                System.Web.UI.WebControls.Label lblCOPlusHrsEmpDisp;
                lblCOPlusHrsEmpDisp = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("lblCOPlusHrsEmpDisp"));

                System.Web.UI.WebControls.Label lblCOPlusHrsEmp;
                lblCOPlusHrsEmp = (System.Web.UI.WebControls.Label)(e.Row.Cells[7].FindControl("lblCOPlusHrsEmp"));
                // CO+ hours are shown as a positive value, and both the caption and the value are
                // hidden when they come to zero.
                lblCOPlusHrsEmp.Text = ShowPositive(lblCOPlusHrsEmp.Text);
                if (Conversion.Val(lblCOPlusHrsEmp.Text) == 0)
                {
                    lblCOPlusHrsEmpDisp.Visible = false;
                    lblCOPlusHrsEmp.Visible = false;
                }

                System.Web.UI.WebControls.Label lblInOTHrsByHOD;
                lblInOTHrsByHOD = (System.Web.UI.WebControls.Label)(e.Row.Cells[8].FindControl("lblInOTHrsByHOD"));
                System.Web.UI.WebControls.Label lblOutOTHrsByHOD;
                lblOutOTHrsByHOD = (System.Web.UI.WebControls.Label)(e.Row.Cells[8].FindControl("lblOutOTHrsByHOD"));
                System.Web.UI.WebControls.Label lblOTHrsByHOD;
                lblOTHrsByHOD = (System.Web.UI.WebControls.Label)(e.Row.Cells[8].FindControl("lblOTHrsByHOD"));

                System.Web.UI.WebControls.Label lblCOPlusHrsHODDisp;
                lblCOPlusHrsHODDisp = (System.Web.UI.WebControls.Label)(e.Row.Cells[cHODOT].FindControl("lblCOPlusHrsHODDisp"));

                System.Web.UI.WebControls.Label lblCOPlusHrsHOD;
                lblCOPlusHrsHOD = (System.Web.UI.WebControls.Label)(e.Row.Cells[cHODOT].FindControl("lblCOPlusHrsHOD"));
                lblCOPlusHrsHOD.Text = ShowPositive(lblCOPlusHrsHOD.Text);
                if (Conversion.Val(lblCOPlusHrsHOD.Text) == 0)
                {
                    lblCOPlusHrsHODDisp.Visible = false;
                    lblCOPlusHrsHOD.Visible = false;
                }

                // The same cells are hidden in data rows as in the header, so the visible columns
                // stay aligned.
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[12].Visible = false;
                e.Row.Cells[13].Visible = false;
                e.Row.Cells[14].Visible = false;
                
                lblShiftCode.Text = "<b>Shift Code : " + lblShiftCode.Text + "</b>";
                // Dates are reformatted with the same code 6 used for txtForDate, after HTML
                // decoding of the bound text.
                lblAppDt.Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(lblAppDt.Text), 6);
                lblReqDt.Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(lblReqDt.Text), 6);
                lblShiftInTime.Text = SpineCommon.GlobalFunctions.FormatTime(lblShiftInTime.Text, 106) + " - ";
                lblShiftOutTime.Text = SpineCommon.GlobalFunctions.FormatTime(lblShiftOutTime.Text, 106);

                lblInTime.Text = "<b>In Time : </b> " + SpineCommon.GlobalFunctions.FormatTime(lblInTime.Text, 106);
                lblOutTime.Text = "<b>Out Time : </b>" + SpineCommon.GlobalFunctions.FormatTime(lblOutTime.Text, 106);

                // All hour values go through ShowPositive, so a stored negative shows as its
                // absolute value with two decimals.
                lblInOTHrsActual.Text =ShowPositive(lblInOTHrsActual.Text);
                lblOutOTHrsActual.Text = ShowPositive(lblOutOTHrsActual.Text);
                lblOTHrsActual.Text = ShowPositive(lblOTHrsActual.Text);

                lblInOTHrsByEMP.Text = ShowPositive(lblInOTHrsByEMP.Text);
                lblOutOTHrsByEMP.Text = ShowPositive(lblOutOTHrsByEMP.Text);
                lblOTHrsByEMP.Text = ShowPositive(lblOTHrsByEMP.Text);

                lblInOTHrsByHOD.Text = ShowPositive(lblInOTHrsByHOD.Text);
                lblOutOTHrsByHOD.Text = ShowPositive(lblOutOTHrsByHOD.Text);
                lblOTHrsByHOD.Text = ShowPositive(lblOTHrsByHOD.Text);


                // Single-letter status codes are turned into words; any other code is left as
                // stored.
                if (e.Row.Cells[11].Text == "I")
                    e.Row.Cells[11].Text = "In process";
                else if (e.Row.Cells[11].Text == "A")
                    e.Row.Cells[11].Text = "Approved";
                else if (e.Row.Cells[11].Text == "R")
                    e.Row.Cells[11].Text = "Rejected";
                else if (e.Row.Cells[11].Text == "L")
                    e.Row.Cells[11].Text = "Lapsed";

                if (hdnOTCategoryDefined.Value != "Y")
                    e.Row.Cells[10].Visible = false;

                // GridView renders an empty bound field as "&nbsp;"; when a name is present, the
                // applicant's name and code are appended to the remark cell.
                if (e.Row.Cells[13].Text != "&nbsp;")
                    e.Row.Cells[9].Text = e.Row.Cells[9].Text + "<br /><b> Applied  By: </b> " + e.Row.Cells[13].Text + " - " + e.Row.Cells[14].Text;
                
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    //Binding OnSelect Event
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            emptyFill();
            LockControls(false);
            btnReset.Visible = true;
            double dblInOTHrsByEMP = 0d;
            double dblOutOTHrsByEMP = 0d;
            double dblOTHrsByEMP = 0d;
            
            // The ReqId comes from hidden cell 2 of the selected row and is kept in hdnReqId, so
            // later handlers treat the form as an edit.
            hdnReqId.Value = GridView1.SelectedRow.Cells[2].Text;
            objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            objOT.FillOTApproval(Convert.ToInt32(Conversion.Val(hdnReqId.Value ?? "")));

            // Stored so btnSave_Click can keep the original application date instead of stamping
            // today.
            hdnApp_date.Value = Convert.ToString(objOT.App_date).Trim();

            if (Convert.ToString(objOT.ReqDt).Trim() != string.Empty)
                txtForDate.Text = SpineCommon.GlobalFunctions.FormatDate(objOT.ReqDt, 6);


            // The employee's saved hours are copied to locals because txtForDate_TextChanged,
            // called below, replaces objOT with a new instance and clears and refills the hour
            // boxes.
            dblInOTHrsByEMP = objOT.InOTHrsByEMP;
            dblOutOTHrsByEMP = objOT.OutOTHrsByEMP;
            dblOTHrsByEMP = objOT.OTHrsByEMP;

            lblremark.Text = Convert.ToString(hdnRemarkmandotry.Value ?? "") == "Y" ? "Remark *" : "Remark";

            txtRemark.Text = Convert.ToString(objOT.Remark ?? "");

            // Uploaded document
            hdnUploadedFile.Value = objOT.DocName;

            // A zero category id leaves the first list item selected.
            if (Conversion.Val(Convert.ToString(objOT.OTCategoryId)) != 0)
                drpOTCategory.SelectedValue = Convert.ToString(objOT.OTCategoryId);
            else
            {
                if (drpOTCategory.Items.Count > 0)
                    drpOTCategory.SelectedIndex = 0;
            }

            // The form is locked unless the grid row is still enabled, the status is "I" (in
            // process) and no HOD code is set.
            if (!(GridView1.SelectedRow.Cells[0].Enabled == true && Convert.ToString(objOT.AppStatus ?? "") == "I" && Conversion.Val(Convert.ToString(objOT.hod_empCode)) == 0))
            {
                hdnEditLock.Value = "1";
            }

            // Read now, for the same reason as the hours above: objOT is replaced by the date
            // handler.
            double dblCOPlusHrsEmp = objOT.COPlusHrsEmp;

            // Reloads the attendance grid for the stored date and applies the lock; the saved
            // values are then written back over the values it put in.
            txtForDate_TextChanged(null, null);
            txtInOtHours.Text = string.Format("{0:0.00}", dblInOTHrsByEMP);
            txtOutOTHours.Text = string.Format("{0:0.00}", dblOutOTHrsByEMP);
            txtOTHours.Text = string.Format("{0:0.00}", dblOTHrsByEMP);
            txtTotalCOHrs.Text = string.Format("{0:0.00}", dblCOPlusHrsEmp);

            // Convert.ToInt32 rounds the hours, so a CO value of 0.30 gives 0 and the box stays
            // unchecked, while 0.60 gives 1 and checks it.
            if(Convert.ToInt32(Conversion.Val(txtTotalCOHrs.Text ?? "")) > 0)
            {
                chkTotalOTAsCO.Checked = true;
            }
            
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // The workflow status text for this request is shown from the employee's point of view
            // ("emp").
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnReqId.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.OT), "emp");
            
            // The date of an existing request cannot be changed, so the date box, calendar button
            // and reset button are turned off.
            txtForDate.Enabled = false;
            imageBtn1.Enabled = false;
            btnReset.Visible = false;

            // Show document link
            ShowDocLink();

            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Validates the form before saving. The first three checks form one chain; the hour checks run
    /// only if that chain passed and stop at the first failure; the category, quarterly limit and
    /// remark checks run regardless, so one save can raise several messages. Returns false if any
    /// check failed.
    /// </summary>
    private bool validateData()
    //Validation fuction for checking data
    {
        bool blnVal = true;
        if (this.txtForDate.Text.Trim() == string.Empty)
        {
            Message.ShowError_UP(this, "* For date can not be blank.", "Error");
            blnVal = false;
        }
        else if (Convert.ToDateTime(txtForDate.Text) >= DateTime.Now.Date)
        {
            Message.ShowError_UP(this, "* For date should be less than todays date.", "Error");
            blnVal = false;
        }
        else if (GridView2.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "* Request can not be added as Attendance details are not available.", "Error");
            blnVal = false;
        }

        // Row 0 of GridView2 holds the actual In, Out and total hours computed in
        // GridView2_RowDataBound, and each entered value is checked against its matching cell.
        if (GridView2.Rows.Count > 0 && blnVal==true)
        {
            blnVal = ValidOTHrs(txtInOtHours.Text, GridView2.Rows[0].Cells[cG2InOtHrs].Text,"In");

            if (blnVal == true)
                blnVal = ValidOTHrs(txtOutOTHours.Text, GridView2.Rows[0].Cells[cG2OutOtHrs].Text, "Out");

            if (blnVal == true)
            blnVal = ValidOTHrs(txtOTHours.Text, GridView2.Rows[0].Cells[cG2OtHrs].Text, "Total");
        }

        if(hdnOTCategoryDefined.Value=="Y" && drpOTCategory.SelectedValue=="")
        {
            Message.ShowError_UP(this, "* " + hdnNomenclatureOT.Value + " Category can not be blank.", "Error");
            blnVal = false;
        }

        // CO checks run only when the OT-to-CO setting is "1", no earlier check failed and
        // attendance exists.
        if(hdnOTtoCOPlusApproval.Value=="1" && blnVal != false && GridView2.Rows.Count>0)
        {
            blnVal = ValidCOHrs(txtTotalCOHrs.Text, txtOTHours.Text, GridView2.Rows[0].Cells[cG2OtHrs].Text);
        }
        // The quarterly limit check reports through strMsg: it starts as "TRUE", and any other
        // value after the call is shown as the error.
        if (hdnRestictOTHrs.Value == "1" && this.txtForDate.Text.Trim() != string.Empty)
        {
            string strMsg;
            strMsg = "TRUE";
            objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
            objOT.ValidateOTQuaterlyBases(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtForDate.Text), Conversion.Val(txtOTHours.Text), Conversion.Val(hdnQutr1inhrs.Value), Conversion.Val(hdnQutr2inhrs.Value), Conversion.Val(hdnQutr3inhrs.Value), Conversion.Val(hdnQutr4inhrs.Value), ref strMsg,false);
            if (strMsg != "TRUE")
            {
                Message.ShowError_UP(this, strMsg, "Error");
                blnVal = false;
            }
        }

        if (hdnRemarkmandotry.Value =="Y" && txtRemark.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "Remark can not be blank.", "Error");
            blnVal = false;
        }
        return blnVal;
    
    }

    /// <summary>
    /// Saves the request in a fixed order: form validation, day-lock check, workflow rule,
    /// existing-request check, copying the form into objOT, document name check, then
    /// SaveOTApproval. Any failure shows a message and keeps the form open.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        //Data saving and fetching authentication
        try
        {
            if (validateData())
            {
                SpineAttendance.DailyAttendance objDayLock = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                // The same date is passed as both start and end, so only that single day is tested
                // for an admin lock.
                if (objDayLock.chkIsDayLock(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtForDate.Text), Convert.ToDateTime(txtForDate.Text)))
                {
                    Message.ShowError_UP(this, "* Can not apply for " + hdnNomenclatureOT.Value + " as selected date is locked by admin.", "Error");
                    return;
                }

                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.OT)))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
              
                objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));

                bool blnOTExists = false;
                // Only the blnOTExists flag is used here; the returned table is discarded.
                objOT.getAttendanceDetails(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtForDate.Text), ref blnOTExists);
                if (blnOTExists)
                {
                    Message.ShowError_UP(this, "Request already exists for selected date.", "Error");
                    return;
                }

                // Zero (from "0" or an empty hidden field) is the new-request case set by "Add
                // New".
                objOT.ReqId = Convert.ToInt32(Conversion.Val(hdnReqId.Value ?? ""));

                // Keep the original application date when updating
                if (hdnApp_date.Value.Trim() != string.Empty)
                    objOT.App_date = Convert.ToDateTime(hdnApp_date.Value);
                else
                    objOT.App_date = DateTime.Now.Date;

                objOT.EmpCode = Convert.ToInt32(hdnEmpCode.Value);

                // Every employee save clears the HOD code and resets the status to "I", so the
                // request re-enters the in-process list.
                objOT.hod_empCode = 0;
                objOT.AppStatus = "I";

                objOT.IsEditable = "Y";

                // The remark is trimmed and cut to 255 characters.
                if (txtRemark.Text.Trim().Length > 255)
                    objOT.Remark = txtRemark.Text.Trim().Substring(0, 255);
                else
                    objOT.Remark = txtRemark.Text.Trim();

                // Actual hours come from row 0 of GridView2, which validateData has already
                // required to exist.
                objOT.InOTHrsActual = Conversion.Val(GridView2.Rows[0].Cells[cG2InOtHrs].Text ?? "");
                objOT.OutOTHrsActual = Conversion.Val(GridView2.Rows[0].Cells[cG2OutOtHrs].Text ?? "");
                objOT.OTHrsActual = Conversion.Val(GridView2.Rows[0].Cells[cG2OtHrs].Text ?? "");
                objOT.InOTHrsByEMP = Conversion.Val(txtInOtHours.Text);
                objOT.OutOTHrsByEMP = Conversion.Val(txtOutOTHours.Text);
                objOT.OTHrsByEMP = Conversion.Val(txtOTHours.Text);
                // HOD and approved hours are always saved as zero from this page.
                objOT.InOTHrsByHOD = 0d;
                objOT.OutOTHrsByHOD = 0d;
                objOT.OtHrsByHOD = 0d;
                objOT.AprInOTHrs = 0d;
                objOT.AprOutOTHrs = 0d;
                objOT.AprOTHrs = 0d;

                objOT.Appr_Remark = string.Empty;
                objOT.ReqDt = Convert.ToDateTime(txtForDate.Text);

                // With no category selected, OTCategoryId is left as objOT holds it.
                if(this.drpOTCategory.SelectedValue != "")
                    objOT.OTCategoryId = Convert.ToInt32(drpOTCategory.SelectedValue);

                objOT.COPlusHrsEmp= Conversion.Val(txtTotalCOHrs.Text);


                // Audit fields record the page, the acting employee, the "Emp" role and the time
                // of the action.
                objOT.AccessPageName = "OTEntryEmp.aspx - " + Label1.Text;
                objOT.ActionEmpcode = General.GetCurrentEmp();
                objOT.ActionEmpRole = "Emp";
                objOT.ActionDateTime = General.getDateTimeNow();

                // The hidden file name is checked again here because it round-trips through the
                // browser.
                if (hdnUploadedFile.Value != string.Empty && !IsDocFileName(hdnUploadedFile.Value))
                {
                    Message.ShowError_UP(this, "* Invalid document name.", "Error");
                    return;
                }

                objOT.DocName = hdnUploadedFile.Value;

                if (objOT.SaveOTApproval(false,false,true)==true)
                {
                    // After a save the list returns to its first report ("In process") so the new
                    // or updated request is visible.
                    if (cboReports.Items.Count > 0)
                        cboReports.SelectedIndex = 0;
                    
                    FillGrid();
                    ltrApplicationStatus.Text = string.Empty;
                    ClearlblMsg();
                    MultiView1.ActiveViewIndex = 0;
                    GridView1.SelectedIndex = -1;
                }
                else
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }




    /// <summary>
    /// Leaves the form without saving, rebinds the list on its first report and clears the grid
    /// selection.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        ltrApplicationStatus.Text = string.Empty;
        this.cboReports.SelectedIndex = 0;
        FillGrid();

        ClearlblMsg();
        MultiView1.ActiveViewIndex = 0;
        //in To Show View0
        GridView1.SelectedIndex = -1;
    }

    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Loads the attendance for the chosen date and sets up the form around it. It clears the hours
    /// and binds GridView2; for a new request it prefills the hours from the grid and locks if a
    /// request exists. When OT-to-CO is on and a group is assigned, it builds the monthly total
    /// tables and shows or hides the CO controls by day type. It ends by applying the edit lock or
    /// the shift-approval lock.
    /// </summary>
    protected void txtForDate_TextChanged(object sender, System.EventArgs e)
    //Text changed event for getting attendance data 
    {
        try
        {
            txtOTHours.Text = string.Empty;
            GridView2.DataSource = null;
            GridView2.DataBind();
            txtInOtHours.Text = string.Empty;
            txtOutOTHours.Text = string.Empty;

            // Cleared before the bind because GridView2_RowDataBound sets it to "1" when the shift
            // needs OT approval, and the check at the end of this method reads it.
            hdnOTApproveFromShift.Value = string.Empty;

            if (txtForDate.Text.Trim() != string.Empty)
            {
                DateTime datValue;
                datValue = default(System.DateTime);
                DataTable dt = new DataTable();
                bool blnChk = false;


                lblErrMsg.Text = string.Empty;
                lblErrMsg0.Text = string.Empty;

                // A date that does not parse leaves GridView2 empty and skips the rest, including
                // the not-found message.
                if (DateTime.TryParse(txtForDate.Text, out datValue))
                {
                    objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));

                    dt = objOT.getAttendanceDetails(Convert.ToInt32(hdnEmpCode.Value), datValue, ref blnChk);

                    GridView2.DataSource = dt;
                    GridView2.DataBind();

                    // ShowAttenMsg runs after the bind, so it can see whether any attendance row
                    // came back.
                    ShowAttenMsg();

                    // Only new requests take the computed hours from the grid; for an edit,
                    // GridView1_SelectedIndexChanged writes the saved hours back after this
                    // handler returns.
                    if (Conversion.Val(hdnReqId.Value ?? "") == 0)
                    {
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                txtOTHours.Text = GridView2.Rows[0].Cells[cG2OtHrs].Text;
                                txtInOtHours.Text = GridView2.Rows[0].Cells[cG2InOtHrs].Text;
                                txtOutOTHours.Text = GridView2.Rows[0].Cells[cG2OutOtHrs].Text;
                            }
                        }

                        // blnChk is set by getAttendanceDetails when a request already exists for
                        // the date, and then locks the whole form.
                        LockControls(blnChk);
                        if (blnChk == true)
                        {
                            Message.ShowError_UP(this, "Request already exists for selected date.", "Error");
                        }
                    }
                    else
                    {
                        if (hdnEditLock.Value == "1")
                        {
                            LockControls(true);
                            btnReset.Visible = false;
                        }
                    }

                    // A zero total forces both In and Out to "0.00", so the hour checks never see
                    // blank text.
                    if (Conversion.Val(txtOTHours.Text) == 0)
                    {
                        txtInOtHours.Text = "0.00";
                        txtOutOTHours.Text = "0.00";
                    }


                    // The monthly totals are shown only when OT-to-CO is "1" and the attendance
                    // group id is not "0".
                    if (hdnOTtoCOPlusApproval.Value == "1" && hdnAttenGroupId.Value!="0")
                    {
                        StringBuilder html = new StringBuilder();
                        DataTable dtOtCO = objOT.ShowTotalOT_COHrs(datValue, Convert.ToInt32(hdnEmpCode.Value));

                        if (dtOtCO != null)
                        {
                            if (dtOtCO.Rows.Count > 0)
                            {
                                html.Append("<table class='TotalOTHrstable'>");
                                html.Append("<tr>");
                                html.Append("<th class='TotalOTHrsHead'>Total "+ hdnNomenclatureOT.Value+" Hours for Current Month</th>");
                                html.Append("</tr>");

                                html.Append("<tr class='tdAlignCenter'>");
                                // Each figure goes through Conversion.Val before formatting, so a
                                // missing or non-numeric value shows as 0.00.
                                html.Append("<td>" +String.Format("{0:0.00}", (Conversion.Val(dtOtCO.Rows[0]["TotalOT"]))) + "</td>");
                                html.Append("</tr>");
                                
                                html.Append("</table>");

                                litTotalOTHrsinMnth.Text = html.ToString();
                                html.Clear();

                                html.Append("<table class='TotalCOHrstable'>");
                                html.Append("<tr>");
                                html.Append("<th>Total CO+ Hours for Current Month</th>");
                                html.Append("<th>Converted to CO +</th>");
                                html.Append("<th>Remaining</th>");
                                html.Append("</tr>");

                                html.Append("<tr class='tdAlignCenter'>");
                                html.Append("<td>"+ (String.Format("{0:0.00}", (Conversion.Val(dtOtCO.Rows[0]["TotalCO"]))))+"</td>");
                                html.Append("<td>"+ (String.Format("{0:0.00}", (Conversion.Val(dtOtCO.Rows[0]["Converted"]))))+"</td>");
                                html.Append("<td>"+ (String.Format("{0:0.00}", (Conversion.Val(dtOtCO.Rows[0]["Remaining"]))))+"</td>");
                                html.Append("</tr>");
                                html.Append("</table>");

                                litTotalCOHrsinMnth.Text = html.ToString();

                            }
                        }


                        // Code for Total CO+ Hours Convertion

                        if ((hdnCOPlusAllow.Value.Contains("1,")) ||
                           ((hdnCOPlusAllow.Value.Contains("2,")) && (hdnDAType1.Value == "DP" || hdnDAType1.Value == "OD" || hdnDAType2.Value == "DP" || hdnDAType2.Value == "OD")) ||
                           ((hdnCOPlusAllow.Value.Contains("3,")) && (hdnDAType1.Value == "WOP" || hdnDAType2.Value == "WOP")) ||
                           ((hdnCOPlusAllow.Value.Contains("4,")) && (hdnDAType1.Value == "PHP" || hdnDAType2.Value == "PHP")))
                        {
                            // Reached when hdnCOPlusAllow, a list of codes each followed by a
                            // comma, allows CO+ for this day: "1," for any day, "2," for DP or OD,
                            // "3," for WOP, "4," for PHP, matched against either day type. For
                            // example, "2,4," with day type "PHP" shows the CO controls.
                            lblTotalCOHrs.Visible = true;
                            txtTotalCOHrs.Visible = true;
                            txtTotalCOHrs.Enabled = true;
                            chkTotalOTAsCO.Visible = true;
                            chkTotalOTAsCO.Enabled = true;

                            // With no OT codes configured, only the CO+ table is kept.
                            if (hdnOTAllow.Value.Trim() == "")
                                litTotalOTHrsinMnth.Text = "";
                        }
                        else
                        {
                            // When CO+ is not allowed for this day, its table and controls are
                            // hidden.
                            litTotalCOHrsinMnth.Text = "";

                            lblTotalCOHrs.Visible = false;
                            txtTotalCOHrs.Visible = false;
                            chkTotalOTAsCO.Visible = false;
                        }

                        // Auto blank if not allowed to set OT
                        if (!hdnOTAllow.Value.Contains("1,"))
                        {
                            if ((!hdnOTAllow.Value.Contains("2,")) ||
                                ((hdnOTAllow.Value.Contains("2,")) && (hdnDAType1.Value != "DP" && hdnDAType1.Value != "OD" && hdnDAType2.Value != "DP" && hdnDAType2.Value != "OD")))
                            {
                                if ((!hdnOTAllow.Value.Contains("3,")) ||
                                ((hdnOTAllow.Value.Contains("3,")) && (hdnDAType1.Value != "WOP" && hdnDAType2.Value != "WOP")))
                                {
                                    if ((!hdnOTAllow.Value.Contains("3,")) ||
                                    ((hdnOTAllow.Value.Contains("3,")) && (hdnDAType1.Value != "WO" && hdnDAType2.Value != "WO")))
                                    {
                                        if ((!hdnOTAllow.Value.Contains("4,")) ||
                                        ((hdnOTAllow.Value.Contains("4,")) && (hdnDAType1.Value != "PHP" && hdnDAType2.Value != "PHP")))
                                        {
                                            // Reached only when no allowed OT code matches the
                                            // day: "1," is absent, and each of "2,", "3," and "4,"
                                            // is either absent or its day types are not present
                                            // (the "3," code is tested against both WOP and WO);
                                            // then the monthly OT table is cleared.
                                            litTotalOTHrsinMnth.Text = "";
                                        }
                                       
                                    }
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        // With OT-to-CO off or no group assigned, all monthly totals and CO
                        // controls are hidden.
                        litTotalOTHrsinMnth.Text = "";
                        litTotalCOHrsinMnth.Text = "";

                        lblTotalCOHrs.Visible = false;
                        txtTotalCOHrs.Visible = false;
                        chkTotalOTAsCO.Visible = false;
                    }

                    // The final lock: an edit lock always wins; otherwise the form is locked only
                    // when a request already exists for the date.
                    if (hdnEditLock.Value == "1")
                    {
                        LockControls(true);
                    }
                    else
                        LockControls(blnChk);
                }

                // Set during the GridView2 bind; when the shift requires OT approval the form is
                // locked with an explanatory message, overriding the lock chosen above.
                if (hdnOTApproveFromShift.Value == "1")
                {
                    Message.ShowError_UP(this, "In the defined shift "+ hdnNomenclatureOT.Value+ " approval is required, hence you cannot apply "+ hdnNomenclatureOT.Value +"", "Error");
                    LockControls(true);
                }

            }





        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false) ;
        }
    }

    /// <summary>
    /// Shows the not-found message only when a date was entered, it parses, and GridView2 has no
    /// rows.
    /// </summary>
    private void ShowAttenMsg()
    {
        //Showing error message for no attendance found
        if (GridView2.Rows.Count == 0 && txtForDate.Text.Trim() != string.Empty)
        {
            DateTime datValue;
            datValue = default(DateTime);
            if (DateTime.TryParse(txtForDate.Text.Trim(), out datValue))
                Message.ShowError_UP(this, "* Attendance details not found for selected date.", "Error");
        }
    }

    /// <summary>
    /// Turns the entry controls on or off. Unlocking is not symmetric: txtOTHours, lblTotalCOHrs,
    /// txtTotalCOHrs and chkTotalOTAsCO are left as they are, and the CO controls are enabled only
    /// by txtForDate_TextChanged.
    /// </summary>
    private void LockControls(bool lockVal)
    {
        //For disabling controls if data already exists
        if (lockVal == true)
        {
            txtForDate.Enabled = false;
            txtOTHours.Enabled = false;
            txtRemark.Enabled = false;
            btnSave.Enabled = false;
            imageBtn1.Enabled = false;
            txtInOtHours.Enabled = false;
            txtOutOTHours.Enabled = false;
            drpOTCategory.Enabled = false;
            lblTotalCOHrs.Enabled = false;
            txtTotalCOHrs.Enabled = false;
            chkTotalOTAsCO.Enabled = false;

            // Document upload controls
            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;            
        }
        else
        {
            txtForDate.Enabled = true;
            txtRemark.Enabled = true;
            btnSave.Enabled = true;
            imageBtn1.Enabled = true;
            txtInOtHours.Enabled = true;
            txtOutOTHours.Enabled = true;
            drpOTCategory.Enabled = true;

            // Document upload controls
            this.FileUpload1.Enabled = true;
            this.btnUpdate.Enabled = true;
        }
    }

    /// <summary>
    /// Formats the attendance grid and derives the hours the form uses. Header cells get
    /// nomenclature captions. In each data row, In/Out values keep only their negative part, made
    /// positive (raw -1.5 gives 1.5, raw 0.75 gives 0), before GetFinalOTHrs applies the row's
    /// type, minimum and include settings. The day types and the shift approval flag are stored in
    /// hidden fields for later handlers.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //Setting header names and showing values on grid
        try
        {
            if(e.Row.RowType==DataControlRowType.Header)
            {
                e.Row.Cells[cG2Dt].Text = "Date";
                e.Row.Cells[cG2ShiftCode].Text = "Shift";

                e.Row.Cells[cG2InTime].Text = "In time";
                e.Row.Cells[cG2OutTime].Text = "Out time";
                e.Row.Cells[cG2TotHrs].Text = "Total Hours";
                e.Row.Cells[cG2OtHrs].Text = hdnNomenclatureOT.Value + " Hours";
                e.Row.Cells[cG2DAType1].Text = "Type";

                e.Row.Cells[cG2InOtHrs].Text = "In " + hdnNomenclatureOT.Value + " Hours";
                e.Row.Cells[cG2OutOtHrs].Text = "Out " + hdnNomenclatureOT.Value + " Hours";
                e.Row.Cells[cG2LateHours].Text = "Late Hours";
            }

            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                // Cells are HTML-decoded before the empty test because GridView renders empty
                // values as "&nbsp;".
                if (Server.HtmlDecode(e.Row.Cells[cG2Dt].Text).Trim() != string.Empty)
                    e.Row.Cells[cG2Dt].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2Dt].Text), 6);

                e.Row.Cells[cG2ShiftCode].Text = "<b>Shift Code : " + e.Row.Cells[cG2ShiftCode].Text + "</b>";
                if (Server.HtmlDecode(e.Row.Cells[cG2ShiftInTime].Text).Trim() != string.Empty)
                    e.Row.Cells[cG2ShiftCode].Text = e.Row.Cells[cG2ShiftCode].Text + "<br/><b>In :</b> " + SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2ShiftInTime].Text), 106);
                if (Server.HtmlDecode(e.Row.Cells[cG2ShiftOutTime].Text).Trim() != string.Empty)
                    e.Row.Cells[cG2ShiftCode].Text = e.Row.Cells[cG2ShiftCode].Text + "- <b>Out :</b> " + SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2ShiftOutTime].Text), 106);

                if (Server.HtmlDecode(e.Row.Cells[cG2InTime].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cG2InTime].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2InTime].Text), 106);
                    // A formatted midnight value is treated as no punch and blanked.
                    if (e.Row.Cells[cG2InTime].Text == "12:00 AM")
                        e.Row.Cells[cG2InTime].Text = "";
                }
                if (Server.HtmlDecode(e.Row.Cells[cG2OutTime].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cG2OutTime].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2OutTime].Text), 106);
                    if (e.Row.Cells[cG2OutTime].Text == "12:00 AM")
                        e.Row.Cells[cG2OutTime].Text = "";
                }

                e.Row.Cells[cG2TotHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2TotHrs].Text));
                e.Row.Cells[cG2OtHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2OtHrs].Text));
                e.Row.Cells[cG2TotHrs].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cG2OtHrs].HorizontalAlign = HorizontalAlign.Right;

                // These hidden fields hold the day types of the last bound row;
                // txtForDate_TextChanged and ValidCOHrs compare them with the allowed-day codes.
                hdnDAType1.Value = e.Row.Cells[cG2DAType1].Text;
                hdnDAType2.Value = e.Row.Cells[cG2DAType2].Text;

                // A second day type is shown after a small bar unless it is empty or "---".
                if (Server.HtmlDecode(e.Row.Cells[cG2DAType2].Text).Trim() != string.Empty && Server.HtmlDecode(e.Row.Cells[cG2DAType2].Text).Trim() != "---")
                    e.Row.Cells[cG2DAType1].Text = e.Row.Cells[cG2DAType1].Text + "<span style='font-size:11px;'>|</span>" + Server.HtmlDecode(e.Row.Cells[cG2DAType2].Text).Trim();

                if(Conversion.Val(e.Row.Cells[cG2InOtHrs].Text)>0)
                    e.Row.Cells[cG2InOtHrs].Text = "0";
                else
                    e.Row.Cells[cG2InOtHrs].Text = Convert.ToString(Conversion.Val(e.Row.Cells[cG2InOtHrs].Text)*-1);

                if (Conversion.Val(e.Row.Cells[cG2OutOtHrs].Text) > 0)
                    e.Row.Cells[cG2OutOtHrs].Text = "0";
                else
                    e.Row.Cells[cG2OutOtHrs].Text = Convert.ToString(Conversion.Val(e.Row.Cells[cG2OutOtHrs].Text) * -1);

                // The final In and Out hours replace the cell text, and validateData,
                // btnSave_Click and chkTotalOTAsCO_CheckedChanged read them from here.
                e.Row.Cells[cG2InOtHrs].Text = SpineAttendance.OT.GetFinalOTHrs(e.Row.Cells[cOTType].Text, e.Row.Cells[cG2InOtHrs].Text, e.Row.Cells[cMinInOTHrs].Text, e.Row.Cells[cIncludeinOT].Text);
                e.Row.Cells[cG2OutOtHrs].Text = SpineAttendance.OT.GetFinalOTHrs(e.Row.Cells[cOTType].Text, e.Row.Cells[cG2OutOtHrs].Text, e.Row.Cells[cMinOutOTHrs].Text, e.Row.Cells[cIncludeinOT].Text);


                e.Row.Cells[cG2InOtHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2InOtHrs].Text));
                e.Row.Cells[cG2InOtHrs].HorizontalAlign = HorizontalAlign.Right;

                e.Row.Cells[cG2OutOtHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2OutOtHrs].Text));
                e.Row.Cells[cG2OutOtHrs].HorizontalAlign = HorizontalAlign.Right;


                // Any of the three shift approval flags being "1" marks the date as needing
                // approval, which makes txtForDate_TextChanged lock the form.
                if (e.Row.Cells[cOtApprov].Text == "1" || e.Row.Cells[cInOtApprov].Text == "1" || e.Row.Cells[cOutOTApprov].Text == "1")
                {
                    hdnOTApproveFromShift.Value = "1";
                }

                // Late hours of zero or less are shown as 0.00.
                if (Conversion.Val(e.Row.Cells[cG2LateHours].Text) < 0 || Conversion.Val(e.Row.Cells[cG2LateHours].Text) <= 0)
                    e.Row.Cells[cG2LateHours].Text = "0.00";
                e.Row.Cells[cG2LateHours].HorizontalAlign = HorizontalAlign.Right;

            }


            // Header and data rows hide the same helper columns so the visible columns stay
            // aligned.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                e.Row.Cells[cG2emp_code].Visible = false;
                e.Row.Cells[cG2ShiftId].Visible = false;
                e.Row.Cells[cG2ShiftInTime].Visible = false;
                e.Row.Cells[cG2ShiftOutTime].Visible = false;

                e.Row.Cells[cG2DAType2].Visible = false;
                e.Row.Cells[cG2Portion].Visible = false;
                e.Row.Cells[cG2UDAType1].Visible = false;
                e.Row.Cells[cG2UDAType2].Visible = false;
                e.Row.Cells[cOtApprov].Visible = false;
                e.Row.Cells[cInOtApprov].Visible = false;
                e.Row.Cells[cOutOTApprov].Visible = false;
                e.Row.Cells[cOTType].Visible = false;
                e.Row.Cells[cMinOTHrs].Visible = false;
                e.Row.Cells[cMaxOTHrs].Visible = false;
                e.Row.Cells[cMinInOTHrs].Visible = false;
                e.Row.Cells[cMinOutOTHrs].Visible = false;
                e.Row.Cells[cIncludeinOT].Visible = false;
            }
            

        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// When a date was entered but no attendance came back, the stored day types are cleared so the
    /// CO and OT rules do not use a previous day's values.
    /// </summary>
    protected void GridView2_DataBound(object sender, System.EventArgs e)
    {
        if (GridView2.Rows.Count == 0 && txtForDate.Text.Trim() != string.Empty)
        {
            hdnDAType1.Value = "";
            hdnDAType2.Value = "";
        }
        else
            lblMsg2.Text = string.Empty;
    }
    /// <summary>
    /// Clears the form for another date and removes any uploaded attachment through
    /// imgDelFile_Click, which deletes the file and shows the upload controls again.
    /// </summary>
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        //Making all fields empty
        txtForDate.Text = string.Empty;
        txtOTHours.Text = string.Empty;
        txtRemark.Text = string.Empty;
        txtInOtHours.Text = string.Empty;
        txtOutOTHours.Text = string.Empty;
        if (drpOTCategory.Items.Count > 0)
            drpOTCategory.SelectedIndex = 0;
        GridView2.DataSource = null;
        GridView2.DataBind();

        LockControls(false);
        //Removing lock from controls 

        litTotalOTHrsinMnth.Text = "";
        litTotalCOHrsinMnth.Text = "";
        txtTotalCOHrs.Text = "";

        imgDelFile_Click(null, null); 
    }

    /// <summary>
    /// Validates one hour value, where OTType is "In", "Out" or "Total". Blank or negative values
    /// fail. Only Total is compared with the actual hours, and its range depends on the CO box: 1
    /// to 24 when hidden, 0 to 24 when visible. The part after the dot is read as minutes: "2.30"
    /// passes, "2.75" fails, and "2.5" passes because it reads as 5.
    /// </summary>
    private bool ValidOTHrs(string val, string ActualVal, string OTType)
    {
        // Validate OT Hrs
        bool blnVal = true;
        if (val == string.Empty)
        {
            Message.ShowError_UP(this, "* " + OTType + " "+ hdnNomenclatureOT.Value + " Hours can not be blank", "Error");
            blnVal = false;
        }
        else if (Conversion.Val(val) < 0)
        {
            Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours can not be less than zero.", "Error");
            blnVal = false;
        }
        else if (OTType == "Total" && Conversion.Val(val) > Conversion.Val(ActualVal))
        {
            Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours can not be greater than Actual "+ OTType + " "+ hdnNomenclatureOT.Value + " Hours for selected date.", "Error");
            blnVal = false;
        }
        else if (OTType == "Total" && (Conversion.Val(val) == 0 || Conversion.Val(val) > 24) && txtTotalCOHrs.Visible==false)
        {
            Message.ShowError_UP(this, "* Invalid " + OTType + " " + hdnNomenclatureOT.Value + " Hours. Value should be in a range of 1 to 24.", "Error");
            blnVal = false;
        }
        else if (OTType == "Total" && (Conversion.Val(val) > 24 ) && txtTotalCOHrs.Visible == true)
        {
            Message.ShowError_UP(this, "* Invalid " + OTType + " " + hdnNomenclatureOT.Value + " Hours. Value should be in a range of 0 to 24.", "Error");
            blnVal = false;
        }

        // Contains(".") guarantees a second element exists; for "1.5.3" only "5" is checked.
        if (val.Contains(".") && blnVal == true)
        {
            string[] strArr = val.Split('.');
            if (strArr.Length > 0)
            {
                if (Conversion.Val(strArr[1] ?? "") > 59)
                {
                    Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours Decimal value can not be greater than 59.", "Error");
                    blnVal = false;
                }
            }
        }

        return blnVal;
    }

    /// <summary>
    /// Returns the absolute value with two decimals; Conversion.Val reads a non-numeric string as
    /// 0, so "-2.5" gives "2.50" and "abc" gives "0.00".
    /// </summary>
    private string ShowPositive(string value)
    {
        double dblValue = Conversion.Val(value);

        if (dblValue < 0)
            dblValue = dblValue * -1;

        return string.Format("{0:0.00}", dblValue);
    }

    /// <summary>
    /// Static page method marked [WebMethod], so client script can call it; it returns
    /// General.AddOTHrs for the two values.
    /// </summary>
    [WebMethod]
    public static double CalculateOTHrs(double InOTHrs, double OutOTHrs)
    {
        return General.AddOTHrs(InOTHrs, OutOTHrs); ;
    }


    /// <summary>
    /// Binds the category list through SqlDataSource2. More than one item sets hdnOTCategoryDefined
    /// to "Y", which shows the category column and makes a selection required; one item or none
    /// hides the category controls instead.
    /// </summary>
    private void FillOTCategory()
    {
        objOT = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
        objOT.FillOTCategory(ref SqlDataSource2, false);
        drpOTCategory.DataBind();

        if (drpOTCategory.Items.Count > 1)
        {
            hdnOTCategoryDefined.Value = "Y";
        }
        else
        {
            lblOTCategory.Visible = false;
            drpOTCategory.Visible = false;
        }

    }


    /// <summary>
    /// Clears only the two main message labels; Page_Load clears the others on every request.
    /// </summary>
    private void ClearlblMsg()
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }

    /// <summary>
    /// Copies the OT settings into hidden fields that survive postbacks: nomenclature, OT-to-CO
    /// switch, attachment switch, past-day limits, quarterly limits and remark rule. The attendance
    /// group fields are loaded only when OT-to-CO is "1". The CO controls are hidden first, and
    /// txtForDate_TextChanged shows them again when the day allows it.
    /// </summary>
    private void FillOTAsCOSetting()
    {
        lblTotalCOHrs.Visible = false;
        txtTotalCOHrs.Visible = false;
        chkTotalOTAsCO.Visible = false;

        HRUserSetup.PayslipUserSetUp Setup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        Setup.getOTSetting();
        hdnNomenclatureOT.Value = Convert.ToString(Setup.NomenclatureOT ?? "");

        // Validate ESS key
        SpineEssData.SpineEssData objE = new SpineEssData.SpineEssData();
        objE.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

        hdnOTtoCOPlusApproval.Value = Convert.ToString(Setup.OTtoCOPlusApproval ?? "");
        hdnAttachOTDOC.Value= Convert.ToString(Setup.AttachDocOT  ?? "");
        if (hdnOTtoCOPlusApproval.Value == "1")
        {
            hdnOTtoCOPastDays.Value = Convert.ToString(Setup.OTtoCOPastDays ?? "");
            hdnCOPastDays.Value = Convert.ToString(Setup.COPastDays ?? "");

            SpineAttendance.AttenGroupMaster objAG = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"]));
            objAG.Emp_Code = Convert.ToInt32(hdnEmpCode.Value);
            // The group's OT and CO+ allow lists are comma-terminated code lists tested with
            // Contains("1,") and similar in txtForDate_TextChanged and ValidCOHrs.
            objAG.FillEmpAttenGroup();


            hdnAttenGroupId.Value = Convert.ToString(objAG.AttenGroupId);
            hdnOTAllow.Value = objAG.OTAllow;
            hdnCOPlusAllow.Value= objAG.COPlusAllow;
      
        }

        // Quarterly limits are copied only when the restriction is "1"; validateData passes them
        // to ValidateOTQuaterlyBases.
        hdnRestictOTHrs.Value = Convert.ToString(Setup.restictOTHrs ?? "");
        if(hdnRestictOTHrs.Value=="1")
        {
            hdnQutr1inhrs.Value= Convert.ToString(Setup.Qutr1inhrs ?? "");
            hdnQutr2inhrs.Value= Convert.ToString(Setup.Qutr2inhrs ?? "");
            hdnQutr3inhrs.Value= Convert.ToString(Setup.Qutr3inhrs ?? "");
            hdnQutr4inhrs.Value= Convert.ToString(Setup.Qutr4inhrs ?? "");
        }
        // Added for OT Entry Employee Remark Mandatory 
        hdnRemarkmandotry.Value =Convert.ToString(Setup.OTEmpRemarkMandatory ?? "");
        // The asterisk marks the remark as required, matching the check in validateData.
        lblremark.Text = Convert.ToString(hdnRemarkmandotry.Value ?? "") == "Y" ? "Remark *" : "Remark";
    }

    /// <summary>
    /// Checks the CO-related rules before a save. With OT-to-CO on, it needs an assigned group and
    /// some allow codes, refuses OT hours on day types not allowed, and enforces the past-day
    /// limits for OT and CO. When the CO box is visible, the CO hours must be non-negative, the sum
    /// with the total OT must be non-zero and not above the actual OT, and the minutes part must
    /// not exceed 59.
    /// </summary>
    private bool ValidCOHrs(string COHrs, string TotalOT, string ActualOT)
    {
        bool blnVal = true;
        string strAllowDType;

        if(hdnOTtoCOPlusApproval.Value=="1")
        {
            // "0" is the group id meaning no attendance group is assigned.
            if (hdnAttenGroupId.Value=="0")
            {
                Message.ShowError_UP(this, "* Can not apply for "+ hdnNomenclatureOT.Value+ " as Attendance Group is not assigned, Please Contact Administrator.", "Error");
                return false;
            }
            if (hdnOTAllow.Value.Trim() == "" && hdnCOPlusAllow.Value.Trim() == "")
            {
                Message.ShowError_UP(this, "* Can not apply for " + hdnNomenclatureOT.Value + " as Attendance Group settings "+ hdnNomenclatureOT.Value +"/CO+ not configured, Please Contact Administrator.", "Error");
                return false;
            }

            // Same day-type rule as in txtForDate_TextChanged; it fails only when OT hours are
            // entered, so a CO-only entry on such a day can still pass.
            if ((!hdnOTAllow.Value.Contains("1,")) &&
                ((!hdnOTAllow.Value.Contains("2,")) || ((hdnOTAllow.Value.Contains("2,")) && (hdnDAType1.Value != "DP" && hdnDAType1.Value != "OD" && hdnDAType2.Value != "DP" && hdnDAType2.Value != "OD"))) &&
                ((!hdnOTAllow.Value.Contains("3,")) || ((hdnOTAllow.Value.Contains("3,")) && (hdnDAType1.Value != "WOP" && hdnDAType2.Value != "WOP"))) &&
                ((!hdnOTAllow.Value.Contains("4,")) || ((hdnOTAllow.Value.Contains("4,")) && (hdnDAType1.Value != "PHP" && hdnDAType2.Value != "PHP"))))
            {
                if (Conversion.Val(txtOTHours.Text) > 0)
                {
                    strAllowDType = "";
                    // Builds the allowed list for the message; "2,3," gives "DP/OD/WOP".
                    if (hdnOTAllow.Value.Contains("2,"))
                        strAllowDType = "DP/OD";
                    if (hdnOTAllow.Value.Contains("3,"))
                        strAllowDType += strAllowDType.Trim() == "" ? "WOP" : "/WOP";
                    if (hdnOTAllow.Value.Contains("4,"))
                        strAllowDType += strAllowDType.Trim() == "" ? "PHP" : "/PHP";
                    

                    Message.ShowError_UP(this, "* Can apply " + hdnNomenclatureOT.Value + " only for selected Day Types [" + strAllowDType+"]", "Error");
                    return false;
                }
            }

            // With a limit of 7, a date more than seven days before today fails; a limit of 0
            // turns the check off.
            int tmpPeerb = Convert.ToInt32(Conversion.Val(hdnOTtoCOPastDays.Value));
            if (tmpPeerb > 0 && Convert.ToDateTime(txtForDate.Text) < DateTime. Today.AddDays(tmpPeerb * -1))
            {
                Message.ShowError_UP(this, "* Can not apply "+hdnNomenclatureOT.Value+" for more than last " + tmpPeerb + " days.", "Error");
                return false;
            }

            

            // The CO past-day limit applies only when the CO hours round to more than zero.
            if(Convert.ToInt32(Conversion.Val(txtTotalCOHrs.Text)) > 0)
            {

                tmpPeerb = Convert.ToInt32(Conversion.Val(hdnCOPastDays.Value));
                if (tmpPeerb > 0 && Convert.ToDateTime(txtForDate.Text) < DateTime.Today.AddDays(tmpPeerb * -1))
                {
                    Message.ShowError_UP(this, $"* Can not convert CO+ Hrs. for more than last {tmpPeerb} days.", "Error");
                    return false;
                }
            }

        }

        if(txtTotalCOHrs.Visible==true)
        {
            // The sum uses General.AddOTHrs, the same routine the CalculateOTHrs page method uses.
            var sum = General.AddOTHrs(Conversion.Val(COHrs), Conversion.Val(TotalOT));

            if(Conversion.Val(COHrs) < 0)
            {
                Message.ShowError_UP(this, "* CO Hours can not be less than zero.", "Error");
                blnVal = false;
            }
            else if (sum==0)
            {
                Message.ShowError_UP(this, "* Total " + hdnNomenclatureOT.Value + " & CO Hours can not be zero.", "Error");
                blnVal = false;
            }
            else if (sum > Conversion.Val(ActualOT))
            {
                Message.ShowError_UP(this, "* Total "+ hdnNomenclatureOT.Value+ " & CO Hours can not be greater than Actual "+ hdnNomenclatureOT.Value + " Hours for selected date.", "Error");
                blnVal = false;
            }

            // Same minutes rule as ValidOTHrs: "1.45" passes, "1.60" fails.
            if (COHrs.Contains(".") && blnVal == true)
            {
                string[] strArr = COHrs.Split('.');
                if (strArr.Length > 0)
                {
                    if (Conversion.Val(strArr[1] ?? "") > 59)
                    {
                        Message.ShowError_UP(this, "* CO Hours Decimal value can not be greater than 59.", "Error");
                        blnVal = false;
                    }
                }
            }
        }

        return blnVal;
    }

    /// <summary>
    /// Checking moves the whole total into the CO box and zeroes the OT boxes; unchecking restores
    /// the hours from row 0 of GridView2 and zeroes CO, and does nothing when no attendance row is
    /// bound.
    /// </summary>
    protected void chkTotalOTAsCO_CheckedChanged(object sender, EventArgs e)
    {
        if(chkTotalOTAsCO.Checked)
        {
            txtTotalCOHrs.Text = txtOTHours.Text;
            txtInOtHours.Text = "0.00";
            txtOutOTHours.Text = "0.00";
            txtOTHours.Text = "0.00";
        }
        else
        {
            if (GridView2.Rows.Count > 0)
            {
                txtOTHours.Text = GridView2.Rows[0].Cells[cG2OtHrs].Text;
                txtInOtHours.Text = GridView2.Rows[0].Cells[cG2InOtHrs].Text;
                txtOutOTHours.Text = GridView2.Rows[0].Cells[cG2OutOtHrs].Text;
                txtTotalCOHrs.Text = "0.00";
            }
        }


    }









    /// <summary>
    /// Saves one attachment. It checks that no file with the original name exists, then builds a
    /// stored name of the form "&lt;ddMMyyyyhhmmss&gt;_&lt;EmpTCode&gt;_&lt;original name&gt;",
    /// validates size, extension and a length of 70, and writes it under Attendance_DocPath. hh is
    /// the 12-hour clock, so morning and afternoon uploads can share digits.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            // Upload document
            if (FileUpload1.FileName != "")
            {
                System.IO.FileInfo tmpFile = new FileInfo(FileUpload1.FileName);
                // The existence check uses the original file name, not the prefixed name that is
                // actually saved.
                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, FileUpload1.FileName)))
                {
                    Message.ShowError_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                    return;
                }
                else
                {
                    try
                    {
                        hdnUploadedFile.Value = ( (String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now)) + "_" +
                                            Session["EmpTCode"] + "_" + FileUpload1.FileName ).Trim();

                        string fMsg = string.Empty;
                        // A validation failure clears the stored name, so ShowDocLink and
                        // btnSave_Click never see a file that was not written.
                        if (General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.DocMaxKB, DocExtensions = General.DocExtensions3, DocLength=70}, ref fMsg) == false)
                        {
                            Message.ShowError_UP(this, fMsg, "Error");
                            hdnUploadedFile.Value = string.Empty;
                            return;
                        }


                        // A failed write also clears the name for the same reason.
                        if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref fMsg) == false)
                        {
                            Message.ShowError_UP(this, fMsg, "Error");
                            hdnUploadedFile.Value = string.Empty;
                            return;
                        }

                        ShowDocLink();

                    }
                    catch (Exception exFile)
                    {}
                }


            }
            else
            {
                Message.ShowError_UP(this, "* Please select file to upload.", "Error");
                return;
            }
        }
        catch(Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            // Unlike most handlers here, this redirect omits the false argument, so the response
            // ends at once.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Deletes the current attachment from disk, forgets its name and shows the upload controls
    /// again; btnReset_Click also calls it with null arguments.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            DeleteDocument(hdnUploadedFile.Value);
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
        catch(Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }




    /// <summary>
    /// Shows either the view link or the upload controls. With a stored name, it hides the uploader
    /// and builds a link to fdm.aspx with the encoded folder path and file name; the delete icon
    /// appears only while btnSave is enabled, so a locked request keeps its file. With no name, the
    /// upload controls come back.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;
                btnUpdate.Visible = false;
                if (btnSave.Enabled)
                    imgDelFile.Visible = true;
                else
                    imgDelFile.Visible = false;
                FileUpload1.Enabled = false;
                FileUpload1.Visible = false;

                StringBuilder strURL = new StringBuilder();
                strURL.Clear();
                strURL.Append("~/fdm.aspx?fpath=");
                strURL.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
                strURL.Append("&fname=");
                strURL.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkExpVouchDoc.NavigateUrl = strURL.ToString();
                lnkExpVouchDoc.Text = "View Document";
            }
            else
            {
                FileUpload1.Visible = true;
                FileUpload1.Enabled = true;
                lnkExpVouchDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpdate.Visible = true;
            }

                    

        }
        catch (Exception exc)
        {
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes a stored attachment. Empty names and names failing IsDocFileName are skipped and
    /// count as success; a failed delete shows the message and returns false.
    /// </summary>
    private bool DeleteDocument(string mFileName)
    {
        bool flag = true;
        if (mFileName != string.Empty && IsDocFileName(mFileName))
        {
            string fMsg = string.Empty;
            if (General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, mFileName), ref fMsg) == false)
            {
                Message.ShowError_UP(this, fMsg, "Error");
                flag = false;
            }
        }
        return flag;
    }

    /// <summary>
    /// Accepts only names with no character from Path.GetInvalidFileNameChars, which include the
    /// path separators, and with something other than dots: "a.pdf" passes, while "..\x" and "..."
    /// fail.
    /// </summary>
    private static bool IsDocFileName(string fileName)
    {
        return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && fileName.Trim('.').Length > 0;
    }
}
