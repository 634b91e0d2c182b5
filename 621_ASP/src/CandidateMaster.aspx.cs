/*
 * Runs the candidate profile edit page, where a signed-in candidate fills in and maintains their
 * own record. On the first request the page clears the form and binds the social media list. It
 * then finds the candidate's stored record, by PAN when the session marks the identity as verified
 * and by session email otherwise. It either loads that record or prefills from the verified data,
 * and applies recruitment settings that mark fields as mandatory and relabel the five document
 * slots. Save and Submit both run SaveData, which validates input, applies pending file deletions,
 * uploads the resume and documents, copies every control into the business object and saves it.
 * Hidden fields carry state between postbacks: the candidate id, the stored file names, the delete
 * flags, the mandatory flags and the current tab.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Globalization;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using Spine;
using Microsoft.VisualBasic;
using SpineCommon;
using SpineCommonLib;

public partial class CandidateMaster : System.Web.UI.Page
{
    /// <summary>
    /// Business object for the candidate record. Each handler creates a new one from
    /// Session["ProviderName"] before using it, because a page instance and its fields last for one
    /// request only.
    /// </summary>
    private CyleZa.CandidateMasterCS objCandidateMaster = null;
    /// <summary>
    /// Second candidate object, used only by SaveData to run the uniqueness check on the three
    /// unique-info values.
    /// </summary>
    private CyleZa.CandidateMaster objCM = null;
    /// <summary>
    /// Recruitment settings object. Page_Load reads it to set mandatory flags and labels, and
    /// SaveData reads it again on submit to decide whether HR is emailed.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Holds the exception caught by the save and submit handlers. Those catch blocks store it here
    /// instead of rethrowing it.
    /// </summary>
    public Exception exe = null;
    HRUserSetup.WebSetUp objWebsetup = null;

    /// <summary>
    /// Number of candidate document slots. Every parallel control array below is sized with it, and
    /// index i refers to the same slot in each array. Because each array initializer must list
    /// exactly this many controls, changing the count means editing every initializer; a mismatch
    /// does not compile.
    /// </summary>
    private const int ArrLenDoc = 5;

    private string Recr_PhotoUploadPath = "\\Recruitment/CandidatePhoto/";
    /// <summary>
    /// Relative folder for resumes. It is passed with the stored file name to
    /// General.GetUserDataPath when saving or deleting, and concatenated with the name for the
    /// download link in ShowDocLink.
    /// </summary>
    private string Recr_ResumeUploadPath = "\\Resume\\";

    /// <summary>
    /// Relative folder for the five candidate documents, used the same way as the resume folder.
    /// SaveData makes sure the folder exists before any document is written.
    /// </summary>
    private string Recr_CanDocPath = "/CanDocs/";

    /// <summary>
    /// Set from the decoded "Profile" query value on the first request. When it equals
    /// "ViewProfile", the page switches to read-only view mode.
    /// </summary>
    private string ViewProfile = "";
    /// <summary>
    /// Passed by reference to GenericSearch.AdvMaster when the social media list is configured.
    /// </summary>
    private int colPos = 0;

    /// <summary>
    /// All setup runs only on the first request. On postbacks the controls keep their values
    /// through view state and the hidden fields. The order matters: EmptyFill sets the defaults and
    /// a new code first, the verified-data prefill or CallFill then overwrites them, and only after
    /// that are the settings-driven labels and flags applied.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            General.CandidateSessionExpire();

            Label lblMasterName1 = (Label)Master.FindControl("lblMasterName1");
            lblMasterName1.Text = "Candidate Master Edit";
            // Multipart encoding is needed so the FileUpload controls post file content. Without
            // it the resume and document uploads would arrive with no data.
            Form.Attributes.Add("enctype", "multipart/form-data");

            // Starts from a blank form with candidate id "0" and a freshly fetched candidate code.
            // A first-time candidate keeps these values, and an existing candidate has them
            // overwritten by CallFill below.
            EmptyFill();

            // The list has to be bound before CallFill sets its SelectedValue from the stored
            // record.
            FillMasters("Social Media", SqlDataSource5);

            objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));

            string strCandidateID = "";

            // The verification flag in session is stored encoded, so it is compared with "Y" only
            // after decoding.
            string mVerify = Convert.ToString(Session["VerifyPan"]);
            if (General.DecodeData(mVerify) == "Y")
            {
                JavaScriptSerializer js = new JavaScriptSerializer();

                // The verified data is parsed into a dynamic object, and member paths such as
                // result.data.PAN are resolved at run time. An empty session value makes
                // DeserializeObject return null, which skips the prefill and leaves strCandidateID
                // empty.
                dynamic data = JsonConvert.DeserializeObject<dynamic>(Convert.ToString(Session["PanVerifiedData"]));
                if (!(data == null))
                {
                    string mpan = data.result.data.PAN;
                    // If a record already exists for this PAN, the prefill below is skipped. That
                    // record is loaded and locked by the block after this branch.
                    strCandidateID = objCandidateMaster.GetCandidateId(mpan, "Pan");

                    if (!(strCandidateID == ""))
                    {

                    }
                    else
                    {
                        TextInfo textInfo = new CultureInfo("en-US", false).TextInfo;
                        // Gender text is matched without regard to case. "Male" or "m" becomes M,
                        // "Female" or "f" becomes F, and any other text becomes O.
                        string gender = data.result.data.GENDER;
                        if (gender.ToLower() == "male" || gender.ToLower() == "m")
                        {
                            dp_Gender.SelectedValue = "M";
                        }
                        else if (gender.ToLower() == "female" || gender.ToLower() == "f")
                        {
                            dp_Gender.SelectedValue = "F";
                        }
                        else
                        {
                            dp_Gender.SelectedValue = "O";
                        }

                        // The title follows from the chosen gender: M gives "Mr.", F gives "Ms."
                        // and O gives "Mrs.". A DropDownList's Text returns its SelectedValue, so
                        // this reads the value set just above.
                        if (dp_Gender.Text == "M")
                        {
                            dp_CanTitle.SelectedValue = "Mr.";
                        }
                        else if (dp_Gender.Text == "F")
                        {
                            dp_CanTitle.SelectedValue = "Ms.";
                        }
                        else
                        {
                            dp_CanTitle.SelectedValue = "Mrs.";
                        }

                        txt_CanName.Text = data.result.data.FIRST_NAME;
                        txt_CanMiddleName.Text = data.result.data.MIDDLE_NAME;
                        txt_CanLastName.Text = data.result.data.LAST_NAME;

                        // The date of birth can arrive as year-month-day or day-month-year, and
                        // the length of the first part decides which. For example, "1990-05-17"
                        // has a four-character first part and becomes DateTime(1990,5,17), while
                        // "17-05-1990" has a two-character first part and gives the same date.
                        // RemoveEmptyEntries drops the empty piece produced by a doubled hyphen.
                        string dob = data.result.data.DOB;
                        if (dob != null)
                        {
                            string[] DOB = dob.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                            //yyyy-mm-dd
                            DateTime dateTime;
                            if (DOB[0].Length == 4)
                            {
                                dateTime = new DateTime(Convert.ToInt32(DOB[0]), Convert.ToInt32(DOB[1]), Convert.ToInt32(DOB[2]));
                            }
                            else
                            {
                                dateTime = new DateTime(Convert.ToInt32(DOB[2]), Convert.ToInt32(DOB[1]), Convert.ToInt32(DOB[0]));
                            }

                            // The date is shown in the shared display format. Convert.ToDateTime
                            // then parses that text back, both for the age just below and when the
                            // record is saved.
                            txt_CanDob.Text = SpineCommon.GlobalFunctions.FormatDate(dateTime);
                        }

                        if (txt_CanDob.Text != string.Empty)
                        {
                            // Visual Basic DateDiff with DateInterval.Year counts the year
                            // boundaries crossed, not completed birthdays. Someone born in
                            // December and checked in January of the next year gets 1. The DOB
                            // change handler computes age with CalculateAge instead.
                            txt_Age.Text = DateAndTime.DateDiff(DateInterval.Year, Convert.ToDateTime(txt_CanDob.Text), System.DateTime.Today.Date, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1).ToString();
                        }

                        txtPanNo.Text = data.result.data.PAN;
                        // The readonly attribute is used rather than Enabled=false, so the browser
                        // still posts the value and SaveData receives the verified PAN. A disabled
                        // input would not be submitted.
                        txtPanNo.Attributes.Add("readonly", "true");

                        txtAadharNo.Text = data.result.data.AADHAR_NUM;
                        txtAadharNo.Attributes.Add("readonly", "true");


                        txt_CanAdd1.Text = data.result.data.ADDRESS_1;
                        txt_CanAdd2.Text = data.result.data.ADDRESS_2;
                        txt_CanAdd3.Text = data.result.data.ADDRESS_3;
                        txt_CanCity.Text = data.result.data.CITY;
                        txt_CanPinCode.Text = data.result.data.PINCODE;

                        // The email always comes from the signed-in session, and it is set again
                        // for every path further down.
                        txt_CanEmail.Text = Convert.ToString(Session["CandidateEmail"]);

                        CallLockedFields();
                    }
                }
            }
            else
            {
                // Without verification, the record is found through the email the candidate signed
                // in with.
                strCandidateID = objCandidateMaster.GetCandidateId(Convert.ToString(Session["CandidateEmail"]), "EmailAddress");
            }

            // Applies to both lookup paths. When a record exists, CallFill replaces any prefilled
            // values with the stored ones, and verified candidates then have their identity fields
            // locked again.
            if (strCandidateID != "")
            {
                CallFill(strCandidateID);
                if ((General.DecodeData(mVerify) == "Y"))
                {
                    CallLockedFields();
                }
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["ProviderName"]));
            objUserSetUp.GetRecrSett();
            // "N" disables the three unique-info inputs. "Y" makes SaveData run the database
            // uniqueness check before saving.
            hdnCanUniqueKeyValidate.Value = objUserSetUp.CanUniqueKeyValidate;

            // The += keeps the label text from the markup and appends the configured label after a
            // space.
            lblDispUniqueField1.Text += Convert.ToString(" " + objUserSetUp.UniqueInfoCanLabel1);
            lblDispUniqueField2.Text += Convert.ToString(" " + objUserSetUp.UniqueInfoCanLabel2);
            lblDispUniqueField3.Text += Convert.ToString(" " + objUserSetUp.UniqueInfoCanLabel3);


            if (hdnCanUniqueKeyValidate.Value == "N")
            {
                txtPanNo.Enabled = false;
                txtAadharNo.Enabled = false;
                txtUniqueInfo3.Enabled = false;
            }

            // The mandatory flags are copied into hidden fields so they survive to the postback.
            // SaveData reads the five document flags from these fields, not from the settings
            // object.
            hdnIsEmailMandatory.Value = objUserSetUp.IsEmailMandatory;
            hdnIsMobileMandatory.Value = objUserSetUp.IsMobileMandatory;
            hdnIsAddressMandatory.Value = objUserSetUp.IsAddressMandatory;
            hdnIsCityMandatory.Value = objUserSetUp.IsCityMandatory;
            hdnIsPincodeMandatory.Value = objUserSetUp.IsPincodeMandatory;
            // The ?? "" keeps each hidden value non-null, so the later "Y" comparisons are plain
            // string tests.
            hdnIsCanDoc1Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc1Mandatory ?? "");
            hdnIsCanDoc2Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc2Mandatory ?? "");
            hdnIsCanDoc3Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc3Mandatory ?? "");
            hdnIsCanDoc4Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc4Mandatory ?? "");
            hdnIsCanDoc5Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc5Mandatory ?? "");

            // A mandatory field is marked by adding an asterisk to its label. The label text
            // itself is not checked anywhere in this file.
            lbl_CanEmail.Text = hdnIsEmailMandatory.Value == "Y" ? "Email-id *" : "Email-id";
            lbl_CanMobile1.Text = hdnIsMobileMandatory.Value == "Y" ? "Mobile Number *" : "Mobile Number";
            lbl_CanAdd1.Text = hdnIsAddressMandatory.Value == "Y" ? "Address 1. *" : "Address 1.";
            lbl_CanCity.Text = hdnIsCityMandatory.Value == "Y" ? "City *" : "City";
            lbl_CanPinCode.Text = hdnIsPincodeMandatory.Value == "Y" ? "Pin Code *" : "Pin Code";

            // A configured document label replaces the markup label only when it is non-blank
            // after trimming. A null or whitespace setting keeps the default.
            lblCanDocument1.Text = Convert.ToString(objUserSetUp.lblCandidateDocument1 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument1 : lblCanDocument1.Text;
            lblCanDocument2.Text = Convert.ToString(objUserSetUp.lblCandidateDocument2 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument2 : lblCanDocument2.Text;
            lblCanDocument3.Text = Convert.ToString(objUserSetUp.lblCandidateDocument3 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument3 : lblCanDocument3.Text;
            lblCanDocument4.Text = Convert.ToString(objUserSetUp.lblCandidateDocument4 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument4 : lblCanDocument4.Text;
            lblCanDocument5.Text = Convert.ToString(objUserSetUp.lblCandidateDocument5 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument5 : lblCanDocument5.Text;

            // SaveData relies on this suffix. For a mandatory slot it removes the last character
            // of the label to build its message, so "Document 1 *" becomes "Document 1 " (the
            // asterisk only). Label text persists in view state, so the suffix is still there on
            // postback.
            lblCanDocument1.Text += (hdnIsCanDoc1Mandatory.Value == "Y" ? " *" : "");
            lblCanDocument2.Text += (hdnIsCanDoc2Mandatory.Value == "Y" ? " *" : "");
            lblCanDocument3.Text += (hdnIsCanDoc3Mandatory.Value == "Y" ? " *" : "");
            lblCanDocument4.Text += (hdnIsCanDoc4Mandatory.Value == "Y" ? " *" : "");
            lblCanDocument5.Text += (hdnIsCanDoc5Mandatory.Value == "Y" ? " *" : "");

            LblRefRemark.Text = Convert.ToString(objUserSetUp.lblCandidateReferenceRemark ?? "").Trim() != "" ? objUserSetUp.lblCandidateReferenceRemark : LblRefRemark.Text;
            LblMediRemark.Text = Convert.ToString(objUserSetUp.lblCandidateMedicalRemark ?? "").Trim() != "" ? objUserSetUp.lblCandidateMedicalRemark : LblMediRemark.Text;

            txt_CanEmail.Text = Convert.ToString(Session["CandidateEmail"]);
            // The declaration is always shown as accepted and cannot be changed by the candidate.
            chkDeclaration.Checked = true;
            chkDeclaration.Enabled = false;

            // View mode hides both Save and Submit and records "view" in hdnAction. All fields are
            // still filled as in edit mode.
            ViewProfile = General.DecodeData(Request.QueryString["Profile"]);
            if (ViewProfile == "ViewProfile")
            {
                hdnAction.Value = "view";
                btnSave.Visible = false;
                btnSubmit.Visible = false;
                lblMasterName1.Text = "Candidate Master View";
            }




        }
    }

    /// <summary>
    /// Saves the profile with its own set of checks. It validates the PAN and Aadhar formats but
    /// does not process delete flags, document slots, the uniqueness check or a new candidate code.
    /// Upload failures are reported through Message.ShowError instead of the popup script.
    /// </summary>
    protected void btnSave_ClickOld(object sender, EventArgs e)
    {
        Regex regex = new Regex("/^[ a-zA-Z0-9]+$/");
        if (this.Page.IsValid)
        {
            string strCandidateID = "";
            objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
            try
            {
                // Checks run in order, and the first failure registers an information popup and
                // returns before anything is written. A non-numeric age makes Convert.ToInt32
                // throw, which the outer catch stores in exe without showing a popup.
                if (txt_CanName.Text == string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Name cannot be blank.','info');", true);
                    return;
                }

                if (txt_CanDob.Text == string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Birth Date should be in dd-MMM-yyyy format.','info');", true);
                    return;
                }

                if (txt_Age.Text == string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be blank.','info');", true);
                    return;
                }
                if (txt_Age.Text != "")
                {
                    if (Convert.ToInt32(txt_Age.Text) < 14)
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be less than 14.','info');", true);
                        return;
                    }
                    if (Convert.ToInt32(txt_Age.Text) > 100)
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be greater than 100.','info');", true);
                        return;
                    }
                }

                if (txtPanNo.Text.Trim() != "")
                {
                    if (!(SpineValidators.ValidatePANNo(txtPanNo.Text.Trim(), false)))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid PAN No.','info');", true);
                        return;
                    }
                }

                if (txtAadharNo.Text.Trim() != "")
                {
                    try
                    {
                        // Accepts twelve digits written plainly, or in three groups of four
                        // separated by spaces or by hyphens. For example, "1234 5678 9012" matches
                        // the second alternative.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(txtAadharNo.Text.Trim(), @"^([0-9]{4}[0-9]{4}[0-9]{4}$)|([0-9]{4}\s[0-9]{4}\s[0-9]{4}$)|([0-9]{4}-[0-9]{4}-[0-9]{4}$)"))
                        {
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid Aadhar No.','info');", true);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid Aadhar No.','info');", true);
                        return;
                    }
                }

                if (txt_CanEmail.Text.Trim() != "")
                {
                    if (!(SpineValidators.ValidateEMail(txt_CanEmail.Text.Trim())))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid Email Address.','info');", true);
                        return;
                    }
                }

                if (txt_CanMobile1.Text.Trim() != "")
                {
                    if (!(SpineValidators.ValidatePhone(txt_CanMobile1.Text.Trim())))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid Mobile No.','info');", true);
                        return;
                    }
                }

                if (ddl_SocialMedia.SelectedItem.Text == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Social Media Selection cannot be blank.','info');", true);
                    return;
                }

                // A resume is uploaded only when no stored file name is held, and one is required
                // in that case. The stored name is a random string plus "_" plus the client file
                // name, so two uploads with the same client name go to different paths. The
                // existence check guards against a clash.
                if (hdnUploadedFile.Value == string.Empty)
                {
                    if (txt_ResumeFile.FileName != "")
                    {
                        hdnUploadedFile.Value = Convert.ToString(General.GetRandomString()) + "_" + txt_ResumeFile.FileName;
                        FileInfo flInfo = new FileInfo(txt_ResumeFile.FileName);

                        if (General.CheckFileExists(General.GetUserDataPath(Recr_ResumeUploadPath, hdnUploadedFile.Value)))
                        {
                            hdnUploadedFile.Value = string.Empty;
                            Message.ShowError(this, Message.GetFileExistsError(txt_ResumeFile.FileName), "Error");
                            return;
                        }

                        string strError = string.Empty;
                        if (!General.ValidateUploadDocument(txt_ResumeFile, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.Desktop, DocExtensions = General.DocExtensions3, DocLength = 50 }, ref strError))
                        {
                            hdnUploadedFile.Value = string.Empty;
                            Message.ShowError(this, strError, "Error");
                            return;
                        }

                        // If the save fails, the name is cleared so the record does not point at a
                        // file that was never written.
                        if (!General.SaveFile_CreateDir(txt_ResumeFile, General.GetUserDataPath(Recr_ResumeUploadPath, hdnUploadedFile.Value), ref strError))
                        {
                            Message.ShowError(this, strError, "Error");
                            hdnUploadedFile.Value = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Please select a Resume file to upload.','info');", true);
                        return;
                    }
                }

                // A hidden id of "0" marks a candidate that has not been saved yet. Otherwise it
                // is the id loaded by CallFill or returned by an earlier save.
                objCandidateMaster.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
                objCandidateMaster.CanCode = txt_CanCode.Text;
                objCandidateMaster.CanTitle = dp_CanTitle.Text;
                objCandidateMaster.Gender = dp_Gender.SelectedValue;
                objCandidateMaster.CanName = txt_CanName.Text;
                objCandidateMaster.CanMiddleName = txt_CanMiddleName.Text;
                objCandidateMaster.CanLastName = txt_CanLastName.Text;
                objCandidateMaster.CanDob = Convert.ToDateTime(txt_CanDob.Text);
                objCandidateMaster.Age = Convert.ToByte(txt_Age.Text);

                // A HasPassport value of "1" means a passport is held. Only then is the expiry
                // date parsed; otherwise it is stored as null.
                objCandidateMaster.HasPassport = Convert.ToByte(dp_HasPassport.SelectedValue);
                if (dp_HasPassport.SelectedValue == "1")
                {
                    objCandidateMaster.PassportExpDt = Convert.ToDateTime(txtPassportExpDt.Text);
                }
                else
                {
                    objCandidateMaster.PassportExpDt = null;
                }

                objCandidateMaster.CanVisaStatus = txtVisaStatus.Text;
                objCandidateMaster.UniqueInfo1 = txtPanNo.Text;
                objCandidateMaster.UniqueInfo2 = txtAadharNo.Text;
                objCandidateMaster.UniqueInfo3 = txtUniqueInfo3.Text;

                objCandidateMaster.CanMobile1 = txt_CanMobile1.Text;
                objCandidateMaster.CanEmail = txt_CanEmail.Text;
                objCandidateMaster.CanLi_Link = txt_CanLiLink.Text;

                objCandidateMaster.CanEmail = txt_CanEmail.Text;
                objCandidateMaster.CanLi_Link = txt_CanLiLink.Text;

                objCandidateMaster.CanAdd1 = txt_CanAdd1.Text;
                objCandidateMaster.CanAdd2 = txt_CanAdd2.Text;
                objCandidateMaster.CanAdd3 = txt_CanAdd3.Text;
                objCandidateMaster.CanNationality = txtNationality.Text;
                objCandidateMaster.CanCity = txt_CanCity.Text;
                objCandidateMaster.CanPinCode = txt_CanPinCode.Text;

                // Experience is stored as total months built from the years and months boxes.
                // Conversion.Val reads the leading number and returns 0 for empty text, so "3" and
                // "" give TotalMonths(3,0). CallFill splits the value back with
                // General.MonthsToYears.
                objCandidateMaster.TotalExp = Convert.ToSingle(General.TotalMonths(Convert.ToInt32(Conversion.Val(txtYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtMonths.Text ?? ""))));
                objCandidateMaster.skillset = txtSkillSet.Text;
                objCandidateMaster.CanNotice = Convert.ToInt32(Conversion.Val(txtNoticePeriod.Text ?? ""));
                objCandidateMaster.PrevOrgName = txtPrevOrg.Text;
                objCandidateMaster.LastPosition = txtLastPosition.Text;

                if (txtLastSal.Text != string.Empty)
                {
                    objCandidateMaster.LastSal = Convert.ToDouble(txtLastSal.Text);
                }
                else
                {
                    objCandidateMaster.LastSal = Convert.ToDouble(0);
                }

                if (txtExpectedSal.Text != string.Empty)
                {
                    objCandidateMaster.ExpectedSal = Convert.ToDouble(txtExpectedSal.Text);
                }
                else
                {
                    objCandidateMaster.ExpectedSal = Convert.ToDouble(0);
                }

                objCandidateMaster.PrefLocation = txt_PrefLocation.Text;

                objCandidateMaster.HighestQuali = txtHighestQuali.Text;
                objCandidateMaster.RefRemark = txtRefRemark.Text;
                objCandidateMaster.MediRemark = txtMediRemark.Text;

                objCandidateMaster.EmergCPName = txtEmergCPName.Text;
                objCandidateMaster.EmergCPNo = txtEmergCPNo.Text;
                objCandidateMaster.EmergCPRelation = txtEmergCPRelation.Text;

                objCandidateMaster.LanguagesKnown = txtLanguagesKnwn.Text;
                objCandidateMaster.CanPhoto = hdnPhoto.Value;
                objCandidateMaster.ResumeFile = hdnUploadedFile.Value;

                objCandidateMaster.RefID = Convert.ToInt32(ddl_SocialMedia.SelectedValue);

                objCandidateMaster.HDegree = txtHighestQuali.Text;
                objCandidateMaster.HUniversity = txtHUniversity.Text;
                objCandidateMaster.HSpecification = txtHSpecification.Text;
                objCandidateMaster.HPassYear = txtHYear.Text;
                // Percentages are stored as bytes. Convert.ToByte rejects decimals such as "72.5"
                // and values above 255 by throwing, which ends the save in the outer catch.
                if (txtHPercentage.Text != string.Empty)
                {
                    objCandidateMaster.HPassPercent = Convert.ToByte(txtHPercentage.Text ?? "");
                }
                else
                {
                    objCandidateMaster.HPassPercent = 0;
                }
                objCandidateMaster.HPassGrade = txtHGrade.Text;

                objCandidateMaster.SDegree = txtSecondQuali.Text;
                objCandidateMaster.SUniversity = txtSUniversity.Text;
                objCandidateMaster.SSpecification = txtSSpecification.Text;
                objCandidateMaster.SPassYear = txtSYear.Text;
                if (txtSPercentage.Text != string.Empty)
                {
                    objCandidateMaster.SPassPercent = Convert.ToByte(txtSPercentage.Text);
                }
                else
                {
                    objCandidateMaster.SPassPercent = 0;
                }
                objCandidateMaster.SPassGrade = txtSGrade.Text;

                objCandidateMaster.TDegree = txtThirdQuali.Text;
                objCandidateMaster.TUniversity = txtTUniversity.Text;
                objCandidateMaster.TSpecification = txtTSpecification.Text;
                objCandidateMaster.TPassYear = txtSYear.Text;
                if (txtTPercentage.Text != string.Empty)
                {
                    objCandidateMaster.TPassPercent = Convert.ToByte(txtTPercentage.Text);
                }
                else
                {
                    objCandidateMaster.TPassPercent = 0;
                }

                objCandidateMaster.TPassGrade = txtTGrade.Text;

                objCandidateMaster.COrgName = txtCOrgName.Text;
                objCandidateMaster.CDesigName = txtCDesigName.Text;
                objCandidateMaster.CExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtCYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtCMonths.Text ?? "")));
                // An empty date box leaves the property at the default of the newly created
                // business object.
                if (txtCFromDate.Text != "")
                {
                    objCandidateMaster.CFromDt = Convert.ToDateTime(txtCFromDate.Text);
                }

                if (txtCToDate.Text != "")
                {
                    objCandidateMaster.CToDt = Convert.ToDateTime(txtCToDate.Text);
                }

                objCandidateMaster.CCTCAmt = txtCCTCAmt.Text.Trim();

                objCandidateMaster.CRefRemark = txtCRemark.Text;
                objCandidateMaster.CAttDoc1 = "";

                objCandidateMaster.SOrgName = txtCOrgName.Text;
                objCandidateMaster.SDesigName = txtCDesigName.Text;
                objCandidateMaster.SExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtSYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtSMonths.Text ?? "")));
                if (txtSFromDate.Text != "")
                {
                    objCandidateMaster.SFromDt = Convert.ToDateTime(txtSFromDate.Text);
                }
                if (txtSToDate.Text != "")
                {
                    objCandidateMaster.SToDt = Convert.ToDateTime(txtSToDate.Text);
                }
                objCandidateMaster.SCTCAmt = txtSCTCAmt.Text.Trim();


                objCandidateMaster.SRefRemark = txtSRemark.Text;
                objCandidateMaster.SAttDoc1 = "";

                objCandidateMaster.TOrgName = txtTOrgName.Text;
                objCandidateMaster.TDesigName = txtTDesigName.Text;
                objCandidateMaster.TExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtTYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtTMonths.Text ?? "")));
                if (txtTFromDate.Text != "")
                {
                    objCandidateMaster.TFromDt = Convert.ToDateTime(txtTFromDate.Text);
                }
                if (txtTToDate.Text != "")
                {
                    objCandidateMaster.TToDt = Convert.ToDateTime(txtTToDate.Text);
                }
                objCandidateMaster.TCTCAmt = txtTCTCAmt.Text.Trim();

                objCandidateMaster.TRefRemark = txtTRemark.Text;
                objCandidateMaster.TAttDoc1 = "";

                // The vacancy the candidate is applying for comes encoded from session and is
                // decoded before saving.
                string mVacancyId = Convert.ToString(Session["VacancyCode"]);
                objCandidateMaster.VacancyCode = General.DecodeData(mVacancyId);

                // The business layer reports a problem through the ref string. Any non-empty text
                // is shown as an error popup, and if the text is empty a non-null ex property
                // still produces a generic failure popup.
                objCandidateMaster.SaveCandidateMaster(ref strCandidateID);

                if (strCandidateID != "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Error','" + strCandidateID + "','error');", true);
                    return;
                }
                else if (objCandidateMaster.ex != null)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Error','Cannot save Record.','error');", true);
                    return;
                }

                // Keeps the id assigned by the save, so the next postback sends this id instead of
                // 0.
                hdnCandidateID.Value = objCandidateMaster.CandidateID.ToString();
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Saved!','Record saved Successfully.','success');", true);
            }
            catch (Exception ex)
            {
                // The exception is only stored and the session check runs; no popup is registered
                // in this handler.
                exe = ex;
                General.CandidateSessionExpire();
            }
        }
    }

    /// <summary>
    /// Save keeps the profile editable. Submit calls the same routine with true to also lock it.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveData(false);
    }

    /// <summary>
    /// Central save routine for Save and Submit. The steps run in a fixed order: field checks,
    /// pending deletions, resume upload, document checks, folder creation, uniqueness check,
    /// copying controls, saving documents, then the database save. Any failure registers a popup
    /// and returns. Deletions run before the later checks, so a later failure returns with the file
    /// already removed and its hidden name cleared. With blisSubmit true it also locks the profile,
    /// may email HR, and redirects.
    /// </summary>
    public void SaveData(bool blisSubmit)
    {
        // Matches text made only of spaces, letters and digits, one character or more. "Indian"
        // passes, while "Indo-Pacific" fails because of the hyphen.
        Regex regex = new Regex("^[ a-zA-Z0-9]+$");
        if (this.Page.IsValid)
        {
            string strCandidateID = "";
            objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
            try
            {
                if (txt_CanName.Text == string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Name cannot be blank.','info');", true);
                    return;
                }

                if (txt_CanDob.Text == string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Birth Date should be in dd-MMM-yyyy format.','info');", true);
                    return;
                }

                if (txt_Age.Text == string.Empty)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be blank.','info');", true);
                    return;
                }
                if (txt_Age.Text != "")
                {
                    if (Convert.ToInt32(txt_Age.Text) < 14)
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be less than 14.','info');", true);
                        return;
                    }
                    if (Convert.ToInt32(txt_Age.Text) > 100)
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be greater than 100.','info');", true);
                        return;
                    }
                }

                // Skill set text is limited to 2000 characters; longer text stops the save with a
                // popup.
                if (txtSkillSet.Text != string.Empty)
                {
                    if (!(txtSkillSet.Text.Length <= 2000))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Skill Set value should be Less then 2000 characters.','info');", true);
                        return;
                    }
                }

                if (txtVisaStatus.Text != string.Empty)
                {
                    if (!(regex.IsMatch(txtVisaStatus.Text)))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Special characters not allowed in Visa Information.','info');", true);
                        return;
                    }
                }

                if (txtNationality.Text != string.Empty)
                {
                    if (!(regex.IsMatch(txtNationality.Text)))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Special characters not allowed in Nationality.','info');", true);
                        return;
                    }
                }

                if (txtPrevOrg.Text != string.Empty)
                {
                    if (!(regex.IsMatch(txtPrevOrg.Text)))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Special characters not allowed in Previous Organization Name.','info');", true);
                        return;
                    }
                }

                if (txt_CanEmail.Text.Trim() != "")
                {
                    if (!(SpineValidators.ValidateEMail(txt_CanEmail.Text.Trim())))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid Email Address.','info');", true);
                        return;
                    }
                }

                if (txt_CanMobile1.Text.Trim() != "")
                {
                    if (!(SpineValidators.ValidatePhone(txt_CanMobile1.Text.Trim())))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Invalid Mobile No.','info');", true);
                        return;
                    }
                }

                // The blank first item inserted by FillMasters has empty text, so choosing it
                // counts as no selection.
                if (ddl_SocialMedia.SelectedItem.Text == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Social Media Selection cannot be blank.','info');", true);
                    return;
                }

                // The delete icons only set flags. Files are removed here, at save time, so
                // clicking a delete icon and leaving without saving keeps the file.
                if (hdnDeleteResume.Value == "Y")
                {
                    Resume_DeleteFile();
                }

                if (hdnDelCanDoc1.Value == "Y")
                {
                    DeleteDoc(hdnCanDoc1);
                }
                if (hdnDelCanDoc2.Value == "Y")
                {
                    DeleteDoc(hdnCanDoc2);
                }
                if (hdnDelCanDoc3.Value == "Y")
                {
                    DeleteDoc(hdnCanDoc3);
                }
                if (hdnDelCanDoc4.Value == "Y")
                {
                    DeleteDoc(hdnCanDoc4);
                }
                if (hdnDelCanDoc5.Value == "Y")
                {
                    DeleteDoc(hdnCanDoc5);
                }

                // Runs when no resume name is held, including right after Resume_DeleteFile
                // cleared it. A saved profile therefore always ends up with a resume, new or kept.
                if (hdnUploadedFile.Value == string.Empty)
                {
                    if (txt_ResumeFile.FileName != "")
                    {
                        hdnUploadedFile.Value = Convert.ToString(General.GetRandomString()) + "_" + txt_ResumeFile.FileName;
                        FileInfo flInfo = new FileInfo(txt_ResumeFile.FileName);

                        string strError = string.Empty;
                        if (General.CheckFileExists(General.GetUserDataPath(Recr_ResumeUploadPath, hdnUploadedFile.Value)))
                        {
                            hdnUploadedFile.Value = string.Empty;
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','" + Message.GetFileExistsError(txt_ResumeFile.FileName) + "','info');", true);
                            return;
                        }

                        // Validation and save failures clear the generated name and leave their
                        // text in strError. The single check below then reports it, so both
                        // failures show the same kind of popup.
                        if (!General.ValidateUploadDocument(txt_ResumeFile, hdnUploadedFile.Value, new DocOption { DocSize = DocOption.Size.Desktop, DocExtensions = General.DocExtensions3, DocLength = 50 }, ref strError))
                        {
                            hdnUploadedFile.Value = string.Empty;
                        }
                        else
                        {
                            if (!General.SaveFile_CreateDir(txt_ResumeFile, General.GetUserDataPath(Recr_ResumeUploadPath, hdnUploadedFile.Value), ref strError))
                            {
                                hdnUploadedFile.Value = string.Empty;
                            }
                        }

                        if (strError != "")
                        {
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','" + strError + "','info');", true);
                            return;
                        }
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Please select a Resume file to upload.','info');", true);
                        return;
                    }
                }



                // Parallel arrays for the five document slots, indexed alike: mandatory flag,
                // stored name, upload control, label and delete flag.
                HiddenField[] arrLnkMandatory = new HiddenField[ArrLenDoc] { hdnIsCanDoc1Mandatory, hdnIsCanDoc2Mandatory, hdnIsCanDoc3Mandatory, hdnIsCanDoc4Mandatory, hdnIsCanDoc5Mandatory };
                HiddenField[] arrUploadFile = new HiddenField[ArrLenDoc] { hdnCanDoc1, hdnCanDoc2, hdnCanDoc3, hdnCanDoc4, hdnCanDoc5 };
                FileUpload[] arrLnkFile = new FileUpload[ArrLenDoc] { fuCanDocument1, fuCanDocument2, fuCanDocument3, fuCanDocument4, fuCanDocument5 };
                Label[] arrlblCan = new Label[ArrLenDoc] { lblCanDocument1, lblCanDocument2, lblCanDocument3, lblCanDocument4, lblCanDocument5 };

                HiddenField[] arrHDelCan = new HiddenField[ArrLenDoc] { hdnDelCanDoc1, hdnDelCanDoc2, hdnDelCanDoc3, hdnDelCanDoc4, hdnDelCanDoc5 };
                for (int i = 0; i < arrLnkMandatory.Length; i++)
                {
                    // A mandatory slot with no stored file and no newly posted file stops the
                    // save. A slot deleted earlier in this request has already had its stored name
                    // cleared by DeleteDoc, so it needs a fresh upload.
                    if (arrLnkMandatory[i].Value == "Y")
                    {
                        if (arrUploadFile[i].Value == string.Empty)
                        {
                            if (!arrLnkFile[i].HasFile)
                            {
                                // Remove drops the trailing asterisk added in Page_Load. For
                                // example, "Document 2 *" produces "* Document 2  is mandatory."
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','* " + arrlblCan[i].Text.Remove(arrlblCan[i].Text.Length - 1, 1) + " is mandatory.','info');", true);
                                arrLnkFile[i].Focus();
                                return;
                            }
                        }
                    }

                    // Pre-checks any newly posted document with the Large size option before any
                    // document is written. The save loop further down checks it again with the
                    // Desktop option.
                    if (arrUploadFile[i].Value == string.Empty)
                    {
                        string strLblDisplayTxt = arrlblCan[i].Text;
                        if (arrLnkMandatory[i].Value == "Y")
                        {
                            strLblDisplayTxt = arrlblCan[i].Text.Remove(arrlblCan[i].Text.Length - 1, 1);
                        }
                        string strFileVal = arrLnkFile[i].PostedFile.FileName;
                        string strError = string.Empty;
                        DocOption Option = new DocOption { DocSize = DocOption.Size.Large, DocLength = 50, DocExtensions = General.DocExtensions3 };
                        if (strFileVal != "")
                        {
                            if (!General.ValidateUploadDocument(arrLnkFile[i], strFileVal, Option, ref strError))
                            {
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','" + strError + "','info');", true);
                                return;
                            }
                        }
                    }
                }

                // The documents folder must exist before SaveFile_CreateDir writes into it; if it
                // cannot be created the save stops.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_CanDocPath)))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Directory not created.','info');", true);
                    return;
                }

                // When uniqueness is enforced, the three unique values are checked against other
                // candidates. For a saved candidate an extra condition excludes its own row: id 57
                // gives " AND CandidateMaster.CandidateID <> 57", while id 0 passes an empty
                // string.
                if (hdnCanUniqueKeyValidate.Value == "Y")
                {
                    objCM = new CyleZa.CandidateMaster(Convert.ToString(Session["ProviderName"]));
                    if (!objCM.ValidateCandidateUniqueness(txtPanNo.Text, txtAadharNo.Text, txtUniqueInfo3.Text, Conversion.Val(hdnCandidateID.Value) == 0 ? string.Empty : " AND CandidateMaster.CandidateID <> " + Conversion.Val(hdnCandidateID.Value) + ""))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','A record already Exists with this unique info combination.','info');", true);
                        return;
                    }
                }

                objCandidateMaster.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
                // A new candidate has its code fetched again at save time instead of keeping the
                // one EmptyFill showed on the first request. That code is also what the HR email
                // uses on submit.
                if (Convert.ToInt32(hdnCandidateID.Value) == 0)
                {
                    txt_CanCode.Text = objCandidateMaster.NextCode("CanCode");
                }
                objCandidateMaster.CanCode = txt_CanCode.Text;
                objCandidateMaster.CanTitle = dp_CanTitle.Text;
                objCandidateMaster.Gender = dp_Gender.SelectedValue;
                objCandidateMaster.CanName = txt_CanName.Text;
                objCandidateMaster.CanMiddleName = txt_CanMiddleName.Text;
                objCandidateMaster.CanLastName = txt_CanLastName.Text;
                objCandidateMaster.CanDob = Convert.ToDateTime(txt_CanDob.Text);
                objCandidateMaster.Age = Convert.ToByte(txt_Age.Text);

                objCandidateMaster.HasPassport = Convert.ToByte(dp_HasPassport.SelectedValue);
                if (dp_HasPassport.SelectedValue == "1")
                {
                    objCandidateMaster.PassportExpDt = Convert.ToDateTime(txtPassportExpDt.Text);
                }
                else
                {
                    objCandidateMaster.PassportExpDt = null;
                }

                objCandidateMaster.CanVisaStatus = txtVisaStatus.Text;
                objCandidateMaster.UniqueInfo1 = txtPanNo.Text;
                objCandidateMaster.UniqueInfo2 = txtAadharNo.Text;
                objCandidateMaster.UniqueInfo3 = txtUniqueInfo3.Text;

                objCandidateMaster.CanMobile1 = txt_CanMobile1.Text;
                objCandidateMaster.CanEmail = txt_CanEmail.Text;
                objCandidateMaster.CanLi_Link = txt_CanLiLink.Text;

                objCandidateMaster.CanEmail = txt_CanEmail.Text;
                objCandidateMaster.CanLi_Link = txt_CanLiLink.Text;

                objCandidateMaster.CanAdd1 = txt_CanAdd1.Text;
                objCandidateMaster.CanAdd2 = txt_CanAdd2.Text;
                objCandidateMaster.CanAdd3 = txt_CanAdd3.Text;
                objCandidateMaster.CanNationality = txtNationality.Text;
                objCandidateMaster.CanCity = txt_CanCity.Text;
                objCandidateMaster.CanPinCode = txt_CanPinCode.Text;

                objCandidateMaster.TotalExp = Convert.ToSingle(General.TotalMonths(Convert.ToInt32(Conversion.Val(txtYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtMonths.Text ?? ""))));
                objCandidateMaster.skillset = txtSkillSet.Text;
                objCandidateMaster.CanNotice = Convert.ToInt32(Conversion.Val(txtNoticePeriod.Text ?? ""));
                objCandidateMaster.PrevOrgName = txtPrevOrg.Text;
                objCandidateMaster.LastPosition = txtLastPosition.Text;

                if (txtLastSal.Text != string.Empty)
                {
                    objCandidateMaster.LastSal = Convert.ToDouble(txtLastSal.Text);
                }
                else
                {
                    objCandidateMaster.LastSal = Convert.ToDouble(0);
                }

                if (txtExpectedSal.Text != string.Empty)
                {
                    objCandidateMaster.ExpectedSal = Convert.ToDouble(txtExpectedSal.Text);
                }
                else
                {
                    objCandidateMaster.ExpectedSal = Convert.ToDouble(0);
                }

                objCandidateMaster.PrefLocation = txt_PrefLocation.Text;

                objCandidateMaster.HighestQuali = txtHighestQuali.Text;
                objCandidateMaster.RefRemark = txtRefRemark.Text;
                objCandidateMaster.MediRemark = txtMediRemark.Text;

                objCandidateMaster.EmergCPName = txtEmergCPName.Text;
                objCandidateMaster.EmergCPNo = txtEmergCPNo.Text;
                objCandidateMaster.EmergCPRelation = txtEmergCPRelation.Text;

                objCandidateMaster.LanguagesKnown = txtLanguagesKnwn.Text;
                objCandidateMaster.CanPhoto = hdnPhoto.Value;
                objCandidateMaster.ResumeFile = hdnUploadedFile.Value;

                objCandidateMaster.RefID = Convert.ToInt32(ddl_SocialMedia.SelectedValue);

                // save Attached Doc //
                string[] arrCanDocName = new string[ArrLenDoc] { "CanDoc1", "CanDoc2", "CanDoc3", "CanDoc4", "CanDoc5" };
                // Each newly posted document is saved under its client file name in the shared
                // documents folder, unlike the resume, which gets a random prefix. An existing
                // file with the same name stops the save, including one uploaded by another
                // candidate.
                for (int i = 0; i < arrLnkFile.Length; i++)
                {
                    if (arrLnkFile[i].FileName != "")
                    {
                        FileInfo flInfo = new FileInfo(arrLnkFile[i].FileName);
                        if (General.CheckFileExists(General.GetUserDataPath(Recr_CanDocPath, arrLnkFile[i].FileName)))
                        {
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','" + Message.GetFileExistsError(arrLnkFile[i].FileName) + "','info');", true);
                            return;
                        }
                        // The hidden field takes the new name, replacing any earlier value, so the
                        // link shown after the save points to the new file.
                        arrUploadFile[i].Value = arrLnkFile[i].FileName;

                        string strError = string.Empty;
                        if (!General.ValidateUploadDocument(arrLnkFile[i], arrUploadFile[i].Value, new DocOption { DocSize = DocOption.Size.Desktop, DocExtensions = General.DocExtensions3, DocLength = 50 }, ref strError))
                        {
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','" + strError + "','info');", true);
                            return;
                        }
                        if (!General.SaveFile_CreateDir(arrLnkFile[i], General.GetUserDataPath(Recr_CanDocPath, arrUploadFile[i].Value), ref strError))
                        {
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','" + strError + "','info');", true);
                            // On a save failure the name is cleared so the slot does not refer to
                            // an unwritten file.
                            arrUploadFile[i].Value = string.Empty;
                            return;
                        }
                    }
                    // save Attached Doc //
                    PropertyInfo pinfoCandoc = objCandidateMaster.GetType().GetProperty(arrCanDocName[i]);
                    // Slot i is written to the property "CanDoc" + (i+1) through reflection. Slots
                    // without a new upload still write their hidden value, which keeps an existing
                    // name or stores empty after a deletion. If a property is renamed, GetProperty
                    // returns null and SetValue throws.
                    pinfoCandoc.SetValue(objCandidateMaster, arrUploadFile[i].Value, null);
                }

                objCandidateMaster.HDegree = txtHighestQuali.Text;
                objCandidateMaster.HUniversity = txtHUniversity.Text;
                objCandidateMaster.HSpecification = txtHSpecification.Text;
                objCandidateMaster.HPassYear = txtHYear.Text;
                if (txtHPercentage.Text != string.Empty)
                {
                    objCandidateMaster.HPassPercent = Convert.ToByte(txtHPercentage.Text ?? "");
                }
                else
                {
                    objCandidateMaster.HPassPercent = 0;
                }
                objCandidateMaster.HPassGrade = txtHGrade.Text;

                objCandidateMaster.SDegree = txtSecondQuali.Text;
                objCandidateMaster.SUniversity = txtSUniversity.Text;
                objCandidateMaster.SSpecification = txtSSpecification.Text;
                objCandidateMaster.SPassYear = txtSYear.Text;
                if (txtSPercentage.Text != string.Empty)
                {
                    objCandidateMaster.SPassPercent = Convert.ToByte(txtSPercentage.Text);
                }
                else
                {
                    objCandidateMaster.SPassPercent = 0;
                }
                objCandidateMaster.SPassGrade = txtSGrade.Text;

                objCandidateMaster.TDegree = txtThirdQuali.Text;
                objCandidateMaster.TUniversity = txtTUniversity.Text;
                objCandidateMaster.TSpecification = txtTSpecification.Text;
                objCandidateMaster.TPassYear = txtTYear.Text;
                if (txtTPercentage.Text != string.Empty)
                {
                    objCandidateMaster.TPassPercent = Convert.ToByte(txtTPercentage.Text);
                }
                else
                {
                    objCandidateMaster.TPassPercent = 0;
                }

                objCandidateMaster.TPassGrade = txtTGrade.Text;

                objCandidateMaster.COrgName = txtCOrgName.Text;
                objCandidateMaster.CDesigName = txtCDesigName.Text;
                objCandidateMaster.CExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtCYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtCMonths.Text ?? "")));
                if (txtCFromDate.Text != "")
                {
                    objCandidateMaster.CFromDt = Convert.ToDateTime(txtCFromDate.Text);
                }

                if (txtCToDate.Text != "")
                {
                    objCandidateMaster.CToDt = Convert.ToDateTime(txtCToDate.Text);
                }

                objCandidateMaster.CCTCAmt = txtCCTCAmt.Text.Trim();

                objCandidateMaster.CRefRemark = txtCRemark.Text;
                objCandidateMaster.CAttDoc1 = "";

                objCandidateMaster.SOrgName = txtSOrgName.Text;
                objCandidateMaster.SDesigName = txtSDesigName.Text;
                objCandidateMaster.SExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtSYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtSMonths.Text ?? "")));
                if (txtSFromDate.Text != "")
                {
                    objCandidateMaster.SFromDt = Convert.ToDateTime(txtSFromDate.Text);
                }

                if (txtSToDate.Text != "")
                {
                    objCandidateMaster.SToDt = Convert.ToDateTime(txtSToDate.Text);
                }

                objCandidateMaster.SCTCAmt = txtSCTCAmt.Text.Trim();

                objCandidateMaster.SRefRemark = txtSRemark.Text;
                objCandidateMaster.SAttDoc1 = "";

                objCandidateMaster.TOrgName = txtTOrgName.Text;
                objCandidateMaster.TDesigName = txtTDesigName.Text;
                objCandidateMaster.TExpYears = General.TotalMonths(Convert.ToInt32(Conversion.Val(txtTYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtTMonths.Text ?? "")));
                if (txtTFromDate.Text != "")
                {
                    objCandidateMaster.TFromDt = Convert.ToDateTime(txtTFromDate.Text);
                }

                if (txtTToDate.Text != "")
                {
                    objCandidateMaster.TToDt = Convert.ToDateTime(txtTToDate.Text);
                }

                objCandidateMaster.TCTCAmt = txtTCTCAmt.Text.Trim();

                objCandidateMaster.TRefRemark = txtTRemark.Text;
                objCandidateMaster.TAttDoc1 = "";

                string mVacancyId = Convert.ToString(Session["VacancyCode"]);
                objCandidateMaster.VacancyCode = General.DecodeData(mVacancyId);
                // Everything is assigned before this call. The error handling below follows the
                // same rules as the ref-string check described earlier.
                objCandidateMaster.SaveCandidateMaster(ref strCandidateID);

                if (strCandidateID != "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Error','" + strCandidateID + "','error');", true);
                    return;
                }
                else if (objCandidateMaster.ex != null)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Error','Cannot save Record.','error');", true);
                    return;
                }

                // On submit the profile is locked and the settings are reloaded to decide whether
                // HR is emailed, using the candidate code from the text box. Response.Redirect
                // ends the request, so the statements after this block run only for Save.
                if (blisSubmit == true)
                {
                    objCandidateMaster.UpdateIsProfilelock(Convert.ToInt32(objCandidateMaster.CandidateID));

                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["ProviderName"]));
                    objUserSetUp.GetRecrSett();

                    if (objUserSetUp.CandidateonSubmitSendEmailToHR == "Y")
                    {
                        objCandidateMaster.SendEmailToHROnJobApplicationByCandidate(Convert.ToString(txt_CanCode.Text));
                    }

                    Response.Redirect("Submitted.html");
                    Response.End();
                }

                // After a plain save the delete flags go back to "N" so the next save does not
                // delete again. ShowDocLink then shows links for the files just stored.
                hdnCandidateID.Value = Convert.ToString(objCandidateMaster.CandidateID);
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Saved!','Record saved Successfully.','success');", true);
                hdnDeleteResume.Value = "N";

                hdnDelCanDoc1.Value = "N";
                hdnDelCanDoc2.Value = "N";
                hdnDelCanDoc3.Value = "N";
                hdnDelCanDoc4.Value = "N";
                hdnDelCanDoc5.Value = "N";

                ShowDocLink();
            }
            catch (Exception ex)
            {
                exe = ex;
                // Unlike the older handlers, this path shows the exception message to the user
                // before running the session check.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Error','" + Convert.ToString(ex.Message) + "','error');", true);
                General.CandidateSessionExpire();
            }
        }
    }

    /// <summary>
    /// Only flags the resume for deletion. ShowDocLink then hides its link and re-enables the file
    /// input, and SaveData removes the file on the next save.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDeleteResume.Value = "Y";
        ShowDocLink();
    }

    /// <summary>
    /// The file is deleted only when the stored name is a plain file name. The hidden name is
    /// cleared in every case, so the link disappears even when nothing was deleted.
    /// </summary>
    private void Resume_DeleteFile()
    {
        string strError = string.Empty;
        if (IsPlainFileName(hdnUploadedFile.Value))
        {
            General.CheckFileExists_Delete(General.GetUserDataPath(Recr_ResumeUploadPath, hdnUploadedFile.Value), ref strError);
        }
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Resets every input, sets the candidate id to "0", clears the document names and delete
    /// flags, hides every link and delete icon, and shows both action buttons. It also fetches the
    /// next candidate code for display. It is called only on the first request, before any record
    /// is loaded.
    /// </summary>
    public void EmptyFill()
    {
        objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
        dp_CanTitle.Text = "";
        dp_Gender.Text = "";
        txt_CanName.Text = "";
        txt_CanMiddleName.Text = "";
        txt_CanLastName.Text = "";
        txt_CanCode.Text = objCandidateMaster.NextCode("CanCode");
        txt_CanDob.Text = "";
        txt_Age.Text = "";

        dp_HasPassport.Text = "";
        txtPassportExpDt.Text = "";

        txtVisaStatus.Text = "";

        txtPanNo.Text = "";
        txtAadharNo.Text = "";
        txtUniqueInfo3.Text = "";

        txt_CanMobile1.Text = "";
        txt_CanEmail.Text = "";
        txt_CanLiLink.Text = "";

        txt_CanAdd1.Text = "";
        txt_CanAdd2.Text = "";
        txt_CanAdd3.Text = "";
        txtNationality.Text = "";
        txt_CanCity.Text = "";
        txt_CanPinCode.Text = "";

        txtHighestQuali.Text = "";
        txtYears.Text = "";
        txtMonths.Text = "";
        txtSkillSet.Text = "";
        txtNoticePeriod.Text = "";
        txtPrevOrg.Text = "";
        txtLastPosition.Text = "";
        txtLastSal.Text = "";
        txtExpectedSal.Text = "";
        txt_PrefLocation.Text = "";
        txtRefRemark.Text = "";
        txtMediRemark.Text = "";
        txtEmergCPName.Text = "";
        txtEmergCPNo.Text = "";
        txtEmergCPRelation.Text = "";
        txtLanguagesKnwn.Text = "";

        hdnCandidateID.Value = "0";

        hdnPhoto.Value = "";
        hdnPhotoFileName.Value = "";

        // Email is always taken from the signed-in session and is rendered read-only but still
        // posted, so SaveData receives it.
        txt_CanEmail.Attributes.Add("readonly", "true");

        lnktxt_ResumeFile.Visible = false;

        txt_CanDob.Attributes.Add("autocomplete", "off");

        hdnCanDoc1.Value = string.Empty;
        hdnCanDoc2.Value = string.Empty;
        hdnCanDoc3.Value = string.Empty;
        hdnCanDoc4.Value = string.Empty;
        hdnCanDoc5.Value = string.Empty;

        hdnDelCanDoc1.Value = string.Empty;
        hdnDelCanDoc2.Value = string.Empty;
        hdnDelCanDoc3.Value = string.Empty;
        hdnDelCanDoc4.Value = string.Empty;
        hdnDelCanDoc5.Value = string.Empty;

        hlCanDoc1.Visible = false;
        hlCanDoc2.Visible = false;
        hlCanDoc3.Visible = false;
        hlCanDoc4.Visible = false;
        hlCanDoc5.Visible = false;

        imgDelFile.Visible = false;
        imgbtnCanDoc1.Visible = false;
        imgbtnCanDoc2.Visible = false;
        imgbtnCanDoc3.Visible = false;
        imgbtnCanDoc4.Visible = false;
        imgbtnCanDoc5.Visible = false;

        hdnDeleteResume.Value = string.Empty;
        btnSave.Visible = true;
        btnSubmit.Visible = true;
    }

    /// <summary>
    /// Shows the expiry date controls only when "1" is chosen, matching SaveData, which parses the
    /// expiry only in that case.
    /// </summary>
    protected void dp_HasPassport_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dp_HasPassport.SelectedValue == "1")
        {
            lblPassportExpDt.Visible = true;
            txtPassportExpDt.Visible = true;
            imgExpiryDt.Visible = true;
        }
        else
        {
            lblPassportExpDt.Visible = false;
            txtPassportExpDt.Visible = false;
            imgExpiryDt.Visible = false;
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Age is cleared first and recalculated from the new date. An unparseable date makes the
    /// conversion throw, the exception is ignored, and age stays empty, so the next save stops with
    /// "Age cannot be blank."
    /// </summary>
    protected void txt_CanDob_TextChanged(object sender, EventArgs e)
    {
        txt_Age.Text = "";
        if (txt_CanDob.Text != "")
        {
            try
            {
                txt_Age.Text = Convert.ToString(SpineCommonLib.SpineStdFunctions.CalculateAge(Convert.ToDateTime(txt_CanDob.Text)));
            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// Loads the record for the given id into the business object and copies it into the controls.
    /// Null dates become blank boxes, stored months become years and months, amounts get two
    /// decimals, and the stored file names go into the hidden fields. It ends by calling
    /// ShowDocLink to build the download links.
    /// </summary>
    private void CallFill(string CandidateId)
    {
        objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));

        objCandidateMaster.CallFill_CandidateMaster(Convert.ToInt32(CandidateId));
        hdnCandidateID.Value = Convert.ToString(objCandidateMaster.CandidateID);

        txt_CanCode.Text = objCandidateMaster.CanCode;

        hdnPhoto.Value = Convert.ToString(objCandidateMaster.CanPhoto ?? "").Trim();

        dp_CanTitle.SelectedValue = objCandidateMaster.CanTitle;
        dp_Gender.SelectedValue = objCandidateMaster.Gender;
        txt_CanName.Text = objCandidateMaster.CanName;
        txt_CanMiddleName.Text = objCandidateMaster.CanMiddleName;
        txt_CanLastName.Text = objCandidateMaster.CanLastName;
        // Convert.ToString returns an empty string for a null value, so a missing date shows as a
        // blank box instead of a formatted date.
        if (Convert.ToString(objCandidateMaster.CanDob) != "")
        {
            txt_CanDob.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.CanDob));
        }
        else
        {
            txt_CanDob.Text = "";
        }
        txt_Age.Text = Convert.ToString(objCandidateMaster.Age);

        dp_HasPassport.SelectedValue = Convert.ToString(objCandidateMaster.HasPassport);
        if (Convert.ToString(objCandidateMaster.PassportExpDt) != "")
        {
            txtPassportExpDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.PassportExpDt));
        }
        else
        {
            txtPassportExpDt.Text = "";
        }
        if (Convert.ToString(objCandidateMaster.HasPassport) == "1")
        {
            lblPassportExpDt.Visible = true;
            txtPassportExpDt.Visible = true;
            imgExpiryDt.Visible = true;
        }
        else
        {
            lblPassportExpDt.Visible = false;
            txtPassportExpDt.Visible = false;
            imgExpiryDt.Visible = false;
        }

        txtVisaStatus.Text = objCandidateMaster.CanVisaStatus;

        txtPanNo.Text = objCandidateMaster.UniqueInfo1;
        txtAadharNo.Text = objCandidateMaster.UniqueInfo2;
        txtUniqueInfo3.Text = objCandidateMaster.UniqueInfo3;

        txt_CanMobile1.Text = objCandidateMaster.CanMobile1;
        txt_CanEmail.Text = objCandidateMaster.CanEmail;
        txt_CanLiLink.Text = objCandidateMaster.CanLi_Link;

        txt_CanAdd1.Text = objCandidateMaster.CanAdd1;
        txt_CanAdd2.Text = objCandidateMaster.CanAdd2;
        txt_CanAdd3.Text = objCandidateMaster.CanAdd3;
        txtNationality.Text = objCandidateMaster.CanNationality;
        txt_CanCity.Text = objCandidateMaster.CanCity;
        txt_CanPinCode.Text = objCandidateMaster.CanPinCode;

        int yrs = 0;
        int mths = 0;
        // The stored total months are read back as a whole number and split into the years and
        // months boxes, reversing the TotalMonths call in SaveData.
        General.MonthsToYears(Convert.ToInt32(Conversion.Val(Convert.ToString(objCandidateMaster.TotalExp))), ref yrs, ref mths);

        txtYears.Text = Convert.ToString(yrs);
        txtMonths.Text = Convert.ToString(mths);
        txtSkillSet.Text = objCandidateMaster.skillset;
        txtNoticePeriod.Text = Convert.ToString(objCandidateMaster.CanNotice);
        txtPrevOrg.Text = objCandidateMaster.PrevOrgName;
        txtLastPosition.Text = objCandidateMaster.LastPosition;
        if (Convert.ToString(objCandidateMaster.LastSal) != string.Empty)
        {
            // The salary is shown with two decimals, so 450000 appears as "450000.00".
            txtLastSal.Text = string.Format("{0:0.00}", Conversion.Val(Convert.ToString(objCandidateMaster.LastSal)));
        }
        if (Convert.ToString(objCandidateMaster.ExpectedSal) != string.Empty)
        {
            txtExpectedSal.Text = string.Format("{0:0.00}", Conversion.Val(Convert.ToString(objCandidateMaster.ExpectedSal)));
        }
        txt_PrefLocation.Text = objCandidateMaster.PrefLocation;
        txtRefRemark.Text = objCandidateMaster.RefRemark;
        txtMediRemark.Text = objCandidateMaster.MediRemark;
        txtEmergCPName.Text = objCandidateMaster.EmergCPName;
        txtEmergCPNo.Text = objCandidateMaster.EmergCPNo;
        txtEmergCPRelation.Text = objCandidateMaster.EmergCPRelation;
        txtLanguagesKnwn.Text = objCandidateMaster.LanguagesKnown;

        hdnUploadedFile.Value = Convert.ToString(objCandidateMaster.ResumeFile);
        // hdnOrgName mirrors the loaded selection, as the list's change handler does on later
        // edits.
        ddl_SocialMedia.SelectedValue = Convert.ToString(objCandidateMaster.RefID);
        hdnOrgName.Value = Convert.ToString(objCandidateMaster.RefID);

        txtHighestQuali.Text = objCandidateMaster.HighestQuali;
        txtHSpecification.Text = objCandidateMaster.HSpecification;
        txtHUniversity.Text = objCandidateMaster.HUniversity;
        txtHPercentage.Text = Convert.ToString(objCandidateMaster.HPassPercent);
        txtHGrade.Text = objCandidateMaster.HPassGrade;
        txtHYear.Text = objCandidateMaster.HPassYear;
        txtSecondQuali.Text = objCandidateMaster.SDegree;
        txtSSpecification.Text = objCandidateMaster.SSpecification;
        txtSUniversity.Text = objCandidateMaster.SUniversity;
        txtSPercentage.Text = Convert.ToString(objCandidateMaster.SPassPercent);
        txtSGrade.Text = objCandidateMaster.SPassGrade;
        txtSYear.Text = objCandidateMaster.SPassYear;
        txtThirdQuali.Text = objCandidateMaster.TDegree;
        txtTSpecification.Text = objCandidateMaster.TSpecification;
        txtTUniversity.Text = objCandidateMaster.TUniversity;
        txtTPercentage.Text = Convert.ToString(objCandidateMaster.TPassPercent);
        txtTGrade.Text = objCandidateMaster.TPassGrade;
        txtTYear.Text = objCandidateMaster.TPassYear;

        txtCOrgName.Text = objCandidateMaster.COrgName;
        txtCDesigName.Text = objCandidateMaster.CDesigName;
        int Cyrs = 0;
        int Cmths = 0;
        General.MonthsToYears(Convert.ToInt32(Conversion.Val((objCandidateMaster.CExpYears))), ref Cyrs, ref Cmths);
        txtCYears.Text = Convert.ToString(Cyrs);
        txtCMonths.Text = Convert.ToString(Cmths);
        if (Convert.ToString(objCandidateMaster.CFromDt) != "")
        {
            txtCFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.CFromDt));
        }
        else
        {
            txtCFromDate.Text = "";
        }
        if (Convert.ToString(objCandidateMaster.CToDt) != "")
        {
            txtCToDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.CToDt));
        }
        else
        {
            txtCToDate.Text = "";
        }
        // CTC is stored as text. Val turns it into a number, so "12.5" shows as "12.50" and null
        // shows as "0.00".
        txtCCTCAmt.Text = string.Format("{0:0.00}", Conversion.Val(objCandidateMaster.CCTCAmt ?? ""));
        txtCRemark.Text = objCandidateMaster.CRefRemark;
        hdnClnkAttach1.Value = Convert.ToString(objCandidateMaster.CAttDoc1);

        txtSOrgName.Text = objCandidateMaster.SOrgName;
        txtSDesigName.Text = objCandidateMaster.SDesigName;
        int Syrs = 0;
        int Smths = 0;
        General.MonthsToYears(Convert.ToInt32(Conversion.Val((objCandidateMaster.SExpYears))), ref Syrs, ref Smths);
        txtSYears.Text = Convert.ToString(Syrs);
        txtSMonths.Text = Convert.ToString(Smths);

        if (Convert.ToString(objCandidateMaster.SFromDt) != "")
        {
            txtSFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.SFromDt));
        }
        else
        {
            txtSFromDate.Text = "";
        }
        if (Convert.ToString(objCandidateMaster.SToDt) != "")
        {
            txtSToDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.SToDt));
        }
        else
        {
            txtSToDate.Text = "";
        }
        txtSCTCAmt.Text = string.Format("{0:0.00}", Conversion.Val(objCandidateMaster.SCTCAmt ?? ""));
        txtSRemark.Text = objCandidateMaster.SRefRemark;
        hdnSlnkAttach1.Value = Convert.ToString(objCandidateMaster.SAttDoc1);

        txtTOrgName.Text = objCandidateMaster.TOrgName;
        txtTDesigName.Text = objCandidateMaster.TDesigName;
        int Tyrs = 0;
        int Tmths = 0;
        General.MonthsToYears(Convert.ToInt32(Conversion.Val((objCandidateMaster.TExpYears))), ref Tyrs, ref Tmths);
        txtTYears.Text = Convert.ToString(Tyrs);
        txtTMonths.Text = Convert.ToString(Tmths);
        if (Convert.ToString(objCandidateMaster.TFromDt) != "")
        {
            txtTFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.TFromDt));
        }
        else
        {
            txtTFromDate.Text = "";
        }
        if (Convert.ToString(objCandidateMaster.TToDt) != "")
        {
            txtTToDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.TToDt));
        }
        else
        {
            txtTToDate.Text = "";
        }
        txtTCTCAmt.Text = string.Format("{0:0.00}", Conversion.Val(objCandidateMaster.TCTCAmt ?? ""));
        txtTRemark.Text = objCandidateMaster.TRefRemark;
        hdnTlnkAttach1.Value = Convert.ToString(objCandidateMaster.TAttDoc1);

        // Filled slots show a link and a delete icon, while empty slots show the file input again.
        hdnCanDoc1.Value = objCandidateMaster.CanDoc1;
        hdnCanDoc2.Value = objCandidateMaster.CanDoc2;
        hdnCanDoc3.Value = objCandidateMaster.CanDoc3;
        hdnCanDoc4.Value = objCandidateMaster.CanDoc4;
        hdnCanDoc5.Value = objCandidateMaster.CanDoc5;

        ShowDocLink();
    }

    /// <summary>
    /// Rebuilds the resume and document controls from the hidden fields. A stored name that is not
    /// flagged for deletion gets a download link and delete icon, and its file input is disabled.
    /// Otherwise the input is shown and the link hidden. It is called after loading, after each
    /// delete click and deletion, and after a save.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty && hdnDeleteResume.Value != "Y")
        {
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);
            sb.Append("~/fdm.aspx?fpath=");
            // Both the relative path and the file name are encoded with General.EncodeData before
            // they go into the download page's query string. The path is the folder constant
            // followed directly by the stored name.
            sb.Append(General.EncodeData(Recr_ResumeUploadPath + Convert.ToString(hdnUploadedFile.Value)));
            sb.Append("&fname=");
            sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
            lnktxt_ResumeFile.Visible = true;
            lnktxt_ResumeFile.Target = "_blank";
            lnktxt_ResumeFile.NavigateUrl = sb.ToString();
            lnktxt_ResumeFile.Text = "View Document";
            // While a resume is stored, the file input stays disabled. A new file can be chosen
            // only after clicking the delete icon.
            txt_ResumeFile.Enabled = false;
            imgDelFile.Visible = true;
        }
        else
        {
            txt_ResumeFile.Enabled = true;
            lnktxt_ResumeFile.Visible = false;
            imgDelFile.Visible = false;
        }

        HiddenField[] arrLnkMandatory = new HiddenField[ArrLenDoc] { hdnIsCanDoc1Mandatory, hdnIsCanDoc2Mandatory, hdnIsCanDoc3Mandatory, hdnIsCanDoc4Mandatory, hdnIsCanDoc5Mandatory };
        Label[] arrlblCan = new Label[ArrLenDoc] { lblCanDocument1, lblCanDocument2, lblCanDocument3, lblCanDocument4, lblCanDocument5 };
        HiddenField[] arrUploadFile = new HiddenField[ArrLenDoc] { hdnCanDoc1, hdnCanDoc2, hdnCanDoc3, hdnCanDoc4, hdnCanDoc5 };
        HyperLink[] arrLink = new HyperLink[5] { hlCanDoc1, hlCanDoc2, hlCanDoc3, hlCanDoc4, hlCanDoc5 };
        FileUpload[] arrLnkFile = new FileUpload[ArrLenDoc] { fuCanDocument1, fuCanDocument2, fuCanDocument3, fuCanDocument4, fuCanDocument5 };
        Image[] arrImgDel = new Image[ArrLenDoc] { imgbtnCanDoc1, imgbtnCanDoc2, imgbtnCanDoc3, imgbtnCanDoc4, imgbtnCanDoc5 };
        HiddenField[] arrHDelCan = new HiddenField[ArrLenDoc] { hdnDelCanDoc1, hdnDelCanDoc2, hdnDelCanDoc3, hdnDelCanDoc4, hdnDelCanDoc5 };

        // Same rule as the resume, applied per slot. A filled slot also hides its file input with
        // display:none, which the else branch turns back to block.
        for (int i = 0; i < arrUploadFile.Length; i++)
        {
            if (arrUploadFile[i].Value != string.Empty && arrHDelCan[i].Value != "Y")
            {
                StringBuilder sb = new StringBuilder();
                sb.Remove(0, sb.Length);
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(Recr_CanDocPath + Convert.ToString(arrUploadFile[i].Value)));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(arrUploadFile[i].Value)));
                arrLink[i].Visible = true;
                arrLink[i].Target = "_blank";
                arrLink[i].NavigateUrl = sb.ToString();
                arrLink[i].Text = "View Document";
                arrLnkFile[i].Enabled = false;
                arrImgDel[i].Visible = true;
                arrLnkFile[i].Style.Add("display", "none");
            }
            else
            {
                arrLnkFile[i].Enabled = true;
                arrLnkFile[i].Style.Add("display", "block");
                arrLink[i].Visible = false;
                arrImgDel[i].Visible = false;
            }
        }
    }

    protected void txtCFromDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {

        }
    }

    protected void txtCToDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {

        }
    }

    protected void txtSFromDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {

        }
    }

    protected void txtSToDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {

        }
    }
    protected void txtTFromDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {

        }
    }

    protected void txtTToDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Submits the profile with its own set of checks. It writes a new resume directly under the
    /// decoded session DocPath, named with the candidate code plus "_" plus the client name. It
    /// then runs btnSave_Click when the page is valid, locks the profile by the hidden id, and
    /// redirects.
    /// </summary>
    protected void btnSubmit_ClickOld(object sender, EventArgs e)
    {
        Regex regex = new Regex("/^[ a-zA-Z0-9]+$/");
        try
        {
            if (txt_CanName.Text == string.Empty)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Name cannot be blank.','info');", true);
                return;
            }

            if (txt_CanDob.Text == string.Empty)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Birth Date should be in dd-MMM-yyyy format.','info');", true);
                return;
            }

            if (txt_Age.Text == string.Empty)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be blank.','info');", true);
                return;
            }
            if (txt_Age.Text != "")
            {
                if (Convert.ToInt32(txt_Age.Text) < 14)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be less than 14.','info');", true);
                    return;
                }
                if (Convert.ToInt32(txt_Age.Text) > 100)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Age cannot be greater than 100.','info');", true);
                    return;
                }
            }

            if (txtSkillSet.Text != string.Empty)
            {
                if (!(txtSkillSet.Text.Length <= 2000))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Skill Set value should be Less then 2000 characters.','info');", true);
                    return;
                }
            }

            if (txtVisaStatus.Text != string.Empty)
            {
                if (regex.IsMatch(txtVisaStatus.Text))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Special characters not allowed in Visa Information.','info');", true);
                    return;
                }
            }

            if (txtNationality.Text != string.Empty)
            {
                if (regex.IsMatch(txtNationality.Text))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Special characters not allowed in Nationality.','info');", true);
                    return;
                }
            }

            if (txtPrevOrg.Text != string.Empty)
            {
                if (regex.IsMatch(txtPrevOrg.Text))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Special characters not allowed in Previous Organization Name.','info');", true);
                    return;
                }
            }

            if (ddl_SocialMedia.SelectedItem.Text == "")
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Social Media Selection cannot be blank.','info');", true);
                return;
            }

            if (hdnUploadedFile.Value == string.Empty)
            {
                if (txt_ResumeFile.FileName != "")
                {
                    string[] arrpath = new string[] { General.DecodeData(Convert.ToString(Session["DocPath"])) + Recr_ResumeUploadPath };
                    // With a single element Path.Combine returns it unchanged, so the path is the
                    // session folder followed by the resume folder.
                    string fullPath = Path.Combine(arrpath);
                    hdnUploadedFile.Value = txt_CanCode.Text + "_" + txt_ResumeFile.FileName;

                    FileInfo flInfo = new FileInfo(txt_ResumeFile.FileName);
                    if (!Directory.Exists(fullPath))
                    {
                        Directory.CreateDirectory(fullPath);
                    }

                    txt_ResumeFile.SaveAs(fullPath + hdnUploadedFile.Value);
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewMsgPopUp('Information','Please select a Resume file to upload.','info');", true);
                    return;
                }
            }

            if (this.Page.IsValid)
            {
                btnSave_Click(null, null);
            }

            objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
            objCandidateMaster.UpdateIsProfilelock(Convert.ToInt32(hdnCandidateID.Value));

            Response.Redirect("Submitted.html");
            Response.End();
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Submit runs the shared save with locking enabled. Exceptions are stored in exe and the
    /// session check runs, with no popup added here.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.Page.IsValid)
            {
                SaveData(true);
            }
        }
        catch (Exception ex)
        {
            exe = ex;
            General.CandidateSessionExpire();
        }
    }

    /// <summary>
    /// Adds the readonly attribute to the identity fields and age. The controls stay enabled, so
    /// their values are still posted and saved.
    /// </summary>
    private void CallLockedFields()
    {
        dp_CanTitle.Attributes.Add("readonly", "true");
        dp_Gender.Attributes.Add("readonly", "true");
        txt_CanName.Attributes.Add("readonly", "true");
        txt_CanMiddleName.Attributes.Add("readonly", "true");
        txt_CanLastName.Attributes.Add("readonly", "true");
        txtPanNo.Attributes.Add("readonly", "true");
        txtAadharNo.Attributes.Add("readonly", "true");
        txt_Age.Attributes.Add("readonly", "true");
    }

    /// <summary>
    /// Only "Social Media" is handled. AdvMaster sets up the data source by reference, and the
    /// inserted blank first item is what SaveData treats as no selection.
    /// </summary>
    protected void FillMasters(string MasterType, SqlDataSource mSqlDataSource)
    {
        if (MasterType == "Social Media")
        {
            CyleZa.GenericSearch.AdvMaster(ref colPos, ref mSqlDataSource, Convert.ToString(Session["ProviderName"]));
            ddl_SocialMedia.Items.Insert(0, new ListItem(string.Empty, string.Empty));
            ddl_SocialMedia.SelectedIndex = 0;
            ddl_SocialMedia.DataBind();
        }
    }

    protected void ddl_SocialMedia_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnOrgName.Value = ddl_SocialMedia.SelectedValue;
    }

    /// <summary>
    /// Moves one tab forward, using hdnTab to remember the position between postbacks. An
    /// unparseable value throws, and the handler ignores the exception without changing the tab.
    /// </summary>
    protected void btnNext_Click(object sender, EventArgs e)
    {
        try
        {
            hdnTab.Value = Convert.ToString(Convert.ToInt32(hdnTab.Value) + 1);
            ShowHideTab(Convert.ToInt32(hdnTab.Value));
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Moves one tab back the same way. ShowHideTab hides the Previous button on tab 1, so the
    /// count normally stays at 1 or above.
    /// </summary>
    protected void lnkPrevious_Click(object sender, EventArgs e)
    {
        try
        {
            hdnTab.Value = Convert.ToString(Convert.ToInt32(hdnTab.Value) - 1);
            ShowHideTab(Convert.ToInt32(hdnTab.Value));
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Hides all seven panels and then shows only the one numbered intTab. For example, 1 shows
    /// Personal and hides Previous, and 7 shows Upload and hides Next. A number outside 1 to 7
    /// leaves every panel hidden with both buttons visible.
    /// </summary>
    protected void ShowHideTab(int intTab)
    {
        try
        {
            btnNext.Visible = true;
            lnkPrevious.Visible = true;

            PersonalTab.Style.Add("display", "none");
            ContactTab.Style.Add("display", "none");
            AddressTab.Style.Add("display", "none");
            QualificationTab.Style.Add("display", "none");
            ExperienceTab.Style.Add("display", "none");
            PreferenceTab.Style.Add("display", "none");
            UploadTab.Style.Add("display", "none");

            if (intTab == 1)
            {
                lnkPrevious.Visible = false;
                PersonalTab.Style.Add("display", "block");
            }
            if (intTab == 2)
            {
                ContactTab.Style.Add("display", "block");
            }
            if (intTab == 3)
            {
                AddressTab.Style.Add("display", "block");
            }
            if (intTab == 4)
            {
                QualificationTab.Style.Add("display", "block");
            }
            if (intTab == 5)
            {
                ExperienceTab.Style.Add("display", "block");
            }
            if (intTab == 6)
            {
                PreferenceTab.Style.Add("display", "block");
            }
            if (intTab == 7)
            {
                UploadTab.Style.Add("display", "block");
                btnNext.Visible = false;
            }
            hdnTab.Value = intTab.ToString();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Flags document slot 1 for deletion and refreshes the links. SaveData deletes the file
    /// through DeleteDoc on the next save, and slots 2 to 5 follow the same pattern.
    /// </summary>
    protected void imgbtnCanDoc1_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc1.Value = "Y";
        ShowDocLink();
    }

    protected void imgbtnCanDoc2_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc2.Value = "Y";
        ShowDocLink();
    }

    protected void imgbtnCanDoc3_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc3.Value = "Y";
        ShowDocLink();
    }

    protected void imgbtnCanDoc4_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc4.Value = "Y";
        ShowDocLink();
    }

    protected void imgbtnCanDoc5_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc5.Value = "Y";
        ShowDocLink();
    }

    /// <summary>
    /// Deletes a stored document only when its name is a plain file name. It then always clears the
    /// hidden name, so SaveData saves the slot as empty unless a new file is uploaded in the same
    /// request.
    /// </summary>
    private void DeleteDoc(HiddenField hdnDoc)
    {
        string strError = string.Empty;

        if (IsPlainFileName(hdnDoc.Value))
        {
            General.CheckFileExists_Delete(General.GetUserDataPath(Recr_CanDocPath, hdnDoc.Value), ref strError);
        }
        hdnDoc.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Accepts a name only if it is non-empty, contains no character that is invalid in a file
    /// name, and is not made only of dots. Path separators count as invalid. So "cv.pdf" passes,
    /// "..\\x.pdf" fails on the backslash, and ".." fails because trimming the dots leaves nothing.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim('.').Length > 0;
    }
}
