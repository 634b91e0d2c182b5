/*
 * Loads the performance-management general settings for the provider held in session and copies
 * each one onto this page's checkboxes, textboxes and a checkbox list. The settings object is
 * built and filled first, then each stored flag or value is turned into a control state, and only
 * then is a settings-log table built from those control states. That table is kept in ViewState
 * under "dtPMS_GeneralSetting", so it travels with the page across postbacks. Any exception stops
 * the load part-way, records the error in a shared global and redirects to the error page.
 */
using System;


using System.Data;

using System.Web;

using System.Web.Security;

using System.Web.SessionState;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;




public partial class PMSStdSett : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState

{

    /// <summary>
    /// Fills every control in the general-settings section from stored data, then snapshots the
    /// displayed values into a log table. The order is fixed. Load the settings object, then assign
    /// the controls, then build the log. The log reads the controls, not the settings object, so it
    /// records exactly what the page shows after loading. If the log were built earlier, it would
    /// capture default or previous control states instead.
    /// </summary>
    private void fillGeneralSettings()

    {

        try
        {

            // The provider comes from Session["Provider"]. Convert.ToString turns a missing
            // session entry into an empty string rather than null. A new settings object is
            // created on every call and assigned to the page's objUserSetUp field, replacing any
            // earlier instance.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // Both loads run before any property is read below, so the values copied onto the
            // controls reflect what these two calls bring back.
            objUserSetUp.GetPMSSettings();

            objUserSetUp.GetPMSSelfGoalTargetOptionsSetting();



            // Integer flags map strictly: only the value 1 checks the box. Any other value, such
            // as 0, 2 or -1, leaves it unchecked. Assigning both branches means a checkbox never
            // keeps a stale state from view state.
            if (objUserSetUp.hideSelfWtg == 1)

            { chkhideSelfWtg.Checked = true; }

            else

            { chkhideSelfWtg.Checked = false; }



            if (objUserSetUp.ScoreWithoutDeci == 1)

            { chkScoreWithoutDeci.Checked = true; }

            else

            { chkScoreWithoutDeci.Checked = false; }



            if (objUserSetUp.HideGraceCol == 1)

            {

                chkHideGraceCol.Checked = true;

            }

            else

            {

                chkHideGraceCol.Checked = false;

            }

            // String flags are compared to the exact, case-sensitive literal "Y". A stored "y",
            // "Yes" or an empty value all leave the box unchecked.
            if (objUserSetUp.EmailToHODPMS == "Y")

            { chkEmailToHOD.Checked = true; }

            else

            { chkEmailToHOD.Checked = false; }



            if (objUserSetUp.EmailToNextHODPMS == "Y")

            { chkEmailToNextHOD.Checked = true; }

            else

            { chkEmailToNextHOD.Checked = false; }



            if (objUserSetUp.EmailToHRPMS == "Y")

            { chkEmailtoHR.Checked = true; }

            else

            { chkEmailtoHR.Checked = false; }



            if (objUserSetUp.SMSToHODPMS == "Y")

            { chkSMSToHOD.Checked = true; }

            else

            { chkSMSToHOD.Checked = false; }



            if (objUserSetUp.SMSToNextHODPMS == "Y")

            { chkSMSToNextHOD.Checked = true; }

            else

            { chkSMSToNextHOD.Checked = false; }



            if (objUserSetUp.SMSToHRPMS == "Y")

            { chkSMStoHR.Checked = true; }

            else

            { chkSMStoHR.Checked = false; }



            // The numeric default is shown using its ToString form, so the text follows the
            // current culture's number formatting.
            txtDefaultWtgValue.Text = objUserSetUp.DefaultWtgValue.ToString();



            // Same 1-means-checked rule as the other integer flags. Whatever this box shows on
            // load is also what the log table records further down.
            if (objUserSetUp.AppraisalCommentIsMandatory == 1)

            {

                chkAppraisalCommentIsMandatory.Checked = true;

            }

            else

            {

                chkAppraisalCommentIsMandatory.Checked = false;

            }



            // Convert.ToString maps a missing session entry to "", which counts as not "Y". When
            // the setting is off, the row's display style is left untouched and txtDecimalValue is
            // not filled from the settings object. The same test guards the DecimalValue log row
            // below, so the log has that row only when this block runs.
            if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")

            {

                trDecimalValue.Style.Add("display", "block");

                txtDecimalValue.Text = objUserSetUp.DecimalValue.ToString();

            }



            if (objUserSetUp.ValidateWtgValue == 1)

            {

                chkValidateIsEmpGoal100.Checked = true;

            }

            else

            {

                chkValidateIsEmpGoal100.Checked = false;

            }



            if (objUserSetUp.DocSelfAppr == "Y")

            {

                chkAttachDochSelfforAppraisal.Checked = true;

            }

            else

            {

                chkAttachDochSelfforAppraisal.Checked = false;

            }



            // Convert.ToString renders the stored value as text. The log entry for this textbox
            // later reads it back trimmed.
            txtRestrictGoalWithTotWeightage.Text = Convert.ToString(objUserSetUp.RestrictGoalWithTotWeightage);



            if (objUserSetUp.ShowHodComment == 1)

            {

                chkHODComments.Checked = true;

            }

            else

            {

                chkHODComments.Checked = false;

            }



            if (objUserSetUp.HideGraceScoreInAppraisal == 1)

            {

                chkGraceScoreDisp.Checked = true;

            }

            else

            {

                chkGraceScoreDisp.Checked = false;

            }



            if (objUserSetUp.ShowApprWtgRatingAppr == 1)

            {

                chkShowWtgRating.Checked = true;

            }

            else

            {

                chkShowWtgRating.Checked = false;

            }



            // The mapping here is the reverse of most flags in this method. A stored 0 checks the
            // box and any non-zero value clears it. Keep this inversion in mind when changing
            // either the stored value or the checkbox meaning.
            if (objUserSetUp.HRCommToEmpRptPMS == 0)

            {

                chkHODHRCommToEmpRpt.Checked = true;

            }

            else

            {

                chkHODHRCommToEmpRpt.Checked = false;

            }



            // Same inverted mapping as the previous block: a stored 0 means checked, anything else
            // unchecked.
            if (objUserSetUp.HODCommToEmpRptPMS == 0)

            {

                chkHODCommToEmpRpt.Checked = true;

            }

            else

            {

                chkHODCommToEmpRpt.Checked = false;

            }



            if (objUserSetUp.AllowEmpAgreePMS == 1)

            {

                chkAllowEmpAgreePMS.Checked = true;

            }

            else

            {

                chkAllowEmpAgreePMS.Checked = false;

            }



            // This checkbox feeds the handler call just below, so its state must be set first.
            if (objUserSetUp.HideEmpInfoForHOD == 1)

            {

                chkHideEmpInfoForHOD.Checked = true;

            }

            else

            {

                chkHideEmpInfoForHOD.Checked = false;

            }

            // The checked-changed handler is invoked directly, passing null for both sender and
            // event args. It runs after the checkbox state is set, so it sees the loaded value,
            // and before the options list below is selected. Any change to that handler must
            // tolerate null arguments, because this call supplies no real event.
            chkHideEmpInfoForHOD_CheckedChanged(null, null);

            // The stored options are a comma-separated list of values to pre-select in
            // CheckBoxList1. An empty or whitespace-only list skips selection entirely.
            if (objUserSetUp.HideEmpInfoForHOD_Options.Trim() != string.Empty)

            {

                // Split keeps pieces exactly as stored, with no trimming per piece. For example,
                // "x, y" yields "x" and " y", and " y" only matches an item whose Value is
                // literally " y".
                string[] hideEmpHOD = objUserSetUp.HideEmpInfoForHOD_Options.Split(',');

                ListItem listItem = null;

                if (hideEmpHOD.Length > 0)

                {

                    for (int itemHideEmpHODItem = 0; itemHideEmpHODItem < hideEmpHOD.Length; itemHideEmpHODItem++)

                    {

                        listItem = null;

                        // FindByValue returns null for an unknown value, so unmatched pieces are
                        // skipped silently. Items not named in the list are never deselected here,
                        // so any selection they already had remains.
                        listItem = CheckBoxList1.Items.FindByValue(hideEmpHOD[itemHideEmpHODItem]);

                        if (listItem != null)

                        {

                            listItem.Selected = true;
                        }

                    }

                }

            }
            // Val reads the leading numeric part of the text. For example, "5" gives 5 and "abc"
            // gives 0, so non-numeric stored text is displayed as "0" rather than causing an
            // error.
            txtMaxEmpGoalDef.Text = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.MaxEmpGoalDefPMS));

