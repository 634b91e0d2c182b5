/*
 * Lists, filters, adds, edits and deletes expense advance payment records for an HOD or HR caller,
 * and lets the HOD caller bulk-import payments from an uploaded delimited file. Page_Load decodes
 * the CallFrom query value into HdnCallFrom, and every later step reads it: FillGrid picks rows by
 * it, RowDataBound hides the entry-by column for HOD, and import validation limits HOD rows to
 * that HOD's employees. The grid, entry form and import screen are views 0, 1 and 2 of MultiView1.
 * Import runs in a fixed order: lnkImport_Click prepares the screen, btnUpload_Click stores the
 * file under a generated name kept in hdnUploadedFile, btnImport_Click passes each line through
 * ValidateRecord and SavePaymentDetails, and ProcessCompletionStatus writes the error log and
 * resets the upload. Page fields such as the counters and dtTemp last for one request and carry
 * values between ImportExpense and ValidateRecord.
 */
using System;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommon;
using RenlaFen;
using System.IO;
using System.Text.RegularExpressions;

public partial class Expense_ExpensePayment : System.Web.UI.Page
{
    #region "Variables"
    /// <summary>
    /// Business object for payment rows, rebuilt from the session provider in each handler that
    /// needs it; during import a single instance is refilled and saved once per valid line.
    /// </summary>
    RenlaFen.ExpenseEntry objExp = null;
    /// <summary>
    /// Must be created before ValidateRecord runs, because that method looks up employee codes
    /// through it; btnImport_Click creates it just before calling ImportExpense.
    /// </summary>
    BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Import results: btnImport_Click resets these, ImportExpense fills them, and
    /// ProcessCompletionStatus reports them. A new page object is built on every request, so they
    /// never carry over between postbacks.
    /// </summary>
    string errLog = string.Empty;
    int totalRecords = 0;
    int savedRecords = 0;
    /// <summary>
    /// Set by ValidateRecord for the current line and returned as its result.
    /// </summary>
    bool isEntryValid = true;
    /// <summary>
    /// Holds the parsed payment date. ValidateRecord writes it through TryParseExact, and
    /// ImportExpense reads it after a line passes validation.
    /// </summary>
    DateTime dtTemp = new DateTime();
    double dblTemp = 0;

    /// <summary>
    /// Relative folder for uploaded import files and their logs; every physical path is built from
    /// it through General.GetUserDataPath.
    /// </summary>
    string ExpAdvPayment_ImpPath = "/UploadData/Expense";
    /// <summary>
    /// Field positions in one import line. They follow the order of the format table built by
    /// displayFormat and the indexes that ImportExpense reads.
    /// </summary>
    const int cDate = 0;
    const int cEmpTCode = 1;
    const int cAmount = 2;
    const int cType = 3;
    const int cMode = 4;
    const int cVouchNo = 5;
    const int cChequeNo = 6;
    const int cRemark = 7;

    /// <summary>
    /// Cell positions in GridView1 rows. They must match the grid's column order, because cells are
    /// hidden, relabelled and read by these indexes.
    /// </summary>
    const int gdvChk = 0;
    const int gdvEdit = 1;
    const int gdvExPID = 7;
    const int gdvVouChNo = 8;
    const int gdvExPdate = 5;
    const int gdvEmpCode = 2;
    const int gdvEmpName = 4;
    const int gdvEmpTCode = 3;
    const int gdvAmt = 6;
    const int gdvExpType = 9;
    const int gdvExpRemark = 10;
    const int gdvExPMode = 11;
    const int gdvChequeNo = 12;
    const int gdvHodCode = 13;
    const int gdvHodName = 14;
    const int gdvHODTCode = 15;

    /// <summary>
    /// Display labels. They also name the columns of the format table, appear in import error
    /// messages, and clblExpAmt and clblRemark are used as column names when reading a stored
    /// payment, so renaming one changes all of these.
    /// </summary>
    const string clblExp_Date = "Payment Date";
    const string clblEmp_Code = "Employee Code";
    const string clblExpVouchNo = "Voucher No";
    const string clblExpAmt = "Amount";
    const string clblExpType = "Type";
    const string clblExpMode = "Mode";
    const string clblChqNO = "Cheque Number";
    const string clblRemark = "Remark";

    #endregion

