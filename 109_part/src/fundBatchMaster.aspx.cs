/*
 * Lists fund batches in a grid and lets the user add, edit and delete them, writing an activity
 * log for each change. Page_Load sets the grid column indexes on every request and fills the grid
 * only on the first load. Selecting a row loads that batch into the edit view (view 1) and keeps
 * its starting values in a log table in ViewState. btnsave_Click then reads that table back, adds
 * its own log rows, saves the batch and writes the log. The Delete menu item removes each checked
 * row in turn, and hdnFundBatchId carries the batch id between requests, with 0 meaning a new
 * batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

// using SpineClass;
using SynoDor;
using SpineCommon;
using System.Web.UI;
using VB = Microsoft.VisualBasic;
using System.Web.UI.WebControls;
using WebConnection;

partial class PMS_FundBatchMaster : System.Web.UI.Page
{
    /// <summary>
    /// Each handler that needs this assigns a new instance before using it, so no handler relies on
    /// a value left by another.
    /// </summary>
    Funds objFunds = null;

    string ErrDelMsg = "";

    #region "Pageload event"

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set here, because ASP.NET allows a page theme to be changed only at
        // or before PreInit.
        Page.Theme = General.LoadTheme();
    }

    protected  void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = lblMsg.Text = string.Empty;
        // This runs on postbacks too, because the column index fields start at 0 on every request
        // and the grid handlers read them.
        assignConstValues();

        if (!(IsPostBack))
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), String.Empty);

            //Check User
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

            // If this check fails, the grid is still filled below and the list view is shown.
            General.ValidateRoleEmp("3,9");

            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
    }
    #endregion

    #region "Gridview event"

    /// <summary>
    /// Gridview1_SelectedIndexChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected  void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Val reads only the leading number in the cell text, so non-numeric text gives 0, which
        // would later be saved as a new batch.
        hdnFundBatchId.Value = Convert.ToString(VB.Conversion.Val(GridView1.SelectedRow.Cells[cFundBatchId].Text));
        objFunds = new Funds(Convert.ToString(Session["Provider"]));
        objFunds.FundBatchId = Convert.ToInt32(VB.Conversion.Val(hdnFundBatchId.Value ?? ""));
        objFunds.GetFundBatchDetails();
        txtFundBatchName.Text = objFunds.FundBatchName;
        // N0 adds group separators, so 1500000 shows as "1,500,000" under a comma-grouping
        // culture; btnsave_Click strips the commas before converting.
        txtFundBatchAmount.Text = objFunds.FundTotalAmt.ToString("N0");
        txtFundBatchRemark.Text = objFunds.FundBatchRemark;
        // The amount is locked while an existing batch is edited; only the Add New path enables it
        // again.
        txtFundBatchAmount.Enabled = false;
        MultiView1.ActiveViewIndex = 1;

        DataTable dtLog = new DataTable();

        this.ViewState["dtLog"] = null;
        //assigning the null value
        dtLog = SettingsLog.CreateSettingsLogTable("PMS", "Fund Distribution -> Batch");
        //Create the structure for log
        SettingsLog.InsertUpdateDt(dtLog, "For Batch Name : " + txtFundBatchName.Text + ", Total Fund Amount", txtFundBatchAmount.ClientID, txtFundBatchAmount.Text.Trim(), "I", "2");
        //log total fund amount
        SettingsLog.InsertUpdateDt(dtLog, "Fund Batch Name", txtFundBatchName.ClientID, txtFundBatchName.Text.Trim(), "I", "2");
        //log Batch name
        this.ViewState["dtLog"] = dtLog;
    }

    /// <summary>
    /// Gridview1_DataBound
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected  void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                // This runs after every DataBind, so an empty list shows the notice after a
                // refresh as well as on the first load.
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            // Passing false means the response is not ended, so no ThreadAbortException is raised
            // and the method simply returns.
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Sets the header texts and column widths, shows the closed flag as Yes/No and formats the total amount.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected  void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cChk].Width = Unit.Percentage(1);
            e.Row.Cells[cEdit].Width = Unit.Percentage(1);
            e.Row.Cells[cFundBatchName].Text = "Fund Batch Name";
            e.Row.Cells[cFundTotalAmt].Text = "Fund Total Amount";
            e.Row.Cells[cIsClosed].Text = "Fund Closed";
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Only the text "1" counts as closed, and any other value, including an empty cell,
            // shows as "No".
            e.Row.Cells[cIsClosed].Text = (e.Row.Cells[cIsClosed].Text == "1") ? "Yes" : "No";
            // Val ignores the trailing space and stops at the first non-numeric character, and
            // Convert.ToInt32 rounds to the nearest integer, so "12500.75" becomes 12501 and shows
            // as "12,501".
            e.Row.Cells[cFundTotalAmt].Text = Convert.ToInt32(VB.Conversion.Val(e.Row.Cells[cFundTotalAmt].Text + " ")).ToString("N0");
        }

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // The id column is hidden on screen, yet the select and delete handlers still read the
            // id from this cell's text.
            e.Row.Cells[cFundBatchId].Visible = false;
            e.Row.Cells[cFundTotalAmt].Style.Add("text-align", "right");
        }
    }
    #endregion

    #region "Button event"

    /// <summary>
    /// btncancel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected  void btncancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// btnsave
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected  void btnsave_Click(object sender, EventArgs e)
    {
        string status = string.Empty;
        try
        {
            // ValidateData shows its own message, so a failed check just ends the click with
            // nothing saved.
            if (ValidateData())
            {
                objFunds = new Funds(Convert.ToString(Session["Provider"]));
                objFunds.FundBatchName = txtFundBatchName.Text.Trim();
                // If the text passes IsNumeric but has a decimal part, such as "100.5",
                // Convert.ToInt32 throws and the catch below sends the user to the error page.
                objFunds.FundTotalAmt = Convert.ToInt32(txtFundBatchAmount.Text.Replace(",", ""));
                objFunds.FundBatchId = Convert.ToInt32(hdnFundBatchId.Value);
                objFunds.FundBatchRemark = txtFundBatchRemark.Text;

                // A duplicate name stops the save before any log rows are added to the ViewState
                // table.
                if (objFunds.CheckFundBatchNameExist())
                {

                    Message.ShowInfo_UP(this, "Fund Batch Name already exist.", "Info");
                    return;
                }
                DataTable dtLog = new DataTable();

                // The table is present only after a row was selected; the menu handler sets it to
                // null, so Add New starts a fresh table.
                if (this.ViewState["dtLog"] != null)
                {
                    dtLog = (DataTable)this.ViewState["dtLog"];
                    // this is view state in which all data stored at time of edit
                }
                else
                {
                    dtLog = SettingsLog.CreateSettingsLogTable("PMS", "Fund Distribution -> Batch");
                }

                StringBuilder sb = new StringBuilder();
                // An id of 0 marks a new batch, which gets a single create row; an existing batch
                // gets two update rows for amount and name.
                if (objFunds.FundBatchId == 0)
                {
                    sb.Append("Fund Batch Name : ");
                    sb.Append(objFunds.FundBatchName);
                    sb.Append(", Total Fund Amount : ");
                    sb.Append(objFunds.FundTotalAmt);
                    sb.Append(", Added ");
                    SettingsLog.InsertUpdateDt(dtLog, sb.ToString(), "Batch", "Batch name", "C", "1");
                }
                else
                {
                    SettingsLog.InsertUpdateDt(dtLog, "Total Fund Amount", txtFundBatchAmount.ClientID, txtFundBatchAmount.Text.Trim(), "U", "2");
                    SettingsLog.InsertUpdateDt(dtLog, "Fund Batch Name", txtFundBatchName.ClientID, txtFundBatchName.Text.Trim(), "U", "2");

                    if (dtLog != null)
                    {
                        for (int i = 0; i < dtLog.Rows.Count; i++)
                        {
                            // Every description that starts with the old name is rewritten to use
                            // the name now in the text box, taking the old name from the last
                            // row's oldValue: with "Alpha" there and "Beta" typed, "For Batch Name
                            // : Alpha, Total Fund Amount" becomes "For Batch Name : Beta, Total
                            // Fund Amount".
                            dtLog.Rows[i]["LogDesc"] = Convert.ToString(dtLog.Rows[i]["LogDesc"]).Replace("For Batch Name : " + dtLog.Rows[dtLog.Rows.Count - 1]["oldValue"].ToString(), "For Batch Name : " + txtFundBatchName.Text);
                        }
                    }
                }




                // The log is written only after the save succeeds, so a failed save leaves no log
                // entries.
                if (objFunds.SaveFundBatch())
                {
                    saveSettingsLog(dtLog);
                    FillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError(this.Page, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region "Menu Event"

    /// <summary>
    /// Menu1_MenuItemClick
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected  void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Clearing the table here keeps a log captured by an earlier row select from being reused
        // after Add New or Delete.
        this.ViewState["dtLog"] = null;
        DataTable dtLog = new DataTable();

        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                ResetControls();
                hdnFundBatchId.Value = "0";
                // ResetControls disables the amount box, so it has to be enabled again after the
                // reset for a new batch.
                txtFundBatchAmount.Enabled = true;
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                bool IsChecked = false;
                // HasRef stays true until a deletion fails; it is used only to choose the message
                // shown after the loop.
                bool HasRef = true;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    CheckBox chkSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chkSelect.Checked == true)
                    {
                        IsChecked = true;
                        // Each checked row gets its own new log table, so each deletion is written
                        // separately; the "Batch" + i key keeps the keys different from row to
                        // row.
                        dtLog = SettingsLog.CreateSettingsLogTable("PMS", "Fund Distribution -> Batch");
                        StringBuilder sb = new StringBuilder();
                        sb.Clear();
                        sb.Append("Fund Batch Name : ");
                        sb.Append(Convert.ToString(GridView1.Rows[i].Cells[cFundBatchName].Text ?? ""));
                        sb.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dtLog, sb.ToString(), "Batch" + i , "Batch name", "C", "3");
                        // The loop stops at the first failure: rows deleted before it stay deleted
                        // and logged, and the failing row's log entry is never written.
                        if (!DeleteFundBatch(Convert.ToInt32(GridView1.Rows[i].Cells[cFundBatchId].Text)))
                        {
                            HasRef = false;
                            break;
                        }
                        saveSettingsLog(dtLog);
                    }
                }

                if (!IsChecked)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }
                else if (!HasRef)
                {
                    Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                    FillGrid();
                }
                else
                {
                    FillGrid();
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region "Link Event"
    protected  void lnkbtnAssignBatch_Click(object sender, EventArgs e)
    {
        // The current query string is passed on unchanged, so parameters such as mnusr reach the
        // allocation page.
        Response.Redirect("fundAllocation.aspx?" + Request.QueryString.ToString());
    }
    #endregion

    #region "Other sub and function"

    /// <summary>
    /// Set Values for Constants 
    /// </summary>
    private void assignConstValues()
    {
        // The position in this list becomes the field's value, so cChk is 0 and cIsClosed is 6;
        // the order must match the GridView column order.
        List<string> constantList = new List<string>() { "cChk", "cEdit", "cFundBatchId", "cFundBatchName", "cFundTotalAmt", "cRemark", "cIsClosed"};
        for (int i = 0, j = constantList.Count; i < j; i++)
        {
            // Type.GetField(string) finds public fields only, which is why the index fields below
            // are declared public.
            GetType().GetField(constantList[i]).SetValue(this, i);
        }
    }

    /// <summary>
    /// Each of these holds 0 until assignConstValues runs early in Page_Load.
    /// </summary>
    public int cChk = 0;
    public int cEdit = 0;
    public int cFundBatchId = 0;
    public int cFundBatchName = 0;
    public int cFundTotalAmt = 0;
    public int cRemark = 0;
    public int cIsClosed = 0;

    /// <summary>
    /// ValidateData
    /// </summary>
    /// <returns></returns>
    protected bool ValidateData()
    {
        // The checks run in order and return at the first failure, so only one message is shown
        // per click.
        if (txtFundBatchName.Text.Trim() == string.Empty)
        {
            Message.ShowError_UP(this, "* Fund Batch Name can not be blank.", "Error");
            return false;
        }

        else if (txtFundBatchAmount.Text.Trim() == string.Empty)
        {
            Message.ShowError_UP(this, "* Total Fund Amount can not be blank.", "Error");
            return false;
        }

        else if (!VB.Information.IsNumeric(txtFundBatchAmount.Text))
        {
            Message.ShowError_UP(this, "* Total Fund Amount should be numeric.", "Error");
            return false;
        }

        else if (txtFundBatchRemark.Text.Length > 100)
        {
            Message.ShowError(this.Page, "* Remark can not be more than 100 characters.", "Error");
            return false;
        }

        return true;
    }

    /// <summary>
    /// FillGrid
    /// </summary>
    protected void FillGrid()
    {
        try
        {
            objFunds = new Funds(Convert.ToString(Session["Provider"]));
            // The data source is set up through the ref argument, and DataBind then raises
            // RowDataBound for each row and DataBound at the end.
            objFunds.GetFundBatchList(ref SqlDataSource1, false);
            GridView1.DataBind();
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Delete Fund Batch
    /// </summary>
    /// <param name="FundBatchId">FundBatchId</param>
    /// <returns></returns>
    protected bool DeleteFundBatch(int FundBatchId)
    {
        // Unlike the other handlers, this one calls ToString directly, so a missing Provider
        // session value throws here.
        objFunds = new Funds(Session["Provider"].ToString());
        objFunds.FundBatchId = FundBatchId;
        // A batch that still has references is never deleted; its message is shown and false is
        // returned to stop the delete loop.
        if (objFunds.CheckFundBatchRef())
        {
            Message.ShowInfo(this.Page, "Record can not deleted because it has reference with another entry", "Info");
            return false;
        }

        else if (objFunds.DeleteFundBatch())
        {
            Message.ShowSuccess(this.Page, "Record deleted successfully", "Success");
            return true;
        }
        else
        {
            Message.ShowError(this.Page, "Record not deleted", "Error");
            return false;
        }
    }

    /// <summary>
    /// ResetControls
    /// </summary>
    protected  void ResetControls()
    {
        txtFundBatchAmount.Text = string.Empty;
        txtFundBatchName.Text = string.Empty;
        txtFundBatchAmount.Enabled = false;
        hdnFundBatchId.Value = "0";
        txtFundBatchRemark.Text = string.Empty;
    }
    /// <summary>
    /// Rows whose newValue is null are dropped first; each remaining row is then written through
    /// one reused UserWebLog object whose properties are overwritten on each pass, and any
    /// exception is ignored so a logging failure does not undo a change already saved.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataView dtView = new DataView(dt);
                dtView.RowFilter = "newValue IS NOT NULL";
                dt = dtView.ToTable();

                DataRow[] dr = dt.Select();

                if (dr != null)
                {
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = 2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        // Val turns a missing or non-numeric ActionId into 0 instead of throwing.
                        objWebLog.ActionId = Convert.ToInt32(VB.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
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
