/*
 * Drives the goal task page for the logged-in user. The session's LoginFrom value decides which
 * buttons, header text and stored-procedure mode apply, and sessions with no employee number or an
 * admin user type are sent to the login page. PageInitialize loads the active period and fills the
 * employee list. It then works out an add, update or no-update mode from business-layer status
 * calls, stores it in EditMode and binds the grid. The bind methods build EXEC text for
 * USP_PMS_GoalTask_Get, with each value passed through QuoteSql, and call HideEditArea when the
 * rows show the goals are approved, already sent on, or absent.
 */
#region Using Directives

using BusinessLayerPms;
using Common;
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;

#endregion Using Directives

/*------------------------------------------------------------------------------
 * Page Name        :- Goal Task
 * Description      : This page do below transaction related to Goal Task -
 *                    1. Save Goal Task
 *                    2. Update Goal Task
 *                    3. Submit Goal Task to Manager
 *                    4. Revert back Goal Task to self
 *                    5. Create Goal Task from Appraiser
 *                    6. Update Goal Task By Appraiser to Achieve
 *                    7. Submit Goal Task for Achieve To HR
 *                    8. Revert back Goal Task by Appraiser
-*------------------------------------------------------------------------------*/

public partial class PMS_GoalTask : System.Web.UI.Page
{
    #region METHODS

    /// <summary>
    /// Returns the value as a quoted SQL string literal with embedded quotes escaped
    /// </summary>
    private static string QuoteSql(object value)
    {
        // Doubles each single quote and wraps the result in quotes, so O'Neil becomes 'O''Neil'. A
        // null value goes through Convert.ToString as an empty string and yields ''.
        return "'" + Convert.ToString(value).Replace("'", "''") + "'";
    }

    #region AUTHENTICATION

    private void PageAuth()
    {
        // The employee number is checked first because the later steps in this method and in
        // PageInitialize read it from session.
        if (Session[CommonConstants.EMPNO] == null)
        {
            Response.Redirect("../Login.aspx");
            return;
        }
        // ToString is called directly on the user type, so this check relies on a user type being
        // in session whenever an employee number is.
        if (Session[CommonConstants.USERTYPE].ToString() == CommonConstants.USERTYPE_ADMIN)
        {
            Response.Redirect("../Login.aspx");
            return;
        }

        objBL.AuthenticateUser(Request.Url.PathAndQuery);
        // Only the E and M values of LoginFrom change the page here; any other value leaves the
        // controls as the markup declares them.
        switch ((LoginFrom)Convert.ToInt32(Session[CommonConstants.LOGINFROM]))
        {
            case LoginFrom.E:
                // hdnCallFrm carries the caller kind to the client side of the page.
                hdnCallFrm.Value = "EMP";
                btnCreate.Visible = false;

                //Labels Header for Self - User has to submit self task
                lblHeader.Text = "Goal Task";
                lblHeader.ForeColor = Color.Blue;

                DBAccess objDB = new DBAccess();
                DataSet objds = new DataSet();

                // Passes 0 as the period and 'EmpCanAdd' as the mode, so the procedure answers
                // whether this employee may add tasks at all, independent of the active period.
                string sQry = "EXEC dbo.USP_PMS_GoalTask_Get 0," + QuoteSql(Session[CommonConstants.EMPNO]) + ", 'EmpCanAdd'";
                objds = objDB.GetData(0, sQry);

                // If any returned row has CanAdd equal to TRUE, the create button is shown. With
                // no such row, the header becomes the not-assigned message and the edit buttons
                // are hidden.
                DataRow[] arrrow = objds.Tables[0].Select("CanAdd = 'TRUE'");

                if (arrrow.Length > 0)
                {
                    btnCreate.Visible = true;
                    lblHeader.Text = "Goal Task";
                    lblHeader.ForeColor = Color.Blue;
                }
                else
                {
                    btnCreate.Visible = false;
                    lblHeader.Text = CommonConstants.INFOMSG_PMS_GOAL_TASK_EMP_GOAL_NOT_ASSIGNED;
                    lblHeader.ForeColor = Color.Blue;
                    HideEditArea();
                }
                break;

            case LoginFrom.M:
                hdnCallFrm.Value = "MANAGER";
                lblHeader.Text = "Goal Task for Appraisal";
                lblHeader.ForeColor = Color.Blue;
                btnCreate.Visible = false;

                break;

            default:
                break;
        }
    }

