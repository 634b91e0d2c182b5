/*
 * Runs a two-stage fund workflow on one page, switching between three views of a MultiView. When
 * there is no CallFrom query value, view 0 lists fund batches and view 1 splits a chosen batch's
 * total across fund groups. When CallFrom decodes to "FundAlloc", view 2 lets the current employee
 * split a group's allocated amount among employees and then close the batch. Hidden fields carry
 * state between postbacks: hdnCallFrom picks the mode, and hdnFundBatchId and hdnBatchId hold
 * dash-separated strings that their ValueChanged handlers parse into hdnAllBatchId and
 * hdnAllocGroupId. Each data call goes through a SynoDor.Funds object that SetObjFunds builds from
 * the session's Provider value.
 */
using System;
using System.Data;

using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using SpineCommon;

public partial class PMS_FundAllocation : System.Web.UI.Page
{

    #region Variables

    #region Constants
    /// <summary>
    /// Cell indexes in GridView1 rows. The cChk cell holds the row checkbox, which
    /// CheckEditableData disables and the Delete menu item reads.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;

    /// <summary>
    /// This cell is hidden in GridView1_RowDataBound, but its text is still read as the batch id in
    /// several handlers. CheckEditableData also compares against cell 2 directly, so this index
    /// must stay at 2.
    /// </summary>
    private const int cFundBatchId = 2;
    private const int cFundBatchName = 3;
    private const int cFundBatchTotAmt = 4;
    private const int cFundBatchRemark = 5;
    private const int cFundAllocDt = 6;
    private const int cFundClosed = 7;
    private const int cFundClosedDt = 8;
    private const int cFundGroupNames = 9;

    #endregion Constants

    #region Constants GridView Columns

    /// <summary>
    /// Cell indexes in gdvEmpFund rows. The first three columns hold ids, and
    /// gdvEmpFund_RowDataBound hides them.
    /// </summary>
    private const int cgdvEmp_FundBatchId = 0;
    private const int cgdvEmp_FundGrpId = 1;
    private const int cgdvEmp_EmpCode = 2;
    private const int cgdvEmp_Emp_T_Code = 3;
    private const int cgdvEmp_Emp_Name = 4;
    private const int cgdvEmp_FundAmt = 5;
    private const int cgdvEmp_FundDate = 6;
    private const int cgdvEmp_Remark = 7;

    #endregion Constants GridView Columns

    #region User Variables
    /// <summary>
    /// Rebuilt by SetObjFunds before use. Its properties act as parameters: they are set before a
    /// save, delete or load call, and loads write their results back into them.
    /// </summary>
    private SynoDor.Funds objFunds = null;
    /// <summary>
    /// Running total of employee amounts, added to row by row while GridView3 binds. It starts at
    /// zero on each request because ASP.NET creates a new page instance per request.
    /// </summary>
    decimal Amt = 0;
    #endregion User Variables

    #endregion Variables

    #region Events

