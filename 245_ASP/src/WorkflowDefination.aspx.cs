/*
 * Edits one workflow rule for the module in Session["WorkModule_ID"]. On first load, Page_Load
 * binds seven drop-downs to the same approver-level list and fills module-specific choices:
 * question sheets, application types or HR categories. When Session["stage"] is non-zero, it also
 * loads the saved rule and keeps a snapshot of the displayed values in ViewState.
 * dpApproverLevel_SelectedIndexChanged decides which question-sheet controls are shown, both at
 * the end of Page_Load and when the level changes. btnSave_Click checks the form, copies it into a
 * WorkFlowRules object and saves it. It then builds audit text, either by comparing the form with
 * the ViewState snapshot or, for a new rule, by describing it in full; saveSettingsLog writes that
 * text before the page returns to the list.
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
using System.Text;
using System.Collections.Generic;
using WebConnection;

public partial class WorkFlowDef : System.Web.UI.Page
{
   
    /// <summary>
    /// Created again wherever it is needed. Page fields do not survive a postback, because ASP.NET
    /// builds a new page instance for every request.
    /// </summary>
    private SpineWorkFlow.WorkFlowRules objWork=null;
    private SpineWorkFlow.QuestionSheet  objQuestionSheet=null;
    private BrasaRo.QueryHRCategory  objQueCategory=null;
    private SpineEssData.SpineEssData objEssData = null;
    /// <summary>
    /// Reused in Page_Load: it first holds the approver-level list and is later replaced by the HR
    /// category list.
    /// </summary>
    private DataSet ds1 = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErr.Text = "";
        // Separator passed to the string-array overload of Split when saved application types are
        // read back; the tokens are stored comma-delimited.
        string[] aData=new String[] {","};
        int i = 0,iModule=0;
        // All setup runs on the first request only. On postbacks the controls keep their items and
        // selections through ViewState.
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != String.Empty)
            {
                // Kept as a query-string fragment so that saving or clearing can return to the
                // list page with the same menu parameter.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            General.GetCurrentEmp();
            // Sets the drop-downs to "0" before they have items. DropDownList holds a
            // SelectedValue set before DataBind and applies it once the bound items exist.
            EmptyFill();
            objWork = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            ds1 = objWork.Aprlevel_Mast();
            // Builds a placeholder row, inserted at index 0, so every list bound to ds1 starts
            // with an empty-text choice.
            DataRow emptyRowFND = ds1.Tables[0].NewRow();
            emptyRowFND[0] = "";
            emptyRowFND[1] = 0;

            // The one table, with this placeholder, is shared by all seven drop-downs below.
            ds1.Tables[0].Rows.InsertAt(emptyRowFND, 0);

            dpApproverLevel.DataTextField = "Apr_level_Name";
            dpApproverLevel.DataValueField = "Apr_level_Id";
            dpApproverLevel.DataSource = ds1;
            dpApproverLevel.DataBind();

            // The three On… lists set where the rule goes when an item is approved, cancelled or
            // left pending. The dpCOn… lists hold the cutoff versions of the same three outcomes.
            dpOnApprove.DataTextField = "Apr_level_Name";
            dpOnApprove.DataValueField = "Apr_level_Id";
            dpOnApprove.DataSource = ds1;
            dpOnApprove.DataBind();

            dpOnCancel.DataTextField = "Apr_level_Name";
            dpOnCancel.DataValueField = "Apr_level_Id";
            dpOnCancel.DataSource = ds1;
            dpOnCancel.DataBind();

            dpOnPending.DataTextField = "Apr_level_Name";
            dpOnPending.DataValueField = "Apr_level_Id";
            dpOnPending.DataSource = ds1;
            dpOnPending.DataBind();


            dpCOnApprove.DataTextField = "Apr_level_Name";
            dpCOnApprove.DataValueField = "Apr_level_Id";
            dpCOnApprove.DataSource = ds1;
            dpCOnApprove.DataBind();

            dpCOnCancel.DataTextField = "Apr_level_Name";
            dpCOnCancel.DataValueField = "Apr_level_Id";
            dpCOnCancel.DataSource = ds1;
            dpCOnCancel.DataBind();

            dpCOnPending.DataTextField = "Apr_level_Name";
            dpCOnPending.DataValueField = "Apr_level_Id";
            dpCOnPending.DataSource = ds1;
            dpCOnPending.DataBind();

            // Hidden here and shown again only for modules 7 and 1 when the approver level is "1",
            // either in the block below or by the handler call near the end of Page_Load.
            lblPostQSheet.Visible = false;
            drpPostQSheet.Visible = false;
            ShowHideHead(false);

            FillNote();

            // Only the caption changes for modules 3 and 13. The items of the check list are
            // filled further down.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                lAppType.Text = "Expense Category";
            else if (Convert.ToInt32(Session["WorkModule_ID"]) == 13)
                lAppType.Text = "Travel Category";
         

            // Modules 19, 7, 1 and 22 get a question-sheet drop-down. Every other module hides it,
            // and btnSave then stores a null QSheet_Id because the control is not visible.
            if ((Convert.ToInt32(Session["WorkModule_ID"]) == 19) || (Convert.ToInt32(Session["WorkModule_ID"]) == 7) || (Convert.ToInt32(Session["WorkModule_ID"]) == 1) || (Convert.ToInt32(Session["WorkModule_ID"]) == 22))
            {
               
                objQuestionSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
                // FillQuestionSheet configures SqlDataSource1 by reference. The drop-downs then
                // bind to it through DataSourceID, not through a DataSet.
                objQuestionSheet.FillQuestionSheet((Convert.ToInt32(Session["WorkModule_ID"])).ToString(), ref SqlDataSource1, true);
                dpQSheet.DataTextField = "Qtitle";
                dpQSheet.DataValueField = "Qsheet_id";
                dpQSheet.DataSourceID = "SqlDataSource1";
                dpQSheet.DataBind();
                // The empty first item means "no sheet". btnSave turns a selected item with empty
                // text into a null id.
                dpQSheet.Items.Insert(0, "");
                dpQSheet.Visible = true;
                lblQAS.Visible = true;

                // Modules 7 and 1 also get the post question-sheet list, bound to the same data
                // source, with a caption that depends on the module.
                if ((Convert.ToInt32(Session["WorkModule_ID"]) == 7) || (Convert.ToInt32(Session["WorkModule_ID"]) == 1))
                {
                    drpPostQSheet.DataTextField = "Qtitle";
                    drpPostQSheet.DataValueField = "Qsheet_id";
                    drpPostQSheet.DataSourceID = "SqlDataSource1";
                    drpPostQSheet.DataBind();
                    drpPostQSheet.Items.Insert(0, "");
                    lblPostQSheet.Text = "Employee Feedback";
                    if (Convert.ToInt32(Session["WorkModule_ID"]) == 1) lblPostQSheet.Text= "Attach QAS";

                    if (dpApproverLevel.SelectedValue == "1")
                    {
                        lblPostQSheet.Visible = true;
                        drpPostQSheet.Visible = true;
                        ShowHideHead(true);
                    }
                }
                
            }
            else
            {
                dpQSheet.Visible = false;
                lblQAS.Visible = false;
            }
      
            // For module 1 the application types are a fixed list of codes. The text and value of
            // each item are the same code, and that code is what goes into AppType.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 1)
            {
                //Show Leave Reasons
                chkListapptype.Items.Clear();
                chkListapptype.Items.Add(new ListItem("PL", "PL"));
                chkListapptype.Items.Add(new ListItem("CL", "CL"));
                chkListapptype.Items.Add(new ListItem("SL", "SL"));
                chkListapptype.Items.Add(new ListItem("OL", "OL"));
                chkListapptype.Items.Add(new ListItem("CO", "CO"));
                chkListapptype.Items.Add(new ListItem("CO+", "CO+"));
                chkListapptype.Items.Add(new ListItem("OD", "OD"));
                chkListapptype.Items.Add(new ListItem("LWP", "LWP"));

                objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                // Five more codes are added when the ESS key checked by ValidateEssKey reports
                // AdditionalLeave.
                if (objEssData.AdditionalLeave == true)
                {
                    chkListapptype.Items.Add(new ListItem("L1", "L1"));
                    chkListapptype.Items.Add(new ListItem("L2", "L2"));
                    chkListapptype.Items.Add(new ListItem("L3", "L3"));
                    chkListapptype.Items.Add(new ListItem("L4", "L4"));
                    chkListapptype.Items.Add(new ListItem("L5", "L5"));
                }
            }

            objQueCategory = new BrasaRo.QueryHRCategory();
            // Module 8 asks for the category list with first argument 0; every other module uses
            // 1. The result is bound to dpQueHRCategory below in both cases.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 8)
                ds1 = objQueCategory.QueryHRCategoryList(0, 0);
            else
            {
                ds1 = objQueCategory.QueryHRCategoryList(1, 0);
                if (Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                {
                    //Show Expense Reasons
                    HRLeave.EmpLeaveApp objleave = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
                    System.Web.UI.WebControls.SqlDataSource sds = new SqlDataSource();
                    // For module 3 the check list is rebuilt from the reasons query (ReasonId as
                    // value, Remark as text). If the query returns no rows, the list is left as it
                    // is.
                    objleave.GetLeaveReasonsList(ref sds, 3, "");
                    DataView dvods = (DataView)sds.Select(DataSourceSelectArguments.Empty);
                    if (dvods.Count > 0)
                    {
                        chkListapptype.Items.Clear();
                        for (int k = 0; k < dvods.Count; k++)
                        {                           
                            chkListapptype.Items.Add(new ListItem(Convert.ToString(dvods[k]["Remark"]), Convert.ToString(dvods[k]["ReasonId"])));
                        }
                    }
                }
                else if (Convert.ToInt32(Session["WorkModule_ID"]) == 13)
                {
                    //TravelCategory List
                    System.Web.UI.WebControls.SqlDataSource sds = new SqlDataSource();
                    RenlaFen.TravelRequest objTreavellrq = new RenlaFen.TravelRequest();
                    objTreavellrq.FillTravelCategoryList(ref sds);
                    // The Select result is cast to DataView and its underlying table is used, so a
                    // row count of zero leaves the check list unchanged.
                    DataTable dtc = ((DataView)sds.Select(DataSourceSelectArguments.Empty)).Table;
                    if (dtc != null)
                    {
                        if (dtc.Rows.Count > 0)
                        {
                            chkListapptype.Items.Clear();
                            for (int k = 0; k < dtc.Rows.Count; k++)
                            {
                                chkListapptype.Items.Add(new ListItem(Convert.ToString(dtc.Rows[k]["TravelCategoryName"]), Convert.ToString(dtc.Rows[k]["TravelCategoryId"])));
                            }
                        }
                    }
                }
            }

            dpQueHRCategory.DataTextField = "QueHRCategoryName";
            dpQueHRCategory.DataValueField = "QueHRCategoryId";
            dpQueHRCategory.DataSource = ds1;
            dpQueHRCategory.DataBind();

            // A non-zero stage means an existing rule is being edited. Stage 0 takes the else
            // branch below and sets the form up for a new rule.
            if (Convert.ToInt32(Session["stage"]) != 0)
            {
                objWork = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                // Callfill_WorkflowRule loads the rule into objWork's properties, which are then
                // copied into the controls.
                objWork.Callfill_WorkflowRule(Convert.ToInt32(Session["WorkModule_ID"]), Convert.ToInt32(Session["stage"]));
                hdnModule.Value = Convert.ToString(objWork.WorkModule_ID);
                // The label takes the form "name-id". Later code depends on this: Substring up to
                // the last '-' in the audit text, and a digit test in btnSave.
                lblModule.Text = objWork.WorkModule_Name + "-" + hdnModule.Value;
                dpApproverLevel.Text = Convert.ToString(objWork.Apr_level_Id);
                // A null outcome leaves the EmptyFill value "0" selected.
                if (objWork.OnApproved != null)
                {
                    dpOnApprove.Text = Convert.ToString(objWork.OnApproved);
                }
                if (objWork.OnPending != null)
                {
                    dpOnPending.Text = Convert.ToString(objWork.OnPending);
                }
                if (objWork.OnCancel != null)
                {
                    dpOnCancel.Text = Convert.ToString(objWork.OnCancel);
                }
                if (objWork.OnApproved1 != null)
                {
                    dpCOnApprove.Text = Convert.ToString(objWork.OnApproved1);
                }
                if (objWork.OnPending1 != null)
                {
                    dpCOnPending.Text = Convert.ToString(objWork.OnPending1);
                }
                if (objWork.OnCancel1 != null)
                {
                    dpCOnCancel.Text = Convert.ToString(objWork.OnCancel1);
                }
                HdnStage.Value = Convert.ToString(objWork.Stage);
                txtTimeFrame.Text = Convert.ToString(objWork.TimeLimit);
                // Val reads the leading number of the text and gives 0 when there is none. A null
                // cutoff becomes "" and shows as "0"; "12.5" stays "12.5".
                txtCutoffVal.Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objWork.CutOffVal)));
                if (objWork.QSheet_Id != null)
                    dpQSheet.Text =Convert.ToString(objWork.QSheet_Id);
                if (objWork.PostQSheet_Id != null)
                    drpPostQSheet.SelectedValue = Convert.ToString(objWork.PostQSheet_Id);

                lbldpCategory.Visible = false;
                dpQueHRCategory.Visible = false;
                
                // Modules 1, 3 and 13 show the check list and Panel2, and tick every item whose
                // value appears in the saved AppType.
                if (Convert.ToInt32(hdnModule.Value) == 1 || Convert.ToInt32(hdnModule.Value) == 3 || Convert.ToInt32(hdnModule.Value) == 13)
                {
                    chkListapptype.Visible = true;
                    lAppType.Visible = true;
                    if (objWork.AppType != "")
                    {
                        // Saved types look like ",PL,SL,". RemoveEmptyEntries drops the empty
                        // pieces at both ends and gives ["PL","SL"], which are then matched
                        // against the item values.
                        string[] aTypes = objWork.AppType.Split(aData, StringSplitOptions.RemoveEmptyEntries);
                        for (i=0;i<aTypes.Length;i++)
                        {
                            for (int k = 0;k<chkListapptype.Items.Count;k++)
                            {
                                if (aTypes[i] == chkListapptype.Items[k].Value)
                                {
                                    chkListapptype.Items[k].Selected = true;
                                    // Item values are unique, so the search for this token stops
                                    // at the first match.
                                    break;
                                }
                            }
             

                        }
                    }

              
                    Panel2.Visible = true;
                    // Module 3 hides only the cutoff note. Module 13 also hides the cutoff caption
                    // and text box.
                    if (Convert.ToInt32(hdnModule.Value) == 3 || Convert.ToInt32(hdnModule.Value) == 13)
                    {
                        if (Convert.ToInt32(hdnModule.Value) == 3)
                        {
                            pnlCutOffNote.Visible = false;
                        }
                        else
                        {
                            Label21.Visible = false;
                            txtCutoffVal.Visible = false;
                            pnlCutOffNote.Visible = false;
                        }
                    }
                }
                else if (Convert.ToInt32(hdnModule.Value) == 8)
                {
                    lbldpCategory.Visible = true;
                    dpQueHRCategory.Visible = true;
                    Panel2.Visible = false;
                    // For module 8, AppType holds the HR category value and not a comma list, so
                    // it is selected directly.
                    dpQueHRCategory.Text = objWork.AppType;
                }
                else
                {
                    chkListapptype.Visible = true;
                    lAppType.Visible = false;
                    Panel2.Visible = false;
                }
                #region "Audit Trail"
                // Snapshot of the values as first shown. It is stored in ViewState so that btnSave
                // can compare each row's oldValue, found by its fieldCaption, with the values
                // being saved.
                DataTable dt = WebConnection.SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Workflow Definition");
                WebConnection.SettingsLog.InsertUpdateDt(dt, "Module", lblModule.ClientID, lblModule.Text, "I", "2");
                // The audit keeps display texts, not ids, so btnSave has to compare against
                // SelectedItem.Text.
                WebConnection.SettingsLog.InsertUpdateDt(dt, "Approver_Level", dpApproverLevel.ClientID, dpApproverLevel.SelectedItem.Text, "I", "2");
                WebConnection.SettingsLog.InsertUpdateDt(dt, "On_Pending", dpOnPending.ClientID, dpOnPending.SelectedItem.Text, "I", "2");
                WebConnection.SettingsLog.InsertUpdateDt(dt, "On_Cancel", dpOnCancel.ClientID, dpOnCancel.SelectedItem.Text, "I", "2");
                WebConnection.SettingsLog.InsertUpdateDt(dt, "On_Approve", dpOnApprove.ClientID, dpOnApprove.SelectedItem.Text, "I", "2");
                // Cutoff values and the raw AppType string are recorded only for modules 1 and 3,
                // the same modules whose changes btnSave collects into the cutoff audit text.
                if (Convert.ToInt32(Session["WorkModule_ID"]) == 1 || Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                {
                    WebConnection.SettingsLog.InsertUpdateDt(dt, "Cutoff_Pending", dpCOnPending.ClientID, dpCOnPending.SelectedItem.Text, "I", "2");
                    WebConnection.SettingsLog.InsertUpdateDt(dt, "Cutoff_Cancel", dpCOnCancel.ClientID, dpCOnCancel.SelectedItem.Text, "I", "2");
                    WebConnection.SettingsLog.InsertUpdateDt(dt, "Cutoff_Approve", dpCOnApprove.ClientID, dpCOnApprove.SelectedItem.Text, "I", "2");
                    WebConnection.SettingsLog.InsertUpdateDt(dt, "Cutoff_Value", txtCutoffVal.ClientID, txtCutoffVal.Text, "I", "2");
                    WebConnection.SettingsLog.InsertUpdateDt(dt, "AppType", "AppType", objWork.AppType, "I", "2");
                }
                if (Convert.ToInt32(Session["WorkModule_ID"]) == 8)
                {
                    WebConnection.SettingsLog.InsertUpdateDt(dt, "AppType", dpQueHRCategory.ClientID, dpQueHRCategory.SelectedItem.Text, "I", "2");
                }
                // Stored through Val, as btnSave formats it, so the text "05" and the number 5
                // both compare as "5" and do not count as a change.
                WebConnection.SettingsLog.InsertUpdateDt(dt, "Time_Frame", txtTimeFrame.ClientID, Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtTimeFrame.Text)), "I", "2");
                ViewState["dtWorkflowDefination"] = dt;
                #endregion

            }
            else
            {
                lbldpCategory.Visible = false;
                dpQueHRCategory.Visible = false;

                // For a new rule the label comes from Session["WorkflowCallFor"]. It must be
                // "text-number" with no '-' inside the text, because the part after the first '-'
                // is parsed as the module id.
                lblModule.Text = Convert.ToString(Session["WorkflowCallFor"]);
                string calledfor = lblModule.Text;
                string[] TheArray;
                TheArray = calledfor.Split(new char[] { '-' });
                iModule = Convert.ToInt32(TheArray[1]);
                // The controls shown follow the module id parsed from the label, compared with the
                // WorkFlowRules.Modules values.
                if (iModule == Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Leave))
                {
                    chkListapptype.Visible = true;
                    lAppType.Visible = true;
                    Panel2.Visible = true;
                }
                else if (iModule == Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.HRCall))
                {
                    lbldpCategory.Visible = true;
                    dpQueHRCategory.Visible = true;
                    Panel2.Visible = false;
                }
                else if ((iModule == Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Expense)))
                {
                    if (iModule == Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Expense))
                    {
                        Label21.Visible = true;
                        txtCutoffVal.Visible = true;
                        pnlCutOffNote.Visible = false;
                    }

                    chkListapptype.Visible = true;
                    lAppType.Visible = true;
                    Panel2.Visible = true;
                }
                else
                {
                    chkListapptype.Visible = false;
                    lAppType.Visible = false;
                    Panel2.Visible = false;
                }

            }
            // These modules do not use the approve/pending/cancel routing rows, so those rows are
            // hidden. btnSave forces the outcomes to "1" for most of the same ids.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 4 || Convert.ToInt32(Session["WorkModule_ID"]) == 9 || Convert.ToInt32(Session["WorkModule_ID"]) == 6 || Convert.ToInt32(Session["WorkModule_ID"]) == 16 || Convert.ToInt32(Session["WorkModule_ID"]) == 8 || Convert.ToInt32(Session["WorkModule_ID"]) == 22 || Convert.ToInt32(Session["WorkModule_ID"]) == 25)
            {
                trOnEvent1.Visible = false;
                trOnEvent2.Visible = false;
            }

            // Called directly so that the question-sheet visibility matches the level that is now
            // selected, including a level loaded from a saved rule.
            dpApproverLevel_SelectedIndexChanged(this, EventArgs.Empty);

            // Modules 12 and 7 use a fixed time frame of 1, and the hidden text box still posts
            // that value back for btnSave.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 12 || Convert.ToInt32(Session["WorkModule_ID"]) == 7)
            {
                txtTimeFrame.Text = "1";
                txtTimeFrame.Visible = false;
                Label20.Visible = false;
                Label25.Visible = false;
            }
        }
    }
    /// <summary>
    /// Clears both heading labels first, so a call with false, or any module other than 1, leaves
    /// them empty.
    /// </summary>
    private void ShowHideHead(bool ShowHead)
    {
        lblLeaveHead.Text = string.Empty;
        lblODHead.Text = string.Empty;
        if (ShowHead == true && Convert.ToInt32(Session["WorkModule_ID"]) == 1)
        {
            lblLeaveHead.Text = "(For Leave)";
            lblODHead.Text = "(For OD)";
        }
    }
    /// <summary>
    /// Shows the module's rule note in two note areas only when WorkflowRuleInfo returns non-blank
    /// text. When the module id is 0, or any exception occurs, both areas stay hidden.
    /// </summary>
    private void FillNote()
    {
        try
        {
            Literal2.Text = string.Empty;
            divNote1.Visible = false;
            divNote2.Visible = false;
            
            if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(Session["WorkModule_ID"])) != 0)
            {
                Literal2.Text = SpineWorkFlow.WorkFlowRules.WorkflowRuleInfo(Convert.ToInt32(Session["WorkModule_ID"]));
                // PassThrough writes the text to the page without HTML encoding, so markup in the
                // note is rendered.
                Literal2.Mode = LiteralMode.PassThrough;
                if (Literal2.Text.Trim() != String.Empty)
                {
                    divNote1.Visible = true;
                    divNote2.Visible = true;
                }
            }
        }
        catch (Exception)
        {
            Literal2.Text = string.Empty;
            divNote1.Visible = false;
            divNote2.Visible = false;
        }
    }
    /// <summary>
    /// Checks the form, copies it into a new WorkFlowRules object and saves it. It then writes
    /// audit entries and goes back to the list; a save error or an exception sends the user to the
    /// error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        int i = 0;
        string sAppType = "";
        bool blnCutVal = false;
        try
        {
            // Cutoff routing counts as in use when any application type is ticked.
            for (i = 0; i < chkListapptype.Items.Count; i++)
            {
                if (chkListapptype.Items[i].Selected)
                {
                    blnCutVal = true;
                }
            }
            // Val and then Convert.ToInt32, which rounds to the nearest even number at halves.
            // "0.4" gives 0 and is ignored, "2.7" gives 3 and counts.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtCutoffVal.Text.Trim())) > 0)
            {
                blnCutVal = true;
            }
            if (blnCutVal)
            {
                // When cutoff routing is in use, all three cutoff outcomes must be something other
                // than the "0" value set by EmptyFill.
                if (dpCOnPending.SelectedValue == "0" || dpCOnCancel.SelectedValue == "0" || dpCOnApprove.SelectedValue == "0")
                {
                    lblErr.Visible = true;
                    Message.ShowError(this, "* Please select cutoff option for the workflow.", "Error");
                    return;
                }
            }
            // Modules 4, 22, 25 and 9 reject an approver level whose text, trimmed and in lower
            // case, is "self".
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 4 && dpApproverLevel.SelectedItem.Text.Trim().ToLower() == "self")
            {
                lblErr.Visible = true;
                Message.ShowError(this, "* SELF definition is not allowed.", "Error");
                return;
            }
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 22 && dpApproverLevel.SelectedItem.Text.Trim().ToLower() == "self")
            {
                lblErr.Visible = true;
                Message.ShowError(this, "* SELF definition is not allowed.", "Error");
                return;
            }
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 25 && dpApproverLevel.SelectedItem.Text.Trim().ToLower() == "self")
            {
                lblErr.Visible = true;
                Message.ShowError(this, "* SELF definition is not allowed.", "Error");
                return;
            }
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 9 && dpApproverLevel.SelectedItem.Text.Trim().ToLower() == "self")
            {
                lblErr.Visible = true;
                Message.ShowError(this, "* SELF definition is not allowed.", "Error");
                return;
            }

            // The routing rows are hidden for these modules on load, so fixed values are written
            // in place of whatever the hidden lists hold. The time frame is fixed at 1 as well.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == 4 || Convert.ToInt32(Session["WorkModule_ID"]) == 9 || Convert.ToInt32(Session["WorkModule_ID"]) == 6 || Convert.ToInt32(Session["WorkModule_ID"]) == 16 || Convert.ToInt32(Session["WorkModule_ID"]) == 8 || Convert.ToInt32(Session["WorkModule_ID"]) == 25)
            {
                dpOnPending.SelectedValue = "1";
                dpOnCancel.SelectedValue = "1";
                dpOnApprove.SelectedValue = "1";
                txtTimeFrame.Text = "1";
            }

            objWork = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            objWork.Stage = Convert.ToInt32(Session["stage"]);
            objWork.WorkModule_ID = Convert.ToInt32(Session["WorkModule_ID"]);
            objWork.Apr_level_Id = Convert.ToInt32(dpApproverLevel.SelectedValue);
            // A drop-down's Text is its selected value. Empty text is saved as null; otherwise the
            // value is parsed as an integer.
            if (dpOnApprove.Text == "")
            {
                objWork.OnApproved = null;
            }
            else
            {
                objWork.OnApproved = Convert.ToInt32(dpOnApprove.SelectedValue);
            }
            if (dpOnPending.Text == "")
            {
                objWork.OnPending = null;
            }
            else
            {
                objWork.OnPending =Convert.ToInt32(dpOnPending.SelectedValue);
            }
            if (dpOnCancel.Text == "")
            {
                objWork.OnCancel = null;
            }
            else objWork.OnCancel = Convert.ToInt32(dpOnCancel.SelectedValue);


            if (dpCOnApprove.Text == "")
            {
                objWork.OnApproved1 = null;
            }
            else
            {
                objWork.OnApproved1 = Convert.ToInt32(dpCOnApprove.SelectedValue);
            }
            if (dpCOnPending.Text == "")
            {
                objWork.OnPending1 = null;
            }
            else
            {
                objWork.OnPending1 = Convert.ToInt32(dpCOnPending.SelectedValue);
            }
            if (dpCOnCancel.Text == "")
            {
                objWork.OnCancel1 = null;
            }
            else objWork.OnCancel1 = Convert.ToInt32(dpCOnCancel.SelectedValue);
            // Val accepts partial numbers, so "10abc" is saved as 10 and text that is not a number
            // is saved as 0.
            objWork.CutOffVal = Microsoft.VisualBasic.Conversion.Val(txtCutoffVal.Text);
            // Replaces the session stage assigned above with the stage from the hidden field: the
            // loaded rule's stage when editing, or "0" from EmptyFill for a new rule.
            objWork.Stage = Convert.ToInt32(HdnStage.Value);
            // Unlike the other numeric fields, this uses Convert.ToInt32. Text such as "1.5"
            // throws, and the catch block below sends the user to the error page.
            objWork.TimeLimit = Convert.ToInt32(txtTimeFrame.Text);
            string calledfor = lblModule.Text;
            // Looks for the digits of the HRCall module value anywhere in the "name-id" label.
            // When they are found, the category drop-down's value becomes AppType.
            if (calledfor.Contains(((int)SpineWorkFlow.WorkFlowRules.Modules.HRCall).ToString()))
            {
                objWork.AppType = dpQueHRCategory.SelectedValue;
            }
            else
            {
                for (i = 0; i < chkListapptype.Items.Count; i++)
                {
                    if (chkListapptype.Items[i].Selected)
                    {
                        // Builds the same form the load path splits. Ticking PL and SL gives
                        // "PL,SL," and then ",PL,SL,"; nothing ticked gives "".
                        sAppType = sAppType + chkListapptype.Items[i].Value + ",";
                    }

                }
                if (sAppType != "")
                {
                    sAppType = "," + sAppType;
                }
                objWork.AppType = sAppType;
            }
            // A question-sheet id is saved only when its list is visible and a non-blank item is
            // selected. A hidden list always saves null.
            if (dpQSheet.Visible == true)
            {
                if (dpQSheet.SelectedItem.Text != "")
                {
                    objWork.QSheet_Id = Convert.ToInt32(dpQSheet.SelectedValue);
                }
                else
                {
                    objWork.QSheet_Id = null;
                }
            }
            else
            {
                objWork.QSheet_Id = null;
            }
            if (drpPostQSheet.Visible == true)
            {
                if (drpPostQSheet.SelectedItem.Text != "")
                {
                    objWork.PostQSheet_Id =Convert.ToInt32(drpPostQSheet.SelectedValue);
                }
                else
                {
                    objWork.PostQSheet_Id = null;
                }
            }
            else
            {
                objWork.PostQSheet_Id = null;
            }
            // Errors are not thrown. They are reported through objWork.ex, which is checked right
            // after the call.
            objWork.SaveWorkFlowRule(objWork.WorkModule_ID, objWork.Stage);
            if (objWork.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objWork.ex;
                 // Passing true ends the response at once, so no audit entry is written for a
                 // failed save.
                 Response.Redirect("~/ErrorPage.aspx", true);
            }
            else
            {
                #region "Audit Trail"
                // sb collects the main routing fields and sb1 the cutoff fields. Each becomes its
                // own log entry, under "WorkflowDefination" and "WorkflowDefination1".
                DataTable dt = null;
                StringBuilder sb = new StringBuilder();
                StringBuilder sb1 = new StringBuilder();
                // Stage 0 means a new rule. The whole definition is described, ending with " has
                // been Added", and no comparison is made.
                if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(Session["stage"])) == 0)
                {
                    dt = WebConnection.SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Workflow Definition");
                    sb.Append("Approver Level : ");
                    sb.Append(dpApproverLevel.SelectedItem.Text);
                    sb.Append(", On Pending : ");
                    sb.Append(dpOnPending.SelectedItem.Text);
                    sb.Append(", On Cancel : ");
                    sb.Append(dpOnCancel.SelectedItem.Text);
                    sb.Append(", On Approve : ");
                    sb.Append(dpOnApprove.SelectedItem.Text);
                    // For modules 1 and 3, only non-blank cutoff values are listed. The separator
                    // is added only after the first part.
                    if (Convert.ToInt32(Session["WorkModule_ID"]) == 1 || Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                    {
                        if (dpCOnPending.SelectedItem.Text.Trim() != "")
                        {
                            sb1.Append(sb1.Length > 0 ? ", " : "");
                            sb1.Append("On Cutoff Pending : ");
                            sb1.Append(dpCOnPending.SelectedItem.Text);
                        }
                        if (dpCOnCancel.SelectedItem.Text.Trim() != "")
                        {
                            sb1.Append(sb1.Length > 0 ? ", " : "");
                            sb1.Append("On Cutoff Cancel : ");
                            sb1.Append(dpCOnCancel.SelectedItem.Text);
                        }
                        if (dpCOnApprove.SelectedItem.Text.Trim() != "")
                        {
                            sb1.Append(sb1.Length > 0 ? ", " : "");
                            sb1.Append("On Cutoff Approve : ");
                            sb1.Append(dpCOnApprove.SelectedItem.Text);
                        }
                        if (txtCutoffVal.Text.Trim() != "")
                        {
                            if (Convert.ToInt32(Session["WorkModule_ID"]) == 1 || Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                            {
                                sb1.Append(sb1.Length > 0 ? ", " : "");
                                sb1.Append("Cut Off Value : ");
                                sb1.Append(txtCutoffVal.Text);
                            }
                        }
                        if (objWork.AppType.Trim() != "")
                        {
                            sb1.Append(sb1.Length > 0 ? ", " : "");
                            sb1.Append("AppType : ");
                            sb1.Append(objWork.AppType);
                        }
                    }
                    if (Convert.ToInt32(Session["WorkModule_ID"]) == 8)
                    {
                        sb.Append(", AppType ");
                        sb.Append(dpQueHRCategory.SelectedItem.Text);
                    }
                    sb.Append(", Time Frame : ");
                    sb.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtTimeFrame.Text)));
                    sb.Append(" has been Added");
                }
                else
                {
                    // When editing, each snapshot row from Page_Load is compared with the current
                    // display text. Only fields whose text changed are described, as "old Changed
                    // to new".
                    if (ViewState["dtWorkflowDefination"] != null)
                    {
                        dt = (DataTable)ViewState["dtWorkflowDefination"];
                        string OldValue = "";
                        if (dt != null)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                OldValue = Convert.ToString(dt.Rows[j]["oldValue"]);
                                string fieldcaption = Convert.ToString(dt.Rows[j]["fieldCaption"]);
                                if (fieldcaption != null)
                                {
                                    switch (fieldcaption)
                                    {
                                        case "Approver_Level":
                                            if (OldValue != dpApproverLevel.SelectedItem.Text)
                                            {
                                                sb.Append(sb.Length > 0 ? ", " : "");
                                                sb.Append("Approver Level : ");
                                                sb.Append(OldValue);
                                                sb.Append(" Changed to ");
                                                sb.Append(dpApproverLevel.SelectedItem.Text);
                                            }
                                            break;
                                        case "On_Pending":
                                            if (OldValue != dpOnPending.SelectedItem.Text)
                                            {
                                                sb.Append(sb.Length > 0 ? ", " : "");
                                                sb.Append("On Pending : ");
                                                sb.Append(OldValue);
                                                sb.Append(" Changed to ");
                                                sb.Append(dpOnPending.SelectedItem.Text);
                                            }
                                            break;
                                        case "On_Cancel":
                                            if (OldValue != dpOnCancel.SelectedItem.Text)
                                            {
                                                sb.Append(sb.Length > 0 ? ", " : "");
                                                sb.Append("On Cancel : ");
                                                sb.Append(OldValue);
                                                sb.Append(" Changed to ");
                                                sb.Append(dpOnCancel.SelectedItem.Text);
                                            }
                                            break;
                                        case "On_Approve":
                                            if (OldValue != dpOnApprove.SelectedItem.Text)
                                            {
                                                sb.Append(sb.Length > 0 ? ", " : "");
                                                sb.Append("On Approve : ");
                                                sb.Append(OldValue);
                                                sb.Append(" Changed to ");
                                                sb.Append(dpOnApprove.SelectedItem.Text);
                                            }
                                            break;
                                        case "Cutoff_Pending":
                                            if (OldValue != dpCOnPending.SelectedItem.Text)
                                            {
                                                sb1.Append(sb1.Length > 0 ? ", " : "");
                                                sb1.Append("On Cutoff Pending : ");
                                                // A blank old cutoff value is written as "Blank" so
                                                // the entry does not read "changed from nothing".
                                                sb1.Append(OldValue.Trim() == "" ? "Blank" : OldValue.Trim());
                                                sb1.Append(" Changed to ");
                                                sb1.Append(dpCOnPending.SelectedItem.Text);
                                            }
                                            break;
                                        case "Cutoff_Cancel":
                                            if (OldValue != dpCOnCancel.SelectedItem.Text)
                                            {
                                                sb1.Append(sb1.Length > 0 ? ", " : "");
                                                sb1.Append(" On Cutoff Cancel : ");
                                                sb1.Append(OldValue.Trim() == "" ? "Blank" : OldValue.Trim());
                                                sb1.Append(" Changed to ");
                                                sb1.Append(dpCOnCancel.SelectedItem.Text);
                                            }
                                            break;
                                        case "Cutoff_Approve":
                                            if (OldValue != dpCOnApprove.SelectedItem.Text)
                                            {
                                                sb1.Append(sb1.Length > 0 ? ", " : "");
                                                sb1.Append(" On Cutoff Approve : ");
                                                sb1.Append(OldValue.Trim() == "" ? "Blank" : OldValue.Trim());
                                                sb1.Append(" Changed to ");
                                                sb1.Append(dpCOnApprove.SelectedItem.Text);
                                            }
                                            break;
                                        case "Cutoff_Value":
                                            if (OldValue != txtCutoffVal.Text)
                                            {
                                                if (Convert.ToInt32(Session["WorkModule_ID"]) == 1 || Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                                                {
                                                    sb1.Append(sb1.Length > 0 ? ", " : "");
                                                    sb1.Append(" Cut Off Value : ");
                                                    sb1.Append(OldValue.Trim() == "" ? "Blank" : OldValue.Trim());
                                                    sb1.Append(" Changed to ");
                                                    sb1.Append(txtCutoffVal.Text);
                                                }
                                            }
                                            break;
                                        // The AppType row is compared as the raw comma string for
                                        // modules 1 and 3, and as the category text for module 8,
                                        // matching how Page_Load recorded it.
                                        case "AppType":
                                            if (Convert.ToInt32(Session["WorkModule_ID"]) == 1 || Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                                            {
                                                if (OldValue != objWork.AppType)
                                                {
                                                    sb1.Append(sb1.Length > 0 ? ", " : "");
                                                    sb1.Append(" AppType : ");
                                                    sb1.Append(OldValue.Trim() == "" ? "Blank" : OldValue.Trim());
                                                    sb1.Append(" Changed to ");
                                                    sb1.Append(objWork.AppType);
                                                }
                                            }
                                            if (Convert.ToInt32(Session["WorkModule_ID"]) == 8)
                                            {
                                                if (OldValue != dpQueHRCategory.SelectedItem.Text)
                                                {
                                                    sb.Append(sb.Length > 0 ? ", " : "");
                                                    sb.Append(" AppType : ");
                                                    sb.Append(OldValue);
                                                    sb.Append(" Changed to ");
                                                    sb.Append(dpQueHRCategory.SelectedItem.Text);
                                                }
                                            }
                                            break;
                                        case "Time_Frame":
                                            // Both sides go through Val, so only a numeric
                                            // difference is logged.
                                            if (OldValue != Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtTimeFrame.Text)))
                                            {
                                                sb.Append(sb.Length > 0 ? ", " : "");
                                                sb.Append("Time Frame : ");
                                                sb.Append(OldValue);
                                                sb.Append(" Changed to ");
                                                sb.Append(Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtTimeFrame.Text)));
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Adds a "[name] " prefix taken from the label up to its last '-'. For example,
                // "Name-5" gives "[Name] ". A label with no '-' makes Substring throw.
                if (sb.Length > 0)
                {
                    if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(Session["stage"])) == 0)
                    {
                        sb.Insert(0, "[" + Convert.ToString(lblModule.Text.Substring(0, lblModule.Text.LastIndexOf("-")) ?? "") + "] ");
                        WebConnection.SettingsLog.InsertUpdateDt(dt, sb.ToString(), "WorkflowDefination", "", "C", "1");
                    }
                    else
                    {
                        // When editing, the approver level is named in the prefix, because the
                        // comparison text only lists what changed.
                        sb.Insert(0, "[" + Convert.ToString(lblModule.Text.Substring(0, lblModule.Text.LastIndexOf("-")) ?? "") + "] For Approver Level : " + dpApproverLevel.SelectedItem.Text + " ");
                        WebConnection.SettingsLog.InsertUpdateDt(dt, sb.ToString(), "WorkflowDefination", "", "C", "2");
                    }
                }
                // Cutoff text is logged only for modules 1 and 3, the only modules that fill sb1.
                if (Convert.ToInt32(Session["WorkModule_ID"]) == 1 || Convert.ToInt32(Session["WorkModule_ID"]) == 3)
                {
                    if (sb1.Length > 0)
                    {
                        if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(Session["stage"])) == 0)
                        {
                            sb1.Append(" has been Added");
                            sb1.Insert(0, "[" + Convert.ToString(lblModule.Text.Substring(0, lblModule.Text.LastIndexOf("-")) ?? "") + "] For Approver Level : " + dpApproverLevel.SelectedItem.Text + " ");
                            WebConnection.SettingsLog.InsertUpdateDt(dt, sb1.ToString(), "WorkflowDefination1", "", "C", "1");
                        }
                        else
                        {
                            sb1.Insert(0, "[" + Convert.ToString(lblModule.Text.Substring(0, lblModule.Text.LastIndexOf("-")) ?? "") + "] For Approver Level : " + dpApproverLevel.SelectedItem.Text + " ");
                            WebConnection.SettingsLog.InsertUpdateDt(dt, sb1.ToString(), "WorkflowDefination1", "", "C", "2");
                        }
                    }
                }
                // Writes the collected rows before the redirect. That redirect passes false, so
                // the request is not aborted.
                saveSettingsLog(dt);
                #endregion
                Response.Redirect("WorkflowDefList.aspx?CallFrom=" + lblModule.Text + "&" + hdnBackPageMnu.Value, false);
            }
        }
        catch (Exception ex)
        {
            // Any exception in the method, including a failed parse, ends up on the error page
            // through the shared exception holder.
            SpineCommon.GlobalFunctions.gException = objWork.ex;
             Response.Redirect("~/ErrorPage.aspx", true);          
        }
    }
    /// <summary>
    /// Defaults for a new rule: "0" for every routing list (the value the cutoff check rejects), a
    /// time frame of 1, cutoff 0 and stage 0.
    /// </summary>
    private void EmptyFill()
    {
        dpApproverLevel.Text = "0";
        dpOnApprove.Text = "0";
        dpOnPending.Text = "0";
        dpOnCancel.Text = "0";

        dpCOnApprove.Text = "0";
        dpCOnPending.Text = "0";
        dpCOnCancel.Text = "0";
        txtTimeFrame.Text = "1";
        txtCutoffVal.Text = "0";
        HdnStage.Value = "0";

    }


    protected void hdnModule_ValueChanged(object sender, EventArgs e)
    {
        lblModule.Text = hdnModule.Value;
        // Takes element 1 of the label, split on the shared separators, as the id.
        hdnModule_ID.Value = ReturnID(lblModule.Text, 1);
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Passing true ends the response immediately, so nothing on the form is saved.
        Response.Redirect("WorkflowDefList.aspx?CallFrom=" + lblModule.Text + "&" + hdnBackPageMnu.Value, true);
    }

    /// <summary>
    /// Splits the text on the characters from getSplitChar, dropping empty pieces, and returns the
    /// piece at IDColPos. Empty input returns "". Too few pieces throws IndexOutOfRangeException.
    /// </summary>
    public string ReturnID(string lebelValue, int IDColPos)
    {
        if (lebelValue != "")
        {
            string[] aData = SpineCommon.GlobalFunctions.getSplitChar();
            string[] aSplitData = lebelValue.Split(aData, StringSplitOptions.RemoveEmptyEntries);
            return aSplitData[IDColPos];
        }
        else
        {
            return "";
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET only allows a page theme to be set in PreInit or earlier, so this cannot be
        // moved to Page_Load.
        Page.Theme = General.LoadTheme();
    }
    protected void hdnApr_ID1_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Writes one user web log entry, stamped with the current employee, the time and the client
    /// IP, for each row whose newValue is not null. Any exception is caught and ignored, so the
    /// redirect after this call still runs.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    UserWebLog objLog = new UserWebLog();
                    for (int j = 0; j < dr.Length; j++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[j]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[j]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[j]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        // Val keeps a missing or non-numeric ActionId from throwing; such an id
                        // becomes 0.
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[j]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// For module 1, level "1" shows both question sheets and the leave/OD headings, then returns
    /// so the module 7 block below cannot hide them. For any other level the sheets are hidden and
    /// reset to the blank item. Only module 7 with level "1" shows the post sheet by itself; every
    /// other case hides it.
    /// </summary>
    protected void dpApproverLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt32(Session["WorkModule_ID"]) == 1)//If Module is Leave
        {
            if (dpApproverLevel.SelectedValue != "1")
            {
                dpQSheet.Visible = false;
                lblQAS.Visible = false;
                // Selects the blank item inserted at index 0, so a hidden sheet is not left
                // holding an old selection.
                dpQSheet.SelectedValue = "";
                lblPostQSheet.Visible = false;
                drpPostQSheet.Visible = false;
                drpPostQSheet.SelectedValue = "";                
                ShowHideHead(false);
            }
            else
            {
                dpQSheet.Visible = true;
                lblQAS.Visible = true;
                lblPostQSheet.Visible = true;
                drpPostQSheet.Visible = true;
                ShowHideHead(true);
                // Returning here is necessary; otherwise the else branch below would hide the post
                // sheet again for module 1.
                return;
            }
        }

        if ((Convert.ToInt32(Session["WorkModule_ID"]) == 7) && (dpApproverLevel.SelectedValue == "1"))
        {
            lblPostQSheet.Visible = true;
            drpPostQSheet.Visible = true;
        }
        else
        {
            lblPostQSheet.Visible = false;
            drpPostQSheet.Visible = false;
        }
    }
}