    #endregion AUTHENTICATION

    /// <summary>
    /// Inializes page before load
    /// </summary>
    private void PageInitialize()
    {
        // Only the first row of the active-period result is used. When it is empty, HdnPeriod
        // keeps whatever value it already had, and the grid is still bound below with that value.
        DataSet ds = objBL.GetActivePeriodDetails();
        if (ds.Tables[0].Rows.Count > 0)
        {
            lPeriod.Text = ds.Tables[0].Rows[0]["PeriodDescription"].ToString();
            lPeriod.ToolTip = ds.Tables[0].Rows[0]["PeriodDescription"].ToString();
            HdnPeriod.Value = ds.Tables[0].Rows[0]["PeriodIndex"].ToString();

            #region Populate Employee DropDown

            var vPeriodIndex = ds.Tables[0].Rows[0]["PeriodIndex"].ToString();
            DataSet dsEmp = objBL.GetPMSEmpByPeriod(vPeriodIndex);
            if (dsEmp != null && dsEmp.Tables.Count > 0)
            {
                foreach (DataRow arrRow in dsEmp.Tables[0].Rows)
                {
                    // Rewrites each Description in the DataSet before binding, so a row with
                    // empcode A12 and Description Sales Lead shows as A12 - Sales Lead in the
                    // drop-down.
                    arrRow["Description"] = arrRow["empcode"].ToString() + " - " + arrRow["Description"].ToString();
                }
                ddlEmployee.BindDataDropDownList(dsEmp, "empcode,Description", true);
            }

            #endregion Populate Employee DropDown
        }
        else
        {
            ErrorMsg.Text = CommonConstants.INFOMSG_PMS_GAOLS_PERIOD_NOT_ACTIVE;
        }

        {
            //eMode for Goal Task Page - Submit Button

            //1st Time - Task Saved By Employee first time
            //Mode - ADD - Obvious

            //2nd Time - Task Updated By Employee
            //Mode - UPDATE OF TASK DETAILS BY EMPLOYEE - Due to Add Button

            //3rd Time - Task Submitted to Manager By Employee
            //Mode - UPDATE OF TASK WORKFLOW BY EMPLOYEE - Due to Submit Button

            //4th Time - Task Updated by Manager / Appraiser with Rating
            //Mode - UPDATE OF TASK APPRAISER RATING DETAILS BY APPRAISER - Due to Create Button

            //5th Time - Task is approved
            //Mode - APPROVED TASK BY APPRAISER - Due to Submit(Appraiser Submit) Button

            //Critical
            //btnAdd is used for mode 1 and 2, and btnAppraiserAdd is used for Mode 4
            //btnSubmit is used for mode 3, and btnAppraiserSubmit is used for Mode 5

            //XMode for Appraiser Achieve Page - Add / Submit Button

            //1st Time - Appraiser Achieve has to add achieve details
            //Mode - ADD - Obvious

            //2nd Time - Appraiser Achieve has submitted details to HR
            //Mode - UPDATE OF TASK WORKFLOW BY APPRAISER - Due to Submit Button

            #region var declaration

            var vEmpNo = Convert.ToString(Session[CommonConstants.EMPNO].ToString());

            #endregion var declaration

            {
                // The mode chosen in this switch ends up in EditMode.Value. The button visibility
                // set here can still be overridden by BindGrid, which runs afterwards.
                switch ((LoginFrom)Convert.ToInt32(Session[CommonConstants.LOGINFROM]))
                {
                    case LoginFrom.E:
                        #region Mode Logic for Employee

                        //Employee Part - Goal Task Page - Submit Button

                        //1st Time - Task Saved By Employee
                        //Mode - ADD Task details

                        //2nd Time - Task Updated By Employee
                        //Mode - UPDATE Task details

                        //3rd Time - Task Submitted to Manager By Employee
                        //Mode - UPDATE WORKFLOW

                        //4th Time - Task Updated by Manager / Appraiser with Rating
                        //Do not do anything

                        //5th Time - Task is approved with rating by Appraiser
                        //Do not do anything

                        var bModeEmpIsAdd = objBL.GetEmpTaskMode(vEmpNo);

                        // When GetEmpTaskMode returns true the employee is adding, and both save
                        // and submit are offered without asking for a status.
                        if (bModeEmpIsAdd)
                        {
                            mode = CommonConstants.ADD;
                            btnAdd.Visible = true;
                            btnSubmit.Visible = true;
                        }
                        else
                        {
                            // Maps the returned status onto a page mode. SUBMITTED and NONE give
                            // NOUPDATE with submit hidden and the submitted message, and UPDATE
                            // gives UPDATE. PENDING, NEW and any other value give ADD.
                            var vModeSubmittedByEmp = objBL.GetEmpTaskModeForSubmittedByEmp(vEmpNo);
                            if (vModeSubmittedByEmp == CommonConstants.SUBMITTED)
                            {
                                mode = CommonConstants.NOUPDATE;
                                btnSubmit.Visible = false;
                                btnAppraiserSubmit.Visible = false;

                                lblMsgTask.Text = CommonConstants.INFOMSG_PMS_TARGET_SUBMITTED_WORKFLOW;
                            }
                            else if (vModeSubmittedByEmp == CommonConstants.PENDING)
                            {
                                mode = CommonConstants.ADD;
                                btnAdd.Visible = true;
                                btnSubmit.Visible = true;
                            }
                            else if (vModeSubmittedByEmp == CommonConstants.UPDATE)
                            {
                                mode = CommonConstants.UPDATE;
                                btnAdd.Visible = true;
                                btnSubmit.Visible = true;
                            }
                            else if (vModeSubmittedByEmp == CommonConstants.NEW || vModeSubmittedByEmp == CommonConstants.NEW)
                            {
                                mode = CommonConstants.ADD;
                                btnAdd.Visible = true;
                                btnSubmit.Visible = true;
                            }
                            else if (vModeSubmittedByEmp == CommonConstants.NONE)
                            {
                                mode = CommonConstants.NOUPDATE;
                                btnSubmit.Visible = false;
                                btnAppraiserSubmit.Visible = false;

                                lblMsgTask.Text = CommonConstants.INFOMSG_PMS_TARGET_SUBMITTED_WORKFLOW;
                            }
                            else
                            {
                                mode = CommonConstants.ADD;
                                btnAdd.Visible = true;
                                btnSubmit.Visible = true;
                            }
                        }

                        #endregion Mode Logic for Employee
                        break;

                    case LoginFrom.M:
                        #region Mode Logic for Appraiser

                        //Appraiser Part - Goal Task Page - Create & Submit Button

                        //1st Time - Appraiser Actions
                        //Mode - CREATE button for Task Rating

                        //2nd Time - Appraiser Actions
                        //Mode - Submit Task Rating to HR

                        var bModeApprIsAdd = objBL.GetApprTaskMode(vEmpNo);

                        // Both appraiser buttons are made visible before the status check. The
                        // branches below change only the employee submit button, the message, and
                        // the add button's text and style.
                        btnAppraiserAdd.Visible = true;
                        btnAppraiserSubmit.Visible = true;
                        if (bModeApprIsAdd)
                        {
                            mode = CommonConstants.ADD;

                            btnSubmit.Visible = false;
                        }
                        else
                        {
                            //Appraiser Part - Goal Task Page - Create & Submit Button
                            var vModeSubmittedByAppraiser = objBL.GetApprTaskModeForSubmittedByApprToHr(vEmpNo);
                            if (vModeSubmittedByAppraiser == CommonConstants.SUBMITTED)
                            {
                                lblMsgTask.Text = CommonConstants.INFOMSG_PMS_TARGET_SUBMITTED_BY_APPR;
                                mode = CommonConstants.NOUPDATE;

                                btnSubmit.Visible = false;
                            }
                            else if (vModeSubmittedByAppraiser == CommonConstants.PENDING)
                            {
                                mode = CommonConstants.ADD;

                                btnSubmit.Visible = false;
                            }
                            else if (vModeSubmittedByAppraiser == CommonConstants.UPDATE)
                            {
                                // In UPDATE mode the appraiser add button is restyled with the
                                // input1 class and its text becomes the UPDATE constant, so the
                                // same button performs the update.
                                mode = CommonConstants.UPDATE;
                                btnAppraiserAdd.CssClass = "input1";
                                btnAppraiserAdd.Text = CommonConstants.UPDATE;

                                btnSubmit.Visible = false;
                            }
                            else if (vModeSubmittedByAppraiser == CommonConstants.NEW || vModeSubmittedByAppraiser == CommonConstants.NEW)
                            {
                                mode = CommonConstants.ADD;

                                btnSubmit.Visible = false;
                            }
                            else if (vModeSubmittedByAppraiser == CommonConstants.NONE)
                            {
                                lblMsgTask.Text = CommonConstants.INFOMSG_PMS_TARGET_SUBMITTED_BY_APPR;

                                mode = CommonConstants.NOUPDATE;
                            }
                            else
                            {
                                mode = CommonConstants.ADD;
                                btnSubmit.Visible = false;
                            }
                        }

                        #endregion Mode Logic for Appraiser
                        break;

                    default:
                        break;
                }
            }
        }

        // Messages from an earlier request are cleared before the grid is bound.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        // Copies the server-side mode into a hidden field so it is posted back with the form.
        EditMode.Value = mode;

        // Binding comes last on purpose. BindGrid may call HideEditArea, and because it runs after
        // the mode logic, its hiding wins over the visibility set above.
        BindGrid();

        // txtHFld stays in the page but is hidden with an inline display:none style.
        txtHFld.Attributes.Add("Style", "display:none");
        HdnLocation.Value = "";

        // Both popup flags are reset to the string False on each initialization.
        hdnCancelGoalTaskPopUpFlag.Value = "False";
        hdnSubmitGoalTaskPopUpFlag.Value = "False";
    }