            // The null-coalescing fallback shows a missing value as an empty textbox rather than
            // passing null into Convert.ToString.
            txtNormForm.Text = Convert.ToString(objUserSetUp.PMSNormForm ?? "");

            txtCorrFactorforKRA.Text = Convert.ToString(objUserSetUp.CalCorrFactorforKRA ?? "");

            txtCorrFactorforGoal.Text = Convert.ToString(objUserSetUp.CalCorrFactorforGoal ?? "");

            // The per-level correction-factor texts, levels 1 to 5 for KRA and for Goal, are
            // assigned directly without a null fallback. Each level has a matching log row further
            // down.
            txtCorrFactorforKRAHOD1.Text = objUserSetUp.CalCorrFactorforKRAHOD1;

            txtCorrFactorforKRAHOD2.Text = objUserSetUp.CalCorrFactorforKRAHOD2;

            txtCorrFactorforKRAHOD3.Text = objUserSetUp.CalCorrFactorforKRAHOD3;

            txtCorrFactorforKRAHOD4.Text = objUserSetUp.CalCorrFactorforKRAHOD4;

            txtCorrFactorforKRAHOD5.Text = objUserSetUp.CalCorrFactorforKRAHOD5;

            txtCorrFactorforGoalHOD1.Text = objUserSetUp.CalCorrFactorforGoalHOD1;

