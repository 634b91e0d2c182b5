/*
 * Loads the stored captions and tab order for the performance-management screens into this page's
 * text boxes and drop-downs. Where a stored value is missing, it puts fixed default text or order
 * numbers in its place. Once the controls are filled, it copies each control's current value into
 * one of three settings-log tables, one for each caption group: self goal definition, achievement
 * goal and self appraisal. Each table carries a menu title and id fetched for its group, and all
 * three are kept in ViewState so they last across postbacks. The page theme is set separately
 * during PreInit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.Expressions;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SpineEssData;
using SynoDor;
using HRUserSetup;

public partial class PMSStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Fill caption
    /// </summary>
    private void fillCaptionSettings()
    {
        // A missing "Provider" session entry becomes an empty string through
        // Convert.ToString(object) rather than null. The label and order properties read below are
        // read only after GetPMSLblSett has been called on this same object.
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSLblSett();

        // Only a null stored caption falls back to the default text. An empty stored string is
        // kept and decoded, so the box shows blank. Stored captions are HTML-decoded before
        // display.
        txtlblGoalDef.Text = objUserSetUp.lblGoalDefinition == null ? "Goal Definition" : GlobalFunctions.HtmlDecode(objUserSetUp.lblGoalDefinition);
        txtlblGoalDesc.Text = objUserSetUp.lblGoalDesc == null ? "Evaluation Parameter" : GlobalFunctions.HtmlDecode(objUserSetUp.lblGoalDesc);
        txtlblTargetValue.Text = objUserSetUp.lblTargetValue == null ? "Target Value" : GlobalFunctions.HtmlDecode(objUserSetUp.lblTargetValue);
        txtlblHODValue.Text = objUserSetUp.lblHODValue == null ? "HOD Value" : GlobalFunctions.HtmlDecode(objUserSetUp.lblHODValue);
        txtlblWtgValue.Text = objUserSetUp.lblWtgValue == null ? "Wtg Value" : GlobalFunctions.HtmlDecode(objUserSetUp.lblWtgValue);
        // The default here is not a literal: it joins General.HODCaption with " feedback", so it
        // follows whatever that caption holds.
        txtlblApproverFeedback.Text = objUserSetUp.lblApproverfeedback == null ? General.HODCaption + " feedback" : GlobalFunctions.HtmlDecode(objUserSetUp.lblApproverfeedback);
        txtlblTargetDate.Text = objUserSetUp.lblTargetDate == null ? "Target Date" : GlobalFunctions.HtmlDecode(objUserSetUp.lblTargetDate);
        txtlblIsProper.Text = objUserSetUp.lblIsProper == null ? "Is Proper" : GlobalFunctions.HtmlDecode(objUserSetUp.lblIsProper);
        txtlblMeasurementScale.Text = objUserSetUp.lblMeasurementScale == null ? "Measurement Scale (%, Value, Hybrid)" : GlobalFunctions.HtmlDecode(objUserSetUp.lblMeasurementScale);
        txtlblRemark.Text = objUserSetUp.lblRemark == null ? "Remark" : GlobalFunctions.HtmlDecode(objUserSetUp.lblRemark);
        txtlblEnteredBy.Text = objUserSetUp.lblEnteredby == null ? "Entered by" : GlobalFunctions.HtmlDecode(objUserSetUp.lblEnteredby);
        txtlblAchievedValue.Text = objUserSetUp.lblAchievedValue == null ? "Achieved Value" : GlobalFunctions.HtmlDecode(objUserSetUp.lblAchievedValue);
        txtlblCompDate.Text = objUserSetUp.lblCompDate == null ? "Completion Date" : GlobalFunctions.HtmlDecode(objUserSetUp.lblCompDate);
        txtlblEntryType.Text = objUserSetUp.lblEntryType == null ? "Entry Type" : GlobalFunctions.HtmlDecode(objUserSetUp.lblEntryType);
        txtlblEntryDate.Text = objUserSetUp.lblEntryDate == null ? "Entry Date" : GlobalFunctions.HtmlDecode(objUserSetUp.lblEntryDate);
        txtlblAppraisalSelfTab1.Text = objUserSetUp.lblAppraisalSelfTab1 == null ? "Instructions" : GlobalFunctions.HtmlDecode(objUserSetUp.lblAppraisalSelfTab1);
        txtlblAppraisalSelfTab2.Text = objUserSetUp.lblAppraisalSelfTab2 == null ? "Self Appraisal" : GlobalFunctions.HtmlDecode(objUserSetUp.lblAppraisalSelfTab2);
        txtlblAppraisalSelfTab3.Text = objUserSetUp.lblAppraisalSelfTab3 == null ? "KSA / KRA" : GlobalFunctions.HtmlDecode(objUserSetUp.lblAppraisalSelfTab3);
        txtlblAppraisalSelfTab4.Text = objUserSetUp.lblAppraisalSelfTab4 == null ? "Goals" : GlobalFunctions.HtmlDecode(objUserSetUp.lblAppraisalSelfTab4);
        txtlblAppraisalSelfTab5.Text = objUserSetUp.lblAppraisalSelfTab5 == null ? "Promotion Information" : GlobalFunctions.HtmlDecode(objUserSetUp.lblAppraisalSelfTab5);

        // Null and empty stored orders both fall back to a default: Self 2, KSA/KRA 3, Goals 4,
        // Training 5, Promotion Info 6. The first tab, Instructions, has no order drop-down here.
        // Whether stored or default, each value must match an item value in its drop-down.
        ddlOrderSelf.SelectedValue = !String.IsNullOrEmpty(Convert.ToString(objUserSetUp.OrderSelf)) ? objUserSetUp.OrderSelf : "2";
        ddlOrderKSAKRA.SelectedValue = !String.IsNullOrEmpty(Convert.ToString(objUserSetUp.OrderKSAKRA)) ? objUserSetUp.OrderKSAKRA : "3";
        // This form differs from the two lines above it but treats null and empty the same way.
        // For example, OrderGoals null becomes "" and selects "4".
        ddlOrderGoals.SelectedValue = Convert.ToString(objUserSetUp.OrderGoals ?? "") != string.Empty ? objUserSetUp.OrderGoals : "4";
        ddlOrderTraining.SelectedValue = Convert.ToString(objUserSetUp.OrderTraining ?? "") != string.Empty ? objUserSetUp.OrderTraining : "5";
        ddlOrderPromoInfo.SelectedValue = Convert.ToString(objUserSetUp.OrderPromotionInfo ?? "") != string.Empty ? objUserSetUp.OrderPromotionInfo : "6";

        #region Get MenuTitle and Menu_id

        // Both values start empty and are filled through ref by the lookup below. The last
        // argument is the path suffix that names this caption group.
        string menutitle = string.Empty; string menu_id = string.Empty;
        General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref menutitle, ref menu_id, "-> User defined caption -> Self Goal Definition");

        #endregion Get MenuTitle and Menu_id

        #region For PMS Self Goal Definition

        // Rows are added only after the text boxes are filled, so the log holds the values as
        // loaded or defaulted, trimmed of surrounding spaces.
        DataTable dtPMS_CaptionSelfGoal = SettingsLog.CreateSettingsLogTable(menutitle, menu_id);

        // Each row records a display name, the control's ClientID and its current value, plus the
        // same two literal arguments "I" and "2" that every row in this method passes.
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Goal Definition", txtlblGoalDef.ClientID, txtlblGoalDef.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Evaluation Parameter", txtlblGoalDesc.ClientID, txtlblGoalDesc.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Target Value", txtlblTargetValue.ClientID, txtlblTargetValue.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "HOD Value", txtlblHODValue.ClientID, txtlblHODValue.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Wtg Value", txtlblWtgValue.ClientID, txtlblWtgValue.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, General.HODCaption + " feedback", txtlblApproverFeedback.ClientID, txtlblApproverFeedback.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Target Date", txtlblTargetDate.ClientID, txtlblTargetDate.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Is Proper", txtlblIsProper.ClientID, txtlblIsProper.Text.Trim(), "I", "2");
        // The logged display name is shorter than the default caption "Measurement Scale (%,
        // Value, Hybrid)".
        SettingsLog.InsertUpdateDt(dtPMS_CaptionSelfGoal, "Measurement Scale", txtlblMeasurementScale.ClientID, txtlblMeasurementScale.Text.Trim(), "I", "2");

        #endregion For PMS Self Goal Definition

        #region Get MenuTitle and Menu_id

        // Both variables are cleared again before the next lookup, so this group starts from empty
        // strings just as the first did.
        menutitle = string.Empty; menu_id = string.Empty;
        General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref menutitle, ref menu_id, "-> User defined caption -> Achievement Goal");

        #endregion Get MenuTitle and Menu_id

        #region For PMS Achievement Goal

        // This is a separate table for the achievement-goal captions, tagged with the menu title
        // and id just fetched.
        DataTable dtPMS_CaptionAchieveGoal = SettingsLog.CreateSettingsLogTable(menutitle, menu_id);

        SettingsLog.InsertUpdateDt(dtPMS_CaptionAchieveGoal, "Remark", txtlblRemark.ClientID, txtlblRemark.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAchieveGoal, "Entered by", txtlblEnteredBy.ClientID, txtlblEnteredBy.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAchieveGoal, "Achieved Value", txtlblAchievedValue.ClientID, txtlblAchievedValue.Text.Trim(), "I", "2");
        // The logged name "Comp Date" differs from the default caption "Completion Date".
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAchieveGoal, "Comp Date", txtlblCompDate.ClientID, txtlblCompDate.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAchieveGoal, "Entry Type", txtlblEntryType.ClientID, txtlblEntryType.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAchieveGoal, "Entry Date", txtlblEntryDate.ClientID, txtlblEntryDate.Text.Trim(), "I", "2");

        #endregion For PMS Achievement Goal

        #region Get MenuTitle and Menu_id

        menutitle = string.Empty; menu_id = string.Empty;
        // This lookup fetches the third group's menu title and id, for the self-appraisal tab
        // captions and the tab order.
        General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref menutitle, ref menu_id, "-> User defined caption -> Appraisal Self");

        #endregion Get MenuTitle and Menu_id

        #region For PMS Appraisal self

        DataTable dtPMS_CaptionAppraisalSelf = SettingsLog.CreateSettingsLogTable(menutitle, menu_id);

        // The five tab captions come first, then the order values, in the same table.
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Instructions", txtlblAppraisalSelfTab1.ClientID, txtlblAppraisalSelfTab1.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Self Appraisal", txtlblAppraisalSelfTab2.ClientID, txtlblAppraisalSelfTab2.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "KSA / KRA", txtlblAppraisalSelfTab3.ClientID, txtlblAppraisalSelfTab3.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Goals", txtlblAppraisalSelfTab4.ClientID, txtlblAppraisalSelfTab4.Text.Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Promotion Information", txtlblAppraisalSelfTab5.ClientID, txtlblAppraisalSelfTab5.Text.Trim(), "I", "2");

        // Order rows log SelectedValue as is, without trimming, after the defaults from the order
        // section have been applied.
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Self Appraisal Order", ddlOrderSelf.ClientID, ddlOrderSelf.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "KSA / KRA Order", ddlOrderKSAKRA.ClientID, ddlOrderKSAKRA.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Goals Order", ddlOrderGoals.ClientID, ddlOrderGoals.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Promotion Information Order", ddlOrderPromoInfo.ClientID, ddlOrderPromoInfo.SelectedValue, "I", "2");
        // Training order is logged last, after Promotion Information, although its drop-down was
        // set before it.
        SettingsLog.InsertUpdateDt(dtPMS_CaptionAppraisalSelf, "Add Training Request Order", ddlOrderTraining.ClientID, ddlOrderTraining.SelectedValue, "I", "2");

        #endregion For PMS Appraisal self

        // The DataTables are serialized into the page's view state, so they travel with the page
        // on each postback and add to its size.
        ViewState["dtPMS_CaptionSelfGoal"] = dtPMS_CaptionSelfGoal;
        ViewState["dtPMS_CaptionAchieveGoal"] = dtPMS_CaptionAchieveGoal;
        ViewState["dtPMS_CaptionAppraisalSelf"] = dtPMS_CaptionAppraisalSelf;
    }
    /// <summary>
    /// Theme can be assigned only at or before PreInit. Assigning it later in the page life cycle
    /// throws, which is why it is set here rather than in Load.
    /// </summary>
    private void Page_PreInit(System.Object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
}
