/*
 * Loads the single stored row of standard settings into the page's radio buttons, check boxes and
 * text boxes, and writes them back when a change is posted. Page_Load reads the tab from the query
 * string. When hidChange is "1" it runs ClearBL and then ModifyBL, each inside its own empty
 * catch, and resets the flag. It then calls ViewBL on every request, so the controls are refilled
 * from GetUseauthorisation after any save. The work anniversary handlers enable or hide the
 * related controls, reload the mail template list and upload an image file; the path and name they
 * leave in txtWorkAnnFilePath and hdnWorkAnnFile are what ModifyBL saves next.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;

public partial class StdSetting : System.Web.UI.Page
{
    #region Declarations
    /// <summary>
    /// One instance of each business class lives for the page's request; BLLSettings is shared by
    /// ClearBL, ModifyBL, ViewBL and fillWorkAnniversaryDDL.
    /// </summary>
    Settings BLLSettings = new Settings();       //User Defined Class
    Common CommonBLL = new Common();
    Pages PagesBLL = new Pages();
    string LablTitle;
    #endregion

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The two radio handlers are private, so markup cannot reference them and they must be
        // attached here in code.
        Load += Page_Load;
        rdoWorkAnnToManager.CheckedChanged += rdoWorkAnnToManager_CheckedChanged;
        rdoWorkAnnToSuperUser.CheckedChanged += rdoWorkAnnToSuperUser_CheckedChanged;
    }

    #region Page_load
    protected void Page_Load(object sender, EventArgs e)
    {
        lblWorkAnnFilePathEg.Text = @"Format: \oasis3\images\WorkAnniFile\<FileNameWithExtension> eg: \oasis3\images\WorkAnniFile\WorkAnni.jpg";
        // HidTab takes the TP1 query value, and "0" when TP1 is missing or empty.
        HidTab.Value = Request.QueryString["TP1"];
        if (string.IsNullOrEmpty(HidTab.Value))
        {
            HidTab.Value = "0";
        }
        // Clear runs before modify, each in its own try so a failing clear does not stop the
        // modify. The flag is put back to "0" so a later postback saves again only if the flag is
        // set to "1" again.
        if (hidChange.Value == "1")
        {
            try
            {
                ClearBL();
            }
            catch
            {
            }
            try
            {
                ModifyBL();
            }
            catch
            {
            }
            hidChange.Value = "0";
        }

        try
        {
            // ViewBL runs even after a save, so the controls end up showing what was read back
            // from storage, not what was just posted.
            ViewBL();
        }
        catch
        {
        }
    }
    #endregion

    #region Clear_Useauthorisation
    //Description    : It constructs the parameters and calls the method to update the authorisation details in table . 
    protected void ClearBL()
    {
        // Only the employee type and TaMax are filled for the clear call. Convert.ToInt32 of a
        // missing session value gives 0, so TaType becomes "0". A non-numeric value throws, the
        // empty catch swallows it, and TaType stays unset.
        StdSettingsProperty EOrCObj = new StdSettingsProperty();

        try
        {
            //Setting the User
            EOrCObj.TaType = Convert.ToInt32(Session["EmployeeType"]).ToString();
            EOrCObj.TaMax = "0";
        }
        catch
        {
        }

        //clearing the User Details
        try
        {
            var intRes = BLLSettings.ClearUseauthorisation(EOrCObj);
            // A result of -1 means no message and no redirect. Any other value is turned by
            // AddMood, with the Clear action, into a code kept in Session["codeErr"] for the
            // message page.
            if (intRes != -1)
            {
                Session["codeErr"] = PagesBLL.AddMood(clsMessages.DBaction.Clear, clsMessages.MenuId.Std_Settings, intRes);
                Response.Redirect("../Re_ErrorPage.aspx");
            }
        }
        catch (Exception ex)
        {
            // Users whose rights are "admin" or "cpadmin", compared without case, also see the
            // exception text, with each % replaced by a space. Everyone else sees only the
            // looked-up message.
            if (Convert.ToString(Session["UserTranRights"]).ToLower() == "admin" || Convert.ToString(Session["UserTranRights"]).ToLower() == "cpadmin")
            {
                PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString("locked_photo_of_tran") + "\r\n" + ex.Message.Replace("%", " "), lblCustomErrorMsg);
            }
            else
            {
                PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString("locked_photo_of_tran"), lblCustomErrorMsg);
            }
        }
    }
    #endregion

    #region Modify_Useauthorisation
    //Description    : It constructs the parameters and calls the method to update the authorisation details in table .
    protected void ModifyBL()
    {
        StdSettingsProperty EOrCObj = new StdSettingsProperty();

        try
        {
            DataTable DtClear;
            // Saving is refused when the first stored row has TAS_FLAG "1": message 8006 is shown
            // and the method returns before anything is written. If this read throws, the error is
            // swallowed and the save goes ahead.
            DtClear = BLLSettings.GetUseauthorisation();
            if (DtClear.Rows.Count > 0)
            {
                if (Convert.ToString(DtClear.Rows[0]["TAS_FLAG"]) == "1")
                {
                    string codeErr = "8006";
                    PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString(codeErr), lblCustomErrorMsg);
                    return;
                }
            }
        }
        catch
        {
        }
        //setting all the details
        try
        {
            //Setting the User
            EOrCObj.TaType = Convert.ToInt32(Session["EmployeeType"]).ToString();
            EOrCObj.TaMax = "0";
            // TaSFlag is always sent as 1 by this save, whatever the row held before.
            EOrCObj.TaSFlag = 1;
        }
        catch
        {
        }
        try
        {
            //----Annual Increment
            if (rdnAddAnnIncNEed.Checked == true)
            {
                // Each option below is sent as 1 when its control is checked and 0 otherwise.
                // ViewBL fills the same radio pair from TAS_DEPT_CAT.
                EOrCObj.TaDeptCat = 1;
            }
            else
            {
                EOrCObj.TaDeptCat = 0;
            }
            //----Service
            if (rdnCaptureServiceDataNEed.Checked == true)
            {
                EOrCObj.TaSert = 1;
            }
            else
            {
                EOrCObj.TaSert = 0;
            }
            //------Training
            if (rdnCaptureTrainingNEed.Checked == true)
            {
                EOrCObj.TaResu = 1;
            }
            else
            {
                EOrCObj.TaResu = 0;
            }
            //----Add Bank
            if (chkCaptureBankDetails.Checked == true)
            {
                EOrCObj.TaSelUser = 1;
            }
            else
            {
                EOrCObj.TaSelUser = 0;
            }
            //----Add metro
            if (chkCaptureMetroDetails.Checked == true)
            {
                EOrCObj.TaReAud = 1;
            }
            else
            {
                EOrCObj.TaReAud = 0;
            }
            //------ariasar
            if (chkCaptureAriasar.Checked == true)
            {
                // ViewBL reads this option back from cap_aria through Convert.ToInt32, so any
                // non-zero stored value shows as checked.
                EOrCObj.cap_aria = 1;
            }
            else
            {
                EOrCObj.cap_aria = 0;
            }

            // --------work Anniversary-------
            if (chkWorkAnniversary.Checked == true)
            {
                EOrCObj.work_ani_flag = 1;
            }
            else
            {
                EOrCObj.work_ani_flag = 0;
            }
            if (chkWorkAnniversaryProcess.Checked == true)
            {
                EOrCObj.work_ani_process = 1;
            }
            else
            {
                EOrCObj.work_ani_process = 0;
            }
            if (chkWorkAnniversaryToManager.Checked == true)
            {
                EOrCObj.work_ani_mail_send = 1;
            }
            else
            {
                EOrCObj.work_ani_mail_send = 0;
            }
            if (chkWorkAnniversaryHome.Checked == true)
            {
                EOrCObj.work_ani_show_in_emp_home = 1;
            }
            else
            {
                EOrCObj.work_ani_show_in_emp_home = 0;
            }
            if (txtWorkAnnFilePath.Text.Trim() != "")
            {
                // An empty or blank path is sent as an empty string, not null. hdnWorkAnnFile
                // below follows the same rule.
                EOrCObj.work_ani_file_location = txtWorkAnnFilePath.Text.Trim();
            }
            else
            {
                EOrCObj.work_ani_file_location = "";
            }
            if (hdnWorkAnnFile.Value != "")
            {
                EOrCObj.work_ani_file_name = hdnWorkAnnFile.Value;
            }
            else
            {
                EOrCObj.work_ani_file_name = "";
            }
            if (RadDateTimePicker1.SelectedDate != null)
            {
                // No chosen time is sent as null, so the stored time can be cleared. ViewBL leaves
                // the picker untouched when the stored text is empty.
                EOrCObj.work_ani_send_time = RadDateTimePicker1.SelectedDate.Value;
            }
            else
            {
                EOrCObj.work_ani_send_time = null;
            }
            if (ddlWorkAnnMailTemp.SelectedValue != "0")
            {
                // "0" is the value of the "--Select--" item that fillWorkAnniversaryDDL inserts,
                // so no template chosen is sent as null.
                EOrCObj.work_ani_temp_id = ddlWorkAnnMailTemp.SelectedValue;
            }
            else
            {
                EOrCObj.work_ani_temp_id = null;
            }
            if (rdoWorkAnnToManager.Checked == true)
            {
                // 1 means the manager option and 2 everything else. ViewBL checks the super user
                // radio for any stored value other than 1.
                EOrCObj.work_ani_mail_send_type = 1;
            }
            else
            {
                EOrCObj.work_ani_mail_send_type = 2;
            }

            // --------END work Anniversary---

            //------Emp Home Setting
            if (rdoHomeAttRule_Need.Checked == true)
            {
                EOrCObj.TaHomeAtt = 1;
            }
            else
            {
                EOrCObj.TaHomeAtt = 0;
            }

            //  -------END-------
            EOrCObj.TaHid = 12;
            // TaHid and TaAut are fixed values on every save and do not depend on any control.
            EOrCObj.TaAut = 1;

            if (rdoeldojwisedNEed.Checked == true)
            {
                EOrCObj.TaNat = 1;
            }
            else
            {
                EOrCObj.TaNat = 0;
            }

            // The three text fields are sent trimmed. An empty box stays an empty string here,
            // unlike the numeric fields below.
            EOrCObj.TaTraMode = txtEmpIDPrefix.Text.Trim();
            EOrCObj.TaStates = txtEmpIDSuffix.Text.Trim();
            EOrCObj.TaBSalAcc = txtEmpIDSuffixInitial.Text.Trim();

            if (txtEmpIDMinLen.Text.Trim() == "")
            {
                // An empty minimum length is sent as "0". Any other text is passed on as typed; it
                // is not checked here to be a number.
                EOrCObj.TaLocalOT = "0";
            }
            else
            {
                EOrCObj.TaLocalOT = txtEmpIDMinLen.Text.Trim();
            }

            if (txtEmpIDMaxLen.Text.Trim() == "")
            {
                EOrCObj.TaOutOT = "0";
            }
            else
            {
                EOrCObj.TaOutOT = txtEmpIDMaxLen.Text.Trim();
            }

            if (txtInitialSpace.Text.Trim() == "")
            {
                // An empty initial space falls back to "6". For example, a blank box sends "6" and
                // "4" sends "4".
                EOrCObj.TaInitSpace = "6";
            }
            else
            {
                EOrCObj.TaInitSpace = txtInitialSpace.Text.Trim();
            }
        }
        catch (Exception ex)
        {
            if (Convert.ToString(Session["UserTranRights"]).ToLower() == "admin" || Convert.ToString(Session["UserTranRights"]).ToLower() == "cpadmin")
            {
                PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString("locked_photo_of_tran") + "\r\n" + ex.Message.Replace("%", " "), lblCustomErrorMsg);
            }
            else
            {
                PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString("locked_photo_of_tran"), lblCustomErrorMsg);
            }
        }
        //Modifying the details
        try
        {
            int intRes = BLLSettings.ModifyUseauthorisation(EOrCObj);
            if (intRes != -1)
            {
                Session["codeErr"] = PagesBLL.AddMood(clsMessages.DBaction.Added, clsMessages.MenuId.Std_Settings, intRes);
                // Passing false to Redirect lets the request carry on, so Page_Load still resets
                // hidChange and runs ViewBL before the redirect reaches the browser.
                Response.Redirect("~/Re_ErrorPage.aspx", false);
            }
        }
        catch (Exception ex)
        {
            if (Convert.ToString(Session["UserTranRights"]).ToLower() == "admin" || Convert.ToString(Session["UserTranRights"]).ToLower() == "cpadmin")
            {
                PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString("locked_photo_of_tran") + "\r\n" + ex.Message.Replace("%", " "), lblCustomErrorMsg);
            }
            else
            {
                PageErrMsg1.CustomError(LablTitle, CommonBLL.GetMsgString("locked_photo_of_tran"), lblCustomErrorMsg);
            }
        }
    }
    #endregion

    #region View_Useauthorisation
    //Description    : It Retrives user authorisation details.
    protected void ViewBL()
    {
        //Retrive User Definition-----
        DataTable Dt = new DataTable();
        // Only the first row is used. With no rows every control keeps its current state. An
        // exception here goes up to Page_Load's empty catch, leaving the controls set before the
        // failing column as they are.
        Dt = BLLSettings.GetUseauthorisation();
        if (Dt.Rows.Count > 0)
        {
            // Each radio pair is first cleared and then given opposite values from the one column,
            // so exactly one button of the pair ends up checked.
            rdnAddAnnIncNEed.Checked = false;
            rdnAddAnnIncNoNeed.Checked = false;
            rdnAddAnnIncNEed.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_DEPT_CAT"]);
            rdnAddAnnIncNoNeed.Checked = !Convert.ToBoolean(Dt.Rows[0]["TAS_DEPT_CAT"]);
            //-----
            rdnCaptureServiceDataNEed.Checked = false;
            rdnCaptureServiceDataNoNeed.Checked = false;
            rdnCaptureServiceDataNEed.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_SERT"]);
            rdnCaptureServiceDataNoNeed.Checked = !Convert.ToBoolean(Dt.Rows[0]["TAS_SERT"]);
            //----
            rdnCaptureTrainingNEed.Checked = false;
            rdnCaptureTrainingNoNeed.Checked = false;
            rdnCaptureTrainingNEed.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_RESU"]);
            rdnCaptureTrainingNoNeed.Checked = !Convert.ToBoolean(Dt.Rows[0]["TAS_RESU"]);
            //-------
            chkCaptureBankDetails.Checked = false;
            chkCaptureBankDetails.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_SELUSER"]);
            //------
            chkCaptureMetroDetails.Checked = false;
            chkCaptureMetroDetails.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_REAUD"]);
            //--------
            chkCaptureAriasar.Checked = false;
            // These columns go through Convert.ToInt32 before Convert.ToBoolean, so 0 gives false
            // and any other number gives true.
            chkCaptureAriasar.Checked = Convert.ToBoolean(Convert.ToInt32(Dt.Rows[0]["cap_aria"]));

            //--------Work Anniversary----------
            chkWorkAnniversary.Checked = false;
            chkWorkAnniversary.Checked = Convert.ToBoolean(Convert.ToInt32(Dt.Rows[0]["work_ani_flag"]));
            chkWorkAnniversaryProcess.Checked = false;
            chkWorkAnniversaryProcess.Checked = Convert.ToBoolean(Convert.ToInt32(Dt.Rows[0]["work_ani_process"]));
            chkWorkAnniversaryToManager.Checked = false;
            chkWorkAnniversaryToManager.Checked = Convert.ToBoolean(Convert.ToInt32(Dt.Rows[0]["work_ani_mail_send"]));
            chkWorkAnniversaryHome.Checked = false;
            chkWorkAnniversaryHome.Checked = Convert.ToBoolean(Convert.ToInt32(Dt.Rows[0]["work_ani_show_in_emp_home"]));
            txtWorkAnnFilePath.Text = Dt.Rows[0]["work_ani_file_location"].ToString().Trim();
            hdnWorkAnnFile.Value = Dt.Rows[0]["work_ani_file_name"].ToString().Trim();
            // The time is read as text. An empty string skips the picker, which keeps any date it
            // already had.
            string sendTime = Dt.Rows[0]["work_ani_send_time"].ToString().Trim();
            if (sendTime != "")
            {
                RadDateTimePicker1.SelectedDate = Convert.ToDateTime(sendTime);
            }
            // The stored template id is selected by value, so the list must already hold that id.
            ddlWorkAnnMailTemp.SelectedValue = Dt.Rows[0]["work_ani_temp_id"].ToString().Trim();
            rdoWorkAnnToManager.Checked = Convert.ToInt32(Dt.Rows[0]["work_ani_mail_send_type"]) == 1;
            if (rdoWorkAnnToManager.Checked == false)
            {
                rdoWorkAnnToSuperUser.Checked = true;
            }

            //-----emp Home setting----
            rdoHomeAttRule_Need.Checked = false;
            rdoHomeAttRule_NoNeed.Checked = false;
            rdoHomeAttRule_Need.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_HOMEATT"]);
            rdoHomeAttRule_NoNeed.Checked = !Convert.ToBoolean(Dt.Rows[0]["TAS_HOMEATT"]);
            //-------
            rdoeldojwisedNEed.Checked = false;
            rdoeldojwisedNoNeed.Checked = false;
            rdoeldojwisedNEed.Checked = Convert.ToBoolean(Dt.Rows[0]["TAS_NAT"]);
            rdoeldojwisedNoNeed.Checked = !Convert.ToBoolean(Dt.Rows[0]["TAS_NAT"]);
            //------
            txtEmpIDPrefix.Text = Dt.Rows[0]["TAS_TRAMODE"].ToString().Trim();
            txtEmpIDSuffix.Text = Dt.Rows[0]["TAS_STATES"].ToString().Trim();
            txtEmpIDSuffixInitial.Text = Dt.Rows[0]["TAS_BANK_SAL_ACCNAME"].ToString().Trim();
            txtEmpIDMinLen.Text = Dt.Rows[0]["TAS_LOCAL_OT"].ToString();
            txtEmpIDMaxLen.Text = Dt.Rows[0]["TAS_OUTSTATION"].ToString();
            txtInitialSpace.Text = Dt.Rows[0]["TAS_INIT_SPACE"].ToString();
            //------
            if (string.IsNullOrEmpty(Request.QueryString["TP1"]))
            {
                // HidTP1 follows the same rule as HidTab in Page_Load: the TP1 value, or "0" when
                // it is absent.
                HidTP1.Value = "0";
            }
            else
            {
                HidTP1.Value = Request.QueryString["TP1"];
            }
            //-----
        }
    }
    #endregion

    /// <summary>
    /// Loads the template list with PageId "56" and the given type in fromDate; the manager paths
    /// pass "2" and the super user path passes "1". Binding replaces the items, then "--Select--"
    /// with value "0" is put first and selected, so an earlier choice is dropped and ModifyBL sends
    /// null unless a template is picked again.
    /// </summary>
    private void fillWorkAnniversaryDDL(string tempType)
    {
        StdSettingsProperty obj_type = new StdSettingsProperty();
        obj_type.PageId = "56";
        obj_type.fromDate = tempType;
        ddlWorkAnnMailTemp.DataSource = BLLSettings.getMailTemplate(obj_type);
        ddlWorkAnnMailTemp.DataValueField = "tem_id";
        ddlWorkAnnMailTemp.DataTextField = "tem_name";
        ddlWorkAnnMailTemp.DataBind();
        ddlWorkAnnMailTemp.Items.Insert(0, new ListItem("--Select--", "0"));
        ddlWorkAnnMailTemp.SelectedIndex = 0;
    }

    protected void chkCaptureBankDetails_CheckedChanged(object sender, EventArgs e)
    {
        // The outcome depends only on chkWorkAnniversary. When it is checked, the sub-options,
        // template list, send time and file path row are shown or enabled and the list is reloaded
        // with type "2". The two recipient radios are enabled only while mailing to the manager is
        // checked. When it is unchecked, all of these are disabled or hidden.
        if (chkWorkAnniversary.Checked)
        {
            chkWorkAnniversaryHome.Enabled = true;
            chkWorkAnniversaryProcess.Enabled = true;
            chkWorkAnniversaryToManager.Enabled = true;
            ddlWorkAnnMailTemp.Visible = true;
            lblWorkAnnSendMailTime.Visible = true;
            RadDateTimePicker1.Visible = true;
            trAnnFilePath.Visible = true;
            fillWorkAnniversaryDDL("2");
            if (chkWorkAnniversaryToManager.Checked)
            {
                rdoWorkAnnToManager.Enabled = true;
                rdoWorkAnnToSuperUser.Enabled = true;
            }
            else
            {
                rdoWorkAnnToManager.Enabled = false;
                rdoWorkAnnToSuperUser.Enabled = false;
            }
        }
        else
        {
            chkWorkAnniversaryHome.Enabled = false;
            chkWorkAnniversaryProcess.Enabled = false;
            chkWorkAnniversaryToManager.Enabled = false;
            rdoWorkAnnToManager.Enabled = false;
            rdoWorkAnnToSuperUser.Enabled = false;
            ddlWorkAnnMailTemp.Visible = false;
            lblWorkAnnSendMailTime.Visible = false;
            RadDateTimePicker1.Visible = false;
            trAnnFilePath.Visible = false;
        }
    }

    private void rdoWorkAnnToManager_CheckedChanged(object sender, EventArgs e)
    {
        // The list is reloaded only when the manager option becomes checked, not when it becomes
        // unchecked.
        if (rdoWorkAnnToManager.Checked == true)
        {
            fillWorkAnniversaryDDL("2");
        }
    }

    private void rdoWorkAnnToSuperUser_CheckedChanged(object sender, EventArgs e)
    {
        // Unlike the manager handler, this reloads with type "1" whenever the super user radio's
        // state changes, whether it becomes checked or unchecked.
        fillWorkAnniversaryDDL("1");
    }

    protected void btnUploadWorkAnn_Click(object sender, EventArgs e)
    {
        try
        {
            // The folder is the "attachment" app setting plus "\WorkAnniFile", mapped to a
            // physical path and created if it is missing.
            string Destination_Path = System.Configuration.ConfigurationManager.AppSettings["attachment"] + "\\WorkAnniFile";

            string pathToCheck = Server.MapPath(Destination_Path);
            //It checks the destination folder availability, if not creates the dir
            if (!Directory.Exists(pathToCheck))
            {
                Directory.CreateDirectory(pathToCheck);
            }
            if (FileUpdWorkAnn.HasFile)
            {
                HttpPostedFile AttachFile = FileUpdWorkAnn.PostedFile;
                // GetFileName drops any client-side folder part, so only the bare name is used for
                // storing and display.
                string Filename = Path.GetFileName(FileUpdWorkAnn.PostedFile.FileName);
                //file extension check
                string attachfilename = Path.GetFileName(AttachFile.FileName);
                string[] arr = attachfilename.Split(new char[] { '.' });
                int length = arr.Length;
                // The extension is the text after the last dot. "photo.final.PNG" gives "PNG",
                // which is lowercased to ".png" and allowed. A name with no dot, such as "photo",
                // gives ".photo" and is rejected.
                string ActualFileExt = arr[length - 1];
                string UploadedFileExt = ".jpg,.jpeg,.png,.gif,.bmp,.tif";
                if (UploadedFileExt.Split(',').Contains("." + ActualFileExt.ToLower()) == false)
                {
                    // The extension is HTML-encoded because it comes from the client's file name
                    // and is shown on the page.
                    PageErrMsg1.CustomError("Error", "Cannot Upload " + HttpUtility.HtmlEncode(ActualFileExt) + " File, You can upload only Image file. ", lblCustomErrorMsg);
                    return;
                }

                string physicalPath;

                //file upload via ftp
                string RstrUploadResponse = "";
                if (ftp.IsFTP == true)
                {
                    clsDownUpFTP oUpF = new clsDownUpFTP();
                    oUpF.UploadResponse = "";
                    // For FTP the mapped folder is sent with forward slashes and a trailing slash,
                    // and the uploader's returned text becomes the response. The local branch sets
                    // "Succ" itself after SaveAs.
                    oUpF.GlobalImagesDirectory = pathToCheck.Replace("\\", "/") + "/";
                    oUpF.UploadExtFile = Filename;
                    RstrUploadResponse = oUpF.UploadFTPFile(AttachFile);
                }
                else
                {
                    //file upload via server
                    if (!Directory.Exists(pathToCheck))
                    {
                        Directory.CreateDirectory(pathToCheck);
                    }
                    physicalPath = Path.Combine(pathToCheck, Filename);
                    AttachFile.SaveAs(physicalPath);
                    RstrUploadResponse = "Succ";
                }

                // physicalPath is computed again here because the FTP branch never assigns it, and
                // only its file name part is used below.
                physicalPath = Path.Combine(pathToCheck, Filename);

                // Only a trimmed response of exactly "Succ" counts as success. Any other text is
                // shown after the upload failure message.
                if (RstrUploadResponse.ToString().Trim() == "Succ")
                {
                    // The stored path uses backslashes and a leading backslash. If the setting
                    // were "/oasis3/images", the path would be
                    // "\oasis3\images\WorkAnniFile\WorkAnni.jpg", matching the format shown in
                    // lblWorkAnnFilePathEg.
                    txtWorkAnnFilePath.Text = "\\" + Destination_Path.Replace("/", "\\") + "\\" + Path.GetFileName(physicalPath);
                    hdnWorkAnnFile.Value = Path.GetFileName(physicalPath);
                    // The file name is URL-encoded so spaces or ampersands in it do not break the
                    // download link's query string.
                    lnkDocWorkAnn.NavigateUrl = "../Include/ShowDownFilesFTP.aspx?fileToVal=" + Server.UrlEncode(Path.GetFileName(physicalPath)) + "&fie_folder=WorkAnniFile&TP1=main";
                    lnkDocWorkAnn.Text = Path.GetFileName(physicalPath);
                    // Hiding the upload controls allows one file at a time until
                    // lnkDelFileWorkAnn_Click shows them again.
                    FileUpdWorkAnn.Visible = false;
                    btnUploadWorkAnn.Visible = false;
                }
                else
                {
                    PageErrMsg1.CustomError("Ann. File Upload", CommonBLL.GetMsgString("file_upload_unsucc") + "\r\n" + RstrUploadResponse, lblCustomErrorMsg);
                }
            }
            else
            {
                PageErrMsg1.CustomError("Ann. File Upload", CommonBLL.GetMsgString("file_upload_unsucc") + "\r\n" + "Please Select the file and upload", lblCustomErrorMsg);
            }
        }
        catch (Exception ex)
        {
            // Any exception from the folder, the save or the FTP upload ends here. Its message is
            // HTML-encoded into the error label.
            lblCustomErrorMsg.Text = HttpUtility.HtmlEncode(ex.Message);
            lblCustomErrorMsg.CssClass = "spnRedAlert";
            return;
        }
    }

    protected void lnkDelFileWorkAnn_Click(object sender, EventArgs e)
    {
        // Only the page state is reset: the link is cleared, the upload controls return and the
        // path box is emptied, so the next save sends an empty location. No file is removed from
        // the folder or FTP, and hdnWorkAnnFile keeps its value.
        lnkDocWorkAnn.Text = "";
        lnkDocWorkAnn.NavigateUrl = "";
        lnkDocWorkAnn.ImageUrl = "";
        FileUpdWorkAnn.Visible = true;
        btnUploadWorkAnn.Visible = true;
        trWorkAnnDoc.Visible = false;
        txtWorkAnnFilePath.Text = "";
    }
}
