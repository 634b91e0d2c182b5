/*
 * Serves an admin settings page with four jobs. A dropdown (drpUserDataMngmt) chooses between a
 * recruitment-letter template folder and a policy-document folder, and the grid, upload, download
 * and delete handlers all read its selected value to pick the folder; GetAllPolicyDocAndRcrFiles
 * relists that folder and returns the page to grid mode after each change. Template deletion takes
 * two postbacks: the grid's Delete command stores the name and opens a confirmation modal, and
 * btnDeleteTemplate_Click then deletes the file. Birthday, marriage and work-anniversary images
 * are uploaded or deleted through shared helpers, with hidden fields carrying the stored file
 * names between postbacks and ShowDocLink swapping each upload row for a download link when the
 * file exists. Upload size limits are read from and written back into web.config as XML, and
 * further handlers test SMTP reachability with a test mail and toggle QR-code options.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using SpineCommon;
using System.Net.Sockets;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Switches one of three image rows between upload mode and download mode. CallFor picks the
    /// row, "Bday", "Marriage" or "WorkAnni", and any other value changes nothing. When
    /// CheckIsFileExist finds the name from the hidden field under hdnUploadFilePath, a link to
    /// ~/fdm.aspx is built whose fpath, fname and appd query values each pass through
    /// General.EncodeData, the icon markup becomes its text, and the upload row is hidden. The
    /// existence check uses hdnUploadFilePath while the link path uses the fixed
    /// AdminDataFiles/TelneViaImage/ prefix.
    /// </summary>
    private void ShowDocLink(string CallFor, HiddenField hdnUploadedFile)
    {
        try
        {
            // Blank or all-space CallFor does nothing; a null CallFor throws on Trim and goes
            // through the catch to the error page.
            if (CallFor.Trim() != string.Empty)
            {
                StringBuilder Parastr;
                if (CallFor == "Bday")
                {
                    if (CheckIsFileExist(hdnUploadedFile.Value))
                    {
                        lnkDocBday.Target = "_blank";
                        Parastr = new StringBuilder();
                        // Example: a stored name photo.png gives fpath from
                        // AdminDataFiles/TelneViaImage/photo.png and fname from photo.png, both
                        // encoded, plus appd from Y.
                        Parastr.Append("~/fdm.aspx?fpath=");
                        Parastr.Append(General.EncodeData("AdminDataFiles/TelneViaImage/" + hdnUploadedFile.Value));
                        Parastr.Append("&fname=");
                        Parastr.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                        Parastr.Append("&appd=");
                        Parastr.Append(General.EncodeData("Y"));
                        lnkDocBday.NavigateUrl = Parastr.ToString();
                        lnkDocBday.Text = Create_GlyphIconDownloadString();
                        // The birthday branch toggles only row and link visibility; unlike the
                        // other two branches it never sets a file upload control's Enabled state.
                        trBdayDoc.Visible = true;
                        lnkDocBday.Visible = true;
                        trBday.Visible = false;
                    }
                    else
                    {
                        trBdayDoc.Visible = false;
                        lnkDocBday.Visible = false;
                        trBday.Visible = true;
                    }
                }
                else if (CallFor == "Marriage")
                {
                    if (CheckIsFileExist(hdnUploadedFile.Value))
                    {
                        lnkDocMar.Target = "_blank";
                        Parastr = new StringBuilder();
                        Parastr.Append("~/fdm.aspx?fpath=");
                        Parastr.Append(General.EncodeData("AdminDataFiles/TelneViaImage/" + hdnUploadedFile.Value));
                        Parastr.Append("&fname=");
                        Parastr.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                        Parastr.Append("&appd=");
                        Parastr.Append(General.EncodeData("Y"));
                        lnkDocMar.NavigateUrl = Parastr.ToString();
                        lnkDocMar.Text = Create_GlyphIconDownloadString();
                        trMarDoc.Visible = true;
                        lnkDocMar.Visible = true;
                        trMar.Visible = false;
                        // With a file present the marriage uploader is disabled, so a new image
                        // cannot be chosen until lnkDelFileMar_Click removes the current one and
                        // this method runs again with no file found.
                        FileupdMar.Enabled = false;
                    }
                    else
                    {
                        trMarDoc.Visible = false;
                        trMar.Visible = true;
                        FileupdMar.Enabled = true;
                    }
                }
                else if (CallFor == "WorkAnni")
                {
                    // Target is set before the existence check here, so it applies even when no
                    // file is found; the link's own Visible flag is not touched in this branch.
                    lnkDocWorkAnn.Target = "_blank";
                    if (CheckIsFileExist(hdnUploadedFile.Value))
                    {
                        Parastr = new StringBuilder();
                        Parastr.Append("~/fdm.aspx?fpath=");
                        Parastr.Append(General.EncodeData("AdminDataFiles/TelneViaImage/" + hdnUploadedFile.Value));
                        Parastr.Append("&fname=");
                        Parastr.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                        Parastr.Append("&appd=");
                        Parastr.Append(General.EncodeData("Y"));
                        lnkDocWorkAnn.NavigateUrl = Parastr.ToString();
                        lnkDocWorkAnn.Text = Create_GlyphIconDownloadString();
                        trWorkAnnDoc.Visible = true;
                        trWorkAnn.Visible = false;
                        FileUpdWorkAnn.Enabled = false;
                    }
                    else
                    {
                        trWorkAnnDoc.Visible = false;
                        trWorkAnn.Visible = true;
                        FileUpdWorkAnn.Enabled = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page; Redirect
            // with false does not end the response at this point.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region User Data 

    /// <summary>
    /// Changing the folder choice relists the files of the newly selected folder.
    /// </summary>
    protected void drpUserDataMngmt_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetAllPolicyDocAndRcrFiles();
    }

    /// <summary>
    /// Lists the folder picked by the dropdown into gvFiles and puts the page back into grid mode.
    /// Only "RecrLetterWriting" selects the template folder; every other value, not just
    /// "PolicyDoc", lists the policy folder. Each file becomes a row with its name and last-write
    /// time; an empty folder shows an info message and binds null so stale rows disappear. Upload,
    /// back, delete and dropdown handlers all call this to refresh.
    /// </summary>
    private void GetAllPolicyDocAndRcrFiles()
    {
        try
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            dt.Columns.Add("FileName");
            dt.Columns.Add("LastModifiedDate");
            string[] files;

            if (drpUserDataMngmt.SelectedValue == "RecrLetterWriting")
            {
                files = System.IO.Directory.GetFiles(General.GetUserDataPath(RecrLetterTemplate_DocPath));
            }
            else
            {
                files = System.IO.Directory.GetFiles(General.GetUserDataPath(PloicyDoc_DocPath));
            }
            if (files.Length > 0)
            {
                List<ListItem> fileData = new List<ListItem>();
                foreach (string file in files)
                {
                    DateTime timeStamp = System.IO.File.GetLastWriteTime(file);
                    string filename = Path.GetFileName(file);
                    dr = dt.NewRow();
                    dr["FileName"] = Path.GetFileName(file);

                    // Date and time parts are formatted separately by GlobalFunctions with the
                    // format codes 6 and 106 and joined by two spaces.
                    dr["LastModifiedDate"] = GlobalFunctions.FormatDate(System.IO.File.GetLastWriteTime(file), 6) + "  " + GlobalFunctions.FormatTime(Convert.ToString(System.IO.File.GetLastWriteTime(file)), 106);
                    dt.Rows.Add(dr);
                }

                gvFiles.DataSource = dt;
                gvFiles.DataBind();
            }
            else
            {
                Message.ShowInfo_UP((System.Web.UI.Page)this, "No details available", "Info");
                gvFiles.DataSource = null;
                gvFiles.DataBind();
            }

            // These four toggles undo btnAddTemplate_Click; they run only when listing succeeds,
            // so after an exception the page stays in whichever mode it was in.
            pnlUpload.Visible = false;
            pnlGrid.Visible = true;
            btnAddTemplate.Visible = true;
            drpUserDataMngmt.Enabled = true;
        }
        catch (Exception Ex)
        {
            // Any failure, such as Directory.GetFiles finding no folder, ends here with a generic
            // error message.
            Message.ShowError((System.Web.UI.Page)this, "Some error occured, while checking Existing file.", "Error");
        }
    }

    /// <summary>
    /// Handles both grid buttons; CommandArgument carries the bare file name of the row.
    /// </summary>
    protected void gvFiles_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        try
        {
            if (e.CommandName == "Download")
            {
                if (drpUserDataMngmt.SelectedValue == "RecrLetterWriting")
                {
                    // Clearing first keeps page markup already buffered out of the file body;
                    // TransmitFile streams the file from disk and Response.End ends the response
                    // so nothing else is written after it.
                    Response.Clear();
                    Response.ContentType = "application/octet-stream";
                    Response.AppendHeader("Content-Disposition", "filename=" + e.CommandArgument);
                    Response.TransmitFile(General.GetUserDataPath(RecrLetterTemplate_DocPath, Convert.ToString(e.CommandArgument)));
                    Response.End();
                }
                else if (drpUserDataMngmt.SelectedValue == "PolicyDoc")
                {
                    Response.Clear();
                    Response.ContentType = "application/octet-stream";
                    Response.AppendHeader("Content-Disposition", "filename=" + e.CommandArgument);
                    Response.TransmitFile(General.GetUserDataPath(PloicyDoc_DocPath, Convert.ToString(e.CommandArgument)));
                    Response.End();
                }
            }
            else if (e.CommandName == "Delete")
            {
                // Deletion is deferred: the name is kept in a hidden field and a jQuery startup
                // script shows the confirmation modal, whose button posts back to
                // btnDeleteTemplate_Click.
                hdnTemplateFileName.Value = Convert.ToString(e.CommandArgument);

                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "$('#dvModalgvfiles').show();", true);
            }
        }
        catch (Exception Ex)
        {
            Message.ShowError((System.Web.UI.Page)this, "* File not found.", "Error");
        }
    }

    /// <summary>
    /// Header widths of 60, 30, 5 and 5 percent add up to 100 and assume the grid has at least four
    /// columns; fewer would throw on the cell index.
    /// </summary>
    protected void gvFiles_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(60, UnitType.Percentage);
            e.Row.Cells[1].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[2].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(5, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

        }
    }

    /// <summary>
    /// Does nothing; a grid whose RowDeleting event is wired here lets its Delete command complete
    /// without a data source control and without deleting anything.
    /// </summary>
    public void PendingRecordsGridview_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {

    }

    /// <summary>
    /// Enters upload mode; the dropdown is locked so the target folder cannot change between
    /// choosing a file and btnUpload_Click. GetAllPolicyDocAndRcrFiles sets the same four
    /// properties back.
    /// </summary>
    protected void btnAddTemplate_Click(object sender, EventArgs e)
    {
        pnlUpload.Visible = true;
        pnlGrid.Visible = false;
        btnAddTemplate.Visible = false;
        drpUserDataMngmt.Enabled = false;

    }

    /// <summary>
    /// Uploads the chosen file into the selected folder in a fixed order: make sure the folder
    /// exists, validate it, refuse a name that already exists, save, then relist. Each failed step
    /// shows its message and returns, so nothing is written unless all earlier checks pass. When
    /// the dropdown holds neither known value, every step is skipped but the list is still
    /// refreshed.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            if (FileUpload1.HasFile)
            {
                // A posted file whose name is blank after trimming is ignored with no message.
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    if (drpUserDataMngmt.SelectedValue == "RecrLetterWriting")
                    {
                        // CheckDirectoryExists_Create returning false means the folder is absent
                        // and could not be made, so the upload stops before validation.
                        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(RecrLetterTemplate_DocPath)))
                        {
                            Message.ShowError((System.Web.UI.Page)this, "Directory not created.", "Error");
                            return;
                        }
                    }
                    else if (drpUserDataMngmt.SelectedValue == "PolicyDoc")
                    {
                        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(PloicyDoc_DocPath)))
                        {
                            Message.ShowError((System.Web.UI.Page)this, "Directory not created.", "Error");
                            return;
                        }
                    }
                    FileInfo fInfo = new FileInfo(FileUpload1.FileName);

                    if (drpUserDataMngmt.SelectedValue == "RecrLetterWriting")
                    {
                        // Validation uses DocSize unit MB, DocLength 50 and the extensions in
                        // General.HTMLExtensions; on failure strError is filled by reference and
                        // shown as the message.
                        if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption()
                        {
                            DocSize = DocOption.Size.MB,
                            DocLength = 50,
                            DocExtensions = General.HTMLExtensions
                        }, ref strError))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, strError, "Error");
                            return;
                        }

                        // The trimmed name is used for the duplicate check and for saving, so a
                        // name with surrounding spaces is stored under its trimmed form.
                        if (General.CheckFileExists(General.GetUserDataPath(RecrLetterTemplate_DocPath, FileUpload1.FileName.Trim())))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                            return;
                        }
                    }
                    else if (drpUserDataMngmt.SelectedValue == "PolicyDoc")
                    {
                        if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, new DocOption()
                        {
                            DocSize = DocOption.Size.MB,
                            DocLength = 50,
                            DocExtensions = General.HTMLExtensions
                        }, ref strError))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, strError, "Error");
                            return;
                        }

                        if (General.CheckFileExists(General.GetUserDataPath(PloicyDoc_DocPath, FileUpload1.FileName.Trim())))
                        {
                            Message.ShowError_UP((System.Web.UI.Page)this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                            return;
                        }
                    }

                    // Save failures are reported in place here, while failures in the earlier
                    // checks reach the outer catch and redirect to the error page.
                    try
                    {
                        if (drpUserDataMngmt.SelectedValue == "RecrLetterWriting")
                        {
                            if (!General.SaveFile(FileUpload1, General.GetUserDataPath(RecrLetterTemplate_DocPath, FileUpload1.FileName.Trim())))
                            {
                                Message.ShowError((System.Web.UI.Page)this, "File not uploaded.", "Error");
                                return;
                            }
                        }
                        else if (drpUserDataMngmt.SelectedValue == "PolicyDoc")
                        {
                            if (!General.SaveFile(FileUpload1, General.GetUserDataPath(PloicyDoc_DocPath, FileUpload1.FileName.Trim())))
                            {
                                Message.ShowError((System.Web.UI.Page)this, "File not uploaded.", "Error");
                                return;
                            }
                        }

                        GetAllPolicyDocAndRcrFiles();
                    }
                    catch (Exception ex)
                    {
                        Message.ShowError((System.Web.UI.Page)this, "File not uploaded.", "Error");
                        return;
                    }
                }
            }
            else
            {
                Message.ShowError((System.Web.UI.Page)this, "* Please select a file.", "Error");
            }
        }
        catch (Exception exx)
        {
            // Unexpected errors go to the error page with the exception kept in
            // GlobalFunctions.gException.
            GlobalFunctions.gException = exx;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Leaves upload mode by relisting, which also restores the grid panel and unlocks the
    /// dropdown.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        GetAllPolicyDocAndRcrFiles();
    }

    #endregion

    #region Admin Setting

    //********************Admin Setting********************

    private bool CheckIsFileExist(string FileName)
    {
        // The path is built by plain concatenation, so hdnUploadFilePath must already end with a
        // separator: a prefix of C:\img\ and name a.png give C:\img\a.png, but C:\img would give
        // C:\imga.png.
        bool isExist = false;
        if (General.CheckFileExists(hdnUploadFilePath.Value + FileName))
        {
            isExist = true;
        }
        return isExist;
    }

    /// <summary>
    /// Removes one stored image and its setting; returns true when there was nothing to remove or
    /// removal succeeded. A blank name, or one with any directory part, is refused: for
    /// ..\web.config, Path.GetFileName returns web.config, which differs from the input, so the
    /// method returns false. The setting is cleared by saving an empty value before the file is
    /// deleted, so a failed save leaves the file in place; FillConfigSettings then reloads the page
    /// values. Exceptions return false without any message.
    /// </summary>
    private bool DeleteFile(string fileName, TextBox txtUpload, string SetupType, string CallFor)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
                return false;

            if (fileName != Path.GetFileName(fileName))
                return false;

            if (CheckIsFileExist(fileName))
            {
                if (!SaveUtilityConfigSetup(SetupType, "", txtUpload, CallFor))
                {
                    Message.ShowError((System.Web.UI.Page)this, "Image not deleted.", "Error");
                    return false;
                }
                General.DeleteFile(hdnUploadFilePath.Value + fileName);
                FillConfigSettings();
            }
            // A file that does not exist still counts as success, so callers refresh the link
            // without the setting being touched.
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// The stored name is AnniImgName, then the current time as day, month, four-digit year,
    /// 12-hour hour, minutes and seconds, then ImgExtn. The setup key SUtilAnnirImgPath and the
    /// label text as CallFor go to UploadFile_Utility with hdnMarFile, and ShowDocLink then
    /// reflects whatever hdnMarFile holds afterwards.
    /// </summary>
    protected void btnUploadMar_Click(object sender, EventArgs e)
    {
        if (FileupdMar.HasFile)
        {
            if (FileupdMar.FileName.Trim() != string.Empty)
            {
                UploadFile_Utility(FileupdMar, AnniImgName + DateTime.Now.ToString("ddMMyyyyhhmmss") + ImgExtn, txtAnnFilePath, "SUtilAnnirImgPath", lblAnniImgHead.Text, hdnMarFile);
                ShowDocLink("Marriage", hdnMarFile);
            }
        }
        else
        {
            Message.ShowError((System.Web.UI.Page)this, "* Please select a file.", "Error");
        }
    }

    /// <summary>
    /// Same flow as the marriage upload, with WorkAnniImgName, setup key SUtilW_AnnirImgPath,
    /// txtWorkAnnFilePath and hdnWorkAnnFile.
    /// </summary>
    protected void btnUploadWorkAnn_Click(object sender, EventArgs e)
    {
        if (FileUpdWorkAnn.HasFile)
        {
            if (FileUpdWorkAnn.FileName.Trim() != string.Empty)
            {
                UploadFile_Utility(FileUpdWorkAnn, WorkAnniImgName + DateTime.Now.ToString("ddMMyyyyhhmmss") + ImgExtn, txtWorkAnnFilePath, "SUtilW_AnnirImgPath", lblWorkAnnFilePath.Text, hdnWorkAnnFile);
                ShowDocLink("WorkAnni", hdnWorkAnnFile);
            }
        }
        else
        {
            Message.ShowError((System.Web.UI.Page)this, "* Please select a file.", "Error");
        }
    }

    /// <summary>
    /// The link row is refreshed only when DeleteFile reports success; on failure the page keeps
    /// its current state.
    /// </summary>
    protected void lnkDelFileWorkAnn_Click(object sender, EventArgs e)
    {
        if (DeleteFile(hdnWorkAnnFile.Value, txtWorkAnnFilePath, "SUtilW_AnnirImgPath", lblWorkAnnFilePath.Text))
        {
            ShowDocLink("WorkAnni", hdnWorkAnnFile);
        }
    }

    /// <summary>
    /// Returns Bootstrap glyphicon markup for a download icon; ShowDocLink sets it as HyperLink
    /// text, which is rendered as markup, so the link shows the icon instead of words.
    /// </summary>
    private string Create_GlyphIconDownloadString()
    {
        StringBuilder Parastr = new StringBuilder();
        Parastr.Append("<span class='glyphicon glyphicon-download-alt font18 event_title' aria-hidden='true'></span>");
        Parastr.Append("<span class='glyphicon-class'></span>");
        return Parastr.ToString();
    }

    /// <summary>
    /// Marriage counterpart of lnkDelFileWorkAnn_Click, using setup key SUtilAnnirImgPath and
    /// txtAnnFilePath.
    /// </summary>
    protected void lnkDelFileMar_Click(object sender, EventArgs e)
    {
        if (DeleteFile(hdnMarFile.Value, txtAnnFilePath, "SUtilAnnirImgPath", lblAnniImgHead.Text))
        {
            ShowDocLink("Marriage", hdnMarFile);
        }
    }

    /// <summary>
    /// Birthday counterpart, using setup key SUtilBirthImgPath and txtLogFile.
    /// </summary>
    protected void lnkDelFileBday_Click(object sender, EventArgs e)
    {
        if (DeleteFile(hdnBdayFile.Value, txtLogFile, "SUtilBirthImgPath", lblBdayImgHead.Text))
        {
            ShowDocLink("Bday", hdnBdayFile);
        }
    }

    /// <summary>
    /// Builds the one-row SpineWebSetUp table (SetupType, SetupValue, and DisplayValue fixed to
    /// TelneVia) and records the change in the log table kept in ViewState under dtConfig_Setting.
    /// An empty SetupVal is logged as Removed and any other value as Uploaded. The log table starts
    /// empty on first use, is passed to SettingsLog.InsertUpdateDt with the text box ClientID, and
    /// the same object is stored back, so entries build up across postbacks.
    /// </summary>
    private DataTable CreateWebTableForTelneVia(string SetupType, string SetupVal, TextBox txtLogVal, string CallFor)
    {
        string ControlType = string.Empty;
        if (SetupVal == string.Empty)
            ControlType = "Removed";
        else
            ControlType = "Uploaded";
        DataTable dt = new DataTable();
        if (this.ViewState["dtConfig_Setting"] != null)
        {
            dt = (DataTable)this.ViewState["dtConfig_Setting"];
        }

        DataTable dtMisc = new DataTable("SpineWebSetUp");
        dtMisc.Columns.Clear();
        dtMisc.Columns.Add("SetupType");
        dtMisc.Columns.Add("SetupValue");
        dtMisc.Columns.Add("DisplayValue");
        DataRow drMisc = dtMisc.NewRow();
        drMisc["SetupType"] = SetupType;
        drMisc["SetupValue"] = SetupVal;
        drMisc["DisplayValue"] = "TelneVia";
        dtMisc.Rows.Add(drMisc);
        SpineCommon.SettingsLog.InsertUpdateDt(dt, "", txtLogVal.ClientID, ControlType, "U", "2");

        this.ViewState["dtConfig_Setting"] = dt;
        return dtMisc;
    }

    /// <summary>
    /// Writes the upload limits into web.config. maxRequestLength is in kilobytes and
    /// maxAllowedContentLength in bytes, so the dropdown value is multiplied by 1024 and by 1024 *
    /// 1024 respectively. Nothing is written when both current values already equal the text boxes.
    /// Saving web.config makes ASP.NET restart the application. Any exception, including a
    /// non-numeric value, ends the method with no message and, if it happens before Save, leaves
    /// the file unchanged.
    /// </summary>
    private void SetUploadFileSizeInWebConfig()
    {
        try
        {
            string webConfigFile = Server.MapPath("~/web.config");
            bool IsSetInWebConfig = false;
            string MaxRequestLengthValue = string.Empty;
            string MaxAllowedContentLength = string.Empty;
            //Get Current value from web.config
            GetUploadFileSizeInWebConfig(webConfigFile, ref MaxRequestLengthValue, ref MaxAllowedContentLength);

            //If current value is not same with new value 
            if (MaxRequestLengthValue != txtmaxRequestLength.Text.Trim() || MaxAllowedContentLength != txtmaxAllowedContentLength.Text.Trim())
            {
                //If current value exists
                if (MaxRequestLengthValue != string.Empty)
                {
                    //If new value is greater than current value
                    if (Convert.ToInt32(drpAllowUploadFile.SelectedValue) * 1024 > Convert.ToInt64(MaxRequestLengthValue))
                    {
                        // Example: a dropdown value of 10 gives 10 * 1024 = 10240 KB; with 4096
                        // currently in web.config, the text box and the value to write both become
                        // 10240. When the dropdown is not larger, the text box value is kept, or
                        // the current value if the box is blank.
                        txtmaxRequestLength.Text = Convert.ToString(Convert.ToInt32(drpAllowUploadFile.SelectedValue) * 1024);
                        MaxRequestLengthValue = txtmaxRequestLength.Text;
                    }
                    else
                    {
                        //Assign current value to textbox
                        MaxRequestLengthValue = txtmaxRequestLength.Text.Trim() == "" ? MaxRequestLengthValue : txtmaxRequestLength.Text.Trim();
                        txtmaxRequestLength.Text = MaxRequestLengthValue;
                    }

                }
                else
                {
                    // No maxRequestLength in web.config yet: DefaultMaxRequestLength is used
                    // regardless of the dropdown.
                    MaxRequestLengthValue = Convert.ToString(DefaultMaxRequestLength);
                    txtmaxRequestLength.Text = MaxRequestLengthValue;
                }
                if (MaxAllowedContentLength != string.Empty)
                {
                    //If new value is greater than current value
                    if (Convert.ToInt32(drpAllowUploadFile.SelectedValue) * 1024 * 1024 > Convert.ToInt64(MaxAllowedContentLength))
                    {
                        // Same rule in bytes: 10 gives 10 * 1024 * 1024 = 10485760. The product is
                        // computed as int, so dropdown values of 2048 or more exceed the int
                        // range.
                        txtmaxAllowedContentLength.Text = Convert.ToString(Convert.ToInt32(drpAllowUploadFile.SelectedValue) * 1024 * 1024);
                        MaxAllowedContentLength = txtmaxAllowedContentLength.Text;
                    }
                    else
                    {
                        //Assign current value to textbox
                        MaxAllowedContentLength = txtmaxAllowedContentLength.Text.Trim() == "" ? MaxAllowedContentLength : txtmaxAllowedContentLength.Text.Trim();
                        txtmaxAllowedContentLength.Text = MaxAllowedContentLength;
                    }
                }
                else
                {
                    // No current maxAllowedContentLength: DefaultMaxAllowedContentLength is used.
                    MaxAllowedContentLength = Convert.ToString(DefaultMaxAllowedContentLength);
                    txtmaxAllowedContentLength.Text = MaxAllowedContentLength;
                }
                //Update Web.Config
                if (File.Exists(webConfigFile))
                {
                    XmlDocument webConfigXml = new XmlDocument();
                    webConfigXml.Load(webConfigFile);
                    XmlNode systemWebNode = null;
                    // GetElementsByTagName searches the whole document and returns a list; Item(0)
                    // is null when nothing matches, which is what the later null checks test. Only
                    // the first match is used, wherever it sits in the document.
                    if (webConfigXml.GetElementsByTagName("system.web") != null)
                    {
                        systemWebNode = webConfigXml.GetElementsByTagName("system.web").Item(0);
                    }
                    if (systemWebNode != null)
                    {
                        bool isHttpRuntime = false;
                        bool isMaxRequestLength = false;
                        XmlNode hRuntimeNode = null;
                        XmlNode maxRequestLengthNode = null;
                        if (webConfigXml.GetElementsByTagName("httpRuntime") != null)
                        {
                            hRuntimeNode = webConfigXml.GetElementsByTagName("httpRuntime").Item(0);
                            if (hRuntimeNode != null) isHttpRuntime = true;
                        }
                        if (isHttpRuntime)
                        {
                            maxRequestLengthNode = hRuntimeNode.Attributes.GetNamedItem("maxRequestLength");
                            if (maxRequestLengthNode != null) isMaxRequestLength = true;
                        }
                        if (isMaxRequestLength)
                        {
                            // Existing attribute: its value is changed in place.
                            maxRequestLengthNode.Value = MaxRequestLengthValue;
                            IsSetInWebConfig = true;
                        }
                        else if (!isMaxRequestLength && isHttpRuntime)
                        {
                            // httpRuntime without the attribute: a new element copies every
                            // attribute, adds maxRequestLength and replaces the old one at the end
                            // of system.web. RemoveChild needs the found httpRuntime to be a
                            // direct child of the first system.web; otherwise it throws and the
                            // catch ends the method without saving.
                            XmlElement newElemHttp = webConfigXml.CreateElement("httpRuntime");
                            foreach (XmlNode attrib in hRuntimeNode.Attributes)
                            {
                                newElemHttp.SetAttribute(attrib.Name, attrib.Value);
                            }
                            newElemHttp.SetAttribute("maxRequestLength", MaxRequestLengthValue);
                            systemWebNode.RemoveChild(hRuntimeNode);
                            systemWebNode.AppendChild(newElemHttp);
                            IsSetInWebConfig = true;
                        }
                        else if (!isHttpRuntime)
                        {
                            // No httpRuntime at all: a new one holding only maxRequestLength is
                            // appended to system.web.
                            XmlElement newElemHttp = webConfigXml.CreateElement("httpRuntime");
                            newElemHttp.SetAttribute("maxRequestLength", MaxRequestLengthValue);
                            systemWebNode.AppendChild(newElemHttp);
                            IsSetInWebConfig = true;
                        }
                    }

                    XmlNode systemWebSNode = null;
                    if (webConfigXml.GetElementsByTagName("system.webServer") != null)
                    {
                        systemWebSNode = webConfigXml.GetElementsByTagName("system.webServer").Item(0);
                    }

                    if (systemWebSNode != null)
                    {
                        bool isSecurityNode = false;
                        bool isReqFilteringNode = false;
                        bool isMaxAlllowedLength = false;
                        bool isReqSecurity = false;
                        XmlNode securityNode = null;
                        XmlNode RequestFilteringNode = null;
                        XmlNode RequestLimitsNode = null;
                        XmlNode maxAllowedContentLengthNode = null;
                        // security and requestFiltering are located only so the append case below
                        // can tell whether the parent path exists.
                        if (webConfigXml.GetElementsByTagName("security") != null)
                        {
                            securityNode = webConfigXml.GetElementsByTagName("security").Item(0);
                            if (securityNode != null) isSecurityNode = true;
                        }
                        if (webConfigXml.GetElementsByTagName("requestFiltering") != null)
                        {
                            RequestFilteringNode = webConfigXml.GetElementsByTagName("requestFiltering").Item(0);
                            if (RequestFilteringNode != null) isReqFilteringNode = true;
                        }
                        if (webConfigXml.GetElementsByTagName("requestLimits") != null)
                        {
                            RequestLimitsNode = webConfigXml.GetElementsByTagName("requestLimits").Item(0);
                            if (RequestLimitsNode != null) isReqSecurity = true;
                        }
                        if (isReqSecurity)
                        {
                            maxAllowedContentLengthNode = RequestLimitsNode.Attributes.GetNamedItem("maxAllowedContentLength");
                            if (maxAllowedContentLengthNode != null) isMaxAlllowedLength = true;
                        }
                        if (isMaxAlllowedLength)
                        {
                            maxAllowedContentLengthNode.Value = MaxAllowedContentLength;
                            IsSetInWebConfig = true;
                        }
                        else if (!isMaxAlllowedLength && isReqSecurity)
                        {
                            // requestLimits without the attribute: replaced by a copy of its
                            // attributes plus maxAllowedContentLength under the first
                            // requestFiltering. Only attributes are copied, so child elements of
                            // the old requestLimits are dropped, and RemoveChild throws if that
                            // requestLimits is not a child of that requestFiltering.
                            XmlElement newElemWebSeerver = webConfigXml.CreateElement("requestLimits");
                            foreach (XmlNode attrib in RequestLimitsNode.Attributes)
                            {
                                newElemWebSeerver.SetAttribute(attrib.Name, attrib.Value);
                            }
                            newElemWebSeerver.SetAttribute("maxAllowedContentLength", MaxAllowedContentLength);
                            RequestFilteringNode.RemoveChild(RequestLimitsNode);
                            RequestFilteringNode.AppendChild(newElemWebSeerver);
                            IsSetInWebConfig = true;
                        }
                        else if (isSecurityNode && isReqFilteringNode && !isReqSecurity)
                        {
                            // No requestLimits: one is created only when both security and
                            // requestFiltering exist; otherwise maxAllowedContentLength is not
                            // written and only the system.web change, if any, is saved.
                            XmlElement newElemWebSeerver = webConfigXml.CreateElement("requestLimits");
                            newElemWebSeerver.SetAttribute("maxAllowedContentLength", MaxAllowedContentLength);
                            RequestFilteringNode.AppendChild(newElemWebSeerver);
                            IsSetInWebConfig = true;
                        }
                    }
                    // The file is rewritten only if at least one of the two values was set.
                    if (IsSetInWebConfig)
                    {
                        webConfigXml.Save(webConfigFile);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Reads the first httpRuntime maxRequestLength and the first requestLimits
    /// maxAllowedContentLength into the ref arguments. A missing file, element or attribute leaves
    /// that argument as passed in; SetUploadFileSizeInWebConfig passes empty strings, so empty
    /// means absent.
    /// </summary>
    private void GetUploadFileSizeInWebConfig(string webConfigFile, ref string MaxRequestLengthValue, ref string MaxAllowedContentLength)
    {
        if (File.Exists(webConfigFile))
        {
            XmlDocument webConfigXml = new XmlDocument();
            webConfigXml.Load(webConfigFile);
            XmlNode systemWebNode = null;
            if (webConfigXml.GetElementsByTagName("system.web") != null)
            {
                systemWebNode = webConfigXml.GetElementsByTagName("system.web").Item(0);
            }
            if (systemWebNode != null)
            {
                bool isHttpRuntime = false;
                XmlNode hRuntimeNode = null;
                XmlNode maxRequestLengthNode = null;
                if (webConfigXml.GetElementsByTagName("httpRuntime") != null)
                {
                    hRuntimeNode = webConfigXml.GetElementsByTagName("httpRuntime").Item(0);
                    if (hRuntimeNode != null) isHttpRuntime = true;
                }
                if (isHttpRuntime)
                {
                    maxRequestLengthNode = hRuntimeNode.Attributes.GetNamedItem("maxRequestLength");
                    if (maxRequestLengthNode != null)
                    {
                        MaxRequestLengthValue = maxRequestLengthNode.Value;
                    }
                }
            }
            XmlNode systemWebSNode = null;
            if (webConfigXml.GetElementsByTagName("system.webServer") != null)
            {
                systemWebSNode = webConfigXml.GetElementsByTagName("system.webServer").Item(0);
            }

            if (systemWebSNode != null)
            {
                bool isReqSecurity = false;
                XmlNode securityNode = null;
                XmlNode RequestFilteringNode = null;
                XmlNode RequestLimitsNode = null;
                XmlNode maxAllowedContentLengthNode = null;
                if (webConfigXml.GetElementsByTagName("security") != null)
                {
                    securityNode = webConfigXml.GetElementsByTagName("security").Item(0);
                }
                if (webConfigXml.GetElementsByTagName("requestFiltering") != null)
                {
                    RequestFilteringNode = webConfigXml.GetElementsByTagName("requestFiltering").Item(0);
                }
                if (webConfigXml.GetElementsByTagName("requestLimits") != null)
                {
                    RequestLimitsNode = webConfigXml.GetElementsByTagName("requestLimits").Item(0);
                    if (RequestLimitsNode != null) isReqSecurity = true;
                }
                if (isReqSecurity)
                {
                    maxAllowedContentLengthNode = RequestLimitsNode.Attributes.GetNamedItem("maxAllowedContentLength");
                    if (maxAllowedContentLengthNode != null)
                    {
                        MaxAllowedContentLength = maxAllowedContentLengthNode.Value;
                    }
                }
            }

        }
    }

    /// <summary>
    /// Keeps the text boxes consistent with a newly picked size without writing web.config.
    /// maxRequestLength is raised to dropdown * 1024 only when that exceeds both
    /// DefaultMaxRequestLength and the current box value; otherwise a box below the default is
    /// raised to the default. Example: picking 20 gives 20480, which replaces 8192 if the default
    /// is under 20480. maxAllowedContentLength is only lifted to its default here. Blank boxes are
    /// left alone, and a non-numeric box resets both to their defaults through the catch.
    /// </summary>
    protected void drpAllowUploadFile_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (txtmaxRequestLength.Text.Trim() != "")
            {
                if (Convert.ToInt64(drpAllowUploadFile.SelectedValue) * 1024 > DefaultMaxRequestLength && (Convert.ToInt64(drpAllowUploadFile.SelectedValue) * 1024) > Convert.ToInt64(txtmaxRequestLength.Text.Trim()))
                {
                    txtmaxRequestLength.Text = Convert.ToString(Convert.ToInt32(drpAllowUploadFile.SelectedValue) * 1024);
                }
                else if (Convert.ToInt64(txtmaxRequestLength.Text) < DefaultMaxRequestLength)
                {
                    txtmaxRequestLength.Text = Convert.ToString(DefaultMaxRequestLength);
                }
            }
            if (txtmaxAllowedContentLength.Text.Trim() != "")
            {
                if (Convert.ToInt64(txtmaxAllowedContentLength.Text.Trim()) < DefaultMaxAllowedContentLength)
                {
                    txtmaxAllowedContentLength.Text = Convert.ToString(DefaultMaxAllowedContentLength);
                }
            }
        }
        catch (Exception ex)
        {
            txtmaxRequestLength.Text = Convert.ToString(DefaultMaxRequestLength);
            txtmaxAllowedContentLength.Text = Convert.ToString(DefaultMaxAllowedContentLength);
        }
    }

    /// <summary>
    /// Builds the case-insensitive pattern on each call and returns Regex.IsMatch. The top-level |
    /// splits it into two alternatives: one anchored at the start, a scheme group that may be empty
    /// followed by ://, and one anchored at the end, a host-like part with a dot and optional path
    /// characters ending in a character other than a dot, comma, bracket or whitespace. Either
    /// alternative matching is enough.
    /// </summary>
    private bool IsUrlValid(string url)
    {
        string pattern = @"^(http|https|ftp|)\://|[a-zA-Z0-9\-\.]+\.[a-zA-Z](:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*[^\.\,\)\(\s]$";
        Regex reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        return reg.IsMatch(url);
    }

    /// <summary>
    /// Second step of a grid delete: the name comes from hdnTemplateFileName, set by
    /// gvFiles_RowCommand. A blank name, or one with a directory part such as sub\x.html, is
    /// refused before any path is built. On success the list is reloaded; a dropdown value other
    /// than the two known ones does nothing. Unexpected errors redirect with endResponse true,
    /// which ends the response at once.
    /// </summary>
    protected void btnDeleteTemplate_Click(object sender, EventArgs e)
    {
        try
        {
            string templateFileName = Convert.ToString(hdnTemplateFileName.Value);
            if (templateFileName.Trim() == string.Empty || templateFileName != Path.GetFileName(templateFileName))
            {
                Message.ShowError((System.Web.UI.Page)this, "Record not deleted", "Error");
                return;
            }

            if (drpUserDataMngmt.SelectedValue == "RecrLetterWriting")
            {
                System.Collections.Generic.List<string> DocFileName = new System.Collections.Generic.List<string>();

                if (General.CheckFileExists_Delete(General.GetUserDataPath(RecrLetterTemplate_DocPath, templateFileName), ref strError))
                {
                    GetAllPolicyDocAndRcrFiles();
                }
                else
                {
                    Message.ShowError((System.Web.UI.Page)this, "Record not deleted", "Error");
                }
            }
            else if (drpUserDataMngmt.SelectedValue == "PolicyDoc")
            {
                System.Collections.Generic.List<string> DocFileName = new System.Collections.Generic.List<string>();
                if (General.CheckFileExists_Delete(General.GetUserDataPath(PloicyDoc_DocPath, templateFileName), ref strError))
                {
                    GetAllPolicyDocAndRcrFiles();
                }
                else
                {
                    Message.ShowError((System.Web.UI.Page)this, "Record not deleted", "Error");
                }
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Checks SMTP reachability, then sends a test mail. The TCP connect to lblSMTPHost on lblPort
    /// only probes the server: a failure, including a non-numeric port, is logged under
    /// ~/ErrorInfo/ and shown, but the test mail is still attempted.
    /// </summary>
    protected void btnSMTPTestMail_Click(object sender, EventArgs e)
    {

        try
        {
            TcpClient tcp = new TcpClient();
            try
            {
                tcp.Connect(lblSMTPHost.Text, Convert.ToInt32(lblPort.Text));
            }
            catch (Exception Ex)
            {
                SpineCommon.GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath("~/ErrorInfo/");
                SpineCommon.GlobalFunctions.WriteLog(Ex.Message.ToString(), "Admin", "SMTP Settings");
                Message.ShowError((System.Web.UI.Page)this, "Connection Failed to the host, contact your network administrator", "Error");
            }
            // The probe connection is closed right away; it carries no mail.
            if (tcp.Connected)
            {
                tcp.Close();
            }

            // Mail is sent only when both the sender in hdnAdminEmailAdd and the recipient label
            // are non-blank; otherwise the method only reopens the popup.
            if (hdnAdminEmailAdd.Value.Trim() != string.Empty && lblToEmail.Text.Trim() != string.Empty)
            {
                try
                {
                    if (SpineCommon.GlobalFunctions.SendEMailAsyncro(hdnAdminEmailAdd.Value.Trim(), lblToEmail.Text.Trim(), "Test Email", "Hi,<br/>This is test Email,<br/>Please do not reply.", true))
                    {
                        string Msg = "Email sent successfully.<br/><b>From :</b> " + hdnAdminEmailAdd.Value.Trim() + "<br/><b>To :</b> " + lblToEmail.Text.Trim();
                        Message.ShowSuccess((System.Web.UI.Page)this, Msg, "Success");
                    }
                    else
                    {
                        // A false result raises no exception, so GlobalFunctions.ErrMessage is
                        // what gets written to the log.
                        lblSMTPMsg.Text = "* Email not send.";
                        SpineCommon.GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath("~/ErrorInfo/");
                        SpineCommon.GlobalFunctions.WriteLog(Convert.ToString(SpineCommon.GlobalFunctions.ErrMessage), "Admin", "SMTP Settings");
                    }
                }
                catch (Exception Ex)
                {
                    SpineCommon.GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath("~/ErrorInfo/");
                    SpineCommon.GlobalFunctions.WriteLog(Ex.Message.ToString(), "Admin", "SMTP Settings");
                    Message.ShowError((System.Web.UI.Page)this, Ex.Message, "Error");
                }
            }
            // Reopens the SMTP popup after the postback with the click argument; the outer catch
            // calls ShowSMTPPopup without an argument instead.
            ClientScript.RegisterStartupScript(this.GetType(), "SMTP", "ShowSMTPPopup('click')", true);
        }
        catch (Exception Ex)
        {
            Message.ShowError((System.Web.UI.Page)this, Ex.Message, "Error");
            ClientScript.RegisterStartupScript(this.GetType(), "SMTP", "ShowSMTPPopup()", true);
        }
    }

    /// <summary>
    /// Unchecking clears and disables the choice of QR-code target; checking selects the first
    /// option and enables the list, so a checked box always leaves one option selected.
    /// </summary>
    protected void chkGenerateQRCode_CheckedChanged(object sender, EventArgs e)
    {
        rdbGenerateQRCodeFor.Enabled = false;
        lblGenerateQRCode.Text = "";
        rdbGenerateQRCodeFor.SelectedIndex = -1;
        if (chkGenerateQRCode.Checked)
        {
            rdbGenerateQRCodeFor.SelectedIndex = 0;
            rdbGenerateQRCodeFor.Enabled = true;
        }

    }

    #endregion


}
