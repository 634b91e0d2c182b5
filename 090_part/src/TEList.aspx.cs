/*
 * Lists expense vouchers in a grid and opens them for entry, edit, reapply, delete or bulk
 * download, in one of two modes: the current employee's own vouchers, or an HR view of approved
 * vouchers across employees narrowed by a filter panel. Page_Load runs the licence and role checks
 * once and chooses the mode. It keeps that choice and the expense settings in hidden fields so
 * later postbacks can read them. FillGrid binds SqlDataSource1 through
 * ExpenseEntry.ExpenseMasterView, and GridView1_RowDataBound relabels, formats and decorates each
 * row. The Hdn*_ValueChanged handlers turn comma lists into an SQL fragment through
 * GetFilterCondition, and FillGrid caches that fragment in Session["mVoucherFilter"] until
 * btnBack_Click removes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using BridaFen;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using Microsoft.VisualBasic;

public partial class TEList : System.Web.UI.Page
{
    /// <summary>
    /// Helper objects are created anew inside each handler that needs them, so no value carries
    /// over between postbacks.
    /// </summary>
    private RenlaFen.ExpenseEntry objExp = null;
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    private AccessUD objAccessUD = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private DataTable dt = null;


    /// <summary>
    /// Filled by GetTransactionToken; an empty string means no transaction token was issued.
    /// </summary>
    private string mTokenMsg = string.Empty;
    /// <summary>
    /// Relative folder passed to General.GetUserDataPath to locate voucher attachments for deletion
    /// and zipping.
    /// </summary>
    private string ExpenseVouch_DocPath = "/ExpenseVouch";
    /// <summary>
    /// Receives the message from General.CheckFileExists_Delete in DeleteDocuments.
    /// </summary>
    string strError = string.Empty;

    /// <summary>
    /// Cell indexes into GridView1 rows. They must match the column order of the data bound by
    /// ExpenseMasterView, because RowDataBound and the selection handler read and hide cells by
    /// these positions. Cell 0 holds the row checkbox.
    /// </summary>
    const int cemp_name = 2;
    const int cemp_t_code = 3;
    const int cVouchNo = 4;
    const int cEmpCode = 5;

    const int cFromdt = 6;
    const int cTodt = 7;
    const int cClaimedamt = 8;
    const int cApproveamt = 9;
    const int cRejectedamt = 10;
    const int cGroupName = 12;
    const int cApprovedt = 13;
    const int cStatus = 14;
    const int cSubmitToHOD = 15;
    const int cTravelReqID = 16;
    const int cTravelLoc = 17;


    #region "Page Events"

    /// <summary>
    /// Sets up the page on the first request only. Later postbacks keep their state from view state
    /// and hidden fields.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Messages are cleared on every request so a previous error does not linger.
            this.lblMsg.Visible = false;
            this.lblMsg.Text = "";
            this.lblErrMsg.Text = "";

            if (IsPostBack == false)
            {
                SpineEssData.SpineEssData ObjSpineEssData = new SpineEssData.SpineEssData();

                // The module key from the session is validated first. If the expensehr flag comes
                // back false, the user is sent to the privilege page before anything else is
                // built.
                ObjSpineEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                if (ObjSpineEssData.expensehr == false)
                {
                    Server.Transfer("~/privilege.aspx", false);
                    return;
                }

                General.GetCurrentEmp();

                // The mnusr parameter is kept as a ready-made "mnusr=..." fragment. Every redirect
                // to TEEntry.aspx appends it, so the menu context travels with the user.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    this.hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // These are the only values server code writes to these fields. btnReapply_Click
                // and btnDownloadAll_Click convert hdnVouchNo to an integer, so it has to hold a
                // voucher number before those postbacks.
                this.hdnVouchNo.Value = "0";
                this.hdnEmp_code.Value = "0";
                this.hdnEmp_T_code.Value = "0";

                this.GridView1.PageSize = General.GridPageSize;

                // The item text is passed as the status argument to ExpenseMasterView in employee
                // mode, so these strings must match what that method expects.
                this.cboReports.Items.Add("In Process");
                this.cboReports.Items.Add("Approved");
                this.cboReports.Items.Add("Rejected");
                this.cboReports.Items.Add("Lapsed");
                this.cboReports.Items.Add("History");

                this.cboReports.Text = "In Process";

                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

                // Loads the expense settings. ShowProjectTE decides whether the project column is
                // shown, and ReapplyRejectedVoucher decides whether rejected rows get a Reapply
                // link. Both are kept trimmed in hidden fields for RowDataBound.
                objUserSetUp.getTESettings();

                this.hdnShowProject.Value = Convert.ToString(objUserSetUp.ShowProjectTE ?? "").Trim();
                this.hdnReapplyRejectedVoucher.Value = Convert.ToString(objUserSetUp.ReapplyRejectedVoucher ?? "").Trim();

                Page objPg = new Page();
                HRLeave.HRMenu _objHRMenu = new HRLeave.HRMenu(Convert.ToString(objPg.Session["Provider"]));

                // User types 3 or 7 count as HR here. The result lives in hdnIsHRRole, and every
                // later HR-mode test requires it to be "Y".
                if (_objHRMenu.SpineValidateRole(Convert.ToString(objPg.Session["UserType"]), "3,7") == true)
                {
                    this.hdnIsHRRole.Value = "Y";
                }



                // HR mode needs both a decoded reqfrom of "HR" and the HR role. A request that
                // asks for HR without the role falls through to the employee view.
                if (General.DecodeData(Convert.ToString(Request["reqfrom"] ?? "").Trim()) == "HR"
                    && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
                {
                    this.hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request["reqfrom"] ?? "").Trim());

                    // The HR view is fixed to approved vouchers. Add New and Delete are removed,
                    // which shifts the Filter item to index 0 for Menu1_MenuItemClick.
                    cboReports.SelectedValue = "Approved";
                    cboReports.Enabled = false;
                    MenuItem MI = Menu1.FindItem("Delete");
                    MenuItem MI2 = Menu1.FindItem("Add New");

                    Menu1.Items.Remove(MI);
                    Menu1.Items.Remove(MI2);

                    General.GetCurrentEmp();
                    General.ValidateRoleEmp("7,3");

                    // PageType "HRList" shows the grid straight away. Any other value opens the
                    // filter panel first, with the second employee-status option selected and
                    // hdnEmpStatus set to "1" to match.
                    if (General.DecodeData(Convert.ToString(Request["PageType"] ?? "").Trim()) == "HRList")
                    {
                        this.trFilter.Visible = false;
                        this.trtopMenu.Visible = true;
                        this.pnlGrid.Visible = true;
                        this.btnBack.Visible = true;
                        FillGrid();
                    }
                    else
                    {
                        this.trFilter.Visible = true;
                        this.trtopMenu.Visible = false;
                        this.pnlGrid.Visible = false;
                        this.rdoEmp.Items[1].Selected = true;
                        this.hdnEmpStatus.Value = "1";
                    }

                    // hdnCall is the copy GetFilterCondition reads to decide whether to append the
                    // session access conditions.
                    this.hdnCall.Value = hdnCallFrom.Value;
                    pnlNotesHR.Visible = false;
                }
                else
                {
                    this.trFilter.Visible = false;
                    this.trtopMenu.Visible = true;
                    this.pnlGrid.Visible = true;
                    this.btnBack.Visible = false;
                    pnlNotesHR.Visible = true;
                    FillGrid();
                }

                // In employee mode the set-up checks run at load, so a missing expense group,
                // heads, approvers or categories is reported before the user tries Add New.
                if (hdnCallFrom.Value != "HR")
                {
                    Label1.Text = "Expense Entry";
                    CheckIfExpenseGroupIsDefined();

                }
                else
                {
                    Label1.Text = "View Expense Entry";
                }



                // Label1 is assigned again from the menu title for the mnusr entry, and this value
                // is what the page shows.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // The module request check applies only in employee mode. On failure the grid and
                // menu are hidden and loading stops.
                if (General.isAccessUDEnabled == true)
                {
                    if (this.hdnCallFrom.Value != "HR")
                    {
                        objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), "Expense");
                        objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
                        string strMessage = "";

                        if (objAccessUD.ValidateModuleRequest(ref strMessage, General.GetCurrentEmp()) == false)
                        {
                            Message.ShowError_UP(this, strMessage, "Error");
                            this.pnlGrid.Visible = false;
                            this.trtopMenu.Visible = false;
                            return;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is stored for the error page. Redirect with false does not end the
            // response, so the page finishes its life cycle before the browser follows the
            // redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Dispatches on the clicked menu item text (its value for Filter Data).
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool bStatus = false;

        // Add New gets a token, then checks the approvers, the workflow rule and the expense
        // set-up in that order. The first failing check shows its message and returns. Only when
        // all pass does the user go to TEEntry.aspx with the token as UnqId.
        if (e.Item.Text.Trim() == "Add New")
        {
            GetTransactionToken();

            if (mTokenMsg == "")
            {
                Message.ShowError_UP(Page, "* TransToken No is not generated.", "Error");
            }


            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

            if (objWorkFlow.ValidateApplicationApproverCheck(General.GetCurrentEmp(), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpenseEntry), 1) == false)
            {
                Message.ShowError_UP(this.Page, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                return;
            }

            if (objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpenseEntry)) == false)
            {
                Message.ShowError_UP(this.Page, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }

            if (CheckIfExpenseGroupIsDefined() == false)
            {
                return;
            }

            Response.Redirect("TEEntry.aspx?UnqId=" + mTokenMsg + "&" + this.hdnBackPageMnu.Value);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            CheckBox CB;

            // Only rows whose checkbox is enabled and ticked are deleted. The attachments are
            // removed first, using the details loaded in mode 2, and then the voucher entry
            // itself.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CB = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (CB.Enabled == true)
                {
                    if (CB.Checked == true)
                    {
                        string mVouchNo = Convert.ToString(this.GridView1.DataKeys[i].Values["VouchNo"]);

                        dt = objExp.ExpenseEntryDetails(Convert.ToInt32(mVouchNo), 2);
                        DeleteDocuments(dt);

                        objExp.DeleteExpenseEntry(Convert.ToInt32(mVouchNo));

                        bStatus = true;
                    }
                }
            }

            // The grid is rebound only if at least one voucher was deleted.
            if (bStatus)
            {
                FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {

            // HiddenField1 holds the filter toggle state ("0" hidden, "1" shown). The HR branch
            // relabels Menu1.Items[0] because HR mode removed the first two items. The other
            // branch relabels Items[2].
            if (hdnCallFrom.Value == "HR" && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
            {
                if (this.HiddenField1.Value == "0")
                {
                    this.MultiView1.ActiveViewIndex = 0;
                    this.HiddenField1.Value = "1";
                    this.Menu1.Items[0].Text = " Hide Filter";
                }
                else if (this.HiddenField1.Value == "1")
                {
                    // Hiding the filter also clears the search text and rebinds, so the grid
                    // returns to the unfiltered list.
                    this.MultiView1.ActiveViewIndex = -1;
                    this.HiddenField1.Value = "0";
                    this.Menu1.Items[0].Text = " Filter Data";
                    this.txtSearch.Text = string.Empty;
                    this.FillGrid();
                }
            }
            else
            {



                if (this.HiddenField1.Value == "0")
                {
                    this.MultiView1.ActiveViewIndex = 0;
                    this.HiddenField1.Value = "1";
                    this.Menu1.Items[2].Text = " Hide Filter";
                }
                else if (this.HiddenField1.Value == "1")
                {
                    this.MultiView1.ActiveViewIndex = -1;
                    this.HiddenField1.Value = "0";
                    this.Menu1.Items[2].Text = " Filter Data";
                    this.txtSearch.Text = string.Empty;
                    this.FillGrid();
                }
            }
        }
    }

    /// <summary>
    /// Deletes every attachment named in the non-null VouchDoc values of the voucher details. Empty
    /// names are skipped.
    /// </summary>
    void DeleteDocuments(DataTable dt)
    {
        try
        {
            String fileName = string.Empty;
            List<String> mDocs = new List<String>();
            mDocs = dt.AsEnumerable().Where(x => x.Field<string>("VouchDoc") != null).Select(x => x.Field<string>("VouchDoc").ToString()).ToList<string>();
            if (mDocs != null)
            {
                for (int k = 0; k < mDocs.Count; k++)
                {
                    fileName = mDocs[k];
                    if (fileName != string.Empty)
                    {
                        // When the delete helper returns true, its strError message is shown and
                        // the remaining files are not processed. Control then returns to the
                        // caller, which goes on to delete the entry.
                        if (General.CheckFileExists_Delete(General.GetUserDataPath(ExpenseVouch_DocPath, fileName), ref strError) == true)
                        {
                            Message.ShowError_UP(this.Page, strError, "Error");
                            return;
                        }
                    }
                }
            }
        }
        catch (Exception exTAP)
        {
            GlobalFunctions.gException = exTAP;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Ticking the header box ticks only rows whose first cell is still enabled. Unticking clears
    /// every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            int i;
            System.Web.UI.WebControls.CheckBox CB;
            CB = (System.Web.UI.WebControls.CheckBox)GridView1.HeaderRow.FindControl("chkAll");

            if (CB.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    CB = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    // Rows with cell 0 disabled are vouchers already submitted for approval (see
                    // RowDataBound), so select-all leaves them unticked.
                    if (GridView1.Rows[i].Cells[0].Enabled == true)
                    {
                        CB.Checked = true;
                    }
                }
            }
            else if (CB.Checked == false)
            {

                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    CB = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    CB.Checked = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    /// <summary>
    /// Compares the first column of each DataEditable row with the text of grid cell 2. Matching
    /// rows get their checkbox cell disabled and a grey background. The loop is nested, so the cost
    /// grows with both row counts.
    /// </summary>
    private void CheckEditableEntry()
    {
        try
        {
            DataSet ds;
            int i;
            int j;
            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            ds = objExp.DataEditable(General.GetCurrentEmp());
            if (ds != null)
            {
                for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    for (j = 0; j < GridView1.Rows.Count; j++)
                    {
                        if (Convert.ToString(ds.Tables[0].Rows[i][0]) == GridView1.Rows[j].Cells[2].Text)
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
                            GridView1.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                        }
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
    /// Opens the selected voucher in TEEntry.aspx. The edit mode follows the submit flag that
    /// RowDataBound rewrote to "Yes" or "No".
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {

        GetTransactionToken();

        if (mTokenMsg == "")
        {
            Message.ShowError_UP(Page, "* TransToken No is not generated.", "Error");
        }

        CheckBox CB = (System.Web.UI.WebControls.CheckBox)GridView1.SelectedRow.Cells[0].FindControl("chkItem");

        // A submitted voucher opens with ExpEditMode "1" and also carries the HTML-decoded
        // employee name and code from cells 2 and 3. An unsubmitted one opens with ExpEditMode "0"
        // and no employee fields. All values go through General.EncodeData.
        if (GridView1.SelectedRow.Cells[cSubmitToHOD].Text == "Yes")
        {
            string mVouchNo = Convert.ToString(this.GridView1.DataKeys[GridView1.SelectedRow.RowIndex].Values["VouchNo"]);

            Response.Redirect("TEEntry.aspx?"
                            + "ExpEditMode=" + General.EncodeData("1")
                            + "&UnqId=" + mTokenMsg + "&VouchNo=" + General.EncodeData(mVouchNo.Trim())
                            + "&reqfrom=" + General.EncodeData(this.hdnCallFrom.Value)
                            + "&expReqEmp=" + General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text).Trim())
                            + "&expReqEmpCode=" + General.EncodeData(Server.HtmlDecode(GridView1.SelectedRow.Cells[3].Text).Trim())
                            + "&" + this.hdnBackPageMnu.Value);
        }
        else
        {
            string mVouchNo = Convert.ToString(this.GridView1.DataKeys[GridView1.SelectedRow.RowIndex].Values["VouchNo"]);

            Response.Redirect("TEEntry.aspx?"
                            + "ExpEditMode=" + General.EncodeData("0")
                            + "&UnqId=" + mTokenMsg + "&VouchNo=" + General.EncodeData(mVouchNo.Trim())
                            + "&reqfrom=" + General.EncodeData(this.hdnCallFrom.Value) + "&" + this.hdnBackPageMnu.Value);
        }
    }


    /// <summary>
    /// Header rows are relabelled, the search-field list is built and unused columns are hidden.
    /// Data rows get formatted values and action links.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int i = 0;
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // A header whose second cell is blank or "&nbsp;" is left untouched.
                if (e.Row.Cells.Count > 1)
                {
                    if (e.Row.Cells[1].Text == "&nbsp;" || e.Row.Cells[1].Text == "")
                    {
                        return;
                    }
                }

                // The search-field list is built only while it is empty, so later binds do not add
                // duplicates. Insert(0) puts each new item at the top, so the list ends up in
                // reverse column order. Each item's Value is the raw column name, which FillGrid
                // uses in its filter expression and cboFields_SelectedIndexChanged uses for
                // sorting.
                if (this.cboFields.Items.Count == 0)
                {
                    for (i = 0; i < e.Row.Cells.Count; i++)
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "vouchno":
                                this.cboFields.Items.Insert(0, "Voucher No.");
                                this.cboFields.Items[0].Value = "vouchno";
                                break;

                            case "expfromdate":
                                this.cboFields.Items.Insert(0, "From Date");
                                this.cboFields.Items[0].Value = "expfromdate";
                                break;

                            case "exptodate":
                                this.cboFields.Items.Insert(0, "To Date");
                                this.cboFields.Items[0].Value = "exptodate";
                                break;
                            case "totappamt":
                                this.cboFields.Items.Insert(0, "Claimed Amount");
                                this.cboFields.Items[0].Value = "totappamt";
                                break;
                            case "totapproveamt":
                                this.cboFields.Items.Insert(0, "Approved Amount");
                                this.cboFields.Items[0].Value = "totapproveamt";
                                break;
                            case "totdissallowamt":
                                this.cboFields.Items.Insert(0, "Rejected Amount");
                                this.cboFields.Items[0].Value = "totdissallowamt";
                                break;
                            case "groupname":
                                this.cboFields.Items.Insert(0, "Project");
                                this.cboFields.Items[0].Value = "groupname";
                                break;
                            case "narrration":
                                this.cboFields.Items.Insert(0, "Narration");
                                this.cboFields.Items[0].Value = "narrration";
                                break;
                            case "aprrovedate":
                                this.cboFields.Items.Insert(0, "Approve Date");
                                this.cboFields.Items[0].Value = "aprrovedate";
                                break;
                            case "appflag":
                                this.cboFields.Items.Insert(0, "Status");
                                this.cboFields.Items[0].Value = "appflag";
                                break;
                            // Employee name and code are offered as search fields only in HR mode,
                            // where those columns are visible.
                            case "emp_name":
                                if (Convert.ToString((hdnCallFrom.Value ?? "")) == "HR" && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
                                {
                                    this.cboFields.Items.Insert(0, "Employee Name");
                                    this.cboFields.Items[0].Value = "emp_name";
                                }
                                break;
                            case "emp_t_code":
                                if (Convert.ToString((hdnCallFrom.Value ?? "")) == "HR" && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
                                {
                                    this.cboFields.Items.Insert(0, "Employee Code");
                                    this.cboFields.Items[0].Value = "emp_t_code";
                                }
                                break;

                        }

                    }
                }

                // Replaces raw column names with display captions and widths. Matching ignores
                // case, so "VouchNo" and "vouchno" get the same caption.
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "vouchno":
                            e.Row.Cells[i].Text = "Voucher No. <span data-newfeature='expenseListVouchNo'></span>";
                            e.Row.Cells[i].Style.Add("text-align", "right");
                            break;
                        case "emp_code":
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "expfromdate":
                            e.Row.Cells[i].Text = "From Date";
                            e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                            break;
                        case "exptodate":
                            e.Row.Cells[i].Text = "To Date";
                            e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                            break;
                        case "totappamt":
                            e.Row.Cells[i].Text = "Claimed Amount";
                            e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                            break;
                        case "totapproveamt":
                            e.Row.Cells[i].Text = "Approved Amount";
                            e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                            break;
                        case "totdissallowamt":
                            e.Row.Cells[i].Text = "Rejected Amount";
                            e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                            break;
                        case "narrration":
                            e.Row.Cells[i].Text = "Narration";
                            e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                            break;
                        case "groupname":
                            e.Row.Cells[i].Text = "Project <span data-newfeature='expenseListProject'></span>";
                            e.Row.Cells[i].Width = new Unit(16, UnitType.Percentage);
                            break;
                        case "aprrovedate":
                            e.Row.Cells[i].Text = "Approve Date";
                            e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                            break;
                        case "appflag":
                            e.Row.Cells[i].Text = "Status";
                            e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                            break;
                        case "submittohod":
                            e.Row.Cells[i].Text = "Submit for Approval";
                            e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                            break;
                        case "emp_name":
                            e.Row.Cells[i].Text = "Employee Name";
                            e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                            break;
                        case "emp_t_code":
                            e.Row.Cells[i].Text = "Employee Code";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                            break;
                    }

                }


                // Hidden header cells must match the data cells hidden in the same way below, or
                // the columns would not line up.
                if (hdnShowProject.Value != "Y")
                {
                    e.Row.Cells[cGroupName].Visible = false;
                }

                e.Row.Cells[cTravelReqID].Visible = false;
                e.Row.Cells[cTravelLoc].Visible = false;
                if (Convert.ToString((hdnCallFrom.Value ?? "")) == "HR" && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
                {
                    e.Row.Cells[cemp_name].Visible = true;
                    e.Row.Cells[cemp_t_code].Visible = true;
                }
                else
                {
                    e.Row.Cells[cemp_name].Visible = false;
                    e.Row.Cells[cemp_t_code].Visible = false;
                }
                // Cells 8 and 9 are the claimed and approved amount columns (cClaimedamt and
                // cApproveamt), right-aligned with the rejected amount.
                e.Row.Cells[8].CssClass = "thRight";
                e.Row.Cells[9].CssClass = "thRight";
                e.Row.Cells[cRejectedamt].CssClass = "thRight";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cVouchNo].Style.Add("text-align", "right");

                // A rejected row gets a Reapply link only when the ReapplyRejectedVoucher setting
                // is "Y". The link calls the client function ConfirmReapply with the voucher
                // number and the cEmpCode cell text. Otherwise mUrl stays empty and nothing is
                // added.
                if (e.Row.Cells[cStatus].Text == "Rejected")
                {
                    string mUrl = "";
                    string mVouchNo = Convert.ToString(this.GridView1.DataKeys[e.Row.RowIndex].Values["VouchNo"]);
                    string mEmp_Code = Convert.ToString(e.Row.Cells[cEmpCode].Text);

                    StringBuilder sb = new StringBuilder();

                    sb.Append("");

                    if (Convert.ToString(hdnReapplyRejectedVoucher.Value) == "Y")
                    {
                        mUrl = "<br/>" + "<a class='canA' onclick='ConfirmReapply(" + mVouchNo + "," + mEmp_Code + "); return false;' >Reapply</a>";

                    }

                    e.Row.Cells[cVouchNo].Text = e.Row.Cells[cVouchNo].Text + mUrl;

                }

                // Every data row gets a Download All link after any Reapply link. It passes the
                // voucher number and the employee code cell to the client function
                // triggerServerClick.
                string mUrl2 = "";
                string mVouchNo2 = Convert.ToString(this.GridView1.DataKeys[e.Row.RowIndex].Values["VouchNo"]);
                string mEmp_Code2 = Convert.ToString(e.Row.Cells[cemp_t_code].Text);


                StringBuilder sb2 = new StringBuilder();

                sb2.Append("");

                mUrl2 = "<br/>" + "<a class='canA' onclick=\"triggerServerClick('" + mVouchNo2 + "','" + mEmp_Code2 + "'); return false;\">Download All</a>";



                e.Row.Cells[cVouchNo].Text = e.Row.Cells[cVouchNo].Text + mUrl2;


                e.Row.Cells[cEmpCode].Visible = false;
                if (hdnShowProject.Value != "Y")
                {
                    e.Row.Cells[cGroupName].Visible = false;
                }


                // Dates are reformatted with format code 6 of GlobalFunctions.FormatDate.
                e.Row.Cells[cFromdt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFromdt].Text, 6);
                e.Row.Cells[cTodt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTodt].Text, 6);

                // Conversion.Val reads the leading number and yields 0 when there is none. For
                // example, "1250.5" becomes "1250.50", and a blank or "&nbsp;" cell becomes
                // "0.00".
                e.Row.Cells[cClaimedamt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cClaimedamt].Text ?? ""));
                e.Row.Cells[cApproveamt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cApproveamt].Text ?? ""));

                // A status starting with "I" whose approved amount is 0 shows a rejected amount of
                // "0.00" whatever the data holds. For example, an in-process voucher with approved
                // 0 and stored rejected 300 displays 0.00. Every other row shows its own rejected
                // amount, formatted.
                if (e.Row.Cells[cStatus].Text.Trim().Substring(0, 1) == "I" && Conversion.Val(e.Row.Cells[cApproveamt].Text ?? "") == 0)
                {
                    e.Row.Cells[cRejectedamt].Text = "0.00";
                }
                else
                {
                    e.Row.Cells[cRejectedamt].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cRejectedamt].Text ?? ""));
                }

                e.Row.Cells[cClaimedamt].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
                e.Row.Cells[cApproveamt].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
                e.Row.Cells[cRejectedamt].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;

                CheckBox CB = (System.Web.UI.WebControls.CheckBox)e.Row.Cells[0].FindControl("chkItem");

                // "&nbsp;" is how an empty bound cell renders, so only real approval dates are
                // formatted.
                if (e.Row.Cells[cApprovedt].Text != "&nbsp;")
                {
                    e.Row.Cells[cApprovedt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cApprovedt].Text, 6);
                }

                // A submit flag of "1" becomes "Yes" and disables the checkbox cell, so the row
                // cannot be selected for deletion or by select-all. Any other value becomes "No".
                if (e.Row.Cells[cSubmitToHOD].Text == "1")
                {
                    e.Row.Cells[cSubmitToHOD].Text = "Yes";

                    e.Row.Cells[0].Enabled = false;
                }
                else
                {
                    e.Row.Cells[cSubmitToHOD].Text = "No";
                }
                e.Row.Cells[cTravelReqID].Visible = false;
                e.Row.Cells[cTravelLoc].Visible = false;

                if (Convert.ToString((hdnCallFrom.Value ?? "")) == "HR" && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
                {
                    e.Row.Cells[cemp_name].Visible = true;
                    e.Row.Cells[cemp_t_code].Visible = true;
                }
                else
                {
                    e.Row.Cells[cemp_name].Visible = false;
                    e.Row.Cells[cemp_t_code].Visible = false;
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
    /// Changing the report status rebinds with the new status text.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }


    /// <summary>
    /// The empty-grid message appears only when the grid area is shown and no error text is already
    /// displayed.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (trtopMenu.Visible == true)
            {
                if (GridView1.Rows.Count == 0)
                {
                    if (lblErrMsg.Text.Trim() == "")
                    {
                        lblMsg.Visible = true;
                        lblMsg.Text = "No details available";
                    }
                }
                else
                {
                    lblMsg.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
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
    /// Choosing a search field clears the old search text, rebinds, then sorts ascending on the
    /// chosen column name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// The theme can only be assigned in PreInit, before controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }

    #region "Methods"

    /// <summary>
    /// Runs the expense set-up checks in order: an expense group is assigned to the current
    /// employee, the employee has at least one expense head, approvers exist, and expense
    /// categories (reason list type 3) are defined. The first failure hides lblMsg, shows its
    /// message and returns false. An exception also returns false, with no message.
    /// </summary>
    bool CheckIfExpenseGroupIsDefined()
    {
        try
        {
            RenlaFen.OtherExpense objExpOtherHead = new RenlaFen.OtherExpense();
            if (objExpOtherHead.getEmpExpenseGroupID(General.GetCurrentEmp()) == 0)
            {
                this.lblMsg.Visible = false;
                Message.ShowError_UP(this.Page, "* Expense Group is not assigned to you. Please contact system administrator.", "Error");
                return false;
            }

            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            SqlDataSource objds = new SqlDataSource();
            objExp.GetOtherExpenseNameList(ref objds, General.GetCurrentEmp(), 0, 0, false);


            // The data source is filled by GetOtherExpenseNameList, and a select with empty
            // arguments counts the rows it would return.
            if (((DataView)objds.Select(DataSourceSelectArguments.Empty)).Count == 0)
            {
                this.lblMsg.Visible = false;
                Message.ShowError_UP(this.Page, "* Expense Heads are not defined for you. Expense Head is mandatory for making Expense Entry.", "Error");
                return false;
            }




            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

            if (objWorkFlow.ValidateWorkflow(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpenseEntry), General.GetCurrentEmp()) == false)
            {
                this.lblMsg.Visible = false;
                Message.ShowError_UP(this.Page, "* Approvers are not defined for you, Contact your administrator.", "Error");
                return false;
            }

            HRLeave.EmpLeaveApp _objLV = new HRLeave.EmpLeaveApp();

            objds = new SqlDataSource();
            _objLV.GetLeaveReasonsList(ref objds, 3, "");


            if (((DataView)objds.Select(DataSourceSelectArguments.Empty)).Count == 0)
            {
                this.lblMsg.Visible = false;
                Message.ShowError_UP(this.Page, "* Expense Category is not defined. Expense Category is mandatory for making Expense Entry.", "Error");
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
    /// Binds the grid for the current mode, then applies the optional search filter.
    /// </summary>
    private void FillGrid()
    {
        try
        {

            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));


            if (hdnCallFrom.Value == "HR" && Convert.ToString((hdnIsHRRole.Value ?? "")) == "Y")
            {
                // In HR mode the filter fragment is computed only when the session key is empty
                // and is reused after that. Filter changes made while the grid is shown take
                // effect only after btnBack_Click removes the key. HR mode always uses employee 0,
                // the "Approved" status, the entered date range and hdnEmpStatus.
                Session["mVoucherFilter"] = Convert.ToString(Session["mVoucherFilter"]) == "" ? GetFilterCondition() : Convert.ToString(Session["mVoucherFilter"]);
                string strFilterStr = Convert.ToString(Session["mVoucherFilter"]);
                string mFromDate = txtFromDate.Text;
                string mToDate = txtToDate.Text;

                objExp.ExpenseMasterView(ref SqlDataSource1, 0, "Approved", false, mFromDate, mToDate, strFilterStr, hdnEmpStatus.Value);
            }
            else
            {
                // Employee mode lists the current employee's vouchers for the selected report
                // status, with no date range or filter.
                objExp.ExpenseMasterView(ref SqlDataSource1, General.GetCurrentEmp(), cboReports.Text, false, "", "", "", "");
            }

            // The search is a prefix match on the chosen column converted to text, with single
            // quotes doubled. For example, "12" on vouchno matches 12, 120 and 1234. Without both
            // a search text and a field, any earlier filter is cleared.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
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
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The token is cleared first, so a failed or throwing call leaves mTokenMsg empty, which
    /// callers treat as no token.
    /// </summary>
    private void GetTransactionToken()
    {
        try
        {
            mTokenMsg = string.Empty;
            General.GetTransactionToken(General.GetCurrentEmp(), ref mTokenMsg);
        }
        catch (Exception ex)
        {
            mTokenMsg = "";
        }
    }

    /// <summary>
    /// Reapplies the rejected voucher whose number is held in hdnVouchNo. A token is required, and
    /// the voucher's current state is loaded before the checks run.
    /// </summary>
    protected void btnReapply_Click(object sender, EventArgs e)
    {
        try
        {
            GetTransactionToken();
            if (mTokenMsg == "")
            {
                Message.ShowError_UP(Page, "* TransToken No is not generated.", "Error");
                return;
            }

            objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            objExp.Callfill_TRavelExpenseEntry(Convert.ToInt32(this.hdnVouchNo.Value));

            // A voucher tied to a travel request cannot be reapplied when
            // GetTravelReqIsAlreadyApplied returns false. The message reports the claim type,
            // where "0" shows as Claimable and anything else as Non Claimable.
            if (Conversion.Val(objExp.TravelReqId) > 0)
            {
                if (objExp.GetTravelReqIsAlreadyApplied() == false)
                {
                    string mClaiType = Convert.ToString(objExp.ClaimType) == "0" ? "Claimable" : "Non Claimable";
                    Message.ShowError_UP(Page, "Travel Request is already claimed with claim type '" + mClaiType + "', you can not Reapply this Voucher.", "Error");
                    return;
                }
            }



            // Reapply is refused when IsAllHeadNotLocked returns false for the voucher.
            if (objExp.IsAllHeadNotLocked(Convert.ToInt32(this.hdnVouchNo.Value)) == false)
            {
                Message.ShowError_UP(Page, "Voucher is locked by approver you can not Reapply this Voucher.", "Error");
                return;
            }


            // On success the voucher opens in TEEntry.aspx with ExpEditMode "0" and a new token. A
            // false result or any exception shows the same not-saved message.
            if (objExp.ReapplyTravelExpense() == true)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("");

                sb.Append("TEEntry.aspx?"
                                + "ExpEditMode=" + General.EncodeData("0")
                                + "&UnqId=" + mTokenMsg + "&VouchNo=" + General.EncodeData(this.hdnVouchNo.Value.Trim())
                                + "&reqfrom=" + General.EncodeData(this.hdnCallFrom.Value) + "&" + this.hdnBackPageMnu.Value);
                Response.Redirect(sb.ToString(), false);
            }
            else
            {
                Message.ShowError_UP(Page, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            Message.ShowError_UP(Page, "Record not saved or modified", "Error");
        }
    }

    #endregion

    /// <summary>
    /// Copies the grade selection into lGrade. A non-empty grade clears any individual employee
    /// selection. One leading and one trailing comma are then stripped, so ",G1,G2," becomes
    /// "G1,G2". The filter fragment is then rebuilt.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = (HdnGrade.Value);

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the branch list: copy into lBranch, clear the
    /// employee selection, trim one comma from each end and rebuild the fragment.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = (HdnBranch.Value);




        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                }
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds the HR filter fragment from the labels that are not empty. Each piece begins with "
    /// and", so the result reads as a continuation of an existing condition. Text codes are quoted
    /// by BuiltSqlString and numeric ids go through BuiltNumericSqlString. For example, lGrade
    /// "G1,G2" plus lDivision "3,x" gives " and empinfo.gr_code in ('G1','G2') and
    /// empinfo.divisionid in (3)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder mFilStr = new StringBuilder();

        if (lGrade.Text != "")
        {
            mFilStr.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            mFilStr.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");

        }

        if (lDept.Text != "")
        {
            mFilStr.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");

        }

        if (lDivision.Text != "")
        {
            mFilStr.Append(" and empinfo.divisionid in (" + BuiltNumericSqlString(lDivision.Text) + ")");

        }



        if (lGroup.Text != "")
        {
            mFilStr.Append(" and empinfo.Groupid in (" + BuiltNumericSqlString(lGroup.Text) + ")");

        }

        if (lCategory.Text != "")
        {
            mFilStr.Append(" and empinfo.Categoryid in (" + BuiltNumericSqlString(lCategory.Text) + ")");

        }

        if (lUnit.Text != "")
        {
            mFilStr.Append(" and empinfo.Unitid in (" + BuiltNumericSqlString(lUnit.Text) + ")");

        }

        if (lEmp.Text != "")
        {
            mFilStr.Append(" and empinfo.emp_code in (" + BuiltNumericSqlString(lEmp.Text) + ")");

        }

        // In HR mode, when the session holds both AllowALL and RestrictALL, both are appended with
        // AND. If either is missing, neither is added.
        if (hdnCall.Value.ToLower() == "hr")
        {

            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                mFilStr.Append(" AND ");
                mFilStr.Append(Convert.ToString(Session["AllowALL"]));
                mFilStr.Append(" AND ");
                mFilStr.Append(Convert.ToString(Session["RestrictALL"]));
            }



        }

        return mFilStr.ToString();

    }

    /// <summary>
    /// Turns a comma list into a quoted SQL list. Empty items are dropped, embedded quotes are
    /// doubled, and each item is followed by a comma.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        string[] Myarray;
        Myarray = mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in Myarray)
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        // Removes the final comma. For example, "A,B" becomes "'A','B'," and then "'A','B'".
        string mStr2 = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return mStr2;
    }

    /// <summary>
    /// Keeps only the items that parse as whole numbers, rewritten in normal form. For example, "
    /// 5, x,07" becomes "5,7". If nothing parses, it returns "0", so the IN list is never empty.
    /// </summary>
    private string BuiltNumericSqlString(string mStr)
    {
        List<string> mIds = new List<string>();
        foreach (string s in mStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mId;
            if (long.TryParse(s.Trim(), out mId))
            {
                mIds.Add(mId.ToString());
            }
        }
        return mIds.Count > 0 ? string.Join(",", mIds) : "0";
    }




    /// <summary>
    /// Same handling as the grade handler, applied to the department list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = (HdnDept.Value);

        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                }
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the division list, whose ids are later passed
    /// through BuiltNumericSqlString.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = (HdnDivision.Value);

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                }
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the unit list.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = (HdnUnit.Value);

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                }
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same handling as the grade handler, applied to the category list.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = (HdnCategory.Value);

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                }
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Copies the group selection into lGroup, clears the employee selection when a group is
    /// chosen, and trims one comma from each end. The fragment is rebuilt only when the list is not
    /// empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = (HdnGroup.Value);

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {

                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {

                }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }

    /// <summary>
    /// The employee-status radio list and hdnEmpStatus are synced from the chosen employees first.
    /// Unlike the other handlers, this one does not clear any other selection.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref this.HdnEmp, ref this.rdoEmp, ref this.hdnEmpStatus, true);
        lEmp.Text = (HdnEmp.Value);

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                }
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Changing the employee status resets any individual employee selection, because that
    /// selection was made under the previous status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(this.HdnEmp, this.lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Switches from the filter panel to the grid and binds it with the current filter.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            this.trFilter.Visible = false;
            this.trtopMenu.Visible = true;
            this.pnlGrid.Visible = true;
            this.btnBack.Visible = true;
            FillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Resets every filter label, hidden value and date, and sets the status back to "1". The
    /// cached Session["mVoucherFilter"] is not touched here.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            this.txtFromDate.Text = "";
            this.txtToDate.Text = "";
            this.lGrade.Text = "";
            this.lBranch.Text = "";
            this.lDept.Text = "";
            this.lDivision.Text = "";
            this.lUnit.Text = "";
            this.lCategory.Text = "";
            this.lGroup.Text = "";
            this.lEmp.Text = "";
            this.HdnGrade.Value = "";
            this.HdnBranch.Value = string.Empty;
            this.HdnDept.Value = string.Empty;
            this.HdnDivision.Value = string.Empty;
            this.HdnUnit.Value = string.Empty;
            this.HdnCategory.Value = string.Empty;
            this.HdnGroup.Value = string.Empty;
            this.HdnEmp.Value = string.Empty;
            this.hdnFilterCond.Value = "";
            this.rdoEmp.SelectedValue = "1";
            this.hdnEmpStatus.Value = rdoEmp.SelectedValue;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns to the filter panel and drops the cached filter, so the next FillGrid rebuilds it
    /// from the current selections.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        this.trFilter.Visible = true;
        this.trtopMenu.Visible = false;
        this.pnlGrid.Visible = false;
        this.btnBack.Visible = false;
        System.Web.HttpContext.Current.Session.Remove("mVoucherFilter");

    }

    /// <summary>
    /// Zips every existing attachment of the voucher in hdnVouchNo and sends the zip as a download.
    /// </summary>
    protected void btnDownloadAll_Click(object sender, EventArgs e)
    {

        DataTable dt = new DataTable();

        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        dt = objExp.ExpenseEntryDetails(Convert.ToInt32(this.hdnVouchNo.Value), 2);

        // The file name is the employee code, the voucher number and the current time in
        // yyyyMMddHHmmss form, joined by underscores. For example, code E01 and voucher 45 give
        // "E01_45_" followed by the 14-digit time stamp, plus ".zip".
        string strFile = hdnEmp_T_code.Value + "_" + this.hdnVouchNo.Value;
        string compressedFileName = String.Format(strFile + "_{0}", DateTime.Now.ToString("yyyyMMddHHmmss"));
        int i = 0;
        string fileName = "";
        if (dt != null && dt.Rows.Count > 0)
        {


            using (var memoryStream = new MemoryStream())
            {
                // leaveOpen is true, so the memory stream stays usable after the archive is
                // disposed. Disposing the archive at the end of the using block writes the
                // finished zip, which is why the stream is read only after that block.
                using (var archive = new ZipArchive(memoryStream, ZipArchiveMode.Create, true))
                {


                    foreach (DataRow dr in dt.Rows)
                    {


                        // Both the voucher document and the pay-bill document of each row are
                        // added when the file exists. A failure on one file is ignored, and the
                        // loop goes on with the rest.
                        try
                        {
                            if (Convert.ToString(dr["VouchDoc"]).Trim() != "")
                            {
                                fileName = General.GetUserDataPath(ExpenseVouch_DocPath) + "\\" + Convert.ToString(dr["VouchDoc"]).Trim();

                                if (File.Exists(fileName))
                                {
                                    archive.CreateEntryFromFile(fileName, Convert.ToString(dr["VouchDoc"]).Trim());
                                    i += 1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {


                        }
                        try
                        {
                            if (Convert.ToString(dr["VouchPayBillDoc"]).Trim() != "")
                            {
                                fileName = General.GetUserDataPath(ExpenseVouch_DocPath) + "\\" + Convert.ToString(dr["VouchPayBillDoc"]).Trim();

                                if (File.Exists(fileName))
                                {
                                    archive.CreateEntryFromFile(fileName, Convert.ToString(dr["VouchPayBillDoc"]).Trim());
                                    i += 1;
                                }
                            }
                        }
                        catch (Exception ex)
                        {


                        }

                    }
                    // If no file was added, the user sees "File Not Found" and nothing is sent.
                    if (i == 0)
                    {
                        Message.ShowError_UP(this.Page, "File Not Found", "Error");
                        return;

                    }
                }
                // The stream is rewound before sending. The zip bytes replace the page output, and
                // the header gives the zip name and exact length.
                memoryStream.Position = 0;
                Response.Clear();

                Response.Buffer = true;
                Response.ContentType = "application/zip";
                Response.AddHeader(
                    "content-disposition",
                    "attachment; filename=" + compressedFileName + ".zip");
                Response.AddHeader("Content-Length", memoryStream.Length.ToString());
                Response.BinaryWrite(memoryStream.ToArray());
                Response.Flush();
                // SuppressContent and CompleteRequest stop the normal page rendering after the
                // flush without ending the thread, so only the zip reaches the browser.
                HttpContext.Current.Response.SuppressContent = true;
                HttpContext.Current.ApplicationInstance.CompleteRequest();



            }
        }
        else
        {
            // A voucher with no detail rows gets the same "File Not Found" message.
            Message.ShowError_UP(this.Page, "File Not Found", "Error");
        }
    }

}
