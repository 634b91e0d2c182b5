/*
 * Handles saving and reloading the PMS settings page. Each save button turns its form controls
 * into rows of SetupType, SetupValue and DisplayValue and passes them to
 * PayslipUserSetUp.SaveUserSetup with a section name. While the rows are built, a per-section
 * settings-log table kept in ViewState is updated through SettingsLog.InsertUpdateDt. After a
 * successful save, saveSettingsLog writes that table's changed rows to the user web log, and the
 * section's fill method reloads the controls. For the rating and goal sections, the fill methods
 * seed the log table with "I" rows from the stored values, and the matching CreateWebTable method
 * later updates it with "U" rows, so the fill method has to run before a save in the same page
 * life. Helper methods also validate the order dropdowns, the balance of brackets in a formula and
 * the abbreviations a formula may use.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Linq;
using System.Collections.Generic;
using SpineCommon;
using SynoDor;
using AjaxControlToolkit;
using SpineUserSetup;
using HRUserSetup;

public partial class PMSStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Builds a one-row setup table that stores the self-goal target option as "Y" or "N" from
    /// chkPMSTargetValueDateCompforSelfGoal. It uses the section name "PMSSelfGoalTargetOptions"
    /// and, unlike the other builders, updates no settings-log table.
    /// </summary>
    private DataTable CreateWebTablePMSSelfGoalTargetOptions()
    {
        DataTable webTable = new DataTable("PMSSelfGoalTarget");
        DataRow dr = null;        
        webTable.Columns.Clear();
        webTable.Columns.Add("SetupType");
        webTable.Columns.Add("SetupValue");
        webTable.Columns.Add("DisplayValue");

        dr = webTable.NewRow();
        dr["SetupType"] = "PMSSelfGoalTargetValueDate";
        dr["SetupValue"] = (chkPMSTargetValueDateCompforSelfGoal.Checked) ? "Y" : "N";
        dr["DisplayValue"] = "PMSSelfGoalTargetOptions";
        webTable.Rows.Add(dr);
        return webTable;
    }

    /// <summary>
    /// Builds the label-caption section and the appraisal tab order. Each caption row falls back to
    /// a default caption when its trimmed text is empty. In parallel, each control's value is
    /// recorded in one of three ViewState log tables: goal captions in dtPMS_CaptionSelfGoal,
    /// achieved-goal captions in dtPMS_CaptionAchieveGoal, and self-appraisal tabs and orders in
    /// dtPMS_CaptionAppraisalSelf.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable webTable = new DataTable();
        DataTable webTable1 = new DataTable();
        DataTable webTable2 = new DataTable();
       
        // When a ViewState entry is absent, the log calls run against a new DataTable with no
        // columns, and that table is stored back at the end.
        if (this.ViewState["dtPMS_CaptionSelfGoal"] != null)
        {
            webTable = (DataTable)this.ViewState["dtPMS_CaptionSelfGoal"];
        }
        if (this.ViewState["dtPMS_CaptionAchieveGoal"] != null)
        {
            webTable1 = (DataTable)this.ViewState["dtPMS_CaptionAchieveGoal"];
        }
        if (this.ViewState["dtPMS_CaptionAppraisalSelf"] != null)
        {
            webTable2 = (DataTable)this.ViewState["dtPMS_CaptionAppraisalSelf"];
        }
        DataTable webTable3 = new DataTable("WebSetUp");
        DataRow dr = null;
        webTable3.Columns.Clear();
        webTable3.Columns.Add("SetupType");
        webTable3.Columns.Add("SetupValue");
        webTable3.Columns.Add("DisplayValue");

        dr = webTable3.NewRow();
        dr["SetupType"] = "GoalDefinition";
        // The saved value and the logged value can differ: for text "   " the row stores "Goal
        // Definition", but the log receives the trimmed empty string.
        dr["SetupValue"] = (txtlblGoalDef.Text.Trim() == "" ? "Goal Definition" : txtlblGoalDef.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        // The log row is keyed by the control's ClientID and uses mode "U". fillPMSGoalSettings
        // uses the same ClientID-key pattern with "I" when it seeds its own table.
        SettingsLog.InsertUpdateDt(webTable, "", txtlblGoalDef.ClientID, txtlblGoalDef.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "GoalDesc";
        dr["SetupValue"] = (txtlblGoalDesc.Text.Trim() == "" ? "Evaluation Parameter" : txtlblGoalDesc.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblGoalDesc.ClientID, txtlblGoalDesc.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "TargetValue";
        dr["SetupValue"] = (txtlblTargetValue.Text.Trim() == "" ? "Target Value" : txtlblTargetValue.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblTargetValue.ClientID, txtlblTargetValue.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "HODValue";
        dr["SetupValue"] = (txtlblHODValue.Text.Trim() == "" ? "HOD Value" : txtlblHODValue.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblHODValue.ClientID, txtlblHODValue.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "WtgValue";
        dr["SetupValue"] = (txtlblWtgValue.Text.Trim() == "" ? "Wtg Value" : txtlblWtgValue.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(webTable, "", txtlblWtgValue.ClientID, txtlblWtgValue.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "Approverfeedback";
        // The default caption is built from General.HODCaption, so it follows whatever caption the
        // system currently uses for the approver.
        dr["SetupValue"] = (txtlblApproverFeedback.Text.Trim() == "" ? General.HODCaption + " feedback" : txtlblApproverFeedback.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblApproverFeedback.ClientID, txtlblApproverFeedback.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "TargetDate";
        dr["SetupValue"] = (txtlblTargetDate.Text.Trim() == "" ? "Target Date" : txtlblTargetDate.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblTargetDate.ClientID, txtlblTargetDate.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "IsProper";
        dr["SetupValue"] = (txtlblIsProper.Text.Trim() == "" ? "Is Proper" : txtlblIsProper.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblIsProper.ClientID, txtlblIsProper.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "MeasurementScale";
        dr["SetupValue"] = (txtlblMeasurementScale.Text.Trim() == "" ? "Measurement Scale (%, Value, Hybrid)" : txtlblMeasurementScale.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", txtlblMeasurementScale.ClientID, txtlblMeasurementScale.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "Remark";
        dr["SetupValue"] = (txtlblRemark.Text.Trim() == "" ? "Remark" : txtlblRemark.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        // From Remark onward, the captions belong to the achieved-goal log table (webTable1)
        // instead of the self-goal table.
        SettingsLog.InsertUpdateDt(webTable1, "", txtlblRemark.ClientID, txtlblRemark.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "Enteredby";
        dr["SetupValue"] = (txtlblEnteredBy.Text.Trim() == "" ? "Entered by" : txtlblEnteredBy.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable1, "", txtlblEnteredBy.ClientID, txtlblEnteredBy.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "AchievedValue";
        dr["SetupValue"] = (txtlblAchievedValue.Text.Trim() == "" ? "Achieved Value" : txtlblAchievedValue.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable1, "", txtlblAchievedValue.ClientID, txtlblAchievedValue.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "CompDate";
        dr["SetupValue"] = (txtlblCompDate.Text.Trim() == "" ? "Completion Date" : txtlblCompDate.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable1, "", txtlblCompDate.ClientID, txtlblCompDate.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "EntryType";
        dr["SetupValue"] = (txtlblEntryType.Text.Trim() == "" ? "Entry Type" : txtlblEntryType.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable1, "", txtlblEntryType.ClientID, txtlblEntryType.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "EntryDate";
        dr["SetupValue"] = (txtlblEntryDate.Text.Trim() == "" ? "Entry Date" : txtlblEntryDate.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable1, "", txtlblEntryDate.ClientID, txtlblEntryDate.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "appraisalselftab1";
        dr["SetupValue"] = (txtlblAppraisalSelfTab1.Text.Trim() == "" ? "Instructions" : txtlblAppraisalSelfTab1.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        // The self-appraisal tab captions and the order dropdowns below are logged in webTable2.
        SettingsLog.InsertUpdateDt(webTable2, "", txtlblAppraisalSelfTab1.ClientID, txtlblAppraisalSelfTab1.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "appraisalselftab2";
        dr["SetupValue"] = (txtlblAppraisalSelfTab2.Text.Trim() == "" ? "Self Appraisal" : txtlblAppraisalSelfTab2.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", txtlblAppraisalSelfTab2.ClientID, txtlblAppraisalSelfTab2.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "appraisalselftab3";
        dr["SetupValue"] = (txtlblAppraisalSelfTab3.Text.Trim() == ""? "KSA / KRA" : txtlblAppraisalSelfTab3.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", txtlblAppraisalSelfTab3.ClientID, txtlblAppraisalSelfTab3.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "appraisalselftab4";
        dr["SetupValue"] = (txtlblAppraisalSelfTab4.Text.Trim() == "" ? "Goals" : txtlblAppraisalSelfTab4.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", txtlblAppraisalSelfTab4.ClientID, txtlblAppraisalSelfTab4.Text.Trim(), "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "appraisalselftab5";
        dr["SetupValue"] = (txtlblAppraisalSelfTab5.Text.Trim() == "" ? "Promotion Information" : txtlblAppraisalSelfTab5.Text.Trim());
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", txtlblAppraisalSelfTab5.ClientID, txtlblAppraisalSelfTab5.Text.Trim(), "U", "2");

        // Order values are saved as selected, with no default. btnSaveLblSett_Click has already
        // checked that all five are non-empty and distinct before this method runs.
        dr = webTable3.NewRow();
        dr["SetupType"] = "orderself";
        dr["SetupValue"] = ddlOrderSelf.SelectedValue;
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", ddlOrderSelf.ClientID, ddlOrderSelf.SelectedValue, "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "orderksakra";
        dr["SetupValue"] = ddlOrderKSAKRA.SelectedValue;
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", ddlOrderKSAKRA.ClientID, ddlOrderKSAKRA.SelectedValue, "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "ordergoals";
        dr["SetupValue"] = ddlOrderGoals.SelectedValue;
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", ddlOrderGoals.ClientID, ddlOrderGoals.SelectedValue, "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "orderpromotioninfo";
        dr["SetupValue"] = ddlOrderPromoInfo.SelectedValue;
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", ddlOrderPromoInfo.ClientID, ddlOrderPromoInfo.SelectedValue, "U", "2");

        dr = webTable3.NewRow();
        dr["SetupType"] = "ordertraining";
        dr["SetupValue"] = ddlOrderTraining.SelectedValue;
        dr["DisplayValue"] = "PMSLabelSett";
        webTable3.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable2, "", ddlOrderTraining.ClientID, ddlOrderTraining.SelectedValue, "U", "2");
        // The updated log tables are put back into ViewState so the click handler can read them
        // after SaveUserSetup succeeds.
        this.ViewState["dtPMS_CaptionSelfGoal"] = webTable;
        this.ViewState["dtPMS_CaptionAchieveGoal"] = webTable1;
        this.ViewState["dtPMS_CaptionAppraisalSelf"] = webTable2;

        return webTable3;
    }

    /// <summary>
    /// Validates the five tab-order dropdowns before anything is built or saved. For example, if
    /// ddlOrderSelf and ddlOrderKSAKRA both hold "1", the second pass finds "1" already in mylist,
    /// shows "Order 1 is selected for multiple order position." and returns without saving.
    /// </summary>
    protected void btnSaveLblSett_Click(object sender, EventArgs e)
    {
        try
        {

            DropDownList[] lstDdl = new DropDownList[] { ddlOrderSelf, ddlOrderKSAKRA, ddlOrderGoals, ddlOrderTraining, ddlOrderPromoInfo };
            // ordernames is matched to lstDdl by index, so both arrays must keep the same order
            // when a dropdown is added or moved.
            string[] ordernames = new string[] { "Self Appraisal", "KSA / KRA\t", "Goals", "Add Training Request", "Promotion Information" };
            List<string> mylist = new List<string>();
            for (int i = 0; i < lstDdl.Length; i++)
            {
                // Blank is checked before duplicates within each pass, so the first blank dropdown
                // in array order stops the loop, even if a later pair would also collide.
                if (lstDdl[i].SelectedValue == "")
                {
                    Message.ShowError(this, "Order for " + ordernames[i] + " can not be blank.", "Error");
                    return;
                }
                if (!mylist.Contains(lstDdl[i].SelectedValue))
                {
                    mylist.Add(lstDdl[i].SelectedValue);
                }
                else
                {
                    Message.ShowError(this, "Order " + lstDdl[i].SelectedValue + " is selected for multiple order position.", "Error");
                    return;
                }
            }

            // The setup object is rebuilt from the Provider stored in the session.
            // Convert.ToString turns a missing session value into an empty string, not null.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // CreateWebTable also updates the log tables in ViewState, but those changes are
            // written to the web log only when SaveUserSetup returns true.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "PMSLabelSett"))
            {
                if (this.ViewState["dtPMS_CaptionSelfGoal"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtPMS_CaptionSelfGoal"];
                    saveSettingsLog(dt);
                }

                if (this.ViewState["dtPMS_CaptionAchieveGoal"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtPMS_CaptionAchieveGoal"];
                    saveSettingsLog(dt);
                }
                if (this.ViewState["dtPMS_CaptionAppraisalSelf"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtPMS_CaptionAppraisalSelf"];
                    saveSettingsLog(dt);
                }
                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // Calls fillCaptionSettings to refresh the caption section from what was just
                // stored.
                fillCaptionSettings();
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            // Any exception is kept in GlobalFunctions.gException for the error page, and the user
            // is redirected there, so no partial success message is shown.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Throws away unsaved edits: it returns to the first tab and reloads the general, caption,
    /// rating and 9-box sections from the stored setup.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

        //fill General Setting
        fillGeneralSettings();

        //Fill Caption Settings
        fillCaptionSettings();

        //Fill Rating Settings
        fillPMSRatingSettings();

        //Fill 9 Box Settings
        fill9BoxSettings();
    }

    /// <summary>
    /// Writes one web-log entry for each log row whose newValue is set. Rows only seeded by a fill
    /// method and never updated have no newValue, so they are skipped. The empty catch means any
    /// failure, such as a table without a newValue column, stops logging quietly, while the caller
    /// still reports success.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                // DataTable.Select returns an empty array when nothing matches, so the loop then
                // simply runs zero times.
                if (dr != null )
                {
                    // One UserWebLog instance is reused: every field is overwritten on each pass
                    // before saveUserWebLog, so no value carries over between rows.
                    WebConnection.UserWebLog alog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        alog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        alog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        alog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        alog.Emp_code = General.GetCurrentEmp();
                        alog.UserType = Convert.ToByte(2);
                        alog.LogDate = General.getDateTimeNow();
                        // Val reads the leading numeric part of the text: "3" gives 3, "12abc"
                        // gives 12 and an empty string gives 0. Convert.ToInt32 then rounds the
                        // resulting double.
                        alog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        alog.UserIP = Request.UserHostAddress;
                        alog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Builds the single rating-option row from the radio buttons as "P" (positive), "Z" (zero) or
    /// "N" (negative). The log row is keyed by the fixed string "PMSRatingOption", the same key
    /// fillPMSRatingSettings seeds.
    /// </summary>
    private DataTable CreateWebTable2()
    {
        string val = string.Empty;
        string txtval = string.Empty;
        
        DataTable webTable = new DataTable();
        if (this.ViewState["dtPMSRating"] != null)
        {
            webTable = (DataTable)this.ViewState["dtPMSRating"];
        }

        DataTable webTable2 = new DataTable("WebSetUp");
        DataRow dr = null;

        // The else branch maps "nothing checked" to "N" as well, but btnSaveRating_Click rejects
        // that case before this method is called.
        if (rdoPositiveRating.Checked)
        {
            val = "P";
            txtval = rdoPositiveRating.Text;
        }
        else if (rdoZeroRating.Checked)
        {
            val = "Z";
            txtval = rdoZeroRating.Text;
        }
        else
        {
            val = "N";
            txtval = rdoNegativeRating.Text;
        }
        webTable2.Columns.Clear();
        webTable2.Columns.Add("SetupType");
        webTable2.Columns.Add("SetupValue");
        webTable2.Columns.Add("DisplayValue");

        dr = webTable2.NewRow();
        dr["SetupType"] = "PMSRatingOption";
        dr["SetupValue"] = val;
        dr["DisplayValue"] = "PMSRatingOptionSett";
        webTable2.Rows.Add(dr);
        // The log receives the radio button's Text, not the letter code, so the log entry reads as
        // the option shown to the user.
        SettingsLog.InsertUpdateDt(webTable, "", "PMSRatingOption", txtval, "U", "2");

        this.ViewState["dtPMSRating"] = webTable;
        return webTable2;
    }

    /// <summary>
    /// Builds the four goal-notification flags as "Y" or "N". Each one is also logged as "checked"
    /// or "unchecked" under the checkbox's ClientID, matching the keys fillPMSGoalSettings seeds.
    /// </summary>
    private DataTable CreateWebTable3()
    {
        DataTable webTable = new DataTable();
        if (this.ViewState["dtPMSGoalSetting"] != null)
        {
            webTable = (DataTable)this.ViewState["dtPMSGoalSetting"];
        }
        DataTable webTable2 = new DataTable("WebSetUp");
        DataRow dr = null;
       
        webTable2.Columns.Clear();
        webTable2.Columns.Add("SetupType");
        webTable2.Columns.Add("SetupValue");
        webTable2.Columns.Add("DisplayValue");

        dr = webTable2.NewRow();
        dr["SetupType"] = "SendPMSGoalEmailtoApprover";
        dr["SetupValue"] = (chkSendGoalEmailtoApprover.Checked) ? "Y" : "N";
        dr["DisplayValue"] = "PMSGoalSett";
        webTable2.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", chkSendGoalEmailtoApprover.ClientID, chkSendGoalEmailtoApprover.Checked ? "checked" : "unchecked", "U", "2");

        dr = webTable2.NewRow();
        dr["SetupType"] = "SendPMSGoalEmailtoEmployee";
        dr["SetupValue"] = (chkSendGoalEmailtoEmployee.Checked) ? "Y" : "N";
        dr["DisplayValue"] = "PMSGoalSett";
        webTable2.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", chkSendGoalEmailtoEmployee.ClientID, chkSendGoalEmailtoEmployee.Checked ? "checked" : "unchecked", "U", "2");

        dr = webTable2.NewRow();
        dr["SetupType"] = "SendPMSGoalSMStoApprover";
        dr["SetupValue"] = (chkSendGoalSMStoApprover.Checked) ? "Y" : "N";
        dr["DisplayValue"] = "PMSGoalSett";
        webTable2.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", chkSendGoalSMStoApprover.ClientID, chkSendGoalSMStoApprover.Checked ? "checked" : "unchecked", "U", "2");

        dr = webTable2.NewRow();
        dr["SetupType"] = "SendPMSGoalSMStoEmployee";
        dr["SetupValue"] = (chkSendGoalSMStoEmployee.Checked) ? "Y" : "N";
        dr["DisplayValue"] = "PMSGoalSett";
        webTable2.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(webTable, "", chkSendGoalSMStoEmployee.ClientID, chkSendGoalSMStoEmployee.Checked ? "checked" : "unchecked", "U", "2");

        this.ViewState["dtPMSGoalSetting"] = webTable;
        return webTable2;
    }
    /// <summary>
    /// Loads the stored rating option into the radio buttons. A null option is treated as "", and
    /// any value other than "P" or "Z" selects the negative option; for example, a stored "Z"
    /// checks rdoZeroRating. It then rebuilds dtPMSRating with a baseline "I" row holding the
    /// displayed option text.
    /// </summary>
    private void fillPMSRatingSettings()
    {
        string txtval = string.Empty;
        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSRatingSett();
        if (Convert.ToString(objUserSetUp.PMSRatingOption ?? "") == "P")
        {
            rdoPositiveRating.Checked = true;
            txtval = rdoPositiveRating.Text;
        }
        else if (Convert.ToString(objUserSetUp.PMSRatingOption ?? "") == "Z")
        {
            rdoZeroRating.Checked = true;
            txtval = rdoZeroRating.Text;
        }
        else
        {
            rdoNegativeRating.Checked = true;
            txtval = rdoNegativeRating.Text;
        }

        string logMenuName = string.Empty;
        string logTopMenu = string.Empty;

        // GetMenuTitleForSettingsLog fills logMenuName and logTopMenu through ref, adding the "->
        // PMS Rating Options" suffix to the menu path.
        General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref logMenuName, ref logTopMenu, "-> PMS Rating Options");
        DataTable dtTemp = SettingsLog.CreateSettingsLogTable(logMenuName, logTopMenu);
        SettingsLog.InsertUpdateDt(dtTemp, "PMS Rating Options", "PMSRatingOption", txtval, "I", "2");
        this.ViewState["dtPMSRating"] = dtTemp;
    }

    /// <summary>
    /// The selection check runs outside the try block, so a missing choice shows an error instead
    /// of redirecting. After a successful save, fillPMSRatingSettings reseeds the log table, so the
    /// next save starts from the value now stored.
    /// </summary>
    protected void btnSaveRating_Click(object sender, EventArgs e)
    {
        if (!rdoPositiveRating.Checked && !rdoZeroRating.Checked && !rdoNegativeRating.Checked)
        {
            Message.ShowError(this, "* Please select atleast one option", "Error");
            return;
        }
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            if (objUserSetUp.SaveUserSetup(CreateWebTable2(), "PMSRatingOptionSett"))
            {

                if (this.ViewState["dtPMSRating"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtPMSRating"];
                    saveSettingsLog(dt);
                }
                Message.ShowSuccess(this, "Record saved successfully", "Success");
                fillPMSRatingSettings();
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
   
    /// <summary>
    /// Unchecking clears every item in CheckBoxList1 and disables it, so no hidden selection stays
    /// behind. Checking only re-enables the list, which stays empty until the user picks items
    /// again.
    /// </summary>
    protected void chkHideEmpInfoForHOD_CheckedChanged(object sender, EventArgs e)
    {
        if (!chkHideEmpInfoForHOD.Checked)
        {
            CheckBoxList1.ClearSelection();
            CheckBoxList1.Enabled = false;
        }
        else
        {
            CheckBoxList1.Enabled = true;
        }
    }

    /// <summary>
    /// There is no validation step here, because each of the four checkboxes always gives "Y" or
    /// "N".
    /// </summary>
    protected void btnGoalSettSave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            if (objUserSetUp.SaveUserSetup(CreateWebTable3(), "PMSGoalSett"))
            {
                if (this.ViewState["dtPMSGoalSetting"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtPMSGoalSetting"];
                    saveSettingsLog(dt);
                }

                Message.ShowSuccess(this, "Record saved successfully", "Success");
                fillPMSGoalSettings();
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    
    /// <summary>
    /// Loads the four notification flags from the stored setup. A null or any value other than "Y"
    /// leaves a checkbox unchecked. It then seeds dtPMSGoalSetting with one "I" row per checkbox.
    /// </summary>
    private void fillPMSGoalSettings()
    {
        string txtval = string.Empty;
        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetPMSGoalsSett();

        string logMenuName = string.Empty;
        string logTopMenu = string.Empty;

        General.GetMenuTitleForSettingsLog(General.PMS_Settings, ref logMenuName, ref logTopMenu, "-> PMS Goal Setting");
        DataTable dtTemp = SettingsLog.CreateSettingsLogTable(logMenuName, logTopMenu);

        // The checkboxes must be set before the InsertUpdateDt calls below, because those calls
        // read Checked to record the loaded state as the baseline.
        if (Convert.ToString(objUserSetUp.SendPMSGoalEmailtoApprover ?? "") == "Y")
        {
            chkSendGoalEmailtoApprover.Checked = true;
        }
        else
        {
            chkSendGoalEmailtoApprover.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.SendPMSGoalEmailtoEmployee ?? "") == "Y")
        {
            chkSendGoalEmailtoEmployee.Checked = true;
        }
        else
        {
            chkSendGoalEmailtoEmployee.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.SendPMSGoalSMStoApprover ?? "") == "Y")
        {
            chkSendGoalSMStoApprover.Checked = true;
        }
        else
        {
            chkSendGoalSMStoApprover.Checked = false;
        }

        if (Convert.ToString(objUserSetUp.SendPMSGoalSMStoEmployee ?? "") == "Y")
        {
            chkSendGoalSMStoEmployee.Checked = true;
        }
        else
        {
            chkSendGoalSMStoEmployee.Checked = false;
        }

        // Each baseline row uses the checkbox label as its description and the ClientID as its
        // key, which CreateWebTable3 reuses for its "U" updates.
        SettingsLog.InsertUpdateDt(dtTemp, chkSendGoalEmailtoApprover.Text, chkSendGoalEmailtoApprover.ClientID, chkSendGoalEmailtoApprover.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtTemp, chkSendGoalEmailtoEmployee.Text, chkSendGoalEmailtoEmployee.ClientID, chkSendGoalEmailtoEmployee.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtTemp, chkSendGoalSMStoApprover.Text, chkSendGoalSMStoApprover.ClientID, chkSendGoalSMStoApprover.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtTemp, chkSendGoalSMStoEmployee.Text, chkSendGoalSMStoEmployee.ClientID, chkSendGoalSMStoEmployee.Checked ? "checked" : "unchecked", "I", "2");

        this.ViewState["dtPMSGoalSetting"] = dtTemp;
    }
    /// <summary>
    /// When goal-based tasks are on, the three library-selection boxes are forced on and locked.
    /// Turning goal-based tasks off only unlocks them and leaves them checked.
    /// </summary>
    private void setcontrols()
    {
        if (chkGoalBasedTask.Checked)
        {
            chkAllowAprSelGoalFrmLib.Checked = true;
            chkAllowEmpSelGoalFrmLib.Checked = true;
            chkAllowHRSelGoalFrmLib.Checked = true;
            chkAllowAprSelGoalFrmLib.Enabled = false;
            chkAllowEmpSelGoalFrmLib.Enabled = false;
            chkAllowHRSelGoalFrmLib.Enabled = false;
        }
        else
        {
            chkAllowAprSelGoalFrmLib.Enabled = true;
            chkAllowEmpSelGoalFrmLib.Enabled = true;
            chkAllowHRSelGoalFrmLib.Enabled = true;
        }
    }

    /// <summary>
    /// Checks that brackets are balanced by tracking the nesting depth. A ")" at depth 0 marks the
    /// text invalid but does not drop the depth below zero, and scanning continues. Examples:
    /// "(a+(b))" goes 1, 2, 1, 0 and is valid; ")(" fails on the first character and ends at depth
    /// 1; "(a" ends at depth 1; an empty string is valid.
    /// </summary>
    private bool ValidateCorrectionFactorBrackets(String ChkSplChar)
    {
        bool yes = true;
        int totalOpenBracket = 0;
        foreach (char c in ChkSplChar)
        {
            if (c == '(')
            {
                totalOpenBracket = totalOpenBracket + 1;
            }
            else if (c == ')')
            {
                if (totalOpenBracket > 0)
                {
                    totalOpenBracket = totalOpenBracket - 1;
                }
                else
                {
                    yes = false;
                }
            }
        }
        if (totalOpenBracket != 0)
            yes = false;
        return yes;
    }

    /// <summary>
    /// Validates the norm formula: an empty formula passes, and otherwise every token between
    /// operators, brackets and spaces must be all digits or contain an allowed abbreviation. For
    /// "SE*2+hr" the tokens are "SE", "2" and "hr", and all pass, because ToUpper makes the match
    /// case-insensitive. A formula with no tokens, such as "()", returns false because the loop
    /// never runs.
    /// </summary>
    private bool ValidateAllowedAbbreviation()
    {
        bool allowed = false;

        if(txtNormForm.Text.Trim() == string.Empty)
            return true;

        char[] delimiters = {'+', '-', '*', '/', '(', ')', ' '};

        string[] allowedabbria = {"SE", "RA", "GR", "WE", "HR", "H1", "H2", "H3", "H4", "H5", "HC", "HGP", " " };
        var splitStr = txtNormForm.Text.Trim().Split(delimiters ,StringSplitOptions.RemoveEmptyEntries);

        foreach (var str in splitStr)
        {
            // allowed is reset to true for each token, and the loop breaks on the first failing
            // token, so the result is false exactly when some token fails or there are no tokens.
            allowed = true;
            if (str.All(char.IsDigit))
                continue;
            else if(!allowedabbria.Any(str.ToUpper().Contains))
            {
                allowed = false;
                break;
            }
        }
        return allowed;
    }
}
