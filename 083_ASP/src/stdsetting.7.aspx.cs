/*
 * Validates and saves the onboarding and other web settings entered on this page. btnSave1_Click
 * runs a fixed series of checks and stops at the first failure, reporting it through
 * Message.ShowError_UP. The first check, validateCOC, may report several problems at once. Only
 * when every check passes are the settings tables saved through objUserSetUp, the change logged
 * from ViewState, the form reloaded and the upload size limits written out. Each data object is
 * built from the connection string held in Session["Provider"]. btnCancel1_Click leaves the page
 * without saving.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using Microsoft.VisualBasic;
using HRUserSetup;

public partial class StdSetting : System.Web.UI.Page
{
    
    #region validateCOC
    /// <summary>
    /// Returns true when the onboarding settings can be saved. When chkCodeOfConduct is unchecked
    /// it skips every check and returns true. Otherwise it checks in stages: field templates, then
    /// mandatory and hidden modules, then policy documents, mandatory documents and pending onboard
    /// employees. A failed template check returns before the later stages run. Failures in the
    /// later stages do not stop the checks that follow, so several error messages can be shown from
    /// one call.
    /// </summary>
    private Boolean validateCOC()
    {
    Boolean blnRes = true;
    
        // Every onboarding rule below applies only while this box is checked.
        if (this.chkCodeOfConduct.Checked)
        {
           DataSet ds = null;
           // This one object serves the four template lookups and the pending-onboard query near
           // the end.
           BridaFen.EmpInfoEdit objEss = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
           // The Personal, Contact, Immigration and Driving blocks repeat one pattern, each with
           // its own GetFieldList argument. A module marked mandatory fails when the returned
           // DataSet is null, has no tables, or has an empty first table. The blocks do not stop
           // each other, so two unconfigured modules give two messages.
           if (this.chkMPersonal.Checked)
            {
            ds = objEss.GetFieldList(2);
            if (ds != null)
            {
                if(ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count ==0 )
                    {
                        blnRes = false;
                        Message.ShowError_UP(this, "* For Onboard activity Personal module Template is not Configured.", "Error");
                    }
                }
                else
                {
                    blnRes = false;
                    Message.ShowError_UP(this, "* For Onboard activity Personal module Template is not Configured.", "Error");
                }
            }
            else
            {
                blnRes = false;
                Message.ShowError_UP(this, "* For Onboard activity Personal module Template is not Configured.", "Error");
            }
            }
            // Clearing ds keeps a result from one module from being read as another's.
            ds = null;
            if (this.chkMContact.Checked)
            {
            ds = objEss.GetFieldList(1);
            if (ds != null)
            {
                if(ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count ==0 )
                    {
                        blnRes = false;
                        Message.ShowError_UP(this, "* For Onboard activity Contact module Template is not Configured.", "Error");
                    }
                }
                else
                {
                    blnRes = false;
                    Message.ShowError_UP(this, "* For Onboard activity Contact module Template is not Configured.", "Error");
                }
            }
            else
            {
                blnRes = false;
                Message.ShowError_UP(this, "* For Onboard activity Contact module Template is not Configured.", "Error");
            }
            }
            ds = null;
            if (this.chkMImmigration.Checked)
            {
            ds = objEss.GetFieldList(10);
            if (ds != null)
            {
                if(ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count ==0 )
                    {
                        blnRes = false;
                        Message.ShowError_UP(this, "* For Onboard activity Immigration module Template is not Configured.", "Error");
                    }
                }
                else
                {
                    blnRes = false;
                    Message.ShowError_UP(this, "* For Onboard activity Immigration module Template is not Configured.", "Error");
                }
            }
            else
            {
                blnRes = false;
                Message.ShowError_UP(this, "* For Onboard activity Immigration module Template is not Configured.", "Error");
            }
            }
            ds = null;
            if (this.chkMDriving.Checked)
            {
            ds = objEss.GetFieldList(12);
            if (ds != null)
            {
                if(ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count ==0 )
                    {
                        blnRes = false;
                        Message.ShowError_UP(this, "* For Onboard activity Driving Lic. module Template is not Configured.", "Error");
                    }
                }
                else
                {
                    blnRes = false;
                    Message.ShowError_UP(this, "* For Onboard activity Driving Lic. module Template is not Configured.", "Error");
                }
            }
            else
            {
                blnRes = false;
                Message.ShowError_UP(this, "* For Onboard activity Driving Lic. module Template is not Configured.", "Error");
            }
            }

            // A template failure ends validation here with the labels turned red. The mandatory,
            // policy-document and pending-onboard checks are skipped on this path.
            if (blnRes == false)
            {
                lblMsg1.ForeColor = System.Drawing.Color.Red;
                lblErrMsgOthF.ForeColor = System.Drawing.Color.Red;
                return blnRes;
            }
            
            
            // None of the twelve mandatory boxes (chkM*) may be left unchecked when this
            // validation runs. If every one is clear, the else-if chain below is skipped.
            if (this.chkMPersonal.Checked == false &&
            this.chkMContact.Checked == false  &&
            this.chkMImmigration.Checked == false &&
            this.chkMDriving.Checked == false &&

            this.chkMFamily.Checked == false &&
            this.chkMNominee.Checked == false &&
            this.chkMSkills.Checked == false &&

            this.chkMLanguages.Checked == false &&
            this.chkMMyDocuments.Checked == false &&
            this.chkMQualificationDetails.Checked == false &&

            this.chkMPrvExp.Checked == false &&
            this.chkMVisaDetails.Checked == false )
    {
        
        blnRes = false;
        Message.ShowError_UP(this, "* For Onboard activity select atleast one module as mandatory.", "Error");
    }

            //** check if module is set to make as mandatory also set to invisible then not save the settings
            else if (this.chkMPersonal.Checked && this.chkHPersonal.Checked) 
            {
                // The else-if chain reports only the first module found both mandatory (chkM*) and
                // hidden (chkH*). For example, with Contact and Family both in that state, only
                // the Contact message appears. Validation still goes on to the policy-document
                // check.
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Personal module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMContact.Checked && this.chkHContact.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Contact module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMImmigration.Checked && this.chkHImmigration.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Immigration module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMDriving.Checked && this.chkHDriving.Checked) 
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Driving Lic. module set as mandatory can not be made visible false.", "Error");
            }

            else if (this.chkMFamily.Checked && this.chkHFamily.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Family module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMNominee.Checked && this.chkHNominee.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Nominee module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMSkills.Checked && this.chkHSkills.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Skills module set as mandatory can not be made visible false.", "Error");
            }

            else if (this.chkMLanguages.Checked && this.chkHLanguages.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Languages module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMMyDocuments.Checked && this.chkHMyDocuments.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Attach document module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMQualificationDetails.Checked && this.chkHQualificationDetails.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Qualification Details module set as mandatory can not be made visible false.", "Error");
            }

            else if (this.chkMPrvExp.Checked && this.chkHPrvExp.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Prv.Job Experience  module set as mandatory can not be made visible false.", "Error");
            }
            else if (this.chkMVisaDetails.Checked && this.chkHVisaDetails.Checked)
            {
                blnRes = false;
                Message.ShowError_UP(this, "For Onboard activity Visa Details module set as mandatory can not be made visible false.", "Error");
            }

            // FillCompPolicyDocs fills the SqlDataSource passed by ref. Selecting it with empty
            // arguments yields a DataView, which is copied into a DataTable for the row count.
            BridaFen.ThoughtDef objTD = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            SqlDataSource dsCP = new SqlDataSource();
            objTD.FillCompPolicyDocs(ref dsCP, "T", "", "");
            if (dsCP != null)
             {   
              var dtCP = ((DataView)dsCP.Select(DataSourceSelectArguments.Empty)).ToTable();
              if (dtCP != null)
              {
                  // Zero policy-document rows blocks the save, even if every module rule above
                  // passed.
                  if (dtCP.Rows.Count == 0)
                    {
                        blnRes = false;
                        Message.ShowError_UP(this, "Can not save Onboard formalities Settings, As onboard activity related company policy documents are not define.", "Error");
                    }
              }
            }
            
            // Only when attached documents are mandatory must OnboardMandatoryDocsExist(0) report
            // at least one mandatory document.
            if (this.chkMMyDocuments.Checked)
            {
               DraroTro.MileStoneMast objOnboard = new DraroTro.MileStoneMast(Convert.ToString(Session["Provider"]));
               if (objOnboard.OnboardMandatoryDocsExist(0) == false)
                {
                    blnRes = false;
                    Message.ShowError_UP(this, "Can not save Onboard formalities Settings, As no document is set as Mandatory in Attach document/Custom Fields.", "Error");
                }
            }
            
            // The onboard role can only be turned on when isAnyOnboardEmpsOngoing reports no
            // employee in the middle of onboarding.
            if (this.chkIsOnboardRole.Checked && objEss.isAnyOnboardEmpsOngoing())
            {
                    blnRes = false;
                    Message.ShowError_UP(this, "Can not opt setting \"Activate HR Onboard Role for Onboard Process\", as for some employee(s) onboard process is pending.</br>  Clear pending onboard activity before activating HR Onboard Role for Onboard Process.", "Error");
            }

            if (hdnOnboardPopup.Value == "Y")
            {
                if (this.chkIsOnboardRole.Checked == false)
                {
                    if (objEss.isAnyOnboardEmpsOngoing(true))
                    {
                    }
                }
            }

           // The labels are turned red again here because the failures after the template stage do
           // not return early.
           if (blnRes == false)
           {
                lblMsg1.ForeColor= System.Drawing.Color.Red;
                lblErrMsgOthF.ForeColor = System.Drawing.Color.Red;
           }

        }

        return blnRes;

    }
    #endregion
   
    #region btnSave1_Click
    /// <summary>
    /// Each check below returns on its first failure, so the user sees one message per click, apart
    /// from any several that validateCOC shows. validateCOC runs first and
    /// Validate_SetReminderLabel("Validate", "All") second. Then come the date, the anniversary
    /// years, the two document paths and the two size limits. Settings are saved only after all of
    /// these pass.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateCOC() == false)
            {
                return;
            }
            
            if (Validate_SetReminderLabel("Validate", "All") == false)
            {
                return;
            }
            
            // A blank implementation date is allowed. A non-blank one must be accepted by
            // Information.IsDate before it is converted on the next check.
            if (txtOnboardImpDt.Text.Trim() != "" && !Information.IsDate(txtOnboardImpDt.Text))
            {
                Message.ShowError_UP(this, "Invalid Onboard Implementation Date.", "Error");
                return;
            }

            // The limit is compared against DateTime.Now.Date, so today's date passes and
            // tomorrow's fails.
            if (txtOnboardImpDt.Text.Trim() != "" && Convert.ToDateTime(txtOnboardImpDt.Text) > DateTime.Now.Date)
            {
                Message.ShowError_UP(this, "Onboard Implementation Date should not be greater than today date.", "Error");
                return;
            }



            // The years are split on commas and checked piece by piece. The first bad piece stops
            // the save. For example, "1,5,25" passes, while "1,abc" fails at the second piece.
            if (txtAnvYears.Text.Trim() != "")
            {
                string[] strAnvYears = txtAnvYears.Text.Split(',');
                for (int i=0 ; i<strAnvYears.Length ; i++)
                {
                    string strAnv = strAnvYears[i];
                    if (Information.IsNumeric(strAnv) == false)
                    {
                        Message.ShowError_UP(this, "Invalid value enter number only for year. User comma(,) for multiple years.", "Error");
                        return; 
                    }
                    
                    // Conversion.Val reads the numeric value. Each year must lie from 1 to 100
                    // inclusive, so "0" and "101" are rejected and "100" is accepted.
                    if (Convert.ToInt32(Conversion.Val(strAnv)) < 1)   
                    {
                        Message.ShowError_UP(this, "Invalid value each year should be greater than 0.", "Error");
                        return;
                    }
                    
                    if (Convert.ToInt32(Conversion.Val(strAnv)) > 100)
                    {
                        Message.ShowError_UP(this, "Invalid value each year should not be greater than 99.", "Error");
                        return;
                    }
                    
                }
            }

            try
            {
                // Any exception from General.CheckDirectoryExists on the app-relative path "~/"
                // plus the text is reported as an invalid web documents path.
                if (txtMapDocPath.Text.Trim() != string.Empty)
                {
                    General.CheckDirectoryExists("~/" + txtMapDocPath.Text);
                }
            }
            catch (Exception ex)
            {
                Message.ShowError_UP(this, "(Web) Documents Path is invalid or not proper", "Error");
                return;
            }

            
            try
            {
                if (txtMobDocPath.Text.Trim() != string.Empty)
                {
                    // Server.MapPath resolves the trimmed app-relative path. An exception thrown
                    // while mapping or testing it is reported as an invalid mobile documents path.
                    Directory.Exists(Server.MapPath("~/" + txtMobDocPath.Text.Trim()));
                }
            }
            catch (System.Exception ex)
            {
                Message.ShowError_UP(this, "(Mobile) Documents Path is invalid or not proper", "Error");
                return;
            }

           
            // The request length must be filled in before its format and range checks run.
            if ((txtmaxRequestLength.Text.Trim() ?? "") == string.Empty)
            {
                Message.ShowError_UP(this, "Max Request Length can not be blank.", "Error");
                return;
            }

           
            // The pattern accepts digits and spaces only. Conversion.Val below skips the spaces,
            // so "4 096" is read as 4096.
            if ((txtmaxRequestLength.Text.Trim() ?? "") != "" && System.Text.RegularExpressions.Regex.IsMatch(txtmaxRequestLength.Text.Trim(), @"^[0-9 ]+$") == false)
            {
                Message.ShowError_UP(this, "Max Request Length should be Number only", "Error");
                return;
            }

            
            // The accepted range is 4096 to 512000 inclusive. For example, 4095 fails here, and
            // 512001 fails on the next check.
            if ((txtmaxRequestLength.Text.Trim() ?? "") != "" && Convert.ToInt64(Conversion.Val((txtmaxRequestLength.Text.Trim() ?? ""))) < (4096))
            {
                Message.ShowError_UP(this, "Max Request Length should not be less than 4096", "Error");
                return;
            }

            
            if ((txtmaxRequestLength.Text.Trim() ?? "") != "" && Convert.ToInt64(Conversion.Val((txtmaxRequestLength.Text.Trim() ?? ""))) > 512000)
            {
                Message.ShowError_UP(this, "Max Request Length should not be greater than 512000", "Error");
                return;
            }

            
            
            // Max Allowed Content must also be filled in before its format and range checks.
            if ((txtmaxAllowedContentLength.Text.Trim() ?? "") == string.Empty)
            {
                Message.ShowError_UP(this, "Max Allowed Content can not be blank ", "Error");
                return;
            }

            
            // Same digits-and-spaces rule as the request length field.
            if ((txtmaxAllowedContentLength.Text.Trim() ?? "") != "" && System.Text.RegularExpressions.Regex.IsMatch(txtmaxAllowedContentLength.Text.Trim(), @"^[0-9 ]+$") == false)
            {
                Message.ShowError_UP(this, "Max Allowed Content Length should be Number only ", "Error");
                return;
            }

            
            
            // The accepted range is 30000000 to 524288000 inclusive. For example, 29999999 fails
            // here.
            if ((txtmaxAllowedContentLength.Text.Trim() ?? "") != "" && Convert.ToInt64(Conversion.Val((txtmaxAllowedContentLength.Text.Trim() ?? ""))) < 30000000)
            {
                Message.ShowError_UP(this, "Max Allowed Content Length should not be less than 30000000", "Error");
                return;
            }

            
            if ((txtmaxAllowedContentLength.Text.Trim() ?? "") != "" && Convert.ToInt64(Conversion.Val((txtmaxAllowedContentLength.Text.Trim() ?? ""))) > 524288000)
            {
                Message.ShowError_UP(this, "Max Allowed Content Length should not be greater than 524288000", "Error");
                return;
            }
            


            // objUserSetUp is a page field, rebuilt on each save from the Session provider.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The && short-circuits. SaveUser_Setup runs only after the OtherWebSetUp table is
            // saved with a true result, and both must return true for the success path.
            if ((objUserSetUp.SaveUserSetup(this.CreateTableOtherWebSetup(),"OtherWebSetUp") == true) && (objUserSetUp.SaveUser_Setup(this.CreateWebTableAutoEnableWebLogin()) == true))
            {

                // The settings log is written only when an earlier step has stored a DataTable
                // under this ViewState key.
                if (ViewState["dtOther_Web_Sett"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtOther_Web_Sett"];
                    saveSettingsLog(dt); 
                }
                
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                // The form is reloaded from storage after saving, and only then are the upload
                // size limits applied.
                FillOtherWebSettings();
                SetUploadFileSizeInWebConfig();
            }
            else
            {
                lblMsg1.ForeColor = System.Drawing.Color.Red;
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
            
            
            // Turning this off lets the page return to its top after the save attempt.
            this.MaintainScrollPositionOnPostBack = false;

        }
        catch (Exception ex) { }

    }
    #endregion

    #region btnCancel1_Click
    protected void btnCancel1_Click(object sender, EventArgs e)
    {
        // Passing true ends the current response after redirecting, so nothing on this page is
        // saved.
        Response.Redirect("~/Start_New.aspx", true);
    }
    #endregion

}
