/*
 * Serves one ASP.NET page where employees file loan adjustment requests and approvers decide on
 * them. Each request learns its role from the decoded "userType" query value, and that role flag
 * picks the grid column layout, the query, the status list and the form's editability. Grid loads
 * all go through LoadDataInGridView, which rebuilds SqlDataSource1 for the current status text;
 * search, paging and sorting reload and then narrow that source. After binding, rows that may no
 * longer be changed get a disabled first cell. Selecting a row reads that cell to decide whether
 * the detail form is read-only. Save, cancel and the menu move the page between the grid view and
 * the form view of MultiView1.
 */
#region "NameSpaces..."
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BrasaRo;
using SpineCommon;
using Microsoft.VisualBasic;
using SpineEssData;
using SpineWorkFlow;
using System.Drawing;
#endregion

public partial class Training_LoanAdjustment : System.Web.UI.Page
{
    /// <summary>
    /// Recreated for each operation. ReturnToErrorPage reads its ex property, so the error check
    /// must follow the call on the same instance.
    /// </summary>
    BrasaRo.LoanAdjustment objLoanAdj = null;

    /// <summary>
    /// Grid column positions used when the viewer is an employee; 0 and 1 are the checkbox and edit
    /// template columns shared by both layouts.
    /// </summary>
    const int cChkTempl = 0;
    const int cChkEditTempl = 1;
    const int cE_TransNo      = 2;
    const int cE_RequestDt    = 3;
    const int cE_LoanName     = 4;
    const int cE_mnth_year    = 5;
    const int cE_Amount       = 6;
    const int cE_IntAmt       = 7;
    const int cE_Narration    = 8;
    const int cE_Appr_Remark  = 9;
    const int cE_AppStatus    = 10;

    /// <summary>
    /// Grid column positions for the approver layout. cA_TransNo and cE_TransNo are both 2, so code
    /// in either mode can read the transaction number from column 2 with either constant.
    /// </summary>
    const int cA_TransNo = 2;
    const int cA_emp_name = 3;
    const int cA_emp_t_code = 4;
    const int cA_RequestDt = 5;
    const int cA_LoanName = 6;
    const int cA_mnth_year = 7;
    const int cA_Amount = 8;
    const int cA_IntAmt = 9;
    const int cA_Narration = 10;
    const int cA_Action_ID= 11;
    const int cA_feedback_Apr = 12;

    int LoanNo=0;

    /// <summary>
    /// Page fields do not survive postbacks, so this is recomputed at the start of every request in
    /// Page_Load before any event handler runs.
    /// </summary>
    bool IsEmp;
    /// <summary>
    /// Set only in dgvLoanAdjust_SelectedIndexChanged, just before SetValuesInContorls reads it; on
    /// other requests it stays false.
    /// </summary>
    bool IsFieldsEditable;


