/*
 * Collects the send-email settings entered on the StdSetting page into a three-column string
 * table, and records one change entry per setting through SettingsLog.InsertUpdateDt on a table
 * kept in view state. CreateSendEmailToHrWebTable reads each control once, in a fixed order. Check
 * boxes become "Y" or "N"; text boxes, a hidden field and drop-downs are copied mostly as they
 * stand. The log table is read from ViewState["dtSendEmailToHrSettings"] at the start and stored
 * back under the same key at the end, so it carries over to later postbacks. The returned table
 * holds 74 rows, or 86 when hdnGCC holds "1".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineUserSetup;
using System.Web.Services;
using Microsoft.VisualBasic;

public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Private Functions Region

    /// <summary>
    /// Builds the WebSetUp table from the current control values and makes one
    /// SettingsLog.InsertUpdateDt call per row. It must run after postback data has been loaded
    /// into the controls, because every value comes from Checked, Text, Value or SelectedValue at
    /// the moment of the call. Besides returning the table, it assigns the SelectedUtilities field
    /// and rewrites ViewState["dtSendEmailToHrSettings"]. Every log call passes an empty first
    /// argument, a control's ClientID, a display form of the value, then "U" and "2" in the same
    /// positions.
    /// </summary>
    private DataTable CreateSendEmailToHrWebTable()
    {
        // Starts as an empty table so that every log call below gets a non-null table, even on the
        // first save when view state has nothing under this key.
        DataTable dt = new DataTable();
        if (ViewState["dtSendEmailToHrSettings"] != null)
        {
            // The cast reuses the table saved by an earlier call, so entries build up across
            // postbacks. An object of any other type stored under this key would make the cast
            // throw InvalidCastException.
            dt = (DataTable)ViewState["dtSendEmailToHrSettings"];
        }
        // Columns added by name only get the String type, and every value placed in them below is
        // a string. Reading a row back therefore always yields text, such as "Y", "N" or a number
        // typed as text.
        DataTable WebDt = new DataTable("WebSetUp");
        DataRow WebDr = null;
        WebDt.Columns.Clear();
        WebDt.Columns.Add("SetupType");
        WebDt.Columns.Add("SetupValue");
        WebDt.Columns.Add("DisplayValue");

        // Each setting follows the same four steps: NewRow, set SetupType to the setting key, set
        // SetupValue from the control, set DisplayValue, then Rows.Add. NewRow only makes a
        // detached row with the table's schema, so leaving out Rows.Add would silently drop that
        // setting from the result.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "RunLapsedUtility";
        // A check box maps to "Y" when checked and "N" otherwise, so a flag row never has an empty
        // SetupValue. The log call records the same state with the words "checked" or "unchecked"
        // instead.
        if (chkLapsedUtility.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        // DisplayValue is the same constant on every row, so only SetupType tells the rows apart.
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        // The log is keyed on the control's ClientID, not on the SetupType key, so the two names
        // can differ. Moving or renaming a control changes its ClientID and therefore what the log
        // entry points to, while the row key stays as written.
        SettingsLog.InsertUpdateDt(dt, "", chkLapsedUtility.ClientID, chkLapsedUtility.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "RetiringEmailDayBefore";
        // Day-count text boxes are copied exactly as typed, with no trimming and no number check.
        // An empty box stores an empty SetupValue, and "ten" is stored as "ten".
        WebDr["SetupValue"] = txtRetiringEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtRetiringEmailDayBefore.ClientID, txtRetiringEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "RetiringEmailHR";
        if (chkRetiringEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkRetiringEmailHR.ClientID, chkRetiringEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "RestrictGeneralHR";
        if (chkRestrictGeneralHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkRestrictGeneralHR.ClientID, chkRestrictGeneralHR.Checked ? "checked" : "unchecked", "U", "2");

        // RestrictGeneralHRIds takes the string in hdnSelectedEmpIDs.Value, which this method does
        // not set. Whatever that field holds, including an empty string, is stored and logged
        // unchanged, and it is kept even when RestrictGeneralHR above is "N".
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "RestrictGeneralHRIds";
        WebDr["SetupValue"] = hdnSelectedEmpIDs.Value;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", hdnSelectedEmpIDs.ClientID, hdnSelectedEmpIDs.Value, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "RetiringEmailEmp";
        if (chkRetiringEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkRetiringEmailEmp.ClientID, chkRetiringEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        // The Confirm group has four rows where most groups have three: a DayBefore value, then
        // the HR, Emp and HOD flags in that order.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ConfirmEmailDayBefore";
        WebDr["SetupValue"] = txtConfirmEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtConfirmEmailDayBefore.ClientID, txtConfirmEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ConfirmEmailHR";
        if (chkConfirmEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkConfirmEmailHR.ClientID, chkConfirmEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ConfirmEmailEmp";
        if (chkConfirmEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkConfirmEmailEmp.ClientID, chkConfirmEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ConfirmEmailHOD";
        if (chkConfirmEmailHOD.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkConfirmEmailHOD.ClientID, chkConfirmEmailHOD.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        // The Passport and DriveLic groups, and the Visa and Policy groups further down, each add
        // three rows in the same order: a DayBefore text value, then an HR flag, then an Emp flag.
        // Each value is stored on its own, so a day count is kept even when both of its flags are
        // "N".
        WebDr["SetupType"] = "PassportEmailDayBefore";
        WebDr["SetupValue"] = txtPassportEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtPassportEmailDayBefore.ClientID, txtPassportEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "PassportEmailHR";
        if (chkPassportEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkPassportEmailHR.ClientID, chkPassportEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "PassportEmailEmp";
        if (chkPassportEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkPassportEmailEmp.ClientID, chkPassportEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "DriveLicEmailDayBefore";
        WebDr["SetupValue"] = txtDriveLicEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtDriveLicEmailDayBefore.ClientID, txtDriveLicEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "DriveLicEmailHR";
        if (chkDriveLicEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkDriveLicEmailHR.ClientID, chkDriveLicEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "DriveLicEmailEmp";
        if (chkDriveLicEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkDriveLicEmailEmp.ClientID, chkDriveLicEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        // Only the exact string "1" adds the twelve QIDLic, Iqama, AramcoId and AramcoCarSticker
        // rows. Any other value, including an empty one or "1 " with a space, leaves those
        // settings out of both the returned table and the log, and the table then has 74 rows
        // instead of 86.
        if (hdnGCC.Value == "1")
        {
            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "QIDLicEmailDayBefore";
            WebDr["SetupValue"] = txtQIDLicEmailDayBefore.Text;
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", txtQIDLicEmailDayBefore.ClientID, txtQIDLicEmailDayBefore.Text, "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "QIDLicEmailHR";
            if (chkQIDLicEmailHR.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkQIDLicEmailHR.ClientID, chkQIDLicEmailHR.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "QIDLicEmailEmp";
            if (chkQIDLicEmailEmp.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkQIDLicEmailEmp.ClientID, chkQIDLicEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            // Iqama, AramcoId and AramcoCarSticker repeat the DayBefore, HR and Emp triple used
            // for QIDLic, and all of them sit inside the hdnGCC branch.
            WebDr["SetupType"] = "IqamaEmailDayBefore";
            WebDr["SetupValue"] = txtIqamaEmailDayBefore.Text;
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", txtIqamaEmailDayBefore.ClientID, txtIqamaEmailDayBefore.Text, "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "IqamaEmailHR";
            if (chkIqamaEmailHR.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkIqamaEmailHR.ClientID, chkIqamaEmailHR.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "IqamaEmailEmp";
            if (chkIqamaEmailEmp.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkIqamaEmailEmp.ClientID, chkIqamaEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "AramcoIdEmailDayBefore";
            WebDr["SetupValue"] = txtAramcoIdEmailDayBefore.Text;
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", txtAramcoIdEmailDayBefore.ClientID, txtAramcoIdEmailDayBefore.Text, "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "AramcoIdEmailHR";
            if (chkAramcoIdEmailHR.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkAramcoIdEmailHR.ClientID, chkAramcoIdEmailHR.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "AramcoIdEmailEmp";
            if (chkAramcoIdEmailEmp.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkAramcoIdEmailEmp.ClientID, chkAramcoIdEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "AramcoCarStickerEmailDayBefore";
            WebDr["SetupValue"] = txtAramcoCarStickerEmailDayBefore.Text;
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", txtAramcoCarStickerEmailDayBefore.ClientID, txtAramcoCarStickerEmailDayBefore.Text, "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "AramcoCarStickerEmailHR";
            if (chkAramcoCarStickerEmailHR.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkAramcoCarStickerEmailHR.ClientID, chkAramcoCarStickerEmailHR.Checked ? "checked" : "unchecked", "U", "2");

            WebDr = WebDt.NewRow();
            WebDr["SetupType"] = "AramcoCarStickerEmailEmp";
            if (chkAramcoCarStickerEmailEmp.Checked)
            {
                WebDr["SetupValue"] = "Y";
            }
            else
            {
                WebDr["SetupValue"] = "N";
            }
            WebDr["DisplayValue"] = "SendEmailToHrSettings";
            WebDt.Rows.Add(WebDr);
            SettingsLog.InsertUpdateDt(dt, "", chkAramcoCarStickerEmailEmp.ClientID, chkAramcoCarStickerEmailEmp.Checked ? "checked" : "unchecked", "U", "2");
        }

        // The rows from here on are added whatever hdnGCC holds. With "1", the Visa rows follow
        // the AramcoCarSticker rows; otherwise they follow the DriveLic rows directly, so row
        // positions shift by twelve between the two cases.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "VisaEmailDayBefore";
        WebDr["SetupValue"] = txtVisaEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtVisaEmailDayBefore.ClientID, txtVisaEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "VisaEmailHR";
        if (chkVisaEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkVisaEmailHR.ClientID, chkVisaEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "VisaEmailEmp";
        if (chkVisaEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkVisaEmailEmp.ClientID, chkVisaEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "PolicyEmailDayBefore";
        WebDr["SetupValue"] = txtPolicyEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtPolicyEmailDayBefore.ClientID, txtPolicyEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "PolicyEmailHR";
        if (chkPolicyEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkPolicyEmailHR.ClientID, chkPolicyEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "PolicyEmailEmp";
        if (chkPolicyEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkPolicyEmailEmp.ClientID, chkPolicyEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        // Five day-count rows come in a run here, each copied untrimmed from a text box. Several
        // keys differ from the control they read: ExitClearanceNEmailDayBefore reads
        // txtExitClearanceEmailDayBefore, and OnBoardEmailDayBefore reads txtOnBoardMailSettings.
        // Renaming a control does not change the key that lands in the table.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ExitClearanceNEmailDayBefore";
        WebDr["SetupValue"] = txtExitClearanceEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtExitClearanceEmailDayBefore.ClientID, txtExitClearanceEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "OnBoardEmailDayBefore";
        WebDr["SetupValue"] = txtOnBoardMailSettings.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtOnBoardMailSettings.ClientID, txtOnBoardMailSettings.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "BdayAniversaryEmailDayBefore";
        WebDr["SetupValue"] = txtBirthdayAnniversaryEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtBirthdayAnniversaryEmailDayBefore.ClientID, txtBirthdayAnniversaryEmailDayBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "EmployeeTrainingEmailDayBefore";
        WebDr["SetupValue"] = txtTrainingRemienderEmailEmployeeBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtTrainingRemienderEmailEmployeeBefore.ClientID, txtTrainingRemienderEmailEmployeeBefore.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "AssetsDueEmailDayBefore";
        WebDr["SetupValue"] = txtAssetsDueEmailDayBefore.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtAssetsDueEmailDayBefore.ClientID, txtAssetsDueEmailDayBefore.Text, "U", "2");

        // The ExitClearanceN settings are split into three rows: the day count above, the HOD flag
        // here, and the EMP flag a few rows further down. Their order in the table follows the
        // code order, not the key names.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ExitClearanceNEmailHOD";
        if (chkExitClearanceEmailHOD.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkExitClearanceEmailHOD.ClientID, chkExitClearanceEmailHOD.Checked ? "checked" : "unchecked", "U", "2");

        // OnBoardEmailToHR and OnBoardEmailToEMP read the two chkOnBoardpending check boxes. They
        // are independent of the OnBoardEmailDayBefore count stored earlier.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "OnBoardEmailToHR";
        if (chkOnBoardpendingEmailtoHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkOnBoardpendingEmailtoHR.ClientID, chkOnBoardpendingEmailtoHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "OnBoardEmailToEMP";
        if (chkOnBoardpendingEmailtoEMP.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkOnBoardpendingEmailtoEMP.ClientID, chkOnBoardpendingEmailtoEMP.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ExitClearanceNEmailEMP";
        if (chkExitClearanceEmailEmp.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkExitClearanceEmailEmp.ClientID, chkExitClearanceEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        // AddedEmpEmailHR and FNFEmpEmailHR are plain HR flags with no day count of their own.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "AddedEmpEmailHR";
        if (chkAddedEmpEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkAddedEmpEmailHR.ClientID, chkAddedEmpEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "FNFEmpEmailHR";
        if (chkFNFEmpEmailHR.Checked)
        {
            WebDr["SetupValue"] = "Y";
        }
        else
        {
            WebDr["SetupValue"] = "N";
        }
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkFNFEmpEmailHR.ClientID, chkFNFEmpEmailHR.Checked ? "checked" : "unchecked", "U", "2");

        // From here on, check boxes are mapped with a conditional expression instead of if/else.
        // The result is the same "Y" or "N".
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "DialyPendingAppsMailHOD";
        WebDr["SetupValue"] = chkDialyPendingAppsMailHOD.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkDialyPendingAppsMailHOD.ClientID, chkDialyPendingAppsMailHOD.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "AppMovementMailEmp";
        WebDr["SetupValue"] = chkAppMovementMailEmp.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkAppMovementMailEmp.ClientID, chkAppMovementMailEmp.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "FinalAppMailHOD";
        WebDr["SetupValue"] = chkFinalAppMailHOD.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkFinalAppMailHOD.ClientID, chkFinalAppMailHOD.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "YesterdayMadeAppsMailHR";
        WebDr["SetupValue"] = chkYesterdayMadeAppsMailHR.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkYesterdayMadeAppsMailHR.ClientID, chkYesterdayMadeAppsMailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "YesterdayApprovedAppsMailHR";
        WebDr["SetupValue"] = chkYesterdayApprovedAppsMailHR.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkYesterdayApprovedAppsMailHR.ClientID, chkYesterdayApprovedAppsMailHR.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "YesterdayABSMailHOD";
        WebDr["SetupValue"] = chkYesterdayABSMailHOD.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkYesterdayABSMailHOD.ClientID, chkYesterdayABSMailHOD.Checked ? "checked" : "unchecked", "U", "2");

        // SendMailEmpMarkedABSToHOD and SendMailEmpMarkedABSToHR are fed by chkXDaysABSMailHOD and
        // chkXDaysABSMailHR. Their day counts come a few rows later under NoOfDaysEmpMarkedABS
        // keys.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "SendMailEmpMarkedABSToHOD";
        WebDr["SetupValue"] = chkXDaysABSMailHOD.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkXDaysABSMailHOD.ClientID, chkXDaysABSMailHOD.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "SendMailEmpMarkedABSToHR";
        WebDr["SetupValue"] = chkXDaysABSMailHR.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkXDaysABSMailHR.ClientID, chkXDaysABSMailHR.Checked ? "checked" : "unchecked", "U", "2");

        // NoOfDaysABSMailHOD reads txtYesterdayABSMailHOD and pairs with the YesterdayABSMailHOD
        // flag above. All three NoOfDays values are stored as raw text, like the other day counts.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "NoOfDaysABSMailHOD";
        WebDr["SetupValue"] = txtYesterdayABSMailHOD.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtYesterdayABSMailHOD.ClientID, txtYesterdayABSMailHOD.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "NoOfDaysEmpMarkedABSToHOD";
        WebDr["SetupValue"] = txtXDaysABSMailHOD.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtXDaysABSMailHOD.ClientID, txtXDaysABSMailHOD.Text, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "NoOfDaysEmpMarkedABSToHR";
        WebDr["SetupValue"] = txtXDaysABSMailHR.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtXDaysABSMailHR.ClientID, txtXDaysABSMailHR.Text, "U", "2");

        // COplusExpiryMailEmp and NoOfDaysCOplusExpiry store a flag and a count side by side. The
        // count is written as typed even when the flag is "N".
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "COplusExpiryMailEmp";
        WebDr["SetupValue"] = chkCOplusExpiryMailEmp.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkCOplusExpiryMailEmp.ClientID, chkCOplusExpiryMailEmp.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "NoOfDaysCOplusExpiry";
        WebDr["SetupValue"] = txtCOplusExpiryMailEmp.Text;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtCOplusExpiryMailEmp.ClientID, txtCOplusExpiryMailEmp.Text, "U", "2");

        // The two API flags come from separate check boxes and are stored independently of each
        // other.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "SendEmailtoHRAttenAPI";
        WebDr["SetupValue"] = chkSendEmailtoHRAttenAPI.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkSendEmailtoHRAttenAPI.ClientID, chkSendEmailtoHRAttenAPI.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "SendEmailtoHRReCalculateAPI";
        WebDr["SetupValue"] = chkSendEmailtoHRReCalculateAPI.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkSendEmailtoHRReCalculateAPI.ClientID, chkSendEmailtoHRReCalculateAPI.Checked ? "checked" : "unchecked", "U", "2");

        // The three R3Utility flags come from chkBirthdyMail, chkAnniversaryMail and
        // chkworkAnniversayEmail, one row each. They are separate from the
        // BdayAniversaryEmailDayBefore count stored earlier.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R3UtilityBirthdayMail";
        WebDr["SetupValue"] = chkBirthdyMail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkBirthdyMail.ClientID, chkBirthdyMail.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R3UtilityAnniversaryMail";
        WebDr["SetupValue"] = chkAnniversaryMail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkAnniversaryMail.ClientID, chkAnniversaryMail.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R3UtilityWorkAnniversaryMail";
        WebDr["SetupValue"] = chkworkAnniversayEmail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkworkAnniversayEmail.ClientID, chkworkAnniversayEmail.Checked ? "checked" : "unchecked", "U", "2");

        // Trim removes leading and trailing spaces from the stored value only. The log call gets
        // the untrimmed Text, so " 5 " is stored as "5" but logged as " 5 ".
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R2UtilityAbsentDays";
        WebDr["SetupValue"] = txtR2AbsentDaysBefore.Text.Trim();
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtR2AbsentDaysBefore.ClientID, txtR2AbsentDaysBefore.Text, "U", "2");

        // The R7 rows mostly come in pairs: a base flag, then a SendHodEmail flag from a separate
        // check box. The two are stored independently, so the HOD flag can be "Y" while its base
        // flag is "N". R7LateComingday and R7LateComingYday have no HOD partner.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7LateMark";
        WebDr["SetupValue"] = chkR7LateMark.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkR7LateMark.ClientID, chkR7LateMark.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7LateMarkSendHodEmail";
        WebDr["SetupValue"] = chkLMSendHodMail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkLMSendHodMail.ClientID, chkLMSendHodMail.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7LateComingday";
        WebDr["SetupValue"] = chkLateComingForDay.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkLateComingForDay.ClientID, chkLateComingForDay.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7LateComingYday";
        WebDr["SetupValue"] = chkLateComingForYest.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkLateComingForYest.ClientID, chkLateComingForYest.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7EarlyGoingtoday";
        WebDr["SetupValue"] = chkR7EarlyGoingFortheDay.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkR7EarlyGoingFortheDay.ClientID, chkR7EarlyGoingFortheDay.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7EarlyGoingtodaySendHodEmail";
        WebDr["SetupValue"] = chkEGFDSendHodMail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkEGFDSendHodMail.ClientID, chkEGFDSendHodMail.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7EarlyGoingYday";
        WebDr["SetupValue"] = chkR7EarlyGoingForYesterday.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkR7EarlyGoingForYesterday.ClientID, chkR7EarlyGoingForYesterday.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7EarlyGoingYdaySendHodEmail";
        WebDr["SetupValue"] = chkEGFYSendHODEmail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkEGFYSendHODEmail.ClientID, chkEGFYSendHODEmail.Checked ? "checked" : "unchecked", "U", "2");

        // R7NoMarkInOutYday and R7NoMarkInOutXday each pair with their own SendHodEmail flag. The
        // day count that goes with the continuous case is stored later under R7UtilityAbsentDays.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7NoMarkInOutYday";
        WebDr["SetupValue"] = chkR7NoPunchFoundYesterday.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkR7NoPunchFoundYesterday.ClientID, chkR7NoPunchFoundYesterday.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7NoMarkInOutYdaySendHodEmail";
        WebDr["SetupValue"] = chkNPFYSendHODEmail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkNPFYSendHODEmail.ClientID, chkNPFYSendHODEmail.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7NoMarkInOutXday";
        WebDr["SetupValue"] = chkR7NoPunchFoundConti.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkR7NoPunchFoundConti.ClientID, chkR7NoPunchFoundConti.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7NoMarkInOutXdaySendHodEmail";
        WebDr["SetupValue"] = chkNPFCSendHodEmail.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkNPFCSendHodEmail.ClientID, chkNPFCSendHodEmail.Checked ? "checked" : "unchecked", "U", "2");

        // ReqDeskPendingCount is a Y/N flag taken from a check box, not a number, despite its key.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "ReqDeskPendingCount";
        WebDr["SetupValue"] = chkReqDeskPendingCount.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkReqDeskPendingCount.ClientID, chkReqDeskPendingCount.Checked ? "checked" : "unchecked", "U", "2");

        // R7UtilityAbsentDays reads txtR7NopunchFoundForDays and is trimmed like
        // R2UtilityAbsentDays, while the log again gets the raw text.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R7UtilityAbsentDays";
        WebDr["SetupValue"] = txtR7NopunchFoundForDays.Text.Trim();
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtR7NopunchFoundForDays.ClientID, txtR7NopunchFoundForDays.Text, "U", "2");

        // SendApprDetails and FNFSendApprDetails come from two separate check boxes and are stored
        // as separate flags.
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "SendApprDetails";
        WebDr["SetupValue"] = chkSendApprDetails.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkSendApprDetails.ClientID, chkSendApprDetails.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "FNFSendApprDetails";
        WebDr["SetupValue"] = chkFNFSendApprDetails.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkFNFSendApprDetails.ClientID, chkFNFSendApprDetails.Checked ? "checked" : "unchecked", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R9ReminderXDays";
        // Conversion.Val reads the leading numeric part of the text, skipping spaces, and returns
        // a Double that is turned back into a string. For example, "12 days" becomes 12 and is
        // stored as "12", while "" or "abc" becomes 0 and is stored as "0". This is the only day
        // count normalised this way; the log call below still gets the text as typed.
        WebDr["SetupValue"] = Convert.ToString(Conversion.Val(txtR9XDays.Text.Trim()));
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", txtR9XDays.ClientID, txtR9XDays.Text, "U", "2");

        // R9ReminderMailHR is stored as its own flag, even when R9ReminderXDays above came out as
        // "0".
        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R9ReminderMailHR";
        WebDr["SetupValue"] = chkR9UtilityMailHR.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";
        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkR9UtilityMailHR.ClientID, chkR9UtilityMailHR.Checked ? "checked" : "unchecked", "U", "2");

        // GetSelectedRutilites is called here so that the SelectedUtilities field holds the
        // current selection before it is used twice, as the AutoRunRUtilities value and as the
        // logged value. The field keeps this value after the method returns.
        SelectedUtilities = GetSelectedRutilites();

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "AutoRunRUtilities";
        WebDr["SetupValue"] = SelectedUtilities;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";

        WebDt.Rows.Add(WebDr);
        // This log entry is keyed on chkAutoRunUtilities.ClientID, while the stored value is the
        // string from GetSelectedRutilites.
        SettingsLog.InsertUpdateDt(dt, "", chkAutoRunUtilities.ClientID, SelectedUtilities, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R10AutoDaylok";
        // The drop-down's SelectedValue is stored as is. The log entry is keyed on the ClientID of
        // the lblR10head label, not on the drop-down itself.
        WebDr["SetupValue"] = ddlRunR10On.SelectedValue;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";

        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", lblR10head.ClientID, ddlRunR10On.SelectedValue, "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R10AutoDaylokDays";
        WebDr["SetupValue"] = ddlRunR10Days.SelectedValue;
        WebDr["DisplayValue"] = "SendEmailToHrSettings";

        WebDt.Rows.Add(WebDr);
        // Only the log text gets the " Day(s)" suffix: a selected value of "3" is stored as "3"
        // but logged as "3 Day(s)". As with R10AutoDaylok, the entry is keyed on a label's
        // ClientID.
        SettingsLog.InsertUpdateDt(dt, "", lblR10DataLockhead.ClientID, ddlRunR10Days.SelectedValue + " Day(s)", "U", "2");

        WebDr = WebDt.NewRow();
        WebDr["SetupType"] = "R2sendsmstoemployee";
        // R2sendsmstoemployee is the last row added, after the R10 rows, even though its key
        // starts with R2.
        WebDr["SetupValue"] = chkSendSMSToEmployee.Checked ? "Y" : "N";
        WebDr["DisplayValue"] = "SendEmailToHrSettings";

        WebDt.Rows.Add(WebDr);
        SettingsLog.InsertUpdateDt(dt, "", chkSendSMSToEmployee.ClientID, chkSendSMSToEmployee.Checked ? "checked" : "unchecked", "U", "2");

        // Writing the table back keeps it for the next postback when it was created fresh above.
        // When it came from view state, this stores the same object again under the same key.
        ViewState["dtSendEmailToHrSettings"] = dt;
        // Every row in the returned table is in the Added state, because Rows.Add was called for
        // each one and AcceptChanges never is.
        return WebDt;
    }

    #endregion
}
