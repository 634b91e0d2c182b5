/*
 * Lets a user narrow employees by organisational filters, employee status and a date range, list
 * them in a grid, tick rows and delete their rosters through stored procedures. btnView_Click runs
 * two checks first: no payroll transfer may be running, and the schedules in range must be open.
 * It then runs the filter procedure and, through sqlserver, points SqlDataSource1 at the matching
 * select procedure. Search events turn cboFields and txtSearch into LIKE criteria, passing the
 * input through UCaseConvert and EscapeFilterValue. btnDeleteRoster_Click runs the filter
 * procedure again, keeps only ticked employees that have a roster, and sends them as one delimited
 * list to the delete procedure.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;

public partial class Atten_Roster_DeleteRoster : System.Web.UI.Page
{
    // To protect from browser's back button
    #region "Protected Back button"

    protected override void OnLoad(EventArgs e)
    {
        // Only the first GET of the page marks the response as uncacheable; postbacks skip this
        // block. base.OnLoad is called afterwards, so the Load event and Page_Load still run.
        if (!IsPostBack)
        {
            // No-cache, an expiry one minute in the past and no-store together make the browser
            // request the page again when the user navigates back, instead of showing a stored
            // copy.
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Page.Response.Cache.SetExpires(DateTime.Now.AddMinutes((double)(-1)));
            Page.Response.Cache.SetNoStore();
        }
        base.OnLoad(e);
    }


    #endregion

    #region "Validate Session"

    /// <summary>
    /// InitializeCulture runs before PreInit, which is early enough to assign Page.Theme.
    /// Session["Theme"] and Session["CultureInfo"] must both be present, because ToString on a
    /// missing entry throws before the page renders.
    /// </summary>
    protected override void InitializeCulture()
    {
        Page.Theme = HttpContext.Current.Session["Theme"].ToString();

        // The session culture name becomes both the UI culture and the formatting culture of the
        // request thread. DateTime.Now.ToString and DateTime.Parse in Page_Load, and ToUpper in
        // UCaseConvert, therefore follow that culture.
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(HttpContext.Current.Session["CultureInfo"].ToString());
        System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
        System.Threading.Thread.CurrentThread.CurrentCulture = ci;

        base.InitializeCulture();
    }


    #endregion


    #region "Protected Events"

    /// <summary>
    /// Runs on every request after OnLoad's cache headers. It configures the master page, adds the
    /// help link, and keeps the pair of timestamps in session that guards against repeated
    /// submissions.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Page.Master must be a MasterPg or the cast throws. The form header text comes from the
        // master and is copied to both the browser title and the on-page label.
        MasterPg mp = (MasterPg)Page.Master;
        Page.Header.Title = lblFormHeader.Text = mp.lblFormHeader;

        // Menus are hidden when the URL contains "ep.aspx" or Session["UserType"] reads "false" in
        // any letter case. Boolean.FalseString is "False", so "FALSE", "false" and "False" all
        // match. A missing UserType converts to an empty string and leaves the menus shown.
        if (Request.Url.ToString().ToLower().Contains("ep.aspx") || Convert.ToString(Session["UserType"]).ToUpper() == Boolean.FalseString.ToUpper())
        {
            mp.ShowMainMenu = false; mp.ShowLeftMenu = false;
        }
        else
        {
            mp.ShowMainMenu = true; mp.ShowLeftMenu = true;
        }
        
        // Width and height come from the browser capabilities data and are joined as text, for
        // example "1366x768". That text is compared below against a few fixed resolutions.
        String Resolution = Request.Browser.ScreenPixelsWidth.ToString() + "x" + Request.Browser.ScreenPixelsHeight.ToString();
        string strFile = GetDefaultPage(@"Atten/Roster/DeleteRoster.aspx");
        // The help link opens HelpFiles/Pay_ plus the file name from GetDefaultPage, under
        // Session["ApplicationURL"], in a new tab, with a 20 by 20 help icon. Both paths are plain
        // concatenations, so the application URL has to end with a slash for them to join.
        String strHTML = "<a href='" + Session["ApplicationURL"].ToString() + "HelpFiles/Pay_" + strFile + "' target='_blank'><img src='" + Session["ApplicationURL"].ToString() + "Images/help.png' border=0 width='20' Height='20' /></a>";

        Label lbQuickGuideLabel1 = new Label();
        lbQuickGuideLabel1.Text = strHTML;
        lbQuickGuideLabel1.Font.Underline = false;
        lbQuickGuideLabel1.ForeColor = System.Drawing.Color.FromArgb(58, 99, 194);
        Page.Header.Title = lblFormHeader.Text = mp.lblFormHeader;
        // The offset passed to AddToHolder depends on the resolution text. For example, "1360x768"
        // and "1366x768" both get -1157, "1152x864" gets -902, and any unlisted resolution gets
        // -992.
        if (Resolution == "1152x864")
            mp.AddToHolder(lbQuickGuideLabel1, -902);
        else if (Resolution == "1366x768" || Resolution == "1360x768")
            mp.AddToHolder(lbQuickGuideLabel1, -1157);
        else if (Resolution == "1920x1080")
            mp.AddToHolder(lbQuickGuideLabel1, -1000);
        else
            mp.AddToHolder(lbQuickGuideLabel1, -992);

        // To protect from browser's back button
        if (!IsPostBack)
        {
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Page.Response.Cache.SetExpires(DateTime.Now.AddMinutes((double)(-1)));
            Page.Response.Cache.SetNoStore();
        }

        //To avoid duplicate record
        if (!Page.IsPostBack)
            Session["CurrentTime"] = DateTime.Now.ToString();
        else
        {
            // On postback Session["MFormAction"] must exist, since ToString on a null entry
            // throws. The value "SAVE" skips the timestamp check; every other value runs it.
            switch (Session["MFormAction"].ToString())
            {
                case "SAVE":
                    break;

                // To avoid duplicate records
                default:
                    // When the stored page time and Session["BackendTime"] differ as text, the
                    // page time is set to the backend time and btnView is disabled for this
                    // response. That disabled button is how this postback is kept from running the
                    // view again.
                    if (Session["CurrentTime"].ToString() != Session["BackendTime"].ToString())
                    {
                        Session["CurrentTime"] = Session["BackendTime"];
                        btnView.Enabled = false;
                    }
                    else
                    {
                        // Both times are parsed with the thread culture set in InitializeCulture,
                        // so they must have been written as text under that same culture. Duration
                        // makes the difference positive whichever time is later.
                        DateTime d1 = DateTime.Parse(Session["BackendTime"].ToString());
                        DateTime d2 = DateTime.Parse(Session["CurrentTime"].ToString());
                        TimeSpan duration = d1 - d2;
                        TimeSpan dt2 = duration.Duration();

                        double totalsec2 = dt2.TotalSeconds;
                        lblErrMsg.Text = "";
                        if (totalsec2 > 30)
                        {
                            //---------Page Restrict to user Without save Button click
                            Session["CurrentTime"] = Session["BackendTime"];
                        }
                    }
                    break;
            }

        }

    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        switch (rdoEmp.SelectedValue)
        {
            case "1":
                lEmp.Text = " Current";
                btnView_Click(null, null);
                hdnEmpStatus.Value = "C";
                break;

            case "2":
                lEmp.Text = " Left";
                btnView_Click(null, null);
                hdnEmpStatus.Value = "L";
                break;

            case "3":
                lEmp.Text = " Web Active";
                btnView_Click(null, null);
                hdnEmpStatus.Value = "W";
                break;

            // Any other value, including no selection, clears both the caption and the status code
            // and does not refresh the view.
            default:
                lEmp.Text = "";
                hdnEmpStatus.Value = "";
                break;
        }
    }



    /// <summary>
    /// Keeps the radio list in step with the left-employee checkbox. Ticking it selects Left ("2",
    /// code L); unticking falls back to Web Active ("3", code W), never Current. The view is
    /// refreshed in both cases.
    /// </summary>
    protected void chkDeleteForLeftEmp_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDeleteForLeftEmp.Checked)
        {
            rdoEmp.SelectedValue = "2";
            btnView_Click(sender, e);
            hdnEmpStatus.Value = "L";
        }
        else
        {
            rdoEmp.SelectedValue = "3";
            btnView_Click(sender, e);
            hdnEmpStatus.Value = "W";
        }
    }

    /// <summary>
    /// Checks that the roster can be viewed for the chosen filter and date range, then runs the
    /// filter procedure that prepares the grid's data. Each failure writes to lblErrMsg and returns
    /// at once, so a later step runs only after every earlier check passed.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        lblErrMsg.Visible = false;
        try
        {
            Data_Access_Sql dsql = new Data_Access_Sql();
            Param_Sql[] paramsql = new Param_Sql[0];
            lblErrMsg.Text = "";


            // When every hidden value of ExtraGroupFilter1 is empty, the extra condition is
            // cleared. Otherwise it is rebuilt from scratch on each call, so earlier selections
            // never pile up.
            if (ExtraGroupFilter1.HdnCategory.Value == "" && ExtraGroupFilter1.HdnUnit.Value == ""
                && ExtraGroupFilter1.HdnDivision.Value == "" && ExtraGroupFilter1.HdnDept.Value == ""
                && ExtraGroupFilter1.HdnBranch.Value == "" && ExtraGroupFilter1.HdnGroup.Value == ""
                && ExtraGroupFilter1.HdnGrade.Value == "")
                hdnFilterCond.Value = "";
            else
            {
                // The condition starts with the text from loadbaseuserfilter, then each hidden
                // filter value in a fixed order, then a closing parenthesis. For example, base
                // text "X" with only a unit value "Y" gives "AND (XY )". The hidden values are
                // appended as they stand, with no separator added here.
                hdnFilterCond.Value = "AND (" + loadbaseuserfilter();

                // Only the child of pnlStandardFilter whose ID is "ExtraGroupFilter1" contributes.
                // It is the same control read directly above, reached here through the panel's
                // control collection and cast to ExtraGroupFilter.
                foreach (Control C in pnlStandardFilter.Controls)
                {
                    if (C.ID == "ExtraGroupFilter1")
                    {
                        ExtraGroupFilter T1 = (ExtraGroupFilter)C;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnCategory.Value;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnUnit.Value;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnDivision.Value;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnDept.Value;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnBranch.Value;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnGroup.Value;
                        hdnFilterCond.Value = hdnFilterCond.Value + T1.HdnGrade.Value;
                    }
                }
                hdnFilterCond.Value = hdnFilterCond.Value + " )";
            }


            // SelectCommand is chosen before any check runs, so the grid's data source already
            // names its procedure even when a later check returns early.
            this.sqlserver();
            DataSet ds = new DataSet();

            // The procedure is called with an empty parameter array. Any non-empty text it returns
            // means a payroll transfer is in progress, and viewing stops with that explanation.
            string message = dsql.ExecProcScalar_inString(Session["DBConnectionString"].ToString(), "Sp_Atten_Get_LastProcessedDates", paramsql);

            if (message != "")
            {
                lblErrMsg.Text = "Payroll Transfer is in Progress, hence you can not view roster.";
                lblErrMsg.Visible = true;
                return;
            }


            //------checking remain Objects Open to show error msg
            int retvalue = 0;
            // Both checkbox states build the same 14 parameters for the schedule-open check.
            // @pFilterBaseUser and @pErrorMsg (index 13) are InputOutput so the procedure can
            // write back into them.
            if (chkIsAutoUpdateForShift.Checked == true)
            {
                paramsql = new Param_Sql[]{
                    new Param_Sql("@pCompCode", Session["CompanyCode"].ToString()),
                    new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                    new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                    new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                    new Param_Sql("@pUnit",ExtraGroupFilter1.Unt),
                    new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                    new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                    new Param_Sql("@pGrade",ExtraGroupFilter1.Grd),
                    new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                    new Param_Sql("@pFilterBaseUser", Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                    new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                    new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                    new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text)),
                    new Param_Sql("@pErrorMsg","",ParameterDirection.InputOutput)
                };
                try
                {
                    retvalue = dsql.ExecProc(Session["DBConnectionString"].ToString(), "sp_Atten_Check_TransferRoster_To_ScheduleNotOpen",
                        paramsql);
                }

                catch (Exception ex)
                {
                    // If the check procedure throws, its name is shown and the method returns
                    // before the filter procedure runs.
                    lblErrMsg.Text = "Sp_Atten_Check_TransferRoster_To_ScheduleNotOpen";
                    return;
                }

            }

            if (chkIsAutoUpdateForShift.Checked == false)
            {
                paramsql = new Param_Sql[]{
                    new Param_Sql("@pCompCode", Session["CompanyCode"].ToString()),
                    new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                    new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                    new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                    new Param_Sql("@pUnit",ExtraGroupFilter1.Unt),
                    new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                    new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                    new Param_Sql("@pGrade",ExtraGroupFilter1.Grd),
                    new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                    new Param_Sql("@pFilterBaseUser",Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                    new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                    new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                    new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text)),
                    new Param_Sql("@pErrorMsg","",ParameterDirection.InputOutput)
                };


                try
                {
                    retvalue = dsql.ExecProc(Session["DBConnectionString"].ToString(), "sp_Atten_Check_TransferRoster_To_ScheduleNotOpen",
                        paramsql);
                }

                catch (Exception ex)
                {
                    lblErrMsg.Text = "Sp_Atten_Check_TransferRoster_To_ScheduleNotOpen";
                    return;
                }
            }

            // A return value of 1 from the check means the range cannot be viewed yet. The
            // procedure's text in @pErrorMsg, index 13 of the array built above, is made visible
            // and the view is abandoned.
            if (retvalue == 1)
            {
                lblErrMsg.Text = paramsql[13].Value;
                lblErrMsg.Visible = true;
                return;
            }

            //------ End ---------//


            if (chkIsAutoUpdateForShift.Checked == true)
            {
                // The filter call takes the same values as the check minus @pErrorMsg, 13
                // parameters in all, and returns its result as a DataSet. If it throws, the
                // procedure name is shown and the method returns.
                paramsql = new Param_Sql[]{
                    new Param_Sql("@pCompCode", Session["CompanyCode"].ToString()),
                    new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                    new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                    new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                    new Param_Sql("@pUnit",ExtraGroupFilter1.Unt),
                    new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                    new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                    new Param_Sql("@pGrade",ExtraGroupFilter1.Grd),
                    new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                    new Param_Sql("@pFilterBaseUser", Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                    new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                    new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                    new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text))
                };


                try
                {
                    ds = dsql.ExecProcGetDS(Session["DBConnectionString"].ToString(), "sp_Atten_Set_FilterToView_Roster_DeleteRoster", paramsql);
                }

                catch (Exception ex)
                {
                    lblErrMsg.Text = "Sp_Atten_Set_FilterToView_Roster_DeleteRoster";
                    return;
                }

            }

            if (chkIsAutoUpdateForShift.Checked == false)
            {
                paramsql = new Param_Sql[]{
                    new Param_Sql("@pCompCode", Session["CompanyCode"].ToString()),
                    new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                    new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                    new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                    new Param_Sql("@pUnit",ExtraGroupFilter1.Unt),
                    new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                    new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                    new Param_Sql("@pGrade",ExtraGroupFilter1.Grd),
                    new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                    new Param_Sql("@pFilterBaseUser", Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                    new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                    new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                    new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text))
                };


                try
                {
                    ds = dsql.ExecProcGetDS(Session["DBConnectionString"].ToString(), "sp_Atten_Set_FilterToView_Roster_DeleteRoster", paramsql);
                }

                catch (Exception ex)
                {
                    lblErrMsg.Text = "Sp_Atten_Set_FilterToView_Roster_DeleteRoster";
                    return;
                }

            }


            Session["DeleteRosterSp"] = null;
            Session["DeleteRoster"] = paramsql[15].Value;
            Session["DeleteRosterSp"] = "Sp_Atten_Get_FilterToView_Roster_DeleteRoster";
            ViewState["PreviousData"] = paramsql[15].Value;



        }
        catch (Exception ex)
        {
            // Any other exception, including a missing session entry read by ToString, is caught
            // here and shown with an "ERROR:" prefix instead of reaching the error page.
            lblErrMsg.Text = "ERROR:" + ex.Message.ToString();
        }
    }

    /// <summary>
    /// Redirecting to the current URL, query string included, makes the next request a fresh GET.
    /// Every control value, filter and grid state from this postback is dropped, and OnLoad's
    /// first-request cache headers apply again.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Page.Response.Redirect(Page.Request.Url.ToString());
    }

    #endregion



    #region "Other Functions/Sub-Routines"

    /// <summary>
    /// Returns the SQL condition text that limits rows to what the current user may see, and stores
    /// the same text in Session["SupervisorCondition"]. A FilterByUser of "All" or empty is
    /// returned as it stands, with no database call.
    /// </summary>
    private String loadbaseuserfilter()
    {
        String RetStrValue;
        if (Session["FilterByUser"].ToString() == "All" || Session["FilterByUser"].ToString() == "")
        {
            RetStrValue = Session["FilterByUser"].ToString();
            Session["SupervisorCondition"] = RetStrValue;
            return RetStrValue;
        };
        Data_Access_Sql dsql = new Data_Access_Sql();
        Param_Sql[] paramsql = new Param_Sql[]{
                        new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()), 
                        new Param_Sql("@pUserId",Session["UserId"].ToString()),
                        new Param_Sql("@pValue", "",ParameterDirection.InputOutput), 
                        new Param_Sql("@pErrorMsg","",ParameterDirection.InputOutput) };


        try
        {
            // The output parameter @pValue is sized to int.MaxValue / 2, that is 1,073,741,823, so
            // a long condition written back by the procedure is not cut short.
            paramsql[2].Size = int.MaxValue / 2;
            Int32 ret = dsql.ExecProc(Session["DBConnectionString"].ToString(), "Sp_Common_Get_BaseUser_Filter", paramsql);

            // Return code 0 means success, and the condition is read from @pValue. Any other code,
            // or an exception, gives " 1 = 2 ". That condition is always false, so a query
            // filtered by it matches no rows.
            if (ret == 0)
            {
                RetStrValue = paramsql[2].Value.ToString();
                Session["SupervisorCondition"] = RetStrValue;
                return RetStrValue;
            }

            else
            {
                Session["SupervisorCondition"] = " 1 = 2 ";
                return " 1 = 2 ";
            }
        }
        catch (Exception ex)
        {
            Session["SupervisorCondition"] = " 1 = 2 ";
            return " 1 = 2 ";
        }
    }

    /// <summary>
    /// Resets the 21 search-field captions, relabels item 4 from the review procedure, and then
    /// lets cbotyp_b relabel item 8. It also clears ref_Empcode, so the criteria piled up by
    /// ImageButton1_Click start over. If the procedure throws, ds becomes null and the captions
    /// from can_cboFields stay.
    /// </summary>
    private void cbotyp()
    {
        can_cboFields();

        DataSet ds = new DataSet();
        Data_Access_Sql dsql = new Data_Access_Sql();
        Param_Sql[] paramsql = new Param_Sql[]{
                                              new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()), 
                                              new Param_Sql("@pUserId",Session["UserId"].ToString()),
                                              new Param_Sql("@pFilterBaseUser",Session["FilterByUser"].ToString(), ParameterDirection.InputOutput)
                                                    };
        try
        {
            ds = dsql.ExecProcGetDS(Session["DBConnectionString"].ToString(), "sp_Atten_get_review_by_emp_in_roster", paramsql);
        }
        catch
        {
            ds = null;
        }
        //  DataSource From Data Base
        // Filling Items of The Dropdown List
        this.ref_Empcode = "";

        // An empty first table returns right away, before cbotyp_b. A null data set skips the
        // caption update but still reaches cbotyp_b.
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // cmnDB.move_sp_assignment receives the same procedure name and parameter
                    // array. When its returned text starts with 'Y', the caption comes from the
                    // @pFilterBaseUser output. Otherwise the caption is the user filter plus the
                    // single character at index 2 of the returned text. Text shorter than three
                    // characters throws, and the empty catch keeps the earlier caption.
                    string retval = cmnDB.move_sp_assignment(Session["DBConnectionString"].ToString(),
                                                                    "sp_Atten_get_review_by_emp_in_roster",
                                                                    "Data", paramsql);
                    if (retval[0] == 'Y')
                    {
                        cboFields.Items[4].Text = paramsql[2].Value;
                    }
                    else
                    {
                        cboFields.Items[4].Text = Session["FilterByUser"].ToString() + "  ( Filter Returned " + retval[2] + " Employees )";
                    }
                }
                else
                {
                    cboFields.Items[4].Text = Session["FilterByUser"].ToString() + "  ( Filter Returned No Employees )";
                }
            }
            catch { }
        }


        // Reached when ds is null or its first table has rows; an empty table returned earlier.
        cbotyp_b();





    }

    /// <summary>
    /// Ensures the list holds at least 21 entries, then writes fixed captions by index.
    /// ImageButton1_Click and txtSearch_TextChanged rely on this index order to pick the database
    /// column.
    /// </summary>
    private void can_cboFields()
    {
        // An empty entry is added only when the count equals the loop counter. A list of 5 items
        // therefore gains one entry at each step from 5 to 20 and ends with 21. A list already
        // longer than 21 is left as is.
        for (int cnt = 0; cnt <= 20; cnt++)
        {
            if (cboFields.Items.Count == cnt)
            {
                cboFields.Items.Add("");
            }
        }

        cboFields.Items[0].Text = "Employee Code";
        cboFields.Items[1].Text = "Employee Name";
        cboFields.Items[2].Text = "Card NO";
        cboFields.Items[3].Text = "Unique ID";
        cboFields.Items[4].Text = Session["FilterByUser"].ToString();

        // Items 5 to 11 all get ExtraGroupFilter1.str_TitleName. The search handlers map these
        // indexes, in order, to the category, division, department, unit, branch, grade and group
        // columns.
        cboFields.Items[5].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[6].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[7].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[8].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[9].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[10].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[11].Text = ExtraGroupFilter1.str_TitleName;
        cboFields.Items[12].Text = "Employee Group";
        cboFields.Items[13].Text = "Web Authentication";

        cboFields.Items[14].Text = "Phone No";
        cboFields.Items[15].Text = "Finger Templates";
        cboFields.Items[16].Text = "Is Temporary User";
        cboFields.Items[17].Text = "Designation";
        cboFields.Items[18].Text = "Email Id";
        cboFields.Items[19].Text = "Business Email Id";
        cboFields.Items[20].Text = "Gender";

        // SelectedIndex -1 leaves no field chosen. Until the user picks one, txtSearch_TextChanged
        // returns early and ImageButton1_Click matches no case, so neither changes the filter.
        cboFields.SelectedIndex = -1;
    }

    /// <summary>
    /// Follows the same steps as cbotyp but uses the holiday-schedule procedure and writes item 8.
    /// A null data set leaves the caption unchanged, and an empty first table returns early.
    /// </summary>
    private void cbotyp_b()
    {


        DataSet ds = new DataSet();
        Data_Access_Sql dsql = new Data_Access_Sql();
        Param_Sql[] paramsql = new Param_Sql[]{
                                              new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()), 
                                              new Param_Sql("@pUserId",Session["UserId"].ToString()),
                                              new Param_Sql("@pFilterBaseUser",Session["FilterByUser"].ToString(), ParameterDirection.InputOutput)
                                                    };
        try
        {
            ds = dsql.ExecProcGetDS(Session["DBConnectionString"].ToString(), "Sp_Atten_Get_Holiday_Sechdule_by_emp_in_roster", paramsql);
        }
        catch { ds = null; }

        //  DataSource From Data Base
        // Filling Items of The Dropdown List

        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A 'Y' first character takes the caption from the @pFilterBaseUser output.
                    // Otherwise the character at index 2 of the returned text goes into the count
                    // message, and short text throws into the empty catch.
                    string retval = cmnDB.move_sp_assignment(Session["DBConnectionString"].ToString(),
                                                                        "Sp_Atten_Get_Holiday_Sechdule_by_emp_in_roster",
                                                                        "Data", paramsql);
                    if (retval[0] == 'Y')
                    {
                        cboFields.Items[8].Text = paramsql[2].Value;
                    }
                    else
                    {
                        cboFields.Items[8].Text = Session["FilterByUser"].ToString() + "  ( Filter Returned " + retval[2] + " Employees )";
                    }
                }
                else
                {
                    cboFields.Items[8].Text = Session["FilterByUser"].ToString() + "  ( Filter Returned No Employees )";
                }
            }
            catch { }

        }
    }

    /// <summary>
    /// Picks SqlDataSource1's select procedure from chkIsAutoUpdateForShift alone. Unchecked uses
    /// Sp_Atten_Get_FilterToView_Roster_DeleteRoster; checked uses
    /// sp_Atten_Set_FilterToView_Roster_DeleteRoster. The rdoEmp index does not change the result.
    /// </summary>
    private void sqlserver()
    {

        if (rdoEmp.SelectedIndex == 0)
        {
            if (chkIsAutoUpdateForShift.Checked == false)
            {
                SqlDataSource1.SelectCommand = "Sp_Atten_Get_FilterToView_Roster_DeleteRoster";
            }
            else
            {
                SqlDataSource1.SelectCommand = "sp_Atten_Set_FilterToView_Roster_DeleteRoster";
            }
        }

        else 
        {
            if (chkIsAutoUpdateForShift.Checked == false)
            {
                SqlDataSource1.SelectCommand = "Sp_Atten_Get_FilterToView_Roster_DeleteRoster";
            }
            else
            {
                SqlDataSource1.SelectCommand = "sp_Atten_Set_FilterToView_Roster_DeleteRoster";
            }
        }
    }


    #endregion

    #region "Other Events"

    /// <summary>
    /// Shows the chosen search field's caption next to the search box. With no selection the label
    /// keeps its old text.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        if (cboFields.SelectedIndex != -1)
        {
            lbl1.Text = cboFields.Items[cboFields.SelectedIndex].Text;
        }
    }

    /// <summary>
    /// Filters the grid as the user types. It needs a chosen field and non-empty text, then writes
    /// a case-insensitive "contains" criterion for the matching column into the_sql and rebinds
    /// from the first page.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        if (cboFields.SelectedIndex == -1)
        {
            return;
        }
        if (txtSearch.Text == "")
        {
            txtSearch.Focus();
            return;
        }

        Session["filter"] = "";

        the_sql = dgvEmployees.DataSource;

        // The field index decides the column. For example, index 1 with text "ra'j" becomes
        // UPPER(Emp_Name) Like '%RA''J%': UCaseConvert uppercases the letters and
        // EscapeFilterValue doubles the quote. Both sides are uppercased, so letter case does not
        // matter.
        if (cboFields.SelectedIndex == 0)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Emp_Code) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 1)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Emp_Name) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 2)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Card_Number) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 3)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Unique_ID) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 4)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Bus_Users) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 5)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Category) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 6)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Division) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 7)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Department) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 8)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Unit) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 9)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Branch) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 10)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Grade) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 11)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria ="UPPER(Desc_Group) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 12)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(EmpGroup) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 13)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(WEB_AUTHENTICATION) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 14)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(Phone_No) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 15)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(FingerTemplate) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 16)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(isTemporary) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 17)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(Desc_Designation) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 18)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(Email_ID) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 19)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(BusMail_ID) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        else if (cboFields.SelectedIndex == 20)
        {
            dgvEmployees.DataSourceID = "SqlDataSource1";
            the_sql.filtercriteria = "UPPER(Gender) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
        }
        // Paging goes back to the first page before binding, so the filtered result is shown from
        // its start.
        dgvEmployees.PageIndex = 0;
        dgvEmployees.DataBind();

    }


    /// <summary>
    /// Applies a search through Session["filter"], which holds only the newest criterion, while
    /// ref_Empcode gathers every criterion applied so far, joined with And. With no field chosen
    /// the index text is "-1", which matches no case, so nothing changes.
    /// </summary>
    protected void ImageButton1_Click(object sender, EventArgs e)
    {
        try
        {
            string strSearching;
            double dblSearch;

            if (cboFields.SelectedIndex != -1)
            {
                lbl1.Text = cboFields.Items[cboFields.SelectedIndex].Text;
            }

            Session["filter"] = "";

            StringBuilder sb = new StringBuilder();

            switch (cboFields.SelectedIndex.ToString())
            {

                // Employee code and card number searches run only when the text parses as a
                // double, such as "00123"; text like "A12" does nothing. These two cases keep the
                // text as typed and do not wrap the column in UPPER.
                case "0":  // employee code

                    if (double.TryParse(txtSearch.Text, out dblSearch))
                    {
                        strSearching = "Emp_Code like '%" + EscapeFilterValue(txtSearch.Text) + "%'";
                        sb.Append(strSearching);
                        if (ref_Empcode == "")
                        {
                            ref_Empcode = strSearching;
                        }
                        else
                        {
                            // Example: if ref_Empcode holds UPPER(Emp_Name) Like '%RAM%' and code
                            // 45 is searched, it becomes UPPER(Emp_Name) Like '%RAM%' AND Emp_Code
                            // like '%45%'.
                            ref_Empcode = ref_Empcode + " AND " + strSearching;
                        }

                        Session["filter"] = sb.ToString();

                        dgvEmployees.PageIndex = 0;
                        dgvEmployees.DataBind();
                    }
                    break;
                case "1": // employee name
                    strSearching = "UPPER(Emp_Name) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);

                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }

                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;
                case "2":  // card number
                    if (double.TryParse(txtSearch.Text, out dblSearch))
                    {
                        strSearching = "Card_Number like '%" + EscapeFilterValue(txtSearch.Text) + "%'";
                        sb.Append(strSearching);
                        if (ref_Empcode == "")
                        {
                            ref_Empcode = strSearching;
                        }
                        else
                        {
                            ref_Empcode = ref_Empcode + " And " + strSearching;
                        }

                        Session["filter"] = sb.ToString();
                        dgvEmployees.PageIndex = 0;
                        dgvEmployees.DataBind();
                    }
                    break;

                case "3":    // unique id

                    // A Unique ID search needs exactly 8 characters, and UCaseConvert keeps the
                    // length of its input. This case sets Session["filter"] but adds nothing to
                    // ref_Empcode.
                    if (UCaseConvert(txtSearch.Text).Length == 8)
                    {
                        strSearching = "Unique_ID like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                        sb.Append(strSearching);

                        Session["filter"] = sb.ToString();
                        dgvEmployees.PageIndex = 0;
                        dgvEmployees.DataBind();
                    }
                    break;


                // Cases 4 to 20 all follow one pattern: uppercase and escape the text, wrap the
                // column in UPPER, append to ref_Empcode, and bind from page 0. Only the column
                // name changes, in the caption order set by can_cboFields.
                case "4":
                    strSearching = "UPPER(Bus_Users) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }

                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "5":
                    strSearching = "UPPER(Desc_Category) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "6":
                    strSearching = "UPPER(Desc_Division) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "7":
                    strSearching = "UPPER(Desc_Department) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;


                case "8":
                    strSearching = "UPPER(Desc_Unit) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;


                case "9":
                    strSearching = "UPPER(Desc_Branch) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;


                case "10":
                    strSearching = "UPPER(Desc_Grade) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;


                case "11":
                    strSearching = "UPPER(Desc_Group) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "12":
                    strSearching = "UPPER(EmpGroup) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "13":
                    strSearching = "UPPER(WEB_AUTHENTICATION) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "14":
                    strSearching = "UPPER(Phone_No) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "15":
                    strSearching = "UPPER(FingerTemplate) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "16":
                    strSearching = "UPPER(isTemporary) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "17":
                    strSearching = "UPPER(Desc_Designation) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;


                case "18":
                    strSearching = "UPPER(Email_ID) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "19":
                    strSearching = "UPPER(BusMail_ID) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;

                case "20":
                    strSearching = "UPPER(Gender) Like '%" + EscapeFilterValue(UCaseConvert(txtSearch.Text)) + "%'";
                    sb.Append(strSearching);
                    if (ref_Empcode == "")
                    {
                        ref_Empcode = strSearching;
                    }
                    else
                    {
                        ref_Empcode = ref_Empcode + " And " + strSearching;
                    }
                    Session["filter"] = sb.ToString();
                    dgvEmployees.PageIndex = 0;
                    dgvEmployees.DataBind();
                    break;
            }

        }
        catch (Exception ex)
        {
            throw ex;
        }



    }
    /// <summary>
    /// Uppercases only characters whose Unicode category is uppercase or lowercase letter, copying
    /// every other character unchanged, one at a time. For example, "ab1-c" becomes "AB1-C".
    /// ToUpper follows the thread culture. The input must not be null, and an empty string returns
    /// empty.
    /// </summary>
    private string UCaseConvert(string str_string)
    {
        {
            string str_return = "";
            int int_ind = 0;
            while (int_ind < str_string.Length)
            {
                if ((Char.GetUnicodeCategory(str_string, int_ind) == System.Globalization.UnicodeCategory.UppercaseLetter) | (Char.GetUnicodeCategory(str_string, int_ind) == System.Globalization.UnicodeCategory.LowercaseLetter))
                {
                    str_return = str_return + str_string.Substring(int_ind, 1).ToUpper();
                }
                else
                {
                    str_return = str_return + str_string.Substring(int_ind, 1);
                }
                int_ind = int_ind + 1;
            }

            return str_return;
        }
    }

    // Quotes and wildcard characters of a search value are escaped before it goes into a LIKE filter
    private string EscapeFilterValue(string str_value)
    {
        // Example: "50%'s" becomes "50[%]''s". A single quote is doubled so it stays inside the
        // quoted literal, and each of [, ], * and % is wrapped in brackets so the pattern matches
        // it literally. Every other character is copied as is.
        StringBuilder sbValue = new StringBuilder();
        foreach (char chrValue in str_value)
        {
            if (chrValue == '\'')
                sbValue.Append("''");
            else if (chrValue == '[' || chrValue == ']' || chrValue == '*' || chrValue == '%')
                sbValue.Append("[").Append(chrValue).Append("]");
            else
                sbValue.Append(chrValue);
        }
        return sbValue.ToString();
    }


    #endregion

    protected void dgvEmployees_PageIndexChanged(object sender, EventArgs e)
    {
    }




    /// <summary>
    /// One chained assignment gives grid column 22 and the chkDetail control the same visibility,
    /// taken from switchColumnValue. The grid must have at least 23 columns or the index throws.
    /// </summary>
    protected void dgvEmployees_DataBound(object sender, EventArgs e)
    {
        String Colindex = "22";
        dgvEmployees.Columns[Convert.ToInt32(Colindex)].Visible = chkDetail.Visible = switchColumnValue;
    }
    /// <summary>
    /// Header, footer and data rows go into thead, tfoot and tbody sections of the rendered table.
    /// The footer gets a light blue background. Data rows get inline hover handlers that draw a 2px
    /// blue border and a pointer cursor, cleared on mouse out.
    /// </summary>
    protected void dgvEmployees_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.Header:
                e.Row.TableSection = TableRowSection.TableHeader;
                break;

            case DataControlRowType.Footer:
                e.Row.TableSection = TableRowSection.TableFooter;
                e.Row.Attributes["style"] = "border-collapse: collapse; background-color : #E5F2FF";
                break;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.TableSection = TableRowSection.TableBody;
            e.Row.Attributes["onmouseover"] = "this.style.borderColor='#6699cc';this.style.borderWidth='2px';this.style.cursor='pointer' ";
            e.Row.Attributes["onmouseout"] = "this.style.borderColor='';this.style.borderWidth='';this.style.cursor='' ";
        }

    }



    /// <summary>
    /// Deletes rosters for the ticked grid rows. It needs at least one ticked row and runs the
    /// filter procedure again with the current filter and dates. It then checks each ticked
    /// employee for an existing roster and passes the remaining codes as one delimited string to
    /// sp_Atten_Set_DeleteRoster_EmpWise.
    /// </summary>
    protected void btnDeleteRoster_Click(object sender, EventArgs e)
    {
        lblErrMsg.Visible = false;
        Data_Access_Sql dsql = new Data_Access_Sql();
        Param_Sql[] paramsql = new Param_Sql[0];
        bool FlgExists = false;
        int retvalue;

        try
        {
            // Both branches show divProcessing, whatever the radio or left-employee state is.
            if (rdoEmp.SelectedValue == "2" || chkDeleteForLeftEmp.Checked == true)
            {
                divProcessing.Attributes.Add("style", "visibility:visible;");
            }

            else
            {
                divProcessing.Attributes.Add("style", "visibility:visible;");
            }

            // This first pass only checks that some row's chkDetail is ticked and stops at the
            // first one found. GridView.Rows holds only the rows of the page currently shown.
            for (int Cntr = 0; Cntr < dgvEmployees.Rows.Count; Cntr++)
            {
                GridViewRow dgvRow = dgvEmployees.Rows[Cntr];
                CheckBox chkDetail = (CheckBox)dgvRow.FindControl("chkDetail");
                if (chkDetail.Checked)
                {
                    FlgExists = true;
                    break;
                }
            }

            if (FlgExists == false)
            {
                lblErrMsg.Text = "*  Please select atleast 1 Employee to Delete Roster.";
                return;
            }



            // With auto-update unchecked, the Set procedure runs through ExecProc. A return of 1
            // with a non-empty @pErrorMsg (index 13) shows that text and stops before any
            // deletion.
            if (chkIsAutoUpdateForShift.Checked == false)
            {
                paramsql = new Param_Sql[]{
                                              new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()), 
                                              new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                                              new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                                              new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                                              new Param_Sql("@pUnit",ExtraGroupFilter1.Unt), 
                                              new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                                              new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                                              new Param_Sql("@pGrade",ExtraGroupFilter1.Grd), 
                                              new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                                              new Param_Sql("@pFilterBaseUser", Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                                              new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                                              new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                                              new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text)),
                                              new Param_Sql("@pErrorMsg","",ParameterDirection.InputOutput)
                                                    };

                retvalue = dsql.ExecProc(Session["DBConnectionString"].ToString(), "Sp_Atten_Set_FilterToView_Roster_DeleteRoster",
                                                    paramsql);


                if (retvalue == 1 && paramsql[13].Value != "")
                {
                    lblErrMsg.Text = paramsql[13].Value;
                    lblErrMsg.Visible = true;
                    return;
                }
                Session["DeleteRosterSp"] = "Sp_Atten_Set_FilterToView_Roster_DeleteRoster";
            }

            // With auto-update checked, the same procedure runs. Here a return of 1 does not stop
            // the method; it calls sp_Atten_Set_Deleted_EmpRoster with the same 14 parameters.
            if (chkIsAutoUpdateForShift.Checked == true)
            {
                paramsql = new Param_Sql[]{
                                              new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()), 
                                              new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                                              new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                                              new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                                              new Param_Sql("@pUnit",ExtraGroupFilter1.Unt), 
                                              new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                                              new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                                              new Param_Sql("@pGrade",ExtraGroupFilter1.Grd), 
                                              new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                                              new Param_Sql("@pFilterBaseUser", Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                                              new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                                              new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                                              new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text)),
                                              new Param_Sql("@pErrorMsg","",ParameterDirection.InputOutput)
                                                    };

                retvalue = dsql.ExecProc(Session["DBConnectionString"].ToString(), 
                                            "sp_Atten_Set_FilterToView_Roster_DeleteRoster",
                                                    paramsql);

                if (retvalue == 1)
                {
                    tscommon.ExecProc(Session["DBConnectionString"].ToString(), "sp_Atten_Set_Deleted_EmpRoster", paramsql);
                }
            }

            int cnt = 0;
            int NoRosterFound = 0;
            string strChkBoxParameter = "";
            // The second pass counts every ticked row in cnt. For each code shorter than 15
            // characters it asks Sp_Atten_Get_Roster_DeleteRoster whether a roster exists. Codes
            // with none are counted in NoRosterFound and skipped.
            for (int Cntr = 0; Cntr < dgvEmployees.Rows.Count; Cntr++)
            {
                GridViewRow dgvRow = dgvEmployees.Rows[Cntr];
                CheckBox chkDetail = (CheckBox)dgvRow.FindControl("chkDetail");
                if (chkDetail.Checked)
                {
                    cnt = cnt + 1;
                    paramsql = new Param_Sql[]{
                                              new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()), 
                                              new Param_Sql("@pCategory",ExtraGroupFilter1.Categ),
                                              new Param_Sql("@pDivision",ExtraGroupFilter1.Div),
                                              new Param_Sql("@pDepartment",ExtraGroupFilter1.Dept),
                                              new Param_Sql("@pUnit",ExtraGroupFilter1.Unt), 
                                              new Param_Sql("@pBranch",ExtraGroupFilter1.Brch),
                                              new Param_Sql("@pGroup",ExtraGroupFilter1.Grp),
                                              new Param_Sql("@pGrade",ExtraGroupFilter1.Grd), 
                                              new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                                              new Param_Sql("@pFilterBaseUser", Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                                              new Param_Sql("@pUserId",  Session["UserId"].ToString()),
                                              new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                                              new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text)),
                                            new Param_Sql("@pErrorMsg","", ParameterDirection.InputOutput) };

                    paramsql[0].Value = Session["CompanyCode"].ToString();
                    // The employee code is the row's data key, so DataKeyNames on dgvEmployees
                    // must name the code column. DataKeys uses the same row positions as Rows.
                    string strEmpCode = dgvEmployees.DataKeys[Cntr].Value.ToString();

                    // Codes of 15 or more characters are counted in cnt but are neither looked up
                    // nor added to the list.
                    if (dgvEmployees.DataKeys[Cntr].Value.ToString().Length < 15)
                    {
                        // Check if roster exists for the employee
                        DataTable dt = new DataTable();
                        Data_Access_Sql dsql1 = new Data_Access_Sql();
                        Param_Sql[] paramsql1 = new Param_Sql[]{
                                            new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()),
                                            new Param_Sql("@pEmpCode", strEmpCode)
                                          };
                        try
                        {
                            dt = dsql1.GetDataTable("Sp_Atten_Get_Roster_DeleteRoster", paramsql1);
                        }
                        catch
                        {
                            // If the lookup throws, the procedure name is shown and the method
                            // returns at once, so no roster is deleted, even for employees already
                            // found.
                            lblErrMsg.Text = "Sp_Atten_Get_Roster_DeleteRoster";
                            return;
                        }

                        if (dt.Rows.Count <= 0)
                        {
                            NoRosterFound = NoRosterFound + 1;
                            continue;
                        }
                        else
                        {
                            // Codes are joined by a single separator character with none at the
                            // end; for example, E01 and then E12 give "E01¸E12".
                            if (strChkBoxParameter == "")
                            {
                                strChkBoxParameter = strEmpCode;
                            }
                            else
                            {
                                strChkBoxParameter = strChkBoxParameter + "¸" + strEmpCode;
                            }
                        }
                    }
                }
            }

            // Example: three ticked rows where E07 has no roster give cnt 3 and NoRosterFound 1.
            // Since 3 - 1 = 2, deletion goes ahead for E01 and E12. The difference reaches 0 only
            // when every counted row lacked a roster, and then the message is shown instead.
            if (cnt - NoRosterFound == 0)
            {
                divProcessing.Attributes.Add("style", "visibility:hidden;");
                lblErrMsg.Text = "*  No Roster Exists For Selected Employees, hence Roster cannot Be Deleted.";
                return;
            }
            else
            {
                if (rdoEmp.SelectedValue == "2" || chkDeleteForLeftEmp.Checked == true)
                {
                    divProcessing.Attributes.Add("style", "visibility:visible;");
                }
                else
                {
                    divProcessing.Attributes.Add("style", "visibility:visible;");
                }
                // The delete call takes eight parameters. @pChkParameter carries the joined code
                // list built above, and @pErrorMsg sits at index 7.
                paramsql = new Param_Sql[]{
                                              new Param_Sql("@pCompCode",Session["CompanyCode"].ToString()),
                                              new Param_Sql("@pUserId",Session["UserId"].ToString()), 
                                              new Param_Sql("@pChkParameter", strChkBoxParameter),
                                              new Param_Sql("@pFilterBaseUser",Session["FilterByUser"].ToString(), ParameterDirection.InputOutput),
                                              new Param_Sql("@pFromDate",  clsCommon.ConvertDateFormat(txtFromDate.Text)),
                                              new Param_Sql("@pUpToDate",  clsCommon.ConvertDateFormat(txtToDate.Text)),
                                              new Param_Sql("@pEmpStatus",  hdnEmpStatus.Value),
                                              new Param_Sql("@pErrorMsg","",ParameterDirection.InputOutput)
                                                };

                try
                {
                    retvalue = dsql.ExecProc(Session["DBConnectionString"].ToString(), "sp_Atten_Set_DeleteRoster_EmpWise", paramsql);
                }
                catch (Exception ex)
                {
                    lblErrMsg.Text = "sp_Atten_Set_DeleteRoster_EmpWise";
                    return;
                }

                // A non-empty @pErrorMsg counts as failure and is shown. An empty one counts as
                // success: it writes an audit trail entry (Delete, Roster, Delete Roster) and
                // shows lblDeleteMsg.
                if (paramsql[7].Value != "")
                {
                    divProcessing.Attributes.Add("style", "visibility:hidden;");
                    lblErrMsg.Text = paramsql[7].Value;
                    lblErrMsg.Visible = true;
                    return;
                }
                else
                {
                    divProcessing.Attributes.Add("style", "visibility:hidden;");
                    lblErrMsg.Visible = false;
                    lblDeleteMsg.Visible = true;
                    // InsertTrail also reads Session["login_pwd"] and Session["AppLocation"]. A
                    // missing entry throws and ends in the generic deletion message below.
                    TrailCommon.InsertTrail("Delete", "Roster", "Delete Roster", Session["DBConnectionString"].ToString(),
                    Session["login_pwd"].ToString(), Session["AppLocation"].ToString());
                    lblDeleteMsg.Text = paramsql[7].Value;
                    return;
                }
            }

        }

        catch (Exception ex)
        {
            // Any other exception, such as a missing session value or a row without a chkDetail
            // control, shows a generic deletion message.
            lblErrMsg.Text = "Error Found while Deletion..!";
            divProcessing.Attributes.Add("style", "visibility:hidden;");
        }
        finally
        {
            // The finally block also runs after every return inside the try, so divProcessing is
            // hidden in the rendered page on every path.
            divProcessing.Attributes.Add("style", "visibility:hidden;");
        }

    }


    #region FUNCTIONS

    /// <summary>
    /// Returns from the grid to the filter panel. With search text present, it updates the saved
    /// filter master, refreshes the session filter from ViewState, and rebuilds and clears the
    /// search combo. In every case the grid goes back to page 0 with no selected row and is
    /// rebound.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            pnlStandardFilter.Visible = true;
            pnlEmployeeGrid.Visible = false;

            if (txtSearch.Text != "")
            {
                //---------------Updating Filter Master---------------------------
                if (vwFilter == "")
                {
                    // Genclass.UpdateFilterMaster receives the current vwFilter with the flag "N",
                    // and its return value replaces vwFilter. Session["TM_FilterID"] must be set,
                    // and fnSetSessionFilter then reads ViewState["FilterMaster"].
                    vwFilter = Genclass.UpdateFilterMaster(Session["DbConnectionString"].ToString(), Session["UserId"].ToString(), Session["TM_FilterID"].ToString(), vwFilter, "N");
                    fnSetSessionFilter();
                }
                else
                {
                    vwFilter = Genclass.UpdateFilterMaster(Session["DbConnectionString"].ToString(), Session["UserId"].ToString(), Session["TM_FilterID"].ToString(), vwFilter, "N");
                    fnSetSessionFilter();
                }
                //---------------------End-------------------------
                this.cbotyp();
                // Since cbotyp also cleared ref_Empcode, the gathered search criteria start over
                // together with the cleared field choice, caption and search box.
                cboFields.SelectedIndex = -1;
                lbl1.Text = "";
                txtSearch.Text = "";
            }

            dgvEmployees.PageIndex = 0;

            dgvEmployees.SelectedIndex = -1;
            lblErrMsg.Text = "";
            lblMsg.Text = "";

            dgvEmployees.DataBind();
        }
        catch (Exception ex)
        {
            throw ex;

        }
    }

    #endregion

    #region

    /// <summary>
    /// Copies the third column of the first row of the DataTable in ViewState["FilterMaster"] into
    /// Session["FilterMaster"] when that value is non-empty, and leaves an empty string otherwise.
    /// ViewState["FilterMaster"] must hold a DataTable, since a null entry throws when Rows is
    /// read.
    /// </summary>
    private void fnSetSessionFilter()
    {
        Session["FilterMaster"] = "";
        DataTable dt = (DataTable)ViewState["FilterMaster"];
        if (dt.Rows.Count > 0)
            if (dt.Rows[0][2].ToString() != "")
                Session["FilterMaster"] = dt.Rows[0][2].ToString();
        return;
    }
        #endregion
}
