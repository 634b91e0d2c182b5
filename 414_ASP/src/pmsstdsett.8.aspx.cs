/*
 * Shows and saves the standard appraisal settings of one pay category, all read from the first row
 * of a single result set. On the first request the page selects category "1" and copies each
 * settings column into its control through FillStdSett. It also records in session whether either
 * rater check passes. Changing the category reloads the controls from that category's row. Update
 * checks that notifications can be sent, validates the default weightage and the page, renders a
 * panel to HTML, and passes every control value plus the session user ID to PMS.UpdateStdSett. One
 * shared checkbox handler keeps the HOD comment, HR value and hide-employee-info options
 * consistent and shows or hides the rows that depend on them.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;

public partial class PMSStdSett : System.Web.UI.Page
{
    #region Declaration
    clsUserSetup clsUser = new clsUserSetup();
    WebConnection WC = new WebConnection();
    /// <summary>
    /// Supplies NotifyUser, which shows the page's PageMsgBox messages, and GetCountryCode, whose
    /// result is passed into the notification settings during an update.
    /// </summary>
    Common Common = new Common();
    /// <summary>
    /// Both the settings read (GetPMSStdSettByPO) and the save (UpdateStdSett) go through this
    /// object. Every column FillStdSett reads must exist in the table it returns.
    /// </summary>
    PMSDBQry PMS = new PMSDBQry();
    PMSCommonFunctions clsPMSCommon = new PMSCommonFunctions();
    #endregion

    /// <summary>
    /// Used in one place: confirming that mail credentials exist before any email or SMS option is
    /// saved.
    /// </summary>
    clsEssData clsEss = new clsEssData();

    /// <summary>
    /// Handlers are attached in OnInit so they are in place before ASP.NET raises postback change
    /// and click events later in the page lifecycle. Seven checkboxes share
    /// CheckBox_CheckedChanged, which tells them apart by the sender's ID.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.Load += Page_Load;
        btnUpdate.Click += btnUpdate_Click;
        drpPayCategory.SelectedIndexChanged += drpPayCategory_SelectedIndexChanged;
        btnCancel.Click += btnCancel_Click;
        chkShowCorrectionFactor.CheckedChanged += CheckBox_CheckedChanged;
        chkPMSTargetValueDateCompforSelfGoal.CheckedChanged += CheckBox_CheckedChanged;
        chkHODHRCommToEmpRpt.CheckedChanged += CheckBox_CheckedChanged;
        chkHODComments.CheckedChanged += CheckBox_CheckedChanged;
        chkHODCommToEmpRpt.CheckedChanged += CheckBox_CheckedChanged;
        chkHideEmpInfoForHOD.CheckedChanged += CheckBox_CheckedChanged;
        chkHRValue.CheckedChanged += CheckBox_CheckedChanged;
    }

    /// <summary>
    /// Filling runs only on the first request. On postbacks the controls keep their posted and
    /// view-state values, and only the category change handler calls FillStdSett again.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Page.SetFocus(btnFind);
            FillPayCategory();
            FillStdSett();
        }

        // The flag starts false and becomes true when either the "Rater1" or the "Rater2" check
        // passes. This block runs after FillStdSett, so on the first load FillStdSett sees
        // whatever an earlier request left in session, and a missing value converts to false.
        if (!IsPostBack)
        {
            Session["Appraterater"] = false;
            if (CCom.HEDT_IsExists("Rater1"))
            {
                Session["Appraterater"] = true;
            }
            if (CCom.HEDT_IsExists("Rater2"))
            {
                Session["Appraterater"] = true;
            }
        }
        if (!IsPostBack)
        {
            // Returning false from the browser confirm cancels the submit, so btnUpdate_Click runs
            // only after the user accepts. Control attributes are kept in view state, so adding
            // the attribute on the first load covers later postbacks.
            btnUpdate.Attributes.Add("onclick", "return confirm('Are you sure want to update?');");
        }
    }

    #region Functions

    /// <summary>
    /// Only selects the item whose value is "1". This method adds no items.
    /// </summary>
    private void FillPayCategory()
    {
        drpPayCategory.SelectedValue = "1";
    }

    /// <summary>
    /// Copies each column of row 0 of table 0 into its control: ToBoolean for checkboxes and
    /// ToString for text boxes. An empty result throws on the first row access. A DBNull column
    /// leaves its control unchanged, so after a category change a null field still shows the
    /// previous category's value.
    /// </summary>
    private void FillStdSett()
    {
        DataSet dsMaster;
        dsMaster = PMS.GetPMSStdSettByPO(drpPayCategory.SelectedItem.Value);
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["EmpCanRateHimselfWhileOnProcessing"]) == false)
        {
            chkhideSelfWtg.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["EmpCanRateHimselfWhileOnProcessing"]);
        }

        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["AppraisalCommentIsMandatory"]) == false)
        {
            chkAppraisalCommentIsMandatory.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["AppraisalCommentIsMandatory"]);
        }

        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["RestrictGoalWithTotWeightage"]) == false)
        {
            txtRestrictGoalWithTotWeightage.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["RestrictGoalWithTotWeightage"]);
        }

        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ScoreWithoutDecimal"]) == false)
        {
            chkScoreWithoutDeci.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ScoreWithoutDecimal"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowKRAGoalsforGoalProcessing"]) == false)
        {
            chkShowHODKSAKRAGoals.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowKRAGoalsforGoalProcessing"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["AttachDocForApprsl"]) == false)
        {
            chkAttachDochSelfforAppraisal.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["AttachDocForApprsl"]);
        }

        // The default weightage can be set up to four times. First comes the session value saved
        // by the last update. Then "30" if the rater flag is true. Later, when the flag is false,
        // the row's DefaultWtgValue replaces it if that value is not null; otherwise "30" is set
        // again. Example: session "40", flag false, column 55 gives 55; column null keeps 40.
        txtDefaultWtgValue.Text = Conversions.ToString(Session["PMSDefaultTxtValue"]);
        if (Conversions.ToBoolean(Session["Appraterater"]) == true)
        {
            txtDefaultWtgValue.Text = "30";
        }
        // A missing session entry converts to 0 and selects the first item. When the rater flag is
        // false, a non-null CheckBoxListIndexValue from the row replaces it further down.
        CheckBoxList1.SelectedIndex = Conversions.ToInteger(Session["PMSCheckBoxListIndexValue"]);
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["EmailToHOD"]) == false)
        {
            chkEmailToHOD.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["EmailToHOD"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["EmailToNextHOD"]) == false)
        {
            chkEmailToNextHOD.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["EmailToNextHOD"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["EmailToHR"]) == false)
        {
            chkEmailtoHR.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["EmailToHR"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["SMSToHOD"]) == false)
        {
            chkSMSToHOD.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["SMSToHOD"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["SMSToNextHOD"]) == false)
        {
            chkSMSToNextHOD.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["SMSToNextHOD"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["SMSToHR"]) == false)
        {
            chkSMStoHR.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["SMSToHR"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowHOD_2"]) == false)
        {
            chkShowHOD2.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowHOD_2"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowHOD_3"]) == false)
        {
            chkShowHOD3.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowHOD_3"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowHOD_4"]) == false)
        {
            chkShowHOD4.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowHOD_4"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowHOD_5"]) == false)
        {
            chkShowHOD5.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowHOD_5"]);
        }

        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["MaxNoOfEmpGoalPerRecord"]) == false)
        {
            txtMaxEmpGoalDef.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["MaxNoOfEmpGoalPerRecord"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["NextAppraisalDate"]) == false)
        {
            // The date is shown in day, abbreviated month, year form. This same text is later
            // passed to UpdateStdSett unchanged.
            txteRecordsDate.Text = Strings.Format(dsMaster.Tables[0].Rows[0]["NextAppraisalDate"], "dd-MMM-yyyy");
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["PMSTargetValueDateCompforSelfGoal"]) == false)
        {
            chkPMSTargetValueDateCompforSelfGoal.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["PMSTargetValueDateCompforSelfGoal"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["AllowEmpAgreePMS"]) == false)
        {
            chkAllowEmpAgreePMS.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["AllowEmpAgreePMS"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowWtgandRating"]) == false)
        {
            chkShowWtgRating.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowWtgandRating"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["HODCanCommToEmpinAsmtRpt"]) == false)
        {
            chkHODCommToEmpRpt.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["HODCanCommToEmpinAsmtRpt"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["HODHRCanCommToEmpinAsmtRpt"]) == false)
        {
            chkHODHRCommToEmpRpt.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["HODHRCanCommToEmpinAsmtRpt"]);
        }

        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["GraceScoreDisp"]) == false)
        {
            chkGraceScoreDisp.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["GraceScoreDisp"]);
        }
        // When the rater flag is true, the stored DefaultWtgValue and CheckBoxListIndexValue are
        // ignored and the box is forced to "30".
        if (Conversions.ToBoolean(Session["Appraterater"]) == false)
        {
            if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["DefaultWtgValue"]) == false)
            {
                txtDefaultWtgValue.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["DefaultWtgValue"]);
            }
            if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CheckBoxListIndexValue"]) == false)
            {
                CheckBoxList1.SelectedIndex = Conversions.ToInteger(dsMaster.Tables[0].Rows[0]["CheckBoxListIndexValue"]);
            }
        }
        else
        {
            txtDefaultWtgValue.Text = "30";
        }

        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CalcHRRating"]) == false)
        {
            txtCalcHRRating.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CalcHRRating"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["HRValue"]) == false)
        {
            chkHRValue.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["HRValue"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowCorrectionFactor"]) == false)
        {
            chkShowCorrectionFactor.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowCorrectionFactor"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["NormForm"]) == false)
        {
            txtNormForm.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["NormForm"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactorforKRA"]) == false)
        {
            chkCorrFactorforKRA.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["CorrFactorforKRA"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactorForKRAValue"]) == false)
        {
            txtCorrFactorforKRA.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactorForKRAValue"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactorforGoal"]) == false)
        {
            chkCorrFactorforGoal.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["CorrFactorforGoal"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactorForGoalValue"]) == false)
        {
            txtCorrFactorforGoal.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactorForGoalValue"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowHOD_1"]) == false)
        {
            chkShowHOD1.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowHOD_1"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactor_1"]) == false)
        {
            txtCFHOD1.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactor_1"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactor_2"]) == false)
        {
            txtCFHOD2.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactor_2"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactor_3"]) == false)
        {
            txtCFHOD3.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactor_3"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactor_4"]) == false)
        {
            txtCFHOD4.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactor_4"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["CorrFactor_5"]) == false)
        {
            txtCFHOD5.Text = Conversions.ToString(dsMaster.Tables[0].Rows[0]["CorrFactor_5"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["ShowHODHRValueforHR"]) == false)
        {
            chkShowHODHRValueforHR.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["ShowHODHRValueforHR"]);
        }

        // Column and control names differ here and at AllowAppraisalGoalSortNo/chkGraceCol. The
        // pairing shown is what the update call writes back.
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["GoalEditedAfterApprvl"]) == false)
        {
            chkDoNotAllowToActCal_GoalsInProc.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["GoalEditedAfterApprvl"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["AppraisalGoalDescIsMandatory"]) == false)
        {
            chkDescMand.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["AppraisalGoalDescIsMandatory"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["HideEmpInfoForHOD"]) == false)
        {
            chkHideEmpInfoForHOD.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["HideEmpInfoForHOD"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["AllowAppraisalGoalSortNo"]) == false)
        {
            chkGraceCol.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["AllowAppraisalGoalSortNo"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["AllowHODToSaveComment"]) == false)
        {
            chkHODComments.Checked = Conversions.ToBoolean(dsMaster.Tables[0].Rows[0]["AllowHODToSaveComment"]);
        }
        if (Information.IsDBNull(dsMaster.Tables[0].Rows[0]["PMSNote"]) == false)
        {
            // This control is read and written through Content rather than Text, both here and in
            // the update call.
            txtPMSNote.Content = Conversions.ToString(dsMaster.Tables[0].Rows[0]["PMSNote"]);
        }
    }

    #endregion

    /// <summary>
    /// Does nothing unless the button caption is exactly "Update". The steps run in order: save the
    /// weightage inputs to session, check notification prerequisites, check the weightage, copy
    /// flags and convert numbers, validate the page, then render and save. Each failed check
    /// returns before anything is saved. Any exception is caught and shown together with its
    /// message.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        if (btnUpdate.Text == "Update")
        {
            bool eRecordWithoutDecimal;
            bool strHODComment;
            bool strGraceCol;
            int strMaxEmpGoalDef;
            bool strPMSTargetValueDateCompforSelfGoal;
            bool strAllowEmpAgreePMS;
            bool StrShowWtgRating;
            bool strHODCommToEmpRpt;
            bool strHODHRCommToEmpRpt;
            bool strGraceScoreDisp;
            int strNormForm;
            decimal eHODValue;
            decimal eHRValue;
            try
            {
                // These are stored before any check runs, so they stay in session even when a
                // check below returns early. FillStdSett reads them on its next run.
                Session["PMSDefaultTxtValue"] = txtDefaultWtgValue.Text;
                Session["PMSCheckBoxListIndexValue"] = CheckBoxList1.SelectedIndex;
                // Validate email and SMS settings
                if (chkEmailToHOD.Checked == true || chkEmailToNextHOD.Checked == true || chkEmailtoHR.Checked == true || chkSMSToHOD.Checked == true || chkSMSToNextHOD.Checked == true || chkSMStoHR.Checked == true)
                {
                    string strServerDtTime;

                    // If any email or SMS option is checked, mail credentials must exist;
                    // otherwise nothing is saved.
                    if (clsEss.IsMailCredentialExists() == false)
                    {
                        Common.NotifyUser("Mail sending credentials not present.", this.GetType(), "Validation", PageMsgBox);
                        return;
                    }

                    // OwnSettings is built from the server time, the country code derived from the
                    // DBConnection app setting, and the PhysicalPath setting. Its flags decide
                    // whether email and SMS options may be enabled.
                    strServerDtTime = mdlEssFunctions.GetServerDateTime();

                    SpineBL.clsSettingsPar objSettingsPar = new SpineBL.clsSettingsPar();
                    objSettingsPar.sCountryCode = Common.GetCountryCode(System.Web.Configuration.WebConfigurationManager.AppSettings["DBConnection"]);
                    objSettingsPar.sPhysicalPath = System.Web.Configuration.WebConfigurationManager.AppSettings["PhysicalPath"];
                    objSettingsPar.dtServerDateTime = strServerDtTime;

                    SpineBL.OwnSettings objOwnSettings = new SpineBL.OwnSettings(objSettingsPar);
                    if (chkEmailToHOD.Checked == true || chkEmailToNextHOD.Checked == true || chkEmailtoHR.Checked == true)
                    {
                        // An email flag of "1" or "2" blocks saving while any email option is
                        // checked. The message maps "1" to "Do Not Send mail" and any other value
                        // (here "2") to "Send only from server."
                        if (objOwnSettings.GetEmailFlag() == "1" || objOwnSettings.GetEmailFlag() == "2")
                        {
                            Common.NotifyUser("Cannot update settings because email configuration is set to " + (objOwnSettings.GetEmailFlag() == "1" ? "Do Not Send mail" : "Send only from server."), this.GetType(), "Validation", PageMsgBox);
                            return;
                        }
                    }
                    if (chkSMSToHOD.Checked == true || chkSMSToNextHOD.Checked == true || chkSMStoHR.Checked == true)
                    {
                        // An SMS flag of "0" blocks saving while any SMS option is checked.
                        // Example: all email options off, one SMS option on, flag "0": rejected,
                        // whatever the email flag is.
                        if (objOwnSettings.GetSMSFlag() == "0")
                        {
                            Common.NotifyUser("Cannot update settings because SMS functionality is disabled.", this.GetType(), "Validation", PageMsgBox);
                            return;
                        }
                    }
                }
                // When the selected list item's text is "30", the box must hold exactly the string
                // "30". So "30.0" or " 30" is rejected here even though it is numerically equal.
                if (CheckBoxList1.SelectedItem.Text == "30" && txtDefaultWtgValue.Text != "30")
                {
                    lblErrMsgT1.Text = "Weightage Default Value must be 30...";
                    return;
                }
                // Errors from these checks go to lblErrMsgT1, not the message box. Example: "abc"
                // fails the numeric check, "150" fails the limit check, and "100" passes both.
                if (Information.IsNumeric(txtDefaultWtgValue.Text) == false || txtDefaultWtgValue.Text == "")
                {
                    lblErrMsgT1.Text = "Weightage Default Value must be in Numeric...";
                    return;
                }
                else if (Conversions.ToInteger(txtDefaultWtgValue.Text) > 100)
                {
                    lblErrMsgT1.Text = "Wightage Default Value should not exceed 100";
                    return;
                }
                // Each if/else from here copies a checkbox's Checked value into a local bool; the
                // result equals reading Checked directly.
                if (chkScoreWithoutDeci.Checked == true)
                {
                    eRecordWithoutDecimal = true;
                }
                else
                {
                    eRecordWithoutDecimal = false;
                }

                if (chkHODComments.Checked == true)
                {
                    strHODComment = true;
                }
                else
                {
                    strHODComment = false;
                }
                if (chkGraceCol.Checked == true)
                {
                    strGraceCol = true;
                }
                else
                {
                    strGraceCol = false;
                }
                // When the validator reports invalid, 0 is used instead of the text. Otherwise the
                // text must convert to an integer, or the conversion throws into the catch below.
                if (valdtxtMaxEmpGoalDef.IsValid == true)
                {
                    strMaxEmpGoalDef = Conversions.ToInteger(txtMaxEmpGoalDef.Text);
                }
                else
                {
                    strMaxEmpGoalDef = 0;
                }

                if (chkPMSTargetValueDateCompforSelfGoal.Checked == true)
                {
                    strPMSTargetValueDateCompforSelfGoal = true;
                }
                else
                {
                    strPMSTargetValueDateCompforSelfGoal = false;
                }
                if (chkAllowEmpAgreePMS.Checked == true)
                {
                    strAllowEmpAgreePMS = true;
                }
                else
                {
                    strAllowEmpAgreePMS = false;
                }
                if (chkShowWtgRating.Checked == true)
                {
                    StrShowWtgRating = true;
                }
                else
                {
                    StrShowWtgRating = false;
                }
                if (chkHODCommToEmpRpt.Checked == true)
                {
                    strHODCommToEmpRpt = true;
                }
                else
                {
                    strHODCommToEmpRpt = false;
                }
                if (chkHODHRCommToEmpRpt.Checked == true)
                {
                    strHODHRCommToEmpRpt = true;
                }
                else
                {
                    strHODHRCommToEmpRpt = false;
                }
                if (chkGraceScoreDisp.Checked == true)
                {
                    strGraceScoreDisp = true;
                }
                else
                {
                    strGraceScoreDisp = false;
                }
                // A non-integer or empty txtNormForm makes this conversion throw before anything
                // is saved. The catch then reports the error message.
                strNormForm = Conversions.ToInteger(txtNormForm.Text);

                // Empty text gives 0; any other text must parse as a decimal or the catch reports
                // the error. Example: "2.5" gives 2.5.
                if (txtCalcHRRating.Text == "")
                {
                    eHODValue = 0;
                }
                else
                {
                    eHODValue = Conversions.ToDecimal(txtCalcHRRating.Text);
                }
                // With chkHRValue unchecked, eHRValue is 0 whatever txtCalcHRRating holds. With it
                // checked, eHRValue equals the same converted text as eHODValue.
                if (chkHRValue.Checked == false)
                {
                    eHRValue = 0;
                }
                else
                {
                    eHRValue = Conversions.ToDecimal(txtCalcHRRating.Text);
                }

                // Page.Validate runs every validator on the page. If any fails, nothing is saved
                // and "Data Not Updated" is shown.
                Page.Validate();
                if (Page.IsValid == true)
                {
                    StringBuilder html = new StringBuilder();
                    StringWriter sWriter = new StringWriter(html);
                    // Renders PnlKeyToggle's current markup into a string and keeps it in session
                    // as "AppraisalGoalDisplay". That HTML, as it stands at save time, is sent
                    // with the settings.
                    this.PnlKeyToggle.RenderControl(new HtmlTextWriter(sWriter));
                    Session["AppraisalGoalDisplay"] = html.ToString();
                    // Arguments are positional and many consecutive ones are booleans, so swapping
                    // two still compiles but writes the wrong settings. The selected pay category
                    // value and the session UserID are passed along with the control values.
                    PMS.UpdateStdSett(chkhideSelfWtg.Checked, eRecordWithoutDecimal, drpPayCategory.SelectedItem.Value, Conversions.ToString(Session["UserID"]), chkAppraisalCommentIsMandatory.Checked, chkAttachDochSelfforAppraisal.Checked, txtRestrictGoalWithTotWeightage.Text, strHODComment, strGraceCol, strMaxEmpGoalDef, txteRecordsDate.Text, strPMSTargetValueDateCompforSelfGoal, strAllowEmpAgreePMS, StrShowWtgRating, strHODCommToEmpRpt, strHODHRCommToEmpRpt, chkEmailToHOD.Checked, chkEmailToNextHOD.Checked, chkEmailtoHR.Checked, chkSMSToHOD.Checked, chkSMSToNextHOD.Checked, chkSMStoHR.Checked, chkShowHOD2.Checked, chkShowHOD3.Checked, chkShowHOD4.Checked, chkShowHOD5.Checked, Conversions.ToString(Session["AppraisalGoalDisplay"]), strGraceScoreDisp, CheckBoxList1.SelectedIndex, txtDefaultWtgValue.Text, txtCalcHRRating.Text, chkHRValue.Checked, chkShowCorrectionFactor.Checked, txtNormForm.Text, chkCorrFactorforKRA.Checked, txtCorrFactorforKRA.Text, chkCorrFactorforGoal.Checked, txtCorrFactorforGoal.Text, chkShowHOD1.Checked, txtCFHOD1.Text, txtCFHOD2.Text, txtCFHOD3.Text, txtCFHOD4.Text, txtCFHOD5.Text, chkShowHODHRValueforHR.Checked, chkDoNotAllowToActCal_GoalsInProc.Checked, chkDescMand.Checked, chkHideEmpInfoForHOD.Checked, txtPMSNote.Content);

                    // Clears this session entry only after a successful save.
                    Session["BackFromPMSStdSett"] = null;
                    Common.NotifyUser("Data Updated.", null, "success", "Update", PageMsgBox);
                }
                else
                {
                    Common.NotifyUser("Data Not Updated", null, "success", "Update", PageMsgBox);
                }
            }
            catch (Exception ex)
            {
                // Covers failed conversions above as well as a failing save. In either case the
                // exception text is shown.
                Common.NotifyUser("Data Not Updated! Error : " + ex.Message, null, "success", "Update", PageMsgBox);
            }
        }
    }

    /// <summary>
    /// Refills the controls from the newly selected category's row. Columns that are null in that
    /// row keep their current control values.
    /// </summary>
    protected void drpPayCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillStdSett();
    }

    /// <summary>
    /// Leaves without saving. Response.Redirect ends the current response, so nothing after it on
    /// this request runs.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/EmpPay/Masters/homepagePMS.aspx");
    }

    /// <summary>
    /// Shared by seven checkboxes and branched on the sender's ID. The blocks run in order, so
    /// later blocks see changes made by earlier ones. Setting Checked in code does not raise
    /// CheckedChanged during the request, so changes here do not cascade back into this handler.
    /// </summary>
    private void CheckBox_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox CheckStatus = (CheckBox)sender;

        // Any change to the correction-factor option clears chkShowHODHRValueforHR. The five
        // correction-factor rows then follow the option's new state.
        if (CheckStatus.ID == "chkShowCorrectionFactor")
        {
            chkShowHODHRValueforHR.Checked = false;
            if (chkShowCorrectionFactor.Checked == false)
            {
                trCFHOD1.Visible = false;
                trCFHOD2.Visible = false;
                trCFHOD3.Visible = false;
                trCFHOD4.Visible = false;
                trCFHOD5.Visible = false;
            }
            else
            {
                trCFHOD1.Visible = true;
                trCFHOD2.Visible = true;
                trCFHOD3.Visible = true;
                trCFHOD4.Visible = true;
                trCFHOD5.Visible = true;
            }
        }

        // Runs on every call, whatever the sender. It hides the five rows whenever correction
        // factor is off or the rater flag is true. Example: rater flag true and
        // chkShowCorrectionFactor checked: the rows are shown above and hidden again here.
        if (chkShowCorrectionFactor.Checked == false || Conversions.ToBoolean(Session["Appraterater"]) == true)
        {
            trCFHOD1.Visible = false;
            trCFHOD2.Visible = false;
            trCFHOD3.Visible = false;
            trCFHOD4.Visible = false;
            trCFHOD5.Visible = false;
        }

        // The date and max-goal controls appear and disappear together with their validators,
        // driven only by this checkbox.
        if (CheckStatus.ID == "chkPMSTargetValueDateCompforSelfGoal")
        {
            if (chkPMSTargetValueDateCompforSelfGoal.Checked == true)
            {
                eRecordsDate.Visible = true;
                Label10.Visible = true;
                eMaxEmpGoalDef.Visible = true;
                valdtxtMaxEmpGoalDef.Visible = true;
                valdtxteRecordsDate.Visible = true;
            }
            else
            {
                eRecordsDate.Visible = false;
                Label10.Visible = false;
                eMaxEmpGoalDef.Visible = false;
                valdtxtMaxEmpGoalDef.Visible = false;
                valdtxteRecordsDate.Visible = false;
            }
        }

        // The three HOD comment options behave as a group. Checking one clears the other two, and
        // unchecking one sets the other two. Example: checking chkHODComments leaves
        // chkHODHRCommToEmpRpt and chkHODCommToEmpRpt false.
        if (CheckStatus.ID == "chkHODHRCommToEmpRpt")
        {
            if (chkHODHRCommToEmpRpt.Checked == true)
            {
                chkHODCommToEmpRpt.Checked = false;
                chkHODComments.Checked = false;
            }
            else if (chkHODHRCommToEmpRpt.Checked == false)
            {
                chkHODCommToEmpRpt.Checked = true;
                chkHODComments.Checked = true;
            }
        }
        if (CheckStatus.ID == "chkHODComments")
        {
            if (chkHODComments.Checked == true)
            {
                chkHODHRCommToEmpRpt.Checked = false;
                chkHODCommToEmpRpt.Checked = false;
            }
            else if (chkHODComments.Checked == false)
            {
                chkHODCommToEmpRpt.Checked = true;
                chkHODHRCommToEmpRpt.Checked = true;
            }
        }
        if (CheckStatus.ID == "chkHODCommToEmpRpt")
        {
            if (chkHODCommToEmpRpt.Checked == true)
            {
                chkHODHRCommToEmpRpt.Checked = false;
                chkHODComments.Checked = false;
            }
            else if (chkHODCommToEmpRpt.Checked == false)
            {
                chkHODHRCommToEmpRpt.Checked = true;
                chkHODComments.Checked = true;
            }
        }

        // chkHRValue is set to the opposite of whichever of the three comment options changed.
        // Example: unchecking chkHODCommToEmpRpt sets the other two comment options and chkHRValue
        // to true.
        if (CheckStatus.ID == "chkHODHRCommToEmpRpt")
        {
            if (chkHODHRCommToEmpRpt.Checked == true)
            {
                chkHRValue.Checked = false;
            }
            else if (chkHODHRCommToEmpRpt.Checked == false)
            {
                chkHRValue.Checked = true;
            }
        }
        if (CheckStatus.ID == "chkHODComments")
        {
            if (chkHODComments.Checked == true)
            {
                chkHRValue.Checked = false;
            }
            else if (chkHODComments.Checked == false)
            {
                chkHRValue.Checked = true;
            }
        }
        if (CheckStatus.ID == "chkHODCommToEmpRpt")
        {
            if (chkHODCommToEmpRpt.Checked == true)
            {
                chkHRValue.Checked = false;
            }
            else if (chkHODCommToEmpRpt.Checked == false)
            {
                chkHRValue.Checked = true;
            }
        }

        // Checking chkHRValue clears all three comment options; unchecking it sets all three.
        if (CheckStatus.ID == "chkHRValue")
        {
            if (chkHRValue.Checked == true)
            {
                chkHODHRCommToEmpRpt.Checked = false;
                chkHODComments.Checked = false;
                chkHODCommToEmpRpt.Checked = false;
            }
            else if (chkHRValue.Checked == false)
            {
                chkHODHRCommToEmpRpt.Checked = true;
                chkHODComments.Checked = true;
                chkHODCommToEmpRpt.Checked = true;
            }
        }
        // Affects the three comment options the same way chkHRValue does, but leaves chkHRValue
        // itself unchanged.
        if (CheckStatus.ID == "chkHideEmpInfoForHOD")
        {
            if (chkHideEmpInfoForHOD.Checked == true)
            {
                chkHODHRCommToEmpRpt.Checked = false;
                chkHODComments.Checked = false;
                chkHODCommToEmpRpt.Checked = false;
            }
            else if (chkHideEmpInfoForHOD.Checked == false)
            {
                chkHODHRCommToEmpRpt.Checked = true;
                chkHODComments.Checked = true;
                chkHODCommToEmpRpt.Checked = true;
            }
        }
    }
}