    /// <summary>
    /// Runs on every request: it clears the four message labels and sets the role flag; the
    /// one-time setup runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg0.Text  = "";
        lblErrMsg0.Text = "";
        // Only the exact decoded value "User" makes the viewer an employee; anything else,
        // including a missing parameter, gives the approver layout.
        if (General.DecodeData(Request.QueryString["userType"]) == "User") IsEmp = true; else IsEmp = false;
        if (!IsPostBack)
        {
            try
            {
                    SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                    objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                    lblHeader.Text = General.GetMenuTitle((Request["mnusr"] ?? ""),"");  

                // Without the loan adjustment right the request is handed to the privilege page
                // and none of the grid setup runs.
                if (!objEss.LoanAdj) 
                {
                    Server.Transfer("~/privilege.aspx", false);
                    return;
                }

                dgvLoanAdjust.PageSize = General.GridPageSize;

                // Order matters: the status combo must be filled before LoadDataInGridView,
                // because the query is built from its text.
                FillComboBox();
                FillMonthYearCombo(DateTime.Now);
                LoadDataInGridView();

                if (dgvLoanAdjust.Rows.Count > 0)  UpdateViewFlag(cboFilterOnStatus.Text);

                if (IsEmp)  pnlApprFilter.Visible = false;  else
                {
                    pnlMenuWithFilter.Visible = false;
                    // Approvers start on the "In Process" link; the handler is called directly
                    // with lbtnIn as sender, so that link's tooltip becomes the status filter.
                    lbtnIn_Click(lbtnIn, e); 
                }
                
                FillHeaderCount();

                // The value "Like" selects a contains match in FilterGridBySearchText; "=" gives a
                // starts-with match there.
                drpOperator.Items.Add(new ListItem("=", "="));
                drpOperator.Items.Add(new ListItem("Contains", "Like"));

                MultiView1.SetActiveView(vwGrid);

            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET allows a page theme to be assigned only during PreInit, which is why this sits
        // here and not in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// HiddenField1 holds the filter panel state ("0" hidden, "1" shown) in the page so it persists
    /// across postbacks.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (HiddenField1.Value == "0")
            {
                HiddenField1.Value = "1";
                pnlFilter.Visible = true;
            }
            else if (HiddenField1.Value == "1")
            {
                // Hiding the panel drops the search text and reloads the grid for the current
                // status without a filter.
                txtSearch.Text  = "";
                pnlFilter.Visible  = false;
                LoadDataInGridView();
                HiddenField1.Value = "0";
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rewrites each header and data row for display: it hides internal columns, fills the search
    /// field list once, relabels the headers and formats the data cells.
    /// </summary>
    protected void dgvLoanAdjust_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (IsEmp)
            {
                if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
                {
                    // Hidden cells keep their text on the server, so the approver remark can still
                    // be read below and appended to the narration.
                    e.Row.Cells[cE_TransNo].Visible = false;
                    e.Row.Cells[cE_Appr_Remark].Visible = false;
                    e.Row.Cells[cE_IntAmt].Visible = false;
                }

                if (e.Row.RowType == DataControlRowType.Header)
                {
                    // The field list is built from the raw data field names in the header, so it
                    // must run before the headers are relabelled below. Walking from the last cell
                    // and inserting at index 0 leaves the items in left-to-right column order.
                    if (cboFields.Items.Count == 0)
                    {
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            // Employee matching lowercases the header text; the approver branch
                            // below compares with exact case.
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "requestdt":
                                    cboFields.Items.Insert(0, "Request Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;
                                case "loanname":
                                    cboFields.Items.Insert(0, "Loan Name");
                                    cboFields.Items[0].Value = "LoanName";
                                    break;
                                case "mnth_year":
                                    cboFields.Items.Insert(0, "Adjust In");
                                    cboFields.Items[0].Value = "mnth_year";
                                    break;
                                case "amount":
                                    cboFields.Items.Insert(0, "Amount");
                                    cboFields.Items[0].Value = "Amount";
                                    break;
                                case "narration":
                                    cboFields.Items.Insert(0, "Narration");
                                    cboFields.Items[0].Value = "Narration";
                                    break;
                                case "appstatus":
                                    cboFields.Items.Insert(0, "Status");
                                    cboFields.Items[0].Value = "AppStatus";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    e.Row.Cells[cE_RequestDt].Text = "Request Date";
                    e.Row.Cells[cE_LoanName].Text = "Loan Name"; ;
                    e.Row.Cells[cE_mnth_year].Text = "Adjust In";
                    e.Row.Cells[cE_Amount].Text = "Amount";
                    e.Row.Cells[cE_Narration].Text = "Narration";
                    e.Row.Cells[cE_IntAmt].Text = "Interest Amount";
                    e.Row.Cells[cE_AppStatus].Text = "Status";

                    e.Row.Cells[0].Width = new Unit(2, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(3, UnitType.Percentage);
                    e.Row.Cells[cE_RequestDt].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_LoanName].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_mnth_year].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_Amount].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_Narration].Width = new Unit(30, UnitType.Percentage);
                    e.Row.Cells[cE_IntAmt].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cE_AppStatus].Width = new Unit(10, UnitType.Percentage);
                }

                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    // mnth_year arrives as yyyyMM. For 202403, characters 4-5 give "03" → 3 →
                    // "March" → "Mar", and the first four give the year, so the cell shows
                    // "Mar-2024". A value shorter than six characters throws and goes to the error
                    // page.
                    e.Row.Cells[cE_mnth_year].Text = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(e.Row.Cells[cE_mnth_year].Text.Substring(4, 2)), false).ToString().Substring(0, 3) + "-" + e.Row.Cells[cE_mnth_year].Text.Substring(0, 4);
                    e.Row.Cells[cE_RequestDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cE_RequestDt].Text, 6);
                    // An empty GridView cell renders as "&nbsp;", so both that and blank text
                    // count as "no remark".
                    if (e.Row.Cells[cE_Appr_Remark].Text.Trim() != "" && e.Row.Cells[cE_Appr_Remark].Text != "&nbsp;")e.Row.Cells[cE_Narration].Text = e.Row.Cells[cE_Narration].Text + "<br/><b>Approver : </b> " + e.Row.Cells[cE_Appr_Remark].Text + "";
                    e.Row.Cells[cE_Amount].HorizontalAlign = HorizontalAlign.Right;
                    // The amount is parsed and shown with two decimals, e.g. 1500 → "1500.00";
                    // empty or non-numeric text throws and goes to the error page.
                    e.Row.Cells[cE_Amount].Text = string.Format(@"{0:0.00}", Convert.ToDouble(e.Row.Cells[cE_Amount].Text));
                }
            }
            else
            {
                if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
                {
                    // Approvers get no checkbox column; its cell still exists and its Enabled flag
                    // is set by CheckEditableEntry.
                    e.Row.Cells[cChkTempl].Visible = false;
                    e.Row.Cells[cA_TransNo].Visible = false;
                    e.Row.Cells[cA_IntAmt].Visible = false;
                    e.Row.Cells[cA_Action_ID].Visible = false;
                    e.Row.Cells[cA_feedback_Apr].Visible = false;

                }
                if (e.Row.RowType == DataControlRowType.Header)
                {

                    if (cboFields.Items.Count == 0)
                    {
                        // Same reverse walk as in the employee branch, so combo items follow the
                        // column order; here the names must match the field names' exact case.
                        for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                        {
                            switch (e.Row.Cells[i].Text)
                            {
                                case "emp_name":
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;

                                case "emp_t_code":
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                    break;

                                case "RequestDt":
                                    cboFields.Items.Insert(0, "Request Date");
                                    cboFields.Items[0].Value = "RequestDt";
                                    break;

                                case "LoanName":
                                    cboFields.Items.Insert(0, "Loan Name");
                                    cboFields.Items[0].Value = "LoanName";
                                    break;

                                case "mnth_year":
                                    cboFields.Items.Insert(0, "Adjust In");
                                    cboFields.Items[0].Value = "mnth_year";
                                    break;

                                case "Amount":
                                    cboFields.Items.Insert(0, "Amount");
                                    cboFields.Items[0].Value = "Amount";
                                    break;

                                case "Narration":
                                    cboFields.Items.Insert(0, "Narration");
                                    cboFields.Items[0].Value = "Narration";
                                    break;
                            }
                         }
                    }

                    e.Row.Cells[cA_emp_name].Text = "Employee Name";
                    e.Row.Cells[cA_emp_t_code].Text = "Employee Code";
                    e.Row.Cells[cA_RequestDt].Text = "Request Date";
                    e.Row.Cells[cA_LoanName].Text = "Loan Name";
                    e.Row.Cells[cA_mnth_year].Text = "Adjust In";
                    e.Row.Cells[cA_Amount].Text = "Amount";
                    e.Row.Cells[cA_IntAmt].Text = "Interest Amount";
                    e.Row.Cells[cA_Narration].Text = "Narration";
                    e.Row.Cells[cA_Action_ID].Text = "Action";
                    e.Row.Cells[cA_feedback_Apr].Text = "FeedBack";

                    e.Row.Cells[0].Width = new Unit(1, UnitType.Percentage);
                    e.Row.Cells[1].Width = new Unit(1, UnitType.Percentage);
                    e.Row.Cells[cA_emp_name].Width = new Unit(13, UnitType.Percentage);
                    e.Row.Cells[cA_emp_t_code].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[cA_RequestDt].Width = new Unit(4, UnitType.Percentage);
                    e.Row.Cells[cA_LoanName].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[cA_mnth_year].Width = new Unit(7, UnitType.Percentage);
                    e.Row.Cells[cA_Amount].Width = new Unit(7, UnitType.Percentage);
                    e.Row.Cells[cA_Narration].Width = new Unit(20, UnitType.Percentage);
                }

                if (e.Row.RowType == DataControlRowType.DataRow)
                {
                    e.Row.Cells[cA_mnth_year].Text = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(e.Row.Cells[cA_mnth_year].Text.Substring(4, 2)), false).ToString().Substring(0, 3) + "-" + e.Row.Cells[cA_mnth_year].Text.Substring(0, 4);
                    e.Row.Cells[cA_RequestDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cA_RequestDt].Text, 6);
                    e.Row.Cells[cA_Amount].HorizontalAlign = HorizontalAlign.Right;
                    e.Row.Cells[cA_Amount].Text = string.Format(@"{0:0.00}", Convert.ToDouble(e.Row.Cells[cA_Amount].Text)); ;
                    // The employee's own feedback, when present, is appended under the narration
                    // with a "Self" label.
                    if (e.Row.Cells[cA_feedback_Apr].Text.Trim() != "" && e.Row.Cells[cA_feedback_Apr].Text != "&nbsp;")
                        e.Row.Cells[cA_Narration].Text = e.Row.Cells[cA_Narration].Text + " <br><b>Self : </b> " + e.Row.Cells[cA_feedback_Apr].Text + "";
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
    /// Paging rebinds from a freshly rebuilt source, so the search filter is applied again to keep
    /// the same rows across pages.
    /// </summary>
    protected void dgvLoanAdjust_PageIndexChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }

    /// <summary>
    /// Opens the selected row in the form; the row's first cell, disabled by CheckEditable or
    /// CheckEditableEntry, marks the record as read-only.
    /// </summary>
    protected void dgvLoanAdjust_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ClearEmployeeFormControls();
            IsFieldsEditable = dgvLoanAdjust.SelectedRow.Cells[0].Enabled;
            // For approvers viewing "Recent Applications", the lock is ignored and the record is
            // always editable.
            if (!IsEmp) { if (cboFilterOnStatus.Text.Trim().ToLower() == "recent applications") { IsFieldsEditable = true; } }
            // IsFieldsEditable must be set before this call, because SetValuesInContorls uses it
            // to enable or disable the inputs.
            SetValuesInContorls(Convert.ToInt32(dgvLoanAdjust.SelectedRow.Cells[cA_TransNo].Text));

            WorkFlowRules objWFR = new WorkFlowRules(Convert.ToString(Session["Provider"]));

            if (IsEmp) {
                // The workflow status text is requested with the "emp" role for employees and
                // "hod" for approvers.
                ltrApplicationStatus.Text = objWFR.GetApplicationStatus(Convert.ToInt32(Conversion.Val(dgvLoanAdjust.SelectedRow.Cells[cA_TransNo].Text ?? "")), Convert.ToInt32(WorkFlowRules.Modules.LoanAdjustment), "emp");
            }
            else {
                ltrApplicationStatus.Text = objWFR.GetApplicationStatus(Convert.ToInt32(Conversion.Val(dgvLoanAdjust.SelectedRow.Cells[cA_TransNo].Text ?? "")), Convert.ToInt32(WorkFlowRules.Modules.LoanAdjustment), "hod");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs after each bind. The row-lock marking must follow binding because it matches grid cell
    /// text against the editable lists.
    /// </summary>
    protected void dgvLoanAdjust_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (dgvLoanAdjust.Rows.Count > 0)
            {
                lblMsg.Text = "";
                lblMsg0.Text = "";
                // Exceptions thrown inside CheckEditable before its own try block reach the catch
                // here.
                if (IsEmp) CheckEditable(); else CheckEditableEntry();
            }
            else
            {
                lblMsg0.Text = "No details available";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LoadDataInGridView();
            // The combo values are the data field names, so they serve directly as sort
            // expressions after the reload.
            dgvLoanAdjust.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FilterGridBySearchText();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FilterGridBySearchText();
    }

    protected void cboFilterOnStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadDataInGridView();
    }

    /// <summary>
    /// Validates the form, then saves either an employee request or an approver decision, and
    /// returns to the refreshed grid.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The instance must exist before ValidateForm, which calls a method on it.
            objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));

            if (IsEmp)  { if (!ValidateForm()) return;}
          
            if (validataData())
            {
                string[] myLoan;
                string id = hdnLoanNo.Value.ToString();
                // The loan picker value is split on '-' and the second part is parsed as the loan
                // number; a value without '-' throws and goes to the error page.
                myLoan = id.Split(('-'));

                objLoanAdj.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                objLoanAdj.TransNo = Convert.ToInt32(hdnTransNo.Value);
                objLoanAdj.RequestDt = DateTime.Parse(lblRequestDate.Text);
                objLoanAdj.loan_no = Convert.ToInt32(myLoan[1]);
                // Year plus zero-padded month, e.g. "2024" and "3" → "202403" → 202403.
                objLoanAdj.mnth_year = Convert.ToInt32(ddlYear.SelectedValue + ddlMonth.SelectedValue.ToString().PadLeft(2, '0').ToString());
                objLoanAdj.Narration = txtNarration.Text;
                objLoanAdj.IntAmt = 0;

                if (IsEmp)
                {
                    // An employee save always stores status "I" with the record marked editable;
                    // the entered amount is saved as typed.
                    objLoanAdj.AppStatus = "I";
                    objLoanAdj.Amount = Convert.ToDecimal(txtAmount.Text);
                    objLoanAdj.IsEditable = "Y";
                    objLoanAdj.Appr_Date = General.getDateTimeNow();
                    objLoanAdj.SaveLoanAdjustment(objLoanAdj.TransNo, IsEmp,false,false);
                    // ReturnToErrorPage redirects without ending the response, so after a failed
                    // save the lines below still run.
                    if (objLoanAdj.ex != null) ReturnToErrorPage();
                }
                else
                {
                    // An approver save marks the record not editable, takes "A" or "R" from
                    // cboAppStatus, and stamps the approver and time.
                    objLoanAdj.IsEditable = "N";
                    objLoanAdj.Amount = Convert.ToDecimal(txtAmount.Text);
                    objLoanAdj.AppStatus = cboAppStatus.SelectedValue;
                    objLoanAdj.Appr_Remark = txtRemark.Text;
                    objLoanAdj.Appr_Date = General.getDateTimeNow();
                    objLoanAdj.Appr_emp_code = General.GetCurrentEmp();
                    objLoanAdj.SaveLoanAdjustment(objLoanAdj.TransNo, IsEmp,false,false);
                    if (objLoanAdj.ex != null)ReturnToErrorPage();
                }
                // Each role gets back the filter panel that was hidden when the form opened.
                if (IsEmp) pnlMenuWithFilter.Visible = true; else pnlApprFilter.Visible = true;
                MultiView1.SetActiveView(vwGrid);
                LoadDataInGridView();
                FillHeaderCount();
                ltrApplicationStatus.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns to the grid without saving; form values are left as they were until the next open
    /// clears them.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (IsEmp) pnlMenuWithFilter.Visible = true; else pnlApprFilter.Visible = true;
        ltrApplicationStatus.Text = string.Empty;
        MultiView1.SetActiveView(vwGrid);
    }
    /// <summary>
    /// Shows approvers one status bucket: the clicked link's tooltip is the status passed to the
    /// query. Copying it into cboFilterOnStatus keeps later reloads on the same bucket.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            LinkButton LinkName = (LinkButton)sender;
            objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));
            objLoanAdj.GetAdminSql(ref SqlDataSource1, LinkName.ToolTip,General.GetCurrentEmp().ToString());
            if (objLoanAdj.ex != null) ReturnToErrorPage();

            // All five links are reset to the same colour and size.
            lbtnApr.ForeColor = Color.White; lbtnApr.Font.Size = FontUnit.Point(11);
            lbtnRej.ForeColor = Color.White; lbtnRej.Font.Size = FontUnit.Point(11);
            lbtnLap.ForeColor = Color.White; lbtnLap.Font.Size = FontUnit.Point(11);
            lbtnIn.ForeColor = Color.White; lbtnIn.Font.Size = FontUnit.Point(11);
            lbtnAll.ForeColor = Color.White; lbtnAll.Font.Size = FontUnit.Point(11);
            cboFilterOnStatus.Text = LinkName.ToolTip;

            // Every cell first gets its base class, and then only the cell matching the clicked
            // link's text gets the active class as well.
            ctl00_BodyContentPlaceHolder_tdIn.Attributes.Add("class", "tdInProcess");
            ctl00_BodyContentPlaceHolder_tdApr.Attributes.Add("class", "tdAppr");
            ctl00_BodyContentPlaceHolder_tdRej.Attributes.Add("class", "tdRejected");
            ctl00_BodyContentPlaceHolder_tdLap.Attributes.Add("class", "tdLapsed");
            ctl00_BodyContentPlaceHolder_tdAll.Attributes.Add("class", "tdAll");

            if (LinkName.Text == "In Process") { ctl00_BodyContentPlaceHolder_tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive"); }
            else if (LinkName.Text == "Approved") { ctl00_BodyContentPlaceHolder_tdApr.Attributes.Add("class", "tdAppr tdApprActive"); }
            else if (LinkName.Text == "Rejected") { ctl00_BodyContentPlaceHolder_tdRej.Attributes.Add("class", "tdRejected tdRejectedActive"); }
            else if (LinkName.Text == "Lapsed") { ctl00_BodyContentPlaceHolder_tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive"); }
            else if (LinkName.Text == "All") { ctl00_BodyContentPlaceHolder_tdAll.Attributes.Add("class", "tdAll tdAllActive"); }

            lblStatusSelected.Text = LinkName.Text;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool IsDelete = false;
        try
        {
            // "Add New" acts only for employees; for approvers the branch does nothing.
            if (e.Item.Text.Trim() == "Add New")
            {
                ltrApplicationStatus.Text = string.Empty;
                if (IsEmp)
                {
                    ClearEmployeeFormControls();
                    lblRequestDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);
                    hdnEmpCode.Value = General.GetCurrentEmp().ToString();

                    WorkFlowRules objWFR = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // A request is only started when the workflow has approvers for this employee;
                    // otherwise an error is shown and the grid stays.
                    if (!objWFR.ValidateWorkflow(Convert.ToInt16(WorkFlowRules.Modules.LoanAdjustment), Convert.ToInt32(hdnEmpCode.Value)))
                    {
                        Message.ShowError_UP(this, "* Approvers are not define for you, Contact your administrator.", "Error");
                        return;
                    }

                    MultiView1.SetActiveView(vwEmpForm);
                    pnlMenuWithFilter.Visible = false;
                    pnlApproverFields.Visible = false;
                    // The request date is filled for the record but kept hidden on the employee
                    // form.
                    lblRequestDate.Visible = false;
                    lblLabRequestDate.Visible = false;
                }
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                string result = "";
                try
                {
                    objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));
                    // Only rows whose checkbox is both enabled and checked are deleted; rows
                    // locked by CheckEditable keep their checkbox disabled.
                    for (int i = 0; i < dgvLoanAdjust.Rows.Count; i++)
                    {
                        CheckBox chkBox = (CheckBox)dgvLoanAdjust.Rows[i].FindControl("chkDetail");
                        if (chkBox.Enabled)
                        {
                            if (chkBox.Checked)
                            {
                                objLoanAdj.TransNo = Convert.ToInt32(dgvLoanAdjust.Rows[i].Cells[cE_TransNo].Text);
                                if (objLoanAdj.DeleteLoanAdjustment(ref result))
                                {
                                    IsDelete = true;
                                }
                                else
                                {
                                    // A failed deletion shows the returned message and the loop
                                    // goes on to the next rows.
                                    Message.ShowError_UP(this, result, "Error");
                                }
                            }
                        }
                        if (objLoanAdj.ex != null) ReturnToErrorPage();
                    }
                    
                    if (IsDelete)
                    {
                        LoadDataInGridView();
                    }
                    else
                    {
                        // This message also appears when rows were checked but every deletion
                        // failed, since IsDelete stays false.
                        Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                }
                catch (Exception ex)
                {
                    SpineCommon.GlobalFunctions.gException = ex;
                    Response.Redirect("~/ErrorPage.aspx", false);
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                if (HiddenField1.Value == "0")
                {
                    pnlFilter.Visible = true;
                    HiddenField1.Value = "1";
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (HiddenField1.Value == "1")
                {
                    pnlFilter.Visible = false;
                    HiddenField1.Value = "0";
                    Menu1.Items[2].Text = " Filter Data";
                    txtSearch.Text  = "";
                    // With the search text cleared, the refilter removes any filter expression.
                    FilterGridBySearchText();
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
    /// Fires when the loan picker sets the hidden value. It shows the loan number and loads balance
    /// and installment amounts, and validataData later uses the installment as the upper limit for
    /// the amount.
    /// </summary>
    protected void hdnLoanNo_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (hdnLoanNo.Value != "")
            {
                string[] myLoan;
                string id = hdnLoanNo.Value.ToString();
                myLoan = id.Split(('-'));
                txtLoanNo.Text = myLoan[1].Trim();

                objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));
                objLoanAdj.GetLoanDetailsByLoanNo(myLoan[1]);
                if (objLoanAdj.ex != null) ReturnToErrorPage();

                
                txtLoanBalAmt.Text = string.Format(@"{0:0.00}", Convert.ToDecimal(objLoanAdj.LoanBalanceAmt));
                txtLoanInstallAmt.Text = string.Format(@"{0:0.00}", Convert.ToDecimal(objLoanAdj.LoanInstallmentAmt));
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region "UserDefinedFunctions..."

    /// <summary>
    /// Reloads the grid source and then sets a DataView-style FilterExpression from the chosen
    /// field, operator and search text; with no text or no field the filter is cleared.
    /// </summary>
    private void FilterGridBySearchText()
    {
        try
        {
            LoadDataInGridView();
            if (txtSearch.Text != "" && cboFields.SelectedValue != "")
            {
                if (cboFields.SelectedValue == "RequestDt")
                {
                    // Request dates are compared as date literals; text that is not a date clears
                    // the filter instead of failing.
                    if (Information.IsDate(txtSearch.Text)) SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text  + "#"; else SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    // Each field is converted to a string and matched with like. "=" builds
                    // 'text%' (starts with) and "Like" builds '%text%'. Single quotes are doubled,
                    // so O'Neil becomes O''Neil.
                    if (drpOperator.SelectedValue == "=") SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    else SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else SqlDataSource1.FilterExpression = "";
        }
        catch (Exception ex)
        {
            // The filter is cleared on failure so a broken expression is not left on the data
            // source.
            SqlDataSource1.FilterExpression = "";
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebuilds SqlDataSource1 for the viewer's role and the current status text; grid reloads in
    /// this class run through this method.
    /// </summary>
    private void LoadDataInGridView()
    {
        try
        {
            objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));
            if (IsEmp) objLoanAdj.GetEmpSql(ref SqlDataSource1, General.GetCurrentEmp(), cboFilterOnStatus.Text); else 
             {
                   objLoanAdj.GetAdminSql(ref SqlDataSource1,  cboFilterOnStatus.Text,General.GetCurrentEmp().ToString());
            }
            if (objLoanAdj.ex != null) ReturnToErrorPage();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillComboBox()
    {
        try
        {
            // Employees start on "In Process". Approvers get no explicit selection, so the first
            // item, "Recent Applications", is the current text.
            if (IsEmp)
            {
                cboFilterOnStatus.Items.Add("In Process");
                cboFilterOnStatus.Items.Add("Rejected");
                cboFilterOnStatus.Items.Add("Approved");
                cboFilterOnStatus.Items.Add("Lapsed");
                cboFilterOnStatus.Items.Add("History");
                cboFilterOnStatus.Text = "In Process";
            }
            else
            {
                cboFilterOnStatus.Items.Add("Recent Applications");
                cboFilterOnStatus.Items.Add("Approved Applications");
                cboFilterOnStatus.Items.Add("Rejected Applications");
                cboFilterOnStatus.Items.Add("Lapsed Applications");
                cboFilterOnStatus.Items.Add("History");
            }

            if (!IsEmp)
            {
                // Decision codes "A" and "R" are stored as AppStatus by an approver save.
                cboAppStatus.Items.Add(new ListItem("Approved", "A"));
                cboAppStatus.Items.Add(new ListItem("Rejected", "R"));
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Offers the month of the given date and the five months after it. For October 2024 the months
    /// are Oct through Mar with values 10,11,12,1,2,3, unpadded, and the years list holds 2024 then
    /// 2025.
    /// </summary>
    private void FillMonthYearCombo(DateTime pdt)
    {
        // Drops the time of day from the date before the month arithmetic.
        DateTime thisDay = new DateTime(pdt.Year, pdt.Month, pdt.Day);
        ddlMonth.Items.Clear();
        ddlYear.Items.Clear();
        try
        {
            // Walking backwards and inserting at index 0 leaves the lists in ascending order.
            for (int I = 5; I >= 0; I--)
            {
                ddlMonth.Items.Insert(0, Microsoft.VisualBasic.DateAndTime.MonthName(thisDay.AddMonths(I).Month, false));
                ddlMonth.Items[0].Value = thisDay.AddMonths(I).Month.ToString();

                // A year is added only when it differs from the most recently inserted one; this
                // works because the backward walk meets each year in one run.
                if (ddlYear.Items.Count == 0 || ddlYear.Items[0].Value != thisDay.AddMonths(I).Year.ToString())
                {
                    ddlYear.Items.Insert(0, thisDay.AddMonths(I).Year.ToString());
                    ddlYear.Items[0].Value = thisDay.AddMonths(I).Year.ToString();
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
    /// Resets the form for a new request: trans number "0", current month and year, empty amounts,
    /// and inputs re-enabled after a locked record may have disabled them.
    /// </summary>
    private void ClearEmployeeFormControls()
    {
        try
        {
            hdnTransNo.Value = "0";
            txtLoanNo.Text  = "";
            FillMonthYearCombo(DateTime.Now);
            // The current month and year are always in the list, since
            // FillMonthYearCombo(DateTime.Now) starts at the current month.
            ddlMonth.SelectedValue = DateTime.Now.Month.ToString();
            ddlYear.SelectedValue = DateTime.Now.Year.ToString(); ;
            txtAmount.Text  = "";
            txtInterestAmount.Text = "";
            txtNarration.Text  = "";
            hdnLoanNo.Value = "";
            imgLoan.Enabled = true;
            ddlMonth.Enabled = true;
            ddlYear.Enabled = true;
            txtAmount.Enabled = true;
             txtNarration.Enabled = true;
             btnSave.Enabled  = true;
             if (cboAppStatus.Items.Count > 0) cboAppStatus.SelectedIndex = 0;
            txtLoanInstallAmt.Text = "";
            txtLoanBalAmt.Text = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Employee mode: locks each grid row whose trans number is in the DataEditable list. This
    /// disables its first cell, shades the row, and marks a status starting with "R" or "L" in
    /// goldenrod.
    /// </summary>
    private void CheckEditable()
    {
        string result = "";
        DataSet ds = new DataSet();

        objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));
        ds = objLoanAdj.DataEditable(ref result,General.GetCurrentEmp());
        if (objLoanAdj.ex != null) ReturnToErrorPage();

        try
        {
            // Nested scan: each returned trans number is compared with column 2 of every grid row
            // on the page.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                for (int i = 0; i < dgvLoanAdjust.Rows.Count; i++)
                {
                    if (dr[0].ToString() == dgvLoanAdjust.Rows[i].Cells[cA_TransNo].Text)
                    {
                        dgvLoanAdjust.Rows[i].Cells[cChkTempl].Enabled = false;
                        if (Strings.Left(dgvLoanAdjust.Rows[i].Cells[cE_AppStatus].Text, 1) == "R" || Strings.Left(dgvLoanAdjust.Rows[i].Cells[cE_AppStatus].Text, 1) == "L")
                        {
                            dgvLoanAdjust.Rows[i].Cells[cE_AppStatus].BackColor = Color.Goldenrod;
                        }
                        dgvLoanAdjust.Rows[i].BackColor = Color.WhiteSmoke;
                    }
                }
            }
            // A non-empty result message from DataEditable sends the user to the error page.
            if (result != "") Response.Redirect("~/ErrorPage.aspx");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads one record into the form and sets which inputs are enabled from the role and
    /// IsFieldsEditable.
    /// </summary>
    private void SetValuesInContorls(int TransNo)
    {
        try
        {
            objLoanAdj = new BrasaRo.LoanAdjustment(Convert.ToString(Session["Provider"]));

            if (IsEmp)
            {
                pnlApproverFields.Visible = false;
                lblRequestDate.Visible = false;
                lblLabRequestDate.Visible = false;
            }

            if (!IsFieldsEditable && IsEmp)
            {
                imgLoan.Enabled = false;
                ddlMonth.Enabled = false;
                ddlYear.Enabled = false;
                txtAmount.Enabled = false;
                txtInterestAmount.Enabled = false;
                txtNarration.Enabled = false;
                btnSave.Enabled = false;
            }

            // Employees pass 0 as the second argument; approvers pass their own employee code.
            if (IsEmp) objLoanAdj.FillEmpLoanAdjustment(TransNo, 0); else   objLoanAdj.FillEmpLoanAdjustment(TransNo, General.GetCurrentEmp());
            if (objLoanAdj.ex != null) ReturnToErrorPage();
            hdnTransNo.Value = objLoanAdj.TransNo.ToString();
            hdnEmpCode.Value = objLoanAdj.emp_code.ToString();
            lblRequestDate.Text = GlobalFunctions.FormatDate(objLoanAdj.RequestDt, 6);
            // The stored loan name is split on '-' like the picker value, and the second part is
            // shown as the loan number.
            hdnLoanNo.Value = objLoanAdj.LoanName;
            string[] myLoan;
            string id = hdnLoanNo.Value.ToString();
            myLoan = id.Split(('-'));
            txtLoanNo.Text = myLoan[1].Trim();
            // The month list is built from the request date, so a stored month within five months
            // after it can be selected.
            FillMonthYearCombo(objLoanAdj.RequestDt);
            // For 202403, Substring(4,2) is "03"; the int conversion gives "3", which matches the
            // unpadded month values.
            ddlMonth.SelectedValue = Convert.ToInt32(objLoanAdj.mnth_year.ToString().Substring(4,2)).ToString();
            ddlYear.SelectedValue = objLoanAdj.mnth_year.ToString().Substring(0,4);
            txtAmount.Text  = objLoanAdj.Amount.ToString();
            txtInterestAmount.Text  = objLoanAdj.IntAmt.ToString();
            txtNarration.Text  = objLoanAdj.Narration;
            txtLoanBalAmt.Text  = string.Format(@"{0:0.00}", Convert.ToDecimal(objLoanAdj.LoanBalanceAmt));
            txtLoanInstallAmt.Text  = string.Format(@"{0:0.00}", Convert.ToDecimal(objLoanAdj.LoanInstallmentAmt));

            MultiView1.SetActiveView(vwEmpForm);
            pnlMenuWithFilter.Visible = false;
            pnlApprFilter.Visible = false;

            // Approvers cannot change request fields; only the decision, remark and save follow
            // IsFieldsEditable.
            if (!IsEmp)
            {
                imgLoan.Enabled = false;
                ddlMonth.Enabled = false;
                ddlYear.Enabled = false;
                txtInterestAmount.Enabled = false;
                txtNarration.Enabled = false;
                if (objLoanAdj.AppStatus == "A" || objLoanAdj.AppStatus == "R") cboAppStatus.SelectedValue = objLoanAdj.AppStatus;
                txtRemark.Text = objLoanAdj.Appr_Remark;

                txtAmount.Enabled = false;

                if (!IsFieldsEditable)
                {
                    // For a locked record, status "2" shows as Approved and "3" as Rejected; "A"
                    // and "R" are selected directly above.
                    if (objLoanAdj.AppStatus == "2") cboAppStatus.SelectedValue = "A";
                    else if (objLoanAdj.AppStatus == "3") cboAppStatus.SelectedValue = "R";
                    txtRemark.Text = objLoanAdj.Appr_Remark;
                }
                cboAppStatus.Enabled = IsFieldsEditable;
                txtRemark.Enabled = IsFieldsEditable;
                btnSave.Enabled = IsFieldsEditable;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the workflow view flag for each grid row when the report is "Recent Applications"; for
    /// any other report the loop does nothing.
    /// </summary>
    private void UpdateViewFlag(string cboReport)
    {
        try
        {
            WorkFlowRules objWFR = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < dgvLoanAdjust.Rows.Count; i++)
            {
                if (cboReport == "Recent Applications")
                {
                    objWFR.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.LoanAdjustment), Convert.ToInt32(dgvLoanAdjust.Rows[i].Cells[cA_TransNo].Text));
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
    /// Shows the five status counts from the first row of the counts table. The cells start at "0",
    /// and Conversion.Val turns an empty or non-numeric value into 0.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            int i = 0;

            WorkFlowRules objWFR = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            DataSet ds = objWFR.GetApproverCountList(Convert.ToInt32(WorkFlowRules.Modules.LoanAdjustment), General.GetCurrentEmp(), "Loan Adjustment", "");

            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";
            if (ds != null)
            {
                tdInVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["In Process"])));
                tdAprVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["Approved"])));
                tdRejVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["Rejected"])));
                tdLapVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["Lapsed"])));
                tdallVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["All"])));
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Approver mode: disables the first cell of every grid row in the IsEditableEntry list, so
    /// that selection opens it read-only. Such rows are shaded unless the report is "Recent
    /// Applications".
    /// </summary>
    private void CheckEditableEntry()
        {
            try
            {
                DataSet ds;
                int t = 0;
                int i = 0;
                WorkFlowRules objWFR = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                ds = objWFR.IsEditableEntry(Convert.ToInt32(WorkFlowRules.Modules.LoanAdjustment), General.GetCurrentEmp());

                if (ds != null)
                {
                    for (t = 0; t < ds.Tables[0].Rows.Count; t++)
                    {
                        for (i = 0; i < dgvLoanAdjust.Rows.Count; i++)
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[t][0]) == dgvLoanAdjust.Rows[i].Cells[cE_TransNo].Text)
                            {
                                dgvLoanAdjust.Rows[i].Cells[0].Enabled = false;
                                if (cboFilterOnStatus.Text.Trim().ToLower() != "recent applications")
                                {
                                    dgvLoanAdjust.Rows[i].BackColor = Color.WhiteSmoke;
                                }
                            }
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
    /// Stores the exception for the error page and clears it so the same instance can be reused.
    /// Redirect with false does not stop the calling method.
    /// </summary>
    private void ReturnToErrorPage()
    {
        SpineCommon.GlobalFunctions.gException = objLoanAdj.ex;
        objLoanAdj.ex = null;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    /// <summary>
    /// Employee check: rejects a month already processed. The key is year plus two-digit month,
    /// e.g. "3" → Right("03",2) → "202403", and "11" → Right("011",2) → "11".
    /// </summary>
    private bool ValidateForm()
    {
        if(objLoanAdj.CheckIfRecordsExistsAttenForMnthYr(General.GetCurrentEmp(),ddlYear.SelectedValue + Strings.Right("0" + ddlMonth.SelectedValue ,2).ToString()))
        {
            Message.ShowError_UP(this, "* Selected Month Year is already processed, so Request Cannot be made for Selected Month Year", "Error");
            return false; 
        }
        return true;
    }
    /// <summary>
    /// Checks run in order and only the first failure is shown. If installment text is empty, Val
    /// gives 0, so any positive amount fails the installment check; e.g. amount 600 against
    /// installment 500 is rejected.
    /// </summary>
    private bool validataData()
    {
        bool value = true;
        if (txtLoanNo.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Select the Loan No.", "Error");
            // The loan picker is re-enabled so a loan can still be chosen on a form where it was
            // disabled.
            imgLoan.Enabled = true;
            value = false;
        }
        else if (!Information.IsNumeric(txtAmount.Text))
        {
            Message.ShowError_UP(this, "* Enter numeric digits in Amount only", "Error");
            value = false;
        }
        else if (Conversion.Val(txtAmount.Text) == 0)
        {
            Message.ShowError_UP(this, "* Amount cannot be equal to zero", "Error");
            value = false;
        }
        else if (Conversion.Val(txtAmount.Text) > Conversion.Val(txtLoanInstallAmt.Text))
        {
            Message.ShowError_UP(this, "* Amount should be less than or equal to Installment Amount", "Error");
            value = false;
        }
        else if (!General.SpecialChars(txtNarration.Text))
        {
            Message.ShowError_UP(this, "* Enter Valid Characters in Narration.", "Error");
            value = false;
        }
        return value;
    }

    #endregion
}
