/*
 * Builds the page where an employee enters a reimbursement voucher and an approver reviews it,
 * with one grid row per reimbursement head. On first load it copies decoded query-string values
 * into hidden fields and loads captions and notes. It then fills the voucher header and binds
 * GridView1 through SqlDataSource1, which fires GridView1_RowDataBound for each row and then
 * GridView1_DataBound. Hidden fields carry the mode across postbacks: hdnCallFrom "Approver"
 * switches roles, a zero hdnReimSrNo means a new voucher, and hdnExpEditMode "1" means view only.
 * Row text boxes feed footer totals through CalculateAmt, Callfill and btnCopyAmt_Click.
 * btnSave_Click validates limits, token and workflow, saves through ReimVoucher.SaveReimMaster and
 * redirects to a list page, and documents are stored under ReimbursementVoucher_DocPath, one per
 * voucher and one per row.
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
using RenlaFen;
using System.Drawing;
using System.IO;
using SpineCommon;
using AjaxControlToolkit;
using System.Text;
using Microsoft.VisualBasic;

public partial class ReimVoucherEntry : System.Web.UI.Page
{
    /// <summary>
    /// Only FillGridHeaderSettings assigns this, and it reads captions, notes and the QAS switch
    /// from it.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// btnSave_Click creates a new instance for each grid row that has a question sheet and a
    /// positive claimed amount.
    /// </summary>
    SpineWorkFlow.QuestionSheet objQSheet = null;
    /// <summary>
    /// Most methods assign a new instance built from the session provider before using it, so
    /// values loaded in one method are not relied on in another.
    /// </summary>
    private ReimVoucher objReim;
    /// <summary>
    /// These text-box fields are scratch references. Every loop finds the control again for each
    /// row, so their values only matter inside the loop that set them.
    /// </summary>
    private TextBox vtxtClaimedAmt;
    private TextBox vtxtApproveAmt;
    private TextBox vtxtDisApproveAmt;
    private TextBox vtxtTotClaimedAmt;
    private TextBox vtxtTotApproveAmt;
    private TextBox vtxtTotDisApproveAmt;
    private TextBox vtxtRemark;
    /// <summary>
    /// Cell indexes into GridView1 rows. Because AutoGenerateColumns is switched on, these
    /// positions depend on the column order the bound data returns together with the grid's
    /// declared columns. Changing the query's column order shifts every index below.
    /// </summary>
    private const int cTransno = 0;
    private const int cWebreimsrno1 = 1;
    private const int cColcode1 = 2;
    private const int cRembursementhead = 3;
    private const int cClaimedamt = 4;
    private const int cApprovedamt = 5;
    private const int cNonapprovedamt = 6;
    private const int cRemarks = 7;
    private const int cColcode2 = 8;
    private const int cColname = 9;
    private const int cEmpcode = 10;
    private const int cWebapplyamt = 11;
    private const int cAmtapprove = 12;
    private const int cWebdissapproveamt = 13;
    private const int cNarration = 14;
    private const int cWebreimsrno2 = 15;
    private const int cOpeningbal = 16;
    private const int cAvailableClaimAmt = 17;
    private const int cSupportingamt = 18;
    private const int cBalAmt = 19;
    private const int cAvailableAmt = 20;
    private const int cApproveAmt = 21;
    private const int cDocName = 23;
    private const int cf_slab_ReimType = 23;
    /// <summary>
    /// Index 22 is only touched when a row has more than 23 cells. That count is the test
    /// RowDataBound uses to tell the wider layout from the narrower one.
    /// </summary>
    private const int isMandatory = 22;
    private const int cgrid = 25;
    private const int cDocNameAlt = 17;
    /// <summary>
    /// Recomputed for every header, data and footer row in RowDataBound. They hold the indexes of
    /// the year-start, year-end, calendar-flag and attachment-flag cells for whichever column
    /// layout applies to the current mode.
    /// </summary>
    int cYear1 = 0;
    int cYear2 = 0;
    int cCal = 0;
    int cIsattachmentmandatory = 0;
    /// <summary>
    /// Receives the message text from General.ValidateTransactionToken and
    /// General.RemoveTransactionToken.
    /// </summary>
    string mTokenMsg = string.Empty;
    /// <summary>
    /// The field is rebuilt on every request. FillQASListDetails stores its content in
    /// ViewState["QasList"], and RowDataBound reads it from there on later binds.
    /// </summary>
    DataSet dsQasList = new DataSet();
    /// <summary>
    /// Page_Load applies shared per-request clean-up first. It runs a pending voucher upload, and
    /// only on the first load reads the query string, settles the caller role and fills the page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setting this on every request keeps the grid's cells in the positions that the column
        // index constants expect.
        GridView1.AutoGenerateColumns = true;
        // The voucher number and its caption stay hidden until FillDetails loads an existing
        // voucher and shows them again.
        if (lblVouchNo.Text == "")
        {
            lblVouchNo.Visible = false;
            lblTransLabel.Visible = false;
        }

        // Messages are cleared at the start of every request, so a message only shows on the
        // postback that produced it.
        lblErrMsg.Text = "";
        lblErrMsg.CssClass = "";
        lblMsg.Text = "";

        lbl_MsgReimType.Text = "";

        // This runs on any request, including postbacks, as soon as the hidden flag reads "1". It
        // runs before the first-load block. Upload_Document sets the flag back to "0" once it has
        // tried to save.
        if (hdnDo_Upload.Value == "1")
        {
            Upload_Document();
        }

        if (!IsPostBack)
        {

            Label1.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

            // Holds the current employee code, which the QAS calls in btnSave_Click and
            // lnkQAS_Click read later.
            hdnEmp.Value = Convert.ToString(General.GetCurrentEmp());
            // Each query parameter is decoded with General.DecodeData and copied into a hidden
            // field only when it is present. From then on the code reads the hidden fields, so the
            // values survive postbacks without the query string.
            if (Convert.ToString(Request.QueryString["ReimSrNo"] ?? "").Trim() != string.Empty)
            {
                hdnReimSrNo.Value = General.DecodeData(Convert.ToString(Request.QueryString["ReimSrNo"] ?? "").Trim());
            }
            if (Convert.ToString(Request.QueryString["AppliedEmpCode"] ?? "").Trim() != string.Empty)
            {
                hdnAppliedEmpCode.Value = General.DecodeData(Convert.ToString(Request.QueryString["AppliedEmpCode"] ?? "").Trim());
            }
            if (Convert.ToString(Request.QueryString["ReimVouchEntryCallFrom"] ?? "").Trim() != string.Empty)
            {
                hdnReimVouchEntryCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["ReimVouchEntryCallFrom"] ?? "").Trim());
            }
            if (Convert.ToString(Request.QueryString["expReqEmp"] ?? "").Trim() != string.Empty)
            {
                hdnexpReqEmp.Value = General.DecodeData(Convert.ToString(Request.QueryString["expReqEmp"] ?? "").Trim());
            }
            if (Convert.ToString(Request.QueryString["Status"] ?? "").Trim() != string.Empty)
            {
                hdnStatus.Value = General.DecodeData(Convert.ToString(Request.QueryString["Status"] ?? "").Trim());
            }
            if (Convert.ToString(Request.QueryString["ExpEditMode"] ?? "").Trim() != string.Empty)
            {
                hdnExpEditMode.Value = General.DecodeData(Convert.ToString(Request.QueryString["ExpEditMode"] ?? "").Trim());
            }
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept as a ready-made "mnusr=..." fragment so every redirect back to a list page
                // can append it unchanged.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            txtNarr.Attributes.Add("onkeyup", "keyPressChk('" + txtNarr.ClientID + "')");
            txtApprFeedback.Attributes.Add("onkeyup", "keyPressChk('" + txtApprFeedback.ClientID + "')");
            Int32 Emp = General.GetCurrentEmp();
            lnkReimVouchDoc.Visible = false;
            imgDelFile.Visible = false;
            // EmptyFill sets both dates to today, which gives FillGrid a parseable voucher date.
            // FillDetails overwrites these values for an existing voucher.
            EmptyFill();
            // Must run before the QAS test on the next line because it sets hdnDisplayReimQAS. It
            // must also run before any grid binding, because RowDataBound takes its header
            // captions from the hidden fields filled here.
            FillGridHeaderSettings();
            if (hdnDisplayReimQAS.Value == "Y")
                FillQASListDetails();
            // In approver mode the caller marker moves into hdnCallFrom, and the decoded source
            // field is emptied. The popup button ID is cleared so the calendar cannot be opened,
            // and the status passed in the query string is kept in hdnApproverStatus for the
            // view-only label.
            if (Convert.ToString(hdnReimVouchEntryCallFrom.Value ?? "") == "Approver")
            {
                hdnCallFrom.Value = "Approver";
                hdnReimVouchEntryCallFrom.Value = "";
                Label1.Text = Label1.Text + "- Reimbursement Voucher Entry for : " + hdnexpReqEmp.Value;
                pnlApprover.Visible = true;
                txtFromDate_CalendarExtender.PopupButtonID = "";
                if (Convert.ToString(hdnStatus.Value ?? "").Trim() != string.Empty)
                {
                    hdnApproverStatus.Value = hdnStatus.Value;
                }
            }
            else
            {
                txtFromDate_CalendarExtender.PopupButtonID = "imagebtn1";
                pnlApprover.Visible = false;
                hdnCallFrom.Value = "";
                if (Request["cboreports"] != null)
                {
                    hdnCboReports.Value = General.DecodeData(Request["cboreports"]);
                }
            }
            // The approver chooses between Rejected and Approved, while the claimant only has In
            // Process. btnSave_Click stores the first letter of the chosen text as the status: A,
            // R or I.
            cboStatus.Items.Clear();
            if (hdnCallFrom.Value == "Approver")
            {
                cboStatus.Items.Add("Rejected");
                cboStatus.Items.Add("Approved");
                cboStatus.Text = "Approved";
            }
            else
            {
                cboStatus.Items.Add("In Process");
                cboStatus.Text = "In Process";
            }
            // hdnCallFrom must already be set here, because FillDetails, FillGrid and the grid
            // events all branch on it.
            FillDetails();
            if (hdnCallFrom.Value == "Approver")
            {
                btnCopyAmt.Visible = true;
            }
            else
            {
                btnCopyAmt.Visible = false;
            }
            // This list is rebuilt after FillDetails has already bound the grid once. Its values
            // are the codes that FilterReimType tests: C and F apply a filter, and A or any other
            // value shows every head.
            drpReimbursementType.Items.Clear();
            drpReimbursementType.Items.Add(new ListItem("All", "A"));
            drpReimbursementType.Items.Add(new ListItem("Claimable", "C"));
            drpReimbursementType.Items.Add(new ListItem("Fixed", "F"));
            // The raw, undecoded value becomes the transaction token that btnSave_Click checks and
            // the QAS identifier passed to QList1 and SaveReimMaster.
            if (Convert.ToString(Request.QueryString["UnqId"]) != "" && Convert.ToString(Request.QueryString["UnqId"]) != null)
                hdnUnqId.Value = Request.QueryString["UnqId"];
            ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "text", "iframeFun();", true);
            ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "text", "iframeFunFooter();", true);
        }
    }
    /// <summary>
    /// Loads the question-sheet list for the Expense module and caches it in ViewState only when
    /// the first table has rows. On any exception it stores the error in GlobalFunctions.gException
    /// and redirects to the error page without ending the response.
    /// </summary>
    private void FillQASListDetails()
    {
        try
        {
            objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
            dsQasList = new DataSet();
            dsQasList = objReim.GetQASListForModule((int)RenlaFen.ReimVoucher.Modules.Expense);
            if (dsQasList != null)
            {
                if (dsQasList.Tables[0].Rows.Count > 0)
                {
                    ViewState["QasList"] = dsQasList;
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
    /// For a new voucher, where hdnReimSrNo is empty or zero, it disables printing and takes the
    /// employee code from the session; uploaded file names use that code. For an existing voucher
    /// it loads the record and copies the header and claimant contact details into controls and
    /// hidden fields. It then sets the editing state from hdnExpEditMode and the caller role.
    /// Either way it ends by binding the grid.
    /// </summary>
    private void FillDetails()
    {
        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
        if (Conversion.Val(hdnReimSrNo.Value ?? "") == 0)
        {
            btnPrintVoucher.Enabled = false;
            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
        }
        else
        {
            if (hdnCallFrom.Value == "Approver")
                objReim.FillReimVoucherDetails(Convert.ToInt32(hdnReimSrNo.Value), General.GetCurrentEmp(), true);
            else
                objReim.FillReimVoucherDetails(Convert.ToInt32(hdnReimSrNo.Value), General.GetCurrentEmp(), false);

            txtNarr.Text = objReim.MastNarration;
            txtApprFeedback.Text = objReim.ApproverFeedback;
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(objReim.VouchDate, (int)GlobalFunctions.FormatDateTime.DateWithDashesDD_MM_YYYY);
            lblAppDate.Text = SpineCommon.GlobalFunctions.FormatDate(objReim.AppDate, (int)GlobalFunctions.FormatDateTime.DateWithDashesDD_MM_YYYY);
            // Kept as text so btnSave_Click can parse it back into the approval's application time
            // when an approver saves.
            hdnAppTime.Value = Convert.ToString(Convert.ToDateTime(objReim.AppTime));
            lblVouchNo.Text = objReim.SrNo.ToString();
            // The claimant's code, name, email and mobile are kept in hidden fields. In approver
            // mode btnSave_Click sends these instead of the approver's own session values.
            hdnEmpTCode.Value = objReim.EmpTcode_WF;
            hdnEmpName.Value = objReim.EmpName_WF;
            hdnEmpEmail.Value = objReim.EmpEmail_WF;
            hdnEmpMobile.Value = objReim.EmpMobile_WF;
            // ShowDocLink checks that the stored file still exists, and it clears this field when
            // the file does not.
            hdnUploadedFile.Value = objReim.ReimVouch_Doc;
            ShowDocLink();
            lblVouchNo.Visible = true;
            lblTransLabel.Visible = true;
            // View-only mode turns every input off and shows a label in place of the status
            // dropdown. The label maps the flag letters A, R, I, L and O to their words, and an
            // approver sees the status that came with the query string instead.
            if (hdnExpEditMode.Value == "1")
            {
                btnSave.Enabled = false;
                btnClear.Enabled = false;
                cboStatus.Visible = false;
                lblStatus.Visible = true;
                pnlApprover.Enabled = false;
                Panel1.Enabled = false;
                FileUpload1.Enabled = false;
                btnCopyAmt.Enabled = false;
                txtFromDate_CalendarExtender.PopupButtonID = "";
                if (objReim.ApproveFlag == "A")
                {
                    lblStatus.Text = "Approved";
                }
                else if (objReim.ApproveFlag == "R")
                {
                    lblStatus.Text = "Rejected";
                }
                else if (objReim.ApproveFlag == "I")
                {
                    lblStatus.Text = "In Process";
                }
                else if (objReim.ApproveFlag == "L")
                {
                    lblStatus.Text = "Lapsed";
                }
                else if (objReim.ApproveFlag == "O")
                {
                    lblStatus.Text = "On Hold";
                }
                if (hdnCallFrom.Value == "Approver")
                {
                    lblStatus.Text = hdnApproverStatus.Value;
                }
            }
            else
            {
                btnSave.Enabled = true;
                cboStatus.Visible = true;
                pnlApprover.Enabled = true;
                btnCopyAmt.Enabled = true;
                // When editable, an approver may change only amounts and feedback, so the entry
                // panel, upload and Clear stay off. A claimant gets them back, except that Clear
                // stays off when the calling list was filtered to In Process.
                if (hdnCallFrom.Value == "Approver")
                {
                    Panel1.Enabled = false;
                    FileUpload1.Enabled = false;
                    btnClear.Enabled = false;
                }
                else
                {
                    Panel1.Enabled = true;
                    FileUpload1.Enabled = true;
                    if (hdnCboReports.Value == "In Process")
                    {
                        btnClear.Enabled = false;
                    }
                    else
                    {
                        btnClear.Enabled = true;
                    }
                }
                lblStatus.Text = "";
            }

            // The status text is produced in the employee view ("emp") for claimants and the
            // approver view ("hod") for approvers.
            SpineWorkFlow.WorkFlowRules workFlowRule = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (hdnCallFrom.Value != "Approver")
                ltrApplicationStatus.Text = workFlowRule.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnReimSrNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.Expense, "emp");
            else
                ltrApplicationStatus.Text = workFlowRule.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnReimSrNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.Expense, "hod");

        }
        FillGrid();
    }
    /// <summary>
    /// Binds the grid in one of two modes. Mode 1 with serial 0 loads the heads for a new voucher
    /// of the current user. Mode 2 loads a saved voucher, for the applied employee when an approver
    /// is viewing. The voucher date is parsed from txtFromDate, so that box must hold a valid date
    /// before this runs.
    /// </summary>
    private void FillGrid()
    {
        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
        if (Conversion.Val(hdnReimSrNo.Value ?? "") == 0)
        {
            objReim.FillReimVoucher(ref SqlDataSource1, 0, 1, General.GetCurrentEmp(), false, Convert.ToDateTime(txtFromDate.Text));

            // FilterReimType sets the filter and binds the grid itself, and the next line binds
            // again. Each bind fires RowDataBound and DataBound, and DataBound sets the per-row
            // locks that EnableDisableGridControls reads afterwards.
            FilterReimType();
            GridView1.DataBind();

            if (hdnCallFrom.Value == "Approver")
                EnableDisableGridControls(true);
            else
                EnableDisableGridControls(false);
        }
        else
        {
            if (hdnCallFrom.Value == "Approver")
                objReim.FillReimVoucher(ref SqlDataSource1, Convert.ToInt32(hdnReimSrNo.Value), 2, Convert.ToInt32(hdnAppliedEmpCode.Value), true, Convert.ToDateTime(txtFromDate.Text));
            else
                objReim.FillReimVoucher(ref SqlDataSource1, Convert.ToInt32(hdnReimSrNo.Value), 2, General.GetCurrentEmp(), false, Convert.ToDateTime(txtFromDate.Text));
            FilterReimType();
            GridView1.DataBind();

            // Only saved vouchers have stored amounts. Callfill copies them from the bound cells
            // into the editable boxes right after binding, while those cells still hold the loaded
            // text.
            Callfill();
            if (hdnExpEditMode.Value == "1")
            {
                GridReadOnly(true);
            }
            else
            {
                GridReadOnly(false);
                if (hdnCallFrom.Value == "Approver")
                    EnableDisableGridControls(true);
                else
                    EnableDisableGridControls(false);
            }

        }
    }
    /// <summary>
    /// Shows the voucher-level document link only when a file name is stored and the file exists
    /// under the user data path. Otherwise it hides the link and the delete button and clears the
    /// name, so btnSave_Click never saves a name with no file behind it. The link opens fdm.aspx
    /// with the folder path and file name encoded. Delete is hidden for approvers and whenever
    /// attachment is mandatory.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value != "" && General.CheckFileExists(General.GetUserDataPath(ReimbursementVoucher_DocPath, hdnUploadedFile.Value)))
        {
            lnkReimVouchDoc.Visible = true;
            if (hdnCallFrom.Value != "Approver")
            {
                imgDelFile.Visible = true;
            }
            lnkReimVouchDoc.Target = "_blank";
            // The "ReimVouch_<EmpTCode>_" prefix removed here is the prefix Upload_Document adds
            // to the name. The line after next then replaces this text with a fixed caption.
            lnkReimVouchDoc.Text = hdnUploadedFile.Value.Remove(0, ("ReimVouch_" + hdnEmpTCode.Value + "_").Length);
            StringBuilder sbfileView = new StringBuilder();
            sbfileView.Append("~/fdm.aspx?fpath=");
            sbfileView.Append(General.EncodeData(ReimbursementVoucher_DocPath + "/" + hdnUploadedFile.Value));
            sbfileView.Append("&fname=");
            sbfileView.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
            lnkReimVouchDoc.NavigateUrl = sbfileView.ToString();
            lnkReimVouchDoc.Text = "View Document";
        }
        else
        {
            lnkReimVouchDoc.Visible = false;
            imgDelFile.Visible = false;
            hdnUploadedFile.Value = string.Empty;
        }
        if (hdnAttachmentMandatory.Value == "Y")
        {
            imgDelFile.Visible = false;
        }
    }
    /// <summary>
    /// Resets the header to a blank voucher dated today, in the dd-MM-yyyy form that FillGrid and
    /// btnSave_Click parse back.
    /// </summary>
    private void EmptyFill()
    {
        lblAppDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.Date, (int)GlobalFunctions.FormatDateTime.DateWithDashesDD_MM_YYYY);
        txtNarr.Text = "";
        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.Date, (int)GlobalFunctions.FormatDateTime.DateWithDashesDD_MM_YYYY);
        lblVouchNo.Text = "";
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }
    /// <summary>
    /// Steps run in this order: ValidateEntry; then the claimant token and workflow checks, or the
    /// approver stage check; then header values and footer totals, the zero-total rules and the QAS
    /// answers check; and finally SaveReimMaster with a redirect. Any failed check shows a message
    /// and returns before anything is saved. Unexpected exceptions go to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SpineWorkFlow.WorkFlowRules workFlowRule;
        string ErrorMsg = "";
        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
        try
        {
            if (ValidateEntry(ref ErrorMsg))
            {
                if (hdnCallFrom.Value != "Approver")
                {
                    // Only a claimant's save checks the token. If the token for this employee and
                    // hdnUnqId does not validate, the message is shown and nothing is saved. After
                    // a successful save the token is removed again.
                    if (!General.ValidateTransactionToken(General.GetCurrentEmp(), hdnUnqId.Value, ref mTokenMsg))
                    {
                        Message.ShowError_UP(this, mTokenMsg, "Error");
                        return;
                    }
                    workFlowRule = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // Three workflow checks must all pass for the Expense module: approvers must
                    // be defined for the employee, the stage-1 approver check must succeed, and
                    // the module rule must be valid. Each failure has its own message.
                    if (!workFlowRule.ValidateWorkflow((int)SpineWorkFlow.WorkFlowRules.Modules.Expense, General.GetCurrentEmp()))
                    {
                        Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                        return;
                    }
                    if (!workFlowRule.ValidateApplicationApproverCheck(General.GetCurrentEmp(), (int)SpineWorkFlow.WorkFlowRules.Modules.Expense, 1))
                    {
                        Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                        return;
                    }
                    if (!workFlowRule.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.Expense))
                    {
                        Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                        return;
                    }
                    // As claimant, the workflow contact details come from the current session.
                    objReim.EmpEmail_WF = Convert.ToString(Session["EmpEmail"]);
                    objReim.EmpMobile_WF = Convert.ToString(Session["EmpMobile"]);
                    objReim.EmpTcode_WF = Convert.ToString(Session["EmpTCode"]);
                    objReim.EmpName_WF = Convert.ToString(Session["EmpName"]);
                }
                else
                {
                    // As approver, the claimant's details come from the hidden fields that
                    // FillDetails filled, and the approver's details come from the session.
                    objReim.EmpEmail_WF = hdnEmpEmail.Value;
                    objReim.EmpMobile_WF = hdnEmpMobile.Value;
                    objReim.EmpTcode_WF = hdnEmpTCode.Value;
                    objReim.EmpName_WF = hdnEmpName.Value;
                    objReim.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                    objReim.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                    objReim.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                    objReim.ApproverName = Convert.ToString(Session["EmpName"]);

                }
                // Conversion.Val returns 0 for an empty or non-numeric field, so a new voucher
                // goes to SaveReimMaster with serial 0.
                objReim.SrNo = (int)Conversion.Val(hdnReimSrNo.Value ?? "");
                objReim.VouchDate = Convert.ToDateTime(txtFromDate.Text);
                int MaxStage;
                if (hdnCallFrom.Value == "Approver")
                {
                    workFlowRule = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // An approver may act only when the voucher has a highest workflow stage above
                    // zero and the applied employee passes the approver check at that stage.
                    // Otherwise the employee is looked up so the error can name them.
                    MaxStage = workFlowRule.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.Expense, objReim.SrNo);
                    if (MaxStage == 0 || workFlowRule.ValidateApplicationApproverCheck(Convert.ToInt32(hdnAppliedEmpCode.Value), (int)SpineWorkFlow.WorkFlowRules.Modules.Expense, MaxStage) == false)
                    {
                        BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                        objEmp.CallFill_EmpInfo(Convert.ToInt32(hdnAppliedEmpCode.Value));
                        Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", objEmp.EmpName).Replace("#EmployeeCode", objEmp.EmpTCode), "Error");
                        return;
                    }
                    // The original application date and time are kept for an approver's save
                    // whenever they were loaded. A claimant's save stamps the current date and
                    // time instead.
                    if (lblAppDate.Text.Trim() != string.Empty)
                    {
                        objReim.AppDate = Convert.ToDateTime(lblAppDate.Text);
                    }
                    if (hdnAppTime.Value.Trim() != string.Empty)
                    {
                        objReim.AppTime = Convert.ToDateTime(hdnAppTime.Value);
                    }
                    objReim.Apr_Emp_Code = General.GetCurrentEmp();
                    objReim.Emp_Code = Convert.ToInt32(hdnAppliedEmpCode.Value);
                    objReim.ApproverFeedback = txtApprFeedback.Text;
                }
                else
                {
                    objReim.AppDate = DateTime.Now.Date;
                    objReim.AppTime = General.getDateTimeNow();
                    objReim.Emp_Code = General.GetCurrentEmp();
                    objReim.ApproverFeedback = "";
                }
                // The first character of the selected text becomes the status: "Approved" gives A,
                // "Rejected" gives R and "In Process" gives I.
                objReim.AppStatus = cboStatus.Text.Substring(0, 1);
                objReim.MastNarration = txtNarr.Text ?? "";
                // Totals are read from the footer boxes, which CalculateAmt, Callfill,
                // btnCopyAmt_Click and btnClear_Click keep in step with the rows. A missing footer
                // box counts as 0. For example, rows claiming 100 and 50 show 150.00 in the
                // footer, so TotAppAmt is 150.
                vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
                vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
                vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");
                if (vtxtTotApproveAmt != null)
                {
                    objReim.TotApproveAmt = Conversion.Val(vtxtTotApproveAmt.Text ?? "");
                }
                else
                {
                    objReim.TotApproveAmt = 0;
                }
                if (vtxtTotClaimedAmt != null)
                {
                    objReim.TotAppAmt = Conversion.Val(vtxtTotClaimedAmt.Text ?? "");
                }
                else
                {
                    objReim.TotAppAmt = 0;
                }
                if (vtxtTotDisApproveAmt != null)
                {
                    objReim.TotDisApproveAmt = Conversion.Val(vtxtTotDisApproveAmt.Text ?? "");
                }
                else
                {
                    objReim.TotDisApproveAmt = 0;
                }
                // An approver cannot approve a zero total but may reject one. A claimant can never
                // save a zero claimed total.
                if (hdnCallFrom.Value == "Approver")
                {
                    if (objReim.TotApproveAmt == 0 && objReim.AppStatus == "A")
                    {
                        Message.ShowError_UP(this, "Approved amount can not be zero.", "Error");
                        return;
                    }
                }
                else
                {
                    if (objReim.TotAppAmt == 0)
                    {
                        Message.ShowError_UP(this, "Claimed amount can not be zero.", "Error");
                        return;
                    }
                }
                objReim.IsEditable = "Y";
                // The whole grid is handed to SaveReimMaster, so the row controls and cell layout
                // it reads must match what this page renders.
                objReim.ExpTransGrid = GridView1;
                objReim.UserKey = Session["ModuleKey"].ToString();
                objReim.ReimVouch_Doc = hdnUploadedFile.Value;
                // For each row linked to a question sheet with a claimed amount above zero, the
                // answers are checked for the current session's answer identifier. The amount is
                // rounded to a whole number first, so 0.40 counts as zero and skips the check. The
                // call is made only when hdnCallFrom is empty. The first error stops the save and
                // names the head, and a message about the exit process form is reworded as a QAS
                // message.
                if (hdnDisplayReimQAS.Value == "Y")
                {
                    HiddenField hdnqsheetId = null;
                    TextBox txtAmt = null;
                    for (int r = 0; r < GridView1.Rows.Count; r++)
                    {
                        ErrorMsg = "";
                        hdnqsheetId = (HiddenField)GridView1.Rows[r].FindControl("hdnQsheetIdVal");
                        txtAmt = (TextBox)GridView1.Rows[r].FindControl("txtClaimedAmt");
                        if (hdnqsheetId.Value != "0" && hdnqsheetId.Value != "" && Convert.ToInt32(Conversion.Val(txtAmt.Text ?? "")) > 0)
                        {
                            objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
                            if (hdnCallFrom.Value == "")
                                objQSheet.QuestionSubmitted(Convert.ToInt32(hdnqsheetId.Value), Convert.ToInt32(Conversion.Val(hdnEmp.Value ?? "")), Convert.ToInt32(Conversion.Val(hdnReimSrNo.Value ?? "")), Convert.ToString(hdnUnqId.Value ?? ""), ref ErrorMsg);
                            if (ErrorMsg != "")
                            {
                                if (ErrorMsg.Contains("Please fill exit process form."))
                                {
                                    ErrorMsg = "Please fill QAS form.";
                                }
                                Message.ShowError_UP(this, " For Reimbursement " + GridView1.Rows[r].Cells[cColname].Text + ", " + ErrorMsg, "Error");
                                return;
                            }
                        }
                    }
                    objReim.QASGuid = hdnUnqId.Value;
                }

                // Even when SaveReimMaster returns true, a claimant's save stops if the object
                // reports an error message, and no redirect happens.
                if (objReim.SaveReimMaster(objReim.SrNo, false, false))
                {
                    if (hdnCallFrom.Value == "")
                    {
                        if (Convert.ToString(objReim.ErrorMsg ?? "") != "")
                        {
                            Message.ShowError_UP(this, Convert.ToString(objReim.ErrorMsg), "Error");
                            return;
                        }
                    }
                    if (hdnCallFrom.Value == "Approver")
                    {
                        Response.Redirect("~/Reim/ReimVoucherAdminList.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
                    }
                    else
                    {
                        General.RemoveTransactionToken(General.GetCurrentEmp(), ref mTokenMsg);
                        Response.Redirect("~/Reim/ReimVouchList.aspx?" + hdnBackPageMnu.Value, false);
                    }
                }
                else
                {
                    // A false result with an exception recorded on the object goes to the error
                    // page. Without one, a generic workflow message is shown.
                    if (objReim.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objReim.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                    }
                    else
                        Message.ShowError_UP(this, "Workflow error.", "Error");
                }
            }
            else
            {
                Message.ShowError_UP(this, ErrorMsg, "Error");
                return;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Handles three kinds of row. Header and footer rows have RowIndex -1, and hiding their cells
    /// keeps the columns aligned with the data rows. Data rows have hidden key cells, two-decimal
    /// amounts, an attachment link and a QAS link. Afterwards, every header, data and footer row
    /// hides the year and flag cells, and data rows get a year label. Throughout, more than 23
    /// cells marks the wider layout with per-row attachment columns.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cOpeningbal].CssClass = "thRight";
            e.Row.Cells[cSupportingamt].CssClass = "thRight";
            e.Row.Cells[cAvailableClaimAmt].CssClass = "thRight";
            e.Row.Cells[cWebapplyamt].CssClass = "thRight";
            e.Row.Cells[cAmtapprove].CssClass = "thRight";
            e.Row.Cells[cWebdissapproveamt].CssClass = "thRight";
            e.Row.Cells[cNarration].CssClass = "thRight";
            e.Row.Cells[cTransno].Visible = false;
        }
        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[cApprovedamt].Visible = false;
            e.Row.Cells[cNonapprovedamt].Visible = false;
            e.Row.Cells[cColcode2].Visible = false;
            e.Row.Cells[cColname].Visible = false;
            e.Row.Cells[cEmpcode].Visible = false;
            if (e.Row.Cells.Count > 23)
            {
                e.Row.Cells[isMandatory].Visible = false;
            }
            else
            {
                e.Row.Cells[cAvailableClaimAmt].Visible = false;
            }
            // On a saved voucher the raw stored-amount columns are hidden because Callfill has
            // moved their values into the text boxes. An approver also sees the approved and
            // non-approved columns.
            if (!(Conversion.Val(hdnReimSrNo.Value ?? "") == 0))
            {
                if (hdnCallFrom.Value == "Approver")
                {
                    e.Row.Cells[cApprovedamt].Visible = true;
                    e.Row.Cells[cNonapprovedamt].Visible = true;
                }
                e.Row.Cells[cWebapplyamt].Visible = false;
                e.Row.Cells[cAmtapprove].Visible = false;
                e.Row.Cells[cWebdissapproveamt].Visible = false;
                e.Row.Cells[cNarration].Visible = false;
                e.Row.Cells[cWebreimsrno2].Visible = false;
                e.Row.Cells[cAvailableAmt].Visible = false;
                e.Row.Cells[cApproveAmt].Visible = false;
            }
            else
            {
                e.Row.Cells[cWebreimsrno2].Visible = false;
                e.Row.Cells[cOpeningbal].Visible = false;
            }
            // hdnCboReports holds the status filter of the calling list. For Approved lists the
            // claimed column gives way to the approved column, and for Rejected or Lapsed lists to
            // the non-approved column.
            if (hdnCboReports.Value == "Approved")
            {
                e.Row.Cells[cClaimedamt].Visible = false;
                e.Row.Cells[cApprovedamt].Visible = true;
            }
            else if (hdnCboReports.Value == "Rejected" || hdnCboReports.Value == "Lapsed")
            {
                e.Row.Cells[cClaimedamt].Visible = false;
                e.Row.Cells[cNonapprovedamt].Visible = true;
            }
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "col_code":
                        e.Row.Cells[i].Text = "Col Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "col_name":
                        e.Row.Cells[i].Text = hdnReimCapReimbursementHead.Value;
                        e.Row.Cells[i].Width = new Unit(130, UnitType.Pixel);
                        break;
                    case "openingbal":
                        e.Row.Cells[i].Text = hdnReimCapYearlyTotal.Value;
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "supportingamt":
                        e.Row.Cells[i].Text = hdnReimCapAlreadyClaimed.Value;
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "claimed amt":
                        if (hdnCallFrom.Value != "Approver" && hdnCboReports.Value != "In Process")
                        {
                            e.Row.Cells[i].Text = hdnReimCapNowClaiming.Value;
                        }
                        else
                        {
                            e.Row.Cells[i].Text = hdnReimCapClaimedAmt.Value;
                        }
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "approved amt":
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        e.Row.Cells[i].Text = hdnReimCapApprovedAmt.Value;
                        break;
                    case "nonapproved amt":
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel); ;
                        e.Row.Cells[i].Text = hdnReimCapNonApprovedAmt.Value;
                        break;
                    case "bamt":
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        e.Row.Cells[i].Text = hdnReimCapBalAmt.Value;
                        break;
                    case "availableclaimamt":
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        e.Row.Cells[i].Text = hdnReimCapAvlbltoClaimAmt.Value;
                        break;
                    case "remarks":
                        e.Row.Cells[i].Width = new Unit(180, UnitType.Pixel);
                        e.Row.Cells[i].Text = hdnReimCapRemarks.Value;
                        break;
                }
            }
            if (e.Row.Cells.Count > 23)
            {
                e.Row.Cells[cDocName].Visible = false;
            }
            else
            {
                e.Row.Cells[cSupportingamt].Visible = false;
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[cTransno].Visible = false;
            e.Row.Cells[cColcode1].Visible = false;
            e.Row.Cells[cApprovedamt].Visible = false;
            e.Row.Cells[cNonapprovedamt].Visible = false;
            e.Row.Cells[cColcode2].Visible = false;
            e.Row.Cells[cColname].Visible = false;
            e.Row.Cells[cEmpcode].Visible = false;
            if (e.Row.Cells.Count > 23)
            {
                e.Row.Cells[isMandatory].Visible = false;
            }
            else
            {
                e.Row.Cells[cAvailableClaimAmt].Visible = false;
            }
            vtxtRemark = (TextBox)e.Row.FindControl("txtRemark");
            vtxtRemark.Attributes.Add("onkeyup", "keyPressChk('" + vtxtRemark.ClientID + "')");
            if (!(Conversion.Val(hdnReimSrNo.Value ?? "") == 0))
            {
                e.Row.Cells[cWebapplyamt].Visible = false;
                e.Row.Cells[cAmtapprove].Visible = false;
                e.Row.Cells[cWebdissapproveamt].Visible = false;
                e.Row.Cells[cNarration].Visible = false;
                e.Row.Cells[cWebreimsrno2].Visible = false;
                if (hdnCallFrom.Value == "Approver")
                {
                    e.Row.Cells[cApprovedamt].Visible = true;
                    e.Row.Cells[cNonapprovedamt].Visible = true;
                }
                // Conversion.Val reads the leading number and gives 0 for text such as "&nbsp;",
                // so empty cells show as 0.00. A zero balance is replaced by the value of the
                // available-amount cell; for example, balance 0 with an available amount of 1200
                // displays 1200.00.
                e.Row.Cells[cOpeningbal].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cOpeningbal].Text ?? ""));
                e.Row.Cells[cOpeningbal].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cSupportingamt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cSupportingamt].Text ?? ""));
                e.Row.Cells[cSupportingamt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cBalAmt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cBalAmt].Text ?? ""));
                e.Row.Cells[cBalAmt].HorizontalAlign = HorizontalAlign.Right;
                if (Conversion.Val(e.Row.Cells[cBalAmt].Text ?? "") == 0)
                {
                    e.Row.Cells[cBalAmt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAvailableAmt].Text ?? ""));
                }
                else
                {
                    e.Row.Cells[cBalAmt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cBalAmt].Text ?? ""));
                }
                e.Row.Cells[cBalAmt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cAvailableAmt].Visible = false;
                e.Row.Cells[cApproveAmt].Visible = false;
                e.Row.Cells[cAvailableClaimAmt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cAvailableClaimAmt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAvailableClaimAmt].Text));
            }
            else
            {
                e.Row.Cells[cWebapplyamt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cWebapplyamt].Text ?? ""));
                e.Row.Cells[cWebapplyamt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cAmtapprove].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAmtapprove].Text ?? ""));
                e.Row.Cells[cAmtapprove].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cWebdissapproveamt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cWebdissapproveamt].Text ?? ""));
                e.Row.Cells[cWebdissapproveamt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cNarration].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cNarration].Text ?? ""));
                e.Row.Cells[cNarration].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cWebreimsrno2].Visible = false;
                e.Row.Cells[cOpeningbal].Visible = false;
            }
            if (hdnCboReports.Value == "Approved")
            {
                e.Row.Cells[cClaimedamt].Visible = false;
                e.Row.Cells[cApprovedamt].Visible = true;
            }
            else if (hdnCboReports.Value == "Rejected" || hdnCboReports.Value == "Lapsed")
            {
                e.Row.Cells[cClaimedamt].Visible = false;
                e.Row.Cells[cNonapprovedamt].Visible = true;
            }
            // In the wider layout the text of the isMandatory cell, HTML-decoded and trimmed, is
            // passed to ShowDocLink as the row's file name. An empty cell therefore hides the link
            // and delete button. Once a link has text, the attach button is hidden, and approvers
            // never get attach or delete.
            if (e.Row.Cells.Count > 23)
            {
                LinkButton imgAttachDoc = null;
                HyperLink lnkDoc1 = null;
                ImageButton imgDelFile1 = null;
                imgAttachDoc = (LinkButton)e.Row.FindControl("imgAttachDoc");
                lnkDoc1 = (HyperLink)e.Row.FindControl("lnkDoc1");
                imgDelFile1 = (ImageButton)e.Row.FindControl("imgDelFile1");
                if (imgAttachDoc != null && lnkDoc1 != null && imgDelFile1 != null)
                {
                    ShowDocLink(lnkDoc1, imgDelFile1, Server.HtmlDecode(e.Row.Cells[isMandatory].Text).Trim(), Convert.ToString(e.Row.RowIndex), "1");
                    if (lnkDoc1.Text.Trim() != string.Empty)
                    {
                        imgAttachDoc.Visible = false;
                    }
                    if (hdnCallFrom.Value == "Approver")
                    {
                        imgAttachDoc.Visible = false;
                        imgDelFile1.Visible = false;
                    }
                }
            }
            if (e.Row.Cells.Count > 23)
            {
                e.Row.Cells[cDocName].Visible = false;
            }
            else
            {
                e.Row.Cells[cSupportingamt].Visible = false;
            }

        }

        // Every data row starts with its QAS link and separator hidden. The head name is then
        // looked up in the cached list by title, with single quotes doubled so DataTable.Select
        // parses the filter. The first match stores its sheet id on the link and in the row's
        // hidden field, which lnkQAS_Click and btnSave_Click read.
        if (e.Row.RowType == DataControlRowType.DataRow && hdnDisplayReimQAS.Value == "Y")
        {
            DataSet dsDatanew = new DataSet();
            LinkButton lnkQASgdv = null;
            HiddenField hndsheetid = null;
            Label lblPipe = null;
            lnkQASgdv = (LinkButton)e.Row.FindControl("lnkQASgdv");
            hndsheetid = (HiddenField)e.Row.FindControl("hdnQsheetIdVal");
            lblPipe = (Label)e.Row.FindControl("lblPipe");
            lnkQASgdv.Visible = false;
            lblPipe.Visible = false;
            if (ViewState["QasList"] != null)
            {
                dsDatanew = (DataSet)ViewState["QasList"];
                string qassheetids = "";
                if (dsDatanew.Tables[0].Rows.Count > 0)
                {
                    string col_name = e.Row.Cells[cColname].Text;
                    DataRow[] foundRow = dsDatanew.Tables[0].Select("Qtitle = '" + col_name.Replace("'", "''") + "'");
                    if (foundRow.Count() > 0)
                    {
                        qassheetids = Convert.ToString(foundRow[0]["Qsheet_id"]);
                        lnkQASgdv.Visible = true;
                        lnkQASgdv.Attributes["SheetId"] = qassheetids;
                        hndsheetid.Value = qassheetids;
                        lblPipe.Visible = true;
                    }
                }
            }
        }
        // Runs for every data row even when QAS is off, so each row template needs both controls.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblPipe = (Label)e.Row.FindControl("lblPipe");
            LinkButton lnkQASgdv = (LinkButton)e.Row.FindControl("lnkQASgdv");
            lblPipe.Visible = lnkQASgdv.Visible;
        }
        // Index choice: with no edit mode, and either an In Process list or a claimant caller, the
        // year cells are the balance, available and approve columns. Otherwise they are 24, 25, 26
        // and 27. Index 24 must match the literal 24 used in GridView1_DataBound.
        if ((e.Row.RowType == DataControlRowType.Header) || (e.Row.RowType == DataControlRowType.DataRow) || (e.Row.RowType == DataControlRowType.Footer))
        {
            if (hdnExpEditMode.Value == "" && (hdnCboReports.Value == "In Process" || hdnCallFrom.Value != "Approver"))
            {
                cYear1 = cBalAmt;
                cYear2 = cAvailableAmt;
                cCal = cApproveAmt;
                cIsattachmentmandatory = isMandatory;
            }
            else
            {
                cYear1 = 24;
                cYear2 = cgrid;
                cCal = cgrid + 1;
                cIsattachmentmandatory = cgrid + 2;
            }
            e.Row.Cells[cYear1].Visible = false;
            e.Row.Cells[cYear2].Visible = false;
            e.Row.Cells[cCal].Visible = false;
            e.Row.Cells[cIsattachmentmandatory].Visible = false;

            // A calendar flag of "1" gives one year in brackets from the first four characters of
            // the start cell. Any other flag gives a start-end pair, one from each cell.
            // GridView1_DataBound runs after all rows and rewrites this label.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string sYear = string.Empty;
                Label lblYear = null;
                lblYear = (Label)e.Row.FindControl("lblYear");
                if (e.Row.Cells[cCal].Text == "1")
                {
                    sYear = " [" + e.Row.Cells[cYear1].Text.Substring(0, 4) + "]";
                }
                else
                {
                    sYear = " [" + e.Row.Cells[cYear1].Text.Substring(0, 4) + "-" + e.Row.Cells[cYear2].Text.Substring(0, 4) + "]";
                }
                lblYear.Text = sYear;
            }
        }
    }
    /// <summary>
    /// Opens the question popup for the clicked row's sheet. An unsaved voucher with no identifier
    /// gets a new hyphen-free GUID. Otherwise the existing identifier is reused, except when
    /// hdnExpEditMode is "0". The identifier is written back to hdnUnqId so the save checks the
    /// same answers. HR and approver callers, or a disabled Save button, open it read-only, and HR
    /// and approvers load the applied employee's answers.
    /// </summary>
    protected void lnkQAS_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lnkQAS = (LinkButton)sender;
            HiddenField hdnQsheetId = (HiddenField)QList1.FindControl("hdnQsheetId");
            HiddenField hdnEmpCode = (HiddenField)QList1.FindControl("hdnEmpCode");
            HiddenField hdnApp_id = (HiddenField)QList1.FindControl("hdnApp_id");
            HiddenField hdnUniId = (HiddenField)QList1.FindControl("hdnUniId");
            if (lnkQAS != null)
            {
                if (lnkQAS.ID != "")
                {
                    string sheetid = Convert.ToString(lnkQAS.Attributes["sheetid"] ?? "");
                    QList1.SheetId = Convert.ToString(Conversion.Val(sheetid ?? ""));
                    QList1.App_id = Convert.ToInt32(Conversion.Val(hdnReimSrNo.Value ?? ""));
                    if (hdnUnqId.Value == "" && QList1.App_id == 0)
                    {
                        Guid guid = Guid.NewGuid();
                        QList1.UniId = guid.ToString().Replace("-", "");
                    }
                    else
                    {
                        if (hdnExpEditMode.Value != "0")
                        {
                            QList1.UniId = hdnUnqId.Value;
                        }
                        else
                            QList1.UniId = "";
                    }
                    hdnUnqId.Value = QList1.UniId;
                    if (hdnUniId != null)
                    {
                        hdnUniId.Value = Convert.ToString(QList1.UniId);
                    }
                    QList1.IsReadOnly = false;
                    if (hdnCallFrom.Value == "HR")
                    {
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(hdnAppliedEmpCode.Value ?? ""));
                        QList1.IsReadOnly = true;
                    }
                    else if (hdnCallFrom.Value == "Approver")
                    {
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(hdnAppliedEmpCode.Value ?? ""));
                        QList1.IsReadOnly = true;
                    }
                    else
                    {
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(hdnEmp.Value ?? ""));
                    }
                    if (btnSave.Enabled == false)
                    {
                        QList1.IsReadOnly = true;
                    }
                }
                if (hdnQsheetId != null && hdnEmpCode != null && hdnApp_id != null)
                {
                    hdnQsheetId.Value = QList1.SheetId;
                    hdnEmpCode.Value = Convert.ToString(QList1.EmpCode);
                    hdnApp_id.Value = Convert.ToString(QList1.App_id);
                }
                QList1.LoadQuestionList();
                LinkButton1_ModalPopupExtender.Show();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void txtClaimedAmt_TextChanged(object sender, EventArgs e)
    {
        CalculateAmt();
    }
    protected void txtApproveAmt_TextChanged(object sender, EventArgs e)
    {
        CalculateAmt();
    }
    /// <summary>
    /// Runs after a claimed or approved box changes. It sums each column, reformats every box to
    /// two decimals and sets each row's disapproved value to claimed minus approved. The footer
    /// gets the same difference, so the summed disapproved total is never displayed. For example,
    /// claimed 100 and approved 60 gives 40.00. With no rows the footer is left untouched.
    /// </summary>
    private void CalculateAmt()
    {
        double TotAmt = 0, TotApproveAmt = 0, TotDisApproveAmt = 0;
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
            TotAmt = TotAmt + Conversion.Val(vtxtClaimedAmt.Text);
            vtxtClaimedAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtClaimedAmt.Text ?? ""));

            vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
            TotApproveAmt = TotApproveAmt + Conversion.Val(vtxtApproveAmt.Text ?? "");
            vtxtApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtApproveAmt.Text ?? ""));

            vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");
            TotDisApproveAmt = TotDisApproveAmt + Conversion.Val(vtxtDisApproveAmt.Text ?? "");
            vtxtDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtDisApproveAmt.Text ?? ""));

            vtxtDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtClaimedAmt.Text ?? "") - Conversion.Val(vtxtApproveAmt.Text ?? ""));
        }
        if (GridView1.Rows.Count > 0)
        {
            vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
            vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
            vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");
            vtxtTotClaimedAmt.Text = String.Format("{0:0.00}", TotAmt);
            vtxtTotApproveAmt.Text = String.Format("{0:0.00}", TotApproveAmt);
            vtxtTotDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtTotClaimedAmt.Text ?? "") - Conversion.Val(vtxtTotApproveAmt.Text ?? ""));
        }
    }
    /// <summary>
    /// Copies a saved voucher's stored amounts from the bound cells into the editable boxes and
    /// footer. An approver's default approved value is the applied amount minus the disapproved
    /// amount, so an applied 500 with 100 disapproved opens as 400.00 approved and 100.00
    /// disapproved. A claimant sees the stored approved amount. hdnClaimedAmt keeps the loaded
    /// claim so ValidateEntry can add it back to the remaining limit. A narration cell holding
    /// "&amp;nbsp;" leaves the remark box unchanged.
    /// </summary>
    private void Callfill()
    {
        double TotAmt = 0, TotApproveAmt = 0, TotDisApproveAmt = 0;

        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
            TotAmt = TotAmt + Conversion.Val(GridView1.Rows[j].Cells[cWebapplyamt].Text ?? "");
            vtxtClaimedAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[j].Cells[cWebapplyamt].Text ?? ""));
            HiddenField hdnClaimedAmt = (HiddenField)GridView1.Rows[j].FindControl("hdnClaimedAmt");
            hdnClaimedAmt.Value = vtxtClaimedAmt.Text;

            vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
            if (hdnCallFrom.Value == "Approver")
            {
                TotApproveAmt = TotApproveAmt + Conversion.Val(GridView1.Rows[j].Cells[cWebapplyamt].Text ?? "") - Conversion.Val(GridView1.Rows[j].Cells[cWebdissapproveamt].Text ?? "");
                vtxtApproveAmt.Text = String.Format("{0:0.00}", (Conversion.Val(GridView1.Rows[j].Cells[cWebapplyamt].Text ?? "") - Conversion.Val(GridView1.Rows[j].Cells[cWebdissapproveamt].Text ?? "")));
            }
            else
            {
                TotApproveAmt = TotApproveAmt + Conversion.Val(GridView1.Rows[j].Cells[cAmtapprove].Text ?? "");
                vtxtApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[j].Cells[cAmtapprove].Text ?? ""));
            }

            vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");
            TotDisApproveAmt = TotDisApproveAmt + Conversion.Val(GridView1.Rows[j].Cells[cWebdissapproveamt].Text ?? "");
            vtxtDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(GridView1.Rows[j].Cells[cWebdissapproveamt].Text ?? ""));

            vtxtDisApproveAmt.Text = String.Format("{0:0.00}", (Conversion.Val(vtxtClaimedAmt.Text ?? "") - Conversion.Val(vtxtApproveAmt.Text ?? "")));

            vtxtRemark = (TextBox)GridView1.Rows[j].FindControl("txtRemark");
            if (GridView1.Rows[j].Cells[cNarration].Text != "&nbsp;")
            {
                vtxtRemark.Text = Server.HtmlDecode(GridView1.Rows[j].Cells[cNarration].Text);
            }
        }
        if (GridView1.Rows.Count > 0)
        {
            vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
            vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
            vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");
            vtxtTotClaimedAmt.Text = String.Format("{0:0.00}", TotAmt);
            vtxtTotApproveAmt.Text = String.Format("{0:0.00}", TotApproveAmt);
            vtxtTotDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtTotClaimedAmt.Text ?? "") - Conversion.Val(vtxtTotApproveAmt.Text ?? ""));
        }

    }
    /// <summary>
    /// Switches all row amount and remark boxes between read-only grey and editable white. The
    /// footer totals are always read-only. Editing locks per row are applied separately by
    /// EnableDisableGridControls.
    /// </summary>
    private void GridReadOnly(bool ReadOnly)
    {
        LinkButton imgAttachDoc = null;
        HyperLink lnkDoc1 = null;
        ImageButton imgDelFile1 = null;
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            imgAttachDoc = (LinkButton)GridView1.Rows[j].FindControl("imgAttachDoc");
            lnkDoc1 = (HyperLink)GridView1.Rows[j].FindControl("lnkDoc1");
            imgDelFile1 = (ImageButton)GridView1.Rows[j].FindControl("imgDelFile1");

            vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
            vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
            vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");
            vtxtRemark = (TextBox)GridView1.Rows[j].FindControl("txtRemark");

            if (ReadOnly == true)
            {
                vtxtClaimedAmt.ReadOnly = true;
                vtxtClaimedAmt.BackColor = Color.LightGray;
                vtxtApproveAmt.ReadOnly = true;
                vtxtApproveAmt.BackColor = Color.LightGray;
                vtxtDisApproveAmt.ReadOnly = true;
                vtxtDisApproveAmt.BackColor = Color.LightGray;
                vtxtRemark.ReadOnly = true;
                vtxtRemark.BackColor = Color.LightGray;
                if (imgAttachDoc != null && lnkDoc1 != null && imgDelFile1 != null)
                {
                    imgAttachDoc.Visible = false;
                    imgDelFile.Visible = false;
                }
            }
            else
            {
                vtxtClaimedAmt.ReadOnly = false;
                vtxtClaimedAmt.BackColor = Color.White;
                vtxtApproveAmt.ReadOnly = false;
                vtxtApproveAmt.BackColor = Color.White;
                vtxtDisApproveAmt.ReadOnly = false;
                vtxtDisApproveAmt.BackColor = Color.White;
                vtxtRemark.ReadOnly = false;
                vtxtRemark.BackColor = Color.White;
            }
        }
        if (GridView1.Rows.Count > 0)
        {
            vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
            vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
            vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");
            vtxtTotClaimedAmt.ReadOnly = true;
            vtxtTotClaimedAmt.BackColor = Color.LightGray;
            vtxtTotApproveAmt.ReadOnly = true;
            vtxtTotApproveAmt.BackColor = Color.LightGray;
            vtxtTotDisApproveAmt.ReadOnly = true;
            vtxtTotDisApproveAmt.BackColor = Color.LightGray;
        }
    }
    /// <summary>
    /// Applies editing rules by role and by each row's hdnAllowRowEdit, where "1" means locked by
    /// GridView1_DataBound. A claimant may edit the claimed amount and remark of unlocked rows but
    /// never the approved amount. An approver may edit only the approved amount of unlocked rows.
    /// The disapproved box is always read-only because it is computed.
    /// </summary>
    private void EnableDisableGridControls(bool Approver)
    {

        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            HiddenField hdnAllowRowEdit = null;

            hdnAllowRowEdit = (HiddenField)GridView1.Rows[j].FindControl("hdnAllowRowEdit");
            vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
            if (Approver == true)
            {
                vtxtClaimedAmt.ReadOnly = true;
                vtxtClaimedAmt.BackColor = Color.LightGray;
            }
            else
            {
                if (hdnAllowRowEdit.Value == "1")
                {
                    vtxtClaimedAmt.ReadOnly = true;
                    vtxtClaimedAmt.BackColor = Color.LightGray;
                }
                else
                {
                    vtxtClaimedAmt.ReadOnly = false;
                    vtxtClaimedAmt.BackColor = Color.White;
                }

            }

            vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
            if (Approver == true)
            {
                if (hdnAllowRowEdit.Value == "1")
                {
                    vtxtApproveAmt.ReadOnly = true;
                    vtxtApproveAmt.BackColor = Color.LightGray;
                }
                else
                {
                    vtxtApproveAmt.ReadOnly = false;
                    vtxtApproveAmt.BackColor = Color.White;
                }
            }
            else
            {
                vtxtApproveAmt.ReadOnly = true;
                vtxtApproveAmt.BackColor = Color.LightGray;
            }

            vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");

            vtxtDisApproveAmt.BackColor = Color.LightGray;
            vtxtDisApproveAmt.ReadOnly = true;

            vtxtRemark = (TextBox)GridView1.Rows[j].FindControl("txtRemark");
            if (Approver == true)
            {
                vtxtRemark.ReadOnly = true;
                vtxtRemark.BackColor = Color.LightGray;
            }
            else
            {
                if (hdnAllowRowEdit.Value == "1")
                {
                    vtxtRemark.ReadOnly = true;
                    vtxtRemark.BackColor = Color.LightGray;
                }
                else
                {
                    vtxtRemark.ReadOnly = false;
                    vtxtRemark.BackColor = Color.White;
                }

            }
        }
        if (GridView1.Rows.Count > 0)
        {
            vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
            vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
            vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");

            vtxtTotClaimedAmt.ReadOnly = true;
            vtxtTotClaimedAmt.BackColor = Color.LightGray;

            vtxtTotApproveAmt.ReadOnly = true;
            vtxtTotApproveAmt.BackColor = Color.LightGray;

            vtxtTotDisApproveAmt.ReadOnly = true;
            vtxtTotDisApproveAmt.BackColor = Color.LightGray;
        }
    }

    /// <summary>
    /// Fires after each bind of the grid, which FillGrid triggers twice. It re-enables Save and
    /// Clear unless in view mode, and disables both with a message when there are no rows. For
    /// every row it builds the year label and decides from IsReimHeadCarryForward whether the row
    /// may be edited. The year cells are chosen here only by hdnExpEditMode.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        trLockNote.Visible = false;
        if (hdnExpEditMode.Value != "1")
        {
            btnSave.Enabled = true;
            btnClear.Enabled = true;
        }
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "Reim. heads are not found.Contact your website administrator.", "Error");
            btnSave.Enabled = false;
            btnClear.Enabled = false;
        }
        else
        {
            string cFlag = string.Empty, cclaimedAmt = string.Empty, cAvailableYear = string.Empty, cYearDetails = string.Empty;
            DataTable dt = null;
            objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
            if (Conversion.Val(hdnReimSrNo.Value ?? "") == 0)
            {
                // Year records come from the employee whose voucher is shown: the applied employee
                // for an approver on a saved voucher, and the current user otherwise.
                dt = objReim.FillReimEmpYear(General.GetCurrentEmp());
            }
            else
            {
                if (hdnCallFrom.Value == "Approver")
                {
                    dt = objReim.FillReimEmpYear(Convert.ToInt32(hdnAppliedEmpCode.Value));
                }
                else
                {
                    dt = objReim.FillReimEmpYear(General.GetCurrentEmp());
                }
            }

            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                Label lblColCode = null;
                Label lblYear = null;
                lblColCode = (Label)GridView1.Rows[j].FindControl("lblColCode");
                lblYear = (Label)GridView1.Rows[j].FindControl("lblYear");
                HiddenField hdnAllowRowEdit = null;
                hdnAllowRowEdit = (HiddenField)GridView1.Rows[j].FindControl("hdnAllowRowEdit");
                if (hdnExpEditMode.Value == "")
                {
                    cclaimedAmt = GridView1.Rows[j].Cells[cBalAmt].Text;
                    cAvailableYear = GridView1.Rows[j].Cells[cAvailableAmt].Text;
                    cFlag = GridView1.Rows[j].Cells[cApproveAmt].Text;
                }
                else
                {
                    cclaimedAmt = GridView1.Rows[j].Cells[24].Text;
                    cAvailableYear = GridView1.Rows[j].Cells[cgrid].Text;
                    cFlag = GridView1.Rows[j].Cells[25+1].Text;
                }
                if (cFlag == "1")
                {
                    cYearDetails = " [" + cclaimedAmt.Substring(0, 4) + "]";
                }
                else
                {
                    cYearDetails = " [" + cclaimedAmt.Substring(0, 4) + "-" + cAvailableYear.Substring(0, 4) + "]";
                }

                // A true result marks the row editable ("0"). A false result locks it ("1"),
                // disables its inputs and attach button, adds a lock icon to the year label and
                // shows the lock note.
                if (IsReimHeadCarryForward(cFlag, lblColCode.Text, cclaimedAmt, cAvailableYear, dt) == true)
                {
                    hdnAllowRowEdit.Value = "0";
                }
                else
                {
                    hdnAllowRowEdit.Value = "1";
                    LinkButton imgAttachDoc = null;
                    HyperLink lnkDoc1 = null;
                    ImageButton imgDelFile1 = null;
                    imgAttachDoc = (LinkButton)GridView1.Rows[j].FindControl("imgAttachDoc");
                    lnkDoc1 = (HyperLink)GridView1.Rows[j].FindControl("lnkDoc1");
                    imgDelFile1 = (ImageButton)GridView1.Rows[j].FindControl("imgDelFile1");
                    vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
                    vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
                    vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");
                    vtxtRemark = (TextBox)GridView1.Rows[j].FindControl("txtRemark");
                    imgAttachDoc.Visible = false;
                    imgDelFile1.Enabled = false;
                    vtxtClaimedAmt.Enabled = false;
                    vtxtApproveAmt.Enabled = false;
                    vtxtDisApproveAmt.Enabled = false;
                    vtxtRemark.Enabled = false;
                    cYearDetails = cYearDetails + " <i class='fa fa-lock' aria-hidden='true'></i>";
                    trLockNote.Visible = true;
                }
                lblYear.Text = cYearDetails;
            }
        }
    }
    /// <summary>
    /// A claimant's Clear resets the header and sets every claimed amount to 0.00 with an empty
    /// remark. An approver's Clear zeroes the approved amounts and recomputes disapproved as
    /// claimed minus zero, so disapproved equals claimed. Both reapply the row locks afterwards.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (hdnCallFrom.Value != "Approver")
        {
            EmptyFill();
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
                vtxtRemark = (TextBox)GridView1.Rows[j].FindControl("txtRemark");
                vtxtClaimedAmt.Text = "0.00";

                vtxtRemark.Text = "";
            }
            if (GridView1.Rows.Count > 0)
            {
                vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
                vtxtTotClaimedAmt.Text = "0.00";
            }
        }
        else
        {
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
                vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
                vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");

                vtxtApproveAmt.Text = "0.00";
                vtxtDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtClaimedAmt.Text ?? "") - Conversion.Val(vtxtApproveAmt.Text ?? ""));

            }
            if (GridView1.Rows.Count > 0)
            {
                vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
                vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
                vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");

                vtxtTotApproveAmt.Text = "0.00";
                vtxtTotDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtTotClaimedAmt.Text ?? "") - Conversion.Val(vtxtTotApproveAmt.Text ?? ""));
            }
        }
        EnableDisableGridControls(hdnCallFrom.Value == "Approver" ? true : false);

    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Copies the claimed amount into the approved box for unlocked rows only, and only those rows
    /// count in the approved total. For example, unlocked 100 and locked 50 give an approved total
    /// of 100.00 and a footer disapproved of 150 minus 100, which is 50.00. Every row's disapproved
    /// value is recomputed either way.
    /// </summary>
    protected void btnCopyAmt_Click(object sender, EventArgs e)
    {
        double TotApproveAmt = 0;
        vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            HiddenField hdnAllowRowEdit = null;
            hdnAllowRowEdit = (HiddenField)GridView1.Rows[j].FindControl("hdnAllowRowEdit");

            vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
            vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
            vtxtDisApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtDisApproveAmt");

            if (hdnAllowRowEdit.Value == "0")
            {
                vtxtApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtClaimedAmt.Text ?? ""));
                TotApproveAmt = TotApproveAmt + Conversion.Val(vtxtApproveAmt.Text ?? "");
            }
            vtxtDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtClaimedAmt.Text ?? "") - Conversion.Val(vtxtApproveAmt.Text ?? ""));

        }
        vtxtTotClaimedAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotClaimedAmt");
        vtxtTotApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotApproveAmt");
        vtxtTotDisApproveAmt = (TextBox)GridView1.FooterRow.FindControl("txtTotDisApproveAmt");

        vtxtTotApproveAmt.Text = String.Format("{0:0.00}", TotApproveAmt);
        vtxtTotDisApproveAmt.Text = String.Format("{0:0.00}", Conversion.Val(vtxtTotClaimedAmt.Text ?? "") - Conversion.Val(vtxtTotApproveAmt.Text ?? ""));

    }
    /// <summary>
    /// Claimants are first checked for a mandatory voucher document and for loaded web settings.
    /// ValidateGrid column 5 is then rewritten with each head's remaining limit. Cell 2 is the head
    /// code, matched without case, and cell 4 is the frequency. "M" gives AvailableAmt minus
    /// Exempted_Amt, and "Y" gives OpBal plus Yr_amt minus Exempted_Amt; every tempAmt already
    /// claimed in the year range is then subtracted. For example, 5000 available, 1000 exempted and
    /// 1500 claimed leaves 2500. Row checks follow for both roles.
    /// </summary>
    private bool ValidateEntry(ref string ErrorMsg)
    {
        RenlaFen.ReimWebSetUp objReimSetUp = new RenlaFen.ReimWebSetUp(Convert.ToString(Session["Provider"]));
        if (hdnCallFrom.Value != "Approver")
        {
            if (hdnAttachmentMandatory.Value == "Y" && lnkReimVouchDoc.Text == "")
            {
                ErrorMsg = "*Document attachment is mandatory.";
                return false;
            }
            objReimSetUp.GetReimStdSettings(ref SqlDataSource3, Session["EmpGrade"].ToString());
            if (ValidateGrid.Rows.Count == 0)
            {
                ErrorMsg = "* Reimbursement Web settings are not saved properly.";
                return false;
            }
            else
            {
                DateTime dt = Convert.ToDateTime(txtFromDate.Text);
                int frMonth = GlobalFunctions.MonthYear(dt.Year, dt.Month);
                BridaFen.ReimMast objReimMast = null;
                objReimMast = new BridaFen.ReimMast(Convert.ToString(Session["Provider"]));
                DataSet dsGridSettings = objReimMast.GetReimDetails(Convert.ToInt32(Session["EmpCode"]), Session["EmpGrade"].ToString(), frMonth, frMonth);
                ReimVoucher objClaimedReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
                // The year range for claimed vouchers comes from the first settings row, so the
                // settings query must return at least one row.
                DataSet dsGridSettings2 = objClaimedReim.ReimClaimedVouchers(Convert.ToInt32(Session["EmpCode"]), Convert.ToInt32(dsGridSettings.Tables[0].Rows[0]["Year1"]), Convert.ToInt32(dsGridSettings.Tables[0].Rows[0]["Year2"]));
                for (int k = 0; k < ValidateGrid.Rows.Count; k++)
                {
                    if (dsGridSettings != null)
                    {
                        for (int j = 0; j < dsGridSettings.Tables[0].Rows.Count; j++)
                        {
                            if (ValidateGrid.Rows[k].Cells[2].Text.ToLower() == dsGridSettings.Tables[0].Rows[j]["col_Code"].ToString().ToLower())
                            {
                                if (ValidateGrid.Rows[k].Cells[4].Text == "M")
                                {
                                    ValidateGrid.Rows[k].Cells[5].Text = Convert.ToString(Conversion.Val(dsGridSettings.Tables[0].Rows[j]["AvailableAmt"] + "") - Conversion.Val(dsGridSettings.Tables[0].Rows[j]["Exempted_Amt"] + ""));
                                }
                                else if (ValidateGrid.Rows[k].Cells[4].Text == "Y")
                                {
                                    ValidateGrid.Rows[k].Cells[5].Text = Convert.ToString(Conversion.Val(dsGridSettings.Tables[0].Rows[j]["OpBal"] + "") + Conversion.Val(dsGridSettings.Tables[0].Rows[j]["Yr_amt"] + "") - Conversion.Val(dsGridSettings.Tables[0].Rows[j]["Exempted_Amt"] + ""));
                                }
                                break;
                            }
                        }
                    }
                    if (dsGridSettings2 != null)
                    {
                        for (int j = 0; j < dsGridSettings2.Tables[0].Rows.Count; j++)
                        {
                            if (ValidateGrid.Rows[k].Cells[2].Text.ToLower() == dsGridSettings2.Tables[0].Rows[j]["col_Code"].ToString().ToLower())
                            {
                                ValidateGrid.Rows[k].Cells[5].Text = Convert.ToString(Conversion.Val(ValidateGrid.Rows[k].Cells[5].Text ?? "") - Conversion.Val(dsGridSettings2.Tables[0].Rows[j]["tempAmt"] + ""));
                            }
                        }
                    }
                }

            }
        }
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "Reim. heads are not found.Contact your website administrator.", "Error");

            return false;
        }
        else
        {
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                vtxtClaimedAmt = (TextBox)GridView1.Rows[j].FindControl("txtClaimedAmt");
                vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
                HiddenField hdnClaimedAmt = (HiddenField)GridView1.Rows[j].FindControl("hdnClaimedAmt");
                HiddenField hdnIsattachmentmandatory = (HiddenField)GridView1.Rows[j].FindControl("hdnIsattachmentmandatory");
                HyperLink lnkDoc1 = (HyperLink)GridView1.Rows[j].FindControl("lnkDoc1");
                ImageButton imgDelFile1 = (ImageButton)GridView1.Rows[j].FindControl("imgDelFile1");
                // A row flagged as needing an attachment fails when it claims more than zero and
                // its link URL is empty or one character long. This message is shown directly
                // rather than returned through ErrorMsg.
                if (hdnIsattachmentmandatory.Value == "1" && lnkDoc1.NavigateUrl.Length <= 1 && Conversion.Val(vtxtClaimedAmt.Text ?? "") > 0)
                {
                    Message.ShowError_UP(this, " For Reimbursement " + GridView1.Rows[j].Cells[cColname].Text + " Attachment is mandatory", "Error");
                    return false;
                }
                if (Conversion.Val(vtxtClaimedAmt.Text ?? "") < 0)
                {
                    ErrorMsg = "* Claimed amount should be greater than zero.";
                    return false;
                }

                if (Conversion.Val(vtxtApproveAmt.Text ?? "") > Conversion.Val(vtxtClaimedAmt.Text ?? ""))
                {
                    ErrorMsg = "* Approved amount can not be greater than claim amount.";
                    return false;
                }



                // The limit applies to every frequency except "A". It is the row's previously
                // saved claim plus the remaining amount, so re-saving the same claim is not
                // counted twice. For example, 2500 remaining plus 500 already saved gives a limit
                // of 3000, and entering 3200 fails with that figure in the message.
                for (int k = 0; k < ValidateGrid.Rows.Count; k++)
                {
                    if (GridView1.Rows[j].Cells[cColcode2].Text.ToLower() == ValidateGrid.Rows[k].Cells[2].Text.ToLower())
                    {
                        if (ValidateGrid.Rows[k].Cells[4].Text != "A")
                        {
                            double ClaimedAmtByHead = Conversion.Val(hdnClaimedAmt.Value ?? "") + Conversion.Val(ValidateGrid.Rows[k].Cells[5].Text);
                            if (Conversion.Val(vtxtClaimedAmt.Text ?? "") > ClaimedAmtByHead && Conversion.Val(vtxtClaimedAmt.Text ?? "") > 0)
                            {
                                ErrorMsg = "* claim amount exceed than the claim limit. Available Max Limit : " + ClaimedAmtByHead + " For " + ValidateGrid.Rows[k].Cells[3].Text;
                                return false;
                            }
                        }
                        break;
                    }
                }

            }

        }

        return true;

    }
    /// <summary>
    /// ASP.NET only accepts Page.Theme set in PreInit or earlier, which is why the theme is applied
    /// here.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnCallFrom.Value == "Approver")
        {
            Response.Redirect("~/Reim/ReimVoucherAdminList.aspx?" + hdnBackPageMnu.Value, false);
        }
        else
        {
            Response.Redirect("~/Reim/ReimVouchList.aspx?" + hdnBackPageMnu.Value, false);
        }
    }
    /// <summary>
    /// Choosing Rejected makes the grid read-only, disables copying and zeroes every approved box.
    /// CalculateAmt then sets disapproved equal to claimed, so a claim of 100 shows 100.00
    /// disapproved. Any other choice restores the role-based edit rules.
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboStatus.SelectedValue == "Rejected")
        {
            GridReadOnly(true);
            btnCopyAmt.Enabled = false;
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                vtxtApproveAmt = (TextBox)GridView1.Rows[j].FindControl("txtApproveAmt");
                vtxtApproveAmt.Text = "0.00";
            }
            CalculateAmt();
        }
        else
        {
            GridReadOnly(false);
            btnCopyAmt.Enabled = true;
            if (hdnCallFrom.Value == "Approver")
                EnableDisableGridControls(true);
            else
                EnableDisableGridControls(false);
        }
    }
    /// <summary>
    /// Builds a "$"-separated name and value list, for example
    /// "ReimSrNo$12$Emp_Code$5$Apr_Emp_Code$7$CallByApprover$True", where the flag is written as
    /// True or False. It passes the list encoded to the report viewer. Any exception is ignored,
    /// and the page then simply stays as it is.
    /// </summary>
    protected void btnPrintVoucher_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder mPara = new StringBuilder();
            mPara.Append("ReimSrNo$");
            mPara.Append(Convert.ToInt32(hdnReimSrNo.Value));
            mPara.Append("$Emp_Code$");
            if (hdnCallFrom.Value == "Approver")
                mPara.Append(Convert.ToInt32(hdnAppliedEmpCode.Value));
            else
                mPara.Append(General.GetCurrentEmp());
            mPara.Append("$Apr_Emp_Code$");
            mPara.Append(General.GetCurrentEmp());
            mPara.Append("$CallByApprover$");
            if (hdnCallFrom.Value == "Approver")
                mPara.Append(true);
            else
                mPara.Append(false);

            Response.Redirect("ReportViewerReim.aspx?ReportType=" + General.EncodeData("ReimVoucherSingle") + "&Paralist=" + General.EncodeData(mPara.ToString()) + "&" + hdnBackPageMnu.Value, false); 
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Saves the voucher-level file after checking the 2 MB size, 50-character name and extension
    /// rules. The stored name is "ReimVouch_" plus the employee code plus the original name, which
    /// is the prefix ShowDocLink strips. An existing file of that name stops the upload with an
    /// info message, and the flag stays "1". Save exceptions are ignored: ShowDocLink then confirms
    /// the file exists and clears the name when it does not.
    /// </summary>
    private void Upload_Document()
    {
        string mErrorMsg = string.Empty;
        if (General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption { DocSize = DocOption.Size._2MB, DocLength = 50, DocExtensions = General.DocExtensions3 },
            ref mErrorMsg) == false)
        {
            Message.ShowError_UP(this, mErrorMsg, "Error");
        }
        else
        {
            string DoFileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            hdnUploadedFile.Value = ("ReimVouch_" + hdnEmpTCode.Value + "_" + FileUpload1.FileName).Trim();
            System.IO.FileInfo fluploadfile = new System.IO.FileInfo(FileUpload1.FileName);
            if (General.CheckFileExists(General.GetUserDataPath(ReimbursementVoucher_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowInfo(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
            }
            else
            {
                try
                {
                    string strError = string.Empty;
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(ReimbursementVoucher_DocPath, hdnUploadedFile.Value),
                       ref strError) == false)
                    {
                        Message.ShowInfo(this, strError, "Info");
                    }
                }
                catch (Exception)
                {
                }

                hdnDo_Upload.Value = "0";
                FileUpload1.Enabled = false;
                ShowDocLink();
            }
        }
    }
    /// <summary>
    /// Deletes the voucher-level file. On success it clears the stored name and enables upload
    /// again; otherwise it reports that the file was not deleted.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        if (General.CheckFileExists_Delete(General.GetUserDataPath(ReimbursementVoucher_DocPath, hdnUploadedFile.Value),
            ref strError) == true)
        {
            hdnDo_Upload.Value = "0";
            hdnUploadedFile.Value = "";
            FileUpload1.Enabled = true;
            ShowDocLink();
        }
        else
        {
            Message.ShowError_UP(this, "File not deleted.", "Error");
        }
    }
    /// <summary>
    /// Shared error text filled by the file helpers in imgDelFile_Click and btnUpload_Click.
    /// </summary>
    string strError = string.Empty;
    /// <summary>
    /// Folder passed to General.GetUserDataPath for storage and placed in the fdm.aspx links for
    /// viewing.
    /// </summary>
    private string ReimbursementVoucher_DocPath = "/ReimVouch";
    /// <summary>
    /// Uploads a row-level file for the grid row whose index is in hdnTempIndexGird1; an empty
    /// value gives row 0. The stored name is a "ddMMyyyyhhmmss" timestamp, an underscore, the
    /// employee code, an underscore and the original name. Validation, name-clash and save failures
    /// are written to lblFileMsg, and any message reopens the file modal through a startup script.
    /// On success ShowDocLink shows the link and the attach button is hidden.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        LinkButton imgAttachDoc;
        HyperLink lnkDoc1;
        ImageButton imgDelFile1;
        string fileName;
        FileInfo fluploadfile;
        try
        {
            lblFileMsg.Text = string.Empty;
            imgAttachDoc = (LinkButton)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].FindControl("imgAttachDoc");
            lnkDoc1 = (HyperLink)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].FindControl("lnkDoc1");
            imgDelFile1 = (ImageButton)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].FindControl("imgDelFile1");
            if (lnkDoc1 != null && imgDelFile1 != null && imgAttachDoc != null)
            {
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(ReimbursementVoucher_DocPath)) == false)
                {
                    lblFileMsg.Text = "Directory not created.";
                }
                else
                {
                    bool uploadFailed = false;
                    fileName = string.Empty;
                    if (FileUpload2.FileName != string.Empty)
                    {
                        fileName = (DateTime.Now.ToString("ddMMyyyyhhmmss") + "_" + hdnEmpTCode.Value + "_" + FileUpload2.FileName).Trim();
                        fluploadfile = new FileInfo(FileUpload2.FileName);

                        if (General.ValidateUploadDocument(FileUpload2, FileUpload2.FileName, new DocOption { DocSize = DocOption.Size._2MB, DocLength = 50, DocExtensions = General.DocExtensions3 },
                            ref strError) == false)
                        {
                            lblFileMsg.Text = strError;
                            uploadFailed = true;
                        }
                        else if (General.CheckFileExists(General.GetUserDataPath(ReimbursementVoucher_DocPath, fileName)))
                        {
                            lblFileMsg.Text = "File with same name already exists.";
                            uploadFailed = true;
                        }
                        else
                        {
                            try
                            {
                                if (General.SaveFile(FileUpload2, General.GetUserDataPath(ReimbursementVoucher_DocPath, fileName)) == false)
                                {
                                    lblFileMsg.Text = "File not uploaded.";
                                    uploadFailed = true;
                                }
                                else
                                {
                                    ShowDocLink(lnkDoc1, imgDelFile1, fileName, hdnTempIndexGird1.Value, "1");
                                }
                            }
                            catch (Exception)
                            {
                                lblFileMsg.Text = "File not uploaded.";
                                uploadFailed = true;
                            }
                        }
                    }

                    if (!uploadFailed && lnkDoc1.Visible == true)
                    {
                        imgAttachDoc.Visible = false;
                    }
                }
                if (lblFileMsg.Text != string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, Page.GetType(), "text", "$('#dvModalgvfiles').show();", true);
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Shows a row's document link through fdm.aspx and records the file name and row index in data
    /// attributes. imgDelFile1_Click reads those attributes back after a postback. An empty name
    /// hides both the link and the delete button, and view mode keeps delete hidden.
    /// </summary>
    private void ShowDocLink(HyperLink lnkBtn, ImageButton delBtn, string fileName, string rowId, string forLink)
    {
        try
        {
            if (fileName != string.Empty)
            {
                lnkBtn.Text = "View Doc.";
                lnkBtn.Attributes.Add("data-propname", fileName);
                lnkBtn.Attributes.Add("data-num", forLink);
                delBtn.Attributes.Add("data-propname", fileName);
                delBtn.Attributes.Add("data-id", rowId);
                lnkBtn.Target = "_blank";
                StringBuilder sbfileView = new StringBuilder();
                sbfileView.Append("~/fdm.aspx?fpath=");
                sbfileView.Append(General.EncodeData(ReimbursementVoucher_DocPath + "/" + fileName));
                sbfileView.Append("&fname=");
                sbfileView.Append(General.EncodeData(fileName));
                lnkBtn.NavigateUrl = sbfileView.ToString();
                lnkBtn.Visible = true;
                if (hdnExpEditMode.Value != "1")
                    delBtn.Visible = true;
                else
                    delBtn.Visible = false;
            }
            else
            {
                lnkBtn.Visible = false;
                delBtn.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Deletes a row's file using the name and row stored on the clicked button. A failed delete
    /// only shows an info message: the row's link is still cleared and its attach button shown
    /// again whenever a row index is present.
    /// </summary>
    protected void imgDelFile1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            string fileName = string.Empty;
            string fileRowId = string.Empty;
            string errText = string.Empty;
            HyperLink lnkDoc1 = null;
            LinkButton imgAttachDoc = null;
            ImageButton imgBtn = (ImageButton)sender;
            if (imgBtn != null)
            {
                fileName = imgBtn.Attributes["data-propname"];
                fileRowId = imgBtn.Attributes["data-id"];
                if (General.CheckFileExists_Delete(General.GetUserDataPath(ReimbursementVoucher_DocPath, fileName), ref errText) == false)
                {
                    Message.ShowInfo(this, errText, "Info");
                }
                if (fileRowId.Trim() != string.Empty)
                {
                    string daName = string.Empty;
                    if (imgBtn.ID == "imgDelFile1")
                    {
                        daName = "lnkDoc1";
                    }


                    lnkDoc1 = (HyperLink)GridView1.Rows[Convert.ToInt32(Conversion.Val(fileRowId ?? ""))].FindControl(daName);

                    imgAttachDoc = (LinkButton)GridView1.Rows[Convert.ToInt32(Conversion.Val(fileRowId ?? ""))].FindControl("imgAttachDoc");
                    if (lnkDoc1 != null && imgAttachDoc != null)
                    {
                        lnkDoc1.Attributes["data-propname"] = string.Empty;
                        lnkDoc1.Attributes["data-num"] = string.Empty;
                        lnkDoc1.NavigateUrl = "";
                        lnkDoc1.Visible = false;
                        imgBtn.Attributes["data-propname"] = string.Empty;
                        imgBtn.Attributes["data-id"] = string.Empty;
                        imgBtn.Visible = false;
                        imgAttachDoc.Visible = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Rebinding is needed because FilterReimType, called from FillGrid, applies the newly selected
    /// filter.
    /// </summary>
    protected void drpReimbursementType_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Filters the bound data on the f_slab column: "R" for Claimable, "XR" or "F1" for Fixed, and
    /// no filter otherwise. It binds immediately, and an empty result disables Save after DataBound
    /// has run.
    /// </summary>
    private void FilterReimType()
    {
        if (drpReimbursementType.SelectedValue == "C")
        {
            SqlDataSource1.FilterExpression = "f_slab='R'";
        }
        else if (drpReimbursementType.SelectedValue == "F")
        {
            SqlDataSource1.FilterExpression = "f_slab='XR' Or f_slab='F1'";
        }
        else
        {
            SqlDataSource1.FilterExpression = "";
        }
        GridView1.DataBind();
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "* No data found for this Reimbursement Type.", "Error");
            btnSave.Enabled = false;
        }
    }

    /// <summary>
    /// Copies the configured captions, the attachment-mandatory flag and the QAS switch into hidden
    /// fields so they survive postbacks for RowDataBound, ShowDocLink and btnSave_Click. The header
    /// and footer notes are HTML-decoded into iframe srcdoc attributes. The footer row is hidden
    /// when the decoded footer note is blank.
    /// </summary>
    private void FillGridHeaderSettings()
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetReimWebSettings();
            objUserSetUp.GetWebNotesSett();
            hdnReimCapNowClaiming.Value = objUserSetUp.ReimCapNowClaiming;
            hdnReimCapRemarks.Value = objUserSetUp.ReimCapRemarks;
            hdnReimCapYearlyTotal.Value = objUserSetUp.ReimCapYearlyTotal;
            hdnReimCapAvlbltoClaimAmt.Value = objUserSetUp.ReimCapAvlbltoClaimAmt;
            hdnReimCapAlreadyClaimed.Value = objUserSetUp.ReimCapAlreadyClaimed;
            hdnReimCapBalAmt.Value = objUserSetUp.ReimCapBalAmt;
            hdnAttachmentMandatory.Value = objUserSetUp.AttachmentMandatoryReim;
            hdnReimCapReimbursementHead.Value = objUserSetUp.ReimCapReimbursementHead;
            hdnReimCapClaimedAmt.Value = objUserSetUp.ReimCapClaimedAmt;
            hdnReimCapApprovedAmt.Value = objUserSetUp.ReimCapApprovedAmt;
            hdnReimCapNonApprovedAmt.Value = objUserSetUp.ReimCapNonApprovedAmt;

                lblReimNote.Text =   "<b>Note:</b><br/> ";
                iframeReimNotes.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.ReimNote ?? "")));
            String tempNote = Convert.ToString(GlobalFunctions.HtmlDecode(objUserSetUp.ReimFooterNote) ?? "");

            if (tempNote != "")
            {
                lblFooterNote.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.ReimFooterNote ?? "")));
            }
            if (tempNote.Trim() == "")
            {
                trFooterNote.Visible = false;
            }
            hdnDisplayReimQAS.Value = Convert.ToString((objUserSetUp.DisplayReimQAS) ?? "");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns true when the row's head may be edited. The current period comes from today's date
    /// in "yyyyMM" text: pattern "1" means January to December of this year, and any other
    /// non-empty pattern means April to March, starting the previous year when the month is before
    /// April. The row qualifies when its years equal the current period exactly, or when no year
    /// record for the head covers the current period's start. An empty pattern returns false, which
    /// locks the row.
    /// </summary>
    private bool IsReimHeadCarryForward(string CalYearPattern, string colCode, string vouchYear1, string vouchYear2, DataTable dt)
    {
        bool IsprocessBack = false;
        string currentYear1 = "", currentYear2 = "", incorrectRows = "";
        DateTime enterDate = Convert.ToDateTime(txtFromDate.Text);
        objReim = new ReimVoucher(Convert.ToString(Session["Provider"]));
        currentYear1 = "";
        currentYear2 = "";
        if (CalYearPattern != string.Empty)
        {
            if (CalYearPattern == "1")
            {
                currentYear1 = DateTime.Now.Year + "01";
                currentYear2 = DateTime.Now.Year + "12";
            }
            else
            {
                if (DateTime.Now.Date.Month < 4)
                {
                    currentYear1 = (DateTime.Now.Date.AddYears(-1).Year).ToString() + "04";
                    currentYear2 = (DateTime.Now.Date.Year).ToString() + "03";
                }
                else
                {
                    currentYear1 = (DateTime.Now.Date.Year).ToString() + "04";
                    currentYear2 = (DateTime.Now.Date.AddYears(1).Year).ToString() + "03";
                }

            }
            if (vouchYear1 == currentYear1 && vouchYear2 == currentYear2)
            {
                IsprocessBack = true;
            }
            else if (!dt.AsEnumerable().Any(x => Convert.ToString(x["col_code"]) == colCode && Convert.ToInt32(x["year1"]) <= Convert.ToInt32(currentYear1) && !(Convert.ToInt32(x["year2"]) < Convert.ToInt32(currentYear1))))
            {
                IsprocessBack = true;
            }
        }

        return IsprocessBack;
    }
    /// <summary>
    /// The voucher date feeds the data query in FillGrid, so a changed date rebinds the grid.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
}
