/*
 * Lists one employee's timesheets in GridView1 and lets the user add, open, delete or submit them.
 * The grid is filtered by a status choice, a current-week flag and an optional column search.
 * Page_Load checks the module key and page access, keeps the timesheet settings in hidden fields,
 * then decodes the employee from the "ed" query value and binds the grid through FillDetails and
 * FillGrid. Add New, row selection and Submit all pass the same gate: a shift check when
 * hdnDefaultServerTimeMode is "Y", and workflow checks unless hdnTimesheetAutoApprove is "Y".
 * Opening or adding a sheet redirects to TSEntry.aspx with a '$'-separated parameter list encoded
 * by General.EncodeData. Submitting loads each checked sheet into GridView2 before it is saved.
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
using System.Web.UI.WebControls.Adapters;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.Configuration;
using System.Web.UI.Adapters;

using SpineCommon;
using SpineAttendance;
using SpineWorkFlow;
using HRUserSetup;
using BridaFen;

public partial class TSList : System.Web.UI.Page
{
    #region Grid Constants
    /// <summary>
    /// Cell positions of the hidden HOD columns in data rows. Like the literal indexes used
    /// elsewhere (10 sheet master id, 11 sheet id, 12 edit flag, 13 submitted flag), they must
    /// match the column order that TimeSheetMastList returns.
    /// </summary>
    private const int mHODCode = 14;
    private const int mHODTCode = 15;
    private const int mHODName = 16;
    #endregion

    /// <summary>
    /// These objects are rebuilt on each request that needs them, so nothing in them survives a
    /// postback; values that must persist are kept in hidden fields instead.
    /// </summary>
    WorkFlowRules objWorkFlow=null;
    TimeSheet objSheet=null;
    PayslipUserSetUp objUserSetUp=null;
    SwipeRequest objSwipeRequest = null;
    string StartOfWeek = string.Empty;
protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request so text from an earlier postback is not shown
        // again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            SpineEssData.SpineEssData ass = new SpineEssData.SpineEssData();
            // ValidateEssKey sets the TimeSheet flag from the session's module key; without it the
            // user is transferred to the privilege page and nothing else is set up.
            ass.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (!ass.TimeSheet )
            {
                Server.Transfer("~/privilege.aspx",false);
                return;
            }


            // A result of 0 stops the first-load setup here, so the grid is never bound and the
            // report combo stays empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            GridView1.PageSize = General.GridPageSize;

            // The mnusr part of the query is kept and appended to every redirect URL, so pages
            // opened from here get the same menu parameter back.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            // The selected text is passed unchanged to TimeSheetMastList as the status filter, so
            // these strings must match what that method expects.
            cboReports.Items.Add("In Process");
            cboReports.Items.Add("Rejected");
            cboReports.Items.Add("Approved");
            cboReports.Items.Add("Lapsed");
            cboReports.Items.Add("History");
            cboReports.Text = "In Process";

            // Settings are read once on first load and kept in hidden fields. "Y" in
            // hdnTimesheetAutoApprove skips the workflow checks and auto-approves on submit. "Y"
            // in hdnDefaultServerTimeMode requires a shift for today.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetTimeSheetSett();
            hdnTimesheetAutoApprove.Value = Convert.ToString(objUserSetUp.TimesheetAutoApprove ?? "");
            hdnDefaultServerTimeMode.Value = Convert.ToString(objUserSetUp.TSSysTimeForFilling ?? "");

            // Convert.ToString of a null string stays null, so the test is false when "ed" is
            // absent, and the page then shows no grid.
            string empdecrypt = Convert.ToString(Request.QueryString["ed"]);
            if (empdecrypt != null)
            {
                // The decoded value is shown in lEmp; FillGrid splits it on '-' and uses the
                // second part as the employee code, e.g. "ABC-1045" gives hdnEmpCode "1045".
                HdnEmp.Value = General.DecodeData(empdecrypt);
                lEmp.Text = HdnEmp.Value;
                FillDetails();
            }

            btnAssignProject.Visible = false;
            pnlAprGrid.Visible = false;
        }
    }
    private void FillDetails()
    {
        FillGrid();
    }

    /// <summary>
    /// Add New and Delete are matched on item Text, but the filter item is matched on Value,
    /// because its Text switches between " Filter Data" and " Hide Filter".
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {


        bool lblnIsDelete = false;
        StringBuilder strRequestString = new StringBuilder();

        if (e.Item.Text.Trim() == "Add New")
        {
            //check shift is assigned or not
            if (hdnDefaultServerTimeMode.Value == "Y")
            {
                bool lblnRes = IsShiftAssigned();

                if (lblnRes == false)
                {
                    Message.ShowError(this, "* Can not fill Timesheet as shift not assigned.", "Error");
                    return;
                }
            }

            // Approvers are required only when sheets are not auto-approved.
            if (hdnTimesheetAutoApprove.Value != "Y")
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.TimeSheet, Convert.ToInt32(hdnEmpCode.Value)) == false)
                {
                    Message.ShowError(this, "* Approvers are not defined for selected Employee, Contact administrator.", "Error");
                    return;
                }
            }
            // A new sheet uses sheet id 0, master id 0 and edit mode 1. The built list reads
            // "callfrom=emp$sheetid=0$sheetdesc=$sheetmastid=0$editmode=1$empname=…$emptcode=…$submittohod1=0$appstatus$In
            // Process". Unlike row selection, the name and code come from the session, not from
            // hdnEmpCode.
            hdnSheetId.Value = "0";
            hdnCallFrom.Value = "";
            strRequestString.Append("callfrom=emp$");
            strRequestString.Append("sheetid=");
            strRequestString.Append(hdnSheetId.Value);
            strRequestString.Append("$sheetdesc=");
            strRequestString.Append("");
            strRequestString.Append("$sheetmastid=");
            strRequestString.Append("0");
            strRequestString.Append("$editmode=1");
            strRequestString.Append("$empname=");
            strRequestString.Append(Session["empname"]);
            strRequestString.Append("$emptcode=");
           strRequestString.Append(Session["emptcode"]);
           strRequestString.Append("$submittohod1=0");
            strRequestString.Append("$appstatus$In Process");
            // Redirect without the false argument ends the request at this call.
            Response.Redirect("TSEntry.aspx?paralist=" + General.EncodeData(strRequestString.ToString()) + "&" + this.hdnBackPageMnu.Value);

        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // Sheets are deleted one checked row at a time. Cell 11 loads the sheet definition,
            // and cell 10 is the master id passed to DeleteTimeSheetEntry.
            objSheet = new TimeSheet();
            int sr;
            CheckBox chkChild;
            bool IsRecSelected = false;

            for (sr = 0; sr < GridView1.Rows.Count; sr++)
            {
                chkChild = (CheckBox)GridView1.Rows[sr].FindControl("chkItem");
                // Rows whose master id is 0 have their checkbox disabled in RowDataBound, so they
                // are skipped here.
                if (chkChild.Enabled)
                {
                    if (chkChild.Checked)
                    {
                        IsRecSelected = true;

                        objSheet.fillTimeSheetDef(Convert.ToInt32(GridView1.Rows[sr].Cells[11].Text));
                        if (objSheet.IsActive == 2)
                        {
                            Message.ShowError(this, "Can not delete record as time sheet is deactive", "Error");
                            // break leaves rows deleted before this one as they are; lblnIsDelete
                            // still causes the grid to be rebound below.
                            break;
                        }
                        if (objSheet.DeleteTimeSheetEntry(Convert.ToInt32(GridView1.Rows[sr].Cells[10].Text)) == false)
                        {
                            Message.ShowError(this, "Record not deleted", "Error");
                            break;
                        }
                        lblnIsDelete = true;
                    }
                }
            }
            if (IsRecSelected == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }

            if (lblnIsDelete == true)
            {
                this.FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // HiddenField1 holds the filter panel state: "0" means hidden, "1" means shown. Hiding
            // it also clears the search text and rebinds without a filter. Menu1.Items[1] is taken
            // to be the filter item.
            if (this.HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                this.Menu1.Items[1].Text = " Hide Filter";
            }
            else if (this.HiddenField1.Value == "1")
            {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                this.Menu1.Items[1].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }


    }

    /// <summary>
    /// Checking the header box ticks only enabled row boxes, while unchecking clears every row box,
    /// including disabled ones.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int sr = 0;
        CheckBox chkHeader = (CheckBox)this.GridView1.HeaderRow.FindControl("chkAll");

        CheckBox chkChild;
        if (chkHeader.Checked)
        {
            sr = 0;
            for (sr = 0; sr < GridView1.Rows.Count; sr++)
            {
                chkChild = (CheckBox)GridView1.Rows[sr].FindControl("chkItem");
                if (chkChild.Enabled )
                {
                    chkChild.Checked = true;
                }

            }
        }
        else if (!chkHeader.Checked)
        {
            sr = 0;
            for (sr = 0; sr < GridView1.Rows.Count; sr++)
            {
                chkChild = (CheckBox)GridView1.Rows[sr].FindControl("chkItem");
                chkChild.Checked = false;
            }
        }
    }
    /// <summary>
    /// Opens the selected sheet in TSEntry with callfrom=hod, after the same shift and workflow
    /// gate as Add New plus a ValidateWorkflowRule check.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        //check shift is assigned or not
        try
        {
           if (hdnDefaultServerTimeMode.Value == "Y")
           {
               bool lblnRes = IsShiftAssigned();

               if (lblnRes == false)
               {
                   Message.ShowError(this, "* Can not fill Timesheet as shift not assigned.", "Error");
                   return;
               }
           }

            if (hdnTimesheetAutoApprove.Value != "Y")
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.TimeSheet, Convert.ToInt32(hdnEmpCode.Value)) == false)
                {
                    Message.ShowError(this, "* Approvers are not defined for Selected Employee, Contact administrator.", "Error");
                    return;
                }
                if (objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.TimeSheet) == false)
                {
                    Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }
            CheckBox chkCurrent = null;
            StringBuilder strRequestString = new StringBuilder();
            HomePageComp objSelectedEmp = new HomePageComp();
            // Cell 11 is the hidden sheet id column, kept in hdnSheetId as well as passed in the
            // list.
            hdnSheetId.Value = GridView1.SelectedRow.Cells[11].Text;
            strRequestString.Append("callfrom=hod$");
            strRequestString.Append("sheetid=");
            strRequestString.Append(GridView1.SelectedRow.Cells[11].Text);
            strRequestString.Append("$sheetdesc=");
            strRequestString.Append(GridView1.SelectedRow.Cells[4].Text);
            strRequestString.Append("$sheetmastid=");
            strRequestString.Append(GridView1.SelectedRow.Cells[10].Text);
            strRequestString.Append("$editmode=");
            // Edit mode is taken from hidden cell 12, the iseditable column.
            strRequestString.Append(GridView1.SelectedRow.Cells[12].Text);
            strRequestString.Append("$empname=");
           strRequestString.Append(objSelectedEmp.getEmpDetails( Convert.ToInt32(hdnEmpCode.Value)));
            strRequestString.Append("$empcode=");
            strRequestString.Append(hdnEmpCode.Value);
            // RowDataBound has already turned cell 13 into "Yes"/"No", so the comparison uses that
            // text rather than "1".
            if (GridView1.SelectedRow.Cells[13].Text == "Yes")
            {
                strRequestString.Append("$submittohod1=1");
            }
            else
            {
                strRequestString.Append("$submittohod1=0");
            }
            strRequestString.Append("$appstatus$");
            // Cell text is HTML-encoded, so it is decoded first. The value is the display text set
            // in RowDataBound, e.g. "In Process" rather than "I".
            strRequestString.Append(Server.HtmlDecode(GridView1.SelectedRow.Cells[7].Text));
            Response.Redirect("TSEntry.aspx?paralist=" + General.EncodeData(strRequestString.ToString()) + "&" + hdnBackPageMnu.Value, false); // To avoid Thread exception
        }
        catch (Exception ex)
        {
            // Any failure stores the exception in GlobalFunctions.gException and sends the user to
            // the error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }
    /// <summary>
    /// Runs for each row during DataBind. The header row (RowIndex -1) still holds the raw column
    /// names from the data source, and they are replaced with captions; data rows are formatted by
    /// fixed cell positions.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int idx = 0;
        int intDays = 0;

        #region Heder Row

        if (e.Row.RowIndex == -1)
        {
            if (e.Row.Cells.Count > 1)
            {
                // A blank header cell 1 returns early, leaving the combo and captions untouched.
                if (e.Row.Cells[1].Text == "&nbsp;" || e.Row.Cells[1].Text == "")
                {
                    return;
                }
            }

            #region Populate Combo
            // The combo is filled only once. Each Insert(0) puts the latest match on top, so the
            // list runs in reverse column order. Each Value holds the column name used later in
            // FilterExpression and Sort.
            if (cboFields.Items.Count == 0)
            {
                for (idx = 0; idx < e.Row.Cells.Count; idx++)
                {
                    switch (e.Row.Cells[idx].Text.ToLower())
                    {
                        case "fromdt":
                            cboFields.Items.Insert(0, "From Date");
                            cboFields.Items[0].Value = "fromdt";
                            break;
                        case "todt":
                            cboFields.Items.Insert(0, "To Date");
                            cboFields.Items[0].Value = "todt";
                            break;
                        case "sheetdesc":
                            cboFields.Items.Insert(0, "Description");
                            cboFields.Items[0].Value = "sheetdesc";
                            break;
                        case "appdate":
                            cboFields.Items.Insert(0, "App.Dt");
                            cboFields.Items[0].Value = "appdate";
                            break;
                        case "apptime":
                            cboFields.Items.Insert(0, "App.Time");
                            cboFields.Items[0].Value = "apptime";
                            break;
                        case "appstatus":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appstatus";
                            break;
                        case "remark":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "remark";
                            break;
                        case "submittohod1":
                            cboFields.Items.Insert(0, "Submitted?");
                            cboFields.Items[0].Value = "submittohod1";
                            break;
                    }
                }
            }
            #endregion


            // Known columns get captions and percentage widths; id and HOD columns are hidden so
            // they never show in the header.
            for (idx = 0; idx < e.Row.Cells.Count; idx++)
            {
                switch (e.Row.Cells[idx].Text.ToLower())
                {
                    case "fromdt":
                        e.Row.Cells[idx].Text = "From Date";
                        e.Row.Cells[idx].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "todt":
                        e.Row.Cells[idx].Text = "To Date";
                        e.Row.Cells[idx].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "sheetdesc":
                        e.Row.Cells[idx].Text = "Description";
                        e.Row.Cells[idx].Width = new Unit(25, UnitType.Percentage);
                        break;
                    case "appdate":
                        e.Row.Cells[idx].Text = "App.Dt";
                        e.Row.Cells[idx].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "apptime":
                        e.Row.Cells[idx].Text = "App.Time";
                        e.Row.Cells[idx].Width = new Unit(8, UnitType.Percentage);
                        break;
                    case "appstatus":
                        e.Row.Cells[idx].Text = "Status";
                        e.Row.Cells[idx].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[idx].Text = "Remark";
                        e.Row.Cells[idx].Width = new Unit(25, UnitType.Percentage);
                        break;
                    case "submittohod1":
                        e.Row.Cells[idx].Text = "Submitted?";
                        e.Row.Cells[idx].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "sheetid":
                    case "sheetmastid":
                    case "iseditable":
                    case "hodempcode":
                    case "hodcode":
                    case "hodname":
                        e.Row.Cells[idx].Visible = false;
                        break;

                    case "totalcount":
                        e.Row.Cells[idx].Text = "Filled Day(s) Count";
                        e.Row.Cells[idx].Width = new Unit(9, UnitType.Percentage);
                        break;

                }
            }
        }

        #endregion

        #region Item

        // Data rows hide the same id and HOD columns by position, then format cells 2, 3 and 5 as
        // dates (format 6) and cell 6 as a time (format 106).
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[mHODCode].Visible = false;
            e.Row.Cells[mHODTCode].Visible = false;
            e.Row.Cells[mHODName].Visible = false;
            e.Row.Cells[2].Text = GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6);
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            e.Row.Cells[6].Text = GlobalFunctions.FormatTime(e.Row.Cells[6].Text, 106);
            // Status codes I, A and R are shown as words; any other code is left as it is.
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


            // Only "1" becomes "Yes"; any other value, blank included, becomes "No".
            if (e.Row.Cells[13].Text == "1")
            {
                e.Row.Cells[13].Text = "Yes";
            }
            else
            {
                e.Row.Cells[13].Text = "No";
            }


            // Val gives 0 for blank or non-numeric text, so such rows show a count of 0. Otherwise
            // the count comes from GetFieldDaysCount, using the already formatted dates in cells 2
            // and 3. This uses the objSheet that FillGrid creates just before DataBind.
            if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[10].Text ?? "") != 0)
            {
                intDays = objSheet.GetFieldDaysCount(Convert.ToInt32(this.hdnEmpCode.Value), e.Row.Cells[2].Text, e.Row.Cells[3].Text, Convert.ToInt32(e.Row.Cells[10].Text));
                e.Row.Cells[8].Text = Convert.ToString(intDays);
            }
            else
            {
                e.Row.Cells[8].Text = Convert.ToString(intDays);
            }
            e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;

            CheckBox chkItem = e.Row.FindControl("chkItem") as CheckBox;

            //to enable/disable selected record
            if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[10].Text ?? "") == 0)
            {
                e.Row.BackColor = System.Drawing.Color.MistyRose;

                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    e.Row.Cells[i].BackColor = System.Drawing.Color.MistyRose;
                }
                chkItem.Enabled = false;
            }
        }

        #endregion
    }
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// An empty result hides Submit and shows a message; otherwise CheckEditable greys out rows
    /// that cannot be selected.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnSubmit.Visible = false;
        }
        else
        {
            CheckEditable();
            btnSubmit.Visible = true;
        }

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
    /// The search box is cleared and the grid rebound, then sorted ascending by the chosen column,
    /// whose name is the item Value set in RowDataBound.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(this.cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);

    }
    /// <summary>
    /// ASP.NET accepts a Page.Theme change only up to PreInit, so the theme is loaded here.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Greys out grid rows that appear in EditableDataLIst (matched on master id in cell 10) or are
    /// already submitted (cell 13 "yes"). Cell 0 holds the checkbox and is disabled. Every grid row
    /// is compared against every returned row, and any exception is ignored, so rows keep their
    /// current state.
    /// </summary>
    private void CheckEditable()
    {
        int idx = 0;
        int hdx = 0;
        DataSet dstSheet = null;

        try
        {
            objSheet = new TimeSheet();

            dstSheet = objSheet.EditableDataLIst(Convert.ToInt32(hdnEmpCode.Value));
            if (dstSheet != null)
            {
                for (idx = 0; idx < dstSheet.Tables[0].Rows.Count; idx++)
                {
                    for (hdx = 0; hdx < GridView1.Rows.Count; hdx++)
                    {
                        if ((Convert.ToInt32(GridView1.Rows[hdx].Cells[10].Text) == Convert.ToInt32(dstSheet.Tables[0].Rows[idx]["SheetMastId"])) || (Server.HtmlDecode(GridView1.Rows[hdx].Cells[13].Text).Trim().ToLower() == "yes"))
                        {
                            GridView1.Rows[hdx].Cells[0].Enabled = false;
                            GridView1.Rows[hdx].BackColor = Color.WhiteSmoke;

                        }
                    }

                }
            }
        }
        catch (Exception)
        {
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    #region User Defined Functions
    /// <summary>
    /// Rebinds GridView1 through SqlDataSource1 for the employee, report status and current-week
    /// flag ("True"/"False"), then applies the search as a FilterExpression on the bound rows.
    /// </summary>
    private void FillGrid()
    {
        try
        {
           
            string[] empParts;
            if (lEmp.Text != "")
            {
                // The employee code is the second '-' part of lEmp. Text with no '-' throws, and
                // the catch below then leaves the grid unbound.
                empParts = lEmp.Text.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                hdnEmpCode.Value = Convert.ToString(empParts[1]);

            }
            objSheet = new TimeSheet();
            objSheet.TimeSheetMastList(ref SqlDataSource1, Convert.ToInt32(this.hdnEmpCode.Value), this.cboReports.Text, (chkShowCurrWeekRec.Checked ? "True" : "False"));

            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue  != string.Empty)
            {
                // Text that IsDate accepts becomes an exact match between '#' delimiters, such as
                // "todt = #…#". Any other text becomes a prefix match on the column as a string,
                // e.g. field sheetdesc and "Week" give "Convert( sheetdesc,'System.String') like
                // 'Week%'". Single quotes are doubled so they stay inside the literal.
                if (Microsoft.VisualBasic.Information.IsDate(txtSearch.Text))
                {
                    SqlDataSource1.FilterExpression = this.cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + this.cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }

            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception)
        {
            // On failure the filter is cleared so the next bind is not left with a filter from
            // this attempt.
            SqlDataSource1.FilterExpression = "";
        }


    }

    /// <summary>
    /// Returns true when SwipeRequest returns at least one shift row for this employee on today's
    /// date. Any exception returns false, which every caller treats as no shift assigned.
    /// </summary>
    private bool IsShiftAssigned()
    {
        try
        {
            bool IsShtSatisfy = false;
            SqlDataSource objShiftSrc = new SqlDataSource();
            DataTable dtbl1 = null;
            objSwipeRequest = new SwipeRequest(Convert.ToString(Session["Provider"]));
            objSwipeRequest.getShiftDetails(ref objShiftSrc, hdnEmpCode.Value, GlobalFunctions.FormatDate(DateTime.Now.Date, 6), false, 0);
            // A SqlDataSource in DataSet mode returns a DataView from Select, which is copied into
            // a DataTable to count its rows.
            dtbl1 = ((DataView)objShiftSrc.Select(DataSourceSelectArguments.Empty)).ToTable();

            if (dtbl1 != null)
            {
                if (dtbl1.Rows.Count > 0)
                {
                    IsShtSatisfy = true; 
                }
            }

            return IsShtSatisfy;
        }
        catch (Exception)
        {
            return false;
            
        }
    }
    #endregion

    protected void chkShowCurrWeekRec_CheckedChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void btnAssignProject_Click(object sender, EventArgs e)
    {
        // Opens the project list with an encoded request type and the same menu parameter for the
        // way back.
        Response.Redirect("TSProjList.aspx?reqFor=" + General.EncodeData("empproject") + "&" + hdnBackPageMnu.Value);
    }
    /// <summary>
    /// Changing the employee in HdnEmp reloads the grid for the new employee code.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        FillDetails();
    }

    //Submits all the selected work flow pending timesheets on clicking the submit button
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
           DateTime lblnSetFromDt = new DateTime();
           DateTime lblnSetToDt = new DateTime();
            int intCountFld = 0;
            DataSet dstTS = new DataSet();
            CheckBox chkCurrent = null;

            // Checked rows are handled in grid order, with the gate checked again for each row.
            // Any failure returns at once: rows already saved stay submitted, and the FillGrid
            // call at the end is skipped.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkCurrent = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkCurrent.Checked)
                {
                    //check shift is assigned or not
                    if (hdnDefaultServerTimeMode.Value == "Y")
                    {
                        bool lblnRes = IsShiftAssigned();

                        if (lblnRes == false)
                        {
                            Message.ShowError(this, "* Can not fill Timesheet as shift not assigned.", "Error");
                            return;
                        }
                    }

                    if (hdnTimesheetAutoApprove.Value != "Y")
                    {
                        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                        if (objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.TimeSheet, Convert.ToInt32(hdnEmpCode.Value)) == false)
                        {
                            Message.ShowError(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                            return;
                        }
                        if (objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.TimeSheet) == false)
                        {
                            Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                            return;
                        }
                    }
                    objSheet = new TimeSheet();

                    // FillEmpSheet returns the sheet data and sets the from and to dates and
                    // intCountFld through ref; a value of 2 stops the submit as a deactivated
                    // sheet.
                    dstTS = objSheet.FillEmpSheet(Convert.ToInt32(GridView1.Rows[i].Cells[11].Text), Convert.ToInt32(GridView1.Rows[i].Cells[10].Text), Convert.ToInt32(hdnEmpCode.Value), ref lblnSetFromDt, ref lblnSetToDt, ref intCountFld, false, "", "");

                    if (intCountFld == 2)
                    {
                        Message.ShowError(this, "Time sheet can not be submitted as selected time sheet is deactive", "Error");
                        return;
                    }

                    // GridView2_RowDataBound reads these two hidden fields to label its day
                    // columns, so they must be set before GridView2 is bound below.
                    hdnFromDt.Value = GlobalFunctions.FormatDate(lblnSetFromDt, 6);
                    hdnToDt.Value = GlobalFunctions.FormatDate(lblnSetToDt, 6);

                    // The sheet is marked in process, submitted and HOD-called, with the current
                    // user as HOD employee; auto-approve is switched on below only when the
                    // setting is "Y".
                    objSheet.AppStatus = "I";
                    objSheet.SheetMastId = Convert.ToInt32(GridView1.Rows[i].Cells[10].Text);
                    objSheet.SheetId = Convert.ToInt32(GridView1.Rows[i].Cells[11].Text);
                    objSheet.IsEditable = (byte)1;
                    // GridView2 is given to the TimeSheet object and is bound with this row's data
                    // before CheckIfTSDataExist and SaveTimeSheeetMast run, so this order has to
                    // be kept.
                    objSheet.mTransGrid = GridView2;
                    objSheet.AppDate = DateTime.Now.Date;
                    objSheet.AppTime = General.getDateTimeNow();
                    objSheet.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                    objSheet.Remark = "";
                    objSheet.SubmitToHOD1 = (byte)1;
                    objSheet.TimesheetAutoApproveOnSubmit = false;
                    objSheet.IsCallFromHOD = true;
                    objSheet.HODEmpCode = General.GetCurrentEmp();
                    objSheet.ApproveDate = DateTime.Now.Date;
                    objSheet.AppTime = General.getDateTimeNow();

                    if (hdnTimesheetAutoApprove.Value == "Y")
                    {
                        objSheet.TimesheetAutoApproveOnSubmit = true;
                    }

                    //add sheet data in transgrid
                    if (dstTS.Tables[0] != null)
                    {
                        if (dstTS.Tables[0].Rows.Count > 0)
                        {
                            GridView2.DataSource = dstTS;
                            GridView2.DataBind();
                        }
                    }

                    // A sheet found empty stops the whole loop with a message naming its
                    // description from cell 4.
                    if (objSheet.CheckIfTSDataExist() == false)
                    {
                        Message.ShowError_UP(this, "* Timesheet Is Empty, Please fill Timesheet (" + GridView1.Rows[i].Cells[4].Text + ") First.", "Error");
                        return;
                    }
                    if (objSheet.SaveTimeSheeetMast(objSheet.SheetMastId) == false)
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                        return;
                    }
                    else
                    {
                        Message.ShowSuccess(this, "Successfully Submitted.", "Success");
                    }
                }
            }
            FillGrid();


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }
    /// <summary>
    /// Only the header row is changed. Column 0 is hidden, column 1 is fixed at 250px, and each
    /// column from index 2 on gets the next date from hdnFromDt with its short weekday name.
    /// Columns past hdnToDt are hidden. For example, with a three-day range and five day columns,
    /// columns 2 to 4 show dates and columns 5 and 6 are hidden.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int idx = 0;
            int Cnt = 0;

            System.Web.UI.WebControls.TextBox txtTime = null;
            RangeValidator rangExpr = null;

            if (e.Row.RowIndex == -1)
            {
                e.Row.Cells[0].Visible = false;

                e.Row.Cells[1].Width = new Unit(250, UnitType.Pixel);

                for (idx = 0; idx < e.Row.Cells.Count; idx++)
                {
                    if (idx > 1)
                    {
                        if ((Convert.ToDateTime(hdnFromDt.Value).AddDays(Cnt) <= Convert.ToDateTime(hdnToDt.Value)))
                        {
                            e.Row.Cells[idx].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(hdnFromDt.Value).AddDays(Cnt), 6);
                            e.Row.Cells[idx].ToolTip = e.Row.Cells[idx].Text;
                            // Weekday and WeekdayName both use Sunday as the first day, so the
                            // number from one maps back to the right name in the other.
                            e.Row.Cells[idx].Text = e.Row.Cells[idx].Text + "<br>" + "<center>" + Microsoft.VisualBasic.DateAndTime.WeekdayName(Microsoft.VisualBasic.DateAndTime.Weekday(Convert.ToDateTime(hdnFromDt.Value).AddDays(Cnt), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), true, Microsoft.VisualBasic.FirstDayOfWeek.Sunday) + "</center>";
                            e.Row.Cells[idx].Width = new Unit(65, UnitType.Pixel);
                        }
                        else
                        {
                            e.Row.Cells[idx].Text = "hidden";
                            e.Row.Cells[idx].Visible = false;
                        }
                        Cnt = Cnt + 1;
                    }
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx",false);
        }
    }
    protected void txtWeek1_TextChanged(object sender, EventArgs e)
    {
    }
}
