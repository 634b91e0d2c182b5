/*
 * Shows and manages appraisal supporting documents and saves the rating rows of an appraisal page.
 * The viewer's role in hdnCallFrm ("self", "head" or "hr") and the workflow stage in hdnEmpWStage
 * steer most branches. ShowUploadedDocument rebuilds the document panel from hidden fields that
 * hold the employee's file name and one file name per head level, and imgDelFile_Click calls it
 * again after removing the employee file. SaveKSA_KRA_Goal walks the checked, visible repeater
 * rows, validates each one, builds AppraisalProcessModel objects and passes the whole list to
 * AppraisalProcess in a single call. Replacing a row's document spans two requests:
 * imgDelFile_Click1 marks the row's hfSelfAppr as "Changed", and on save UplodatFile stores the
 * new file before the old one is removed.
 */
using SpineCommon;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SynoDor;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    #region ShowUploadedDocument
    /// <summary>
    /// ShowUploadedDocument
    /// </summary>
    private void ShowUploadedDocument()
    {
        // One builder per link URL; each level block below starts a new builder so URLs never run
        // into each other.
        StringBuilder sbDocName = new StringBuilder();
        // Every row, link, delete icon, button and note is hidden first, so the branches below
        // only switch on what applies; calling this method again after a change (as
        // imgDelFile_Click does) leaves no stale control visible.
        pnlViewDocument.Visible = true;
        tblDocUpload.Visible = false;
        trlvelself.Visible = false;
        trlvel1.Visible = false;
        trlvel2.Visible = false;
        trlvel3.Visible = false;
        trlvel4.Visible = false;
        trlvel5.Visible = false;
        lnkEmpDoc.Visible = false;
        imgDelFile.Visible = false;
        btnSaveDoc.Visible = false;
        lblHodSaveNote.Visible = false;
        lblEmpSaveNote.Visible = false;
        pnlUpload.Visible = false;

        // For the employee, the upload panel appears only while no employee document is recorded;
        // the save note shows either way.
        if (hdnCallFrm.Value == "self")
        {
            if (hdnDocName.Value == "")
            {
                pnlUpload.Visible = true;
            }
            lblEmpSaveNote.Visible = true;
        }
        // For a head, only the level that matches the current stage counts: if that level's
        // document name is empty, the upload panel and save button appear, otherwise uploading
        // stays off. For example, stage "2" with hdnHODDocName2 empty shows the panel even when
        // level 1 already has a file; a stage outside "1" to "5" leaves both hidden.
        if (hdnCallFrm.Value == "head")
        {
            lblHodSaveNote.Visible = true;
            if (hdnEmpWStage.Value == "1")
            {
                if (hdnHODDocName1.Value != "")
                {
                    pnlUpload.Visible = false;
                }
                else
                {
                    pnlUpload.Visible = true;
                    btnSaveDoc.Visible = true;
                }
            }
            else if (hdnEmpWStage.Value == "2")
            {
                if (hdnHODDocName2.Value != "")
                {
                    pnlUpload.Visible = false;
                }
                else
                {
                    pnlUpload.Visible = true;
                    btnSaveDoc.Visible = true;
                }
            }
            else if (hdnEmpWStage.Value == "3")
            {
                if (hdnHODDocName3.Value != "")
                {
                    pnlUpload.Visible = false;
                }
                else
                {
                    pnlUpload.Visible = true;
                    btnSaveDoc.Visible = true;
                }
            }
            else if (hdnEmpWStage.Value == "4")
            {
                if (hdnHODDocName4.Value != "")
                {
                    pnlUpload.Visible = false;
                }
                else
                {
                    pnlUpload.Visible = true;
                    btnSaveDoc.Visible = true;
                }
            }
            else if (hdnEmpWStage.Value == "5")
            {
                if (hdnHODDocName5.Value != "")
                {
                    pnlUpload.Visible = false;
                }
                else
                {
                    pnlUpload.Visible = true;
                    btnSaveDoc.Visible = true;
                }
            }
        }

        // The link points at fdm.aspx with fpath set to the document folder plus "/" plus the
        // stored name and fname set to the stored name, both passed through General.EncodeData.
        if (hdnDocName.Value != string.Empty)
        {
            sbDocName.Append("../fdm.aspx?fpath=");
            sbDocName.Append(General.EncodeData(PMSAppraisal_DocPath + "/" + hdnDocName.Value));
            sbDocName.Append("&fname=");
            sbDocName.Append(General.EncodeData(hdnDocName.Value));
            lnkEmpDoc.Visible = true;
            lnkEmpDoc.NavigateUrl = sbDocName.ToString();
            // The link text drops the stored prefix "PMS_" + employee code + "_"; for example,
            // "PMS_1001_plan.pdf" with code "1001" shows as "plan.pdf".
            lnkEmpDoc.Text = hdnDocName.Value.Remove(0, ("PMS_" + hdnEmployeeTCode.Value + "_").Length);

            // The employee may delete their own file only when viewing as self and while both the
            // HOD and HR submit flags are still "0"; once either is set, the link stays but the
            // delete icon is gone.
            if (hdnCallFrm.Value == "self" && hdnSubmitHODFlag.Value == "0" && hdnSubmitHRFlag.Value == "0")
            {
                imgDelFile.Visible = true;
            }
            else
            {
                imgDelFile.Visible = false;
            }
            tblDocUpload.Visible = true;
            // The label names the owner of the top row from the viewer's side: "Self" for the
            // employee, "Employee" for anyone else.
            if (hdnCallFrm.Value == "self")
            {
                lblEmpForUpload.Text = "Self";
            }
            else
            {
                lblEmpForUpload.Text = "Employee";
            }
            trlvelself.Visible = true;
        }
        // Level 1 uses the same link scheme, and the text strips "PMS_HOD_1_" + level name + "_".
        // Its delete icon appears only to a head at stage 1 before any submission.
        if (hdnHODDocName1.Value != "")
        {
            //Level 1
            sbDocName = new StringBuilder();
            sbDocName.Append("../fdm.aspx?fpath=");
            sbDocName.Append(General.EncodeData(PMSAppraisal_DocPath + "/" + hdnHODDocName1.Value));
            sbDocName.Append("&fname=");
            sbDocName.Append(General.EncodeData(hdnHODDocName1.Value));
            lnkEmpDoc1.Visible = true;
            lnkEmpDoc1.NavigateUrl = sbDocName.ToString();
            lnkEmpDoc1.Text = hdnHODDocName1.Value.Remove(0, ("PMS_HOD_1_" + hdnLevel1.Value + "_").Length);

            if (hdnCallFrm.Value == "head" && hdnSubmitHODFlag.Value == "0" && hdnSubmitHRFlag.Value == "0" && hdnEmpWStage.Value == "1")
            {
                imgDelFile1.Visible = true;
            }
            else
            {
                imgDelFile1.Visible = false;
            }
            tblDocUpload.Visible = true;
            lblLevelHod1.Text = hdnLevel1.Value;
            // The level row shows once the stage has reached this level. Unlike levels 2 to 5, the
            // table itself is switched on for level 1 whenever its file exists, whatever the
            // stage.
            if (Convert.ToInt32(hdnEmpWStage.Value) >= 1)
            {
                trlvel1.Visible = true;
            }
        }
        // Level 2 follows the same pattern; here the table and row both depend on the stage having
        // reached 2.
        if (hdnHODDocName2.Value != "")
        {
            //Level 2
            sbDocName = new StringBuilder();
            sbDocName.Append("../fdm.aspx?fpath=");
            sbDocName.Append(General.EncodeData(PMSAppraisal_DocPath + "/" + hdnHODDocName2.Value));
            sbDocName.Append("&fname=");
            sbDocName.Append(General.EncodeData(hdnHODDocName2.Value));
            lnkEmpDoc2.Visible = true;
            lnkEmpDoc2.NavigateUrl = sbDocName.ToString();
            lnkEmpDoc2.Text = hdnHODDocName2.Value.Remove(0, ("PMS_HOD_2_" + hdnLevel2.Value + "_").Length);

            if (hdnCallFrm.Value == "head" && hdnSubmitHODFlag.Value == "0" && hdnSubmitHRFlag.Value == "0" && hdnEmpWStage.Value == "2")
            {
                imgDelFile2.Visible = true;
            }
            else
            {
                imgDelFile2.Visible = false;
            }
            lbllevelHod2.Text = hdnLevel2.Value;
            // Example: at stage 3, rows for levels 1 to 3 appear for the files present, while a
            // level 4 file keeps its row hidden.
            if (Convert.ToInt32(hdnEmpWStage.Value) >= 2)
            {
                trlvel2.Visible = true;
                tblDocUpload.Visible = true;
            }
        }
        // Level 3, same pattern: link text strips "PMS_HOD_3_" + level name + "_", and the delete
        // icon is offered only at stage 3.
        if (hdnHODDocName3.Value != "")
        {
            //Level 3
            sbDocName = new StringBuilder();
            sbDocName.Append("../fdm.aspx?fpath=");
            sbDocName.Append(General.EncodeData(PMSAppraisal_DocPath + "/" + hdnHODDocName3.Value));
            sbDocName.Append("&fname=");
            sbDocName.Append(General.EncodeData(hdnHODDocName3.Value));
            lnkEmpDoc3.Visible = true;
            lnkEmpDoc3.NavigateUrl = sbDocName.ToString();
            lnkEmpDoc3.Text = hdnHODDocName3.Value.Remove(0, ("PMS_HOD_3_" + hdnLevel3.Value + "_").Length);

            if (hdnCallFrm.Value == "head" && hdnSubmitHODFlag.Value == "0" && hdnSubmitHRFlag.Value == "0" && hdnEmpWStage.Value == "3")
            {
                imgDelFile3.Visible = true;
            }
            else
            {
                imgDelFile3.Visible = false;
            }
            lbllevelHod3.Text = hdnLevel3.Value;
            if (Convert.ToInt32(hdnEmpWStage.Value) >= 3)
            {
                trlvel3.Visible = true;
                tblDocUpload.Visible = true;
            }
        }
        // Level 4, same pattern, with prefix "PMS_HOD_4_" and the delete icon only at stage 4.
        if (hdnHODDocName4.Value != "")
        {
            //Level 4
            sbDocName = new StringBuilder();
            sbDocName.Append("../fdm.aspx?fpath=");
            sbDocName.Append(General.EncodeData(PMSAppraisal_DocPath + "/" + hdnHODDocName4.Value));
            sbDocName.Append("&fname=");
            sbDocName.Append(General.EncodeData(hdnHODDocName4.Value));
            lnkEmpDoc4.Visible = true;
            lnkEmpDoc4.NavigateUrl = sbDocName.ToString();
            lnkEmpDoc4.Text = hdnHODDocName4.Value.Remove(0, ("PMS_HOD_4_" + hdnLevel4.Value + "_").Length);

            if (hdnCallFrm.Value == "head" && hdnSubmitHODFlag.Value == "0" && hdnSubmitHRFlag.Value == "0" && hdnEmpWStage.Value == "4")
            {
                imgDelFile4.Visible = true;
            }
            else
            {
                imgDelFile4.Visible = false;
            }
            lbllevelHod4.Text = hdnLevel4.Value;
            if (Convert.ToInt32(hdnEmpWStage.Value) >= 4)
            {
                trlvel4.Visible = true;
                tblDocUpload.Visible = true;
            }
        }
        // Level 5, same pattern, with prefix "PMS_HOD_5_" and the delete icon only at stage 5.
        if (hdnHODDocName5.Value != "")
        {
            //Level 5
            sbDocName = new StringBuilder();
            sbDocName.Append("../fdm.aspx?fpath=");
            sbDocName.Append(General.EncodeData(PMSAppraisal_DocPath + "/" + hdnHODDocName5.Value));
            sbDocName.Append("&fname=");
            sbDocName.Append(General.EncodeData(hdnHODDocName5.Value));
            lnkEmpDoc5.Visible = true;
            lnkEmpDoc5.NavigateUrl = sbDocName.ToString();
            lnkEmpDoc5.Text = hdnHODDocName5.Value.Remove(0, ("PMS_HOD_5_" + hdnLevel5.Value + "_").Length);

            if (hdnCallFrm.Value == "head" && hdnSubmitHODFlag.Value == "0" && hdnSubmitHRFlag.Value == "0" && hdnEmpWStage.Value == "5")
            {
                imgDelFile5.Visible = true;
            }
            else
            {
                imgDelFile5.Visible = false;
            }
            lbllevelHod5.Text = hdnLevel5.Value;
            if (Convert.ToInt32(hdnEmpWStage.Value) >= 5)
            {
                trlvel5.Visible = true;
                tblDocUpload.Visible = true;
            }
        }
    }
    #endregion

    /// <summary>
    /// Removes the employee's own document: first the stored record through DeleteEmpDocs, then the
    /// file on disk. The hidden name is cleared and the panel redrawn only after both succeed. If
    /// the name is not a plain file name or the file is not on disk, nothing happens and no message
    /// appears.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The name comes from a hidden field, so it is checked with IsPlainFileName before it is
        // combined with the document folder, and only a bare file name reaches GetUserDataPath.
        if (IsPlainFileName(hdnDocName.Value) && General.CheckFileExists(General.GetUserDataPath(PMSAppraisal_DocPath, hdnDocName.Value)))
        {
            AppraisalProcess appProcess = null;
            appProcess = new AppraisalProcess(Convert.ToString(Session["Provider"]));
            if (!appProcess.DeleteEmpDocs("", Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value), Convert.ToInt32(hdnEmpWStage.Value)))
            {
                Message.ShowError(this, "* Document not deleted", "Error");
            }
            else
            {
                // If the file delete fails after the record is gone, an error shows and hdnDocName
                // keeps its value, so the link is still rendered.
                if (!General.DeleteFile(General.GetUserDataPath(PMSAppraisal_DocPath, hdnDocName.Value)))
                {
                    Message.ShowError(this, "Record not deleted", "Error");
                }
                else
                {
                    hdnDocName.Value = string.Empty;
                    ShowUploadedDocument();
                }
            }
        }
    }

    /// <summary>
    /// Accepts a name only when it is non-empty, is not "." or "..", has no character from
    /// Path.GetInvalidFileNameChars and has no directory part. For example, "plan.pdf" passes,
    /// while "docs\plan.pdf" fails, because its separator is rejected or Path.GetFileName returns
    /// only "plan.pdf".
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return !string.IsNullOrEmpty(name)
            && name != "." && name != ".."
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && Path.GetFileName(name) == name;
    }

    #region Utility

    #region GenerateDivTableForHeaderRating

    /// <summary>
    /// To generate DIV TABLE OF RATING FOR HEADER
    /// </summary>
    /// <param name="lstRating">List of Rating</param>
    /// <returns>DIV TABLE OF RATING FOR HEADER</returns>
    private string GenerateDivTableForHeaderRating(List<string> lstRating, string showHodOnlyClass)
    {
        // Builds into the page field sbTwo, which is replaced on each call, so the result holds
        // only this call's cells. Any exception yields an empty string.
        try
        {
            sbTwo = new StringBuilder();

            // An empty list returns an empty string, with no wrapper divs.
            if (lstRating.Count > 0)
            {
                #region BEGIN DIV TABLE
                sbTwo.Append("<div class='divTable' style='float: right;'>");
                sbTwo.Append("<div class='divRow'>");
                #endregion

                #region Self
                // Positions are fixed: index 0 is Self, 1 to 5 are the head levels (titles from
                // hdnLevel1 to hdnLevel5) and 6 is HR. Cells are added in order for as many
                // entries as exist, and entries past index 6 are ignored. Example: ["4","3","5"]
                // gives Self 4, level 1 3 and level 2 5.
                if (lstRating.Count > 0)
                {
                    sbTwo.Append("<div id='divRatingNumberSmall_0' class='divCell divRatingNumberSmall divRatingSelfBorder' title='");
                    sbTwo.Append("Self");
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[0]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region First Hod
                if (lstRating.Count > 1)
                {
                    // showHodOnlyClass is appended only to the head-level cells' class list; the
                    // Self and HR cells never receive it.
                    sbTwo.Append("<div id='divRatingNumberSmall_1' class='divCell divRatingNumberSmall divRatingHead1Border ");
                    sbTwo.Append(showHodOnlyClass);
                    sbTwo.Append("' title='");
                    sbTwo.Append(hdnLevel1.Value);
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[1]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region Second Hod
                if (lstRating.Count > 2)
                {
                    sbTwo.Append("<div id='divRatingNumberSmall_2' class='divCell divRatingNumberSmall divRatingHead2Border ");
                    sbTwo.Append(showHodOnlyClass);
                    sbTwo.Append("' title='");
                    sbTwo.Append(hdnLevel2.Value);
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[2]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region Third
                if (lstRating.Count > 3)
                {
                    sbTwo.Append("<div id='divRatingNumberSmall_3' class='divCell divRatingNumberSmall divRatingHead3Border ");
                    sbTwo.Append(showHodOnlyClass);
                    sbTwo.Append("' title='");
                    sbTwo.Append(hdnLevel3.Value);
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[3]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region Forth
                if (lstRating.Count > 4)
                {
                    sbTwo.Append("<div id='divRatingNumberSmall_4' class='divCell divRatingNumberSmall divRatingHead4Border ");
                    sbTwo.Append(showHodOnlyClass);
                    sbTwo.Append("' title='");
                    sbTwo.Append(hdnLevel4.Value);
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[4]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region Fifth
                if (lstRating.Count > 5)
                {
                    sbTwo.Append("<div id='divRatingNumberSmall_5' class='divCell divRatingNumberSmall divRatingHead5Border ");
                    sbTwo.Append(showHodOnlyClass);
                    sbTwo.Append("' title='");
                    sbTwo.Append(hdnLevel5.Value);
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[5]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region HR
                // The seventh entry, when present, becomes the HR cell with a fixed "HR" title and
                // no extra class.
                if (lstRating.Count > 6)
                {
                    sbTwo.Append("<div id='divRatingNumberSmall_6' class='divCell divRatingNumberSmall divRatingHrBorder' title='");
                    sbTwo.Append("HR");
                    sbTwo.Append("'>");
                    sbTwo.Append(lstRating[6]);
                    sbTwo.Append("</div>");
                }
                #endregion

                #region END DIV TABLE
                // These close the row and the table opened at the start; they run only when the
                // list was non-empty.
                sbTwo.Append("</div>");
                sbTwo.Append("</div>");
                #endregion
            }

            return sbTwo.ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    #endregion

    #endregion UTILITY

    #region SaveKSA_KRA_Goal

    /// <summary>
    ///  Save KSA, KRA and GOAL details
    /// </summary>
    /// <returns>true if saved succefully</returns>
    private bool SaveKSA_KRA_Goal()
    {
        // Any exception inside the method returns false, with no message shown.
        try
        {
            // status stays false unless SaveAppraisalValue runs, so a validation failure or no
            // checked row also returns false.
            bool status = false;
            bool isCheck = false;
            // canSave turns false at the first failing row, and the break leaves the loop, so
            // later rows are not validated and nothing is saved.
            bool canSave = true;
            CheckBox chkSelect = null;
            Panel pnlBody = null;
            HiddenField hdnAppId = null;
            HiddenField hdnEmpCode = null;
            HiddenField hdnRecordType = null;
            HiddenField hdnForHODOnly = null;
            HiddenField hdnGoalBaseVal = null;
            HiddenField hdnGoalGraceVal = null;
            HiddenField hdnSelfValue = null;
            HiddenField hdnSelfDesc = null;
            HiddenField hdnHeadValue1 = null;
            HiddenField hdnHeadDesc1 = null;
            HiddenField hdnHeadValue2 = null;
            HiddenField hdnHeadDesc2 = null;
            HiddenField hdnHeadValue3 = null;
            HiddenField hdnHeadDesc3 = null;
            HiddenField hdnHeadValue4 = null;
            HiddenField hdnHeadDesc4 = null;
            HiddenField hdnHeadValue5 = null;
            HiddenField hdnHeadDesc5 = null;
            HiddenField hdnHRDesc = null;
            HiddenField hdnHRValue = null;
            HiddenField hdnMinValue = null;
            HiddenField hdnMaxValue = null;
            TextBox txtDescription = null;
            TextBox txtValue = null;
            FileUpload FileUploadSelf = null;
            HiddenField hdnSelfApprovalDocument = null;
            HiddenField hdnFileSelfApproval = null;

            AppraisalProcessModel mdlAPP = null;
            AppraisalProcess APP = null;
            List<AppraisalProcessModel> lstAPPModels = new List<AppraisalProcessModel>();

            // A row takes part only if its pnlBody exists and is visible and its chkSelect exists
            // and is checked; other rows are skipped without validation.
            for (int i = 0; i < Repeater1.Items.Count; i++)
            {
                #region INITIALIZE
                // Reset each pass so that a control missing from this row stays null instead of
                // holding the previous row's control.
                pnlBody = null;
                chkSelect = null;
                hdnAppId = null;
                hdnEmpCode = null;
                hdnRecordType = null;
                hdnForHODOnly = null;
                hdnGoalBaseVal = null;
                hdnGoalGraceVal = null;
                hdnSelfValue = null;
                hdnSelfDesc = null;
                hdnHeadValue1 = null;
                hdnHeadDesc1 = null;
                hdnHeadValue2 = null;
                hdnHeadDesc2 = null;
                hdnHeadValue3 = null;
                hdnHeadDesc3 = null;
                hdnHeadValue4 = null;
                hdnHeadDesc4 = null;
                hdnHeadValue5 = null;
                hdnHeadDesc5 = null;
                hdnHRDesc = null;
                hdnHRValue = null;
                hdnMinValue = null;
                hdnMaxValue = null;
                txtDescription = null;
                txtValue = null;
                FileUploadSelf = null;
                hdnSelfApprovalDocument = null;
                hdnFileSelfApproval = null;
                #endregion

                #region FIND PANEL BODY
                pnlBody = Repeater1.Items[i].FindControl("pnlBody") as Panel;
                #endregion

                #region NON NULL PANEL BODY
                if (pnlBody != null)
                {
                    //CHECK BODY PANEL IS VISIBLE/INVISIBLE
                    if (pnlBody.Visible)
                    {
                        //FIND CHECK BOX
                        chkSelect = Repeater1.Items[i].FindControl("chkSelect") as CheckBox;

                        #region NON NULL CHECK BOX
                        if (chkSelect != null)
                        {
                            //VERIFY CHECK BOX ISCHECKED
                            if (chkSelect.Checked)
                            {
                                // isCheck records that at least one visible row was checked, even
                                // if that row later fails validation.
                                isCheck = true;

                                #region FIND CONTROLS - HIDDEN FIELD
                                hdnAppId = Repeater1.Items[i].FindControl("hdnAppId") as HiddenField;
                                hdnEmpCode = Repeater1.Items[i].FindControl("hdnemp_code") as HiddenField;
                                hdnRecordType = Repeater1.Items[i].FindControl("hdnRecordType") as HiddenField;
                                hdnForHODOnly = Repeater1.Items[i].FindControl("hdnForHODOnly") as HiddenField;
                                hdnGoalBaseVal = Repeater1.Items[i].FindControl("hdnGoalBaseVal") as HiddenField;
                                hdnGoalGraceVal = Repeater1.Items[i].FindControl("hdnGoalGraceVal") as HiddenField;
                                hdnSelfValue = Repeater1.Items[i].FindControl("hdnSelfValue") as HiddenField;
                                hdnSelfDesc = Repeater1.Items[i].FindControl("hdnSelfDesc") as HiddenField;
                                hdnHeadValue1 = Repeater1.Items[i].FindControl("hdnHeadValue1") as HiddenField;
                                hdnHeadDesc1 = Repeater1.Items[i].FindControl("hdnHeadDesc1") as HiddenField;
                                hdnHeadValue2 = Repeater1.Items[i].FindControl("hdnHeadValue2") as HiddenField;
                                hdnHeadDesc2 = Repeater1.Items[i].FindControl("hdnHeadDesc2") as HiddenField;
                                hdnHeadValue3 = Repeater1.Items[i].FindControl("hdnHeadValue3") as HiddenField;
                                hdnHeadDesc3 = Repeater1.Items[i].FindControl("hdnHeadDesc3") as HiddenField;
                                hdnHeadValue4 = Repeater1.Items[i].FindControl("hdnHeadValue4") as HiddenField;
                                hdnHeadDesc4 = Repeater1.Items[i].FindControl("hdnHeadDesc4") as HiddenField;
                                hdnHeadValue5 = Repeater1.Items[i].FindControl("hdnHeadValue5") as HiddenField;
                                hdnHeadDesc5 = Repeater1.Items[i].FindControl("hdnHeadDesc5") as HiddenField;
                                hdnHRDesc = Repeater1.Items[i].FindControl("hdnHRDesc") as HiddenField;
                                hdnHRValue = Repeater1.Items[i].FindControl("hdnHRValue") as HiddenField;
                                hdnMinValue = Repeater1.Items[i].FindControl("hdnMinValue") as HiddenField;
                                hdnMaxValue = Repeater1.Items[i].FindControl("hdnMaxValue") as HiddenField;
                                #endregion

                                #region FIND CONTROLS - TEXBOX
                                txtDescription = Repeater1.Items[i].FindControl("txtDescription") as TextBox;
                                txtValue = Repeater1.Items[i].FindControl("txtValue") as TextBox;
                                #endregion

                                #region FIND CONTROLS - FILE UPLOAD
                                FileUploadSelf = Repeater1.Items[i].FindControl("FileUploadSelf") as FileUpload;
                                #endregion

                                #region FIND CONTROLS - Hidden Field
                                hdnSelfApprovalDocument = Repeater1.Items[i].FindControl("hdnDocSelfAppr") as HiddenField;
                                hdnFileSelfApproval = Repeater1.Items[i].FindControl("hfSelfAppr") as HiddenField;
                                #endregion

                                #region VALIDATE COMMENT IS MANDATORY - CRITERIA EITHER 1/0
                                // Conversion.Val reads the leading number of the text ("1" gives
                                // 1, "" gives 0), so the remark is required only when the setting
                                // reads as 1, and a disabled textbox is exempt.
                                if (Conversion.Val(hdnAppraisalCommentIsMandatory.Value) == 1)
                                {
                                    if (txtDescription.Text.Trim() == "" && txtDescription.Enabled)
                                    {
                                        canSave = false;
                                        Message.ShowInfo(this, "Please Enter Description/Remark.", "Info");
                                        break;
                                    }
                                }
                                #endregion

                                #region VALIDATE COMMENT LENGTH - MAXIMUM ACCEPTABLE COMMENT IS 1000
                                // The length is taken from the untrimmed text, so spaces count
                                // toward the 1000 limit.
                                if (txtDescription.Text.Length > 1000)
                                {
                                    canSave = false;
                                    Message.ShowError(this, "Description/Remark can not be more than 1000 characters", "Error");
                                    break;
                                }
                                #endregion

                                #region VALIDIATE NUMBER
                                // ValidateNumber and ValidateRatingRange only return a flag here;
                                // this method shows no message of its own when they fail.
                                if (!ValidateNumber(txtValue.Text))
                                {
                                    canSave = false;
                                    break;
                                }
                                #endregion

                                #region VALIDATE RATING COMPLY WITH THE RANGE CRITERIA - MINIMUM AND MAXIMUM
                                // The bounds come from the row's hidden fields through Val; for
                                // example, min "1", max "5" and entry "6" are passed as 6, 1 and
                                // 5.
                                if (!ValidateRatingRange(Conversion.Val(txtValue.Text), Conversion.Val(hdnMinValue.Value), Conversion.Val(hdnMaxValue.Value)))
                                {
                                    canSave = false;
                                    break;
                                }
                                #endregion

                                #region ASSIGN VALUE
                                // The textbox feeds the fields of the current role. Self fills
                                // SelfDesc/SelfValue and zeroes the head fields. Head keeps the
                                // stored self values and fills the head fields. HR keeps the
                                // stored self and head values and fills the HR fields. Any other
                                // role leaves the description and value fields unset.
                                mdlAPP = new AppraisalProcessModel();
                                mdlAPP.RecordType = hdnRecordType.Value;
                                if (hdnCallFrm.Value == "self")
                                {
                                    mdlAPP.SelfDesc = txtDescription.Text;
                                    mdlAPP.SelfValue = Conversion.Val(txtValue.Text);
                                    mdlAPP.HeadDesc = string.Empty;
                                    mdlAPP.HeadValue = 0;
                                    mdlAPP.HRDesc = hdnHRDesc.Value;
                                    mdlAPP.HRValue = Conversion.Val(hdnHRValue.Value);
                                }
                                else if (hdnCallFrm.Value == "head")
                                {
                                    mdlAPP.SelfDesc = hdnSelfDesc.Value;
                                    mdlAPP.SelfValue = Conversion.Val(hdnSelfValue.Value);
                                    mdlAPP.HeadDesc = txtDescription.Text;
                                    mdlAPP.HeadValue = Conversion.Val(txtValue.Text);
                                    mdlAPP.HRDesc = hdnHRDesc.Value;
                                    mdlAPP.HRValue = Conversion.Val(hdnHRValue.Value);
                                }
                                else if (hdnCallFrm.Value == "hr")
                                {
                                    mdlAPP.SelfDesc = hdnSelfDesc.Value;
                                    mdlAPP.SelfValue = Conversion.Val(hdnSelfValue.Value);
                                    // HR copies the head values of the level equal to
                                    // hdnMaxwStage; for example, "3" takes hdnHeadDesc3 and
                                    // hdnHeadValue3. A value outside 1 to 5 leaves the head fields
                                    // unset.
                                    if (Conversion.Val(hdnMaxwStage.Value) == 1)
                                    {
                                        mdlAPP.HeadDesc = hdnHeadDesc1.Value;
                                        mdlAPP.HeadValue = Conversion.Val(hdnHeadValue1.Value);
                                    }
                                    else if (Conversion.Val(hdnMaxwStage.Value) == 2)
                                    {
                                        mdlAPP.HeadDesc = hdnHeadDesc2.Value;
                                        mdlAPP.HeadValue = Conversion.Val(hdnHeadValue2.Value);
                                    }
                                    else if (Conversion.Val(hdnMaxwStage.Value) == 3)
                                    {
                                        mdlAPP.HeadDesc = hdnHeadDesc3.Value;
                                        mdlAPP.HeadValue = Conversion.Val(hdnHeadValue3.Value);
                                    }
                                    else if (Conversion.Val(hdnMaxwStage.Value) == 4)
                                    {
                                        mdlAPP.HeadDesc = hdnHeadDesc4.Value;
                                        mdlAPP.HeadValue = Conversion.Val(hdnHeadValue4.Value);
                                    }
                                    else if (Conversion.Val(hdnMaxwStage.Value) == 5)
                                    {
                                        mdlAPP.HeadDesc = hdnHeadDesc5.Value;
                                        mdlAPP.HeadValue = Conversion.Val(hdnHeadValue5.Value);
                                    }
                                    mdlAPP.HRDesc = txtDescription.Text;
                                    mdlAPP.HRValue = Conversion.Val(txtValue.Text);
                                }
                                // Row documents are handled only when hdnDocSetup is "Y";
                                // otherwise the model carries an empty document name.
                                if (hdnDocSetup.Value == "Y")
                                {
                                    if (FileUploadSelf.HasFile)
                                    {
                                        // UplodatFile saves the new file and writes its generated
                                        // name to hdnSelfApprDoc, which the next line reads. The
                                        // old file is removed only when imgDelFile_Click1 marked
                                        // the row "Changed", and only after the new file has been
                                        // stored.
                                        UplodatFile(FileUploadSelf, hdnEmpCode.Value);
                                        mdlAPP.DocSelfAppr = hdnSelfApprDoc.Value;
                                        if (hdnFileSelfApproval.Value == "Changed" && FileUploadSelf.HasFile)
                                        {
                                            DeleteDoc(hdnSelfApprovalDocument.Value);
                                        }
                                    }
                                    else
                                    {
                                        // With no new upload, the row keeps the document name
                                        // already stored in hdnDocSelfAppr.
                                        mdlAPP.DocSelfAppr = hdnSelfApprovalDocument.Value;
                                    }
                                }
                                else
                                {
                                    mdlAPP.DocSelfAppr = "";
                                }

                                // Val returns a double, which is narrowed to single for the goal
                                // values. ForHODOnly uses Convert.ToByte on the raw text, so it
                                // must be integer text from 0 to 255.
                                mdlAPP.GoalBaseVal = Convert.ToSingle(Conversion.Val(hdnGoalBaseVal.Value));
                                mdlAPP.ForHODOnly = Convert.ToByte(hdnForHODOnly.Value);
                                mdlAPP.GoalGraceVal = Convert.ToSingle(Conversion.Val(hdnGoalGraceVal.Value));

                                mdlAPP.AppId = Convert.ToInt32(hdnAppId.Value);
                                mdlAPP.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
                                lstAPPModels.Add(mdlAPP);
                                #endregion
                            }
                        }
                        #endregion
                    }
                }
                #endregion
            }

            // Saving happens only after every checked row has passed, as one call with the whole
            // list and the current stage.
            if (canSave)
            {
                if (!isCheck)
                {
                    Message.ShowInfo(this, "Please select a record to save.", "Info");
                }
                else
                {
                    if (lstAPPModels.Count > 0)
                    {
                        APP = new AppraisalProcess(Convert.ToString(Session["Provider"]));
                        status = APP.SaveAppraisalValue(lstAPPModels, Convert.ToInt32(hdnEmpWStage.Value));
                    }
                }
            }

            return status;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion

    /// <summary>
    /// Saves an uploaded row document in the goal document folder under a generated name: employee
    /// code, "_", the current time formatted as ddMMyyyyhhmmss, "_", then the client's file name,
    /// all trimmed. For example, "1001" and "plan.pdf" give "1001_&lt;14-digit stamp&gt;_plan.pdf".
    /// </summary>
    protected void UplodatFile(FileUpload strFile, string strEmp)
    {
        try
        {
            string strRetFile = "";
            // An empty client file name skips everything, and hdnSelfApprDoc keeps its previous
            // value.
            if (strFile.FileName.Trim() != string.Empty)
            {
                string sTime = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                strRetFile = (strEmp + "_" + sTime + "_" + strFile.FileName).Trim();
                // The generated name is stored before the existence check and the save, so the
                // caller reads it from hdnSelfApprDoc after this method returns.
                hdnSelfApprDoc.Value = strRetFile;
                FileInfo fileInfo = new System.IO.FileInfo(strFile.FileName);
                // A file that already exists under the generated name is not overwritten; an error
                // shows and the method returns.
                if (General.CheckFileExists(General.GetUserDataPath(PMSAppraisal_Goal_DocPath, strRetFile)))
                {
                    Message.ShowError_UP(this, Message.GetFileExistsError(strFile.FileName), "Error");
                    return;
                }
                string strFileError = string.Empty;
                // SaveFile_CreateDir reports its failure text through strFileError, which is shown
                // as the error message.
                if (!General.SaveFile_CreateDir(strFile, General.GetUserDataPath(PMSAppraisal_Goal_DocPath, strRetFile), ref strFileError))
                {
                    Message.ShowError(this, strFileError, "Error");
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page.
            // Response.Redirect with false does not end the response, so control returns to the
            // caller, which keeps running.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Switches one repeater row from showing its document to accepting a new one. It hides the
    /// link and delete button, shows the upload control and marks hfSelfAppr as "Changed". No file
    /// or record is deleted here; SaveKSA_KRA_Goal removes the old document only after a
    /// replacement is uploaded.
    /// </summary>
    protected void imgDelFile_Click1(object sender, ImageClickEventArgs e)
    {
        // The clicked button's NamingContainer is its RepeaterItem, so every FindControl below
        // finds this row's controls and not those of other rows.
        var imgbtn = sender as ImageButton;
        RepeaterItem item = imgbtn.NamingContainer as RepeaterItem;

        HyperLink lnkFile = item.FindControl("lnkDoc") as HyperLink;
        lnkFile.Visible = false;


        FileUpload fuFile = item.FindControl("FileUploadSelf") as FileUpload;
        fuFile.Visible = true;

        ImageButton imgbtn2 = item.FindControl("imgDelFile") as ImageButton;
        imgbtn2.Visible = false;
        HiddenField hiddenid = item.FindControl("hfSelfAppr") as HiddenField;
        hiddenid.Value = "Changed";
    }
}
