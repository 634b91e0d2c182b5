/*
 * Drives an employee onboarding screen from a master page. On the first request for any page other
 * than startcoc.aspx, it sets a section title from the query string and loads the employee's login
 * and submission record. It then ticks the sections already completed and applies the provider's
 * setup flags, which mark each section mandatory or hidden. Section buttons redirect to edit pages
 * whose query strings carry encoded section keys, and setTitle reads those same keys back on the
 * next load. Submitting re-reads the setup, checks every mandatory section against the completed
 * list (and, for documents, an assignment check), saves the agreement and submission record, and
 * re-runs CheckUserStatus. Session supplies Provider, EmpName and CompanyName and receives
 * IsPopoverHide, COC_lstUserStatus and CallFrom.
 */
#pragma warning disable 0219 // variable declared but not used.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class startcoc : System.Web.UI.MasterPage
{
    #region FORM EVENTS
    /// <summary>
    /// Created anew from Session["Provider"] in Page_Load and again in btnSubmit_Click; each
    /// request gets a new master page instance, so nothing set here on the first load is still
    /// present on a postback.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Reassigned by CheckUserStatus, btnSubmit_Click and SaveData, each of which fills a fresh
    /// object, so it holds whatever the last of those calls built.
    /// </summary>
    BridaFen.EmpUserLogin objEmpUserLogin = null;
    BridaFen.EmpPersonalDetail objEmpPersonalDetail = null;
    /// <summary>
    /// Handles the Load event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Any exception in the load logic is stored in SpineCommon.GlobalFunctions.gException and
        // the user is sent to ErrorPage.aspx; Response.Redirect without a second argument also
        // ends the current response.
        try
        {
            // Label text is kept in view state, so both message labels are blanked on every
            // request to stop a message from an earlier postback from showing again.
            this.lblErrMsg.Text = string.Empty;
            this.lblMsg.Text = string.Empty;
            // The hidden field's posted value is checked on every request; only the exact string
            // "true" sets the session flag, and nothing in this class clears that flag once it is
            // set.
            if (hdnIsPopoverHide.Value != "")
            {
                if (hdnIsPopoverHide.Value == "true")
                {
                    Session["IsPopoverHide"] = "true";
                }
            }
            // All setup below runs only on the first request; on postbacks the visibility, titles
            // and hidden field values set here come back through view state.
            if (this.IsPostBack == false)
            {
                // Only the part in parentheses is lowercased, so session values "EMP" and "CO"
                // give "Welcome emp to co"; a missing session value adds nothing to the
                // concatenated string.
                this.lblTitle.Text = "<div class='divWelcomeName'> Welcome " + (Session["EmpName"] + " to " + Session["CompanyName"]).ToLower() + "</div>";

                // The start page shows only the welcome title, without the section links or the
                // submit and exit buttons; every other page using this master gets the full
                // onboarding panel.
                if (Page.AppRelativeVirtualPath == "~/startcoc.aspx")
                {
                    pnllinks.Visible = false;
                    pnlBtn.Visible = false;
                }
                else
                {
                    // setTitle runs before CheckUserStatus because CheckUserStatus replaces
                    // lblTitle with a plain heading once details are submitted, and that
                    // replacement must win.
                    setTitle();
                    pnllinks.Visible = true;
                    pnlBtn.Visible = true;
                    CheckUserStatus();
                    // BodyContentPlaceHolder.Visible was just decided by CheckUserStatus, so the
                    // fixedContent class is added only while details are still unsubmitted.
                    if (BodyContentPlaceHolder.Visible)
                    {
                        pnlContent.CssClass += " fixedContent";
                    }

                    // Convert.ToString turns a missing Session["Provider"] into an empty string
                    // rather than null before it is passed to the setup constructor.
                    objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetUp.GetOtherWebUserSetup();
                    // SaveData reads this hidden field on the submit postback to decide whether to
                    // update the onboard status; a null role is stored as an empty string, which
                    // does not equal "Y".
                    hdnIsOnboardHr.Value = Convert.ToString(objUserSetUp.IsOnboardRole ?? "");

                    // Cleared before the pipe-separated list of mandatory section names is rebuilt
                    // below.
                    hdnValidationInfo.Value = "";
                   
                  
                    // All twelve mandatory markers start hidden, and each one is shown only by its
                    // own flag below, so the visible markers always match the current setup.
                    lblDispMandatoryPersonal.Visible = false;
                    lblDispMandatoryContact.Visible = false;
                    lblDispMandatoryImmigration.Visible = false;
                    lblDispMandatoryDriving.Visible = false;
                    lblDispMandatoryFamily.Visible = false;
                    lblDispMandatoryNominee.Visible = false;
                    lblDispMandatorySkills.Visible = false;
                    lblDispMandatoryLanguages.Visible = false;
                    lblDispMandatoryMyDocuments.Visible = false;
                    lblDispPrvExpDetails.Visible = false;
                    lblDispQualifiDetails.Visible = false; 
                    lblDispVisaDetails.Visible = false;

                    // Each flag that is exactly "Y" appends "|" plus the section key and shows its
                    // marker. The keys are the same strings GetMandatorySections returns and that
                    // CheckUserStatus looks for in the completed list. Example: Personal and
                    // Skills flagged gives "|Personal|Skills".
                    if (objUserSetUp.Personal_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Personal";
                        lblDispMandatoryPersonal.Visible = true;
                    }
                    if (objUserSetUp.Contact_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Contact";
                        lblDispMandatoryContact.Visible = true;
                    }
                    if (objUserSetUp.Immigration_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Immigration";
                        lblDispMandatoryImmigration.Visible = true;
                    }
                    if (objUserSetUp.Driving_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Driving";
                        lblDispMandatoryDriving.Visible = true;
                    }
                    if (objUserSetUp.Family_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Family";
                        lblDispMandatoryFamily.Visible = true;
                    }
                    if (objUserSetUp.Nominee_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Nominee";
                        lblDispMandatoryNominee.Visible = true;
                    }
                    if (objUserSetUp.Skills_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Skills";
                        lblDispMandatorySkills.Visible = true;
                    }
                    if (objUserSetUp.Languages_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "Languages";
                        lblDispMandatoryLanguages.Visible = true;
                    }
                    if (objUserSetUp.MyDocuments_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "MyDocuments";
                        lblDispMandatoryMyDocuments.Visible = true;
                    }
                    // PrvExp and QualifiDetails use the keys "PrvExpDetails" and "QualifiDetails",
                    // not the names of their flags, matching the strings tested in CheckUserStatus
                    // and btnSubmit_Click.
                    if (objUserSetUp.PrvExp_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "PrvExpDetails";
                        lblDispPrvExpDetails.Visible = true;
                    }
                    if (objUserSetUp.QualifiDetails_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "QualifiDetails";
                        lblDispQualifiDetails.Visible = true;
                    }
                    if (objUserSetUp.VisaDetails_COCMandatory == "Y")
                    {
                        hdnValidationInfo.Value += "|" + "VisaDetails";
                        lblDispVisaDetails.Visible = true;
                    }

                    

                    // Keeps the raw visa flag for Show_Page, which passes it encoded as the
                    // ModMand parameter when redirecting to VisaMaster.aspx.
                    hdnVisaModuleMand.Value = Convert.ToString(objUserSetUp.VisaDetails_COCMandatory ?? "");

                    // Removes the leading separator: "|Personal|Skills" becomes "Personal|Skills";
                    // when no section is mandatory the value stays empty and is left alone.
                    if (hdnValidationInfo.Value.Trim() != string.Empty)
                    {
                        hdnValidationInfo.Value = hdnValidationInfo.Value.Substring(1, hdnValidationInfo.Value.Length - 1);
                    }

                    // Hide flags are independent of the mandatory flags. Each one removes the
                    // section's button cell, tick image cell and label cell together, so a section
                    // can be mandatory and hidden at the same time.
                    if (objUserSetUp.Personal_COCHide == "Y")
                    {
                        tdbtnPersonal.Visible = false;
                        tdimgPersonal.Visible = false;
                        tdLblPersonal.Visible = false;
                    }
                    if (objUserSetUp.Contact_COCHide == "Y")
                    {
                        tdbtnContact.Visible = false;
                        tdimgContact.Visible = false;
                        tdLblContact.Visible = false;
                    }
                    if (objUserSetUp.Immigration_COCHide == "Y")
                    {
                        tdbtnImmigration.Visible = false;
                        tdimgImmigration.Visible = false;
                        tdLblImmigration.Visible = false;
                    }
                    if (objUserSetUp.Driving_COCHide == "Y")
                    {
                        tdbtnDriving.Visible = false;
                        tdimgDriving.Visible = false;
                        tdLblDriving.Visible = false;
                    }
                    if (objUserSetUp.Family_COCHide == "Y")
                    {
                        tdbtnFamily.Visible = false;
                        tdimgFamily.Visible = false;
                        tdLblFamily.Visible = false;
                    }
                    if (objUserSetUp.Nominee_COCHide == "Y")
                    {
                        tdbtnNominee.Visible = false;
                        tdimgNominee.Visible = false;
                        tdLblNominee.Visible = false;
                    }
                    if (objUserSetUp.Skills_COCHide == "Y")
                    {
                        tdbtnSkills.Visible = false;
                        tdimgSkills.Visible = false;
                        tdLblSkills.Visible = false;
                    }
                    if (objUserSetUp.Languages_COCHide == "Y")
                    {
                        tdbtnLanguages.Visible = false;
                        tdimgLanguages.Visible = false;
                        tdLblLanguages.Visible = false;
                    }
                    if (objUserSetUp.MyDocuments_COCHide == "Y")
                    {
                        tdbtnMyDocuments.Visible = false;
                        tdimgMyDocuments.Visible = false;
                        tdLblMyDocuments.Visible = false;
                    }
                    // Previous experience uses the tdbtnPrvJobExp button cell but the
                    // PrvExpDetails image and label cells.
                    if (objUserSetUp.PrvExp_COCHide == "Y")
                    {
                        tdbtnPrvJobExp.Visible = false;
                        tdimgPrvExpDetails.Visible = false;
                        tdLblPrvExpDetails.Visible = false;
                    }
                    if (objUserSetUp.QualifiDetails_COCHide == "Y")
                    {
                        tdbtnQualificationDetails.Visible = false;
                        tdimgQualifiDetails.Visible = false;
                        tdLblQualifiDetails.Visible = false;
                    }

                    if (objUserSetUp.VisaDetails_COCHide == "Y")
                    {
                        tdbtnVisaDetails.Visible = false;
                        tdimgVisaDetails.Visible = false;
                        tdLblVisaDetails.Visible = false;
                    }

                    }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared global for the error page, and the redirect
            // without endResponse false stops this request.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    #endregion
    #region USER DEFINED METHODS

    /// <summary>
    /// Checks the user status.
    /// </summary>
    private void CheckUserStatus()
    {
        // Called on the first load, after a successful submit, and from btnRefresh_Click; it
        // rebuilds both the locked or unlocked button state and the tick marks each time, so it
        // can be re-run safely within one request.
        try
        {
            List<string> lstUserActCompleted = null;

            // General.NewEmployee is set to true before every General.GetCurrentEmp call in this
            // class.
            objEmpUserLogin = new BridaFen.EmpUserLogin();
            General.NewEmployee = true;
            objEmpUserLogin.emp_code = General.GetCurrentEmp();
            objEmpUserLogin.FillEmpUserLogin();
            // The approver's remark is shown only when the status is "R" and the remark is not
            // blank; Appr_Remark is trimmed here, so it must not be null on that path.
            if (objEmpUserLogin.ApproveStatus == "R" && objEmpUserLogin.Appr_Remark.Trim() != string.Empty)
            {
                this.lblApprRemarkDisp.Text = "<b>Approver remark : </b>" + objEmpUserLogin.Appr_Remark;
            }
            else
            {
                this.lblApprRemarkDisp.Text = "";
            }

            // These hidden fields carry the loaded record into later postbacks: SaveData reads the
            // code, name, email and mobile back, and btnSubmit_Click parses hdnAgreeDate.
            hdnAgree.Value = Convert.ToString(objEmpUserLogin.CheckAgree);
            hdnAgreeDate.Value = Convert.ToString(objEmpUserLogin.AgreeDate);
            hdnSubmit.Value = Convert.ToString(objEmpUserLogin.SubmitDetails);
            hdnEmpTCode.Value = objEmpUserLogin.EmpTcode;
            hdnEmpName.Value = objEmpUserLogin.EmpName;
            hdnEmpEmail.Value = objEmpUserLogin.EmpEmail;
            hdnEmpMobile.Value = objEmpUserLogin.EmpMobile;
            // SubmitDetails equal to 1 means the details have been sent. In that case all twelve
            // section buttons are disabled, submit is hidden, and the note depends on
            // ApproveStatus: "A" shows the blocked message and any other status shows the waiting
            // message.
            if (objEmpUserLogin.SubmitDetails == 1)
            {
                this.btnSubmit.Visible = false;
                this.btnBack.ToolTip = "Exit";
                this.btnPersonal.Enabled = false;
                this.btnContact.Enabled = false;
                this.btnImmigration.Enabled = false;
                this.btnDriving.Enabled = false;
                this.btnFamily.Enabled = false;
                this.btnNominee.Enabled = false;
                this.btnSkills.Enabled = false;
                this.btnLanguages.Enabled = false;
                this.btnMyDocuments.Enabled = false;
                this.btnPrvJobExp.Enabled = false;
                this.btnQualificationDetails.Enabled = false;
                this.btnVisaDetails.Enabled = false;
                if (objEmpUserLogin.ApproveStatus == "A")
                {
                    this.lblProcessNote.Text = "Your account is blocked.<br/>Please contact your website administrator.";
                }
                else
                {
                    this.lblProcessNote.Text = "Your request is in process, wait for approval !!<br/>you will be intimated by e-mail once it is approved,<br/>please login post approval to go through portal.";
                }

                // Removes the fixedContent class Page_Load may have appended; the leading space
                // added with it stays in CssClass.
                pnlContent.CssClass = pnlContent.CssClass.Replace("fixedContent", "");
                lblTitle.Text = "<div style='font-size:24px'>Onboard Process</div>";
                // Hiding the content placeholder leaves only the process note and the disabled
                // section bar on screen.
                this.BodyContentPlaceHolder.Visible = false;
            }
            else
            {
                // Every control is set back explicitly because this method also runs on postbacks,
                // where view state could still hold an earlier locked state.
                this.btnSubmit.Visible = true;
                this.btnBack.ToolTip = "Exit";
                this.btnPersonal.Enabled = true;
                this.btnContact.Enabled = true;
                this.btnImmigration.Enabled = true;
                this.btnDriving.Enabled = true;
                this.btnFamily.Enabled = true;
                this.btnNominee.Enabled = true;
                this.btnSkills.Enabled = true;
                this.btnLanguages.Enabled = true;
                this.btnMyDocuments.Enabled = true;
                this.btnQualificationDetails.Enabled = true;
                this.btnPrvJobExp.Enabled = true;
                this.btnVisaDetails.Enabled = true;
                this.lblProcessNote.Text = "";
                this.BodyContentPlaceHolder.Visible = true;
            }

            // All twelve tick images are reset first so that only sections in the current
            // completion list end up ticked.
            imgPersonal.Visible = false;
            imgContact.Visible = false;
            imgImmigration.Visible = false;
            imgDriving.Visible = false;
            imgFamily.Visible = false;
            imgNominee.Visible = false;
            imgSkills.Visible = false;
            imgLanguages.Visible = false;
            imgMyDocuments.Visible = false;
            imgPrvExpDetails.Visible = false;
            imgQualifiDetails.Visible = false; 
            imgVisaDetails.Visible = false;

            // The "submitted" argument is passed straight to the login object, which returns the
            // list of completed section keys.
            lstUserActCompleted = objEmpUserLogin.getUserCompletionStatus("submitted");


            // The list is stored in session only when it is returned. A null result leaves any
            // earlier Session["COC_lstUserStatus"] as it was and leaves every tick hidden.
            if (lstUserActCompleted != null)
            {
                Session["COC_lstUserStatus"] = lstUserActCompleted;
                // Contains is an exact, case-sensitive match, so these keys must be spelled
                // exactly as they are in hdnValidationInfo and GetMandatorySections.
                if (lstUserActCompleted.Contains("Personal"))
                {
                    imgPersonal.Visible = true;
                }
                if (lstUserActCompleted.Contains("Contact"))
                {
                    imgContact.Visible = true;
                }
                if (lstUserActCompleted.Contains("Immigration"))
                {
                    imgImmigration.Visible = true;
                }
                if (lstUserActCompleted.Contains("Driving"))
                {
                    imgDriving.Visible = true;
                }
                if (lstUserActCompleted.Contains("Family"))
                {
                    imgFamily.Visible = true;
                }
                if (lstUserActCompleted.Contains("Nominee"))
                {
                    imgNominee.Visible = true;
                }
                if (lstUserActCompleted.Contains("Skills"))
                {
                    imgSkills.Visible = true;
                }
                if (lstUserActCompleted.Contains("Languages"))
                {
                    imgLanguages.Visible = true;
                }
                if (lstUserActCompleted.Contains("MyDocuments"))
                {
                    imgMyDocuments.Visible = true;
                }
                if (lstUserActCompleted.Contains("PrvExpDetails"))
                {
                    imgPrvExpDetails.Visible = true;
                }
                if (lstUserActCompleted.Contains("QualifiDetails"))
                {
                    imgQualifiDetails.Visible = true;
                }
                if (lstUserActCompleted.Contains("VisaDetails"))
                {
                    imgVisaDetails.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }



    #endregion

    #region CONTROL'S EVENTS

    /// <summary>
    /// Handles the Click event of the btnPersonal control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnPersonal_Click(object sender, System.EventArgs e)
    {
        // The label passed here must equal one of Show_Page's branch strings exactly; a label with
        // no matching branch makes the click do nothing.
        this.Show_Page("Employment Info");
    }

    /// <summary>
    /// Handles the Click event of the btnContact control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnContact_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Contact Info Profile");
    }

    /// <summary>
    /// Handles the Click event of the btnImmigration control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnImmigration_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Passport Details");
    }

    /// <summary>
    /// Handles the Click event of the btnDriving control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnDriving_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Driving Licenses Details");
    }

    /// <summary>
    /// Handles the Click event of the btnFamily control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnFamily_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Family");
    }

    /// <summary>
    /// Handles the Click event of the btnNominee control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnNominee_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Nominee");
    }

    /// <summary>
    /// Handles the Click event of the btnSkills control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnSkills_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Skills");
    }

    /// <summary>
    /// Handles the Click event of the btnLanguages control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnLanguages_Click(object sender, System.EventArgs e)
    {
        this.Show_Page("Languages");
    }

    /// <summary>
    /// Handles the Click event of the btnSubmit control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnSubmit_Click(object sender, System.EventArgs e)
    {
        // Submission runs in four steps: work out the mandatory sections, compare them with the
        // completed sections, check document assignment, then save and refresh. Any failing check
        // sets lblErrMsg and returns before anything is saved.
        try
        {
            List<string> lstMandatory = new List<string>();
            List<string> lstUserActCompleted = null;

            // The setup is loaded again here because the field set during the first load does not
            // survive into this postback.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetOtherWebUserSetup();
            lstMandatory = GetMandatorySections(objUserSetUp);

            
            objEmpUserLogin = new BridaFen.EmpUserLogin();

            // IsModuleMand is set only when visa details are mandatory, and before
            // getUserCompletionStatus is called on the same object.
            if (lstMandatory.Contains("VisaDetails"))
            {
                objEmpUserLogin.IsModuleMand = Convert.ToString(objUserSetUp.VisaDetails_COCMandatory ?? "");
            }

            General.NewEmployee = true;
            objEmpUserLogin.emp_code = General.GetCurrentEmp();
            lstUserActCompleted = objEmpUserLogin.getUserCompletionStatus("submitted");

            // A null completion list fails submission with the general message, whatever the setup
            // requires.
            if (lstUserActCompleted != null)
            {
                bool result = false;
                string keyNotContains = "";
                if (lstMandatory != null)
                {
                    // The loop stops at the first mandatory key that is not in the completed list
                    // and records it. Example: mandatory [Personal, Contact] and completed
                    // [Personal] gives true, then false with keyNotContains "Contact", so the
                    // message reads "* Please fill Contact details before submitting for
                    // approval".
                    for (int i = 0; i < lstMandatory.Count; i++)
                    {
                        if (lstUserActCompleted.Contains(lstMandatory[i]))
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                            keyNotContains = lstMandatory[i];
                            break;
                        }
                    }
                    if (!result)
                    {
                        // The documents section gets its own wording; every other key is placed as
                        // it stands into the generic message.
                        if (keyNotContains == "MyDocuments")
                        {
                            this.lblErrMsg.Text = "* Please upload mandatory documents before submitting for approval";
                        }
                        else
                        {
                            this.lblErrMsg.Text = "* Please fill " + keyNotContains + " details before submitting for approval";
                        }
                        return;
                    }
                }
                else
                {
                    this.lblErrMsg.Text = "* Please fill your details before submitting for approval";
                    return;
                }

            }
            else
            {
                this.lblErrMsg.Text = "* Please fill your details before submitting for approval";
                return;
            }
            // A completed MyDocuments section is not enough on its own: the milestone master must
            // also confirm that all mandatory documents are assigned to the employee, otherwise
            // submission stops here.
            if (lstMandatory.Contains("MyDocuments"))
            {
                DraroTro.MileStoneMast ObjMileStoneMast = new DraroTro.MileStoneMast(Convert.ToString(Session["Provider"]));
                General.NewEmployee = true;
                if (!ObjMileStoneMast.CheckAllManadatoryDocsAssigned(General.GetCurrentEmp()))
                {
                    this.lblErrMsg.Text = "* All Mandatory Documents are not assigned, Please Contact System Administrator.";
                    return;
                }
            }


            // Passes agree = 1, the agreement date parsed from the hidden field filled by
            // CheckUserStatus, submit = 1 and the current time as the submission date.
            if (this.SaveData(1, Convert.ToDateTime(this.hdnAgreeDate.Value), 1, General.getDateTimeNow()))
            {
               


                // Reloads the status so the page switches at once to the locked, submitted view
                // with the approval-wait note.
                this.CheckUserStatus();
            }
            else
            {
                // A failed save is reported in lblMsg rather than lblErrMsg, and the page stays as
                // it was.
                this.lblMsg.Text = "Can not proceed, data not saved.";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Gets the mandatory sections from the user setup.
    /// </summary>
    /// <param name="setup">The user setup.</param>
    /// <returns></returns>
    private List<string> GetMandatorySections(HRUserSetup.PayslipUserSetUp setup)
    {
        // Builds the mandatory keys in the same order and with the same strings as Page_Load. Only
        // a flag that is exactly "Y" counts, so "y", null or any other value leaves that section
        // optional.
        List<string> lst = new List<string>();
        if (setup.Personal_COCMandatory == "Y") { lst.Add("Personal"); }
        if (setup.Contact_COCMandatory == "Y") { lst.Add("Contact"); }
        if (setup.Immigration_COCMandatory == "Y") { lst.Add("Immigration"); }
        if (setup.Driving_COCMandatory == "Y") { lst.Add("Driving"); }
        if (setup.Family_COCMandatory == "Y") { lst.Add("Family"); }
        if (setup.Nominee_COCMandatory == "Y") { lst.Add("Nominee"); }
        if (setup.Skills_COCMandatory == "Y") { lst.Add("Skills"); }
        if (setup.Languages_COCMandatory == "Y") { lst.Add("Languages"); }
        if (setup.MyDocuments_COCMandatory == "Y") { lst.Add("MyDocuments"); }
        if (setup.PrvExp_COCMandatory == "Y") { lst.Add("PrvExpDetails"); }
        if (setup.QualifiDetails_COCMandatory == "Y") { lst.Add("QualifiDetails"); }
        if (setup.VisaDetails_COCMandatory == "Y") { lst.Add("VisaDetails"); }
        return lst;
    }

    /// <summary>
    /// Saves the data.
    /// </summary>
    /// <param name="Agree">The agree.</param>
    /// <param name="AgreeDate">The agree date.</param>
    /// <param name="Submit">The submit.</param>
    /// <param name="SubmitDate">The submit date.</param>
    /// <returns></returns>
    private bool SaveData(byte Agree, DateTime AgreeDate, byte Submit, DateTime? SubmitDate)
    {
        // Writes the employee's agreement and submission record and, on a submit, may also update
        // the onboard status. It returns true only if every step it attempts succeeds.
        try
        {
            // A fresh record is built rather than the one loaded by CheckUserStatus, so every
            // field the save needs is assigned below, and userkey is set to empty.
            objEmpUserLogin = new BridaFen.EmpUserLogin();
            General.NewEmployee = true;
            objEmpUserLogin.emp_code = General.GetCurrentEmp();
            objEmpUserLogin.userkey = string.Empty;

            // Submitting implies agreement, so CheckAgree becomes 1 when either Agree or Submit is
            // 1.
            if (Agree == 1 || Submit == 1)
            {
                objEmpUserLogin.CheckAgree = 1;
            }
            else
            {
                objEmpUserLogin.CheckAgree = 0;
            }
            objEmpUserLogin.AgreeDate = AgreeDate;
            objEmpUserLogin.SubmitDetails = Submit;
            objEmpUserLogin.SubmitDate = SubmitDate;
            // The approval fields are reset: no approver, no approval date, status "I" and an
            // empty remark. A resubmission after a rejection therefore clears the earlier remark.
            objEmpUserLogin.emp_code_Apr = 0;
            objEmpUserLogin.ApproveDate = null;
            objEmpUserLogin.ApproveStatus = "I";
            objEmpUserLogin.Appr_Remark = string.Empty;
            // The identity fields come from the hidden fields CheckUserStatus filled on the first
            // load, so that method must have run earlier in the page's life.
            objEmpUserLogin.EmpTcode = hdnEmpTCode.Value;
            objEmpUserLogin.EmpName = hdnEmpName.Value;
            objEmpUserLogin.EmpEmail = hdnEmpEmail.Value;
            objEmpUserLogin.EmpMobile = hdnEmpMobile.Value;
            if (objEmpUserLogin.SaveEmpUserLogin())
            {
                if (Submit == 1)
                {
                    // Only when the setup's onboard role is "Y" is the onboard status set to 3
                    // after a submit; General.NewEmployee is switched back to false once the
                    // employee code has been read.
                    if (hdnIsOnboardHr.Value == "Y") 
                    {
                        BridaFen.EmpInfoEdit objEmpInfoEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
                        General.NewEmployee = true;
                        objEmpInfoEdit.emp_code = General.GetCurrentEmp();
                        General.NewEmployee = false;
                        // If this update fails, SaveData returns false, so btnSubmit_Click shows
                        // the not-saved message and does not refresh the status.
                        if (!objEmpInfoEdit.UpdateOnboardStatus(3)) { return false; }
                        
                    }
                }

                // The hidden fields are updated from the saved object so later postbacks see the
                // new agreement and submission values.
                this.hdnAgree.Value = Convert.ToString(objEmpUserLogin.CheckAgree);
                this.hdnAgreeDate.Value = Convert.ToString(objEmpUserLogin.AgreeDate);
                this.hdnSubmit.Value = Convert.ToString(objEmpUserLogin.SubmitDetails);
                return true;
            }
            else
            {
                return false;
            }
        }
        catch (Exception)
        {
            // Any exception is turned into false, so the caller shows its own message instead of
            // sending the user to the error page.
            return false;
        }
    }

    /// <summary>
    /// Handles the Click event of the btnBack control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Passing false to Response.Redirect lets the request finish its normal lifecycle instead
        // of ending it with a thread abort.
        Response.Redirect("LogOff.aspx", false);
    }

    /// <summary>
    /// Sets the title.
    /// </summary>
    private void setTitle()
    {
        // Each branch checks whether the raw query string contains an encoded section key. Because
        // the query includes its leading "?", coc=1 must be the first parameter, and the first
        // branch that matches wins, so the order of these tests decides which title is used.
        if (Page.Request.Url.Query.Contains("?coc=1&cInfo=" + General.EncodeData("Pass")) || Page.Request.Url.Query.Contains("?mod=" + General.EncodeData("18")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Immigration</div>";
            this.tdbtnImmigration.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cInfo=" + General.EncodeData("P")) || Page.Request.Url.Query.Contains("?mod=" + General.EncodeData("2")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Personal Info</div>";
            this.tdbtnPersonal.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cInfo=" + General.EncodeData("D")) || Page.Request.Url.Query.Contains("?mod=" + General.EncodeData("19")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Driving License</div>";
            this.tdbtnDriving.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("familydetails")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Family Info</div>";
            this.tdbtnFamily.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("nomineedetails")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Nominee Info</div>";
            this.tdbtnNominee.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("skilldetails")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Skills Info</div>";
            this.tdbtnSkills.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("languagedetails")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Languages Info</div>";
            this.tdbtnLanguages.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("mydocument")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Attach document</div>";
            this.tdbtnMyDocuments.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("prevexpdetails") + "&req=" + General.EncodeData("emp")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Prv.Job Experience </div>";
            this.tdbtnPrvJobExp.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("qualificationdetails") + "&req=" + General.EncodeData("emp")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Qualification details </div>";
            this.tdbtnQualificationDetails.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cinfo=" + General.EncodeData("visadetails")))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Visa Details</div>";
            this.tdbtnVisaDetails.Attributes["class"] = "active";
        }
        else if (Page.Request.Url.Query.Contains("?coc=1&cInfo=" + General.EncodeData("C")) || Page.Request.Url.Query.Contains("?coc=1"))
        {
            this.lblTitle.Text = "<div style='font-size:24px'>Onboard Process - Contact Info</div>";
            this.tdbtnContact.Attributes["class"] = "active";
        }
        // The company and employee names are appended after any title set above, and also when no
        // branch matched, in which case they follow the welcome text from Page_Load.
        lblTitle.Text += "<div class='custName'>"
                   + Convert.ToString(Session["CompanyName"])
                   + ("<br>" + Convert.ToString(Session["EmpName"]))
                   + " </div>";
    }

    /// <summary>
    /// Shows the page.
    /// </summary>
    /// <param name="mFor">For.</param>
    private void Show_Page(string mFor)
    {
        // Maps a button's label to its edit page and query string. Each query starts with coc=1
        // and an encoded section key, which setTitle reads back to pick the title and the active
        // cell on the next load.
        try
        {
            // Session["CallFrom"] is cleared before every navigation from the section bar.
            Session["CallFrom"] = "";

            if (mFor == "Contact Info Profile")
            {
                // Redirect with false queues the redirect without ending the request, so the
                // hidden field assignment on the next line still runs. EmpInfoEditList pages use
                // "cInfo", while the other pages use "cinfo".
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("C") + "&ed=" + General.EncodeData("0"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Contact Info</div>";
            }
            else if (mFor == "Employment Info")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("P") + "&ed=" + General.EncodeData("0"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Personal Info</div>";
            }
            else if (mFor == "Passport Details") // Immigration Details
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("Pass") + "&ed=" + General.EncodeData("0"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Immigration</div>";
            }
            else if (mFor == "Driving Licenses Details")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("D") + "&ed=" + General.EncodeData("0"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Driving License</div>";
            }
            else if (mFor == "Family")
            {
                // Family, nominee, skills, languages, previous experience and qualification
                // details all go to UpdateEmpDetails.aspx, which receives a different encoded
                // cinfo key and the same encoded req value.
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("familydetails") + "&req=" + General.EncodeData("emp"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Family Info</div>";
            }
            else if (mFor == "Nominee")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("nomineedetails") + "&req=" + General.EncodeData("emp"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Nominee Info</div>";
            }
            else if (mFor == "Skills")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("skilldetails") + "&req=" + General.EncodeData("emp"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Skills Info</div>";
            }
            else if (mFor == "Languages")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("languagedetails") + "&req=" + General.EncodeData("emp"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Languages Info</div>";
            }
            else if (mFor == "MyDocuments")
            {
                Response.Redirect("OtherDetails.aspx?coc=1&cinfo=" + General.EncodeData("mydocument"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>My Documents</div>";
            }
            else if (mFor == "PrvExp")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("prevexpdetails") + "&req=" + General.EncodeData("emp"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Prv.Job Experience</div>";
            }
            else if (mFor == "qualificationdetails")
            {
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("qualificationdetails") + "&req=" + General.EncodeData("emp"), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Prv.Job Experience</div>";
            }
            else if (mFor == "visadetails")
            {
                // The visa page also receives the visa mandatory flag, encoded, in ModMand; the
                // flag was stored in hdnVisaModuleMand on the first load.
                Response.Redirect("VisaMaster.aspx?coc=1&cinfo=" + General.EncodeData("visadetails") + "&req=" + General.EncodeData("emp") + "&ModMand=" + General.EncodeData(hdnVisaModuleMand.Value), false);
                this.hdnCallFrm.Value = "<div style='font-size:24px'>Onboard Process<br/>Visa Details</div>";
            }
        }
        catch (Exception ex)
        {
            // Errors while building a redirect are handled the same way as in Page_Load: they are
            // stored globally and the user is sent to ErrorPage.aspx.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Handles the Click event of the btnRefresh control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // Re-reads the login record and completion list so ticks and lock state reflect changes
        // made since the page was loaded, without repeating the rest of the first-load setup.
        CheckUserStatus();
    }

    /// <summary>
    /// Handles the Click event of the btnMyDocuments control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    protected void btnMyDocuments_Click(object sender, EventArgs e)
    {
        // The key "MyDocuments" must match Show_Page's branch exactly.
        Show_Page("MyDocuments");
    }

    /// <summary>
    /// Handles the Click event of the btnPrvJobExp control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    protected void btnPrvJobExp_Click(object sender, EventArgs e)
    {
        // "PrvExp" is the Show_Page key, which differs from the "PrvExpDetails" key used in the
        // completion checks.
        Show_Page("PrvExp");
    }

    /// <summary>
    /// Handles the Click event of the btnQualificationDetails control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    protected void btnQualificationDetails_Click(object sender, EventArgs e)
    {
        // The lowercase key must match Show_Page's branch exactly, because string equality there
        // is case-sensitive.
        Show_Page("qualificationdetails");

    }

    /// <summary>
    /// Handles the Click event of the btnVisaDetails control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    protected void btnVisaDetails_Click(object sender, EventArgs e)
    {
        // The lowercase "visadetails" key selects the VisaMaster.aspx redirect, which also carries
        // the mandatory flag.
        Show_Page("visadetails");
    }
    #endregion
}
