/*
 * The page lets users list, add, edit and delete candidate language records, and bulk-import them
 * from an uploaded file. Each record holds a candidate, a language, read/write/speak flags with
 * one-letter competency codes, and a remark. MultiView1 switches between three views: the grid
 * list bound through SqlDataSource1, the entry form, and the upload view. Each data operation
 * creates a VacancyMaster from the session "Provider" string, and each change is written as user
 * web log rows built from a SettingsLog DataTable. hdnEntry carries INSERT or UPDATE between
 * postbacks, hdnUploadedFile carries the stored upload name, and ViewState["dtLog"] carries the
 * pre-edit snapshot from row selection to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using CyleZa;
using WebConnection;
using BridaFen;


public partial class Recr_CandidateLangMast : System.Web.UI.Page
{
    #region "Declaration"

    CandidateQualiMaster objQuali = null;
    /// <summary>
    /// Replaced with a new instance at the start of each delete, edit load, grid fill, save and
    /// import. During an import one instance serves every row, so all CandidateLang_ properties are
    /// set again before each save.
    /// </summary>
    VacancyMaster objVacancy = null;

    /// <summary>
    /// Holds the "chkItem" checkbox of the grid row currently being examined in the delete loop.
    /// </summary>
    private CheckBox chk = null;
    /// <summary>
    /// errLog receives the HTML-marked import log, and the two counters receive the line and save
    /// totals. btnImport_Click resets all three before passing them to ImportCandidateLanguage.
    /// </summary>
    string errLog = string.Empty;
    int totalRecords = 0, savedRecords = 0;
    /// <summary>
    /// Field positions inside one split import line. They must match both the header check in
    /// ImportCandidateLanguage and the row order shown by displayFormat.
    /// </summary>
    private const int cCandidateCode = 0, cLanguage = 1, cReadCompetency = 2, cWriteCompetency = 3, cSpeakCompetency = 4, cRemarks = 5;
    private bool isEntryValid = true;
    private double dblTemp = 0;
    /// <summary>
    /// Shared text used as grid header captions, as field names in the file format table, and as
    /// the Remark column name there. The import header check compares against its own lowercase
    /// literals, not these constants.
    /// </summary>
    private const string clblCandidateCode = "Candidate Code", clblLanguage = "Language", clblReadCompetency = "Read Competency", clblWriteCompetency = "Write Competency", clblSpeakCompetency = "Speak Competency", clblRemark = "Remark";
    /// <summary>
    /// Cell positions in each grid row. The hidden ID cells at mCandidateID and mLang_ID are read
    /// back as text when deleting and selecting, so these numbers must follow the column order the
    /// grid produces.
    /// </summary>
    private const int mChk = 0, mEdit = 1, mCandidateID = 2, mLang_ID = 3, mCanName = 4, mCanMiddleName = 5, mCanLastName = 6, mLang_Name = 7, mIsRead = 8, mReadCompetency = 9,
                      mIsWrite = 10, mWriteCompetency = 11, mIsSpeak = 12, mSpeakCompetency = 13, mRemarks = 14;
    
    DateTime dtTemp;
    /// <summary>
    /// Per-row error buffer. ValidateRecord recreates it for each imported line and copies it into
    /// the shared log only when it is non-empty.
    /// </summary>
    private StringBuilder sbErrLog = null;
   

    /// <summary>
    /// Used only to fetch the language list that fills drpLanguage.
    /// </summary>
    EmpInfoEdit objEditReq;
    /// <summary>
    /// Relative folder for stored uploads and their "_log.txt" files. It is passed to
    /// General.GetUserDataPath for disk access and also prefixed directly onto the encoded fdm.aspx
    /// link paths.
    /// </summary>
    String Recr_DocPath = "/Recruitment/CandidateLanguage/";

    #endregion

    #region "Default Functions" 

    /// <summary>
    /// Message labels are cleared on every request, but setup runs only on the first GET. The
    /// access check comes first, and a nonzero result stops setup, so nothing is filled or bound on
    /// that request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                return;
            }          

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.ValidateRoleEmp("3,15");
                       
            // The page size must be set before FillGrid binds, so the first page already uses it.
            GridView1.PageSize = General.GridPageSize;
            FillCompetency();
            FillGrid();
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
            MultiView1.SetActiveView(lstView);
        } 
    }

    /// <summary>
    /// The language dropdown is bound to the Lang_Name/Lang_ID columns only when getLanguages
    /// returns a table. Each competency dropdown is then rebuilt with the same five code items and
    /// a blank item inserted at index 0. That blank has value "", which InputValidation treats as
    /// "nothing chosen". Clearing the lists first means calling this again, as FillforEdit does,
    /// leaves neither duplicates nor a previous selection.
    /// </summary>
    private void FillCompetency()
    {
          
        objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
                 
        DataTable dtLanguages = objEditReq.getLanguages();
        if (dtLanguages != null)
        {
            drpLanguage.DataSource = dtLanguages;
            drpLanguage.DataTextField = "Lang_Name";
            drpLanguage.DataValueField = "Lang_ID";
            drpLanguage.DataBind();
        }

        drpReadCompetency.Items.Clear();
        drpReadCompetency.Items.Add(new ListItem("Basic", "B"));
        drpReadCompetency.Items.Add(new ListItem("Excellent", "E"));
        drpReadCompetency.Items.Add(new ListItem("Very Good", "V"));
        drpReadCompetency.Items.Add(new ListItem("Good", "G"));
        drpReadCompetency.Items.Add(new ListItem("Poor", "P"));
        drpReadCompetency.Items.Insert(0, new ListItem("", ""));

        
        drpWriteCompetency.Items.Clear();
        drpWriteCompetency.Items.Add(new ListItem("Basic", "B"));
        drpWriteCompetency.Items.Add(new ListItem("Excellent", "E"));
        drpWriteCompetency.Items.Add(new ListItem("Very Good", "V"));
        drpWriteCompetency.Items.Add(new ListItem("Good", "G"));
        drpWriteCompetency.Items.Add(new ListItem("Poor", "P"));
        drpWriteCompetency.Items.Insert(0, new ListItem("", ""));

               
        
        drpSpeakCompetency.Items.Clear();
        drpSpeakCompetency.Items.Add(new ListItem("Basic", "B"));
        drpSpeakCompetency.Items.Add(new ListItem("Excellent", "E"));
        drpSpeakCompetency.Items.Add(new ListItem("Very Good", "V"));
        drpSpeakCompetency.Items.Add(new ListItem("Good", "G"));
        drpSpeakCompetency.Items.Add(new ListItem("Poor", "P"));
        drpSpeakCompetency.Items.Insert(0, new ListItem("", ""));



    }

    /// <summary>
    /// ASP.NET allows Page.Theme to be set only during PreInit, so the theme cannot be applied from
    /// Page_Load.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    
    /// <summary>
    /// The handler branches on the trimmed menu item text. "Add New" unlocks the candidate picker,
    /// name box, language dropdown and reset button that FillforEdit locks, empties the form, and
    /// sets hdnEntry to INSERT. btnSave_Click and AddLog read hdnEntry to choose insert or update
    /// behaviour.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {        
        bool retVal = false, isSelected = false;
        if (e.Item.Text.Trim() == "Add New")
        {
            ImageButton2.Enabled = true;
            txtCanName.Enabled = true;            
            drpLanguage.Enabled = true;
            btnReset.Visible = true;
            EntryEmpty();
            hdnEntry.Value = "INSERT";
            MultiView1.SetActiveView(lstEntry);
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // One VacancyMaster performs the deletes for every ticked row. Rows whose checkbox is
            // disabled are skipped even if they are ticked.
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            for (int iRow = 0; iRow < GridView1.Rows.Count; iRow++)
            {
                chk = (CheckBox)GridView1.Rows[iRow].FindControl("chkItem");
                if (chk.Enabled)
                {
                    if (chk.Checked)
                    {
                        isSelected = true;
                        retVal = true;

                        // Both keys come from hidden cells. Their Text is still available on the
                        // server even though the cells are not rendered.
                        retVal = objVacancy.DeleteCandidateLang(Convert.ToInt32(GridView1.Rows[iRow].Cells[mCandidateID].Text), Convert.ToInt32(GridView1.Rows[iRow].Cells[mLang_ID].Text));
                        if (retVal == false)
                        {
                            Message.ShowError(this, "Record can not deleted because it has reference with another entry", "Error");
                            // The first refused delete stops the loop, and later ticked rows are
                            // not attempted. Rows already deleted stay deleted, and the grid is
                            // still rebound below because isSelected is already true.
                            break;
                        }
                        else
                        {
                            string strCName = GetName();                            
                            System.Data.DataTable dtDel = new DataTable();
                            // Each deleted row gets its own log table, which is written at once.
                            // The entry text looks like "Candidate Name : ..., Language : ...,
                            // Deleted".
                            dtDel = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Candidate Languages");
                            
                            StringBuilder sbDel = new StringBuilder();
                            sbDel.Clear();
                            sbDel.Append("Candidate Name : ");
                            sbDel.Append(strCName);
                            sbDel.Append(", Language : ");
                            sbDel.Append(GridView1.Rows[iRow].Cells[mLang_Name].Text);
                            sbDel.Append(", Deleted ");
                            SettingsLog.InsertUpdateDt(dtDel, sbDel.ToString(), "Recruitment", "Candidate Info -> Candidate Languages", "C", "3");
                            saveSettingsLog(dtDel);
                        }
                    }

                }
            }

            // isSelected stays false only when no enabled checkbox was ticked. In that case a
            // prompt is shown and no rebind happens.
            if (isSelected == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // check records exist or not.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");            
        }
        else
        {
            lblMsg.Text = "";            
        }
    }

    /// <summary>
    /// Header and data rows hide the same four cells, the two ID columns plus the middle and last
    /// name, so the visible columns stay aligned. Data rows turn a flag of "1" into "Yes" and
    /// anything else into "No". They also turn competency codes into labels: for example "V"
    /// becomes "Very Good", and a blank or unknown code becomes "".
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mCandidateID].Visible = false;
            e.Row.Cells[mLang_ID].Visible = false;
            e.Row.Cells[mCanMiddleName].Visible = false;
            e.Row.Cells[mCanLastName].Visible = false;
            e.Row.Cells[mCanName].Text = "Candidate";
            e.Row.Cells[mLang_Name].Text = clblLanguage;
            e.Row.Cells[mIsRead].Text = "Is Read";
            e.Row.Cells[mIsWrite].Text = "Is Write";
            e.Row.Cells[mIsSpeak].Text = "Is Speak";
            e.Row.Cells[mReadCompetency].Text = clblReadCompetency;
            e.Row.Cells[mWriteCompetency].Text = clblWriteCompetency;
            e.Row.Cells[mSpeakCompetency].Text = clblSpeakCompetency;
            e.Row.Cells[mRemarks].Text = "Remarks";
            // Cells 0 and 1 are the mChk and mEdit positions, given fixed narrow widths.
            e.Row.Cells[0].Width = new Unit(2, UnitType.Percentage);
            e.Row.Cells[1].Width = new Unit(2, UnitType.Percentage);
            e.Row.Cells[mCanName].Width = new Unit(19, UnitType.Percentage);
            e.Row.Cells[mLang_Name].Width = new Unit(17, UnitType.Percentage);
            e.Row.Cells[mIsRead].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mIsWrite].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mIsSpeak].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mRemarks].Width = new Unit(30, UnitType.Percentage);

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mCandidateID].Visible = false;
            e.Row.Cells[mLang_ID].Visible = false;
            e.Row.Cells[mCanMiddleName].Visible = false;
            e.Row.Cells[mCanLastName].Visible = false;
            e.Row.Cells[mIsRead].Text = e.Row.Cells[mIsRead].Text == "1" ? "Yes" : "No"; 
            e.Row.Cells[mIsWrite].Text = e.Row.Cells[mIsWrite].Text == "1" ? "Yes" : "No";
            e.Row.Cells[mIsSpeak].Text = e.Row.Cells[mIsSpeak].Text == "1" ? "Yes" : "No";
            e.Row.Cells[mReadCompetency].Text = e.Row.Cells[mReadCompetency].Text == "E" ? "Excellent" : e.Row.Cells[mReadCompetency].Text == "V" ? "Very Good" : e.Row.Cells[mReadCompetency].Text == "G" ? "Good" : e.Row.Cells[mReadCompetency].Text == "B" ? "Basic" : e.Row.Cells[mReadCompetency].Text == "P" ? "Poor" : "";
            e.Row.Cells[mWriteCompetency].Text = e.Row.Cells[mWriteCompetency].Text == "E" ? "Excellent" : e.Row.Cells[mWriteCompetency].Text == "V" ? "Very Good" : e.Row.Cells[mWriteCompetency].Text == "G" ? "Good" : e.Row.Cells[mWriteCompetency].Text == "B" ? "Basic" : e.Row.Cells[mWriteCompetency].Text == "P" ? "Poor" : ""; ;
            e.Row.Cells[mSpeakCompetency].Text = e.Row.Cells[mSpeakCompetency].Text == "E" ? "Excellent" : e.Row.Cells[mSpeakCompetency].Text == "V" ? "Very Good" : e.Row.Cells[mSpeakCompetency].Text == "G" ? "Good" : e.Row.Cells[mSpeakCompetency].Text == "B" ? "Basic" : e.Row.Cells[mSpeakCompetency].Text == "P" ? "Poor" : ""; ;
            // Middle and last name cells are hidden but still concatenated into the visible name
            // cell. A blank value can appear as "&nbsp;" in bound cell text.
            e.Row.Cells[mCanName].Text = e.Row.Cells[mCanName].Text +"  "+ e.Row.Cells[mCanMiddleName].Text +" "+ e.Row.Cells[mCanLastName].Text;
        }
    }

    /// <summary>
    /// The hidden ID cell texts are copied into the hidden fields, and the edit form opens only
    /// when both parse above zero. Conversion.Val gives 0 for non-numeric text such as
    /// "&amp;nbsp;", so such a row is ignored. FillforEdit must run before AddPreviousLog because
    /// the snapshot reads the form controls it fills.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnCandidateID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mCandidateID].Text;
            hdnLang_Id.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mLang_ID].Text;
            if (Convert.ToInt32(Conversion.Val(hdnCandidateID.Value)) > 0 && Convert.ToInt32(Conversion.Val(hdnLang_Id.Value)) > 0)
            {
                FillforEdit();
                hdnEntry.Value = "UPDATE";
                MultiView1.SetActiveView(lstEntry);
                AddPreviousLog();
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            // Passing false to Redirect lets the current request finish instead of ending it at
            // once. The exception is stored in GlobalFunctions.gException first.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// GetCandidateLangDetails loads the record into objVacancy's CandidateLang_ properties, which
    /// the form is then copied from. Each read/write/speak flag of 1 ticks its checkbox and enables
    /// the matching dropdown, and any other value unticks and disables it. The candidate picker,
    /// name box and language dropdown are then locked, because candidate and language identify the
    /// record being updated.
    /// </summary>
    private void FillforEdit()
    {
        try
        {


            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            objVacancy.GetCandidateLangDetails(Convert.ToInt32(Conversion.Val(hdnCandidateID.Value)), Convert.ToInt32(Conversion.Val(hdnLang_Id.Value)));
          
            // The dropdowns are rebuilt before the stored values are selected below, so no earlier
            // selection is left in any list.
            FillCompetency();

            // The name box gets the form "First Middle Last-ID". GetName later splits this text
            // and keeps only its first piece for log entries.
            txtCanName.Text = objVacancy.CandidateLang_CanName + " " + objVacancy.CandidateLang_CanMiddleName + " " + objVacancy.CandidateLang_CanLastName + "-" + hdnCandidateID.Value;
            // FindByValue returns null when the value is not in the list. The resulting exception
            // is caught below and sends the user to the error page.
            drpLanguage.Items.FindByValue(hdnLang_Id.Value).Selected = true;
                      
            if (objVacancy.CandidateLang_IsRead ==1)
            {
                chkread.Checked = true;
                drpReadCompetency.Enabled = true;
            }
            else
            {
                chkread.Checked = false;
                drpReadCompetency.Enabled = false;
            }

            if (objVacancy.CandidateLang_IsWrite == 1)
            {
                chkWrite.Checked = true;
                drpWriteCompetency.Enabled = true;
            }
            else
            {
                chkWrite.Checked = false;
                drpWriteCompetency.Enabled = false;
            }
            if (objVacancy.CandidateLang_IsSpeak == 1)
            {
                chkSpeak.Checked = true;
                drpSpeakCompetency.Enabled = true;
            }
            else
            {
                chkSpeak.Checked = false;
                drpSpeakCompetency.Enabled = false;
            }
            
            // Stored codes are matched against the item values. A blank stored code selects the
            // blank item at index 0.
            drpReadCompetency.Items.FindByValue(Convert.ToString(objVacancy.CandidateLang_ReadCompetency)).Selected = true;
            drpWriteCompetency.Items.FindByValue(Convert.ToString(objVacancy.CandidateLang_WriteCompetency)).Selected = true;
            drpSpeakCompetency.Items.FindByValue(Convert.ToString(objVacancy.CandidateLang_SpeakCompetency)).Selected = true;
            txtRemark.Text = Convert.ToString(objVacancy.CandidateLang_Remarks ?? "");
            ImageButton2.Enabled = false;
            txtCanName.Enabled = false;            
            drpLanguage.Enabled = false;
            btnReset.Visible = false;       

        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// GetCandidateLang configures SqlDataSource1, passed by ref, and DataBind then runs its query.
    /// Saving, deleting, paging and the Back button all call this to refresh the list.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));
            objVacancy.GetCandidateLang(ref SqlDataSource1);            
            GridView1.DataBind();
            
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Resetting SelectedIndex to -1 clears the choices. The hidden IDs are emptied, so an INSERT
    /// needs a new candidate pick. The competency dropdowns stay disabled until their checkbox is
    /// ticked, and ShowCompetency re-enables them.
    /// </summary>
    private void EntryEmpty()
    {
        txtCanName.Text = "";
        txtRemark.Text = "";
        chkread.Checked = false;
        chkWrite.Checked = false;
        chkSpeak.Checked = false;

        drpReadCompetency.SelectedIndex = -1;
        drpWriteCompetency.SelectedIndex = -1;
        drpSpeakCompetency.SelectedIndex = -1;
        drpLanguage.SelectedIndex = -1;
        
        hdnCandidateID.Value = "";
        hdnLang_Id.Value = "";
        drpReadCompetency.Enabled = false;
        drpWriteCompetency.Enabled = false;
        drpSpeakCompetency.Enabled = false;        
        
        
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstView);
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        EntryEmpty();
    }

    /// <summary>
    /// On INSERT, the candidate/language pair is checked for an existing record before anything is
    /// written. UPDATE skips that check because FillforEdit locked both key fields. After a
    /// successful save the change is logged, the grid is rebound and the list view returns. When
    /// validation fails, ShowCompetency re-enables the dropdowns whose boxes are ticked so the
    /// entry can be corrected.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        
        if (InputValidation())
        {
            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));

            if (hdnEntry.Value == "INSERT")
            {
                if (objVacancy.CheckCandidateLangExit(Convert.ToInt32(Conversion.Val(hdnCandidateID.Value)), Convert.ToInt32(Conversion.Val(drpLanguage.SelectedItem.Value))))
                {
                    Message.ShowInfo(this, "Record is already exist.", "Info");
                    return;
                }
            }

            // Conversion.Val turns an empty or non-numeric hidden value into 0.
            objVacancy.CandidateLang_CandidateID = Convert.ToInt32(Conversion.Val(hdnCandidateID.Value));
            objVacancy.CandidateLang_Lang_ID = Convert.ToInt32(drpLanguage.SelectedItem.Value);
            // Each checkbox is stored as 1 or 0, next to whatever code its dropdown currently
            // holds.
            objVacancy.CandidateLang_IsRead = chkread.Checked == true ? 1 : 0; ;
            objVacancy.CandidateLang_ReadCompetency = drpReadCompetency.SelectedValue;
            objVacancy.CandidateLang_IsWrite = chkWrite.Checked == true ? 1 : 0; ;
            objVacancy.CandidateLang_WriteCompetency = drpWriteCompetency.SelectedValue;
            objVacancy.CandidateLang_IsSpeak = chkSpeak.Checked == true ? 1 : 0; ;
            objVacancy.CandidateLang_SpeakCompetency = drpSpeakCompetency.SelectedValue;
            objVacancy.CandidateLang_Remarks = txtRemark.Text.Trim();

            // The hdnEntry text, INSERT or UPDATE, tells SaveCandidateLang which operation to
            // perform.
            if (objVacancy.SaveCandidateLang(Convert.ToString(hdnEntry.Value ?? "")) == false)
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
            else
            {
                AddLog();
                FillGrid();
                MultiView1.SetActiveView(lstView);
            }

        }
        else
        {
            ShowCompetency();
        }
    }

    /// <summary>
    /// The name text is split on the characters from GlobalFunctions.getSplitChar, with empty
    /// pieces dropped, and the first piece is returned. If splitting gives no pieces, as with an
    /// empty box, the original text is returned, so "" stays "".
    /// </summary>
    public string GetName()
    {
        string[] strSplitChar;
        strSplitChar = SpineCommon.GlobalFunctions.getSplitChar();
        string[] SS = txtCanName.Text.Split(strSplitChar, StringSplitOptions.RemoveEmptyEntries);
        string retval = txtCanName.Text;
        if (SS.Length >= 1)
        {
            retval = SS[0];
        }

        return retval;
    }

    /// <summary>
    /// The form's values are captured right after FillforEdit, before the user edits anything. The
    /// snapshot is kept in ViewState so it survives until the save postback, where AddLog adds the
    /// update rows for the same control ClientIDs to this table. ViewState["dtLog"] is cleared
    /// first, so an exception while building leaves no stale snapshot from another row.
    /// </summary>
    protected void AddPreviousLog()
    {
        string strCName = GetName();
        ViewState["dtLog"] = null;
        System.Data.DataTable dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Candidate Languages");
        SettingsLog.InsertUpdateDt(dt, "Candidate", txtCanName.ClientID, strCName, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Candidate : " + strCName + ", Language", drpLanguage.ClientID, drpLanguage.SelectedItem.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Candidate : " + strCName + " For Language : " + drpLanguage.SelectedItem.Text + ", Read", drpReadCompetency.ClientID, drpReadCompetency.SelectedItem.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Candidate : " + strCName + " For Language : " + drpLanguage.SelectedItem.Text + ", Write", drpWriteCompetency.ClientID, drpWriteCompetency.SelectedItem.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Candidate : " + strCName + " For Language : " + drpLanguage.SelectedItem.Text + ", Speak", drpSpeakCompetency.ClientID, drpSpeakCompetency.SelectedItem.Text, "I", "2");
        ViewState["dtLog"] = dt;
    }




    
    /// <summary>
    /// The log reuses the pre-edit snapshot when one exists, and otherwise starts a fresh table. An
    /// insert adds one summary row such as "Candidate : X, Language : Y, Added", and the language
    /// part is omitted when its text is blank. An update adds one row per control, keyed by the
    /// same ClientIDs AddPreviousLog used.
    /// </summary>
    protected void AddLog()
    {
        string strCName = GetName();
        System.Data.DataTable dtLog = new DataTable();
        if (ViewState["dtLog"] != null)
        {
            dtLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Candidate Languages");
        }

        StringBuilder sbLog = new StringBuilder();
        if (hdnEntry.Value == "INSERT")
        {
            sbLog.Append("Candidate : ");
            sbLog.Append(strCName);
            if (drpLanguage.SelectedItem.Text.Trim() != "")
            {
                sbLog.Append(", Language : ");
                sbLog.Append(drpLanguage.SelectedItem.Text.Trim());
            }
            sbLog.Append(", Added");
            SettingsLog.InsertUpdateDt(dtLog, sbLog.ToString(), "Recruitment", "Candidate Info -> Candidate Languages", "C", "1");
        }
        else
        {
            SettingsLog.InsertUpdateDt(dtLog, "Candidate", txtCanName.ClientID, strCName, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, clblLanguage, drpLanguage.ClientID, drpLanguage.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Read", drpReadCompetency.ClientID, drpReadCompetency.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Write", drpWriteCompetency.ClientID, drpWriteCompetency.SelectedItem.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Speak", drpSpeakCompetency.ClientID, drpSpeakCompetency.SelectedItem.Text, "U", "2");
        }
        saveSettingsLog(dtLog);

    }

    /// <summary>
    /// Only rows whose newValue column is not null are written. One UserWebLog object is reused,
    /// with its fields overwritten for each row before saveUserWebLog(false). The current employee,
    /// date and client IP are filled here rather than taken from the table. ActionId goes through
    /// Conversion.Val, so non-numeric text becomes 0. Any exception is caught and dropped, so
    /// logging never stops the delete or save that called it.
    /// </summary>
    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drSettingsLog = dt.Select("newValue IS NOT NULL");
                if (drSettingsLog != null)
                {
                    UserWebLog objWeblog = new UserWebLog();
                    for (int i = 0; i < drSettingsLog.Length; i++)
                    {

                        objWeblog.LogDesc = Convert.ToString(drSettingsLog[i]["LogDesc"]);
                        objWeblog.TopMenuName = Convert.ToString(drSettingsLog[i]["TopMenuName"]);
                        objWeblog.ModuleName = Convert.ToString(drSettingsLog[i]["ModuleName"]);

                        objWeblog.Emp_code = General.GetCurrentEmp();

                        objWeblog.UserType = (byte)2;
                        objWeblog.LogDate = General.getDateTimeNow();
                        objWeblog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drSettingsLog[i]["ActionId"])));
                        objWeblog.UserIP = Request.UserHostAddress;
                        objWeblog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Checks run in a fixed order, and only the first failure is shown. A competency is required
    /// only when its checkbox is ticked. A non-empty remark must pass General.SpecialChars before
    /// its length is checked against 255 characters. For example, a 300-character remark of allowed
    /// characters fails only on length. An exception returns false without showing a message.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            if (txtCanName.Text.Trim() == "" || txtCanName.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Please select Candidate .", "Error");
                return false;
            }
            if (chkread.Checked == true)
            {
                if (drpReadCompetency.SelectedValue == "")
                {
                    Message.ShowError(this, "* Read Competency can not be blank.", "Error");
                    return false;
                }
            }
            if (chkWrite.Checked == true)
            {
                if (drpWriteCompetency.SelectedValue == "")
                {
                    Message.ShowError(this, "* Write Competency can not be blank.", "Error");
                    return false;
                }
            }
            if (chkSpeak.Checked == true)
            {
                if (drpSpeakCompetency.SelectedValue == "")
                {
                    Message.ShowError(this, "* Speak Competency can not be blank.", "Error");
                    return false;
                }
            }
                                   
            if (txtRemark.Text.Trim() != string.Empty)
            {
                if (General.SpecialChars(txtRemark.Text.Trim()) == false)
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
        catch (Exception Ex)
        {
            return false;
        }
    }

    /// <summary>
    /// The hidden field arrives holding the picked text, which is copied into the name box. If the
    /// text splits into two or more pieces, the hidden field is overwritten with the second piece.
    /// For example, pieces "Name" and "42" leave the box with the full text and the hidden field
    /// with "42". ShowCompetency then restores the dropdowns that ticked boxes need.
    /// </summary>
    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtCanName.Text = hdnCandidateID.Value;
            if (txtCanName.Text != "")
            {
                objQuali = new CandidateQualiMaster();
                

                string[] strSplitChar;
                strSplitChar = SpineCommon.GlobalFunctions.getSplitChar();
                string[] SS = txtCanName.Text.Split(strSplitChar, StringSplitOptions.RemoveEmptyEntries);
                
                if (SS.Length >= 2)
                {
                    hdnCandidateID.Value = SS[1];
                }


            }
            ShowCompetency();
            
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// This method only enables dropdowns and never disables them. Disabling happens in EntryEmpty
    /// and FillforEdit.
    /// </summary>
    private void ShowCompetency()
    {
        if (chkread.Checked)
        {
            drpReadCompetency.Enabled = true;
        }
        if (chkWrite.Checked)
        {
            drpWriteCompetency.Enabled = true;

        }
        if (chkSpeak.Checked)
        {
            drpSpeakCompetency.Enabled = true;
        }              
    }
    
    /// <summary>
    /// The stored name is the upload's own name prefixed with the time formatted "hhmmss" and a
    /// hyphen. hh is the 12-hour clock, so a file uploaded at 2:05:09 PM as langs.csv is stored as
    /// "020509-langs.csv". The hidden field is cleared first, so any failed step leaves nothing for
    /// import to use.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            hdnUploadedFile.Value = string.Empty;            
            pnlErrorLink.Visible = false;
            lnkErrorLog.NavigateUrl = "";
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    
                    string FileFullPath = string.Format("{0:hhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = FileFullPath + "-" + FileUpload1.FileName.Trim();
                    FileInfo fileImport = new FileInfo(FileUpload1.FileName);
                    string lstrMessage = string.Empty;


                    // Size (in MB), extension and length rules are checked before anything is
                    // written to disk. On failure the message from General.ValidateUploadDocument
                    // is shown.
                    if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.MB, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref lstrMessage))
                    {
                        Message.ShowError(this, lstrMessage, "Error");
                        return;
                    }

                    // If the file cannot be saved, the stored name is cleared so the import button
                    // does not appear for a missing file.
                    if (General.SaveFile_CreateDir(FileUpload1, (General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value)), ref lstrMessage) == false)
                    {
                        Message.ShowError(this, lstrMessage, "Error");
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
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The counters and log are reset for every click. Import runs only when a stored name exists
    /// and passes IsUploadedFileName, which keeps the value read from the hidden field to a plain
    /// file name inside Recr_DocPath.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsUploadedFileName(hdnUploadedFile.Value))
            {
                errLog = ImportCandidateLanguage(ref totalRecords, ref savedRecords, string.Empty);
                
                ProcessCompletionStatus();
            }
            else
            {
                Message.ShowError(this, "* Please upload a file to upload data.", "Error");
            }

        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// The total counts every line read, including the header and rejected lines. A file with a
    /// header and three good rows therefore reports "3 records saved out of 4". The log is
    /// converted to plain text by turning "&lt;br/&gt;" into line breaks and removing all other
    /// tags. The div wrapper alone therefore becomes empty, and no file is written when there were
    /// no errors.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowInfo(this, savedRecords + " records saved out of " + totalRecords, "Info");
        string filePath = General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value + "_log.txt"); ;

        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, "<.*?>", string.Empty);

        if (errLog.Trim() != string.Empty)
        {
            try
            {
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_DocPath)) == false)
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }

                // File.AppendText adds to an existing log of the same name instead of replacing
                // it.
                using (StreamWriter writer = File.AppendText(filePath))
                {
                    writer.WriteLine(errLog);
                    // ShowErrorLogLink builds its link from hdnUploadedFile, so it must run before
                    // that field is cleared at the end of this method.
                    ShowErrorLogLink(filePath);
                }
            }
            catch (Exception ex)
            {
                Message.ShowError(this, "* Not able to create Log Directory/File", "Error");
            }
        }
        // Clearing the stored name hides the import and delete buttons through ShowDocLink, so the
        // file has to be uploaded again to import again.
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// A six-row DataTable describing the expected import columns is built in the same order as the
    /// cCandidateCode..cRemarks positions. It is then rendered as an HTML table into
    /// ltrFileFormatDisp. Rows whose field is Language or Candidate Code get the green background
    /// that the legend row labels as mandatory. Any exception leaves the literal showing "N.A".
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable displayStructure = new DataTable();
            DataRow newRow = null;
            string strRegEx = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;
            strRegEx = "File Format Structure";

            displayStructure.Columns.Add("No.");
            displayStructure.Columns.Add("Field");
            displayStructure.Columns.Add("Type and Size");
            displayStructure.Columns.Add(clblRemark);

            newRow = displayStructure.NewRow();
            newRow["No."] = "1";
            newRow["Field"] = clblCandidateCode;
            newRow["Type and Size"] = "Text(10)";
            newRow[clblRemark] = "";
            displayStructure.Rows.Add(newRow);

            newRow = displayStructure.NewRow();
            newRow["No."] = "2";
            newRow["Field"] = clblLanguage;
            newRow["Type and Size"] = "Text(40)";
            newRow[clblRemark] = "";
            displayStructure.Rows.Add(newRow);

            newRow = displayStructure.NewRow();
            newRow["No."] = "3";
            newRow["Field"] = clblReadCompetency;
            newRow["Type and Size"] = "Text";
            newRow[clblRemark] = "Excellent/Very Good/Good/Basic/Poor";
            displayStructure.Rows.Add(newRow);

            newRow = displayStructure.NewRow();
            newRow["No."] = "4";
            newRow["Field"] = clblWriteCompetency;
            newRow["Type and Size"] = "Text";
            newRow[clblRemark] = "Excellent/Very Good/Good/Basic/Poor";
            displayStructure.Rows.Add(newRow);

            newRow = displayStructure.NewRow();
            newRow["No."] = "5";
            newRow["Field"] = clblSpeakCompetency;
            newRow["Type and Size"] = "Text";
            newRow[clblRemark] = "Excellent/Very Good/Good/Basic/Poor";
            displayStructure.Rows.Add(newRow);
           
            
            newRow = displayStructure.NewRow();
            newRow["No."] = "6";
            newRow["Field"] = clblRemark;
            newRow["Type and Size"] = "Text (255)";
            newRow[clblRemark] = "";
            displayStructure.Rows.Add(newRow);

            if (displayStructure != null)
            {
                if (displayStructure.Rows.Count > 0)
                {
                    StringBuilder htmlStr = new StringBuilder();
                    htmlStr.Append("<table class='tableBordered' width='400px'>");
                    htmlStr.Append("<tr>");
                    htmlStr.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    htmlStr.Append("Import File Structure<span style='font-size: 15px'> ");
                    htmlStr.Append(" </span>");
                    htmlStr.Append("</td>");
                    htmlStr.Append("</tr>");
                    htmlStr.Append("<tr >");
                    htmlStr.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    htmlStr.Append(" Mandatory Fields</td>");
                    htmlStr.Append("</tr>");

                    htmlStr.Append("<tr style='font-weight:bold;'>");
                    for (int i = 0; i < displayStructure.Columns.Count; i++)
                    {
                        htmlStr.Append("<td style='white-space: nowrap;'>");
                        htmlStr.Append(Convert.ToString(displayStructure.Columns[i].ColumnName ?? ""));
                        htmlStr.Append("</td>");
                    }

                    htmlStr.Append("</tr>");

                    for (int i = 0; i < displayStructure.Rows.Count; i++)
                    {
                        if (Convert.ToString(displayStructure.Rows[i][displayStructure.Columns[1].ColumnName]) == "Name" || Convert.ToString(displayStructure.Rows[i][displayStructure.Columns[1].ColumnName]) == clblLanguage || Convert.ToString(displayStructure.Rows[i][displayStructure.Columns[1].ColumnName]) == clblCandidateCode)
                        {
                            htmlStr.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            htmlStr.Append("<tr>");
                        }
                        
                        for (int j = 0; j < displayStructure.Columns.Count; j++)
                        {
                            htmlStr.Append("<td>");
                            htmlStr.Append(Convert.ToString(displayStructure.Rows[i][displayStructure.Columns[j].ColumnName]));
                            htmlStr.Append("</td>");
                        }
                        htmlStr.Append("</tr>");
                    }
                    htmlStr.Append("</table>");

                    ltrFileFormatDisp.Text = htmlStr.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// The delimiter is chosen by extension: ".csv" uses a comma, ".txt" uses a tab, and anything
    /// else uses a space. Every line is counted in totalRecords before it is checked, and only
    /// lines with exactly six fields are processed. The first six-field line must be the header,
    /// and a bad header ends the whole import. Each later line is validated, checked for an
    /// existing candidate/language pair, converted to codes and saved. Errors are gathered in one
    /// HTML-marked string that is returned to the caller.
    /// </summary>
    private string ImportCandidateLanguage(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        
        try
        {
            bool isFirstLine = false;
            StringBuilder sbFinalErrLog = new StringBuilder();
            string mCandidateCode = string.Empty, mLanguage = string.Empty, mReadCompetency = string.Empty, mWriteCompetency = string.Empty, mSpeakCompetency = string.Empty, mRemarks = string.Empty;
            string nCandidateCode = string.Empty, nLanguage = string.Empty, StrErr = string.Empty, nRemarks = string.Empty;
            int mCandidateID = 0, mLang_Id = 0;
            sbFinalErrLog.Append("<div class='errLog'>");

            objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));

            FileInfo strFileInfo = new FileInfo(hdnUploadedFile.Value);

            char[] delimiterChars = { ' ' };
            if (strFileInfo.Extension.ToLower() == ".csv")
            {
                delimiterChars = new char[] { ',' };
            }
            else if (strFileInfo.Extension.ToLower() == ".txt")
            {
                delimiterChars = new char[] { '\t' };
            }

            using (StreamReader sr = new StreamReader(General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value)))
            {
                while (!sr.EndOfStream)
                {
                    // Per-line values are reset so nothing from the previous line leaks into this
                    // one.
                    nCandidateCode = nLanguage = StrErr = string.Empty;

                    mCandidateCode = mLanguage = mReadCompetency = mWriteCompetency = mSpeakCompetency = mRemarks = string.Empty;

                    totalRecords = totalRecords + 1;

                    isEntryValid = true;

                    // The split is plain, with no quote handling. A remark containing a comma in a
                    // CSV gives seven fields, and the line is rejected as a bad field count.
                    string[] strSplitArr = sr.ReadLine().Split(delimiterChars);
                    if (strSplitArr.Length == 6)
                    {                      
                        dtTemp = default(DateTime);
                        if (isFirstLine == false)
                        {
                            // The header is compared trimmed and lowercased against fixed texts,
                            // so "Candidate Code" and " candidate CODE " both pass. The last
                            // column must read "remark".
                            if (!(Convert.ToString(strSplitArr[cCandidateCode] ?? "").Trim().ToLower() == "candidate code" && 
                                Convert.ToString(strSplitArr[cLanguage] ?? "").Trim().ToLower() == "language" && 
                                Convert.ToString(strSplitArr[cReadCompetency] ?? "").Trim().ToLower() == "read competency" && 
                                Convert.ToString(strSplitArr[cWriteCompetency] ?? "").Trim().ToLower() == "write competency" && 
                                Convert.ToString(strSplitArr[cSpeakCompetency] ?? "").Trim().ToLower() == "speak competency" &&
                                Convert.ToString(strSplitArr[cRemarks] ?? "").Trim().ToLower() == "remark"))
                            {
                                //Invalid header column name.
                                sbFinalErrLog.Append("! Invalid Header column Name or column Sequence  ");
                                sbFinalErrLog.Append("<br/>");
                                // The break stops reading the file, so no data line is imported
                                // after a bad header.
                                break;
                            }

                            isFirstLine = true;
                        }
                        else
                        {
                            mCandidateCode = Convert.ToString(strSplitArr[cCandidateCode] ?? "").Trim();
                            mLanguage = Convert.ToString(strSplitArr[cLanguage] ?? "").Trim();                                                                                     
                            mReadCompetency = Convert.ToString(strSplitArr[cReadCompetency] ?? "").Trim();
                            mWriteCompetency = Convert.ToString(strSplitArr[cWriteCompetency] ?? "").Trim();
                            mSpeakCompetency = Convert.ToString(strSplitArr[cSpeakCompetency] ?? "").Trim();
                            mRemarks = Convert.ToString(strSplitArr[cRemarks] ?? "").Trim();                                                                                                 
                            // ValidateRecord writes its own error text into sbFinalErrLog. It also
                            // returns the looked-up IDs by ref, and the duplicate check and save
                            // below use those IDs.
                            if (ValidateRecord(mCandidateCode, mLanguage, mReadCompetency, mWriteCompetency, mSpeakCompetency, mRemarks, sbFinalErrLog, totalRecords, ref mCandidateID, ref mLang_Id))
                            {
                                if (objVacancy.CheckCandidateLangExit(mCandidateID , mLang_Id ))
                                {
                                    sbFinalErrLog.Append("Record is already exist. ");
                                    sbFinalErrLog.Append("! at row : ");
                                    sbFinalErrLog.Append(totalRecords);
                                    sbFinalErrLog.Append("<br/>");
                                }
                                else
                                {
                                    objVacancy.CandidateLang_CandidateID = mCandidateID;
                                    objVacancy.CandidateLang_Lang_ID = mLang_Id;
                                    if (mReadCompetency != "")
                                    {
                                        objVacancy.CandidateLang_IsRead = 1;
                                        // An empty cell means the skill is not recorded, with its
                                        // flag set to 0 and its code set to "". Otherwise the
                                        // label maps to its code; for example " Very Good " trims
                                        // and lowercases to "very good", which gives "V".
                                        objVacancy.CandidateLang_ReadCompetency = mReadCompetency.Trim().ToLower() == "excellent" ? "E" : mReadCompetency.Trim().ToLower() == "very good" ? "V" : mReadCompetency.Trim().ToLower() == "good" ? "G" : mReadCompetency.Trim().ToLower() == "basic" ? "B" : mReadCompetency.Trim().ToLower() == "poor" ? "P" : "";
                                    }
                                    else
                                    {
                                        objVacancy.CandidateLang_IsRead = 0;
                                        objVacancy.CandidateLang_ReadCompetency = "";
                                    }
                                    if (mWriteCompetency != "")
                                    {
                                        objVacancy.CandidateLang_IsWrite = 1;
                                        objVacancy.CandidateLang_WriteCompetency = mWriteCompetency.Trim().ToLower() == "excellent" ? "E" : mWriteCompetency.Trim().ToLower() == "very good" ? "V" : mWriteCompetency.Trim().ToLower() == "good" ? "G" : mWriteCompetency.Trim().ToLower() == "basic" ? "B" : mWriteCompetency.Trim().ToLower() == "poor" ? "P" : "";
                                    }
                                    else
                                    {
                                        objVacancy.CandidateLang_IsWrite = 0;
                                        objVacancy.CandidateLang_WriteCompetency = "";
                                    }
                                    if (mSpeakCompetency != "")
                                    {
                                        objVacancy.CandidateLang_IsSpeak = 1;
                                        objVacancy.CandidateLang_SpeakCompetency = mSpeakCompetency.Trim().ToLower() == "excellent" ? "E" : mSpeakCompetency.Trim().ToLower() == "very good" ? "V" : mSpeakCompetency.Trim().ToLower() == "good" ? "G" : mSpeakCompetency.Trim().ToLower() == "basic" ? "B" : mSpeakCompetency.Trim().ToLower() == "poor" ? "P" : "";
                                    }
                                    else
                                    {
                                        objVacancy.CandidateLang_IsSpeak = 0;
                                        objVacancy.CandidateLang_SpeakCompetency = "";
                                    }
                                    objVacancy.CandidateLang_Remarks = mRemarks.Trim();                                    

                                    // Every imported record is saved as an INSERT, and
                                    // savedRecords grows only when the save reports success.
                                    if (objVacancy.SaveCandidateLang("INSERT"))
                                    {
                                        savedRecords = savedRecords + 1;
                                    }
                                    else
                                    {
                                        sbFinalErrLog.Append(nRemarks + " for Line No : ");
                                        sbFinalErrLog.Append(totalRecords);
                                        sbFinalErrLog.Append("<br/>");
                                    }

                                }

                            }                            
                        }
                    }
                    else
                    {
                        // This branch handles any line whose field count is not six, including a
                        // blank line, which splits into a single empty field. It is logged with
                        // its line number and skipped, and reading continues.
                        sbFinalErrLog.Append("! Invalid Header column Name or column Sequence at row : ");
                        sbFinalErrLog.Append(totalRecords);
                        sbFinalErrLog.Append("<br/>");
                    }
                }
            }
            sbFinalErrLog.Append("</div>");
            return sbFinalErrLog.ToString();
        }
        catch (Exception ex)
        {
            // When an exception occurs, this fixed sentence replaces the whole log, and lines
            // already saved stay saved.
            return "Some error occured while processing import data";
        }
    }

    /// <summary>
    /// All problems on the line are collected rather than stopping at the first, and both IDs are
    /// reset to 0 first. The candidate code must be non-blank, at most 10 characters, and found by
    /// GetCandidateCode. The language must be non-blank, at most 40 characters, and found by
    /// GetLanguageCode. Competencies are optional, but when present each must be one of the five
    /// labels, matched case-insensitively. If any problem is found, one log line like "Error at
    /// Line No. 3 * Candidate not found. * Invalid Read Competency" is added.
    /// </summary>
    private bool ValidateRecord(string mCandidateCode, string mLanguage, string mReadCompetency, string mWriteCompetency, string mSpeakCompetency, string mRemarks, StringBuilder sbFinalErrLog, int TotalRecord, ref int mCandidateID, ref int mLang_Id)
    {
        try
        {
            isEntryValid = true;
            mCandidateID = 0;
            mLang_Id = 0;
            dtTemp = default(DateTime);
            dblTemp = 0;
            sbErrLog = new StringBuilder();
            if (mCandidateCode.Trim() == "")
            {
                sbErrLog.Append(" * Candidate Code can not blank.");
            }
            else
            {               
                if (mCandidateCode != "" && mCandidateCode.Trim().Length > 10)
                {
                    sbErrLog.Append("  * can not save Candidate Code too long. ");
                }
                else
                {
                    // The lookup runs only when the length check passes, so an over-long code
                    // leaves mCandidateID at 0.
                    mCandidateID = objVacancy.GetCandidateCode(mCandidateCode.Trim());
                    if (mCandidateID == 0)
                    {
                        sbErrLog.Append(" * Candidate not found.");
                    }
                }
            }
            if (mLanguage == string.Empty)
            {
                sbErrLog.Append(" * Language can not blank.");
            }
            else
            {
                if (mLanguage != "" && mLanguage.Trim().Length > 40)
                {
                    sbErrLog.Append(" * can not save Language too long. ");
                }
                else
                {
                    mLang_Id = objVacancy.GetLanguageCode(mLanguage);
                    if (mLang_Id == 0)
                    {
                        sbErrLog.Append(" * Language  not found.");
                    }
                }
            }
                       
            if (mReadCompetency != "")
            {
                if (!(mReadCompetency.Trim().ToLower() == "excellent" || mReadCompetency.Trim().ToLower() == "very good" || mReadCompetency.Trim().ToLower() == "good" || mReadCompetency.Trim().ToLower() == "basic" || mReadCompetency.Trim().Trim().ToLower() == "poor"))
                {
                    sbErrLog.Append(" * Invalid Read Competency");
                }
            }

            if (mWriteCompetency != "")
            {
                if (!(mWriteCompetency.Trim().ToLower() == "excellent" || mWriteCompetency.Trim().ToLower() == "very good" || mWriteCompetency.Trim().ToLower() == "good" || mWriteCompetency.Trim().ToLower() == "basic" || mWriteCompetency.Trim().Trim().ToLower() == "poor"))
                {
                    sbErrLog.Append(" * Invalid Write Competency");
                }
            }
            if (mSpeakCompetency != "")
            {
                if (!(mSpeakCompetency.Trim().ToLower() == "excellent" || mSpeakCompetency.Trim().ToLower() == "very good" || mSpeakCompetency.Trim().ToLower() == "good" || mSpeakCompetency.Trim().ToLower() == "basic" || mSpeakCompetency.Trim().Trim().ToLower() == "poor"))
                {
                    sbErrLog.Append(" * Invalid Speak Competency");
                }
            }                                    
            // Length is checked before special characters, so an over-long remark reports only the
            // length problem.
            if (mRemarks != "" && mRemarks.Trim().Length > 255)
            {
                sbErrLog.Append(" * can not save Remark too long. ");
            }
            else if (mRemarks != "")
            {
                if (General.SpecialChars(mRemarks.Trim()) == false)
                {
                    sbErrLog.Append(" * Special characters are not allowed in Remark. ");
                }
            }
                     
            if (sbErrLog.Length > 0)
            {
                isEntryValid = false;
                sbFinalErrLog.Append("Error at Line No. ");
                sbFinalErrLog.Append(TotalRecord);
                sbFinalErrLog.Append(sbErrLog.ToString());
                sbFinalErrLog.Append("<br/>");
            }
            
            return isEntryValid;
        }
        catch (Exception ex)
        {
            // An exception returns false without adding anything to the import log.
            return false;
        }
    }

    /// <summary>
    /// The parameter only decides whether the link is shown. The link itself points fdm.aspx at
    /// Recr_DocPath plus hdnUploadedFile plus "_log.txt", with both path and name passed through
    /// General.EncodeData, and it opens in a new window.
    /// </summary>
    private void ShowErrorLogLink(string ErrorFileName)
    {
        try
        {
            if (ErrorFileName.Trim() != string.Empty)
            {
                lnkErrorLog.Target = "_blank";
                StringBuilder strDocName = new StringBuilder();
                strDocName.Append("~/fdm.aspx?fpath=");
                strDocName.Append(General.EncodeData(Recr_DocPath + hdnUploadedFile.Value + "_log.txt"));
                strDocName.Append("&fname=");
                strDocName.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
                lnkErrorLog.NavigateUrl = strDocName.ToString();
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
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// The stored name is cleared and the upload controls are hidden only when the file was really
    /// removed.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;            
            ShowDocLink();
        }
    }

    /// <summary>
    /// Blank names and anything IsUploadedFileName rejects are refused before the disk is touched.
    /// A failed delete shows the message from General.CheckFileExists_Delete and returns false, as
    /// does any exception.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty || !IsUploadedFileName(fileName))
            {
                return false;
            }

            string lstrMessage = string.Empty;

            if (General.CheckFileExists_Delete((General.GetUserDataPath(Recr_DocPath, fileName)), ref lstrMessage) == false)
            {
                Message.ShowError(this, lstrMessage, "Error");                
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// A name is accepted only if it is not blank, has no characters invalid in file names, has no
    /// directory part, and is not made only of dots. For example, "020509-langs.csv" passes, while
    /// "..." fails after the dots are trimmed.
    /// </summary>
    private bool IsUploadedFileName(string fileName)
    {
        return !string.IsNullOrWhiteSpace(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && Path.GetFileName(fileName) == fileName
            && fileName.Trim('.').Trim() != string.Empty;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.SetActiveView(lstView);
    }

    /// <summary>
    /// When a stored name exists, this shows the encoded "View Document" link in a new window and
    /// reveals the import and delete buttons. When none exists, all three are hidden.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty)
        {
            
            StringBuilder strDocPath = new StringBuilder();
            strDocPath.Remove(0, strDocPath.Length);
            strDocPath.Append("~/fdm.aspx?fpath=");
            strDocPath.Append(General.EncodeData(Recr_DocPath + Convert.ToString(hdnUploadedFile.Value)));
            strDocPath.Append("&fname=");
            strDocPath.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));            
            lnkDoc.Visible = true;
            lnkDoc.Target = "_blank";
            lnkDoc.NavigateUrl = strDocPath.ToString();
            lnkDoc.Text = "View Document";
            btnImport.Visible = true;
            ImageButton3.Visible = true;
        }
        else
        {
            btnImport.Visible = false;
            lnkDoc.Visible = false;
            ImageButton3.Visible = false;
        }
    }

    /// <summary>
    /// The upload view opens with the document link, delete and import buttons and error link
    /// hidden. Both hidden path fields receive the user data folder for Recr_DocPath. The format
    /// table is rebuilt before the view switches.
    /// </summary>
    protected void btnFileImport_Click(object sender, EventArgs e)
    {
        lnkDoc.Visible = false;
        ImageButton3.Visible = false;
        btnImport.Visible = false;
        pnlErrorLink.Visible = false;
        hdnUploadFilePath.Value = General.GetUserDataPath(Recr_DocPath);
        hdnUploadErrorFilePath.Value = General.GetUserDataPath(Recr_DocPath);
        displayFormat();
        MultiView1.SetActiveView(lstupload);
    }

        
    #endregion

}
