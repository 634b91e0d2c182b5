/*
 * Copies goals in one of two ways: from one appraisal period to another, or within one period from
 * one employee to other selected employees. Pickers write their choice into hidden fields, and
 * each hidden field's change handler copies it into a visible label or text box. The copy handlers
 * split those values with the shared split characters and pass the segment at index 1 as the
 * numeric code to GoalMaster. GoalMaster returns a message string, and the page compares it to
 * decide between a success, info or error popup. On success, a settings-log table is built and
 * written through saveSettingsLog. drpCopyGoalType picks which MultiView view ShowView displays.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using WebConnection;
using SpineCommon;
using System.Collections.Generic;
using System.Linq;

#endregion
public partial class PMS_CopyGoals : System.Web.UI.Page
{
    #region Declarations
    /// <summary>
    /// Recreated in each copy handler from the session's Provider value before any GoalMaster call.
    /// </summary>
    SynoDor.GoalMaster objGoal = null;
    SynoDor.AppraisalMaster objAppraisalMaster = null;
    #endregion

    #region DefaultProfile

    /// <summary>
    /// Typed accessor that casts the current context's profile to DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// Typed accessor that casts the context's application instance to AlreRex.MvcApplication.
    /// </summary>
    protected global::AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    #endregion
    #region Events


    /// <summary>
    /// Message labels are cleared on every request, so a result never carries over to the next
    /// postback; the lists are built only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 stops setup here, so the checklists and the copy-type dropdown stay
            // empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9");
            // These values 0 to 4 are what the copy handlers join into the goal-category list; all
            // start checked.
            chklstGoalTypes.Items.Add(new ListItem("KRA", "0"));
            chklstGoalTypes.Items.Add(new ListItem("KSA", "1"));
            chklstGoalTypes.Items.Add(new ListItem("Goal", "2"));
            chklstGoalTypes.Items.Add(new ListItem("Objectives", "3"));
            chklstGoalTypes.Items.Add(new ListItem("Feedback", "4"));

            foreach (ListItem li in chklstGoalTypes.Items)
            {
                li.Selected = true;
            }

            // Must run before ShowView, which reads SelectedValue; the first item, "Period", is
            // selected by default, so view 0 shows first.
            FilldrpCopyGoalType();
            ShowView();
            // Employee-wise copying offers only categories 2, 3 and 4, and all start checked.
            chkEmpGoalType.Items.Add(new ListItem("Goal", "2"));
            chkEmpGoalType.Items.Add(new ListItem("Objectives", "3"));
            chkEmpGoalType.Items.Add(new ListItem("Feedback", "4"));

            foreach (ListItem li in chkEmpGoalType.Items)
            {
                li.Selected = true;
            }
        }
    }


    /// <summary>
    /// ASP.NET only accepts a Theme change in PreInit or earlier, so the theme is loaded here.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// The label keeps the full picker text, and btnCopy_Click later splits it for the period code.
    /// </summary>
    protected void HdnFromPeriod_ValueChanged(object sender, EventArgs e)
    {
        lFromPeriod.Text = HdnFromPeriod.Value;
    }
    /// <summary>
    /// Mirrors the target-period picker into lToPeriod, which btnCopy_Click splits for the period
    /// code.
    /// </summary>
    protected void HdnToPeriod_ValueChanged(object sender, EventArgs e)
    {
        lToPeriod.Text = HdnToPeriod.Value;
        if (lToPeriod.Text != "")
        {
            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string[] CodetoDesc = lToPeriod.Text.Split(splitchar, StringSplitOptions.None);
        }
    }
    /// <summary>
    /// Resets only the period-wise inputs; btnEmpGoalsReset_Click does this for the employee-wise
    /// view. With every goal type unchecked, btnCopy_Click rejects until one is checked again.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        txtHFld.Value = "";
        HdnFromPeriod.Value = "";
        HdnToPeriod.Value = "";
        HdnPMSCategory.Value = "";
        lFromPeriod.Text = "";
        lToPeriod.Text = "";
        lPMSCategory.Text = "";
        chklstGoalTypes.ClearSelection();
    }
    /// <summary>
    /// Period-wise copy: it refuses to copy when the target period already has goals, then asks
    /// GoalMaster to copy and reports the result.
    /// </summary>
    protected void btnCopy_Click(object sender, EventArgs e)
    {
        try
        {
            string[] splitchar = null;
            string[] FromCodetoDesc = null;
            string[] ToCodetoDesc = null;
            string[] PMSCategory = null;
            string strGoalCategories = "";
            StringBuilder empListingCondition = new StringBuilder();
            // Both period labels must be non-empty; the category label is optional and becomes 0
            // when empty.
            if (lFromPeriod.Text != "" && lToPeriod.Text != "")
            {
                // Only when both session values exist is this filter built, as " AND
                // (empinfo.emp_code = 0 OR <AllowALL> AND <RestrictALL>) "; otherwise an empty
                // string goes to both GoalMaster calls.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    empListingCondition.Append(" AND (empinfo.emp_code = 0 OR ");
                    empListingCondition.Append(Convert.ToString(Session["AllowALL"]));
                    empListingCondition.Append(" AND ");
                    empListingCondition.Append(Convert.ToString(Session["RestrictALL"]));
                    empListingCondition.Append(") ");
                }
               
                splitchar = SpineCommon.GlobalFunctions.getSplitChar();
                // For each label, index 1 of the split is used as the code, e.g. "X" + separator +
                // "12" gives "12". A value with no separator makes index 1 throw, which ends on
                // the error page.
                PMSCategory = lPMSCategory.Text.Split(splitchar, StringSplitOptions.None);

                FromCodetoDesc = lFromPeriod.Text.Split(splitchar, StringSplitOptions.None);
                ToCodetoDesc = lToPeriod.Text.Split(splitchar, StringSplitOptions.None);

                // Builds a comma list of checked values in list order, e.g. KRA, Goal and Feedback
                // checked gives "0,2,4".
                foreach (ListItem item in chklstGoalTypes.Items)
                {
                    if (item.Selected)
                    {
                        if (strGoalCategories == "")
                            strGoalCategories = item.Value;
                        else
                            strGoalCategories = strGoalCategories + "," + item.Value;
                    }
                }

                if (strGoalCategories.Trim() == "")
                {
                    Message.ShowError_UP(this.Page, "* Please select Goal Type.", "Error");
                    return;
                }
                // The category argument is Val of the category code segment, so non-numeric text
                // gives 0, the same value used when the label is empty.
                objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));

                //check for To Apraisal Period,whether it is empty or not 
                var dtTemp = objGoal.GetCopyGoalsList(Convert.ToInt32(ToCodetoDesc[1]), strGoalCategories, lPMSCategory.Text.Trim() != string.Empty ? Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(PMSCategory[1])) : 0, empListingCondition.ToString());
                // Any row returned for the target period and these categories means goals already
                // exist there and the copy is aborted; a null or empty table lets it proceed.
                if (dtTemp != null)
                {
                    if (dtTemp.Rows.Count > 0)
                    {
                        //If To Appraisal Period is not empty then show an error  
                        Message.ShowError_UP(this.Page, "* Can not Perform Copying Process as,<br/>'To Appraisal Period' already has Goal(s) defined.", "Error");
                        return;
                    }
                }

                // Go for the process.
                lblMsg.Text = objGoal.ProcessCopyGoals(Convert.ToInt32(FromCodetoDesc[1]), Convert.ToInt32(ToCodetoDesc[1]), strGoalCategories, lPMSCategory.Text.Trim() != string.Empty ? Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(PMSCategory[1])) : 0, empListingCondition.ToString());
                // Success is recognised only by this exact message, compared trimmed and
                // case-insensitively; "No record found." is matched exactly, and any other text is
                // shown as an error.
                if (lblMsg.Text.Trim().ToLower() == "process completed successfully.")
                {
                    // The message uses the full label texts, not just the codes, plus two
                    // FormatDate renderings of the current time.
                    string sMsg = "Goals Copied Successfully From Appraisal Period [" + lFromPeriod.Text + "] To Appraisal Period [" + lToPeriod.Text + "] On Date : " + GlobalFunctions.FormatDate(DateTime.Now, 6) + " " + GlobalFunctions.FormatDate(DateTime.Now, 106);
                    Message.ShowSuccess_UP(this.Page, sMsg, "Success");

                    // The log table must hold the inserted row before saveSettingsLog reads it.
                    var logTable = SettingsLog.CreateSettingsLogTable("PMS", "PMS -> Goals -> Copy Goal");
                    SettingsLog.InsertUpdateDt(logTable, sMsg, "PMSCopyGoals", "", "C", "1");
                    saveSettingsLog(logTable);
                }
                else if (lblMsg.Text == "No record found.")
                {
                    Message.ShowInfo_UP(this.Page, "No details available", "Info");
                }
                else
                {
                    Message.ShowError_UP(this.Page, lblMsg.Text, "Error");
                }
                // The outcome is already shown as a popup, so the label is emptied so that it does
                // not also appear on the page.
                lblMsg.Text = "";
            }
            else
            {
                // Reached when either period label is empty.
                Message.ShowError_UP(this.Page, "* From or To year can not be blank.", "Error");
            }
        }
        catch (Exception Ex)
        {
            // The exception is stored globally before the redirect, for the error page to read.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Mirrors the category picker; btnCopy_Click reads the code at index 1 of this label.
    /// </summary>
    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        lPMSCategory.Text = HdnPMSCategory.Value;
    }
    #endregion

    #region Functions

    /// <summary>
    /// Writes one user web log entry for each row of the table whose newValue is not null, with the
    /// current employee, UserType 2, the current time and the client IP.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] r = dt.Select("newValue IS NOT NULL");
                if (r != null)
                {
                    // One log object is reused; each loop pass overwrites every field before
                    // saving.
                    WebConnection.UserWebLog log = new WebConnection.UserWebLog();

                    for (int i = 0; i < r.Length; i++)
                    {
                        log.LogDesc = Convert.ToString(r[i]["LogDesc"]);
                        log.TopMenuName = Convert.ToString(r[i]["TopMenuName"]);
                        log.ModuleName = Convert.ToString(r[i]["ModuleName"]);
                        log.Emp_code = General.GetCurrentEmp();
                        log.UserType = 2;
                        log.LogDate = General.getDateTimeNow();
                        // Val turns a non-numeric or empty ActionId into 0 rather than throwing.
                        log.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(r[i]["ActionId"])));
                        log.UserIP = Request.UserHostAddress;
                        log.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

        
    /// <summary>
    /// The values "Period" and "Employee" are the exact strings ShowView matches.
    /// </summary>
    private void FilldrpCopyGoalType()
    {
        drpCopyGoalType.Items.Clear();
        drpCopyGoalType.Items.Add(new ListItem("Appraisal Period Wise", "Period"));
        drpCopyGoalType.Items.Add(new ListItem("Employee Wise", "Employee"));
    }
    /// <summary>
    /// Each change of copy type switches the view and the note through ShowView.
    /// </summary>
    protected void drpCopyGoalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowView();
    }

    #endregion

    #region EmployeeGoalCopyProcess
    /// <summary>
    /// Sets the HTML note and the active view: index 0 for period-wise, index 1 for employee-wise.
    /// Any other value leaves both unchanged.
    /// </summary>
    private void ShowView()
    {
        try
        {
            StringBuilder sbAstrics = new StringBuilder();
            if (drpCopyGoalType.SelectedValue == "Period")
            {
                sbAstrics.Append("<ul><li>This will copy all goals From Appraisal Period to another Appraisal Period.</li>");
                sbAstrics.Append("<li>From Appraisal period will be the list of all the period whose status is 'Completed'</li>");
                sbAstrics.Append("<li>Do not click on copy goal button more than one time to avoid duplication of the goals </li></ul>");

                lblNote.Text = sbAstrics.ToString();

                MultiView1.ActiveViewIndex = 0;
            }
            else if (drpCopyGoalType.SelectedValue == "Employee")
            {
                sbAstrics.Append("<ul><li>This will copy all goals From One Employee to other Selected Employee(s). </li>");
                sbAstrics.Append("<li>Appraisal period will be the list of all the period whose status is 'Open for Assignment'</li>");
                sbAstrics.Append("<li>From Employee is the List of All Active Employee in Selected Appraisal Period Having Goals Defined.</li>");
                sbAstrics.Append("<li>To Employee(s) is the List of All Active Employee With PMS Category and No Goals Defined.</li></ul>");

                lblNote.Text = sbAstrics.ToString();

                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region EmployeeGoalProcess
    /// <summary>
    /// Picking a period clears the from-employee and to-employee text boxes. The text box keeps the
    /// full picker text for messages, while the hidden field is cut to the code that
    /// btnEmpGoalsCopy_Click parses.
    /// </summary>
    protected void HdnAprPeriodEmpGoal_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtAprPeriodEmpGoal.Text = hdnAprPeriodEmpGoal.Value;
            txtEmployee.Text = "";
            txtEmpToList.Text = "";
            if (txtAprPeriodEmpGoal.Text != "")
            {
                string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
                string[] CodetoDesc = txtAprPeriodEmpGoal.Text.Split(splitchar, StringSplitOptions.None);
                hdnAprPeriodEmpGoal.Value = CodetoDesc[1];
            }
            else
            {
                hdnAprPeriodEmpGoal.Value = "";
            }

        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Changing the source employee clears the target list. The hidden field is reduced to the code
    /// segment, which is later passed as a string.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtEmployee.Text = hdnEmp.Value;
            txtEmpToList.Text = "";
            if (txtEmployee.Text != "")
            {
                string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
                string[] CodetoDesc = txtEmployee.Text.Split(splitchar, StringSplitOptions.None);
                hdnEmp.Value = CodetoDesc[1];
            }
            else
            {
                hdnEmp.Value = "";
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Strips one trailing comma and then one leading comma from the target list, e.g. ",12,15,"
    /// becomes "12,15".
    /// </summary>
    protected void hdnEmpTo_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtEmpToList.Text = hdnEmpTo.Value;
            if (txtEmpToList.Text != "")
            {
                if (txtEmpToList.Text.Substring(txtEmpToList.Text.Length - 1, 1) == ",")
                {
                    txtEmpToList.Text = txtEmpToList.Text.Substring(0, txtEmpToList.Text.Length - 1);
                    // A lone "," becomes empty here, and the early return leaves hdnEmpTo holding
                    // the received value.
                    if (txtEmpToList.Text == "")
                    {
                        return;
                    }
                }

                if (txtEmpToList.Text.Substring(0, 1) == ",")
                {
                    txtEmpToList.Text = txtEmpToList.Text.Substring(1, txtEmpToList.Text.Length - 1);
                }
            }
            hdnEmpTo.Value = txtEmpToList.Text;
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Employee-wise copy: it joins the checked categories and calls GoalMaster with the period
    /// code, the source employee code and the comma list of target codes.
    /// </summary>
    protected void btnEmpGoalsCopy_Click(object sender, EventArgs e)
    {
        try
        {
            string strGoalCategories = "";
            foreach (ListItem item in chkEmpGoalType.Items)
            {
                if (item.Selected)
                {
                    if (strGoalCategories == "")
                        strGoalCategories = item.Value;
                    else
                        strGoalCategories = strGoalCategories + "," + item.Value;
                }
            }

            if (strGoalCategories.Trim() == "")
            {
                Message.ShowError_UP(this.Page, "* Please select Goal Type.", "Error");
                return;
            }

            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            // The period hidden value must already be reduced to a number by
            // HdnAprPeriodEmpGoal_ValueChanged; an empty or non-numeric value throws here and ends
            // on the error page.
            lblMsg.Text = objGoal.ProcessCopyGoalsEmployeeWise(Convert.ToInt32(hdnAprPeriodEmpGoal.Value), strGoalCategories, hdnEmp.Value, hdnEmpTo.Value);
            if (lblMsg.Text.Trim().ToLower() == "process completed successfully.")
            {
                // Only the visible target list is cleared; hdnEmpTo keeps its value.
                txtEmpToList.Text = "";
                StringBuilder sb = new StringBuilder();
                sb.Append("Goals Copied Successfully For Appraisal Period [");
                sb.Append(txtAprPeriodEmpGoal.Text);
                sb.Append("] and From Employee [");
                sb.Append(txtEmployee.Text);
                sb.Append("] To Other Selected Employees On Date : ");
                sb.Append(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 6));
                sb.Append(" ");
                sb.Append(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now, 106));

                // Same log path as the period-wise copy, with a message naming the period and the
                // source employee text.
                var logTable = SettingsLog.CreateSettingsLogTable("PMS", "PMS -> Goals -> Copy Goal");
                SettingsLog.InsertUpdateDt(logTable, sb.ToString(), "PMSCopyGoals", "", "C", "1");
                Message.ShowSuccess_UP(this.Page, sb.ToString(), "Success");
                saveSettingsLog(logTable);
            }
            else if (lblMsg.Text == "No record found.")
            {
                Message.ShowInfo_UP(this.Page, "No details available", "Info");
            }
            else
            {
                Message.ShowError_UP(this.Page, lblMsg.Text, "Error");
            }
            lblMsg.Text = "";
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Clears every employee-wise selection, both the visible text boxes and the hidden fields.
    /// </summary>
    protected void btnEmpGoalsReset_Click(object sender, EventArgs e)
    {
        txtAprPeriodEmpGoal.Text = "";
        hdnAprPeriodEmpGoal.Value = "";
        txtEmployee.Text = "";
        hdnEmp.Value = "";
        txtEmpToList.Text = "";
        hdnEmpTo.Value = "";
    }
    #endregion
}
