/*
 * Manages goal tasks and the dated achievement entries recorded against each task, for one
 * appraisal period, employee and goal. On the first request, the decoded "req" value (EMP, HOD or
 * HR) is stored in hdnCallFrm, and that role decides which columns, search fields, menu items and
 * employee picker apply. Pickers write "text-id" strings into hidden fields. Their change handlers
 * keep the text for display, reduce the hidden field to the id, and call FillGrid, which loads
 * SqlDataSource1 through GoalTaskMast and narrows it with a filter expression. MultiView2 goes to
 * index 0 after FillGrid, to index 1 when a task is selected or added, and to index 2 from the
 * achievement link, while EnableSelection locks the pickers whenever a task is open. Saving or
 * deleting an achievement rebinds GridView2, whose row binding recomputes the achieved and
 * variance totals, and then SaveTask writes those totals back to the task row.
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
using System.Data.SqlClient;
using SpineCommon;
using SynoDor;

public class PMS_GoalTask : System.Web.UI.Page
{
    #region Declaration...
    /// <summary>
    /// Cell positions in GridView1 rows. The RowDataBound, selection and delete code read cells by
    /// these indexes, so they must match the order of the columns bound from SqlDataSource1.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cAchiveLink = 2;
    const int cGoalTaskId = 3;
    const int cAppId = 4;
    const int cEmp_Code = 5;
    const int cEmp_T_Code = 6;
    const int cEmp_Name = 7;
    const int cPeriodAlias = 8;
    const int cGoalDef = 9;
    const int cGoalTask = 10;
    const int cStartDate = 11;
    const int cTargetDate = 12;
    const int cTaskCompDate = 13;
    const int cTargetVal = 14;
    const int cAchivedVal = 15;
    const int cVeriaceVal = 16;
    const int cTaskStatus = 17;
    const int cWorkingStatus = 18;
    const int cEntryEmp_T_Code = 19;
    const int cEntryEmp_Name = 20;

    /// <summary>
    /// Cell positions in GridView2 achievement rows. cAchiveId is read on both selection and
    /// delete, so it must stay aligned with the bound achievement columns.
    /// </summary>
    const int cAchGoalId = 2;
    const int cAchiveId = 3;
    const int cEntryDate = 4;
    const int cAchiveDate = 5;
    const int cAchiveVal = 6;
    const int cAchiveRemark = 7;

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Label Label9;
    protected System.Web.UI.WebControls.TextBox lPeriod;
    protected System.Web.UI.WebControls.ImageButton imgPeriod;
    protected System.Web.UI.WebControls.Label Label10;
    protected System.Web.UI.WebControls.TextBox lEmployee;
    protected System.Web.UI.WebControls.ImageButton imgEmp;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.TextBox lGoal;
    protected System.Web.UI.WebControls.ImageButton imgGoal;
    protected System.Web.UI.WebControls.Label lblGoalDescription;
    protected System.Web.UI.WebControls.Button btnReset;
    protected System.Web.UI.WebControls.Button btnRefresh;
    protected System.Web.UI.WebControls.Menu Menu1;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.DropDownList drpTaskStatusFilter;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.DropDownList drpWorkingStatusFilter;
    protected System.Web.UI.WebControls.Label Label17;
    protected System.Web.UI.WebControls.Label lblPendingTask;
    protected System.Web.UI.WebControls.Label Label6;
    protected System.Web.UI.WebControls.DropDownList cboFields;
    protected System.Web.UI.WebControls.Label Label25;
    protected System.Web.UI.WebControls.TextBox txtSearch;
    protected System.Web.UI.WebControls.ImageButton ImageButton3;
    protected System.Web.UI.WebControls.Label Label8;
    protected System.Web.UI.WebControls.View View3;
    protected System.Web.UI.WebControls.MultiView MultiView3;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.View View4;
    protected System.Web.UI.WebControls.Label lblGoalTask;
    protected System.Web.UI.WebControls.TextBox txtGoalTask;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.Label Label14;
    protected System.Web.UI.WebControls.Label Label15;
    protected System.Web.UI.WebControls.TextBox txtTargetVal;
    protected System.Web.UI.WebControls.TextBox txtAchivedVal;
    protected System.Web.UI.WebControls.TextBox txtVarianceVal;
    protected System.Web.UI.WebControls.Label lblStartDate;
    protected System.Web.UI.WebControls.TextBox txtStartDate;
    protected System.Web.UI.WebControls.ImageButton imgStartDate;
    protected AjaxControlToolkit.CalendarExtender txtStartDate_CalendarExtender;
    protected System.Web.UI.WebControls.Label lblTargetDate;
    protected System.Web.UI.WebControls.TextBox txtTargetDate;
    protected System.Web.UI.WebControls.ImageButton imgTargetDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected System.Web.UI.WebControls.Label lblTaskCompDate;
    protected System.Web.UI.WebControls.TextBox txtTaskCompDate;
    protected System.Web.UI.WebControls.ImageButton imgTaskCompDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected System.Web.UI.WebControls.Label lblTaskStatus;
    protected System.Web.UI.WebControls.DropDownList drpTaskStatus;
    protected System.Web.UI.WebControls.Label lblWorkingStatus;
    protected System.Web.UI.WebControls.DropDownList drpWorkingStatus;
    protected System.Web.UI.WebControls.Label lblRate;
    protected System.Web.UI.WebControls.DropDownList drpRate;
    protected System.Web.UI.WebControls.Label lblIsDelegated;
    protected System.Web.UI.WebControls.DropDownList drpIsDelegated;
    protected System.Web.UI.WebControls.Label lblRefGoalTaskId;
    protected System.Web.UI.WebControls.TextBox txtRefGoalTaskId;
    protected System.Web.UI.WebControls.Label lblClosingRemark;
    protected System.Web.UI.WebControls.TextBox txtClosingRemark;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.WebControls.View view2;
    protected System.Web.UI.WebControls.Label Label13;
    protected System.Web.UI.WebControls.Label lblGoalTaskAch;
    protected System.Web.UI.WebControls.Label lblStartDateAch;
    protected System.Web.UI.WebControls.Label lblTargetDateAch;
    protected System.Web.UI.WebControls.Label lblTargetValueAch;
    protected System.Web.UI.WebControls.Menu Menu2;
    protected System.Web.UI.WebControls.Label lblVarianceValueAch;
    protected System.Web.UI.WebControls.Label lblAchievedValueAch;
    protected System.Web.UI.WebControls.Button btnBackToTask;
    protected System.Web.UI.WebControls.Label lblMsgAchivement;
    protected System.Web.UI.WebControls.GridView GridView2;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected System.Web.UI.WebControls.View View5;
    protected System.Web.UI.WebControls.Label Label16;
    protected System.Web.UI.WebControls.Label lblErrMsgAchive;
    protected System.Web.UI.WebControls.Label Label7;
    protected System.Web.UI.WebControls.TextBox txtAchiveDate;
    protected System.Web.UI.WebControls.ImageButton imgAchiveDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender3;
    protected System.Web.UI.WebControls.Label Label11;
    protected System.Web.UI.WebControls.TextBox txtAchiveVal;
    protected System.Web.UI.WebControls.Label Label12;
    protected System.Web.UI.WebControls.TextBox txtAchiveRemark;
    protected System.Web.UI.WebControls.Button btnSaveAchivement;
    protected System.Web.UI.WebControls.Button btnCancelAchivement;
    protected System.Web.UI.WebControls.View View6;
    protected System.Web.UI.WebControls.MultiView MultiViewGoalAchive;
    protected System.Web.UI.WebControls.View View7;
    protected System.Web.UI.WebControls.MultiView MultiView2;
    protected System.Web.UI.WebControls.HiddenField hdnGoalTaskId;
    protected System.Web.UI.WebControls.HiddenField hdnAppId;
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    protected System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected System.Web.UI.WebControls.HiddenField hdnEmp;
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected System.Web.UI.WebControls.HiddenField hdnEmpPMSCategoryID;
    protected System.Web.UI.WebControls.HiddenField hdnGoalID;
    protected System.Web.UI.WebControls.HiddenField hdnAddedBy;
    protected System.Web.UI.WebControls.HiddenField hdnAchiveId;
    protected System.Web.UI.WebControls.View view1;
    protected System.Web.UI.WebControls.MultiView MultiView1;

    /// <summary>
    /// Business objects are recreated inside each handler from the session "Provider" value, so
    /// none of them carries state between postbacks.
    /// </summary>
    GoalTaskMast objGoalTaskMast = null;
    GoalMaster objGoalMaster = null;
    AppraisalTarget objAppTarget = null;
    DataTable dt = null;
    #endregion Declaration

    #region Private Methods....

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }
    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET only accepts a Page.Theme change at or
    /// before this stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The four message labels are cleared on every request. Access checks, role setup and the
    /// first grid load run only on the initial GET; postbacks rely on view state and the individual
    /// event handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsgAchivement.Text = "";
        lblErrMsgAchive.Text = "";
        if (!IsPostBack)
        {
            try
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? "", System.Globalization.CultureInfo.CurrentCulture), "");
                GridView1.PageSize = General.GridPageSize;
                // A result of 0 ends setup at this point, leaving the role unresolved and the grid
                // unbound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();

                // The role arrives encoded in "req" and is decoded once. hdnCallFrm then keeps it
                // across postbacks for every later branch.
                if (Request.QueryString["req"] != null)
                {
                    hdnCallFrm.Value = General.DecodeData(Request["req"]);
                }

                hdnFilterCond.Value = "";
                // For EMP the employee is fixed to the session user. The label uses the
                // "name-code" form that FillGrid later splits to recover the code.
                if (hdnCallFrm.Value == "EMP")
                {
                    hdnEmp.Value = Convert.ToString(Session["EmpCode"]);
                    lEmployee.Text = Convert.ToString(Session["EmpName"]) + "-" + Convert.ToString(Session["EmpCode"]);
                    objAppTarget = new AppraisalTarget(Convert.ToString(Session["Provider"]));
                    // Val turns a non-numeric session code into 0 before the category lookup, so
                    // the lookup never throws on text.
                    hdnEmpPMSCategoryID.Value = objAppTarget.GetEmpPMSCategoryID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Session["EmpCode"]))).ToString();
                }
                else
                {
                    if (hdnCallFrm.Value == "HOD")
                    {
                        // HOD and HR get a client-side search that is passed hdnEmp, txtHFld and
                        // hdnFilterCond as targets. The two roles differ only in the search
                        // source, and HR must also pass the role check before reaching its branch.
                        imgEmp.OnClientClick = "OpenSingleSearchWithFilter('hdnEmp','txtHFld','AppraisalTargetEmployee','hdnFilterCond');";
                    }
                    else if (hdnCallFrm.Value == "HR")
                    {
                        General.ValidateRoleEmp("3,9");
                        imgEmp.OnClientClick = "OpenSingleSearchWithFilter('hdnEmp','txtHFld','Employee','hdnFilterCond');";
                    }
                    else
                    {
                        // Any role value other than EMP, HOD or HR stops setup with an error, and
                        // the grid is left empty.
                        Message.ShowError(this, "Invalid Page Request", "Error");
                        return;
                    }

                }
                MultiView1.ActiveViewIndex = 0;

                if (Convert.ToString(Request["mnusr"] ?? "", System.Globalization.CultureInfo.CurrentCulture).Trim() != string.Empty)
                {
                    // The menu parameter is kept in a hidden field, so it is still available after
                    // postbacks rebuild the request.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "", System.Globalization.CultureInfo.CurrentCulture);
                }


                // Order matters here. Filldrps must populate the status filter lists before
                // FillGrid reads their SelectedValue, and the task status filter starts on
                // Pending.
                Filldrps();
                EnableSelection(true);
                FillGrid();
                if (hdnCallFrm.Value == "EMP")
                {
                    // Removing index 1 before index 0 means both removals refer to the original
                    // first two items. For EMP this drops those two entries from Menu1.
                    Menu1.Items.RemoveAt(1); Menu1.Items.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                // Passing false to Redirect lets the request end without a ThreadAbortException.
                // The exception is handed to the error page through the static
                // GlobalFunctions.gException field.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    /// <summary>
    /// The picker writes "alias-id" into HdnPeriod. The label keeps the full text, and the hidden
    /// field is cut down to the second hyphen-separated piece, so "Q1-12" leaves HdnPeriod at "12".
    /// Any previous search condition is dropped before the grid reloads.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lPeriod.Text = HdnPeriod.Value;
            if (lPeriod.Text != "")
            {
                HdnPeriod.Value = lPeriod.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[1];
            }
            else
            {
                HdnPeriod.Value = "";
            }
           
            hdnFilterCond.Value = "";
            FillGrid();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Uses the same "name-code" split as the period picker, so "Asha-105" shows in full and leaves
    /// hdnEmp at "105". An empty pick clears the hidden field, and the grid then lists all
    /// employees.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmployee.Text = hdnEmp.Value;
        if (lEmployee.Text != "")
        {
            hdnEmp.Value = lEmployee.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[1];
        }
        else
        {
            hdnEmp.Value = "";
        }

        FillGrid();
    }
    /// <summary>
    /// After splitting off the goal id, the goal master is loaded so the description label can show
    /// the definition, the code and the free-text description. Clearing the pick also clears that
    /// label.
    /// </summary>
    protected void hdnGoalID_ValueChanged(object sender, EventArgs e)
    {
        lGoal.Text = hdnGoalID.Value;
        if (lGoal.Text != "")
        {
            hdnGoalID.Value = lGoal.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[1];
            objGoalMaster = new GoalMaster(Convert.ToString(Session["Provider"]));
            objGoalMaster.fillGoalMaster(Convert.ToInt32(hdnGoalID.Value));
            lblGoalDescription.Text = "<b>" + objGoalMaster.GoalDef + "</b><br/>Goal Code : " + objGoalMaster.GoalCode +"<br/>"+ objGoalMaster.GoalDesc;
        }
        else
        {
            hdnGoalID.Value = "";
            lblGoalDescription.Text = "";
        }
        FillGrid();
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Rebuilds the task list in four steps. It derives the period, employee and goal ids from the
    /// label texts, has GoalTaskMast configure SqlDataSource1 for the role and the current
    /// employee, refreshes the pending count, and then binds with a filter built from the search
    /// box and both status lists.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            MultiView2.ActiveViewIndex = 0;
            string strPeriodID = string.Empty;
            string strEmpCode = string.Empty;
            string strGoalID = string.Empty;

            // Period and employee are split on GlobalFunctions.getSplitChar() with empty entries
            // kept, while the goal is split on '-' with empty entries removed. Each takes element
            // [1] as the id.
            if (lPeriod.Text != "")
                strPeriodID = lPeriod.Text.Split(GlobalFunctions.getSplitChar(), StringSplitOptions.None)[1];

            if (lEmployee.Text != "")
                strEmpCode = lEmployee.Text.Split(GlobalFunctions.getSplitChar(), StringSplitOptions.None)[1];

            if (lGoal.Text.Trim() != "")
                strGoalID = lGoal.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[1];

            objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
            objGoalTaskMast.FillGoalTaskMast(ref SqlDataSource1, hdnCallFrm.Value, strPeriodID, strEmpCode, strGoalID,General.GetCurrentEmp().ToString());
            

            lblPendingTask.Text = Convert.ToString(objGoalTaskMast.GoalPendingTask(hdnCallFrm.Value, strEmpCode,General.GetCurrentEmp().ToString()));

            System.Text.StringBuilder StrFilter = new System.Text.StringBuilder();
            // The filter starts from " 1=1 " so that every optional condition can be appended with
            // a leading AND, whether or not an earlier one was added.
            StrFilter.Append(" 1=1 ");

            if (cboFields.SelectedValue != string.Empty && txtSearch.Text.Trim() != string.Empty)
            { // use filter to fetch data

                // Date fields add a condition only when the search text parses as a date. A search
                // of "abc" against StartDate adds nothing, so all rows stay visible.
                if (cboFields.SelectedValue == "StartDate" || cboFields.SelectedValue == "TargetDate" || cboFields.SelectedValue == "TaskCompDate")
                {
                    if (Microsoft.VisualBasic.Information.IsDate(txtSearch.Text.Trim()))
                        StrFilter.Append(" AND " + cboFields.SelectedValue + "  = '" + txtSearch.Text.Trim().Replace("'", "''") + "'");
                }
                else if (cboFields.SelectedValue == "TargetVal" || cboFields.SelectedValue == "AchivedVal" || cboFields.SelectedValue == "VeriaceVal")
                {
                    // Value fields likewise filter only on numeric text and compare for equality,
                    // so "25" matches rows whose value is exactly 25.
                    if (Microsoft.VisualBasic.Information.IsNumeric(txtSearch.Text.Trim()))
                    {
                        StrFilter.Append(" AND " + cboFields.SelectedValue + " = " + txtSearch.Text);
                    }
                }
                else
                {
                    // Text fields use a prefix match, with single quotes doubled: "Sa" becomes
                    // like 'Sa%' and finds every value that starts with Sa.
                    StrFilter.Append(" AND " + cboFields.SelectedValue + " like '" + txtSearch.Text.Replace("'", "''") + "%' ");
                }
            }

            // The status lists hold the numeric codes from Filldrps. "All" adds no condition, so
            // with both lists on All only the search box narrows the rows.
            if (drpWorkingStatusFilter.SelectedValue != "All")
            {
                StrFilter.Append(" AND WorkingStatus = " + drpWorkingStatusFilter.SelectedValue);
            }

            if (drpTaskStatusFilter.SelectedValue != "All")
            {
                StrFilter.Append(" AND TaskStatus  = " +drpTaskStatusFilter.SelectedValue);
            }
            
            // The filter is applied to the rows SqlDataSource1 returns rather than sent back to
            // the database, and DataBind shows the narrowed set.
            SqlDataSource1.FilterExpression = StrFilter.ToString();
            GridView1.DataBind();
            MultiView2.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The id comes from a hidden cell, since Visible=false stops a cell from rendering but keeps
    /// its Text. Details load before the achievement list because binding GridView2 overwrites the
    /// achieved and variance values that FillGoalTaskDetail has just filled in.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnGoalTaskId.Value = GridView1.SelectedRow.Cells[cGoalTaskId].Text;
            FillGoalTaskDetail();
            FillGoalAchiveMast();

            MultiView2.ActiveViewIndex = 1;

            EnableSelection(false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Loads one task by id from hdnGoalTaskId into both the edit form and the summary labels. A
    /// null date leaves the previous text in its box, because Reset is not called on this path.
    /// </summary>
    private void FillGoalTaskDetail()
    {
        objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
        objGoalTaskMast.FillGoalTaskMast(Convert.ToInt32(hdnGoalTaskId.Value));
        
        hdnAppId.Value = Convert.ToString(objGoalTaskMast.AppId);
        txtGoalTask.Text = objGoalTaskMast.GoalTask;
        lblGoalTaskAch.Text = objGoalTaskMast.GoalTask;

        if (objGoalTaskMast.StartDate!= null)
        {
            txtStartDate.Text = Convert.ToDateTime (objGoalTaskMast.StartDate).ToString("dd-MMM-yy");
            lblStartDateAch.Text = Convert.ToDateTime(objGoalTaskMast.StartDate).ToString("dd-MMM-yy");
        }

        if (objGoalTaskMast.TargetDate != null)
        {
            txtTargetDate.Text = Convert.ToDateTime(objGoalTaskMast.TargetDate).ToString("dd-MMM-yy");
            lblTargetDateAch.Text = Convert.ToDateTime(objGoalTaskMast.TargetDate).ToString("dd-MMM-yy");
        }

        if (objGoalTaskMast.TaskCompDate != null)
        {
            txtTaskCompDate.Text = Convert.ToDateTime(objGoalTaskMast.TaskCompDate).ToString("dd-MMM-yy");
        }

        // Task status must be set before ShowHide("edit") runs below, because ShowHide reads it to
        // decide whether saving is allowed.
        drpTaskStatus.SelectedValue = Convert.ToString(objGoalTaskMast.TaskStatus);
        drpWorkingStatus.SelectedValue = Convert.ToString(objGoalTaskMast.WorkingStatus);
        txtTargetVal.Text = Convert.ToString(objGoalTaskMast.TargetVal);
        lblTargetValueAch.Text = Convert.ToString(objGoalTaskMast.TargetVal);
        txtAchivedVal.Text = Convert.ToString(objGoalTaskMast.AchivedVal);
        lblAchievedValueAch.Text = Convert.ToString(objGoalTaskMast.VeriaceVal);
        txtVarianceVal.Text = Convert.ToString(objGoalTaskMast.VeriaceVal);
        lblVarianceValueAch.Text = Convert.ToString(objGoalTaskMast.VeriaceVal);

        // Val makes empty or non-numeric text count as 0, so the label turns red when 40 is
        // compared with a target of 100 and blue when the target is met or exceeded.
        if (Microsoft.VisualBasic.Conversion.Val(lblAchievedValueAch.Text) < Microsoft.VisualBasic.Conversion.Val(lblTargetValueAch.Text))
        {
            lblAchievedValueAch.ForeColor = System.Drawing.Color.Red;
        }
        else
        {
            lblAchievedValueAch.ForeColor = System.Drawing.Color.Blue;
        }

        drpRate.SelectedValue = Convert.ToString(objGoalTaskMast.Rate);
        drpIsDelegated.SelectedValue=Convert.ToString(objGoalTaskMast.IsDelegated);
        txtRefGoalTaskId.Text =Convert.ToString(objGoalTaskMast.RefGoalTaskId);
        txtClosingRemark.Text =objGoalTaskMast.ClosingRemark;
        // The original creator is stored in hdnAddedBy so that SaveTask keeps it when an existing
        // task is saved.
        hdnAddedBy.Value = Convert.ToString(objGoalTaskMast.EntryEmp_Code);
        ShowHide("edit");
        // Runs last so that the period, goal and employee pickers are reset to the ones the task
        // belongs to, using its AppId.
        FillGoalDetailFromAppID();
    }

    /// <summary>
    /// Shows the achievement list and binds it for the current task. Once any achievement exists,
    /// the task text and target value are locked. With none, the achieved and variance values are
    /// forced to 0, because GridView2 then has no rows to sum.
    /// </summary>
    private void FillGoalAchiveMast()
    {
       
        MultiViewGoalAchive.ActiveViewIndex = 0;
        objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
        objGoalTaskMast.FillGoalTaskAchiveMast(ref SqlDataSource2, hdnGoalTaskId.Value);
        GridView2.DataBind();
        if (GridView2.Rows.Count >0)
        {
            txtGoalTask.Enabled = false;
            txtTargetVal.Enabled = false;
        }
        else
        {
            txtGoalTask.Enabled = true;
            txtTargetVal.Enabled = true;

            txtAchivedVal.Text ="0";
            txtVarianceVal.Text = "0";
            lblAchievedValueAch.Text = "0";
            lblVarianceValueAch.Text = "0";
        }
    }


    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Header and data rows must hide the same cells, or the columns shift out of line. EMP hides
    /// the checkbox column, while the other roles hide the three value columns and so cannot see
    /// the composite cell built from them.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            //Hiding unwanted column.
            e.Row.Cells[cGoalTaskId].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[cEntryEmp_T_Code].Visible = false;
            if (hdnCallFrm.Value == "EMP")
            {
                e.Row.Cells[0].Visible = false;
            }
            else
            {
                e.Row.Cells[cTargetVal].Visible = false;
                e.Row.Cells[cAchivedVal].Visible = false;
                e.Row.Cells[cVeriaceVal].Visible = false;
            }

            e.Row.Cells[cEmp_T_Code].Text = "Employee Code";
            e.Row.Cells[cEmp_Name].Text = "Employee Name";
            e.Row.Cells[8].Text = "Period Alias";
            e.Row.Cells[cGoalDef].Text = "Goal Definition / Task";
            e.Row.Cells[cGoalTask].Text = "Goal Task";
            e.Row.Cells[cGoalTask].Visible = false;
            e.Row.Cells[cGoalDef].Width = Unit.Pixel(300);
            e.Row.Cells[cStartDate].Text = "Dates";
            e.Row.Cells[cTargetDate].Text = "Target Date";
            e.Row.Cells[cTaskCompDate].Text = "Completion Date";
            e.Row.Cells[cGoalDef].Visible = false;
            e.Row.Cells[cTargetVal].Text = "Goal Definition / Task / Values";
            e.Row.Cells[cAchivedVal].Text = "Achieved Value";
            e.Row.Cells[cVeriaceVal].Text = "Variance Value";
            e.Row.Cells[cTaskStatus].Text = "Task Status";
            e.Row.Cells[cWorkingStatus].Text = "Working Status";
            e.Row.Cells[cEntryEmp_Name].Text = "Added by";

            // The search-field list is built once, the first time a header binds with the list
            // empty, and view state keeps it afterward. Each item's value is a column name that
            // FillGrid writes into the filter, and the value fields are offered only to EMP.
            if (cboFields.Items.Count == 0)
            {
                if (hdnCallFrm.Value != "EMP")
                {
                    //Emp code
                    cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Emp Code", "Emp_T_Code"));
                    //Emp Name
                    cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Emp Name", "Emp_Name"));
                }
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Goal", "GoalDef"));
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Goal Task", "GoalTask"));

                //Start Date
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Start Date", "StartDate"));
                //Target Date
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Target Date", "TargetDate"));
                //Task Completion Date
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Task Completion Date", "TaskCompDate"));
                if (hdnCallFrm.Value == "EMP")
                {
                    //Target Val
                    cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Target Value", "TargetVal"));
                    //Achived Val
                    cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Achieved Value", "AchivedVal"));
                    //Veriace Val
                    cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Variance Value", "VeriaceVal"));
                }
                cboFields.Items.Add(new System.Web.UI.WebControls.ListItem("Added By", "EntryByEmpName"));
            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Hiding unwanted column.
           
            e.Row.Cells[cGoalTaskId].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[cEntryEmp_T_Code].Visible = false;
            e.Row.Cells[cGoalDef].Visible = false;
            e.Row.Cells[cGoalTask].Visible = false;
            if (hdnCallFrm.Value == "EMP")
            {
                e.Row.Cells[0].Visible = false;
            }
            else
            {
                e.Row.Cells[cTargetVal].Visible = false;
                e.Row.Cells[cAchivedVal].Visible = false;
                e.Row.Cells[cVeriaceVal].Visible = false;
                // For roles other than EMP, each row runs its own count query. A task that already
                // has achievements gets its checkbox cell disabled, which keeps it out of the
                // Delete loop.
                objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
                if (objGoalTaskMast.GoalTaskAchiveCount(Convert.ToInt32(e.Row.Cells[cGoalTaskId].Text)) > 0)
                {
                    e.Row.Cells[0].Enabled = false;
                }
            }
            // Added by is shown as "name-code", using the code from the hidden entry column.
            e.Row.Cells[cEntryEmp_Name].Text = e.Row.Cells[cEntryEmp_Name].Text + "-" + e.Row.Cells[cEntryEmp_T_Code].Text;
            // HtmlDecode is applied because an empty bound cell renders as "&nbsp;". Every date
            // present is appended to the StartDate cell, so a task with a start and a target shows
            // "Start Date: …<br/>Target Date: …" in that one cell.
            if (GlobalFunctions.HtmlDecode(e.Row.Cells[cStartDate].Text).Trim() != "")
            {
                e.Row.Cells[cStartDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cStartDate].Text, 133);
                e.Row.Cells[cStartDate].Text = "Start Date: " + e.Row.Cells[cStartDate].Text;
            }
            if (GlobalFunctions.HtmlDecode(e.Row.Cells[cTargetDate].Text).Trim() != "")
            {
                e.Row.Cells[cTargetDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cTargetDate].Text, 133);
                e.Row.Cells[cStartDate].Text = e.Row.Cells[cStartDate].Text + "<br/>Target Date: " + e.Row.Cells[cTargetDate].Text;
            }

            if (GlobalFunctions.HtmlDecode(e.Row.Cells[cTaskCompDate].Text).Trim() != "")
            {
                e.Row.Cells[cTaskCompDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cTaskCompDate].Text, 133);
                e.Row.Cells[cStartDate].Text = e.Row.Cells[cStartDate].Text + "<br/>Task Completion Date: " + e.Row.Cells[cTaskCompDate].Text;
            }

            // Val normalises numeric text and turns anything else into 0, so "12.50" becomes
            // "12.5" and a blank becomes "0".
            e.Row.Cells[cTargetVal].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cTargetVal].Text));
            e.Row.Cells[cAchivedVal].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cAchivedVal].Text));
            e.Row.Cells[cVeriaceVal].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cVeriaceVal].Text));

            // The target value is saved here because the next line overwrites the cTargetVal cell
            // with the composite goal, task and values text.
            string strTargetVal;
            strTargetVal =e.Row.Cells[cTargetVal].Text;


            e.Row.Cells[cTargetVal].Text = "Goal Defination :<b>" + e.Row.Cells[cGoalDef].Text + "</b>";
            e.Row.Cells[cTargetVal].Text = e.Row.Cells[cTargetVal].Text + "<br/>Task :" + e.Row.Cells[cGoalTask].Text;
            e.Row.Cells[cTargetVal].Text = e.Row.Cells[cTargetVal].Text + "<br/>Target Value : " + strTargetVal;
            e.Row.Cells[cTargetVal].Text = e.Row.Cells[cTargetVal].Text + "<br/>Achived Value : " + e.Row.Cells[cAchivedVal].Text;
            e.Row.Cells[cTargetVal].Text = e.Row.Cells[cTargetVal].Text + "<br/>Variance Value : " + e.Row.Cells[cVeriaceVal].Text;


            // Status codes are mapped to the same labels that Filldrps assigns, and any other code
            // is left as the raw number.
            if (e.Row.Cells[cTaskStatus].Text == "0")
            {
                e.Row.Cells[cTaskStatus].Text = "Pending";
            }
            else if (e.Row.Cells[cTaskStatus].Text == "1")
            {
                e.Row.Cells[cTaskStatus].Text = "Close";
            }

            if (e.Row.Cells[cWorkingStatus].Text == "0")
            {
                e.Row.Cells[cWorkingStatus].Text = "Not Working";
            }
            else if (e.Row.Cells[cWorkingStatus].Text == "1")
            {
                e.Row.Cells[cWorkingStatus].Text = "Closed by HR";
            }
            else if (e.Row.Cells[cWorkingStatus].Text == "2")
            {
                e.Row.Cells[cWorkingStatus].Text = "Closed by Self";
            }
            else if (e.Row.Cells[cWorkingStatus].Text == "3")
            {
                e.Row.Cells[cWorkingStatus].Text = "Hold";
            }


        }
    }
    /// <summary>
    /// With no rows, an info message is shown, and Menu1 is hidden only when MultiView1 is not on
    /// its first view. When rows exist, the menu is always shown again.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {   
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            if (MultiView1.ActiveViewIndex != 0)
            {
                Menu1.Visible = false;
            }
        }
        else
        {
            lblMsg.Text = "";
            Menu1.Visible = true;
        }

    }

    /// <summary>
    /// Discards any edits by reloading the grid. It returns to the list and unlocks the pickers
    /// without saving.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView2.ActiveViewIndex = 0;
        EnableSelection(true);
    }
  
    protected void lnkBtnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnCancelAdd_Click(object sender, EventArgs e)
    {
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
    /// <summary>
    /// The task id comes from the link's "goaltaskid" attribute instead of the selected row. The
    /// load order matches the grid selection handler, so the totals are recomputed in the same way.
    /// </summary>
    protected void lnkAchivement_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton lnkbutton =(LinkButton)sender;
            hdnGoalTaskId.Value = lnkbutton.Attributes["goaltaskid"];
            FillGoalTaskDetail();
            FillGoalAchiveMast();

            MultiView2.ActiveViewIndex = 2;

            EnableSelection(false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Validations run in order, and the first failure shows its message and stops. The target may
    /// equal the start date, but a target one day before the start is rejected.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtGoalTask.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Goal Task can not be blank.", "Error");
                return;
            }

            if (txtGoalTask.Text.Length > 2000)
            {
                Message.ShowError(this, "* Goal Task can not be more than 2000 characters", "Error");
                return;
            }

            if (txtStartDate.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Start Date can not be blank.", "Error");
                return;
            }

            if (!Microsoft.VisualBasic.Information.IsDate(txtStartDate.Text.Trim()))
            {
                Message.ShowError(this, "* Start Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtTargetDate.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Target Date can not be blank.", "Error");
                return;
            }

            if (!Microsoft.VisualBasic.Information.IsDate(txtTargetDate.Text.Trim()))
            {
                Message.ShowError(this, "* Target Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtTargetVal.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Target Value can not be blank.", "Error");
                return;
            }

            if (Convert.ToDateTime(txtTargetDate.Text) < Convert.ToDateTime(txtStartDate.Text))
            {
                Message.ShowError(this, "* Target Date can not be less than Start Date.", "Error");
                return;
            }

            // On success, FillGrid also resets MultiView2 to index 0, so the user returns to the
            // list with the pickers unlocked.
            if (SaveTask())
            {
                FillGrid();
                EnableSelection(true);
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Builds a task from the form and saves it. A GoalTaskId of 0, as set by Reset, marks a new
    /// task. Val makes a non-numeric target or achieved value 0, and a blank completion date is
    /// simply not assigned.
    /// </summary>
    private bool SaveTask()
    {
        objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
        objGoalTaskMast.GoalTaskId = Convert.ToInt32(hdnGoalTaskId.Value);
        objGoalTaskMast.AppId =Convert.ToInt32( hdnAppId.Value);
        objGoalTaskMast.GoalTask = txtGoalTask.Text.Trim();

        objGoalTaskMast.TargetVal =Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtTargetVal.Text));

        if (txtStartDate.Text.Trim() != string.Empty)
        {
            objGoalTaskMast.StartDate = Convert.ToDateTime(txtStartDate.Text.Trim());
        }
        if (txtTargetDate.Text.Trim() != string.Empty)
        {
            objGoalTaskMast.TargetDate = Convert.ToDateTime(txtTargetDate.Text.Trim());
        }
        if (txtTaskCompDate.Text.Trim() != string.Empty)
        {
            objGoalTaskMast.TaskCompDate = Convert.ToDateTime(txtTaskCompDate.Text.Trim());
        }
        
        objGoalTaskMast.TaskStatus = Convert.ToByte(drpTaskStatus.SelectedValue);
        objGoalTaskMast.WorkingStatus =Convert.ToByte(drpWorkingStatus.SelectedValue);
        objGoalTaskMast.AchivedVal =Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtAchivedVal.Text));
        objGoalTaskMast.VeriaceVal = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtVarianceVal.Text));
        objGoalTaskMast.Rate = Convert.ToByte(drpRate.SelectedValue);
        objGoalTaskMast.IsDelegated = Convert.ToByte(drpIsDelegated.SelectedValue);
        objGoalTaskMast.RefGoalTaskId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtRefGoalTaskId.Text));

        // A new task records the current employee as its creator, while an existing task keeps the
        // creator stored in hdnAddedBy.
        if (objGoalTaskMast.GoalTaskId == 0)
        {
            objGoalTaskMast.EntryEmp_Code = General.GetCurrentEmp();
        }
        else
        {
            objGoalTaskMast.EntryEmp_Code =Convert.ToInt32(hdnAddedBy.Value);
        }

        objGoalTaskMast.ClosingRemark =txtClosingRemark.Text;

        
        if (objGoalTaskMast.SaveGoalTaskMast() == true)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The header clears the achieved and variance boxes so that the running sum starts from 0,
    /// because Val("") is 0. Each data row then adds its value and recomputes variance as target
    /// minus sum. For a target of 100 with rows of 30 and 45, the boxes read 30/70 and then 75/25.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            //Hiding unwanted column.
            e.Row.Cells[cAchGoalId].Visible = false;
            e.Row.Cells[cAchiveId].Visible = false;
            e.Row.Cells[cEntryDate].Visible = false;
            e.Row.Cells[cEntryDate].Text = "Entry Date";
            e.Row.Cells[cAchiveDate].Text = "Achieve Date";
            e.Row.Cells[cAchiveVal].Text = "Achieve Value";
            e.Row.Cells[cAchiveRemark].Text = "Achieve Remark";
            e.Row.Cells[0].Width = Unit.Pixel(5);
            e.Row.Cells[1].Width = Unit.Pixel(5);
            txtAchivedVal.Text = "";
            txtVarianceVal.Text = "";
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Hiding unwanted column.
            e.Row.Cells[cAchGoalId].Visible = false;
            e.Row.Cells[cAchiveId].Visible = false;
            e.Row.Cells[cEntryDate].Visible = false;
            e.Row.Cells[cEntryDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cEntryDate].Text, 133);
            e.Row.Cells[cAchiveDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cAchiveDate].Text, 133);
            e.Row.Cells[cAchiveVal].Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cAchiveVal].Text));
            txtAchivedVal.Text =  Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtAchivedVal.Text) + Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cAchiveVal].Text));
            txtVarianceVal.Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(txtTargetVal.Text) - Microsoft.VisualBasic.Conversion.Val(txtAchivedVal.Text));
            lblAchievedValueAch.Text = txtAchivedVal.Text;
            lblVarianceValueAch.Text = txtVarianceVal.Text;
            // The variance label is red while the total is still under the target and green once
            // the target is reached or exceeded.
            if (Microsoft.VisualBasic.Conversion.Val(lblAchievedValueAch.Text) < Microsoft.VisualBasic.Conversion.Val(lblTargetValueAch.Text))
            {
                lblVarianceValueAch.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblVarianceValueAch.ForeColor = System.Drawing.Color.Green;
            }
        }
    }
    /// <summary>
    /// Loads the chosen achievement into the entry form and switches MultiViewGoalAchive to the
    /// form view. hdnAchiveId keeps the id for the next save.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnAchiveId.Value = GridView2.SelectedRow.Cells[cAchiveId].Text;
            FillAchiveDetails();
            MultiViewGoalAchive.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reads one achievement by id and fills the form, showing the date in the same dd-MMM-yy
    /// format the save validation mentions.
    /// </summary>
    private void FillAchiveDetails()
    {
        objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
        objGoalTaskMast.FillGoalTaskAchiveMast(Convert.ToInt32(hdnAchiveId.Value));
        txtAchiveDate.Text = objGoalTaskMast.AchiveDate.ToString("dd-MMM-yy");
        txtAchiveVal.Text = objGoalTaskMast.AchiveVal.ToString();
        txtAchiveRemark.Text = objGoalTaskMast.AchiveRemark;
    }


    /// <summary>
    /// The old search text is cleared because it may not suit the new field. The grid is refilled
    /// and then sorted ascending on the chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.SelectedValue, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

  
    /// <summary>
    /// The achieved value is always read-only because it is computed from the achievement rows.
    /// "addnew" unlocks the dates and hides the closing fields, while "edit" locks the dates and
    /// shows them. Any other action string only locks the achieved value.
    /// </summary>
    private void ShowHide(string action)
    {
        txtAchivedVal.Enabled = false;
     
        if (action =="addnew")
        {
            txtStartDate.Enabled = true;
            imgStartDate.Enabled = true;
            txtTargetDate.Enabled = true;
            imgTargetDate.Enabled = true;
            txtGoalTask.Enabled = true;
            txtTargetVal.Enabled = true;

            lblTaskCompDate.Visible = false;
            txtTaskCompDate.Visible=false;
            imgTaskCompDate.Visible = false;
            lblRate.Visible = false;
            drpRate.Visible = false;
            lblIsDelegated.Visible = false;
            drpIsDelegated.Visible = false;
            lblClosingRemark.Visible = false;
            txtClosingRemark.Visible = false;
            btnSave.Enabled = true;
            btnSaveAchivement.Enabled = true;
        }
        else if (action=="edit")
        {
            txtStartDate.Enabled = false;
            imgStartDate.Enabled = false;
            txtTargetDate.Enabled = false;
            imgTargetDate.Enabled = false;

            lblTaskCompDate.Visible = true;
            txtTaskCompDate.Visible = true;
            imgTaskCompDate.Visible = true;
            lblRate.Visible = true;
            drpRate.Visible = true;
            lblIsDelegated.Visible = true;
            drpIsDelegated.Visible = true;
            lblClosingRemark.Visible = true;
            txtClosingRemark.Visible = true;
            // A closed task (status "1") disables both the task save and the achievement save.
            if (drpTaskStatus.SelectedValue == "1")
            {
                btnSave.Enabled = false;
                btnSaveAchivement.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
                btnSaveAchivement.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Item text is compared after trimming because the filter toggle writes its labels with a
    /// leading space. The checks are separate ifs, so the filter toggle is tested after every
    /// click.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            // All three pickers must be set before a task is added, because the AppId lookup below
            // converts each of their hidden ids to an int.
            if (lPeriod.Text.Trim() == "")
            {
                Message.ShowError(this, "* Please select Appraisal period.", "Error");
                return;
            }

            if (lEmployee.Text.Trim() == "")
            {
                Message.ShowError(this, "* Please select Employee.", "Error");
                return;
            }

            if (lGoal.Text.Trim() == "")
            {
                Message.ShowError(this, "* Please select Goal.", "Error");
                return;
            }

            // Reset sets the task id to "0", which marks the next save as an insert. The
            // achievement section is hidden because an unsaved task can have no achievements.
            Reset();

            objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
            hdnAppId.Value = Convert.ToString(objGoalTaskMast.GetAppraisalAppId(Convert.ToInt32(HdnPeriod.Value),
                                                Convert.ToInt32(hdnGoalID.Value),Convert.ToInt32(hdnEmp.Value))) ;
           
            ShowHide("addnew");
            EnableSelection(false);
           
            MultiView2.ActiveViewIndex = 1;

            MultiViewGoalAchive.ActiveViewIndex = -1;

        }

        // Each checked row is deleted by its own call. If nothing is checked, an info message is
        // shown, and the grid is refreshed in either case.
        if (e.Item.Text.Trim() == "Delete")
        {
            objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
            CheckBox chkbx;
            Boolean delRecord = false;
            int GoalTaskId;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkbx = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chkbx.Checked == true)
                {
                    delRecord = true;
                    GoalTaskId = Convert.ToInt32(GridView1.Rows[i].Cells[cGoalTaskId].Text);
                    objGoalTaskMast.DeleteGoalTaskMast(GoalTaskId );
                }
            }
            if (delRecord == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            FillGrid();
        }

        // Toggles the search panel through MultiView3: index 0 shows it and -1 hides it. Hiding
        // the panel also clears the search text so the grid returns to the unfiltered list.
        if (e.Item.Text.Trim() == "Filter Data")
        {
            FillGrid();
            e.Item.Text = " Hide Filter";
            MultiView3.ActiveViewIndex = 0;
        }
        else if (e.Item.Text.Trim() == "Hide Filter")
        {
            txtSearch.Text = "";
            FillGrid();
            e.Item.Text = " Filter Data";
            MultiView3.ActiveViewIndex = -1;
        }
    }
    /// <summary>
    /// Add New clears the achievement form before showing it. Delete removes the checked rows,
    /// rebinds the list to recompute the totals, and then calls SaveTask so the task row stores the
    /// new achieved and variance values.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            txtAchiveDate.Text = "";
            txtAchiveVal.Text = "";
            txtAchiveRemark.Text = "";
            MultiViewGoalAchive.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
            CheckBox chkbx;
            int AchiveId;
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                chkbx = (CheckBox)GridView2.Rows[i].FindControl("chkDetail");
                if (chkbx.Checked == true)
                {
                    AchiveId = Convert.ToInt32(GridView2.Rows[i].Cells[cAchiveId].Text);
                    objGoalTaskMast.DeleteGoalTaskAchiveMast(AchiveId );
                }
            }
            FillGoalAchiveMast();
            SaveTask();
        }
    }
    #endregion Private Methods
    /// <summary>
    /// Items are appended, so this runs only on the first request, and view state keeps them
    /// afterward. The codes here are the same ones the grid maps back to labels and the filters
    /// compare against.
    /// </summary>
    private void Filldrps()
    {
        // Task Status
        drpTaskStatus.Items.Add(new ListItem("Pending", "0"));
        drpTaskStatus.Items.Add(new ListItem("Close", "1"));

        //Working Status
        drpWorkingStatus.Items.Add(new ListItem("Not Working", "0"));
        drpWorkingStatus.Items.Add(new ListItem("Closed by HR", "1"));
        drpWorkingStatus.Items.Add(new ListItem("Closed by Self", "2"));
        drpWorkingStatus.Items.Add(new ListItem("Hold", "3"));

        //Achivement Rate
        drpRate.Items.Add(new ListItem("Excellent", "1"));
        drpRate.Items.Add(new ListItem("Good", "2"));
        drpRate.Items.Add(new ListItem("Fair", "3"));
        drpRate.Items.Add(new ListItem("Poor", "4"));

        //Is Delegated
        drpIsDelegated.Items.Add(new ListItem("Yes", "1"));
        drpIsDelegated.Items.Add(new ListItem("No", "0"));

        // Filter : Task Status
        drpTaskStatusFilter.Items.Add(new ListItem("All", "All"));
        drpTaskStatusFilter.Items.Add(new ListItem("Pending", "0"));
        drpTaskStatusFilter.Items.Add(new ListItem("Close", "1"));
         // The task status filter starts on Pending ("0"), so the first grid load shows only open
         // tasks.
         drpTaskStatusFilter.SelectedValue = "0";

         //Filter :Working Status
        drpWorkingStatusFilter.Items.Add(new ListItem("All", "All"));
        drpWorkingStatusFilter.Items.Add(new ListItem("Not Working", "0"));
        drpWorkingStatusFilter.Items.Add(new ListItem("Closed by HR", "1"));
        drpWorkingStatusFilter.Items.Add(new ListItem("Closed by Self", "2"));
        drpWorkingStatusFilter.Items.Add(new ListItem("Hold", "3"));
    }
    protected void drpTaskStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void drpWorkingStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Checks run in order, and the first failure stops the save. Because Val gives 0 for both "0"
    /// and non-numeric text like "abc", both are rejected, while negative values pass.
    /// </summary>
    protected void btnSaveAchivement_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtAchiveDate.Text == string.Empty)
            {
                Message.ShowError(this, "* Achieve Date can not be blank", "Error");
                return;
               
            }

            if (!Microsoft.VisualBasic.Information.IsDate(txtAchiveDate.Text))
            {
                Message.ShowError(this, "* Achieve Date should be in dd-MMM-yy format", "Error");
                return;
            }

            if (txtAchiveVal.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Achieved Value can not be blank", "Error");
                return;
            }

            if (Microsoft.VisualBasic.Conversion.Val(txtAchiveVal.Text.Trim()) == 0)
            {
                Message.ShowError(this, "* Invalid Achieved  Value", "Error");
                return;
            }

            if (txtAchiveRemark.Text == string.Empty)
            {
                Message.ShowError(this, "* Achieve Remark can not be blank", "Error");
                return;
              
            }

            if (txtAchiveRemark.Text.Length > 2000)
            {
                Message.ShowError(this, "* Achieve Remark can not be more than 2000 characters", "Error");
                return;
            }

            objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
            // The entry time comes from the server, while the achievement date comes from the
            // form.
            objGoalTaskMast.EntryDate = General.getDateTimeNow();
            objGoalTaskMast.AchiveDate = Convert.ToDateTime(txtAchiveDate.Text);
            objGoalTaskMast.AchiveVal = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtAchiveVal.Text));
            objGoalTaskMast.AchiveRemark = txtAchiveRemark.Text;
            objGoalTaskMast.AchiveId = Convert.ToInt32(hdnAchiveId.Value);
            objGoalTaskMast.GoalTaskId = Convert.ToInt32(hdnGoalTaskId.Value);

            // Only a successful save is followed by a rebind and SaveTask, which recomputes the
            // totals and writes them to the task.
            if (objGoalTaskMast.SaveGoalTaskAchiveMast() == true)
            {
                FillGoalAchiveMast();
                SaveTask();
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns from the entry form to the achievement list without saving.
    /// </summary>
    protected void btnCancelAchivement_Click(object sender, EventArgs e)
    {
        MultiViewGoalAchive.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Leaves the task view by reloading the list and unlocking the pickers.
    /// </summary>
    protected void btnBackToTask_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView2.ActiveViewIndex = 0;
        EnableSelection(true);
    }
    /// <summary>
    /// For EMP the employee picker stays disabled even when enable is true, because that role's
    /// employee is fixed to the session user.
    /// </summary>
    private void EnableSelection(bool enable)
    {
        imgPeriod.Enabled = enable;
        imgEmp.Enabled = enable;
        imgGoal.Enabled = enable;
        btnReset.Enabled = enable;

        if (hdnCallFrm.Value == "EMP")
            imgEmp.Enabled = false;
    }
    /// <summary>
    /// Choosing Close with an empty completion date fills in today's date. A date already entered
    /// is kept.
    /// </summary>
    protected void drpTaskStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpTaskStatus.SelectedValue == "1" && txtTaskCompDate.Text.Trim() == "")
        {
            txtTaskCompDate.Text = DateTime.Today.ToString("dd-MMM-yy");
        }
    }

    /// <summary>
    /// Clears the task form for a new entry. Index 0 in the lists gives Pending, Not Working,
    /// Excellent and Yes, and the "0" ids mark the task as new for SaveTask.
    /// </summary>
    private void Reset()
    {
        hdnGoalTaskId.Value = "0";
        hdnAppId.Value ="0";
        txtGoalTask.Text = "";
        lblGoalTaskAch.Text = "";
        txtTargetVal.Text = "";
        lblTargetValueAch.Text = "";
        txtStartDate.Text = "";
        lblStartDateAch.Text = "";
        txtTargetDate.Text = "";
        lblTargetDateAch.Text = "";
        txtTaskCompDate.Text = "";
        drpTaskStatus.SelectedIndex =0;
        drpWorkingStatus.SelectedIndex=0;
        txtAchivedVal.Text = "";
        lblAchievedValueAch.Text = "";
        txtVarianceVal.Text = "";
        lblVarianceValueAch.Text = "";
        drpRate.SelectedIndex = 0;
        drpIsDelegated.SelectedIndex = 0;
        txtRefGoalTaskId.Text = "";
        txtClosingRemark.Text = "";
        hdnAddedBy.Value = "";
    }

    /// <summary>
    /// Looks up the period, goal and employee of the task's AppId, with Val turning an empty id
    /// into 0. The labels are rebuilt in "text-id" form so the splits in FillGrid still work, while
    /// the hidden fields get the raw ids. A null or empty table leaves the pickers as they were.
    /// </summary>
    private void FillGoalDetailFromAppID()
    {
        objGoalTaskMast = new GoalTaskMast(Convert.ToString(Session["Provider"]));
        DataTable dtbl = objGoalTaskMast.GetGoalDetailFromAppID(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnAppId.Value)));

        if (dtbl != null)
        {
            if (dtbl.Rows.Count > 0)
            {
                lPeriod.Text = dtbl.Rows[0]["PeriodAlias"] + "-" + dtbl.Rows[0]["PeriodID"];
                lGoal.Text = dtbl.Rows[0]["GoalDef"] + "-" + dtbl.Rows[0]["GoalID"];
                lEmployee.Text = dtbl.Rows[0]["Emp_Name"] + "-" + dtbl.Rows[0]["Emp_Code"];

                HdnPeriod.Value = dtbl.Rows[0]["PeriodID"].ToString();
                hdnGoalID.Value = dtbl.Rows[0]["GoalID"].ToString();
                hdnEmp.Value = dtbl.Rows[0]["Emp_Code"].ToString();
            }
        }
    }
    /// <summary>
    /// Clears the period and goal pickers and reloads the grid. The employee is also cleared except
    /// for EMP, whose employee is fixed.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lPeriod.Text = "";
        lGoal.Text = "";
        HdnPeriod.Value = "";
        hdnGoalID.Value = "";
        if (hdnCallFrm.Value != "EMP")
        {
            lEmployee.Text = "";
            hdnEmp.Value = "";
        }
        FillGrid();
    }
}
