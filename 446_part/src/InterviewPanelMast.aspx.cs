/*
 * Maintains interview panel entries, each tying an employee to a panel category and an interview
 * mode, through a list grid, an edit form and a bulk file import. MultiView1 switches between the
 * grid (index 0), the edit form (index 1) and the import view, while MultiView2 shows or hides the
 * filter bar. Single edits flow from a grid selection or Add New into the form; btnSave_Click then
 * writes through InterviewPanel, and AddLog records the change using old values that
 * AddPreviousLog captured in ViewState. Imports run in order: upload, optional delete, then
 * btnImport_Click, which parses the stored file line by line, validates and saves each row, and
 * writes any errors to a downloadable log file. The page object is rebuilt on every request, so
 * state between postbacks lives in hidden fields and ViewState, not in the instance fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using CyleZa;
using SpineCommon;
using WebConnection;
using System.Web.Services;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

public partial class InterviewPanelMast : System.Web.UI.Page
{
    #region Variable Decelaration

    private const int cEmp_code = 0;
    private const int cpanelCategory = 1;
    private const int cinterviewMode = 2;

    /// <summary>
    /// Display labels used in grid headers, the filter list, import messages and the format table.
    /// clblPanelCategory ends in a non-breaking space, which String.Trim removes, so displayFormat
    /// still matches it against plain "Panel Category".
    /// </summary>
    private const string clblEmp_code = "Employee Code";
    private const string clblPanelCategory = "Panel Category\u00A0";
    private const string clblInterviewMode = "Interview Mode";

    #endregion Variable Decelaration

    InterviewPanel objPanel;
    InterviewPanelCategory objCat;
    private int colPos = 0;
    BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// btnImport_Click sets errLog, totalRecords and savedRecords. totalRecords is passed by ref
    /// into ImportInterviewPanel, so while that method runs this field tracks the current line
    /// number that ValidateRecord reads.
    /// </summary>
    string errLog = string.Empty;
    int totalRecords = 0;
    int savedRecords = 0;
    /// <summary>
    /// Scratch state shared by ImportInterviewPanel and ValidateRecord. isEntryValid and sbErrLog
    /// are reset for every row, and dtPanelcat holds the category list loaded once per import.
    /// </summary>
    bool isEntryValid = true;
    DateTime dtTemp = new DateTime();
    StringBuilder sbErrLog = null;
    DataTable dtPanelcat = null;
    /// <summary>
    /// Relative document folders. General.GetUserDataPath turns them into physical upload and
    /// error-log locations, and the same relative paths are encoded into the fdm.aspx download
    /// links.
    /// </summary>
    private string ImportInterviewPanel_DocPath = "/Recruitment/InterviewPanel";
    private string ImportInterviewPanelErrorLog_DocPath = "/Recruitment/InterviewPanel/ErrorLog";
    string strError = string.Empty;

    /// <summary>
    /// Typed accessors for the request's profile and for the application instance cast to
    /// AlreRex.MvcApplication.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    #region Standard Functions

    /// <summary>
    /// Message labels are cleared on every request. The remaining setup runs only on the first
    /// request, so user selections and grid state survive postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";

        lblMsg0.Text = "";
        lblErrMsg0.Text = "";
        if (!IsPostBack)
        {
            // Resolves the current employee and checks the role list "3,15" before any data is
            // loaded.
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");

            GridView1.PageSize = General.GridPageSize;

            RecruitmentCommon.fillInterviewMode(drpIntMode);

            // emptyFill runs before drpPanelCategory is bound below, so its first-item selection
            // only takes effect if the list already has items; it still sets hdnPanelId to "0".
            emptyFill();

            // Starts on the list view with the filter bar hidden, since index -1 shows no view.
            MultiView1.ActiveViewIndex = 0;
            MultiView2.ActiveViewIndex = -1;

            FillGrid();


            objCat = new InterviewPanelCategory(Convert.ToString(Session["Provider"]));
            objCat.FillInterviewPanelCategory(ref SqlDataSource2, Convert.ToString(Session["Provider"]));
            drpPanelCategory.DataBind();

            Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Physical paths of the upload and error-log folders are kept in hidden fields for the
            // client side.
            hdnUploadFilePath.Value = General.GetUserDataPath(ImportInterviewPanel_DocPath);
            hdnUploadErrorFilePath.Value = General.GetUserDataPath(ImportInterviewPanelErrorLog_DocPath);
            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
            // Builds the import layout table shown on the import view.
            displayFormat();
        }
    }

    /// <summary>
    /// Saves the form; AddLog later treats hdnPanelId "0" as an addition and any other value as an
    /// update. The employee code comes from lEmployee, whose text has the form name-code as built
    /// in GridView1_SelectedIndexChanged: for "Name-1023" the split gives ["Name","1023"] and
    /// mEmpCode becomes 1023. Save failures are read afterwards from objPanel.ex rather than caught
    /// as exceptions.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        int mEmpCode = 0;
        try
        {
            string[] delimiters = { "-" };
            string[] values = lEmployee.Text.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length > 0)
            {
                mEmpCode = Convert.ToInt32(values[1]);
            }


            objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
            // Convert.ToInt32 throws on a non-numeric hidden value, and the catch below turns that
            // into a redirect to the error page.
            objPanel.PanelID = Convert.ToInt32(hdnPanelId.Value);
            objPanel.PanelCatID = Convert.ToInt32(drpPanelCategory.SelectedValue);
            objPanel.IntMode = Convert.ToByte(drpIntMode.SelectedValue);
            objPanel.emp_code = mEmpCode;

            //Data Manipulation
            objPanel.SaveInterviewPanel();

            // A message containing "duplicate key" is shown as an existing-record notice and the
            // form stays open; any other failure goes to the error page. In both cases AddLog and
            // the grid refresh are skipped.
            if (objPanel.ex != null)
            {
                if (objPanel.ex.Message.Contains("duplicate key"))
                {
                    Message.ShowInfo(this, "Record already exist.", "Info");
                }
                else
                {
                    GlobalFunctions.gException = objPanel.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }

            // The change log is written only after a successful save; then the grid is rebound and
            // the list view shown again.
            AddLog();
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Takes a snapshot of the record just opened for editing. It stores the employee, interview
    /// mode and category as old-value rows in a fresh log table kept in ViewState, which AddLog
    /// later completes with the new values. It also disables drpPanelCategory, so the category
    /// cannot be changed during an edit.
    /// </summary>
    protected void AddPreviousLog()
    {
        string empName = GetName();

        ViewState["dtLog"] = null;
        DataTable dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Interview -> Panel");
        SettingsLog.InsertUpdateDt(dtLog, "For Panel Category : " + drpPanelCategory.SelectedItem.Text + ", Employee", lEmployee.ClientID, empName, "I", "2");
        SettingsLog.InsertUpdateDt(dtLog, "For Panel Category : " + drpPanelCategory.SelectedItem.Text + ", Interview Mode", drpIntMode.ClientID, drpIntMode.SelectedItem.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtLog, "Panel Category", drpPanelCategory.ClientID, drpPanelCategory.SelectedItem.Text, "I", "2");
        drpPanelCategory.Enabled = false;
        ViewState["dtLog"] = dtLog;
    }

    /// <summary>
    /// Returns the employee-name part of lEmployee. The text is split on
    /// GlobalFunctions.getSplitChar() and the first piece is used; when splitting yields nothing,
    /// as with an empty box, the whole text is returned.
    /// </summary>
    public string GetName()
    {
        string[] delimiters = GlobalFunctions.getSplitChar();
        string[] values = lEmployee.Text.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
        string empName = lEmployee.Text;
        if (values.Length >= 1)
        {
            empName = values[0];
        }
        return empName;
    }

    /// <summary>
    /// Writes the audit entry for a save. A new panel gets one combined description with action
    /// "C". An edit adds the new values to the table captured by AddPreviousLog, or to a fresh
    /// table if ViewState holds none. saveSettingsLog then persists the rows.
    /// </summary>
    protected void AddLog()
    {
        string empName = GetName();

        DataTable dtLog = new DataTable();
        StringBuilder finalLog = new StringBuilder();

        if (ViewState["dtLog"] != null)
        {
            dtLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Interview -> Panel");
        }

        // Conversion.Val yields 0 both for "0" and for non-numeric text, so both are logged as
        // additions.
        if (Conversion.Val(hdnPanelId.Value) == 0)
        {
            finalLog.Append("Panel Category : ");
            finalLog.Append(drpPanelCategory.SelectedItem.Text);
            finalLog.Append(", Employee : ");
            finalLog.Append(empName.Trim());
            finalLog.Append(", Interview Mode : ");
            finalLog.Append(drpIntMode.SelectedItem.Text);
            finalLog.Append(", Added");

            SettingsLog.InsertUpdateDt(dtLog, finalLog.ToString(), "Recruitment", "Interview -> Panel", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Employee", lEmployee.ClientID, empName, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, clblInterviewMode, drpIntMode.ClientID, drpIntMode.SelectedItem.Text, "U", "2");

            SettingsLog.InsertUpdateDt(dtLog, "Panel Category", drpPanelCategory.ClientID, drpPanelCategory.SelectedItem.Text, "U", "2");

            if (dtLog != null)
            {
                // Rewrites descriptions labelled with the category held in the last row's oldValue
                // so that they name the currently selected category instead.
                for (int k = 0; k < dtLog.Rows.Count; k++)
                {
                    dtLog.Rows[k]["LogDesc"] = Convert.ToString(dtLog.Rows[k]["LogDesc"]).Replace("For Panel Category : " + dtLog.Rows[dtLog.Rows.Count - 1]["oldValue"].ToString(), "For Panel Category : " + drpPanelCategory.SelectedItem.Text);
                }
            }
        }

        saveSettingsLog(dtLog);
    }

    /// <summary>
    /// Method to save user logs
    /// </summary>
    /// <param name="dt">Datatable</param>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Rows whose newValue is null are not written.
                DataRow[] rows = dt.Select("newValue IS NOT NULL");
                if (rows != null)
                {
                    // One UserWebLog instance is reused for every row; each field is reassigned
                    // before each saveUserWebLog call, and every row is stamped with the current
                    // employee, time and client IP.
                    UserWebLog objLog = new UserWebLog();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(rows[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(rows[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(rows[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(rows[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Handles the header checkbox. When it is checked, chkItem is ticked only in rows whose first
    /// cell is enabled; when it is cleared, every row is unticked regardless.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        GridViewRow rs;
        Int32 RowCounter;
        CheckBox ChkBoxHeader;
        CheckBox ChkBoxRows;

        ChkBoxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (ChkBoxHeader.Checked == true)
        {
            for (RowCounter = 0; RowCounter < GridView1.Rows.Count; RowCounter++)
            {
                ChkBoxRows = (CheckBox)GridView1.Rows[RowCounter].FindControl("chkItem");
                rs = GridView1.Rows[RowCounter];
                if (GridView1.Rows[RowCounter].Cells[0].Enabled == true)
                {
                    ChkBoxRows.Checked = true;

                }

            }
        }
        else if (ChkBoxHeader.Checked == false)
        {
            for (RowCounter = 0; RowCounter < GridView1.Rows.Count; RowCounter++)
            {
                ChkBoxRows = (CheckBox)GridView1.Rows[RowCounter].FindControl("chkItem");
                ChkBoxRows.Checked = false;

            }

        }
    }

    /// <summary>
    /// Loads the selected grid row into the form. Column indexes are InterviewPanel's column
    /// constants plus 1, the offset of the leading cell. lEmployee is rebuilt as name-code so
    /// btnSave_Click can split the code back out, and the mode text shown in the grid is mapped
    /// back to its ID.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            emptyFill();
            hdnPanelId.Value = GridView1.SelectedRow.Cells[1 + InterviewPanel.cPanelID].Text;
            drpPanelCategory.Text = GridView1.SelectedRow.Cells[1 + InterviewPanel.cPanelCatID].Text;
            lEmployee.Text = GridView1.SelectedRow.Cells[1 + InterviewPanel.cEmp_name].Text + "-" + GridView1.SelectedRow.Cells[1 + InterviewPanel.cemp_code].Text;
            drpIntMode.Text = RecruitmentCommon.getInterviewModeID(GridView1.SelectedRow.Cells[1 + InterviewPanel.cIntMode].Text);

            // The edit view is filled before AddPreviousLog reads the selected values as the old
            // values.
            MultiView1.ActiveViewIndex = 1;
            AddPreviousLog();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Header rows (RowIndex -1) get display labels and widths and hide the ID columns. Data rows
    /// translate the stored mode value to text and hide the same ID cells, so headers and cells
    /// stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {   //this is used to show labels
        if (e.Row.RowIndex == -1)
        {
            // cboFields is filled only once, while it is empty. Each match is inserted at position
            // 0, so the final order is the reverse of the header order: for columns emp_t_code,
            // emp_name, panelcatname, intmode the list reads Interview Mode, Panel Category, Emp
            // Name, Employee Code.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // Blank header cells render as "&nbsp;" and are ignored.
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, clblEmp_code);
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Emp Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "panelcatname":
                                cboFields.Items.Insert(0, "Panel Category");
                                cboFields.Items[0].Value = "panelcatname";
                                break;
                            case "intmode":
                                cboFields.Items.Insert(0, clblInterviewMode);
                                cboFields.Items[0].Value = "intmode";
                                break;
                        }
                    }
                }
            }

            // The widths 15+40+30+15 sum to 100 percent across the four visible data columns.
            for (int j = 0; j < e.Row.Cells.Count; j++)
            {
                switch (e.Row.Cells[j].Text.ToLower())
                {
                    case "emp_t_code":
                        e.Row.Cells[j].Text = clblEmp_code;
                        e.Row.Cells[j].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "emp_name":
                        e.Row.Cells[j].Text = "Employee Name";
                        e.Row.Cells[j].Width = new Unit(40, UnitType.Percentage);
                        break;
                    case "panelcatname":
                        e.Row.Cells[j].Text = "Panel Category";
                        e.Row.Cells[j].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "intmode":
                        e.Row.Cells[j].Text = clblInterviewMode;
                        e.Row.Cells[j].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "emp_code":
                    case "panelcatid":
                    case "panelid":
                        e.Row.Cells[j].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // The raw mode value becomes its display text here, which is why
            // GridView1_SelectedIndexChanged and FillGrid convert text back with
            // getInterviewModeID.
            e.Row.Cells[1 + InterviewPanel.cIntMode].Text = RecruitmentCommon.getInterviewMode(e.Row.Cells[1 + InterviewPanel.cIntMode].Text);
            e.Row.Cells[1 + InterviewPanel.cemp_code].Visible = false;
            e.Row.Cells[1 + InterviewPanel.cPanelCatID].Visible = false;
            e.Row.Cells[1 + InterviewPanel.cPanelID].Visible = false;
        }
    }

    /// <summary>
    /// Shows a notice when the bound data, after any filter, has no rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Handles the three menu actions, matched on the item text or value after trimming.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Add New resets the form to an insert (hdnPanelId "0"), drops any stored old-value log
        // and re-enables the category list that AddPreviousLog disables.
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            hdnPanelId.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            ViewState["dtLog"] = null;
            drpPanelCategory.Enabled = true;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // Walks every row. A checked row is removed only when chkInterviewPanelRef reports no
            // reference for its employee code and category; otherwise pMsg collects a notice shown
            // after the loop.
            int i = 0;
            CheckBox ChkBoxRows;
            string pMsg = "";
            bool checkRecord = false;
            objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
            for (int l = 0; l < GridView1.Rows.Count; l++)
            {
                ChkBoxRows = (CheckBox)GridView1.Rows[l].FindControl("chkItem");
                if (ChkBoxRows != null)
                {
                    if (ChkBoxRows.Checked)
                    {
                        checkRecord = true;
                        if (!objPanel.chkInterviewPanelRef(Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[l].Cells[1 + InterviewPanel.cemp_code].Text).Trim())), Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[l].Cells[1 + InterviewPanel.cPanelCatID].Text).Trim()))))
                        {
                            // A failed delete shows an error and returns at once, so rows handled
                            // earlier in the loop stay deleted and the grid is not rebound in this
                            // request.
                            if (!objPanel.DeleteInterviewPanel(Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.Rows[l].Cells[1 + InterviewPanel.cPanelID].Text).Trim())), ref pMsg))
                            {
                                Message.ShowError(this, "Record not saved or modified", "Error");
                                return;
                            }
                            string empName = GetName();
                            DataTable dtLog = new DataTable();
                            dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Interview -> Panel");

                            StringBuilder finalLog = new StringBuilder();
                            finalLog.Clear();
                            finalLog.Append("Panel Category : ");
                            // The log reads the category and employee from fixed cells 4 and 3 of
                            // the row, not through the column constants.
                            finalLog.Append(Server.HtmlDecode(GridView1.Rows[l].Cells[4].Text).Trim());
                            finalLog.Append(", Employee : ");
                            finalLog.Append(Server.HtmlDecode(GridView1.Rows[l].Cells[3].Text).Trim());
                            finalLog.Append(", Deleted ");
                            // Each deletion is logged separately, with action id "3".
                            SettingsLog.InsertUpdateDt(dtLog, finalLog.ToString(), "Recruitment", "Interview -> Panel", "C", "3");
                            saveSettingsLog(dtLog);
                        }
                        else
                        {
                            pMsg = "Record not deleted, as it is referenced to another entry.";
                        }
                    }
                }
            }

            // Both messages can appear together: the selection notice when nothing was checked,
            // and pMsg when a checked row was referenced.
            if (!checkRecord)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            if (pMsg != "")
            {
                Message.ShowError(this, pMsg, "Error");
            }
            FillGrid();
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The third menu item toggles its own caption, leading space included. Hiding the
            // filter also clears the search text and rebinds the unfiltered grid.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                txtSearch.Text = string.Empty;

                FillGrid();
            }
        }
    }

    /// <summary>
    /// Rebinding after a page change reapplies the current filter expression to the data source.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    #endregion Standard Functions

    #region Other Functions

    /// <summary>
    /// Returns the PanelID cell of every checked row, joined with commas and ending in a trailing
    /// comma: rows with IDs 12 and 15 give "12,15,". When nothing is checked it returns an empty
    /// string and shows a notice.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox ChkBoxRows;
        string pMsg = "";
        bool checkRecord = false;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ChkBoxRows = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (ChkBoxRows.Checked)
            {
                checkRecord = true;
                pMsg = pMsg + GridView1.Rows[i].Cells[1 + InterviewPanel.cPanelID].Text + ",";
            }
        }
        if (!checkRecord)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }
        return pMsg;
    }

    /// <summary>
    /// Resets the form to insert mode: hdnPanelId "0", the first category selected when the list
    /// has items, and the employee box and hidden employee value cleared. The interview mode list
    /// keeps its current selection.
    /// </summary>
    private void emptyFill()
    {
        hdnPanelId.Value = "0";
        if (drpPanelCategory.Items.Count > 0)
        {
            drpPanelCategory.Text = drpPanelCategory.Items[0].Value;
        }
        lEmployee.Text = "";
        HdnEmp.Value = "";
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        emptyFill();
    }

    /// <summary>
    /// Returns to the list view without saving.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// ASP.NET accepts a page theme only during PreInit, so it is assigned here rather than in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion Other Functions

    /// <summary>
    /// Copies the employee picked on the client, carried in HdnEmp, into lEmployee.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmployee.Text = HdnEmp.Value;
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Changing the field clears the search, rebinds, then sorts ascending on the chosen field's
    /// column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// Rebinds GridView1 from SqlDataSource1, using a filter built from txtSearch and cboFields.
    /// The mode column is matched exactly against the ID that getInterviewModeID derives from the
    /// typed text. Other fields use a prefix match with single quotes doubled, so "O'B" on emp_name
    /// gives Convert( emp_name,'System.String') like 'O''B%'. Blank text or no selected field
    /// clears the filter.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
            objPanel.FillInterviewPanel(ref SqlDataSource1, Convert.ToString(Session["Provider"]));

            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                if (cboFields.SelectedValue.Trim() == "intmode")
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') = '" + RecruitmentCommon.getInterviewModeID(txtSearch.Text) + "' ";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            // If binding fails, the filter is dropped so the next bind starts unfiltered.
            SqlDataSource1.FilterExpression = "";
        }
    }

    #region Import

    /// <summary>
    /// Opens the import view with the document link, delete icon, Import button and error-log link
    /// hidden until a file is uploaded.
    /// </summary>
    protected void btnPanelImport_Click(object sender, EventArgs e)
    {
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        btnImport.Visible = false;
        pnlErrorLink.Visible = false;
        MultiView1.SetActiveView(vImport);
    }

    /// <summary>
    /// Leaving the import view rebinds the grid so that imported rows appear.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.SetActiveView(View1);
    }

    /// <summary>
    /// Stores an uploaded import file after checks on size (the 100 KB option), name length (50)
    /// and allowed extensions, and makes sure the upload folder exists. On success ShowDocLink
    /// switches the view to its ready-to-import state.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            //********** Get uploaded file name
            hdnUploadedFile.Value = string.Empty;
            pnlErrorLink.Visible = false;
            lnkErrorLog.NavigateUrl = "";

            if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption { DocSize = DocOption.Size.S100KB, DocLength = 50, DocExtensions = General.ImportExtensions1 }, ref strError))
            {
                Message.ShowError_UP(this, strError, "Error");
                return;
            }

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ImportInterviewPanel_DocPath)))
            {
                Message.ShowError_UP(this, "Directory not created.", "Error");
                return;
            }

            // In the stamp format, hh is the 12-hour clock, so morning and evening uploads differ
            // only by the other parts of the name.
            string timee = String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            // The stored name has the form InterviewPanle_<employee text code>_<stamp>_<original
            // name>, for example InterviewPanle_<code>_<stamp>_panels.csv; only the file-name part
            // of the upload is kept.
            hdnUploadedFile.Value = "InterviewPanle_" + Convert.ToString(Session["EmpTCode"]) + "_" + timee + "_" + Path.GetFileName(FileUpload1.FileName);
            hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
            // An existing file with the same generated name is refused rather than overwritten,
            // and the stored name is cleared so that import stays unavailable.
            if (General.CheckFileExists(General.GetUserDataPath(ImportInterviewPanel_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowInfo(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                hdnUploadedFile.Value = string.Empty;
                return;
            }

            //********** Save file
            if (!General.SaveFile(FileUpload1, General.GetUserDataPath(ImportInterviewPanel_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowError(this, "File not uploaded.", "Error");
                hdnUploadedFile.Value = string.Empty;
                return;
            }

            //********** Create Doc link
            ShowDocLink();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Deletes the uploaded file; on success it clears the stored name so that ShowDocLink restores
    /// the upload controls.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }

    /// <summary>
    /// Path.GetFileName strips any directory part, so only a file directly under the upload folder
    /// is targeted. Returns false on a blank name, on a failed delete (with a message shown) or on
    /// any exception.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }

            if (!General.CheckFileExists_Delete(General.GetUserDataPath(ImportInterviewPanel_DocPath, Path.GetFileName(fileName.Trim())), ref strError))
            {
                Message.ShowError_UP(this, strError, "Error");
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Runs the import for the file named in hdnUploadedFile. The counters are reset,
    /// ImportInterviewPanel fills them and returns the error log, and ProcessCompletionStatus then
    /// reports the result and clears the upload.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                errLog = ImportInterviewPanel(ref totalRecords, ref savedRecords, string.Empty);
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowError(this, "* Please upload a file to upload data.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false to Redirect lets the response continue instead of ending it with a
            // thread abort inside this try.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows the saved/total counts, writes any errors to &lt;uploaded name&gt;_log.txt in the
    /// error-log folder, and resets the upload state. The log becomes plain text by turning
    /// &lt;br/&gt; into newlines and stripping every tag. A run with no errors leaves only "&lt;div
    /// class='errLog'&gt;&lt;/div&gt;", which strips to empty, so no file is written.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess(this, savedRecords + " records saved out of " + totalRecords, "Success");

        //********** Write Error Log
        string errDir = General.GetUserDataPath(ImportInterviewPanelErrorLog_DocPath);
        string errFile = errDir + "/" + Path.GetFileName(hdnUploadedFile.Value) + "_log.txt";
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);
        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (!Directory.Exists(errDir))
                {
                    Directory.CreateDirectory(errDir);
                }
                // AppendText adds to an existing log of the same name rather than replacing it.
                using (StreamWriter sw = File.AppendText(errFile))
                {
                    sw.WriteLine(errLog);
                    ShowErrorLogLink(errFile);
                }
            }
            catch (Exception ex)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }
        // The upload is consumed whatever the outcome, so the same stored file is not offered for
        // import again.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Points lnkErrorLog at fdm.aspx, with the encoded path and file name derived from
    /// hdnUploadedFile, so it runs before that field is cleared. The ErrorFileName argument only
    /// decides whether the link is shown.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";

                StringBuilder finalPath = new StringBuilder();
                finalPath.Append("~/fdm.aspx?fpath=");
                string uploadedName = Path.GetFileName(hdnUploadedFile.Value);
                finalPath.Append(General.EncodeData(ImportInterviewPanelErrorLog_DocPath + "/" + uploadedName + "_log.txt"));
                finalPath.Append("&fname=");
                finalPath.Append(General.EncodeData(Convert.ToString(uploadedName + "_log.txt")));
                lnkErrorLog.NavigateUrl = finalPath.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorLink.Visible = true;
            }
            else
            {
                pnlErrorLink.Visible = false;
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
    /// Reads the uploaded file line by line and saves each valid row as a panel. The separator
    /// depends on the extension: comma for .csv, tab for .txt, a space otherwise. Every line counts
    /// toward totalRecords, including blank or heading lines, and a line with fewer than three
    /// fields is logged as an invalid row. Returns the HTML-fragment error log, or a fixed message
    /// if an exception stops the run; the counters then keep the values reached so far.
    /// </summary>
    private string ImportInterviewPanel(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            StringBuilder errLog = new StringBuilder();
            errLog.Append("<div class='errLog'>");
            objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            string mEmp_t_code = string.Empty;
            string mPanelCategory = string.Empty;
            string mInterViewMode = string.Empty;
            string mTranNo = string.Empty;
            int mEmp_code = 0;
            int mPanelCatID = 0;
            int mIntMode = 0;

            FileInfo fInfo = new FileInfo(hdnUploadedFile.Value);

            char[] charseparator = new char[] { ' ' };

            if (fInfo.Extension.ToLower() == ".csv")
            {
                charseparator = new char[] { ',' };
            }
            else if (fInfo.Extension.ToLower() == ".txt")
            {
                charseparator = new char[] { '\t' };
            }

            int linNumber = 0;
            bool sts = false;

            // The category list is loaded once and reused by ValidateRecord for every line.
            dtPanelcat = objPanel.GetPanelCatList();

            using (StreamReader readItemlist = new StreamReader(General.GetUserDataPath(ImportInterviewPanel_DocPath, Path.GetFileName(hdnUploadedFile.Value))))
            {
                while (!readItemlist.EndOfStream)
                {
                    mEmp_t_code = string.Empty;
                    mPanelCategory = string.Empty;
                    mInterViewMode = string.Empty;
                    mTranNo = string.Empty;

                    totalRecords = totalRecords + 1;

                    isEntryValid = true;

                    // Fields are split on the single separator character with no quote handling;
                    // any fields past the third are ignored.
                    string[] lineArray = readItemlist.ReadLine().Split(charseparator);

                    if (lineArray.Length >= 3)
                    {
                        mEmp_t_code = Convert.ToString(lineArray[0] ?? "").Trim();
                        mPanelCategory = Convert.ToString(lineArray[1] ?? "").Trim();
                        mInterViewMode = Convert.ToString(lineArray[2] ?? "").Trim();

                        if (ValidateRecord(mEmp_t_code, mPanelCategory, mInterViewMode, errLog, totalRecords, ref mEmp_code, ref mPanelCatID, ref mIntMode))
                        {
                            // An existing match only adds a notice to the log; the save below
                            // still runs, and the row counts as saved only when SaveInterviewPanel
                            // leaves ex null.
                            if (objPanel.CheckInterviewPanelExist(mEmp_code, mPanelCatID, mIntMode))
                            {
                                errLog.Append("Record already exist for Line No : ");
                                errLog.Append(totalRecords);
                                errLog.Append("<br/>");
                            }
                            // PanelID is reset to 0 for every row, the same value the form uses
                            // for a new entry.
                            objPanel.PanelID = 0;
                            objPanel.emp_code = mEmp_code;
                            objPanel.PanelCatID = mPanelCatID;
                            objPanel.IntMode = Convert.ToByte(mIntMode);
                            objPanel.SaveInterviewPanel();

                            if (objPanel.ex == null)
                            {
                                savedRecords = savedRecords + 1;
                            }
                        }
                    }
                    else
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();
        }
        catch (Exception ex)
        {
            return "Some error occured while processing import data";
        }
    }

    private bool ValidateRecord(string mEmp_t_code, string mPanelCategory, string mInterViewMode, StringBuilder sbFinalErrLog, int TotalRecord, ref int mEmp_code, ref int mPanelCatID, ref int mIntMode)
    {
        bool isValid = true;
        try
        {
            isEntryValid = true;
            mEmp_code = 0;
            mPanelCatID = 0;
            mIntMode = 0;
            dtTemp = new DateTime();
            sbErrLog = new StringBuilder();

            if (mEmp_t_code == string.Empty)
            {
                sbErrLog.Append(clblEmp_code);
                sbErrLog.Append(" can not be blank");
            }
            else
            {
                // GetEmpCode returns 0 for an unknown text code, and 0 marks the code invalid.
                mEmp_code = objEmpInfo.GetEmpCode(mEmp_t_code, "");
                if (mEmp_code == 0)
                {
                    sbErrLog.Append(" Invalid ");
                    sbErrLog.Append(clblEmp_code);
                    sbFinalErrLog.Append("<br/>");
                }
            }


            if (mPanelCategory.Trim() == string.Empty)
            {
                sbErrLog.Append(clblPanelCategory);
                sbErrLog.Append(" can not be blank");
            }
            else if (mPanelCategory.Trim().Length > 100)
            {
                sbErrLog.Append(" Panel Category\u00A0length should not be greater than 100 ");
                sbFinalErrLog.Append("<br/>");
            }
            else
            {
                if (dtPanelcat != null)
                {
                    if (dtPanelcat.Rows.Count > 0)
                    {
                        // Matches PanelCatName without regard to case. FirstOrDefault yields null
                        // when nothing matches, and Convert.ToInt32(null) is 0, which marks the
                        // category invalid. When the category list is null or empty, no ID is
                        // found and no message is added.
                        mPanelCatID = Convert.ToInt32(dtPanelcat.AsEnumerable().Where(row => Convert.ToString(row["PanelCatName"]).ToUpper() == mPanelCategory.Trim().ToUpper()).Select(row => row["PanelCatID"]).FirstOrDefault());
                        if (mPanelCatID == 0)
                        {
                            sbErrLog.Append(" Invalid Panel Category\u00A0 ");
                            sbFinalErrLog.Append("<br/>");
                        }
                    }
                }
            }

            if (!(mInterViewMode.Trim().ToLower() == "personal" || mInterViewMode.Trim().ToLower() == "tele" || mInterViewMode.Trim().ToLower() == "written" || mInterViewMode.Trim().ToLower() == "video call"))
            {
                sbErrLog.Append(" Interview Mode shold be Personal, Tele, Written or Video Call. ");
                sbFinalErrLog.Append("<br/>");
            }
            else
            {
                mIntMode = mInterViewMode.Trim().ToLower() == "personal" ? 1 : (mInterViewMode.Trim().ToLower() == "tele" ? 2 : (mInterViewMode.Trim().ToLower() == "written" ? 3 : mInterViewMode.Trim().ToLower() == "video call" ? 4 : 0)); ;
            }

            //********** Write this entry Error log
            if (sbErrLog.Length > 0)
            {
                // Any message for this row makes it invalid; the row's text follows its line
                // number and ends with <br/>.
                isEntryValid = false;
                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(totalRecords);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }
            isValid = isEntryValid;
        }
        catch (Exception ex)
        {
            // An exception rejects the row without adding a message to the log.
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Switches the import view between its two states. With a stored file it shows a View Document
    /// link, the delete icon and the Import button, and disables the uploader; with none it
    /// reverses all of these. The download name passed to fdm.aspx drops the InterviewPanle_ prefix
    /// but keeps the code and stamp.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            //********** Keep link to uploaded doc
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder finalPath = new StringBuilder();
                finalPath.Append("~/fdm.aspx?fpath=");
                string uploadedName = Path.GetFileName(hdnUploadedFile.Value);
                finalPath.Append(General.EncodeData(ImportInterviewPanel_DocPath + "/" + uploadedName));
                finalPath.Append("&fname=");
                finalPath.Append(General.EncodeData(Convert.ToString(uploadedName).Replace("InterviewPanle_", "")));
                lnkDoc.NavigateUrl = finalPath.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;

                imgDelFile.Visible = true;
                btnUpload.Visible = false;
                FileUpload1.Enabled = false;
                btnImport.Visible = true;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                FileUpload1.Enabled = true;
                btnImport.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds the HTML table that describes the import layout: three fields, in order Employee
    /// Code, Panel Category and Interview Mode, with their sizes and the allowed modes. Any failure
    /// shows "N.A" instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtFileFormat = new DataTable();
            DataRow drFileFormat = null;
            string FileFormatTittle = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;

            FileFormatTittle = "File Format Structure";

            dtFileFormat.Columns.Add("No.");
            dtFileFormat.Columns.Add("Field");
            dtFileFormat.Columns.Add("Type and Size");
            dtFileFormat.Columns.Add("Remark");

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = "1";
            drFileFormat["Field"] = clblEmp_code;
            drFileFormat["Type and Size"] = "Text (10)";
            drFileFormat["Remark"] = "";
            dtFileFormat.Rows.Add(drFileFormat);

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = "2";
            drFileFormat["Field"] = clblPanelCategory;
            drFileFormat["Type and Size"] = "Text (100)";
            drFileFormat["Remark"] = "";
            dtFileFormat.Rows.Add(drFileFormat);

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = "3";
            drFileFormat["Field"] = "Interview Mode";
            drFileFormat["Type and Size"] = "Text";
            drFileFormat["Remark"] = "(Personal,Tele,Written,Video Call)";
            dtFileFormat.Rows.Add(drFileFormat);

            if (dtFileFormat != null)
            {
                if (dtFileFormat.Rows.Count > 0)
                {
                    StringBuilder sbTableHead = new StringBuilder();

                    sbTableHead.Append("<table class='tableBordered' width='400px' style='margin-top: -170px;'>");
                    sbTableHead.Append("<tr>");

                    sbTableHead.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sbTableHead.Append("Panel Import" + "<span style='font-size: 15px'> ");
                    sbTableHead.Append(" </span>");
                    sbTableHead.Append("</td>");
                    sbTableHead.Append("</tr>");

                    sbTableHead.Append("<tr >");
                    sbTableHead.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sbTableHead.Append("" + " Mandatory Fields" + "</td>");
                    sbTableHead.Append("</tr>");


                    sbTableHead.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dtFileFormat.Columns.Count; i++)
                    {
                        sbTableHead.Append("<td style='white-space: nowrap;'>");
                        sbTableHead.Append(Convert.ToString(dtFileFormat.Columns[i].ColumnName ?? ""));
                        sbTableHead.Append("</td>");
                    }
                    sbTableHead.Append("</tr>");

                    for (int i = 0; i < dtFileFormat.Rows.Count; i++)
                    {
                        // Rows whose trimmed field name is one of the three mandatory fields get
                        // the highlighted background. Trimming removes the non-breaking space at
                        // the end of clblPanelCategory, so all three rows match.
                        if (Convert.ToString(dtFileFormat.Rows[i][dtFileFormat.Columns[1].ColumnName]).Trim() == clblEmp_code
                            || Convert.ToString(dtFileFormat.Rows[i][dtFileFormat.Columns[1].ColumnName]).Trim() == "Panel Category"
                            || Convert.ToString(dtFileFormat.Rows[i][dtFileFormat.Columns[1].ColumnName]).Trim() == "Interview Mode")
                        {
                            sbTableHead.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sbTableHead.Append("<tr>");
                        }
                        for (int k = 0; k < dtFileFormat.Columns.Count; k++)
                        {
                            sbTableHead.Append("<td>");
                            sbTableHead.Append(Convert.ToString(dtFileFormat.Rows[i][dtFileFormat.Columns[k].ColumnName]));
                            sbTableHead.Append("</td>");
                        }
                        sbTableHead.Append("</tr>");
                    }
                    sbTableHead.Append("</table>");
                    ltrFileFormatDisp.Text = sbTableHead.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }
    #endregion Import
}
