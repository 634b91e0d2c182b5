/*
 * Manages candidate skill records on one ASP.NET page with three views: a paged grid list, an
 * entry form that adds or edits one record, and a bulk import from an uploaded delimited file.
 * Every data action creates a VacancyMaster from the session provider, which fills the grid's
 * SqlDataSource and reads, checks for duplicates, saves and deletes. Hidden fields carry state
 * across postbacks: hdnEntry holds INSERT or UPDATE, hdnCandidateID and hdnSkillId hold the chosen
 * keys, and hdnUploadedFile names the file in the recruitment folder that the attachment and
 * import handlers share. Saves and deletes go to the user web log, with the values shown at the
 * start of an edit kept in ViewState until the save.
 */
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
using System.Xml.Linq;
using System.Text;
using System.IO;
using WebConnection;
using SpineCommon;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public partial class Recr_CandidateSkillsmast : System.Web.UI.Page
{
    CyleZa.CandidateQualiMaster objQuali = null;
    CyleZa.VacancyMaster objVacancy = null;
    CheckBox chk = null;
    /// <summary>
    /// Holds the HTML-tagged import log returned by ImportCandidateSkills until
    /// ProcessCompletionStatus turns it into plain text.
    /// </summary>
    string errLog = string.Empty;
    /// <summary>
    /// Counters passed by ref into ImportCandidateSkills: totalRecords counts every physical line
    /// read, header included, while savedRecords counts only successful inserts.
    /// </summary>
    int totalRecords = 0;
    int savedRecords = 0;
    bool isEntryValid = true;
    double dblTemp = 0.0;
    /// <summary>
    /// Per-row message buffer that ValidateRecord rebuilds for each imported line.
    /// </summary>
    StringBuilder sbErrLog = null;

    /// <summary>
    /// Relative folder for attachments, import files and their logs. Paths are resolved through
    /// General.GetUserDataPath, and the same text starts the fpath parameter of the view links.
    /// </summary>
    string Recr_DocPath = "/Recruitment/CandidateSkills/";

    /// <summary>
    /// Zero-based positions of the seven fields in each import line. The header line must carry the
    /// matching clbl labels in this order.
    /// </summary>
    const int cCandidateCode = 0;
    const int cSkillName = 1;
    const int cCompetency = 2;
    const int cExpYears = 3;
    const int cExpMonths = 4;
    const int cDocs = 5;
    const int cRemarks = 6;
    /// <summary>
    /// These labels serve as the expected import header text (compared case-insensitively) and also
    /// as field names in validation messages, log entries and the format table.
    /// </summary>
    const string clblCandidateCode = "Candidate Code";
    const string clblSkill = "Skill";
    const string clblExpYears = "Total Experience (In Year)";
    const string clblExpMonths = "Total Experience (In Month)";
    const string clblCompetency = "Competency";
    const string clblDocsName = "Document";
    const string clblRemark = "Remark";
    /// <summary>
    /// Cell indexes of GridView1: 0 is the checkbox, 1 the edit link, then the bound columns. Some
    /// handlers use the literal numbers instead, for example Cells[2] for the candidate ID. Inside
    /// ImportCandidateSkills, locals with the same names (mCandidateID, mSkillName and others) hide
    /// these constants.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;
    const int mCandidateID = 2;
    const int mSkillId = 3;
    const int mCanName = 4;
    const int mCanMiddleName = 5;
    const int mCanLastName = 6;
    const int mSkillName = 7;
    const int mExpYears = 8;
    const int mExpMonths = 9;
    const int mCompetency = 10;
    const int mDocs = 11;
    const int mRemarks = 12;
    DateTime dtTemp;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request. The setup below runs only on the first GET, and
        // it stops before filling anything when ValidatePageAccess returns 0.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.ValidateRoleEmp("3,15");
            GridView1.PageSize = General.GridPageSize;
            FillCompetency();
            FillGrid();
            // The resolved document folder is kept in a hidden field. btnFileImport_Click sets it
            // again before it shows the upload view.
            hdnUploadFilePath.Value = General.GetUserDataPath(this.Recr_DocPath);
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
            MultiView1.SetActiveView(lstView);
        }
    }
    void FillCompetency()
    {
        // Competency is stored as a one-letter code. Inserting Basic at index 0 gives the order
        // Basic, Excellent, Very Good, Good, Poor. RowDataBound and ImportCandidateSkills map the
        // same five letters E, V, G, B, P to and from names, so a new level must be added in all
        // three places.
        drpSKLCompetency.Items.Clear();
        drpSKLCompetency.Items.Add(new ListItem("Excellent", "E"));
        drpSKLCompetency.Items.Add(new ListItem("Very Good", "V"));
        drpSKLCompetency.Items.Add(new ListItem("Good", "G"));
        drpSKLCompetency.Items.Add(new ListItem("Poor", "P"));
        drpSKLCompetency.Items.Insert(0, new System.Web.UI.WebControls.ListItem("Basic", "B"));
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be assigned in PreInit, because ASP.NET rejects a Theme change after this
        // stage.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool blValid = false;
        bool blFind = false;
        // Re-enables the candidate and skill pickers that FillforEdit disables, clears the form
        // and marks the entry as INSERT. dtLog is cleared so that AddLog starts a new table
        // instead of reusing a snapshot left from an earlier edit.
        if (e.Item.Text.Trim() == "Add New")
        {
            ImageButton1.Enabled = true;
            ImageButton2.Enabled = true;
            lSkills.Enabled = true;
            txtCanName.Enabled = true;
            btnReset.Visible = true;
            txt_ResumeFile.Enabled = true;
            this.EntryEmpty();
            this.hdnEntry.Value = "INSERT";
            this.MultiView1.SetActiveView(this.lstEntry);
            ViewState["dtLog"] = null;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            // Deletes every enabled, checked row using the hidden ID cells 2 and 3. The loop stops
            // at the first failed delete, but rows handled before it were already passed to
            // DeleteCandidateSkills, and blFind still makes the grid reload.
            for (int i = 0; i < this.GridView1.Rows.Count; i++)
            {
                chk = (System.Web.UI.WebControls.CheckBox)this.GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled)
                {
                    if (chk.Checked)
                    {
                        blFind = true;
                        blValid = true;
                        blValid = objVacancy.DeleteCandidateSkills(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), Convert.ToInt32(GridView1.Rows[i].Cells[3].Text));
                        if (!blValid)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }
                        string strEmpName = this.GetName();
                        DataTable dtSettingLog = new DataTable();
                        // A new log table for each deleted row, so saveSettingsLog writes only
                        // that row's message with action 3. Cell 4 holds the name text as shown in
                        // the grid and cell 7 the skill.
                        dtSettingLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Candidate Skills");
                        StringBuilder strLogDesc = new StringBuilder();
                        strLogDesc.Clear();
                        strLogDesc.Append("Candidate Name : ");
                        strLogDesc.Append(this.GridView1.Rows[i].Cells[4].Text);
                        strLogDesc.Append(", Skill : ");
                        strLogDesc.Append(this.GridView1.Rows[i].Cells[7].Text);
                        strLogDesc.Append(", Deleted ");
                        SettingsLog.InsertUpdateDt(dtSettingLog, strLogDesc.ToString(), "Recruitment", "Candidate Info -> Candidate Skills", "C", "3");
                        this.saveSettingsLog(dtSettingLog);
                    }
                }
            }
            // blFind stays false when no checkbox was ticked; in that case nothing is reloaded.
            if (!blFind)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                this.FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Import")
        {
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after each bind. An empty result shows an info message; otherwise the status label
        // is cleared.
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
        // The key columns (2 candidate ID, 3 skill ID) and the parts merged into other cells (5
        // and 6 middle and last name, 9 months) are hidden in both header and data rows so the
        // columns stay aligned. Hidden cells keep their text, which the delete and select handlers
        // read back.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[4].Text = "Candidate";
            e.Row.Cells[7].Text = "Skill";
            e.Row.Cells[8].Text = "Total Experience";
            e.Row.Cells[mCompetency].Text = clblCompetency;
            e.Row.Cells[mDocs].Text = clblDocsName;
            e.Row.Cells[mRemarks].Text = "Remarks";
            e.Row.Cells[0].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[1].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[4].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[7].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[8].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mRemarks].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[mDocs].Width = new Unit(14, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[9].Visible = false;
            // Decodes the stored letter. Any value other than E, V, G, B or P shows as blank.
            e.Row.Cells[mCompetency].Text = (e.Row.Cells[mCompetency].Text == "E" ? "Excellent" : e.Row.Cells[mCompetency].Text == "V" ? "Very Good" : e.Row.Cells[mCompetency].Text == "G" ? "Good" : e.Row.Cells[mCompetency].Text == "B" ? "Basic" : e.Row.Cells[mCompetency].Text == "P" ? "Poor" : "");
            // Joins the name parts as first, two spaces, middle, one space, last. The next line
            // turns years 3 and months 4 into "3 Year(s) 4 Month(s)".
            e.Row.Cells[4].Text = e.Row.Cells[4].Text + "  " + e.Row.Cells[5].Text + " " + e.Row.Cells[6].Text;
            e.Row.Cells[8].Text = e.Row.Cells[8].Text + " Year(s) " + e.Row.Cells[9].Text + " Month(s)";

        }
    }

   
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Opens the selected row only when both hidden IDs parse to positive numbers. Val
            // returns 0 for blank or non-numeric text. FillforEdit must run before AddPreviousLog,
            // because the snapshot reads the controls that FillforEdit fills.
            hdnCandidateID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            hdnSkillId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text;
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCandidateID.Value)) > 0 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSkillId.Value)) > 0)
            {
                FillforEdit();
                hdnEntry.Value = "UPDATE";
                MultiView1.SetActiveView(lstEntry);
                AddPreviousLog();
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinds so the grid shows the newly chosen page.
        this.FillGrid();
    }

    private void FillforEdit()
    {
        try
        {
            // Loads one record into the form and locks the candidate and skill pickers, since that
            // pair is the key the UPDATE uses. The candidate box gets "first middle last-ID".
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            objVacancy.GetCandidateSkillsDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCandidateID.Value)), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSkillId.Value)));
            hdnUploadedFile.Value = objVacancy.CandidateSkills_Docs;
            // Rebuilding the list clears any earlier selection. A DropDownList with two items
            // marked Selected throws when it renders.
            FillCompetency();
            txtCanName.Text = objVacancy.CandidateSkills_CanName + " " + objVacancy.CandidateSkills_CanMiddleName + " " + objVacancy.CandidateSkills_CanLastName + "-" + hdnCandidateID.Value;
            lSkills.Text = objVacancy.CandidateSkills_SkillName;
            txtExpYear.Text = Convert.ToString(objVacancy.CandidateSkills_ExpYears);
            txtExpMonth.Text = Convert.ToString(objVacancy.CandidateSkills_ExpMonths);
            txtRemark.Text = Convert.ToString(objVacancy.CandidateSkills_Remarks);
            // If the stored code is not in the list, FindByValue returns null, and the resulting
            // exception sends the user to the error page.
            drpSKLCompetency.Items.FindByValue(objVacancy.CandidateSkills_Competency).Selected = true;
            ImageButton1.Enabled = false;
            ImageButton2.Enabled = false;
            lSkills.Enabled = false;
            txtCanName.Enabled = false;
            btnReset.Visible = false;
            // Clears any pending delete flag so that ShowDocLink shows the stored attachment.
            hdnFileDelete.Value = "N";
            this.ShowDocLink();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void FillGrid()
    {
        try
        {

            // VacancyMaster configures SqlDataSource1, passed by ref, and the grid then binds to
            // it. A failure is stored in GlobalFunctions.gException and the user is redirected
            // with false, so the current request is not aborted.
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            objVacancy.GetCandidateSkills(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void EntryEmpty()
    {
        // Clears the inputs and hidden keys. The attachment name is forgotten, but the file itself
        // is not removed from disk.
        txtCanName.Text = "";
        lSkills.Text = "";
        txtExpMonth.Text = "";
        txtExpYear.Text = "";
        txtRemark.Text = "";
        drpSKLCompetency.SelectedIndex = -1;
        imgDelFile.Visible = false;

        hdnCandidateID.Value = "";
        hdnSkillId.Value = "";
        hdnUploadedFile.Value = "";
        lnktxt_SkillFile.NavigateUrl = "";
        lnktxt_SkillFile.Text = "";

        hdnFileDelete.Value = string.Empty;
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Leaves the form without saving. A file flagged by imgDelFile stays on disk, because
        // removal only happens in btnSave_Click.
        this.MultiView1.SetActiveView(this.lstView);
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        this.EntryEmpty();
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Save order: validate, reject a duplicate candidate-skill pair on INSERT, remove a
        // flagged attachment, store a new upload, then save. A failure at any step shows a message
        // and returns before SaveCandidateSkills, and the form stays open.
        if (InputValidation())
        {
            FileInfo file = null;
            string errorMsg = string.Empty;

            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            if (hdnEntry.Value == "INSERT")
            {
                if (objVacancy.CheckCandidateSkillsExit(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCandidateID.Value)), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSkillId.Value))))
                {
                    Message.ShowInfo(this, "Record is already exist.", "Info");
                    return;
                }
            }

            if (hdnFileDelete.Value == "Y")
            {
                // DeleteFile empties hdnUploadedFile, so unless a new file is chosen below, the
                // record is saved with no document.
                DeleteFile();
            }

            // The attachment keeps its original file name. If a file with that name is already in
            // the folder, the save is blocked rather than the file overwritten.
            if (txt_ResumeFile.FileName != "")
            {
                hdnUploadedFile.Value = txt_ResumeFile.FileName;
                file = new FileInfo(txt_ResumeFile.FileName);

                if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError(this, Message.GetFileExistsError(txt_ResumeFile.FileName), "Error");
                    return;
                }




                errorMsg = string.Empty;
                // Attachments are limited to DocExtensions3, the MB2 size and a 50-character name.
                // On failure the stored name is cleared before returning.
                if (!General.ValidateUploadDocument(txt_ResumeFile, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.MB2, DocExtensions = General.DocExtensions3, DocLength = 50 }, ref errorMsg))
                {
                    hdnUploadedFile.Value = string.Empty;
                    Message.ShowError(this, errorMsg, "Error");
                    return;
                }

                if (!General.SaveFile_CreateDir(txt_ResumeFile, General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value), ref errorMsg))
                {
                    Message.ShowError(this, errorMsg, "Error");
                    hdnUploadedFile.Value = string.Empty;
                    return;
                }

            }

            // Val turns blank experience into 0 and takes the leading number of any other text.
            // Convert.ToInt32 rounds halves to even, so "1.5" months is saved as 2.
            objVacancy.CandidateSkills_CandidateID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnCandidateID.Value));
            objVacancy.CandidateSkills_SkillId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSkillId.Value));
            objVacancy.CandidateSkills_ExpYears = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtExpYear.Text));
            objVacancy.CandidateSkills_ExpMonths = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtExpMonth.Text));
            objVacancy.CandidateSkills_Competency = Convert.ToString(drpSKLCompetency.SelectedValue);
            objVacancy.CandidateSkills_Docs = hdnUploadedFile.Value;
            objVacancy.CandidateSkills_Remarks = txtRemark.Text.Trim();
            // hdnEntry selects INSERT or UPDATE. Only a successful save writes the log, reloads
            // the grid and returns to the list.
            if (!objVacancy.SaveCandidateSkills(Convert.ToString(hdnEntry.Value)))
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
            else
            {
                AddLog();
                FillGrid();
                this.MultiView1.SetActiveView(this.lstView);
            }
        }
    }
    protected void AddPreviousLog()
    {
        string strEmpName = this.GetName();
        ViewState["dtLog"] = null;
        DataTable dtSettingLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Candidate Skills");
        SettingsLog.InsertUpdateDt(dtSettingLog, "Candidate Name", txtCanName.ClientID, strEmpName, "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingLog, "Candidate Name : " + strEmpName + ", Skill", lSkills.ClientID, this.lSkills.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingLog, "Candidate Name : " + strEmpName + " For Skill : " + this.lSkills.Text + ", Competency", drpSKLCompetency.ClientID, this.drpSKLCompetency.SelectedItem.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingLog, "Candidate Name : " + strEmpName + " For Skill : " + this.lSkills.Text + ", Total Experience (In Year)", txtExpYear.ClientID, this.txtExpYear.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtSettingLog, "Candidate Name : " + strEmpName + " For Skill : " + this.lSkills.Text + ", Total Experience (In Month)", txtExpMonth.ClientID, this.txtExpMonth.Text, "I", "2");

        ViewState["dtLog"] = dtSettingLog;
    }
    public string GetName()
    {
        // Returns the first non-empty piece of the candidate box after splitting on the
        // getSplitChar separators. When splitting yields nothing, it returns the whole text, so an
        // empty box gives an empty string.
        string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] strSplitted = this.txtCanName.Text.Split(splitChar, System.StringSplitOptions.RemoveEmptyEntries);
        string strEmpName = this.txtCanName.Text;
        if (!(strSplitted.Length < 1))
        {
            strEmpName = strSplitted[0];
        }
        return strEmpName;
    }
    protected void AddLog()
    {
        // For INSERT, logs one message such as "Candidate Name : name, Skill : skill, Added" with
        // action 1; the skill part is left out when blank. For UPDATE, adds the current values
        // against the ClientIDs used by AddPreviousLog. With no snapshot in ViewState, as after
        // Add New, a new table is created.
        string strEmpName = this.GetName();
        DataTable dtSettingLog = new DataTable();
        if (ViewState["dtLog"] != null)
        {
            dtSettingLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtSettingLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Candidate Skills");
        }
        StringBuilder strLogDesc = new StringBuilder();
        if (hdnEntry.Value == "INSERT")
        {

            strLogDesc.Append("Candidate Name : ");
            strLogDesc.Append(strEmpName);
            if (lSkills.Text.Trim() != "")
            {
                strLogDesc.Append(", Skill : ");
                strLogDesc.Append(lSkills.Text.Trim());
            }
            strLogDesc.Append(", Added");
            SettingsLog.InsertUpdateDt(dtSettingLog, strLogDesc.ToString(), "Recruitment", "Candidate Info -> Candidate Skills", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtSettingLog, "Candidate Name", txtCanName.ClientID, strEmpName, "U", "2");
            SettingsLog.InsertUpdateDt(dtSettingLog, clblSkill, lSkills.ClientID, lSkills.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtSettingLog, clblCompetency, drpSKLCompetency.ClientID, drpSKLCompetency.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtSettingLog, clblExpYears, txtExpYear.ClientID, txtExpYear.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtSettingLog, clblExpMonths, txtExpMonth.ClientID, txtExpMonth.Text, "U", "2");
        }
        this.saveSettingsLog(dtSettingLog);
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            // Writes only rows whose newValue column is not null, one saveUserWebLog call per row
            // through a single reused UserWebLog, stamped with the current employee, time and
            // client IP. Exceptions are caught and dropped, so a logging failure does not reach
            // the user or undo the save or delete before it.
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    UserWebLog objUserWebLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // ActionId is read as text. Val turns anything non-numeric into 0.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    private bool InputValidation()
    {
        // The checks run in order, and the first failure shows its message and returns false; an
        // exception also returns false, with no message. Candidate and skill must be chosen, and
        // the experience fields may be blank (saved as 0).
        try
        {
            if (txtCanName.Text.Trim() == "" || txtCanName.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Please select Candidate .", "Error");
                return false;
            }
            if (lSkills.Text.Trim() == "" || lSkills.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Please select Skill .", "Error");
                return false;
            }

            // IsNumeric accepts forms such as "1.5", which Val later converts when the record is
            // saved.
            if (txtExpYear.Text.Trim() != string.Empty)
            {
                if (!Information.IsNumeric(txtExpYear.Text.Trim()))
                {
                    Message.ShowError(this, "* Total Experience In Year should be Numeric Only.", "Error");
                    return false;
                }
            }
            if (txtExpYear.Text.Trim() != string.Empty)
            {
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtExpYear.Text)) < 0)
                {
                    Message.ShowError(this, "* Total Experience In Year should be between 0 to 99.", "Error");
                    return false;
                }
            }
            if (txtExpMonth.Text.Trim() != string.Empty)
            {
                if (!Information.IsNumeric(txtExpMonth.Text.Trim()))
                {
                    Message.ShowError(this, "* Total Experience In Month should be Numeric Only.", "Error");
                    return false;
                }
            }
            // Months must be 0 to 11. For example, "12" passes the numeric test but fails here,
            // and "-1" fails the next check.
            if (txtExpMonth.Text.Trim() != string.Empty)
            {
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtExpMonth.Text)) > 11)
                {
                    Message.ShowError(this, "* Total Experience In Month should be between 0 to 11.", "Error");
                    return false;
                }
            }
            if (txtExpMonth.Text.Trim() != string.Empty)
            {
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtExpMonth.Text)) < 0)
                {
                    Message.ShowError(this, "* Total Experience In Month should be between 0 to 11.", "Error");
                    return false;
                }
            }
            // A remark must pass General.SpecialChars and fit in 255 characters, the same rules
            // the import applies.
            if (txtRemark.Text.Trim() != string.Empty)
            {
                if (!General.SpecialChars(txtRemark.Text.Trim()))
                {
                    Message.ShowError(this, "* Special characters are not allowed in Remark.", "Error");
                    return false;
                }
            }
            if (txtRemark.Text.Trim() != string.Empty)
            {
                if (txtRemark.Text.Trim().Length > 255)
                {
                    Message.ShowError(this, "* Can not save Remark too long.", "Error");
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    // File handling Single Attachment
    private void ShowDocLink()
    {
        // Serves both the entry and import views, since both use hdnUploadedFile. With a file
        // present and no pending delete, both view links point to fdm.aspx with the encoded
        // folder-plus-name path and the name, the delete and import buttons appear, and both
        // upload controls are disabled, so only one file is handled at a time. Otherwise all of
        // this is reversed.
        if (hdnUploadedFile.Value.Trim() != string.Empty && hdnFileDelete.Value != "Y")
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Remove(0, strBuilder.Length);
            strBuilder.Append("~/fdm.aspx?fpath=");
            strBuilder.Append(General.EncodeData(this.Recr_DocPath + Convert.ToString(hdnUploadedFile.Value)));
            strBuilder.Append("&fname=");
            strBuilder.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

            lnktxt_SkillFile.Visible = true;
            lnktxt_SkillFile.Target = "_blank";
            lnktxt_SkillFile.NavigateUrl = strBuilder.ToString();
            lnktxt_SkillFile.Text = "View Document";

            lnkDoc.Visible = true;
            lnkDoc.Target = "_blank";
            lnkDoc.NavigateUrl = strBuilder.ToString();
            lnkDoc.Text = "View Document";

            txt_ResumeFile.Enabled = false;
            imgDelFile.Visible = true;
            btnImport.Visible = true;
            ImageButton3.Visible = true;
            FileUpload1.Enabled = false;
            btnUpload.Enabled = false;

        }
        else
        {
            txt_ResumeFile.Enabled = true;
            lnktxt_SkillFile.Visible = false;
            imgDelFile.Visible = false;
            btnImport.Visible = false;
            lnkDoc.Visible = false;
            ImageButton3.Visible = false;
            FileUpload1.Enabled = true;
            btnUpload.Enabled = true;

        }
    }
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // Only flags the attachment for deletion and hides its link. The file is removed in
        // btnSave_Click, so Cancel keeps it.
        hdnFileDelete.Value = "Y";
        this.ShowDocLink();
    }
    private void DeleteFile()
    {
        string errorMsg = string.Empty;
        // Removes the attachment only when its resolved path lies inside the document folder; a
        // failed delete is ignored. The name is cleared in every case, so the save stores no
        // document.
        if (IsInDocFolder(hdnUploadedFile.Value))
        {
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value), ref errorMsg))
            {
            }
        }

        hdnUploadedFile.Value = string.Empty;
    }
    private bool IsInDocFolder(string fileName)
    {
        try
        {
            // Resolves both paths with Path.GetFullPath so that ".." segments are applied, then
            // requires the file path to start with the folder path plus a trailing separator,
            // ignoring case. "a.pdf" passes; "..\a.pdf" resolves to the parent folder and fails.
            // The added separator keeps a sibling folder such as "CandidateSkillsOld" from
            // matching. Paths that GetFullPath rejects throw and return false.
            string basePath = Path.GetFullPath(General.GetUserDataPath(Recr_DocPath)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(General.GetUserDataPath(Recr_DocPath, fileName));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }
    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The candidate picker posts a combined value. It is copied to the visible box, and
            // hdnCandidateID is replaced by the second piece after splitting on getSplitChar: name
            // first, ID second. A value with fewer than two pieces throws and goes to the error
            // page.
            txtCanName.Text = hdnCandidateID.Value;
            if (txtCanName.Text != "")
            {
                objQuali = new CyleZa.CandidateQualiMaster();
                string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
                string[] strSplitted = txtCanName.Text.Split(splitChar, System.StringSplitOptions.RemoveEmptyEntries);
                if (!(strSplitted.Length < 1))
                {
                    hdnCandidateID.Value = strSplitted[1];
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void hdnSkillId_ValueChanged(object sender, EventArgs e)
    {
        // The order is the reverse of the candidate value: piece 0 is the skill ID kept in
        // hdnSkillId, and piece 1 is the name shown in lSkills. An empty value clears both.
        string[] splitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] strSplitted = hdnSkillId.Value.Split(splitChar, System.StringSplitOptions.RemoveEmptyEntries);
        if (strSplitted.Length > 0)
        {
            lSkills.Text = strSplitted[1];
            hdnSkillId.Value = strSplitted[0];
        }
        else
        {
           lSkills.Text = "";
           hdnSkillId.Value = "";
        }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // First step of the import. hdnUploadedFile is cleared first, so a failed upload
            // leaves no file to import; on success ShowDocLink shows the Import button.
            this.hdnUploadedFile.Value = string.Empty;
            this.pnlErrorLink.Visible = false;
            this.lnkErrorLog.NavigateUrl = "";

            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // The file is saved under a name prefixed with the hhmmss time and a dash.
                    // Because hh is the 12-hour clock, a file uploaded at 14:05:09 becomes
                    // "020509-skills.csv". Import files are limited to ImportExtensions1, the MB2
                    // size and 100 characters.
                    string strTimeHrsMin = string.Format("{0:hhmmss}", System.DateTime.Now);
                    hdnUploadedFile.Value = strTimeHrsMin + "-" + FileUpload1.FileName.Trim();
                    FileInfo file = new FileInfo(FileUpload1.FileName);

                    errLog = string.Empty;
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.MB2, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref errLog))
                    {
                        hdnUploadedFile.Value = string.Empty;
                        Message.ShowError(this, errLog, "Error");
                        return;
                    }

                    if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value), ref errLog))
                    {
                        Message.ShowError(this, errLog, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowError(this, "* Please select a file.", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            // The counters start at zero and are filled by ref. Only a named file that resolves
            // inside the document folder is read.
            this.totalRecords = 0;
            this.savedRecords = 0;
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsInDocFolder(hdnUploadedFile.Value))
            {
                errLog = ImportCandidateSkills(ref totalRecords, ref savedRecords, string.Empty);
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowError(this, "* Please upload a file to upload data.", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void ProcessCompletionStatus()
    {
        // totalRecords includes the header line, so a header and three good rows gives "3 records
        // saved out of 4".
        Message.ShowInfo(this, savedRecords + " records saved out of " + totalRecords, "Info");

        string fileName = General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value + "_log.txt");
        // Turns the HTML log into text: <br/> becomes a newline and other tags are stripped. With
        // no row errors only the empty wrapper div remains, which strips to nothing, so no log
        // file is written. Otherwise the text is appended to "<upload name>_log.txt" in the same
        // folder.
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = System.Text.RegularExpressions.Regex.Replace(errLog, "<.*?>", string.Empty);
        if (errLog.Trim() != string.Empty)
        {
            // enable error logs in case error is found
            try
            {
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_DocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }

                using (StreamWriter fsHandle = File.AppendText(fileName))
                {
                    fsHandle.WriteLine(errLog);
                    // ShowErrorLogLink builds the link from hdnUploadedFile, so it must run before
                    // the name is cleared below.
                    ShowErrorLogLink(fileName);
                }
            }
            catch (Exception e3)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }
        // Clearing the name and calling ShowDocLink hides the Import button, so importing again
        // requires a new upload.
        hdnUploadedFile.Value = string.Empty;
        this.ShowDocLink();
    }

    private void displayFormat()
    {
        // Builds the import view's field table as HTML in ltrFileFormatDisp, from a DataTable of
        // the seven fields in file order. Every field label is in the highlight list, so every row
        // gets the mandatory-field background. Any exception shows "N.A" instead.
        try
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            string mDocuments = string.Empty;
            this.ltrFileFormatDisp.Text = string.Empty;
            mDocuments = "File Format Structure";
            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");
            dt.Columns.Add("Remark");

            dr = dt.NewRow();
            dr["No."] = 1;
            dr["Field"] = clblCandidateCode;
            dr["Type and Size"] = "Text(10)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = 2;
            dr["Field"] = clblSkill;
            dr["Type and Size"] = "Text(50)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = 3;
            dr["Field"] = clblCompetency;
            dr["Type and Size"] = "Text";
            dr["Remark"] = "Excellent/Very Good/Good/Basic/Poor";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = 4;
            dr["Field"] = clblExpYears;
            dr["Type and Size"] = "Numeric(2)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);


            dr = dt.NewRow();
            dr["No."] = 5;
            dr["Field"] = clblExpMonths;
            dr["Type and Size"] = "Numeric(2)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = 6;
            dr["Field"] = clblDocsName;
            dr["Type and Size"] = "Text (50)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = 7;
            dr["Field"] = clblRemark;
            dr["Type and Size"] = "Text (255)";
            dr["Remark"] = "";
            dt.Rows.Add(dr);


            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<table class='tableBordered' width='400px'>");
                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("Import File Structure <span style='font-size: 15px'> ");
                    sb.Append(" </span>");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields</td>");
                    sb.Append("</tr>");
                    sb.Append("<tr style='font-weight:bold;'>");
                    for (int col = 0; col < dt.Columns.Count; col++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dt.Columns[col].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        if (System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == "Name" || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblSkill || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblCompetency || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblCandidateCode || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblExpYears || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblExpMonths || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblDocsName || System.Convert.ToString(dt.Rows[row][dt.Columns[1].ColumnName]) == clblRemark)
                        {
                            sb.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            sb.Append("<tr>");
                        }
                        for (int col = 0; col < dt.Columns.Count; col++)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dt.Rows[row][dt.Columns[col].ColumnName]));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    this.ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception e)
        {
            this.ltrFileFormatDisp.Text = "N.A";
        }
    }

    private string ImportCandidateSkills(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        // Reads the uploaded file one line at a time. Only lines that split into exactly seven
        // fields are processed, with no quoting, so a comma inside a .csv field changes the count
        // and the line is logged as invalid. The first seven-field line must be the header.
        // Returns the HTML log; an exception returns a fixed message instead, and the counters
        // keep the values reached.
        try
        {
            bool headerRows = false;
            StringBuilder sbFinalErrLog = new StringBuilder();

            string mCandidateCode = string.Empty;
            string mSkillName = string.Empty;
            string mCompetency = string.Empty;
            string mExpYears = string.Empty;
            string mExpMonths = string.Empty;
            string mDocsName = string.Empty;
            string mRemarks = string.Empty;
            string errorMsg = string.Empty;

            int mCandidateID = 0;
            int mSkillId = 0;

            sbFinalErrLog.Append("<div class='errLog'>");
            objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            FileInfo file = new FileInfo(hdnUploadedFile.Value);
            // The delimiter comes from the extension: comma for .csv, tab for .txt, and a single
            // space for anything else.
            char[] columnDelimiter = { ' ' };
            if (file.Extension.ToLower() == ".csv")
            {
                columnDelimiter = new char[] { ',' };
            }
            else if (file.Extension.ToLower() == ".txt")
            {
                columnDelimiter = new char[] {'\t'};
            }
                

            using (StreamReader csvReader = new StreamReader(General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value)))
            {
                while (!csvReader.EndOfStream)
                {
                    //Reset Variable
                    mCandidateCode = string.Empty;
                    mSkillName = string.Empty;
                    mCompetency = string.Empty;
                    mExpYears = string.Empty;
                    mExpMonths = string.Empty;
                    mDocsName = string.Empty;
                    mRemarks = string.Empty;
                    // The line is counted before parsing, so row numbers in the log match physical
                    // line numbers, including the header and bad lines.
                    totalRecords = totalRecords + 1;
                    this.isEntryValid = true;



                    string[] inputFields = csvReader.ReadLine().Split(columnDelimiter);
                    if (inputFields.Length == 7)
                    {
                        dtTemp = new DateTime();
                        if (headerRows == false)
                        {
                            // Header labels are compared trimmed and case-insensitively. The break
                            // ends the read loop, so a wrong header stops the whole import with no
                            // data rows saved.
                            if (!(inputFields[cCandidateCode].ToLower().Trim() == clblCandidateCode.ToLower().Trim()
                                 && inputFields[cSkillName].ToLower().Trim() == clblSkill.ToLower().Trim()
                                 && inputFields[cCompetency].ToLower().Trim() == clblCompetency.ToLower().Trim()
                                 && inputFields[cExpYears].ToLower().Trim() == clblExpYears.ToLower().Trim()
                                 && inputFields[cExpMonths].ToLower().Trim() == clblExpMonths.ToLower().Trim()
                                 && inputFields[cDocs].ToLower().Trim() == clblDocsName.ToLower().Trim()
                                 && inputFields[cRemarks].ToLower().Trim() == clblRemark.ToLower().Trim()
                                ))
                            {
                                sbFinalErrLog.Append("! Invalid Header column Name or column Sequence ");
                                sbFinalErrLog.Append("<br/>");
                                break;
                            }
                            headerRows = true;
                            continue;
                        }

                        mCandidateCode = Convert.ToString(inputFields[cCandidateCode]).Trim();
                        mSkillName = Convert.ToString(inputFields[cSkillName]).Trim();
                        mCompetency = Convert.ToString(inputFields[cCompetency]).Trim();
                        mExpYears = Convert.ToString(inputFields[cExpYears]).Trim();
                        mExpMonths = Convert.ToString(inputFields[cExpMonths]).Trim();
                        mDocsName = Convert.ToString(inputFields[cDocs]).Trim();
                        mRemarks = Convert.ToString(inputFields[cRemarks]).Trim();
                        // The fields are already trimmed. ValidateRecord writes its own log line
                        // and looks up both IDs, so a row reaches the insert only when the
                        // candidate and skill exist and the pair is not already stored.
                        if (ValidateRecord(mCandidateCode, mSkillName, mCompetency, mExpYears, mExpMonths, mDocsName, mRemarks, sbFinalErrLog, totalRecords, ref mCandidateID, ref mSkillId))
                        {
                            if (objVacancy.CheckCandidateSkillsExit(mCandidateID, mSkillId))
                            {
                                sbFinalErrLog.Append("Records already exist : at row ");
                                sbFinalErrLog.Append(totalRecords);
                                sbFinalErrLog.Append("<br/>");
                            }
                            else
                            {
                                objVacancy.CandidateSkills_CandidateID = mCandidateID;
                                objVacancy.CandidateSkills_SkillId = mSkillId;                                
                                objVacancy.CandidateSkills_ExpYears = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mExpYears.Trim()));
                                objVacancy.CandidateSkills_ExpMonths = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mExpMonths.Trim()));
                                objVacancy.CandidateSkills_Docs = Convert.ToString(mDocsName.Trim());
                                // Names map back to the one-letter codes used by the grid and
                                // form. ValidateRecord has already rejected anything outside the
                                // five names.
                                objVacancy.CandidateSkills_Competency = (mCompetency.Trim().ToLower() == "excellent" ? "E" : mCompetency.Trim().ToLower() == "very good" ? "V" : mCompetency.Trim().ToLower() == "good" ? "G" : mCompetency.Trim().ToLower() == "basic" ? "B" : mCompetency.Trim().ToLower() == "poor" ? "P" : ""); // Competency E/V/G/B/P
                                objVacancy.CandidateSkills_Remarks = mRemarks;
                                if (objVacancy.SaveCandidateSkills("INSERT"))
                                {
                                    savedRecords = savedRecords + 1;
                                }
                                else
                                {
                                    // A failed insert is logged with its line number, and the loop
                                    // continues with the next line.
                                    sbFinalErrLog.Append(errorMsg + " for Line No : ");
                                    sbFinalErrLog.Append(totalRecords);
                                    sbFinalErrLog.Append("<br/>");
                                }
                            }
                        }
                    }
                    else
                    {
                        // A wrong field count is logged with its line number without stopping the
                        // import. A blank line splits into one empty field and also ends up here.
                        sbFinalErrLog.Append("! Invalid Header column Name or column Sequence at row : ");
                        sbFinalErrLog.Append(totalRecords);
                        sbFinalErrLog.Append("<br/>");
                    }
                }
            }
            sbFinalErrLog.Append("</div>");
            return sbFinalErrLog.ToString();
        }
        catch (Exception e)
        {
            return "Some error occurred while processing import data";
        }
    }
    private bool ValidateRecord(string mCandidateCode, string mSkillName, string mCompetency, string mExpYears, string mExpMonths, string mDocsName, string mRemarks, System.Text.StringBuilder sbFinalErrLog, int TotalRecord, ref int mCandidateID, ref int mSkillId)
    {
        try
        {
            // Gathers every problem in the row, not just the first, into sbErrLog. If any are
            // found, "Error at Line No. N" plus the messages goes to the shared log and false is
            // returned. On success, mCandidateID and mSkillId hold the looked-up IDs. An exception
            // returns false without adding to the log.
            this.isEntryValid = true;
            mCandidateID = 0;
            mSkillId = 0;
            dtTemp = new DateTime();
            dblTemp = 0;
            sbErrLog = new StringBuilder();

            if (mCandidateCode.Trim() == "")
            {
                sbErrLog.Append(" * " + clblCandidateCode + " can not blank.");
            }
            else
            {
                // Candidate codes longer than 10 characters are rejected before any lookup. A
                // lookup result of 0 means the candidate was not found.
                if (mCandidateCode != "" && mCandidateCode.Trim().Length > 10)
                {
                    sbErrLog.Append("  * can not save " + clblCandidateCode + " too long. ");
                }
                else
                {
                    mCandidateID = objVacancy.GetCandidateCode(mCandidateCode.Trim());
                    if (mCandidateID == 0)
                    {
                        sbErrLog.Append(" * Candidate not found.");
                    }
                }
            }
            if (mSkillName == string.Empty)
            {
                sbErrLog.Append(" * " + clblSkill + " can not blank.");
            }
            else
            {
                if (mSkillName != "" && mSkillName.Trim().Length > 50)
                {
                    sbErrLog.Append("  * can not save " + clblSkill + " too long. ");
                }
                else
                {
                    // The skill is looked up by name only when it is non-blank and at most 50
                    // characters; a result of 0 means it was not found.
                    mSkillId = objVacancy.GetSkillsCode(Convert.ToString(mSkillName));
                    if (mSkillId == 0)
                    {
                        sbErrLog.Append(" * " + clblSkill + " not found.");
                    }
                }
            }
            if (mCompetency == string.Empty)
            {
                sbErrLog.Append(" * " + clblCompetency + " can not blank. ");
            }
            else
            {
                if (mCompetency != "")                 
                {
                    
                    {
                        // Competency must be one of the five names, compared trimmed and
                        // case-insensitively.
                        if (!(mCompetency.Trim().ToLower() == "excellent" || mCompetency.Trim().ToLower() == "very good" || mCompetency.Trim().ToLower() == "good" || mCompetency.Trim().ToLower() == "basic" || mCompetency.Trim().Trim().ToLower() == "poor"))
                        {
                            sbErrLog.Append(" * Invalid " + clblCompetency);
                        }
                    }
                }
            }
            // Years are checked in this order: numeric, at most two characters, then 0 to 99. "5"
            // passes, "100" and "1.5" fail the length test, and "-1" passes the length test but
            // fails the range. Blank is allowed and saved as 0.
            if (mExpYears != "")
            {
                if (!Information.IsNumeric(mExpYears))
                {
                    sbErrLog.Append(" * " + clblExpYears + " should be Numeric Only. ");
                }
                else if (mExpYears.Length > 2)
                {
                    sbErrLog.Append(" * " + clblExpYears + " length should not be greater than 2 .");
                }
                else
                {
                    if (mExpYears != "")
                    {
                        if (!(Convert.ToInt32(mExpYears) >= 0 && Convert.ToInt32(mExpYears) <= 99))
                        {
                            sbErrLog.Append(" * " + clblExpYears + " should be between 0 to 99. ");
                        }
                    }
                }
            }

            // Months get the same checks with a range of 0 to 11, so "12" passes the length test
            // and is rejected by the range.
            if (mExpMonths != "")
            {
                if (!Information.IsNumeric(mExpMonths))
                {
                    sbErrLog.Append(" * " + clblExpMonths + " should be Numeric Only. ");
                }
                else if (mExpMonths.Length > 2)
                {
                    sbErrLog.Append(" * " + clblExpMonths + " length should not be greater than 2 .");
                }
                else
                {
                    if (mExpMonths != "")
                    {
                        if (!(Convert.ToInt32(mExpMonths) >= 0 && Convert.ToInt32(mExpMonths) <= 11))
                        {
                            sbErrLog.Append(" * " + clblExpMonths + " should be between 0 to 11. ");
                        }
                    }
                }
            }

            // The document column is only checked for length and is stored as given; no file is
            // looked up.
            if (mDocsName != "")
            {
                if (mDocsName.Length > 50)
                {
                    sbErrLog.Append(" * can not save " + clblDocsName + " too long. ");
                }
            }


            // Remarks must be at most 255 characters and pass General.SpecialChars, matching the
            // entry form.
            if (mRemarks != "")
            {
                if (mRemarks.Length > 255)
                {
                    sbErrLog.Append(" * can not save " + clblRemark + " too long. ");
                }
                else
                {
                    if (mRemarks != "")
                    {
                        if (!General.SpecialChars(mRemarks.Trim()))
                        {
                            sbErrLog.Append(" * Special characters are not allowed in " + clblRemark + ". ");
                        }
                    }
                }
            }
            if (sbErrLog.Length > 0)
            {
                this.isEntryValid = false;
                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(TotalRecord);
                sbFinalErrLog.Append(Convert.ToString(sbErrLog));
                sbFinalErrLog.Append("<br/>");
            }
            return this.isEntryValid;
        }
        catch (Exception e)
        {
            return false;
        }
    }
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            // The link is built from the folder, hdnUploadedFile and "_log.txt", the same name
            // ProcessCompletionStatus writes to. The ErrorFileName argument only decides whether
            // the link is shown.
            if (ErrorFileName.Trim() != string.Empty)
            {
                this.lnkErrorLog.Target = "_blank";
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append("~/fdm.aspx?fpath=");
                strBuilder.Append(General.EncodeData(this.Recr_DocPath + hdnUploadedFile.Value + "_log.txt"));
                strBuilder.Append("&fname=");
                strBuilder.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = strBuilder.ToString();
                lnkErrorLog.Visible = true;
                pnlErrorLink.Visible = true;
            }
            else
            {
                pnlErrorLink.Visible = false;
                lnkErrorLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        // Removes an uploaded import file immediately. The name and buttons are reset only when
        // the delete succeeds, so after a failure the Import button remains.
        if (this.DeleteFile(hdnUploadedFile.Value))
        {
            this.hdnUploadedFile.Value = string.Empty;
            this.ShowDocLink();
        }
    }
    private bool DeleteFile(string fileName)
    {
        try
        {
            // Blank names and paths outside the document folder return false with no message. A
            // failed delete shows the error reported by CheckFileExists_Delete.
            if (fileName.Trim() == string.Empty)
            {
                return false;
            }
            if (!IsInDocFolder(fileName))
            {
                return false;
            }
            string errMsg = string.Empty;
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Recr_DocPath, fileName), ref errMsg))
            {
                Message.ShowError(this, errMsg, "Error");
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Reloads the grid so that imported rows appear when returning to the list.
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }
    protected void btnFileImport_Click(object sender, EventArgs e)
    {
        // Opens the upload view in a clean state: the previous file link, delete and import
        // buttons and error-log panel are hidden, the folder paths go into hidden fields, and the
        // format table is rebuilt.
        this.lnkDoc.Visible = false;
        this.ImageButton3.Visible = false;
        this.btnImport.Visible = false;
        this.pnlErrorLink.Visible = false;

        hdnUploadFilePath.Value = General.GetUserDataPath(Recr_DocPath);
        hdnUploadErrorFilePath.Value = General.GetUserDataPath(Recr_DocPath);
        displayFormat();
        MultiView1.SetActiveView(lstupload);
    }
}