            txtCorrFactorforGoalHOD2.Text = objUserSetUp.CalCorrFactorforGoalHOD2;

            txtCorrFactorforGoalHOD3.Text = objUserSetUp.CalCorrFactorforGoalHOD3;

            txtCorrFactorforGoalHOD4.Text = objUserSetUp.CalCorrFactorforGoalHOD4;

            txtCorrFactorforGoalHOD5.Text = objUserSetUp.CalCorrFactorforGoalHOD5;



            // The display flags from here through ShowFeedback all use the 1-means-checked rule.
            // Their log rows below pass fixed action codes instead of the ViewState ones.
            if (objUserSetUp.showprogressbar == 1)

            {

                chkshowprogressbar.Checked = true;

            }

            else

            {

                chkshowprogressbar.Checked = false;

            }



            if (objUserSetUp.ShowGoalHeadCategoryWtg == 1)

            {

                chkShowGoalHeadCategoryWtg.Checked = true;

            }

            else

            {

                chkShowGoalHeadCategoryWtg.Checked = false;

            }



            if (objUserSetUp.ShowSlabInfoWithRating == 1)

            {

                chkShowSlabInfoWithRating.Checked = true;

            }

            else

            {

                chkShowSlabInfoWithRating.Checked = false;

            }



            if (objUserSetUp.ShowKPISectionalScoreCal == 1)

            {

                chkShowKPISectionalScoreCal.Checked = true;

            }

            else

            {

                chkShowKPISectionalScoreCal.Checked = false;

            }



            if (objUserSetUp.ShowTrainingAndKnowledge == 1)

            {

                chkShowTrainingAndKnowledge.Checked = true;

            }

            else

            {

                chkShowTrainingAndKnowledge.Checked = false;

            }



            if (objUserSetUp.ShowPotentialAssessments == 1)

            {

                chkShowPotentialAssessments.Checked = true;

            }

            else

            {

                chkShowPotentialAssessments.Checked = false;

            }



            if (objUserSetUp.ShowPastAppraisalData == 1)

            {

                chkShowPastAppraisalData.Checked = true;

            }

            else

            {

                chkShowPastAppraisalData.Checked = false;

            }



            if (objUserSetUp.Show9boxData == 1)

            {

                chkShow9boxData.Checked = true;

            }

