/*
 * Prepares the expense voucher entry page on every request. It first handles any document upload
 * flagged by hidden fields. Then, on the first load only, it decodes query-string values into
 * hidden fields and copies company settings into hidden fields and control states. It then either
 * sets up a blank voucher or loads an existing one with its detail rows, workflow history and
 * payment details. Two roles share the page: an employee (or an HR viewer) entering a voucher, and
 * an approver reviewing one, told apart by hdnCallFrom once the first load has run. Hidden fields
 * and ViewState carry these values and the detail table to later postbacks, which skip the
 * first-load block, and any exception is stored in GlobalFunctions.gException before a redirect to
 * the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using HRUserSetup;
using HRCommon;
using HRLeave;
using System.Data.SqlClient;

using SpineCommon;
using System.Web.Services;

public partial class TEEntry : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, but most setup sits inside the !IsPostBack block. Postbacks rely on
    /// hidden fields and ViewState filled during the first load rather than rereading the query
    /// string or settings. The few steps outside that block (message clearing, uploads, client
    /// attributes, the project lock and the print flag) are repeated on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything is wrapped so that any failure in the setup below, including a missing
        // session value or an empty result, ends in the catch at the bottom rather than an
        // unhandled error.
        try
        {
            // The menu title is looked up from the mnusr query value; when it is absent the null
            // is turned into an empty string before the call.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Message labels are reset on every request so text from an earlier postback does not
            // linger after the action that produced it.
            lblErrMsg.Text = "";
            lblExpErrMsg.Text = "";
            lblExpMsg.Text = "";
            
            lblCutOffTiming.Text = "";
           
            lblErrMsgF.Text = "";



            // Uploads are driven by flags in hidden fields set on the client, and they run before
            // any other setup on the request. A value of exactly "1" triggers the voucher document
            // upload.
            if (hdnDo_Upload.Value == "1")
            {
                Upload_Document();
            }

            // The same flag scheme triggers the payment document upload, independently of the
            // voucher upload, so both can run on one request.
            if (hdnDo_Payment_Upload.Value == "1")
            {
                Upload_Payment_Document();
            }

            // The menu query value is kept as "mnusr=<value>" so a back link can rebuild the query
            // string; it is only stored when non-blank after trimming.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // A disabled button is not submitted by the browser, so after disabling itself to
            // block double clicks, the button fires its own postback through the generated event
            // reference to keep the server click event working.
            btnHODSubmit.Attributes.Add("onclick", "this.disabled=true;" + ClientScript.GetPostBackEventReference(btnHODSubmit, "").ToString());

            // Each text box passes its client ID and a number to the client check on every keyup:
            // 1000 for narration, 250 for the expense remark and 255 for the approver remark.
            txtNarr.Attributes.Add("onkeyup", "keyPressChk('" + txtNarr.ClientID + "',1000)");
            txtExpRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtExpRemark.ClientID + "',250)");
            txtApproverRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtApproverRemark.ClientID + "',255)");
            // GridView1 is bound with generated columns but kept hidden on every request; it is
            // hidden again near the end of the first load.
            GridView1.AutoGenerateColumns = true;
            GridView1.Visible = false;

            // These two totals are shaded light gray on every request, since back colour is set
            // here rather than only on the first load.
            txtExpFnlAmt.BackColor = System.Drawing.Color.LightGray;
            lblTotal.BackColor = System.Drawing.Color.LightGray;
            // Asks the client to run custLoad once the page has loaded in the browser.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "custLoad();", true);

            // A fresh expense object is built per request from the session provider; appending ""
            // turns a null session value into an empty string instead of failing.
            objExp = new RenlaFen.ExpenseEntry(Session["Provider"] + "");

            // The voucher number and its caption stay hidden while no voucher number has been put
            // in the label, as is the case for a new voucher.
            if (lblVouchNo.Text == "")
            {
                lblVouchNo.Visible = false;
                lblTransLabel.Visible = false;
            }

            lblMsg.Text = "";
            lblErrMsg.Text = "";
            // First-load setup only; none of it runs again on postback.
            if (!IsPostBack)
            {
                // The module key from the session is validated before anything else is loaded. The
                // same object is later read for TravelDesk.
                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                objEss.ValidateEssKey(Session["ModuleKey"] + "");

                // Each query value below is copied into a hidden field only when it is non-blank
                // after trimming, and is passed through General.DecodeData first. A blank or
                // missing parameter leaves the hidden field at its markup value.
                if (Convert.ToString(Request.QueryString["VouchNo"] ?? "").Trim() != string.Empty)
                {
                    hdnVouchNo.Value = General.DecodeData(Convert.ToString(Request.QueryString["VouchNo"] ?? "").Trim());
                }

                if (Convert.ToString(Request.QueryString["AppliedEmpCode"] ?? "").Trim() != string.Empty)
                {
                    hdnAppliedEmpCode.Value = General.DecodeData(Convert.ToString(Request.QueryString["AppliedEmpCode"] ?? "").Trim());
                }

                if (Convert.ToString(Request.QueryString["ExpenseEntryCallFrom"] ?? "").Trim() != string.Empty)
                {
                    hdnExpenseEntryCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["ExpenseEntryCallFrom"] ?? "").Trim());
                }

                if (Convert.ToString(Request.QueryString["expReqEmpCode"] ?? "").Trim() != string.Empty)
                {
                    hdnExpReqEmpCode.Value = General.DecodeData(Convert.ToString(Request.QueryString["expReqEmpCode"] ?? "").Trim());
                }

                if (Convert.ToString(Request.QueryString["expReqEmp"] ?? "").Trim() != string.Empty)
                {
                    hdnExpReqEmp.Value = General.DecodeData(Convert.ToString(Request.QueryString["expReqEmp"] ?? "").Trim());
                }

                if (Convert.ToString(Request.QueryString["ExpEditMode"] ?? "").Trim() != string.Empty)
                {
                    // hdnExpEditMode "1" later switches an existing voucher to a read-only view.
                    hdnExpEditMode.Value = General.DecodeData(Convert.ToString(Request.QueryString["ExpEditMode"] ?? "").Trim());
                }
                
               

                if (Convert.ToString(Request.QueryString["reqfrom"] ?? "").Trim() != string.Empty)
                {
                    // The decoded reqfrom value is compared with "HR" later to show the requested
                    // employee and hide the save and submit controls.
                    hdnIsHRcall.Value = General.DecodeData(Convert.ToString(Request.QueryString["reqfrom"] ?? "").Trim());
                }

                if (Convert.ToString(Request.QueryString["ExpTab"] ?? "").Trim() != string.Empty)
                {
                    hdnExpTab.Value = General.DecodeData(Convert.ToString(Request.QueryString["ExpTab"] ?? "").Trim());
                }

                // Travel type and city type lists are filled before any saved voucher values are
                // applied, so the later selections have items to match.
                FillTravelType();
                
                FillCityType();
                
                // "-1" in hdnGridIndex means no detail row is being edited yet.
                hdnGridIndex.Value = "-1";
                TabContainer1.ActiveTabIndex = 0;
                
                // Claim type values "0" and "1" must match objExp.ClaimType when an existing
                // voucher is loaded, since that value is selected directly.
                drpClaimType.Items.Clear();
                drpClaimType.Items.Add(new ListItem("Claimable", "0"));
                drpClaimType.Items.Add(new ListItem("Non Claimable", "1"));

                // Company settings are read once here and copied into hidden fields. This lets
                // client script and later postbacks use them without another settings lookup;
                // three settings groups are loaded before any property is read.
                objUserSetUp = new PayslipUserSetUp(Session["Provider"] + "");

                objUserSetUp.getTESettings();
                objUserSetUp.GetWebNotesSett();

                hdnTransportTypeCaption.Value = Convert.ToString(objUserSetUp.TransportTypeCaption);
                
                objUserSetUp.GetAttenSett();

                hdnHideIPAddrAndMachName.Value = objUserSetUp.HideIPAddrAndMachName;
                hdnShowCurrConv.Value = objUserSetUp.ShowCurrConvTE;
                hdnDefaultCurrency.Value = Convert.ToString(objUserSetUp.DefaultCurrency);

                hdnLockCurRate.Value = objUserSetUp.LockCurRate;

                hdnShowCurrencyType.Value = Convert.ToString(objUserSetUp.mShowCurrencyType);

               hdnShowGSTDetails.Value = Convert.ToString(objUserSetUp.GSTExpense);
               hdnJobID.Value = Convert.ToString(objUserSetUp.ShowExpJobID);
               hdnInvoiceNo.Value = Convert.ToString(objUserSetUp.ShowExpInvoiceNo);

                hdnIsNarrationOrRemarkMandatory.Value = objUserSetUp.NarrationOrRemarkMandatory;
                
                // The asterisk is appended only on the first load, so the label text does not grow
                // on postbacks.
                if (hdnIsNarrationOrRemarkMandatory.Value == "Y")
                {
                    Label5.Text = Label5.Text + " *";
                    lblRemark.Text = lblRemark.Text + " *";
                }

                // When GST details are off, both the GST block and the vendor block are hidden;
                // when on, only the vendor block is set visible here.
                if (hdnShowGSTDetails.Value == "Y")
                {
                    divVendor.Visible = true;
                }
                else
                {
                    dvGSTDetails.Visible = false;
                    divVendor.Visible = false;
                }

                // "Conv. amount" is offered as a basis only when currency conversion is enabled;
                // otherwise the list holds just "Actual amount".
                if (hdnShowCurrConv.Value == "Y")
                {
                    drpBaseOn.Items.Add("Actual amount");
                    drpBaseOn.Items.Add("Conv. amount");
                }
                else
                {
                    drpBaseOn.Items.Add("Actual amount");

                }

                hdnReapplyrejectVouch.Value = objUserSetUp.ReapplyRejectedVoucher;
                
                hdnShowTravelReqTE.Value = objUserSetUp.ShowTravelReqTE;

                hdnShowProjectTE.Value = objUserSetUp.ShowProjectTE;

                hdnShowProjectExpItem.Value = objUserSetUp.ShowProjectExpItem;

                
                hdnCheckODTE.Value = objUserSetUp.CheckODTE;

                hdnAttenTypeforExpense.Value = objUserSetUp.AttenTypeforExpense;

                 hdnAllowExpenseonAttenType.Value = objUserSetUp.AllowExpenseonAttenType;

                 hdnRestrictFutureDtTE.Value = objUserSetUp.RestrictFutureDtTE;
                 hdnRestrictDuplicateDtTE.Value = objUserSetUp.RestrictDuplicateDtTE;
                 hdnRestrictDuplicateDt.Value = objUserSetUp.RestrictDuplicateDt;

                 hdnShowAttenDAType.Value = objUserSetUp.ShowAttenDayTypeTE;


                     // Default layout with no travel request: request controls hidden, city and
                     // travel type pickers enabled. The block below overrides this only when both
                     // the travel desk flag and the ShowTravelReqTE setting are on.
                     lblDispTravelReq.Visible = false;
                     lTravelReq.Visible = false;
                     Img2.Visible = false;
                     trTravelRequest.Visible = false;

                     lCity.Enabled = true;
                     ImgCity.Visible = true;
                     lTravelType.Enabled = true;
                     ImgTravelType.Visible = true;

                     lblDispProject.Visible = false;
                     drpProject.Visible = false;

                 if (objEss.TravelDesk)
                 {

                     // With travel requests in use, city and travel type are locked on the page
                     // and only the request picker stays active.
                     if (hdnShowTravelReqTE.Value == "Y")
                     {
                         lblDispTravelReq.Visible = true;
                         lTravelReq.Visible = true;
                         Img2.Visible = true;

                         lCity.Enabled = false;
                         ImgCity.Visible = false;
                         lTravelType.Enabled = false;
                         ImgTravelType.Visible = false;
                         trTravelRequest.Visible = true;

                         drpTravelType.Enabled = false;
                         drpCityType.Enabled = false;
                         Img2.Enabled = true;
                         lTravelReq.Enabled = true;
                     }

                 }

                 // The project list is loaded for the employee the voucher belongs to. For an
                 // approver that is the decoded applied employee code; Convert.ToInt32 fails on a
                 // blank or non-numeric value and the catch handles it.
                 if (hdnShowProjectTE.Value == "Y")
                 {
                     lblDispProject.Visible = true;
                     drpProject.Visible = true;
                     
                     DataTable dtProjectList = new DataTable();
                     if (Convert.ToString(hdnExpenseEntryCallFrom.Value) == "Approver")
                     {
                         dtProjectList = objExp.GetProjectList(Convert.ToInt32(hdnAppliedEmpCode.Value));
                     }
                     else
                     {
                         dtProjectList = objExp.GetProjectList(General.GetCurrentEmp());
                     }

                     if (dtProjectList != null)
                     {
                         drpProject.DataSource = dtProjectList;
                         drpProject.DataTextField = "GroupName";
                         drpProject.DataValueField = "GroupID";
                         drpProject.DataBind();
                     }
                     // A blank first item is inserted even when no project list came back, so the
                     // dropdown always has an empty choice.
                     drpProject.Items.Insert(0, new ListItem(""));

                     // In per-item project mode the same project table feeds the item-level
                     // dropdown, and the header dropdown is disabled.
                     if (hdnShowProjectExpItem.Value == "Y")
                     {
                         lblProjectExpItem.Visible = true;
                         ddlProjectExpItem.Visible = true;
                         drpProject.Enabled = false;
                         lblDispProject.Text = "Project";
                         
                             ddlProjectExpItem.DataSource = dtProjectList;
                             ddlProjectExpItem.DataTextField = "GroupName";
                             ddlProjectExpItem.DataValueField = "GroupID";
                             ddlProjectExpItem.DataBind();
                             ddlProjectExpItem.Items.Insert(0, new ListItem(""));
                         

                     }
                     // The header project label and dropdown end up visible only when per-item
                     // project mode is off, whatever was set above.
                     lblDispProject.Visible = drpProject.Visible = (hdnShowProjectExpItem.Value != "Y") ? true : false;

                   
                 }
               

                // The reason panel starts hidden and is shown only if the reason source returns at
                // least one item, in which case a blank first item is added.
                lblExpenseReasonDisp.Visible = false;
                pnlExpenseReason.Visible = false;
                 objEmpLeaveApp = new EmpLeaveApp();
                 
                 // Reasons are loaded into SqlDataSource5 with category 3, and the dropdown is
                 // then bound from that source using Remark as text and ReasonId as value.
                 objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource5, 3, "");

                 drpExpenseReason.DataTextField = "Remark";
                 drpExpenseReason.DataValueField = "ReasonId";
                 drpExpenseReason.DataBind();
                 if (drpExpenseReason.Items.Count > 0)
                 {
                     lblExpenseReasonDisp.Visible = true;
                     pnlExpenseReason.Visible = true;
                     drpExpenseReason.Items.Insert(0, new ListItem(""));
                 }

                 General.GetCurrentEmp();

                // EmptyFill runs before the role-specific setup below, which then enables or
                // disables controls.
                EmptyFill();

                // The approver role is taken from the decoded query value and moved into
                // hdnCallFrom. The source field is then cleared, so every later check in the page
                // uses hdnCallFrom.
                if ((Convert.ToString(hdnExpenseEntryCallFrom.Value) == "Approver"))
                {

                    hdnCallFrom.Value = "Approver";
                    hdnExpenseEntryCallFrom.Value = "";
                    
                    // Name and code from the query are shown only when present; otherwise the
                    // labels keep their existing text.
                    if (hdnExpReqEmp.Value != "")
                    {
                        lblEmployeeName.Text = hdnExpReqEmp.Value;
                    }
                    if (hdnExpReqEmpCode.Value != "")
                    {
                        lblEmployeeCode.Text = hdnExpReqEmpCode.Value;
                    }

                    // An approver cannot change the voucher header: dates, claim type, project,
                    // narration and travel pickers are all disabled.
                    pnlTravelReq.Enabled = false;
                    pnlExpenseReason.Enabled = false;
                    txtFromDate.Enabled = false;
                    txtToDate.Enabled = false;
                    imagebtn1.Disabled = true;
                    imagebtn2.Disabled = true;
                    drpClaimType.Enabled = false;
                    drpProject.Enabled = false;
                    txtNarr.Enabled = false;
                    lTravelReq.Enabled = false;
                    Img2.Enabled = false;
                    drpTravelType.Enabled = false;
                    ImgTravelType.Visible = false;
                    drpCityType.Enabled = false;
                    ImgCity.Visible = false;


                    Menu1.Visible = false;
                    Menu2.Visible = true;
                    btnFilterData.Visible = true;
                    btnHODSubmit.Visible = false;

                    // Clearing the popup button IDs detaches the calendars from the image buttons,
                    // so no date picker opens for the approver.
                    txtFromDate_CalendarExtender.PopupButtonID = "";
                    txtToDate_CalendarExtender.PopupButtonID = "";
                    
                    btnColExpExpenselimit.Visible = true;
                    GridView4.Visible = false;
                   pnlTravelReq.Visible = false;

                    // The approver starts on the second tab (index 1) and sees the expense limit
                    // toggle, while the limits grid itself starts hidden.
                    TabContainer1.ActiveTabIndex = 1;
                    tblAprRemark.Attributes.Add("class", "tblRemark");
                    tblAprRemark1.Attributes.Add("class", "tblRemark");
                }
                else
                {

                    // For an HR call the employee shown is the one from the query; otherwise it is
                    // the logged-in user from session. A missing session value throws and ends in
                    // the catch.
                    if (hdnIsHRcall.Value == "HR")
                    {
                        lblEmployeeName.Text = hdnExpReqEmp.Value;
                        lblEmployeeCode.Text = hdnExpReqEmpCode.Value;
                    }
                    else
                    {
                        lblEmployeeName.Text = Session["EmpName"].ToString();
                        lblEmployeeCode.Text = Session["EmpTCode"].ToString();
                    }
                    Panel1.Enabled = true;
                    Menu1.Visible = true;
                    Menu1.Enabled = true;

                    // For the employee, the calendars are wired to the image buttons and
                    // hdnCallFrom is set empty, which marks the non-approver role for the rest of
                    // the page.
                    txtFromDate_CalendarExtender.PopupButtonID = "imagebtn1";
                    txtToDate_CalendarExtender.PopupButtonID = "imagebtn2";
                    hdnCallFrom.Value = "";
                   
                    btnColExpExpenselimit.Visible = false;

                    if (Convert.ToString(hdnShowTravelReqTE.Value) == "Y")
                    {
                        rdWithTravel.Checked = true;
                        pnlTravelReq.Visible = true;
                        // Val returns 0 for an empty or non-numeric value and reads leading digits
                        // otherwise ("12ab" gives 12), so claim type is locked only for an
                        // existing voucher.
                        if (Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value ?? "") > 0)
                        {
                            drpClaimType.Enabled = false;
                        }
                    }
                    else
                    {
                        pnlTravelReq.Visible = false;
                    }
                   
                    
                }



                // hdnIsSubmitHOD records the role as "Yes" for the approver and "No" for everyone
                // else.
                if (hdnCallFrom.Value == "Approver")
                {
                    hdnIsSubmitHOD.Value = "Yes";
                }
                else
                {
                    hdnIsSubmitHOD.Value = "No";
                }
                cboStatus.Items.Clear();
                // The approver chooses between Approved and Rejected, defaulting to Approved.
                // Others get only "In Process" and lose the third tab.
                if (hdnCallFrom.Value == "Approver")
                {
                    cboStatus.Items.Add("Approved");
                    cboStatus.Items.Add("Rejected");
                    cboStatus.Text = "Approved";
                    cboStatus1.Items.Add("Approved");
                    cboStatus1.Items.Add("Rejected");
                    cboStatus1.Text = "Approved";

                    btnCopyAmt.Visible = true;

                    dvEHCLNote.Visible = true;
                    dvEHL.Visible = false;
                   
                }
                else
                {
                    cboStatus.Items.Add("In Process");
                    cboStatus.Text = "In Process";

                    TabContainer1.Tabs[2].Enabled = false;
                    TabContainer1.Tabs[2].Visible = false;

                    btnCopyAmt.Visible = false;

                    hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);

                    dvEHCLNote.Visible = false;
                }

                
                // A voucher number of 0 (including blank, through Val) means a new voucher:
                // printing and HOD submit are disabled, and all approver status and remark
                // controls are hidden.
                if (Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value ?? "") == 0)
                {
                    btnPrint.Enabled = false;
                    pnlPrint.Enabled = false;
                    pnlPrint.BackColor = System.Drawing.Color.FromName("#DDDDDD");
                    btnHODSubmit.Enabled = false;
                    cboStatus.Visible = false;
                    lblStatus.Visible = false;

                    Label2.Visible = false;
                    txtApproverRemark.Visible = false;
                    lblDispApproverRemark.Visible = false;

                    txtApproverRemark1.Visible = false;
                    lblDispApproverRemark1.Visible = false;

                    cboStatus1.Visible = false;
                    lblStatus1.Visible = false;

                    Label11.Visible = false;

                    // For a new voucher the owner is the current employee; hdnEmpCode1 later
                    // drives the grade and branch lookup.
                    hdnEmpCode1.Value = Convert.ToString(General.GetCurrentEmp());
                    GetCityNameListOnCount1();
                    if (hdnShowTravelReqTE.Value == "Y")
                    {
                        lblCity.Text = "To City * ";
                    }
                    // "I" is the same flag value that the read-only view below shows as "In
                    // Process".
                    hdnApproveFlag.Value = "I";
                    
                }
                else
                {
                    
                    lblExpMsg.Text = ""; 
                    DataTable DtExp = new DataTable();

                    // Detail rows for the voucher are fetched with mode 2. SerialNo is made
                    // auto-increment from seed 1, so rows added to the stored table later get a
                    // SerialNo without setting one.
                    DtExp = objExp.ExpenseEntryDetails(Convert.ToInt32(hdnVouchNo.Value), 2);
                    if (DtExp != null)
                    {
                        if (DtExp.Columns.Contains("SerialNo"))
                        {
                            DtExp.Columns["SerialNo"].AutoIncrement = true;
                            DtExp.Columns["SerialNo"].AutoIncrementSeed = 1;
                        }

                    }
                    // The detail table is kept in ViewState so postbacks work on the same rows
                    // without querying again.
                    this.ViewState["ExpDataTable"] = DtExp;

                    // City, city type and travel type for the voucher are read from the first
                    // detail row. Val turns blank into 0 before the integer conversion.
                    HdnCityID.Value = Convert.ToString(DtExp.Rows[0]["CityID"]);
                    HdnCityTypeID.Value = Convert.ToString(DtExp.Rows[0]["CityTypeID"]);
                    GetCityDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnCityID.Value ?? "")));

                    HdnTravelTypeID.Value = Convert.ToString(DtExp.Rows[0]["TravelTypeID"]);
                    GetTravelDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(HdnTravelTypeID.Value ?? "")));

                    // Loads the voucher header into objExp. Every objExp property read below
                    // depends on this call having run first.
                    objExp.Callfill_TRavelExpenseEntry(Convert.ToInt32(hdnVouchNo.Value));
                    
                    // The print flag set here is applied after the first-load block, so it
                    // overrides the print disabling done further down.
                    if (objExp.IsSubmitToHOD == true)
                    {
                        IsPrintVoucherEnable = true;
                    }

                    if (Convert.ToString(hdnCallFrom.Value) == "Approver")
                    {
                        // For an approver, the owner and voucher number are refreshed from the
                        // loaded record before the limits grid is bound with owner, voucher, city
                        // type and travel type.
                        hdnAppliedEmpCode.Value = objExp.EmpCode.ToString();
                        hdnVouchNo.Value = objExp.VouchNo.ToString();
                        if ((hdnAppliedEmpCode.Value != "") && hdnVouchNo.Value != "")
                        {
                            GridView4.DataSource = objExp.GetExpSettedLimitsApprover(Convert.ToInt32(hdnAppliedEmpCode.Value), Convert.ToInt32(hdnVouchNo.Value), Convert.ToInt32(HdnCityTypeID.Value), Convert.ToInt32(HdnTravelTypeID.Value));

                            GridView4.DataBind();
                        }
                    }
                    txtNarr.Text = objExp.Narrration;
                    txtFromDate.Text = GlobalFunctions.FormatDate(objExp.ExpFromDate, 6);
                    txtToDate.Text = GlobalFunctions.FormatDate(objExp.ExpToDate, 6);
                    lblAppDate.Text = GlobalFunctions.FormatDate(objExp.AppDate, 6);
                    
                    lblVouchNo.Text = objExp.VouchNo.ToString();
                    cboStatus.SelectedValue = "Approved";

                    // If the first approval level check returns 0 or less, the approve flag is
                    // reset to "I".
                    if (objExp.CheckFirstLevelApproved(3, objExp.VouchNo, objExp.EmpCode) <= 0)
                    {
                        hdnApproveFlag.Value = "I";
                    }

                   
                        // Employee view with travel requests on: the saved IsTRavelReq value fixes
                        // which radio is checked and disables the other, so the voucher cannot
                        // switch between with-travel and without-travel.
                        if (hdnCallFrom.Value != "Approver" && Convert.ToString(hdnShowTravelReqTE.Value) == "Y")
                        {
                            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objExp.IsTRavelReq + "")) == 1)
                            {
                                rdWithoutTravel.Checked = false;
                                rdWithTravel.Checked = true;
                                
                                lTravelReq.Visible = true;
                                Img2.Visible = true;
                                trTravelRequest.Visible = true;
                                lblDispTravelReq.Visible = true;

                                rdWithoutTravel.Enabled = false;
                                rdWithTravel.Enabled = true;

                                lblCity.Text = "To City * ";

                                Img2.Enabled = false;
                                
                                
                                Img2.Enabled = false;
                                lTravelReq.Enabled = false;
                                lblTravelType.Text = "Travel Type *";
                            }
                            else
                            {
                                rdWithoutTravel.Checked = true;
                                rdWithTravel.Checked = false;

                                lTravelReq.Visible = false;
                                Img2.Visible = false;
                                trTravelRequest.Visible = false;
                                lblDispTravelReq.Visible = false;
                                
                                rdWithTravel.Enabled = false;
                                rdWithoutTravel.Enabled = true;
                                // Without a travel request, the travel type label uses the
                                // configured transport caption, for example caption "Mode" gives
                                // "Mode *".
                                lblTravelType.Text = Convert.ToString(hdnTransportTypeCaption.Value) + " *";
                                lblTravelType.ToolTip = "Refer Travel Type in Master";
                            }
                            
                        }
                        else
                        {
                            // Approver view of a voucher with no travel request: the request
                            // controls are hidden but the panel is shown with without-travel
                            // checked.
                            if (hdnCallFrom.Value == "Approver" && Convert.ToString(hdnShowTravelReqTE.Value) == "Y")
                            {
                                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objExp.IsTRavelReq + "")) == 0)
                                {

                                    lTravelReq.Visible = false;
                                    Img2.Visible = false;
                                    trTravelRequest.Visible = false;
                                    lblDispTravelReq.Visible = false;

                                    pnlTravelReq.Visible = true;
                                    rdWithoutTravel.Checked = true;
                                    lblTravelType.Text = Convert.ToString(hdnTransportTypeCaption.Value) + " *";
                                    lblTravelType.ToolTip = "Refer Travel Type in Master";
                                   
                                }
                            }
                             
                        }

                        // Approver view of a voucher with a travel request: with-travel is checked
                        // and the view link is shown.
                        if (hdnCallFrom.Value == "Approver" && Convert.ToString(hdnShowTravelReqTE.Value) == "Y")
                        {
                            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objExp.IsTRavelReq + "")) == 1)
                            {
                                rdWithTravel.Checked = true;
                                lblCity.Text = "To City * ";

                                pnlTravelReq.Visible = true;
                                lblTravelType.Text = "Travel Type *";

                                lnkview.Visible = true;
                            }
                        }
                    
                    // Status and approver remark controls are hidden only for the employee while
                    // the voucher is still "I"; otherwise the saved approver remark is shown
                    // trimmed in both remark boxes.
                    if (objExp.ApproveFlag == "I" && hdnCallFrom.Value != "Approver")
                    {
                        cboStatus.Visible = false;
                        lblStatus.Visible = false;

                        Label2.Visible = false;
                        txtApproverRemark.Visible = false;
                        lblDispApproverRemark.Visible = false;

                        txtApproverRemark1.Visible = false;
                        lblDispApproverRemark1.Visible = false;

                        cboStatus1.Visible = false;
                        lblStatus1.Visible = false;
                        Label11.Visible = false;
                    }
                    else
                    {
                        txtApproverRemark.Text = Convert.ToString(objExp.ApproverRemark ?? "").Trim();
                        txtApproverRemark1.Text = Convert.ToString(objExp.ApproverRemark ?? "").Trim();
                    }
                    // Owner contact details from the loaded voucher are kept in hidden fields for
                    // later workflow steps.
                    hdnEmpTCode.Value = objExp.EmpTcode_WF;
                    hdnEmpName.Value = objExp.EmpName_WF;
                    hdnEmpEmail.Value = objExp.EmpEmail_WF;
                    hdnEmpMobile.Value = objExp.EmpMobile_WF;

                    hdnEmpCode1.Value = Convert.ToString(objExp.EmpCode);

                    // The detail grid shows the same table that was stored in ViewState.
                    GridView3.DataSource = DtExp;
                    GridView3.DataBind();
                    GridView3.Visible = true;

                    if (DtExp != null)
                    {
                        if (DtExp.Rows.Count > 0)
                        {
                            int gi = 0;
                            // Grid rows are matched to table rows by position through the counter
                            // gi, so the grid must show every table row in the same order. Each
                            // date link shows day, three-letter month and two-digit year. It is
                            // clickable and underlined only for the approver.
                            foreach (DataRow dr1 in DtExp.Rows)
                            {
                                LinkButton lnk = new LinkButton();
                                lnk = (LinkButton)GridView3.Rows[gi].FindControl("LnkDate");

                                lnk.Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(dr1["ExpenseDt"]));


                                if (Convert.ToString(hdnCallFrom.Value) != "Approver")
                                {
                                    lnk.Enabled = false;
                                    
                                }
                                else
                                {
                                    lnk.CssClass = "clsUnderLine";
                                }

                                gi = gi + 1;
                            }
                        }


                    }


                    lblVouchNo.Visible = true;
                    lblTransLabel.Visible = true;
                    
                    // The stored claim type is selected directly, so it has to be one of the two
                    // values added earlier, "0" or "1".
                    drpClaimType.SelectedValue = Convert.ToString(objExp.ClaimType);
                    
                    // A travel request id of 0 means none is linked. Otherwise the hidden field
                    // gets "location-id". The from-city lookup runs only when the voucher is
                    // marked as a travel request.
                    if (objExp.TravelReqId != 0)
                    {
                        lTravelReq.Text = Convert.ToString(objExp.TravelReqId);
                        HdnTravelReq.Value = Convert.ToString(objExp.TravelLocation) + "-" + Convert.ToString(objExp.TravelReqId);
                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objExp.IsTRavelReq + "")) == 1)//Travel request
                        {
                            GetFromcity(Convert.ToInt32(objExp.TravelReqId));
                        }
                    }                                        
                    
                    // GroupId goes through double before int. When the lookup returns rows,
                    // rebinding replaces the dropdown items with that result plus a blank first
                    // item.
                    DataTable dtProject = objExp.GetExpProjectNamebyID(Convert.ToInt32(Convert.ToDouble(objExp.GroupId)));
                    if (dtProject != null)
                    {
                        if (dtProject.Rows.Count > 0)
                        {
                            drpProject.DataSource = dtProject;
                            drpProject.DataTextField = "GroupName";
                            drpProject.DataValueField = "GroupID";
                            drpProject.DataBind();
                            drpProject.Items.Insert(0, new ListItem(""));
                        }
                    }

                    // The saved project and reason are selected only when a matching item exists,
                    // which avoids selecting a value absent from the list.
                    if (objExp.GroupId != null)
                    {
                        if (drpProject.Items.FindByValue(Convert.ToString(objExp.GroupId)) != null)
                        {
                            drpProject.SelectedValue = Convert.ToString(objExp.GroupId);
                        }
                    }

                    if (objExp.ExpenseReasonId != null)
                    {
                        if (drpExpenseReason.Items.FindByValue(Convert.ToString(objExp.ExpenseReasonId)) != null)
                        {
                            drpExpenseReason.SelectedValue = Convert.ToString(objExp.ExpenseReasonId);
                        }
                    }

                    // The detail grid is prepared in approver mode when hdnCallFrom is "Approver".
                    EmptyfillGrid(hdnCallFrom.Value == "Approver" ? true : false);

                    // Edit mode "1" gives a read-only view: saving and submitting are off,
                    // printing is on, every header input is disabled, and the status is shown as
                    // text.
                    if (hdnExpEditMode.Value == "1")
                    {
                        btnSave.Enabled = false;
                        btnHODSubmit.Enabled = false;

                        btnPrint.Enabled = true;
                        pnlPrint.Enabled = true;
                        cboStatus.Visible = false;
                        lblStatus.Visible = true;

                        pnlTravelReq.Enabled = false;
                        pnlExpenseReason.Enabled = false;
                        txtFromDate.Enabled = false;
                        txtToDate.Enabled = false;
                        imagebtn1.Disabled = true;
                        imagebtn2.Disabled = true;
                        drpClaimType.Enabled = false;
                        drpProject.Enabled = false;
                        txtNarr.Enabled = false;
                        lTravelReq.Enabled = false;
                        Img2.Enabled = false;
                        drpTravelType.Enabled = false;
                        ImgTravelType.Visible = false;
                        drpCityType.Enabled = false;
                        ImgCity.Visible = false;
                        Menu1.Enabled = false;
                        txtApproverRemark.Enabled = false;
                        txtApproverRemark1.Enabled = false;
                        lblStatus1.Visible = true;
                        cboStatus1.Visible = false;

                        // Flag to text: A Approved, R Rejected, I In Process, L Lapsed, O On Hold.
                        // Any other flag leaves the label text unchanged. "In Process" is hidden
                        // from the employee.
                        if (objExp.ApproveFlag == "A")
                        {
                            lblStatus.Text = "Approved";
                            lblStatus1.Text = "Approved";
                        }
                        else if (objExp.ApproveFlag == "R")
                        {
                            lblStatus.Text = "Rejected";
                            lblStatus1.Text = "Rejected";
                        }
                        else if (objExp.ApproveFlag == "I")
                        {
                            lblStatus.Text = "In Process";
                            lblStatus1.Text = "In Process";

                            if (hdnCallFrom.Value != "Approver")
                            {
                                lblStatus.Visible = false;
                                lblStatus1.Visible = false;
                            }
                        }
                        else if (objExp.ApproveFlag == "L")
                        {
                            lblStatus.Text = "Lapsed";
                            lblStatus1.Text = "Lapsed";
                        }
                        else if (objExp.ApproveFlag == "O")
                        {
                            lblStatus.Text = "On Hold";
                            lblStatus1.Text = "On Hold";
                        }

                        // In the read-only view the approver cannot copy amounts, and the grid is
                        // prepared again in non-approver mode.
                        if (hdnCallFrom.Value == "Approver")
                        {
                            btnCopyAmt.Enabled = false;
                            EmptyfillGrid(false);
                        }
                        btnSaveAndSubmit.Visible = false;
                    }
                    else
                    {
                        // Editable view: save and submit are enabled, printing is disabled and
                        // shaded, and the approver sees the status dropdown.
                        btnSave.Enabled = true;
                        btnHODSubmit.Enabled = true;
                        btnPrint.Enabled = false;
                        pnlPrint.Enabled = false;
                        pnlPrint.BackColor = System.Drawing.Color.FromName("#DDDDDD");
                        if (hdnCallFrom.Value == "Approver")
                        {
                            cboStatus.Visible = true;
                        }
                        
                        lblStatus.Text = "";
                        lblStatus1.Text = "";
                        Menu1.Enabled = true;

                        if (hdnCallFrom.Value == "Approver")
                        {
                            btnCopyAmt.Enabled = true;
                        }
                        btnSaveAndSubmit.Visible = false;
                    }

                }


                // Workflow history and status are loaded for any nonzero voucher number. The
                // status text is requested in the "emp" view for the employee and the "hod" view
                // for the approver.
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value ?? "")) != 0)
                {
                    objWorkflow = new SpineWorkFlow.WorkFlowRules(Session["Provider"] + "");

                    objWorkflow.HistoryWorkFlow(ref SqlDataSource2, hdnVouchNo.Value, Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpense));
                    GridView2.DataBind();
                    
                    if (hdnCallFrom.Value != "Approver")
                    {
                        ltrApplicationStatus.Text = objWorkflow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpense), "emp");
                    }
                    else
                    {
                        ltrApplicationStatus.Text = objWorkflow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value ?? "")), Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.TravelExpense), "hod");
                    }

                    // A second expense object reloads the voucher so payment details are read from
                    // it. The payment panel appears only when a pay date is present.
                    RenlaFen.ExpenseEntry objExp2; 
                    objExp2 = new RenlaFen.ExpenseEntry(Session["Provider"] + "");
                    objExp2.Callfill_TRavelExpenseEntry(Convert.ToInt32(hdnVouchNo.Value));

                    if (objExp2.PayDt != null)
                    {
                        lblPayDt.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objExp2.PayDt), 6);
                        lblChequeNo.Text = objExp2.ChequeNo;
                        lblNarration.Text = objExp2.PayRemark;

                        pnlPaymentDetails.Visible = true;
                    }
                }
                else
                {
                    // A new voucher shows an empty history grid.
                    GridView2.DataSource = null;
                    GridView2.DataBind();
                }

                
                GridView1.Visible = false;



                // Other expense names for the current employee are loaded into SqlDataSource3
                // before cboExpNames is bound from it.
                SetExpenseType();
                objExp.GetOtherExpenseNameList(ref SqlDataSource3,General.GetCurrentEmp(),0,0,false);
                cboExpNames.DataBind();

                // UnqId is copied as given, without decoding, and only when present and not empty.
                if (Convert.ToString(Request.QueryString["UnqId"]) != "" && Convert.ToString(Request.QueryString["UnqId"]) != null)
                {
                    hdnUnqId.Value = Request.QueryString["UnqId"];
                }
                hdnAllowExpenseonDayType.Value = Convert.ToString(objUserSetUp.mAllowExpenseOnDayType);
         
                // A non-blank note is HTML-decoded and placed in the srcdoc attribute of
                // lblExpenseNote; a blank note hides both the heading and the note.
                if (Convert.ToString(objUserSetUp.TravelExpenseNote ?? "").Trim() != string.Empty)
                {
                    lblNotes.Text = "<b>Note:</b><br/> ";

                    lblExpenseNote.Attributes.Add("srcdoc", GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.TravelExpenseNote ?? "")));
                }
                else
                {
                    lblNotes.Visible = false;
                    lblExpenseNote.Visible = false;
                }


                // When Panel1 is disabled, the travel type and city picker images are hidden as
                // well.
                if (!Panel1.Enabled)
                {
                    ImgTravelType.Visible = false;
                    ImgCity.Visible = false;
                }
                FillTravelTypeList();
                FillCityNameList();

                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());

                // The attachment label gets an asterisk only when hdnAttachmentCompulsory is "Y".
                if (hdnAttachmentCompulsory.Value == "Y")
                {
                    lblDispAttachment.Text = "Attach Document *";
                }
                else
                {
                    lblDispAttachment.Text = "Attach Document";
                }

                hdnBackdate.Value = objUserSetUp.SetBackDateExpenseLimit;
                hdnSetBackDateExpLimitforApr.Value = objUserSetUp.SetBackDateExpLimitforApr;

                // The upload folder path is resolved through General.GetUserDataPath and kept for
                // the client.
                hdnUploadFilePath.Value = General.GetUserDataPath(ExpApplyVouch_DocPath);

                // An HR viewer gets no save, submit or menu actions; everyone else sees the save
                // button.
                if ((Convert.ToString(hdnIsHRcall.Value) == "HR"))
                {
                    btnSave.Visible = false;
                    btnHODSubmit.Visible = false;
                    Menu1.Visible = false;
                    btnSaveAndSubmit.Visible = false;
                }
                else
                {
                    btnSave.Visible = true;
                }

                // Job ID and invoice number rows are hidden only when their setting is exactly
                // "N".
                if (Convert.ToString(hdnJobID.Value) == "N")
                {
                    trJobID.Visible = false;
                }
                
                if (Convert.ToString(hdnInvoiceNo.Value) == "N")
                {
                    trInvoiceNo.Visible = false;
                }
                hdnFileSizeInMB.Value = Convert.ToString(Session["FileUploadSize"]);
                // The byte limit is the session size in megabytes times 1024 times 1024, for
                // example 5 gives 5242880. A value of "2.5" becomes 2, since Convert.ToInt32
                // rounds half to even.
                hdnFileSizeInBytes.Value = Convert.ToString(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Session["FileUploadSize"] + "")) * 1024 * 1024);
                
                BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Session["Provider"] + "");
                // Grade and branch are shown for the voucher owner in hdnEmpCode1: the current
                // employee for a new voucher, the loaded owner otherwise.
                objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode1.Value)));
                lblEmpGrade.Text=Convert.ToString(objEmpInfo.Grade);
                lblEmpBranch.Text = Convert.ToString(objEmpInfo.Branch);
            }

            // On every request, the header project dropdown is locked once a voucher number above
            // 0 exists.
            if (Convert.ToString(hdnShowProjectTE.Value) == "Y")
            {
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnVouchNo.Value ?? "")) > 0)
                {
                    drpProject.Enabled = false;
                }
            }

            // Applied after all first-load settings, so a voucher already submitted to HOD keeps
            // printing enabled even where the steps above disabled it.
            if (IsPrintVoucherEnable)
            {
                btnPrint.Enabled = true;
                pnlPrint.Enabled = true;
            }
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "SyncInput();", true);
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "iframeFun();", true);
        }
        catch(Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page. Passing
            // false to Redirect ends the request without aborting the current thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

}
