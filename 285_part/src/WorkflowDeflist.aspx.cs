/*
 * Shows the workflow rules (one row per approval stage) for a chosen work module and lets the user
 * add, edit or delete them. The module comes from the CallFrom query value on first load, or from
 * the hidden field hdnModule on a later change. The module id is the second token of lblModule's
 * text and is stored in Session["WorkModule_ID"], which every handler reads to choose columns,
 * validation and log content. Rules are loaded by WorkFlowRules.WorkflowRuleList into
 * SqlDataSource1 and shown in GridView1. GridView1_RowDataBound renames and hides columns per
 * module, GridView1_DataBound validates the definition, and AllowDeleteRows leaves only the
 * highest-stage row deletable. Delete writes settings-log entries and rebinds; add and edit
 * redirect to WorkflowDef.aspx with the stage passed through session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Text;
using BrasaRo;

public partial class WorkflowDefList : System.Web.UI.Page
{
    /// <summary>
    /// Rules helper built from Session["Provider"]. It is rebuilt in Page_Load and again inside
    /// several handlers before use, because a fresh page instance is created on every request.
    /// </summary>
    SpineWorkFlow.WorkFlowRules obj = null;
    /// <summary>
    /// Created only when the module is HRQuery, to load the query categories into dpQueHRCategory.
    /// </summary>
    QueryHRCategory objQueCategory = null;

    #region UI name Declaration
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Label lblErr;
    protected System.Web.UI.WebControls.Label Label3;
    /// <summary>
    /// Holds the selected module text. Splitting it with GlobalFunctions.getSplitChar gives the
    /// module id at index 1, and the delete log uses the text before its last '-'.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox lblModule;
    protected System.Web.UI.WebControls.Menu Menu1;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.Panel pnlGrid;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    /// <summary>
    /// Module choice posted from the client; hdnModule_ValueChanged copies its value into
    /// lblModule.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnModule;
    /// <summary>
    /// Filled only for HRQuery. GridView1_RowDataBound uses it as a lookup to turn the App Type id
    /// in a row into the category name.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList dpQueHRCategory;
    /// <summary>
    /// Carries "mnusr=..." so that redirects to WorkflowDef.aspx keep the menu parameter.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    /// <summary>
    /// "0" blocks add, edit and delete with an info message. hdnModule_ValueChanged sets it to "1"
    /// only when ValidateWorkFlowAction allows changes.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnIsValidate;
    /// <summary>
    /// Together with divNote2, shown only when FillNote gets a non-blank note into Literal2.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl divNote1;
    protected System.Web.UI.WebControls.Literal Literal2;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divNote2;
    #endregion

    #region Grid columns
    /// <summary>
    /// Cell indexes into each grid row. They must match the rendered column order: the checkbox and
    /// edit columns come first, then the data source fields. For example, cw_Stage = 3 is the cell
    /// whose text is parsed as the stage number for delete, edit and AllowDeleteRows.
    /// </summary>
    const int cchk = 0;
    const int cEdit = 1;
    const int cWorkModule_ID = 2;
    const int cw_Stage = 3;
    const int cApr_level_Id = 4;
    const int cEmp_Code = 5;
    const int cTimeLimit = 6;
    const int cOnPending = 7;
    const int cOnApproved = 8;
    const int cOnCancel = 9;
    const int cOnPending1 = 10;
    const int cOnApproved1 = 11;
    const int cOnCancel1 = 12;
    const int cWorkModule_Name = 13;
    const int cApr_level_Name = 14;
    const int cgoto_OnPending = 15;
    const int cgoto_OnApproval = 16;
    const int cgoto_OnCancel = 17;
    const int cCutOffVal = 18;
    const int cgoto_OnPending1 = 19;
    const int cgoto_OnApproval1 = 20;
    const int cgoto_OnCancel1 = 21;
    const int cAppType = 22;
    const int cQSheet_Id = 23;
    /// <summary>
    /// Used as a cell index like the others, even though it has no c prefix.
    /// </summary>
    const int QTitle = 24;
    const int cPostQSheet_Id = 25;
    const int cPostQAS = 26;
    #endregion

    /// <summary>
    /// Clears both message labels on every request, so a message appears only on the request that
    /// sets it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErr.Text = "";
        lblMsg.Text = "";

        try
        {
            // Built on every request, postbacks included, because the delete and other handlers
            // running later in this request expect obj to be set.
            obj = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

            if (!IsPostBack)
            {
                SpineCommon.General.GetCurrentEmp();
                General.ValidateRoleEmp("2,3");

                // The menu title comes from the mnusr query value; a missing value is passed as an
                // empty string.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // For example, mnusr=12 makes later redirects go to
                    // "WorkflowDef.aspx?mnusr=12"; with no mnusr the hidden field stays empty.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                if (Request["CallFrom"] != null)
                {
                    // CallFrom preselects the module text when the page is opened from another
                    // page.
                    lblModule.Text = Request["CallFrom"];
                }
                // Rules are loaded only when both a session module id and module text exist;
                // otherwise the grid is left unbound and the Add/Delete menu is hidden.
                if (Session["WorkModule_ID"] != null && lblModule.Text != "")
                {
                    // Categories are bound before the rule list so that row binding can map App
                    // Type ids to names.
                    if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery)
                    {
                        objQueCategory = new BrasaRo.QueryHRCategory();
                        DataSet ds = objQueCategory.QueryHRCategoryList();
                        dpQueHRCategory.DataTextField = "QueHRCategoryName";
                        dpQueHRCategory.DataValueField = "QueHRCategoryId";
                        dpQueHRCategory.DataSource = ds;
                        dpQueHRCategory.DataBind();
                    }
                    // Points SqlDataSource1 at the rule list for this module; the grid then reads
                    // from that source.
                    obj.WorkflowRuleList(Convert.ToString(Session["WorkModule_ID"]), ref SqlDataSource1);
                    AllowDeleteRows(Convert.ToString(Session["WorkModule_ID"]));
                    Menu1.Visible = true;
                }
                else
                {
                    GridView1.DataSource = null;
                    Menu1.Visible = false;
                }

                // Runs on first load whether or not a module was chosen; FillNote hides the notes
                // itself when there is no module.
                FillNote();
            }
        }
        catch (Exception) { Response.Redirect("~/ErrorPage.aspx"); }
    }
    /// <summary>
    /// Call for delete
    /// </summary>
    protected void btnDelete_Click()
    {
        // Deletes the first checked row's stage, logs what was removed, then reloads the grid.
        CheckBox chkbox = new CheckBox();
        int i = 0;
        int stage = 0;

        bool flag = false;

        try
        {
            // An "0" here means applications are still in process for this module, so nothing is
            // deleted.
            if (hdnIsValidate.Value == "0")
            {
                SpineCommon.Message.ShowInfo(this, "Can not change workflow definition as some applications are in process for this module.", "Info");
                return;
            }
            obj = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

            string MenuName = string.Empty;
            string TopMenuName = string.Empty;
            // Menu and top-menu names for the log come back through the ref parameters and label
            // the log table created next.
            General.GetMenuTitleForSettingsLog(General.Workflow_Def, ref MenuName, ref TopMenuName);
            DataTable dt = SettingsLog.CreateSettingsLogTable(MenuName, TopMenuName);

            StringBuilder Log = new StringBuilder();
            StringBuilder LogCutOff = new StringBuilder();
            // Scans rows in order and acts on the first checked one only; the break further down
            // ends the loop after one delete. Because AllowDeleteRows disables and unchecks every
            // row except the highest stage, that row is normally the one found.
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkbox.Checked == true)
                {
                    flag = true;
                    // The stage comes from the Stage cell's text; a non-numeric value throws and
                    // the catch sends the user to the error page.
                    stage = Convert.ToInt32(GridView1.Rows[i].Cells[cw_Stage].Text);
                    obj.DeleteWorkFlowRule(Convert.ToInt32(Session["WorkModule_ID"]), (stage));

                    // The builder is reused, so it is emptied before the entry for this row is
                    // written.
                    Log.Remove(0, Log.Length);

                    Log.Append("[");
                    // Keeps the module text before its last '-'. For "A-B-7" this gives "A-B", and
                    // the entry starts "[A-B] For Stage : ...".
                    Log.Append(Convert.ToString(lblModule.Text.Substring(0, lblModule.Text.LastIndexOf("-")) ?? ""));
                    Log.Append("] For Stage : ");
                    // HtmlDecode turns encoded cell text, such as "&amp;", back into plain
                    // characters before it is logged.
                    Log.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cw_Stage].Text).Trim());
                    Log.Append(" Approver Level : ");
                    Log.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cApr_level_Name].Text).Trim());
                    Log.Append(", On Pending : ");
                    Log.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnPending].Text).Trim());
                    Log.Append(", On Approve : ");
                    Log.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnApproval].Text).Trim());
                    Log.Append(", On Cancel : ");
                    Log.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnCancel].Text).Trim());

                    // Only the two OD tour modules have cutoff columns, and those go into a
                    // separate log entry built in LogCutOff.
                    if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR_Cancel)
                    {
                        // Cleared per row for the same reason as Log.
                        LogCutOff.Remove(0, LogCutOff.Length);
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cCutOffVal].Text).Trim() != "")
                        {
                            // A separator is added only when something is already present, so the
                            // first part has no leading comma. For example, a cutoff of 2 and a
                            // pending value of 3 give "Cutoff Val. : 2, On Cutoff Pending : 3".
                            LogCutOff.Append(LogCutOff.Length > 0 ? ", " : "");
                            LogCutOff.Append("Cutoff Val. : ");
                            LogCutOff.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cCutOffVal].Text).Trim());
                        }
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnPending1].Text).Trim() != "")
                        {
                            LogCutOff.Append(LogCutOff.Length > 0 ? ", " : "");
                            LogCutOff.Append("On Cutoff Pending : ");
                            LogCutOff.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnPending1].Text).Trim());
                        }
                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnApproval1].Text).Trim() != "")
                        {
                            LogCutOff.Append(LogCutOff.Length > 0 ? ", " : "");
                            LogCutOff.Append("On Cutoff Approval : ");
                            LogCutOff.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnApproval1].Text).Trim());
                        }

                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnCancel1].Text).Trim() != "")
                        {
                            LogCutOff.Append(LogCutOff.Length > 0 ? ", " : "");
                            LogCutOff.Append("On Cutoff Cancel : ");
                            LogCutOff.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cgoto_OnCancel1].Text).Trim());
                        }

                        if (Server.HtmlDecode(GridView1.Rows[i].Cells[cAppType].Text).Trim() != "")
                        {
                            LogCutOff.Append(LogCutOff.Length > 0 ? ", " : "");
                            LogCutOff.Append("App Type : ");
                            LogCutOff.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cAppType].Text).Trim());
                        }
                    }
                    else if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery)
                    {
                        Log.Append(", App Type : ");
                        Log.Append(Server.HtmlDecode(GridView1.Rows[i].Cells[cAppType].Text).Trim());
                    }

                    Log.Append(", Time Frame : ");
                    // Conversion.Val keeps the leading number and gives 0 when there is none. For
                    // example "5 days" becomes 5 and "&nbsp;" decoded to blank becomes 0.
                    Log.Append(Conversion.Val(Server.HtmlDecode(GridView1.Rows[i].Cells[cTimeLimit].Text).Trim() ?? "").ToString());
                    Log.Append(" has been Deleted");
                    // The key ends with the row index, e.g. "WorkflowDefination4" for row 4.
                    SettingsLog.InsertUpdateDt(dt, Log.ToString(), "WorkflowDefination" + i, "", "C", "3");

                    // The cutoff entry is written only when at least one cutoff field was
                    // non-blank.
                    if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR_Cancel)
                    {
                        if (LogCutOff.Length > 0)
                        {
                            LogCutOff.Append(" has been Deleted");
                            // The module, approver and stage prefix is inserted after the body is
                            // built, so it does not affect the Length > 0 checks that decide the
                            // separators. The prefix puts Approver Level before Stage, the reverse
                            // of the main entry.
                            LogCutOff.Insert(0, "[" + Convert.ToString(lblModule.Text.Substring(0, lblModule.Text.LastIndexOf("-")) ?? "") + "] Approver Level : " + Server.HtmlDecode(GridView1.Rows[i].Cells[cApr_level_Name].Text).Trim() +
                                " For Stage : " + Server.HtmlDecode(GridView1.Rows[i].Cells[cw_Stage].Text).Trim() + " ");
                            // "WorkflowDefination" + i + i joins the index twice as text. Row 3
                            // gives "WorkflowDefination33", which differs from the main entry's
                            // key "WorkflowDefination3".
                            SettingsLog.InsertUpdateDt(dt, LogCutOff.ToString(), "WorkflowDefination" + i + i, "", "C", "3");
                        }
                    }

                    // Reloads and rebinds so the grid no longer shows the deleted stage.
                    // AllowDeleteRows then enables the checkbox on the new highest stage.
                    obj.WorkflowRuleList(Convert.ToString(Session["WorkModule_ID"]), ref SqlDataSource1);
                    GridView1.DataBind();
                    AllowDeleteRows(Convert.ToString(Session["WorkModule_ID"]));
                    break;
                }
            }
            // flag is set only when a checked row was found; with no checked row the user is asked
            // to select a record.
            if (flag == true)
            {
                // Log entries are saved only after a delete; the table is still built when no row
                // was checked.
                saveSettingsLog(dt);
            }
            else
            {
                SpineCommon.Message.ShowInfo(this, "Please select a record.", "Info");
            }
            // Checks the shared exception field in GlobalFunctions after the delete and logging,
            // and redirects to the error page when it is set.
            if (SpineCommon.GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx"); return;
            }
        }
        catch { Response.Redirect("~/ErrorPage.aspx"); }
    }

    /// <summary>
    /// Call for select
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Opens the selected stage for editing in WorkflowDef.aspx unless changes are blocked.
        if (hdnIsValidate.Value == "0")
        {
            SpineCommon.Message.ShowInfo(this, "Can not change workflow definition as some applications are in process for this module.", "Info");
        }
        else
        {
            // The module id is the second non-empty token of the module text when split by the
            // shared separator.
            string[] Split = SpineCommon.GlobalFunctions.getSplitChar();
            string[] splits = lblModule.Text.Split(Split, StringSplitOptions.RemoveEmptyEntries);
            Session["WorkModule_ID"] = splits[1];
            Session["WorkflowCallFor"] = lblModule.Text;
            // Session values carry the module, its text and the selected stage to
            // WorkflowDef.aspx.
            Session["Stage"] = Convert.ToInt32(GridView1.SelectedRow.Cells[cw_Stage].Text);

            Response.Redirect("WorkflowDef.aspx?" + hdnBackPageMnu.Value);
        }
    }

    /// <summary>
    /// For checkall
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // Checking the header box checks only enabled row boxes, so rows below the highest stage
        // stay unchecked. Unchecking it clears every row, enabled or not.
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = ((CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if (chk.Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = ((CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                chk.Checked = false;
            }
        }
    }

    /// <summary>
    /// Header cells are matched by their data field names and renamed or hidden per module. Data
    /// rows hide the id and code cells and switch the optional columns on or off to match the
    /// header.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for non-data rows such as the header, whose cell text is still the raw
        // field name at this point.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Matching is done on the lowercased field name, so "W_Stage" and "w_stage" both
                // hit the same case.
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "apr_level_name":
                        e.Row.Cells[i].Text = "Approver";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "goto_onpending":
                        e.Row.Cells[i].Text = "On Pending";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        // These seven modules do not show the goto columns; the data-row branch
                        // hides the same cells so header and body stay aligned.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request)
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "goto_onapproval":
                        e.Row.Cells[i].Text = "On Approval";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request)
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "goto_oncancel":
                        e.Row.Cells[i].Text = "On Cancel";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request)
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "goto_onpending1":
                        // Cutoff columns appear only for OD_TOUR, OD_TOUR_Cancel and
                        // ShiftAttendance. Otherwise the cell is hidden, and the neighbouring On
                        // Pending, checkbox and edit columns get the freed width.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR && Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR_Cancel &&
                            Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.ShiftAttendance)
                        {
                            e.Row.Cells[i].Visible = false;
                            e.Row.Cells[cgoto_OnPending].Width = new Unit(15, UnitType.Percentage);
                            e.Row.Cells[cchk].Width = new Unit(5, UnitType.Percentage);
                            e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Percentage);
                        }
                        else
                        {
                            e.Row.Cells[i].Text = "On Cutoff Pending";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        break;
                    case "goto_onapproval1":
                        if (Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR && Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR_Cancel &&
                            Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.ShiftAttendance)
                        {
                            e.Row.Cells[i].Visible = false;
                            e.Row.Cells[cgoto_OnApproval].Width = new Unit(15, UnitType.Percentage);
                        }
                        else
                        {
                            e.Row.Cells[i].Text = "On Cutoff Approval";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        break;
                    case "goto_oncancel1":
                        if (Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR && Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR_Cancel &&
                            Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.ShiftAttendance)
                        {
                            e.Row.Cells[i].Visible = false;
                            e.Row.Cells[cgoto_OnCancel].Width = new Unit(15, UnitType.Percentage);
                        }
                        else
                        {
                            e.Row.Cells[i].Text = "On Cutoff Cancel";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        break;
                    case "cutoffval":
                        // The cutoff value header is shown only for the two OD tour modules; for
                        // other modules the Approver column widens to 15%.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR && Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR_Cancel)
                        {
                            e.Row.Cells[i].Visible = false;
                            e.Row.Cells[cApr_level_Name].Width = new Unit(15, UnitType.Percentage);
                        }
                        else
                        {
                            // Only for OD_TOUR_Cancel, an extra span element is appended to the
                            // header text.
                            e.Row.Cells[i].Text = "Cutoff Val." + (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR_Cancel ? "<span data-newfeature='407_390_159'></span>" : "");
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        break;
                    case "timelimit":
                        e.Row.Cells[i].Text = "Time frame (Days)";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        // Time frame is hidden for these eight modules, and for Separation by the
                        // check below.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Promotion ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request)
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Separation)
                        {
                            e.Row.Cells[i].Visible = false;
                        }

                        break;
                    case "w_stage":
                        e.Row.Cells[i].Text = "Stage";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "apptype":
                        // App Type is shown for OD_TOUR, HRQuery, OD_TOUR_Cancel and
                        // ShiftAttendance and hidden for all other modules.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR_Cancel ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.ShiftAttendance)
                        {
                            e.Row.Cells[i].Text = "App Type";
                            e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        }
                        else
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "qtitle":
                        // The QAS header uses the fixed QTitle index rather than i, so it is
                        // correct only while the qtitle field stays at cell 24.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Training ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Promotion ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document)
                        {
                            e.Row.Cells[QTitle].Visible = true;
                            e.Row.Cells[QTitle].Text = "Attach QAS";
                        }
                        else
                        {
                            e.Row.Cells[QTitle].Visible = false;
                        }
                        break;
                    // Id, code and raw action fields are always hidden in the header; data rows
                    // hide the matching cells by index.
                    case "workmodule_id":
                    case "apr_level_id":
                    case "onpending":
                    case "onapproved":
                    case "oncancel":
                    case "workmodule_name":
                    case "emp_code":
                    case "onpending1":
                    case "onapproved1":
                    case "oncancel1":
                    case "qsheet_id":
                    case "postqsheet_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "postqas":
                        // Only Promotion and OD_TOUR show this column, and the header text depends
                        // on which of the two is active.
                        if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Promotion ||
                            Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR)
                        {
                            e.Row.Cells[cPostQAS].Visible = true;
                            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR)
                            {
                                e.Row.Cells[cPostQAS].Text = "Attach QAS for OD";
                            }
                            else
                            {
                                e.Row.Cells[cPostQAS].Text = "Employee Feedback";
                            }
                        }
                        else
                        {
                            e.Row.Cells[cPostQAS].Visible = false;
                        }
                        break;
                }
            }
            // For these modules most columns are already hidden, so the checkbox and edit columns
            // shrink and the rest lose their fixed widths. This happens only when the row has more
            // than two cells.
            if ((Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request) && e.Row.Cells.Count > 2)
            {
                e.Row.Cells[cchk].Width = Unit.Percentage(0.1);
                e.Row.Cells[cEdit].Width = Unit.Percentage(0.5);
                e.Row.Cells[cw_Stage].Width = Unit.Empty;
                e.Row.Cells[cApr_level_Name].Width = Unit.Empty;
                e.Row.Cells[cAppType].Width = Unit.Empty;
                e.Row.Cells[QTitle].Width = Unit.Empty;
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // These cells hold ids and raw values that the delete log and edit read from the row,
            // so they are hidden rather than removed.
            e.Row.Cells[cWorkModule_ID].Visible = false;
            e.Row.Cells[cApr_level_Id].Visible = false;
            e.Row.Cells[cEmp_Code].Visible = false;
            e.Row.Cells[cOnPending].Visible = false;
            e.Row.Cells[cOnApproved].Visible = false;
            e.Row.Cells[cOnCancel].Visible = false;
            e.Row.Cells[cOnPending1].Visible = false;
            e.Row.Cells[cOnApproved1].Visible = false;
            e.Row.Cells[cOnCancel1].Visible = false;
            e.Row.Cells[cWorkModule_Name].Visible = false;
            e.Row.Cells[cQSheet_Id].Visible = false;
            e.Row.Cells[cPostQSheet_Id].Visible = false;

            // The cutoff is shown with two decimals. Conversion.Val keeps the leading number, so
            // "2.5" shows "2.50" and a blank "&nbsp;" shows "0.00".
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR_Cancel ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.ShiftAttendance)
            {
                e.Row.Cells[cCutOffVal].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cCutOffVal].Text ?? ""));
            }
            else
            {
                e.Row.Cells[cCutOffVal].Visible = false;
                // Inside this else the module is neither OD tour module nor ShiftAttendance, so
                // the three cutoff goto cells are hidden here.
                if (Convert.ToInt32(Session["WorkModule_ID"]) != (int)General.WorkModule_Id.OD_TOUR_Cancel)
                {
                    e.Row.Cells[cgoto_OnPending1].Visible = false;
                    e.Row.Cells[cgoto_OnApproval1].Visible = false;
                    e.Row.Cells[cgoto_OnCancel1].Visible = false;
                }
                if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR_Cancel)
                {
                    e.Row.Cells[cAppType].Visible = true;

                    if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery)
                    {
                        // For HRQuery the cell holds a category id. If the id is found in
                        // dpQueHRCategory, its name replaces the id; otherwise the raw id stays.
                        ListItem objListItem = dpQueHRCategory.Items.FindByValue(Server.HtmlDecode(e.Row.Cells[cAppType].Text).Trim());
                        if (objListItem != null)
                        {
                            e.Row.Cells[cAppType].Text = objListItem.Text;
                        }
                    }
                }
                else
                {
                    e.Row.Cells[cAppType].Visible = false;
                }
            }

            // Approver is always visible in data rows.
            e.Row.Cells[cApr_level_Name].Visible = true;

            // Same four modules as the qtitle header case, so the body cell and the header stay in
            // step.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Training ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Promotion ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document)
            {
                e.Row.Cells[QTitle].Visible = true;
                // HtmlDecode turns the "&nbsp;" that an empty bound cell renders into a
                // non-breaking space. That space is expected to trim to blank, so empty cells show
                // "N.A".
                if (Server.HtmlDecode(e.Row.Cells[QTitle].Text).Trim() == "")
                {
                    e.Row.Cells[QTitle].Text = "N.A";
                }
            }
            else
            {
                e.Row.Cells[QTitle].Visible = false;
            }

            // Same seven modules whose goto headers are hidden above; the body cells are hidden to
            // match.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request)
            {
                e.Row.Cells[cTimeLimit].Visible = false;
                e.Row.Cells[cgoto_OnPending].Visible = false;
                e.Row.Cells[cgoto_OnApproval].Visible = false;
                e.Row.Cells[cgoto_OnCancel].Visible = false;
            }

            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Promotion ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.OD_TOUR)
            {
                e.Row.Cells[cPostQAS].Visible = true;
                // An empty feedback cell shows "N.A", as for the QAS column.
                if (Server.HtmlDecode(e.Row.Cells[cPostQAS].Text).Trim() == "")
                {
                    e.Row.Cells[cPostQAS].Text = "N.A";
                }
            }
            else
            {
                e.Row.Cells[cPostQAS].Visible = false;
            }

            // Separation and Promotion also hide the time frame, matching the header rules for
            // timelimit.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Separation ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Promotion)
            {
                e.Row.Cells[cTimeLimit].Visible = false;
            }

            // ShiftAttendance keeps the cutoff goto cells but not the cutoff value. The value was
            // formatted above and is hidden here, matching the hidden cutoffval header.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.ShiftAttendance)
            {
                e.Row.Cells[cCutOffVal].Visible = false;
            }
        }
    }


    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Runs after every grid bind. It reports an empty grid or checks that the module's workflow
    /// definition is complete.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        bool isOkToForward = false;
        lblErr.Text = "";
        // With no module chosen and no rows nothing is shown, so the first load without a module
        // stays silent.
        if (GridView1.Rows.Count == 0 && lblModule.Text == "") return;
        if (GridView1.Rows.Count == 0 && lblModule.Text != "")
        {
            SpineCommon.Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            obj = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            string Err;

            // These seven modules are checked with the single-argument ValidateWorkflowRuleDef.
            // Every other module uses the overload with isOkToForward = true.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.CER_request || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.LoanApplied ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Document || Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.RBP_CER_request ||
                Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.Performance_Level_Request)
            {
                isOkToForward = false;
                Err = obj.ValidateWorkflowRuleDef(Convert.ToInt32(Session["WorkModule_ID"]));
                // Only a non-blank result is shown, as an info message.
                if (Err.Trim() != "")
                {
                    SpineCommon.Message.ShowInfo(this, Err, "Info");
                }
                lblErr.Visible = true;
            }
            else
            {
                isOkToForward = true;
            }
            if (isOkToForward == true)
            {
                Err = obj.ValidateWorkflowRuleDef(Convert.ToInt32(Session["WorkModule_ID"]), isOkToForward);
                if (Err.Trim() != "")
                {
                    SpineCommon.Message.ShowInfo(this, Err, "Info");
                }
                lblErr.Visible = true;
            }
            lblMsg.Text = "";
        }
    }
    /// <summary>
    /// Starts a new stage definition in WorkflowDef.aspx; Session["Stage"] = 0 marks it as new
    /// rather than an edit.
    /// </summary>
    protected void btnAddNew_Click()
    {
        // Without a module there is nothing to add to, so an error message is shown instead.
        if (lblModule.Text != "")
        {
            if (hdnIsValidate.Value == "0")
            {
                SpineCommon.Message.ShowInfo(this, "Can not change workflow definition as some applications are in process for this module.", "Info");
            }
            else
            {
                string[] Split = SpineCommon.GlobalFunctions.getSplitChar();
                string[] splits = lblModule.Text.Split(Split, StringSplitOptions.RemoveEmptyEntries);

                Session["Stage"] = 0;
                Session["WorkModule_ID"] = splits[1];
                Session["WorkflowCallFor"] = lblModule.Text;

                Response.Redirect("WorkflowDef.aspx?" + hdnBackPageMnu.Value);
            }
        }
        else
        {
            lblMsg.Visible = true;
            SpineCommon.Message.ShowError(this, "Please select the module first.", "Error");
        }
    }
    private string ReturnSelecteID()
    {
        CheckBox chkbox;
        string ReturnVal = "";

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkbox.Checked == true)
            {
                ReturnVal = ReturnVal + GridView1.Rows[i].Cells[cw_Stage].Text + ",";
            }
        }
        return ReturnVal;
    }
    private void UserRigths(string mMode)
    {
        //****************** Validation for Process Right *****************************
        switch (mMode)
        {
            case "E":
                Menu1.Visible = false;
                GridView1.Columns[cchk].Visible = false;
                GridView1.Columns[cEdit].Visible = false;
                break;
            case "A":
                Menu1.Visible = true;
                GridView1.Columns[cchk].Visible = true;
                GridView1.Columns[cEdit].Visible = true;
                break;
            case "S":
                Menu1.Visible = true;
                GridView1.Columns[cchk].Visible = true;
                GridView1.Columns[cEdit].Visible = true;
                break;
            default:
                return;
        }

    }
    protected void hdnModule_ValueChanged(object sender, EventArgs e)
    {
        bool isOkToForward = false;
        // A new module choice resets the page: the text comes from the hidden field, and changes
        // stay blocked until the check below allows them.
        lblModule.Text = hdnModule.Value;
        hdnIsValidate.Value = "0";
        if (lblModule.Text != "")
        {
            obj = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

            string[] Split = SpineCommon.GlobalFunctions.getSplitChar();
            string[] splits = lblModule.Text.Split(Split, StringSplitOptions.RemoveEmptyEntries);
            // Needs at least two tokens for splits[1]; otherwise the grid is left unbound and the
            // menu hidden.
            if (splits.Length > 1)
            {
                Session["WorkModule_ID"] = splits[1];
                if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.HRQuery)
                {
                    // Categories are bound before GridView1.DataBind so that row binding can
                    // translate App Type ids for HRQuery.
                    objQueCategory = new BrasaRo.QueryHRCategory();
                    DataSet ds = objQueCategory.QueryHRCategoryList();
                    dpQueHRCategory.DataTextField = "QueHRCategoryName";
                    dpQueHRCategory.DataValueField = "QueHRCategoryId";
                    dpQueHRCategory.DataSource = ds;
                    dpQueHRCategory.DataBind();
                }
                obj.WorkflowRuleList(splits[1], ref SqlDataSource1);
                // Unlike the first load, this binds the grid explicitly, so rows exist when
                // AllowDeleteRows runs next.
                GridView1.DataBind();
                AllowDeleteRows(Convert.ToString(Session["WorkModule_ID"]));
                Menu1.Visible = true;

                FillNote();
                // hdnIsValidate becomes "1" only when this check passes; otherwise add, edit and
                // delete show the blocking message.
                if (obj.ValidateWorkFlowAction(Convert.ToInt32(splits[1])))
                {
                    hdnIsValidate.Value = "1";
                }
            }
            else
            {
                GridView1.DataSource = null;
                Menu1.Visible = false;
            }
        }
        else
        {
            GridView1.DataSource = null;
            Menu1.Visible = false;
        }
    }

    /// <summary>
    /// To display note
    /// </summary>
    private void FillNote()
    {
        // Loads the module's note into Literal2 and shows both note divs only when the note is not
        // blank.
        try
        {
            this.Literal2.Text = string.Empty;
            this.divNote1.Visible = false;
            this.divNote2.Visible = false;

            // Conversion.Val of an absent session value is 0, because Convert.ToString of null
            // gives "", so no note is loaded without a module.
            if (Conversion.Val(Convert.ToString(Session["WorkModule_ID"])) != 0 && lblModule.Text.Trim() != string.Empty)
            {
                this.Literal2.Text = SpineWorkFlow.WorkFlowRules.WorkflowRuleInfo(Convert.ToInt32(Session["WorkModule_ID"]));
                // PassThrough writes the note text to the page as-is, so any markup in it is
                // rendered.
                this.Literal2.Mode = LiteralMode.PassThrough;
                if (this.Literal2.Text.Trim() != string.Empty)
                {
                    this.divNote1.Visible = true;
                    this.divNote2.Visible = true;
                }
            }
        }
        catch (Exception) { this.Literal2.Text = string.Empty; this.divNote1.Visible = false; this.divNote2.Visible = false; }
    }

    /// <summary>
    /// Set the Allowdelete property to enable or disable the delete checkbox
    /// </summary>
    /// <param name="WorkModule_ID">The work module id</param>
    private void AllowDeleteRows(string WorkModule_ID)
    {
        // Enables the delete checkbox only on rows whose stage equals the module's highest stage;
        // all other checkboxes are disabled and unchecked. For example, with stages 1, 2 and 3,
        // only the stage 3 row can be selected.
        CheckBox chkbox = new CheckBox();
        int maxStage = 0;
        int i = 0;
        obj = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        // The highest stage is read from Session["WorkModule_ID"]; the WorkModule_ID parameter is
        // not used in the lookup.
        maxStage = obj.GetMaxStage(Convert.ToInt32(Session["WorkModule_ID"]), 0, "WorkFlow_Rule");

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
            // Parsing the Stage cell throws when its text is not numeric, such as "&nbsp;".
            if (Convert.ToInt32(GridView1.Rows[i].Cells[cw_Stage].Text) == maxStage)
            {
                chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkbox.Enabled = true;
            }
            else
            {
                chkbox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkbox.Enabled = false;
                chkbox.Checked = false;
            }
        }
    }

    /// <summary>
    /// Dispatches the menu by item text, so "Add New" and "Delete" must match the menu items
    /// exactly, apart from spaces at either end.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            // PointCER_request allows at most 5 rows; at 5 or more, adding is refused before
            // btnAddNew_Click runs.
            if (Convert.ToInt32(Session["WorkModule_ID"]) == (int)General.WorkModule_Id.PointCER_request)
            {
                if (GridView1.Rows.Count >= 5)
                {
                    lblMsg.Visible = true;
                    SpineCommon.Message.ShowInfo(this, "* You have reached to maximum limit of workflow definition for PMS.", "Info");
                    return;
                }
            }
            btnAddNew_Click();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            btnDelete_Click();
        }
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET accepts Page.Theme changes only at that stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = SpineCommon.General.LoadTheme();
    }

    /// <summary>
    /// To save settings log
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        // Writes one user web log record for each log-table row whose newValue is not null. Rows
        // without a new value are skipped.
        try
        {
            if (dt != null)
            {
                DataRow[] drrs = dt.Select("newValue IS NOT NULL");
                if (drrs != null)
                {
                    // One log object is reused and its fields are overwritten for each row before
                    // saveUserWebLog is called.
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < drrs.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(drrs[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(drrs[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(drrs[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = (byte)(General.UserType.Admin);
                        objWebLog.LogDate = General.getDateTimeNow();
                        // ActionId goes through Conversion.Val, so a blank or non-numeric value
                        // becomes 0 instead of throwing.
                        objWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drrs[i]["ActionId"])));
                        // Each record carries the current employee, the Admin user type, the
                        // current time and the client address.
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog();
                    }
                }
            }
        }
        catch (Exception) { }
    }
}
