/*
 * Lists, adds, edits and deletes job-role-to-skill pairings, each with experience in years and
 * months and a rating, storing them through VacancyMaster. The first request checks access, binds
 * the grid and shows the list view. "Add New" clears the entry view and sets INSERT mode.
 * Selecting a grid row loads that pair in UPDATE mode and snapshots its values into
 * ViewState["dtLog"]. Saving validates, rejects duplicate inserts, saves, writes audit log rows
 * and rebinds the grid; hdnEntry carries the mode across postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using CyleZa;
using static Microsoft.VisualBasic.Conversion;

public partial class Recr_AddJobSkills : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Cell indexes into GridView1 rows; they must match the grid's column order, and the Delete
    /// handler's literal indexes 2 to 5 rely on the same layout.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;
    const int mJobRoleId = 2;
    const int mSkillId = 3;
    const int mJobRoleName = 4;
    const int mSkillName = 5;
    const int mExpInYrs = 6;
    const int mExpInMnth = 7;
    const int mRating = 8;

    /// <summary>
    /// Recreated from Session["Provider"] in each handler that touches data, so no VacancyMaster
    /// state carries over between postbacks.
    /// </summary>
    VacancyMaster objVacancy = null;
    CheckBox chk = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        // Postbacks do not rebind here; handlers that change data call FillGrid themselves.
        if (IsPostBack == false)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15,16");
            // A result of 0 returns before the grid is bound or a view is chosen.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            FillGrid();
            MultiView1.SetActiveView(lstView);
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }

    protected void hdnJobRoleId_ValueChanged(object sender, EventArgs e)
    {
        // The hidden value arrives as an id and a display name joined by the configured delimiter;
        // with a delimiter of "|", "12|Java" puts "Java" in the label and leaves "12" as the id.
        string[] delimiter = GlobalFunctions.getSplitChar();
        string[] query = hdnJobRoleId.Value.Split(delimiter, System.StringSplitOptions.RemoveEmptyEntries);
        if (query.Length > 0)
        {
            lRole.Text = query[1];
            hdnJobRoleId.Value = query[0];
        }
        else
        {
            lRole.Text = "";
            hdnJobRoleId.Value = "";
        }
    }

    protected void hdnSkillId_ValueChanged(object sender, EventArgs e)
    {
        string[] delimiter = GlobalFunctions.getSplitChar();
        string[] query = hdnSkillId.Value.Split(delimiter, System.StringSplitOptions.RemoveEmptyEntries);
        if (query.Length > 0)
        {
            lSkills.Text = query[1];
            hdnSkillId.Value = query[0];
        }
        else
        {
            lSkills.Text = "";
            hdnSkillId.Value = "";
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // _NoRecSelected records whether any enabled row was checked; _Status holds the result of
        // the latest delete.
        bool _Status = false;
        bool _NoRecSelected = false;
        int i;

        // Dispatch compares the menu item's text, so renaming an item changes which branch runs.
        if (e.Item.Text.Trim() == "Add New")
        {
            // Re-enables the pickers that FillforEdit disables for updates.
            ImageButton1.Enabled = true;
            ImageButton2.Enabled = true;
            lSkills.Enabled = true;
            lRole.Enabled = true;
            EntryEmpty();
            hdnEntry.Value = "INSERT";
            MultiView1.SetActiveView(lstEntry);
            // Drops any edit snapshot so AddLog starts a fresh table for the insert.
            ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Rows whose checkbox is disabled are skipped even when checked.
                if (chk.Enabled == true)
                {
                    if (chk.Checked == true)
                    {
                        _NoRecSelected = true;
                        _Status = true;
                        // Cells 2 and 3 are the hidden role id and skill id columns; the pair
                        // identifies the record.
                        _Status = objVacancy.DeleteJobSkills(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), Convert.ToInt32(GridView1.Rows[i].Cells[3].Text));
                        // The first failed delete stops the loop, but rows deleted before it stay
                        // deleted, and the grid is still rebound below.
                        if (_Status == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }
                        // Each deleted row gets its own log table, built and saved at once,
                        // describing the role and skill names shown in cells 4 and 5.
                        var dt = new System.Data.DataTable(); 
                        dt = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> Job Skills");
                        var LogDesc = new System.Text.StringBuilder();
                        LogDesc.Clear();
                        LogDesc.Append(" Role : ");
                        LogDesc.Append(GridView1.Rows[i].Cells[4].Text);
                        LogDesc.Append(", Skills : ");
                        LogDesc.Append(GridView1.Rows[i].Cells[5].Text);
                        LogDesc.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dt, LogDesc.ToString(), "Recruitment", "JD -> Job Skills", "C", "3");
                        this.saveSettingsLog(dt);

                    }
                }
            }
            // Shown only when no enabled row was checked, since any delete attempt sets the flag
            // first.
            if (_NoRecSelected == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
                return;
            }
            FillGrid();
        }
    }

    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));            
            // InputValidation shows its own error message when it returns false.
            if (InputValidation() == true)
            {
                // The duplicate check runs only for inserts; in update mode the role and skill
                // pickers are disabled, so the pair cannot change.
                if (hdnEntry.Value == "INSERT")
                {
                    // Val reads the leading number of the text, so an empty id becomes 0.
                    if (objVacancy.CheckJobSkillsExit(Convert.ToInt32(Val(hdnJobRoleId.Value)), Convert.ToInt32(Val(hdnSkillId.Value))))
                    {
                        Message.ShowInfo(this, "Record is already exist.", "Info");
                        return;
                    }
                }

                objVacancy.JobSkill_JobRoleId = Convert.ToInt32(Val(hdnJobRoleId.Value));
                objVacancy.JobSkill_SkillId = Convert.ToInt32(Val(hdnSkillId.Value));
                // Empty experience or rating boxes become 0 through Val. A rating outside 0–255
                // makes Convert.ToByte throw, which lands in the catch below.
                objVacancy.JobSkill_ExpInYrs = Convert.ToInt32(Val(txtExpYear.Text.Trim()));
                objVacancy.JobSkill_ExpInMnth = Convert.ToInt32(Val(txtExpMonth.Text.Trim()));
                objVacancy.JobSkill_Rating = Convert.ToByte(Val(txtRatings.Text.Trim()));

                // The mode string tells SaveJobSkills whether to insert or update.
                if (!objVacancy.SaveJobSkills(Convert.ToString(hdnEntry.Value)))
                {
                    Message.ShowError(this, "Record not saved or modified", "Error");
                    return;
                }
                // Logging happens only after a successful save; then the grid is rebound and the
                // list view shown.
                this.AddLog();
                FillGrid();
                MultiView1.SetActiveView(lstView);
            }
        }
        catch (Exception ex)
        {
            // The exception is kept for the error page; passing false redirects without ending the
            // current response at once.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Snapshots the values loaded for editing so the update log in AddLog can add its entries to
    /// the same table. It must run after FillforEdit has filled the controls, and ViewState keeps
    /// the table until the save postback.
    /// </summary>
    protected void AddPreviousLog()
    {
        ViewState["dtLog"] = null;
        var dt = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> Job Skills");
        SettingsLog.InsertUpdateDt(dt, "Role", lRole.ClientID, lRole.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Role : " + lRole.Text.Trim() + ", Skills", lSkills.ClientID, lSkills.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Role : " + lRole.Text.Trim() + ", Skills : " + lSkills.Text.Trim() + ", Experience (In Year) ", txtExpYear.ClientID, txtExpYear.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Role : " + lRole.Text.Trim() + ", Skills : " + lSkills.Text.Trim() + ", Experience (In Month) ", txtExpMonth.ClientID, txtExpMonth.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "For Role : " + lRole.Text.Trim() + ", Skills : " + lSkills.Text.Trim() + ", Ratings", txtRatings.ClientID, txtRatings.Text, "I", "2");
        ViewState["dtLog"] = dt;
    }

    protected void AddLog()
    {
        var dt = new System.Data.DataTable();

        // The table exists only after a row was selected for editing; inserts and fresh requests
        // start a new one.
        if (ViewState["dtLog"] != null)
        {
            dt = ((System.Data.DataTable)ViewState["dtLog"]);
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Recruitment", "JD -> Job Skills");
        }

        var LogDesc = new System.Text.StringBuilder();
        // An insert writes one descriptive line. For role "Analyst", skill "SQL", 2 years, 6
        // months and rating 4 it reads " Role : Analyst, Skills : SQL, Experience : 2 Years, 6
        // Moths, Rating : 4, Added".
        if (Convert.ToString(hdnEntry.Value) == "INSERT")
        {
            LogDesc.Append(" Role : ");
            LogDesc.Append(lRole.Text);
            LogDesc.Append(", Skills : ");
            LogDesc.Append(lSkills.Text);
            if (txtExpYear.Text.Trim() != "")
            {
                LogDesc.Append(", Experience : ");
                LogDesc.Append(txtExpYear.Text);
                LogDesc.Append(" Years, ");
            }
            if (txtExpMonth.Text.Trim() != "")
            {
                LogDesc.Append(txtExpMonth.Text.Trim());
                LogDesc.Append(" Moths");
            }
            if (txtRatings.Text.Trim() != "")
            {
                LogDesc.Append(", Rating : ");
                LogDesc.Append(txtRatings.Text.Trim());
            }
            LogDesc.Append(", Added");
            SettingsLog.InsertUpdateDt(dt, LogDesc.ToString(), "Recruitment", "JD -> Job Skills", "C", "1");
        }
        else
        {
            // An update adds one entry per field to the snapshot table, keyed by the same control
            // ClientIDs that AddPreviousLog used.
            SettingsLog.InsertUpdateDt(dt, "Role", lRole.ClientID, lRole.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Skills", lSkills.ClientID, lSkills.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Experience (In Year) ", txtExpYear.ClientID, txtExpYear.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Experience (In Month) ", txtExpMonth.ClientID, txtExpMonth.Text.Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Ratings", txtRatings.ClientID, txtRatings.Text, "U", "2");
        }
        this.saveSettingsLog(dt);
    }

    private void saveSettingsLog(System.Data.DataTable dt)
    {
        // Any failure while saving log rows is swallowed, so logging never undoes or blocks the
        // save or delete that already succeeded.
        try
        {
            if (dt != null)
            {
                // Only rows with a non-null newValue are written, each as its own web log record.
                System.Data.DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // A single UserWebLog object is reused; every field is overwritten before each
                    // row is saved, stamped with the current employee, the current time and the
                    // client address.
                    var UserWebLog  = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        UserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        UserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        UserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        UserWebLog.Emp_code = General.GetCurrentEmp();
                        UserWebLog.UserType = ((byte)(2));
                        UserWebLog.LogDate = General.getDateTimeNow(); 
                        UserWebLog.ActionId = Convert.ToInt32(Val(Convert.ToString(dr[i]["ActionId"])));
                        UserWebLog.UserIP = Request.UserHostAddress;
                        UserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        // Clears the fields only; the INSERT or UPDATE mode and the picker enabled state stay as
        // they were.
        EntryEmpty();
    }

    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        // Returns to the list without saving; the entry fields keep their contents.
        MultiView1.SetActiveView(lstView);
    }

    private bool InputValidation()
    {
        try
        {
            // Role and skill are checked through their display labels, which the hidden-field
            // handlers and EntryEmpty keep in step with the ids.
            if (lRole.Text.Trim() == "" || lRole.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Role can not be blank.", "Error");
                return false;
            }
            else if (lSkills.Text.Trim() == "" || lSkills.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Skills can not be blank.", "Error");
                return false;
            }
            // Only non-empty month text is checked. Val turns non-numeric text into 0, so "abc"
            // passes, "11" passes and "12" is rejected.
            if (txtExpMonth.Text.Trim() != "" || txtExpMonth.Text.Trim() != string.Empty)
            {
                if (Convert.ToInt32(Val(txtExpMonth.Text)) > 11)
                {
                    Message.ShowError(this, "* Experience In Month should be between (0 - 11).", "Error");
                    return false;
                }
            }
            if (txtRatings.Text.Trim() != "" || txtRatings.Text.Trim() != string.Empty)
            {
                // Ratings above 5 are rejected; empty or non-numeric text is treated as 0.
                if (Convert.ToInt32(Val(txtRatings.Text)) > 5)
                {
                    Message.ShowError(this, "* Ratings should be allow up to 5 only.", "Error");
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            // Any exception during the checks rejects the input without showing a message.
            return false;
        }
    }

    /// <summary>
    /// Labels and hidden ids are cleared together so a stale id cannot pair with a blank label.
    /// </summary>
    private void EntryEmpty()
    {
        lRole.Text = "";
        lSkills.Text = "";
        txtExpMonth.Text = "";
        txtExpYear.Text = "";
        txtRatings.Text = "";
        hdnJobRoleId.Value = "";
        hdnSkillId.Value = "";
    }

    private void FillGrid()
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by reference for VacancyMaster to set up; DataBind then
            // runs that data source to fill the grid.
            objVacancy.GetJobSkillsList(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // This overload ends the response immediately, unlike the other handlers, which pass
            // false.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The id columns and the month column are hidden in both header and data rows; the
            // months are merged into the experience column below.
            e.Row.Cells[mJobRoleId].Visible = false;
            e.Row.Cells[mSkillId].Visible = false;
            e.Row.Cells[mExpInMnth].Visible = false;
            e.Row.Cells[mJobRoleName].Text = "Role";
            e.Row.Cells[mSkillName].Text = "Skills";
            e.Row.Cells[mExpInYrs].Text = "Experience";
            e.Row.Cells[mRating].Text = "Rating";
            // Column widths add up to 89 percent: 3 + 3 + 28 + 28 + 15 + 12.
            e.Row.Cells[mChk].Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mJobRoleName].Width = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mSkillName].Width = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mExpInYrs].Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mRating].Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Percentage);
            e.Row.Cells[mRating].CssClass = "thRight";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mJobRoleId].Visible = false;
            e.Row.Cells[mSkillId].Visible = false;
            e.Row.Cells[mExpInMnth].Visible = false;
            e.Row.Cells[mExpInYrs].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            e.Row.Cells[mExpInMnth].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            e.Row.Cells[mRating].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            // Years "2" and months "6" display as "2 Year(s) 6 Month(s)"; the hidden month cell
            // still holds its text, so it can be read here.
            e.Row.Cells[mExpInYrs].Text = e.Row.Cells[mExpInYrs].Text + " Year(s) " + e.Row.Cells[mExpInMnth].Text + " Month(s)";
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The ids come from the hidden id cells of the selected row.
            hdnJobRoleId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mJobRoleId].Text;
            hdnSkillId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mSkillId].Text;

            // Val gives 0 for empty or non-numeric text, so a row without two positive ids does
            // nothing.
            if (Convert.ToInt32(Val(hdnJobRoleId.Value)) > 0 && Convert.ToInt32(Val(hdnSkillId.Value)) > 0)
            {
                FillforEdit();
                // The order matters: FillforEdit loads the controls, then the mode and view are
                // set, and only then does AddPreviousLog snapshot the loaded values.
                hdnEntry.Value = "UPDATE";
                MultiView1.SetActiveView(lstEntry);
                this.AddPreviousLog();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds after paging so the grid shows the new page.
        FillGrid();
    }

    private void FillforEdit()
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            // Loads the stored pair into VacancyMaster's JobSkill properties, which are copied
            // into the controls below.
            objVacancy.GetJobSkillsDetails(Convert.ToInt32(Val(hdnJobRoleId.Value)), Convert.ToInt32(Val(hdnSkillId.Value)));
            lRole.Text = objVacancy.JobSkill_JobRoleName;
            lSkills.Text = objVacancy.JobSkill_SkillName;
            txtExpYear.Text = Convert.ToString(objVacancy.JobSkill_ExpInYrs);
            txtExpMonth.Text = Convert.ToString(objVacancy.JobSkill_ExpInMnth);
            txtRatings.Text = Convert.ToString(objVacancy.JobSkill_Rating);
            // Role and skill are locked during an update; "Add New" enables them again.
            ImageButton1.Enabled = false;
            ImageButton2.Enabled = false;
            lSkills.Enabled = false;
            lRole.Enabled = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

}
