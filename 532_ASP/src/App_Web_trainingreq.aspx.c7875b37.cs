/*
 * Drives a web form where a training request is created, edited or approved, with fields and
 * actions that depend on whether the caller is "user", "hod" or "admin". On first load, Page_Load
 * checks the encoded query string against the session, sets which panels are shown and enabled,
 * and fills the form from an existing request or clears it for a new one. Later postbacks rely on
 * hidden fields, not on instance fields, because the page object is rebuilt for each request.
 * btnSave_Click rebuilds a TrainingRequest from the text boxes and hidden fields, validates the
 * workflow, saves, redirects, and then writes audit rows through AddLog and saveSettingsLog. The
 * picker hidden fields raise ValueChanged events that copy the picked text into the visible boxes
 * and keep topic and training in step.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

/// <summary>
/// Training_TrainingReq class.
/// </summary>
public class Training_TrainingReq : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // The cast throws InvalidCastException if the context's profile object is not a
            // DefaultProfile.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected global::AlreRex.MvcApplication ApplicationInstance {
        get {
            // The cast throws InvalidCastException if the running application instance is not of
            // the stated type.
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// Label1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    /// lblMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <summary>
    /// lblErrMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    /// <summary>
    /// lblEmp control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblEmp;
    
    /// <summary>
    /// txtEmpName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtEmpName;
    
    /// <summary>
    /// ImageButton1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    /// <summary>
    /// trEmp control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEmp;
    
    /// <summary>
    /// lblTopic control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblTopic;
    
    /// <summary>
    /// txtTopicName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTopicName;
    
    /// <summary>
    /// ImageButton2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    
    /// <summary>
    /// lblTraining control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblTraining;
    
    /// <summary>
    /// txtTraining control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTraining;
    
    /// <summary>
    /// Image2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton Image2;
    
    /// <summary>
    /// lblTrainingNote control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblTrainingNote;
    
    /// <summary>
    /// lblRemark control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblRemark;
    
    /// <summary>
    /// txtRemark control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    
    /// <summary>
    /// Panel1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel1;
    
    /// <summary>
    /// Label3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label3;
    
    /// <summary>
    /// dpAppStatus control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList dpAppStatus;
    
    /// <summary>
    /// Label11 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label11;
    
    /// <summary>
    /// txtAppRemark control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAppRemark;
    
    /// <summary>
    /// Panel2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel2;
    
    /// <summary>
    /// btnSave control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSave;
    
    /// <summary>
    /// btnClear control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnClear;
    
    /// <summary>
    /// ltrApplicationStatus control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal ltrApplicationStatus;
    
    /// <summary>
    /// txtHFld control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// hdnFilterCond control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    
    /// <summary>
    /// hdnTRId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTRId;
    
    /// <summary>
    /// hdnEmpCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    
    /// <summary>
    /// hdnTopicId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTopicId;
    
    /// <summary>
    /// hdnIsEditable control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnIsEditable;
    
    /// <summary>
    /// hdnReqNo control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnReqNo;
    
    /// <summary>
    /// hdnQryCalledFrom control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnQryCalledFrom;
    
    /// <summary>
    /// hdnAddMode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnAddMode;
    
    /// <summary>
    /// hdnEmpEmail control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpEmail;
    
    /// <summary>
    /// hdnEmpTCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
    
    /// <summary>
    /// hdnEmpName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpName;
    
    /// <summary>
    /// hdnEmpMobile control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpMobile;
    
    /// <summary>
    /// hdnReqFrm control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnReqFrm;
    
    /// <summary>
    /// hdnBackPage control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPage;
    
    /// <summary>
    /// hdnPMSPeriodId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnPMSPeriodId;
    
    /// <summary>
    /// hdnPMSReqEmp_code control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnPMSReqEmp_code;
    
    /// <summary>
    /// hdnBackPageMnu control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    
    /// <summary>
    /// hdnReqDt control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnReqDt;
    
    /// <summary>
    /// hdnTRTopicID control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTRTopicID;
    
    /// <summary>
    /// hdnIslocked control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnIslocked;
    
    /// <summary>
    /// QList1 control.
    /// </summary>
    protected global::ASP.usercontrols_qlist_ascx QList1;
    
    /// <summary>
    /// Panel3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel3;
    
    /// <summary>
    /// UpdatePanel2 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;

    /// <summary>
    /// Created anew inside each method that needs it, using the "Provider" session value; no value
    /// carries over between requests.
    /// </summary>
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// Reassigned in each handler, so no loaded request state survives a postback through this
    /// field.
    /// </summary>
    private BrasaRo.TrainingRequest objTraining = null;
    /// <summary>
    /// Scratch holder reused while building the status drop-down items.
    /// </summary>
    private ListItem lst = null;
    /// <summary>
    /// Set only while parsing paralist2 on first load; because of that, Page_Load copies the period
    /// into hdnPMSPeriodId so later postbacks can still read it.
    /// </summary>
    private string mPeriodid = "";
    /// <summary>
    /// Used only on first load to become hdnEmpCode when the page is reached with req "pmsatr".
    /// </summary>
    private string mEmp_code = "";
    /// <summary>
    /// Copied into hdnPMSReqEmp_code right after parsing; it remains empty when paralist2 is
    /// absent.
    /// </summary>
    private string mReqemp_code = "";
    /// <summary>
    /// Filled from paralist2 but never read anywhere else in this class.
    /// </summary>
    private string mIsedit = "";

    /// <summary>
    /// Runs on every request, but everything except clearing the two message labels happens only on
    /// the first GET; postbacks rely on view state and the hidden fields set here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        // Clearing both labels at the start of each request stops a message from an earlier
        // postback from showing again.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        try {
            if (!IsPostBack) {
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty) {
                    // Stored as a ready "mnusr=..." query fragment, so btnSave_Click can append it
                    // unchanged to the list page it redirects to.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                objTraining = new BrasaRo.TrainingRequest();
                // Attaches a client-side keyPress call that receives this box's client id on each
                // key release; the server still enforces the 250-character limit on save.
                txtRemark.Attributes.Add("onkeyup", "keyPress('" + txtRemark.ClientID + "')");
                // Splits paralist2 on "$" into a flat list of alternating names and values.
                string[] separator = new string[] { "$" };

                // Both "req" and "paralist2" must be present; when either is missing, the PMS
                // fields stay empty here.
                if (Request.QueryString["req"] != null && Request.QueryString["paralist2"] != null) {
                    hdnReqFrm.Value = Convert.ToString(Request.QueryString["req"] ?? "");
                    string[] parameters = General.DecodeData(Convert.ToString(Request.QueryString["paralist2"] ?? "")).Split(separator, StringSplitOptions.None);
                    // Looks at each item and takes the one after it as its value, so a decoded
                    // "periodid$5$emp_code$101" gives mPeriodid "5" and mEmp_code "101"; unknown
                    // names are skipped.
                    for (int i = 0; i < parameters.Length; i++) {
                        if (parameters[i] == "periodid") {
                            mPeriodid = parameters[i + 1];
                        } else if (parameters[i] == "emp_code") {
                            mEmp_code = parameters[i + 1];
                        } else if (parameters[i] == "reqemp_code") {
                            mReqemp_code = parameters[i + 1];
                        } else if (parameters[i] == "isedit") {
                            mIsedit = parameters[i + 1];
                        }
                    }
                    hdnPMSPeriodId.Value = mPeriodid;
                    hdnPMSReqEmp_code.Value = mReqemp_code;
                }

                // The "si" parameter must decode to the current session id; otherwise the user is
                // moved to the error page and none of the encoded parameters are read.
                if (General.DecodeData(Request.QueryString["si"]) == Session.SessionID) {
                    // The returned value is not kept here.
                    General.GetCurrentEmp();
                    // hdnReqNo decides between edit mode and new mode further down; 0 means a new
                    // request.
                    hdnReqNo.Value = General.DecodeData(Request.QueryString["reqno"]);
                    hdnIsEditable.Value = General.DecodeData(Request.QueryString["ed"]);
                    hdnQryCalledFrom.Value = General.DecodeData(Request.QueryString["sr"]);
                } else {
                    Server.Transfer("~/ErrorPage.aspx", false);
                }

                // Only the exact value "0" locks the form; any other value, even an empty one,
                // leaves Save enabled.
                if (hdnIsEditable.Value == "0") {
                    btnSave.Enabled = false;
                    Panel1.Enabled = false;
                    Panel2.Enabled = false;
                } else {
                    btnSave.Enabled = true;
                }

                // hdnQryCalledFrom is the caller role. "admin" sees the employee row and the
                // approval panel (Panel2) but cannot edit the request fields. "hod" picks the
                // employee and edits the request. "user" edits only their own request, with the
                // employee row hidden.
                if (hdnQryCalledFrom.Value == "admin") {
                    trEmp.Visible = true;
                    Panel1.Visible = true;
                    Panel2.Visible = true;
                    Panel1.Enabled = false;
                    lblEmp.Text = "Employee";
                    ImageButton1.Visible = false;
                    // The approval remark gets the same client keyPress handler as txtRemark, but
                    // only admins see this box.
                    txtAppRemark.Attributes.Add("onkeyup", "keyPress('" + txtAppRemark.ClientID + "')");
                    lblTrainingNote.Visible = false;
                } else if (hdnQryCalledFrom.Value == "hod") {
                    trEmp.Visible = true;
                    Panel1.Visible = true;
                    Panel2.Visible = false;
                    Panel1.Enabled = true;
                    // The asterisk marks the employee as required when an HOD files for someone
                    // else; btnSave_Click reads the code from this text.
                    lblEmp.Text = "Employee *";
                    ImageButton1.Visible = true;
                } else if (hdnQryCalledFrom.Value == "user") {
                    trEmp.Visible = false;
                    Panel1.Visible = true;
                    Panel2.Visible = false;
                    Panel1.Enabled = true;
                } else {
                    // Any other role value is rejected; the return stops the rest of the setup
                    // from running.
                    Server.Transfer("~/ErrorPage.aspx", false);
                    return;
                }

                // HOD and admin choose between Rejected (R) and Approved (A), with A preselected.
                // A user gets only In Process (I), so a user save always sends "I".
                dpAppStatus.Items.Clear();
                if (hdnQryCalledFrom.Value == "admin" || hdnQryCalledFrom.Value == "hod") {
                    lst = new ListItem("Rejected", "R");
                    dpAppStatus.Items.Add(lst);
                    lst = new ListItem("Approved", "A");
                    dpAppStatus.Items.Add(lst);
                    // Setting Text on a DropDownList selects the item whose value matches, here
                    // "A".
                    dpAppStatus.Text = "A";
                } else {
                    lst = new ListItem("In Process", "I");
                    dpAppStatus.Items.Add(lst);
                    dpAppStatus.Text = "I";
                }

                // Edit mode. Convert.ToInt32 throws on an empty or non-numeric hdnReqNo, and the
                // catch below then redirects to the error page.
                if (Convert.ToInt32(hdnReqNo.Value) != 0) {
                    objTraining = new BrasaRo.TrainingRequest();
                    objTraining.ReqNo = Convert.ToInt32(hdnReqNo.Value);
                    objTraining.FillTrainingRequest();
                    hdnReqDt.Value = Convert.ToString(objTraining.ReqDt);
                    // Boxes are filled as "name-code", which is the form btnSave_Click and GetName
                    // later split back apart.
                    txtEmpName.Text = objTraining.emp_name + "-" + objTraining.Emp_code;
                    hdnEmpCode.Value = objTraining.Emp_code.ToString();
                    txtTopicName.Text = objTraining.TopicName + "-" + objTraining.TopicId;
                    hdnTopicId.Value = objTraining.TopicId.ToString();
                    // TR_ID is nullable; a request saved with only a topic leaves the training box
                    // and hdnTRId empty.
                    if (objTraining.TR_ID.HasValue) {
                        txtTraining.Text = objTraining.tr_name + "-" + objTraining.TR_ID;
                        hdnTRId.Value = objTraining.TR_ID.ToString();
                    }
                    txtRemark.Text = objTraining.Remark;
                    // Only admin keeps the request owner's code; other roles get the signed-in
                    // employee's code here. btnSave_Click then overwrites it from the employee
                    // text box whenever that box is filled.
                    if (hdnQryCalledFrom.Value == "admin") {
                        hdnEmpCode.Value = objTraining.Emp_code.ToString();
                    } else {
                        hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                    }
                    // The stored submitter contact fields are kept in hidden fields so an admin
                    // save can pass them back without looking them up again.
                    hdnEmpTCode.Value = objTraining.EmpTcode_WF;
                    hdnEmpName.Value = objTraining.EmpName_WF;
                    hdnEmpEmail.Value = objTraining.EmpEmail_WF;
                    hdnEmpMobile.Value = objTraining.EmpMobile_WF;
                    hdnPMSPeriodId.Value = Convert.ToString(objTraining.PMSPeriodId);
                    hdnPMSReqEmp_code.Value = Convert.ToString(objTraining.PMSEmp_code);
                    // Read by btnSave_Click, where the value "1" blocks an admin from acting on
                    // the request.
                    hdnIslocked.Value = Convert.ToString(objTraining.IsLocked);
                    objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // Conversion.Val yields 0 for text that does not start with a number, so this
                    // conversion does not throw as Convert.ToInt32 would.
                    int reqNo = Convert.ToInt32(Conversion.Val(hdnReqNo.Value ?? ""));
                    int module = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Training);
                    // A user sees the status worded for the employee ("emp"); HOD and admin see
                    // the "hod" view.
                    if (hdnQryCalledFrom.Value == "user") {
                        ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(reqNo, module, "emp");
                    } else {
                        ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(reqNo, module, "hod");
                    }
                    hdnTRTopicID.Value = Convert.ToString(objTraining.TopicId);
                } else {
                    // New mode: an empty hdnReqDt later makes btnSave_Click use today's date.
                    hdnReqDt.Value = string.Empty;
                    EmptyFill();
                    hdnEmpCode.Value = General.GetCurrentEmp().ToString();
                    // When the page is reached from the "pmsatr" flow, the employee comes from
                    // paralist2 instead of the signed-in user.
                    if (hdnReqFrm.Value == "pmsatr") {
                        hdnEmpCode.Value = mEmp_code;
                    }
                    hdnTRTopicID.Value = "";
                }

                if (hdnQryCalledFrom.Value != "user") {
                    lblRemark.Text = "Remark";
                }
                // For existing requests, AddPreviousLog stores the loaded topic and training as
                // old values in view state before any edit. ImageButton2 is disabled for these
                // requests.
                if (Conversion.Val(hdnReqNo.Value) > 0d) {
                    AddPreviousLog();
                    ImageButton2.Enabled = false;
                }
            }
        } catch (Exception) {
            // Any exception during first-load setup sends the user to the error page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Theme and master page can be set only during PreInit, so they are chosen here before the
    /// controls are built; the "pmsatr" flow uses MasterPage1.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e) {
        this.Page.Theme = General.LoadTheme();
        if (Request.QueryString["req"] != null) {
            if (Convert.ToString(Request.QueryString["req"] ?? "") == "pmsatr") {
                this.Page.MasterPageFile = "~/MasterPage1.master";
            }
        }
    }

    /// <summary>
    /// Checks run in order and the first failure shows a message and returns without saving. Order:
    /// remark length, then workflow checks for the role, then copying form values into a new
    /// TrainingRequest, then the save, the redirect and the audit log.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e) {
        string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string validationMessage = string.Empty;
        bool isNotFromHod = false;
        try {
            objTraining = new BrasaRo.TrainingRequest();
            int module = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Training);

            // The remark limit is 250 characters; 251 or more is rejected before any workflow
            // lookup.
            if (txtRemark.Text.Length > 250) {
                Message.ShowError(this, "* Remark field has exceeded character.", "Error");
                return;
            }
            if (txtEmpName.Text != "") {
                // The text is expected as "name-code", so the second piece is taken as the
                // employee code. If the split characters include the hyphen, "Ann Lee-1042" sets
                // hdnEmpCode to "1042".
                string[] empParts = txtEmpName.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                hdnEmpCode.Value = Convert.ToString(empParts[1]);
            }

            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (hdnQryCalledFrom.Value == "user") {
                // A user must have approvers and a valid Training workflow rule; contact details
                // for notifications then come from the user's own session.
                if (!objWorkFlow.ValidateWorkflow(2, Convert.ToInt32(hdnEmpCode.Value))) {
                    Message.ShowError(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                    return;
                }
                if (!objWorkFlow.ValidateWorkflowRule(module)) {
                    Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
                objTraining.EmpEmail_WF = Convert.ToString(Session["EmpEmail"]);
                objTraining.EmpMobile_WF = Convert.ToString(Session["EmpMobile"]);
                objTraining.EmpTcode_WF = Convert.ToString(Session["EmpTCode"]);
                objTraining.EmpName_WF = Convert.ToString(Session["EmpName"]);
            } else {
                if (hdnQryCalledFrom.Value == "hod") {
                    // For an HOD, the employee picked on the form is checked instead. The error
                    // names that employee using the first piece of the employee text.
                    if (!objWorkFlow.ValidateWorkflow(2, Convert.ToInt32(hdnEmpCode.Value))) {
                        string[] nameParts = txtEmpName.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                        string empName = Convert.ToString(nameParts[0]);
                        Message.ShowError(this, "* Approvers are not defined for " + empName + ", Contact your administrator.", "Error");
                        return;
                    }
                    if (!objWorkFlow.ValidateWorkflowRule(module)) {
                        Message.ShowError(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                        return;
                    }
                    // ValidateHOD also checks the signed-in HOD against the selected employee and
                    // returns its own message through the ref parameter.
                    if (!objTraining.ValidateHOD(Convert.ToInt32(hdnEmpCode.Value), General.GetCurrentEmp(), 2, ref validationMessage)) {
                        Message.ShowError(this, validationMessage, "Error");
                        return;
                    }
                    // The employee's contact details are looked up fresh, because the HOD is
                    // acting for someone else and the session holds the HOD's own details.
                    BridaFen.EmpInfo empInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                    empInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));
                    objTraining.EmpEmail_WF = empInfo.EmailAdd;
                    objTraining.EmpMobile_WF = empInfo.Mobile;
                    objTraining.EmpTcode_WF = empInfo.EmpTCode;
                    objTraining.EmpName_WF = empInfo.EmpName;
                } else {
                    // The admin path reuses the submitter details that Page_Load kept in hidden
                    // fields and refuses to act when the request is locked.
                    objTraining.EmpEmail_WF = hdnEmpEmail.Value;
                    objTraining.EmpMobile_WF = hdnEmpMobile.Value;
                    objTraining.EmpTcode_WF = hdnEmpTCode.Value;
                    objTraining.EmpName_WF = hdnEmpName.Value;
                    if (hdnIslocked.Value == "1") {
                        Message.ShowError(this, "Training is locked by HR. You can not take action on request.", "Error");
                        return;
                    }
                }
                // For HOD and admin, the signed-in session user is recorded as the approver.
                objTraining.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                objTraining.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                objTraining.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                objTraining.ApproverName = Convert.ToString(Session["EmpName"]);
            }

            objTraining.Emp_code = Convert.ToInt32(hdnEmpCode.Value);
            objTraining.ReqNo = Convert.ToInt32(hdnReqNo.Value);
            if (hdnQryCalledFrom.Value == "hod") {
                // Ref_Emp_code records the HOD who filed the request; 0 means it was not filed by
                // an HOD.
                objTraining.Ref_Emp_code = General.GetCurrentEmp();
            } else {
                objTraining.Ref_Emp_code = 0;
            }

            if (txtTraining.Text != "") {
                // The last piece is the id and the pieces before it are joined back with "-" to
                // form the name. If the split characters include the hyphen, "Excel-Basics-7"
                // gives TR_ID 7 and name "Excel-Basics".
                string[] trainingParts = txtTraining.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                objTraining.TR_ID = Convert.ToInt32(trainingParts[trainingParts.Length - 1]);
                objTraining.TrainingName = string.Join("-", trainingParts, 0, trainingParts.Length - 1);
            }
            if (txtTopicName.Text != "") {
                string[] topicParts = txtTopicName.Text.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
                objTraining.TopicId = Convert.ToInt32(topicParts[topicParts.Length - 1]);
                objTraining.TopicName = string.Join("-", topicParts, 0, topicParts.Length - 1);
            }

            // An edited request keeps its original date; only new requests get today's date.
            if (hdnReqDt.Value.Trim() != string.Empty) {
                objTraining.ReqDt = Convert.ToDateTime(hdnReqDt.Value);
            } else {
                objTraining.ReqDt = DateTime.Today.Date;
            }
            // The status comes from the drop-down, so users send "I" and HOD or admin send "R" or
            // "A".
            objTraining.AppStatus = dpAppStatus.SelectedValue;
            objTraining.Remark = txtRemark.Text;
            objTraining.IsEditable = "Y";

            // Only admin saves the approval remark, with the current employee stored as both final
            // and actual approver.
            if (hdnQryCalledFrom.Value == "admin") {
                objTraining.FinalApproverEmpCode = General.GetCurrentEmp();
                objTraining.ActualApproverCode = General.GetCurrentEmp();
                objTraining.AppRemark = txtAppRemark.Text;
            }
            // A new request from an HOD is first saved as In Process; after it succeeds, a second
            // save below marks it approved.
            if (hdnQryCalledFrom.Value == "hod" && objTraining.ReqNo == 0) {
                objTraining.AppStatus = "I";
            }

            // PMS fields are set when the page came from "pmsatr" or when both hidden values are
            // present, for example after loading an existing linked request; otherwise both are
            // cleared to null.
            if (hdnReqFrm.Value == "pmsatr") {
                objTraining.PMSPeriodId = Convert.ToInt32(Conversion.Val(hdnPMSPeriodId.Value ?? ""));
                objTraining.PMSEmp_code = Convert.ToInt32(Conversion.Val(hdnPMSReqEmp_code.Value ?? ""));
            } else if (hdnPMSPeriodId.Value.Trim() != "" && hdnPMSReqEmp_code.Value.Trim() != "") {
                objTraining.PMSPeriodId = Convert.ToInt32(Conversion.Val(hdnPMSPeriodId.Value ?? ""));
                objTraining.PMSEmp_code = Convert.ToInt32(Conversion.Val(hdnPMSReqEmp_code.Value ?? ""));
            } else {
                objTraining.PMSPeriodId = null;
                objTraining.PMSEmp_code = null;
            }

            // The flag passed to SaveTrainingRequest is true for user and admin and false for an
            // HOD's first save.
            if (hdnQryCalledFrom.Value != "hod") {
                isNotFromHod = true;
            }

            if (objTraining.SaveTrainingRequest(isNotFromHod, false, false)) {
                // A successful "pmsatr" save with a back page set returns there and skips AddLog.
                if (hdnReqFrm.Value == "pmsatr" && hdnBackPage.Value.Trim() != "") {
                    Response.Redirect(hdnBackPage.Value, false);
                    return;
                }
                if (hdnQryCalledFrom.Value == "admin") {
                    Response.Redirect("TrainingAdminList.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
                } else if (hdnQryCalledFrom.Value == "hod") {
                    // This second save runs with the HOD flag, IsCallFromHOD and status "A"; its
                    // result is not checked before the redirect.
                    isNotFromHod = true;
                    objTraining.IsCallFromHOD = true;
                    objTraining.AppStatus = "A";
                    objTraining.SaveTrainingRequest(isNotFromHod, false, false);
                    Response.Redirect("AddAdmnReqList.aspx?" + hdnBackPageMnu.Value, false);
                } else {
                    Response.Redirect("TrainingReqList.aspx?" + hdnBackPageMnu.Value, false);
                }
                // Because each redirect passes endResponse false, the response is not ended, so
                // AddLog still runs after the redirect is queued.
                AddLog();
            } else {
                Message.ShowError(this, "* Request can not be sent.", "Error");
            }
        } catch (Exception ex) {
            // The exception is stored on a shared GlobalFunctions field before the redirect to the
            // error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns the first piece of a "name-code" string, or the whole string when splitting finds no
    /// pieces (for example on empty input). If the split characters include the hyphen, "Safety-12"
    /// gives "Safety".
    /// </summary>
    public string GetName(string strTraining) {
        string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] parts = strTraining.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
        string name = strTraining;
        if (parts.Length >= 1) {
            name = parts[0];
        }
        return name;
    }

    /// <summary>
    /// Starts a fresh log table for an existing request and records the loaded training and topic
    /// names, keyed by their control ids, with action "I". AddLog later reuses this table from view
    /// state.
    /// </summary>
    protected void AddPreviousLog() {
        string topicName = GetName(txtTopicName.Text.Trim());
        string trainingName = GetName(txtTraining.Text.Trim());
        // Clearing the entry first means a failure before the last line leaves no stale table for
        // AddLog to pick up.
        this.ViewState["dtLog"] = null;
        DataTable dtLog = SettingsLog.CreateSettingsLogTable("Training", "New Training -> New Training Need");
        SettingsLog.InsertUpdateDt(dtLog, "For Topic : " + topicName + ", Training", txtTraining.ClientID, trainingName.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtLog, "Topic", txtTopicName.ClientID, topicName, "I", "2");
        this.ViewState["dtLog"] = dtLog;
    }

    /// <summary>
    /// Logs a save. For a new request it adds one "Added" entry. For an edit it adds update entries
    /// to the view-state table from AddPreviousLog, so old and new values can be paired, then saves
    /// all rows.
    /// </summary>
    protected void AddLog() {
        string topicName = GetName(txtTopicName.Text.Trim());
        string trainingName = GetName(txtTraining.Text.Trim());
        DataTable dtLog;
        // If the view-state table is missing, for example on a new request, a fresh table is
        // created with the same names.
        if (this.ViewState["dtLog"] != null) {
            dtLog = (DataTable)this.ViewState["dtLog"];
        } else {
            dtLog = SettingsLog.CreateSettingsLogTable("Training", "New Training -> New Training Need");
        }

        // For a new request the text reads, for example, "Topic : Safety, Training : Basics,
        // Added"; the training part appears only when the training box is filled.
        if (Conversion.Val(hdnReqNo.Value) == 0d) {
            StringBuilder logDesc = new StringBuilder();
            logDesc.Append("Topic : ");
            logDesc.Append(topicName);
            if (txtTraining.Text.Trim() != "") {
                logDesc.Append(", Training : ");
                logDesc.Append(trainingName.Trim());
            }
            logDesc.Append(", Added");
            SettingsLog.InsertUpdateDt(dtLog, logDesc.ToString(), "Training", "New Training -> New Training Need", "C", "1");
        } else {
            // For an edit, the new training and topic values are recorded with action "U" against
            // the same control ids used in AddPreviousLog.
            SettingsLog.InsertUpdateDt(dtLog, "Training", txtTraining.ClientID, trainingName, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Topic", txtTopicName.ClientID, topicName, "U", "2");
            if (dtLog != null) {
                // Every row's "For Topic : old" text is rewritten to the new topic name. The old
                // topic is read from the oldValue of whichever row is last in the table.
                for (int i = 0; i < dtLog.Rows.Count; i++) {
                    string oldTopic = dtLog.Rows[dtLog.Rows.Count - 1]["oldValue"].ToString();
                    dtLog.Rows[i]["LogDesc"] = Convert.ToString(dtLog.Rows[i]["LogDesc"]).Replace("For Topic : " + oldTopic, "For Topic : " + topicName);
                }
            }
        }
        saveSettingsLog(dtLog);
    }

    /// <summary>
    /// Saves each log row as a UserWebLog, but only rows with a non-null newValue. The current
    /// employee, the client IP and the current time are stamped on each row. Any exception is
    /// swallowed, so logging problems never block the redirect after a save.
    /// </summary>
    private void saveSettingsLog(DataTable dt) {
        try {
            if (dt != null) {
                DataView view = new DataView(dt);
                // Filtering through a DataView and ToTable gives a copy that holds only the
                // changed rows, leaving the view-state table as it was.
                view.RowFilter = "newValue IS NOT NULL";
                dt = view.ToTable();
                DataRow[] rows = dt.Select();
                if (rows != null) {
                    // One log object is reused for all rows; each field is reassigned before every
                    // saveUserWebLog call.
                    WebConnection.UserWebLog webLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < rows.Length; i++) {
                        webLog.LogDesc = Convert.ToString(rows[i]["LogDesc"]);
                        webLog.TopMenuName = Convert.ToString(rows[i]["TopMenuName"]);
                        webLog.ModuleName = Convert.ToString(rows[i]["ModuleName"]);
                        webLog.Emp_code = General.GetCurrentEmp();
                        webLog.UserType = 2;
                        webLog.LogDate = General.getDateTimeNow();
                        // Conversion.Val turns a missing or non-numeric ActionId into 0 instead of
                        // throwing.
                        webLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(rows[i]["ActionId"])));
                        webLog.UserIP = Request.UserHostAddress;
                        webLog.saveUserWebLog(false);
                    }
                }
            }
        } catch (Exception) {
        }
    }

    /// <summary>
    /// Goes back only when hdnBackPage holds a value; with an empty value the postback simply stays
    /// on this page.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e) {
        if (hdnBackPage.Value.Trim() != "") {
            Response.Redirect(hdnBackPage.Value, false);
        }
    }

    /// <summary>
    /// Runs when the training picker writes its selection into hdnTRId; the picked text is copied
    /// into the visible box. If no topic is chosen yet, the topic name is looked up from the id at
    /// the end of that text. If the training was cleared and no topic is set, the topic is cleared
    /// too.
    /// </summary>
    protected void hdnTRId_ValueChanged(object sender, EventArgs e) {
        txtTraining.Text = hdnTRId.Value;
        if (hdnTRId.Value != "" && hdnTopicId.Value == "") {
            string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] parts = hdnTRId.Value.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0) {
                objTraining = new BrasaRo.TrainingRequest();
                // Conversion.Val gives 0 when the last piece is not numeric, so the lookup gets 0
                // instead of an exception.
                txtTopicName.Text = objTraining.GetTrainingTopicName(Convert.ToInt32(Conversion.Val(parts[parts.Length - 1] ?? "")));
            }
        } else if (hdnTopicId.Value == "") {
            txtTopicName.Text = "";
            hdnTopicId.Value = "";
        }
    }

    /// <summary>
    /// Copies the picker's value into the employee box unchanged; btnSave_Click later takes the
    /// code from the second piece of this text.
    /// </summary>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e) {
        txtEmpName.Text = hdnEmpCode.Value;
    }

    /// <summary>
    /// Runs when a topic is picked. It shows the picked text, stores its trailing id in
    /// hdnTRTopicID, and always clears the training, because a training chosen earlier may not
    /// belong to the new topic.
    /// </summary>
    protected void hdnTopicId_ValueChanged(object sender, EventArgs e) {
        txtTopicName.Text = hdnTopicId.Value;
        if (hdnTopicId.Value != "") {
            string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] parts = hdnTopicId.Value.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0) {
                hdnTRTopicID.Value = parts[parts.Length - 1];
            }
        } else {
            hdnTRTopicID.Value = "";
        }
        txtTraining.Text = "";
        hdnTRId.Value = "";
    }

    /// <summary>
    /// Clears the visible boxes and their matching hidden ids for a new request. Page_Load then
    /// sets hdnEmpCode again straight after this call.
    /// </summary>
    private void EmptyFill() {
        txtEmpName.Text = "";
        txtRemark.Text = "";
        txtTopicName.Text = "";
        txtTraining.Text = "";
        hdnEmpCode.Value = "";
        hdnTopicId.Value = "";
        hdnTRId.Value = "";
        hdnTRTopicID.Value = "";
    }
}

#pragma warning restore 1591