            else

            {

                chkShow9boxData.Checked = false;

            }



            if (objUserSetUp.ShowKPIHODLevel1Rating == 1)

            {

                chkShowKPIHODLevel1Rating.Checked = true;

            }

            else

            {

                chkShowKPIHODLevel1Rating.Checked = false;

            }



            if (objUserSetUp.ShowKPIHODLevel2Rating == 1)

            {

                chkShowKPIHODLevel2Rating.Checked = true;

            }

            else

            {

                chkShowKPIHODLevel2Rating.Checked = false;

            }



            if (objUserSetUp.ShowKPIHODLevel3Rating == 1)

            {

                chkShowKPIHODLevel3Rating.Checked = true;

            }

            else

            {

                chkShowKPIHODLevel3Rating.Checked = false;

            }



            if (objUserSetUp.ShowKPIHODLevel4Rating == 1)

            {

                chkShowKPIHODLevel4Rating.Checked = true;

            }

            else

            {

                chkShowKPIHODLevel4Rating.Checked = false;

            }



            if (objUserSetUp.ShowKPIHODLevel5Rating == 1)

            {

                chkShowKPIHODLevel5Rating.Checked = true;

            }

            else

            {

                chkShowKPIHODLevel5Rating.Checked = false;

            }



            if (objUserSetUp.ShowKPIAverageScore == 1)

            {

                chkShowKPIAverageScore.Checked = true;

            }

            else

            {

                chkShowKPIAverageScore.Checked = false;

            }



            // The Hide* flags also check the box on 1. A checked box here means the item is set to
            // be hidden, not shown.
            if (objUserSetUp.HideKPIEvaluationParameter == 1)

            {

                chkHideKPIEvaluationParameter.Checked = true;

            }

            else

            {

                chkHideKPIEvaluationParameter.Checked = false;

            }



            if (objUserSetUp.HideKPICF == 1)

            {

                chkHideKPICF.Checked = true;

            }

            else

            {

                chkHideKPICF.Checked = false;

            }



            if (objUserSetUp.HideKPIMaxScore == 1)

            {

                chkHideKPIMaxScore.Checked = true;

            }

            else

            {

                chkHideKPIMaxScore.Checked = false;

            }



            if (objUserSetUp.HideKPIWeightageScore == 1)

            {

                chkHideKPIWeightageScore.Checked = true;

            }

            else

            {

                chkHideKPIWeightageScore.Checked = false;

            }



            if (objUserSetUp.ShowmanagerRemarks == 1)

            {

                chkShowmanagerRemarks.Checked = true;

            }

            else

            {

                chkShowmanagerRemarks.Checked = false;

            }



            if (objUserSetUp.ShowFinalassessmentRemarkRating == 1)

            {

                chkShowFinalassessmentRemarkRating.Checked = true;

            }

            else

            {

                chkShowFinalassessmentRemarkRating.Checked = false;

            }



            if (objUserSetUp.ShowFeedback == 1)

            {

                chkShowFeedback.Checked = true;

            }

            else

            {

                chkShowFeedback.Checked = false;

            }



            // A null stored value is shown as an empty textbox through the fallback.
            txtCalcHRRating.Text = Convert.ToString(objUserSetUp.PMSCalcHRRating ?? "");



            // Compared with the exact, case-sensitive "Y", like the email and SMS flags above.
            if (objUserSetUp.PMSTargetValueDateCompulsoryforSelfGoal == "Y")

            {

                chkPMSTargetValueDateCompforSelfGoal.Checked = true;

            }

            else

            {

                chkPMSTargetValueDateCompforSelfGoal.Checked = false;

            }



            if (objUserSetUp.AllowEmpSelGoalFrmLib == 1)

            {

                chkAllowEmpSelGoalFrmLib.Checked = true;

            }

            else

            {

                chkAllowEmpSelGoalFrmLib.Checked = false;

            }