    /// <summary>
    /// Method is used to Hide Edit Area
    /// </summary>
    private void HideEditArea()
    {
        // Each flag is parsed from the FALSE constant string. btnAppraiserAdd is not touched here,
        // so it keeps the visibility PageInitialize gave it.
        btnAdd.Visible = Convert.ToBoolean(CommonConstants.FALSE);
        btnSubmit.Visible = Convert.ToBoolean(CommonConstants.FALSE);

        btnCreate.Visible = Convert.ToBoolean(CommonConstants.FALSE);
        btnAppraiserSubmit.Visible = Convert.ToBoolean(CommonConstants.FALSE);
    }

    /// <summary>
    /// Method loads and bind data to Shared datatable control
    /// </summary>
    private void BindGrid()
    {
        DBAccess objDB = new DBAccess();
        DataSet ds = new DataSet();
        string sQry = "";

        // For LoginFrom.E, the procedure mode is GoalBySelf when bChkEditModeApp is set or the
        // session employee equals GOAL_OWNER, and AsEmployee otherwise. Each branch clears
        // hdnEvalID, which drops any row selected earlier.
        if ((LoginFrom)Convert.ToInt32(Session[CommonConstants.LOGINFROM]) == LoginFrom.E)
        {
            if (bChkEditModeApp)
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.GoalBySelf + "'";
            }
            else if (Convert.ToString(Session[CommonConstants.EMPNO]) == GOAL_OWNER)
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.GoalBySelf + "'";
            }
            else
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.AsEmployee + "'";
            }

            // Columns are read by position, so this code depends on the procedure's column order.
            // If the first row has APPROVED in column 7 or SELFEV in column 1, submit is hidden.
            ds = objDB.GetData(0, sQry);
            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
            {
                if ((ds.Tables[0].Rows[0][7].ToString().ToUpper() == CommonConstants.APPROVED) ||
                (ds.Tables[0].Rows[0][1].ToString().ToUpper() == CommonConstants.SELFEV))
                {
                    btnSubmit.Visible = false;
                }
            }
        }
        else
        {
            // In the other login branch the session's own number is queried with GoalBySelf only
            // when txtEdit holds 1 and the user is not GOAL_OWNER. Otherwise the employee in
            // hdnEmp is queried as manager, and hdnEvalID is kept.
            if (txtEdit.Value == "1" && Convert.ToString(Session[CommonConstants.EMPNO]) != GOAL_OWNER)
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.GoalBySelf + "'";
            }
            else
            {
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(hdnEmp.Value) + ", '" + CommonConstants.AsManager + "'";
            }
        }

        // Builds a query-string style filter, for example empcode=A12&periodid=5. The employee
        // number is appended without escaping.
        hdnFilterCond.Value = "empcode=" + Session[CommonConstants.EMPNO] + "&periodid=" + HdnPeriod.Value;
        // Runs the chosen query; the procedure must return at least one result set, because
        // Tables[0] is read without a check.
        ds = objDB.GetData(0, sQry);

        DataTable objTable = ds.Tables[0];

        if (objTable.Rows.Count > 0)
        {
            dgGrid.DataSource = objTable;
            dgGrid.DataBind();

            // Status text in the first cell is compared in upper case, so rework or rejected rows
            // are painted red whatever their stored case.
            foreach (GridViewRow gvrow in dgGrid.Rows)
            {
                if (dgGrid.Rows[gvrow.RowIndex].Cells[0].Text.ToUpper() == CommonConstants.REWORK ||
                dgGrid.Rows[gvrow.RowIndex].Cells[0].Text.ToUpper() == CommonConstants.REJECTED)
                {
                    dgGrid.Rows[gvrow.RowIndex].Cells[0].ForeColor = Color.Red;
                }
            }

            // Hides the edit buttons when the first row is APPROVED or when the last row's column
            // 5 is anything other than NOAPPRSLF. Only when neither holds does the SubmittedBy
            // check below apply.
            if (objTable.Rows[0][7].ToString().ToUpper() == CommonConstants.APPROVED ||
                 objTable.Rows[objTable.Rows.Count - 1][5].ToString() != "NOAPPRSLF")
            {
                HideEditArea();
            }
            else
            {
                // Any row with SubmittedBy EMP hides the edit area, except for the GOAL_OWNER
                // employee. An empty result hides it too.
                DataRow[] arrrow = objTable.Select("SubmittedBy = 'EMP'");
                if (arrrow.Length > 0 && Convert.ToString(Session[CommonConstants.EMPNO]) != GOAL_OWNER)
                {
                    HideEditArea();
                }
            }
        }
        else
        {
            HideEditArea();
        }
    }

    /// <summary>
    /// Binds Goal grid which are assigned by Appraiser
    /// </summary>
    private void BindGridGoalsAssignedByAppr()
    {
        DBAccess objDB = new DBAccess();
        DataSet ds = new DataSet();
        string sQry = "";

        // Same flow as BindGrid, but the employee modes are GoalBySelfAssignedByAppr and
        // AsEmployeeForGoalsAssignedByAppr, and the result goes to dgGridGoalsAssignedByAppr.
        if ((LoginFrom)Convert.ToInt32(Session[CommonConstants.LOGINFROM]) == LoginFrom.E)
        {
            if (bChkEditModeApp)
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.GoalBySelfAssignedByAppr + "'";
            }
            else if (Convert.ToString(Session[CommonConstants.EMPNO]) == GOAL_OWNER)
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.GoalBySelfAssignedByAppr + "'";
            }
            else
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.AsEmployeeForGoalsAssignedByAppr + "'";
            }

            ds = objDB.GetData(0, sQry);
            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
            {
                if ((ds.Tables[0].Rows[0][7].ToString().ToUpper() == CommonConstants.APPROVED) ||
                (ds.Tables[0].Rows[0][1].ToString().ToUpper() == CommonConstants.SELFEV))
                {
                    btnSubmit.Visible = false;
                }
            }
        }
        else
        {
            // This branch compares the session employee with the literal EMP132 rather than
            // GOAL_OWNER, so the two bind methods can treat the same user differently.
            if (txtEdit.Value == "1" && Convert.ToString(Session[CommonConstants.EMPNO]) != "EMP132")
            {
                hdnEvalID.Value = "";
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(Session[CommonConstants.EMPNO]) + ", '" + CommonConstants.GoalBySelf + "'";
            }
            else
            {
                sQry = "EXEC dbo.USP_PMS_GoalTask_Get " + QuoteSql(HdnPeriod.Value) + "," + QuoteSql(hdnEmp.Value) + ", '" + CommonConstants.AsManager + "'";
            }
        }

        hdnFilterCond.Value = "empcode=" + Session[CommonConstants.EMPNO] + "&periodid=" + HdnPeriod.Value;

        // The second query runs only when a query string was built.
        if (!String.IsNullOrEmpty(sQry))
        {
            ds = objDB.GetData(0, sQry);
        }

        DataTable objTable = ds.Tables[0];

        if (objTable.Rows.Count > 0)
        {
            dgGridGoalsAssignedByAppr.DataSource = objTable;
            dgGridGoalsAssignedByAppr.DataBind();

            // After DataBind, focus is requested for each checkbox that the bound template left
            // checked.
            foreach (GridViewRow gvrow in dgGridGoalsAssignedByAppr.Rows)
            {
                CheckBox chk = (CheckBox)gvrow.FindControl("chkbox");
                if (chk != null && chk.Checked)
                {
                    chk.Focus();
                    ((CheckBox)gvrow.FindControl("chkbox")).Checked = true;
                }
            }

            foreach (GridViewRow gvrow in dgGridGoalsAssignedByAppr.Rows)
            {
                if (dgGridGoalsAssignedByAppr.Rows[gvrow.RowIndex].Cells[0].Text.ToUpper() == CommonConstants.REWORK ||
                dgGridGoalsAssignedByAppr.Rows[gvrow.RowIndex].Cells[0].Text.ToUpper() == CommonConstants.REJECTED)
                {
                    dgGridGoalsAssignedByAppr.Rows[gvrow.RowIndex].Cells[0].ForeColor = Color.Red;
                }
            }

            // Uses the same column-position rules as BindGrid, so both grids hide the edit area
            // under the same row conditions.
            if (objTable.Rows[0][7].ToString().ToUpper() == CommonConstants.APPROVED ||
                 objTable.Rows[objTable.Rows.Count - 1][5].ToString() != "NOAPPRSLF")
            {
                HideEditArea();
            }
            else
            {
                DataRow[] arrrow = objTable.Select("SubmittedBy = 'EMP'");
                if (arrrow.Length > 0 && Convert.ToString(Session[CommonConstants.EMPNO]) != "EMP132")
                {
                    HideEditArea();
                }
            }
        }
        else
        {
            HideEditArea();
        }
    }

    /// <summary>
    /// Populates goals need to be evaluate by appraiser, This function is to evaluate the goal By Appraiser
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    protected void dgGrid_GoalForEvalBySelfAppr_SelectedIndexChanged(object sender, EventArgs e)
    {
        DBAccess objDB = new DBAccess();
        // The evaluation id comes from the selected row's second cell and is kept in hdnEvalID for
        // later postbacks. A BindGrid call in the employee branch clears it again.
        var sEvalId = dgGrid.SelectedRow.Cells[1].Text;
        hdnEvalID.Value = sEvalId;
        var sql = "Exec dbo.USP_PMS_PopulateGoalForEvalBySelf " + QuoteSql(hdnEvalID.Value) + "";
        // Takes the goal name and description from the first returned row, so the procedure must
        // return a row for the selected id.
        DataSet ds = objDB.GetData(0, sql);

        lGoal.Text = ds.Tables[0].Rows[0]["GoalName"].ToString();
        lblGoalDescription.Text = ds.Tables[0].Rows[0]["GoalDescription"].ToString();
        // The goal index is read from cell 8 of the selected row, which depends on the grid's
        // column layout.
        HdnGoalIndex.Value = dgGrid.SelectedRow.Cells[8].Text;
        tblrow1.Visible = true;

        // Both the server field and the hidden EditMode are set to UPDATE, so the next postback
        // acts on the selected goal instead of adding one.
        mode = CommonConstants.UPDATE;
        EditMode.Value = CommonConstants.UPDATE;
    }

    #endregion METHODS
}
