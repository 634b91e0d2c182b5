/*
 * Runs an ASP.NET Web Forms page where an employee sets appraisal goals for a period and submits
 * them for approval. When the decoded "req" query value is "appr", the same page lets an approver
 * review the entries instead. The first view lists entries in GridView1, filtered by the chosen
 * report and the search bar. Selecting a row, or choosing Add New and then a period, opens the
 * second view, where the goal rows sit in a DataTable cached in ViewState["dtAppraisal"] and are
 * bound to GridView2. Adding, editing and deleting goals only change that cached table; Save and
 * Submit pass GridView2 to the AppraisalTarget object. Page fields are rebuilt on each request, so
 * state between postbacks lives in ViewState keys and hidden fields such as hdnCallFrm, hdnStatus,
 * hdnGoalStatus, hdnIsPeriodActive and hdnRemainingWtg, and these must be set before each
 * GridView2 bind.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using SpineCommon;
using System.Text;
using Microsoft.VisualBasic;

public class PMS_AppraisalTarget : System.Web.UI.Page
{
    /// <summary>
    /// The cemp_code through chod_empCode constants are cell indexes into GridView1 rows.
    /// cAppr_Date and chod_empCode pick the hidden cells whose text GridView1_SelectedIndexChanged
    /// copies into hdnAppr_Date and hdnhod_empCode, for use when a rejected entry is saved again.
    /// </summary>
    private const int cemp_code = 5;
    private const int cTargetTransNo = 6;
    private const int cPeriodId = 7;
    private const int cemp_t_code = 8;
    private const int cemp_name = 9;
    private const int cPeriodAlias = 10;
    private const int csubmissionDt = 11;
    private const int csubmitToHod = 12;
    private const int cRemark = 13;
    private const int cAppr_remark = 14;
    private const int cAppStatus = 15;
    private const int cIsEditable = 16;
    private const int cAppr_Date = 17;
    private const int chod_empCode = 18;

    /// <summary>
    /// The cGoalId through cGoalType constants are cell indexes into GridView2 rows. cGoalFrom
    /// locates the cell that SelfGoalCount and GridView2_RowDataBound compare with selfGoal.
    /// </summary>
    private const int cGoalId = 3;
    private const int cAppId = 4;
    private const int cGoalCategoryName = 5;
    private const int cEmpValue = 6;
    private const int cWtgValue = 7;
    private const int cTargetDt = 8;
    private const int cIsActive = 9;
    private const int cGoalDef = 10;
    private const int cGoalDesc = 11;
    private const int cAprValue = 12;
    private const int cAppr_feedback = 13;
    private const int cGoalCategoryId = 14;
    private const int cMeasureVal = 15;
    private const int cMeasureFreq = 16;
    private const int cGoalFrom = 19;
    private const int cGoalType = 20;

    private const int RestrictGoalWithTotWeightage = 80;

    /// <summary>
    /// Value of the GoalFrom column that marks a goal the employee added here. btnSave_Click stamps
    /// it on new rows, SelfGoalCount counts those rows against the configured limit, and
    /// GridView2_RowDataBound locks rows carrying any other value.
    /// </summary>
    private const string selfGoal = "Goal-Self";

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg2;
    protected ImageButton imgFilter;
    protected HtmlTableCell tdFil;
    protected HtmlGenericControl tdInVal;
    protected LinkButton lbtnIn;
    protected HtmlTableCell tdIn;
    protected HtmlGenericControl tdAprVal;
    protected LinkButton lbtnApr;
    protected HtmlTableCell tdApr;
    protected HtmlGenericControl tdRejVal;
    protected LinkButton lbtnRej;
    protected HtmlTableCell tdRej;
    protected HtmlGenericControl tdLapVal;
    protected LinkButton lbtnLap;
    protected HtmlTableCell tdLap;
    protected HtmlGenericControl tdallVal;
    protected LinkButton lbtnAll;
    protected HtmlTableCell tdAll;
    protected HtmlTable Table1;
    protected Label lblStatusSelected;
    protected Panel pnlAppr;
    protected Menu Menu1;
    protected Menu Menu3;
    protected DropDownList cboReports;
    protected Panel pnlEmp;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected DropDownList drpOperator;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView2;
    protected Label lblErrMsg0;
    protected Label lblMsg10;
    protected Label lblMsg30;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected View ListView1;
    protected Label lblErrMsg;
    protected Label lblMsg1;
    protected Label lblMsg3;
    protected Label lblEmpDisp;
    protected Label lblEmpName;
    protected Label Label9;
    protected TextBox lPeriod;
    protected ImageButton Img1;
    protected Button lnkBtnBack;
    protected Label lblRemarkDisp;
    protected TextBox txtRemark;
    protected Label lblNote;
    protected Label lblApprRemarkDisp;
    protected TextBox txtApproverRemark;
    protected Label lblStatus;
    protected DropDownList drpApprStatus;
    protected Menu Menu2;
    protected Label lblMsgGoalExist;
    protected DropDownList drpGoalCategory;
    protected LinkButton lnkSelectGoal;
    protected Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected Label lblGoalCategory;
    protected Label lblDef;
    protected TextBox txtGoalDef;
    protected Label lblTargetValue;
    protected TextBox txtEmpValue;
    protected Label lblTargetDate;
    protected TextBox txtTargetDt;
    protected AjaxControlToolkit.CalendarExtender TargetDate_CalendarExtender;
    protected Label lblWeightageValue;
    protected TextBox txtWtgValue;
    protected Label lblGoalDesc;
    protected TextBox txtGoalDesc;
    protected Label lblMeasurementScale;
    protected TextBox txtMeasureVal;
    protected TextBox txtMeasureFreq;
    protected Label lblGoalCodelbl;
    protected Label lblGoalCode;
    protected Button btnSave;
    protected Button btnCancel;
    protected Panel pnlAddGoal;
    protected Label lblWtgTotal;
    protected Label lblGoalWtg;
    protected Label lblRemainingWtg;
    protected HiddenField hdnRemainingWtg;
    protected Button btnCopyValue;
    protected HtmlInputButton btnMarkAllYes;
    protected GridView GridView2;
    protected Button btnSaveAppriasal;
    protected Button btnAppraisalCancel;
    protected Label lblMsg2;
    protected Button btnSubmit;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource2;
    protected HiddenField txtHFld;
    protected HiddenField HdnPeriod;
    protected HiddenField hdnFilterCond;
    protected HiddenField hdnTargetValueDateCompulsory;
    protected Literal ltrApplicationStatus;
    protected View ListView2;
    protected MultiView MultiView1;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnGoalStatus;
    protected HiddenField hdnStatus;
    protected HiddenField hdnAppId;
    protected HiddenField hdnValidateWtgValue;
    protected HiddenField hdnIndex;
    protected HiddenField hdnIsEdit;
    protected HiddenField HiddenField1;
    protected HiddenField hdnGenrateFilterCond;
    protected HiddenField hdnIsPeriodActive;
    protected HiddenField hdnMaxEmpGoalDef;
    protected HiddenField hdnAppr_Date;
    protected HiddenField hdnhod_empCode;
    protected HiddenField hdnAllowEmpSelGoalFrmLib;
    protected HiddenField hdnGoalLibID;
    protected HiddenField hdnGoalCategoryChanged;
    protected HiddenField hdnlblGoalDefinition;
    protected HiddenField hdnlblGoalDesc;
    protected HiddenField hdnlblTargetValue;
    protected HiddenField hdnlblHODValue;
    protected HiddenField hdnlblWtgValue;
    protected HiddenField hdnlblApproverfeedback;
    protected HiddenField hdnlblTargetDate;
    protected HiddenField hdnlblIsProper;
    protected HiddenField hdnlblMeasurementScale;
    protected HiddenField hdnEmpPMSCategoryID;
    protected HiddenField hdnGoalBasedTask;
    protected HiddenField hdnNoDetailMsgShow;
    protected HiddenField hdnNoRestrictGoalVal;
    protected HiddenField hdnAllowSelGoalFrmLib;
    protected HiddenField hdnshowGoalVal;
    protected UpdatePanel UpdatePanel1;
    protected UpdateProgress UpdateProgress1;
    protected ASP.usercontrols_goallibrary_ascx GoalLibrary1;
    protected Panel pnlGoalLibrary;
    protected UpdatePanel UpdatePanel3;

    /// <summary>
    /// Per-row filter string that GridView2_RowDataBound rebuilds for each data row. Several other
    /// methods declare a local StringBuilder with the same name, which hides this field inside
    /// them.
    /// </summary>
    private StringBuilder sbGenFltr;

    /// <summary>
    /// Service objects are created inside the handlers that use them. Page fields do not survive a
    /// postback, so none of these can be assumed set at the start of a handler; the one fillGrid1
    /// creates is reused at the end of Page_Load.
    /// </summary>
    private SynoDor.AppraisalTarget objAppTarget = null;
    private SynoDor.AppraisalPeriod objPeriod = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private SpineEssData.SpineEssData objEssData = null;
    /// <summary>
    /// Scratch table shared by HdnPeriod_ValueChanged, GridView1_SelectedIndexChanged and
    /// hdnGoalLibID_ValueChanged. The copy of the goal rows that lasts between postbacks is
    /// ViewState["dtAppraisal"].
    /// </summary>
    DataTable dt = null;

    /// <summary>
    /// mPeriodAlias and mMaxAppId are filled by ref from getGoalList. The three weightage totals
    /// are recomputed from the rows in GridView2_DataBound and btnSaveAppriasal_Click.
    /// </summary>
    string mPeriodAlias = "";
    string mMaxAppId = "";
    string mMsg = "";
    double mWtgTotal = 0;
    double mGoalWtgTotal = 0;
    double mRemainTotal = 0;

    BridaFen.AccessUD objAccessUD = null;

    /// <summary>
    /// Stays 0 unless ViewState["TargetTransNo"] holds non-empty text. A save after Add New
    /// therefore passes 0, while a save after opening a list row passes that row's transaction
    /// number.
    /// </summary>
    int mTargetTransNo = 0;
    int mPeriodId = 0;

    /// <summary>
    /// Every request first clears all message labels, so a message from the previous postback does
    /// not linger. On the first request only, settings are loaded into hidden fields that later
    /// postbacks read back.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg1.Text = "";
        lblMsg2.Text = "";
        lblMsg3.Text = "";
        lblErrMsg.Text = "";
        lblMsgGoalExist.Text = "";
        lblErrMsg0.Text = "";
        lblMsg10.Text = "";
        lblMsg30.Text = "";
        lblErrMsg2.Text = "";
        if (!IsPostBack)
        {
            try
            {
                // Page title comes from the mnusr query value, or from an empty string when that
                // value is missing.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                //Check For Page Validation
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    // A zero from the page access check ends Page_Load early. The list is not
                    // filled, and the operator dropdown below stays empty.
                    return;
                }

                //CHECK FOR UD ACCESS
                if (General.isAccessUDEnabled)
                {
                    // With UD access checking on, the module request is validated against the
                    // session's provider and module key. On failure the error is shown and the
                    // whole UpdatePanel1 is hidden before returning.
                    objAccessUD = new BridaFen.AccessUD(Convert.ToString(Session["Provider"]), "PMS");
                    objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
                    string strErrMsg = "";
                    if (!objAccessUD.ValidateModuleRequest(ref strErrMsg, 0))
                    {
                        Message.ShowError_UP(this, strErrMsg, "Error");
                        UpdatePanel1.Visible = false;                        
                        return;
                    }
                }                
                // "Y" lets GridView1_DataBound show "No details available" for an empty list. A
                // successful approver save sets it to "N" to suppress that message.
                hdnNoDetailMsgShow.Value = "Y";
                GridView1.PageSize = General.GridPageSize;
                this.lblNote.Visible = false;
                // hdnCallFrm is the mode switch for the whole page. The decoded value "appr"
                // selects approver behaviour; any other value, including no "req" at all, gives
                // employee behaviour.
                if (Request.QueryString["req"] != null)
                    hdnCallFrm.Value = General.DecodeData(Request["req"]);
                // Set EssKeys
                objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));
                // Selecting goals from the library is allowed only when ess key 108 is set. The
                // "Y"/"N" result drives lnkSelectGoal, the goal code labels and the popup
                // reopening at the end of Page_Load.
                hdnAllowSelGoalFrmLib.Value = Convert.ToString(objEssData.chkKey108 ? "Y" : "N");
                SetPMSLabels();
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetPMSSettings();
                // Val turns a missing or non-numeric setting into 0. The add, save and submit
                // checks treat 0 as no limit on the number of self goals.
                hdnMaxEmpGoalDef.Value = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.MaxEmpGoalDefPMS));
                // The total that GoalType 2 weightages must reach. GridView2_DataBound tracks goal
                // weightage only when this value is above 0, and RestrictGoalAdd quotes it in its
                // message.
                hdnNoRestrictGoalVal.Value = Convert.ToString(objUserSetUp.RestrictGoalWithTotWeightage);

                // With library selection on, the goal text, measure and category fields are
                // disabled. Their values then arrive only through hdnGoalLibID_ValueChanged after
                // a library goal is chosen.
                if (hdnAllowSelGoalFrmLib.Value == "Y")
                {
                    lnkSelectGoal.Visible = true;
                    txtGoalDef.Enabled = false;
                    txtGoalDesc.Enabled = false;
                    txtMeasureVal.Enabled = false;
                    txtMeasureFreq.Enabled = false;
                    drpGoalCategory.Enabled = false;
                }
                else
                    lnkSelectGoal.Visible = false;

                if (hdnAllowSelGoalFrmLib.Value == "Y")
                {
                    lblGoalCodelbl.Visible = true;
                    lblGoalCode.Visible = true;
                }
                else
                {
                    lblGoalCodelbl.Visible = false;
                    lblGoalCode.Visible = false;
                }

                // Must run after SetPMSLabels. SetPMSLabels sets the target value and date label
                // texts, and this call appends the required-field marker to them.
                IsTargetDateCompulsory();
                // Approver mode offers the admin report names and hides Menu1. It shows the status
                // tab panel, and lbtnIn_Click then highlights the In Process tab and sets the
                // report to match.
                if (hdnCallFrm.Value == "appr")
                {
                    cboReports.Items.Clear();
                    cboReports.Items.Add("Recent Applications");
                    cboReports.Items.Add("Approved Applications");
                    cboReports.Items.Add("Rejected Applications");
                    cboReports.Items.Add("Lapsed Applications");
                    cboReports.Items.Add("History");
                    cboReports.Text = "Recent Applications";
                    Menu1.Visible = false;
                    pnlAppr.Visible = true;
                    pnlEmp.Visible = false;
                    if (objUserSetUp.ValidateWtgValue == 1)
                        hdnValidateWtgValue.Value = "1";
                    lbtnIn_Click(lbtnIn, e);
                }
                else
                {
                    // Employee mode offers short status names. The selected item is what fillGrid1
                    // passes to getAppraisal.
                    cboReports.Items.Add("In Process");
                    cboReports.Items.Add("Approved");
                    cboReports.Items.Add("Rejected");
                    cboReports.Items.Add("Lapsed");
                    cboReports.Items.Add("History");
                    cboReports.Text = "In Process";
                    pnlAppr.Visible = false;
                    pnlEmp.Visible = true;
                }
                // Besides loading the list, fillGrid1 creates objAppTarget, which the PMS category
                // lookup below relies on.
                fillGrid1();
                MultiView1.ActiveViewIndex = 0;
                // Client keyup handlers are attached to the remark and goal text boxes, each
                // passed its own ClientID.
                txtRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtRemark.ClientID + "')");
                txtApproverRemark.Attributes.Add("onkeyup", "keyPressChk2('" + txtApproverRemark.ClientID + "')");
                txtGoalDef.Attributes.Add("onkeyup", "keyPressChk1('" + txtGoalDef.ClientID + "')");
                txtGoalDesc.Attributes.Add("onkeyup", "keyPressChk3('" + txtGoalDesc.ClientID + "')");

                // Stored for later calls: HdnPeriod_ValueChanged passes it to getGoalList, and
                // lnkSelectGoal_Click passes it to the goal library.
                hdnEmpPMSCategoryID.Value = objAppTarget.GetEmpPMSCategoryID(General.GetCurrentEmp()).ToString();
            }
            catch (Exception ex)
            {
                // Failures are stored in GlobalFunctions.gException before the redirect to the
                // error page. Passing false lets the current request run on, so the operator items
                // below are still added.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
            // "=" makes fillGrid1 build a starts-with match and "Like" a contains match. These
            // lines sit after the try, so they run even after a caught failure, but not after the
            // early returns above.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
        }
        // Runs on every request, postbacks included. While library selection is on and
        // hdnGoalCategoryChanged is "Y", the library popup is shown again;
        // hdnGoalLibID_ValueChanged sets the flag back to "N" once a goal is picked.
        if (hdnAllowSelGoalFrmLib.Value == "Y" && hdnGoalCategoryChanged.Value == "Y")
        { ModalPopupExtender1.Show(); }
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only up to the PreInit stage, which is why the theme
    /// from General.LoadTheme is applied here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Branches on the clicked item. Add New opens an empty detail view, Delete removes checked
    /// list entries, and Filter Data or Hide Filter toggles the search bar.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            bool retValue = false, isSelected = false;
            mMsg = "";

            if (e.Item.Text.Trim() == "Add New")
            {
                ltrApplicationStatus.Text = string.Empty;
                SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                // Employee-only checks run before a blank entry opens: a nonzero PMS category,
                // approvers defined for the employee, and a valid workflow rule for the module.
                // The first check that fails shows its message and stops.
                if (hdnCallFrm.Value != "appr")
                {
                    objAppTarget = new SynoDor.AppraisalTarget();
                    string strPMSCategory = string.Empty;
                    strPMSCategory = objAppTarget.GetPMSCategory(General.GetCurrentEmp()).Trim();

                    if (strPMSCategory == string.Empty || Conversion.Val(strPMSCategory) == 0)
                    {
                        Message.ShowError_UP(this, "* Cannot add Goals, PMS category not defined for you.", "Error");
                        return;
                    }

                    if (!objWF.ValidateWorkflow((int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement, General.GetCurrentEmp()))
                    {
                        Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                        return;
                    }

                    if (!objWF.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement))
                    {
                        Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                        return;
                    }
                }

                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetPMSSettings();
                // A DefaultWtgValue of 0 blocks new entries in both modes.
                if (objUserSetUp.DefaultWtgValue == 0)
                {
                    Message.ShowError_UP(this, "* Default Rating is not set, contact your administrator to update PMS setup.", "Error");
                    return;
                }

                lblWtgTotal.Text = "";
                lblEmpName.Visible = false;
                lblEmpDisp.Visible = false;
                Menu2.Visible = false;
                lblApprRemarkDisp.Visible = false;
                txtApproverRemark.Visible = false;
                lblRemarkDisp.Visible = false;
                txtRemark.Visible = false;
                lblNote.Visible = false;
                // An empty TargetTransNo makes the later save treat the entry as new, with
                // mTargetTransNo left at 0. An empty submittohod keeps GridView2_RowDataBound from
                // locking rows as already submitted.
                ViewState["TargetTransNo"] = "";
                ViewState["submittohod"] = "";

                Menu2.Enabled = true;
                txtRemark.Text = "";
                txtApproverRemark.Text = "";
                btnSaveAppriasal.Enabled = true;
                btnSaveAppriasal.Visible = false;
                btnAppraisalCancel.Visible = false;
                btnSubmit.Enabled = false;
                btnSubmit.Visible = false;
                btnCopyValue.Visible = false;
                btnMarkAllYes.Visible = false;

                lPeriod.Text = "";
                txtHFld.Value = "";
                HdnPeriod.Value = "";
                GridView2.DataSource = null;
                GridView2.DataBind();
                lblMsg2.Text = "";
                lblStatus.Visible = false;
                drpApprStatus.Visible = false;
                // "In Process" selects the editable branch of GridView2_RowDataBound for the goals
                // added to this new entry.
                hdnStatus.Value = "In Process";
                Img1.Enabled = true;
                txtRemark.ReadOnly = false;
                txtRemark.BackColor = System.Drawing.Color.White;
                pnlAddGoal.Visible = false;
                btnAppraisalCancel.Enabled = true;
                // View 1 holds the goal detail. A period must be chosen there, raising
                // HdnPeriod_ValueChanged, before goals can be added.
                MultiView1.ActiveViewIndex = 1;
            }
            // Delete menu item clicked
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Only rows whose checkbox is enabled are considered. GridView1_RowDataBound
                // enables it only for entries still In Process and not yet submitted.
                CheckBox chk;
                Label lblTransNo = null;
                objAppTarget = new SynoDor.AppraisalTarget();
                mMsg = "";
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkitem");
                    if (chk.Enabled)
                    {
                        if (chk.Checked)
                        {
                            isSelected = true;
                            lblTransNo = (Label)GridView1.Rows[i].FindControl("lblTransNo");
                            // Each checked entry is deleted by its transaction number and the text
                            // of cell 12, which RowDataBound has already turned into "Yes" or
                            // "No". The first failure shows its messages and breaks the loop,
                            // leaving later checked rows untouched.
                            if (objAppTarget.DeleteAppriasalEntry(Convert.ToInt32(lblTransNo.Text), GridView1.Rows[i].Cells[12].Text, ref mMsg))
                            {
                                retValue = true;
                                Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
                            }
                            else
                            {
                                Message.ShowError_UP(this, "Record not deleted", "Error");
                                if (mMsg != "")
                                {
                                    Message.ShowError_UP(this, mMsg, "Error");
                                }
                                break;
                            }
                        }
                    }
                }
                // The list is refilled only if at least one delete succeeded. When nothing was
                // checked, only the prompt appears.
                if (retValue)
                {
                    lblErrMsg.Text = "";
                    lblErrMsg0.Text = "";
                    fillGrid1();
                }
                if (!isSelected)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
            }
            // Filter Data menu item clicked
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Opening the search view leaves the grid as it is. Menu3 stores its item value
                // with a leading space, which is why the checks above trim the value before
                // comparing.
                MultiView2.ActiveViewIndex = 0;
                Menu3.Items[0].Text = " Hide Filter";
                Menu3.Items[0].Value = " Hide Filter";
            }
            else if (e.Item.Value.Trim() == "Hide Filter")
            {
                // Hiding the search bar also clears the search text and refills the list without a
                // filter.
                MultiView2.ActiveViewIndex = -1;
                txtSearch.Text = "";
                fillGrid1();
                Menu3.Items[0].Text = " Filter Data";
                Menu3.Items[0].Value = " Filter Data";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Points SqlDataSource1 at the query for the selected report, then sets or clears its filter.
    /// Approvers get the admin query plus refreshed status counts; employees get their own entries.
    /// Call it again after anything changes the report, search text or mode.
    /// </summary>
    private void fillGrid1()
    {
        try
        {
            objAppTarget = new SynoDor.AppraisalTarget();
            if (hdnCallFrm.Value == "appr")
            {
                // In approver mode the status tab counts are refreshed each time the list is
                // refilled.
                objAppTarget.GetAdminSql(SqlDataSource1, cboReports.SelectedValue, General.GetCurrentEmp().ToString());
                FillHeaderCount();
            }
            else
            {
                objAppTarget.getAppraisal(ref SqlDataSource1, cboReports.SelectedValue, General.GetCurrentEmp().ToString());
            }
            // Example: field PeriodAlias, operator "=" and text Q1 give Convert(
            // PeriodAlias,'System.String') like 'Q1%'. Contains gives like '%Q1%'. Single quotes
            // in the text are doubled so they stay inside the literal.
            if (txtSearch.Text != "")
            {
                if (drpOperator.SelectedValue == "=")
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Closes the add or edit goal panel without touching the cached table. Controls locked by Add
    /// Goal or row selection are restored, but Submit stays disabled.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlAddGoal.Visible = false;
        pnlGrid.Visible = true;
        lblWtgTotal.Visible = lblGoalWtg.Visible = lblRemainingWtg.Visible = true;
        Menu2.Enabled = true;
        txtRemark.ReadOnly = false;
        txtRemark.BackColor = System.Drawing.Color.White;
        Img1.Enabled = true;
        btnSaveAppriasal.Enabled = true;
        btnSubmit.Enabled = false;
        btnAppraisalCancel.Enabled = true;
        lnkBtnBack.Enabled = true;
        ltrApplicationStatus.Text = string.Empty;        
    }

    /// <summary>
    /// Runs when the period picker writes into HdnPeriod. It loads that period's goals for the
    /// current employee, caches them, binds GridView2 and prepares the encoded filter string.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lPeriod.Text = HdnPeriod.Value;
            if (lPeriod.Text != "")
            {
                lblNote.Visible = true;
                string[] strInfoArr = GlobalFunctions.getSplitChar();
                // The period text is split on the shared separators, and element 1 is used as the
                // period id. The text therefore needs at least two parts.
                string[] strVal = lPeriod.Text.Split(strInfoArr, StringSplitOptions.None);
                int retValue1 = 0;
                SqlDataSource sqlDs1 = null;
                DataTable dt1 = null;
                sqlDs1 = new SqlDataSource();
                // If the chosen period appears in this active-period search, hdnIsPeriodActive
                // becomes "yes". That blocks Add Goal, goal delete, Save and Submit for the
                // period.
                BridaFen.SearchData.AppraisalPeriod(ref retValue1, ref sqlDs1, "1", Convert.ToString(Session["Provider"]), "");
                if (sqlDs1 != null)
                    dt1 = ((DataView)sqlDs1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt1 != null)
                {
                    dt1.DefaultView.RowFilter = "Period_Id=" + Convert.ToString(strVal[1]) + "";
                    if (dt1.DefaultView.Count > 0)
                    {
                        hdnIsPeriodActive.Value = "yes";
                    }
                    else
                        hdnIsPeriodActive.Value = "no";
                }

                objAppTarget = new SynoDor.AppraisalTarget();
                // The empty transaction number argument means no saved entry is named. getGoalList
                // fills SqlDataSource2 and, by ref, mPeriodAlias and mMaxAppId.
                objAppTarget.getGoalList(ref SqlDataSource2, "", strVal[1], ref mPeriodAlias, General.GetCurrentEmp().ToString(), ref mMaxAppId, true, hdnEmpPMSCategoryID.Value);
                // An empty maximum is stored as "0", so the first goal btnSave_Click adds gets
                // AppId 1.
                ViewState["MaxAppId"] = (mMaxAppId == "" ? "0" : mMaxAppId);
                dt = ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();
                // This cached table is the working copy. Add, Update and Delete edit it, and
                // GridView2 is always rebound from it.
                ViewState["dtAppraisal"] = dt;
                GridView2.DataSource = dt;
                GridView2.DataBind();
                Menu2.Visible = true;
                lblRemarkDisp.Visible = true;
                txtRemark.Visible = true;
                // Example result: employee$<name>-<code>$appraisalperiod$<period text>, with
                // $IsEdit$ and the hdnGoalStatus value added only when that field is non-empty.
                // The string is stored encoded in hdnGenrateFilterCond.
                StringBuilder sbGenFltr = new System.Text.StringBuilder();
                sbGenFltr.Append("employee$");

                if (hdnCallFrm.Value == "appr")
                    sbGenFltr.Append(lblEmpName.Text);
                else
                    sbGenFltr.Append(Convert.ToString(Session["EmpName"]) + "-" + General.GetCurrentEmp().ToString());
                sbGenFltr.Append("$appraisalperiod$");
                sbGenFltr.Append(lPeriod.Text);
                if (hdnGoalStatus.Value != "")
                {
                    sbGenFltr.Append("$IsEdit$");
                    sbGenFltr.Append(hdnGoalStatus.Value);
                }
                hdnGenrateFilterCond.Value = General.EncodeData(sbGenFltr.ToString());
            }
            else
            {
                GridView2.DataSource = null;
                GridView2.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }



    /// <summary>
    /// Returns to the list and refills it. Unlike lnkBtnBack_Click, it keeps the currently selected
    /// report.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        fillGrid1();
        ltrApplicationStatus.Text = string.Empty;
    }


    /// <summary>
    /// Applies the goal form to the cached table only. Nothing is passed on for saving until Save
    /// or Submit is used for the whole entry.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (Convert.ToString(hdnIsPeriodActive.Value).ToLower() == "yes")
            {
                Message.ShowError_UP(this, "* Can not save data as selected period is Active for Appraisal.", "Error");
                return;
            }

            // The self-goal limit is checked only in employee mode, only when adding, and only
            // when the limit is nonzero.
            if (hdnCallFrm.Value != "appr" && Conversion.Val(hdnMaxEmpGoalDef.Value) != 0)
            {
                if (hdnGoalStatus.Value == "Add")
                {
                    // SelfGoalCount reads the rows currently in GridView2. Example: with a limit
                    // of 3, four Goal-Self rows refuse the add, while three rows let it go ahead.
                    if (SelfGoalCount() > Conversion.Val(hdnMaxEmpGoalDef.Value))
                    {
                        Message.ShowError_UP(this, "Maximum " + Conversion.Val(hdnMaxEmpGoalDef.Value) + " Goal(s) can be added.", "Error");
                        return;
                    }
                }
            }

            // A goal definition containing '-' is refused outright.
            if (txtGoalDef.Text.Contains("-"))
            {
                Message.ShowError_UP(this, "* Invalid character (-) specified in Goal Definition.", "Error");
                return;
            }

            SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));           
           
            // The workflow rule is checked again here in both modes, even though Add New only
            // checks it for employees.
            if (!objWF.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement))
            {
                Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }

            DataTable dt;
            // With no cached table, an empty one is built with the columns the grid and the save
            // expect, so a first goal can be added.
            if (ViewState["dtAppraisal"] == null)
            {
                dt = new DataTable();
                dt.Columns.Add("GoalId");
                dt.Columns.Add("AppId");
                dt.Columns.Add("GoalDef");
                dt.Columns.Add("GoalDesc");
                dt.Columns.Add("empValue");
                dt.Columns.Add("AprValue");
                dt.Columns.Add("CompValue");
                dt.Columns.Add("Appr_feedback");
                dt.Columns.Add("targetDt");
                dt.Columns.Add("IsActive");
                dt.Columns.Add("GoalCategoryId");
                dt.Columns.Add("GoalCategoryName");
                dt.Columns.Add("MeasureVal");
                dt.Columns.Add("MeasureFreq");
                dt.Columns.Add("GoalLibId");
                dt.Columns.Add("GoalCode");
                dt.Columns.Add("GoalFrom");
                dt.Columns.Add("GoalType");
            }
            else
            {
                dt = (DataTable)ViewState["dtAppraisal"];
            }
            if (hdnGoalStatus.Value == "Add")
            {
                DataRow dr = dt.NewRow();
                // AppIds for new rows come from the MaxAppId2 counter in ViewState. The first add
                // uses MaxAppId + 1, so "5" gives 6, and later adds give 7, 8 and so on; without
                // MaxAppId the counter starts at 1.
                if (ViewState["MaxAppId2"] == null)
                {
                    if (ViewState["MaxAppId"] != null)
                    {
                        ViewState["MaxAppId2"] = Convert.ToInt32(Convert.ToString(ViewState["MaxAppId"])) + 1;
                    }
                    else
                    {
                        ViewState["MaxAppId2"] = 1;
                    }
                }
                else
                {
                    ViewState["MaxAppId2"] = Convert.ToInt32(Convert.ToString(ViewState["MaxAppId2"])) + 1;
                }
                // GoalId 0 marks the row as not yet saved, and GridView2_RowDataBound disables its
                // achievement cell because of it.
                dr["GoalId"] = 0;
                dr["AppId"] = ViewState["MaxAppId2"].ToString();
                dr["GoalDef"] = txtGoalDef.Text;
                dr["GoalDesc"] = txtGoalDesc.Text;
                // A blank target value or date leaves that column unset instead of storing empty
                // text.
                if (txtEmpValue.Text.Trim() != "")
                    dr["empValue"] = txtEmpValue.Text;
                dr["CompValue"] = txtWtgValue.Text;
                if (txtTargetDt.Text.Trim() != "")
                    dr["targetDt"] = txtTargetDt.Text;
                dr["IsActive"] = 0;
                dr["GoalCategoryId"] = drpGoalCategory.SelectedValue;
                dr["GoalCategoryName"] = drpGoalCategory.SelectedItem.Text;
                dr["MeasureVal"] = txtMeasureVal.Text.Trim();
                dr["MeasureFreq"] = txtMeasureFreq.Text.Trim();
                dr["GoalLibId"] = Convert.ToInt32(Conversion.Val(hdnGoalLibID.Value));
                dr["GoalCode"] = lblGoalCode.Text;
                // AprValue 0 is stored only for rows added to a rejected entry; other new rows
                // leave it unset.
                if (hdnStatus.Value == "Rejected")
                {
                    dr["AprValue"] = 0;
                }
                // Goal-Self and GoalType "2" make the row count toward the self-goal limit and
                // toward the goal weightage total in GridView2_DataBound.
                dr["GoalFrom"] = selfGoal;
                dr["GoalType"] = "2";
                dt.Rows.Add(dr);
            }
            else if (hdnGoalStatus.Value == "Update")
            {
                // The view is filtered to the AppId saved by GridView2_SelectedIndexChanged, and
                // the first match is edited in place. Target value and date are overwritten only
                // when non-blank, so clearing them in the form keeps the old values. The filter is
                // then cleared so later binds see every row.
                if (ViewState["UpdateAppId"] != null)
                {
                    dt.DefaultView.RowFilter = "AppId=" + ViewState["UpdateAppId"].ToString();
                }
                if (dt.DefaultView.Count > 0)
                {
                    dt.DefaultView[0].Row["GoalDef"] = txtGoalDef.Text;
                    dt.DefaultView[0].Row["GoalDesc"] = txtGoalDesc.Text;
                    if (txtEmpValue.Text.Trim() != "")
                        dt.DefaultView[0].Row["empValue"] = txtEmpValue.Text;
                    dt.DefaultView[0].Row["CompValue"] = txtWtgValue.Text;
                    if (txtTargetDt.Text.Trim() != "")
                        dt.DefaultView[0].Row["targetDt"] = txtTargetDt.Text;
                    dt.DefaultView[0].Row["GoalCategoryId"] = drpGoalCategory.SelectedValue;
                    dt.DefaultView[0].Row["GoalCategoryName"] = drpGoalCategory.SelectedItem.Text;
                    dt.DefaultView[0].Row["MeasureVal"] = txtMeasureVal.Text.Trim();
                    dt.DefaultView[0].Row["MeasureFreq"] = txtMeasureFreq.Text.Trim();
                    dt.DefaultView[0].Row["GoalLibId"] = Convert.ToInt32(Conversion.Val(hdnGoalLibID.Value));
                    dt.DefaultView[0].Row["GoalCode"] = lblGoalCode.Text;
                }
                dt.DefaultView.RowFilter = "";
            }
            // Rebinding raises GridView2_DataBound, which recomputes the weightage totals and
            // hdnRemainingWtg from the new rows.
            GridView2.DataSource = dt;
            GridView2.DataBind();
            ViewState["dtAppraisal"] = dt;
            pnlAddGoal.Visible = false;
            pnlGrid.Visible = true;
            lblWtgTotal.Visible = lblGoalWtg.Visible = lblRemainingWtg.Visible = true;
            Menu2.Enabled = true;
            btnSaveAppriasal.Enabled = true;
            btnSubmit.Enabled = false;
            btnAppraisalCancel.Enabled = true;
            lnkBtnBack.Enabled = true;
            txtRemark.ReadOnly = false;
            txtRemark.BackColor = System.Drawing.Color.White;
            Img1.Enabled = true;
            ltrApplicationStatus.Text = string.Empty;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Counts the rows currently in GridView2 whose GoalFrom cell equals selfGoal. Rows from the
    /// library or assigned by others are not counted.
    /// </summary>
    private int SelfGoalCount()
    {
        int retValue = 0;
        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            if (GridView2.Rows[i].Cells[cGoalFrom].Text == selfGoal)
            {
                retValue = retValue + 1;                
            }
        }
        return retValue;
    }

    /// <summary>
    /// Add Goal opens the goal form after the period, limit and self-appraisal checks. Delete
    /// removes checked rows from the cached table only.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add Goal")
            {
                if (Convert.ToString(hdnIsPeriodActive.Value).ToLower() == "yes")
                {
                    Message.ShowError_UP(this, "* Can not add goal as selected period is Active for Appraisal.", "Error");
                    return;
                }

                if (hdnCallFrm.Value != "appr" && Conversion.Val(hdnMaxEmpGoalDef.Value) != 0)
                {
                    if (SelfGoalCount() > Conversion.Val(hdnMaxEmpGoalDef.Value))
                    {
                        Message.ShowError_UP(this, "Maximum " + Conversion.Val(hdnMaxEmpGoalDef.Value) + " Goal(s) can be added.", "Error");
                        return;
                    }
                }

                // With no period chosen, only an information message appears, though
                // FillHeadGoalCategory still runs at the end.
                if (lPeriod.Text == "")
                {
                    Message.ShowInfo(this, "Please select Appraisal Period.", "Info");                 
                }
                else
                {
                    string[] strInfoArr = GlobalFunctions.getSplitChar();
                    string[] strVal = lPeriod.Text.Split(strInfoArr, StringSplitOptions.None);
                    objAppTarget = new SynoDor.AppraisalTarget();
                    btnSaveAppriasal.Enabled = true;
                    // Once self appraisal is done for this employee and period, no goal can be
                    // added and Save is disabled.
                    if (objAppTarget.CheckSelfAppraisalDone(General.GetCurrentEmp(), Convert.ToInt32(strVal[1])))
                    {
                        Message.ShowError_UP(this, "* Cannot Add Goal(s), Self Appraisal for this period already done.", "Error");
                        btnSaveAppriasal.Enabled = false;
                        return;
                    }

                    txtGoalDef.Text = "";
                    txtGoalDesc.Text = "";
                    txtEmpValue.Text = "";
                    txtWtgValue.Text = "";
                    txtTargetDt.Text = "";
                    txtMeasureVal.Text = "";
                    txtMeasureFreq.Text = "";
                    hdnGoalLibID.Value = "";
                    lblGoalCode.Text = "";
                    pnlAddGoal.Visible = true;
                    pnlGrid.Visible = false;
                    lblWtgTotal.Visible = false;
                    lblGoalWtg.Visible = lblRemainingWtg.Visible = false;

                    // The default target date is the ToDt of the chosen period, formatted with
                    // style 6. It is cleared again below unless target value and date are
                    // compulsory.
                    SqlDataSource sqlds = new SqlDataSource();
                    objPeriod = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
                    objPeriod.AppraisalPeriodList(ref sqlds);
                    DataTable dt = ((DataView)sqlds.Select(DataSourceSelectArguments.Empty)).ToTable();
                    if (dt != null)
                    {
                        dt.DefaultView.RowFilter = "PeriodId=" + strVal[1] + "";
                        if (dt.DefaultView.Count > 0)
                        {
                            txtTargetDt.Text = GlobalFunctions.FormatDate(Convert.ToString(dt.DefaultView[0]["ToDt"]), 6);
                        }
                    }

                    // New goals use the "Add" category list, while opening a saved entry loads the
                    // list with an empty argument.
                    dt = objAppTarget.GetGoalCategory("Add");
                    if (dt != null)
                    {
                        drpGoalCategory.DataSource = dt;
                        drpGoalCategory.DataTextField = "GoalCategoryName";
                        drpGoalCategory.DataValueField = "GoalCategoryId";
                        drpGoalCategory.DataBind();
                    }

                    // "Add" tells btnSave_Click to append a row. The rest of the page stays locked
                    // until Save or Cancel.
                    hdnGoalStatus.Value = "Add";
                    Menu2.Enabled = false;
                    txtRemark.ReadOnly = true;
                    txtRemark.BackColor = System.Drawing.Color.LightGray;
                    Img1.Enabled = false;
                    btnAppraisalCancel.Enabled = false;
                    lnkBtnBack.Enabled = false;
                    btnSaveAppriasal.Enabled = false;
                    btnSubmit.Enabled = false;
                    // Every target value box in the grid is made read-only while the goal form is
                    // open.
                    if (GridView2.Rows.Count > 0)
                    {
                        foreach (GridViewRow gvr in GridView2.Rows)
                        {
                            TextBox txtEmpValue = (TextBox)gvr.FindControl("txtempValue");
                            txtEmpValue.ReadOnly = true;
                            txtEmpValue.BackColor = System.Drawing.Color.LightGray;
                        }                       
                    }
                    if (hdnTargetValueDateCompulsory.Value != "Y")
                    {
                        txtTargetDt.Text = "";
                    }
                }
                FillHeadGoalCategory();
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                if (Convert.ToString(hdnIsPeriodActive.Value).ToLower() == "yes")
                {
                    Message.ShowError_UP(this, "* Can not remove goal(s) as selected period is Active for Appraisal.", "Error");
                    return;
                }
                // For each checked grid row, the cached table is scanned from its last row for the
                // same AppId. The grid is rebound only after the loop, so grid row indexes stay
                // valid while table rows are removed.
                objAppTarget = new SynoDor.AppraisalTarget();
                // Employee Goals Delete
                bool isRecSelected = false;
                int j = 0;
                mMsg = "";
                if (ViewState["dtAppraisal"] != null)
                {
                    DataTable objTarget = (DataTable)ViewState["dtAppraisal"];

                    for (int i = 0; i < GridView2.Rows.Count; i++)
                    {
                        // Check in the Temp dataset for Uncommited  entries
                        CheckBox objChk = (CheckBox)GridView2.Rows[i].FindControl("chkItem0");
                        if (objChk.Checked)
                        {
                            isRecSelected = true;
                            j = objTarget.Rows.Count - 1;
                            while (!(j < 0))
                            {
                                DataRow dr = objTarget.Rows[j];
                                Label objAppId = (Label)GridView2.Rows[i].FindControl("lblAppId");
                                if (dr["AppId"].ToString() == objAppId.Text)
                                {
                                    //--Check for Goal exists in Goalachievelist then can' t delete

                                    if (objAppTarget.checkGoalAchieveList(Convert.ToInt32(objAppId.Text)))
                                    {
                                        Message.ShowInfo_UP(this, "* Can not delete, Record(s) exists in goal achieve list.", "Info");
                                        break;
                                    }
                                    else
                                    {
                                        // AcceptChanges removes the deleted row from the table
                                        // outright instead of leaving it marked deleted, so the
                                        // rebound grid no longer shows it. A goal that exists in
                                        // the achieve list is kept and reported instead.
                                        dr.Delete();
                                        objTarget.AcceptChanges();
                                        break;
                                    }
                                }
                                j = j - 1;
                            }
                        }
                    }

                    if (!isRecSelected)
                    {
                        Message.ShowInfo(this, "Please select a record.", "Info");
                    }
                    else
                    {
                        lblErrMsg.Text = "";
                        lblErrMsg0.Text = "";
                    }
                    // The grid is rebound from the table even when nothing was selected.
                    GridView2.DataSource = objTarget;
                    GridView2.DataBind();
                    Message.ShowInfo(this, mMsg, "Info");
                    ViewState["dtAppraisal"] = objTarget;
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
    /// Saves the whole entry, both master fields and GridView2 rows. In employee mode it does not
    /// submit; in approver mode it records the approver's status, values and feedback.
    /// </summary>
    protected void btnSaveAppriasal_Click(object sender, EventArgs e)
    {
        try
        {
            if (Convert.ToString(hdnIsPeriodActive.Value).ToLower() == "yes")
            {
                Message.ShowError_UP(this, "* Can not save data as selected period is Active for Appraisal.", "Error");
                return;
            }

            if (hdnCallFrm.Value != "appr" && Conversion.Val(hdnMaxEmpGoalDef.Value) != 0)
            {
                if (SelfGoalCount() > Conversion.Val(hdnMaxEmpGoalDef.Value))
                {
                    Message.ShowError_UP(this, "Maximum " + Conversion.Val(hdnMaxEmpGoalDef.Value) + " Goal(s) can be added.", "Error");
                    return;
                }
            }

            if (hdnCallFrm.Value != "appr")
            {
                SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWF.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }
            // mWtgTotal is reset here because in approver mode it is rebuilt below from the
            // approver value boxes.
            mWtgTotal = 0;
            if (lPeriod.Text == "")
            {
                lblErrMsg.Text = "* Please select Appraisal Period.";
                lblErrMsg0.Text = "* Please select Appraisal Period.";
                return;
            }
            objAppTarget = new SynoDor.AppraisalTarget();

            string[] strInfoArr = GlobalFunctions.getSplitChar();
            string[] strVal = lPeriod.Text.Split(strInfoArr, StringSplitOptions.None);
            // The object's own TargetTransNo is left at 0; the real transaction number goes to the
            // validation and save calls as mTargetTransNo.
            objAppTarget.TargetTransNo = 0;
            objAppTarget.PeriodId = Convert.ToInt32(strVal[1]);
            if (hdnCallFrm.Value != "appr")
            {
                if (objAppTarget.CheckSelfAppraisalDone(General.GetCurrentEmp(), objAppTarget.PeriodId))
                {
                    Message.ShowError_UP(this, "* Can not Save, Self Appraisal for this period already done.", "Error");
                    return;
                }
            }
            objAppTarget.submissionDt = "";
            if (hdnCallFrm.Value == "appr")
            {
                // Approver path: the employee comes from ViewState["empcode"], set when the row
                // was opened. The original submission date is kept, submitToHod is set to 1 and
                // the status comes from drpApprStatus; saving is refused once that employee's self
                // appraisal is done.
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    TextBox txt = (TextBox)GridView2.Rows[i].FindControl("txtCompValue");
                    if (txt.Text != "")
                    {
                        mWtgTotal = mWtgTotal + Convert.ToDouble(txt.Text);
                    }
                }
                objAppTarget.hod_empCode = General.GetCurrentEmp();
                if (ViewState["empcode"] != null)
                {                    
                    objAppTarget.emp_code = Convert.ToInt32(Convert.ToString(ViewState["empcode"]));
                }
                if (objAppTarget.CheckSelfAppraisalDone(objAppTarget.emp_code, objAppTarget.PeriodId))
                {
                    Message.ShowError_UP(this, "* Can not Save, Self Appraisal for this period already done.", "Error");
                    return;
                }
                if (ViewState["submissiondt"] != null)
                {
                    objAppTarget.submissionDt = Convert.ToString(ViewState["submissiondt"]);
                }
                objAppTarget.submitToHod = 1;
                objAppTarget.AppStatus = drpApprStatus.SelectedValue;
                objAppTarget.Remark = txtRemark.Text;
                objAppTarget.Appr_feedback = txtApproverRemark.Text;
            }
            else
            {
                 objAppTarget.emp_code = General.GetCurrentEmp();
                // An employee saving a rejected entry keeps status "R", along with the approval
                // date and approver code captured when the row was opened. Blank hidden values
                // become null. Any other entry is saved with status "I".
                if (hdnStatus.Value == "Rejected")
                {
                    objAppTarget.AppStatus = "R";
                    if (hdnAppr_Date.Value.Trim() != string.Empty)
                    {
                        // Convert.ToDateTime parses the hidden text with the current culture.
                        objAppTarget.Appr_Date = Convert.ToDateTime(hdnAppr_Date.Value);
                    }
                    else
                    {
                        objAppTarget.Appr_Date = null;
                    }
                    if (hdnhod_empCode.Value.Trim() != string.Empty)
                    {
                        objAppTarget.hod_empCode = Convert.ToInt32(Conversion.Val(hdnhod_empCode.Value));
                    }
                    else
                    {
                        objAppTarget.hod_empCode = null;
                    }
                }
                else
                    objAppTarget.AppStatus = "I";
                objAppTarget.Remark = txtRemark.Text;
                objAppTarget.Appr_feedback = txtApproverRemark.Text;
            }

            // The grid itself is handed over, not the cached table in ViewState.
            objAppTarget.mAppTransGrid = GridView2;

            if (ViewState["TargetTransNo"] != null)
            {
                if (ViewState["TargetTransNo"].ToString() != "")
                {
                    mTargetTransNo = Convert.ToInt32(ViewState["TargetTransNo"]);
                }
            }
            if (hdnCallFrm.Value != "appr")
            {
                // Entry validation runs only in employee mode, and its message comes from ErrMsg.
                if (!objAppTarget.ValidateAppraisalEntry(mTargetTransNo, objAppTarget.PeriodId, General.GetCurrentEmp()))
                {
                    Message.ShowError_UP(this, objAppTarget.ErrMsg, "Error");
                    return;
                }
            }

            // An employee code of 0, for example when no ViewState["empcode"] exists in approver
            // mode, is refused. Otherwise the PMS category must be a nonzero number, and the error
            // wording depends on the mode.
            if (objAppTarget.emp_code != 0)
            {
                string strPMSCategory = string.Empty;
                strPMSCategory = objAppTarget.GetPMSCategory(objAppTarget.emp_code).Trim();
                if (strPMSCategory == string.Empty || Conversion.Val(strPMSCategory) == 0)
                {
                    if (hdnCallFrm.Value == "appr")
                    {
                        Message.ShowError_UP(this, "* Can not save, PMS category not defined for employee.", "Error");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Can not add Goals, PMS category not defined for you.", "Error");
                    }
                    return;
                }                
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot save, employee code not found.", "Error");
                return;
            }

            // After a successful save the list returns to its first report. In approver mode
            // hdnNoDetailMsgShow is set to "N" so an empty list shows no "No details available"
            // message.
            if (!objAppTarget.saveAppraisalMast(mTargetTransNo, hdnCallFrm.Value, false, false))
            {
                Message.ShowError_UP(this,"Record not saved or modified", "Error");
            }
            else
            {
                if (cboReports.Items.Count > 0)
                    cboReports.SelectedIndex = 0;

                if(hdnCallFrm.Value == "appr")
                    hdnNoDetailMsgShow.Value = "N";

                fillGrid1();
                ltrApplicationStatus.Text = string.Empty;
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Builds the parameters for the row at hdnIndex, using hdnAppId, and writes an inline script
    /// that opens GoalAchieve.aspx in a popup. Cell 5 is the category, 8 the target date, 10 the
    /// definition, and 15 and 16 the measure value and frequency.
    /// </summary>
    protected void AchievementGoal_Click(object sender, ImageClickEventArgs e)
    {
        StringBuilder sbGenFltr = new System.Text.StringBuilder();
        StringBuilder sbGenFltrHD = new System.Text.StringBuilder();
        TextBox txtempValue = (TextBox)GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[6].FindControl("txtempValue"); ;
        sbGenFltr.Append("appid" + '$' + hdnAppId.Value);
        if (hdnCallFrm.Value == "appr")
        {
            sbGenFltr.Append("$employee$" + lblEmpName.Text);
        }
        else
        {
            sbGenFltr.Append("$employee$" + Convert.ToString(Session["EmpName"]) + "-" + General.GetCurrentEmp().ToString());
        }
        sbGenFltr.Append("$appraisalperiod$" + lPeriod.Text);
        sbGenFltr.Append("$goalcategory$" + GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[5].Text);
        // Everything from the first "<br />" in the definition cell is dropped, because employee
        // rows get approver feedback appended there in GridView2_RowDataBound.
        if(GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[10].Text.IndexOf("<br />") != -1)
        {
            sbGenFltr.Append("$goaldefination$" + Server.HtmlDecode(GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[10].Text.Remove(GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[10].Text.IndexOf("<br />"))));       
        }else
        {
            sbGenFltr.Append("$goaldefination$" + Server.HtmlDecode(GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[10].Text));
        }
        sbGenFltr.Append("$empvalue$" + txtempValue.Text);
        sbGenFltr.Append("$targetdate$" + GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[8].Text);
        sbGenFltr.Append("$measureval$" + Server.HtmlDecode(GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[15].Text).Trim());
        sbGenFltr.Append("$measurefreq$" + Server.HtmlDecode(GridView2.Rows[Convert.ToInt32(hdnIndex.Value)].Cells[16].Text).Trim());
        if (hdnGoalStatus.Value != "")
        {
            sbGenFltr.Append("$IsEdit$");
            sbGenFltr.Append(hdnGoalStatus.Value);
        }
        Response.Write("<script type='text/javascript'>");
        Response.Write("window.open('GoalAchieve.aspx?reqSelf=slfGoal&Paralist=" + General.EncodeData(sbGenFltr.ToString()) + "','Goal','left=10,top=10,height=600,width=775,scrollbars=1,resizable=0')");
        Response.Write("</script>");
    }

    /// <summary>
    /// Relabels and shows or hides the header cells, then formats and locks each data row by
    /// status, mode and goal source. It reads hdnStatus, hdnCallFrm and ViewState["submittohod"],
    /// so callers must set these before DataBind.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Header texts come from the hidden fields that SetPMSLabels filled on the first
                // load, since hidden field values are kept across postbacks.
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetPMSLblSett();

                // Cells 15 and 16, measure value and frequency, are hidden. Their text is still
                // read by AchievementGoal_Click and GridView2_SelectedIndexChanged.
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[0].Width = Unit.Pixel(5);
                e.Row.Cells[1].Width = Unit.Pixel(5);
                e.Row.Cells[2].Width = Unit.Pixel(2);
                e.Row.Cells[10].Width = Unit.Pixel(300);
                e.Row.Cells[6].Width = Unit.Pixel(60);
                e.Row.Cells[12].Width = Unit.Pixel(60);
                e.Row.Cells[8].Width = Unit.Pixel(70);
                e.Row.Cells[9].Width = Unit.Pixel(50);
                e.Row.Cells[10].Text = hdnlblGoalDefinition.Value;
                e.Row.Cells[11].Text = hdnlblGoalDesc.Value;
                e.Row.Cells[6].Text = hdnlblTargetValue.Value;
                e.Row.Cells[12].Text = hdnlblHODValue.Value;
                e.Row.Cells[7].Text = hdnlblWtgValue.Value;
                e.Row.Cells[13].Text = hdnlblApproverfeedback.Value;
                e.Row.Cells[8].Text = hdnlblTargetDate.Value;
                e.Row.Cells[9].Text = hdnlblIsProper.Value;

                // Cell 12 holds the approver value and cell 13 the feedback. Outside In Process,
                // cell 12 is shown and cell 13 only to approvers; in In Process both stay hidden
                // from employees.
                if (hdnStatus.Value != "In Process")
                {
                    e.Row.Cells[12].Visible = true;
                    e.Row.Cells[13].Visible = true;
                    if (hdnCallFrm.Value != "appr")
                    {
                        e.Row.Cells[13].Visible = false;
                    }
                }
                else
                {
                    if (hdnCallFrm.Value != "appr")
                    {
                        e.Row.Cells[12].Visible = false;
                        e.Row.Cells[13].Visible = false;
                    }
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[12].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Center;

                // "&nbsp;" is what an empty bound cell contains. Any other text is parsed as a
                // date and shown in the dd-MMM-yy pattern.
                if (e.Row.Cells[8].Text!="&nbsp;")
                {
                    e.Row.Cells[8].Text = Convert.ToDateTime(e.Row.Cells[8].Text).ToString("dd-MMM-yy");
                }
               
                TextBox txtempValue = (TextBox)e.Row.Cells[6].FindControl("txtempValue");
                Label lblAppId = (Label)e.Row.Cells[4].FindControl("lblAppId");
                TextBox txtCompValue = (TextBox)e.Row.Cells[12].FindControl("txtCompValue");
                TextBox txtApprfeedback = (TextBox)e.Row.Cells[13].FindControl("txtApprfeedback");
                TextBox txtWtgValue = (TextBox)e.Row.Cells[7].FindControl("txtWtgValue");

                ImageButton ImgBtnAchievementGoal = (ImageButton)e.Row.Cells[2].FindControl("imgBtnAchievementGoal");

                Label lblGoalId = (Label)e.Row.Cells[3].FindControl("lblGoalId");
                // GoalId "0" marks a goal added on this page but not saved yet, so its achievement
                // cell is disabled and greyed.
                if (lblGoalId.Text == "0")
                {
                    e.Row.Cells[2].Enabled = false;
                    e.Row.Cells[2].BackColor = System.Drawing.Color.LightGray;
                }
                sbGenFltr = new System.Text.StringBuilder();
                sbGenFltr.Append("appid" + '$' + lblAppId.Text);
                // The text is decoded twice and re-encoded with only <br /> and <br> restored.
                // Stored markup therefore shows as plain text while line breaks still render; for
                // example, A<B displays as typed, while x<br />y breaks the line.
                string goalDefText = Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[10].Text));
                e.Row.Cells[10].Text = EncodeGoalText(goalDefText);
                e.Row.Cells[11].Text = EncodeGoalText(Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[11].Text)));
                // Per-row achievement parameters take the form
                // appid$<id>$goaldefination$<definition up to its first line break>. They are
                // passed encoded to the client getId call.
                sbGenFltr.Append("$goaldefination$");
                if (goalDefText.IndexOf("<br />") != -1)
                {
                    sbGenFltr.Append(goalDefText.Remove(goalDefText.IndexOf("<br />")));
                }
                else if (goalDefText.IndexOf("<br>") != -1)
                {
                    sbGenFltr.Append(goalDefText.Remove(goalDefText.IndexOf("<br>")));
                }
                else
                {
                    sbGenFltr.Append(goalDefText);
                }
                ImgBtnAchievementGoal.Attributes.Add("onclick", "getId('" + General.EncodeData(sbGenFltr.ToString()) + "')");
                // A submitted entry sets hdnGoalStatus to "1", which later filter strings append
                // as $IsEdit$1. The same field holds "Add" or "Update" while the goal form is in
                // use.
                if (ViewState["submittohod"] != null)
                {
                    if (ViewState["submittohod"].ToString() == "Yes")
                        hdnGoalStatus.Value = "1";
                }

                // The full feedback is exposed as a tooltip on both the box and its cell.
                txtApprfeedback.ToolTip = txtApprfeedback.Text;
                e.Row.Cells[13].ToolTip = txtApprfeedback.Text;
                Label lblIsActive = (Label)e.Row.Cells[9].FindControl("lblIsActive");
                DropDownList drpIsActive = (DropDownList)e.Row.Cells[9].FindControl("drpIsActive");
                drpIsActive.SelectedValue = lblIsActive.Text;
                // Values are shown with two decimals. Val reads the leading number, so "12.5"
                // becomes 12.50 and "7abc" becomes 7.00.
                if (txtempValue.Text != "")
                {
                    txtempValue.Text = String.Format("{0:0.00}", Conversion.Val(txtempValue.Text));
                }
                // An approver value of 0, or one that is not numeric, is shown blank.
                if (Conversion.Val(txtCompValue.Text) == 0)
                {
                    txtCompValue.Text = "";
                }
                if (txtCompValue.Text != "")
                {
                    txtCompValue.Text = String.Format("{0:0.00}", Conversion.Val(txtCompValue.Text));
                }
                if (txtWtgValue.Text != "")
                {
                    txtWtgValue.Text = String.Format("{0:0.00}", Conversion.Val(txtWtgValue.Text));
                }
                if (hdnCallFrm.Value != "appr")
                {
                    drpIsActive.Enabled = false;
                }
                // For entries not In Process, cell 1 is locked and every value box is read-only.
                // Employees see the approver feedback appended under the definition, HTML-encoded.
                // The approver box gets a red border when it is set and differs from the target,
                // for example target 10 against approver value 8.
                if (hdnStatus.Value != "In Process")
                {
                    e.Row.Cells[1].Enabled = false;
                    e.Row.Cells[1].BackColor = System.Drawing.Color.LightGray;
                    e.Row.Cells[12].Visible = true;
                    if (hdnCallFrm.Value == "appr")
                    {
                        e.Row.Cells[13].Visible = true;
                    }
                    else
                    {
                        if(txtApprfeedback.Text != "")
                        {
                            e.Row.Cells[10].Text = e.Row.Cells[10].Text + "<br /> <b> "+ General.HODCaption + " : </b> " + Server.HtmlEncode(txtApprfeedback.Text)  ;                                   
                        }
                        e.Row.Cells[13].Visible = false;
                        if (Conversion.Val(txtempValue.Text) != Conversion.Val(txtCompValue.Text) && Conversion.Val(txtCompValue.Text) != 0)
                        {
                            txtCompValue.BorderColor = System.Drawing.Color.Red;
                        }
                    }
                    txtempValue.ReadOnly = true;
                    txtempValue.BackColor = System.Drawing.Color.LightGray;
                    txtCompValue.ReadOnly = true;
                    txtCompValue.BackColor = System.Drawing.Color.LightGray;
                    txtWtgValue.ReadOnly = true;
                    txtWtgValue.BackColor = System.Drawing.Color.LightGray;
                    txtApprfeedback.ReadOnly = true;
                    txtApprfeedback.BackColor = System.Drawing.Color.LightGray;

                    // For employees, cell 1 is re-enabled on rejected entries.
                    if (hdnCallFrm.Value != "appr" && hdnStatus.Value=="Rejected")
                    {
                        e.Row.Cells[1].Enabled = true;
                        e.Row.Cells[1].BackColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    // In Process rows start editable. In employee mode the approver columns are
                    // hidden, target and weight become read-only, and cell 1 is locked once the
                    // entry is submitted. In approver mode cell 1 is locked and the target is
                    // read-only.
                    txtempValue.ReadOnly = false;
                    txtempValue.BackColor = System.Drawing.Color.White;
                    txtCompValue.ReadOnly = false;
                    txtCompValue.BackColor = System.Drawing.Color.White;
                    txtWtgValue.ReadOnly = false;
                    txtWtgValue.BackColor = System.Drawing.Color.White;
                    txtApprfeedback.ReadOnly = false;
                    txtApprfeedback.BackColor = System.Drawing.Color.White;
                    if (hdnCallFrm.Value != "appr")
                    {
                        e.Row.Cells[12].Visible = false;
                        e.Row.Cells[13].Visible = false;
                        txtempValue.ReadOnly = true;
                        txtempValue.BackColor = System.Drawing.Color.LightGray;
                        txtWtgValue.ReadOnly = true;
                        txtWtgValue.BackColor = System.Drawing.Color.LightGray;
                        if (ViewState["submittohod"] != null)
                        {
                            if (ViewState["submittohod"].ToString() == "Yes")
                            {
                                e.Row.Cells[1].Enabled = false;
                                e.Row.Cells[1].BackColor = System.Drawing.Color.LightGray;
                            }
                        }
                    }
                    else
                    {
                        e.Row.Cells[1].Enabled = false;
                        e.Row.Cells[1].BackColor = System.Drawing.Color.LightGray;
                        txtempValue.ReadOnly = true;
                        txtempValue.BackColor = System.Drawing.Color.LightGray;
                    }
                }

                // Cell 9 codes 0 and 1 are shown as No and Yes.
                if (e.Row.Cells[9].Text == "0")
                    e.Row.Cells[9].Text = "No";
                else if (e.Row.Cells[9].Text == "1")
                    e.Row.Cells[9].Text = "Yes";

                // Locks the selection, achievement and value cells of these rows, regardless of
                // status or mode.
                if (e.Row.Cells[cGoalFrom].Text != selfGoal) //For Library and HOD Assigned goals
                {
                    e.Row.Cells[0].Enabled = false;
                    e.Row.Cells[1].Enabled = false;
                    e.Row.Cells[2].Enabled = false;
                    e.Row.Cells[2].BackColor = System.Drawing.Color.LightGray;
                    txtWtgValue.Enabled = false;
                    txtWtgValue.BackColor = System.Drawing.Color.LightGray;
                    txtCompValue.Enabled = false;
                    txtCompValue.BackColor = System.Drawing.Color.LightGray;
                    txtApprfeedback.Enabled = false;
                    txtApprfeedback.BackColor = System.Drawing.Color.LightGray;
                    e.Row.Cells[9].Enabled = false;
                    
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
    /// Fills the search field list once, sets up the list columns, and rewrites raw flags and
    /// status codes as words. GridView1_SelectedIndexChanged and Menu1 Delete read those rewritten
    /// words.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // The header row has RowIndex -1. The field list is built only while empty, with each
            // match inserted at index 0, so the list ends in reverse column order. Employee code
            // and name are offered only to approvers, and the submit column only to employees.
            if (e.Row.RowIndex == -1)
            {
                if (cboFields.Items.Count == 0)
                {
                    for (int j = 0; j < e.Row.Cells.Count; ++j)
                    {
                        switch (e.Row.Cells[j].Text.ToLower())
                        {
                            case "emp_t_code":
                                if (hdnCallFrm.Value == "appr")
                                {
                                    cboFields.Items.Insert(0, "Employee Code");
                                    cboFields.Items[0].Value = "emp_t_code";
                                }
                                break;
                            case "emp_name":
                                if (hdnCallFrm.Value == "appr")
                                {
                                    cboFields.Items.Insert(0, "Employee Name");
                                    cboFields.Items[0].Value = "emp_name";
                                }
                                break;
                            case "periodalias":
                                cboFields.Items.Insert(0, "Appraisal Period");
                                cboFields.Items[0].Value = "PeriodAlias";
                                break;
                            case "submissiondt":
                                cboFields.Items.Insert(0, "Submission Date");
                                cboFields.Items[0].Value = "submissionDt";
                                break;
                            case "submittohod":
                                if (hdnCallFrm.Value != "appr")
                                {
                                    cboFields.Items.Insert(0, "Submit for Approval");
                                    cboFields.Items[0].Value = "submitToHod";
                                }
                                break;
                            case "remark":
                                cboFields.Items.Insert(0, "Remark");
                                cboFields.Items[0].Value = "Remark";
                                break;
                            case "appr_remark":
                                cboFields.Items.Insert(0, General.HODCaption + " Remark");
                                cboFields.Items[0].Value = "Appr_remark";
                                break;
                            case "appstatus":
                                cboFields.Items.Insert(0, "Status");
                                cboFields.Items[0].Value = "AppStatus";
                                break;
                            // AppStatus and Action_ID both get the caption Status; the one present
                            // in the header decides the filter field.
                            case "action_id":
                                cboFields.Items.Insert(0, "Status");
                                cboFields.Items[0].Value = "Action_ID";
                                break;
                        }
                    }
                }
            }
            // In the header, approvers lose the selection column and cell 5 is always hidden. Code
            // and name (cells 8 and 9) are shown to approvers, the submit flag (cell 12) to
            // employees. Cells 6, 7, 16 and the approval date and approver code stay hidden but
            // are still read on selection.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                if (hdnCallFrm.Value == "appr")
                {
                    e.Row.Cells[0].Visible = false;
                }
                e.Row.Cells[0].Width = Unit.Pixel(10);
                e.Row.Cells[1].Width = Unit.Pixel(10);                
                e.Row.Cells[10].Width = Unit.Pixel(100);
                e.Row.Cells[11].Width = Unit.Pixel(80);
                e.Row.Cells[12].Width = Unit.Pixel(80);
                e.Row.Cells[15].Width = Unit.Pixel(80);

                e.Row.Cells[5].Visible = false;
                if (hdnCallFrm.Value == "appr")
                {
                    e.Row.Cells[8].Visible = true;
                    e.Row.Cells[8].Text = "Employee Code";
                    e.Row.Cells[9].Visible = true;
                    e.Row.Cells[9].Text = "Employee Name";
                    e.Row.Cells[12].Visible = false;
                }
                else
                {
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[12].Visible = true;
                }
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[cAppr_Date].Visible = false;
                e.Row.Cells[chod_empCode].Visible = false;

                e.Row.Cells[10].Text = "Appraisal Period";
                e.Row.Cells[11].Text = "Submission Date";
                e.Row.Cells[12].Text = "Submit for Approval";
                e.Row.Cells[14].Text = General.HODCaption + " Remark";
                e.Row.Cells[13].Text = "Remark";
                e.Row.Cells[15].Text = "Status";
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (hdnCallFrm.Value == "appr")
                {
                    e.Row.Cells[0].Visible = false;
                }
                e.Row.Cells[5].Visible = false;
                if (hdnCallFrm.Value == "appr")
                {
                    e.Row.Cells[8].Visible = true;
                    e.Row.Cells[9].Visible = true;
                    e.Row.Cells[12].Visible = false;
                }
                else
                {
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[12].Visible = true;
                }
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[cAppr_Date].Visible = false;
                e.Row.Cells[chod_empCode].Visible = false;
                if (e.Row.Cells[11].Text != "&nbsp;")
                {
                    e.Row.Cells[11].Text = Convert.ToDateTime(e.Row.Cells[11].Text).ToString("dd-MMM-yy");
                }
                // The row checkbox cell is enabled only for raw status "I" with submit flag "0".
                // This must run before the codes below are rewritten into words.
                e.Row.Cells[0].Enabled = false;
                if (e.Row.Cells[15].Text == "I" && e.Row.Cells[12].Text == "0")
                {
                    e.Row.Cells[0].Enabled = true;
                }
                if (e.Row.Cells[12].Text == "0")
                {
                    e.Row.Cells[12].Text = "No";
                }
                else if (e.Row.Cells[12].Text == "1")
                {
                    e.Row.Cells[12].Text = "Yes";
                }

                // The approver query returns codes 0, 2, 3 and 4, the employee query I, A, R and
                // L. Later code compares the words, for example "Rejected" or "In Process".
                if (hdnCallFrm.Value == "appr")
                {
                    if (e.Row.Cells[15].Text == "0")
                        e.Row.Cells[15].Text = "In Process";
                    else if (e.Row.Cells[15].Text == "2")
                        e.Row.Cells[15].Text = "Approved";
                    else if (e.Row.Cells[15].Text == "3")
                        e.Row.Cells[15].Text = "Rejected";
                    else if (e.Row.Cells[15].Text == "4")
                        e.Row.Cells[15].Text = "Lapsed";
                }
                else
                {
                    if (e.Row.Cells[15].Text == "I")
                        e.Row.Cells[15].Text = "In Process";
                    else if (e.Row.Cells[15].Text == "A")
                        e.Row.Cells[15].Text = "Approved";
                    else if (e.Row.Cells[15].Text == "R")
                        e.Row.Cells[15].Text = "Rejected";
                    else if (e.Row.Cells[15].Text == "L")
                        e.Row.Cells[15].Text = "Lapsed";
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
    /// Shows or hides the entry buttons and recomputes the weightage totals whenever GridView2 is
    /// bound.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // With no rows, the totals and hdnRemainingWtg are cleared, so RestrictGoalAdd will not
        // block, and the entry buttons are hidden.
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            lblWtgTotal.Text = "";
            lblGoalWtg.Text = lblRemainingWtg.Text = string.Empty;
            hdnRemainingWtg.Value = string.Empty;
            btnSaveAppriasal.Visible = false;
            btnSubmit.Visible = false;
            btnAppraisalCancel.Visible = false;
        }
        else
        {
            lblMsg2.Text = "";
            btnSaveAppriasal.Visible = true;
            btnSubmit.Visible = true;
            btnAppraisalCancel.Visible = true;
            mWtgTotal = 0;
            mGoalWtgTotal = 0;
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                TextBox txtWtgValue = (TextBox)GridView2.Rows[i].FindControl("txtWtgValue");
                Label lblGoalType = (Label)GridView2.Rows[i].FindControl("lblGoalType");
                if (txtWtgValue.Text != "")
                {
                    // Only values below 100 are added to the Total Weightage; for example 30, 50
                    // and 120 give 80.00.
                    mWtgTotal = mWtgTotal + (Conversion.Val(txtWtgValue.Text)<100 ? Conversion.Val(txtWtgValue.Text):0) ;
                }

                //Total goal weightage added for restriction of Goal add or save condition
                if (Convert.ToInt32(Conversion.Val(lblGoalType.Text)) == 2 && Conversion.Val(hdnNoRestrictGoalVal.Value) > 0)
                {
                    mGoalWtgTotal = mGoalWtgTotal + Conversion.Val(txtWtgValue.Text);
                }
            }
            if (mWtgTotal > 0)
            {
                lblWtgTotal.Text = "Total Weightage : <b>" + string.Format("{0:0.00}", mWtgTotal) + "</b>";
            }
            else
            {
                lblWtgTotal.Text = "";
            }

            // When the goal total is 0, the labels are cleared and hdnRemainingWtg keeps whatever
            // value it had.
            if (mGoalWtgTotal > 0)
            {
                mRemainTotal = Convert.ToDouble(Conversion.Val(hdnNoRestrictGoalVal.Value)) - mGoalWtgTotal;

                lblGoalWtg.Text = "| Total Goal Weightage : <b>" + string.Format("{0:0.00}", mGoalWtgTotal) + "</b>";
                lblRemainingWtg.Text = "| Remaining Goal Weightage : <b>" + string.Format("{0:0.00}", mRemainTotal) + "</b>";
                hdnRemainingWtg.Value = Convert.ToString(mRemainTotal);
            }
            else
            {
                lblGoalWtg.Text = "";
                lblRemainingWtg.Text = "";
            }
        }
    }

    /// <summary>
    /// Shows "No details available" for an empty list only while hdnNoDetailMsgShow is "Y".
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0 && hdnNoDetailMsgShow.Value=="Y")
        {
            lblMsg10.Text = "No details available";
        }
        else
        {
            lblMsg1.Text = "";
            lblMsg10.Text = "";
        }
    }
    /// <summary>
    /// Opens the chosen entry in the detail view. It loads its goals into the cache and GridView2,
    /// captures the row values later saves need, and locks controls by submit state, status and
    /// mode.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnRemainingWtg.Value = string.Empty;
            if (GridView1.SelectedIndex != -1)
            {

                objAppTarget = new SynoDor.AppraisalTarget();
                dt = objAppTarget.GetGoalCategory("");
                if (dt != null)
                {
                    drpGoalCategory.DataSource = dt;
                    drpGoalCategory.DataTextField = "GoalCategoryName";
                    drpGoalCategory.DataValueField = "GoalCategoryId";
                    drpGoalCategory.DataBind();
                }

                Label lblPeriodId = (Label)GridView1.SelectedRow.FindControl("lblPeriodId");
                Label lblTransNo = (Label)GridView1.SelectedRow.FindControl("lblTransNo");
                Label lblEmpCode = (Label)GridView1.SelectedRow.FindControl("lblEmpCode");
                // Employee code, submission date and submit flag are kept in ViewState for the
                // save and for GridView2_RowDataBound. The flag in cell 12 has already been
                // rewritten to "Yes" or "No".
                ViewState["empcode"] = lblEmpCode.Text;
                ViewState["submissiondt"] = GridView1.SelectedRow.Cells[11].Text;
                ViewState["submittohod"] = GridView1.SelectedRow.Cells[12].Text;

                objAppTarget = new SynoDor.AppraisalTarget();
                string strPMSCategory = string.Empty;
                // Here the goal list is loaded with the selected employee's PMS category string.
                // HdnPeriod_ValueChanged passes hdnEmpPMSCategoryID instead.
                strPMSCategory = objAppTarget.GetPMSCategory(Convert.ToInt32(lblEmpCode.Text)).Trim();
                objAppTarget.getGoalList(ref SqlDataSource2, lblTransNo.Text, lblPeriodId.Text, ref mPeriodAlias, lblEmpCode.Text, ref mMaxAppId, true, strPMSCategory);
                ViewState["MaxAppId"] = mMaxAppId;
                mTargetTransNo = Convert.ToInt32(lblTransNo.Text);
                mPeriodId = Convert.ToInt32(lblPeriodId.Text);
                ViewState["TargetTransNo"] = lblTransNo.Text;
                lPeriod.Text = mPeriodAlias;
                txtApproverRemark.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[14].Text).Trim();
                txtRemark.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[13].Text).Trim();
                // Approval date and approver code are kept in hidden fields so an employee save of
                // a rejected entry can send them back.
                hdnAppr_Date.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cAppr_Date].Text).Trim();
                hdnhod_empCode.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[chod_empCode].Text).Trim();
                dt = new DataTable();
                dt =  ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();
                ViewState["dtAppraisal"] = dt;
                // Set before the bind because GridView2_RowDataBound chooses its locking branch
                // from hdnStatus.
                hdnStatus.Value = GridView1.SelectedRow.Cells[15].Text;
                GridView2.DataSource = dt;
                GridView2.DataBind();
                lblApprRemarkDisp.Visible = true;
                txtApproverRemark.Visible = true;
                lblRemarkDisp.Visible = true;
                txtRemark.Visible = true;
                lblStatus.Visible = false;
                drpApprStatus.Visible = false;
                btnCopyValue.Visible = false;
                btnMarkAllYes.Visible = false;
                btnCopyValue.Enabled = false;
                btnMarkAllYes.Disabled = true;
                Img1.Enabled = false;
                btnAppraisalCancel.Enabled = true;
                Menu2.Visible = true;
                pnlAddGoal.Visible = false;                
                FillHeadGoalCategory();
                if (hdnCallFrm.Value != "appr")
                {
                    lblNote.Visible = true;
                    txtApproverRemark.ReadOnly = true;
                    txtApproverRemark.BackColor = System.Drawing.Color.LightGray;
                    lblEmpDisp.Visible = false;
                    lblEmpName.Visible = false;
                }
                else
                {
                    lblNote.Visible = false;
                    lblEmpDisp.Visible = true;
                    lblEmpName.Visible = true;
                    lblEmpName.Text = GridView1.SelectedRow.Cells[9].Text + " - " + GridView1.SelectedRow.Cells[5].Text;
                }
                // A submitted entry is locked. Approvers get the status dropdown and the copy and
                // mark-all buttons, and Save is enabled only while the entry is In Process.
                if (GridView1.SelectedRow.Cells[12].Text == "Yes")
                {
                    Menu2.Enabled = false;
                    btnSubmit.Enabled = false;
                    btnSaveAppriasal.Enabled = false;
                    txtRemark.ReadOnly = true;
                    txtRemark.BackColor = System.Drawing.Color.LightGray;
                    if (hdnCallFrm.Value == "appr")
                    {
                        Menu2.Visible = false;
                        btnSubmit.Visible = false;
                        lblStatus.Visible = true;
                        drpApprStatus.Visible = true;
                        btnCopyValue.Visible = true;
                        btnMarkAllYes.Visible = true;
                        if (GridView1.SelectedRow.Cells[15].Text == "In Process")
                        {
                            btnSaveAppriasal.Enabled = true;
                            btnCopyValue.Enabled = true;
                            btnMarkAllYes.Disabled = false;
                        }
                    }
                }
                else
                {
                    Menu2.Enabled = true;
                    btnSaveAppriasal.Enabled = true;
                    btnSubmit.Enabled = true;
                    txtRemark.ReadOnly = false;
                    txtRemark.BackColor = System.Drawing.Color.White;
                    // An unsubmitted entry stays editable for the employee. Approvers see the
                    // review controls, but Save and the remark stay locked when the entry is
                    // Rejected or the report is not Recent Applications.
                    if (hdnCallFrm.Value == "appr")
                    {
                        Menu2.Visible = false;
                        btnSubmit.Visible = false;
                        lblStatus.Visible = true;
                        drpApprStatus.Visible = true;
                        btnCopyValue.Visible = true;
                        btnMarkAllYes.Visible = true;
                        if (GridView1.SelectedRow.Cells[15].Text == "Rejected" || cboReports.SelectedValue != "Recent Applications")
                        {
                            btnSaveAppriasal.Enabled = false;
                            txtRemark.ReadOnly = true;
                            txtRemark.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
                StringBuilder sbGenFltr = new System.Text.StringBuilder();
                sbGenFltr.Append("employee$");
                if (hdnCallFrm.Value == "appr")
                    sbGenFltr.Append(lblEmpName.Text);
                else
                    sbGenFltr.Append(Convert.ToString(Session["EmpName"]) + "-" + General.GetCurrentEmp().ToString());
                sbGenFltr.Append("$appraisalperiod$");
                sbGenFltr.Append(lPeriod.Text);
                // The submit flag becomes $IsEdit$1 for a submitted entry and $IsEdit$0 otherwise.
                if (Server.HtmlDecode(GridView1.SelectedRow.Cells[12].Text).Trim() == "Yes")
                {
                    sbGenFltr.Append("$IsEdit$1");
                }
                else
                {
                    sbGenFltr.Append("$IsEdit$0");
                }
                hdnGenrateFilterCond.Value = General.EncodeData(sbGenFltr.ToString());
                int retValue1 = 0;
                SqlDataSource sqlDs1 = null;
                DataTable dt1 = null;
                sqlDs1 = new SqlDataSource();
                // Same active-period check as HdnPeriod_ValueChanged, here matched on mPeriodId.
                BridaFen.SearchData.AppraisalPeriod(ref retValue1, ref sqlDs1, "1", Convert.ToString(Session["Provider"]), "");
                if (sqlDs1 != null)
                    dt1 = ((DataView)sqlDs1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt1 != null)
                {
                    dt1.DefaultView.RowFilter = "Period_Id=" + mPeriodId + "";
                    if (dt1.DefaultView.Count > 0)
                    {
                        hdnIsPeriodActive.Value = "yes";
                    }
                    else
                        hdnIsPeriodActive.Value = "no";
                }
                SpineWorkFlow.WorkFlowRules objWFR = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (hdnCallFrm.Value != "appr")
                {
                    // The status text is built from the employee's or the approver's side,
                    // depending on the mode.
                    ltrApplicationStatus.Text = objWFR.GetApplicationStatus(Convert.ToInt32(Conversion.Val(lblTransNo.Text)), (int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement, "emp");
                }
                else
                {
                    ltrApplicationStatus.Text = objWFR.GetApplicationStatus(Convert.ToInt32(Conversion.Val(lblTransNo.Text)), (int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement, "hod");
                }
                MultiView1.ActiveViewIndex = 1;
            }

            // The approver status dropdown preselects index 1 for a rejected entry and index 0
            // otherwise.
            if (GridView1.SelectedRow.Cells[15].Text == "Rejected")
            {
                drpApprStatus.SelectedIndex = 1;
            }
            else
            {
                drpApprStatus.SelectedIndex = 0;
            }

            // Hide the approver remarks box in the employee's case.
            if (GridView1.SelectedRow.Cells[15].Text == "In Process" && hdnCallFrm.Value != "appr")
            {
                lblApprRemarkDisp.Visible = false;
                txtApproverRemark.Visible = false;
            }
            // Clears the selection once the detail view is loaded.
            GridView1.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Works like the employee save but marks the entry submitted: submitToHod 1, today's date as
    /// submission date, status "I" and empty approver feedback, with extra value and weightage
    /// checks.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnCallFrm.Value != "appr")
            {
                SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWF.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }
            }

            if (Convert.ToString(hdnIsPeriodActive.Value).ToLower() == "yes")
            {
                Message.ShowError_UP(this, "* Can not submit as selected period is Active for Appraisal.", "Error");
                return;
            }

            if (hdnCallFrm.Value != "appr" && Conversion.Val(hdnMaxEmpGoalDef.Value) != 0)
            {
                if (SelfGoalCount() > Conversion.Val(hdnMaxEmpGoalDef.Value))
                {
                    Message.ShowError_UP(this, "Maximum " + Conversion.Val(hdnMaxEmpGoalDef.Value) + " Goal(s) can be added.", "Error");
                    return;
                }
            }

            objAppTarget = new SynoDor.AppraisalTarget();

            string[] strInfoArr = GlobalFunctions.getSplitChar();
            string[] strVal = lPeriod.Text.Split(strInfoArr, StringSplitOptions.None);
            objAppTarget.TargetTransNo = 0;
            objAppTarget.PeriodId = Convert.ToInt32(strVal[1]);
            objAppTarget.emp_code = General.GetCurrentEmp();
            objAppTarget.AppStatus = "I";
            objAppTarget.mAppTransGrid = GridView2;
            objAppTarget.submitToHod = 1;
            objAppTarget.submissionDt = System.DateTime.Now.Date.ToString();
            objAppTarget.Remark = txtRemark.Text;
            objAppTarget.Appr_feedback = "";
            if (ViewState["TargetTransNo"] != null)
            {
                if (ViewState["TargetTransNo"].ToString() != "")
                {
                    mTargetTransNo = Convert.ToInt32(ViewState["TargetTransNo"]);
                }
            }
            // When a rejected entry is resubmitted from the Rejected report, every row with a
            // nonzero approver value must match its target. Target 10 with approver value 8
            // blocks; a blank approver value passes.
            if (hdnStatus.Value == "Rejected")
            {
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    TextBox txtempValue = (TextBox)GridView2.Rows[i].FindControl("txtempValue");
                    TextBox txt = (TextBox)GridView2.Rows[i].FindControl("txtCompValue");
                    if (cboReports.SelectedValue == "Rejected")
                    {
                        if (Conversion.Val(txtempValue.Text) != Conversion.Val(txt.Text) && Conversion.Val(txt.Text) != 0)
                        {
                            Message.ShowError_UP(this, "* To save target value and Manager value has to be same.", "Error");
                            return;
                        }
                    }
                }
            }
            if (!objAppTarget.ValidateAppraisalEntry(mTargetTransNo, objAppTarget.PeriodId, General.GetCurrentEmp()))
            {
                Message.ShowError_UP(this, objAppTarget.ErrMsg, "Error");
                return;
            }

            if (objAppTarget.emp_code != 0)
            {
                string strPMSCategory = string.Empty;
                strPMSCategory = objAppTarget.GetPMSCategory(objAppTarget.emp_code).Trim();
                if (strPMSCategory == string.Empty || Conversion.Val(strPMSCategory) == 0)
                {
                    Message.ShowError_UP(this, "* Cannot submit, PMS category not defined for you.", "Error");
                    return;
                }                
            }
            else
            {
                Message.ShowError_UP(this, "* Cannot submit, employee code not found.", "Error");
                return;
            }

            // In employee mode the remaining goal weightage must be exactly 0 before submitting.
            if (RestrictGoalAdd("Submit") && hdnCallFrm.Value !="appr")
            {
                return;
            }

            if (!objAppTarget.saveAppraisalMast(mTargetTransNo, hdnCallFrm.Value, false, false))
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
            else
            {
                fillGrid1();
                ltrApplicationStatus.Text = string.Empty;
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Changing the report refills the list for that report.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillGrid1();
    }

    /// <summary>
    /// Clears the search text, refills the list and sorts it ascending by the chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            fillGrid1();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Typing a search refills the list with the new filter.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid1();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid1();
    }

    /// <summary>
    /// Resets the report to its first item before refilling and returning to the list.
    /// </summary>
    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        if (cboReports.Items.Count > 0)
            cboReports.SelectedIndex = 0;

        fillGrid1();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// The data source is re-pointed on each page change because its query is not kept between
    /// postbacks by this page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid1();
    }

    /// <summary>
    /// Discards unsaved goal changes by returning to the refilled list; the cached table is rebuilt
    /// the next time an entry is opened.
    /// </summary>
    protected void btnAppraisalCancel_Click(object sender, EventArgs e)
    {
        ltrApplicationStatus.Text = string.Empty;
        fillGrid1();
        MultiView1.ActiveViewIndex = 0;        
    }

    /// <summary>
    /// Loads the selected goal into the form for an update and locks the rest of the page, as Add
    /// Goal does.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView2.SelectedIndex != -1)
            {
                pnlAddGoal.Visible = true;
                pnlGrid.Visible = false;
                lblWtgTotal.Visible = false;
                lblGoalWtg.Visible = lblRemainingWtg.Visible = false;
                hdnGoalStatus.Value = "Update";
                Label lblAppId = (Label)GridView2.SelectedRow.FindControl("lblAppId");
                // btnSave_Click finds the row to update by this AppId.
                ViewState["UpdateAppId"] = lblAppId.Text;
                Menu2.Enabled = false;
                txtRemark.ReadOnly = true;
                txtRemark.BackColor = System.Drawing.Color.LightGray;
                Img1.Enabled = false;
                btnAppraisalCancel.Enabled = false;
                lnkBtnBack.Enabled = false;
                btnSaveAppriasal.Enabled = false;
                btnSubmit.Enabled = false;
                if (GridView2.Rows.Count > 0)
                {
                    foreach (GridViewRow gvr in GridView2.Rows)
                    {
                        TextBox txtEmpValue = (TextBox)gvr.FindControl("txtempValue");
                        txtEmpValue.ReadOnly = true;
                        txtEmpValue.BackColor = System.Drawing.Color.LightGray;
                    }
                }
                TextBox txtEmpValue0 = (TextBox)GridView2.SelectedRow.FindControl("txtempValue");
                TextBox txtWtgValue0 = (TextBox)GridView2.SelectedRow.FindControl("txtWtgValue");

                int ilowerIndex = 0;
                // Only the definition before "<br />" is taken, since feedback may be appended
                // after it, and it is decoded to undo the encoding done in GridView2_RowDataBound.
                ilowerIndex = GridView2.SelectedRow.Cells[10].Text.IndexOf("<br />");
                if (ilowerIndex > 0)
                {
                    txtGoalDef.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[10].Text.Remove(ilowerIndex));
                }
                else
                {
                    txtGoalDef.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[10].Text);
                }

                txtGoalDesc.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[11].Text);
                txtEmpValue.Text = txtEmpValue0.Text.Trim();
                txtTargetDt.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[8].Text).Trim();
                txtWtgValue.Text = txtWtgValue0.Text;
                txtMeasureVal.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[15].Text);
                txtMeasureFreq.Text = Server.HtmlDecode(GridView2.SelectedRow.Cells[16].Text);
                Label lblGoalCategoryId = (Label)GridView2.SelectedRow.FindControl("lblGoalCategoryId");
                if (lblGoalCategoryId.Text != "")
                {
                    drpGoalCategory.SelectedValue = lblGoalCategoryId.Text;
                }
                FillHeadGoalCategory();
                // The library id and goal code are kept, so an update without a new library choice
                // retains them.
                hdnGoalLibID.Value = ((Label)GridView2.SelectedRow.FindControl("lblGoalLibId")).Text;
                lblGoalCode.Text = ((Label)GridView2.SelectedRow.FindControl("lblGoalCode")).Text;

            }
            GridView2.SelectedIndex = -1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Puts the five status counts from the first row of the first returned table into the tab
    /// cells. All counts show "0" when nothing is returned, and Val turns blank or non-numeric
    /// counts into 0.
    /// </summary>
    private void FillHeaderCount()
    {
        int retValue = 0;
        SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        DataSet ds1 = objWF.GetApproverCountList((int)SpineWorkFlow.WorkFlowRules.Modules.PerfManagement, General.GetCurrentEmp(), "AppraisalTarget", "");

        tdInVal.InnerText = "0";
        tdAprVal.InnerText = "0";
        tdRejVal.InnerText = "0";
        tdLapVal.InnerText = "0";
        tdallVal.InnerText = "0";

        if (ds1 != null)
        {
            tdInVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds1.Tables[0].Rows[retValue]["In Process"])));
            tdAprVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds1.Tables[0].Rows[retValue]["Approved"])));
            tdRejVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds1.Tables[0].Rows[retValue]["Rejected"])));
            tdLapVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds1.Tables[0].Rows[retValue]["Lapsed"])));
            tdallVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds1.Tables[0].Rows[retValue]["All"])));
        }
    }
    /// <summary>
    /// Uses whichever link button is the sender: its ToolTip is the report name and its Text picks
    /// the highlighted cell. Page_Load calls it with lbtnIn.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        LinkButton lbtn = (LinkButton)sender;
        objAppTarget = new SynoDor.AppraisalTarget();
        if (hdnCallFrm.Value == "appr")
        {
            // Only approvers get the query switched here. fillGrid1 later rebuilds it from
            // cboReports, which is set below to the same value.
            objAppTarget.GetAdminSql(SqlDataSource1,lbtn.ToolTip, General.GetCurrentEmp().ToString());
        }

        lbtnApr.ForeColor = System.Drawing.Color.White;
        lbtnApr.Font.Size = FontUnit.Point(12);
        lbtnRej.ForeColor = System.Drawing.Color.White;
        lbtnRej.Font.Size = FontUnit.Point(12);
        lbtnLap.ForeColor = System.Drawing.Color.White;
        lbtnLap.Font.Size = FontUnit.Point(12);
        lbtnIn.ForeColor = System.Drawing.Color.White;
        lbtnIn.Font.Size = FontUnit.Point(12);
        lbtnAll.ForeColor = System.Drawing.Color.White;
        lbtnAll.Font.Size = FontUnit.Point(12);

        cboReports.Text = lbtn.ToolTip;
        
        // All five cells are reset to their base class, then the matching cell gets its Active
        // class added.
        tdIn.Attributes.Add("class", "tdInProcess");
        tdApr.Attributes.Add("class", "tdAppr");
        tdRej.Attributes.Add("class", "tdRejected");
        tdLap.Attributes.Add("class", "tdLapsed");
        tdAll.Attributes.Add("class", "tdAll");

        if (lbtn.Text == "In Process")
        {
            tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
        }
        else if (lbtn.Text == "Approved")
        {
            tdApr.Attributes.Add("class", "tdAppr tdApprActive");
        }
        else if (lbtn.Text == "Rejected")
        {
            tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
        }
        else if (lbtn.Text == "Lapsed")
        {
            tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
        }
        else if (lbtn.Text == "All")
        {
            tdAll.Attributes.Add("class", "tdAll tdAllActive");
        }
        lblStatusSelected.Text = lbtn.Text;
    }


    /// <summary>
    /// HiddenField1 toggles between "0" (show the search view) and "1" (clear the search, refill
    /// the list and hide the view); any other value does nothing.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            MultiView2.ActiveViewIndex = 0;
            HiddenField1.Value = "1";
        }
        else if (HiddenField1.Value == "1")
        {
            txtSearch.Text = "";
            fillGrid1();
            MultiView2.ActiveViewIndex = -1;
            HiddenField1.Value = "0";
        }
    }

    /// <summary>
    /// Copies the compulsory target value and date setting into a hidden field. "Y" appends " *" to
    /// both labels, and Add Goal keeps the period's default date only when the value is "Y".
    /// </summary>
    private void IsTargetDateCompulsory()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp();
        objUserSetUp.GetPMSSelfGoalTargetOptionsSetting();                                  
        hdnTargetValueDateCompulsory.Value = objUserSetUp.PMSTargetValueDateCompulsoryforSelfGoal;              
        if (hdnTargetValueDateCompulsory.Value == "Y")
        {
            lblTargetValue.Text = lblTargetValue.Text + " *";
            lblTargetDate.Text = lblTargetDate.Text + " *";
        }        
    }
    
    /// <summary>
    /// Clearing hdnGoalLibID first means picking any goal, even the same one again, changes the
    /// value and raises hdnGoalLibID_ValueChanged. The library is loaded for the employee's PMS
    /// category and goal type "2".
    /// </summary>
    protected void lnkSelectGoal_Click(object sender, EventArgs e)
    {
        hdnGoalLibID.Value = "";
        ModalPopupExtender1.Show();
        GoalLibrary1.PMSCategoryId = hdnEmpPMSCategoryID.Value;
        GoalLibrary1.GoalType = "2";
        GoalLibrary1.LoadGoalLibrary(General.GetCurrentEmp().ToString());
    }

    /// <summary>
    /// Fills the goal form from the chosen library goal, then closes the popup.
    /// </summary>
    protected void hdnGoalLibID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (hdnGoalLibID.Value != "")
            {
                SynoDor.GoalMaster objGoalMaster = new SynoDor.GoalMaster();
                objGoalMaster.FillGoalMastLib(Convert.ToInt32(hdnGoalLibID.Value));
                txtGoalDef.Text = objGoalMaster.GoalDef;
                txtGoalDesc.Text = objGoalMaster.GoalDesc;
                txtMeasureVal.Text = objGoalMaster.MeasureVal;
                txtMeasureFreq.Text = objGoalMaster.MeasureFreq;
                drpGoalCategory.SelectedValue = Convert.ToString(objGoalMaster.GoalCategoryId);
                lblGoalCode.Text = objGoalMaster.GoalCode;

                FillHeadGoalCategory();

                if(ViewState["dtAppraisal"]!=null)
                {
                    dt = (DataTable)ViewState["dtAppraisal"];
                    // The duplicate check compares GoalDef exactly, with quotes doubled. It only
                    // informs; the goal still stays in the form.
                    if (dt.Select("GoalDef='" + txtGoalDef.Text.Replace("'", "''") + "'").Length > 0)
                    {
                        Message.ShowInfo(this, "Goal Already Exist", "Info");
                    }
                }

                this.ModalPopupExtender1.Hide();
                // Setting "N" stops Page_Load from reopening the popup on later postbacks.
                hdnGoalCategoryChanged.Value = "N";
            }
        }
        catch(Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads the configurable captions, falling back to the built-in text for any caption returned
    /// as null. They are stored in hidden fields so GridView2_RowDataBound can label headers on
    /// later postbacks, and copied onto the goal form labels.
    /// </summary>
    private void SetPMSLabels()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSLblSett();
        hdnlblGoalDefinition.Value = objUserSetUp.lblGoalDefinition == null ? "Goal Definition" : objUserSetUp.lblGoalDefinition;
        hdnlblGoalDesc.Value = objUserSetUp.lblGoalDesc == null ? "Evaluation Parameter" : objUserSetUp.lblGoalDesc;
        hdnlblTargetValue.Value = objUserSetUp.lblTargetValue == null ? "Target Value" : objUserSetUp.lblTargetValue;
        hdnlblHODValue.Value = objUserSetUp.lblHODValue == null ? General.HODCaption + " Value" : objUserSetUp.lblHODValue;
        hdnlblWtgValue.Value = objUserSetUp.lblWtgValue == null ? "Wtg Value" : objUserSetUp.lblWtgValue;
        hdnlblApproverfeedback.Value = objUserSetUp.lblApproverfeedback == null ? General.HODCaption + " feedback" : objUserSetUp.lblApproverfeedback;
        hdnlblTargetDate.Value = objUserSetUp.lblTargetDate == null ? "Target Date" : objUserSetUp.lblTargetDate;
        hdnlblIsProper.Value = objUserSetUp.lblIsProper == null ? "Is Proper" : objUserSetUp.lblIsProper;
        hdnlblMeasurementScale.Value = objUserSetUp.lblMeasurementScale == null ? "Measurement Scale <br/> (%, Value, Hybrid)" : objUserSetUp.lblMeasurementScale;

        lblDef.Text = hdnlblGoalDefinition.Value + " *";
        lblGoalDesc.Text = hdnlblGoalDesc.Value;
        lblTargetValue.Text = hdnlblTargetValue.Value;
        lblTargetDate.Text = hdnlblTargetDate.Value;
        lblWeightageValue.Text = hdnlblWtgValue.Value + " *";
        lblMeasurementScale.Text = hdnlblMeasurementScale.Value;
    }


    /// <summary>
    /// Encodes text but restores the two line-break tags; for example, a&lt;b&lt;br /&gt;c becomes
    /// a&amp;lt;b&lt;br /&gt;c.
    /// </summary>
    private string EncodeGoalText(string value)
    {
        return Server.HtmlEncode(value).Replace("&lt;br /&gt;", "<br />").Replace("&lt;br&gt;", "<br>");
    }

    /// <summary>
    /// Blocks the action and shows the error when the remaining goal weightage is set and nonzero;
    /// a negative remainder also blocks. For example, a setup of 100 with goals totalling 90 leaves
    /// 10, so it returns true. An empty hdnRemainingWtg returns false.
    /// </summary>
    private bool RestrictGoalAdd(string CallFrom)
    {
        bool retValue = false;
        if (hdnRemainingWtg.Value != "")
        {
            if (Conversion.Val(hdnRemainingWtg.Value) != 0)
            {
                Message.ShowError_UP(this, "* Can not " + CallFrom + " Goal, as Total Goal Weightage should equal to Setup Value (" + hdnNoRestrictGoalVal.Value + ").", "Error");
                retValue = true;
            }
        }
        return retValue;
    }

    /// <summary>
    /// Shows the head category name for the selected goal category. Any failure, such as a
    /// non-numeric selected value, is swallowed and leaves the label as it was.
    /// </summary>
    protected void FillHeadGoalCategory()
    {
        try
        {
            objAppTarget = new SynoDor.AppraisalTarget();
            string strGoalCatName = objAppTarget.GetGoalHeadCategoryName(Convert.ToInt32(drpGoalCategory.SelectedValue));
            lblGoalCategory.Text = strGoalCatName;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Refreshes the head category label when the category changes.
    /// </summary>
    protected void drpGoalCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillHeadGoalCategory();
    }
}