            // These flags arrive as text. Val parses the leading number, and Convert.ToByte rounds
            // it to the nearest whole number, with ties going to the even one. So "1" and "0.6"
            // both become 1 and check the box, while "0.4" and "abc" become 0 and leave it
            // unchecked. A value outside 0 to 255, such as "300" or "-1", makes Convert.ToByte
            // throw. That jumps to the catch block, leaving the remaining controls unfilled.
            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.GoalBasedTask)) == 1)

            {

                chkGoalBasedTask.Checked = true;

            }

            else

            {

                chkGoalBasedTask.Checked = false;

            }
            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.AllowAprSelGoalFrmLib)) == 1)

            {

                chkAllowAprSelGoalFrmLib.Checked = true;

            }

            else

            {

                chkAllowAprSelGoalFrmLib.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.AllowHRSelGoalFrmLib)) == 1)

            {

                chkAllowHRSelGoalFrmLib.Checked = true;

            }

            else

            {

                chkAllowHRSelGoalFrmLib.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.DoNotAllowToActCal_GoalsInProc)) == 1)

            {

                chkDoNotAllowToActCal_GoalsInProc.Checked = true;

            }

            else

            {

                chkDoNotAllowToActCal_GoalsInProc.Checked = false;

            }



            // The ?? "" guard means a null stored value is treated as "not Y" and leaves the box
            // unchecked.
            if (Convert.ToString(objUserSetUp.ShowHODKSAKRAGoals ?? "") == "Y")

            {

                chkShowHODKSAKRAGoals.Checked = true;

            }

            else

            {

                chkShowHODKSAKRAGoals.Checked = false;

            }



            if (Convert.ToString(objUserSetUp.EmpDescMandotary ?? "") == "Y")

            {

                chkDescMand.Checked = true;

            }

            else

            {

                chkDescMand.Checked = false;

            }



            // The same Val and Convert.ToByte parsing applies to each of the five HOD-level flags.
            // The blocks run in level order, and each one maps independently.
            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHOD1)) == 1)

            {

                chkShowHOD1.Checked = true;

            }

            else

            {

                chkShowHOD1.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHOD2)) == 1)

            {

                chkShowHOD2.Checked = true;

            }

            else

            {

                chkShowHOD2.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHOD3)) == 1)

            {

                chkShowHOD3.Checked = true;

            }

            else

            {

                chkShowHOD3.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHOD4)) == 1)

            {

                chkShowHOD4.Checked = true;

            }

            else

            {

                chkShowHOD4.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHOD5)) == 1)

            {

                chkShowHOD5.Checked = true;

            }

            else

            {

                chkShowHOD5.Checked = false;

            }



            // Same text-to-byte parsing as above: only a value that rounds to 1 checks the box.
            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHRValue)) == 1)

            {

                chkHRValue.Checked = true;

            }

            else

            {

                chkHRValue.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowCorrectionFactor)) == 1)

            {

                chkShowCorrectionFactor.Checked = true;

            }

            else

            {

                chkShowCorrectionFactor.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowCorrFactorforKRA)) == 1)

            {

                chkCorrFactorforKRA.Checked = true;

            }

            else

            {

                chkCorrFactorforKRA.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowCorrFactorforGoal)) == 1)

            {

                chkCorrFactorforGoal.Checked = true;

            }

            else

            {

                chkCorrFactorforGoal.Checked = false;

            }



            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHODHRValueforHR)) == 1)

            {

                chkShowHODHRValueforHR.Checked = true;

            }

            else

            {

                chkShowHODHRValueforHR.Checked = false;

            }
            if (Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.ShowHODHRValueforHR)) == 1)

            {

                chkShowHODHRValueforHR.Checked = true;

            }

            else

            {

                chkShowHODHRValueforHR.Checked = false;

            }
            // IsDate accepts any value convertible to a date. When it fails, txteRecordsDate keeps
            // whatever text it already had, and that text is what the log row near the end
            // records.
            if (Microsoft.VisualBasic.Information.IsDate(objUserSetUp.AllowPastDaysEntry))
            {
                // The value is reformatted with the shared date formatter using format code 6
                // before it is displayed, so the textbox shows that format rather than the stored
                // text.
                txteRecordsDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.AllowPastDaysEntry), 6);
            }

            // Both names start empty, and the menu-title lookup fills them through its ref
            // parameters. The last argument to that call is appended as the sub-section label for
            // this page's log entries.
            string sMenuName = string.Empty;
            string sSubMenuName = string.Empty;

            General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref sMenuName, ref sSubMenuName, "-> PMS General Settings");
            // The log table is created for the resolved menu and submenu names. Every
            // InsertUpdateDt call below writes one entry into this same table instance.
            DataTable dtLog = SettingsLog.CreateSettingsLogTable(sMenuName, sSubMenuName);

            // Each entry records a caption, the control's ClientID and its current display value.
            // Checkboxes are logged as "checked" or "unchecked", and textboxes as their trimmed
            // text. The action values come from ViewState, and appending "" turns a missing
            // ViewState entry into an empty string instead of null. Captions come from the
            // control's Text where it is used, and from a literal otherwise.
            SettingsLog.InsertUpdateDt(dtLog, chkhideSelfWtg.Text, chkhideSelfWtg.ClientID, (chkhideSelfWtg.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Do not allow decimal for score value", chkScoreWithoutDeci.ClientID, (chkScoreWithoutDeci.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Do not show Grace rating column", chkHideGraceCol.ClientID, (chkHideGraceCol.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkEmailToHOD.Text, chkEmailToHOD.ClientID, (chkEmailToHOD.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkEmailToNextHOD.Text, chkEmailToNextHOD.ClientID, (chkEmailToNextHOD.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkEmailtoHR.Text, chkEmailtoHR.ClientID, (chkEmailtoHR.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkSMSToHOD.Text, chkSMSToHOD.ClientID, (chkSMSToHOD.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkSMSToNextHOD.Text, chkSMSToNextHOD.ClientID, (chkSMSToNextHOD.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkSMStoHR.Text, chkSMStoHR.ClientID, (chkSMStoHR.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Validate weightage value as 100% while activating Self Appraisal", chkValidateIsEmpGoal100.ClientID, (chkValidateIsEmpGoal100.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            // Textbox rows log the trimmed text as displayed, so a value shown as "10 " is
            // recorded as "10".
            SettingsLog.InsertUpdateDt(dtLog, "Restrict goal with total weightage to", txtRestrictGoalWithTotWeightage.ClientID, (txtRestrictGoalWithTotWeightage.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Comment is mandatory while Appraisal By Self / By Manager / By HR", chkAppraisalCommentIsMandatory.ClientID, (chkAppraisalCommentIsMandatory.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Attach Document For Goal while Appraisal By Self", chkAttachDochSelfforAppraisal.ClientID, (chkAttachDochSelfforAppraisal.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkHODComments.Text, chkHODComments.ClientID, (chkHODComments.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Do not display grace score while appraisal", chkGraceScoreDisp.ClientID, (chkGraceScoreDisp.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Default rating value for employee target", txtDefaultWtgValue.ClientID, (txtDefaultWtgValue.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            // This repeats the session test used when filling txtDecimalValue, keeping the log in
            // step with the visible row. When the setting is off, no DecimalValue entry exists in
            // the table.
            if (Convert.ToString(Session["PMSDecimalSetup"]) == "Y")
            {

                SettingsLog.InsertUpdateDt(dtLog, "DecimalValue", txtDecimalValue.ClientID, (txtDecimalValue.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            }
            SettingsLog.InsertUpdateDt(dtLog, chkHODHRCommToEmpRpt.Text, chkHODHRCommToEmpRpt.ClientID, (chkHODHRCommToEmpRpt.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Allow employee to agree PMS process", chkAllowEmpAgreePMS.ClientID, (chkAllowEmpAgreePMS.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkHODCommToEmpRpt.Text, chkHODCommToEmpRpt.ClientID, (chkHODCommToEmpRpt.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkHideEmpInfoForHOD.Text, chkHideEmpInfoForHOD.ClientID, (chkHideEmpInfoForHOD.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            // This row logs empDetailText as it stands. It is not rebuilt here from the items just
            // selected in CheckBoxList1, so its content depends on whatever last set that member.
            SettingsLog.InsertUpdateDt(dtLog, "Hide employee information for " + General.HODCaption + " Options", CheckBoxList1.ClientID, (empDetailText), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Maximum number of goals employee(self) can add for Appraisal period", txtMaxEmpGoalDef.ClientID, (txtMaxEmpGoalDef.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction factor processing", txtNormForm.ClientID, (txtNormForm.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA", txtCorrFactorforKRA.ClientID, (txtCorrFactorforKRA.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal", txtCorrFactorforGoal.ClientID, (txtCorrFactorforGoal.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA HOD 1", txtCorrFactorforKRAHOD1.ClientID, (txtCorrFactorforKRAHOD1.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA HOD 2", txtCorrFactorforKRAHOD2.ClientID, (txtCorrFactorforKRAHOD2.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA HOD 3", txtCorrFactorforKRAHOD3.ClientID, (txtCorrFactorforKRAHOD3.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA HOD 4", txtCorrFactorforKRAHOD4.ClientID, (txtCorrFactorforKRAHOD4.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA HOD 5", txtCorrFactorforKRAHOD5.ClientID, (txtCorrFactorforKRAHOD5.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal HOD 1", txtCorrFactorforGoalHOD1.ClientID, (txtCorrFactorforGoalHOD1.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal HOD 2", txtCorrFactorforGoalHOD2.ClientID, (txtCorrFactorforGoalHOD2.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal HOD 3", txtCorrFactorforGoalHOD3.ClientID, (txtCorrFactorforGoalHOD3.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal HOD 4", txtCorrFactorforGoalHOD4.ClientID, (txtCorrFactorforGoalHOD4.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal HOD 5", txtCorrFactorforGoalHOD5.ClientID, (txtCorrFactorforGoalHOD5.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            // From here through the Show Feedback row, the entries pass the fixed action codes "U"
            // and "2" instead of the ViewState action values used by the rows before and after.
            SettingsLog.InsertUpdateDt(dtLog, "Show Progress bar", chkshowprogressbar.ClientID, (chkshowprogressbar.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Goal Head Category Weightage ", chkShowGoalHeadCategoryWtg.ClientID, (chkShowGoalHeadCategoryWtg.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show slab info with rating", chkShowSlabInfoWithRating.ClientID, (chkShowSlabInfoWithRating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "KPI sectional score calculation", chkShowKPISectionalScoreCal.ClientID, (chkShowKPISectionalScoreCal.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Training and Knowledge Upgradation needs (Training need info available in PMS)", chkShowTrainingAndKnowledge.ClientID, (chkShowTrainingAndKnowledge.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Potential  Assessments (promotion info)", chkShowPotentialAssessments.ClientID, (chkShowPotentialAssessments.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show past appraisal data", chkShowPastAppraisalData.ClientID, (chkShowPastAppraisalData.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show 9box In Report Card ", chkShow9boxData.ClientID, (chkShow9boxData.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show KPI HOD Level 1 Rating", chkShowKPIHODLevel1Rating.ClientID, (chkShowKPIHODLevel1Rating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show KPI HOD Level 2 Rating", chkShowKPIHODLevel2Rating.ClientID, (chkShowKPIHODLevel2Rating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show KPI HOD Level 3 Rating", chkShowKPIHODLevel3Rating.ClientID, (chkShowKPIHODLevel3Rating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show KPI HOD Level 4 Rating", chkShowKPIHODLevel4Rating.ClientID, (chkShowKPIHODLevel4Rating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show KPI HOD Level 5 Rating", chkShowKPIHODLevel5Rating.ClientID, (chkShowKPIHODLevel5Rating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show KPI Average Score", chkShowKPIAverageScore.ClientID, (chkShowKPIAverageScore.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "KPI Evaluation Parameter", chkHideKPIEvaluationParameter.ClientID, (chkHideKPIEvaluationParameter.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "KPI CF", chkHideKPICF.ClientID, (chkHideKPICF.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "KPI Max. Score", chkHideKPIMaxScore.ClientID, (chkHideKPIMaxScore.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "KPI Weightage Score", chkHideKPIWeightageScore.ClientID, (chkHideKPIWeightageScore.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show Manager Remarks", chkShowmanagerRemarks.ClientID, (chkShowmanagerRemarks.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show Final Assessment Remark And Rating", chkShowFinalassessmentRemarkRating.ClientID, (chkShowFinalassessmentRemarkRating.Checked ? "checked" : "unchecked"), "U", "2");
            SettingsLog.InsertUpdateDt(dtLog, "Show Feedback", chkShowFeedback.ClientID, (chkShowFeedback.Checked ? "checked" : "unchecked"), "U", "2");
            // The rows from here on go back to using the ViewState action values, with missing
            // entries turned into empty strings.
            SettingsLog.InsertUpdateDt(dtLog, "calculate HR Rating", txtCalcHRRating.ClientID, (txtCalcHRRating.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "PMS Target Value and Date is Compulsory for Self Goal", chkPMSTargetValueDateCompforSelfGoal.ClientID, (chkPMSTargetValueDateCompforSelfGoal.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Allow Employee to Select Goal From Library", chkAllowEmpSelGoalFrmLib.ClientID, (chkAllowEmpSelGoalFrmLib.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Goal Based Task System", chkGoalBasedTask.ClientID, (chkGoalBasedTask.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkAllowAprSelGoalFrmLib.Text, chkAllowAprSelGoalFrmLib.ClientID, (chkAllowAprSelGoalFrmLib.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Allow HR to Select Goal From Library", chkAllowHRSelGoalFrmLib.ClientID, (chkAllowHRSelGoalFrmLib.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Do not allow user to make calendar active if Self Goals are In Process", chkDoNotAllowToActCal_GoalsInProc.ClientID, (chkDoNotAllowToActCal_GoalsInProc.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHODKSAKRAGoals.Text, chkShowHODKSAKRAGoals.ClientID, (chkShowHODKSAKRAGoals.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Description for GOAL/KSA/KRA  mandatory when employee submits appraisal form", chkDescMand.ClientID, (chkDescMand.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            // The five HOD-level rows use each checkbox's own Text as the caption. Changing a
            // checkbox label therefore also changes how its entry is captioned in the log.
            SettingsLog.InsertUpdateDt(dtLog, chkShowHOD1.Text, chkShowHOD1.ClientID, (chkShowHOD1.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHOD2.Text, chkShowHOD2.ClientID, (chkShowHOD2.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHOD3.Text, chkShowHOD3.ClientID, (chkShowHOD3.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHOD4.Text, chkShowHOD4.ClientID, (chkShowHOD4.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHOD5.Text, chkShowHOD5.ClientID, (chkShowHOD5.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "HR Value", chkHRValue.ClientID, (chkHRValue.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor", chkShowCorrectionFactor.ClientID, (chkShowCorrectionFactor.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for KRA", chkCorrFactorforKRA.ClientID, (chkCorrFactorforKRA.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, "Correction Factor for Goal", chkCorrFactorforGoal.ClientID, (chkCorrFactorforGoal.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHODHRValueforHR.Text, chkShowHODHRValueforHR.ClientID, (chkShowHODHRValueforHR.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            SettingsLog.InsertUpdateDt(dtLog, chkShowHODHRValueforHR.Text, chkShowHODHRValueforHR.ClientID, (chkShowHODHRValueforHR.Checked ? "checked" : "unchecked"), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));
            // This logs the date textbox as displayed: the formatted date when IsDate succeeded,
            // otherwise whatever text the box already held.
            SettingsLog.InsertUpdateDt(dtLog, "Allow Achievement/Sickness/Offence/Comments entry till past Days", txteRecordsDate.ClientID, (txteRecordsDate.Text.Trim()), (ViewState["SettingsLogAction"] + ""), (ViewState["SettingsLogActionChk"] + ""));

            // The finished table is stored in ViewState, so it is serialized into the page and
            // available on the next postback. It is only stored when every step above succeeds,
            // because an exception skips this line.
            ViewState["dtPMS_GeneralSetting"] = dtLog;

        }

        catch (Exception ex)

        {
            // The exception is kept in a shared global field for the error page, and then the user
            // is redirected there. Controls filled before the failure keep their new values, but
            // the page is not rendered.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
}
