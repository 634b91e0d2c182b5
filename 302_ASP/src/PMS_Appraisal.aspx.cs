/*
 * Shows the appraisal list for the chosen appraisal and period, and moves selected employees
 * through numbered workflow stages; the role in hdnCallFrm ("emp", "hod", "hr" or "sup") decides
 * which buttons and modes appear. PageLoads reads an action code from hdnPageCallFrm and runs the
 * matching batch method. Each batch method reads comma-separated employee codes from a hidden
 * field, checks each code's current stage in the database and asks PMS_DBAccess to move it on.
 * Each action then calls ApplyFilter, which rebuilds the period from year data held in ViewState
 * and rebinds the repeaters from employee rows and goal rows joined on emp_code. Goal checkbox
 * state lives in Session under "Check_" plus the checkbox client id.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using SPINEService;
using System.Xml;
using System.IO;
using System.Linq;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper used by PageLoads to fill the appraisal drop-down; the other methods create
    /// their own CommonFunctions or DBAccess instances as locals.
    /// </summary>
    CommonFunctions cf = new CommonFunctions();

    /// <summary>
    /// Sends the user to the dashboard with an error text in the query string when hdnAccessFlag
    /// holds NoPageAccess. Response.Redirect with one argument ends the current response, so no
    /// later page stage runs for that request.
    /// </summary>
    protected void Page_InitComplete(object sender, EventArgs e)
    {
        if (hdnAccessFlag.Value == "NoPageAccess")
        {
            Response.Redirect("dashBoard.aspx?ErrMsg=Access To This Page Not Authorised");
        }
    }

    /// <summary>
    /// Acts as the request dispatcher. It fills the appraisal list on the first request only, so
    /// the user's choice survives postbacks. It then hides controls by role and runs at most one
    /// action, chosen by the code in hdnPageCallFrm. Next it resets the mode drop-down to the
    /// role's default and clears the action code, so a later postback repeats nothing unless the
    /// client sets a code again.
    /// </summary>
    protected void PageLoads(string sCallFrm = null)
    {
        if (!Page.IsPostBack)
        {
            // The Session values HOF_EmpOffID, EmpOffId and EmpId must be present; calling
            // ToString on a missing Session entry throws a NullReferenceException before anything
            // is bound.
            cf.FillComboFromDS(ddlAppraisal, CommonFunctions.GetPMSAppraisals(Session["HOF_EmpOffID"].ToString(), Session["EmpOffId"].ToString(), Session["EmpId"].ToString()), 3, 1);
        }
        // Role-based hiding: employee and HOD viewers cannot add employees to an appraisal, and HR
        // viewers do not see the mode drop-down. A viewer with role "sup" keeps both controls.
        if (hdnCallFrm.Value == "emp")
        {
            lbtnAddEmployee.Visible = false;
        }
        else if (hdnCallFrm.Value == "hr")
        {
            ddlMode.Visible = false;
        }
        else if (hdnCallFrm.Value == "hod")
        {
            lbtnAddEmployee.Visible = false;
        }
        // "P" only rebinds the lists for the current filter. The other codes below also rebind,
        // because each batch method ends with its own ApplyFilter call.
        if (hdnPageCallFrm.Value == "P")
        {
            ApplyFilter();
        }

        // "ST" sends employees still at stage 0 onward; the codes come from hdnSelValIds.
        if (hdnPageCallFrm.Value == "ST")
        {
            SubmitToHODOrManager();
        }

        // "R" sends employees at stage 2 or 3 back; the codes come from hdnSelValIdR.
        if (hdnPageCallFrm.Value == "R")
            ReturnToHODOrManager();

        // "AO" reads hdnSelValIdA in both branches. For HR it moves stage 3 to stage 4; for every
        // other role it moves stage 1 or 2 to stage 3.
        if (hdnPageCallFrm.Value == "AO")
        {
            if (hdnCallFrm.Value == "hr")
            {
                ApproveByHR();
            }
            else
            {
                ApproveByHODOrManager();
            }

        }

        // This runs after the action, so the action and ApplyFilter work with the mode value the
        // user posted, while the page renders with the role's default mode selected again.
        AllowUsersToPerformActions();
        this.lblMessage.Text = string.Empty;
        // Clearing the code stops the same batch action from running again on the next postback.
        hdnPageCallFrm.Value = "";
    }

    /// <summary>
    /// Builds the list for the period typed into ntxtPeriodFrom and ntxtPeriodTo.
    /// Convert.ToDateTime throws a FormatException when either box holds text it cannot parse. The
    /// period is first widened to a matching position range, then the "append" query fills
    /// lvAppraisals. In modes HP1 and HP2 a second query over the half-year range fills
    /// lvAppraisals_HY1 or lvAppraisals_HY2.
    /// </summary>
    protected void ApplyFilter()
    {

        // Hidden by default; only the HP1 and HP2 branches at the end of this method show the
        // half-year row again.
        trHalfYearlySettings.Visible = false;

        PMS_DBAccess objPMSDB = new PMS_DBAccess();
        DateTime psDate = Convert.ToDateTime(ntxtPeriodFrom.Text.ToString());
        DateTime peDate = Convert.ToDateTime(ntxtPeriodTo.Text.ToString());

        string psDatestr = Convert.ToDateTime(ntxtPeriodFrom.Text.ToString()).ToString("yyyy-MM-dd");
        string peDatestr = Convert.ToDateTime(ntxtPeriodTo.Text.ToString()).ToString("yyyy-MM-dd");

        // These fall back to the current time when no half-year row matches. In that case the HP1
        // and HP2 queries receive the present moment as both the start and the end of the period.
        DateTime psDate_HalfYearly = DateTime.Now;
        DateTime peDate_HalfYearly = DateTime.Now;

        // The property never returns null: when ViewState holds nothing, it returns an empty
        // DataSet with no tables, and the loop is skipped.
        if (dsFullYearDetails != null && dsFullYearDetails.Tables.Count > 0)
        {
            for (int i = 0; i < dsFullYearDetails.Tables[0].Rows.Count; i++)
            {
                // Both position dates are formatted to "yyyy-MM-dd" and parsed again to drop their
                // time parts before the comparison. A row qualifies when its position span
                // contains the whole entered span. Example: position days 1 to 365 with entered
                // days 60 to 200 widens the query to days 1 to 365. Because psDate and peDate are
                // widened in place, a later row matches only if it also covers the widened span,
                // and the last matching row wins.
                if (Convert.ToDateTime(Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionStartDate"].ToString()).ToString("yyyy-MM-dd")) <= psDate && Convert.ToDateTime(Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionEndDate"].ToString()).ToString("yyyy-MM-dd")) >= peDate)
                {
                    psDate = Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionStartDate"].ToString());
                    peDate = Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionEndDate"].ToString());

                    psDatestr = Convert.ToDateTime(psDate).ToString("yyyy-MM-dd");
                    peDatestr = Convert.ToDateTime(peDate).ToString("yyyy-MM-dd");

                    // Year order and year label are stored in Session for SaveSelectedEmpAppraisal
                    // and later requests. Both are read from row 0 of the table, whichever row
                    // matched. The label uses cYearString, or GoalYearString when cYearString is
                    // empty.
                    Session["PMS_YearOrder"] = Convert.ToInt32(dsFullYearDetails.Tables[0].Rows[0]["YearOrder"].ToString());

                    if (dsFullYearDetails.Tables[0].Rows[0]["cYearString"].ToString() != string.Empty)
                        Session["PMS_Year"] = dsFullYearDetails.Tables[0].Rows[0]["cYearString"].ToString();
                    else
                        Session["PMS_Year"] = dsFullYearDetails.Tables[0].Rows[0]["GoalYearString"].ToString();
                }

                // Half-year rows are read with the same index i as the full-year rows, so row i of
                // each table is checked together. A half-year row is kept when its cYearStartDate
                // to cYearEndDate range contains the current, possibly widened, period.
                if (dsHalfYearDetails.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToDateTime(dsHalfYearDetails.Tables[0].Rows[i]["cYearStartDate"].ToString()) <= psDate && Convert.ToDateTime(dsHalfYearDetails.Tables[0].Rows[i]["cYearEndDate"].ToString()) >= peDate)
                    {
                        psDate_HalfYearly = Convert.ToDateTime(dsHalfYearDetails.Tables[0].Rows[i]["cYearStartDate"].ToString());
                        peDate_HalfYearly = Convert.ToDateTime(dsHalfYearDetails.Tables[0].Rows[i]["cYearEndDate"].ToString());
                    }
                }
            }
        }

        // Without UserId and CompId in Session, no list query runs and no message is set. The
        // half-year branches below check the same keys.
        if (Session["UserId"] != null && Session["CompId"] != null)
        {
            lblEddMsg.Text = string.Empty;
            // The "append" mode returns the employee rows in Tables[0]. Tables[1] holds either
            // goal rows keyed by emp_code or a single status word in its first cell, which the
            // branches below test.
            DataSet ds = objPMSDB.PMS_GetAppraisalListInformation("append", psDate, peDate, Convert.ToInt32(ddlAppraisal.SelectedValue), Session["HOF_EmpCode"].ToString(), Session["UserId"].ToString(), Session["CompId"].ToString(), hdnCallFrm.Value);

            if (ds != null && ds.Tables.Count > 0)
            {
                // Three status words stop the binding. For HR each word becomes lblEddMsg text,
                // and the employee tab and half-year row are hidden. Other roles get the message
                // through LabelErrorMessage, which also shows tblMessage. The "HR Unit" case shows
                // nothing to non-HR roles.
                if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows[0][0].ToString() == "HR Unit Doesnt have a HR exists")
                {
                    if (hdnCallFrm.Value == "hr")
                    {
                        lblEddMsg.Text = ds.Tables[1].Rows[0][0].ToString();
                        tabEmployees.Visible = false;
                        trHalfYearlySettings.Visible = false;
                    }
                }
                else if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows[0][0].ToString() == "Empty")
                {
                    if (hdnCallFrm.Value == "hr")
                    {
                        lblEddMsg.Text = "Evaluation Is Not Initiated For The Period";
                        tabEmployees.Visible = false;
                        trHalfYearlySettings.Visible = false;
                    }
                    else
                    {
                        LabelErrorMessage(this.lblEddMsg, this.tblMessage, new List<string>() { "Evaluation Is Not Initiated For The Period" });
                    }
                }
                else if (ds.Tables[1].Rows.Count > 0 && ds.Tables[1].Rows[0][0].ToString() == "NoFinalizedAppraisal")
                {
                    if (hdnCallFrm.Value == "hr")
                    {
                        lblEddMsg.Text = "No Finalized Evaluations To Follow-Up";
                        tabEmployees.Visible = false;
                        trHalfYearlySettings.Visible = false;
                    }
                    else
                    {
                        LabelErrorMessage(this.lblEddMsg, this.tblMessage, new List<string>() { "No Finalized Evaluations To Follow-Up" });
                    }
                }
                else
                {
                    lblEddMsg.Text = string.Empty;
                    // The rows are copied out so the original table can be emptied and refilled
                    // while keeping its schema and its place in the DataSet, which the relation
                    // below needs.
                    DataTable dtTemp = ds.Tables[0].Copy();
                    if (dtTemp != null && dtTemp.Rows.Count > 0)
                    {
                        if (Session["sDBSettings_RestrictRetrivalByGrade"] != null && Convert.ToString(Session["sDBSettings_RestrictRetrivalByGrade"]) == "Y")
                        {
                            dtTemp.DefaultView.RowFilter = "BlockYN='N'";
                        }
                        // ImportRow copies each saved row back with its values and row state, so
                        // the refilled table holds the copied rows in their original order.
                        ds.Tables[0].Rows.Clear();

                        for (int i = 0; i < dtTemp.Rows.Count; i++)
                        {
                            ds.Tables[0].ImportRow(dtTemp.Rows[i]);
                        }
                    }

                    // The parent is Tables[0].emp_code and the child is Tables[1].emp_code. With
                    // createConstraints false, duplicate employee codes or goal rows without an
                    // employee do not throw. A new DataSet comes from each query, so the relation
                    // name "empGoals" is added only once per DataSet.
                    ds.Relations.Add(new DataRelation("empGoals", ds.Tables[0].Columns["emp_code"], ds.Tables[1].Columns["emp_code"], false));
                    lvAppraisals.DataSource = ds;
                    // DataBind raises the repeater's ItemDataBound event once for each employee
                    // row.
                    lvAppraisals.DataBind();
                }
                // This clears the owner message on every list rebuild. SaveSelectedEmpAppraisal
                // therefore sets its success text only after its own ApplyFilter call.
                lblEddMsgOwner.Text = string.Empty;
            }
        }

        // First half-year mode. It switches the period to the half-year range found in the loop,
        // queries with "H1" and binds lvAppraisals_HY1. The status-word checks of the full-year
        // branch are not made here, so Tables[1] is expected to hold goal rows.
        if (ddlMode.SelectedValue == "HP1")
        {
            trHalfYearlySettings.Visible = true;
            psDatestr = Convert.ToDateTime(psDate_HalfYearly).ToString("yyyy-MM-dd");
            peDatestr = Convert.ToDateTime(peDate_HalfYearly).ToString("yyyy-MM-dd");

            psDate = Convert.ToDateTime(psDate_HalfYearly);
            peDate = Convert.ToDateTime(peDate_HalfYearly);

            if (Session["UserId"] != null && Session["CompId"] != null)
            {
                lblEddMsg.Text = string.Empty;
                DataSet ds_Half = objPMSDB.PMS_GetAppraisalListInformation("H1", psDate, peDate, Convert.ToInt32(ddlAppraisal.SelectedValue), Session["HOF_EmpCode"].ToString(), Session["UserId"].ToString(), Session["CompId"].ToString(), hdnCallFrm.Value);

                if (ds_Half != null && ds_Half.Tables.Count > 0)
                {
                    lblEddMsg.Text = string.Empty;
                    // Same copy, clear and reimport steps as the full-year list, under the same
                    // grade setting.
                    DataTable dtTemp = ds_Half.Tables[0].Copy();
                    if (dtTemp != null && dtTemp.Rows.Count > 0)
                    {
                        if (Session["sDBSettings_RestrictRetrivalByGrade"] != null && Convert.ToString(Session["sDBSettings_RestrictRetrivalByGrade"]) == "Y")
                        {
                            dtTemp.DefaultView.RowFilter = "BlockYN='N'";
                        }
                        ds_Half.Tables[0].Rows.Clear();

                        for (int i = 0; i < dtTemp.Rows.Count; i++)
                        {
                            ds_Half.Tables[0].ImportRow(dtTemp.Rows[i]);
                        }
                    }

                    // Links the half-year employee rows to their goal rows on emp_code, without
                    // constraints, like the full-year DataSet.
                    ds_Half.Relations.Add(new DataRelation("empGoals", ds_Half.Tables[0].Columns["emp_code"], ds_Half.Tables[1].Columns["emp_code"], false));
                    lvAppraisals_HY1.DataSource = ds_Half;
                    lvAppraisals_HY1.DataBind();
                }
            }
        }

        // Second half-year mode. It mirrors HP1, but passes "H2" to the query and binds
        // lvAppraisals_HY2.
        if (ddlMode.SelectedValue == "HP2")
        {
            trHalfYearlySettings.Visible = true;
            psDatestr = Convert.ToDateTime(psDate_HalfYearly).ToString("yyyy-MM-dd");
            peDatestr = Convert.ToDateTime(peDate_HalfYearly).ToString("yyyy-MM-dd");

            psDate = Convert.ToDateTime(psDate_HalfYearly);
            peDate = Convert.ToDateTime(peDate_HalfYearly);

            if (Session["UserId"] != null && Session["CompId"] != null)
            {
                lblEddMsg.Text = string.Empty;
                DataSet ds_Half = objPMSDB.PMS_GetAppraisalListInformation("H2", psDate, peDate, Convert.ToInt32(ddlAppraisal.SelectedValue), Session["HOF_EmpCode"].ToString(), Session["UserId"].ToString(), Session["CompId"].ToString(), hdnCallFrm.Value);

                if (ds_Half != null && ds_Half.Tables.Count > 0)
                {
                    lblEddMsg.Text = string.Empty;
                    DataTable dtTemp = ds_Half.Tables[0].Copy();
                    if (dtTemp != null && dtTemp.Rows.Count > 0)
                    {
                        if (Session["sDBSettings_RestrictRetrivalByGrade"] != null && Convert.ToString(Session["sDBSettings_RestrictRetrivalByGrade"]) == "Y")
                        {
                            dtTemp.DefaultView.RowFilter = "BlockYN='N'";
                        }
                        ds_Half.Tables[0].Rows.Clear();

                        for (int i = 0; i < dtTemp.Rows.Count; i++)
                        {
                            ds_Half.Tables[0].ImportRow(dtTemp.Rows[i]);
                        }
                    }

                    ds_Half.Relations.Add(new DataRelation("empGoals", ds_Half.Tables[0].Columns["emp_code"], ds_Half.Tables[1].Columns["emp_code"], false));
                    lvAppraisals_HY2.DataSource = ds_Half;
                    lvAppraisals_HY2.DataBind();
                }
            }
        }
    }

    /// <summary>
    /// Runs for each bound employee row; header and footer items are skipped by the type check. It
    /// copies the row's values into the item's hidden fields so postback code can read them. It
    /// binds the nested goal repeater with that employee's goal rows. For the summary row it sets
    /// the scoring range and the button visibility for the workflow stage and role.
    /// </summary>
    protected void lvAppraisals_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        DBAccess objDB = new DBAccess();
        CommonFunctions cm = new CommonFunctions();
        PMS_DBAccess objPMSDB = new PMS_DBAccess();

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            DataRowView rowView = ((DataRowView)(e.Item.DataItem));
            int iWStage = Convert.ToInt32(rowView["WflowStatus"].ToString());

            // hdnEmpWStage is a single page-level field, so after binding it holds the stage of
            // the last bound row. The batch methods pass that value on to PMS_DBAccess.
            hdnEmpWStage.Value = iWStage.ToString();

            HiddenField hdnemp_code = (HiddenField)e.Item.FindControl("hdnemp_code");
            hdnemp_code.Value = Convert.ToString(Eval("emp_code"));

            HiddenField hdnRecordType = (HiddenField)e.Item.FindControl("hdnRecordType");
            hdnRecordType.Value = Convert.ToString(Eval("RecordType"));

            HiddenField hdnGoalId = (HiddenField)e.Item.FindControl("hdnGoalId");
            hdnGoalId.Value = Convert.ToString(Eval("GoalId"));

            HiddenField hdnGoalType = (HiddenField)e.Item.FindControl("hdnGoalType");
            hdnGoalType.Value = Convert.ToString(Eval("GoalType"));

            HiddenField hdnForHODOnly = (HiddenField)e.Item.FindControl("hdnForHODOnly");
            hdnForHODOnly.Value = Convert.ToString(Eval("ForHODOnly"));

            HiddenField hdnAvlbHODlist = (HiddenField)e.Item.FindControl("hdnAvlbHODlist");
            hdnAvlbHODlist.Value = Convert.ToString(Eval("AvlbHODlist"));

            Panel pnlHeader = (Panel)e.Item.FindControl("pnlHeader");
            // ToString of a DBNull value is an empty string, so the header panel shows for rows
            // whose AppId is null or empty.
            pnlHeader.Visible = Eval("AppId").ToString() == String.Empty;

            Repeater rep = (Repeater)sender;
            DataRowView drv = (DataRowView)e.Item.DataItem;
            // Selects the employee's rows from the goal table by emp_code, sorted by RecordType
            // descending. CurrentRows leaves out deleted rows.
            DataView dv = new DataView(((DataRowView)e.Item.DataItem).DataView.Table.DataSet.Tables[1], "emp_code = '" + drv["emp_code"].ToString() + "'", "RecordType DESC", DataViewRowState.CurrentRows);

            Repeater repGoals = e.Item.FindControl("lvGoals") as Repeater;
            if ((repGoals != null))
            {
                repGoals.DataSource = dv;
                repGoals.DataBind();
            }

            // A row with RecordType "0" and GoalId "0" is the employee's summary row. Only summary
            // rows get the scoring range and the action buttons below.
            if (hdnRecordType.Value == "0" && hdnGoalId.Value == "0")
            {
                LinkButton lbtnSubmit = (LinkButton)e.Item.FindControl("lbtnSubmit");
                LinkButton lbtnBack = (LinkButton)e.Item.FindControl("lbtnBack");
                LinkButton lbtnOK = (LinkButton)e.Item.FindControl("lbtnOK");
                LinkButton lbtnSubmitToManager = (LinkButton)e.Item.FindControl("lbtnSubmitToManager");
                LinkButton lbtnAdd = (LinkButton)e.Item.FindControl("lbtnAdd");

                // The same goal rows are sorted by MinValue ascending. The lowest MinValue comes
                // from the first row, and MaxValue from the row with the largest MinValue.
                // Example: scale rows 0–40, 41–70 and 71–100 give a minimum of "0" and a maximum
                // of "100". With no rows, both values are "0".
                DataView dvSliadingScale = new DataView(((DataRowView)e.Item.DataItem).DataView.Table.DataSet.Tables[1], "emp_code = '" + drv["emp_code"].ToString() + "'", "MinValue ASC", DataViewRowState.CurrentRows);

                if (dvSliadingScale != null && dvSliadingScale.Count > 0)
                {
                    HiddenField hdnMinValue = (HiddenField)e.Item.FindControl("hdnMinValue");
                    HiddenField hdnMaxValue = (HiddenField)e.Item.FindControl("hdnMaxValue");

                    hdnMinValue.Value = dvSliadingScale[0]["MinValue"].ToString();
                    hdnMaxValue.Value = dvSliadingScale[dvSliadingScale.Count - 1]["MaxValue"].ToString();
                }
                else
                {
                    HiddenField hdnMinValue = (HiddenField)e.Item.FindControl("hdnMinValue");
                    HiddenField hdnMaxValue = (HiddenField)e.Item.FindControl("hdnMaxValue");

                    hdnMinValue.Value = "0";
                    hdnMaxValue.Value = "0";
                }

                // Per stage, at most one role gets buttons. Stage 0: the employee gets Submit.
                // Stage 1: the HOD gets SubmitToManager. Stage 2: the HOD gets OK. Stage 3: HR
                // gets Back and OK. lbtnAdd is hidden in all four cases, and any other stage
                // leaves all the buttons as the markup set them.
                switch (iWStage)
                {
                    case 0:
                        lbtnSubmit.Visible = hdnCallFrm.Value == "emp";
                        lbtnBack.Visible = false;
                        lbtnOK.Visible = false;
                        lbtnSubmitToManager.Visible = false;
                        lbtnAdd.Visible = false;

                        break;

                    case 1:
                        lbtnSubmitToManager.Visible = hdnCallFrm.Value == "hod";
                        lbtnBack.Visible = false;
                        lbtnOK.Visible = false;
                        lbtnSubmit.Visible = false;
                        lbtnAdd.Visible = false;

                        break;

                    case 2:
                        lbtnBack.Visible = false;
                        lbtnOK.Visible = hdnCallFrm.Value == "hod";
                        lbtnSubmit.Visible = false;
                        lbtnSubmitToManager.Visible = false;
                        lbtnAdd.Visible = false;

                        break;

                    case 3:
                        lbtnBack.Visible = hdnCallFrm.Value == "hr";
                        lbtnOK.Visible = hdnCallFrm.Value == "hr";
                        lbtnSubmit.Visible = false;
                        lbtnSubmitToManager.Visible = false;
                        lbtnAdd.Visible = false;
                        break;
                }

                // tab_HY1 is a page-level control, so the last summary row bound decides whether
                // it shows. It is hidden only for stage 0 while the mode value is "H2".
                if (iWStage == 0 && ddlMode.SelectedValue == "H2")
                {
                    tab_HY1.Visible = false;
                }
                else
                {
                    tab_HY1.Visible = true;
                }

                // In mode HP1 both half-year tabs are hidden and tab_Gys is shown, which overrides
                // the setting just made.
                if (ddlMode.SelectedValue == "HP1")
                {
                    tab_HY1.Visible = false;
                    tab_HY2.Visible = false;
                    tab_Gys.Visible = true;
                }
            }
        }
    }

    /// <summary>
    /// Binding handler for the second half-year list. It fills the same hidden fields, nested goals
    /// and scoring range as lvAppraisals_ItemDataBound, but does not change any button or tab
    /// visibility.
    /// </summary>
    protected void lvAppraisals_HY2_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        DBAccess objDB = new DBAccess();
        CommonFunctions cm = new CommonFunctions();
        PMS_DBAccess objPMSDB = new PMS_DBAccess();

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            DataRowView rowView = ((DataRowView)(e.Item.DataItem));
            int iWStage = Convert.ToInt32(rowView["WflowStatus"].ToString());
            // This also overwrites the page-level stage field, so after this list binds it holds
            // the stage of its last row.
            hdnEmpWStage.Value = iWStage.ToString();

            HiddenField hdnemp_code = (HiddenField)e.Item.FindControl("hdnemp_code");
            hdnemp_code.Value = Convert.ToString(Eval("emp_code"));

            HiddenField hdnRecordType = (HiddenField)e.Item.FindControl("hdnRecordType");
            hdnRecordType.Value = Convert.ToString(Eval("RecordType"));

            HiddenField hdnGoalId = (HiddenField)e.Item.FindControl("hdnGoalId");
            hdnGoalId.Value = Convert.ToString(Eval("GoalId"));

            HiddenField hdnGoalType = (HiddenField)e.Item.FindControl("hdnGoalType");
            hdnGoalType.Value = Convert.ToString(Eval("GoalType"));

            HiddenField hdnForHODOnly = (HiddenField)e.Item.FindControl("hdnForHODOnly");
            hdnForHODOnly.Value = Convert.ToString(Eval("ForHODOnly"));

            HiddenField hdnAvlbHODlist = (HiddenField)e.Item.FindControl("hdnAvlbHODlist");
            hdnAvlbHODlist.Value = Convert.ToString(Eval("AvlbHODlist"));

            Panel pnlHeader = (Panel)e.Item.FindControl("pnlHeader");
            pnlHeader.Visible = Eval("AppId").ToString() == String.Empty;

            Repeater rep = (Repeater)sender;
            DataRowView drv = (DataRowView)e.Item.DataItem;
            DataView dv = new DataView(((DataRowView)e.Item.DataItem).DataView.Table.DataSet.Tables[1], "emp_code = '" + drv["emp_code"].ToString() + "'", "RecordType DESC", DataViewRowState.CurrentRows);

            Repeater repGoals = e.Item.FindControl("lvGoals") as Repeater;
            if ((repGoals != null))
            {
                repGoals.DataSource = dv;
                repGoals.DataBind();
            }

            // The scoring range is set only on summary rows, as in the full-year handler: lowest
            // MinValue first, and MaxValue from the row with the largest MinValue.
            if (hdnRecordType.Value == "0" && hdnGoalId.Value == "0")
            {
                DataView dvSliadingScale = new DataView(((DataRowView)e.Item.DataItem).DataView.Table.DataSet.Tables[1], "emp_code = '" + drv["emp_code"].ToString() + "'", "MinValue ASC", DataViewRowState.CurrentRows);

                if (dvSliadingScale != null && dvSliadingScale.Count > 0)
                {
                    HiddenField hdnMinValue = (HiddenField)e.Item.FindControl("hdnMinValue");
                    HiddenField hdnMaxValue = (HiddenField)e.Item.FindControl("hdnMaxValue");

                    hdnMinValue.Value = dvSliadingScale[0]["MinValue"].ToString();
                    hdnMaxValue.Value = dvSliadingScale[dvSliadingScale.Count - 1]["MaxValue"].ToString();
                }
                else
                {
                    HiddenField hdnMinValue = (HiddenField)e.Item.FindControl("hdnMinValue");
                    HiddenField hdnMaxValue = (HiddenField)e.Item.FindControl("hdnMaxValue");

                    hdnMinValue.Value = "0";
                    hdnMaxValue.Value = "0";
                }
            }
        }
    }

    /// <summary>
    /// Moves each selected employee from stage 0 onward and prepares notification details for them.
    /// Entries that are not integers are skipped, including the empty strings left by extra commas.
    /// Example: "12,,15" processes 12 and 15. Employees not at stage 0 are passed over without a
    /// message. The list is rebound once at the end.
    /// </summary>
    protected void SubmitToHODOrManager()
    {
        DBAccess objDB = new DBAccess();
        CommonFunctions cm = new CommonFunctions();
        PMS_DBAccess objPMSDB = new PMS_DBAccess();

        string sdes = string.Empty;
        string sTargetEmp = string.Empty;
        string sTargetCaller = string.Empty;
        var arr = hdnSelValIds.Value.Split(',');

        for (int i = 0; i < arr.Length; i++)
        {
            int iEmpCode;
            if (!int.TryParse(arr[i], out iEmpCode))
                continue;

            // MAX without GROUP BY returns exactly one row, and ISNULL turns a missing value into
            // 0. So an employee with no appraisal header, and a code not in the employee master,
            // both read as stage 0.
            DataSet dsAppWStatus = objDB.ExecuteDataSet(@"SELECT 
                                        ISNULL(MAX(PMSA.WflowStatus),0) as WflowStatus 
                                        FROM PMS_tbl_Appraisal_Hdr PMSA
                                        RIGHT OUTER JOIN D_HR_PAY_EmployeeMaster EM ON PMSA.Emp_Code=EM.EMP_CODE
                                        WHERE EM.emp_code  =  " + iEmpCode);
            if (dsAppWStatus != null && dsAppWStatus.Tables[0] != null && dsAppWStatus.Tables[0].Rows.Count > 0)
            {
                if (dsAppWStatus.Tables[0].Rows[0]["WflowStatus"].ToString() == "0")
                {
                    // The notification fields are reset for each employee, so text and target from
                    // an earlier employee are not sent with this one.
                    sdes = string.Empty;
                    sTargetEmp = string.Empty;
                    sTargetCaller = string.Empty;
                    // Only the first settings row is read. Each flag goes through Convert.ToInt32,
                    // which throws a FormatException for non-numeric text.
                    DataSet dssetting = objDB.ExecuteDataSet(@"select sDBSettings_AllowEmpToViewMgrevaluations,sDBSettings_NotifyWflow,sDBSettings_ReqOwnerManagerNormEntry from D_COM_DBSettings");

                    if (dssetting != null && dssetting.Tables[0] != null && dssetting.Tables[0].Rows.Count > 0)
                    {
                        int icheckvisibilityofdetails = Convert.ToInt32(dssetting.Tables[0].Rows[0]["sDBSettings_AllowEmpToViewMgrevaluations"].ToString());
                        int icheckworkflowalertrequired = Convert.ToInt32(dssetting.Tables[0].Rows[0]["sDBSettings_NotifyWflow"].ToString());
                        int icheckAppraialsthroughhodormanager = Convert.ToInt32(dssetting.Tables[0].Rows[0]["sDBSettings_ReqOwnerManagerNormEntry"].ToString());

                        // When workflow alerts are on, the message text comes from the Description
                        // node under /root/PMS_Alert/HODorSuperior in notification.xml beside the
                        // page. #Submittedby# is replaced with the session's HOF_EmpCode. With
                        // XmlResolver set to null, the document does not load external resources.
                        // The target role is "HOD" when ReqOwnerManagerNormEntry is 0, otherwise
                        // "Sup".
                        if (icheckworkflowalertrequired == 1)
                        {
                            int iReportingToEmpId = objPMSDB.PMS_GetReportingToEmpIdForCurrentEmpId_ForAlerts(Session["CompId"].ToString(), arr[i], 'S', 1);

                            if (iReportingToEmpId > 0)
                            {
                                string physicalfilepath = Path.Combine(Server.MapPath("notification.xml"));
                                XmlDocument doc = new XmlDocument();
                                doc.XmlResolver = null;

                                doc.Load(physicalfilepath);
                                XmlNode xmlNode = doc.DocumentElement.SelectSingleNode("/root/PMS_Alert/HODorSuperior/Description");
                                var value = xmlNode.InnerText;

                                sdes = value.ToString();
                                sdes = sdes.Replace("#Submittedby#", Session["HOF_EmpCode"].ToString());
                                sTargetEmp = iReportingToEmpId.ToString();
                                sTargetCaller = (icheckAppraialsthroughhodormanager == 0 ? "HOD" : "Sup");
                            }
                        }

                        // The role branches below run whether alerts are on or off. They can set a
                        // target while the text stays empty. Their targets come from the reporting
                        // line of the logged-in user (Session EmpId), not of the employee being
                        // submitted.
                        if (hdnCallFrm.Value == "emp")
                        {
                            if (icheckAppraialsthroughhodormanager == 1)
                            {
                                sTargetCaller = "Sup";
                                sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                            }
                            //if eval do by emp then reporting to emp will
                            //get notification sup level 1
                        }

                        // For an HOD both branches look up the same reporting-to employee; only
                        // the role label "Sup" or "HOD" differs.
                        if (hdnCallFrm.Value == "hod")
                        {
                            if (icheckAppraialsthroughhodormanager == 1)
                            {
                                sTargetCaller = "Sup";
                                sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                            }
                            else
                            {
                                sTargetCaller = "HOD";
                                sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());

                                //if eval is from hod then superior lvl1 emp will 
                                //get notification hod level 2
                            }
                        }

                        // For a superior the label is the reverse of the HOD case: flag 1 gives
                        // "HOD" and flag 0 gives "Sup". The target is the logged-in user's
                        // reporting-to employee either way.
                        if (hdnCallFrm.Value == "sup")
                        {
                            if (icheckAppraialsthroughhodormanager == 1)
                            {
                                sTargetCaller = "HOD";
                            }
                            else
                            {
                                sTargetCaller = "Sup";
                            }
                            sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                            //if evaluation is done by superior lvl 1 then
                            //either his superior lvl 1 or the visible hod will get the notification

                        }
                    }

                    // The final argument is 2 here, 3 in ApproveByHODOrManager and 4 in
                    // ApproveByHR. The stage argument is the page-level hdnEmpWStage from the last
                    // binding, not the stage just read for this employee.
                    objPMSDB.PMS_SubmitAppraisalToPMOrHOD_UpdWfStatus("WflowAppraisalConfirm", arr[i], hdnEmpWStage.Value, Session["sEmpHODYN"].ToString(), Session["EmpOffId"].ToString(), Session["EmpId"].ToString(), sdes, sTargetEmp, sTargetCaller, 2);
                }
            }
        }
        // The list is rebound even when no employee qualified, so the page shows the stages as
        // they are after all the updates.
        ApplyFilter();
    }

    /// <summary>
    /// Returns each selected employee from hdnSelValIdR whose stage reads 2 or 3, using the same
    /// stage query as the other batch methods. Codes that are not integers and employees at other
    /// stages are skipped. The list is rebound once at the end.
    /// </summary>
    protected void ReturnToHODOrManager()
    {
        DBAccess objDB = new DBAccess();
        CommonFunctions cm = new CommonFunctions();
        PMS_DBAccess objPMSDB = new PMS_DBAccess();
        var arr = hdnSelValIdR.Value.Split(',');
        for (int i = 0; i < arr.Length; i++)
        {
            int iEmpCode;
            if (!int.TryParse(arr[i], out iEmpCode))
                continue;

            DataSet dsAppWStatus = objDB.ExecuteDataSet(@"SELECT 
                                        ISNULL(MAX(PMSA.WflowStatus),0) as WflowStatus 
                                        FROM PMS_tbl_Appraisal_Hdr PMSA
                                        RIGHT OUTER JOIN D_HR_PAY_EmployeeMaster EM ON PMSA.Emp_Code=EM.EMP_CODE
                                        WHERE EM.emp_code  =  " + iEmpCode);
            if (dsAppWStatus != null && dsAppWStatus.Tables[0] != null && dsAppWStatus.Tables[0].Rows.Count > 0)
            {
                if (dsAppWStatus.Tables[0].Rows[0]["WflowStatus"].ToString() == "3" || dsAppWStatus.Tables[0].Rows[0]["WflowStatus"].ToString() == "2")
                {
                    // This calls the return update rather than the confirm update, with 1 as its
                    // last argument and no notification text.
                    objPMSDB.Update_Return_AppraisalToPMOrHOD(arr[i], hdnEmpWStage.Value, Session["sEmpHODYN"].ToString(), Session["EmpOffId"].ToString(),
                        Session["EmpId"].ToString(), 1);
                }
            }
        }
        ApplyFilter();
    }

    /// <summary>
    /// Approves each selected employee from hdnSelValIdA whose stage reads 1 or 2, with 3 as the
    /// final argument and empty notification fields. PageLoads calls this for every role except
    /// "hr".
    /// </summary>
    protected void ApproveByHODOrManager()
    {
        DBAccess objDB = new DBAccess();
        CommonFunctions cm = new CommonFunctions();
        PMS_DBAccess objPMSDB = new PMS_DBAccess();
        var arr = hdnSelValIdA.Value.Split(',');

        for (int i = 0; i < arr.Length; i++)
        {
            int iEmpCode;
            if (!int.TryParse(arr[i], out iEmpCode))
                continue;

            DataSet dsAppWStatus = objDB.ExecuteDataSet(@"SELECT 
                                        ISNULL(MAX(PMSA.WflowStatus),0) as WflowStatus 
                                        FROM PMS_tbl_Appraisal_Hdr PMSA
                                        RIGHT OUTER JOIN D_HR_PAY_EmployeeMaster EM ON PMSA.Emp_Code=EM.EMP_CODE
                                        WHERE EM.emp_code  =  " + iEmpCode);
            if (dsAppWStatus != null && dsAppWStatus.Tables[0] != null && dsAppWStatus.Tables[0].Rows.Count > 0)
            {
                if (dsAppWStatus.Tables[0].Rows[0]["WflowStatus"].ToString() == "2" || dsAppWStatus.Tables[0].Rows[0]["WflowStatus"].ToString() == "1")
                {
                    objPMSDB.PMS_SubmitAppraisalToPMOrHOD_UpdWfStatus("WflowAppraisalConfirm", arr[i], hdnEmpWStage.Value, Session["sEmpHODYN"].ToString(), Session["EmpOffId"].ToString(), Session["EmpId"].ToString(), string.Empty, string.Empty, string.Empty, 3);
                }
            }
        }
        ApplyFilter();
    }

    /// <summary>
    /// HR approval uses the same hidden field as ApproveByHODOrManager but accepts only stage 3,
    /// with 4 as the final argument. PageLoads picks between the two methods by hdnCallFrm.
    /// </summary>
    protected void ApproveByHR()
    {
        DBAccess objDB = new DBAccess();
        CommonFunctions cm = new CommonFunctions();
        PMS_DBAccess objPMSDB = new PMS_DBAccess();
        var arr = hdnSelValIdA.Value.Split(',');

        for (int i = 0; i < arr.Length; i++)
        {
            int iEmpCode;
            if (!int.TryParse(arr[i], out iEmpCode))
                continue;

            DataSet dsAppWStatus = objDB.ExecuteDataSet(@"SELECT 
                                        ISNULL(MAX(PMSA.WflowStatus),0) as WflowStatus 
                                        FROM PMS_tbl_Appraisal_Hdr PMSA
                                        RIGHT OUTER JOIN D_HR_PAY_EmployeeMaster EM ON PMSA.Emp_Code=EM.EMP_CODE
                                        WHERE EM.emp_code  =  " + iEmpCode);
            if (dsAppWStatus != null && dsAppWStatus.Tables[0] != null && dsAppWStatus.Tables[0].Rows.Count > 0)
            {
                if (dsAppWStatus.Tables[0].Rows[0]["WflowStatus"].ToString() == "3")
                {
                    objPMSDB.PMS_SubmitAppraisalToPMOrHOD_UpdWfStatus("WflowAppraisalConfirm", arr[i], hdnEmpWStage.Value, Session["sEmpHODYN"].ToString(), Session["EmpOffId"].ToString(), Session["EmpId"].ToString(),
                        string.Empty, string.Empty, string.Empty, 4);
                }
            }
        }
        ApplyFilter();
    }

    /// <summary>
    /// Opens the employee selection popup and binds lvEmployees. It needs the company id, the
    /// retirement settings and the date format in Session; any of them missing makes ToString
    /// throw. Each click appends "View" to the popup div's CSS class again.
    /// </summary>
    protected void lbtnAddEmployee_Click(object sender, EventArgs e)
    {
        this.mpeEmployeeDetails.Show();
        this.PanelEmployees.CssClass = "modalPopup showDisplay";
        this.divInitiatedPopup.CssClass += "View";
        DataSet dsEmployees = CommonFunctions.GetEmployees(Session["CompId"].ToString(), Session["sRetirementAge"].ToString(), Session["sRetirementType"].ToString(), Session["RERetireDate"].ToString(), Session["sDateFormat"].ToString());

        lvEmployees.DataSource = dsEmployees;
        lvEmployees.DataBind();
    }

    /// <summary>
    /// Starts appraisals for the chosen employee and the staff returned by the reporting-line
    /// lookup. It widens the period the same way ApplyFilter does, without the half-year step, and
    /// stores PMS_Year and PMS_YearOrder. It then inserts the start records, closes the popup,
    /// rebinds the list and shows a success message.
    /// </summary>
    protected void SaveSelectedEmpAppraisal(object sender, EventArgs e)
    {
        PMS_DBAccess objPMSDB = new PMS_DBAccess();
        CommonFunctions cm = new CommonFunctions();

        DateTime psDate = Convert.ToDateTime(ntxtPeriodFrom.Text.ToString());
        DateTime peDate = Convert.ToDateTime(ntxtPeriodTo.Text.ToString());

        string psDatestr = Convert.ToDateTime(ntxtPeriodFrom.Text.ToString()).ToString("yyyy-MM-dd");
        string peDatestr = Convert.ToDateTime(ntxtPeriodTo.Text.ToString()).ToString("yyyy-MM-dd");

        if (dsFullYearDetails != null && dsFullYearDetails.Tables.Count > 0)
        {
            for (int i = 0; i < dsFullYearDetails.Tables[0].Rows.Count; i++)
            {

                if (Convert.ToDateTime(Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionStartDate"].ToString()).ToString("yyyy-MM-dd")) <= psDate && Convert.ToDateTime(Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionEndDate"].ToString()).ToString("yyyy-MM-dd")) >= peDate)
                {
                    psDate = Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionStartDate"].ToString());
                    peDate = Convert.ToDateTime(dsFullYearDetails.Tables[0].Rows[i]["PositionEndDate"].ToString());

                    psDatestr = Convert.ToDateTime(psDate).ToString("yyyy-MM-dd");
                    peDatestr = Convert.ToDateTime(peDate).ToString("yyyy-MM-dd");

                    Session["PMS_YearOrder"] = Convert.ToInt32(dsFullYearDetails.Tables[0].Rows[0]["YearOrder"].ToString());

                    if (dsFullYearDetails.Tables[0].Rows[0]["cYearString"].ToString() != string.Empty)
                        Session["PMS_Year"] = dsFullYearDetails.Tables[0].Rows[0]["cYearString"].ToString();
                    else
                        Session["PMS_Year"] = dsFullYearDetails.Tables[0].Rows[0]["GoalYearString"].ToString();
                }
            }
        }

        // hdnEmpIds must hold one integer, because Convert.ToInt32 throws a FormatException for
        // text such as "12,15". Convert.ToInt32 of a missing RptToRefId gives 0.
        string EmpArray = string.Empty;
        string sEmpArr = string.Empty;
        if (Convert.ToString(Session["UserId"]) == "1" || Convert.ToString(Session["EmpId"]) == "0")
        {
            EmpArray = hdnEmpIds.Value.ToString();
            DataTable dtEmps = CommonFunctions.GetReportingToDetails(Session["CompId"].ToString(), Convert.ToInt32(EmpArray), 'I', 1, Convert.ToInt32(Session["RptToRefId"]));
            for (int i = 0; i < dtEmps.Rows.Count; i++)
            {
                // The returned EmpId values are joined with "~". Example: rows 5, 9 and 14 build
                // "~5~9~14", which becomes "5~9~14" after the leading separator is removed below.
                sEmpArr = sEmpArr + "~" + dtEmps.Rows[i]["EmpId"].ToString();
            }
        }
        else
        {
            EmpArray = hdnEmpIds.Value.ToString();

            DataTable dtEmps = CommonFunctions.GetReportingToDetails(Session["CompId"].ToString(), Convert.ToInt32(EmpArray), 'I', 1, Convert.ToInt32(Session["RptToRefId"]));
            for (int i = 0; i < dtEmps.Rows.Count; i++)
            {
                sEmpArr = sEmpArr + "~" + dtEmps.Rows[i]["EmpId"].ToString();
            }
        }
        if (sEmpArr.StartsWith("~"))
        {
            sEmpArr = sEmpArr.Remove(0, 1);
        }
        // PMS_Year and PMS_YearOrder come from the loop above or from an earlier request. A
        // missing PMS_YearOrder converts to 0, while a missing PMS_Year or sLoginServer makes
        // ToString throw.
        objPMSDB.PMS_InsertEmpsInitAppraisalDetails(Session["CompId"].ToString(), sEmpArr, Convert.ToDateTime(psDatestr), Convert.ToDateTime(peDatestr),
            Session["PMS_Year"].ToString(), Convert.ToInt32(Session["PMS_YearOrder"]),
            Session["UserId"].ToString(), Session["sLoginServer"].ToString());

        this.mpeEmployeeDetails.Hide();


        // ApplyFilter clears lblEddMsgOwner, so the success text has to be set after it.
        ApplyFilter();
        AllowUsersToPerformActions();

        lblEddMsgOwner.Text = "Records saved successfully";

    }

    /// <summary>
    /// Maps the role to its default mode: emp to "E", hod to "H", hr to "P". Any other role, such
    /// as "sup", keeps whatever mode is selected.
    /// </summary>
    protected void AllowUsersToPerformActions()
    {
        switch (hdnCallFrm.Value)
        {
            case "emp":
                ddlMode.SelectedValue = "E";
                break;
            case "hod":
                ddlMode.SelectedValue = "H";
                break;
            case "hr":
                ddlMode.SelectedValue = "P";
                break;
        }
    }

    /// <summary>
    /// When the appraisal changes, both period controls are refilled from D_Com_Year in cYearOrder
    /// order. The first active year row (StatusYN 'Y') for this company and appraisal is then
    /// looked up. If one is found, both period inputs become date pickers that open on that year's
    /// start and end dates and allow only dates within that year.
    /// </summary>
    protected void ddlAppraisal_IndexChanged(object sender, EventArgs e)
    {
        CommonFunctions.FillCombo(ntxtPeriodFrom, "select cYearString,cYearOrder,cYearString as AltValue,cYearStartDate,cYearEndDate  from D_Com_Year order by cYearOrder");
        CommonFunctions.FillCombo(ntxtPeriodTo, "select cYearString,cYearOrder,cYearString as AltValue,cYearStartDate,cYearEndDate  from D_Com_Year order by cYearOrder");

        DBAccess objDB = new DBAccess();
        DataSet prevappraisalinfo = objDB.ExecuteDataSet("SELECT top 1 * FROM FY_Com_Year WHERE CompId = " + Session["CompId"].ToString() + " AND StatusYN = 'Y' AND MasterId =" + Convert.ToInt32(ddlAppraisal.SelectedValue));
        if (prevappraisalinfo != null && prevappraisalinfo.Tables.Count > 0 && prevappraisalinfo.Tables[0].Rows.Count > 0)
        {
            // The script converts the server date format tokens to the picker's display format and
            // targets fixed client ids, which must match the ids ASP.NET renders for these two
            // controls. A startup script is registered once per type and key, so another "Script"
            // registration in the same request is ignored.
            ScriptManager.RegisterStartupScript(this, GetType(), "Script", @"var dateformat=g_sServerDateFormat.replace('DD', 'dd').replace('DD', 'dd').replace('yyyy', 'YYYY'
            ).replace(
            'YY', 'yy');flatpickr('#ctl00_SPHCntMain_ntxtPeriodFrom', {
                altInput : true,
                dateFormat : 'Y-m-d',
                altFormat : dateformat,
                defaultDate : '" + Convert.ToDateTime(prevappraisalinfo.Tables[0].Rows[0]["cYearStartDate"].ToString()).ToString("yyyy-MM-dd") + @"',
                minDate : '" + Convert.ToDateTime(prevappraisalinfo.Tables[0].Rows[0]["cYearStartDate"].ToString()).ToString("yyyy-MM-dd") + @"',
                maxDate : '" + Convert.ToDateTime(prevappraisalinfo.Tables[0].Rows[0]["cYearEndDate"].ToString()).ToString("yyyy-MM-dd") + @"',
                
            }
            );flatpickr('#ctl00_SPHCntMain_ntxtPeriodTo', {
                altInput : true,
                dateFormat : 'Y-m-d',
                altFormat : dateformat,
                defaultDate : '" + Convert.ToDateTime(prevappraisalinfo.Tables[0].Rows[0]["cYearEndDate"].ToString()).ToString("yyyy-MM-dd") + @"',
                minDate : '" + Convert.ToDateTime(prevappraisalinfo.Tables[0].Rows[0]["cYearStartDate"].ToString()).ToString("yyyy-MM-dd") + @"',
                maxDate : '" + Convert.ToDateTime(prevappraisalinfo.Tables[0].Rows[0]["cYearEndDate"].ToString()).ToString("yyyy-MM-dd") + @"',});", true);
        }
    }

    /// <summary>
    /// Deletes one employee's appraisal data for the typed period, without the position widening
    /// used elsewhere. The employee code comes from hdnDeleteRecordEmpCode, which must hold an
    /// integer. The mode is reset before the rebind here, so ApplyFilter sees the role's default
    /// mode. For HR that is "P", so no half-year list is rebound.
    /// </summary>
    protected void btnDeleteRecords_Click(object sender, EventArgs e)
    {
        PMS_DBAccess objPMSDB = new PMS_DBAccess();

        DateTime psDate = Convert.ToDateTime(ntxtPeriodFrom.Text.ToString());
        DateTime peDate = Convert.ToDateTime(ntxtPeriodTo.Text.ToString());

        string psDatestr = Convert.ToDateTime(ntxtPeriodFrom.Text.ToString()).ToString("yyyy-MM-dd");
        string peDatestr = Convert.ToDateTime(ntxtPeriodTo.Text.ToString()).ToString("yyyy-MM-dd");

        objPMSDB.PMS_DeleteEmployeeAppraisalDataForPeriod(psDate, peDate, Convert.ToInt32(hdnDeleteRecordEmpCode.Value.ToString()));

        AllowUsersToPerformActions();
        ApplyFilter();
    }

    /// <summary>
    /// Full-year position data is kept in ViewState, so it travels with the page between postbacks.
    /// The getter returns an empty DataSet rather than null when nothing is stored.
    /// </summary>
    DataSet dsFullYearDetails
    {
        get
        {
            if (ViewState["dsFullYearDetails"] != null)
                return (DataSet)ViewState["dsFullYearDetails"];
            else
                return new DataSet();
        }
        set
        {
            ViewState["dsFullYearDetails"] = value;
        }
    }

    /// <summary>
    /// Half-year ranges, stored the same way. ApplyFilter reads their rows with the full-year row
    /// index.
    /// </summary>
    DataSet dsHalfYearDetails
    {
        get
        {
            if (ViewState["dsHalfYearDetails"] != null)
                return (DataSet)ViewState["dsHalfYearDetails"];
            else
                return new DataSet();
        }
        set
        {
            ViewState["dsHalfYearDetails"] = value;
        }
    }

    /// <summary>
    /// Shows the label and its table and joins the messages with CRLF. An empty list leaves the
    /// label visible and blank. An empty first message is replaced by the next one rather than
    /// joined to it: {"", "B"} gives "B".
    /// </summary>
    public void LabelErrorMessage(Label lblError, Table tblMessage, List<string> errorMessages)
    {
        lblError.Visible = true;
        tblMessage.Visible = true;
        lblError.Text = string.Empty;
        foreach (string sErr in errorMessages)
        {
            if (lblError.Text == string.Empty)
            {
                lblError.Text = sErr;
            }
            else
            {
                lblError.Text = lblError.Text + "\r\n" + sErr;
            }
        }
    }

    protected void CreateAppraisalYearDropDown()
    {

    }

    /// <summary>
    /// Handles a goal checkbox change. hdnParentCheckBox, found beside the checkbox, holds the
    /// client id of a parent checkbox, and its Session entry decides the path. A value other than
    /// "0" checks all the linked children; "0" unchecks them. For ids other than the literal
    /// "parentCheckbox", the entry is reset to "0" afterwards, so the next change takes the uncheck
    /// path. Finally it asks the client to run CheckChange and seeds Session for goal checkboxes
    /// not yet recorded.
    /// </summary>
    protected void btnShowRespectiveModal_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox btnShowRespectiveModal = sender as CheckBox;
        HiddenField hdnChildCount = (HiddenField)btnShowRespectiveModal.Parent.FindControl("hdnChildCount");
        HiddenField hdnParentCheckBox = (HiddenField)btnShowRespectiveModal.Parent.FindControl("hdnParentCheckBox");

        if (hdnParentCheckBox.Value != "")
        {
            if (Session["Check_" + hdnParentCheckBox.Value].ToString() != "0")
            {
                ManageLvl1CheckBoxChecked(hdnParentCheckBox.Value);
            }
            else
            {
                ManageLvl1CheckBoxUnChecked(hdnParentCheckBox.Value);
            }
        }

        if ((hdnParentCheckBox.Value != "parentCheckbox") && (hdnParentCheckBox.Value != ""))
        {
            Session["Check_" + hdnParentCheckBox.Value.ToString()] = "0";
        }

        ScriptManager.RegisterStartupScript(this, GetType(), "Script", "CheckChange();", true);

        // Walks lvAppraisals, then each item's rptOuter, then each lvGoals, and records the state
        // of any chkSelect without a Session entry as "1" or "0". Entries that already exist are
        // not overwritten.
        for (int iSelf = 0; iSelf < lvAppraisals.Items.Count; iSelf++)
        {
            Repeater lvGoals_Self = lvAppraisals.Items[iSelf].FindControl("rptOuter") as Repeater;

            foreach (RepeaterItem lvNextItem in lvGoals_Self.Items)
            {
                Repeater lvGoalsNextItem_Self = lvNextItem.FindControl("lvGoals") as Repeater;

                for (int iself_Next = 0; iself_Next < lvGoalsNextItem_Self.Items.Count; iself_Next++)
                {
                    CheckBox chkSelect = (CheckBox)lvGoalsNextItem_Self.Items[iself_Next].FindControl("chkSelect");

                    if (Session["Check_" + chkSelect.ClientID] == null)
                    {
                        Session["Check_" + chkSelect.ClientID] = chkSelect.Checked == false ? "0" : "1";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records the parent as checked ("1") and checks every chkSelect in the nested goal repeaters
    /// whose hdnParentCheckBox equals the given client id. The script is registered for each inner
    /// repeater, but the shared type and key mean it is emitted once.
    /// </summary>
    public void ManageLvl1CheckBoxChecked(string checkBoxClientId)
    {
        Session["Check_" + checkBoxClientId.ToString()] = "1";

        if (lvAppraisals.Items.Count > 0)
        {
            foreach (RepeaterItem objRepeaterItem in lvAppraisals.Items)
            {
                Repeater lvGoals_Self = objRepeaterItem.FindControl("rptOuter") as Repeater;

                foreach (RepeaterItem lvNextItem in lvGoals_Self.Items)
                {
                    Repeater lvGoalsNextItem_Self = lvNextItem.FindControl("lvGoals") as Repeater;

                    foreach (RepeaterItem lvInnerItem in lvGoalsNextItem_Self.Items)
                    {
                        CheckBox chkSelect = (CheckBox)lvInnerItem.FindControl("chkSelect");
                        HiddenField hdnParentCheckBox = (HiddenField)lvInnerItem.FindControl("hdnParentCheckBox");

                        if (hdnParentCheckBox.Value != "")
                        {
                            if (hdnParentCheckBox.Value.ToString() == checkBoxClientId)
                            {
                                chkSelect.Checked = true;
                            }
                        }
                    }

                    ScriptManager.RegisterStartupScript(this, GetType(), "Script", "CheckChange();", true);
                }
            }
        }
    }

    /// <summary>
    /// Mirror of ManageLvl1CheckBoxChecked: it records "0" and unchecks every child linked to the
    /// given parent id.
    /// </summary>
    public void ManageLvl1CheckBoxUnChecked(string checkBoxClientId)
    {
        Session["Check_" + checkBoxClientId.ToString()] = "0";

        if (lvAppraisals.Items.Count > 0)
        {
            foreach (RepeaterItem objRepeaterItem in lvAppraisals.Items)
            {
                Repeater lvGoals_Self = objRepeaterItem.FindControl("rptOuter") as Repeater;

                foreach (RepeaterItem lvNextItem in lvGoals_Self.Items)
                {
                    Repeater lvGoalsNextItem_Self = lvNextItem.FindControl("lvGoals") as Repeater;

                    foreach (RepeaterItem lvInnerItem in lvGoalsNextItem_Self.Items)
                    {
                        CheckBox chkSelect = (CheckBox)lvInnerItem.FindControl("chkSelect");
                        HiddenField hdnParentCheckBox = (HiddenField)lvInnerItem.FindControl("hdnParentCheckBox");

                        if (hdnParentCheckBox.Value != "")
                        {
                            if (hdnParentCheckBox.Value.ToString() == checkBoxClientId)
                            {
                                chkSelect.Checked = false;
                            }
                        }
                    }

                    ScriptManager.RegisterStartupScript(this, GetType(), "Script", "CheckChange();", true);
                }
            }
        }
    }

    /// <summary>
    /// Opens the goal detail popup for the master id in hndMasterID. An empty value in either
    /// hidden id field makes Convert.ToInt32 throw a FormatException. The first row of the returned
    /// table supplies the header values for the hidden fields. hdnCallFrm is overwritten with that
    /// row's CallFrm, which changes the role seen by later code on this request and later
    /// postbacks.
    /// </summary>
    protected void ShowRespectiveModal(object sender, EventArgs e)
    {
        divFilter2.Visible = true;

        int iMasterId = Convert.ToInt32(hndMasterID.Value);
        int iForHODOnly = Convert.ToInt32(hndIHOdOnly.Value);
        string sAvlbHODlist = hndAvlbHODlist.Value;

        PMS_DBAccess objPMSDB = new PMS_DBAccess();
        PMSInitiateData objPMSData = new PMSInitiateData();

        DataSet ds = objPMSDB.PMS_GetEmpSelectedWithGoalsInfo(iMasterId);
        hdnSelectedEmp.Value = iMasterId.ToString();
        DataRow drow = ds.Tables[0].Rows[0];

        var oScaleList = objPMSData.getSectors();

        hdnCallFrm.Value = drow["CallFrm"].ToString();
        // hdnCompleteAppraisal and hdnWflowStatus both get the row's stage;
        // btnOkConfirmReady_Click and its same-page variant read hdnCompleteAppraisal to pick
        // their branch.
        hdnCompleteAppraisal.Value = drow["WflowStatus"].ToString();
        hdnempCode.Value = drow["emp_code"].ToString();
        hdnEmpMasterId.Value = iMasterId.ToString();
        hdnPKID.Value = drow["pkID"].ToString();
        hdnPMSFrmDt.Value = drow["PeriodFrom"].ToString();
        hdnPMSToDt.Value = drow["PeriodTo"].ToString();
        hdnEmpName.Value = drow["FullName"].ToString();
        hdnOffDesc.Value = drow["OffDesc"].ToString();
        hdnBackCaller.Value = drow["BackCaller"].ToString();
        hdnComment.Value = drow["Comment"].ToString();
        hdnWflowStatus.Value = drow["WflowStatus"].ToString();

        divMain.Visible = true;
        rptGS.Visible = false;
        rptBeh.Visible = false;
        hdnDynamicValues.Value = "";
        hdnCaller.Value = "";

        divWght.Attributes["class"] += " SpineTDMedium";
        divDesc.Attributes["class"] += " SpineTDMedium";

        // Takes the distinct category names. Any category named "Goals" makes rptGS visible, and
        // any other name makes rptBeh visible. Both are bound to the full distinct list, so with
        // categories {Goals, Behaviour} each repeater receives both rows.
        DataTable dtCategory = ds.Tables[0].DefaultView.ToTable(true, "GoalCategoryName");

        for (int iCat = 0; iCat < dtCategory.Rows.Count; iCat++)
        {
            if (dtCategory.Rows[iCat]["GoalCategoryName"].ToString() == "Goals")
            {
                rptGS.Visible = true;
                rptGS.DataSource = ds.Tables[0].DefaultView.ToTable(true, "GoalCategoryName");
                rptGS.DataBind();
            }
            else
            {
                rptBeh.Visible = true;
                rptBeh.DataSource = ds.Tables[0].DefaultView.ToTable(true, "GoalCategoryName");
                rptBeh.DataBind();
            }

        }

        // Contains is a substring test on the list text, so with stage "1" a list of "13" also
        // matches. The filter area is hidden when the stage appears in the list and the goal is
        // not HOD-only.
        if (sAvlbHODlist.Contains(hdnEmpWStage.Value) && iForHODOnly == 0)
        {
            divFilter2.Visible = false;
        }
        this.mpeMod.Show();
        this.pnlPopup.CssClass = "modalPopup showDisplay";
        this.divInitiatedPopup.CssClass += "View";
    }
    /// <summary>
    /// Confirms the appraisal opened in the popup, using the stage stored by ShowRespectiveModal.
    /// Stages 0 to 3 call the shared workflow update, which receives the page's image and message
    /// label. Stage 1 also works out the notification text and target with the same rules as
    /// SubmitToHODOrManager, here for the employee in hdnempCode. Any other stage only rebinds the
    /// list.
    /// </summary>
    protected void btnOkConfirmReady_Click(object sender, EventArgs e)
    {
        int iWStatus = Convert.ToInt32(this.hdnCompleteAppraisal.Value);

        switch (iWStatus)
        {
            case 0:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                break;
            case 1:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");

                string sdes = string.Empty;
                string sTargetEmp = string.Empty;
                string sTargetCaller = string.Empty;

                DBAccess objDB = new DBAccess();
                
                DataSet dssetting = objDB.ExecuteDataSet(@"select sDBSettings_AllowEmpToViewMgrevaluations,sDBSettings_NotifyWflow,sDBSettings_ReqOwnerManagerNormEntry from D_COM_DBSettings");

                if (dssetting != null && dssetting.Tables[0] != null && dssetting.Tables[0].Rows.Count > 0)
                {
                    int icheckvisibilityofdetails = Convert.ToInt32(dssetting.Tables[0].Rows[0]["sDBSettings_AllowEmpToViewMgrevaluations"].ToString());
                    int icheckworkflowalertrequired = Convert.ToInt32(dssetting.Tables[0].Rows[0]["sDBSettings_NotifyWflow"].ToString());
                    int icheckAppraialsthroughhodormanager = Convert.ToInt32(dssetting.Tables[0].Rows[0]["sDBSettings_ReqOwnerManagerNormEntry"].ToString());

                    if (icheckworkflowalertrequired == 1)
                    {
                        PMS_DBAccess objPMSDB = new PMS_DBAccess();
                        // The alert lookup uses the employee shown in the popup (hdnempCode). The
                        // role branches below use the logged-in user's reporting line.
                        int iReportingToEmpId = objPMSDB.PMS_GetReportingToEmpIdForCurrentEmpId_ForAlerts(Session["CompId"].ToString(), this.hdnempCode.Value.ToString(), 'S', 1);

                        if (iReportingToEmpId > 0)
                        {
                            string physicalfilepath = Path.Combine(Server.MapPath("notification.xml"));
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;

                            doc.Load(physicalfilepath);
                            XmlNode xmlNode = doc.DocumentElement.SelectSingleNode("/root/PMS_Alert/HODorSuperior/Description");
                            var value = xmlNode.InnerText;

                            sdes = value.ToString();
                            sdes = sdes.Replace("#Submittedby#", Session["HOF_EmpCode"].ToString());
                            sTargetEmp = iReportingToEmpId.ToString();
                            sTargetCaller = (icheckAppraialsthroughhodormanager == 0 ? "HOD" : "Sup");
                        }
                    }

                    if (hdnCallFrm.Value == "emp")
                    {
                        if (icheckAppraialsthroughhodormanager == 1)
                        {
                            sTargetCaller = "Sup";
                            sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                        }
                        //if eval do by emp then reporting to emp will
                        //get notification sup level 1

                    }

                    if (hdnCallFrm.Value == "hod")
                    {
                        if (icheckAppraialsthroughhodormanager == 1)
                        {
                            sTargetCaller = "Sup";
                            sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                        }
                        else
                        {
                            sTargetCaller = "HOD";
                            sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                        }
                        //if eval is from hod then superior lvl1 emp will 
                        //get notification hod level 2
                    }

                    if (hdnCallFrm.Value == "sup")
                    {
                        if (icheckAppraialsthroughhodormanager == 1)
                        {
                            sTargetCaller = "HOD";
                        }
                        else
                        {
                            sTargetCaller = "Sup";
                        }
                        sTargetEmp = Convert.ToString(CommonFunctions.GetEmployeeReportingToDetails(Session["CompId"].ToString(), Session["EmpId"].ToString(), 'I').Tables[0].Rows[0]["ReportingToEmpId"].ToString());
                        //if evaluation is done by superior lvl 1 then
                        //either his superior lvl 1 or the visible hod will get the notification

                    }
                }
                break;
            case 2:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                break;
            case 3:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                break;

        }

        ApplyFilter();
    }
    /// <summary>
    /// Same confirmation as btnOkConfirmReady_Click, without the notification step. At stage 2 it
    /// reloads the employee's current stage into hdnEmpWStage after the update. It looks the stage
    /// up by hdnEmpMasterId when set, otherwise by hdnEmpCode, a separate field from the hdnempCode
    /// filled by ShowRespectiveModal.
    /// </summary>
    protected void btnOkConfirmReady_Click_BackInSamePage(object sender, EventArgs e)
    {
        int iWStatus = Convert.ToInt32(this.hdnCompleteAppraisal.Value);

        switch (iWStatus)
        {
            case 0:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                break;
            case 1:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                break;
            case 2:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                if (hdnEmpMasterId.Value != "")
                {
                    PMS_DBAccess objPMSDB = new PMS_DBAccess();
                    // The first row of the returned table is read. An empty result would make
                    // Rows[0] throw before the stage is stored.
                    DataTable dt = objPMSDB.PMS_GetEmpWorkFlowStatus(Convert.ToInt32(hdnEmpMasterId.Value));
                    hdnEmpWStage.Value = dt.Rows[0]["WflowStatus"].ToString();
                }
                else
                {
                    PMS_DBAccess objPMSDB = new PMS_DBAccess();
                    DataTable dt = objPMSDB.PMS_GetEmpWorkFlowStatus(Convert.ToInt32(hdnEmpCode.Value));
                    hdnEmpWStage.Value = dt.Rows[0]["WflowStatus"].ToString();
                }
                break;
            case 3:
                CommonMethods.UpdatePMSWorkFlowStatus(this.img, this.lblMessage, "WflowAppraisalConfirm");
                break;
        }

        // Rebinding shows the new stage in the list, and it also overwrites hdnEmpWStage with the
        // stage of the last bound row.
        ApplyFilter();
    }

}