    #region PageEvents

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Both labels are cleared on every request, so a message shows only on the postback that
        // set it.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text =General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // The decoded mode is kept in a hidden field, and every other method reads it to
            // choose between group assignment and employee distribution.
            hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? ""));

            trgdv1.Visible
                = trgdvEmpFund.Visible
                = false;
            hdnFundTransBatchID.Value = string.Empty;
            // An empty mode means group assignment, which starts on the batch list in view 0.
            if (hdnCallFrom.Value == string.Empty)
            {
                lblHeader.Text += " - Assign group";
                FillGrid();
                trgdv1.Visible = true;
                MultiView1.ActiveViewIndex = 0;
            }
            else if (hdnCallFrom.Value == "FundAlloc")
            {
                // When the access check returns 0, the load stops and both grid rows stay hidden.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                General.GetCurrentEmp();
                // Resets the employee distribution controls before view 2 is shown.
                EmptyEmpFiels();
                MultiView1.ActiveViewIndex = 2;
                trgdvEmpFund.Visible = true;
            }
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion PageEvents

    #region User Functions

    /// <summary>
    /// Binds the batch list only in group assignment mode. In FundAlloc mode it only rebuilds
    /// objFunds.
    /// </summary>
    private void FillGrid()
    {
        SetObjFunds();
        if (hdnCallFrom.Value == string.Empty) 
        {
            objFunds.GetFundBatchAllocationList(ref SqlDataSource1);
            GridView1.DataBind();
        }
    }
    /// <summary>
    /// Batch id 0 loads every group through a temporary SqlDataSource. Otherwise, group mode uses
    /// either the plain query or, when CallFromEdit is set, the edit query keyed on hdnAllBatchId
    /// instead of BatchId. FundAlloc mode first sets the current employee as head. Only group mode
    /// binds the result, to GridView2.
    /// </summary>
    private void FillGroupGrid(int BatchId,bool CallFromEdit=false)
    {
        DataTable dt = new DataTable();

        SetObjFunds();

        if (BatchId == 0)
        {
            SqlDataSource sql = new SqlDataSource();
            objFunds.GetFundGroupList(ref sql, true);
            DataSourceSelectArguments dsArg = new DataSourceSelectArguments();
            // Select returns a DataView here, which is turned into a table so every branch binds
            // the same way.
            DataView dv = (DataView)sql.Select(dsArg);
            dt = dv.ToTable();
        }
        else
        {
            if (hdnCallFrom.Value == string.Empty)
            {
                if (!CallFromEdit)
                    dt = objFunds.GetFundGroupNames(BatchId, false);
                else
                    dt = objFunds.GetFundGroupNames_Edit(Convert.ToInt32(hdnAllBatchId.Value));
            }
            else if (hdnCallFrom.Value == "FundAlloc")
            {
                objFunds.EmpCodeHOD = General.GetCurrentEmp();
                dt = objFunds.GetFundGroupNames(BatchId,true);
            }
        }

        if (dt != null)
        {
            if (hdnCallFrom.Value == string.Empty)
            {
                GridView2.DataSource = dt;
                GridView2.DataBind();
            }
        }
    }

    /// <summary>
    /// Fills ddlFEGrpName with the groups returned for the current employee, using group names as
    /// text and group ids as values. A null or empty result leaves the list unchanged.
    /// </summary>
    private void FillGroupDropDown()
    {


        SetObjFunds();

        DataTable dt = objFunds.GetFundGroupNames_HOD(General.GetCurrentEmp());

        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                ddlFEGrpName.DataSource = dt;
                ddlFEGrpName.DataTextField = "FundGroupName";
                ddlFEGrpName.DataValueField = "FundGroupId";
                ddlFEGrpName.DataBind();
            }

        }
    }
    private void SetObjFunds()
    {
        objFunds = new SynoDor.Funds(Convert.ToString(Session["Provider"]));
    }
    #endregion User Functions
 
    #region GridView1

    /// <summary>
    /// An empty list shows an info message. Otherwise, batches that cannot be edited are greyed out
    /// after binding.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            CheckEditableData();
        }
    }
    /// <summary>
    /// Hides the id column and sets the header captions. For each data row it formats the dates and
    /// the total and builds a comma-joined list of group names, running one GetFundGroupNames query
    /// per row.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        DataTable dtDetails = new DataTable();
        SetObjFunds();
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cFundBatchId].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cFundBatchName].Text = "Batch Name";
            e.Row.Cells[cFundBatchTotAmt].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cFundBatchTotAmt].Text = "Total Amount";
            e.Row.Cells[cFundAllocDt].Text = "Allocated Date";
            e.Row.Cells[cFundClosed].Text = "Is Closed";
            e.Row.Cells[cFundClosedDt].Text = "Closed Date";
            e.Row.Cells[cFundGroupNames].Text = "Group(s)";

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cFundAllocDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cFundAllocDt].Text);
            e.Row.Cells[cFundBatchTotAmt].HorizontalAlign = HorizontalAlign.Right;
            // Conversion.Val reads only the leading number of the cell text, so text that is not
            // numeric becomes 0.
            e.Row.Cells[cFundBatchTotAmt].Text = string.Format("{0:0,00}", Conversion.Val(e.Row.Cells[cFundBatchTotAmt].Text));

            dtDetails = objFunds.GetFundGroupNames(Convert.ToInt32(e.Row.Cells[cFundBatchId].Text), false);
            if (dtDetails != null)
            {
                if (dtDetails.Rows.Count > 0)
                {
                    e.Row.Cells[cFundGroupNames].Text =
                        string.Join(",", dtDetails.AsEnumerable().Select(x => Convert.ToString(x["FundGroupName"])).ToArray());

                }
            }
            // Empty cells render as "&nbsp;". Decoding gives a non-breaking space, which Trim
            // removes, so blank dates are left unformatted.
            if (Server.HtmlDecode(e.Row.Cells[cFundClosedDt].Text).Trim() != "")
            { e.Row.Cells[cFundClosedDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cFundClosedDt].Text); }
            // Any closed flag other than "1", including blank, shows as "No".
            if (Server.HtmlDecode(e.Row.Cells[cFundClosed].Text).Trim() != "1")
            { e.Row.Cells[cFundClosed].Text = "No"; }
            else
            { e.Row.Cells[cFundClosed].Text = "Yes"; }
        }

    }

    /// <summary>
    /// Opens the selected batch in view 1. A batch whose checkbox CheckEditableData disabled opens
    /// read-only: hdnShowCheckbox becomes "1", which makes GridView2 show its first column, and
    /// Save is disabled.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SetObjFunds();
            hdnFundTransBatchID.Value = string.Empty;
            hdnShowCheckbox.Value = string.Empty;
            btnSave.Enabled = true;
            btnReset.Enabled = false;
            SetGrid2Null();
            DataTable dt = new DataTable();

            int intFundTransBatchId = Convert.ToInt32(GridView1.SelectedRow.Cells[cFundBatchId].Text);
            // A non-empty hdnFundTransBatchID tells btnSave_Click to delete the batch's existing
            // group amounts before saving the new ones.
            hdnFundTransBatchID.Value = Convert.ToString(intFundTransBatchId);
            if (!GridView1.SelectedRow.Cells[cChk].Enabled)
            {
                hdnShowCheckbox.Value = "" + 1 + "";
                btnSave.Enabled = false; ;
            }
            // Builds "name-id" for hdnFundBatchId_ValueChanged, which splits on "-" and reads the
            // second piece as the batch id. Calling the handler directly loads the batch without
            // waiting for a client change.
            hdnFundBatchId.Value = GridView1.SelectedRow.Cells[cFundBatchName].Text + "-" + GridView1.SelectedRow.Cells[cFundBatchId].Text; ;
            hdnFundBatchId_ValueChanged(null, null);
            Img7.Visible = false;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            ReturnException(ex);
        }
    }

    #endregion GridView1

    #region GridView2
    protected void GridView2_DataBound(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Shows the first column only for read-only batches. A zero or blank amount is shown empty,
    /// and any other amount is formatted with group separators and no decimals, so 1500 becomes
    /// "1,500".
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        TextBox txtAmount = null;
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnShowCheckbox.Value ==""+1+"")
            {
                e.Row.Cells[0].Visible = true;
            }
            else
                e.Row.Cells[0].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            txtAmount = (TextBox)(e.Row.FindControl("txtAmount"));

            // Val of an empty string is 0, so blank amounts stay blank instead of reaching
            // Convert.ToDecimal.
            if (Convert.ToInt32(Conversion.Val(Server.HtmlDecode(txtAmount.Text ?? "").Trim())) == 0)
            {
                txtAmount.Text = string.Empty;
            }
            else
            {
                txtAmount.Text = string.Format("{0:n0}", Convert.ToDecimal(txtAmount.Text));
            }
        }
    }
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion GridView2

    #region Menu1
    /// <summary>
    /// "Add New" resets the form and opens view 2 in FundAlloc mode or view 1 otherwise. "Delete"
    /// removes each checked batch whose checkbox is enabled.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            EmptyFields();
            if (hdnCallFrom.Value == "FundAlloc")
            {
                EmptyEmpFiels();
                MultiView1.ActiveViewIndex = 2;
            }
            else
                MultiView1.ActiveViewIndex = 1;

        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            bool blnRecSel = false;
            bool blnRecSave = true;

            SetObjFunds();

            CheckBox chkColl;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkColl = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));

                // Rows that CheckEditableData marked have disabled checkboxes, so those batches
                // are skipped here even if checked.
                if (chkColl.Enabled)
                {
                    if (chkColl.Checked)
                    {
                        blnRecSel = true;
                        objFunds.FundBatchId = Convert.ToInt32(GridView1.Rows[i].Cells[cFundBatchId].Text);

                        blnRecSave = objFunds.DeleteFundBatchTrans();
                        if (!blnRecSave)
                        {
                            Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                            // Stops at the first failed delete. Batches deleted before it stay
                            // deleted, and the list is still refreshed below because a row was
                            // selected.
                            break;
                        }
                    }
                }
                
            }
            if (!blnRecSel)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }

        }
    }
    #endregion Menu1

    #region Buttons
    /// <summary>
    /// Returns the group view to a blank new-batch state. Save and Reset stay hidden until
    /// hdnFundBatchId_ValueChanged loads a batch, and the hidden batch ids are cleared so the next
    /// save does not run as an edit.
    /// </summary>
    private void EmptyFields()
    {
        Img7.Visible= true;
        txtFundBatch.Text = string.Empty;
        hdnAllBatchId.Value = string.Empty;
        hdnFundBatchId.Value = string.Empty;
        hdnShowCheckbox.Value = string.Empty;
        txtTotalAmt.Text = string.Empty;
        SetGrid2Null();
        btnReset.Visible = btnSave.Visible = false;
        btnSave.Enabled = btnReset.Enabled = true;

    }

    private void SetGrid2Null()
    {
        GridView2.DataSource = null;
        GridView2.DataBind();
    }
    /// <summary>
    /// Requires a batch and a total, checks that the group amounts add up to the batch total, and
    /// then writes one row per group with a positive amount.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtFundBatch.Text.Trim() == "")
            {
                Message.ShowInfo_UP(this, "* Please select Batch Name", "Info");
                return;
            }

            if (txtTotalAmt.Text.Trim() == "")
            {
                Message.ShowInfo_UP(this, "* Total Amount can not be blank.", "Info");
                return;
            }

            Label lblFundGroupId;
            Label lblEmp_code_HOD = null;
            TextBox txtAmount = null;

            int intTotalAlocAmt = 0;
            bool blnTotalAmtMade = false;

            GridViewRow gvr;
            // Only rows whose text starts with a positive number are summed, so blank or zero rows
            // are left out.
            foreach (GridViewRow grow in GridView2.Rows)
            {
                gvr = (GridViewRow)grow;
                txtAmount = (TextBox)(gvr.FindControl("txtAmount"));
                if (Convert.ToInt32(Conversion.Val(txtAmount.Text)) > 0)
                {
                    // Each step converts to int, which rounds to a whole number. For example, 0 +
                    // 100.4 gives 100, then 100 + 200.6 gives 301.
                    intTotalAlocAmt =
                        Convert.ToInt32(intTotalAlocAmt + Convert.ToDecimal(txtAmount.Text));
                }
            }

            // The total box holds separator-formatted text, such as "1,500", which
            // Convert.ToDecimal reads as 1500 under a culture that uses comma group separators.
            if (intTotalAlocAmt != Convert.ToDecimal(txtTotalAmt.Text))
            {
                Message.ShowError_UP(this, "* Total Of Allocated Amount should be equal to Total Amount, Current Allocated Amount Total is " + string.Format("{0:0,00}", (intTotalAlocAmt)) + ".", "Error");
                return;

            }

            SetObjFunds();

            objFunds.FundBatchId = Convert.ToInt32(hdnAllBatchId.Value);
            objFunds.IsSubmitted = 0;
            // Set only when the batch was opened from the list. The old group rows are deleted
            // first so the loop below replaces them completely. If the delete fails, nothing is
            // saved.
            if (hdnFundTransBatchID.Value.Trim() != string.Empty)
            {
                blnTotalAmtMade = objFunds.DeleteFundBatchTrans();
                if (!blnTotalAmtMade)
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
            }
            
            foreach (GridViewRow grw in GridView2.Rows)
            {
                gvr = (GridViewRow)grw;
                lblFundGroupId = (Label)(gvr.FindControl("lblFundGroupId"));
                lblEmp_code_HOD = (Label)(gvr.FindControl("lblEmp_code_HOD"));
                txtAmount = (TextBox)(gvr.FindControl("txtAmount"));

                // Blank or zero rows get no group row. A failed save stops the loop, and the rows
                // already written stay in place.
                if (Convert.ToInt32(Conversion.Val(txtAmount.Text)) > 0)
                {
                    objFunds.FundGroupId = Convert.ToInt32(lblFundGroupId.Text);
                    objFunds.FundBatchTransAmt = Convert.ToDecimal(txtAmount.Text);
                    objFunds.EmpCodeHOD = Convert.ToInt32(lblEmp_code_HOD.Text);

                    blnTotalAmtMade = objFunds.SaveFundBatchTrans();
                    if (!blnTotalAmtMade)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        return;
                    }
                }
            }

            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            ReturnException(ex);
        }

    }

    /// <summary>
    /// Hands the exception to the error page through a static field. The redirect passes false for
    /// endResponse, so the current request finishes instead of being aborted.
    /// </summary>
    private void ReturnException(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        EmptyFields();
    }


    /// <summary>
    /// Compares the first column of each GetEditableBatchId row, as text, with the hidden id cell
    /// of each grid row. Each match gets a grey background and a disabled checkbox, which makes it
    /// read-only on selection and excludes it from Delete.
    /// </summary>
    private void CheckEditableData()
    {
        try
        {
            DataTable dt = new DataTable();
            SetObjFunds();

            dt = objFunds.GetEditableBatchId();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        for (int j = 0; j < GridView1.Rows.Count; j++)
                        {
                            if (Convert.ToString(dt.Rows[i][0]) == GridView1.Rows[j].Cells[2].Text)
                            {
                                GridView1.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                                GridView1.Rows[j].Cells[cChk].Enabled = false;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ReturnException(ex);
        }
    }

    #endregion Buttons

    /// <summary>
    /// Expects the text after the first "-" to be "groupId,batchId". For example, "Alpha-12,7"
    /// gives group 12 and batch 7. It loads the group's name and allocated amount, then the
    /// employee grid. An empty value does nothing.
    /// </summary>
    protected void hdnBatchId_ValueChanged(object sender, EventArgs e)
    {
        if (hdnBatchId.Value != string.Empty)
        {
            txtFundBatchName.Text = hdnBatchId.Value;
            string[] strarrResult, strarrTemp, strarrResultEmp;

            strarrResult = hdnBatchId.Value.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            strarrTemp = strarrResult[1].Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            hdnAllocGroupId.Value = Convert.ToString(strarrTemp[0]);
            hdnAllBatchId.Value = Convert.ToString(strarrTemp[1]);

            SetObjFunds();

            objFunds.GetFundGroupAmtDetails(Convert.ToInt32(hdnAllocGroupId.Value)
                , Convert.ToInt32(hdnAllBatchId.Value));

            // The labels are filled only when Funds recorded no exception, but the employee grid
            // loads either way.
            if (Convert.ToString(objFunds.ex) == string.Empty)
            {
                lblAllGrpName.Text = objFunds.FundGroupName;
                lblGrpFundAmt.Text = "Fund Allocated";
                lblFundAmt.Text =
                        string.Format("{0:0,00}", objFunds.FundBatchTransAmt);
            }
            FillGrpEmpGrid();
            trGrpEmp.Visible =trGrpName.Visible = true;
            ShowGrid3Msg();

        }
    }

    /// <summary>
    /// With chkUsedonly unchecked, lists the group's employees for entering amounts. With it
    /// checked, lists the amounts already distributed for this group and batch, which
    /// GridView3_RowDataBound then locks.
    /// </summary>
    private void FillGrpEmpGrid()
    {
        SetObjFunds();
        SqlDataSource Sql = new SqlDataSource();
        if (!chkUsedonly.Checked)
        {
            objFunds.GetEmpFundcareGroup(ref Sql, hdnAllocGroupId.Value,"","",true);
        }
        else
        {
            objFunds.GetFundEmpAllocationList(ref Sql, hdnAllocGroupId.Value, hdnAllBatchId.Value);
        }
        GridView3.DataSource = Sql;
        GridView3.DataBind();
    }
    /// <summary>
    /// The grid is bound to a data source rather than kept data, so changing page re-runs the
    /// query.
    /// </summary>
    protected void GridView3_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView3.PageIndex = e.NewPageIndex;
        FillGrpEmpGrid();
    }
    /// <summary>
    /// Employee amounts must add up exactly to the group's allocated amount. Each employee with a
    /// positive amount must not already have a distribution in this batch. If both hold, each
    /// amount is saved and then the batch is closed.
    /// </summary>
    protected void btnsaveEmp_Click(object sender, EventArgs e)
    {
        try
        {
            Label lblEmp_code;
            TextBox txtAmount;
            TextBox txtEmpRemark;
            int intTotalEmpAmt;
            int BatchId=0;
            bool blnExisitng; 
            DataTable dtFundAlloc = new DataTable();

            lblEmp_code = null;
            txtEmpRemark = null;
            txtAmount = null;
            intTotalEmpAmt = 0;
            BatchId = 0;
            blnExisitng = false;
            dtFundAlloc = new DataTable();
            if (txtFundBatchName.Text.Trim() == "")
            {
                Message.ShowInfo_UP(this, "* Batch Name can not be blank.", "Info");
                return;
            }

            foreach (GridViewRow gtemp in GridView3.Rows)
            {
                txtAmount = (TextBox)(gtemp.FindControl("txtAmount"));
              
                if (Convert.ToInt32(Conversion.Val(txtAmount.Text)) > 0)
                {
                    intTotalEmpAmt =
                        Convert.ToInt32(intTotalEmpAmt + Convert.ToDecimal(txtAmount.Text));
                }
            }

            // lblFundAmt holds separator-formatted text, which Convert.ToDecimal parses back into
            // a number before the comparison.
            if (intTotalEmpAmt != Convert.ToDecimal(lblFundAmt.Text))
            {
                Message.ShowError_UP(this, "* Total Of Employee Amount should be equal to Fund Amount, Current Employee Amount Total is " + string.Format("{0:0,00}", (intTotalEmpAmt)) + ".", "Error");
                return;

            }

            SetObjFunds();

            // The existing distributions are fetched once. Each row is then matched against them
            // by employee code and batch id.
            dtFundAlloc = objFunds.GetFundAllocEmpList();

            BatchId = Convert.ToInt32(hdnAllBatchId.Value);

            foreach (GridViewRow gvr in GridView3.Rows)
            {
                blnExisitng = false;
                lblEmp_code = (Label)(gvr.FindControl("lblEmp_code"));
                txtAmount = (TextBox)(gvr.FindControl("txtAmount"));
                txtEmpRemark = (TextBox)(gvr.FindControl("txtEmpRemark"));

                if (Convert.ToInt32(Conversion.Val(txtAmount.Text)) > 0)
                {
                    if (dtFundAlloc!=null)
                    {
                        if (dtFundAlloc.Rows.Count>0)
                        {
                            blnExisitng = dtFundAlloc.AsEnumerable().Where(x => Convert.ToInt32(string.Concat(x["Emp_code"])) == Convert.ToInt32(lblEmp_code.Text) && 
                            Convert.ToInt32(string.Concat(x["FundBatchId"])) == BatchId).Any();
                        }
                    }

                    
                    // The check runs inside the save loop, so rows saved earlier in the loop stay
                    // saved when a later employee is rejected.
                    if (blnExisitng)
                    {
                        Message.ShowError_UP(this, "* Can Not Save Record(s), As Employee " + gvr.Cells[3].Text + "-" + gvr.Cells[2].Text + " has already Amount Distributed.", "Error");
                        return;
                    }
                    objFunds.FundBatchId = BatchId;
                    objFunds.FundGroupId = Convert.ToInt32(hdnAllocGroupId.Value);
                    objFunds.EmpCodeGrp = Convert.ToInt32(lblEmp_code.Text);
                    objFunds.FundAmt = Convert.ToDecimal(Conversion.Val(txtAmount.Text));
                    objFunds.Remark = txtEmpRemark.Text;

                    if (!objFunds.SaveFundDistribution())
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        return;
                    }
                }
            }
            //Batch Closed.
            if (!objFunds.CloseFundBatch()) 
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }
            // Clears the view after a successful save so the same amounts cannot be submitted
            // twice.
            EmptyEmpFiels();
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
        }
        catch (Exception ex)
        {
            ReturnException(ex);
        }
    }
    string[] GetEmpBatchid()
    {
        string[] strArr = { "-" };
        string[] text = txtFundBatchName.Text.Split(strArr, StringSplitOptions.RemoveEmptyEntries);
        return text;
    }
    protected void btnResetEmp_Click(object sender, EventArgs e)
    {
        EmptyEmpFiels();
    }

    /// <summary>
    /// Hides the employee rows and buttons and clears the group, batch and remark fields and the
    /// employee grid. hdnBatchId is cleared before its handler is called, so that call changes
    /// nothing.
    /// </summary>
    private void EmptyEmpFiels()
    {
        trGrpEmp.Visible = false;
        btnsaveEmp.Visible=
        btnResetEmp.Visible=
        trGrpName.Visible
            =trEmpRemark.Visible
            = false;
        hdnAllocGroupId.Value = string.Empty;
        txtFundBatchName.Text = string.Empty;
        hdnBatchId.Value = string.Empty;
        hdnFundTransBatchID.Value = string.Empty;
        hdnBatchId_ValueChanged(null,null);
        lblGrpFundAmt.Text = string.Empty;
        txtRemark.Text = string.Empty;
        GridView3.DataSource = null;
        GridView3.DataBind();
    }


    /// <summary>
    /// Copies the shared remark into each employee remark box on the current grid page. A blank
    /// shared remark leaves those boxes as they are.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        TextBox txtRemark = null;
        if (this.txtRemark.Text.Trim() != string.Empty)
        {
            foreach (GridViewRow gtemp in GridView3.Rows)
            {
                txtRemark = (TextBox)(gtemp.FindControl("txtEmpRemark"));
                txtRemark.Text = this.txtRemark.Text;
            }
        }
    }
    /// <summary>
    /// Hides the three id columns and sets the captions. Dates are formatted, and amounts get two
    /// decimals, so 1500 becomes "1500.00".
    /// </summary>
    protected void gdvEmpFund_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cgdvEmp_FundBatchId].Visible = false;
            e.Row.Cells[cgdvEmp_FundGrpId].Visible = false;
            e.Row.Cells[cgdvEmp_EmpCode].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cgdvEmp_Emp_T_Code].Text = "Employee Code";
            e.Row.Cells[cgdvEmp_Emp_Name].Text = "Employee Name";
            e.Row.Cells[cgdvEmp_FundAmt].Text = "Employee Fund Amount";
            e.Row.Cells[cgdvEmp_FundAmt].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cgdvEmp_FundDate].Text = "Fund Allocation Date";
            e.Row.Cells[cgdvEmp_Remark].Text = "Remark";

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cgdvEmp_FundDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cgdvEmp_FundDate].Text);
            e.Row.Cells[cgdvEmp_FundAmt].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cgdvEmp_FundAmt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cgdvEmp_FundAmt].Text));
        }
    }
    protected void gdvEmpFund_DataBound(object sender, EventArgs e)
    {
        if (gdvEmpFund.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Enables both buttons on every bind. ShowGrid3Msg runs after binding and disables Save when
    /// the grid is empty, so it must come after the bind.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        btnsaveEmp.Enabled = btnResetEmp.Enabled = true;
    }

    /// <summary>
    /// An empty grid shows a message and disables Save. Otherwise Reset is shown, and Save is shown
    /// only in entry mode, not when viewing used amounts.
    /// </summary>
    private void ShowGrid3Msg()
    {
        if (GridView3.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnsaveEmp.Enabled = false;
        }
        else
        {
            btnResetEmp.Visible = true;
            if (!chkUsedonly.Checked)
            {
                btnsaveEmp.Visible = true;
            }
            else
            {
                btnsaveEmp.Visible = false;
            }
        }

    }

    /// <summary>
    /// Hides the group and total rows, then, if the value is not empty, splits "name-id", loads the
    /// batch total and binds the groups using the edit query. An empty value leaves those rows
    /// hidden.
    /// </summary>
    protected void hdnFundBatchId_ValueChanged(object sender, EventArgs e)
    {
        trGroup.Visible=trTotAmt.Visible = false;
        string[] strarrResult;
        string[] strarrTemp;
        txtFundBatch.Text = hdnFundBatchId.Value;
        if (txtFundBatch.Text != string.Empty)
        {
            strarrResult = txtFundBatch.Text.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            trGroup.Visible = btnSave.Visible= btnReset.Visible= trTotAmt.Visible = true;
            SetObjFunds();

            hdnAllBatchId.Value = Convert.ToString(strarrResult[1]);
            objFunds.FundBatchId = Convert.ToInt32(hdnAllBatchId.Value);
            objFunds.GetFundBatchDetails();
            txtTotalAmt.Text = String.Format("{0:0,00}",Conversion.Val(objFunds.FundTotalAmt));

            FillGroupGrid(Convert.ToInt32(hdnAllBatchId.Value),true);
        }
    }
    /// <summary>
    /// Runs the rework for the selected group of the current batch, then refreshes the batch list.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            bool blnRecSel = true;
            Label lblCareGrpId = null;
            SetObjFunds();
            lblCareGrpId = (Label)(GridView2.SelectedRow.FindControl("lblFundGroupId"));
            objFunds.FundBatchId = Convert.ToInt32(hdnAllBatchId.Value);
            objFunds.FundGroupId = Convert.ToInt32(lblCareGrpId.Text);
            blnRecSel = objFunds.ReworkFundDistribution();
            if (!blnRecSel)
            {
                Message.ShowError_UP(this, "* Rework Process Failed.", "Error");
                return;
            }
            Message.ShowSuccess_UP(this, "Rework Process Completed.", "Success");
            FillGrid();
        }
        catch (Exception ex)
        {
            ReturnException(ex);
            throw;
        }
    }
    /// <summary>
    /// Formats each non-zero amount and adds it to Amt, then recomputes the labels after every row.
    /// For example, with a fund of 1000 and rows of 300 and 200, the labels end at 500 remaining
    /// and 500 utilised. The values after the last row cover the rows bound in this request.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        TextBox txtAmount = null;
        TextBox txtEmpremark = null;
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            txtAmount = (TextBox)(e.Row.FindControl("txtAmount"));
            txtEmpremark = (TextBox)(e.Row.FindControl("txtEmpRemark"));

            if (Convert.ToInt32(Conversion.Val(Server.HtmlDecode(txtAmount.Text ?? "").Trim())) != 0)
            {
                txtAmount.Text = string.Format("{0:0,00}", Convert.ToDecimal(txtAmount.Text));
                Amt += Convert.ToDecimal(txtAmount.Text);
            }
            // Used-only mode shows distributions already saved, so their amount and remark boxes
            // are locked.
            if (chkUsedonly.Checked)
            {
                txtAmount.Enabled = false;
                txtEmpremark.Enabled = false;
            }
            decimal dcRemAmt = Convert.ToDecimal(lblFundAmt.Text) - Amt;
            if (dcRemAmt == 0)
            {
                lblRemainingAmt.Text = "0";
            }
            else
            {
                lblRemainingAmt.Text = string.Format("{0:0,00}", dcRemAmt);
            }
            if (Convert.ToDecimal(Conversion.Val(Amt)) == 0)
            {
                lblUtilisedAmt.Text = "0";
            }
            else
            {
                lblUtilisedAmt.Text= string.Format("{0:0,00}", Amt);
            }
        }
    }
    #endregion Events

    /// <summary>
    /// Returns to the batch master page with the same query string, so the menu and mode values
    /// carry over.
    /// </summary>
    protected void lnkbtnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/PMS/FundBatchMaster.aspx?" + Request.QueryString.ToString());
    }
}
