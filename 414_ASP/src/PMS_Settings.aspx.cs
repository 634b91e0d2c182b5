/*
 * Validates and saves the PMS settings form, then records what was saved. Validation runs first
 * and in a fixed order: HOD-info options, the length and character rules for every formula text
 * box, the past-entry date, the bracket checks, the abbreviation check, and finally the
 * goal-weightage limit. The first failure shows its own error and returns, so the setup object is
 * never built. Once all checks pass, a fresh HRUserSetup.PayslipUserSetUp is filled from the
 * controls and saved through SavePMSSetup and SaveUserSetup. On success, each control's value is
 * written into a change table taken from ViewState and passed to saveSettingsLog, and the page is
 * then reloaded through fillGeneralSettings and setcontrols. The empDetailText and objUserSetUp
 * fields carry values from the validation phase into the save and log phases.
 */
using SpineManageUsers;
using SpineUserSetup;
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using TextBox = System.Web.UI.WebControls.TextBox;

public partial class PMSStdSett : System.Web.UI.Page
{
    #region Events
    /// <summary>
    /// Handles the save button click. Each guard clause ends the postback with one error message.
    /// Only input that passes every check reaches the save calls, the change log and the page
    /// refresh.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        // Any exception thrown here, from validation, conversion, saving or logging, lands in the
        // catch block and redirects to the error page. A conversion failure therefore never shows
        // an inline message.
        try
        {
            #region Hide employee information for HOD options

            // Collects the selected CheckBoxList1 entries in list order. Values go into the local
            // empDetailValue, which is saved, and display texts go into the field empDetailText,
            // which is logged. For example, if the second and fourth items are ticked with values
            // "2","4" and texts "Grade","Salary", the results are "2,4" and "Grade,Salary".
            string empDetailValue = string.Empty;
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected == true)
                {
                    // The comma decision looks only at empDetailValue, so the value list and the
                    // text list always get their separators at the same steps.
                    if (empDetailValue == string.Empty)
                    {
                        empDetailValue += CheckBoxList1.Items[i].Value;
                        this.empDetailText += CheckBoxList1.Items[i].Text;
                    }
                    else
                    {
                        empDetailValue += "," + CheckBoxList1.Items[i].Value;
                        empDetailText += "," + CheckBoxList1.Items[i].Text;
                    }
                }
            }

            // Options are required only when the hide checkbox is ticked. Ticked items with the
            // checkbox cleared pass this check, and the options are then stored as empty further
            // down.
            if (chkHideEmpInfoForHOD.Checked && empDetailValue.Trim() == string.Empty)
            {
                Message.ShowError(this, "* For Hide employee information for HOD, <br/>Select atleast one option.",
                    "Error");
                return;
            }

            #endregion

            // The limit applies to the trimmed text, so surrounding spaces do not count toward the
            // 1000 characters. This length check runs before the character check, so an overlong
            // formula reports the length error even if it also has bad characters.
            if (txtNormForm.Text.Trim().Length > 1000) //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction factor processing, length is to long to store.",
                    "Error");
                return;
            }
            // Empty or whitespace-only input skips the character check and is saved as an empty
            // string.
            if (txtNormForm.Text.Trim().Length >= 1)
            {
                // The pattern allows only letters, digits, + * - / ( ) and whitespace. For
                // example, "(A+B)/2" passes, but "A*1.5" fails because of the dot, and "A%2" fails
                // because of the percent sign.
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtNormForm.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction factor processing, Can not save", "Error");
                    return;
                }
            }

            // The KRA and Goal factors get their length checks first and their character checks
            // afterwards. If the Goal field is too long and the KRA field has a bad character, the
            // length error for Goal is shown, because all length checks here come before the
            // character checks.
            if (txtCorrFactorforKRA.Text.Trim() != "" && txtCorrFactorforKRA.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for KRA, length is to long to store.",
                    "Error");
                return;
            }

            // Same 1000-character limit as the KRA factor, applied to the trimmed Goal correction
            // factor.
            if (txtCorrFactorforGoal.Text.Trim() != "" && txtCorrFactorforGoal.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for Goal, length is to long to store.",
                    "Error");
                return;
            }

            // Same character whitelist as the processing formula. An empty KRA factor is allowed.
            if (txtCorrFactorforKRA.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforKRA.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor for KRA, Can not save", "Error");
                    return;
                }
            }

            // Character whitelist for the Goal factor. Only the first failing field's message is
            // ever shown, because each failure returns at once.
            if (txtCorrFactorforGoal.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforGoal.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor 2 for Goal, Can not save", "Error");
                    return;
                }
            }

            // Length checks for the five KRA HOD-level formulas, in level order 1 to 5. These run
            // before any HOD character check, so an overlong level-5 field is reported before a
            // bad character in level 1.
            if (txtCorrFactorforKRAHOD1.Text.Trim() != "" && txtCorrFactorforKRAHOD1.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for KRA HOD 1, length is to long to store.",
                    "Error");
                return;
            }
            // KRA HOD 2 length limit. The rule is the same as for the other levels.
            if (txtCorrFactorforKRAHOD2.Text.Trim() != "" && txtCorrFactorforKRAHOD2.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for KRA HOD 2, length is to long to store.",
                    "Error");
                return;
            }
            // KRA HOD 3 length limit.
            if (txtCorrFactorforKRAHOD3.Text.Trim() != "" && txtCorrFactorforKRAHOD3.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for KRA HOD 3, length is to long to store.",
                    "Error");
                return;
            }
            // KRA HOD 4 length limit.
            if (txtCorrFactorforKRAHOD4.Text.Trim() != "" && txtCorrFactorforKRAHOD4.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for KRA HOD 4, length is to long to store.",
                    "Error");
                return;
            }
            // KRA HOD 5 length limit. This is the last KRA level checked.
            if (txtCorrFactorforKRAHOD5.Text.Trim() != "" && txtCorrFactorforKRAHOD5.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for KRA HOD 5, length is to long to store.",
                    "Error");
                return;
            }

            // Length checks for the five Goal HOD-level formulas follow the KRA levels, again in
            // order 1 to 5, with the same 1000-character limit.
            if (txtCorrFactorforGoalHOD1.Text.Trim() != "" && txtCorrFactorforGoalHOD1.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for Goal HOD 1, length is to long to store.",
                    "Error");
                return;
            }
            // Goal HOD 2 length limit.
            if (txtCorrFactorforGoalHOD2.Text.Trim() != "" && txtCorrFactorforGoalHOD2.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for Goal HOD 2 length is to long to store.",
                    "Error");
                return;
            }
            // Goal HOD 3 length limit.
            if (txtCorrFactorforGoalHOD3.Text.Trim() != "" && txtCorrFactorforGoalHOD3.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for Goal HOD 3, length is to long to store.",
                    "Error");
                return;
            }
            // Goal HOD 4 length limit.
            if (txtCorrFactorforGoalHOD4.Text.Trim() != "" && txtCorrFactorforGoalHOD4.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for Goal HOD 4, length is to long to store.",
                    "Error");
                return;
            }
            // Goal HOD 5 length limit. After this, every HOD formula has passed its length check.
            if (txtCorrFactorforGoalHOD5.Text.Trim() != "" && txtCorrFactorforGoalHOD5.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Correction Factor for Goal HOD 5, length is to long to store.",
                    "Error");
                return;
            }

            // Character checks for the KRA HOD formulas use the same pattern as the main factors.
            // Empty levels are skipped, so any subset of the five levels can be left blank.
            if (txtCorrFactorforKRAHOD1.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforKRAHOD1.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor for KRA HOD 1, Can not save", "Error");
                    return;
                }
            }

            // KRA HOD 2 character whitelist.
            if (txtCorrFactorforKRAHOD2.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforKRAHOD2.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor for KRA HOD 2, Can not save", "Error");
                    return;
                }
            }

            // KRA HOD 3 character whitelist.
            if (txtCorrFactorforKRAHOD3.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforKRAHOD3.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor for KRA HOD 3, Can not save", "Error");
                    return;
                }
            }

            // KRA HOD 4 character whitelist.
            if (txtCorrFactorforKRAHOD4.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforKRAHOD4.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor for KRA HOD 4, Can not save", "Error");
                    return;
                }
            }

            // KRA HOD 5 character whitelist.
            if (txtCorrFactorforKRAHOD5.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforKRAHOD5.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor for KRA HOD 5, Can not save", "Error");
                    return;
                }
            }

            // Character checks for the Goal HOD formulas, levels 1 to 5, with the same pattern and
            // the same rule of skipping empty input.
            if (txtCorrFactorforGoalHOD1.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforGoalHOD1.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor 2 for Goal HOD 1, Can not save", "Error");
                    return;
                }
            }

            // Goal HOD 2 character whitelist.
            if (txtCorrFactorforGoalHOD2.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforGoalHOD2.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor 2 for Goal HOD 2, Can not save", "Error");
                    return;
                }
            }

            // Goal HOD 3 character whitelist.
            if (txtCorrFactorforGoalHOD3.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforGoalHOD3.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor 2 for Goal HOD 3, Can not save", "Error");
                    return;
                }
            }

            // Goal HOD 4 character whitelist.
            if (txtCorrFactorforGoalHOD4.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforGoalHOD4.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor 2 for Goal HOD 4, Can not save", "Error");
                    return;
                }
            }

            // Goal HOD 5 character whitelist.
            if (txtCorrFactorforGoalHOD5.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCorrFactorforGoalHOD5.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Correction Factor 2 for Goal HOD 5, Can not save", "Error");
                    return;
                }
            }

            // The HR rating formula gets the same 1000-character limit and character whitelist as
            // the correction factors, checked after all of them.
            if (txtCalcHRRating.Text.Trim().Length > 1000)
            //correction factor table, column length = 1000
            {
                Message.ShowError(this, "* Can not save as Calculate HR Rating, length is to long to store.", "Error");
                return;
            }

            // Character whitelist for the HR rating formula. An empty formula passes and is saved
            // as empty.
            if (txtCalcHRRating.Text.Trim().Length >= 1)
            {
                string MyExp = @"^[A-Za-z0-9\+\*\-\/\(\)\s]*$";
                if (!Regex.IsMatch(txtCalcHRRating.Text.Trim(), MyExp))
                {
                    Message.ShowError(this, "Invalid Calculate HR Rating, Can not save", "Error");
                    return;
                }
            }

            // An empty date is accepted and means no date is set. Non-empty text must parse as a
            // date according to Information.IsDate, or the save stops here.
            if (!Information.IsDate(txteRecordsDate.Text) && txteRecordsDate.Text.Trim() != "")
            {
                Message.ShowError(this, "Invalid Allow Achievement/Sickness/Offence/Comments entry till past Days Date.",
                    "Error");
                // Turns off scroll-position restoring for this response before returning with the
                // error.
                this.MaintainScrollPositionOnPostBack = false;
                return;
            }
            else if (txteRecordsDate.Text.Trim() != "" &&
                     Convert.ToDateTime(txteRecordsDate.Text.Trim()) > System.DateTime.Today.Date)
            {
                // The date is compared with DateTime.Today.Date, so today's date itself is allowed
                // and only later dates fail. For example, today passes and tomorrow is rejected.
                Message.ShowError(this,
                    "Allow Achievement/Sickness/Offence/Comments entry till past Date should not be future date.",
                    "Error");
                this.MaintainScrollPositionOnPostBack = false;
                return;
            }

            // Bracket checks run only after every field has passed its length and character rules.
            // ValidateCorrectionFactorBrackets is given the untrimmed Text, and a false result
            // blocks the save. The fields are checked in the same order as before.
            if (!ValidateCorrectionFactorBrackets(txtNormForm.Text))
            {
                Message.ShowError(this, "* Invalid brackets in correction factor processing, can not save.", "Error");
                return;
            }

            // Bracket check for the KRA correction factor.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforKRA.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for KRA, can not save.", "Error");
                return;
            }

            // Bracket check for the Goal correction factor.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforGoal.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for Goal, can not save.", "Error");
                return;
            }

            // Bracket checks for the KRA HOD formulas, levels 1 to 5.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforKRAHOD1.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for KRA HOD 1, can not save.", "Error");
                return;
            }

            // KRA HOD 2 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforKRAHOD2.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for KRA HOD 2, can not save.", "Error");
                return;
            }

            // KRA HOD 3 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforKRAHOD3.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for KRA HOD 3, can not save.", "Error");
                return;
            }

            // KRA HOD 4 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforKRAHOD4.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for KRA HOD 4, can not save.", "Error");
                return;
            }

            // KRA HOD 5 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforKRAHOD5.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for KRA HOD 5, can not save.", "Error");
                return;
            }

            // Bracket checks for the Goal HOD formulas, levels 1 to 5.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforGoalHOD1.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for Goal HOD 1, can not save.", "Error");
                return;
            }

            // Goal HOD 2 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforGoalHOD2.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for Goal HOD 2, can not save.", "Error");
                return;
            }

            // Goal HOD 3 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforGoalHOD3.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for Goal HOD 3, can not save.", "Error");
                return;
            }

            // Goal HOD 4 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforGoalHOD4.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for Goal HOD 4, can not save.", "Error");
                return;
            }

            // Goal HOD 5 bracket check.
            if (!ValidateCorrectionFactorBrackets(txtCorrFactorforGoalHOD5.Text))
            {
                Message.ShowError(this, "* Invalid brackets in Correction Factor for Goal HOD 5, can not save.", "Error");
                return;
            }

            // Bracket check for the HR rating formula. This is the last bracket check before the
            // abbreviation check.
            if (!ValidateCorrectionFactorBrackets(txtCalcHRRating.Text))
            {
                Message.ShowError(this, "Invalid brackets in Calculate HR Rating, can not save.", "Error");
                return;
            }

            // ValidateAllowedAbbreviation is called with no arguments after every bracket check
            // has passed. A false result stops the save with a single message.
            if (!ValidateAllowedAbbreviation())
            {
                Message.ShowError(this, "Invalid abbreviation in correction factor processing, can not save.", "Error");
                return;
            }

            // Weightage validation runs only when the box has text. Any non-digit anywhere in the
            // trimmed text fails, so "-5", "50.5" and "5 0" are all rejected.
            if (txtRestrictGoalWithTotWeightage.Text.Trim() != string.Empty)
            {
                if (Regex.IsMatch(txtRestrictGoalWithTotWeightage.Text.Trim(), "[^0-9]"))
                {
                    Message.ShowError(this,
                        "* Please enter number only for Restrict goal with total weightage setup.", "Error");
                    return;
                }

                // Only digits can reach this point, so Conversion.Val gives the plain number.
                // "100" is allowed and "101" is rejected. A digit string too large for Int32 makes
                // Convert.ToInt32 throw, which ends in the catch block.
                if (Convert.ToInt32(Conversion.Val(txtRestrictGoalWithTotWeightage.Text.Trim())) > 100)
                {
                    Message.ShowError(this,
                        "* Restrict goal with total weightage setup value can not be greater than 100.", "Error");
                    return;
                }
            }

            // An empty box, or one with a value of 0, is rewritten to "0" so that the later
            // Convert.ToInt32 always parses. Non-zero text is left as typed, so "007" stays "007"
            // and later converts to 7.
            if (!(Conversion.Val(txtRestrictGoalWithTotWeightage.Text.Trim()) > 0)) 
                txtRestrictGoalWithTotWeightage.Text = "0";


            // A new setup object is made on every save, built from the session's "Provider" value.
            // If that session key is missing, Convert.ToString returns an empty string. Every
            // property set below goes onto this one instance before the save calls.
            this.objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // Display and behaviour flags like this one are stored as integers, with 1 for checked
            // and 0 for unchecked.
            if (chkHideGraceCol.Checked == true)
            {
                objUserSetUp.HideGraceCol = 1;
            }
            else
            {
                objUserSetUp.HideGraceCol = 0;
            }
            if (chkhideSelfWtg.Checked == true)
            {
                objUserSetUp.hideSelfWtg = 1;
            }
            else
            {
                objUserSetUp.hideSelfWtg = 0;
            }
            if (chkScoreWithoutDeci.Checked == true)
            {
                objUserSetUp.ScoreWithoutDeci = 1;
            }
            else
            {
                objUserSetUp.ScoreWithoutDeci = 0;
            }

            // Email and SMS notification switches are stored as "Y" or "N" strings, not as 1/0.
            if (chkEmailToHOD.Checked == true)
            {
                objUserSetUp.EmailToHODPMS = "Y";
            }
            else
            {
                objUserSetUp.EmailToHODPMS = "N";
            }

            if (chkEmailToNextHOD.Checked == true)
            {
                objUserSetUp.EmailToNextHODPMS = "Y";
            }
            else
            {
                objUserSetUp.EmailToNextHODPMS = "N";
            }

            if (chkEmailtoHR.Checked == true)
            {
                objUserSetUp.EmailToHRPMS = "Y";
            }
            else
            {
                objUserSetUp.EmailToHRPMS = "N";
            }

            if (chkSMSToHOD.Checked == true)
            {
                objUserSetUp.SMSToHODPMS = "Y";
            }
            else
            {
                objUserSetUp.SMSToHODPMS = "N";
            }

            if (chkSMSToNextHOD.Checked == true)
            {
                objUserSetUp.SMSToNextHODPMS = "Y";
            }
            else
            {
                objUserSetUp.SMSToNextHODPMS = "N";
            }

            if (chkSMStoHR.Checked == true)
            {
                objUserSetUp.SMSToHRPMS = "Y";
            }
            else
            {
                objUserSetUp.SMSToHRPMS = "N";
            }

            // Goal-weightage validation flag, stored as 1 or 0.
            if (chkValidateIsEmpGoal100.Checked == true)
            {
                objUserSetUp.ValidateWtgValue = 1;
            }
            else
            {
                objUserSetUp.ValidateWtgValue = 0;
            }

            // Self-appraisal document attachment switch, stored as "Y" or "N".
            if (chkAttachDochSelfforAppraisal.Checked == true)
            {
                objUserSetUp.DocSelfAppr = "Y";
            }
            else
            {
                objUserSetUp.DocSelfAppr = "N";
            }

            // The text here is either digits only or the "0" set above, so this conversion is
            // expected to succeed.
            this.objUserSetUp.RestrictGoalWithTotWeightage = Convert.ToInt32(txtRestrictGoalWithTotWeightage.Text);

            // Appraisal comment mandatory flag, stored as 1 or 0.
            if (chkAppraisalCommentIsMandatory.Checked == true)
            {
                this.objUserSetUp.AppraisalCommentIsMandatory = 1;
            }
            else
            {
                objUserSetUp.AppraisalCommentIsMandatory = 0;
            }
            if (chkHODComments.Checked == true)
            {
                objUserSetUp.ShowHodComment = 1;
            }
            else
            {
                objUserSetUp.ShowHodComment = 0;
            }

            if (chkGraceScoreDisp.Checked == true)
            {
                objUserSetUp.HideGraceScoreInAppraisal = 1;
            }
            else
            {
                objUserSetUp.HideGraceScoreInAppraisal = 0;
            }

            if (chkShowWtgRating.Checked == true)
            {
                objUserSetUp.ShowApprWtgRatingAppr = 1;
            }
            else
            {
                objUserSetUp.ShowApprWtgRatingAppr = 0;
            }

            objUserSetUp.DefaultWtgValue = Convert.ToDouble(txtDefaultWtgValue.Text);
            // The decimal setting is read only when the session flag "PMSDecimalSetup" is "Y".
            // Otherwise DecimalValue keeps whatever the new object starts with, and the same flag
            // also decides whether it is logged.
            if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")
            {
                objUserSetUp.DecimalValue = Convert.ToInt32(txtDecimalValue.Text);
            }

            // This mapping is inverted: a checked box stores 0 and an unchecked box stores 1.
            if (chkHODHRCommToEmpRpt.Checked == true)
            {
                objUserSetUp.HRCommToEmpRptPMS = 0;
            }
            else
            {
                objUserSetUp.HRCommToEmpRptPMS = 1;
            }

            // Also inverted: checked stores 0 and unchecked stores 1, the same as the HR-comment
            // flag above.
            if (chkHODCommToEmpRpt.Checked == true)
            {
                this.objUserSetUp.HODCommToEmpRptPMS = 0;
            }
            else
            {
                this.objUserSetUp.HODCommToEmpRptPMS = 1;
            }

            // Employee-agree flag, with the usual mapping of checked to 1.
            if (chkAllowEmpAgreePMS.Checked == true)
            {
                this.objUserSetUp.AllowEmpAgreePMS = 1;
            }
            else
            {
                this.objUserSetUp.AllowEmpAgreePMS = 0;
            }

            // The comma-separated option values from the start of the method are stored only when
            // hiding is on. When it is off, the options are cleared even if items are ticked.
            if (chkHideEmpInfoForHOD.Checked)
            {
                objUserSetUp.HideEmpInfoForHOD = 1;
                objUserSetUp.HideEmpInfoForHOD_Options = empDetailValue;
            }
            else
            {
                objUserSetUp.HideEmpInfoForHOD = 0;
                objUserSetUp.HideEmpInfoForHOD_Options = string.Empty;
            }

            // Conversion.Val reads the leading numeric part and gives 0 for text with no number in
            // front, so "12abc" becomes 12 and "abc" becomes 0. Convert.ToInt32 then rounds halves
            // to even, so "2.5" becomes 2 and "3.5" becomes 4.
            this.objUserSetUp.MaxEmpGoalDefPMS = Convert.ToInt32(Conversion.Val(txtMaxEmpGoalDef.Text));

            // Formulas are stored trimmed, which matches the trimmed text that was validated.
            this.objUserSetUp.PMSNormForm = txtNormForm.Text.Trim();
            this.objUserSetUp.CalCorrFactorforKRA = txtCorrFactorforKRA.Text.Trim();

            this.objUserSetUp.CalCorrFactorforGoal = txtCorrFactorforGoal.Text.Trim();
            this.objUserSetUp.CalCorrFactorforKRAHOD1 = txtCorrFactorforKRAHOD1.Text.Trim();
            this.objUserSetUp.CalCorrFactorforKRAHOD2 = txtCorrFactorforKRAHOD2.Text.Trim();

            this.objUserSetUp.CalCorrFactorforKRAHOD3 = txtCorrFactorforKRAHOD3.Text.Trim();
            this.objUserSetUp.CalCorrFactorforKRAHOD4 = txtCorrFactorforKRAHOD4.Text.Trim();
            this.objUserSetUp.CalCorrFactorforKRAHOD5 = txtCorrFactorforKRAHOD5.Text.Trim();

            this.objUserSetUp.CalCorrFactorforGoalHOD1 = txtCorrFactorforGoalHOD1.Text.Trim();
            this.objUserSetUp.CalCorrFactorforGoalHOD2 = txtCorrFactorforGoalHOD2.Text.Trim();
            this.objUserSetUp.CalCorrFactorforGoalHOD3 = txtCorrFactorforGoalHOD3.Text.Trim();
            this.objUserSetUp.CalCorrFactorforGoalHOD4 = txtCorrFactorforGoalHOD4.Text.Trim();
            this.objUserSetUp.CalCorrFactorforGoalHOD5 = txtCorrFactorforGoalHOD5.Text.Trim();

            // A long run of display switches follows, each stored as 1 for checked and 0 for
            // unchecked.
            if (chkshowprogressbar.Checked == true)
            {
                this.objUserSetUp.showprogressbar = 1;
            }
            else
            {
                this.objUserSetUp.showprogressbar = 0;
            }
            if (chkShowGoalHeadCategoryWtg.Checked == true)
            {
                this.objUserSetUp.ShowGoalHeadCategoryWtg = 1;
            }
            else
            {
                this.objUserSetUp.ShowGoalHeadCategoryWtg = 0;
            }
            if (chkShowSlabInfoWithRating.Checked == true)
            {
                this.objUserSetUp.ShowSlabInfoWithRating = 1;
            }
            else
            {
                this.objUserSetUp.ShowSlabInfoWithRating = 0;
            }
            if (chkShowKPISectionalScoreCal.Checked == true)
            {
                this.objUserSetUp.ShowKPISectionalScoreCal = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPISectionalScoreCal = 0;
            }
            if (chkShowTrainingAndKnowledge.Checked == true)
            {
                this.objUserSetUp.ShowTrainingAndKnowledge = 1;
            }
            else
            {
                this.objUserSetUp.ShowTrainingAndKnowledge = 0;
            }
            if (chkShowPotentialAssessments.Checked == true)
            {
                this.objUserSetUp.ShowPotentialAssessments = 1;
            }
            else
            {
                this.objUserSetUp.ShowPotentialAssessments = 0;
            }
            if (chkShowPastAppraisalData.Checked == true)
            {
                this.objUserSetUp.ShowPastAppraisalData = 1;
            }
            else
            {
                this.objUserSetUp.ShowPastAppraisalData = 0;
            }
            if (chkShow9boxData.Checked == true)
            {
                this.objUserSetUp.Show9boxData = 1;
            }
            else
            {
                this.objUserSetUp.Show9boxData = 0;
            }
            // KPI rating visibility is set per HOD level, one checkbox for each of levels 1 to 5.
            if (chkShowKPIHODLevel1Rating.Checked == true)
            {
                this.objUserSetUp.ShowKPIHODLevel1Rating = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPIHODLevel1Rating = 0;
            }
            if (chkShowKPIHODLevel2Rating.Checked == true)
            {
                this.objUserSetUp.ShowKPIHODLevel2Rating = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPIHODLevel2Rating = 0;
            }
            if (chkShowKPIHODLevel3Rating.Checked == true)
            {
                this.objUserSetUp.ShowKPIHODLevel3Rating = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPIHODLevel3Rating = 0;
            }
            if (chkShowKPIHODLevel4Rating.Checked == true)
            {
                this.objUserSetUp.ShowKPIHODLevel4Rating = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPIHODLevel4Rating = 0;
            }
            if (chkShowKPIHODLevel5Rating.Checked == true)
            {
                this.objUserSetUp.ShowKPIHODLevel5Rating = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPIHODLevel5Rating = 0;
            }
            if (chkShowKPIAverageScore.Checked == true)
            {
                this.objUserSetUp.ShowKPIAverageScore = 1;
            }
            else
            {
                this.objUserSetUp.ShowKPIAverageScore = 0;
            }
            // The KPI hide switches use the same 1/0 mapping; here 1 means the item is hidden.
            if (chkHideKPIEvaluationParameter.Checked == true)
            {
                this.objUserSetUp.HideKPIEvaluationParameter = 1;
            }
            else
            {
                this.objUserSetUp.HideKPIEvaluationParameter = 0;
            }
            if (chkHideKPICF.Checked == true)
            {
                this.objUserSetUp.HideKPICF = 1;
            }
            else
            {
                this.objUserSetUp.HideKPICF = 0;
            }
            if (chkHideKPIMaxScore.Checked == true)
            {
                this.objUserSetUp.HideKPIMaxScore = 1;
            }
            else
            {
                this.objUserSetUp.HideKPIMaxScore = 0;
            }
            if (chkHideKPIWeightageScore.Checked == true)
            {
                this.objUserSetUp.HideKPIWeightageScore = 1;
            }
            else
            {
                this.objUserSetUp.HideKPIWeightageScore = 0;
            }

            if (chkShowmanagerRemarks.Checked == true)
            {
                this.objUserSetUp.ShowmanagerRemarks = 1;
            }
            else
            {
                this.objUserSetUp.ShowmanagerRemarks = 0;
            }
            if (chkShowFinalassessmentRemarkRating.Checked == true)
            {
                this.objUserSetUp.ShowFinalassessmentRemarkRating = 1;
            }
            else
            {
                this.objUserSetUp.ShowFinalassessmentRemarkRating = 0;
            }

            if (chkShowFeedback.Checked == true)
            {
                this.objUserSetUp.ShowFeedback = 1;
            }
            else
            {
                this.objUserSetUp.ShowFeedback = 0;
            }
            // The HR rating formula is stored trimmed, after passing its length, character and
            // bracket checks.
            this.objUserSetUp.PMSCalcHRRating=txtCalcHRRating.Text.Trim(); ;

            // When goal-based tasks are on, all three goal-library permissions are forced to 1 and
            // their own checkboxes are ignored. The change log below still records those
            // checkboxes' actual states.
            if (chkGoalBasedTask.Checked == true)
            {
                this.objUserSetUp.GoalBasedTask = 1;
                this.objUserSetUp.AllowEmpSelGoalFrmLib = 1;
                this.objUserSetUp.AllowAprSelGoalFrmLib = 1;
                this.objUserSetUp.AllowHRSelGoalFrmLib = 1;
            }
            else
            {
                this.objUserSetUp.GoalBasedTask = 0;
            }

            // The three library checkboxes are read only when goal-based tasks are off.
            if (chkGoalBasedTask.Checked == false)
            {
                if (chkAllowEmpSelGoalFrmLib.Checked == true)
                {
                    this.objUserSetUp.AllowEmpSelGoalFrmLib = 1;
                }
                else
                {
                    this.objUserSetUp.AllowEmpSelGoalFrmLib = 0;
                }
                if (chkAllowAprSelGoalFrmLib.Checked == true)
                {
                    this.objUserSetUp.AllowAprSelGoalFrmLib = 1;
                }
                else
                {
                    this.objUserSetUp.AllowAprSelGoalFrmLib = 0;
                }
                if (chkAllowHRSelGoalFrmLib.Checked == true)
                {
                    this.objUserSetUp.AllowHRSelGoalFrmLib = 1;
                }
                else
                {
                    this.objUserSetUp.AllowHRSelGoalFrmLib = 0;
                }
            }
            if (chkDoNotAllowToActCal_GoalsInProc.Checked == true)
            {
                this.objUserSetUp.DoNotAllowToActCal_GoalsInProc = 1;
            }
            else
            {
                this.objUserSetUp.DoNotAllowToActCal_GoalsInProc = 0;
            }
            // This flag and the next are stored as "Y" or "N" rather than 1 or 0.
            if (chkShowHODKSAKRAGoals.Checked == true)
            {
                this.objUserSetUp.ShowHODKSAKRAGoals = "Y";
            }
            else
            {
                this.objUserSetUp.ShowHODKSAKRAGoals = "N";
            }

            if (chkDescMand.Checked == true)
            {
                this.objUserSetUp.EmpDescMandotary = "Y";
            }
            else
            {
                this.objUserSetUp.EmpDescMandotary = "N";
            }

            // Visibility for each HOD level, one checkbox for each of levels 1 to 5, stored as 1
            // or 0.
            if (chkShowHOD1.Checked == true)
            {
                this.objUserSetUp.ShowHOD1 = 1;
            }
            else
            {
                this.objUserSetUp.ShowHOD1 = 0;
            }

            if (chkShowHOD2.Checked == true)
            {
                this.objUserSetUp.ShowHOD2 = 1;
            }
            else
            {
                this.objUserSetUp.ShowHOD2 = 0;
            }

            if (chkShowHOD3.Checked == true)
            {
                this.objUserSetUp.ShowHOD3 = 1;
            }
            else
            {
                this.objUserSetUp.ShowHOD3 = 0;
            }

            if (chkShowHOD4.Checked == true)
            {
                this.objUserSetUp.ShowHOD4 = 1;
            }
            else
            {
                this.objUserSetUp.ShowHOD4 = 0;
            }

            if (chkShowHOD5.Checked == true)
            {
                this.objUserSetUp.ShowHOD5 = 1;
            }
            else
            {
                this.objUserSetUp.ShowHOD5 = 0;
            }

            if (chkHRValue.Checked == true)
            {
                this.objUserSetUp.ShowHRValue = 1;
            }
            else
            {
                this.objUserSetUp.ShowHRValue = 0;
            }

            // The correction-factor visibility switches for overall, KRA and Goal are each stored
            // as 1 or 0.
            if (chkShowCorrectionFactor.Checked == true)
            {
                this.objUserSetUp.ShowCorrectionFactor = 1;
            }
            else
            {
                this.objUserSetUp.ShowCorrectionFactor = 0;
            }

            if (chkCorrFactorforKRA.Checked == true)
            {
                this.objUserSetUp.ShowCorrFactorforKRA = 1;
            }
            else
            {
                this.objUserSetUp.ShowCorrFactorforKRA = 0;
            }

            if (chkCorrFactorforGoal.Checked == true)
            {
                this.objUserSetUp.ShowCorrFactorforGoal = 1;
            }
            else
            {
                this.objUserSetUp.ShowCorrFactorforGoal = 0;
            }

            if (chkShowHODHRValueforHR.Checked == true)
            {
                this.objUserSetUp.ShowHODHRValueforHR = 1;
            }
            else
            {
                this.objUserSetUp.ShowHODHRValueforHR = 0;
            }

            // Earlier validation already returned on any non-empty text that is not a valid date.
            // So the text here is either empty, which leaves AllowPastDaysEntry unset on the new
            // object, or a valid date no later than today.
            if (Information.IsDate(txteRecordsDate.Text))
            {
                objUserSetUp.AllowPastDaysEntry = Convert.ToDateTime(txteRecordsDate.Text);
            }

            // The && short-circuits: SaveUserSetup runs only if SavePMSSetup returns true. If the
            // first save succeeds and the second returns false, the error branch runs even though
            // the first save has already been done.
            if (this.objUserSetUp.SavePMSSetup() &&
                objUserSetUp.SaveUserSetup(CreateWebTablePMSSelfGoalTargetOptions(), "PMSSelfGoalTargetOptions"))
            {

                // The change table comes from ViewState when present. If it is missing, a new
                // empty DataTable is used, so the log calls always have a table to write into.
                DataTable dtChangedSettingsValues = new DataTable();

                if (ViewState["dtPMS_GeneralSetting"] != null)
                {
                    dtChangedSettingsValues = (DataTable)ViewState["dtPMS_GeneralSetting"];
                }

                // Each call records one control's ClientID together with "checked"/"unchecked" or
                // its trimmed text. Every call passes the same empty first string and the same "U"
                // and "2" arguments.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkhideSelfWtg.ClientID,
                    chkhideSelfWtg.Checked == true ? "checked" : "unchecked", "U", "2"); 
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkScoreWithoutDeci.ClientID,
                    chkScoreWithoutDeci.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHideGraceCol.ClientID,
                    chkHideGraceCol.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkEmailToHOD.ClientID,
                    chkEmailToHOD.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkEmailToNextHOD.ClientID,
                    chkEmailToNextHOD.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkEmailtoHR.ClientID,
                    chkEmailtoHR.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkSMSToHOD.ClientID,
                    chkSMSToHOD.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkSMSToNextHOD.ClientID,
                    chkSMSToNextHOD.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkSMStoHR.ClientID,
                    chkSMStoHR.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkValidateIsEmpGoal100.ClientID,
                    chkValidateIsEmpGoal100.Checked == true ? "checked" : "unchecked", "U", "2");
                // Text boxes are logged with their trimmed text. The weightage box may hold "0"
                // here because of the rewrite before saving.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtRestrictGoalWithTotWeightage.ClientID,
                    txtRestrictGoalWithTotWeightage.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkAppraisalCommentIsMandatory.ClientID,
                    chkAppraisalCommentIsMandatory.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkAttachDochSelfforAppraisal.ClientID,
                    chkAttachDochSelfforAppraisal.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHODComments.ClientID,
                    chkHODComments.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkGraceScoreDisp.ClientID,
                    chkGraceScoreDisp.Checked == true ? "checked" : "unchecked", "U", "2");
                // The default weightage is logged as its trimmed text, not as the converted
                // double.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtDefaultWtgValue.ClientID,
                    txtDefaultWtgValue.Text.Trim(), "U", "2");
                if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")
                {
                    // Logged only under the same "PMSDecimalSetup" flag that controls saving this
                    // value.
                    SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtDecimalValue.ClientID,
                        txtDecimalValue.Text.Trim(), "U", "2");
                }
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHODHRCommToEmpRpt.ClientID,
                    chkHODHRCommToEmpRpt.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHODCommToEmpRpt.ClientID,
                    chkHODCommToEmpRpt.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkAllowEmpAgreePMS.ClientID,
                    chkAllowEmpAgreePMS.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtMaxEmpGoalDef.ClientID,
                    txtMaxEmpGoalDef.Text.Trim(), "U", "2");

                //Hide employee information for HOD options
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHideEmpInfoForHOD.ClientID, chkHideEmpInfoForHOD.Checked == true ? "checked" : "unchecked", "U", "2");
                // The list is logged using the display texts collected in empDetailText, not the
                // comma-separated values that were saved.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", CheckBoxList1.ClientID, this.empDetailText, "U", "2");

                // All formula fields are logged as their trimmed text, matching what was stored on
                // the setup object.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtNormForm.ClientID,
                    txtNormForm.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforKRA.ClientID,
                    txtCorrFactorforKRA.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforGoal.ClientID,
                    txtCorrFactorforGoal.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforKRAHOD1.ClientID,
                    txtCorrFactorforKRAHOD1.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforKRAHOD2.ClientID,
                    txtCorrFactorforKRAHOD2.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforKRAHOD3.ClientID,
                    txtCorrFactorforKRAHOD3.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforKRAHOD4.ClientID,
                    txtCorrFactorforKRAHOD4.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforKRAHOD5.ClientID,
                    txtCorrFactorforKRAHOD5.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforGoalHOD1.ClientID,
                    txtCorrFactorforGoalHOD1.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforGoalHOD2.ClientID,
                    txtCorrFactorforGoalHOD2.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforGoalHOD3.ClientID,
                    txtCorrFactorforGoalHOD3.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforGoalHOD4.ClientID,
                    txtCorrFactorforGoalHOD4.Text.Trim(), "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCorrFactorforGoalHOD5.ClientID,
                    txtCorrFactorforGoalHOD5.Text.Trim(), "U", "2");

                // The display switches are logged in roughly the same order they were set above.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkshowprogressbar.ClientID,
                    chkshowprogressbar.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowGoalHeadCategoryWtg.ClientID,
                    chkShowGoalHeadCategoryWtg.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowSlabInfoWithRating.ClientID,
                    chkShowSlabInfoWithRating.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPISectionalScoreCal.ClientID,
                    chkShowKPISectionalScoreCal.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowTrainingAndKnowledge.ClientID,
                    chkShowTrainingAndKnowledge.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowPotentialAssessments.ClientID,
                    chkShowPotentialAssessments.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowPastAppraisalData.ClientID,
                    chkShowPastAppraisalData.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShow9boxData.ClientID,
                    chkShow9boxData.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPIHODLevel1Rating.ClientID,
                    chkShowKPIHODLevel1Rating.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPIHODLevel2Rating.ClientID,
                    chkShowKPIHODLevel2Rating.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPIHODLevel3Rating.ClientID,
                    chkShowKPIHODLevel3Rating.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPIHODLevel4Rating.ClientID,
                    chkShowKPIHODLevel4Rating.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPIHODLevel5Rating.ClientID,
                    chkShowKPIHODLevel5Rating.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowKPIAverageScore.ClientID,
                    chkShowKPIAverageScore.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHideKPIEvaluationParameter.ClientID,
                    chkHideKPIEvaluationParameter.Checked == true ? "checked" : "unchecked", "U", "2");
                 SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHideKPICF.ClientID,
                    chkHideKPICF.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHideKPIMaxScore.ClientID,
                    chkHideKPIMaxScore.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHideKPIWeightageScore.ClientID,
                    chkHideKPIWeightageScore.Checked == true ? "checked" : "unchecked", "U", "2");

                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowmanagerRemarks.ClientID,
                    chkShowmanagerRemarks.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowFinalassessmentRemarkRating.ClientID,
                    chkShowFinalassessmentRemarkRating.Checked == true ? "checked" : "unchecked", "U", "2");
                // HR rating formula, logged as its trimmed text.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txtCalcHRRating.ClientID, txtCalcHRRating.Text.Trim(),"U", "2");

                // This checkbox's state is logged here, but no property on objUserSetUp is set
                // from it in this method.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkPMSTargetValueDateCompforSelfGoal.ClientID,
                    chkPMSTargetValueDateCompforSelfGoal.Checked == true ? "checked" : "unchecked", "U", "2");
                // These are the raw checkbox states, even when goal-based tasks forced the saved
                // values to 1.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkAllowEmpSelGoalFrmLib.ClientID,
                    chkAllowEmpSelGoalFrmLib.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkGoalBasedTask.ClientID,
                    chkGoalBasedTask.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkAllowAprSelGoalFrmLib.ClientID,
                    chkAllowAprSelGoalFrmLib.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkAllowHRSelGoalFrmLib.ClientID,
                    chkAllowHRSelGoalFrmLib.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkDoNotAllowToActCal_GoalsInProc.ClientID,
                    chkDoNotAllowToActCal_GoalsInProc.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHODKSAKRAGoals.ClientID,
                    chkShowHODKSAKRAGoals.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkDescMand.ClientID,
                    chkDescMand.Checked == true ? "checked" : "unchecked", "U", "2");

                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHOD1.ClientID,
                    chkShowHOD1.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHOD2.ClientID,
                    chkShowHOD2.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHOD3.ClientID,
                    chkShowHOD3.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHOD4.ClientID,
                    chkShowHOD4.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHOD5.ClientID,
                    chkShowHOD5.Checked == true ? "checked" : "unchecked", "U", "2");

                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkHRValue.ClientID,
                    chkHRValue.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowCorrectionFactor.ClientID,
                    chkShowCorrectionFactor.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkCorrFactorforKRA.ClientID,
                    chkCorrFactorforKRA.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkCorrFactorforGoal.ClientID,
                    chkCorrFactorforGoal.Checked == true ? "checked" : "unchecked", "U", "2");
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", chkShowHODHRValueforHR.ClientID,
                    chkShowHODHRValueforHR.Checked == true ? "checked" : "unchecked", "U", "2");

                // The date is logged as its trimmed text, which may be empty.
                SettingsLog.InsertUpdateDt(dtChangedSettingsValues, "", txteRecordsDate.ClientID, txteRecordsDate.Text.Trim(),
                    "U", "2");
                // Passes the filled change table to saveSettingsLog. This happens only after both
                // save calls have returned true.
                saveSettingsLog(dtChangedSettingsValues);

                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // After the success message, the page reloads the settings with
                // fillGeneralSettings and then calls setcontrols, so the controls show the stored
                // values.
                fillGeneralSettings();
                setcontrols();
            }
            else
            {
                // Reached when either save call returns false. Nothing is logged on this path.
                Message.ShowError(this, "Record not saved or modified", "Error");
            }

            // Registered on both the success path and the save-failure path. The validation
            // returns above exit before this line, so those responses do not run the script.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "myJsFn", "CalCorrectionFactorKRAGoal();", true);
        }
        catch (Exception ex)
        {
            // Stores the exception in a shared global before redirecting, so the error page can
            // show it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }



    #endregion
}
