/*
 * Shows and saves the recruitment settings page. On first load it reads the stored settings into a
 * settings object and copies them into checkboxes and text boxes: a "Y" value ticks a box, and a
 * blank caption is replaced by its default caption. On save it checks the CTC variable, the
 * maximum score and the five document captions. It then turns every control into a key/value
 * DataTable and saves that under the group "RecrWebSetUp", and reloads the page from what was
 * stored. Each handler builds its own settings object from Session["Provider"], so nothing is kept
 * between requests except the controls' own state. Ticking the rating checkbox goes through a
 * confirmation dialog whose button sets the final state.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.DataVisualization.Charting;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Profile;
using System.Data.OleDb;
using System.Xml.Xsl;
using System.Linq;
using System.Collections.Generic;

public partial class RecrStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Settings object for the current request only. FillSettings, the save handler and the rating
    /// toggle each create a new one from Session["Provider"] before they use it.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Typed access to the current request's profile, made by a direct cast of Context.Profile to
    /// DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        // The four message labels are cleared on every request, postbacks included, so a message
        // from an earlier save does not show again on the next click.
        lblMsg1.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        lblMsg1F.Text = lblErrMsgF.Text = string.Empty;

        // Controls are filled only on the first GET. On postbacks they keep the user's posted
        // values, so edits are not overwritten before the save handler reads them.
        if (!IsPostBack)
        {
            Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            // The role list "3,15" is passed through unchanged to the shared role check.
            General.ValidateRoleEmp("3,15");
            FillSettings();
        }
    }

    /// <summary>
    /// Loads the stored recruitment settings and copies them into the page controls. It is called
    /// on first load and again after a successful save, so its defaults must match the ones
    /// CreateWebTable writes for blank input.
    /// </summary>
    private void FillSettings()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetRecrSett();

        // Flag rule used for every checkbox below: only the exact, case-sensitive string "Y" ticks
        // the box. "N", "y", an empty string or null all leave it unticked.
        if (objUserSetUp.EmailToHRRecr == "Y")
        {
            chkEmailToHRRecr.Checked = true;
        }
        else
        {
            chkEmailToHRRecr.Checked = false;
        }

        if (objUserSetUp.EmailToHODRecr == "Y")
        {
            chkEmailToHODRecr.Checked = true;
        }
        else
        {
            chkEmailToHODRecr.Checked = false;
        }

        if (objUserSetUp.SendInterviewScheduleMail == "Y")
        {
            chkSendInterviewScheduleMail.Checked = true;
        }
        else
        {
            chkSendInterviewScheduleMail.Checked = false;
        }

        if (objUserSetUp.SMSToHRRecr == "Y")
        {
            chkSMSToHRRecr.Checked = true;
        }
        else
        {
            chkSMSToHRRecr.Checked = false;
        }

        if (objUserSetUp.SMSToHODRecr == "Y")
        {
            chkSMSToHODRecr.Checked = true;
        }
        else
        {
            chkSMSToHODRecr.Checked = false;
        }

        if (objUserSetUp.VacEmailAppr == "Y")
        {
            chkEmailAppr.Checked = true;
        }
        else
        {
            chkEmailAppr.Checked = false;
        }

        if (objUserSetUp.VacEmailEmp == "Y")
        {
            chkEmailEmp.Checked = true;
        }
        else
        {
            chkEmailEmp.Checked = false;
        }

        if (objUserSetUp.VacSMSAppr == "Y")
        {
            chkSMSAppr.Checked = true;
        }
        else
        {
            chkSMSAppr.Checked = false;
        }

        if (objUserSetUp.VacSMSEmp == "Y")
        {
            chkSMSEmp.Checked = true;
        }
        else
        {
            chkSMSEmp.Checked = false;
        }


        if (objUserSetUp.ShowratingInterviewQAS == "Y")
        {
            chkShowratingInterviewQAS.Checked = true;
        }
        else
        {
            chkShowratingInterviewQAS.Checked = false;
        }

        if (objUserSetUp.CandidateonSubmitSendEmailToHR == "Y")
        {
            chkSendEmailToHRonSubmitJobApplication.Checked = true;
        }
        else
        {
            chkSendEmailToHRonSubmitJobApplication.Checked = false;
        }

        // The CTC variable text is shown as stored. Values that passed the save check look like
        // "V1" to "V100", or are blank.
        txtCTCVariableOldEmp.Text = objUserSetUp.CTCVariableOldEmpRecr;

        // The ?? "" turns a null label into an empty text box rather than passing null on.
        txtUniqueInfoCanLabel1.Text = Convert.ToString(objUserSetUp.UniqueInfoCanLabel1 ?? "");

        txtUniqueInfoCanLabel2.Text = Convert.ToString(objUserSetUp.UniqueInfoCanLabel2 ?? "");

        txtUniqueInfoCanLabel3.Text = Convert.ToString(objUserSetUp.UniqueInfoCanLabel3 ?? "");

        if (objUserSetUp.CanUniqueKeyValidate == "Y")
        {
            chkUniqueKeyValidate.Checked = true;
        }
        else
        {
            chkUniqueKeyValidate.Checked = false;
        }

        // Same flag rule in short form: a null value becomes "" through ?? and so can never equal
        // "Y".
        chkIsMobileMandatory.Checked = Convert.ToString(objUserSetUp.IsMobileMandatory ?? "") == "Y" ? true : false;
        chkIsEmailMandatory.Checked = Convert.ToString(objUserSetUp.IsEmailMandatory ?? "") == "Y" ? true : false;
        chkIsAddressMandatory.Checked = Convert.ToString(objUserSetUp.IsAddressMandatory ?? "") == "Y" ? true : false;
        chkIsCityMandatory.Checked = Convert.ToString(objUserSetUp.IsCityMandatory ?? "") == "Y" ? true : false;
        chkIsPinCodeMandatory.Checked = Convert.ToString(objUserSetUp.IsPincodeMandatory ?? "") == "Y" ? true : false;
        chkIsCanDoc1Mandatory.Checked = Convert.ToString(objUserSetUp.IsCanDoc1Mandatory ?? "") == "Y" ? true : false;
        chkIsCanDoc2Mandatory.Checked = Convert.ToString(objUserSetUp.IsCanDoc2Mandatory ?? "") == "Y" ? true : false;
        chkIsCanDoc3Mandatory.Checked = Convert.ToString(objUserSetUp.IsCanDoc3Mandatory ?? "") == "Y" ? true : false;
        chkIsCanDoc4Mandatory.Checked = Convert.ToString(objUserSetUp.IsCanDoc4Mandatory ?? "") == "Y" ? true : false;
        chkIsCanDoc5Mandatory.Checked = Convert.ToString(objUserSetUp.IsCanDoc5Mandatory ?? "") == "Y" ? true : false;

        if (Convert.ToString(objUserSetUp.UpdateInterviewStatus ?? "") == "Y")
        {
            chkUpdateInterviewStatus.Checked = true;
        }
        else
        {
            chkUpdateInterviewStatus.Checked = false;
        }
        chkEmailCanSelect.Checked = Convert.ToString(objUserSetUp.EmailCanSelect ?? "") == "Y" ? true : false;
        chkSMSCanSelect.Checked = Convert.ToString(objUserSetUp.SMSCanSelect ?? "") == "Y" ? true : false;

        chkEmailCanReject.Checked = Convert.ToString(objUserSetUp.EmailCanReject ?? "") == "Y" ? true : false;
        chkSMSCanReject.Checked = Convert.ToString(objUserSetUp.SMSCanReject ?? "") == "Y" ? true : false;
        chkEmailToCandidate.Checked = Convert.ToString(objUserSetUp.EmailToCandidate ?? "") == "Y" ? true : false;

        if (Convert.ToString(objUserSetUp.AllowBlankJDforVacancyReq ?? "") == "Y")
        {
            chkAllowBlankJDforVacancyReq.Checked = true;
        }
        else
        {
            chkAllowBlankJDforVacancyReq.Checked = false;
        }

        // The maximum score is shown as stored and is empty when nothing was saved.
        txtMaximumScore.Text = Convert.ToString(objUserSetUp.MaximumMarksByPanelist ?? "");

        // Caption fallback: a stored caption that is null, empty or only spaces shows the default
        // caption. Any other value is shown as stored, without trimming. For example, "   " shows
        // "Nature" and "Type" shows "Type".
        txtlblNature.Text = Convert.ToString(objUserSetUp.lblVacancyNature ?? "").Trim() == "" ? "Nature" : Convert.ToString(objUserSetUp.lblVacancyNature ?? "");
        txtlblRemark.Text = Convert.ToString(objUserSetUp.lblVacancyRemark ?? "").Trim() == "" ? "Remark" : Convert.ToString(objUserSetUp.lblVacancyRemark ?? "");
        txtlblReason.Text = Convert.ToString(objUserSetUp.lblVacancyReason ?? "").Trim() == "" ? "Reason" : Convert.ToString(objUserSetUp.lblVacancyReason ?? "");
        txtlblNatureOfReplacement.Text = Convert.ToString(objUserSetUp.lblVacancyNatureOfReplacement ?? "").Trim() == "" ? "Nature of Replacement" : Convert.ToString(objUserSetUp.lblVacancyNatureOfReplacement ?? "");
        txtlblReferenceRemark.Text = Convert.ToString(objUserSetUp.lblCandidateReferenceRemark ?? "").Trim() == "" ? "Reference Remark" : Convert.ToString(objUserSetUp.lblCandidateReferenceRemark ?? "");
        txtlblMedicalRemark.Text = Convert.ToString(objUserSetUp.lblCandidateMedicalRemark ?? "").Trim() == "" ? "Medical Remark" : Convert.ToString(objUserSetUp.lblCandidateMedicalRemark ?? "");
        txtDocument1.Text = Convert.ToString(objUserSetUp.lblCandidateDocument1 ?? "").Trim() == "" ? "Document 1" : Convert.ToString(objUserSetUp.lblCandidateDocument1 ?? "");
        txtDocument2.Text = Convert.ToString(objUserSetUp.lblCandidateDocument2 ?? "").Trim() == "" ? "Document 2" : Convert.ToString(objUserSetUp.lblCandidateDocument2 ?? "");
        txtDocument3.Text = Convert.ToString(objUserSetUp.lblCandidateDocument3 ?? "").Trim() == "" ? "Document 3" : Convert.ToString(objUserSetUp.lblCandidateDocument3 ?? "");
        txtDocument4.Text = Convert.ToString(objUserSetUp.lblCandidateDocument4 ?? "").Trim() == "" ? "Document 4" : Convert.ToString(objUserSetUp.lblCandidateDocument4 ?? "");
        txtDocument5.Text = Convert.ToString(objUserSetUp.lblCandidateDocument5 ?? "").Trim() == "" ? "Document 5" : Convert.ToString(objUserSetUp.lblCandidateDocument5 ?? "");

        // The mandatory checkbox label repeats the custom caption only when it differs from the
        // default, ignoring case and surrounding spaces. For example, "Passport" gives "Is
        // Document 1 (Passport) Mandatory", while "DOCUMENT 1" gives "Is Document 1 Mandatory".
        if ((txtDocument1.Text.Trim().ToLower() == "document 1" || txtDocument1.Text.Trim() == ""))
            chkIsCanDoc1Mandatory.Text = "Is Document 1 Mandatory";
        else
            chkIsCanDoc1Mandatory.Text = "Is Document 1 (" + txtDocument1.Text + ") Mandatory";

        if ((txtDocument2.Text.Trim().ToLower() == "document 2" || txtDocument2.Text.Trim() == ""))
            chkIsCanDoc2Mandatory.Text = "Is Document 2 Mandatory";
        else
            chkIsCanDoc2Mandatory.Text = "Is Document 2 (" + txtDocument2.Text + ") Mandatory";

        if ((txtDocument3.Text.Trim().ToLower() == "document 3" || txtDocument3.Text.Trim() == ""))
            chkIsCanDoc3Mandatory.Text = "Is Document 3 Mandatory";
        else
            chkIsCanDoc3Mandatory.Text = "Is Document 3 (" + txtDocument3.Text + ") Mandatory";

        if ((txtDocument4.Text.Trim().ToLower() == "document 4" || txtDocument4.Text.Trim() == ""))
            chkIsCanDoc4Mandatory.Text = "Is Document 4 Mandatory";
        else
            chkIsCanDoc4Mandatory.Text = "Is Document 4 (" + txtDocument4.Text + ") Mandatory";

        if ((txtDocument5.Text.Trim().ToLower() == "document 5" || txtDocument5.Text.Trim() == ""))
            chkIsCanDoc5Mandatory.Text = "Is Document 5 Mandatory";
        else
            chkIsCanDoc5Mandatory.Text = "Is Document 5 (" + txtDocument5.Text + ") Mandatory";

        chkProjSel.Text = "Set " + txtlblRemark.Text + " field mandatory in Vacancy Request";

        // This checkbox's state comes from the ProjectComplulsory setting, and it is saved under
        // that same key.
        if (objUserSetUp.ProjectComplulsory == "Y")
        {
            chkProjSel.Checked = true;
        }
        else
        {
            chkProjSel.Checked = false;
        }
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET allows Page.Theme to be set only at or before
    /// this stage. A later assignment throws InvalidOperationException.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs the checks in this order: CTC variable, maximum score, duplicate document captions. The
    /// first failure shows an error and returns without saving. When all pass, it saves the whole
    /// form and reloads it.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {

        try
        {
            // Turned off for this postback, so the browser does not return to the scroll position
            // it had when Save was clicked.
            this.MaintainScrollPositionOnPostBack = false;
            int n;
            // A blank CTC variable skips all range checks and is saved as an empty value.
            if (txtCTCVariableOldEmp.Text.Trim() != string.Empty)
            {
                // The prefix check ignores case, so both "v12" and "V12" pass this step.
                if (!txtCTCVariableOldEmp.Text.Trim().ToLower().StartsWith("v"))
                {
                    Message.ShowError(this, "* CTC Variable for Resigned Employee must start with V", "Error");
                    return;
                }
                // Everything after the first character must parse as an integer. For example, "VX"
                // fails here, "V0" and "V101" fail the range check below, and "V25" passes.
                if (!Int32.TryParse(txtCTCVariableOldEmp.Text.Substring(1), out n))
                {
                    Message.ShowError(this, "* CTC Variable for Resigned Employee should be between V1 to V100", "Error");
                    return;
                }
                else if (Int32.Parse(txtCTCVariableOldEmp.Text.Substring(1)) < 1 || Int32.Parse(txtCTCVariableOldEmp.Text.Substring(1)) > 100)
                {
                    Message.ShowError(this, "* CTC Variable for Resigned Employee should be between V1 to V100", "Error");
                    return;
                }
            }
            // Conversion.Val reads the leading number and returns 0 when there is none. An empty
            // box is allowed. "0", "-3" and "abc" are rejected. "12abc" passes this check, with 12
            // as the value read, but it is stored as typed.
            if (Microsoft.VisualBasic.Conversion.Val(txtMaximumScore.Text) <= 0 && txtMaximumScore.Text != "")
            {
                Message.ShowError(this, "* Maximum Score by Panelist should be greater than Zero", "Error");
                return;
            }

            // Maps each slot name to its trimmed caption so that equal captions can be found and
            // reported by slot.
            var uniquelabels = new Dictionary<string, string> {
            { "Document 1", txtDocument1.Text.Trim() },
            { "Document 2", txtDocument2.Text.Trim() },
            { "Document 3", txtDocument3.Text.Trim() },
            { "Document 4", txtDocument4.Text.Trim() },
            { "Document 5", txtDocument5.Text.Trim() },
            };

            // Groups slot names by caption and keeps only captions used by two or more slots.
            // Blank captions are left out, so several empty boxes do not count as duplicates. The
            // match is case-sensitive, so "PAN" and "pan" are treated as different.
            var duplicateLabelLookup = uniquelabels.ToLookup(x => x.Value, x => x.Key)
                                    .Where(x => x.Count() > 1 && x.Key != "");

            foreach (var item in duplicateLabelLookup)
            {
                // Builds the list of slot names. Given slots "Document 1" and "Document 3",
                // Aggregate returns ", Document 1, Document 3". The split on "," drops the leading
                // empty entry, and the join gives " Document 1, Document 3".
                var list = item.Aggregate("", (s, v) => s + ", " + v);
                var joinedList = string.Join(",", list.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                Message.ShowError(this, "* Please enter unique user defined caption for " + joinedList + ".", "Error");
                // Only the first duplicate group is reported. The user sees the next group after
                // fixing this one and saving again.
                return;
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The whole form is sent as one table, and "RecrWebSetUp" matches the DisplayValue
            // stamped on every row.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "RecrWebSetUp"))
            {
                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // The reload shows what was stored. Blank captions now display their defaults, and
                // the document checkbox labels are rebuilt from the new captions.
                FillSettings();
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception EE)
        {
            // The exception is stored in the shared global before the redirect, so the error page
            // can read it on the next request.
            SpineCommon.GlobalFunctions.gException = EE;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds one row per setting, with SetupType as the key and SetupValue as the value. Every row
    /// carries DisplayValue "RecrWebSetUp". Checkboxes become "Y" or "N", and text boxes become
    /// their trimmed text or a default caption.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dt = new DataTable("WebSetUp");
        DataRow dr = null;
        dt.Columns.Clear();
        dt.Columns.Add("SetupType");
        dt.Columns.Add("SetupValue");
        dt.Columns.Add("DisplayValue");

        // Every block follows the same pattern: new row, key, value, group name, add. A new
        // setting needs its own block here and a matching read in FillSettings.
        dr = dt.NewRow();
        dr["SetupType"] = "EmailToHRRecr";
        if (chkEmailToHRRecr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "EmailToHODRecr";
        if (chkEmailToHODRecr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "SMSToHRRecr";
        if (chkSMSToHRRecr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "SMSToHODRecr";
        if (chkSMSToHODRecr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        // The saved key is SendVacEmailAppr, while FillSettings reads the property VacEmailAppr.
        // The four vacancy keys here all carry the "Send" prefix.
        dr["SetupType"] = "SendVacEmailAppr";
        if (chkEmailAppr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        dr["SetupType"] = "SendVacEmailEmp";
        if (chkEmailEmp.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        dr["SetupType"] = "SendVacSMSAppr";
        if (chkSMSAppr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        dr["SetupType"] = "SendVacSMSEmp";
        if (chkSMSEmp.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "ShowratingInterviewQAS";
        if (chkShowratingInterviewQAS.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        // This key is written in lower case, unlike the CandidateonSubmitSendEmailToHR property
        // that FillSettings reads.
        dr["SetupType"] = "candidateonsubmitsendemailtohr";
        if (chkSendEmailToHRonSubmitJobApplication.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        dr["SetupType"] = "ProjectComplulsory";
        if (chkProjSel.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "CTCVariableOldEmpRecr";
        // Saved trimmed. It may be blank, because the save handler allows an empty CTC variable.
        dr["SetupValue"] = txtCTCVariableOldEmp.Text.Trim();
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "CanUniqueKeyValidate";
        if (chkUniqueKeyValidate.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        // Unique-info captions are saved trimmed, with no default. A blank box is stored as an
        // empty value.
        dr = dt.NewRow();
        dr["SetupType"] = "UniqueInfoCanLabel1";
        dr["SetupValue"] = txtUniqueInfoCanLabel1.Text.Trim();
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "UniqueInfoCanLabel2";
        dr["SetupValue"] = txtUniqueInfoCanLabel2.Text.Trim();
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "UniqueInfoCanLabel3";
        dr["SetupValue"] = txtUniqueInfoCanLabel3.Text.Trim();
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "UpdateInterviewStatus";
        if (chkUpdateInterviewStatus.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        // The remaining checkbox flags use the short form, with the same "Y"/"N" result as the
        // if/else blocks above.
        dr = dt.NewRow();
        dr["SetupType"] = "EmailCanSelect";
        dr["SetupValue"] = chkEmailCanSelect.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "SMSCanSelect";
        dr["SetupValue"] = chkSMSCanSelect.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "EmailCanReject";
        dr["SetupValue"] = chkEmailCanReject.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "SMSCanReject";
        dr["SetupValue"] = chkSMSCanReject.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "EmailToCandidate";
        dr["SetupValue"] = chkEmailToCandidate.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "AllowBlankJDforVacancyReq";

        if (chkAllowBlankJDforVacancyReq.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsMobileMandatory";
        dr["SetupValue"] = chkIsMobileMandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsEmailMandatory";
        dr["SetupValue"] = chkIsEmailMandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsAddressMandatory";
        dr["SetupValue"] = chkIsAddressMandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsCityMandatory";
        dr["SetupValue"] = chkIsCityMandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsPincodeMandatory";
        dr["SetupValue"] = chkIsPinCodeMandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsCanDoc1Mandatory";
        dr["SetupValue"] = chkIsCanDoc1Mandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsCanDoc2Mandatory";
        dr["SetupValue"] = chkIsCanDoc2Mandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsCanDoc3Mandatory";
        dr["SetupValue"] = chkIsCanDoc3Mandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsCanDoc4Mandatory";
        dr["SetupValue"] = chkIsCanDoc4Mandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "IsCanDoc5Mandatory";
        dr["SetupValue"] = chkIsCanDoc5Mandatory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "SendInterviewScheduleMail";
        if (chkSendInterviewScheduleMail.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "MaximumMarksByPanelist";
        // Saved as trimmed text, not as the number Val read during validation. An empty box is
        // stored as an empty value.
        dr["SetupValue"] = txtMaximumScore.Text.Trim();
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblvacancyNature";
        // Blank captions are saved as their default. Non-blank captions are saved untrimmed, so "
        // Type " keeps its spaces.
        dr["SetupValue"] = txtlblNature.Text.Trim() == "" ? "Nature" : txtlblNature.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblvacancyRemark";
        dr["SetupValue"] = txtlblRemark.Text.Trim() == "" ? "Remark" : txtlblRemark.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblvacancyReason";
        dr["SetupValue"] = txtlblReason.Text.Trim() == "" ? "Reason" : txtlblReason.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblvacancyNatureofReplacement";
        dr["SetupValue"] = txtlblNatureOfReplacement.Text.Trim() == "" ? "Nature of replacement" : txtlblNatureOfReplacement.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateReferenceRemark";
        dr["SetupValue"] = txtlblReferenceRemark.Text.Trim() == "" ? "Reference Remark" : txtlblReferenceRemark.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateMedicalRemark";
        dr["SetupValue"] = txtlblMedicalRemark.Text.Trim() == "" ? "Medical Remark" : txtlblMedicalRemark.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateDocument1";
        // Document captions were already checked for duplicates among non-blank values before this
        // table is built.
        dr["SetupValue"] = txtDocument1.Text.Trim() == "" ? "Document 1" : txtDocument1.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateDocument2";
        dr["SetupValue"] = txtDocument2.Text.Trim() == "" ? "Document 2" : txtDocument2.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateDocument3";
        dr["SetupValue"] = txtDocument3.Text.Trim() == "" ? "Document 3" : txtDocument3.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateDocument4";
        dr["SetupValue"] = txtDocument4.Text.Trim() == "" ? "Document 4" : txtDocument4.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "lblCandidateDocument5";
        dr["SetupValue"] = txtDocument5.Text.Trim() == "" ? "Document 5" : txtDocument5.Text;
        dr["DisplayValue"] = "RecrWebSetUp";
        dt.Rows.Add(dr);

        return dt;

    }

    private void ShowHideControl()
    {
        if (Convert.ToString(objUserSetUp.EmailToHODRecr ?? "") == "Y")
        {
            chkEmailToHODRecr.Checked = true;
            chkSendInterviewScheduleMail.Enabled = false;
        }
        else if (Convert.ToString(objUserSetUp.SendInterviewScheduleMail ?? "") == "Y")
        {
            chkSendInterviewScheduleMail.Checked = true;
            chkEmailToHODRecr.Enabled = false;
        }
        else
        {
            chkEmailToHODRecr.Checked = false;
            chkSendInterviewScheduleMail.Enabled = false;
        }
    }

    /// <summary>
    /// Opens the candidate status page. The menu parameter comes from getMenuOrderId(283), and the
    /// value of hdnBackPageMnu is added as a further query string segment.
    /// </summary>
    protected void lnkbtnCanStatusMast_Click(object sender, EventArgs e)
    {
        string url = "mnusr=menu__" + General.getMenuOrderId(283);
        Response.Redirect("CandidateStatusMast.aspx?" + url + "&" + this.hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Ticking the box is undone at once and a confirmation dialog is shown instead. The tick is
    /// applied only when btnDeleteTemplate_Click runs. Unticking reloads the stored maximum score,
    /// replacing any unsaved edit, and enables the score box again.
    /// </summary>
    protected void chkShowratingInterviewQAS_CheckedChanged(object sender, EventArgs args)
    {
        if (chkShowratingInterviewQAS.Checked)
        {
            chkShowratingInterviewQAS.Checked = false;
            // Copies the current score into the dialog's label so the user can see which value
            // will be cleared.
            lblMaximumScore.Text = txtMaximumScore.Text;
            // Registered as a startup script, so it runs after the page loads and shows the
            // element with id ConfirmationModel using jQuery. The key "text" registers it once per
            // response.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "$('#ConfirmationModel').show();", true);
        }
        else
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetRecrSett();
            txtMaximumScore.Text = Convert.ToString(objUserSetUp.MaximumMarksByPanelist ?? "");
            txtMaximumScore.Enabled = true;
        }
    }


    /// <summary>
    /// Confirmation path for the rating toggle: it ticks the box, then clears and locks the maximum
    /// score. The next save therefore stores ShowratingInterviewQAS "Y" and an empty
    /// MaximumMarksByPanelist.
    /// </summary>
    protected void btnDeleteTemplate_Click(object sender, EventArgs e)
    {
        chkShowratingInterviewQAS.Checked = true;
        txtMaximumScore.Text = "";
        txtMaximumScore.Enabled = false;
    }
}
