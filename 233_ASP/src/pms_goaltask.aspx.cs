/*
 * Handles the goal task page's postbacks: it switches multiviewFlow between its views, saves new
 * and updated goal task achievement records, and deletes selected ones. Each click and menu
 * handler first reads ApplicationLog and ApplicationAccess from session and returns silently if
 * either is missing, then works inside a try block whose exceptions go to
 * ErrorHandler.HandlerMethod. hdnGoalTaskId carries the selected goal task between postbacks:
 * btnAddGoalTaskAch_Click uses it to open view2, Menu2 then leads to view3 or a delete, and the
 * save and delete paths refill the grid and return to view1.
 */
using Spine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using SpineSecurity;
using System.Web.Services;
using System.Data.Common;
using System.Web.Configuration;

public partial class PMS_GoalTask : System.Web.UI.Page
{
    #region "Events"

    /// <summary>
    /// Inserts a new achievement record built from the view2 form, then clears the form and returns
    /// to view1. int.Parse on hdnRefGoalTaskId and float.Parse on the target and achieved text use
    /// the current culture and throw on empty or non-numeric input. That exception goes to the
    /// catch before GoalTaskAchInsert runs, so nothing is saved and no success alert is shown.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }

            // PMSLibrary_SP returns a collection indexed by "CurrentProfileId"; its value is
            // parsed to an int and recorded as CreatedBy, and a non-numeric value sends control to
            // the catch.
            int CurrentProfileId = int.Parse(Call.PMSLibrary_SP(oAccess.CurrentProfileId)["CurrentProfileId"]);

            GoalTaskAchHdr oGoalTaskAchHdr = new GoalTaskAchHdr();
            GoalTaskAchDtl oGoalTaskAchDtl = new GoalTaskAchDtl();
            hdnGoalTaskAchId.Value = "0";
            oGoalTaskAchHdr.RefGoalTaskId = int.Parse(hdnRefGoalTaskId.Value);
            oGoalTaskAchHdr.StartDate = Call.GetDecodeDateDDMMMYYT(txtStartDate.Text);
            oGoalTaskAchHdr.TargetDate = Call.GetDecodeDateDDMMMYYT(txtTargetDate.Text);
            oGoalTaskAchHdr.TargetVal = float.Parse(txtTargetVal.Text);
            oGoalTaskAchHdr.AchivedVal = float.Parse(txtAchVal.Text);
            oGoalTaskAchHdr.varianceVal = drpStage.SelectedValue;
            oGoalTaskAchHdr.CreatedBy = CurrentProfileId;
            oGoalTaskAchHdr.CreatedOn = DateTime.Now;
            // New records start with the RowInActive status, and the submitted, modified and
            // approved pairs are set to 0 and null.
            oGoalTaskAchHdr.RecordStatus = int.Parse(Constants.RowInActive);
            oGoalTaskAchHdr.SubmittedBy = 0;
            oGoalTaskAchHdr.SubmittedOn = null;
            oGoalTaskAchHdr.ModifiedBy = 0;
            oGoalTaskAchHdr.ModifiedOn = null;
            oGoalTaskAchHdr.ApprovedBy = 0;
            oGoalTaskAchHdr.ApprovedOn = null;
            oGoalTaskAchHdr.Comments = "";
            oGoalTaskAchHdr.Notes = "";

            // The arguments are positional, so their order must match GoalTaskAchInsert: the id 0
            // and the field values first, then the created, modified, submitted and approved
            // pairs, then comments, attachment and notes.
            oGoalTaskAchDtl.GoalTaskAchInsert(0,
                                                oGoalTaskAchHdr.RefGoalTaskId,
                                                oGoalTaskAchHdr.StartDate,
                                                oGoalTaskAchHdr.TargetDate,
                                                oGoalTaskAchHdr.TargetVal,
                                                oGoalTaskAchHdr.AchivedVal,
                                                oGoalTaskAchHdr.varianceVal,
                                                oGoalTaskAchHdr.CreatedBy,
                                                oGoalTaskAchHdr.CreatedOn,
                                                oGoalTaskAchHdr.ModifiedBy,
                                                oGoalTaskAchHdr.ModifiedOn,
                                                oGoalTaskAchHdr.SubmittedBy,
                                                oGoalTaskAchHdr.SubmittedOn,
                                                oGoalTaskAchHdr.ApprovedBy,
                                                oGoalTaskAchHdr.ApprovedOn,
                                                oGoalTaskAchHdr.Comments,
                                                oGoalTaskAchHdr.hdnGoalTaskAchAttachment,
												oGoalTaskAchHdr.Notes);

