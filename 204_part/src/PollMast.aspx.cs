/*
 * Serves a page for defining polls: it lists existing polls, adds or edits one, deletes selected
 * ones, shows results for polls that can no longer be edited, and e-mails staff about selected
 * polls. MultiView1 switches between the list (view 0) and the edit form (view 1).
 * Session["PollId"] carries the poll being edited from row selection or "Add New" to
 * btnSave_Click, which saves and then rebinds the grid through SqlDataSource1. The hidden fields
 * HdnGrade through HdnGroup receive comma-separated audience ids. Their change handlers copy them
 * into the matching labels and rebuild hdnFilterCond. getPollEmailList turns a saved poll's ids
 * into exclusion clauses for the mail recipient query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Globalization;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Net.Mail;
using BridaFen;
public partial class PollMast : System.Web.UI.Page
{
    /// <summary>
    /// Empty constructor; all setup happens in Page_Load on the first request and in the event
    /// handlers on postbacks.
    /// </summary>
    public PollMast()
    {}

    #region "Global Declaration"
    /// <summary>
    /// Data helper for poll records. Each handler creates a new instance from Session["Provider"]
    /// before use, so no value carries over between requests.
    /// </summary>
    private BridaFen.ThoughtDef objthought = null;
    /// <summary>
    /// Used only to fetch the result counts of a poll that can no longer be edited.
    /// </summary>
    private BridaFen.HomePageComp objComp = null;
    #endregion

    #region "Conversion Functions"
    
    /// <summary>
    /// Exposes the request's profile as the default profile type by casting Context.Profile, so
    /// page code can read profile values through typed members.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    #endregion

    /// <summary>
    /// Runs on every request: it clears the messages and hides the results panel first, so the
    /// popup panel appears only on a response where GridView1_SelectedIndexChanged turns it back
    /// on.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsgView1.Text = string.Empty;
        Panel1.Visible = false;

        if (!IsPostBack)
        {
            // When access is refused (the check returns 0), the method returns early, so the grid
            // is never bound and the form keeps its markup defaults.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            // The "mnusr" query value is passed on as an empty string when it is absent, so
            // GetMenuTitle never receives null.
            Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,18");

            // ----------Grid Size----------
            GridView1.PageSize = General.GridPageSize;

            // Binds the poll list once on the first load; later rebinds happen after save and
            // delete.
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            objthought.FillPollMast(ref SqlDataSource1);

            // ----------Option On Screens----------
            drpType.Items.Clear();
            // The three choices are the number of options a poll offers;
            // drpType_SelectedIndexChanged enables that many option boxes.
            drpType.Items.Add("2");
            drpType.Items.Add("3");
            drpType.Items.Add("4");
            // The default of four matches Reset and enables all four option boxes.
            drpType.Text = "4";
            // Both dates start at today in day-month-year form, which btnSave_Click later parses
            // back with Convert.ToDateTime.
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, SpineCommon.DateFormat.DD_MM_YYYY);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, SpineCommon.DateFormat.DD_MM_YYYY);
        } 
    }

    /// <summary>
    /// Saves the form as a new or edited poll, chosen by the id kept in session. It sets the dates
    /// and id first because the overlap check reads them, then fills the remaining fields and calls
    /// SavePoll.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
        // Parsing fails with an exception if a date box holds text that is not a date.
        objthought.FromDate = Convert.ToDateTime(txtFromDate.Text);
        objthought.ToDate = Convert.ToDateTime(txtToDate.Text);
        // The key differs in case from "PollId" set elsewhere. ASP.NET session keys compare
        // without regard to case, so this reads 0 after "Add New" or the selected row's id after
        // an edit click.
        objthought.PollId = Convert.ToInt32(Session["Pollid"]);

        //----------Poll Date Validation----------
        if (objthought.ValidatePollDate())
        {


            objthought.PollText = txtPoll.Text;
            // The dropdown holds only "2", "3" or "4", so the integer conversion receives one of
            // these.
            objthought.PollType = Convert.ToInt32(drpType.Text);
            objthought.OptType1 = txtOpt1.Text;
            objthought.OptType2 = txtOpt2.Text;
            objthought.OptType3 = txtOpt3.Text;
            objthought.OptType4 = txtOpt4.Text;
            // The audience ids come from the labels, which the hidden-field change handlers have
            // already trimmed of stray commas.
            objthought.GradeIds = lGrade.Text;
            objthought.BranchIds = lBranch.Text;
            objthought.DeptIds = lDept.Text;
            objthought.DivisionIds = lDivision.Text;
            objthought.UnitIds = lUnit.Text;
            objthought.CategoryIDs = lCategory.Text;
            objthought.GroupIds = lGroup.Text;



            if (objthought.SavePoll())
            {
                // On success the list view returns and is rebound, so the saved poll appears
                // without a manual refresh.
                MultiView1.ActiveViewIndex = 0;
                objthought.FillPollMast(ref SqlDataSource1);
                Message.ShowSuccess(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        else
        {
            // A false date check means another poll already covers the chosen period. Nothing is
            // saved and the form stays open.
            Message.ShowInfo(this, "Poll is already defined for selected period.", "Info");
            lblErrMsg.Visible = true;
        }
    }

    // ----------Method to select all----------
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        // Toggles every row checkbox from the header checkbox. When checking, it skips rows whose
        // first cell is disabled. When unchecking, it clears every row.
        int i = 0;
        // The variable first holds the header checkbox and is then reused for each row's checkbox,
        // so the state is read once before the loop overwrites it.
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chk.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chk.Checked = false;
            }
        }
    }

    // ----------Method While edit link click open the edit detal poll screen----------
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A poll id found in the UnEditablePoll set opens the results popup instead of the edit
        // form. Any other id loads the row into the form and switches to view 1.
        objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
        DataSet dsUnEditablePoll = objthought.UnEditablePoll();
        if (dsUnEditablePoll != null)
        {
            for (int i = 0; i < dsUnEditablePoll.Tables[0].Rows.Count; i++)
            {
                // Cell 2 holds the poll id (hidden in RowDataBound). For example, selecting the
                // row with id 7 matches a result row whose pollid is 7.
                if (Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text) == Convert.ToInt32(dsUnEditablePoll.Tables[0].Rows[i]["pollid"]))
                {
                    objComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
                    // If PollResult returns false nothing is displayed, but the return below still
                    // runs, so the poll is not opened for editing either.
                    if (objComp.PollResult(Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text)))
                    {
                        lblType1.Text = objComp.OptType1;
                        lblPer1.Text = objComp.Opt1Per.ToString() + "%";
                        lblVal1.Text = objComp.OptVal1.ToString();
                        lblType2.Text = objComp.OptType2;
                        lblPer2.Text = objComp.Opt2Per.ToString() + "%";
                        lblVal2.Text = objComp.OptVal2.ToString();
                        // The third and fourth options are shown only when they have text. This
                        // covers two- and three-option polls, and the table cells are hidden along
                        // with the labels.
                        if (objComp.OptType3 != "")
                        {
                            lblType3.Text = objComp.OptType3;
                            lblPer3.Text = objComp.Opt3Per.ToString() + "%";
                            lblVal3.Text = objComp.OptVal3.ToString();
                            lblType3.Visible = lblPer3.Visible = lblVal3.Visible = tdlblType3.Visible = tdlblPer3.Visible = tdlblVal3.Visible = true;
                        }
                        else
                        {
                            lblType3.Visible = false;
                            lblPer3.Visible = false;
                            lblVal3.Visible = false;
                            tdlblType3.Visible = tdlblPer3.Visible = tdlblVal3.Visible = false;
                        }
                        if (objComp.OptType4 != "")
                        {
                            lblType4.Text = objComp.OptType4;
                            lblPer4.Text = objComp.Opt4Per.ToString() + "%";
                            lblVal4.Text = objComp.OptVal4.ToString();
                            lblType4.Visible = lblPer4.Visible = lblVal4.Visible = tdlblType4.Visible = tdlblPer4.Visible = tdlblVal4.Visible = true;
                        }
                        else
                        {
                            lblType4.Visible = false;
                            lblPer4.Visible = false;
                            lblVal4.Visible = false;
                            tdlblType4.Visible = tdlblPer4.Visible = tdlblVal4.Visible = false;
                        }
                        // The total is the sum of the four vote counts. For example, counts 3, 5,
                        // 0 and 0 give a total of 8. Unused options add their counts too.
                        lblTotal.Text = Convert.ToString(objComp.OptVal1 + objComp.OptVal2 + objComp.OptVal3 + objComp.OptVal4);
                        Panel1.Visible = true;

                        // Registers the client-side showPopUp call so the results panel opens as a
                        // popup once the response loads.
                        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "showPopUp();", true);
                    }
                    return;
                }
            }
        }

        // Cells 2 to 10 follow the data column order: id, from date, to date, question, four
        // options, poll type. The id stored here becomes the target of the next save.
        Session["PollId"] = Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text);
        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(GridView1.SelectedRow.Cells[3].Text, SpineCommon.DateFormat.DD_MM_YYYY);
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(GridView1.SelectedRow.Cells[4].Text, SpineCommon.DateFormat.DD_MM_YYYY);
        txtPoll.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[5].Text);

        // Blank option cells leave the text box unchanged. An empty cell renders as "&nbsp;",
        // which decodes to whitespace, hence the Trim.
        if (Server.HtmlDecode(GridView1.SelectedRow.Cells[6].Text).Trim() != "")
        {
            txtOpt1.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[6].Text);
        }
        if (Server.HtmlDecode(GridView1.SelectedRow.Cells[7].Text).Trim() != "")
        {
            txtOpt2.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[7].Text);
        }
        if (Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text).Trim() != "")
        {
            txtOpt3.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[8].Text);
        }
        if (Server.HtmlDecode(GridView1.SelectedRow.Cells[9].Text).Trim() != "")
        {
            txtOpt4.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[9].Text);
        }

        // Only the dropdown value is set here. drpType_SelectedIndexChanged does not run on this
        // assignment, so the enabled state of option boxes 3 and 4 does not change.
        drpType.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[10].Text);
        // The audience ids are not shown in the grid, so they are reloaded from the stored poll by
        // its id.
        objthought.PollId = Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text);
        objthought.FillPollMast();
       

        lGrade.Text = objthought.GradeIds;
        lBranch.Text = objthought.BranchIds;
        lDept.Text = objthought.DeptIds;
        lDivision.Text = objthought.DivisionIds;
        lUnit.Text = objthought.UnitIds;
        lCategory.Text = objthought.CategoryIDs;
        lGroup.Text = objthought.GroupIds;

        // Copying the lists into the hidden fields keeps them in step with the labels, so a later
        // ValueChanged event starts from the loaded values.
        HdnGrade.Value = lGrade.Text;
        HdnBranch.Value = lBranch.Text;
        HdnDept.Value = lDept.Text;
        HdnDivision.Value = lDivision.Text;
        HdnUnit.Value = lUnit.Text;
        HdnCategory.Value = lCategory.Text;
        HdnGroup.Value = lGroup.Text;
               
       

        // View 1 is the edit form.
        MultiView1.ActiveViewIndex = 1;
    }

    // ----------Method to modify the heading text----------
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header rows have RowIndex -1. Their cells hold the raw column names, which are renamed
        // and given width percentages here. The id, type and transaction columns are hidden.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "pollid":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "fromdate":
                        e.Row.Cells[i].Text = "From Date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;

                    case "todate":
                        e.Row.Cells[i].Text = "To Date";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;

                    case "polltext":
                        e.Row.Cells[i].Text = "Poll Question";
                        e.Row.Cells[i].Width = new Unit(40, UnitType.Percentage);
                        break;

                    case "opttype1":
                        e.Row.Cells[i].Text = "Option 1";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "opttype2":
                        e.Row.Cells[i].Text = "Option 2";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "opttype3":
                        e.Row.Cells[i].Text = "Option 3";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;


                    case "opttype4":
                        e.Row.Cells[i].Text = "Option 4";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "polltype":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "polltransid":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // In data rows, cells 2, 10 and 11 are the id, poll type and transaction column hidden
            // in the header. They stay in the row so other handlers can read them.
            e.Row.Cells[2].Visible = false;
            // Dates are reformatted to day-month-year. GridView1_SelectedIndexChanged later passes
            // this formatted text to FormatDate again.
            e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, SpineCommon.DateFormat.DD_MM_YYYY);
            e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, SpineCommon.DateFormat.DD_MM_YYYY);
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            CheckBox chk = (CheckBox)e.Row.FindControl("chkItem");
            // A non-empty transaction cell disables the row's checkbox, and Delete and Send Email
            // skip disabled checkboxes. An empty cell renders as "&nbsp;", which decodes to
            // whitespace, hence the Trim.
            if (System.Web.HttpUtility.HtmlDecode(e.Row.Cells[11].Text).Trim() != "")
            {
                chk.Enabled = false;
            }
        }
    }

    // ----------Method to avoid the blank screen that is to display the no record message in the grid----------
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after each bind and, through GridView1_PageIndexChanged, after paging.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Dispatches on the trimmed menu item text: "Add New", "Delete" or "Send Email". Any other
    /// text does nothing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {

        if (e.Item.Text.Trim() == "Add New")
        {
            // Setting the id to 0 makes the next save use 0 as the poll id. The form is cleared
            // and the dates reset to today before the form view is shown.
            Session["PollId"] = 0;
            Reset();
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, SpineCommon.DateFormat.DD_MM_YYYY);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, SpineCommon.DateFormat.DD_MM_YYYY);
            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            StringBuilder sbDelete = new StringBuilder();
            // The flag decides whether to show the prompt to select a record. Rows with disabled
            // checkboxes never count as selected.
            bool blnRecSelect = false;

            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled)
                {
                    if (chk.Checked == true)
                    {
                        blnRecSelect = true;
                        // Ids are gathered as a comma list. For example, checked rows with ids 5
                        // and 9 give "5,9," before the trailing comma is removed.
                        sbDelete.Append(GridView1.Rows[i].Cells[2].Text);
                        sbDelete.Append(",");
                    }
                }
            }

            if (sbDelete.Length > 0)
            {
                // Drops the final comma so DeletePoll receives "5,9".
                sbDelete.Remove(sbDelete.Length - 1, 1);
                objthought.DeletePoll(sbDelete.ToString());
                objthought.FillPollMast(ref SqlDataSource1);
                Message.ShowSuccess(this, "Record deleted successfully", "Success");
            }

            if (blnRecSelect == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
        }
        else if (e.Item.Text.Trim() == "Send Email")
        {
            // For each checked, enabled row it builds one notice and sends it to each member with
            // an address. The admin address from the HR settings is passed as the first argument
            // of SendEMail.
            bool IfAtLeastOneSelected = false, IsSent = false;
            int empsSent = 0, empsTotalInList = 0;
            string LetterTo = string.Empty, LetterSubject = string.Empty, LetterBody = string.Empty;
            BridaFen.EmpInfo objEInfo = null;
            HRUserSetup.PayslipUserSetUp objHrSettings = null;
            objEInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objHrSettings = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));

            objHrSettings.GetOtherWebUserSetup();
            LetterTo = objHrSettings.AdminEmailAdd;
            // A blank admin address stops the whole send before any row is read.
            if (LetterTo.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Email can not send, Admin Email is blank.", "Error");
            }
            else
            {
                DataSet dsEmp = null;
                int pollid = 0;
                for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Enabled)
                    {
                        if (chk.Checked)
                        {
                            // Conversion.Val reads the leading number of the cell text and gives 0
                            // for text without one. When the id is 0, no list is fetched for that
                            // row.
                            pollid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[2].Text));
                            if (pollid != 0)
                            {
                                dsEmp = getPollEmailList(pollid);
                            }
                            // An empty or missing member list ends the whole handler, including
                            // polls later in the grid, and no success count is shown.
                            if (dsEmp == null || dsEmp.Tables[0].Rows.Count == 0)
                            {
                                Message.ShowError(this,"* Email can not send, Member Email not defined.","Error"); return;
                            }
                            // This is overwritten for each poll, while empsSent keeps adding
                            // across polls. The final message pairs the total sent with the size
                            // of the last poll's list.
                            empsTotalInList = Convert.ToInt32(dsEmp.Tables[0].Rows.Count);
                            IfAtLeastOneSelected = true;
                            StringBuilder sb = new StringBuilder();
                            sb.Append("Dear All,</br> This is to inform you, A New Poll is out for topic, ");
                            // Cell 5 is the poll question, as rendered in the grid.
                            sb.Append(GridView1.Rows[i].Cells[5].Text); //topic
                            sb.Append(". </br> kindly go through, and share us your reviews. ");
                            LetterBody = sb.ToString();
                            LetterSubject = "New Poll Alert";
                            // The body is wrapped in the HTML mail layout. If the subject or note
                            // were blank the layout would return an empty string, but both are
                            // fixed non-empty text here.
                            LetterBody = FormatToEmailSingle(LetterSubject, LetterBody, objHrSettings.MailUrl);
                            for (int j = 0; j <= dsEmp.Tables[0].Rows.Count - 1; j++)
                            {
                                // Appending "" turns a DBNull address into an empty string, so
                                // members without an address are skipped without an attempt.
                                if (Convert.ToString(dsEmp.Tables[0].Rows[j]["Email"] + "") != "")
                                {
                                    if (SpineCommon.GlobalFunctions.SendEMail(LetterTo, Convert.ToString(dsEmp.Tables[0].Rows[j]["Email"] + ""), LetterSubject, LetterBody, true))
                                    {
                                        empsSent += 1;
                                        IsSent = true;
                                    }
                                    else
                                    {
                                        Message.ShowError(this,"* Can not sent email to " + Convert.ToString(dsEmp.Tables[0].Rows[j]["Email"]).Trim(),"Error");
                                        lblMsg.Text = string.Empty;
                                        // A failed send stops only the current poll's recipient
                                        // loop. Later checked polls still send and can set IsSent
                                        // back to true.
                                        IsSent = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (IsSent)
                {
                    Message.ShowSuccess(this, "Email sent to " + empsSent + " employee(s) out of " + empsTotalInList,"Success");
                }
                // Reported only when no enabled row was checked. Disabled rows are never counted.
                if (!IfAtLeastOneSelected)
                {
                    Message.ShowInfo(this, "Select at least 1 active poll to send Email.","Info");
                }
            }
        }

    }
    /// <summary>
    /// Builds the WHERE fragment passed to EmployeeDetailsList for a poll's mail recipients. It
    /// loads the poll by id and appends one NOT IN clause for each audience list that is non-empty,
    /// so matching employees are left out.
    /// </summary>
    private DataSet getPollEmailList(int id)
    {
        StringBuilder stb;
        stb = new StringBuilder();

        string gradeEmp = "";
        string branchEmp = "";
        string deptEmp = "";

        objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
        BridaFen.EmpInfo obj = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        objthought.PollId = id;
        objthought.FillPollMast();
        // For grade, branch and department the excluded codes come from GetMasterData for the
        // stored ids, and no clause is added when that returns blank.
        if (objthought.GradeIds.Trim() != string.Empty)
        {
            gradeEmp = objthought.GetMasterData("grade", objthought.GradeIds.Trim());
            if (gradeEmp.Trim() != string.Empty)
            {
                stb.Append(" AND empinfo.gr_code NOT IN(");
                stb.Append(gradeEmp.Trim());
                stb.Append(") ");
            }
        }
        if (objthought.BranchIds.Trim() != string.Empty)
        {
            branchEmp = objthought.GetMasterData("branch", objthought.BranchIds.Trim());
            if (branchEmp.Trim() != string.Empty)
            {
                stb.Append(" AND empinfo.br_code NOT IN(");
                stb.Append(branchEmp.Trim());
                stb.Append(") ");
            }
        }
        if (objthought.DeptIds.Trim() != string.Empty)
        {
            deptEmp = objthought.GetMasterData("dept", objthought.DeptIds.Trim());
            if (deptEmp.Trim() != string.Empty)
            {
                stb.Append(" AND empinfo.dept NOT IN(");
                stb.Append(deptEmp.Trim());
                stb.Append(") ");
            }
        }
        // Division, unit, category and group lists are first reduced to their numeric entries. A
        // list that reduces to "" or exactly "0" adds no clause. For example, "0" adds nothing,
        // while "3,8" adds " AND empinfo.DivisionId NOT IN(3,8) ".
        string divisionIds = NumericIdList(objthought.DivisionIds);
        if (divisionIds != string.Empty && divisionIds != "0")
        {
            stb.Append(" AND empinfo.DivisionId NOT IN(");
            stb.Append(divisionIds);
            stb.Append(") ");
        }
        string unitIds = NumericIdList(objthought.UnitIds);
        if (unitIds != string.Empty && unitIds != "0")
        {
            stb.Append(" AND empinfo.UnitId NOT IN(");
            stb.Append(unitIds);
            stb.Append(") ");
        }
        string categoryIds = NumericIdList(objthought.CategoryIDs);
        if (categoryIds != string.Empty && categoryIds != "0")
        {
            stb.Append(" AND empinfo.CategoryId NOT IN(");
            stb.Append(categoryIds);
            stb.Append(") ");
        }
        string groupIds = NumericIdList(objthought.GroupIds);
        if (groupIds != string.Empty && groupIds != "0")
        {
            stb.Append(" AND empinfo.GroupId NOT IN(");
            stb.Append(groupIds);
            stb.Append(") ");
        }

        // With no clauses the fragment is empty, so only the call's own filtering applies.
        return obj.EmployeeDetailsList(stb.ToString(), "", true);
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging does not call the DataBound handler itself, so it is called here to repeat the
        // no-records check.
        GridView1_DataBound(sender, e);
    }

    protected void drpType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // "2" leaves only options 1 and 2 editable, "3" adds option 3, and any other value enables
        // all four. Text already in a disabled box is not cleared.
        if (drpType.Text == "2")
        {
            txtOpt3.Enabled = false;
            txtOpt4.Enabled = false;
        }
        else if (drpType.Text == "3")
        {
            txtOpt3.Enabled = true;
            txtOpt4.Enabled = false;
        }
        else
        {
            txtOpt3.Enabled = true;
            txtOpt4.Enabled = true;
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET rejects a theme change at any later
        // stage.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Each audience handler copies its hidden field into the label, removes one leading and one
    /// trailing comma, and rebuilds hdnFilterCond from all labels. For example, ",A,B," becomes
    /// "A,B".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // Only a single comma is removed at each end, so ",,A" becomes ",A".
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // The numeric lists go through NumericIdList first, which already removes empty and
        // non-numeric entries. For example, ",4,x,9," becomes "4,9" before the comma checks run.
        lDivision.Text = NumericIdList(HdnDivision.Value);
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = NumericIdList(HdnUnit.Value);
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = NumericIdList(HdnCategory.Value);
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = NumericIdList(HdnGroup.Value);
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnDesignation_ValueChanged(object sender, EventArgs e)
    {
        // Designation is trimmed like the others but is not part of GetFilterCondition, so
        // changing it leaves hdnFilterCond as it was.
        lDesignation.Text = HdnDesignation.Value;
        if (lDesignation.Text != "")
        {
            if (lDesignation.Text.Substring(lDesignation.Text.Length - 1, 1) == ",")
            {
                lDesignation.Text = lDesignation.Text.Substring(0, lDesignation.Text.Length - 1);
            }
            if (lDesignation.Text.Substring(0, 1) == ",")
            {
                lDesignation.Text = lDesignation.Text.Substring(1, lDesignation.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Combines the current label lists into an " and ..." fragment. Text codes are quoted through
    /// BuiltSqlString and numeric ids go through NumericIdList. For example, grade "A,B" and unit
    /// "4" give " and empinfo.gr_code in ('A','B') and empinfo.Unitid in (4)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        string divisionIds = NumericIdList(lDivision.Text);
        if (divisionIds != "")
        {
            sb.Append(" and empinfo.divisionid in (" + divisionIds + ")");
        }
        string groupIds = NumericIdList(lGroup.Text);
        if (groupIds != "")
        {
            sb.Append(" and empinfo.Groupid in (" + groupIds + ")");
        }
        string categoryIds = NumericIdList(lCategory.Text);
        if (categoryIds != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + categoryIds + ")");
        }
        string unitIds = NumericIdList(lUnit.Text);
        if (unitIds != "")
        {
            sb.Append(" and empinfo.Unitid in (" + unitIds + ")");
        }

        // The session restriction clauses are appended only when hdnCall is "hr" and both session
        // values are present; otherwise neither is added.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Keeps only the comma-separated entries that parse as whole numbers and rewrites them in
    /// invariant form. For example, " 07, x,,-3" gives "7,-3". Null or empty input gives "".
    /// </summary>
    private static string NumericIdList(string ids)
    {
        StringBuilder sbIds = new StringBuilder();
        foreach (string item in Convert.ToString(ids ?? "").Split(','))
        {
            long value;
            if (long.TryParse(item.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                if (sbIds.Length > 0)
                {
                    sbIds.Append(",");
                }
                sbIds.Append(value.ToString(CultureInfo.InvariantCulture));
            }
        }
        return sbIds.ToString();
    }

    /// <summary>
    /// Quotes each non-empty comma-separated value and doubles any apostrophe in it. For example,
    /// "A,O'Neil" becomes "'A','O''Neil'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sbStr = new StringBuilder();
       
        string[] strDesplit, strValues;
        string item,sbStrVal;
        strDesplit = new string[] { "," };

        strValues = mStr.Split(strDesplit, System.StringSplitOptions.RemoveEmptyEntries);

        foreach (string str in strValues)
        {
            item = str;
            sbStr.Append("'" + item.Replace("'", "''") + "',");
            
        }
        if (sbStr.ToString() != "")
        {
            if (sbStr.ToString().Substring(sbStr.ToString().Length - 1, 1) == "")
            {
                sbStr.Remove(sbStr.Length-1, 1);
            }
        }

        // Cuts the trailing comma left by the loop. Callers pass only non-empty label text.
        sbStrVal = sbStr.ToString().Substring(0, sbStr.ToString().Length - 1);

        return sbStrVal;
    }

    /// <summary>
    /// Clears the question, options, audience labels, hidden fields and filter, and sets the type
    /// back to "4". The dates and Session["PollId"] are kept, so clearing during an edit still
    /// saves to the same poll.
    /// </summary>
    private void Reset()
    {
        txtPoll.Text = "";
        txtOpt1.Text = "";
        txtOpt2.Text = "";
        txtOpt3.Text = "";
        txtOpt4.Text = "";
        drpType.Text = "4";
        
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lDesignation.Text = "";
        
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnDesignation.Value = "";
        hdnFilterCond.Value = "";
       
    }

    /// <summary>
    /// Resets the form without leaving the edit view.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Reset();
    }

    /// <summary>
    /// Returns to the list without saving. The form keeps its values until Add New resets it or a
    /// row is selected.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Wraps a title and an HTML note in a three-row table: a header, the body, and a footer about
    /// system mail. It returns an empty string when the title or note is blank.
    /// </summary>
    private string FormatToEmailSingle(string mTitle, string mNote, string mLogin_Url)
    {
        if (mTitle.Trim() != string.Empty && mNote.Trim() != string.Empty)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<table style='font-family: Verdana; font-size:18px; border: #B7B7B7 thin solid'");
            sb.Append(" cellpadding='8px' cellspacing='0' width='100%'>");
            sb.Append("<tbody>");
            sb.Append("<tr style='height: 24px; background-color: #efefef'>");
            sb.Append("<td style='font-size: 1.2em; width: 75%; color:#336699;");
            sb.Append(" border-bottom: #B7B7B7 thin solid'>");
            // The title and note are inserted as raw HTML, so markup in them, such as the "</br>"
            // breaks in the notice, is rendered.
            sb.Append(mTitle);
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td style='font-size: 0.8em; color: #6c6c6c'>");
            sb.Append("<br/>");
            sb.Append(mNote);
            // The login line and link are added only when a non-blank URL is given. A null URL
            // counts as blank.
            if (Convert.ToString(mLogin_Url ?? "").Trim() != string.Empty)
            {
                sb.Append("<br/>");
                sb.Append("<br/>");
                sb.Append("For further details please login to the link mention below.");
                sb.Append("<br/>");
                sb.Append("Login URL : ");
                sb.Append("<a id=loginurl style='font-weight: bold; color: #2967a5; text-decoration: none' href='");
                sb.Append(mLogin_Url);
                sb.Append("'>Click Here</a>");
            }
            sb.Append("<br/>");
            sb.Append("<br/>");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td style='font-size: 0.7em; width: 100%; color: #6c6c6c; height: 18px; background-color: #f4f4f4;");
            sb.Append(" border-top: #B7B7B7 thin solid'>");
            sb.Append("* This is a system generated Email. Please do not reply.");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("</tbody>");
            sb.Append("</table>");

            return sb.ToString();
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Writes one web log entry for each row of the table whose newValue is not null. Each entry
    /// takes its text, menu, module and action values from the row, and the current employee, time
    /// and client IP from the request.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        // The user type is a fixed value for every entry; ActionId uses
                        // Conversion.Val, so a non-numeric value becomes 0.
                        objWebLog.UserType = 2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objWebLog.UserIP = Request.UserHostAddress;
                        // Errors from any row are caught and ignored, so entries written before a
                        // failure stay saved and later rows are not written.
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
