/*
 * Drives part of a settings admin page: showing the configuration rows for the module picked in
 * drpConfModule, the R10 schedule dropdowns, and the PM CARES Fund and vaccine options with their
 * photo and description. Stored values come through an HRUserSetup.PayslipUserSetUp object held in
 * the objUserSetUp field, which each method that needs it creates again. The hidden field hdnPhoto
 * carries the chosen photo name across postbacks. ViewState["dtPMCareFund"] holds a settings-log
 * table that CallfillPMCareWebSetup builds from the loaded values, CreatePMCareFundTable updates
 * with the edited values, and btnPmCareFund_Click passes to saveSettingsLog after a successful
 * save.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;


using SpineCommon;


public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Sets which configuration rows appear for the module chosen in drpConfModule and fills them
    /// from the stored configuration. A module value that matches no branch leaves only the
    /// defaults set at the top.
    /// </summary>
    private void ShowHideConfigControls()
    {
        // A missing Session["Provider"] becomes an empty string through Convert.ToString.
        // GetConfigFileStdSetting fills the Atten, Recal and EmpDataService properties read
        // further down.
        this.objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        this.objUserSetUp.GetConfigFileStdSetting();

        // Reset on every call so rows shown for a previously chosen module do not stay visible,
        // since Visible is kept in view state across postbacks.
        this.trWorkAnnFilePath.Visible = false;
        this.trBdayDoc.Visible = false;
        this.trMarDoc.Visible = false;
        this.trWorkAnnDoc.Visible = false;
        this.trBday.Visible = true ;
        this.trMar.Visible = true;
        this.trWorkAnn.Visible = true;


        // Both API rows start hidden and are shown here only for Atten with
        // hdnFetchDataFromAPILogicVisible set to "1". The Atten branch below can still show
        // trAttenClientAPIConfig when a stored FetchDataFromAPI is "Yes".
        trFetchDataFromAPI.Visible = false;
        trAttenClientAPIConfig.Visible = false;
        IsFetchDataFromAPILogicVisible = (hdnFetchDataFromAPILogicVisible.Value == "1" ? true : false );

        if (drpConfModule.SelectedValue == "Atten" && IsFetchDataFromAPILogicVisible)
        {
            trFetchDataFromAPI.Visible = true;
            trAttenClientAPIConfig.Visible = true;
        }


        if ( drpConfModule.SelectedValue == "Atten")
        {
             lblFilePath.Text = "Log File Path";

             // A null or empty stored path falls back to the default folder, so the text box is
             // never empty for this module.
             if (Convert.ToString(objUserSetUp.AttenLogfilePath ?? "") == "")
             {
                 txtLogFile.Text = "D:\\SpineServices\\SpineDailyAttenAPI";
             }
             else
             {
                 txtLogFile.Text = objUserSetUp.AttenLogfilePath;
             }

          
                 lblLogFilePathHint.Text = "(Required physical file path (e.g D:\\SpineServices\\SpineDailyAttenAPI ))";
                 // Removing the inline display style re-shows rows that another branch hid with
                 // display:none. These rows are still rendered and are only hidden on the client.
                 this.trExeDelay.Style.Remove("display");
                 this.trFilePath.Style.Remove("display");
                 // Macro list for the five parameter dropdowns. The leading blank row stands for
                 // "no macro", and ID and Macro hold the same text, so an item's text equals its
                 // value.
                 System.Data.DataTable dt1 = new System.Data.DataTable();
                 dt1.Columns.Add("ID");
                 dt1.Columns.Add("Macro");
                 dt1.Rows.Add("", "");
                 dt1.Rows.Add("@FOR_TODAY", "@FOR_TODAY");
                 dt1.Rows.Add("@MONTH_STARTDATE", "@MONTH_STARTDATE");
                 dt1.Rows.Add("@MONTH_ENDDATE", "@MONTH_ENDDATE");
                 dt1.Rows.Add("@PAST_N_DAYS", "@PAST_N_DAYS");
                 this.ddlParameter1Macro.DataTextField = this.ddlParameter2Macro.DataTextField = this.ddlParameter3Macro.DataTextField = this.ddlParameter4Macro.DataTextField = this.ddlParameter5Macro.DataTextField = "ID";
                 this.ddlParameter1Macro.DataValueField = this.ddlParameter2Macro.DataValueField = this.ddlParameter3Macro.DataValueField = this.ddlParameter4Macro.DataValueField = this.ddlParameter5Macro.DataValueField = "Macro";
                 // The lists are bound here, before the stored macros are assigned through
                 // SelectedValue below. A stored macro can only be selected if it matches one of
                 // these five values, including the blank one.
                 this.ddlParameter1Macro.DataSource = dt1; this.ddlParameter1Macro.DataBind();
                 this.ddlParameter2Macro.DataSource = dt1; this.ddlParameter2Macro.DataBind();
                 this.ddlParameter3Macro.DataSource = dt1; this.ddlParameter3Macro.DataBind();
                 this.ddlParameter4Macro.DataSource = dt1; this.ddlParameter4Macro.DataBind();
                 this.ddlParameter5Macro.DataSource = dt1; this.ddlParameter5Macro.DataBind();

                 this.trSUFileType.Style.Add("display", "none");
                 this.pnlSpineUtlconf.Style.Add("display", "none");
                 this.trAnnFilePath.Style.Add("display", "none");
                 this.trBdayFilePath.Style.Add("display", "none"); 
                 this.trEmpDataService.Style.Add("display", "none");
                 this.trDesigConStr.Style.Add("display", "none");

                 // Unlike the rows above, these two use Visible, so the hidden one is not rendered
                 // at all.
                 this.trRcalcAPI.Visible = false;
                 this.trAttenAPI.Visible = true;


                 // Only the exact string "Yes" loads the saved API settings. Any other value, null
                 // included, goes to the else branch, which clears every API field.
                 if (Convert.ToString(objUserSetUp.FetchDataFromAPI ?? "") == "Yes")
                 {
                     trAttenClientAPIConfig.Visible = true;
                     chkFetchDataFromAPI.Checked = true ; 
                     txtAPIUrl.Text = Convert.ToString(objUserSetUp.AttenAPIUrl ?? "").Trim();
                     txtParameter1Pre.Text = Convert.ToString(objUserSetUp.AttenParameter1Pre ?? "").Trim();
                     ddlParameter1Macro.SelectedValue = Convert.ToString(objUserSetUp.AttenParameter1Macro ?? "").Trim();
                     txtParameter1Val.Text = Convert.ToString(objUserSetUp.AttenParameter1Val ?? "").Trim();
                     txtParameter2Pre.Text = Convert.ToString(objUserSetUp.AttenParameter2Pre ?? "").Trim();
                     ddlParameter2Macro.SelectedValue = Convert.ToString(objUserSetUp.AttenParameter2Macro ?? "").Trim();
                     txtParameter2Val.Text = Convert.ToString(objUserSetUp.AttenParameter2Val ?? "").Trim();
                     txtParameter3Pre.Text = Convert.ToString(objUserSetUp.AttenParameter3Pre ?? "").Trim();
                     ddlParameter3Macro.SelectedValue = Convert.ToString(objUserSetUp.AttenParameter3Macro ?? "").Trim();
                     txtParameter3Val.Text = Convert.ToString(objUserSetUp.AttenParameter3Val ?? "").Trim();
                     txtParameter4Pre.Text = Convert.ToString(objUserSetUp.AttenParameter4Pre ?? "").Trim();
                     ddlParameter4Macro.SelectedValue = Convert.ToString(objUserSetUp.AttenParameter4Macro ?? "").Trim();
                     txtParameter4Val.Text = Convert.ToString(objUserSetUp.AttenParameter4Val ?? "").Trim();
                     txtParameter5Pre.Text = Convert.ToString(objUserSetUp.AttenParameter5Pre ?? "").Trim();
                     ddlParameter5Macro.SelectedValue = Convert.ToString(objUserSetUp.AttenParameter5Macro ?? "").Trim();
                     txtParameter5Val.Text = Convert.ToString(objUserSetUp.AttenParameter5Val ?? "").Trim();
                     ddlAuthorizationType.SelectedItem.Text = Convert.ToString(objUserSetUp.AttenAuthorizationType ?? "");
                     txtHeaderKey.Text = Convert.ToString(objUserSetUp.AttenHeaderKey ?? "").Trim();
                     txtHeaderValue.Text = Convert.ToString(objUserSetUp.AttenHeaderValue ?? "").Trim();

                    // Builds a read-only preview of the request URL in lblAPIUrl. With URL text U
                    // and parameter 1 named "from" with macro @FOR_TODAY, the result is
                    // "U?&from=@FOR_TODAY": "?" is added only when the URL is non-blank, and each
                    // parameter adds its own leading "&". With a blank URL the preview starts with
                    // "&".
                    StringBuilder sb = new StringBuilder();
                    if (txtAPIUrl.Text.Trim() != "")
                    {
                        sb.Append(txtAPIUrl.Text); sb.Append("?");
                    }

                    // A parameter is included when either its name or its typed value is
                    // non-empty. A selected macro takes precedence over the typed value. If only a
                    // value is set, the preview holds "&=value".
                    if ((txtParameter1Pre.Text != "") || (txtParameter1Val.Text != ""))
                    {
                        sb.Append("&"); sb.Append(txtParameter1Pre.Text);  sb.Append("=");
                        if (ddlParameter1Macro.SelectedValue != "")
                        {
                            sb.Append(ddlParameter1Macro.SelectedValue);
                        }
                        else
                        {
                            sb.Append(txtParameter1Val.Text);
                        }
                    }
                    if ((txtParameter2Pre.Text != "") || (txtParameter2Val.Text != ""))
                    {
                        sb.Append("&"); sb.Append(txtParameter2Pre.Text); sb.Append("=");
                        if (ddlParameter2Macro.SelectedValue != "")
                        {
                            sb.Append(ddlParameter2Macro.SelectedValue);
                        }
                        else
                        {
                            sb.Append(txtParameter2Val.Text);
                        }
                    }
                    if ((txtParameter3Pre.Text != "") || (txtParameter3Val.Text != ""))
                    {
                        sb.Append("&"); sb.Append(txtParameter3Pre.Text); sb.Append("=");
                        if (ddlParameter3Macro.SelectedValue != "")
                        {
                            sb.Append(ddlParameter3Macro.SelectedValue);
                        }
                        else
                        {
                            sb.Append(txtParameter3Val.Text);
                        }
                    }
                    if ((txtParameter4Pre.Text != "") || (txtParameter4Val.Text != ""))
                    {
                        sb.Append("&"); sb.Append(txtParameter4Pre.Text); sb.Append("=");
                        if (ddlParameter4Macro.SelectedValue != "")
                        {
                            sb.Append(ddlParameter4Macro.SelectedValue);
                        }
                        else
                        {
                            sb.Append(txtParameter4Val.Text);
                        }
                    }
                    if ((txtParameter5Pre.Text != "") || (txtParameter5Val.Text != ""))
                    {
                        sb.Append("&"); sb.Append(txtParameter5Pre.Text); sb.Append("=");
                        if (ddlParameter5Macro.SelectedValue != "")
                        {
                            sb.Append(ddlParameter5Macro.SelectedValue);
                        }
                        else
                        {
                            sb.Append(txtParameter5Val.Text);
                        }
                    }
                    lblAPIUrl.Text = sb.ToString(); 

                     // A macro other than @PAST_N_DAYS fills the whole value, so the typed value
                     // box is locked. With @PAST_N_DAYS or no macro, the box stays editable.
                     if (ddlParameter1Macro.SelectedValue !=  "@PAST_N_DAYS"  &&  ddlParameter1Macro.SelectedValue!= "")
                     {
                         txtParameter1Val.Enabled = false;
                     }
                     
                     if (ddlParameter2Macro.SelectedValue != "@PAST_N_DAYS" && ddlParameter2Macro.SelectedValue != "")
                     {
                         txtParameter2Val.Enabled = false;
                     }
                    
                    if (ddlParameter3Macro.SelectedValue != "@PAST_N_DAYS" && ddlParameter3Macro.SelectedValue != "")
                     {
                         txtParameter3Val.Enabled = false;
                     }
                    
                    if (ddlParameter4Macro.SelectedValue != "@PAST_N_DAYS" && ddlParameter4Macro.SelectedValue != "")
                     {
                         txtParameter4Val.Enabled = false;
                     }
                    
                   if (ddlParameter5Macro.SelectedValue != "@PAST_N_DAYS" && ddlParameter5Macro.SelectedValue != "")
                     {
                         txtParameter5Val.Enabled = false;
                     }

                 }
                 else
                 {
                     // Clearing the fields keeps a previous provider's values from showing when
                     // the stored option is not "Yes". The value "0" has to exist in
                     // ddlAuthorizationType for it to be selected.
                     trAttenClientAPIConfig.Visible = false; 
                     txtAPIUrl.Text  = "";
                     txtParameter1Pre.Text  = ""; ddlParameter1Macro.SelectedValue = ""; txtParameter1Val.Text = "";
                     txtParameter2Pre.Text = "";  ddlParameter2Macro.SelectedValue = "";  txtParameter2Val.Text = "";
                     txtParameter3Pre.Text = "";  ddlParameter3Macro.SelectedValue = "";  txtParameter3Val.Text = "";
                     txtParameter4Pre.Text = "";  ddlParameter4Macro.SelectedValue = "";  txtParameter4Val.Text = "";
                     txtParameter5Pre.Text = "";  ddlParameter5Macro.SelectedValue = "";  txtParameter5Val.Text = "";

                     ddlAuthorizationType.SelectedValue = "0";
                     txtHeaderKey.Text = "";
                     txtHeaderValue.Text = "";
                     lblAPIUrl.Text = "";


                 }
                 

        }
        else if (drpConfModule.SelectedValue == "Recal")
        {
            // Same default-path fallback as Atten, but the execution-delay row is hidden and the
            // recalculation API row is shown in place of the attendance one.
            lblFilePath.Text = "Log File Path";

            if (Convert.ToString(objUserSetUp.RecalLogfilePath ?? "") == "")
            {
                txtLogFile.Text = "D:\\SpineServices\\DailyAttenRecalc";
            }
            else
            {
                txtLogFile.Text = objUserSetUp.RecalLogfilePath;
            }

            lblLogFilePathHint.Text = "(Required physical file path (e.g D:\\SpineServices\\DailyAttenRecalc ))";
            trExeDelay.Style.Add("display", "none");
            this.trFilePath.Style.Remove("display");

            this.trSUFileType.Style.Add("display", "none");
            this.pnlSpineUtlconf.Style.Add("display", "none");
            this.trAnnFilePath.Style.Add("display", "none");
            this.trBdayFilePath.Style.Add("display", "none");
            this.trEmpDataService.Style.Add("display", "none");
            this.trDesigConStr.Style.Add("display", "none");

            this.trRcalcAPI.Visible = true;
            this.trAttenAPI.Visible = false;

        }
        else if (drpConfModule.SelectedValue == "SUtil")
        {
            // Server.MapPath turns the app-relative upload folder into a physical path and keeps
            // it in a hidden field for the page.
            FillConfigFile();
            hdnUploadFilePath.Value = Server.MapPath("~/AdminDataFiles/TelneViaImage/");

            ShowDocLink("Bday", hdnBdayFile);
            ShowDocLink("Marriage", hdnMarFile);
            ShowDocLink("WorkAnni", hdnWorkAnnFile);

            lblLogFilePathHint.Text = string.Empty ;
            this.trExeDelay.Style.Add("display", "none");
            this.trFilePath.Style.Add("display", "none");

            this.trSUFileType.Style.Remove("display");
            this.pnlSpineUtlconf.Style.Remove("display");
            this.trAnnFilePath.Style.Remove("display");
            this.trBdayFilePath.Style.Remove("display");
            this.trEmpDataService.Style.Add("display", "none");
            this.trDesigConStr.Style.Add("display", "none");

            this.trRcalcAPI.Visible = false;
            this.trAttenAPI.Visible = false;
            this.trWorkAnnFilePath.Visible = true;
        }
        else if (drpConfModule.SelectedValue == "WApi" )
        {

            // The label is relabelled and the text box cleared, yet trFilePath is hidden in this
            // branch, so neither is shown.
            lblFilePath.Text = "Birthday Image File Path";
            txtLogFile.Text = "";
            lblLogFilePathHint.Text = "(Required physical file path (e.g D:\\TelneVia\\Bday.jpg ))";
            trExeDelay.Style.Add("display", "none");
            this.trFilePath.Style.Add("display", "none");
            this.trSUFileType.Style.Add("display", "none");
            this.trAnnFilePath.Style.Add("display", "none");
            this.trBdayFilePath.Style.Add("display", "none");
            this.trEmpDataService.Style.Add("display", "none");
            this.trDesigConStr.Style.Add("display", "none");
            this.pnlSpineUtlconf.Style.Add("display", "none");

            this.trRcalcAPI.Visible = false;
            this.trAttenAPI.Visible = false;
        }
        else if (drpConfModule.SelectedValue == "EmpDataService")
        {
            // These three inputs are reset on every call in this branch, and nothing in this
            // method reloads them from stored values.
            txtDesigConStr.Text = "";
            chkCaptureBankDetails.Checked = false;
            chkCaptureMetroDetails.Checked = false;
            // file path code
            lblFilePath.Text = "Log File Path";
            if (Convert.ToString(objUserSetUp.EmpDataServicefilePath ?? "") == "")
            {
                txtLogFile.Text = "D:\\SpineDataService";
            }
            else
            {
                txtLogFile.Text = objUserSetUp.EmpDataServicefilePath;
            }

            lblLogFilePathHint.Text = "(Required physical file path (e.g D:\\SpineDataService))";
            this.trRcalcAPI.Visible = false;
            this.trAttenAPI.Visible = false;
            // This panel is hidden through Visible rather than through the display style used by
            // the other branches, so it is not rendered at all.
            this.pnlSpineUtlconf.Visible = false;
            this.trExeDelay.Style.Remove("display");
            this.trFilePath.Style.Remove("display"); 

            this.trEmpDataService.Style.Remove("display");
            this.trDesigConStr.Style.Remove("display");

            this.trAnnFilePath.Style.Add("display", "none");
            this.trBdayFilePath.Style.Add("display", "none");
            this.trSUFileType.Style.Add("display", "none");

        }

        

    }

    /// <summary>
    /// The days dropdown is enabled only when a "run on" value is picked. SetR10Dates then writes
    /// its notes into the builder, which is placed into the div as raw HTML.
    /// </summary>
    protected void ddlRunR10On_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlRunR10Days.Enabled = false;
        if (ddlRunR10On.SelectedValue != "")
        {
            ddlRunR10Days.Enabled = true;
        }

        StringBuilder sbR10Output = new StringBuilder();
        SetR10Dates(ref sbR10Output);

        divUtilityNotesR10.InnerHtml = sbR10Output.ToString();
    }
    /// <summary>
    /// Rebuilds the same R10 notes as the handler above without changing which dropdowns are
    /// enabled.
    /// </summary>
    protected void ddlRunR10Days_SelectedIndexChanged(object sender, EventArgs e)
    {
         StringBuilder sbR10Output = new StringBuilder();
         SetR10Dates(ref sbR10Output);

         divUtilityNotesR10.InnerHtml = sbR10Output.ToString();
    }



    #region "PM Care photo"
    /// <summary>
    /// Unchecking clears the photo, description and month limit and disables their inputs. Checking
    /// enables them and reloads the stored setup.
    /// </summary>
    protected void chkPMSCaresFund_Option_CheckedChanged(object sender, EventArgs e)
    {
        if (!chkPMSCaresFund_Option.Checked)
        {
            // With "Y" and the box unchecked, RemovePMCarePhoto hides the upload panels and resets
            // the photo to the default image without showing an error.
            RemovePMCarePhoto("Y");
            txtPMSCareRemarks.Content = "";
            drpDontAllowXMnthOfPMCares.SelectedIndex = -1;
            lnkAdd_RemovePhoto.Enabled = false;
            txtPMSCareRemarks.Enabled = false;
            drpDontAllowXMnthOfPMCares.Enabled = false;

        }
        else if (chkPMSCaresFund_Option.Checked)
        {
            lnkAdd_RemovePhoto.Enabled = true;
            txtPMSCareRemarks.Enabled = true;
            drpDontAllowXMnthOfPMCares.Enabled = true;
            CallfillPMCareWebSetup();
            // CallfillPMCareWebSetup overwrites Checked from the stored setting, or sets it false
            // when dashboard lite is on. This line puts back the user's tick.
            chkPMSCaresFund_Option.Checked = true;
        }

        Panel5.Visible = chkPMSCaresFund_Option.Checked;

    }

    /// <summary>
    /// Fills the month-limit dropdown with the numbers 10 to 31, 22 items whose text equals their
    /// value. No item starts out selected, and the list has no blank entry.
    /// </summary>
    private void FillPMCaresMonthDetails()
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        dt.Columns.Add("Name");
        dt.Columns.Add("Value");
        System.Data.DataRow dr = null;

        for (int i = 10; i <= 31; i++)
        {
            dr = dt.NewRow();
            dr["Name"] = i;
            dr["Value"] = i;
            dt.Rows.Add(dr);
        }

        drpDontAllowXMnthOfPMCares.Items.Clear();
        drpDontAllowXMnthOfPMCares.DataSource = dt;
        drpDontAllowXMnthOfPMCares.DataTextField = "Name";
        drpDontAllowXMnthOfPMCares.DataValueField = "Value";
        drpDontAllowXMnthOfPMCares.DataBind();

        drpDontAllowXMnthOfPMCares.SelectedIndex = -1;
    }



    protected void lnkAdd_RemovePhoto_Click(object sender, EventArgs e)
    {
        RemovePMCarePhoto();
    }

    /// <summary>
    /// Add or remove the PM CARES photo depending on the link's current text, which PhotoShowHide
    /// keeps in step with hdnPhoto. chkChecked "Y" comes from the checkbox handler and only acts
    /// when the option is unchecked; any other value means the link was clicked and requires the
    /// option to be checked.
    /// </summary>
    private void RemovePMCarePhoto(string chkChecked = "")
    {
        try
        {
            lblErrMsg.Text = "";
            if (chkChecked != "Y")
            {
                if (chkPMSCaresFund_Option.Checked == false)
                {

                    Message.ShowError_UP(this, "* Please select Show PM CARES Fund Contribution page after Login setup", "Error");
                    return;
                }
            }
            else if (chkChecked == "Y")
            {
                if (chkPMSCaresFund_Option.Checked == false)
                {

                    pnlUploadPhotoBackground.Visible = false;
                    pnlUploadPhoto.Visible = false;
                    
                    hdnPhoto.Value = "";
                    PhotoShowHide("");
                    return;
                }
            }

            // "Add Photo" opens the upload panels. The file itself is saved later by
            // btnUploadPhoto_Click.
            if (lnkAdd_RemovePhoto.Text == "Add Photo")
            {
                
               
                pnlUploadPhotoBackground.Visible = true;
                pnlUploadPhoto.Visible = true;
                
            }
            else if (lnkAdd_RemovePhoto.Text == "Remove Photo")
            {
                
                
                // Removing only clears the stored name and resets the preview. The file on disk is
                // not deleted here.
                hdnPhoto.Value = "";

                PhotoShowHide("");
               
            }

        }
        catch (Exception ex)
        {
            // Any exception is kept in GlobalFunctions.gException for the error page, and the user
            // is redirected there.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Shows the named photo only when the name is non-blank and the file exists under the PM CARES
    /// upload folder. Otherwise the default image is shown and the link offers "Add Photo".
    /// hdnPhoto receives the name as given, untrimmed, even if the file was missing.
    /// </summary>
    private void PhotoShowHide(string Photo)
    {
        if (Photo.Trim() != "" && General.CheckFileExists(General.GetUserDataPath(SettingsPMCareUpload_DocPath, Photo.Trim())))
        {
            Image1.ImageUrl= General.GetImagePath(SettingsPMCareUpload_DocPath, Photo.Trim(), "~/");
            lnkAdd_RemovePhoto.Text = "Remove Photo";
        }
        else
        {
            Image1.ImageUrl = General.GetImagePath((SettingsPMCareUploadDefaultImg_DocPath), "", "~/");
            lnkAdd_RemovePhoto.Text = "Add Photo";
        }
        hdnPhoto.Value = Photo;
    }

    /// <summary>
    /// Validates the posted image, makes sure the upload folder exists, saves the file under a new
    /// name and shows it. Each failure shows a message and leaves hdnPhoto unchanged.
    /// </summary>
    protected void btnUploadPhoto_Click(object sender, EventArgs e)
    {
        string PhotoFileName = "";
        string FileName = "";
        string FileExtension = "";

        try
        {
            string ErrMessage = "";
            PhotoFileName = FileUploadPhoto.FileName; 
            // Spaces are removed before the extension is read, so the extension comes from the
            // cleaned name.
            PhotoFileName=PhotoFileName.Replace(" ", "");  

            
            DocOption PhotoUpload = new DocOption
            {
                DocSize = DocOption.Size.NONE,
                DocLength = 50,
                DocExtensions = General.ImageExtensions1
            };

            // The limits passed are no size class, a length of 50 and the extensions in
            // General.ImageExtensions1. FileName is still empty at this point.
            if (General.ValidateUploadDocument(FileUploadPhoto, FileName, PhotoUpload, ref ErrMessage) == false)
            {
                Message.ShowInfo(this.Page, ErrMessage, "Info");
                return;
            }


            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(SettingsPMCareUpload_DocPath)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                return;
            }

            System.IO.FileInfo fi = new System.IO.FileInfo(PhotoFileName);
            FileExtension = fi.Extension.ToLower();
            // The saved name is twelve timestamp digits (day, month, two-digit year, then hour,
            // minute and second, with hh being the 12-hour hour), an underscore, the session's
            // EmpTCode and the lower-cased extension. For employee code E1 and a ".PNG" upload,
            // this gives "<12 digits>_E1.png".
            FileName = (string.Format("{0:ddMMyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"] + FileExtension).Trim();

            if (General.SaveFile(FileUploadPhoto, General.GetUserDataPath(SettingsPMCareUpload_DocPath, FileName)) == false)
            {
                Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                return;
            }

            pnlUploadPhoto.Visible = false;
            pnlUploadPhotoBackground.Visible = false;

            // Only the file name is kept. Paths are rebuilt from SettingsPMCareUpload_DocPath
            // wherever the name is used.
            hdnPhoto.Value = FileName;
            PhotoShowHide(FileName);
            

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Closes the upload panels and clears hdnPhoto. The image and the link text are left as they
    /// were.
    /// </summary>
    protected void btnCancelPMCare_Click(object sender, EventArgs e)
    {
        pnlUploadPhoto.Visible = false;
        pnlUploadPhotoBackground.Visible = false;
        hdnPhoto.Value = "";
    }
    #endregion

    /// <summary>
    /// Validates the PM CARES and vaccine options and saves them, then stores the description,
    /// writes the settings log and reloads the setup. Any exception ends in the same "not saved"
    /// message.
    /// </summary>
    protected void btnPmCareFund_Click(object sender, EventArgs e)
    {
        try
        {

            // Neither option may be saved as on while the stored dashboard lite flag in
            // hdnDashLight_Options is "Y".
            if (Convert.ToString(this.hdnDashLight_Options.Value ?? "") == "Y" && this.chkPMSCaresFund_Option.Checked == true)
            {
              
                Message.ShowError_UP(this, "* Can not save records as Show Dashboard Lite setup is selected.", "Error");
                return;
            }
            if (Convert.ToString(this.hdnDashLight_Options.Value ?? "") == "Y" && this.chkShowVaccineDtls.Checked == true)
            {

                Message.ShowError_UP(this, "* Can not save records as Show Dashboard Lite setup is selected.", "Error");
                return;
            }

            // A description is required when the option is on and rejected when it is off. The
            // test is on the HTML-encoded, trimmed content.
            if (this.chkPMSCaresFund_Option.Checked == false)
            {

                if (GlobalFunctions.HtmlEncode(this.txtPMSCareRemarks.Content.Trim()).Length > 0)
                {
                    Message.ShowError_UP(this, "* Please select Show PM CARES Fund Contribution page after Login setup.", "Error");
                    return;
                }
            }

            else if (this.chkPMSCaresFund_Option.Checked == true )
            {
                if (GlobalFunctions.HtmlEncode(this.txtPMSCareRemarks.Content.Trim()) == "")
                {
                    Message.ShowError_UP(this, "* PM CARES Fund Contribution Description can not be blank.", "Error");
                    return;
                }

            }


            // Created without a provider argument, unlike the instance in ShowHideConfigControls.
            this.objUserSetUp = new HRUserSetup.PayslipUserSetUp();

            // CreatePMCareFundTable runs before the save call and leaves the updated log table in
            // ViewState. The log below therefore holds the values just submitted.
            if (this.objUserSetUp.SavePMCareFunsSetup(this.CreatePMCareFundTable(), "PMCarrFundSettings"))
            {
                SaveDescription();
                if (this.ViewState["dtPMCareFund"] != null)
                {
                    DataTable dtOut = (DataTable)this.ViewState["dtPMCareFund"];
                    saveSettingsLog(dtOut);
                }

                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                CallfillPMCareWebSetup();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }

        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
        }

    }

    #region "FillPMCareWebSetup"
    /// <summary>
    /// Builds the four rows sent to SavePMCareFunsSetup: photo, month limit, PM CARES option and
    /// vaccine option, each tagged "PMCarrFundSettings". Each value is also written into the log
    /// table taken from ViewState, keyed by the control's ClientID. If no table was stored, a new
    /// empty table is used.
    /// </summary>
    private System.Data.DataTable CreatePMCareFundTable()
    {
        DataTable dtSetting;
        dtSetting = new System.Data.DataTable();
        if (this.ViewState["dtPMCareFund"] != null)
        {
            dtSetting = (DataTable)this.ViewState["dtPMCareFund"];
        }

        System.Data.DataTable dt = new System.Data.DataTable();
        DataRow dr = null;
        dt.Columns.Add(new DataColumn("SetupType", typeof(string)));
        dt.Columns.Add(new DataColumn("SetupValue", typeof(string)));
        dt.Columns.Add(new DataColumn("DisplayValue", typeof(string)));

        dr = dt.NewRow();
        dr["SetupType"] = "PMCaresPhoto";
        dr["SetupValue"] = this.hdnPhoto.Value;
        dr["DisplayValue"] = "PMCarrFundSettings";
        dt.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtSetting, "", this.hdnPhoto.ClientID, this.hdnPhoto.Value, "U" ,"2");

        dr = dt.NewRow();
        dr["SetupType"] = "PMCareMonthLimits";
        dr["SetupValue"] = this.drpDontAllowXMnthOfPMCares.SelectedValue;
        dr["DisplayValue"] = "PMCarrFundSettings";
        dt.Rows.Add(dr);

        // The log gets the month through Conversion.Val, so "15" logs as "15" and an empty
        // selection logs as "0". The saved row keeps the raw selected value.
        SettingsLog.InsertUpdateDt(dtSetting, "", this.drpDontAllowXMnthOfPMCares.ClientID, Conversion.Val( this.drpDontAllowXMnthOfPMCares.SelectedValue ?? "").ToString(), "U", "2");


        dr = dt.NewRow();
        dr["SetupType"] = "ShowPMCareFundOption";
        // Checkboxes are saved as "Y" or "N" but logged as "checked" or "unchecked".
        if (chkPMSCaresFund_Option.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "PMCarrFundSettings";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSetting, "", this.chkPMSCaresFund_Option.ClientID, this.chkPMSCaresFund_Option.Checked ? "checked" : "unchecked", "U", "2");

        // Show Vaccine Details

        dr = dt.NewRow();
        dr["SetupType"] = "ShowVaccineDtls";
        if (chkShowVaccineDtls.Checked == true)
        {
            dr["SetupValue"] = "Y";

        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "PMCarrFundSettings";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSetting, "", this.chkShowVaccineDtls.ClientID, this.chkShowVaccineDtls.Checked ? "checked" : "unchecked", "U", "2");

        this.ViewState["dtPMCareFund"] = dtSetting;

        return dt;
    }

    /// <summary>
    /// Loads the PM CARES and vaccine settings into the page and sets up the settings-log baseline
    /// in ViewState. Returns false and loads nothing when dashboard lite is "Y", after disabling
    /// both options and the save button.
    /// </summary>
    private bool CallfillPMCareWebSetup(string IsCallfill="")
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp();
        objUserSetUp.GetDashboardLightSettings();
        hdnDashLight_Options.Value = objUserSetUp.DashLight_Options;
                
        
        if (this.hdnDashLight_Options.Value == "Y")
        {
            chkPMSCaresFund_Option.Enabled = false;
            chkPMSCaresFund_Option.Checked = false;
            this.lblPMCareMsg.Text = "* Show Vaccine Details/PM CARES Fund Contribution setup can not be opted as Show Dashboard Lite setup is selected.";
            Panel5.Visible = chkPMSCaresFund_Option.Checked;
            btnPmCareFund.Enabled = false;
            chkShowVaccineDtls.Enabled = false;
            return false;
        }
        else
        {
            chkPMSCaresFund_Option.Enabled = true;
            btnPmCareFund.Enabled = true;
            chkShowVaccineDtls.Enabled = true;

            // The rest of the load runs only when dashboard lite is off, after the controls have
            // been enabled again.
            this.objUserSetUp.GetPMCareFundSetting();

            //photo
            this.PhotoShowHide(Convert.ToString(this.objUserSetUp.PMCaresPhoto??""));

            //month limitation
            this.drpDontAllowXMnthOfPMCares.SelectedValue = this.objUserSetUp.PMCareMonthLimits; 

            //checkbox option

            if (Convert.ToString(this.objUserSetUp.ShowPMCareFundOption ?? "") == "Y")
            {
                this.chkPMSCaresFund_Option.Checked = true;
            }
            else
            {
                this.chkPMSCaresFund_Option.Checked = false;
            }

            // Show Vaccine Details

            if (IsCallfill == "Y")
            {
                if (Convert.ToString(this.objUserSetUp.ShowVaccineDtls ?? "") == "Y")
                {
                    this.chkShowVaccineDtls.Checked = true;
                }
                else
                {
                    this.chkShowVaccineDtls.Checked = false;
                }
            }

            Panel5.Visible = chkPMSCaresFund_Option.Checked;



            //PMCareDesc.html
            String ReadFilePath = General.GetUserDataPath(SettingsUploadPMCareDesc_DocPath, "PMCareDesc.html");
            string FileContent;

            // When PMCareDesc.html is missing, the editor keeps whatever content it already had.
            if (General.CheckFileExists(ReadFilePath))
            {
                FileContent = System.IO.File.ReadAllText(ReadFilePath);

                this.txtPMSCareRemarks.Content = FileContent;
            }


            // Falls back to the default description file only when the editor is still empty and
            // the stored option is "Y". Read errors here are ignored, so the editor may stay
            // empty.
            if (txtPMSCareRemarks.Content.Trim() == string.Empty  &&  Convert.ToString(this.objUserSetUp.ShowPMCareFundOption ?? "") == "Y")
            {
                // read PMCareDesc_Default.html for new content
                try
                {
                    String ReadFilePathNew = General.GetUserDataPath(SettingsUploadPMCareDesc_DocPath, "PMCareDesc_Default.html");
                    
                    if (General.CheckFileExists(ReadFilePathNew))
                    {
                        string LicenceAgreement2020      = System.IO.File.ReadAllText(ReadFilePathNew);
                        this.txtPMSCareRemarks.Content   = LicenceAgreement2020;
                    }
                }
                catch (Exception)
                {
                }
            }


            //============= Settings Log ===================
            string MenuTitle = string.Empty;
            string FormTitle = string.Empty;
            General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref MenuTitle, ref FormTitle, "-> PM CARES Fund");

            DataTable dtSetting;
            // A fresh log table is created on each load, and the three values are recorded as
            // loaded. CreatePMCareFundTable later updates these rows with the submitted values.
            dtSetting = SettingsLog.CreateSettingsLogTable(MenuTitle, FormTitle);



            SettingsLog.InsertUpdateDt(dtSetting, "[PM CARES Fund] Add photo", this.hdnPhoto.ClientID    , Convert.ToString(this.hdnPhoto.Value ?? "") ,"I","2");
            SettingsLog.InsertUpdateDt(dtSetting, "[PM CARES Fund] Do not allow to edit details of every month", this.drpDontAllowXMnthOfPMCares.ClientID, this.drpDontAllowXMnthOfPMCares.SelectedValue,"I","2");
            SettingsLog.InsertUpdateDt(dtSetting, "[PM CARES Fund] Show PM CARES Fund Contribution page after Login", this.chkPMSCaresFund_Option.ClientID, this.chkPMSCaresFund_Option.Checked ? "checked" : "unchecked", "I" ,"2");

            this.ViewState["dtPMCareFund"] = dtSetting;
            //============= Settings Log ===================

            return true;
        
        }

        


    }
    #endregion
}
