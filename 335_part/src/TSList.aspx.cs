/*
 * Lists the signed-in employee's timesheets in GridView1 and lets them add, open, delete and
 * submit sheets. The grid is fed by SqlDataSource1, which TimeSheet.TimeSheetMastList sets up for
 * the status chosen in cboReports; FillGrid then applies an optional cboFields/txtSearch filter
 * and binds. Page_Load runs its checks only on the first request and copies settings into hidden
 * fields, and later postback handlers read those fields to decide which shift and approver checks
 * to run. Opening and adding sheets redirect to TSEntry.aspx with an encoded '$'-separated
 * parameter list. Submitting loads each checked sheet, binds GridView2 with its date range, and
 * saves the master record with status I. Row handlers rely on fixed cell positions in GridView1.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineWorkFlow;
using SpineUserSetup;
using SpineAttendance;
using Microsoft.VisualBasic.CompilerServices;

public partial class TSList : System.Web.UI.Page
{
    #region Constants
    /// <summary>
    /// Cell indices, in GridView1 data rows, of the columns holding the applicant's code, display
    /// code and name; RowDataBound hides all three and, when the name is not blank, appends name
    /// and display code to cell 9.
    /// </summary>
    private const int mHODCode = 14;
    private const int mHODTCode = 15;
    private const int mHODName = 16;
    #endregion
    #region objects
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// GridView1_RowDataBound calls GetFieldDaysCount on this field without creating it, so any
    /// path that binds GridView1 must assign it first, as FillGrid does before calling DataBind.
    /// </summary>
    private TimeSheet objSheet = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private SpineAttendance.SwipeRequest objSwipeRequest = null;
    private BridaFen.AccessUD objAccessUD = null;

    #endregion
    #region variables
    private String StartOfWeek = String.Empty;
    /// <summary>
    /// Page-level holder for the row checkbox examined by the submit loop in btnSubmit_Click.
    /// </summary>
    private CheckBox chk = null;
    #endregion
    #region Form Events
    /// <summary>
    /// Messages are cleared on every request, but licence, access and settings work happens only on
    /// the first request; later postbacks rely on the hidden fields filled here.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        this.lblMsg.Text = "";
        this.lblErrMsg.Text = "";
        if (!this.IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
            /// Check If TimeSheet Module Key Is Avaiable Or Not ///////
            SpineEssData.SpineEssData ValidateLic = new SpineEssData.SpineEssData();
            // ValidateEssKey sets the module flags read next; when the TimeSheet flag is false the
            // request is transferred to privilege.aspx before any grid or setting is prepared.
            ValidateLic.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (!ValidateLic.TimeSheet)
            { 
                this.Server.Transfer("~/privilege.aspx",false); 
                return; 
            }
            this.GridView1.PageSize = General.GridPageSize;
            // The back-link fragment is kept only when a menu parameter arrived; otherwise
            // hdnBackPageMnu stays empty and every redirect URL built from it ends with a bare
            // '&'.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty){
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // When the access rule rejects the employee, the error is shown and the grid panel,
            // menu row, instructions and submit button are hidden; the grid is never filled and
            // the report list stays empty.
            if (General.isAccessUDEnabled)
            {
                this.objAccessUD = new BridaFen.AccessUD(Convert.ToString(Session["Provider"]), "timesheet");
                string errMsg = string.Empty;
                this.objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
                if (!this.objAccessUD.ValidateModuleRequest(ref errMsg, General.GetCurrentEmp()))
                {
                    Message.ShowError(this, errMsg, "Error");
                    this.pnlGrid.Visible = false;
                    this.trtopMenu.Visible = false;
                    this.trInstruct.Visible = false;
                    this.btnSubmit.Visible = false;
                    return;
                }

            }
            
            // GetTimeSheetSett loads the settings read below; the auto-approve and server-time
            // flags go into hidden fields because later handlers compare them with "Y" instead of
            // loading the settings again.
            this.objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            this.objUserSetUp.GetTimeSheetSett();
            this.hdnTimesheetAutoApprove.Value = Convert.ToString(this.objUserSetUp.TimesheetAutoApprove ?? "");
            this.hdnDefaultServerTimeMode.Value = Convert.ToString(this.objUserSetUp.TSSysTimeForFilling ?? "");
            this.hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            // Items are added by text alone, so each value equals its text; FillGrid passes
            // cboReports.Text as the status filter and GridView1_DataBound compares SelectedValue
            // with "Rejected".
            this.cboReports.Items.Add("In Process");
            this.cboReports.Items.Add("Rejected");
            this.cboReports.Items.Add("Approved");
            this.cboReports.Items.Add("History");
            this.cboReports.Text = "In Process";
            this.FillGrid();
            // The project assignment button shows only when the setting is exactly "Y"; any other
            // value, including empty, hides it.
            if (this.objUserSetUp.AllowProjectToEmp == "Y")
            {
                this.btnAssignProject.Visible = true;
            }
            else
            {
                this.btnAssignProject.Visible = false;
            }
            this.pnlAprGrid.Visible = false;
        }
    }

    /// <summary>
    /// Branches on the clicked item: "Add New" and "Delete" are matched on the item text, the
    /// filter toggle on the item value, and any other item does nothing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
    {
        bool LocDelStatus = false;
        StringBuilder sb = new StringBuilder();
        if (e.Item.Text.Trim() == "Add New")
        {
            // When server time is used for filling, a shift must exist for today before a sheet
            // can be opened.
            if ((this.hdnDefaultServerTimeMode.Value == "Y"))
            {
                if (Convert.ToBoolean(!this.IsShiftAssigned()))
                {
                    Message.ShowError(this, "* Can not fill Timesheet as shift not assigned.", "Error");
                    return;
                }
            }
            // Approvers are required only when auto-approve is not "Y".
            if ((this.hdnTimesheetAutoApprove.Value != "Y"))
            {
                this.objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!this.objWorkFlow.ValidateWorkflow(12, Convert.ToInt32(General.GetCurrentEmp())))
                {
                    Message.ShowError(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
            }
            // The list is '$'-separated name=value pairs; sheetid and sheetmastid are sent as 0
            // for a new entry and editmode=1. The status pair is written as appstatus$In Process,
            // with '$' in place of '=', the same form the select handler builds.
            this.hdnSheetId.Value = "0";
            this.hdnCallFrom.Value = "";
            sb.Append("callfrom=emp$");
            sb.Append("sheetid=");
            sb.Append(this.hdnSheetId.Value);
            sb.Append("$sheetdesc=");
            sb.Append("");
            sb.Append("$sheetmastid=");
            sb.Append("0");
            sb.Append("$editmode=1");
            sb.Append("$empname=");
            sb.Append(Session["empname"]);
            sb.Append("$emptcode=");
            sb.Append(Session["emptcode"]);
            sb.Append("$submittohod1=0");
            sb.Append("$appstatus$In Process");
            // Response.Redirect without a second argument ends the request, so the return after it
            // is not reached.
            this.Response.Redirect("TSEntry.aspx?paralist=" + General.EncodeData(sb.ToString()) + "&" + this.hdnBackPageMnu.Value);
            return;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // Only enabled, checked checkboxes count; RowDataBound disables the box on rows whose
            // sheetmastid cell reads as 0.
            CheckBox chkItem;
            bool requestSelected = false;
            this.objSheet = new TimeSheet();

            for (int I = 0; I < this.GridView1.Rows.Count; I++)
            {
                chkItem = ((CheckBox)GridView1.Rows[I].FindControl("chkItem"));
                if (chkItem.Enabled)
                {
                    if (chkItem.Checked)
                    {
                        requestSelected = true;
                        // The definition is loaded by sheetid (cell 11) to read IsActive, while
                        // the delete itself uses sheetmastid (cell 10). An IsActive of 2 or a
                        // failed delete stops the loop, and rows deleted before it stay deleted.
                        this.objSheet.fillTimeSheetDef(Convert.ToInt32(this.GridView1.Rows[I].Cells[11].Text));
                        if (this.objSheet.IsActive == 2)
                        {
                            Message.ShowError(this, "Can not delete record as time sheet is deactive", "Error");
                            break;
                        }
                        else if (!this.objSheet.DeleteTimeSheetEntry(Convert.ToInt32(GridView1.Rows[I].Cells[10].Text)))
                        {
                            Message.ShowError(this, "Record not deleted", "Error");
                            break;
                        }

                        LocDelStatus = true;
                    }
                }
            }
            if (!requestSelected)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            // The grid is rebound only when at least one row was deleted, so an error on the first
            // checked row leaves the grid as it was.
            if (LocDelStatus)
            {
                this.FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // HiddenField1 records whether the filter view is shown ("1") or hidden ("0"). Hiding
            // it also clears the search text and rebinds unfiltered. The caption is changed on
            // Menu1.Items[1], so that position must hold the filter item.
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                this.Menu1.Items[1].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                this.Menu1.Items[1].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                this.FillGrid();
            }
        }
    }
    #endregion

    #region Controls Events
    /// <summary>
    /// Checking the header selects every row whose checkbox cell is enabled, then unchecks rows
    /// painted MistyRose by RowDataBound; cells disabled by CheckEditable are skipped. Unchecking
    /// the header clears all rows.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        int i;
        CheckBox chkItem;
        chkItem = ((CheckBox)GridView1.HeaderRow.FindControl("chkAll"));
        if (chkItem.Checked)
        {
            for (i = 0; i < this.GridView1.Rows.Count; i++)
            {
                chkItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkItem.Checked = true;
                }

                if (GridView1.Rows[i].BackColor == Color.MistyRose)
                {
                    chkItem.Checked = false;
                }
            }
        }
        else if (!chkItem.Checked)
        {
            for (i = 0; i < this.GridView1.Rows.Count; i++)
            {
                chkItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                chkItem.Checked = false;
            }
        }
    }

    /// <summary>
    /// Opens the selected sheet in TSEntry.aspx after the same shift and approver checks as Add
    /// New, plus a workflow rule check for the TimeSheet module.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.hdnDefaultServerTimeMode.Value == "Y")
            {
                if (Convert.ToBoolean(!this.IsShiftAssigned()))
                {
                    Message.ShowError(this, "* Can not fill Timesheet as shift not assigned.", "Error");
                    return;
                }
            }
            if (this.hdnTimesheetAutoApprove.Value != "Y")
            {
                this.objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!this.objWorkFlow.ValidateWorkflow(12, Convert.ToInt32(General.GetCurrentEmp())))
                {
                    Message.ShowError(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (!this.objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.TimeSheet)))
                {
                    Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }

            CheckBox chkItem = null;
            // Parameters come from the selected row's cells: 11 sheetid, 4 description, 10
            // sheetmastid, 12 edit mode. Cell 13 holds the Yes/No text RowDataBound produced,
            // which is turned back into 1 or 0 here.
            this.hdnSheetId.Value = GridView1.SelectedRow.Cells[11].Text;
            StringBuilder sb = new StringBuilder();
            sb.Append("callfrom=emp$");
            sb.Append("sheetid=");
            sb.Append(GridView1.SelectedRow.Cells[11].Text);
            sb.Append("$sheetdesc=");
            sb.Append(GridView1.SelectedRow.Cells[4].Text);
            sb.Append("$sheetmastid=");
            sb.Append(GridView1.SelectedRow.Cells[10].Text);
            sb.Append("$editmode=");
            sb.Append(GridView1.SelectedRow.Cells[12].Text);
            sb.Append("$empname=");
            sb.Append(Session["empname"]);
            sb.Append("$emptcode=");
            sb.Append(Session["emptcode"]);

            if (GridView1.SelectedRow.Cells[13].Text == "Yes")
            {
                sb.Append("$submittohod1=1");
            }
            else
            {
                sb.Append("$submittohod1=0");
            }

            // The status is HTML-decoded because bound cell text is encoded; it is the word
            // written by RowDataBound (In Process, Approved, Rejected), or the raw code if it
            // matched none of those.
            sb.Append("$appstatus$");
            sb.Append( Server.HtmlDecode(GridView1.SelectedRow.Cells[7].Text));

            // Passing false lets the request continue instead of aborting it, so the catch below
            // does not receive the abort exception and send the user to the error page.
            this.Response.Redirect("TSEntry.aspx?paralist=" + General.EncodeData(sb.ToString()) + "&" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception Ex)
        {
            // Any failure is stored in GlobalFunctions.gException and the user is redirected to
            // ErrorPage.aspx.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rows with RowIndex -1 map raw column names to captions and widths and, on the first bind,
    /// fill cboFields. Data rows hide key columns, format dates and time, expand status and submit
    /// codes, compute the filled-day count and mark rows that have no sheetmastid.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        int i;
        int LocCount = 0;

        if (e.Row.RowIndex == -1)
        {
            // A -1 row whose second cell is blank or &nbsp; is left untouched, so only a row
            // carrying column names reaches the mapping below.
            if (e.Row.Cells.Count > 1)
            {
                if (e.Row.Cells[1].Text == "&nbsp;" || e.Row.Cells[1].Text == "")
                {
                    return;
                }
            }
            // cboFields is filled only while it is empty. Each match is inserted at index 0, so
            // the list ends in reverse column order; for example, fromdt then todt gives To Date
            // above From Date. The values are raw column names used by FillGrid's filter and by
            // the sort.
            if (this.cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "fromdt":
                            this.cboFields.Items.Insert(0,"From Date");
                            this.cboFields.Items[0].Value = "fromdt";
                            break;
                        case "todt":
                            this.cboFields.Items.Insert(0,"To Date");
                            this.cboFields.Items[0].Value = "todt";
                            break;
                        case "sheetdesc":
                            this.cboFields.Items.Insert(0,"Description");
                            this.cboFields.Items[0].Value = "sheetdesc";
                            break;
                        case "appdate":
                            this.cboFields.Items.Insert(0,"App.Dt");
                            this.cboFields.Items[0].Value = "appdate";
                            break;
                        case "apptime":
                            this.cboFields.Items.Insert(0,"App.Time");
                            this.cboFields.Items[0].Value = "apptime";
                            break;
                        case "appstatus":
                            this.cboFields.Items.Insert(0,"Status");
                            this.cboFields.Items[0].Value = "appstatus";
                            break;
                        case "remark":
                            this.cboFields.Items.Insert(0,"Remark");
                            this.cboFields.Items[0].Value = "remark";
                            break;
                        case "submittohod1":
                            this.cboFields.Items.Insert(0,"Submitted?");
                            this.cboFields.Items[0].Value = "submittohod1";
                            break;
                        default:
                            break;
                    }
                }
            }
            // Captions replace the raw names only after the field list has read them. Key and
            // workflow columns are hidden here in the header and again by index in data rows.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "fromdt":
                        e.Row.Cells[i].Text = "From Date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "todt":
                        e.Row.Cells[i].Text = "To Date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "sheetdesc":
                        e.Row.Cells[i].Text = "Description";
                        e.Row.Cells[i].Width = new Unit(25, UnitType.Percentage);
                        break;
                    case "appdate":
                        e.Row.Cells[i].Text = "App.Dt";
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "apptime":
                        e.Row.Cells[i].Text = "App.Time";
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "appstatus":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Remark";
                        e.Row.Cells[i].Width = new Unit(25, UnitType.Percentage);
                        break;
                    case "submittohod1":
                        e.Row.Cells[i].Text = "Submitted?";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "sheetid":
                    case "sheetmastid":
                    case "iseditable":
                    case "hodempcode":
                    case "hodcode":
                    case "hodname":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "totalcount":
                        e.Row.Cells[i].Text = "Filled Day(s) Count";
                        e.Row.Cells[i].Width = new Unit(9, UnitType.Percentage);
                        break;
                    default:
                        break;
                }
            }
        }

        // Data rows depend on fixed positions: 2 and 3 hold the sheet's date range, 5 a date, 6 a
        // time, 7 the status code, 8 the filled-day count, 10 sheetmastid, 11 sheetid, 12 the edit
        // flag, 13 the submit flag, and 14 to 16 as named by the constants.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[ mHODCode].Visible = false;
            e.Row.Cells[mHODTCode].Visible = false;
            e.Row.Cells[mHODName].Visible = false;

            CheckBox chk;

            // The name is decoded before the blank test because an empty bound cell holds &nbsp;,
            // which would otherwise count as text.
            if (Server.HtmlDecode(e.Row.Cells[mHODName].Text).Trim() != "")
            {

                e.Row.Cells[9].Text = e.Row.Cells[9].Text + "<br/><b>Applied by : " + e.Row.Cells[mHODName].Text + " - " + e.Row.Cells[mHODTCode].Text + "<b>";
            }
            // Cells 2 and 3 are reformatted first, so GetFieldDaysCount below receives the
            // formatted date text.
            e.Row.Cells[2].Text = GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6);
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            e.Row.Cells[6].Text = GlobalFunctions.FormatTime(e.Row.Cells[6].Text, 106);
            // Status codes I, A and R become words; any other code is shown unchanged.
            if (e.Row.Cells[7].Text == "I")
            {
                e.Row.Cells[7].Text = "In Process";
            }
            else if (e.Row.Cells[7].Text == "A")
            {
                e.Row.Cells[7].Text = "Approved";
            }
            else if (e.Row.Cells[7].Text == "R")
            {
                e.Row.Cells[7].Text = "Rejected";
            }
            // Only "1" reads as Yes; anything else, including an empty cell, shows No.
            if (e.Row.Cells[13].Text == "1")
            {
                e.Row.Cells[13].Text = "Yes";
            }
            else
            {
                e.Row.Cells[13].Text = "No";
            }

            // Conversion.Val reads the leading number and gives 0 for text such as &nbsp;, so rows
            // without a sheetmastid show a count of 0 and skip the query.
            if (Conversion.Val(e.Row.Cells[10].Text ?? "") != 0)
            {
                LocCount = objSheet.GetFieldDaysCount(Convert.ToInt32(General.GetCurrentEmp()), e.Row.Cells[2].Text, e.Row.Cells[3].Text, Convert.ToInt32(e.Row.Cells[10].Text));
                e.Row.Cells[8].Text = LocCount.ToString();
            }
            else
            { 
                e.Row.Cells[8].Text =LocCount.ToString();
            }

            e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;

            chk = e.Row.FindControl("chkItem") as CheckBox;
            // Rows with sheetmastid 0 get a disabled checkbox and a MistyRose background on the
            // row and on every cell; chkAll_CheckedChanged uses that colour to leave them
            // unchecked.
            if (Conversion.Val(e.Row.Cells[10].Text ?? "") == 0)
            {
                chk.Enabled = false;
                e.Row.BackColor = Color.MistyRose;
                for (int J = 0; J < e.Row.Cells.Count; J++)
                {
                    e.Row.Cells[J].BackColor = Color.MistyRose;
                }
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.FillGrid();
    }

    /// <summary>
    /// Runs after each bind. With no rows, a message shows and the submit button is hidden.
    /// Otherwise CheckEditable locks rows, except while the Rejected list is shown.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            this.btnSubmit.Visible = false;
        }
        else
        {
            this.btnSubmit.Visible = true;
            if (this.cboReports.SelectedValue != "Rejected")
            {

                CheckEditable();
            }
        }
    }

    /// <summary>
    /// A change to the search text and a click on the search image both rebind with the current
    /// field and text.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        this.FillGrid();
    }

    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        this.FillGrid();

    }

    /// <summary>
    /// Choosing a field clears the search text, rebinds unfiltered, then sorts ascending on the
    /// chosen raw column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.txtSearch.Text = "";
        this.FillGrid();
        GridView1.Sort((cboFields.Items[cboFields.SelectedIndex].Value), SortDirection.Ascending);
    }
    #endregion

    #region Functions/Procedures
    /// <summary>
    /// The theme must be assigned in PreInit; ASP.NET rejects a Theme change after that stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Disables the checkbox cell and greys the row (WhiteSmoke) for each grid row whose
    /// sheetmastid appears in EditableDataLIst for the current employee, and for each row already
    /// submitted (cell 13 "yes"). The submitted test sits inside the loop over returned rows, so
    /// when that table has no rows the submitted rows stay enabled as well. An exception stops the
    /// pass, and rows already handled keep their changes.
    /// </summary>
    private void CheckEditable()
    {
        int i;
        int j;

        DataSet LocRsEdit = null;
        try
        {

            this.objSheet = new TimeSheet();
            LocRsEdit = this.objSheet.EditableDataLIst(Convert.ToInt32(General.GetCurrentEmp()));
            if (LocRsEdit != null)
            {
                for (i = 0; i < LocRsEdit.Tables[0].Rows.Count; i++)
                {
                    for (j = 0; j < this.GridView1.Rows.Count; j++)
                    {
                        if ((Convert.ToInt32(GridView1.Rows[j].Cells[10].Text) == Convert.ToInt32((LocRsEdit.Tables[0].Rows[i]["SheetMastId"]))) || (Server.HtmlDecode(GridView1.Rows[j].Cells[13].Text).Trim().ToLower() == "yes"))
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
                            GridView1.Rows[j].BackColor = Color.WhiteSmoke;
                        }
                    }
                }
            }
        }
        catch (Exception Ex)
        {
        }
    }

   
    /// <summary>
    /// Rebinding after a page change reapplies the current status, week and search filter.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        this.FillGrid();
    }

    /// <summary>
    /// Recreates objSheet, has TimeSheetMastList set up SqlDataSource1 for the current employee,
    /// the status text in cboReports and the current-week choice ("True"/"False"), then sets the
    /// DataView filter and binds.
    /// </summary>
    private void FillGrid()
    {
        try
        {

            this.objSheet = new SpineAttendance.TimeSheet();
            objSheet.TimeSheetMastList(ref SqlDataSource1, Convert.ToInt32(General.GetCurrentEmp()), cboReports.Text, chkShowCurrWeekRec.Checked == true ? "True" : "False");
            // Filtering needs both search text and a selected field; otherwise any earlier filter
            // expression is cleared.
            if (txtSearch.Text.Trim() != string.Empty && this.cboFields.SelectedValue != string.Empty)
            {
                // Text that parses as a date becomes an equality test with the value in #
                // delimiters, which the DataView filter syntax reads as a date literal.
                if (Information.IsDate(txtSearch.Text))
                {
                    SqlDataSource1.FilterExpression = (cboFields.Items[cboFields.SelectedIndex].Value) + " = #" + txtSearch.Text + "#";
                }
                else
                {
                    // Other text becomes a prefix match on the column converted to string, with
                    // single quotes doubled; for example, sheetdesc with Week's gives Convert(
                    // sheetdesc,'System.String') like 'Week''s%'.
                    SqlDataSource1.FilterExpression = "Convert( " + (cboFields.Items[cboFields.SelectedIndex].Value) + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            this.GridView1.DataBind();
        }
        catch (Exception Ex)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }

    /// <summary>
    /// if Shift is not assigned then timesheet can not be created.
    /// </summary>
    private bool IsShiftAssigned()
    {
        // Asks SwipeRequest.getShiftDetails to set up a data source for the current employee and
        // today's formatted date, selects it, and returns true only when at least one row comes
        // back. Any exception returns false, so callers show the shift error.
        try
        {
            bool LocStatus = false;
            System.Web.UI.WebControls.SqlDataSource LocSource = new SqlDataSource();
            System.Data.DataTable LocRs = null;
            this.objSwipeRequest = new SwipeRequest(Convert.ToString(Session["Provider"]));
            this.objSwipeRequest.getShiftDetails(ref LocSource, Convert.ToString(General.GetCurrentEmp()), GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6), false, 0);
            // Select's result is cast to DataView and copied into a table so the row count can be
            // read.
            LocRs = ((DataView)LocSource.Select(DataSourceSelectArguments.Empty)).ToTable();
            if (LocRs != null)
            {
                if (LocRs.Rows.Count > 0)
                {
                    LocStatus = true;
                }
            }
            return LocStatus;
        }
        catch (Exception Ex)
        {
            return false;
        }
    }
    #endregion

    /// <summary>
    /// Toggling the current-week checkbox rebinds with the new "True"/"False" flag passed to
    /// TimeSheetMastList.
    /// </summary>
    protected void chkShowCurrWeekRec_CheckedChanged(object sender, EventArgs e)
    {
        this.FillGrid();
    }

    /// <summary>
    /// Opens project assignment, passing the encoded request type "empproject" and the back-link
    /// fragment.
    /// </summary>
    protected void btnAssignProject_Click(object sender, EventArgs e)
    {
        this.Response.Redirect("TSProjList.aspx?reqFor=" + General.EncodeData("empproject") + "&" + this.hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Submits checked rows in grid order. For each row it repeats the shift and workflow checks,
    /// loads the sheet with FillEmpSheet, binds GridView2 to that range, checks that data exists
    /// and saves the master with status I. The first failure returns at once, so earlier rows stay
    /// submitted and the grid is not rebound.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            // FromDt, ToDt and attCypleTot are filled by FillEmpSheet through ref parameters.
            DateTime FromDt = default(DateTime);
            DateTime ToDt = default(DateTime);
            int attCypleTot = 0;
            DataSet dsDummy = new DataSet();

            for (int i = 0; i < this.GridView1.Rows.Count; i++)
            {
                
                chk = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));
                if (chk.Checked)
                {


                    // The checks run again for every checked row, not once per click.
                    if ((this.hdnDefaultServerTimeMode.Value == "Y"))
                    {
                        if (Convert.ToBoolean(this.IsShiftAssigned() != true))
                        {
                            Message.ShowError(this, "* Can not fill Timesheet as shift not assigned.", "Error");
                            return;
                        }
                    }
                    if ((this.hdnTimesheetAutoApprove.Value != "Y"))
                    {
                        this.objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                        if (!this.objWorkFlow.ValidateWorkflow(12, Convert.ToInt32(General.GetCurrentEmp())))
                        {
                            Message.ShowError(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                            return;
                        }
                        if (!this.objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.TimeSheet)))
                        {
                            Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                            return;
                        }
                    }

                    objSheet = new TimeSheet();
                    // FillEmpSheet takes sheetid (cell 11), sheetmastid (cell 10) and the employee
                    // code, and returns the entry data bound to GridView2 below.
                    dsDummy = objSheet.FillEmpSheet(Convert.ToInt32(this.GridView1.Rows[i].Cells[11].Text),
                                    Convert.ToInt32(this.GridView1.Rows[i].Cells[10].Text),
                                    Convert.ToInt32(General.GetCurrentEmp()),
                                    ref FromDt,
                                    ref ToDt,
                                    ref attCypleTot, false, "", "");


                    // The dates round-trip through hdnFromDt and hdnToDt as formatted text.
                    // GridView2_RowDataBound reads these fields when GridView2 is bound below, so
                    // they must be set first, and the object's dates are parsed back from the same
                    // text.
                    this.hdnFromDt.Value = GlobalFunctions.FormatDate(FromDt, 6);
                    this.hdnToDt.Value = GlobalFunctions.FormatDate(ToDt, 6);
                                        
                    
                    this.objSheet.FromDt = Convert.ToDateTime(this.hdnFromDt.Value);
                    this.objSheet.ToDt = Convert.ToDateTime(this.hdnToDt.Value);
                    this.objSheet.AppStatus = "I";
                    this.objSheet.SheetMastId = Convert.ToInt32(GridView1.Rows[i].Cells[10].Text);
                    this.objSheet.SheetId = Convert.ToInt32(GridView1.Rows[i].Cells[11].Text);
                    this.objSheet.IsEditable = 1;// 1 -Mean it should be the approval cycle
                    // GridView2 is handed to the object here and bound below, before
                    // CheckIfTSDataExist and the save are called.
                    this.objSheet.mTransGrid = this.GridView2;

                    this.objSheet.AppDate = System.DateTime.Now.Date;
                    this.objSheet.AppTime = General.getDateTimeNow();
                    this.objSheet.emp_code = Convert.ToInt32(General.GetCurrentEmp());
                    this.objSheet.Remark = "";
                    this.objSheet.SubmitToHOD1 = Convert.ToByte("1");

					// Only a hidden-field value of "Y" turns on auto-approval for this submit;
					// every other value leaves it false.
					objSheet.TimesheetAutoApproveOnSubmit = false;

					if (this.hdnTimesheetAutoApprove.Value == "Y")
					{
						objSheet.TimesheetAutoApproveOnSubmit = true;
					}





					// GridView2 is rebound only when the first table has rows; otherwise it keeps
					// its earlier content.
					if (dsDummy.Tables[0] != null)
					{
						if (dsDummy.Tables[0].Rows.Count > 0)
						{
							this.GridView2.DataSource = dsDummy;
							this.GridView2.DataBind();
						}
					}

					// An empty sheet stops the whole submit with a message naming the sheet's
					// description (cell 4); rows handled before it stay submitted.
					if ((!(this.objSheet.CheckIfTSDataExist())))
					{
						Message.ShowError_UP(this, "* Timesheet Is Empty, Please fill Timesheet (" + this.GridView1.Rows[i].Cells[4].Text + ") First.", "Error");
						return;
					}
					if (!(this.objSheet.SaveTimeSheeetMast(this.objSheet.SheetMastId)))
					{
						Message.ShowError(this, "Record not saved or modified", "Error");
						return;
					}

					// ShowSuccess is called once for each saved row.
					Message.ShowSuccess(this, "Successfully Submitted.", "Success");
				}
			}
			// The rebind runs only when the loop finishes; it also runs when no row was checked,
			// which shows no message.
			this.FillGrid();
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// For the header row, hides the first column, widens the second and labels each later column
    /// with successive dates from hdnFromDt plus a short weekday name; columns past hdnToDt are
    /// labelled "hidden" and hidden. Example: a Monday to Wednesday range with six date columns
    /// shows Mon, Tue and Wed in columns 2 to 4 and hides 5 to 7. Empty hidden fields make
    /// Convert.ToDateTime throw, which leads to the error page.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int i;
            int LSCnt = 0;
            TextBox txt = null;
            RangeValidator RangeValidator1 = null;
            if (e.Row.RowIndex == -1)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Width = new Unit(250, UnitType.Pixel);
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (i > 1)
                    {
                        if (Convert.ToDateTime(this.hdnFromDt.Value).AddDays(LSCnt) <= Convert.ToDateTime(this.hdnToDt.Value))
                        {
                            e.Row.Cells[i].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(this.hdnFromDt.Value).AddDays(LSCnt), 6);
                            e.Row.Cells[i].ToolTip = e.Row.Cells[i].Text;
                            // Weekday and WeekdayName both take Sunday as the first day, so the
                            // abbreviated name matches the date shown above it.
                            e.Row.Cells[i].Text = e.Row.Cells[i].Text + "<br><center>" + DateAndTime.WeekdayName(DateAndTime.Weekday(Convert.ToDateTime(this.hdnFromDt.Value).AddDays(LSCnt), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.Sunday) + "</center>";
                            e.Row.Cells[i].Width = new Unit(65, UnitType.Pixel);
                        }

                        else
                        {
                            e.Row.Cells[i].Text = "hidden";
                            e.Row.Cells[i].Visible = false;
                        }

                        LSCnt++;
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void txtWeek1_TextChanged(object sender, EventArgs e)
    {

    }
}
