/*
 * Handles the exit request page in four modes, chosen by the decoded "req" query value: "HR",
 * "Approver", "HOD", and any other value for the employee's own request. Page_Load sets up the
 * chosen mode on first load and stores in hidden fields whatever later postbacks need, because the
 * page's instance fields are rebuilt on every request. CallfillExitReq loads a saved request into
 * the form, and EnableRigths then decides which inputs may change. btnSave_Click runs per-mode
 * checks, submits any question sheet and saves through BrasaRo.ResignRequest. Around this sit the
 * request list grid, the document upload, revoking, and two ReportViewer prints, one of which
 * rebuilds its data by parsing the application-status HTML.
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
using HtmlAgilityPack;
using System.Linq;
using System.Drawing;
using Microsoft.Reporting.WebForms;
using static Microsoft.VisualBasic.Conversion;

public partial class ExitReq : System.Web.UI.Page    
{
    /// <summary>
    /// Zero-based cell positions in GridView1 rows, used to hide, read and rewrite cells. They must
    /// follow the column order of the list that FillEmpResignList binds. Cell 0 is the one disabled
    /// to block a row from being selected. The value of cHODEmp_Name (22) is also passed as the
    /// module number in the clearance workflow calls further down.
    /// </summary>
    const int cSrNo = 2;
    const int cEemp_Code = 4;
    const int cEemp_Name = 5;
    const int cAemp_Code = 6;
    const int cAemp_Name = 7;
    const int cHeadEmp_code = 8;
    /// <summary>
    /// GridView1_RowDataBound formats position 3 by a literal index rather than through this
    /// constant, so changing this value alone does not move that date formatting.
    /// </summary>
    const int cResigPropDt = 3;
    const int cHrcomments = 10;
    const int cApprovedDt = 14;
    const int cLastWorkingDt = 9;
    const int cIsRevoke = 15;
    const int cRevokeDt = 16;
    const int cRevoke_empcode = 17;
    const int cRevoke_remark = 18;
    const int cQsheet_id = 19;
    const int ce_code = 20;
    const int cClassification = 11;
    const int cApproveFlag = 12;
    const int cExitAppStatus = 13;
    const int cResigDoc = 21;
    const int cHODEmp_Name = 22;
    
   
    /// <summary>
    /// Each page instance lives for one request, so these fields are null at the start of every
    /// postback. Values that must survive a postback are kept in hidden fields instead of here.
    /// </summary>
    BrasaRo.ResignRequest obj = null;
    SpineWorkFlow.QuestionSheet objQSheet = null;
    SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    HRLeave.EmpLeaveApp objEmpLeaveApp = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    DataTable mDt = null;
    DataTable mDt1 = null;
    BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Replaced with a fresh builder for each repeater item in Repeater1_ItemDataBound, so no text
    /// carries over between items.
    /// </summary>
    StringBuilder sb;

    //For Resignation file upload
    string SelfServiceResignReq_DocPath = "/ResignReq";

    /// <summary>
    /// Runs on every request, but only clears messages on postbacks. On first load it checks the
    /// module key and privilege, decodes the query string into hidden fields, fills the drop-downs
    /// and company settings, and sets up the form for the mode held in hdnCallFrm. Later handlers
    /// read those hidden fields and view state rather than the query string.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so a message is shown only
        // for the action that set it.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblRptMsg.Text = string.Empty;
        lblSetupMsg.Text = "";
        if (!IsPostBack)
        {
            SpineEssData.SpineEssData s = new SpineEssData.SpineEssData();
            s.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // The caption is kept in a hidden field so that GridView1_RowDataBound can title the
            // approver-name column on any postback.
            hdnHODCaption.Value = General.HODCaption;

            lblHeader.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

            // Without the exit-management privilege the request is handed to privilege.aspx, and
            // nothing below is set up.
            if (!s.Exitmgmt) { Server.Transfer("~/privilege.aspx", false); return; }
            General.GetCurrentEmp();

            // isedit matters only in HOD mode, where a decoded value of 1 opens an existing
            // request instead of a new one.
            if ((Request["isedit"] ?? "").Trim() != String.Empty)
            {
                hdnIsEdit.Value = General.DecodeData((Request["isedit"] ?? "").Trim());
            }

            // Only in HOD mode does the employee code come from the EmpCode parameter. In every
            // other case the page starts with the signed-in employee, although HR and Approver
            // modes later overwrite hdnEmp with the owner of the loaded request in
            // CallfillExitReq.
            if ((Request["req"] ?? "").Trim() != String.Empty)
            {
                hdnCallFrm.Value = General.DecodeData((Request["req"] ?? "").Trim());
                if (hdnCallFrm.Value == "HOD")
                {
                    hdnEmp.Value = General.DecodeData((Request["EmpCode"] ?? "").Trim());
                }
                else { hdnEmp.Value = General.GetCurrentEmp().ToString(); }
            }
            else { hdnEmp.Value = General.GetCurrentEmp().ToString(); }

            lnkExitDoc.Visible = false;
            imgDelFile.Visible = false;

            if ((Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + (Request["mnusr"] ?? "");
            }
            pnlEmpNote1.Visible = false;
            pnlEmpNote2.Visible = false;
            btnNextEmp.Visible = false;
            btnApprNext.Visible = false;

            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;
            btnPrintFeedbackHR.Visible = false;
            pnlClearance.Visible = false;
            // Attaches the client-side keyPressChk handler to each free-text box. The rendered
            // ClientID is passed so the script can find the box inside naming containers.
            txtResonOfLeave.Attributes.Add("onkeyup", "keyPressChk('" + txtResonOfLeave.ClientID + "')");
            txtResonOfLeave1.Attributes.Add("onkeyup", "keyPressChk('" + txtResonOfLeave1.ClientID + "')");
            txtResonOfLeave2.Attributes.Add("onkeyup", "keyPressChk('" + txtResonOfLeave2.ClientID + "')");
            txtComments.Attributes.Add("onkeyup", "keyPressChk('" + txtComments.ClientID + "')");
            txtRevoke_remark.Attributes.Add("onkeyup", "keyPressChk('" + txtRevoke_remark.ClientID + "')");
            txtEIComments.Attributes.Add("onkeyup", "keyPressChk('" + txtEIComments.ClientID + "')");

            Panel1.Visible = false;
            btnShowDetails.Text = "Show Details";
            btnShowDetails.Visible = false;
            lblExitReasonDisp.Visible = false;
            pnlExitReason.Visible = false;
            // Loads the reasons that GetLeaveReasonsList returns for the value 7 into
            // drpExitReason. The classification row and its blank first item appear only when at
            // least one reason exists. btnSave makes a choice mandatory under the same condition,
            // and the blank item is the one that fails that check.
            objEmpLeaveApp = new HRLeave.EmpLeaveApp();
            objEmpLeaveApp.GetLeaveReasonsList(ref SqlDataSource3, 7, "");
            drpExitReason.DataTextField = "Remark"; drpExitReason.DataValueField = "ReasonId"; drpExitReason.DataBind();
            if (drpExitReason.Items.Count > 0)
            {
                lblExitReasonDisp.Visible = true; pnlExitReason.Visible = true;
                drpExitReason.Items.Insert(0, new ListItem("", ""));
            }

            lnkPostQAS.Visible = false;
            // View 0 is the request list, view 1 the entry form and view 2 the report viewer; the
            // handlers below switch between them.
            MultiView1.ActiveViewIndex = 0;
            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            // Val from Microsoft.VisualBasic turns empty or non-numeric text into 0, so a missing
            // employee code binds the list for code 0 instead of throwing.
            obj.FillEmpResignList(SqlDataSource1, Convert.ToInt32(Val(hdnEmp.Value)), "", "", false);

            // ------ drop down on APPROVAL TAB
            dpStatus.Items.Clear();
            // In list and employee modes the status list offers a blank entry, Pending (0) and
            // Done (1). Approver mode rebuilds the same values under the labels Reject and
            // Approve.
            dpStatus.Items.Add(String.Empty); dpStatus.Items[0].Value = "";
            dpStatus.Items.Add("Pending"); dpStatus.Items[1].Value = "0";
            dpStatus.Items.Add("Done"); dpStatus.Items[2].Value = "1";
            // ------ drop down on INTERVIEW TAB
            dpExitInt.Items.Clear();
            // Exit-interview and join-competitor answers are stored as 0 or 1, and btnSave
            // converts the selected value with Convert.ToByte, so these item values must stay
            // numeric text.
            dpExitInt.Items.Add("No"); dpExitInt.Items[0].Value = "0";
            dpExitInt.Items.Add("Yes"); dpExitInt.Items[1].Value = "1";
            dpExitInt.Text = "0";
            dpJoinComp.Items.Clear();
            dpJoinComp.Items.Add("No"); dpJoinComp.Items[0].Value = "0";
            dpJoinComp.Items.Add("Yes"); dpJoinComp.Items[1].Value = "1";
            dpJoinComp.Text = "0";
            //------------------------------
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
            //
            if ((Request["req"] ?? "").Trim() != String.Empty)
            {
                hdnCallFrm.Value = General.DecodeData((Request["req"] ?? "").Trim());
            }
            // Company exit settings are read once here and copied into hidden fields, because
            // objUserSetUp is null on later postbacks. The Y/N flags control whether the leaving
            // reason is mandatory, whether approvers may edit the last date, whether attachments
            // are shown in clearance, whether the employee may print, whether an attachment is
            // mandatory, whether dates are locked and whether the employee may revoke.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Session["Provider"] + "");
            objUserSetUp.GetMISHRSett();
            hdnReasonForLeaveIsComp.Value = objUserSetUp.ReasonCompForResigReq;
            lblReasonforLeaving.Text = objUserSetUp.ExitCapReasonOfLeaving;
            lblPersDissatisfied.Text = objUserSetUp.ExitCapPersDissatisfied;
            lblRetain.Text = objUserSetUp.ExitCapRetain;
            hdnAllowapprover_Modifylastdate.Value = objUserSetUp.Allowapprover_Modifylastdate;
            hdnShowAttchToExitRouteAprOnly.Value = objUserSetUp.ShowAttchToExitRouteAprOnly;
            hdnAllowEmpPrint.Value = objUserSetUp.AllowEmpPrint;
            hdnIsAttachmentMandatory.Value = objUserSetUp.ExitReq_DocMandatory;
            hdnLockLastWorkingDate.Value = Convert.ToString(objUserSetUp.LockLastWorkingDate ?? "");
            hdnAllowEmpRevokeReq.Value = Convert.ToString(objUserSetUp.AllowEmpRevokeReq ?? "");
            // Passes the optional-question setting to the QList1 user control through its hidden
            // field. An empty setting becomes N.
            HiddenField h = (HiddenField)QList1.FindControl("hdnRemoveQASOptionalQuestion");
            h.Value = Convert.ToString(objUserSetUp.RemoveQASOptionalQuestion ?? ""); h.Value = (Convert.ToString(h.Value ?? "") != "" ? h.Value : "N");
            //*****
            if ((hdnCallFrm.Value == "") || (hdnCallFrm.Value == "HOD"))
            {
                // The asterisk marks the attachment as required only in the modes that can upload,
                // which are the same modes btnSave checks it for.
                if (hdnIsAttachmentMandatory.Value == "Y") { lblAppDocs.Text = "Attach Document *"; }
            }
            //**********************
            if (hdnCallFrm.Value == "HR")
            {
                // HR mode opens request "sno" for HR's exit-interview fields and hides tab 1.
                // CallfillExitReq reads hdnSrNo, so hdnSrNo is set first. CallfillExitReq writes
                // txtEmployee as name, "-" and code, and the second piece after splitting on
                // getSplitChar's separators is parsed as the employee code for FillEmpDetails.
                btnPrintFeedbackHR.Visible = true;
                hdnSrNo.Value = General.DecodeData(Request["sno"]);
                CallfillExitReq(Convert.ToInt32(hdnSrNo.Value), false, true);
                String[] Splitter = SpineCommon.GlobalFunctions.getSplitChar();
                String[] employee = txtEmployee.Text.Split(Splitter, StringSplitOptions.None);
                FillEmpDetails(Convert.ToInt32(employee[1]));
                btnShowDetails.Visible = true;
                LinkButton1.Text = "View Exit Process Form, submitted by employee";
                pnlApprover.Visible = false;
                btnNextEmp.Visible = true;
                btnApprNext.Visible = true;
                // The sheet is looked up with the request owner in both employee positions and
                // stage 0. The new-request HOD path and the employee path use the same lookup.
                hdnQsheetId.Value = objWorkFlow.GetQuestionSheetId((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(Val(hdnEmp.Value)), Convert.ToInt32(Val(hdnEmp.Value)), 0).ToString();
                TabContainer1.Tabs[1].Visible = false;
                btnNextEmp.Visible = false;
                FillApplicationStatus();
            }
            else if (hdnCallFrm.Value == "Approver")
            {
                // extClr=Y marks an exit-clearance approver rather than an exit-request approver.
                // In clearance mode editability is not checked, the approval trail feeds
                // GridView2, Repeater1 and the clearance panel, and the sheet is taken for the
                // clearance stage. Otherwise chkEntryEditable can set hdnIsEditable to Y, which
                // EnableRigths treats as leave to act even after a decision.
                hdnExitClearance.Value = (Request["extClr"] ?? "").Trim();
                if ((Request["extClrStg"] ?? "").Trim() != String.Empty)
                {
                    hdnExitClearanceStage.Value = General.DecodeData((Request["extClrStg"] ?? "").Trim());
                }

                hdnSrNo.Value = General.DecodeData(Request["esrno"]);

                if (hdnExitClearance.Value != "Y")
                {
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    if (objWorkFlow.chkEntryEditable(Convert.ToInt32(Val(hdnEmp.Value)), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(hdnSrNo.Value)))
                    {
                        hdnIsEditable.Value = "Y";
                    }
                }

                CallfillExitReq(Convert.ToInt32(hdnSrNo.Value), true, false);

                String[] Splitter = SpineCommon.GlobalFunctions.getSplitChar();
                String[] employee = txtEmployee.Text.Split(Splitter, StringSplitOptions.None);
                FillEmpDetails(Convert.ToInt32(employee[1]));
                btnShowDetails.Visible = true;
                //--
                LinkButton1.Text = "Fill Exit Process Form [For " + General.HODCaption + "]";
                //--
                if (hdnExitClearance.Value == "Y")
                {
                    //--------------------------------------
                    mDt = obj.getApprovalStatus_Actual(cHODEmp_Name, Convert.ToInt32(employee[1]), 0, (Int32)Val(hdnSrNo.Value), true);
                    //By the help of above function DataTable (mDt)  is fill 
                    if (mDt != null)
                    {
                        if (mDt.Rows.Count > 0)
                        {
                            pnlClearance.Visible = true;
                        }
                    }
                }
                //--------------------------------------
                GridView2.DataSource = mDt; GridView2.DataBind();
                Repeater1.DataSource = mDt; Repeater1.DataBind();
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                hdnApr_WStage.Value = objWorkFlow.GetEmployeeStage((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, General.GetCurrentEmp(), Convert.ToInt32(employee[1]), "").ToString();
                //------------------------------
                //---
                if (hdnExitClearance.Value != "Y")
                {
                    // CallfillExitReq already selected a value against the Pending/Done items.
                    // That value is read first and restored after the items are rebuilt as Reject
                    // (0) and Approve (1), so a loaded 1 shows as Approve and a blank stays blank.
                    String dp = dpStatus.SelectedValue;
                    dpStatus.Items.Clear();
                    dpStatus.Items.Add(String.Empty); dpStatus.Items[0].Value = "";
                    dpStatus.Items.Add("Reject"); dpStatus.Items[1].Value = "0";
                    dpStatus.Items.Add("Approve"); dpStatus.Items[2].Value = "1";
                    dpStatus.Text = "";
                    if (dp != String.Empty) { dpStatus.SelectedValue = dp; }
                }

                if (hdnExitClearance.Value == "Y")
                {
                    // A clearance approver answers the sheet tied to their clearance stage under
                    // the clearance module number. An exit approver uses stage 0 of the
                    // exit-request module.
                    hdnQsheetId.Value = objWorkFlow.GetQuestionSheetId(cHODEmp_Name, General.GetCurrentEmp(), Convert.ToInt32(employee[1]), Convert.ToInt32(Val(hdnExitClearanceStage.Value))).ToString();
                }
                else
                {
                    hdnQsheetId.Value = objWorkFlow.GetQuestionSheetId((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, General.GetCurrentEmp(), Convert.ToInt32(employee[1]), 0).ToString();
                }
                // Approvers never see tab 2, while HR mode hides tab 1 instead. btnNextEmp moves
                // the approver from the employee tab to tab 1.
                TabContainer1.Tabs[2].Visible = false;
                FillApplicationStatus();
                btnNextEmp.Visible = true;

                // EnableRigths disabled the last working date for approvers. It is opened again
                // only for an exit approver whose entry is still editable, and only when the
                // company setting allows approvers to change it.
                if (hdnExitClearance.Value != "Y" && hdnIsEditable.Value == "Y" && hdnAllowapprover_Modifylastdate.Value == "Y")
                {
                    txtLastWorkDate.Enabled = true; image1.Disabled = false;
                }
            }
            else if (hdnCallFrm.Value == "HOD")
            {

                // With isedit=1 the HOD views existing request "srno" with Save disabled and no
                // revoke panel. Otherwise the form is prepared for a new request for hdnEmp. The
                // employee's name, e-mail, mobile and code go into hidden fields, which btnSave
                // sends as the employee's contact details, while the HOD's own details come from
                // the session.
                if (Convert.ToInt32(Val(hdnIsEdit.Value)) == 1)
                {
                    hdnSrNo.Value = General.DecodeData(Request["srno"]); CallfillExitReq(Convert.ToInt32(hdnSrNo.Value), false, false); btnSave.Enabled = false;
                    pnlRevokeByEmp.Visible = false; FillEmpDetails(Convert.ToInt32(hdnEmp.Value));
                }
                else
                {
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    hdnPostQSheet_Id.Value = objWorkFlow.GetPostQuestionSheetId((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest ).ToString();
                    hdnGUID.Value = String.Empty;
                    ltrApplicationStatus.Text = String.Empty;
                    //------
                    SqlDataSource SqlDataSourceObj = new SqlDataSource();
                    EmptyFill();
                    hdnSrNo.Value = "0"; EnableRigths(0, false, false);

                    objEmpInfo = new BridaFen.EmpInfo(Session["Provider"] + "");
                    objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmp.Value));
                    txtEmployee.Text = objEmpInfo.EmpName + "-" + objEmpInfo.EmpCode;
                    hdnEmpName.Value = objEmpInfo.EmpName;
                    hdnEmpEmail.Value = objEmpInfo.EmailAdd;
                    hdnEmpMobile.Value = objEmpInfo.Mobile;
                    hdnEmpTCode.Value = objEmpInfo.EmpTCode;
                    hdnUploadedFile.Value = String.Empty;
                    ShowDocLink();

                    hdnQsheetId.Value = objWorkFlow.GetQuestionSheetId((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(Val(hdnEmp.Value)), Convert.ToInt32(Val(hdnEmp.Value)), 0).ToString();
                    // Every file this employee uploads is saved as this prefix plus the browser's
                    // file name. For example, code E17 gives the prefix Exit_E17_.
                    hdnUploadedFilePrefix.Value = "Exit_" + Convert.ToString(hdnEmpTCode.Value ?? "") + "_";

                    if (hdnReasonForLeaveIsComp.Value == "Y") { lblReasonforLeaving.Text += " *"; }
                }
                // HOD mode hides both approver tab panels and opens the form view at once instead
                // of the list.
                tabpnlApprover.Visible = false; tabpnlHr.Visible = false;
                FillApplicationStatus();
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                // Employee mode shows the guidance notes, hides tabs 1 and 2 and stays on the list
                // view. The upload prefix comes from the session code because no employee record
                // is loaded on this path.
                pnlEmpNote1.Visible = true;
                pnlEmpNote2.Visible = true;
                LinkButton1.Text = "Fill Exit Process Form";
                TabContainer1.Tabs[1].Visible = false;
                TabContainer1.Tabs[2].Visible = false;

                hdnEmp.Value = General.GetCurrentEmp().ToString();
                
                hdnQsheetId.Value = objWorkFlow.GetQuestionSheetId((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(Val(hdnEmp.Value)), Convert.ToInt32(Val(hdnEmp.Value)), 0).ToString();
                hdnUploadedFilePrefix.Value = "Exit_" + Session["EmpTCode"] + "_";

                if (hdnReasonForLeaveIsComp.Value == "Y") { lblReasonforLeaving.Text += " *"; }
            }

            // A sheet id of "0" means there is no question sheet, so the exit-process-form link
            // and its note are hidden. btnSave also skips submitting a sheet when the id is 0.
            if (hdnQsheetId.Value == "0")
            {
                LinkButton1.Visible = false;
                pnlEmpNote2.Visible = false;
            }
            else { LinkButton1.Visible = true; }

            TabContainer1.ActiveTabIndex = 0;

            // Status E blocks Add New in Menu1_MenuItemClick. The leaving date, formatted with
            // code 133, is what btnSave compares the new last working date against.
            BridaFen.EmpInfo objempinfo = new BridaFen.EmpInfo(Session["Provider"] + "");
            objempinfo.CallFill_EmpInfo(Convert.ToInt32(Val(hdnEmp.Value)));
            if (objempinfo.EmpStatus != "")
            {
                hdnEmpstatus.Value = objempinfo.EmpStatus;
            }

            if (objempinfo.DoLeft + "" != "")
            {
                hdnFNFDate.Value = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objempinfo.DoLeft), 133);
            }
        }
    }
    
    /// <summary>
    /// Renders the workflow trail HTML into ltrApplicationStatus for the current mode. The employee
    /// and approver views use GetApplicationStatusExit, passing the viewer's code and the clearance
    /// flag. HR and HOD use GetApplicationStatus with the "hod" view. Any other mode leaves the
    /// literal as it was. The startup script then copies the background colour of the trail's first
    /// matching cell into hdnStageColor, and btnPrintApp_Click turns that colour into hex for the
    /// report.
    /// </summary>
    private void FillApplicationStatus()
    {
        objWorkFlow = new SpineWorkFlow.WorkFlowRules(Session["Provider"] + "");
        if (hdnCallFrm.Value == String.Empty) //--Emp-- 
        {
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatusExit(Convert.ToInt32(Val(hdnSrNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, "emp", Convert.ToInt32(Val(hdnEmp.Value)), hdnExitClearance.Value == "Y" ? true : false);
        }
        else if (hdnCallFrm.Value == "Approver") //--Approver--
        {
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatusExit(Convert.ToInt32(Val(hdnSrNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, "hod", General.GetCurrentEmp(), hdnExitClearance.Value == "Y" ? true : false);
        }
        else if (hdnCallFrm.Value == "HR") //--HR--
        {
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Val(hdnSrNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, "hod");
        }
        else if (hdnCallFrm.Value == "HOD") //--HOD--
        {
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Val(hdnSrNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, "hod");
        }
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "$('#'+parntId+'hdnStageColor').val($('#divAppStatus').find('table :first').find('tr :first').find('td:first').css('background-color'));", true);
    }

    /// <summary>
    /// Add New runs its checks in order and stops at the first failure with a message. It checks
    /// exit-request approvers, clearance approvers (module cHODEmp_Name), stage-1 approvers, the
    /// workflow rule, an existing or last-approved request, and an employee already in status E.
    /// Only then is the form reset for a new request with hdnSrNo 0 and switched to view 1. Delete
    /// removes the rows ticked in GridView1.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value == "Add New")
        {
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (!objWorkFlow.ValidateWorkflow((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(Val(hdnEmp.Value?? "")))) { Message.ShowError_UP(this.Page, "* [Exit Request] Approvers are not defined for you, Contact your administrator.", "Error"); return; }

            if (!objWorkFlow.ValidateWorkflow(cHODEmp_Name, Convert.ToInt32(Val(hdnEmp.Value?? "")))) { Message.ShowError_UP(this.Page, "* [Exit Clearance] Approvers are not defined for you, Contact your administrator.", "Error"); return; }
            if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Val(hdnEmp.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, 1)) { Message.ShowError_UP(this.Page, "[Exit Request] Approvers are not properly defined for you, Contact your administrator.", "Error"); return; }


            if (!objWorkFlow.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest)) { Message.ShowError_UP(this.Page, "Workflow is not properly defined, Contact your administrator.", "Error"); return; }

            // The post-exit sheet id is loaded and the answer GUID is cleared, so the new request
            // starts a fresh question-answer session.
            hdnPostQSheet_Id.Value = objWorkFlow.GetPostQuestionSheetId((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest).ToString();
            hdnGUID.Value = String.Empty;
            ltrApplicationStatus.Text = String.Empty;

            //------
            SqlDataSource SqlDataSourceObj = new SqlDataSource();
            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            if (obj.validateEntryExists(Convert.ToInt32(Val(hdnEmp.Value??"")))) { Message.ShowError_UP(this.Page, "* You have already applied for resign application.", "Error"); return; }
            if (obj.validateEntryExistsforLastApr(Convert.ToInt32(Val(hdnEmp.Value ?? "")))) { Message.ShowError_UP(this.Page, "* You have already applied for resign application.", "Error"); return; }

            if (hdnEmpstatus.Value != "" && hdnEmpstatus.Value == "E")
            {
                Message.ShowError_UP(this.Page, "* Employee Already  Resigned.", "Error"); return;
            }
            EmptyFill();
            hdnSrNo.Value = "0"; EnableRigths(0, false, false);
            // A request started from the menu is always for the signed-in employee, with the name
            // and code taken from the session.
            hdnEmp.Value = Convert.ToString(General.GetCurrentEmp());
            txtEmployee.Text = Convert.ToString(Session["EmpName"]) + "-" + Convert.ToString(Session["EmpCode"]);
            hdnUploadedFile.Value = String.Empty;
            ShowDocLink();
            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Value == "Delete")
        {
            DeleteResignation();
        }
    }
    /// <summary>
    /// Disables cell 0 of every row whose SrNo appears in getNonEditableRecords. chkAll then skips
    /// that row, so it cannot be selected for delete. The match compares text, so App_ID 12 matches
    /// a cell showing 12. Each non-editable record is compared with every visible row.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0) { lblMsg.Text = "No details available"; }
        else
        {
            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            mDt1 = obj.getNonEditableRecords((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest);
            if (mDt1 != null)
            {
                for (int i = 0; i < mDt1.Rows.Count; i++)
                {
                    for (int j = 0; j < GridView1.Rows.Count; j++)
                    {
                        if (Convert.ToString(mDt1.Rows[i]["App_ID"] + "") == GridView1.Rows[j].Cells[cSrNo].Text)
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
                        }
                    }
                }
            }
  
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Header cells are matched by column name, ignoring case, to hide or rename them. Data cells
    /// are handled through the position constants, so both lists must be changed together when the
    /// query's columns change.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        Int32 i = 0;
        //If Header then...
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch(e.Row.Cells[i].Text.ToLower())
                {
                    case "srno":
                    case "eemp_code":
                    case "eemp_name":
                    case "aemp_code":
                    case "isrevoke":
                    case "revokedt":
                    case "revoke_empcode":
                    case "revoke_remark":
                    case "qsheet_id":
                    case "e_code":
                    case "resigdoc":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "resigpropdt":
                        e.Row.Cells[i].Text = "Resign Proposed date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "aemp_name":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " Name";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "heademp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "hrcomments":
                        e.Row.Cells[i].Text = "Comments";
                        e.Row.Cells[i].Width = new Unit(48, UnitType.Percentage);
                        break;
                    case "approveflag":
                        e.Row.Cells[i].Text = "Resig. Accepted?";
                        e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                        break;
                    case "exitappstatus":
                        e.Row.Cells[i].Text = "Exit Workflow Status";
                        e.Row.Cells[i].Width = new Unit(5, UnitType.Percentage);
                        break;
                    case "approveddt":
                        e.Row.Cells[i].Text = "Resig. Accepted Date";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "classification":
                        e.Row.Cells[i].Text = "Classification";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "hodempname":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "lastworkingdt":
                        e.Row.Cells[i].Text = "Left Date";
                        e.Row.Cells[i].Width = new Unit(8, UnitType.Percentage);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Hides the same columns by position, formats the three date cells with format code 6,
            // and appends the revoke remark and the HOD name under the comments as highlighted
            // notes. The cells are tested after HtmlDecode because an empty bound cell renders as
            // &nbsp;.
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cEemp_Code].Visible = false;
            e.Row.Cells[cEemp_Name].Visible = false;
            e.Row.Cells[cAemp_Code].Visible = false;
            e.Row.Cells[cIsRevoke].Visible = false;
            e.Row.Cells[cRevokeDt].Visible = false;
            e.Row.Cells[cRevoke_empcode].Visible = false;
            e.Row.Cells[cRevoke_remark].Visible = false;

            e.Row.Cells[cQsheet_id].Visible = false;
            e.Row.Cells[ce_code].Visible = false;

            e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            e.Row.Cells[cHeadEmp_code].Visible = false;
            e.Row.Cells[cResigDoc].Visible = false;
            e.Row.Cells[cHODEmp_Name].Visible = false;
            if (Server.HtmlDecode(e.Row.Cells[cRevoke_remark].Text).Trim() != String.Empty)
            {
                e.Row.Cells[cHrcomments].Text = e.Row.Cells[cHrcomments].Text
                    + "<br/><span style='background-color: rgb(255, 239, 239);'><b>[Application Revoked]</b> " 
                    + e.Row.Cells[cRevoke_remark].Text + "</span>";
            }
            if (Server.HtmlDecode(e.Row.Cells[cHODEmp_Name].Text).Trim() != string.Empty)
            {
                e.Row.Cells[cHrcomments].Text = e.Row.Cells[cHrcomments].Text
                    + "<br/><span style='background-color: rgb(255, 239, 239);'><b>[Applied By]</b> "
                    + e.Row.Cells[cHODEmp_Name].Text + "</span>";
            }

            // A flag of 1 also unticks and locks the row's checkbox, so accepted resignations
            // cannot be deleted. Any value other than 0 or 1 is shown as stored.
            if (e.Row.Cells[cApproveFlag].Text == "0") { e.Row.Cells[cApproveFlag].Text = "No"; }
            else if (e.Row.Cells[cApproveFlag].Text == "1")
            { 
                e.Row.Cells[cApproveFlag].Text = "Yes";
                CheckBox chkDelete = (CheckBox)e.Row.FindControl("chkItem");
                chkDelete.Checked = false; chkDelete.Enabled = false;
            }
            if (e.Row.Cells[cExitAppStatus].Text == "I") { e.Row.Cells[cExitAppStatus].Text = "In Process"; }
            else if (e.Row.Cells[cExitAppStatus].Text == "A") { e.Row.Cells[cExitAppStatus].Text = "Approved"; }
            else { e.Row.Cells[cExitAppStatus].Text = "Rejected"; }

            e.Row.Cells[cApprovedDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cApprovedDt].Text, 6);
            e.Row.Cells[cLastWorkingDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cLastWorkingDt].Text, 6);
        }
    }
    /// <summary>
    /// Opens the clicked request from its SrNo cell. For the employee, the print button appears
    /// only when printing is allowed, the last line of the application trail reads approved, and
    /// the clearance trail is absent or its last line reads done. The text of the first cell in
    /// that last row is split on ':' and the right part is lowercased; for example, 'Stage 2 :
    /// Approved' gives approved.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnSrNo.Value = GridView1.SelectedRow.Cells[cSrNo].Text;
        //empcode/Approver
        CallfillExitReq(Convert.ToInt32(hdnSrNo.Value), false, false);
        FillApplicationStatus();

        if (hdnCallFrm.Value == "")
        {
            if (hdnAllowEmpPrint.Value == "N") { btnPrintApp.Visible = false; }
            else
            {
                DataSet dsAppflow = GetDataForAppPrint();
                string appflow = "";
                string clearappflow = "";
                if (dsAppflow != null)
                {
                    if (dsAppflow.Tables.Count > 0)
                    {
                        if (dsAppflow.Tables["Applicationflow"] != null && dsAppflow.Tables["ClearanceApplicationflow"] != null)
                        {

                            string t = Convert.ToString(dsAppflow.Tables["Applicationflow"].Rows[dsAppflow.Tables["Applicationflow"].Rows.Count - 1][0]);
                            appflow = t.Split(':')[1].Trim().ToLower();
                            // With no clearance rows the marker NA is used, which the print check
                            // below treats as nothing pending.
                            if (dsAppflow.Tables["ClearanceApplicationflow"].Rows.Count > 0)
                            {
                                string s = Convert.ToString(dsAppflow.Tables["ClearanceApplicationflow"].Rows[dsAppflow.Tables["ClearanceApplicationflow"].Rows.Count - 1][0]);
                                clearappflow = s.Split(':')[1].Trim().ToLower();
                            }
                            else { clearappflow = "NA"; }
                        }
                    }
                }
                if (appflow != "approved") { btnPrintApp.Visible = false; }
                else
                {
                    if (clearappflow != "NA" && clearappflow != "done") { btnPrintApp.Visible = false; }
                    else
                    {
                        // This fills Panel1's labels, which GetDataForAppPrint reads when
                        // printing.
                        FillEmpDetails(General.GetCurrentEmp());
                        btnPrintApp.Visible = true;
                    }
                }
                // A rejected request cannot be revoked, so the employee's revoke controls are
                // disabled.
                if (appflow.Trim() != string.Empty && appflow.ToLower() == "rejected") {
                    chkRevokeByEmp.Enabled = false;
                    txtRevokeByEmp.Enabled = false;
                    btnRevoke.Enabled = false;
                }
            }
        }
    }
    /// <summary>
    /// Ticking the header box selects only rows whose cell 0 is enabled, so non-editable requests
    /// stay unticked. Clearing it unticks every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        Int32 i = 0;
        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkAll.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDelete = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkDelete.Checked = true;
                }
            }
        }
        else if (chkAll.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDelete = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkDelete.Checked = false;
            }
        }
    }
    /// <summary>
    /// Checks and saves the request for the current mode. HR saves only the exit-interview and
    /// revoke fields and returns early. Every other mode checks both dates, then mode rules, the
    /// attachment, the question sheet and the leaving date. Each failure shows a message and
    /// returns before anything is written. The request is then saved by SaveResignRequest. Any
    /// exception is stored in General.gException and the user is sent to ErrorPage.aspx.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string strMsg = "";
        try
        {
            if (hdnCallFrm.Value == "Approver")
            {
                // An approver must choose Reject or Approve before anything else is checked.
                if (dpStatus.SelectedValue == "") { Message.ShowError_UP(this.Page, "* Resign Accepted/Clearance can not be blank.", "Error"); return; }
            }

         

            if (Convert.ToString(hdnCallFrm.Value ?? "") == "HR")
            {
                obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
                obj.NewOrgName = txtNewOrg.Text; obj.NewOrgDesig = txtNewDesig.Text;
                obj.NewSal = Val(txtSalary.Text); obj.ExitInterview = Convert.ToByte(dpExitInt.SelectedValue);
                obj.JoinCompetitor = Convert.ToByte(dpJoinComp.SelectedValue);
                // Remarks longer than 255 characters are cut, so a 300-character comment keeps
                // only its first 255.
                if (txtEIComments.Text.Trim().Length > 255)
                {
                    obj.EIComments = txtEIComments.Text.Trim().Substring(0, 255);
                }
                else { obj.EIComments = txtEIComments.Text.Trim(); }
                obj.Emp_code = Convert.ToInt32(hdnEmp.Value);
                // Ticking revoke stamps today's date and the signed-in HR user. When it is
                // unticked, IsRevoke 0 is saved and the other revoke fields are left unset.
                if (chkIsRevoke.Checked)
                {
                    obj.IsRevoke = 1;
                    obj.RevokeDt = DateTime.Now.Date;
                    obj.Revoke_empcode = General.GetCurrentEmp();
                    if (txtRevoke_remark.Text.Trim().Length > 255)
                    {
                        obj.Revoke_remark = txtRevoke_remark.Text.Trim().Substring(0, 255);
                    }
                    else { obj.Revoke_remark = txtRevoke_remark.Text.Trim(); }
                }
                else
                {
                    obj.IsRevoke = 0;
                }
                
                //-----------------------
                obj.SaveResignRequestByHR(Convert.ToInt32(hdnSrNo.Value), hdnApproveFlagForHR.Value);
                Response.Redirect(hdnBackURL.Value, false);
                return;
            }


            //--------------------------

            if (!SpineCommon.GlobalFunctions.ValidateDate(txtResigProp.Text)) { Message.ShowError_UP(this.Page, "* Res . Proposed Date can not be blank.", "Error"); return; }
            // ValidateDate rejects empty text, so both dates are required. The proposed date may
            // equal the last working date but not fall after it; for example, a proposal 10 days
            // after the last working date is refused.
            if (!SpineCommon.GlobalFunctions.ValidateDate(txtLastWorkDate.Text)) { Message.ShowError_UP(this.Page, "* Last Working Date can not be blank.", "Error"); return; }
            if (Convert.ToDateTime(txtResigProp.Text) > Convert.ToDateTime(txtLastWorkDate.Text)) { Message.ShowError_UP(this.Page, "* Res . Proposed Date cannot be greater Last Working Date.", "Error"); return; }

            if ((hdnCallFrm.Value == "") || (hdnCallFrm.Value == "HOD"))
            {
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Session["Provider"] + "");
                // New and edited requests from the employee or HOD side are refused when the exit
                // workflow rule is not valid.
                if (!objWorkFlow.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest)) { Message.ShowError_UP(this.Page, "Workflow is not properly defined, Contact your administrator.", "Error"); return; }
            }
            if (hdnCallFrm.Value == "Approver")
            {
                if (hdnExitClearance.Value != "Y")
                {
                    BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Session["Provider"] + "");
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Session["Provider"] + "");
                    // A max stage of 0, or a stage for which ValidateApplicationApproverCheck
                    // fails, stops the approver. The message names the employee and code, taken
                    // from a fresh EmpInfo load.
                    int maxStage = objWorkFlow.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(Val(hdnSrNo.Value ?? "")));
                    if (maxStage == 0 || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Val(hdnEmp.Value??"")), (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, maxStage))
                    {
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Val(hdnEmp.Value ?? "")));
                        Message.ShowError_UP(this.Page, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", objEmpInfo.EmpName).Replace("#EmployeeCode", objEmpInfo.EmpTCode), "Error");
                        return;
                    }
                }
                if (txtComments.Text.Trim() == "")
                {
                    Message.ShowError_UP(this.Page, "* Comments can not be blank.", "Error");
                    return;
                }
            }


            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            // If validateEntryExists finds an entry for the employee and this is not an approver's
            // action, the list is refreshed and shown without saving and without any message.
            if (obj.validateEntryExists(Convert.ToInt32(Val(hdnEmp.Value??""))) && hdnCallFrm.Value != "Approver")
            {
                obj.FillEmpResignList(SqlDataSource1, Convert.ToInt32(Val(hdnEmp.Value ?? "")), "", "", false);
                MultiView1.ActiveViewIndex = 0; return;
            }
            if (hdnCallFrm.Value == string.Empty) //--Emp--
            {
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWorkFlow.ValidateWorkflow((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest, Convert.ToInt32(Val(hdnEmp.Value?? "")))) { Message.ShowError_UP(this.Page, "* Approvers are not defined for you, Contact your administrator.", "Error"); return; }

                // Only a new request (SrNo 0) is checked against today, so editing an older
                // request keeps its original proposed date.
                if (Convert.ToInt32(hdnSrNo.Value) == 0)
                {
                    if (Convert.ToDateTime(txtResigProp.Text) < DateTime.Now.Date) { Message.ShowError_UP(this.Page, "* Res . Proposed Date can not be less than today's date.", "Error"); return; }
                }
                if (drpExitReason.Items.Count > 0)
                {
                    if (drpExitReason.SelectedValue.Trim() == string.Empty) 
                    {
                        Message.ShowError_UP(this.Page, "* Exit Classification can not be blank.", "Error"); return;
                    }
                }

                // The message uses the configured caption with the asterisk from Page_Load
                // removed; for example, 'Reason *' gives '* Reason  can not be blank.'
                if (hdnReasonForLeaveIsComp.Value == "Y" && txtResonOfLeave.Text.Trim() == "")
                    { Message.ShowError_UP(this.Page, "* " + (lblReasonforLeaving.Text.Replace("*", "")) + " can not be blank.", "Error"); return; }

                // The employee's contact details for the workflow come from the signed-in session.
                obj.EmpEmail_WF = Session["EmpEmail"] + "";
                obj.EmpMobile_WF = Session["EmpMobile"] + "";
                obj.EmpTcode_WF = Session["EmpTCode"] + "";
                obj.EmpName_WF = Session["EmpName"] + "";

            }
            else if (hdnCallFrm.Value == "HOD") //--Emp & HOD--       
            {
                // In HOD mode the employee's details come from the hidden fields filled at load.
                // The HOD is recorded as the approver and, further down, as HODEmpCode.
                obj.IsCallFromHOD = true;
                if (Convert.ToInt32(hdnSrNo.Value) == 0)
                {
                    if (Convert.ToDateTime(txtResigProp.Text) < DateTime.Now.Date) { Message.ShowError_UP(this.Page, "* Res . Proposed Date can not be less than today's date.", "Error"); return; }
                }

                if (drpExitReason.Items.Count > 0)
                {
                    if (drpExitReason.SelectedValue.Trim() == string.Empty) { Message.ShowError_UP(this.Page, "* Exit Classification can not be blank.", "Error"); return; }
                }

                if (hdnReasonForLeaveIsComp.Value == "Y" && txtResonOfLeave.Text.Trim() == "")
                { Message.ShowError_UP(this.Page, "* " + (lblReasonforLeaving.Text.Replace("*", "")) + " can not be blank.", "Error"); return; }

                obj.EmpEmail_WF = hdnEmpEmail.Value;
                obj.EmpMobile_WF = hdnEmpMobile.Value;
                obj.EmpTcode_WF = hdnEmpTCode.Value;
                obj.EmpName_WF = hdnEmpName.Value;

                obj.ApproverEmail = Session["EmpEmail"] + "";
                obj.ApproverMobile = Session["EmpMobile"] + "";
                obj.ApproverTCode = Session["EmpTCode"] + "";
                obj.ApproverName = Session["EmpName"] + "";

            }
            else //--Approver & HR--
            {
                // Every mode other than employee and HOD ends up here, and HR has already returned
                // above. The signed-in user's code is stored as HeadEmp_code.
                obj.ApproverEmail = Session["EmpEmail"] + "";
                obj.ApproverMobile = Session["EmpMobile"] + "";
                obj.ApproverTCode = Session["EmpTCode"] + "";
                obj.ApproverName = Session["EmpName"] + "";

                obj.HeadEmp_code = General.GetCurrentEmp();
            }



            if ((hdnCallFrm.Value == "") || (hdnCallFrm.Value == "HOD"))
            {
                // The same modes that showed the asterisk in Page_Load need a file to have been
                // uploaded through btnUpload_Click.
                if (hdnIsAttachmentMandatory.Value == "Y")
                {
                    if (hdnUploadedFile.Value == "") { Message.ShowError_UP(this.Page, "Attachment is Mandatory", "Error"); return; }
                }
            }
            //-------


            if (hdnQsheetId.Value != "0")
            {
                // Answers are checked through QuestionSubmitted with the GUID that lnkQAS_Click
                // created when the sheet was opened. Approvers answer as themselves and everyone
                // else as the request owner. A non-empty strMsg stops the save and is shown to the
                // user.
                objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));

                if ((hdnCallFrm.Value == "Approver"))
                {
                    objQSheet.QuestionSubmitted(Convert.ToInt32(hdnQsheetId.Value), General.GetCurrentEmp(), Convert.ToInt32(Val(hdnSrNo.Value??"")), Convert.ToString(hdnGUID.Value??""), ref strMsg, false, 0);
                }
                else
                {
                    objQSheet.QuestionSubmitted(Convert.ToInt32(hdnQsheetId.Value), Convert.ToInt32(Val(hdnEmp.Value ?? "")), Convert.ToInt32(Val(hdnSrNo.Value ?? "")), Convert.ToString(hdnGUID.Value ?? ""), ref strMsg, false, 0);
                }
                if (strMsg != "") { Message.ShowError_UP(this.Page, strMsg, "Error"); return; }
            }

            // When a leaving date is on record, it must not fall before the new last working date.
            // The form date is first reformatted with code 133 so that both values parse the same
            // way.
            if (Convert.ToString(hdnFNFDate.Value) != "")
            {
                if (Convert.ToDateTime(hdnFNFDate.Value) < Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(txtLastWorkDate.Text, 133)))
                {
                    Message.ShowError_UP(this.Page, "FNF Date (" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(hdnFNFDate.Value), 6) + ") should not be less than Last Working Date (" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(txtLastWorkDate.Text), 6) + ").", "Error"); return;
                }
            }

            // From here the object is filled from the form. dpStatus, dpExitInt and dpJoinComp
            // must hold numeric text for Convert.ToByte.
            obj.Emp_code = Convert.ToInt32(hdnEmp.Value);
            obj.ResigPropDt = Convert.ToDateTime(txtResigProp.Text); obj.LastWorkingDt = Convert.ToDateTime(txtLastWorkDate.Text);
            obj.RasonOfLeave = txtResonOfLeave.Text;
            obj.NewOrgName = txtNewOrg.Text; obj.NewOrgDesig = txtNewDesig.Text;
            obj.NewSal = Val(txtSalary.Text); //--Approver--
            obj.ApproveFlag = Convert.ToByte(dpStatus.SelectedValue);
            // A clearance save leaves ExitAppStatus unset. Any other save marks it I, which the
            // list shows as In Process.
            if (hdnExitClearance.Value != "Y")
            { 
                obj.ExitAppStatus = "I";
            }
            // ApprovedDt is set to today on every save, whatever the mode.
            obj.ApprovedDt = DateTime.Today.Date;
            //--Approver & HOD--
            obj.Hrcomments = (txtComments.Text); obj.ExitInterview = Convert.ToByte(dpExitInt.SelectedValue);
            obj.JoinCompetitor = Convert.ToByte(dpJoinComp.SelectedValue); obj.RasonOfLeave1 = txtResonOfLeave1.Text;
            obj.RasonOfLeave2 = txtResonOfLeave2.Text;


            // A sheet id of 0 is saved as null. Otherwise the sheet and its answer GUID are stored
            // with the request.
            if (Convert.ToInt32(hdnQsheetId.Value) == 0)
                obj.QsheetId = null;
            else
            {
                obj.QsheetId = Convert.ToInt32(hdnQsheetId.Value);
                obj.QASGuid = Convert.ToString(hdnGUID.Value ?? "");
            }

            obj.QASCompleted = 1;
            obj.UserKey = Session["ModuleKey"].ToString();
            if (drpExitReason.SelectedValue != string.Empty)
                obj.ExitReasonId = Convert.ToInt32(Val(drpExitReason.SelectedValue ?? ""));
            else
                obj.ExitReasonId = null;

            // Only a clearance save carries the stage the approver acted for.
            if (hdnExitClearance.Value == "Y")
            {
                obj.ClearanceStage = Convert.ToInt32(Val(hdnExitClearanceStage.Value ?? ""));
            }

            obj.ResigDoc = hdnUploadedFile.Value;

            if (Convert.ToInt32(Val(hdnPostQSheet_Id.Value)) == 0)
                obj.PostQsheetId = null;
            else
                obj.PostQsheetId = Convert.ToInt32(hdnPostQSheet_Id.Value);

            // HODEmpCode is written only when the HOD branch set IsCallFromHOD, and it is then the
            // signed-in user's code.
            if (obj.IsCallFromHOD)
            {
                if (hdnCallFrm.Value == "HOD") obj.HODEmpCode = General.GetCurrentEmp();
                else
                    obj.HODEmpCode = null;
            }

            // The clearance flag is passed to the save. On success the employee goes back to the
            // refreshed list, and other modes return to hdnBackURL with ShwNoMsg=N appended as
            // another query parameter.
            if (obj.SaveResignRequest(Convert.ToInt32(hdnSrNo.Value), hdnExitClearance.Value == "Y" ? true : false))
            {
                ltrApplicationStatus.Text = String.Empty;
                if (hdnCallFrm.Value == string.Empty) //--Emp--
                {
                    obj.FillEmpResignList(SqlDataSource1, Convert.ToInt32(Val(hdnEmp.Value ?? "")), "", "", false);
                    MultiView1.ActiveViewIndex = 0;
                }
                else //--Approver & HOD--
                {
                    Response.Redirect(hdnBackURL.Value + "&ShwNoMsg=N", false);
                }
            }
            else { Message.ShowError_UP(this.Page, "Record not saved or modified", "Error"); }
        }
        catch (Exception ex) { General.gException = ex; Response.Redirect("~/ErrorPage.aspx", true); }
    }
    /// <summary>
    /// Cancel: the employee goes back to the refreshed list, and every other mode leaves for
    /// hdnBackURL.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        ltrApplicationStatus.Text = String.Empty;
        if (hdnCallFrm.Value == string.Empty)
        {
            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            obj.FillEmpResignList(SqlDataSource1, Convert.ToInt32(Val(hdnEmp.Value ?? "")), "", "", false);
            MultiView1.ActiveViewIndex = 0;
        }
        else
            Response.Redirect(hdnBackURL.Value, false);
    }
    /// <summary>
    /// Resets the form for a new request. The proposed date becomes today and the last working date
    /// today plus the notice period, so 30 notice days gives a date 30 days ahead, with the day
    /// count shown beside it. The contact hidden fields and hdnIsEdit are cleared and the print
    /// button is hidden.
    /// </summary>
    private void EmptyFill()
    {
        txtEmployee.Text = ""; txtResigProp.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        txtLastWorkDate.Text = GetLastWorkingDate(Convert.ToDateTime(txtResigProp.Text)); lblNoticePeriodDays.Text = Convert.ToString(hdnLastWorkingDays.Value ?? "");
        txtResonOfLeave.Text = ""; txtNewOrg.Text = ""; txtNewDesig.Text = ""; txtSalary.Text = "0.00";
        txtComments.Text = ""; dpStatus.Text = "0"; lblApproveDt.Text = ""; dpExitInt.Text = "0"; dpJoinComp.Text = "0";
        txtResonOfLeave1.Text = ""; txtResonOfLeave2.Text = "";
        hdnEmpName.Value = ""; hdnEmpEmail.Value = ""; hdnEmpMobile.Value = ""; hdnEmpTCode.Value = ""; hdnIsEdit.Value = "";
        btnPrintApp.Visible = false;
    }
    /// <summary>
    /// Sets which inputs may be edited. Action_ID is the request's approve flag, where 0 means no
    /// decision yet. For approvers the employee's fields are always locked, and the decision fields
    /// open only while Action_ID is 0 or hdnIsEditable is Y; HR then overrides by the revoke box.
    /// For the employee side the form opens unless a decision exists or the request is
    /// non-editable. Finally it sets the revoke panel and may lock both dates.
    /// </summary>
    private void EnableRigths(int Action_ID, bool CallByApprover, bool CallByHR = false)
    {
        if (CallByApprover)
        {
            if (hdnIsEditable.Value == "Y") { Action_ID = 0; }
            txtEmployee.Enabled = false; txtLastWorkDate.Enabled = false;
            imagebtn1.Disabled = true; image1.Disabled = true;
            txtResigProp.Enabled = false;
            txtResonOfLeave.Enabled = false; txtResonOfLeave1.Enabled = false; txtResonOfLeave2.Enabled = false;
            drpExitReason.Enabled = false;
            if (Action_ID != 0)
            {
                txtNewOrg.Enabled = false; txtNewDesig.Enabled = false;
                txtSalary.Enabled = false; txtComments.Enabled = false;
                dpStatus.Enabled = false; dpJoinComp.Enabled = false; dpExitInt.Enabled = false;
                btnSave.Enabled = false;
                txtEIComments.Enabled = false;
            }
            else
            {
                txtNewOrg.Enabled = true; txtNewDesig.Enabled = true;
                txtSalary.Enabled = true; txtComments.Enabled = true;
                dpStatus.Enabled = true; dpJoinComp.Enabled = true; dpExitInt.Enabled = true;
                btnSave.Enabled = true;
                txtEIComments.Enabled = true;
            }

            // HR may edit its exit-interview fields and revoke only while the request is not
            // already revoked. Once it is revoked, everything including Save is locked.
            if (CallByHR)
            {
                if (!chkIsRevoke.Checked)
                {
                    txtNewOrg.Enabled = true;
                    txtNewDesig.Enabled = true;
                    txtSalary.Enabled = true;
                    dpJoinComp.Enabled = true;
                    dpExitInt.Enabled = true;
                    chkIsRevoke.Enabled = true;
                    txtRevoke_remark.Enabled = true;
                    btnSave.Enabled = true;
                    txtEIComments.Enabled = true;
                }
                else
                {
                    txtNewOrg.Enabled = false;
                    txtNewDesig.Enabled = false;
                    txtSalary.Enabled = false;
                    dpJoinComp.Enabled = false;
                    dpExitInt.Enabled = false;
                    chkIsRevoke.Enabled = false;
                    txtRevoke_remark.Enabled = false;
                    btnSave.Enabled = false;
                    txtEIComments.Enabled = false;
                }
            }
        }
        else
        {
            txtEmployee.Enabled = true; txtLastWorkDate.Enabled = true;
            txtResigProp.Enabled = true;
            imagebtn1.Disabled = false;
            txtResonOfLeave.Enabled = true; txtResonOfLeave1.Enabled = true; txtResonOfLeave2.Enabled = true;
            drpExitReason.Enabled = true;
            txtNewOrg.Enabled = true; txtNewDesig.Enabled = true;
            txtSalary.Enabled = true; txtComments.Enabled = false;
            dpStatus.Enabled = false; dpJoinComp.Enabled = false; dpExitInt.Enabled = false;
            if (Action_ID != 0)
            {
                btnSave.Enabled = false;
                LockUploadForEmp();
            }
            else { btnSave.Enabled = true; }
            // Even with no decision, a request listed by getNonEditableRecords is locked, and its
            // upload controls with it.
            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            mDt1 = obj.getNonEditableRecords((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest);
            if (mDt1 != null)
            {
                for (int i = 0; i < mDt1.Rows.Count; i++)
                {
                    if (Convert.ToString(mDt1.Rows[i]["App_ID"] + "") == hdnSrNo.Value)
                    {
                        btnSave.Enabled = false;
                        LockUploadForEmp();
                        break;
                    }
                }
            }
        }

        // The revoke panel is considered only on the employee and HOD sides once Save is locked.
        // It is shown unless the employee-revoke setting is Y and the signed-in user owns the
        // request.
        if ((hdnCallFrm.Value == "HOD" || hdnCallFrm.Value == "") && !btnSave.Enabled)
        { 
            if (hdnAllowEmpRevokeReq.Value == "Y" &&
                Convert.ToString(General.GetCurrentEmp()) == hdnEmp.Value)
            {
                pnlRevokeByEmp.Visible = false;
            }
            else
            {
                pnlRevokeByEmp.Visible = true;
            }
        }
        else
        {
            pnlRevokeByEmp.Visible = false;
        }


        // When LockLastWorkingDate is Y, the employee and HOD cannot change either date if a
        // notice period is defined, or if a request opened with isedit=1 already has a last
        // working date. With 60 notice days, for example, the last working date stays at the
        // proposed date plus 60.
        if ((hdnCallFrm.Value == "" || hdnCallFrm.Value == "HOD")
            && hdnLockLastWorkingDate.Value == "Y"
            && (Convert.ToInt32(Val(hdnLastWorkingDays.Value ?? "")) > 0
                || (Convert.ToInt32(Val(hdnIsEdit.Value ?? "")) == 1 && txtLastWorkDate.Text.Trim() != string.Empty)))
        {
            txtResigProp.Enabled = txtLastWorkDate.Enabled = false; imagebtn1.Disabled = image1.Disabled = true;
        }
    }
    /// <summary>
    /// Deletes every ticked row in grid order. A ticked row listed by getNonEditableRecords stops
    /// the loop with a message, so rows ticked above it have already been deleted. Each delete
    /// passes SrNo, e_code and Qsheet_id from the hidden cells and then removes the attached file.
    /// A failed delete goes to the error page. With nothing ticked an info message is shown;
    /// otherwise the list is rebound.
    /// </summary>
    private void DeleteResignation()
    {
        obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
        CheckBox chkDelete; bool flag = false; mDt1 = obj.getNonEditableRecords((int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest);
        bool blnIsApproverAvailGreaterSrno = false;
        try
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkDelete = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkDelete.Checked == true)
                {
                    flag = true;
                    // Val turns the SrNo cell text into a number so it can be compared with App_ID
                    // as an integer.
                    blnIsApproverAvailGreaterSrno = mDt1.AsEnumerable().Where(x => Convert.ToInt32(x["App_ID"] + "") == Convert.ToInt32(Val(GridView1.Rows[i].Cells[cSrNo].Text))).Any();
                    if (blnIsApproverAvailGreaterSrno)
                    {
                        Message.ShowError_UP(this.Page, "Few record(s) are not deleted, as the application(s) are reviewed by the " + SpineCommon.GlobalFunctions.HODCaption + ".", "Error");
                        return;
                    }
                    if (!obj.DeleteResigReq(Convert.ToInt32(GridView1.Rows[i].Cells[cSrNo].Text),
                        Convert.ToInt32(Val(GridView1.Rows[i].Cells[ce_code].Text ?? "")),
                        Convert.ToInt32(Val(GridView1.Rows[i].Cells[cQsheet_id].Text ?? ""))))
                    {
                        General.gException = obj.ex; Response.Redirect("~/ErrorPage.aspx", true);
                    }
                    else
                    {
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cResigDoc].Text).Trim() != String.Empty)
                        {
                            DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[cResigDoc].Text).Trim());
                        }
                    }
                }
            }
            if (flag == false) { Message.ShowInfo_UP(this.Page, "Please select a record.", "Info"); }
            else
            {
                obj.FillEmpResignList(SqlDataSource1, Convert.ToInt32(Val(hdnEmp.Value ?? "")), "", "", false);
            }
        }
        catch (Exception ex) { General.gException = ex; Response.Redirect("~/ErrorPage.aspx", true); }
    }
    /// <summary>
    /// Adds the employee's notice period in days to ResDate and returns the result in format code
    /// 6. It also stores the day count in hdnLastWorkingDays for the lock test in EnableRigths.
    /// With 0 days the result is ResDate itself.
    /// </summary>
    private string GetLastWorkingDate(DateTime ResDate)
    {
        int i = 0;
        obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
        i = obj.NoticePeriodDays(Convert.ToInt32(Val(hdnEmp.Value ?? "")));
        hdnLastWorkingDays.Value = Convert.ToString(i);
        return SpineCommon.GlobalFunctions.FormatDate(ResDate.AddDays(i), 6);
    }
    /// <summary>
    /// Loads the request whose number is in hdnSrNo into the form, so callers must set hdnSrNo
    /// first. Approvers load it with their own code, the module (clearance or exit request) and the
    /// clearance stage; everyone else loads it plainly. A load error goes to the error page. The
    /// method then fills the fields, maps the status list, revoke state, question list, attachment
    /// and notice days, applies EnableRigths and shows the form view.
    /// </summary>
    private void CallfillExitReq(int srno, bool CallByApprover, bool CallByHR)
    {
        obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
        int iModeId = 0;
        if (hdnExitClearance.Value == "Y")
        {
            iModeId = cHODEmp_Name;
        }
        else { iModeId = (int)SpineWorkFlow.WorkFlowRules.Modules.eExitRequest; }

        if (CallByApprover)
        {
            obj.CallfillResignRequest(Convert.ToInt32(hdnSrNo.Value), General.GetCurrentEmp() + "", iModeId, Convert.ToInt32(Val(hdnExitClearanceStage.Value ?? "")));
        }
        else { obj.CallfillResignRequest(Convert.ToInt32(hdnSrNo.Value), "", 0, 0); }
        if (obj.ex != null) { General.gException = obj.ex; Response.Redirect("~/ErrorPage.aspx", true); return; }
        else
        {
            hdnEmp.Value = obj.Emp_code.ToString();
            txtEmployee.Text = obj.Emp_name + "-" + obj.Emp_code.ToString();
            txtResigProp.Text = SpineCommon.GlobalFunctions.FormatDate(obj.ResigPropDt, 6);
            txtLastWorkDate.Text = SpineCommon.GlobalFunctions.FormatDate(obj.LastWorkingDt, 6);
            // When the page is opened for clearance and DontShowReasonOfLeave is Y, the reason box
            // and its label are hidden from the clearance approver.
            if (hdnExitClearance.Value == "Y" && objUserSetUp.DontShowReasonOfLeave == "Y")
            {
                lblReasonforLeaving.Visible = false;
                txtResonOfLeave.Visible = false;
            } else {
                lblReasonforLeaving.Visible = true;
                txtResonOfLeave.Visible = true;
            }
            txtResonOfLeave.Text = obj.RasonOfLeave;
            txtNewOrg.Text = obj.NewOrgName + "";
            txtNewDesig.Text = obj.NewOrgDesig + "";
            txtSalary.Text = SpineCommon.GlobalFunctions.Numeric_Lostfocus(Convert.ToSingle( obj.NewSal), 2);
            // IsRevoke 1 ticks both the HR and the employee revoke boxes and locks the employee's
            // revoke controls, so a revoked request cannot be revoked again.
            if (Val(obj.IsRevoke + "") == 1)
            {
                chkIsRevoke.Checked = true;
            }
            else { chkIsRevoke.Checked = false; }

            if (Val(obj.IsRevoke + "") == 1)
            {
                chkRevokeByEmp.Checked = true;
                chkRevokeByEmp.Enabled = false;
                txtRevokeByEmp.Enabled = false;
                btnRevoke.Enabled = false;
            }
            else
            {
                chkRevokeByEmp.Checked = false;
                chkRevokeByEmp.Enabled = true;
                txtRevokeByEmp.Enabled = true;
                btnRevoke.Enabled = true;
            }
            txtRevoke_remark.Text = obj.Revoke_remark+ "";
            txtRevokeByEmp.Text = obj.Revoke_remark + "";

            lblDispRevokeBy.Visible = false; lblRevokeBy.Text = string.Empty;
            // The "revoked by" line appears only when both a revoking name and a date are stored.
            if ((obj.Revoke_EmpName ?? "").Trim() != string.Empty && obj.RevokeDt != null)
            {
                lblDispRevokeBy.Visible = true;
                lblRevokeBy.Text = "<b>" + Convert.ToString(obj.Revoke_EmpName??"") + "</b> On " +
                        SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(obj.RevokeDt), 6);
            }

            dpStatus.Text = obj.ApproveFlag.ToString();

            if (CallByApprover || CallByHR)
            {
                if (obj.ApproveFlag == 2) { dpStatus.Text = "1"; } else { if (obj.ExitAppStatus == "I") { dpStatus.Text = ""; } else if (obj.ExitAppStatus == "R") { dpStatus.Text = "0"; } }
                // The raw flag is kept for the HR save in btnSave_Click.
                hdnApproveFlagForHR.Value = obj.ApproveFlag.ToString();
            }
            if (hdnExitClearance.Value == "Y")
            {
                if (obj.ApproveFlag == 2) { dpStatus.Text = "1"; } else { dpStatus.Text = ""; }
            }

            dpJoinComp.Text = obj.JoinCompetitor.ToString();
            dpExitInt.Text = obj.ExitInterview.ToString();
            txtEIComments.Text = Convert.ToString(obj.EIComments ?? "");
            txtResonOfLeave1.Text = obj.RasonOfLeave1.ToString(); txtResonOfLeave2.Text = obj.RasonOfLeave2.ToString();
            if (obj.ApprovedDt != null)
                lblApproveDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.ApprovedDt), 6);
            txtComments.Text = obj.Hrcomments;
            // A saved reason id is selected only if it is still in the list, because setting
            // SelectedValue to a value the list lacks throws.
            if (obj.ExitReasonId != null)
            {
                if (drpExitReason.Items.FindByValue(Convert.ToString(obj.ExitReasonId)) != null)
                {
                    drpExitReason.SelectedValue = Convert.ToString(obj.ExitReasonId);
                }
            }
            // QList1 needs the employee and the sheet id before LoadQuestionList runs further
            // down.
            QList1.EmpCode = Convert.ToInt32(hdnEmp.Value);
            QList1.SheetId = obj.QsheetId.ToString();

            hdnPostQSheet_Id.Value = Val(obj.PostQsheetId + "").ToString();

            hdnUploadedFile.Value = Convert.ToString(obj.ResigDoc ?? "").Trim();
            ShowDocLink();

            // HR sees the answers read-only and goes through both parts of EnableRigths, the
            // approver block and then the HR override.
            if (CallByHR) { QList1.IsReadOnly = true; }
            if (CallByHR) { EnableRigths(obj.ApproveFlag, true, true); }
            else { EnableRigths(obj.ApproveFlag, CallByApprover); }

            QList1.LoadQuestionList();

            // A saved request cannot change its proposed date. This runs after EnableRigths, so it
            // overrides that method's settings.
            if (Convert.ToInt32(hdnSrNo.Value) != 0) { txtResigProp.Enabled = false; imagebtn1.Disabled = true;
            }
            // The post-exit question link appears for anyone but an approver once a post sheet is
            // configured and IsExitRouteApproved is true for the request.
            if (!CallByApprover && Val(hdnPostQSheet_Id.Value) != 0 && obj.IsExitRouteApproved(Convert.ToInt32(hdnSrNo.Value)))
            {
                lnkPostQAS.Visible = true;
            }

            int i = 0;
            i = obj.NoticePeriodDays(Convert.ToInt32(Val(hdnEmp.Value??"")));
            hdnLastWorkingDays.Value = Convert.ToString(i);
            lblNoticePeriodDays.Text = Convert.ToString(hdnLastWorkingDays.Value ?? "");

            MultiView1.ActiveViewIndex = 1;
        }
    }
    protected void txtEmployee_TextChanged(object sender, EventArgs e)
    {
    }
    protected void txtComments_TextChanged(object sender, EventArgs e)
    {

    }
    protected void hdnSrNo_ValueChanged(object sender, EventArgs e)
    {
    }
    protected void lblApproveDt_Init(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Recomputes the last working date when the new proposed date is valid. Invalid text leaves
    /// the old last working date in place.
    /// </summary>
    protected void txtResigProp_TextChanged(object sender, EventArgs e)
    {
        if (SpineCommon.GlobalFunctions.ValidateDate(txtResigProp.Text))
        { 
            txtLastWorkDate.Text = GetLastWorkingDate(Convert.ToDateTime(txtResigProp.Text));
        }
    }
    protected void dpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Choosing 1 shows today as the acceptance date, and any other choice clears it. Tab 1 is
        // made active again after the postback.
        if (dpStatus.Text == "1")
        { lblApproveDt.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, 6); }
        else { lblApproveDt.Text = ""; }
        TabContainer1.ActiveTabIndex = 1;
    }
    protected void btnShowDetails_Click(object sender, EventArgs e)
    {
        // The button text is the toggle state, so the two captions must stay exactly as written
        // here.
        if (btnShowDetails.Text == "Show Details")
        {
            Panel1.Visible = true;
            btnShowDetails.Text = "Hide Details";
        }
        else if (btnShowDetails.Text == "Hide Details")
        {
            Panel1.Visible = false;
            btnShowDetails.Text = "Show Details";
        }
    }
    /// <summary>
    /// Fills the employee detail labels for empCode. Missing birth, joining or confirmation dates
    /// show N.A. The sex codes M, F and O become words, and any other code leaves lblGender as it
    /// was. Captions come from the payslip setup with " :" added. Any exception goes to the error
    /// page.
    /// </summary>
    private void FillEmpDetails(int empCode)
    {
        BridaFen.EmpInfo objemp;
        try
        {
            HRUserSetup.PayslipUserSetUp objpayslipStep = new HRUserSetup.PayslipUserSetUp(Session["Provider"] + "");
            objpayslipStep.ReturnPayslipSetup();
            objemp = new BridaFen.EmpInfo(Session["Provider"] + "");
            objemp.CallFill_EmpInfo(empCode);
            lblEmpCode.Text = objemp.EmpTCode;
            if (objemp.DoBirth != null)
            {
                lblDob.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objemp.DoBirth), 6);
            }
            else { lblDob.Text = "N.A"; }
            if (objemp.DoJoin != null)
            {
                lblJoiningDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objemp.DoJoin), 6);
            }
            else { lblJoiningDt.Text = "N.A"; }
            if (objemp.ConfirmDate != null)
            {
                lblConfirm.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objemp.ConfirmDate), 6);
            }
            else { lblConfirm.Text = "N.A"; }
            if (objemp.Sex == "M")
            {
                lblGender.Text = "Male";
            }
            else if (objemp.Sex == "F") { lblGender.Text = "Female"; }
            else if (objemp.Sex == "O") { lblGender.Text = "Other"; }
            lblGrade.Text = objemp.Grade;
            lblBranch.Text = objemp.Branch;
            lblDept.Text = objemp.Dept;
            lblDesignation.Text = objemp.DesigName;
            lblDivision.Text = objemp.DivisionName;
            lblCategory.Text = objemp.CategoryName;
            lblGroup.Text = objemp.GroupName;
            lblUnit.Text = objemp.UnitName;
            lblGradeCaption.Text = objpayslipStep.GradeLabel + " :";
            lblBranchCaption.Text = objpayslipStep.BranchLabel + " :";
            lblDeptCaption.Text = objpayslipStep.DepartmentLabel + " :";
            lblDivCaption.Text = objpayslipStep.DivisionLabel + " :";
            lblCategoryCaption.Text = objpayslipStep.CategoryLabel + " :";
            lblGroupCaption.Text = objpayslipStep.GroupLabel + " :";
            lblUnitCaption.Text = objpayslipStep.UnitNameLabel + " :";
        }
        catch (Exception ex)
        {
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a theme change only up to PreInit, so the theme is set here and not in
        // Page_Load.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Rewrites each approver row. Yes becomes a green Done and No a red Pending, each followed by
    /// the work-log date and time when a date is present; anything else becomes Not yet done. Empty
    /// feedback shows N.A. The row for the viewer's own clearance stage is hidden; for example,
    /// stage 3 is hidden when hdnExitClearanceStage is 3. Val reads empty text as 0, so empty
    /// values on both sides also hide the row.
    /// </summary>
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            sb = new StringBuilder();

            Label lblRepApprStatus = (Label)e.Item.FindControl("lblRepApprStatus");
            Label lblRepWorkLogDate = (Label)e.Item.FindControl("lblRepWorkLogDate");
            Label lblRepWorkLogTime = (Label)e.Item.FindControl("lblRepWorkLogTime");
            //-----------------
            Label lblRepFeedback_Apr = (Label)e.Item.FindControl("lblRepFeedback_Apr");
            Label lblRegAccpDisp = (Label)e.Item.FindControl("lblRegAccpDisp");
            //--   
            Label lblRegApr_Emp_Code = (Label)e.Item.FindControl("lblRegApr_Emp_Code");
            Label lblRegw_Stage = (Label)e.Item.FindControl("lblRegw_Stage");
            HtmlTable tblApprStatus = (HtmlTable)e.Item.FindControl("tblApprStatus");
            lblRegAccpDisp.Text = "Sign off :";
            if (lblRepApprStatus.Text == "Yes")
            {
                sb.Append("<span style='color:Green'>Done</span>");
                if (lblRepWorkLogDate.Text != "")
                {
                    sb.Append("  on ");
                    sb.Append(SpineCommon.GlobalFunctions.FormatDate(lblRepWorkLogDate.Text, 6));
                    sb.Append(" ");
                    sb.Append(SpineCommon.GlobalFunctions.FormatTime(lblRepWorkLogTime.Text, 106));
                }
            }
            else if (lblRepApprStatus.Text == "No")
            {
                sb.Append("<span style='color:Red'>Pending</span>");
                if (lblRepWorkLogDate.Text != "")
                {
                    sb.Append("  on ");
                    sb.Append(SpineCommon.GlobalFunctions.FormatDate(lblRepWorkLogDate.Text, 6));
                    sb.Append(" ");
                    sb.Append(SpineCommon.GlobalFunctions.FormatTime(lblRepWorkLogTime.Text, 106));
                }
            }
            else
            {
                sb.Append("<span style='color:#CC7A00'>Not yet done.</span>");
            }
            lblRepApprStatus.Text = sb.ToString();
            if (lblRepFeedback_Apr.Text != "") { lblRepFeedback_Apr.Text = "<span>" + lblRepFeedback_Apr.Text + "</span>"; }
            else { lblRepFeedback_Apr.Text = "<span>N.A</span>"; }
            if (Val(hdnExitClearanceStage.Value ?? "") == Val(lblRegw_Stage.Text ?? ""))
            {
                e.Item.Visible = false;
            }
        }
    }

    protected void btnNextEmp_Click(object sender, EventArgs e)
    {
        // These three buttons move between the employee tab (0), tab 1 and tab 2 without reloading
        // any data.
        TabContainer1.ActiveTabIndex = 1;
    }
    protected void btnApprNext_Click(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 2;
    }
    protected void btnBackToEmpDet_Click(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
    }

    /// <summary>
    /// Shared handler for the three question-sheet links, chosen by the sender's ID. It points
    /// QList1 at a sheet, employee, application and answer GUID, copies those into QList1's own
    /// hidden fields, loads the list and shows the modal popup. Any exception goes to the error
    /// page.
    /// </summary>
    protected void lnkQAS_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lBtn = (LinkButton)sender;
            HiddenField hdnQListQsheetId = (HiddenField)QList1.FindControl("hdnQsheetId");
            HiddenField hdnEmpCode = (HiddenField)QList1.FindControl("hdnEmpCode");
            HiddenField hdnApp_id = (HiddenField)QList1.FindControl("hdnApp_id");
            HiddenField hdnUniId = (HiddenField)QList1.FindControl("hdnUniId");
            if (lBtn != null)
            {
                // LinkButton1 opens the exit-process sheet. A new application with no GUID yet
                // gets a fresh one, 32 hex digits with the dashes removed. The GUID is kept in
                // hdnGUID so that btnSave submits the same answers, and later openings reuse it.
                if (lBtn.ID == "LinkButton1")
                {
                    //---
                    QList1.SheetId = Convert.ToString(Val(hdnQsheetId.Value ?? ""));
                    QList1.App_id = Convert.ToInt32(Val(hdnSrNo.Value ?? ""));
                    //---
                    if (hdnGUID.Value == "" && QList1.App_id == 0)
                    {
                        Guid g;
                        g = Guid.NewGuid();
                        QList1.UniId = g.ToString().Replace("-", "");
                    }
                    else { QList1.UniId = hdnGUID.Value; }

                    hdnGUID.Value = QList1.UniId;
                    if (hdnUniId != null) { hdnUniId.Value = Convert.ToString(QList1.UniId); }

                    QList1.IsReadOnly = false;
                    // HR reads the owner's answers read-only, approvers answer as themselves and
                    // everyone else as the owner. Once Save is locked the sheet becomes read-only.
                    if (hdnCallFrm.Value == "HR")
                    {
                        QList1.EmpCode = Convert.ToInt32(Val(hdnEmp.Value ?? "")); QList1.IsReadOnly = true;
                    }
                    else
                    {
                        if (hdnCallFrm.Value == "Approver") { QList1.EmpCode = General.GetCurrentEmp(); }
                        else { QList1.EmpCode = Convert.ToInt32(Val(hdnEmp.Value ?? "")); }
                        if (!btnSave.Enabled) { QList1.IsReadOnly = true; }
                    }
                }

                else if (lBtn.ID == "lnkQAS")
                {
                    // for previous sheet
                    HiddenField hdnQASEmp_code = (HiddenField)Master.FindControl("hdnQASEmp_code");
                    // The earlier sheet's values come from hidden fields on the master page and
                    // are shown read-only. If any of those fields is missing, QList1 keeps its
                    // previous settings.
                    HiddenField hdnQASEmpAnsApp_id = (HiddenField)Master.FindControl("hdnQASEmpAnsApp_id");
                    HiddenField hdnQASSheet_Id = (HiddenField)Master.FindControl("hdnQASSheet_Id");
                    if (hdnQASSheet_Id != null && hdnQASEmp_code != null && hdnQASEmpAnsApp_id != null)
                    {
                        QList1.SheetId =Convert.ToString(Val(hdnQASSheet_Id.Value??""));
                        QList1.EmpCode = Convert.ToInt32(Val(hdnQASEmp_code.Value ?? ""));
                        QList1.App_id = Convert.ToInt32(Val(hdnQASEmpAnsApp_id.Value ?? ""));
                        QList1.IsReadOnly = true;
                    }
                }
                else if (lBtn.ID == "lnkPostQAS")
                {
                    // The post-exit sheet always starts with a fresh GUID. Approvers and HR see it
                    // read-only, and the owner loses edit access once the request is revoked.
                    QList1.SheetId = Convert.ToString(Val(hdnPostQSheet_Id.Value ?? ""));
                    QList1.App_id = Convert.ToInt32(Val(hdnSrNo.Value ?? ""));
                    Guid g = Guid.NewGuid();
                    QList1.UniId = g.ToString().Replace("-", "");
                    hdnGUID.Value = QList1.UniId;
                    if (hdnUniId != null) { hdnUniId.Value = Convert.ToString(QList1.UniId); }

                    QList1.IsReadOnly = false;
                    if ((hdnCallFrm.Value == "Approver") || (hdnCallFrm.Value == "HR"))
                    {
                        QList1.EmpCode = Convert.ToInt32(Val(hdnEmp.Value ?? ""));
                        QList1.IsReadOnly = true;
                    }
                    else
                    {
                        QList1.EmpCode = Convert.ToInt32(Val(hdnEmp.Value ?? ""));
                        QList1.IsReadOnly = false;
                        if (chkIsRevoke.Checked)
                        { QList1.IsReadOnly = true; }
                    }
                }
                // The values are copied only when QList1 exposes all three hidden fields.
                if (hdnQListQsheetId != null && hdnEmpCode != null && hdnApp_id != null)
                {
                    hdnQListQsheetId.Value = QList1.SheetId;
                    hdnEmpCode.Value = Convert.ToString(QList1.EmpCode);
                    hdnApp_id.Value = Convert.ToString(QList1.App_id);
                }

                QList1.LoadQuestionList();
                LinkButton1_ModalPopupExtender.Show();
            }
        }
        catch (Exception ex) { General.gException = ex; Response.Redirect("~/ErrorPage.aspx", true); }
    }
    /// <summary>
    /// Builds the exit-feedback report for the request. Null data and zero rows each hide the
    /// viewer, with different messages, and view 2 is shown in every case.
    /// </summary>
    protected void btnPrintFeedbackHR_Click(object sender, EventArgs e)
    {
        try
        {
            lblRptMsg.Text = String.Empty;
            System.Data.DataTable dtReport = new System.Data.DataTable();

            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            dtReport = obj.GetExitFeedbackReportHR(Convert.ToInt32(hdnSrNo.Value));

            if (dtReport != null)
            {
                if (dtReport.Rows.Count != 0) ShowReport("~/Reports/ExitFeedback.rdlc", "QAS_ExitFeedbackReport", dtReport, "");
                else { ReportViewer1.Visible = false; lblRptMsg.Text = "No records found."; }
            }
            else { ReportViewer1.Visible = false; lblRptMsg.Text = "No details available."; }
            MultiView1.ActiveViewIndex = 2;
        }
        catch (Exception ex) { General.gException = ex; Response.Redirect("~/ErrorPage.aspx", true); }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
    }
    /// <summary>
    /// Reset clears any earlier report. The data source name must match the dataset name inside the
    /// report definition, and the report must declare the CompanyName and ReportTitle parameters
    /// that are set here.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, System.Data.DataTable dsSource, String ReportTitle)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            ReportDataSource rptDataSource = new ReportDataSource(DatasetXsd, (System.Data.DataTable)dsSource);
            ReportParameter[] rptParams = null;
            rptParams = new ReportParameter[2];
            rptParams[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            rptParams[1] = new ReportParameter("ReportTitle", ReportTitle);

            ReportViewer1.LocalReport.SetParameters(rptParams);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rptDataSource);

            ReportViewer1.LocalReport.Refresh();
        }
        catch (Exception ex) { General.gException = ex; Response.Redirect("~/ErrorPage.aspx", true); }
    }

    /// <summary>
    /// Hides all document controls, then shows either a link to the stored file or the upload
    /// controls. Clearance approvers see nothing when attachments are limited to the exit route.
    /// The link goes through fdm.aspx with the folder path and the file name passed through
    /// General.EncodeData. Approvers and HR get neither the delete icon nor the upload controls.
    /// </summary>
    private void ShowDocLink()
    {
        FileUpload1.Visible = false;
        btnUpload.Visible = false;
        lnkExitDoc.Visible = false;
        imgDelFile.Visible = false;
        lblAppDocs.Visible = false;

        if (hdnExitClearance.Value == "Y" && hdnShowAttchToExitRouteAprOnly.Value == "Y")
            return; 

        if (hdnUploadedFile.Value.Trim() != string.Empty)
        {
            lblAppDocs.Visible = true;
            lnkExitDoc.Visible = true;
            if ((hdnCallFrm.Value != "Approver") && (hdnCallFrm.Value != "HR")) { imgDelFile.Visible = true; }

            lnkExitDoc.Target = "_blank";
            lnkExitDoc.Text = hdnUploadedFile.Value.Remove(0, hdnUploadedFilePrefix.Value.Length);

            StringBuilder strLink = new StringBuilder();
            strLink.Append("~/fdm.aspx?fpath=");
            strLink.Append(General.EncodeData(SelfServiceResignReq_DocPath + "/" + hdnUploadedFile.Value));
            strLink.Append("&fname=");
            strLink.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
            lnkExitDoc.NavigateUrl = strLink.ToString();
            lnkExitDoc.Text = "View Document";
        }
        else
        {
            if ((hdnCallFrm.Value != "Approver") && (hdnCallFrm.Value != "HR"))
            {
                lblAppDocs.Visible = true;
                FileUpload1.Visible = true;
                btnUpload.Visible = true;
            }
        }
    }

    /// <summary>
    /// Saves the upload as prefix plus the browser's file name in the ResignReq user-data folder;
    /// for example, Exit_E17_ and letter.pdf give Exit_E17_letter.pdf. Each failing step (folder,
    /// DocOption limits, name clash, save) shows a message and clears hdnUploadedFile, so no file
    /// name is saved with the request. On success ShowDocLink swaps the upload controls for the
    /// link.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;
            hdnUploadedFile.Value = (hdnUploadedFilePrefix.Value + FileUpload1.FileName).Trim();

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServiceResignReq_DocPath)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error"); hdnUploadedFile.Value = string.Empty;
                return;
            }


            string strMessage = "";
            DocOption objDocOption = new DocOption
            {
                DocSize = DocOption.Size.Size_2MB
                            ,
                DocLength = 50 // File Length
                                ,
                DocExtensions = General.DocExtensions3  // File extension Example ".jpg" OR ".jpg,.png"
            };
            if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, objDocOption, ref strMessage))
            {
                Message.ShowInfo_UP(this.Page, strMessage, "Info"); hdnUploadedFile.Value = string.Empty;
                return;
            }

            if (General.CheckFileExists(General.GetUserDataPath(SelfServiceResignReq_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowInfo_UP(this.Page, FileUpload1.FileName + " is already exist with given name.", "Info"); hdnUploadedFile.Value = string.Empty;
                return;
            }

            if (!General.SaveFile(FileUpload1, General.GetUserDataPath(SelfServiceResignReq_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowError_UP(this.Page, "File not uploaded.", "Error"); hdnUploadedFile.Value = string.Empty;
                return;
            }

            ShowDocLink();
        }
        catch (Exception)
        {
            Message.ShowError_UP(this.Page, "File not uploaded", "Error"); hdnUploadedFile.Value = string.Empty;
        }
    }
    /// <summary>
    /// Removes the upload and delete controls. The document caption stays only when a file is
    /// attached, so its view link remains labelled.
    /// </summary>
    private void LockUploadForEmp()
    {
        FileUpload1.Visible = false;
        btnUpload.Visible = false;
        imgDelFile.Visible = false;
        if (hdnUploadedFile.Value.Trim() == string.Empty)
        {
            lblAppDocs.Visible = false;
        }
    }

    /// <summary>
    /// Returns true when the name is empty or the file was removed. A failed delete shows a message
    /// and returns false, and so does any exception.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            bool flag = true;
            if (fileName.Trim() != string.Empty)
            {
                string path = "";
                if (!General.CheckFileExists_Delete(General.GetUserDataPath(SelfServiceResignReq_DocPath, fileName), ref path))
                {
                    Message.ShowError_UP(this.Page, "File not deleted.", "Error"); return false;
                }
            }
            return flag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Deletes the attached file from disk, clears the hidden name and records the deletion through
    /// UpdateFileDeleted for the request in hdnSrNo. When the file is already gone, the name is
    /// simply cleared.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (General.CheckFileExists(General.GetUserDataPath(SelfServiceResignReq_DocPath, hdnUploadedFile.Value)))
            {
                if (DeleteFile(hdnUploadedFile.Value))
                {
                    hdnUploadedFile.Value = string.Empty;
                    ShowDocLink();
                    obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
                    obj.UpdateFileDeleted(Convert.ToInt32(Val(hdnSrNo.Value??"")));
                }
                else
                {
                    Message.ShowError_UP(this.Page, "File not deleted", "Error");
                }
            }
            else
            {
                Message.ShowInfo_UP(this.Page, "File not available to delete", "Info");
                hdnUploadedFile.Value = string.Empty;
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this.Page, "File not deleted", "Error");
        }
    }

   
    /// <summary>
    /// Lets the signed-in employee revoke their request with a remark of 1 to 255 characters. With
    /// the box ticked, the revoke is stamped with today's date and the user; unticked, IsRevoke 0
    /// is sent. It is saved through RevokeResignRequestByHR with "0", and the user returns to
    /// hdnBackURL. Errors go to the error page.
    /// </summary>
    protected void btnRevoke_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtRevokeByEmp.Text.Trim() == "")
            {
                Message.ShowError_UP(this.Page, "Revoke Remark can not blank.", "Error");
                return;
            }
            if (txtRevokeByEmp.Text.Trim().Length > 255)
            {
                Message.ShowError_UP(this.Page, "Can not save Revoke Remark too long.", "Error");
                return;
            }
            obj = new BrasaRo.ResignRequest(Convert.ToString(Session["Provider"]));
            obj.Emp_code = General.GetCurrentEmp();

            if (chkRevokeByEmp.Checked)
            {
                obj.IsRevoke = 1;
                obj.RevokeDt = DateTime.Now.Date;
                obj.Revoke_empcode = General.GetCurrentEmp();
                if (txtRevokeByEmp.Text.Trim().Length > 255)
                {
                    obj.Revoke_remark = txtRevokeByEmp.Text.Trim().Substring(0,255);
                }
                else { obj.Revoke_remark = txtRevokeByEmp.Text.Trim(); }
            }
            else
            {
                obj.IsRevoke = 0;
            }

            obj.RevokeResignRequestByHR(Convert.ToInt32(hdnSrNo.Value), "0");
            Response.Redirect(hdnBackURL.Value, false);
        }
        catch (Exception ex){
            General.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return;
        }
    }

    /// <summary>
    /// Builds the four tables the application print needs. EmpDetailHeader and EmpDetailsMiddle
    /// come from control values; Applicationflow and ClearanceApplicationflow are parsed from the
    /// status HTML in ltrApplicationStatus. The HTML is cut at each divAppStatus block, so piece 1
    /// is the application flow and piece 2, when present, the clearance flow. Within a piece, the
    /// text before the first &lt;/table&gt; is the stage header and the next table holds the flow
    /// rows.
    /// </summary>
    private DataSet GetDataForAppPrint()
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable("EmpDetailHeader");

        DataRow dr = null;
        Label lbl = null;
        TextBox txt = null;

        string strHtml = ltrApplicationStatus.Text;
        string strHeaderStage;
        string strClearHeaderStage = "";
        string[] Appstepper = strHtml.Split(new string[] { "<div id='divAppStatus' runat='server' style='margin-top:20px;background-color:#f4f4f4; padding-left:5px'>" }, StringSplitOptions.None);

        string[] htmlControl1 = { "txtEmployee", "lblEmpCode", "lblDob"  
         , "lblGradeCaption"
         , "lblGrade" 
         , "lblBranchCaption"
         , "lblBranch" 
         , "lblDeptCaption"
         , "lblDept" 
         , "lblDesignation" 
         , "lblJoiningDt" 
         , "lblGender" 
         , "lblGroupCaption" 
         , "lblGroup" 
         , "lblDivCaption"
         , "lblDivision" 
         , "lblCategoryCaption"
         , "lblCategory" 
         , "lblUnitCaption" 
         , "lblUnit" 
         , "lblConfirm"
                              };
        dt.Columns.Clear();
        dr = dt.NewRow();
        // Column names are the control IDs, and the three-letter prefix decides where to look:
        // labels in Panel1 and text boxes in tabpnlEmployee. For example, lblGrade gives a column
        // named lblGrade holding that label's text.
        for (int i = 0; i < htmlControl1.Length; i++)
        {
            dt.Columns.Add(htmlControl1[i]);
            if (htmlControl1[i].Substring(0, 3) == "lbl")
            {
                lbl = (Label)Panel1.FindControl(htmlControl1[i]) as Label;
                dr[htmlControl1[i]] = lbl.Text;
            }
            else if (htmlControl1[i].Substring(0, 3) == "txt")
            {
                txt = (TextBox)tabpnlEmployee.FindControl(htmlControl1[i]) as TextBox;
                dr[htmlControl1[i]] = txt.Text;
            }
        }
        dt.Rows.Add(dr);
        ds.Tables.Add(dt);

        DataTable dt0 = new DataTable("EmpDetailsMiddle");
        string[] htmlControl = { "txtEmployee", "txtResigProp"
            ,"txtLastWorkDate", "drpExitReason","lblReasonforLeaving","txtResonOfLeave"
            ,"lblPersDissatisfied","txtResonOfLeave1","lblRetain","txtResonOfLeave2"
        };
        dt0.Clear();
        dt0.Columns.Clear();
        dr = dt0.NewRow();
        for (int i = 0; i < htmlControl.Length; i++)
        {
            dt0.Columns.Add(htmlControl[i]);
            if (htmlControl[i].Substring(0, 3) == "lbl")
            {
                lbl = (Label)tabpnlEmployee.FindControl(htmlControl[i]) as Label;
                dr[htmlControl[i]] = lbl.Text;
            }
            else if (htmlControl[i].Substring(0, 3) == "txt")
            {
                txt = (TextBox)tabpnlEmployee.FindControl(htmlControl[i]) as TextBox;
                dr[htmlControl[i]] = txt.Text;
            }
            else if (htmlControl[i].Substring(0, 3) == "drp")
            {
                // The drop-down column holds the selected reason's text, or stays empty when
                // nothing is selected.
                if (drpExitReason.SelectedItem != null)
                {
                    dr[htmlControl[i]] = drpExitReason.SelectedItem.Text;
                }
            }
            
        }
        dt0.Rows.Add(dr);
        ds.Tables.Add(dt0);

        // Adding </table> back restores the tag the split removed, so HTMlToDataTable receives a
        // complete table. The first row's HeaderStage holds the header text with "Application
        // flow" taken out.
        DataTable dt1 = HTMlToDataTable(Appstepper[1].Split(new string[] { "</table>" }, StringSplitOptions.None)[1] + "</table>", "Applicationflow");
        strHeaderStage = HTMLToString(Appstepper[1].Split(new string[] { "</table>" }, StringSplitOptions.None)[0]);
        dt1.Columns.Add("HeaderStage");
        dt1.Rows[0]["HeaderStage"] = strHeaderStage.Replace("Application flow", "");
        ds.Tables.Add(dt1);

        if (Appstepper.Length > 2)
        {
            DataTable dt2 = HTMlToDataTable(Appstepper[2].Split(new string[] { "</table>" }, StringSplitOptions.None)[1] + "</table>", "ClearanceApplicationflow");
            strClearHeaderStage = HTMLToString(Appstepper[2].Split(new string[] { "</table>" }, StringSplitOptions.None)[0]);
            dt2.Columns.Add("HeaderStage");
            dt2.Rows[0]["HeaderStage"] = strClearHeaderStage.Replace("Clearance Application flow", "");
            ds.Tables.Add(dt2);
        }
        else
        {
            // Without a clearance block an empty table with fixed columns is added, so the report
            // always gets four tables and reports no clearance rows.
            DataTable dt2 = new DataTable("ClearanceApplicationflow");
            string[] clearflowtblcol = { "Stage", "EmpCode", "EmpName", "RequestDate", "Action", "Remark", "FeedbackLink", "HeaderStage" };
            dt2.Columns.Clear();
            for (int i = 0; i < clearflowtblcol.Length; i++)
            {
                dt2.Columns.Add(clearflowtblcol[i]);
            }
            ds.Tables.Add(dt2);
        }
      
      

        return ds;
    }
    /// <summary>
    /// Renders ExitReqApplication2.rdlc from GetDataForAppPrint's four tables, mapped by position
    /// to the report's dataset names. The stage colour in hdnStageColor is converted from rgb() to
    /// hex. The clearance parameters are filled only when the clearance table has rows, and the
    /// revoke parameters only when either revoke box is ticked.
    /// </summary>
    protected void btnPrintApp_Click(object sender, EventArgs e)
    {
        ReportViewer1.Reset();

        DataSet ds = GetDataForAppPrint();

        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/ExitReqApplication2.rdlc");
        String isClearWorkFlow = "0";
        String clearStatus = "";
        String lineColor = hdnStageColor.Value;
        String isRevoked = "0";
        String Revokeby = "";
        String Revoke_remark = "";
        if (lineColor != "")
        {
            //rgb(255, 234, 68)
            String[] rgbParts = lineColor.Substring(lineColor.IndexOf('(') + 1).TrimEnd(')').Split(',');
            // Takes the text after "(", trims the closing ")", splits on commas and writes each
            // channel as two hex digits; rgb(255, 234, 68) becomes #FFEA44.
            System.Drawing.Color rgb = System.Drawing.Color.FromArgb(Convert.ToInt32(rgbParts[0].Trim()),
                Convert.ToInt32(rgbParts[1].Trim()),
                Convert.ToInt32(rgbParts[2].Trim()));
            
            lineColor = "#" + rgb.R.ToString("X2") + rgb.G.ToString("X2") + rgb.B.ToString("X2");
        }
        ReportDataSource datasource1 = new ReportDataSource("dsTopHeader", (DataTable)ds.Tables[0]);
        ReportDataSource datasource2 = new ReportDataSource("dsMiddle", (DataTable)ds.Tables[1]);
        ReportDataSource datasource3 = new ReportDataSource("dsAppFlow", (DataTable)ds.Tables[2]);
        ReportDataSource datasource4 = new ReportDataSource("dsClearAppFlow", (DataTable)ds.Tables[3]);
        if (ds.Tables[3].Rows.Count > 0)
        {
            
            isClearWorkFlow = "1";
            clearStatus = Convert.ToString(ds.Tables[3].Rows[0][6]);
        }
        ReportParameter[] parameters = null;
        parameters = new ReportParameter[8];
        parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
        parameters[1] = new ReportParameter("IsClearWorkFlow", isClearWorkFlow);
        // AppStage and ClearStage are read from the seventh column of the first row of their flow
        // tables.
        parameters[2] = new ReportParameter("AppStage", Convert.ToString(ds.Tables[2].Rows[0][6]));
        parameters[3] = new ReportParameter("ClearStage", clearStatus);
        parameters[4] = new ReportParameter("LineColor", lineColor);
        if (chkIsRevoke.Checked || chkRevokeByEmp.Checked)
        {
            isRevoked="1";
            Revokeby = "Revoked";
            Revoke_remark = txtRevoke_remark.Text;
        }
        parameters[5] = new ReportParameter("IsRevoked", isRevoked);
        parameters[6] = new ReportParameter("RevokeBy", Revokeby);
        parameters[7] = new ReportParameter("RevokeRemark", Revoke_remark);

        ReportViewer1.LocalReport.SetParameters(parameters);
        ReportViewer1.LocalReport.DataSources.Add(datasource1);
        ReportViewer1.LocalReport.DataSources.Add(datasource2);
        ReportViewer1.LocalReport.DataSources.Add(datasource3);
        ReportViewer1.LocalReport.DataSources.Add(datasource4);
        ReportViewer1.LocalReport.Refresh();
        MultiView1.ActiveViewIndex = 2;
    }
    /// <summary>
    /// Turns an HTML table into a DataTable. Every th becomes a column with its spaces removed, and
    /// every tr that holds td cells becomes a row of their inner text, matched to the columns by
    /// position. Any exception makes it return null, including the one raised when SelectNodes
    /// finds no match and returns null.
    /// </summary>
    private DataTable HTMlToDataTable(string strHTMl, string tableName)
    {
        try
        {
            DataTable dtReturn = new DataTable(tableName);

            var html = new HtmlAgilityPack.HtmlDocument();
            //Added replace because of new lines in remark
            html.LoadHtml(strHTMl.Replace("</br>", "\n")); 

            var headers = html.DocumentNode.SelectNodes("//tr/th");
            foreach (var header in headers)
            {
                dtReturn.Columns.Add(header.InnerText.Replace(" ", ""));
            }

            foreach (var row in html.DocumentNode.SelectNodes("//tr[td]"))
            {
                // A row with more cells than there are header columns makes Rows.Add throw, and
                // the whole table then comes back as null.
                dtReturn.Rows.Add(row.SelectNodes("td").Select(td => td.InnerText).ToArray());
            }
            return dtReturn;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Flattens a fragment to text. The cells of each row that holds td are joined with no
    /// separator, and a space follows each row; for example, cells "Application flow" and "Stage 2"
    /// give "Application flowStage 2 ".
    /// </summary>
    private string HTMLToString(string strHTML)
    {
        string strReturn = "";
        var html = new HtmlAgilityPack.HtmlDocument();
        html.LoadHtml(strHTML);
        foreach (var row in html.DocumentNode.SelectNodes("//tr[td]"))
        {
            strReturn += string.Join("", row.SelectNodes("td").Select(td => td.InnerText).ToArray())+" ";
        }
        return strReturn;
    }
}