            // Resetting the lists by SelectedValue "0" needs each list to hold an item with value
            // 0. If one does not once its items are loaded, ASP.NET throws
            // ArgumentOutOfRangeException; because the insert has already run, the record is saved
            // but the success alert is skipped.
            txtGoalTask.Text = "";
            drpTaskStatus.SelectedValue = "0";
            drpWorkingStatus.SelectedValue = "0";
            drpRate.SelectedValue = "0";
            drpIsDelegated.SelectedValue = "0";
            hdnGoalTaskAchId.Value = "0";

            // Sets RecFilter to the text "GoalTaskAchId = -1" before FillGrid runs.
            RecFilter = String.Format("GoalTaskAchId = {0}", "-1");
            FillGrid();

            // Returning to view1 is paired with SelectRelevantMenuTab_V1 on Menu1, so the tab text
            // and selection are reset for the list view.
            multiviewFlow.SetActiveView(view1);
            //function for setting proper select tab
            SelectRelevantMenuTab_V1(Menu1);

            AddAlert("Save Successful...!");
            return;
        }
        catch (Exception Ex)
        {
            ErrorHandler.HandlerMethod(Ex, Constants.BL);
        }
    }

    /// <summary>
    /// Leaves view2 without saving: it shows view1, resets Menu1's tab state and leaves both error
    /// labels empty.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }

            multiviewFlow.SetActiveView(view1);
            //function for setting proper select tab
            SelectRelevantMenuTab_V1(Menu1);

            if (lblErrorMsg.Text != "" || lblErrorMsg.Text != null)
            {
                lblErrorMsg.Text = "";
            }

            if (lblErrorMsg2.Text != "" || lblErrorMsg2.Text != null)
            {
                lblErrorMsg2.Text = "";
            }

        }
        catch (Exception Ex)
        {
            ErrorHandler.HandlerMethod(Ex, Constants.BL);
        }
    }

    /// <summary>
    /// After the session check and the profile lookup, it creates a GoalTask and then only raises
    /// an alert with the empty message string; a failed profile parse goes to the catch instead.
    /// </summary>
    protected void btnClosed_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }

            int CurrentProfileId = int.Parse(Call.PMSLibrary_SP(oAccess.CurrentProfileId)["CurrentProfileId"]);

            GoalTask oGoalTask = new GoalTask();

            string message = "";

            {
                AddAlert(message);
                return;
            }
        }
        catch (Exception Ex)
        {
            ErrorHandler.HandlerMethod(Ex, Constants.BL);
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The header text is set only on the first request. On postbacks the label keeps it
        // through view state, so turning off view state for that label would blank the header.
        if (!IsPostBack)
        {
            lblPageHeader.Text = "Goal Task";
        }
    }

    /// <summary>
    /// Page's base version throws when a control that must sit inside a server form is rendered
    /// outside one. This empty override turns that check off, so controls such as a GridView can be
    /// rendered directly with RenderControl.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// Shows view2 again and refreshes Menu2. Because Menu2 holds Add New and Delete,
    /// SelectRelevantMenuTab_V1 reduces its state to Constants.New, highlights item 0 and disables
    /// ddlVariance.
    /// </summary>
    protected void btnBackToTask_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }
            multiviewFlow.SetActiveView(view2);
            SelectRelevantMenuTab_V1(Menu2);
        }
        catch (Exception ex)
        {
            ErrorHandler.HandlerMethod(ex, Constants.BL);
        }
    }

    /// <summary>
    /// Acts on the clicked Menu2 item, read through Menu2.SelectedValue. An empty value returns
    /// early, and any value other than "Add New" or "Delete" matches no case and does nothing.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }

            if (Menu2.SelectedValue == "" || Menu2.SelectedValue == null)
            {
                return;
            }

            int CurrentProfileId = int.Parse(Call.PMSLibrary_SP(oAccess.CurrentProfileId)["CurrentProfileId"]);

            var getMenuText = Menu2.SelectedValue;

            switch (getMenuText)
            {
                case "Add New":

                    // SelectRelevantMenuTab_V1 disables ddlVariance whenever it processes a menu
                    // with an Add New item, so the list is re-enabled and reset here before view3
                    // is shown; the achieved value starts at "0" and btnSaveAccomplish is enabled.
                    ddlVariance.SelectedValue = "0";
                    ddlVariance.Enabled = true;
                    txtAchievedValueAch.Text = "0";
                    btnSaveAccomplish.Enabled = true;

                    multiviewFlow.SetActiveView(view3);
                    break;

                case "Delete":

                    // The grid lives inside the FormView fvPMSGoalTaskAch, so it is found by ID;
                    // if FindControl returns null, reading Rows throws and the catch handles it.
                    var getGridViewData3 = (GridView)fvPMSGoalTaskAch.FindControl("grdViewGoalTaskAch");
                    var myList3 = new List<string> { };
                    for (int row = 0; row < getGridViewData3.Rows.Count; ++row)
                    {
                        // Each row's checkbox is read from cell 6 at child index 1, and the record
                        // id from cell 3's text. The direct cast throws if that child is not a
                        // CheckBox, so column changes in the grid template must be mirrored here.
                        CheckBox cb3 = ((CheckBox)(getGridViewData3.Rows[row].Cells[6].Controls[1]));
                        if (cb3 != null && cb3.Checked)
                        {
                            myList3.Add(getGridViewData3.Rows[row].Cells[3].Text);
                        }
                    }
                    if (myList3.Count != 0)
                    {
                        // Selected ids are joined with commas: ticking the rows whose cell 3 reads
                        // 12 and 15 passes "12,15", together with the goal task id parsed from
                        // hdnGoalTaskId. This overload returns a bool that chooses between the
                        // success path and the error path.
                        if (Call.PMSGoalTask_SP(ActionFlag.GoalTaskAchDelete, int.Parse(hdnGoalTaskId.Value), 0, String.Join(",", myList3.ToArray())))
                        {
                            FillGrid();
                            multiviewFlow.SetActiveView(view1);
                            //function for setting proper select tab
                            SelectRelevantMenuTab_V1(Menu1);

                            AddAlert("Delete Successful...!");
                            return;
                        }
                        else
                        {
                            // On failure the view stays as it is, and Menu2 is marked on its
                            // Delete tab so the user can retry.
                            SelectRelevantMenuTab(Menu2, Constants.Delete);
                            AddAlert("Error, Please try again or confirm with your provider...!");
                            return;
                        }
                    }
                    else
                    {
                        SelectRelevantMenuTab(Menu2, Constants.Delete);
                        AddAlert("Please select atleast any one accomplishment to delete...!");
                        return;
                    }
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.HandlerMethod(ex, Constants.BL);
        }
    }

    /// <summary>
    /// Saves achievement values for the selected records in one of two modes. With
    /// chkUnAccomplished ticked, the list holds only Constants.DecMin as text and runCount becomes
    /// 1, so the entered achieved value is not applied. Otherwise it collects the ids of the rows
    /// ticked in grid cell 5, and runCount stays 0.
    /// </summary>
    protected void btnSaveAccomplish_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }
            int CurrentProfileId = int.Parse(Call.PMSLibrary_SP(oAccess.CurrentProfileId)["CurrentProfileId"]);

            var getGridViewData1 = (GridView)fvPMSGoalTaskAch.FindControl("grdViewGoalTaskAch");
            var myList = new List<string> { };
            var runCount = 0;

            if (chkUnAccomplished.Checked == true)
            {
                myList.Add(Constants.DecMin.ToString());
                runCount = 1;
            }
            else
            {
                for (int row = 0; row < getGridViewData1.Rows.Count; ++row)
                {
                    // This handler reads the checkbox from cell 5, while the delete path uses cell
                    // 6; each index must match its own column in the grid template.
                    CheckBox cb1 = ((CheckBox)(getGridViewData1.Rows[row].Cells[5].Controls[1]));
                    if (cb1 != null && cb1.Checked)
                    {
                        myList.Add(getGridViewData1.Rows[row].Cells[3].Text);
                    }
                }
            }
            if (myList.Count != 0)
            {
                // Each id is saved separately. If one iteration throws, the records saved before
                // it stay saved, later ones are skipped, and the success alert does not appear.
                foreach (string sVal in myList)
                {
                    GoalTaskAchHdr oGoalTaskAchHdr = new GoalTaskAchHdr();
                    GoalTaskAchDtl oGoalTaskAchDtl = new GoalTaskAchDtl();

                    if (chkUnAccomplished.Checked == false)
                    {
                        // The existing record is loaded only in selected-rows mode. If the lookup
                        // returns no rows, the header keeps its default values and is still saved
                        // under the listed id.
                        using (DataTable objDataTable = oGoalTaskAchDtl.GoalTaskAchGetDetailsById(int.Parse(sVal)))
                        {
                            if (objDataTable.Rows.Count > 0)
                            {
                                DataRow oDR = objDataTable.Rows[0];
                                oGoalTaskAchHdr.GoalTaskAchId = int.Parse(oDR["GoalTaskAchId"].ToString());
                                oGoalTaskAchHdr.RefGoalTaskId = int.Parse(oDR["RefGoalTaskId"].ToString());
                                oGoalTaskAchHdr.StartDate = DateTime.Parse(oDR["StartDate"].ToString());
                                oGoalTaskAchHdr.TargetDate = DateTime.Parse(oDR["TargetDate"].ToString());
                                oGoalTaskAchHdr.TargetVal = float.Parse(oDR["TargetVal"].ToString());
                                oGoalTaskAchHdr.AchivedVal = float.Parse(oDR["AchivedVal"].ToString());
                                oGoalTaskAchHdr.CreatedBy = int.Parse(oDR["CreatedBy"].ToString());
                                oGoalTaskAchHdr.CreatedOn = DateTime.Parse(oDR["CreatedOn"].ToString());
                                oGoalTaskAchHdr.RecordStatus = int.Parse(oDR["RecordStatus"].ToString());
                            }
                        }
                    }

                    // These assignments run after the load, so the variance choice, the listed id
                    // and the Default_Status status replace whatever the stored row held, and
                    // FiscalId is always sent as 0.
                    oGoalTaskAchHdr.varianceVal = ddlVariance.SelectedValue;

                    oGoalTaskAchHdr.GoalTaskAchId = Convert.ToInt32(sVal);
                    oGoalTaskAchHdr.RecordStatus = Convert.ToInt32(Constants.Default_Status);
                    oGoalTaskAchHdr.FiscalId = 0;
                    // Worked example: with rows 7 and 9 ticked and txtAchievedValueAch holding
                    // "40", both records are saved with achieved value 40 and the same variance.
                    // In unaccomplished mode, AchivedVal keeps whatever the new header holds.
                    if (runCount == 0)
                    {
                        oGoalTaskAchHdr.AchivedVal = float.Parse(txtAchievedValueAch.Text);
                    }

                    oGoalTaskAchDtl.GoalTaskAchSvUpd(oGoalTaskAchHdr.GoalTaskAchId,
                                                oGoalTaskAchHdr.AchivedVal,
                                                oGoalTaskAchHdr.varianceVal,
                                                oGoalTaskAchHdr.FiscalId,
                                                oGoalTaskAchHdr.RecordStatus);
                }
                // After the loop, EndWith is cleared and hdnGoalTaskId is reset to "0" before the
                // grid refresh and the return to view1.
                EndWith = "";
                hdnGoalTaskId.Value = "0";
                FillGrid();
                multiviewFlow.SetActiveView(view1);
                //function for setting proper select tab
                SelectRelevantMenuTab_V1(Menu1);
                AddAlert("Save Successful...!");
                return;
            }
            else
            {
                // With nothing selected, nothing is written; Menu2 is marked on its Save tab and
                // the user is prompted.
                SelectRelevantMenuTab(Menu2, Constants.Save);
                AddAlert("Please select atleast any one accomplishment to save...!");
                return;
            }

        }
        catch (Exception ex)
        {
            ErrorHandler.HandlerMethod(ex, Constants.BL);
        }
    }

    /// <summary>
    /// Leaves view3 without saving and shows view2 with Menu2's tab state reset.
    /// </summary>
    protected void btnCancelAccomplish_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }

            multiviewFlow.SetActiveView(view2);
            //function for setting proper select tab
            SelectRelevantMenuTab_V1(Menu2);

        }
        catch (Exception ex)
        {
            ErrorHandler.HandlerMethod(ex, Constants.BL);
        }
    }

    protected void btnAddGoalTaskAch_Click(object sender, EventArgs e)
    {
        try
        {
            ApplicationLog oLog = (ApplicationLog)Session[Constants.SessionLog];
            ApplicationAccess oAccess = (ApplicationAccess)Session[Constants.SessionAccess];

            if (oLog == null || oAccess == null)
            {
                return;
            }

            int CurrentProfileId = int.Parse(Call.PMSLibrary_SP(oAccess.CurrentProfileId)["CurrentProfileId"]);

            // Employee-level users are first checked with CheckForNewPMSFormByEmployee; a result
            // of 1 stops here with a wait message, and the view does not change.
            if (oAccess.AccessLevel == Constants.EmpAccess)
            {
                int message;

                message = Call.PMSLibrary_SP(ActionFlag.CheckForNewPMSFormByEmployee, CurrentProfileId, 0);

                if (message == 1)
                {
                    AddAlert("Plase wait while new PMS form is been added...!");
                    return;
                }
            }

            multiviewFlow.SetActiveView(view2);
            //function for setting proper select tab
            SelectRelevantMenuTab_V1(Menu2);

			// hdnGoalTaskId is parsed here, so a non-numeric value ends in the catch, and by the
			// time the filter below is built the value is known to parse as an integer. Only the
			// first returned row's Name is shown.
			using (DataTable objDataTable = Call.PMSGoalTask_SP(ActionFlag.GoalTaskGetById, int.Parse(hdnGoalTaskId.Value), 0))
            {
                if (objDataTable.Rows.Count > 0)
                {
                    DataRow oDR = objDataTable.Rows[0];
                    lblGoalTaskAch.Text = oDR["Name"].ToString();
                }
            }

            // EndWith takes the clicked button's caption in parentheses, for example " (Add)" for
            // a button reading Add; sender must be a Button, or the cast throws.
            EndWith = " (" + ((Button)sender).Text + ")";
            pnlDisplayDropDown.Visible = false;

            ApplicationUser oAUser = (ApplicationUser)Session[Constants.SessionUser];
            // The click is logged with the session user's name before the grid is filled; a
            // missing ApplicationUser makes UserName throw, and the rest of the setup is skipped.
            oCommon.Log("Click", "Add", "Edit GoalTask Accomplish", oAUser.UserName);
            AddAlert("Loaded Successfully...!");

            txtStartDateAch.Text = "";
            txtTargetDateAch.Text = "";

            // For hdnGoalTaskId "5", this sets RecFilter3 to "GoalTaskId = 5" before FillGrid3
            // runs.
            RecFilter3 = String.Format("GoalTaskId = {0}", hdnGoalTaskId.Value);
            FillGrid3();

            // Each FormView row's pager gets page size "5", and its hidden page count is set from
            // the FormView's current data key. If a row lacks either control, FindControl returns
            // null and the assignment throws.
            foreach (FormViewRow pager in fvPMSGoalTaskAch.Rows)
            {
                var drp = (DropDownList)pager.FindControl("ddlPageSize2") as DropDownList;
                drp.SelectedValue = "5";

                var hdnFieldCount = (HiddenField)pager.FindControl("hdnFieldPageCount2");
                hdnFieldCount.Value = fvPMSGoalTaskAch.DataKey.Value.ToString();
            }
            // The all-pages option handler is called directly with optGridAllPage as the sender,
            // so its paging logic runs without a user click.
            optGridAllPage_CheckedChanged(optGridAllPage, new EventArgs());
        }
        catch (Exception Ex)
        {
            ErrorHandler.HandlerMethod(Ex, Constants.BL);
        }
    }

    #endregion

    #region "Methods"

    //function for setting proper tab
    private void SelectRelevantMenuTab_V1(Menu sMenu)
    {
        // Clears every item's selection and its New suffix, then builds ProcessState by joining,
        // in menu order and with "/", the constants that match the item values, and selects one
        // item by the resulting pattern. For Menu2, with values Add New and Delete, ProcessState
        // becomes Constants.New, so item 0 is selected and gains the New suffix. Branches that use
        // Items[1] need at least two items; a shorter menu throws IndexOutOfRangeException, which
        // the catch handles.
        try
        {
            string ProcessState = "";
            if (sMenu.Items.Count > 0)
                ProcessState = "";

            for (int i = 0; i < sMenu.Items.Count; ++i)
            {
                sMenu.Items[i].Selected = false;
                sMenu.Items[i].Text = sMenu.Items[i].Text.Replace(" (" + Constants.New + ")", "");

                // Prepare Process State

                switch (sMenu.Items[i].Value)
                {
                    case "Edit":
                        ProcessState = ProcessState + Constants.Edit + "/";
                        break;

                    case "Save":
                        ProcessState = ProcessState + Constants.Save + "/";
                        break;

                    case "Close":
                        ProcessState = ProcessState + Constants.Close + "/";
                        break;

                    case "View":
                        ProcessState = ProcessState + Constants.View + "/";
                        break;
                    case "Add New":

                        // Any menu containing an Add New item disables ddlVariance and resets it
                        // to "0" as a side effect; Menu2_MenuItemClick re-enables it before
                        // showing view3.
                        ddlVariance.Enabled = false;
                        ddlVariance.SelectedValue = "0";
                        ProcessState = ProcessState + Constants.New + "/";
                        break;
                }
            }

            // Drops the trailing slash left by the loop. With no matching items the state is
            // empty, LastIndexOf returns -1, and nothing is cut.
            int iPos = ProcessState.LastIndexOf("/");
            if (iPos >= 0)
                ProcessState = ProcessState.Substring(0, iPos);

            // Set Specific Tab as Selected and Load Record

            if (ProcessState == Constants.New)
            {
                sMenu.Items[0].Selected = true;
                sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.New + ")";
            }

            else if (ProcessState == Constants.Edit)
            {
                sMenu.Items[1].Selected = true;
                sMenu.Items[1].Text = sMenu.Items[1].Text + " (" + Constants.Edit + ")";
            }

            else if (ProcessState == Constants.View)
            {
                sMenu.Items[0].Selected = true;
                sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.View + ")";
            }

            else if (ProcessState == (Constants.View + '/' + Constants.New))
            {
                // Item order matters for combined states. A menu with View before Add New yields
                // View/New and highlights item 1, while the reverse order matches no pattern and
                // falls through to the default branch.
                sMenu.Items[1].Selected = true;
                sMenu.Items[1].Text = sMenu.Items[1].Text + " (" + Constants.New + ")";
            }

            else if (ProcessState == (Constants.Save + '/' + Constants.New))
            {
                // Save/New is the one pattern whose result depends on the menu: Menu2 highlights
                // its second item, and any other menu its first.
                if (sMenu.ID == "Menu2")
                {
                    sMenu.Items[1].Selected = true;
                    sMenu.Items[1].Text = sMenu.Items[1].Text + " (" + Constants.New + ")";
                }
                else
                {
                    sMenu.Items[0].Selected = true;
                    sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.New + ")";
                }
            }

            else if (ProcessState == (Constants.Edit + '/' + Constants.New))
            {
                sMenu.Items[1].Selected = true;
                sMenu.Items[1].Text = sMenu.Items[1].Text + " (" + Constants.New + ")";
            }

            else if (ProcessState == (Constants.Edit + '/' + Constants.View))
            {
                sMenu.Items[0].Selected = true;
                sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.View + ")";
            }

            else if (ProcessState == (Constants.Save + '/' + Constants.View))
            {
                sMenu.Items[0].Selected = true;
                sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.View + ")";
            }

            else if (ProcessState == (Constants.Edit + '/' + Constants.Save + '/' + Constants.View))
            {
                sMenu.Items[0].Selected = true;
                sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.View + ")";
            }

            else if (ProcessState == (Constants.Edit + '/' + Constants.Save + '/' + Constants.Close + '/' + Constants.View))
            {
                sMenu.Items[0].Selected = true;
                sMenu.Items[0].Text = sMenu.Items[0].Text + " (" + Constants.View + ")";
            }

            else if (ProcessState == Constants.Delete)
            {
                sMenu.Items[1].Selected = true;
            }

            else if (ProcessState == Constants.Save)
            {
                sMenu.Items[1].Selected = true;
                sMenu.Items[1].Text = sMenu.Items[1].Text + " (" + Constants.Save + ")";
            }

            else
            {
                // No pattern matched, so the first item is highlighted with no suffix; an empty
                // menu is left with nothing selected.
                if (sMenu.Items.Count > 0)
                    sMenu.Items[0].Selected = true;
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.HandlerMethod(ex, Constants.BL);
        }
    }

    #endregion
}