    /// <summary>
    /// Runs on every request but sets the page up only on the first load; later postbacks depend on
    /// the hidden fields it fills.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on each request so that text from an earlier postback is not shown
        // again.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        if (!(IsPostBack))
        {
            // 1. check role and set appropriate view
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            // set no of records per page.
            GridView1.PageSize = General.GridPageSize;
            // CallFrom is required and is decoded before use. Without it the page shows an error
            // and stops, HdnCallFrom stays empty, and FillGrid and GridView1_DataBound then do
            // nothing.
            if ((Request.QueryString["CallFrom"] ?? "").Trim() != "")
            {
                HdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] ?? "").Trim());
            }
            else
            {
                Message.ShowError_UP(this, "* Invalid Request", "Error");
                return;
            }


            if (HdnCallFrom.Value.Trim() != "")
            {
                MultiView1.ActiveViewIndex = 0;          //0 to view Grid view
                // The HOD caller gets its own title and the import link; HR is role-checked
                // instead. Any other decoded value passes neither branch but still fills the grid.
                if (HdnCallFrom.Value == "HOD")
                {
                    lblTitle.Text = "Expense Advance Payment Entry - HOD";
                    lnkImport.Visible = true;

                }
                else if (HdnCallFrom.Value == "HR")
                {
                    General.ValidateRoleEmp("3,7");   //This page will only accessible for HR and  Expense Payment
                }
                // The current user's employee code is stored here, and FillGrid converts it back
                // to an int on each call to limit the rows returned.
                hdnHodEmpCode.Value = Convert.ToString(General.GetCurrentEmp());     //Current EmpCode
                FillGrid();
            }
        }
    }

    /// <summary>
    /// A page theme can only be assigned during PreInit, so it is loaded here before the controls
    /// are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Event triggered when the menu item on Menu1 is clicked
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Dispatches on the clicked item's text or value; any exception inside is swallowed and
        // the page stays as it was.
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Add New starts from a cleared form; ClearFields empties hdnPaymentID, so the
                // save that follows sends ID 0.
                btnReset.Visible = true;
                imageBtn1.Visible = true;
                ClearFields();
                MultiView1.ActiveViewIndex = 1;      //to Entry Form
            }
            else if (e.Item.Text.Trim() == "Delete")      // user has selected a row for delete
            {
                // Deletes every checked row on the current grid page by its payment ID in cell 7,
                // which is the gdvExPID column.
                CheckBox chk;
                bool _saveStatus = false;
                objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Checked == true)
                    {
                        if (objExp.DeleteExpensePaymentDetails(Convert.ToInt32(GridView1.Rows[i].Cells[7].Text)))
                        {
                            _saveStatus = true;
                        }
                    }
                }
                // The flag is true if at least one delete succeeded. When nothing is checked, or
                // every delete fails, the same "select a record" message is shown.
                if (_saveStatus)
                {
                    FillGrid();
                }
                else
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The toggle compares the third menu item's text exactly, including its leading
                // space, so a change to the menu text in markup breaks it.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    Menu1.Items[2].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Method to clear fields and for a fresh data entry
    /// </summary>
    private void ClearFields()
    {
        // Returns the entry form to a blank new record. It re-enables the employee picker that
        // GridView1_SelectedIndexChanged disables, and clears hdnPaymentID so the next save counts
        // as a new entry.
        txtVouchNo.Text = string.Empty;
        txtDate.Text = string.Empty;
        txtChequeNo.Text = string.Empty;
        txtamount.Text = string.Empty;
        txtEmp.Text = string.Empty;
        ddlMode.SelectedIndex = 0;
        ddlType.SelectedIndex = 0;
        txtRemark.Text = string.Empty;
        txtEmp.Enabled = true;
        imgEmp.Visible = true;
        hdnEmpCode.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        hdnPaymentID.Value = string.Empty;
    }

    /// <summary>
    ///  Employee - onvaluechanged, to accept the value of hidden field.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // HdnEmp carries "name-code" text from the employee picker. The text is split on '-' and
        // the second piece becomes hdnEmpCode; for example "Name-1024" gives "1024". Text with
        // fewer than two pieces makes the index throw.
        txtEmp.Text = HdnEmp.Value;
        string[] _strSplit = { "-" };
        string[] _strvalue = txtEmp.Text.Split(_strSplit, StringSplitOptions.RemoveEmptyEntries);
        hdnEmpCode.Value = Convert.ToString(_strvalue[1]);
    }

    /// <summary>
    /// Cancel button. Click event handler.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the grid without rebinding it.
        MultiView1.ActiveViewIndex = 0;  //0 to Gridview
    }

    /// <summary>
    /// Clear  button.  Click event handler.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void btnReset_Click(object sender, EventArgs e)
    {
        ClearFields();
    }

    /// <summary>
    /// Save button.   Click event handler.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks run in order and stop at the first failure, showing only that one message.
            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            #region "validation"
            if (txtDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Payment Date can not be blank", "Error");
                return;
            }
            else if (txtEmp.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Employee can not be blank", "Error");
                return;
            }
            else if (txtamount.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Amount can not be blank", "Error");
                return;
            }
            else if (Conversion.Val(txtamount.Text) <= 0)
            {
                Message.ShowError_UP(this, "* Amount should be greater than 0", "Error");
                return;
            }
            else if (ddlType.SelectedValue == "0")
            {
                Message.ShowError_UP(this, "* Please Select Type", "Error");
                return;
            }
            else if (ddlMode.SelectedValue == "0")
            {
                Message.ShowError_UP(this, "* Please select Mode", "Error");
                return;
            }
            else if (txtRemark.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Can not save Remark is too long.", "Error");
                return;
            }
            #endregion

            //save payment details
            if (hdnPaymentID.Value.Trim() == "")
            {
                hdnPaymentID.Value = "0";
            }

            objExp.PaymentID = Convert.ToInt32(hdnPaymentID.Value);  //  0 
            objExp.PaymentVoucherNo = txtVouchNo.Text;
            // The date goes to the business object as the text typed, with no parsing here.
            objExp.PaymentDate = txtDate.Text;
            // hdnEmpCode is set by HdnEmp_ValueChanged or by row selection. If it is empty, the
            // conversion throws and the catch below redirects to the error page.
            objExp.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
            objExp.Amount = txtamount.Text;
            objExp.PaymentType = ddlType.SelectedValue;
            objExp.PaymentMode = ddlMode.SelectedValue;
            objExp.PaymentChequeNo = txtChequeNo.Text;
            objExp.PaymentRemark = txtRemark.Text;
            // The record is stamped with the current user as the entry maker, for both new and
            // edited rows.
            objExp.PaymentEntryHODCode = General.GetCurrentEmp();
            objExp.PaymentOrderType = 0;
            // hdnIsPublished comes from the selected row; an empty value gives 0 through Val.
            objExp.PublishedEntry = Convert.ToInt32(Conversion.Val(hdnIsPublished.Value));
            
            // On failure the entry view stays open so the user can retry.
            if (!objExp.SavePaymentDetails())
            {
                Message.ShowError_UP(this, "* Cannot Save Record, Please Contact Administrator", "Error");
                return;
            }

            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            // The exception is stored for the error page. Passing false to Redirect lets the
            // request finish instead of aborting the thread.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Fill Grid with Payment  Details
    /// </summary>
    private void FillGrid()
    {
        // Rebinds the grid: the business object configures SqlDataSource1 for the caller type and
        // current employee, then a row filter is applied on top of that.
        try
        {
            if (HdnCallFrom.Value.Trim() != "")
            {
                objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
                objExp.FillExpensePaymentDetails(ref SqlDataSource1, HdnCallFrom.Value, Convert.ToInt32(hdnHodEmpCode.Value));

                StringBuilder builder = new StringBuilder();
                // The filter starts with "1=1" so each condition can be appended with " And "
                // without a special case for the first one.
                builder.Append("1=1");
                // Filtering applies only when both a search text and a field are present.
                if (txtSearch.Text.Trim() != "" && cboFields.SelectedValue.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "ExPaymentDate")   //same field as in pre & hr entry
                    {
                        // For the date field the search text must be a valid date, and it is then
                        // matched for equality. An invalid date adds no condition, so all rows
                        // stay visible.
                        if (General.ValidateDate(txtSearch.Text) == true)
                        {
                            builder.Append(" And " + cboFields.Items[cboFields.SelectedIndex].Value + " = " + "'" + Convert.ToDateTime(txtSearch.Text) + "'" + "");
                        }
                    }
                    else
                    {
                        // Other fields are cast to string and matched by prefix with LIKE, with
                        // single quotes doubled; for example, searching ab'c on emp_Name gives
                        // Convert(emp_Name,'System.String') like 'ab''c%'.
                        builder.Append(" And Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + "," + "'System.String') like " + "'" + txtSearch.Text.Replace("'", "''") + "%'" + "");
                    }
                }
                SqlDataSource1.FilterExpression = builder.ToString();
                // DataBind raises RowDataBound for each row and then GridView1_DataBound.
                GridView1.DataBind();
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Event triggered when database is bound to the  grid view.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The "no details" notice is shown only when a caller type is set, so an invalid request
        // shows only its own error.
        if (HdnCallFrom.Value.Trim() != "")
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }

    /// <summary>
    /// Event triggered when the page index is changed.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding after a page change keeps the current search filter applied.
        FillGrid();
    }

    /// <summary>
    /// Event triggered when the row of a GirdView is databound.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data. 
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Key and code columns are hidden in both the header and the data rows so the visible
        // columns stay aligned.
        if ((e.Row.RowType == DataControlRowType.Header) || (e.Row.RowType == DataControlRowType.DataRow))
        {
            e.Row.Cells[gdvExPID].Visible = false;   //ExPaymentId
            e.Row.Cells[gdvChequeNo].Visible = false;
            e.Row.Cells[gdvEmpCode].Visible = false;
            e.Row.Cells[gdvHodCode].Visible = false;
            e.Row.Cells[gdvHODTCode].Visible = false;
            e.Row.Cells[gdvVouChNo].Visible = false;

            // For the HOD caller every row is that HOD's own entry, so the entry-by column is
            // hidden.
            if (HdnCallFrom.Value == "HOD")
            {
                e.Row.Cells[gdvHodName].Visible = false;
            }
        }

        // Format header
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gdvVouChNo].Text = clblExpVouchNo;
            e.Row.Cells[gdvExPdate].Text = clblExp_Date;
            e.Row.Cells[gdvEmpName].Text = "Employee Name";
            e.Row.Cells[gdvEmpTCode].Text = clblEmp_Code;
            e.Row.Cells[gdvExpType].Text = "Payment Type";
            e.Row.Cells[gdvExPMode].Text = "Payment Mode";
            e.Row.Cells[gdvHodName].Text = "Entry By";

            e.Row.Cells[gdvExPdate].Width = new Unit("10%");
            e.Row.Cells[gdvEmpName].Width = new Unit("10%");
            e.Row.Cells[gdvEmpTCode].Width = new Unit("10%");
            e.Row.Cells[gdvExpType].Width = new Unit("10%");
            e.Row.Cells[gdvExPMode].Width = new Unit("10%");
            e.Row.Cells[gdvHodName].Width = new Unit("20%");
            e.Row.Cells[gdvExpRemark].Width = new Unit("20%");
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Stored type codes P and R are shown as words; any other code is shown unchanged.
            if (e.Row.Cells[gdvExpType].Text == "P")
            {
                e.Row.Cells[gdvExpType].Text = "Paid";
            }
            else if (e.Row.Cells[gdvExpType].Text == "R")
            {
                e.Row.Cells[gdvExpType].Text = "Received Back";
            }
            e.Row.Cells[gdvExPdate].Text = GlobalFunctions.FormatDate(e.Row.Cells[gdvExPdate].Text, 6);
            // The entry-by cell is shown as "name-code", using the hidden HOD code cell of the
            // same row.
            e.Row.Cells[gdvHodName].Text= e.Row.Cells[gdvHodName].Text +"-"+ e.Row.Cells[gdvHODTCode].Text;
        }

        // The search field list is filled only while it is empty, so it is built once and then
        // kept across postbacks by view state. The item values are column names used in the filter
        // expression and in Sort.
        if (cboFields.Items.Count == 0)
        {
            cboFields.Items.Add(new ListItem(clblEmp_Code, "emp_T_code"));
            cboFields.Items.Add(new ListItem("Employee Name", "emp_Name"));
            cboFields.Items.Add(new ListItem(clblExp_Date, "ExPaymentDate"));
            cboFields.Items.Add(new ListItem("Payment Type", "ExPaymentType"));
            cboFields.Items.Add(new ListItem("Payment Mode", "ExPaymentMode"));
        }
    }

    /// <summary>
    /// Event triggered when a row selection changed.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Opens the selected row for editing: the full record is fetched by the hidden payment ID
        // cell, and if no row comes back the cleared form is not shown and the grid stays in view.
        ClearFields();

        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        GridViewRow row = GridView1.SelectedRow;       //Get currently selected row
        int ExpPId = Convert.ToInt32(row.Cells[gdvExPID].Text);
        DataSet ds = objExp.GetExpensePaymentDetails(ExpPId);
        if (ds.Tables[0].Rows.Count > 0)
        {
            hdnIsPublished.Value = Convert.ToString(ds.Tables[0].Rows[0]["IsPublished"]);
            // The employee cannot be changed on an existing payment.
            txtEmp.Enabled = false;
            imgEmp.Visible = false;

            //hdnIsPublished = 1 Then repayment details are fixed. Editing not allowed.
            if (hdnIsPublished.Value == "1")
            {
                txtDate.Enabled = false;
                txtVouchNo.Enabled = false;
                txtamount.Enabled = false;
                ddlMode.Enabled = false;
                ddlType.Enabled = false;
                txtChequeNo.Enabled = false;
                imageBtn1.Visible = false;
            }
            else
            {
                txtDate.Enabled = true;
                txtVouchNo.Enabled = true;
                txtamount.Enabled = true;
                ddlMode.Enabled = true;
                ddlType.Enabled = true;
                txtChequeNo.Enabled = true;
                imageBtn1.Visible = true;
            }
            hdnPaymentID.Value = Convert.ToString(ds.Tables[0].Rows[0]["ExPaymentID"]);
            txtVouchNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["VoucherNo"]);
            // The stored date is reformatted as dd-MMM-yy for the text box.
            txtDate.Text = Convert.ToString(Convert.ToDateTime((ds.Tables[0].Rows[0]["ExPaymentDate"])).ToString("dd-MMM-yy"));
            // The employee text keeps the "name-code" shape that HdnEmp_ValueChanged splits, and
            // hdnEmpCode is set directly so a save works without the picker.
            txtEmp.Text = Convert.ToString(ds.Tables[0].Rows[0]["Emp_Name"] + "-" + ds.Tables[0].Rows[0]["Emp_Code"]);
            hdnEmpCode.Value = Convert.ToString(ds.Tables[0].Rows[0]["Emp_Code"]);
            // These two column names come from the label constants "Amount" and "Remark".
            txtamount.Text = Convert.ToString(ds.Tables[0].Rows[0][clblExpAmt]);
            // Setting SelectedValue throws if the stored value is missing from the drop-down, so
            // stored mode and type values must exist in the lists.
            ddlMode.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["ExPaymentMode"]);
            ddlType.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["ExPaymentType"]);
            txtRemark.Text = Convert.ToString(ds.Tables[0].Rows[0][clblRemark]);
            txtChequeNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["ChequeNo"]);

            // Reset is hidden while editing so the loaded record cannot be blanked.
            btnReset.Visible = false;
            MultiView1.ActiveViewIndex = 1;
        }
    }

    /// <summary>
    /// Select all  OnCheckedChanged event handler.
    /// </summary>
    /// <param name="sender" />Object that contains the event data.
    /// <param name="e" />Event data.
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        // Copies the header checkbox state to the row checkboxes. Checking skips rows whose first
        // cell is disabled; unchecking clears every row.
        try
        {
            int intRow = 0;
            CheckBox ChkBoxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (ChkBoxHeader.Checked == true)
            {
                for (intRow = 0; intRow < GridView1.Rows.Count; intRow++)
                {
                    ChkBoxHeader = (CheckBox)GridView1.Rows[intRow].FindControl("chkItem");
                    if (GridView1.Rows[intRow].Cells[0].Enabled)
                    {
                        ChkBoxHeader.Checked = true;
                    }
                }
            }
            else if (ChkBoxHeader.Checked == false)
            {
                for (intRow = 0; intRow < GridView1.Rows.Count; intRow++)
                {
                    ChkBoxHeader = (CheckBox)GridView1.Rows[intRow].FindControl("chkItem");
                    ChkBoxHeader.Checked = false;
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
    /// Typing a new search text reapplies the filter.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// A new search field clears the old text, rebinds, and then sorts ascending on the chosen
    /// column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// Clears the search and shows all rows again.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid();
    }

    /// <summary>
    /// Opens the import screen. Setup runs only while lnkDoc has no text; after an upload,
    /// ShowDocLink leaves the text as "View Document", so returning to the screen keeps the pending
    /// file and its controls as they were.
    /// </summary>
    protected void lnkImport_Click(object sender, EventArgs e)
    {
        try
        {
            if (lnkDoc.Text.Trim() == "")
            {
                MultiView1.ActiveViewIndex = 2;
                objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnImport.Visible = false;
                pnlErrorlnk.Visible = false;
                // The uploader's code is stored for building the stored file name in
                // btnUpload_Click.
                hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                hdnUploadFilePath.Value = General.GetUserDataPath(ExpAdvPayment_ImpPath);
                hdnUploadErrorFilePath.Value = General.GetUserDataPath(ExpAdvPayment_ImpPath);

                displayFormat();
                lblTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
            }
            else
            {
                MultiView1.ActiveViewIndex = 2;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnback_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        FillGrid();
    }

    /// <summary>
    /// Displays File Format
    /// </summary>
    private void displayFormat()
    {
        // Builds a table describing the import columns, in file order, and renders it as HTML into
        // ltrFileFormatDisp. Any exception shows "N.A" instead.
        try
        {
            DataTable dtInfo = new DataTable();
            DataRow dr = null;
            string sInfo = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;
            sInfo = "File Format Structure";
            dtInfo.Columns.Add("No.");
            dtInfo.Columns.Add("Field");
            dtInfo.Columns.Add("Type and Size");
            dtInfo.Columns.Add(clblRemark);
            dr = dtInfo.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblExp_Date;
            dr["Type and Size"] = "Date";
            dr[clblRemark] = "dd/MM/yyyy";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblEmp_Code;
            dr["Type and Size"] = "Text (10)";
            dr[clblRemark] = "";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblExpAmt;
            dr["Type and Size"] = "Money";
            dr[clblRemark] = "";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "4";
            dr["Field"] = clblExpType;
            dr["Type and Size"] = "Text(1)";
            dr[clblRemark] = "P For Paid & R For Received Back";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "5";
            dr["Field"] = clblExpMode;
            dr["Type and Size"] = "Text (100)";
            dr[clblRemark] = "Cash/Bank/Cheque/CreditCard/Other";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "6";
            dr["Field"] = clblExpVouchNo;
            dr["Type and Size"] = "Text(15)";
            dr[clblRemark] = "";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "7";
            dr["Field"] = clblChqNO;
            dr["Type and Size"] = "Text (6)";
            dr[clblRemark] = "";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["No."] = "8";
            dr["Field"] = clblRemark;
            dr["Type and Size"] = "Text (200)";
            dr[clblRemark] = "";
            dtInfo.Rows.Add(dr);

            if (dtInfo != null)
            {
                if (dtInfo.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='400px'>");
                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("Expense Payment Import<span style='font-size: 15px'> ");
                    sb.Append(" </span>");
                    sb.Append("</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < dtInfo.Columns.Count; i++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dtInfo.Columns[i].ColumnName ?? ""));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");
                    for (int i = 0; i < dtInfo.Rows.Count; i++)
                    {

                        // The date, employee code, amount, type and mode rows are highlighted as
                        // mandatory; these are the five fields a line must have before
                        // ImportExpense validates it.
                        if ((Convert.ToString(dtInfo.Rows[i][dtInfo.Columns[1].ColumnName]) == clblEmp_Code) || (Convert.ToString(dtInfo.Rows[i][dtInfo.Columns[1].ColumnName]) == clblExpAmt) || (Convert.ToString(dtInfo.Rows[i][dtInfo.Columns[1].ColumnName]) == clblExp_Date) || (Convert.ToString(dtInfo.Rows[i][dtInfo.Columns[1].ColumnName]) == clblExpType) || (Convert.ToString(dtInfo.Rows[i][dtInfo.Columns[1].ColumnName]) == clblExpMode))
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sb.Append("<tr>");
                        }

                        for (int j = 0; j < dtInfo.Columns.Count; j++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dtInfo.Rows[i][dtInfo.Columns[j].ColumnName]));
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

    #region "Upload file"
    /// <summary>
    /// Upload Documents
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        // Stores one uploaded file for import. The name, size and extension checks run in order,
        // and each failure shows a message and returns with hdnUploadedFile left empty or cleared.
        try
        {
            hdnUploadedFile.Value = string.Empty;
            pnlErrorlnk.Visible = false;
            lnkErrorLog.NavigateUrl = string.Empty;
            if (FileUpload1.HasFile)
            {
                string sFileStatus = "";
                // Creates the upload folder if it does not exist yet.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ExpAdvPayment_ImpPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                string sFileExtn = "";
                string sfileName = "";
                sfileName = FileUpload1.FileName;

                FileInfo fInfo = new FileInfo(sfileName);
                string curdate = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);

                // The stored name is "ExPayment_", the uploader code, a ddMMyyyyhhmmss timestamp
                // and the original name, joined by underscores, which separates uploads by the
                // same user.
                hdnUploadedFile.Value = ("ExPayment_" + hdnEmpTCode.Value + "_" + curdate + "_" + sfileName).Trim(); ;
                // Rejects names that contain path parts or invalid characters before the name is
                // used to build a path.
                if (!IsUploadFileName(hdnUploadedFile.Value))
                {
                    Message.ShowError_UP(this, "* Invalid file name.", "Error");
                    hdnUploadedFile.Value = string.Empty;
                    return;
                }

                // The allowed extensions come from General.ImportExtensions1, and
                // ValidateUploadDocument returns its reason in sFileStatus.
                DocOption docObj = new DocOption();
                docObj.DocSize = DocOption.Size.Custom;
                docObj.DocLength = 100;
                docObj.DocExtensions = General.ImportExtensions1;
                if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, docObj, ref sFileStatus))
                {
                    Message.ShowError_UP(this.Page, sFileStatus, "Error");
                    return;
                }
                // An existing file with the same name is never overwritten.
                if (General.CheckFileExists(General.GetUserDataPath(ExpAdvPayment_ImpPath, hdnUploadedFile.Value)))
                {
                    Message.ShowInfo_UP(this, "File with same name already exists.", "Info");
                    hdnUploadedFile.Value = string.Empty;
                    return;
                }
                if (!General.SaveFile(FileUpload1, General.GetUserDataPath(ExpAdvPayment_ImpPath, hdnUploadedFile.Value)))  // upload the file to server
                {
                    Message.ShowError_UP(this, "File not uploaded.", "Error");
                    hdnUploadedFile.Value = "";
                    return;
                }

                // On success the upload controls switch to the "file ready" state with a link and
                // the import button.
                ShowDocLink();
            }
            else
            {
                Message.ShowInfo_UP(this, "* Please select a file.", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the hyperlink to the file uploaded
    /// </summary>
    private void ShowDocLink()
    {
        // Switches the upload area between two states depending on whether hdnUploadedFile holds a
        // name: with a file it shows the link, delete and import controls and disables further
        // upload; without one it restores the upload control.
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder sb = new StringBuilder();
                // The link goes through fdm.aspx with the encoded relative path, and the download
                // name has the "ExPayment_" prefix removed.
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(ExpAdvPayment_ImpPath + "/" + hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("ExPayment_","")));
                lnkDoc.NavigateUrl = sb.ToString();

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
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Event triggered when the image delete is clicked
    /// Used to Delete the uploaded file
    /// </summary>
    /// <param name="sender" />The Object that triggered the event.
    /// <param name="e" />The <see cref="ImageClickEventArgs" /> that triggered the event.
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The stored name is cleared, and the controls reset, only when deletion reports success.
        if (DeleteFile(hdnUploadedFile.Value) == true)
        {
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
    }

    /// <summary>
    /// Delete the file from the given path
    /// </summary>
    /// <param name="fileName">File to be deleted</param>
    private bool DeleteFile(string fileName)
    {
        // A true result from CheckFileExists_Delete is treated as a failure, with its message
        // returned in sDeleteFile; any exception also returns false.
        try
        {
            if (fileName.Trim() == string.Empty || !IsUploadFileName(fileName))
            {
                return false;
            }
            string sDeleteFile = string.Empty;
            if (General.CheckFileExists_Delete(General.GetUserDataPath(ExpAdvPayment_ImpPath,fileName), ref sDeleteFile))
            {
                Message.ShowError_UP(this, sDeleteFile, "Error");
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
    /// Checks that the name is a single file name within the upload folder
    /// </summary>
    private bool IsUploadFileName(string fileName)
    {
        // Accepts only a bare file name: non-empty, free of invalid file-name characters, equal to
        // its own Path.GetFileName, and not "." or "..". For example "data.csv" passes and
        // "a/b.csv" fails.
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && Path.GetFileName(fileName) == fileName
            && fileName != "." && fileName != "..";
    }

    #endregion


    #region Import

    /// <summary>
    /// Resets the counters and creates objEmpInfo before ImportExpense runs, because ValidateRecord
    /// uses it for every line. An import needs a pending upload.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            if (hdnUploadedFile.Value.Trim() != string.Empty && IsUploadFileName(hdnUploadedFile.Value))
            {
                errLog = ImportExpense(ref totalRecords, ref savedRecords, string.Empty);
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowError_UP(this, "* Please upload a file to upload data.", "Error");
            }

        }

        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Import payment records from the uploaded file and save them
    /// </summary>
    /// <returns>Error log of the rows that were not saved</returns>
    private string ImportExpense(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        // Reads the uploaded file line by line, validates each line, saves the valid ones, and
        // returns an HTML error log. The counters are updated through ref, so they hold the values
        // reached even if an exception cuts the run short.
        try
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder finalErrLog = new StringBuilder();
            string mDate = string.Empty;
            string mEmpTCode = string.Empty;
            string mAmount = string.Empty;
            string mType = string.Empty;
            string mMode = string.Empty;
            string mVouchNo = string.Empty;
            string mChequeNo = string.Empty;
            string mRemark = string.Empty;

            int mEmp_Code = 0;
            int mExpId = 0;
            isEntryValid = true;
            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            FileInfo fInfo = new FileInfo(hdnUploadedFile.Value);
            char[] delimiterChars;
            string[] arrData;
            //Separator based on File type
            if (fInfo.Extension.ToLower() == ".csv")
                delimiterChars = new char[] { ',' };
            else if (fInfo.Extension.ToLower() == ".txt")
                delimiterChars = new char[] { '\t' };
            else
                delimiterChars = new char[] { ' ' };

            sb.Append("<div class='errLog'>");

            arrData = null;
            string[] lines = File.ReadAllLines(General.GetUserDataPath(ExpAdvPayment_ImpPath, hdnUploadedFile.Value));
           
            DataTable dtUsers = null;
            // The HOD caller loads the employees that HOD may approve; for other callers dtUsers
            // stays null and ValidateRecord skips the approver check.
            if (HdnCallFrom.Value == "HOD")
            {
                DataSet dsLvEmp = BridaFen.SearchData.HODEmployeeList("", 3, General.GetCurrentEmp(), Convert.ToString(HttpContext.Current.Session["Provider"]), "");
                dtUsers = dsLvEmp.Tables[0];
            }
            // Open the file to read from.
            using (StreamReader sr = new StreamReader(General.GetUserDataPath(ExpAdvPayment_ImpPath, hdnUploadedFile.Value)))
            {
                while (!sr.EndOfStream)
                {
                    mDate = string.Empty;
                    mEmpTCode = string.Empty;
                    mAmount = string.Empty;
                    mType = string.Empty;
                    mMode = string.Empty;
                    mVouchNo = string.Empty;
                    mChequeNo = string.Empty;
                    mRemark = string.Empty;

                    // Every line is counted, including skipped short ones, and the count doubles
                    // as the line number in the log.
                    totalRecords = totalRecords + 1;
                    isEntryValid = true;

                    //Read each line and split into array
                    arrData = sr.ReadLine().Split(delimiterChars);
                    // Lines with fewer than the five mandatory fields are skipped without a log
                    // entry, so they lower the saved count relative to the total.
                    if (arrData.Length < 5)
                        continue;

                    dtTemp = new DateTime();
                    mDate = Convert.ToString(arrData[0] ?? "").Trim();
                    mEmpTCode = Convert.ToString(arrData[1] ?? "").Trim();
                    mAmount = Convert.ToString(arrData[2] ?? "").Trim();
                    mType = Convert.ToString(arrData[3] ?? "").Trim();
                    mMode = Convert.ToString(arrData[4] ?? "").Trim();
                 
                    // Voucher, cheque and remark are optional trailing fields and stay empty when
                    // absent.
                    if (arrData.Length > 5)
                        mVouchNo = Convert.ToString(arrData[5] ?? "").Trim();
                    if (arrData.Length > 6)
                        mChequeNo = Convert.ToString(arrData[6] ?? "").Trim();
                    if (arrData.Length > 7)
                        mRemark = Convert.ToString(arrData[7] ?? "").Trim();

                    // ValidateRecord fills mEmp_Code and the dtTemp field for this line and
                    // rebuilds finalErrLog with its messages.
                    if (ValidateRecord(mDate, mEmpTCode, mAmount, mType, mMode, mVouchNo, mChequeNo, mRemark, totalRecords,dtUsers, ref finalErrLog, ref mEmp_Code, ref mExpId))
                    {
                        
                        //save record
                        objExp.PaymentDate = Convert.ToString(dtTemp);
                        objExp.EmpCode = mEmp_Code;
                        objExp.Amount = mAmount;
                        objExp.PaymentType = mType;
                        objExp.PaymentMode = mMode;
                        objExp.PaymentVoucherNo = mVouchNo;
                        objExp.PaymentChequeNo = mChequeNo;
                        objExp.PaymentRemark = mRemark;
                        objExp.PaymentOrderType = 0;
                        objExp.PaymentEntryHODCode = General.GetCurrentEmp();
                        objExp.PublishedEntry = 0;
                        // Each imported line is saved as a new, unpublished payment.
                        objExp.PaymentID = 0;

                        if (objExp.SavePaymentDetails())
                        {
                            savedRecords = savedRecords + 1;
                        }
                        else
                        {
                            // After a failed save the message from objExp.ex and the line number
                            // are logged; finalErrLog is empty here because the line passed
                            // validation.
                            sb.Append(finalErrLog.ToString());
                            sb.Append(objExp.ex + " for Line No : ");
                            sb.Append(totalRecords);
                            sb.Append("<br/>");
                        }
                    }
                    else
                    {
                        // Invalid lines log every validation message, then the line number; the
                        // "<br/>" separators become newlines in the log file.
                        sb.Append(finalErrLog.ToString());
                        sb.Append("! Invalid row : ");
                        sb.Append(totalRecords);
                        sb.Append("<br/>");
                    }
                }
            }
            sb.Append("</div>");
            return sb.ToString();
        }
        catch (Exception)
        {
            // Any exception replaces the whole log with one fixed message, which
            // ProcessCompletionStatus still writes out.
            return "Some error occured while processing import data";
        }
    }

    #region "validation"
    /// <summary>
    /// Validate record on import
    /// </summary>
    /// <returns>True if the record is valid</returns>
    public bool ValidateRecord(string mdate, string mEmpTcode, string mAmount, string mType, string mMode, string mVouchNo, string mChequeNo, string mRemark, int TotalRecord, DataTable dtAppr, ref StringBuilder sbFinalErrLog, ref int mEmp_Code, ref int mExpId)
    {
        // Checks every field and collects all messages instead of stopping at the first. The line
        // is valid only when no message was added. The output values are reset first so nothing
        // carries over from the previous line.
        try
        {
            isEntryValid = true;
            mEmp_Code = 0;
            mExpId = 0;
            dtTemp = new DateTime();
            dblTemp = 0;
            sbFinalErrLog = new StringBuilder();

            string[] Mode = { "Cash", "Bank", "Cheque", "CreditCard", "Other" };   //mode in DB combobox

            if (mdate == string.Empty)
            {
                sbFinalErrLog.Append(clblExp_Date);
                sbFinalErrLog.Append(" can not be blank ");
            }
            else if (!DateTime.TryParseExact(mdate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out dtTemp))
            {
                sbFinalErrLog.Append(" Invalid ");
                sbFinalErrLog.Append(clblExp_Date);
            }
            if (mEmpTcode == string.Empty)
            {
                sbFinalErrLog.Append(clblEmp_Code);
                sbFinalErrLog.Append(" can not be blank ");
            }
            else
            {
                // GetEmpCode returning 0 marks an unknown employee code.
                mEmp_Code = objEmpInfo.GetEmpCode(mEmpTcode, "");
                if (mEmp_Code == 0)
                {
                    sbFinalErrLog.Append(" Invalid ");
                    sbFinalErrLog.Append(clblEmp_Code);
                }
                else
                {
                    // For the HOD caller the employee must appear in the "Code" column of that
                    // HOD's employee list.
                    if (HdnCallFrom.Value == "HOD" && dtAppr != null)
                    {
                        int empCode = mEmp_Code;
                        bool isUserExist = dtAppr.AsEnumerable()
                             .Where(r => Convert.ToInt32(r["Code"]).Equals(empCode)).Count() > 0;
                        if (isUserExist == false)
                        {
                            sbFinalErrLog.Append(" You are not a approver for Emp code " + mEmpTcode + " ");
                        }
                    }
                }
            }

            if (mAmount == string.Empty)
            {
                sbFinalErrLog.Append(clblExpAmt);
                sbFinalErrLog.Append(" can not be blank ");
            }
            else if (Conversion.Val(mAmount) <= 0)
            {
                sbFinalErrLog.Append(clblExpAmt);
                sbFinalErrLog.Append(" should be Greater than 0 ");
            }

            if (mType == string.Empty)
            {
                sbFinalErrLog.Append(clblExpType);
                sbFinalErrLog.Append(" can not be blank ");
            }
            else if (mType.Length > 1)
            {
                sbFinalErrLog.Append(clblExpType);
                sbFinalErrLog.Append(" can not be more than 1 ");
            }

            if (mMode == string.Empty)
            {
                sbFinalErrLog.Append(clblExpMode);
                sbFinalErrLog.Append(" can not be blank ");
            }
            else
            {
                // The mode must equal one of the five names exactly, including case, so "cash" is
                // rejected.
                if (!Mode.Contains(mMode))
                {
                    sbFinalErrLog.Append(" Invalid ");
                    sbFinalErrLog.Append(clblExpMode);
                }
            }

            // These lengths match the sizes listed in the format table: voucher 15, cheque 6,
            // remark 200.
            if (mVouchNo.Length > 15)
            {
                sbFinalErrLog.Append(clblExpVouchNo);
                sbFinalErrLog.Append(" can not be more than 15 ");
            }
            if (mChequeNo.Length > 6)
            {
                sbFinalErrLog.Append(clblChqNO);
                sbFinalErrLog.Append(" can not be more than 6 ");
            }
            if (mRemark.Length > 200)
            {
                sbFinalErrLog.Append(clblRemark);
                sbFinalErrLog.Append(" can not be more than 200 ");
            }

            if (sbFinalErrLog.Length > 0)
            {
                isEntryValid = false;
            }

            return isEntryValid;
        }
        catch (Exception)
        {
            // An exception counts as invalid, with whatever messages were collected so far.
            return false;
        }
    }

    void ProcessCompletionStatus()
    {
        // Reports saved against total lines, then writes any errors to a log named after the
        // uploaded file plus "_log.txt" in the same folder.
        Message.ShowSuccess_UP(this, savedRecords + " records saved out of " + totalRecords, "Success");

        string strFilePath = General.GetUserDataPath(ExpAdvPayment_ImpPath, hdnUploadedFile.Value + "_log.txt");

        // The HTML log becomes plain text: breaks turn into newlines and the remaining tags are
        // removed. When no line failed, only the wrapper div was written, so the result is empty
        // and no file is created.
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        //Strip HTML
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            //write error log to server
            try
            {
                string errorDirectory = General.GetUserDataPath(ExpAdvPayment_ImpPath);
                if (!Directory.Exists(errorDirectory))
                {
                    Directory.CreateDirectory(errorDirectory);
                }

                // AppendText adds to an existing log of the same name rather than replacing it.
                using (StreamWriter writer = File.AppendText(strFilePath))
                {
                    writer.WriteLine(errLog);
                    ShowErrorLogLink(strFilePath);
                }
            }

            catch (Exception)
            {
                Message.ShowError_UP(this, "* Not able to create Log Directory/File", "Error");
            }
        }

        // Clearing the upload means the next import needs a new file, and it resets the upload
        // controls.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Builds the log link from hdnUploadedFile rather than from the parameter, so it must be
    /// called before ProcessCompletionStatus clears that field; the parameter only decides whether
    /// the link is shown.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(ExpAdvPayment_ImpPath + "/" + hdnUploadedFile.Value + "_log.txt"));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = sb.ToString();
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
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion

    #endregion
}
