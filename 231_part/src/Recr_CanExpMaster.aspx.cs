/*
 * Runs a page for keeping a candidate's previous work experience: the list view shows the selected
 * candidate's rows in gvExpDetails, and the edit view adds or changes one row with up to five
 * attached documents. Picking a candidate fills hdnCandidateID and then loads the grid. Selecting
 * a grid row loads the record into the form and snapshots it for the change log. Saving first
 * deletes the files marked for removal, then uploads new ones, then stores the record, logs and
 * reloads the grid. The hidden fields hdnAddEditFlag, hdnSrNo, hdnCandidateID and hdnAttDoc1..5
 * carry the edit state between postbacks.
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
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;

public partial class Recr_CanExpMaster : System.Web.UI.Page
{
    /// <summary>
    /// A page instance lives for one request only, so each handler that needs objExp creates a new
    /// CandidateExpMaster before using it.
    /// </summary>
    private CyleZa.CandidateExpMaster objExp = null;
    /// <summary>
    /// Separator strings used to split txtCanName, whose text holds the candidate name followed by
    /// the candidate id.
    /// </summary>
    string[] mSseperator = SpineCommon.GlobalFunctions.getSplitChar();
    /// <summary>
    /// Set by gvExpDetails_SelectedIndexChanged; other methods split txtCanName into their own
    /// locals.
    /// </summary>
    private string[] mStr;

    #region Data Control Fields
    /// <summary>
    /// Cell indexes into a gvExpDetails data row. They must match the grid's column order
    /// (checkbox, select, then the data source columns); if the columns are reordered,
    /// RowDataBound, deleteData and the selection handler read the wrong cells.
    /// </summary>
    private const byte mChk = 0;
    private const byte mSelect = 1;
    private const byte mSrNo = 2;
    private const byte mCandidateId = 3;
    private const byte mOrgName = 4;
    private const byte mDesigName = 5;
    private const byte mExpYears = 6;
    private const byte mFrDt = 7;
    private const byte mToDt = 8;
    /// <summary>
    /// Cells holding the stored attachment file names. They are hidden from view but still read
    /// server-side when rows are deleted.
    /// </summary>
    private const byte CATTDOC1 = 9;
    private const byte CATTDOC2 = 10;
    private const byte CATTDOC3 = 11;
    private const byte CATTDOC4 = 12;
    private const byte CATTDOC5 = 13;
    #endregion

    /// <summary>
    /// Virtual folder for attachments; General.GetUserDataPath combines it with a file name to get
    /// the physical path, and the download link combines it with the name to get the file path.
    /// </summary>
    string Recr_DocPath = "/Recruitment/RefDoc/";
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme can only be set in PreInit, before the controls are built.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // The message labels are cleared on every request so that a message from the previous
        // postback is not shown again.
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            //Form Title Display
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
            // "0" means add mode; gvExpDetails_SelectedIndexChanged sets it to "1" for edit mode.
            hdnAddEditFlag.Value = "0";
            // The Add New / Delete menu stays hidden until a candidate has been picked.
            Menu1.Visible = false;
        }

    }

    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // On arrival the hidden field holds the picker's "name, separator, id" text. It is
            // copied to the visible box and then replaced below by the id alone, so later handlers
            // can convert hdnCandidateID straight to an int.
            txtCanName.Text = hdnCandidateID.Value;
            gvExpDetails.PageSize = General.GridPageSize;
            if (txtCanName.Text != "")
            {
                objExp = new CyleZa.CandidateExpMaster();
                string[] sSeperator = SpineCommon.GlobalFunctions.getSplitChar();
                string[] mStr = txtCanName.Text.Split(sSeperator, StringSplitOptions.RemoveEmptyEntries);
                if (mStr.Length >= 1)
                {
                    hdnCandidateID.Value = mStr[1];
                    // Points SqlDataSource1 at the experience rows of this candidate id; the grid
                    // binds from that source.
                    objExp.FillListCandidateExpMaster(ref SqlDataSource1, Convert.ToInt32(mStr[1]));
                }
                Menu1.Visible = true;
                // View 0 is the grid or list view, view 1 is the edit form.
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception EX)
        {
            SpineCommon.GlobalFunctions.gException = EX;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void gvExpDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //for header //

        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    // These key and attachment columns are hidden here; the matching data cells
                    // are hidden by index in the branch below, so header and body stay aligned.
                    case "srno":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "candidateid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "orgname":
                        e.Row.Cells[i].Text = "Organization Name";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                    case "designame":
                        e.Row.Cells[i].Text = "Designation";
                        e.Row.Cells[i].Width = new Unit(220, UnitType.Pixel);
                        break;
                    case "expyears":
                        e.Row.Cells[i].Text = "Experience";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "fromdt":
                        e.Row.Cells[i].Text = "From Date";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "todt":
                        e.Row.Cells[i].Text = "To Date";
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;
                    case "ctcamt":
                        e.Row.Cells[i].Text = "CTC Amount";
                        break;
                    case "isrefchecked":
                        e.Row.Cells[i].Text = "Is Ref. Checked";
                        break;
                    case "refremark":
                        e.Row.Cells[i].Text = "Ref. Remark";
                        break;
                    case "attdoc1":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "attdoc2":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "attdoc3":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "attdoc4":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "attdoc5":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            //make the Row Selected Field's Invisible
            e.Row.Cells[mSrNo].Visible = false;
            e.Row.Cells[mCandidateId].Visible = false;
            // An empty bound cell renders as "&nbsp;", which Convert.ToDateTime cannot parse, so
            // only cells with real values are reformatted.
            if (e.Row.Cells[mFrDt].Text != "&nbsp;")
            {
                e.Row.Cells[mFrDt].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[mFrDt].Text), 6);
            }
            if (e.Row.Cells[mToDt].Text != "&nbsp;")
            {
                e.Row.Cells[mToDt].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[mToDt].Text), 6);
            }
            int iYear = 0, iMonth = 0;
            // ExpYears holds a month count, the same total btnSave stores through
            // General.TotalMonths. Conversion.Val turns "&nbsp;" or non-numeric text into 0, so an
            // empty cell shows "0 Year(s) 0 Month(s)".
            General.MonthsToYears(Convert.ToInt32(Conversion.Val(e.Row.Cells[mExpYears].Text)), ref iYear, ref iMonth);
            e.Row.Cells[mExpYears].Text = iYear + " Year(s) " + iMonth + " Month(s)";
            e.Row.Cells[CATTDOC1].Visible = false;
            e.Row.Cells[CATTDOC2].Visible = false;
            e.Row.Cells[CATTDOC3].Visible = false;
            e.Row.Cells[CATTDOC4].Visible = false;
            e.Row.Cells[CATTDOC5].Visible = false;
        }
    }
    protected void gvExpDetails_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so an empty result, including when a candidate has no rows,
        // raises the info popup each time.
        if ((gvExpDetails.Rows.Count == 0))
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            // A candidate must be chosen first, because the save and the file names both take the
            // candidate id from txtCanName.
            if ((txtCanName.Text.Trim() == ""))
            {
                Message.ShowError(this, "* Please select a candidate.", "Error");
                return;
            }
            objExp = new CyleZa.CandidateExpMaster();
            // Clears every field and attachment slot left over from an earlier edit, and makes all
            // five upload boxes visible.
            emptyFill();
            hdnAddEditFlag.Value = "0";
            Menu1.Visible = false;
            Img2.Enabled = false;
            MultiView1.ActiveViewIndex = 1;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            deleteData();
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the list without saving. A file marked with imgDelFile is only deleted on
        // save, so after a cancel it is still on disk.
        Menu1.Visible = true;
        Img2.Enabled = true;
        MultiView1.ActiveViewIndex = 0;
    }
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        string strMsg = "";
        string strattachname = string.Empty;
        List<string> lstFiles = new List<string>();

        objExp = new CyleZa.CandidateExpMaster();
        try
        {
            #region -- Data Validation --
            if ((txtCanName.Text.Trim() == ""))
            {
                Message.ShowError(this, "* Please select a candidate.", "Error");
                return;
            }
            // 250 characters is the limit enforced here for the reference remark.
            if (txtRefRemark.Text.Length > 250)
            {
                Message.ShowError(this, "* Can not save, too long Reference Remark.", "Error");
                return;
            }
            #endregion
            #region -- Delete flag Validation and Delete File if new File found --
            // Slots marked by imgDelFile_Click are removed from disk first, before any upload. A
            // slot marked "Y" is showing its FileUpload again, so the upload step below overwrites
            // its hdnAttDoc value.
            if (Convert.ToString(hdnIsDeletedAttDoc1.Value) == "Y")
            {
                DeleteFile(hdnAttDoc1.Value);
            }
            if (Convert.ToString(hdnIsDeletedAttDoc2.Value) == "Y")
            {
                DeleteFile(hdnAttDoc2.Value);
            }
            if (Convert.ToString(hdnIsDeletedAttDoc3.Value) == "Y")
            {
                DeleteFile(hdnAttDoc3.Value);
            }
            if (Convert.ToString(hdnIsDeletedAttDoc4.Value) == "Y")
            {
                DeleteFile(hdnAttDoc4.Value);
            }
            if (Convert.ToString(hdnIsDeletedAttDoc5.Value) == "Y")
            {
                DeleteFile(hdnAttDoc5.Value);
            }
            #endregion Delete File

            #region data assignment

            // Any flag other than "0" is edit mode and reuses the SrNo kept in hdnSrNo; 0 marks a
            // new row for SaveCandidateExpMaster.
            if ((hdnAddEditFlag.Value) != "0")
            {
                objExp.SrNo = Convert.ToInt32(hdnSrNo.Value);
            }
            else
            {
                objExp.SrNo = 0;
            }

            objExp.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
            objExp.OrgName = Convert.ToString(txtOrgName.Text + "");
            objExp.DesigName = Convert.ToString(txtDesigName.Text + "");
            // The years and months boxes are combined into one month total; blank or non-numeric
            // text counts as 0 through Conversion.Val.
            objExp.ExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtYears.Text + "")), Convert.ToInt32(Conversion.Val(txtMonths.Text + "")));
            // A blank date leaves FromDt or ToDt unassigned on the fresh object instead of failing
            // the parse.
            if (txtFromDt.Text != "")
            {
                objExp.FromDt = Convert.ToDateTime(txtFromDt.Text);
            }
            if (txtToDt.Text != "")
            {
                objExp.ToDt = Convert.ToDateTime(txtToDt.Text);
            }
            objExp.CTCAmt = txtCTCAmt.Text.Trim();
            if (chkIsRefChecked.Checked)
            {
                objExp.IsRefChecked = 1;
            }
            else
            {
                objExp.IsRefChecked = 0;
            }
            objExp.RefRemark = txtRefRemark.Text;

            // A slot's upload box is visible only when the slot has no stored file, either after
            // emptyFill or after a delete. Upload_Document returns true with an empty name when no
            // file was chosen, so a visible slot with no file saves an empty attachment name.
            if (FileUpload1.Visible == true)
            {
                if (Upload_Document(FileUpload1, ref strattachname))
                {
                    hdnAttDoc1.Value = strattachname;
                    lstFiles.Add(strattachname);
                }
                else
                {
                    // If the first upload fails, nothing has been written to disk yet, so there is
                    // nothing to roll back.
                    return;
                }
            }
            if (FileUpload2.Visible == true)
            {
                if (Upload_Document(FileUpload2, ref strattachname))
                {
                    hdnAttDoc2.Value = strattachname;
                    lstFiles.Add(strattachname);
                }
                else
                {
                    // Removes the files this save has already uploaded, so a failed later upload
                    // leaves no unreferenced files in the folder.
                    RollbackUpload(lstFiles);
                    return;
                }
            }
            if (FileUpload3.Visible == true)
            {
                if (Upload_Document(FileUpload3, ref strattachname))
                {
                    hdnAttDoc3.Value = strattachname;
                    lstFiles.Add(strattachname);
                }
                else
                {
                    RollbackUpload(lstFiles);
                    return;
                }
            }
            if (FileUpload4.Visible == true)
            {
                if (Upload_Document(FileUpload4, ref strattachname))
                {
                    hdnAttDoc4.Value = strattachname;
                    lstFiles.Add(strattachname);
                }
                else
                {
                    RollbackUpload(lstFiles);
                    return;
                }
            }
            if (FileUpload5.Visible == true)
            {
                if (Upload_Document(FileUpload5, ref strattachname))
                {
                    hdnAttDoc5.Value = strattachname;
                    lstFiles.Add(strattachname);
                }
                else
                {
                    RollbackUpload(lstFiles);
                    return;
                }
            }

            // Slots with a stored file that were not touched keep the name that CallFill put in
            // the hidden field.
            objExp.AttDoc1 = hdnAttDoc1.Value;
            objExp.AttDoc2 = hdnAttDoc2.Value;
            objExp.AttDoc3 = hdnAttDoc3.Value;
            objExp.AttDoc4 = hdnAttDoc4.Value;
            objExp.AttDoc5 = hdnAttDoc5.Value;
            #endregion
            //save
            objExp.SaveCandidateExpMaster(ref strMsg);
            // A failure inside the save is exposed through the ex property and not thrown, so it
            // is checked here before logging.
            if (objExp.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objExp.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            // AddLog reads the form and hdnSrNo, so it must run while they still hold the values
            // that were just saved.
            AddLog();
            objExp.FillListCandidateExpMaster(ref SqlDataSource1, Convert.ToInt32(hdnCandidateID.Value));
            //reset the button and multiview
            Menu1.Visible = true;
            Img2.Enabled = true;
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Records the field values as they were when the row was opened, as "I" entries. The table is
    /// stored in ViewState so that AddLog, on the later save postback, can add the "U" entries to
    /// the same table.
    /// </summary>
    protected void AddPreviousLog()
    {
        string canname = GetName();
        ViewState["dtLog"] = null;
        DataTable dtExpLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Previous Experience");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name", txtCanName.ClientID, canname, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", Organization", txtOrgName.ClientID, txtOrgName.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", Designation", txtDesigName.ClientID, txtDesigName.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", From Date", txtFromDt.ClientID, txtFromDt.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", To Date", txtToDt.ClientID, txtToDt.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", CTC Amount", txtCTCAmt.ClientID, txtCTCAmt.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", Total Experience", txtYears.ClientID, txtYears.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", Is Reference Checked", chkIsRefChecked.ClientID, chkIsRefChecked.Checked ? "YES" : "NO", "I", "2");
        SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name : " + canname + ", Reference Remark", txtRefRemark.ClientID, txtRefRemark.Text, "I", "2");

        ViewState["dtLog"] = dtExpLog;
    }
    /// <summary>
    /// Returns the part of txtCanName before the first separator. If the text contains no
    /// separator, it returns the whole text.
    /// </summary>
    public string GetName()
    {
        string[] sSeperator = SpineCommon.GlobalFunctions.getSplitChar();
        string[] mStr = txtCanName.Text.Split(sSeperator, StringSplitOptions.RemoveEmptyEntries);
        string canname = txtCanName.Text;
        if (mStr.Length >= 1)
        {
            canname = mStr[0];
        }
        return canname;
    }
    protected void AddLog()
    {
        string canname = GetName();
        DataTable dtExpLog = new DataTable();
        // If no snapshot exists, for example after Add New, a fresh log table is created instead.
        if (ViewState["dtLog"] != null)
        {
            dtExpLog = (DataTable)ViewState["dtLog"];
        }
        else
        {
            dtExpLog = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Previous Experience");
        }
        StringBuilder sb = new StringBuilder();
        // A blank or zero hdnSrNo is treated as an insert: one summary "C" entry, such as
        // "Candidate Name : X, Organization : Y, Added", where the organization part is left out
        // when blank.
        if (Conversion.Val(hdnSrNo.Value) == 0)
        {
            sb.Append("Candidate Name : ");
            sb.Append(canname);
            if (txtOrgName.Text.Trim() != "")
            {
                sb.Append(", Organization : ");
                sb.Append(txtOrgName.Text.Trim());
            }
            sb.Append(", Added");
            SettingsLog.InsertUpdateDt(dtExpLog, sb.ToString(), "Recruitment", "Candidate Info -> Previous Experience", "C", "1");
        }
        else
        {
            // In the update branch, experience is logged as readable text built from the two
            // boxes, for example "2 Year and 6 Month.".
            string Exp = txtYears.Text + " Year and " + txtMonths.Text + " Month.";
            SettingsLog.InsertUpdateDt(dtExpLog, "Candidate Name", txtCanName.ClientID, canname, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "Organization", txtOrgName.ClientID, txtOrgName.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "Designation", txtDesigName.ClientID, txtDesigName.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "From Date", txtFromDt.ClientID, txtFromDt.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "To Date", txtToDt.ClientID, txtToDt.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "CTC Amount", txtCTCAmt.ClientID, txtCTCAmt.Text, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "Total Experience in(Year)", txtYears.ClientID, Exp, "U", "2");
            SettingsLog.InsertUpdateDt(dtExpLog, "Is Reference Checked", chkIsRefChecked.ClientID, chkIsRefChecked.Checked ? "YES" : "NO", "U", "2");
        }
        saveSettingsLog(dtExpLog);
    }
    /// <summary>
    /// Writes one user web log entry for each row that has a newValue. Rows without a newValue are
    /// skipped, and any exception is swallowed so that logging never stops the save or delete that
    /// called it.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // A single log object is reused for all rows; every property is set again
                    // before each saveUserWebLog call.
                    WebConnection.UserWebLog objUserLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserLog.Emp_code = General.GetCurrentEmp();
                        objUserLog.UserType = 2;
                        objUserLog.LogDate = General.getDateTimeNow();
                        objUserLog.ActionId = Convert.ToInt32(Conversion.Val(dr[i]["ActionId"] + ""));
                        objUserLog.UserIP = Request.UserHostAddress;
                        objUserLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Deletes each file in the list; a delete that fails is ignored and the next file is still
    /// tried.
    /// </summary>
    private void RollbackUpload(List<string> lstFiles)
    {
        for (int i = 0; i < lstFiles.Count; i++)
        {
            DeleteFile(lstFiles[i]);
        }
    }
    protected void gvExpDetails_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        objExp = new CyleZa.CandidateExpMaster();
        try
        {
            // The form is cleared first because CallFill only ever sets the checkbox to true and
            // only shows the link for attachments that are present.
            emptyFill();
            // The key values are read from the hidden cells of the selected row;
            // CallFillCandidateExpMaster is called only after SrNo and CandidateID are set on
            // objExp.
            objExp.SrNo = Convert.ToInt32(gvExpDetails.SelectedRow.Cells[mSrNo].Text);
            objExp.CandidateID = Convert.ToInt32(gvExpDetails.SelectedRow.Cells[mCandidateId].Text);
            mStr = txtCanName.Text.Split(mSseperator, StringSplitOptions.RemoveEmptyEntries);
            objExp.CallFillCandidateExpMaster();
            hdnSrNo.Value = Convert.ToString(objExp.SrNo);
            hdnCandidateID.Value = Convert.ToString(objExp.CandidateID);
            CallFill();
            Img2.Enabled = false;
            hdnAddEditFlag.Value = "1";
            MultiView1.ActiveViewIndex = 1;
            Menu1.Visible = false;
            // Must run after CallFill so that the snapshot holds the loaded values rather than
            // blanks.
            AddPreviousLog();
        }
        catch (Exception EX)
        {
            SpineCommon.GlobalFunctions.gException = EX;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    //-------------------------Methods-----------------
    private void emptyFill()
    {
        {
            btnCancel.Enabled = true;
            txtOrgName.Text = "";
            txtDesigName.Text = "";
            txtYears.Text = "";
            txtMonths.Text = "";
            txtFromDt.Text = "";
            txtToDt.Text = "";
            txtCTCAmt.Text = string.Empty;
            chkIsRefChecked.Checked = false;
            txtRefRemark.Text = string.Empty;
            hdnAttDoc1.Value = string.Empty;
            hdnAttDoc2.Value = string.Empty;
            hdnAttDoc3.Value = string.Empty;
            hdnAttDoc4.Value = string.Empty;
            hdnAttDoc5.Value = string.Empty;
            FileUpload1.Visible = true;
            lnkAttach1.Visible = false;
            imgDelFile1.Visible = false;
            FileUpload2.Visible = true;
            lnkAttach2.Visible = false;
            imgDelFile2.Visible = false;
            FileUpload3.Visible = true;
            lnkAttach3.Visible = false;
            imgDelFile3.Visible = false;
            FileUpload4.Visible = true;
            lnkAttach4.Visible = false;
            imgDelFile4.Visible = false;
            FileUpload5.Visible = true;
            lnkAttach5.Visible = false;
            imgDelFile5.Visible = false;
            hdnIsDeletedAttDoc1.Value = "";
            hdnIsDeletedAttDoc2.Value = "";
            hdnIsDeletedAttDoc3.Value = "";
            hdnIsDeletedAttDoc4.Value = "";
            hdnIsDeletedAttDoc5.Value = "";

        }
    }
    /// <summary>
    /// Copies the fields of the loaded objExp into the edit form and converts the stored month
    /// total back into years and months.
    /// </summary>
    private void CallFill()
    {
        try
        {
            txtOrgName.Text = Convert.ToString(objExp.OrgName + "");
            txtDesigName.Text = Convert.ToString(objExp.DesigName + "");
            int iYear = 0, iMonth = 0;
            General.MonthsToYears(objExp.ExpYears, ref iYear, ref iMonth);
            txtYears.Text = Convert.ToString(iYear);
            txtMonths.Text = Convert.ToString(iMonth);
            if (objExp.FromDt.HasValue)
            {
                txtFromDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objExp.FromDt), 6);
            }
            if (objExp.ToDt.HasValue)
            {
                txtToDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objExp.ToDt), 6);
            }
            txtCTCAmt.Text = Convert.ToString(objExp.CTCAmt + "");
            if (Conversion.Val(objExp.IsRefChecked + "") == 1)
            {
                chkIsRefChecked.Checked = true;
            }
            txtRefRemark.Text = Convert.ToString(objExp.RefRemark + "");
            hdnAttDoc1.Value = Convert.ToString(objExp.AttDoc1 + "");
            hdnAttDoc2.Value = Convert.ToString(objExp.AttDoc2 + "");
            hdnAttDoc3.Value = Convert.ToString(objExp.AttDoc3 + "");
            hdnAttDoc4.Value = Convert.ToString(objExp.AttDoc4 + "");
            hdnAttDoc5.Value = Convert.ToString(objExp.AttDoc5 + "");

            // Saved files are named "RecrRefDoc_<id>_<original name>". With candidate id 42 and a
            // file cv.pdf, the prefix is "RecrRefDoc_42_", which GetFileDownloadPath strips off so
            // the download is offered as cv.pdf.
            string strFilePrefix = string.Empty;
            string[] sSeperator = SpineCommon.GlobalFunctions.getSplitChar();
            string[] mStr = txtCanName.Text.Trim().Split(sSeperator, StringSplitOptions.RemoveEmptyEntries);
            if (mStr.Length > 0)
            {
                strFilePrefix = "RecrRefDoc_" + mStr[1] + "_";
            }
            //File1
            if (objExp.AttDoc1 != string.Empty)
            {
                lnkAttach1.NavigateUrl = GetFileDownloadPath(objExp.AttDoc1, strFilePrefix);
                lnkAttach1.Target = "_blank";
                lnkAttach1.Text = "View Document";
                lnkAttach1.Visible = true;
                imgDelFile1.Visible = true;
                FileUpload1.Visible = false;
            }
            //File2
            if (objExp.AttDoc2 != string.Empty)
            {
                lnkAttach2.NavigateUrl = GetFileDownloadPath(objExp.AttDoc2, strFilePrefix);
                lnkAttach2.Target = "_blank";
                lnkAttach2.Text = "View Document";
                lnkAttach2.Visible = true;
                imgDelFile2.Visible = true;
                FileUpload2.Visible = false;
            }
            //File3
            if (objExp.AttDoc3 != string.Empty)
            {
                lnkAttach3.NavigateUrl = GetFileDownloadPath(objExp.AttDoc3, strFilePrefix);
                lnkAttach3.Target = "_blank";
                lnkAttach3.Text = "View Document";
                lnkAttach3.Visible = true;
                imgDelFile3.Visible = true;
                FileUpload3.Visible = false;
            }
            //File4
            if (objExp.AttDoc4 != string.Empty)
            {
                lnkAttach4.NavigateUrl = GetFileDownloadPath(objExp.AttDoc4, strFilePrefix);
                lnkAttach4.Target = "_blank";
                lnkAttach4.Text = "View Document";
                lnkAttach4.Visible = true;
                imgDelFile4.Visible = true;
                FileUpload4.Visible = false;
            }
            //File5
            if (objExp.AttDoc5 != string.Empty)
            {
                lnkAttach5.NavigateUrl = GetFileDownloadPath(objExp.AttDoc5, strFilePrefix);
                lnkAttach5.Target = "_blank";
                lnkAttach5.Text = "View Document";
                lnkAttach5.Visible = true;
                imgDelFile5.Visible = true;
                FileUpload5.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Deletes each checked grid row: first its attachment files, then the database row, then a "C"
    /// log entry with action "3", and then it re-points the data source.
    /// </summary>
    private void deleteData()
    {
        CheckBox chkItem;
        int i = 0, iSrno = 0;
        string strMsg = "";
        bool flg = false;
        try
        {
            #region --Delete--
            objExp = new CyleZa.CandidateExpMaster();

            for (i = 0; i < gvExpDetails.Rows.Count; i++)
            {
                // This assumes each data row has a CheckBox with ID "chkItem" in the checkbox
                // column.
                chkItem = (CheckBox)gvExpDetails.Rows[i].FindControl("chkItem");
                if (chkItem.Checked)
                {
                    flg = true;
                    iSrno = Convert.ToInt32(gvExpDetails.Rows[i].Cells[mSrNo].Text);
                    //added for file delete
                    if (Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC1].Text).Trim() != "")
                    {
                        if (!DeleteFile(Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC1].Text).Trim()))
                        {
                            Message.ShowError(this, "* Attachment file not deleted", "Error");
                            // If a file cannot be deleted, break leaves the whole row loop: this
                            // row's database record is kept, and later checked rows are not
                            // processed.
                            break;
                        }
                    }
                    if (Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC2].Text).Trim() != "")
                    {
                        if (!DeleteFile(Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC2].Text).Trim()))
                        {
                            Message.ShowError(this, "* Attachment file not deleted", "Error");
                            break;
                        }
                    }
                    if (Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC3].Text).Trim() != "")
                    {
                        if (!DeleteFile(Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC3].Text).Trim()))
                        {
                            Message.ShowError(this, "* Attachment file not deleted", "Error");
                            break;
                        }
                    }
                    if (Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC4].Text).Trim() != "")
                    {
                        if (!DeleteFile(Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC4].Text).Trim()))
                        {
                            Message.ShowError(this, "* Attachment file not deleted", "Error");
                            break;
                        }
                    }
                    if (Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC5].Text).Trim() != "")
                    {
                        if (!DeleteFile(Server.HtmlDecode(gvExpDetails.Rows[i].Cells[CATTDOC5].Text).Trim()))
                        {
                            Message.ShowError(this, "* Attachment file not deleted", "Error");
                            break;
                        }
                    }
                    objExp.DeleteCandidateExpMaster(iSrno, ref strMsg);
                    #region --Settings Log--
                    if (strMsg == "")
                    {
                        string canname = GetName();
                        DataTable dt = new DataTable();
                        dt = SettingsLog.CreateSettingsLogTable("Recruitment", "Candidate Info -> Previous Experience");
                        StringBuilder sb = new StringBuilder();
                        sb.Clear();
                        sb.Append("Candidate Name : ");
                        sb.Append(canname);
                        sb.Append(", Organization Name : ");
                        // The organization is read from the grid cell, so it is logged in the form
                        // shown in the grid.
                        sb.Append(gvExpDetails.Rows[i].Cells[mOrgName].Text);
                        sb.Append(", Deleted ");

                        SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Recruitment", "Candidate Info -> Previous Experience", "C", "3");
                        saveSettingsLog(dt);
                        objExp.FillListCandidateExpMaster(ref SqlDataSource1, Convert.ToInt32(hdnCandidateID.Value));
                    }
                    #endregion

                    else
                    {
                        Message.ShowError(this, strMsg, "Error");
                    }
                }
            }
            // flg is true only when at least one row was checked.
            if (!flg)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }
            #endregion
        }
        catch (Exception EX)
        {
            SpineCommon.GlobalFunctions.gException = EX;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fills the years and months boxes from the month difference between the two dates. Any
    /// failure leaves the boxes unchanged.
    /// </summary>
    public void TotMonths(System.DateTime Frdt, System.DateTime Todt)
    {
        try
        {
            int iYear = 0, iMonth = 0;
            // The Visual Basic DateDiff with DateInterval.Month counts how many month boundaries
            // lie between the two dates, not whole elapsed months.
            string strTotMon = DateAndTime.DateDiff(DateInterval.Month, Frdt, Todt, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.System).ToString();
            General.MonthsToYears(Convert.ToInt32(Conversion.Val(strTotMon + "")), ref iYear, ref iMonth);
            txtYears.Text = Convert.ToString(iYear);
            txtMonths.Text = Convert.ToString(iMonth);
        }
        catch (Exception)
        {
        }
    }
    protected void txtFromDt_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // One day is added to the end date so that a range ending on the last day of a month
            // counts that month. For example, from the 1st to the 31st of one month, the end moves
            // into the next month and gives 1 instead of 0. If either box is empty or not a date,
            // the parse throws and nothing changes.
            TotMonths(Convert.ToDateTime(txtFromDt.Text), Convert.ToDateTime(txtToDt.Text).AddDays(1));
        }
        catch (Exception)
        {
        }
    }
    protected void txtToDt_TextChanged(object sender, EventArgs e)
    {
        try
        {
            TotMonths(Convert.ToDateTime(txtFromDt.Text), Convert.ToDateTime(txtToDt.Text).AddDays(1));
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Shared handler for the five delete images, chosen by control ID. It only marks the slot with
    /// "Y" and shows its upload box again; btnSave does the actual file removal.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton img = ((ImageButton)sender);
        if (img.ID == "imgDelFile1")
        {
            hdnIsDeletedAttDoc1.Value = "Y";
            FileUpload1.Visible = true;
            lnkAttach1.Visible = false;
            imgDelFile1.Visible = false;
        }
        else if (img.ID == "imgDelFile2")
        {
            hdnIsDeletedAttDoc2.Value = "Y";
            FileUpload2.Visible = true;
            lnkAttach2.Visible = false;
            imgDelFile2.Visible = false;
        }
        else if (img.ID == "imgDelFile3")
        {
            hdnIsDeletedAttDoc3.Value = "Y";
            FileUpload3.Visible = true;
            lnkAttach3.Visible = false;
            imgDelFile3.Visible = false;
        }
        else if (img.ID == "imgDelFile4")
        {
            hdnIsDeletedAttDoc4.Value = "Y";
            FileUpload4.Visible = true;
            lnkAttach4.Visible = false;
            imgDelFile4.Visible = false;
        }
        else if (img.ID == "imgDelFile5")
        {
            hdnIsDeletedAttDoc5.Value = "Y";
            FileUpload5.Visible = true;
            lnkAttach5.Visible = false;
            imgDelFile5.Visible = false;
        }
    }
    /// <summary>
    /// Returns true when no file was chosen (with strattachname set to "") or when the file was
    /// saved. It returns false after showing an error when the name is already taken, when
    /// validation fails, when the write fails, or on any exception.
    /// </summary>
    private bool Upload_Document(FileUpload FU1, ref string strattachname)
    {
        try
        {
            bool flag = true;
            strattachname = string.Empty;
            if (FU1.FileName != string.Empty)
            {
                //Split to get the candidate id & append it in file name for uniqueness
                string[] sSeperator = SpineCommon.GlobalFunctions.getSplitChar();
                string[] mStr = txtCanName.Text.Trim().Split(sSeperator, StringSplitOptions.RemoveEmptyEntries);
                if (mStr.Length > 0)
                {
                    // The candidate id from txtCanName is put into the stored name so that two
                    // candidates can upload files with the same name without clashing.
                    strattachname = ("RecrRefDoc_" + mStr[1] + "_" + FU1.FileName).Trim();
                    FileInfo fi = new FileInfo(FU1.FileName);

                    // An existing file with the same stored name is not overwritten; the upload is
                    // refused instead.
                    if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, strattachname)))
                    {
                        Message.ShowError(this, Message.GetFileExistsError(FU1.FileName), "Error");
                        flag = false;
                    }
                    else
                    {
                        string strerrmsg = string.Empty;
                        // The checks run before the write: DocLength 100, the DocExtensions3 list
                        // and the FiveMB size option. SaveFile_CreateDir is reached only if they
                        // pass.
                        if (!General.ValidateUploadDocument(FU1, strattachname, new DocOption() { DocLength = 100, DocExtensions = General.DocExtensions3, DocSize = DocOption.Size.FiveMB }, ref strerrmsg))
                        {
                            Message.ShowError(this, strerrmsg, "Error");
                            flag = false;
                        }
                        else if (!General.SaveFile_CreateDir(FU1, General.GetUserDataPath(Recr_DocPath, strattachname), ref strerrmsg))
                        {
                            Message.ShowError(this, strerrmsg, "Error");
                            flag = false;
                        }
                    }
                }
            }
            return flag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Returns true only when the file was found and removed through
    /// General.CheckFileExists_Delete.
    /// </summary>
    private bool DeleteFile(string mFileName)
    {
        try
        {
            bool flag = true;
            string strphysicalName = string.Empty;
            // Only a bare file name is accepted: empty names, names with any directory part, and
            // "." or ".." return false before any path is built.
            if (string.IsNullOrEmpty(mFileName) || mFileName != Path.GetFileName(mFileName) || mFileName == "." || mFileName == "..")
            {
                return false;
            }
            strphysicalName = General.GetUserDataPath(Recr_DocPath, mFileName);

            string strErrMessage = string.Empty;
            if (!General.CheckFileExists_Delete(strphysicalName, ref strErrMessage))
            {
                flag = false;
            }
            else
            {
                // Once a file has been removed from disk, the cancel button is disabled.
                btnCancel.Enabled = false;
            }
            return flag;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Builds a link to fdm.aspx with two encoded query values: the virtual path of the file, and
    /// the display name with the candidate prefix removed. It returns "" if building the link
    /// throws.
    /// </summary>
    private string GetFileDownloadPath(string mFilename, string mFilePrefix)
    {
        try
        {
            StringBuilder FilePath = new StringBuilder();
            FilePath.Append("~/fdm.aspx?fpath=");
            FilePath.Append(General.EncodeData(Recr_DocPath + mFilename));
            FilePath.Append("&fname=");
            // Replace removes every occurrence of the prefix, not just the leading one. An empty
            // prefix leaves the name unchanged.
            FilePath.Append(General.EncodeData(Convert.ToString(mFilename.Replace(mFilePrefix, ""))));
            return FilePath.ToString();

        }
        catch (Exception)
        {
            return "";
        }
    }
}
