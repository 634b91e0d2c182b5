/*
 * Loads the standard reminder-email and notification settings for the current provider into the
 * page controls, then records a snapshot of those control values for the settings log.
 * FillSendEmailToHRSettings reads everything from one PayslipUserSetUp load and maps stored "Y"
 * flags to checkboxes. It turns stored day counts into text boxes and builds preview captions
 * through GetDateForDisplay. It replays several change handlers so dependent controls match the
 * loaded values, and it reads and logs the QID, Iqama and Aramco settings only when hdnGCC holds
 * "1". The log DataTable is built from the filled controls and kept in ViewState, and any failure
 * leads to the error page.
 */
#region "NameSpace"
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
#endregion
public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Fills every control in the reminder-email section from stored settings and ends by putting a
    /// log table in ViewState. Later steps of this method read control state that earlier steps
    /// wrote, such as label text, text box values and checkbox states, so the fill steps must stay
    /// ahead of the logging region. It overwrites the class-level members objUserSetUp and
    /// SelectedUtilities.
    /// </summary>
    private void FillSendEmailToHRSettings()
    {
        // Every failure, including the rethrown load error, ends in the single catch below. A
        // failure at any step therefore skips the ViewState assignment at the end and can leave
        // the controls partly filled before the redirect.
        try
        {
            // The provider key comes from session state, and the new setup object replaces
            // whatever the class field objUserSetUp held before.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The load reports problems through the ex property instead of throwing, so the next
            // statement must check it before any property is read.
            objUserSetUp.GetAdminStdSendEmailToHrSettings();
            // Rethrowing sends a load error to the catch, which routes to the error page. Without
            // this check the controls would be filled from whatever the object holds after a
            // failed load.
            if (!(objUserSetUp.ex == null)) throw objUserSetUp.ex;
            // Conversion.Val reads the leading number of the stored text and gives 0 when there is
            // none, so a blank value, non-numeric text or an explicit 0 all become the default of
            // 30. Examples: "45" shows "45", "" shows "30" and "12abc" shows "12". Val returns a
            // double, so a stored "7.5" shows "7.5".
            txtRetiringEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.RetiringEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.RetiringEmailDayBefore)).ToString();
            // GetDateForDisplay turns the day count now in the text box into the caption date, and
            // an empty or all-space result clears both labels. The helper is called twice, once
            // for this test and once for the label.
            if (GetDateForDisplay(txtRetiringEmailDayBefore.Text).Trim() != string.Empty)
            {
                // The caption and the date sit in two separate labels, so both are set together
                // and cleared together.
                lblDispRetireMail.Text = "Email will be sent by the system today for the person who is going to Retire on date ";
                lblDispRetireMailDT.Text = GetDateForDisplay(txtRetiringEmailDayBefore.Text);
            }
            else
            {
                lblDispRetireMail.Text = string.Empty;
                lblDispRetireMailDT.Text = string.Empty;
            }
            // Each flag is compared with the exact string "Y", so any other value, lowercase "y"
            // included, leaves the box unchecked. The same rule holds for every flag below.
            if (objUserSetUp.RunLapsedUtility == "Y")
            {
                chkLapsedUtility.Checked = true;
            }
            else
            {
                chkLapsedUtility.Checked = false;
            }
            if (objUserSetUp.RetiringEmailHR == "Y")
            {
                chkRetiringEmailHR.Checked = true;
            }
            else
            {
                chkRetiringEmailHR.Checked = false;
            }
            if (objUserSetUp.RestrictGeneralHR == "Y")
            {
                chkRestrictGeneralHR.Checked = true;
            }
            else
            {
                chkRestrictGeneralHR.Checked = false;
            }
            // The stored employee ID list goes into the hidden field before GetEmployeeName is
            // called, so anything that call reads from the field sees the loaded IDs.
            hdnSelectedEmpIDs.Value = objUserSetUp.RestrictGeneralHRIds;
            GetEmployeeName();
            if (objUserSetUp.RetiringEmailEmp == "Y")
            {
                chkRetiringEmailEmp.Checked = true;
            }
            else
            {
                chkRetiringEmailEmp.Checked = false;
            }
            // Same 30-day fallback as the retiring setting: a stored 0 or unparsable value is
            // shown as 30.
            txtConfirmEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.ConfirmEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.ConfirmEmailDayBefore)).ToString();
            if (GetDateForDisplay(txtConfirmEmailDayBefore.Text).Trim() != string.Empty)
            {
                // The confirmation caption goes through the same derive-or-clear step as the
                // retiring caption.
                lblDispConfirmMail.Text = "Email will be sent by the system today for the person who is going to be made confirm on date ";
                lblDispConfirmMailDT.Text = GetDateForDisplay(txtConfirmEmailDayBefore.Text);
            }
            else
            {
                lblDispConfirmMail.Text = string.Empty;
                lblDispConfirmMailDT.Text = string.Empty;
            }
            if (objUserSetUp.ConfirmEmailHR == "Y")
            {
                chkConfirmEmailHR.Checked = true;
            }
            else
            {
                chkConfirmEmailHR.Checked = false;
            }
            if (objUserSetUp.ConfirmEmailEmp == "Y")
            {
                chkConfirmEmailEmp.Checked = true;
            }
            else
            {
                chkConfirmEmailEmp.Checked = false;
            }
            if (objUserSetUp.ConfirmEmailHOD == "Y")
            {
                chkConfirmEmailHOD.Checked = true;
            }
            else
            {
                chkConfirmEmailHOD.Checked = false;
            }
            // Unlike most day counts here, the asset-due value has no fallback, so a blank or 0
            // setting is shown as "0".
            txtAssetsDueEmailDayBefore.Text = Convert.ToString(Conversion.Val(objUserSetUp.AssetsDueEmailDayBefore));
            // When no date can be derived, the caption is kept and the date label shows "N.A"
            // instead of both labels being cleared.
            if (GetDateForDisplay(txtAssetsDueEmailDayBefore.Text).Trim() != string.Empty)
            {
                lblAssetsDueEMail.Text = "Email will be sent by the system today for the Employee whose Asset Due on date ";
                lblAssetsDueDate.Text = GetDateForDisplay(txtAssetsDueEmailDayBefore.Text);
            }
            else
            {
                lblAssetsDueEMail.Text = "Email will be sent by the system today for the Employee whose Asset Due on date ";
                lblAssetsDueDate.Text = "N.A";
            }



            // Passport day count, with the 30-day fallback for 0 or unparsable text.
            txtPassportEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.PassportEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.PassportEmailDayBefore)).ToString();
            if (GetDateForDisplay(txtPassportEmailDayBefore.Text).Trim() != string.Empty)
            {
                // The caption is shown only together with a derived date, and otherwise both
                // labels are emptied.
                lblDispPassportMail.Text = "Email will be sent by the system today for the employees whose passport going to be expire on date ";
                lblDispPassportMailDT.Text = GetDateForDisplay(txtPassportEmailDayBefore.Text);
            }
            else
            {
                lblDispPassportMail.Text = string.Empty;
                lblDispPassportMailDT.Text = string.Empty;
            }
            if (objUserSetUp.PassportEmailHR == "Y")
            {
                chkPassportEmailHR.Checked = true;
            }
            else
            {
                chkPassportEmailHR.Checked = false;
            }
            if (objUserSetUp.PassportEmailEmp == "Y")
            {
                chkPassportEmailEmp.Checked = true;
            }
            else
            {
                chkPassportEmailEmp.Checked = false;
            }

            // Driving-licence day count, where 0 or unparsable text becomes 30. The chained
            // assignment in the else branch clears both labels in one statement.
            txtDriveLicEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.DriveLicEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.DriveLicEmailDayBefore)).ToString();
            if (GetDateForDisplay(txtDriveLicEmailDayBefore.Text).Trim() != string.Empty)
            {
                lblDispDriveLicMail.Text = "Email will be sent by the system today for the employees whose driving license  going to be expire on date ";
                lblDispDriveLicMailDT.Text = GetDateForDisplay(txtDriveLicEmailDayBefore.Text);
            }
            else
                lblDispDriveLicMail.Text = lblDispDriveLicMailDT.Text = string.Empty;

            // Works like the if/else form used for the other flags: the box is checked only for
            // exactly "Y".
            chkDriveLicEmailEmp.Checked = Convert.ToString(objUserSetUp.DriveLicEmailEmp) == "Y";
            chkDriveLicEmailHR.Checked = Convert.ToString(objUserSetUp.DriveLicEmailHR) == "Y";

            // The QID, Iqama, Aramco ID and Aramco car sticker settings are loaded only when
            // hdnGCC holds "1". Otherwise those controls keep their existing values, and the
            // logging region skips their rows under the same test.
            if (hdnGCC.Value == "1")
            {
                // Each of these four blocks follows the driving-licence pattern: the 30-day
                // fallback, a date caption or cleared labels, then two "Y" flags for employee and
                // HR.
                txtQIDLicEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.QIDLicEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.QIDLicEmailDayBefore)).ToString();
                if (GetDateForDisplay(txtQIDLicEmailDayBefore.Text).Trim() != string.Empty)
                {
                    lblDispQIDLicMail.Text = "Email will be sent by the system today for the employees whose QID (Qatar Id) going to be expire on date ";
                    lblDispQIDLicMailDT.Text = GetDateForDisplay(txtQIDLicEmailDayBefore.Text);
                }
                else
                    lblDispQIDLicMail.Text = lblDispQIDLicMailDT.Text = string.Empty;

                chkQIDLicEmailEmp.Checked = Convert.ToString(objUserSetUp.QIDLicEmailEmp) == "Y";
                chkQIDLicEmailHR.Checked = Convert.ToString(objUserSetUp.QIDLicEmailHR) == "Y";



                // Iqama day count, with the same fallback and caption rules.
                txtIqamaEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.IqamaEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.IqamaEmailDayBefore)).ToString();
                if (GetDateForDisplay(txtIqamaEmailDayBefore.Text).Trim() != string.Empty)
                {
                    lblDispIqamaMail.Text = "Email will be sent by the system today for the employees whose Iqama No. going to be expire on date ";
                    lblDispIqamaMailDT.Text = GetDateForDisplay(txtIqamaEmailDayBefore.Text);
                }
                else
                    lblDispIqamaMail.Text = lblDispIqamaMailDT.Text = string.Empty;

                chkIqamaEmailEmp.Checked = Convert.ToString(objUserSetUp.IqamaEmailEmp) == "Y";
                chkIqamaEmailHR.Checked = Convert.ToString(objUserSetUp.IqamaEmailHR) == "Y";




                // Aramco ID day count, with the same fallback and caption rules.
                txtAramcoIdEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.AramcoIdEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.AramcoIdEmailDayBefore)).ToString();
                if (GetDateForDisplay(txtAramcoIdEmailDayBefore.Text).Trim() != string.Empty)
                {
                    lblDispAramcoIdMail.Text = "Email will be sent by the system today for the employees whose Aramco Id going to be expire on date ";
                    lblDispAramcoIdMailDT.Text = GetDateForDisplay(txtAramcoIdEmailDayBefore.Text);
                }
                else
                    lblDispAramcoIdMail.Text = lblDispAramcoIdMailDT.Text = string.Empty;

                chkAramcoIdEmailEmp.Checked = Convert.ToString(objUserSetUp.AramcoIdEmailEmp) == "Y";
                chkAramcoIdEmailHR.Checked = Convert.ToString(objUserSetUp.AramcoIdEmailHR) == "Y";

                // Aramco car sticker day count, with the same fallback and caption rules.
                txtAramcoCarStickerEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.AramcoCarStickerEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.AramcoCarStickerEmailDayBefore)).ToString();
                if (GetDateForDisplay(txtAramcoCarStickerEmailDayBefore.Text).Trim() != string.Empty)
                {
                    lblDispAramcoCarStickerMail.Text = "Email will be sent by the system today for the employees whose Aramco Car Sticker going to be expire on date ";
                    lblDispAramcoCarStickerMailDT.Text = GetDateForDisplay(txtAramcoCarStickerEmailDayBefore.Text);
                }
                else
                    lblDispAramcoCarStickerMail.Text = lblDispAramcoCarStickerMailDT.Text = string.Empty;

                chkAramcoCarStickerEmailEmp.Checked = Convert.ToString(objUserSetUp.AramcoCarStickerEmailEmp) == "Y";
                chkAramcoCarStickerEmailHR.Checked = Convert.ToString(objUserSetUp.AramcoCarStickerEmailHR) == "Y";
            }


            


            // Visa day count. From here on the settings are loaded for every provider again.
            txtVisaEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.VisaEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.VisaEmailDayBefore)).ToString();
            if (GetDateForDisplay(txtVisaEmailDayBefore.Text).Trim() != string.Empty)
            {
                lblDispVisaEmail.Text = "Email will be sent by the system today for the employees whose visa going to be expire on date ";
                lblDispVisaEmailDT.Text = GetDateForDisplay(txtVisaEmailDayBefore.Text);
            }
            else
            {
                lblDispVisaEmail.Text = string.Empty;
                lblDispVisaEmailDT.Text = string.Empty;
            }


            if (objUserSetUp.VisaEmailHR == "Y")
            {
                chkVisaEmailHR.Checked = true;
            }
            else
            {
                chkVisaEmailHR.Checked = false;
            }
            if (objUserSetUp.VisaEmailEmp == "Y")
            {
                chkVisaEmailEmp.Checked = true;
            }
            else
            {
                chkVisaEmailEmp.Checked = false;
            }

            // Insurance policy day count with the 30-day fallback. Its captions go into the
            // lblDispInsurance labels.
            txtPolicyEmailDayBefore.Text = ((Conversion.Val(objUserSetUp.PolicyEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.PolicyEmailDayBefore)).ToString();
            if (GetDateForDisplay(txtPolicyEmailDayBefore.Text).Trim() != string.Empty)
            {
                lblDispInsuranceMail.Text = "Email will be sent by the system today for the employees whose insurance policy going to be expire on date ";
                lblDispInsuranceMailDT.Text = GetDateForDisplay(txtPolicyEmailDayBefore.Text);
            }
            else
            {
                lblDispInsuranceMail.Text = string.Empty;
                lblDispInsuranceMailDT.Text = string.Empty;
            }
            if (objUserSetUp.PolicyEmailHR == "Y")
            {
                chkPolicyEmailHR.Checked = true;
            }
            else
            {
                chkPolicyEmailHR.Checked = false;
            }
            if (objUserSetUp.PolicyEmailEmp == "Y")
            {
                chkPolicyEmailEmp.Checked = true;
            }
            else
            {
                chkPolicyEmailEmp.Checked = false;
            }
            // Exit clearance day count with the 30-day fallback. A later step reads this text box
            // again to fill lblExitClearanceEmailEmp.
            txtExitClearanceEmailDayBefore.Text =Convert.ToString( ((Conversion.Val(objUserSetUp.ExitClearanceNotificationEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.ExitClearanceNotificationEmailDayBefore)));
            if (GetDateForDisplay(txtExitClearanceEmailDayBefore.Text).Trim() != string.Empty)
            {
                lblExitClearanceNoteEmail.Text = "Email will be sent by the system today for the employees whose last date of working is on date ";
                lblExitClearanceNoteEmailDate.Text = GetDateForDisplay(txtExitClearanceEmailDayBefore.Text);
            }
            else
            {
                lblExitClearanceNoteEmail.Text = string.Empty;
                lblExitClearanceNoteEmailDate.Text = string.Empty;
            }

            // Onboarding day count with the 30-day fallback. When no date is derived, the caption
            // is kept and "N.A" is shown, as for asset due.
            txtOnBoardMailSettings.Text = Convert.ToString(((Conversion.Val(objUserSetUp.OnBoardMailSettingsEmailDayBefore) == 0) ? 30 : Conversion.Val(objUserSetUp.OnBoardMailSettingsEmailDayBefore)));
            if (GetDateForDisplay(txtOnBoardMailSettings.Text).Trim() != string.Empty)
            {
                // The caption text goes into lblOnBoardNoteEmailDate and the derived date into
                // lblOnBoardEmailEmp.
                lblOnBoardNoteEmailDate.Text = "Email will be sent by the system today for the person whose having joining date ";
                lblOnBoardEmailEmp.Text = GetDateForDisplay(txtOnBoardMailSettings.Text);
            }
            else
            {
                lblOnBoardNoteEmailDate.Text = "Email will be sent by the system today for the person whose having joining date ";
                lblOnBoardEmailEmp.Text = "N.A";
            }

            // No fallback here, so a blank or 0 birthday/anniversary setting is shown as "0".
            txtBirthdayAnniversaryEmailDayBefore.Text = Convert.ToString(Conversion.Val(objUserSetUp.BdayAniversaryEmailDayBefore));
            if (GetDateForDisplay(txtBirthdayAnniversaryEmailDayBefore.Text).Trim() != string.Empty)
            {
                // In both branches the caption is set, and only the date label changes between a
                // real date and "N.A".
                lblBirthdayAnniversaryEmail.Text = "Email will be sent by the system today for the person whose having Birthday/Marriage/Work Anniversary on date ";
                lblBirthdayAnniversaryEmailDate.Text = GetDateForDisplay(txtBirthdayAnniversaryEmailDayBefore.Text);
            }
            else
            {
                lblBirthdayAnniversaryEmail.Text = "Email will be sent by the system today for the person whose having Birthday/Marriage/Work Anniversary on date ";
                lblBirthdayAnniversaryEmailDate.Text = "N.A";
            }

            // Training reminder day count, also without a fallback, so it can show "0". When no
            // date is derived, the caption is kept and "N.A" is shown.
            txtTrainingRemienderEmailEmployeeBefore.Text = Convert.ToString(Conversion.Val(objUserSetUp.EmployeeTrainingEmailDayBefore));
            if (GetDateForDisplay(txtTrainingRemienderEmailEmployeeBefore.Text).Trim() != string.Empty)
            {
                lblTrainingRemienderEmail.Text = "Email will be sent by the system today for Employee whose having Training on date ";
                lblTrainingRemienderEmailDate.Text = GetDateForDisplay(txtTrainingRemienderEmailEmployeeBefore.Text);
            }
            else
            {
                lblTrainingRemienderEmail.Text = "Email will be sent by the system today for Employee whose having Training on date ";
                lblTrainingRemienderEmailDate.Text = "N.A";
            }


            // The exit clearance and onboarding recipient flags load after the day counts and
            // captions above and use the same exact "Y" rule.
            if (objUserSetUp.ExitClearanceNotificationEmailHOD == "Y")
            {
                chkExitClearanceEmailHOD.Checked = true;
            }
            else
            {
                chkExitClearanceEmailHOD.Checked = false;
            }
            if (objUserSetUp.OnBoardMailSettingsEmailHR == "Y")
            {
                chkOnBoardpendingEmailtoHR.Checked = true;
            }
            else
            {
                chkOnBoardpendingEmailtoHR.Checked = false;
            }
            if (objUserSetUp.OnBoardMailSettingsEmailEMP == "Y")
            {
                chkOnBoardpendingEmailtoEMP.Checked = true;
            }
            else
            {
                chkOnBoardpendingEmailtoEMP.Checked = false;
            }
            if (objUserSetUp.ExitClearanceNotificationEmailEMP == "Y")
            {
                chkExitClearanceEmailEmp.Checked = true;
            }
            else
            {
                chkExitClearanceEmailEmp.Checked = false;
            }



            // Derives the exit clearance date again for a second label. That label's text is later
            // built into the log caption for the employee exit-clearance checkbox, so this step
            // must run before the logging region.
            if (GetDateForDisplay(txtExitClearanceEmailDayBefore.Text).Trim() != string.Empty)
            {
                lblExitClearanceEmailEmp.Text = GetDateForDisplay(txtExitClearanceEmailDayBefore.Text);
            }
            else
            {
                lblExitClearanceEmailEmp.Text = string.Empty;
                lblExitClearanceEmailEmp.Text = string.Empty;
            }






            // Daily-summary flags for new employees, FNF, pending approvals and application
            // movement follow, and each is set only for "Y".
            if (objUserSetUp.AddedEmpEmailHR == "Y")
            {
                chkAddedEmpEmailHR.Checked = true;
            }
            else
            {
                chkAddedEmpEmailHR.Checked = false;
            }
            if (objUserSetUp.FNFEmpEmailHR == "Y")
            {
                chkFNFEmpEmailHR.Checked = true;
            }
            else
            {
                chkFNFEmpEmailHR.Checked = false;
            }

            if (objUserSetUp.DialyPendingAppsMailHOD == "Y")
            {
                chkDialyPendingAppsMailHOD.Checked = true;
            }
            else
            {
                chkDialyPendingAppsMailHOD.Checked = false;
            }
            if (objUserSetUp.AppMovementMailEmp == "Y")
            {
                chkAppMovementMailEmp.Checked = true;
            }
            else
            {
                chkAppMovementMailEmp.Checked = false;
            }
            if (objUserSetUp.FinalAppMailHOD == "Y")
            {
                chkFinalAppMailHOD.Checked = true;
            }
            else
            {
                chkFinalAppMailHOD.Checked = false;
            }
            if (objUserSetUp.YesterdayMadeAppsMailHR == "Y")
            {
                chkYesterdayMadeAppsMailHR.Checked = true;
            }
            else
            {
                chkYesterdayMadeAppsMailHR.Checked = false;
            }
            if (objUserSetUp.YesterdayApprovedAppsMailHR == "Y")
            {
                chkYesterdayApprovedAppsMailHR.Checked = true;
            }
            else
            {
                chkYesterdayApprovedAppsMailHR.Checked = false;
            }
            if (objUserSetUp.YesterdayABSMailHOD == "Y")
            {
                chkYesterdayABSMailHOD.Checked = true;
            }
            else
            {
                chkYesterdayABSMailHOD.Checked = false;
            }
            // The "X days absent" flags for manager and HR pair with the day-count text boxes
            // filled just after them.
            if (objUserSetUp.SendMailEmpMarkedABSToHOD == "Y")
            {
                chkXDaysABSMailHOD.Checked = true;
            }
            else
            {
                chkXDaysABSMailHOD.Checked = false;
            }
            if (objUserSetUp.SendMailEmpMarkedABSToHR == "Y")
            {
                chkXDaysABSMailHR.Checked = true;
            }
            else
            {
                chkXDaysABSMailHR.Checked = false;
            }
            // These counts go through Conversion.Val with no fallback, so blank or non-numeric
            // stored text shows "0" and "3 days" shows "3".
            txtXDaysABSMailHOD.Text = Convert.ToString(Conversion.Val(objUserSetUp.NoOfDaysEmpMarkedABSToHOD));
            txtXDaysABSMailHR.Text = Convert.ToString(Conversion.Val(objUserSetUp.NoOfDaysEmpMarkedABSToHR));
            txtYesterdayABSMailHOD.Text = Convert.ToString(Conversion.Val(objUserSetUp.NoOfDaysABSMailHOD));
            // CO+ expiry reminder flag. Its day count comes from NoOfDaysCOplusExpiry, again
            // without a fallback.
            if (objUserSetUp.COplusExpiryMailEmp == "Y")
            {
                chkCOplusExpiryMailEmp.Checked = true;
            }
            else
            {
                chkCOplusExpiryMailEmp.Checked = false;
            }
            // A stored "7" shows "7", and a blank value shows "0".
            txtCOplusExpiryMailEmp.Text = Convert.ToString(Conversion.Val(objUserSetUp.NoOfDaysCOplusExpiry));
            // Wrapping the value in Convert.ToString before the comparison leaves the rule
            // unchanged: only "Y" checks the box.
            if (Convert.ToString(objUserSetUp.SendEmailtoHRAttenAPI) == "Y")
            {
                chkSendEmailtoHRAttenAPI.Checked = true;
            }
            else
            {
                chkSendEmailtoHRAttenAPI.Checked = false;
            }
            if (Convert.ToString(objUserSetUp.SendEmailtoHRReCalculateAPI) == "Y")
            {
                chkSendEmailtoHRReCalculateAPI.Checked = true;
            }
            else
            {
                chkSendEmailtoHRReCalculateAPI.Checked = false;
            }
            // Birthday, marriage anniversary and work anniversary greeting flags, each loaded on
            // its own.
            if (objUserSetUp.R3UtilityBirthdayMail == "Y")
            {
                chkBirthdyMail.Checked = true;
            }
            else
            {
                chkBirthdyMail.Checked = false;
            }
            if (objUserSetUp.R3UtilityAnniversaryMail == "Y")
            {
                chkAnniversaryMail.Checked = true;
            }
            else
            {
                chkAnniversaryMail.Checked = false;
            }
            if (objUserSetUp.R3UtilityWorkAnniversaryMail == "Y")
            {
                chkworkAnniversayEmail.Checked = true;
            }
            else
            {
                chkworkAnniversayEmail.Checked = false;
            }
            // The stored value is shown without Conversion.Val, so non-numeric text appears
            // unchanged instead of becoming "0".
            txtR2AbsentDaysBefore.Text = Convert.ToString(objUserSetUp.R2UtilityAbsentDays);
            if (objUserSetUp.R9ReminderMailHR == "Y")
            {
                chkR9UtilityMailHR.Checked = true;
            }
            else
            {
                chkR9UtilityMailHR.Checked = false;
            }
            // An empty stored value is shown as "0", and any other text, numeric or not, is shown
            // as stored.
            txtR9XDays.Text = Convert.ToString((Convert.ToString(objUserSetUp.R9ReminderXDays) == "") ? "0" : Convert.ToString(objUserSetUp.R9ReminderXDays));
            // When nothing is stored, the checkbox list is left untouched and keeps its existing
            // selection.
            if (Convert.ToString(objUserSetUp.AutoRunRUtility) != "")
            {
                // The stored list is comma-separated and empty entries are dropped, so "A,,B,"
                // gives ["A","B"]. Entries are not trimmed, so " B" would not match an item whose
                // value is "B".
                string[] str = Convert.ToString(objUserSetUp.AutoRunRUtility).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (ListItem li in chkAutoRunUtilities.Items)
                {
                    // Every item is set, so items missing from the stored list are deselected.
                    // Contains is an exact, case-sensitive match.
                    li.Selected = str.Contains(li.Value);
                }
            }
            // The stored day is selected first. The blank placeholder item is removed only when a
            // real value was chosen, so a provider with no stored day keeps the blank option.
            ddlRunR10On.SelectedValue = Convert.ToString(objUserSetUp.R10AutoDaylok);
            if (ddlRunR10On.SelectedValue != "")
            {
                // FindByValue("") locates the placeholder by its empty value.
                ddlRunR10On.Items.Remove(ddlRunR10On.Items.FindByValue(""));
            }

            // Calls the change handler directly with null arguments so that its work for the
            // loaded selection happens now. It runs before the stored days value is applied on the
            // following lines.
            ddlRunR10On_SelectedIndexChanged(null, null);

            // When no lock-days value is stored, ddlRunR10Days keeps its current selection.
            string strLock = Convert.ToString(objUserSetUp.R10AutoDaylokDays);
            if (strLock != "")
            {
                ddlRunR10Days.SelectedValue = Convert.ToString(objUserSetUp.R10AutoDaylokDays);
            }

            // The header is set before R9DaysCount runs, and by then txtR9XDays already holds the
            // stored value.
            lblR9Emailhead.Text = "Email will be sent by the system today for the employees whose Leave/OD/Travel is on date ";
            R9DaysCount();
            // Late-mark, early-going and missing-punch flags follow, each paired with a flag for
            // also mailing the HOD, and all use the exact "Y" rule.
            if (objUserSetUp.R7LateMark == "Y")
            {
                chkR7LateMark.Checked = true;
            }
            else
            {
                chkR7LateMark.Checked = false;
            }
            if (objUserSetUp.R7LateMarkSendHodEmail == "Y")
            {
                chkLMSendHodMail.Checked = true;
            }
            else
            {
                chkLMSendHodMail.Checked = false;
            }
            if (objUserSetUp.R7LateComingForday == "Y")
            {
                chkLateComingForDay.Checked = true;
            }
            else
            {
                chkLateComingForDay.Checked = false;
            }
            if (objUserSetUp.R7LateComingForyest == "Y")
            {
                chkLateComingForYest.Checked = true;
            }
            else
            {
                chkLateComingForYest.Checked = false;
            }
            if (objUserSetUp.R7EarlyGoingtoday == "Y")
            {
                chkR7EarlyGoingFortheDay.Checked = true;
            }
            else
            {
                chkR7EarlyGoingFortheDay.Checked = false;
            }
            if (objUserSetUp.R7EarlyGoingtodaySendHodEmail == "Y")
            {
                chkEGFDSendHodMail.Checked = true;
            }
            else
            {
                chkEGFDSendHodMail.Checked = false;
            }
            if (objUserSetUp.R7EarlyGoingYday == "Y")
            {
                chkR7EarlyGoingForYesterday.Checked = true;
            }
            else
            {
                chkR7EarlyGoingForYesterday.Checked = false;
            }
            if (objUserSetUp.R7EarlyGoingYdaySendHodEmail == "Y")
            {
                chkEGFYSendHODEmail.Checked = true;
            }
            else
            {
                chkEGFYSendHODEmail.Checked = false;
            }
            if (objUserSetUp.R7NoMarkInOutYday == "Y")
            {
                chkR7NoPunchFoundYesterday.Checked = true;
            }
            else
            {
                chkR7NoPunchFoundYesterday.Checked = false;
            }
            if (objUserSetUp.R7NoMarkInOutYdaySendHodEmail == "Y")
            {
                chkNPFYSendHODEmail.Checked = true;
            }
            else
            {
                chkNPFYSendHODEmail.Checked = false;
            }
            if (objUserSetUp.R7NoMarkInOutXday == "Y")
            {
                chkR7NoPunchFoundConti.Checked = true;
            }
            else
            {
                chkR7NoPunchFoundConti.Checked = false;
            }
            if (objUserSetUp.R7NoMarkInOutXdaySendHodEmail == "Y")
            {
                chkNPFCSendHodEmail.Checked = true;
            }
            else
            {
                chkNPFCSendHodEmail.Checked = false;
            }
            // Same exact "Y" rule, written as a ternary.
            chkReqDeskPendingCount.Checked = objUserSetUp.ReqDeskPendingCount == "Y" ? true : false;

            // The raw stored value is shown without Conversion.Val, so the box displays exactly
            // what was saved.
            txtR7NopunchFoundForDays.Text = Convert.ToString(objUserSetUp.R7UtilityAbsentDays);
            chkSendSMSToEmployee.Checked = objUserSetUp.R2sendsmstoemployee == "Y" ? true : false;
            if (objUserSetUp.SendApprDetails == "Y")
            {
                chkSendApprDetails.Checked = true;
            }
            else
            {
                chkSendApprDetails.Checked = false;
            }
            // Replays the retiring-HR checkbox handler with null arguments after the retiring
            // checkboxes are loaded, so whatever it updates follows the stored state instead of
            // the markup defaults.
            chkRetiringEmailHR_CheckedChanged(null, null);
            if (objUserSetUp.FNFSendApprDetails == "Y")
            {
                chkFNFSendApprDetails.Checked = true;
            }
            else
            {
                chkFNFSendApprDetails.Checked = false;
            }

            // Replays the utility-notes dropdown handler after every control above has been
            // filled.
            drpUtilityNotes_SelectedIndexChanged(null, null);



            #region Create Datatable for Maintaining Logs

            // Both variables are passed by reference and filled by GetMenuTitleForSettingsLog with
            // the menu path and page title, which then head the log table. The last argument names
            // this section.
            string strMenuIDPath = string.Empty;
            string strPageTitle = string.Empty;
            SpineCommon.General.GetMenuTitleForSettingsLog(SpineCommon.General.Admin_StdSettings, ref strMenuIDPath, ref strPageTitle, "> Reminder Email to Employee/HR");
            // The log table is built only after all controls are filled, so each row records the
            // value just loaded.
            System.Data.DataTable dtSendEmailToHrSettings = SpineCommon.SettingsLog.CreateSettingsLogTable(strMenuIDPath, strPageTitle);
            // Each row holds a caption, the control's ClientID and its value, which is
            // "checked"/"unchecked" for checkboxes and the text for text boxes, plus the fixed
            // arguments "I" and "2".
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Run workflow lapsed utility", chkLapsedUtility.ClientID, (chkLapsedUtility.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Retiring Mail Settings (Send Email) No of days before ", txtRetiringEmailDayBefore.ClientID, txtRetiringEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for person who is going to Retire", chkRetiringEmailHR.ClientID, (chkRetiringEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to Employee for Retiring date", chkRetiringEmailEmp.ClientID, (chkRetiringEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Do not send Email notification to Generic H.R role", chkRestrictGeneralHR.ClientID, (chkRestrictGeneralHR.Checked ? "checked" : "unchecked"), "I", "2");
            // Logs the raw ID list from the hidden field, not the names that GetEmployeeName
            // produced.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Restricted Employees", hdnSelectedEmpIDs.ClientID, hdnSelectedEmpIDs.Value, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Confirm Mail Settings (Send Email) No of days before ", txtConfirmEmailDayBefore.ClientID, txtConfirmEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for person to be made confirm ", chkConfirmEmailHR.ClientID, (chkConfirmEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to Employee for confirmation date", chkConfirmEmailEmp.ClientID, (chkConfirmEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to immediate Manager for confirmation date of employee under him/her", chkConfirmEmailHOD.ClientID, (chkConfirmEmailHOD.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Asset Due Mail to HR No of days before ", txtAssetsDueEmailDayBefore.ClientID, txtAssetsDueEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Passport Expiry Mail Settings (Send Email) No of days before ", txtPassportEmailDayBefore.ClientID, txtPassportEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for the list of employees whose passport going to be expire", chkPassportEmailHR.ClientID, (chkPassportEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to employee whose passport going to be expire", chkPassportEmailEmp.ClientID, (chkPassportEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Driving License Expiry Mail Settings (Send Email) No of days before ", txtDriveLicEmailDayBefore.ClientID, txtDriveLicEmailDayBefore.Text, "I", "2");
            // For these checkboxes the caption is taken from the control's own Text property
            // rather than from a literal.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkDriveLicEmailHR.Text, chkDriveLicEmailHR.ClientID, (chkDriveLicEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkDriveLicEmailEmp.Text, chkDriveLicEmailEmp.ClientID, (chkDriveLicEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            // Uses the same hdnGCC test as the loading step, so these rows appear only when those
            // controls were filled.
            if (hdnGCC.Value == "1")
            {
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "QID (Qatar ID) Expiry Mail Settings (Send Email) No of days before ", txtQIDLicEmailDayBefore.ClientID, txtQIDLicEmailDayBefore.Text, "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkQIDLicEmailHR.Text, chkQIDLicEmailHR.ClientID, (chkQIDLicEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkQIDLicEmailEmp.Text, chkQIDLicEmailEmp.ClientID, (chkQIDLicEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");

                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Iqama No. Expiry Mail Settings (Send Email) No. of days before ", txtIqamaEmailDayBefore.ClientID, txtIqamaEmailDayBefore.Text, "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkIqamaEmailHR.Text, chkIqamaEmailHR.ClientID, (chkIqamaEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkIqamaEmailEmp.Text, chkIqamaEmailEmp.ClientID, (chkIqamaEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");

                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Aramco Id Expiry Mail Settings (Send Email) No. of days before ", txtAramcoIdEmailDayBefore.ClientID, txtAramcoIdEmailDayBefore.Text, "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkAramcoIdEmailHR.Text, chkAramcoIdEmailHR.ClientID, (chkAramcoIdEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkAramcoIdEmailEmp.Text, chkAramcoIdEmailEmp.ClientID, (chkAramcoIdEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");

                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Aramco Car Sticker Expiry Mail Settings (Send Email) No. of days before ", txtAramcoCarStickerEmailDayBefore.ClientID, txtAramcoCarStickerEmailDayBefore.Text, "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkAramcoCarStickerEmailHR.Text, chkAramcoCarStickerEmailHR.ClientID, (chkAramcoCarStickerEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
                SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkAramcoCarStickerEmailEmp.Text, chkAramcoCarStickerEmailEmp.ClientID, (chkAramcoCarStickerEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            }

            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Visa Mail Settings (Send Email) No of days before ", txtVisaEmailDayBefore.ClientID, txtVisaEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for the list of employees whose  visa going to be expire", chkVisaEmailHR.ClientID, (chkVisaEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to employee whose visa going to be expire", chkVisaEmailEmp.ClientID, (chkVisaEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");


            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Insurance Policy Mail Settings (Send Email) No of days before ", txtPolicyEmailDayBefore.ClientID, txtPolicyEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for the list of employees whose insurance policy going to be expire", chkPolicyEmailHR.ClientID, (chkPolicyEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to employee whose insurance policy going to be expire", chkPolicyEmailEmp.ClientID, (chkPolicyEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Exit Clearance Notification Settings (Send Email) No of days before ", txtExitClearanceEmailDayBefore.ClientID, txtExitClearanceEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to exit Clearance Manager", chkExitClearanceEmailHOD.ClientID, (chkExitClearanceEmailHOD.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Onboard Pending Application Mail Settings (Send Email) No of days before ", txtOnBoardMailSettings.ClientID, txtOnBoardMailSettings.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for the list of employees whose Onboard is pending", chkOnBoardpendingEmailtoHR.ClientID, (chkOnBoardpendingEmailtoHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to employee whose Onboard is pending", chkOnBoardpendingEmailtoEMP.ClientID, (chkOnBoardpendingEmailtoEMP.Checked ? "checked" : "unchecked"), "I", "2");


            // The caption includes the exit clearance date label set earlier, so the logged
            // caption changes with that date.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to Employee whose last working day " + lblExitClearanceEmailEmp.Text, chkExitClearanceEmailEmp.ClientID, (chkExitClearanceEmailEmp.Checked ? "checked" : "unchecked"), "I", "2");


            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Birthday / Marriage / Work Anniversary Mail to HR (Send Email) No of days before ", txtBirthdayAnniversaryEmailDayBefore.ClientID, txtBirthdayAnniversaryEmailDayBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Employee Trainng Reminder Before days ", txtTrainingRemienderEmailEmployeeBefore.ClientID, txtTrainingRemienderEmailEmployeeBefore.Text, "I", "2");


            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for the list of employees added yesterday in payroll ", chkAddedEmpEmailHR.ClientID, (chkAddedEmpEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email to HR for the list of employees done FNF yesterday in payroll", chkFNFEmpEmailHR.ClientID, (chkFNFEmpEmailHR.Checked ? "checked" : "unchecked"), "I", "2");
            // General.HODCaption is inserted into the caption at run time, so the logged wording
            // follows that value.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send daily reminder to " + General.HODCaption + " for pending list of application to be approved", chkDialyPendingAppsMailHOD.ClientID, (chkDialyPendingAppsMailHOD.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert daily on application status/WF level movement to Employee", chkAppMovementMailEmp.ClientID, (chkAppMovementMailEmp.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert to all " + General.HODCaption + " on final approval of application", chkFinalAppMailHOD.ClientID, (chkFinalAppMailHOD.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail to HR - list of application raised yesterday", chkYesterdayMadeAppsMailHR.ClientID, (chkYesterdayMadeAppsMailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail to HR - list of application final-approved yesterday", chkYesterdayApprovedAppsMailHR.ClientID, (chkYesterdayApprovedAppsMailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert to all Manager in attendance for list of Employee(s) marked ABS ", chkYesterdayABSMailHOD.ClientID, (chkYesterdayABSMailHOD.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail reminder to Employee for CO+ expiring in next week", chkCOplusExpiryMailEmp.ClientID, (chkCOplusExpiryMailEmp.Checked ? "checked" : "unchecked"), "I", "2");

            // Captions for the day-count rows include the current text box value; for example, a
            // count of "5" gives "...expiring in next 5 day(s)".
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail reminder to Employee for CO+ expiring in next " + txtCOplusExpiryMailEmp.Text + " day(s)", txtCOplusExpiryMailEmp.ClientID, txtCOplusExpiryMailEmp.Text, "I", "2");
            // This checkbox row and the matching text-box row after it share a caption and differ
            // only by ClientID and value.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHOD.Text + " day(s) to Manager.", chkXDaysABSMailHOD.ClientID, (chkXDaysABSMailHOD.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHR.Text + " day(s) to HR.", chkXDaysABSMailHR.ClientID, (chkXDaysABSMailHR.Checked ? "checked" : "unchecked"), "I", "2");

            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHOD.Text + " day(s) to Manager.", txtXDaysABSMailHOD.ClientID, txtXDaysABSMailHOD.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert for list of Employee(s) marked ABS for last " + txtXDaysABSMailHR.Text + " day(s) to HR.", txtXDaysABSMailHR.ClientID, txtXDaysABSMailHR.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send mail alert to all HOD in attendance for list of Employee(s) marked ABS for consecutive days", txtYesterdayABSMailHOD.ClientID, txtYesterdayABSMailHOD.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email alert to all HR if Attendance Captured API not run Yesterday", chkSendEmailtoHRAttenAPI.ClientID, (chkSendEmailtoHRAttenAPI.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email alert to all HR if Recalculate  API not run Yesterday", chkSendEmailtoHRReCalculateAPI.ClientID, (chkSendEmailtoHRReCalculateAPI.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Birthday wishes Email from the organization", chkBirthdyMail.ClientID, (chkBirthdyMail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Anniversary wishes Email from the organization", chkAnniversaryMail.ClientID, (chkAnniversaryMail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Work Anniversary wishes Email from the organization", chkworkAnniversayEmail.ClientID, (chkworkAnniversayEmail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Absent Days Email to Employee", txtR2AbsentDaysBefore.ClientID, txtR2AbsentDaysBefore.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Late Mark Notification", chkR7LateMark.ClientID, (chkR7LateMark.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Late Mark Email to " + General.HODCaption, chkLMSendHodMail.ClientID, (chkLMSendHodMail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkLateComingForDay.Text, chkLateComingForDay.ClientID, (chkLateComingForDay.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkLateComingForYest.Text, chkLateComingForYest.ClientID, (chkLateComingForYest.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Early Going For The Day Notification", chkR7EarlyGoingFortheDay.ClientID, (chkR7EarlyGoingFortheDay.Checked ? "checked" : "unchecked"), "I", "2");
            // This caption and the next early-going caption have the same wording, and the
            // ClientID tells the two rows apart.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Early Going For The Day Email to " + General.HODCaption, chkEGFDSendHodMail.ClientID, (chkEGFDSendHodMail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Early Going For Yesterday Notification", chkR7EarlyGoingForYesterday.ClientID, (chkR7EarlyGoingForYesterday.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Early Going For The Day Email to " + General.HODCaption, chkEGFYSendHODEmail.ClientID, (chkEGFYSendHODEmail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Mark In Or Mark Out, Not Found For Yesterday", chkR7NoPunchFoundYesterday.ClientID, (chkR7NoPunchFoundYesterday.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Mark In Or Mark Out, Not Found For Yesterday Email to " + General.HODCaption, chkNPFYSendHODEmail.ClientID, (chkNPFYSendHODEmail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Mark In Or Mark Out, Not Found For", chkR7NoPunchFoundConti.ClientID, (chkR7NoPunchFoundConti.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Email If Mark In Or Mark Out Not Found For", txtR7NopunchFoundForDays.ClientID, txtR7NopunchFoundForDays.Text, "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Send Email If Mark In Or Mark Out Not Found For X Days Email to " + General.HODCaption, chkNPFCSendHodEmail.ClientID, (chkNPFCSendHodEmail.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Include " + General.HODCaption + " details while sending E-Mail", chkSendApprDetails.ClientID, (chkSendApprDetails.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "For Employee Joinee/Leave Mail Settings Include Manager details while sending E-Mail", chkFNFSendApprDetails.ClientID, (chkFNFSendApprDetails.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Reminder Email to Employee for Pending Confirmation Application Count.", chkReqDeskPendingCount.ClientID, (chkReqDeskPendingCount.Checked ? "checked" : "unchecked"), "I", "2");
            // The SMS caption reuses the absent-days text, so a value of "3" reads "...absent from
            // 3 Day(s)".
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Reminder SMS to Employee  if employee absent from  " + txtR2AbsentDaysBefore.Text + " Day(s)", chkSendSMSToEmployee.ClientID, (chkSendSMSToEmployee.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, chkR9UtilityMailHR.Text, chkR9UtilityMailHR.ClientID, (chkR9UtilityMailHR.Checked ? "checked" : "unchecked"), "I", "2");
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, "Send Reminder Email To Manager before " + txtR9XDays.Text + " day(s)", txtR9XDays.ClientID, txtR9XDays.Text, "I", "2");
            // For the dropdowns the logged value is SelectedValue, which is "" while the blank
            // item is selected.
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, lblR10head.Text, lblR10head.ClientID, ddlRunR10On.SelectedValue, "I", "2");
            // The days value is also added to the caption, so "3" appends "3 Day(s)".
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, lblR10DataLockhead.Text + ddlRunR10Days.SelectedValue + " Day(s)", lblR10DataLockhead.ClientID, ddlRunR10Days.SelectedValue, "I", "2");
            // Stores the result in the class field SelectedUtilities, and that string is logged as
            // the value of the auto-run checkbox list.
            SelectedUtilities = GetSelectedRutilites();
            SpineCommon.SettingsLog.InsertUpdateDt(dtSendEmailToHrSettings, lblAutoRunUtilityhead.Text, chkAutoRunUtilities.ClientID, SelectedUtilities, "I", "2");
            #endregion

            // The table goes into ViewState so it survives postbacks of this page. It is stored
            // only when every step above succeeded.
            ViewState["dtSendEmailToHrSettings"] = dtSendEmailToHrSettings;
        }
        catch (Exception Ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect, so the
            // field is set before the error page is requested.
            SpineCommon.GlobalFunctions.gException = Ex;
            // Response.Redirect with one argument ends the current response, so nothing after this
            // statement runs.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
