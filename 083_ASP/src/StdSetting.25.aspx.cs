/*
 * Collects this settings page's input into name/value tables, and keeps per-postback state in
 * ViewState. CreateHRMobileWebTable turns the MobileHR checkboxes and radio lists into setup rows
 * and adds a log entry for each one. The LDAP handlers add or update server rows in a ViewState
 * table and read them back when the server drop-down changes. The link and logo radio handlers
 * switch between a text box and a file upload, with a confirmation modal and hidden-field flags.
 * The image upload validates the file, saves it, writes a setup row through HRUserSetup.WebSetUp
 * and then reloads the settings.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.IO;
using SpineAttendance;
using DraroTro;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Returns a three-column string table with one row per MobileHR option: 32 rows always, plus
    /// ShowFenceFor and GenerateQRCodeFor when their parent checkboxes are ticked (34 at most).
    /// Each SetupValue is "Y"/"N" except the two radio-list rows, and every DisplayValue is
    /// "MobileHR". As a side effect, each option's current state is written through
    /// SettingsLog.InsertUpdateDt into the log table kept in ViewState.
    /// </summary>
    private DataTable CreateHRMobileWebTable()
    {

        // The log table is reused from ViewState when present, so entries gathered on earlier
        // postbacks are carried forward rather than rebuilt; without it the method works on a new,
        // empty table.
        DataTable dt = new DataTable();
        if (ViewState["dtMobileHR_StandardSetting"] != null)
        {
            dt = (DataTable)ViewState["dtMobileHR_StandardSetting"];
        }

        // Columns added by name only default to the string type, so every value, including the
        // "Y"/"N" flags, is stored as text.
        DataTable dtWebSetUp = new DataTable("WebSetUp");
        DataRow dtWebSetUpRow = null;
        dtWebSetUp.Columns.Clear();
        dtWebSetUp.Columns.Add("SetupType");
        dtWebSetUp.Columns.Add("SetupValue");
        dtWebSetUp.Columns.Add("DisplayValue");
        // For Mobile IO Approval
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "MobileIOApproval";
        // A checked box maps to "Y" and an unchecked one to "N"; the same encoding is used for
        // every checkbox row below.
        dtWebSetUpRow["SetupValue"] = chkMobileIOApproval.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        // The log entry is keyed by the control's ClientID, with an empty caption and the text
        // "checked" or "unchecked"; every checkbox below is logged with this same argument
        // pattern.
        SettingsLog.InsertUpdateDt(dt, "", chkMobileIOApproval.ClientID, chkMobileIOApproval.Checked ? "checked" : "unchecked", "U","2");


        //For SaveEmpImgMobile
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "SaveEmpImgMobile";
        dtWebSetUpRow["SetupValue"] = chkSaveEmpImgMobile.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkSaveEmpImgMobile.ClientID, chkSaveEmpImgMobile.Checked ? "checked" : "unchecked", "U","2");

        //For AllowMarkInHR
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowMarkInHr";
        dtWebSetUpRow["SetupValue"] = chkAllowMarkInHr.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowMarkInHr.ClientID, chkAllowMarkInHr.Checked ? "checked" : "unchecked", "U","2");

        //For AllowMarkInMng
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowMarkInMng";
        dtWebSetUpRow["SetupValue"] = chkAllowMarkInMng.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowMarkInMng.ClientID, chkAllowMarkInMng.Checked ? "checked" : "unchecked", "U","2");


        //For AllowMarkInEmp
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowMarkInEmp";
        dtWebSetUpRow["SetupValue"] = chkAllowMarkInEmp.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowMarkInEmp.ClientID, chkAllowMarkInEmp.Checked ? "checked" : "unchecked", "U","2");


        //For AllowMarkOutHr
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowMarkOutHr";
        dtWebSetUpRow["SetupValue"] = chkAllowMarkOutHr.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowMarkOutHr.ClientID, chkAllowMarkOutHr.Checked ? "checked" : "unchecked", "U","2");


        //For AllowMarkOutMng
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowMarkOutMng";
        dtWebSetUpRow["SetupValue"] = chkAllowMarkOutMng.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowMarkOutMng.ClientID, chkAllowMarkOutMng.Checked ? "checked" : "unchecked", "U","2");

        //For AllowMarkOutEmp
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowMarkOutEmp";
        dtWebSetUpRow["SetupValue"] = chkAllowMarkOutEmp.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowMarkOutEmp.ClientID, chkAllowMarkOutEmp.Checked ? "checked" : "unchecked", "U","2");


        //For AllowEmpFenceNew
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "AllowEmpFenceNew";
        dtWebSetUpRow["SetupValue"] = chkAllowEmpFenceNew.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkAllowEmpFenceNew.ClientID, chkAllowEmpFenceNew.Checked ? "checked" : "unchecked", "U","2");
        // When fence support is off, no ShowFenceFor row is added and nothing is logged for
        // rdbFence, so the returned table has no fence-mode value at all.
        if (chkAllowEmpFenceNew.Checked == true)
        {
            //For ShowFenceFor
            dtWebSetUpRow = dtWebSetUp.NewRow();
            dtWebSetUpRow["SetupType"] = "ShowFenceFor";
            // The row stores the radio list's SelectedValue, while the log entry below uses a
            // sentence chosen from SelectedIndex.
            dtWebSetUpRow["SetupValue"] = rdbFence.SelectedValue;
            dtWebSetUpRow["DisplayValue"] = "MobileHR";
            dtWebSetUp.Rows.Add(dtWebSetUpRow);
            string strFenceFor = "";
            // Index 0, 1 and 2 each map to their own log text. Any other index, including -1 when
            // nothing is selected, falls through to "Show all fence", the same text as index 1.
            if (rdbFence.SelectedIndex == 0)
            {
                strFenceFor = "Show fence as per shift allocated to me";
            }
            else if (rdbFence.SelectedIndex == 1)
            {
                strFenceFor = "Show all fence";
            }
            else if (rdbFence.SelectedIndex == 2)
            {
                strFenceFor = "Show fence allocated to me";
            }
            else
            {
                strFenceFor = "Show all fence";
            }
            // Unlike the checkbox entries, this one passes the checkbox's Text as the caption, so
            // the entry is labelled with its parent option.
            SettingsLog.InsertUpdateDt(dt, chkAllowEmpFenceNew.Text, rdbFence.ClientID, strFenceFor, "U","2");
        }


        //For GenerateQRCode
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "GenerateQRCode";
        dtWebSetUpRow["SetupValue"] = chkGenerateQRCode.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkGenerateQRCode.ClientID, chkGenerateQRCode.Checked ? "checked" : "unchecked", "U","2");

        // GenerateQRCodeFor is emitted only while QR generation is ticked, mirroring the fence
        // case above.
        if (chkGenerateQRCode.Checked == true)
        {
            //For GenerateQRCodeFor
            dtWebSetUpRow = dtWebSetUp.NewRow();
            dtWebSetUpRow["SetupType"] = "GenerateQRCodeFor";
            dtWebSetUpRow["SetupValue"] = rdbGenerateQRCodeFor.SelectedValue;
            dtWebSetUpRow["DisplayValue"] = "MobileHR";
            dtWebSetUp.Rows.Add(dtWebSetUpRow);
            // Index 0 is logged as "Emp Code"; any other index, including no selection, is logged
            // as "System Date".
            SettingsLog.InsertUpdateDt(dt, chkGenerateQRCode.Text, rdbGenerateQRCodeFor.ClientID, rdbGenerateQRCodeFor.SelectedIndex == 0 ? "Emp Code" : "System Date", "U","2");
        }

        //For NoConMarkInOut
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "NoConMarkInOut";
        dtWebSetUpRow["SetupValue"] = chkNoConMarkInOut.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkNoConMarkInOut.ClientID, chkNoConMarkInOut.Checked ? "checked" : "unchecked", "U","2");

        //For ShowMapMarkInOut
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "ShowMapMarkInOut";
        dtWebSetUpRow["SetupValue"] = chkShowMapMarkInOut.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkShowMapMarkInOut.ClientID, chkShowMapMarkInOut.Checked ? "checked" : "unchecked", "U","2");

        //For MarkInOutClientMacTime
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "MarkInOutClientMacTime";
        dtWebSetUpRow["SetupValue"] = chkClientMactime.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkClientMactime.ClientID, chkClientMactime.Checked ? "checked" : "unchecked", "U","2");

        //For MobClockIORejEmail
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "MobClockIORejEmail";
        dtWebSetUpRow["SetupValue"] = chkSendRejectMail.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkSendRejectMail.ClientID, chkSendRejectMail.Checked ? "checked" : "unchecked", "U","2");

        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "ShowCovid";
        dtWebSetUpRow["SetupValue"] = chkShowCovid.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkShowCovid.ClientID, chkShowCovid.Checked ? "checked" : "unchecked", "U","2");

        //For LocMandatory
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "LocMandatory";
        dtWebSetUpRow["SetupValue"] = chkLocMandatory.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkLocMandatory.ClientID, chkLocMandatory.Checked ? "checked" : "unchecked", "U","2");


        //For CaptureIP
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "CaptureIP";
        dtWebSetUpRow["SetupValue"] = chkCaptureIp.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkCaptureIp.ClientID, chkCaptureIp.Checked ? "checked" : "unchecked", "U","2");


        //For RemarkMandatory
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "RemarkMandatory";
        dtWebSetUpRow["SetupValue"] = chkRemarkMandatory.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkRemarkMandatory.ClientID, chkRemarkMandatory.Checked ? "checked" : "unchecked", "U","2");


        //For VirtualCompanyLogo
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualCompanyLogo";
        dtWebSetUpRow["SetupValue"] = chkCompanyLogo.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkCompanyLogo.ClientID, chkCompanyLogo.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualCompanyName
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualCompanyName";
        dtWebSetUpRow["SetupValue"] = chkCompanyName.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkCompanyName.ClientID, chkCompanyName.Checked ? "checked" : "unchecked", "U","2");


        //For VirtualEmployeePhoto
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmployeePhoto";
        dtWebSetUpRow["SetupValue"] = chkEmployeePhoto.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmployeePhoto.ClientID, chkEmployeePhoto.Checked ? "checked" : "unchecked", "U","2");


        //For VirtualEmpCodeAndName
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmpCodeAndName";
        dtWebSetUpRow["SetupValue"] = chkEmpCodeAndName.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmpCodeAndName.ClientID, chkEmpCodeAndName.Checked ? "checked" : "unchecked", "U","2");


        //For VirtualEmployeeGender
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmployeeGender";
        dtWebSetUpRow["SetupValue"] = chkEmployeeGender.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmployeeGender.ClientID, chkEmployeeGender.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualEmployeeBloodGroup
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmployeeBloodGroup";
        dtWebSetUpRow["SetupValue"] = chkEmployeeBloodGroup.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmployeeBloodGroup.ClientID, chkEmployeeBloodGroup.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualEmployeeDepartment
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmployeeDepartment";
        dtWebSetUpRow["SetupValue"] = chkEmployeeDepartment.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmployeeDepartment.ClientID, chkEmployeeDepartment.Checked ? "checked" : "unchecked", "U","2");


        //For VirtualEmployeeBranch
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmployeeBranch";
        dtWebSetUpRow["SetupValue"] = chkEmployeeBranch.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmployeeBranch.ClientID, chkEmployeeBranch.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualEmployeeDesignation
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmployeeDesignation";
        dtWebSetUpRow["SetupValue"] = chkEmployeeDesignation.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmployeeDesignation.ClientID, chkEmployeeDesignation.Checked ? "checked" : "unchecked", "U","2");


        //For VirtualCompanyAddress
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualCompanyAddress";
        dtWebSetUpRow["SetupValue"] = chkCompanyAddress.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkCompanyAddress.ClientID, chkCompanyAddress.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualCompContactNoAndEmail
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualCompContactNoAndEmail";
        dtWebSetUpRow["SetupValue"] = chkCompContactNoAndEmail.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkCompContactNoAndEmail.ClientID, chkCompContactNoAndEmail.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualEmpOfficeNo
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualEmpOfficeNo";
        dtWebSetUpRow["SetupValue"] = chkEmpOfficeNo.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkEmpOfficeNo.ClientID, chkEmpOfficeNo.Checked ? "checked" : "unchecked", "U","2");

        //For VirtualJoiningDate
        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "VirtualJoiningDate";
        dtWebSetUpRow["SetupValue"] = JoiningDate.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", JoiningDate.ClientID, JoiningDate.Checked ? "checked" : "unchecked", "U","2");

        dtWebSetUpRow = dtWebSetUp.NewRow();
        dtWebSetUpRow["SetupType"] = "DoNotAllowToModifyCCAndUN";
        dtWebSetUpRow["SetupValue"] = chkDoNotAllowToModify.Checked ? "Y" : "N";
        dtWebSetUpRow["DisplayValue"] = "MobileHR";
        dtWebSetUp.Rows.Add(dtWebSetUpRow);
        SettingsLog.InsertUpdateDt(dt, "", chkDoNotAllowToModify.ClientID, chkDoNotAllowToModify.Checked ? "checked" : "unchecked", "U", "2");
        // The updated log table is written back so later postbacks and save steps read the
        // accumulated entries.
        ViewState["dtMobileHR_StandardSetting"] = dt;
        // Only the setup rows are returned; the log lives solely in ViewState.
        return dtWebSetUp;
    }

    /// <summary>
    /// With no server chosen (empty SelectedValue) only an error is shown. Otherwise the entry is
    /// stored in ViewState and not in the database here.
    /// </summary>
    protected void btnLDAPSave_Click(object sender, EventArgs e)
    {
        if (drpLDAPServerCount.SelectedValue == "")
        {
            Message.ShowError_UP(this, "Please Select Server.", "Error");
        }
        else
        {
            UpdateLDAPSetting();
        }
    }
    /// <summary>
    /// Adds or updates an entry in the ViewState table keyed by the selected server. For example,
    /// with rows for servers "1" and "2", saving with "2" selected overwrites that row's path and
    /// domain, while saving with "3" selected appends a new row.
    /// </summary>
    private void UpdateLDAPSetting()
    {
        try
        {
            DataTable dt = null;
            if (ViewState["LDAPServerSetup"] != null)
            {
                dt = (DataTable)ViewState["LDAPServerSetup"];
            }
            // On the first save nothing is in ViewState yet, so the table is created with the
            // three string columns the rest of the page reads.
            if (dt == null)
            {
                dt = new DataTable();
                dt.Columns.Add("Server");
                dt.Columns.Add("LDAPPATH");
                dt.Columns.Add("LDAPDOMAIN");
            }
            if (dt != null)
            {
                // Stored Server values are trimmed before comparing, and a DBNull cell converts to
                // an empty string, so it never matches a real selection.
                var SavedVAlues = dt.AsEnumerable().Any(x => (Convert.ToString(x["Server"]) ?? "").Trim() == drpLDAPServerCount.SelectedValue);
                if (SavedVAlues)
                {
                    // Every row matching the server is updated, not just the first one, and the
                    // path and domain are written in two separate passes, both trimmed.
                    dt.AsEnumerable().Where(x => (Convert.ToString(x["Server"]) ?? "").Trim() == drpLDAPServerCount.SelectedValue).ToList().ForEach(row => row["LDAPPATH"] = txtLdapPath.Text.Trim());
                    dt.AsEnumerable().Where(x => (Convert.ToString(x["Server"]) ?? "").Trim() == drpLDAPServerCount.SelectedValue).ToList().ForEach(row => row["LDAPDOMAIN"] = txtDomain.Text.Trim());
                }
                else
                {
                    DataRow row = null;
                    row = dt.NewRow();
                    row["Server"] = drpLDAPServerCount.SelectedValue;
                    row["LDAPPATH"] = txtLdapPath.Text.Trim();
                    row["LDAPDOMAIN"] = txtDomain.Text.Trim();
                    dt.Rows.Add(row);
                }
                // Assigning back to ViewState is what makes a newly created table persist across
                // postbacks.
                ViewState["LDAPServerSetup"] = dt;
            }
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// Shows the saved path and domain for the currently selected server. Both text boxes are
    /// cleared first, so a null table, an empty table or a server with no saved row all leave them
    /// blank.
    /// </summary>
    private void FillLDAPServer(DataTable dtLDAP = null)
    {


        try
        {
            txtLdapPath.Text = "";
            txtDomain.Text = "";
            if (dtLDAP != null)
            {
                if (dtLDAP.Rows.Count > 0)
                {
                    // Matching uses the same trim-based comparison as UpdateLDAPSetting. If
                    // several rows match, the first match supplies each value.
                    if (dtLDAP.AsEnumerable().Any(x => (Convert.ToString(x["Server"])).Trim() == (Convert.ToString(drpLDAPServerCount.SelectedValue) ?? "").Trim()))
                    {
                        txtLdapPath.Text = (dtLDAP.AsEnumerable().Where(x => (Convert.ToString(x["Server"])).Trim() == (Convert.ToString(drpLDAPServerCount.SelectedValue) ?? "").Trim()).Select(x => Convert.ToString(x["LDAPPATH"]))).FirstOrDefault();
                        txtDomain.Text = (dtLDAP.AsEnumerable().Where(x => (Convert.ToString(x["Server"])).Trim() == (Convert.ToString(drpLDAPServerCount.SelectedValue) ?? "").Trim()).Select(x => Convert.ToString(x["LDAPDOMAIN"]))).FirstOrDefault();
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
    /// <summary>
    /// FillLDAPServer is called only when a server table exists; otherwise it is skipped, so the
    /// boxes are not cleared and keep whatever text they held.
    /// </summary>
    protected void drpLDAPServerCount_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ViewState["LDAPServerSetup"] != null)
        {
            FillLDAPServer((DataTable)ViewState["LDAPServerSetup"]);
        }
    }

    /// <summary>
    /// Builds an HTML snippet asking whether to search globally, with inline-styled Yes and No
    /// links that change colour on hover. The Yes link opens in a new tab and its href is the
    /// literal token $searchval$, which this method never replaces. The No link has no href.
    /// </summary>
    private string getSpinaDefaultMessage()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("<div style='font-family:verdana;font-size:14px;color:#505050' >I can not match your requirement,<br>do you want me to search globally.<br><br>");
        sb.Append("<a  target='_blank' ");
        sb.Append(" onMouseOver=\"this.style.background='#ff9d6354'\" onMouseOut=\"this.style.background='white'\" style='background: #ffffffe0;border: 1px solid #f37250;font-weight: normal;width: 200px;padding: 4px;padding-left: 15px;padding-right: 15px;border-radius: 10px;margin-bottom: 8px;text-decoration: none;color: #505050;cursor: pointer;'");
        sb.Append(" href='$searchval$' >Yes</a> or ");
        sb.Append("<a ");
        sb.Append(" onMouseOver=\"this.style.background='#ff9d6354'\" onMouseOut=\"this.style.background='white'\" style='background: #ffffffe0;border: 1px solid #f37250;font-weight: normal;width: 200px;padding: 4px;padding-left: 15px;padding-right: 15px;border-radius: 10px;margin-bottom: 8px;text-decoration: none;color: #505050;cursor: pointer;'");
        sb.Append(" >No</a><br></div>");
        return sb.ToString();
    }

    /// <summary>
    /// Switches the user-defined link option between a text title (value "1") and a file upload. If
    /// a file is already recorded in hdnUserDefLinkPathLink and the change has not been confirmed,
    /// the selection is flipped back to its previous index and the dvModalRdb modal is shown
    /// instead. The flip assumes two options: index 1 becomes 0, and any other index becomes 1.
    /// </summary>
    protected void rdbUserDefinedLink_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (hdnUserDefLinkPathLink.Value != string.Empty && hdnUserDefLinkConfirm.Value == string.Empty)
        {
            rdbUserDefinedLink.SelectedIndex = rdbUserDefinedLink.SelectedIndex != 0 ? 0 : 1;
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "text", "$('#dvModalRdb').show();", true);
        }
        else if (rdbUserDefinedLink.SelectedValue == "1")
        {
            // Picking the text mode clears any earlier title, so the user starts with an empty
            // box.
            txtNewstitle.Text = string.Empty;
            divTxtNewsTitle.Visible = true;
            divFupNewsTitle.Visible = false;
        }
        else
        {
            // File mode shows the upload control and hides the delete and download links, as no
            // file is attached for this choice yet.
            divTxtNewsTitle.Visible = false;
            divFupNewsTitle.Visible = true;
            fupUserDefinedLink.Visible = true;
            lnkDeleteUserDefinedLink.Visible = false;
            hlDownlaodUserDefinedLink.Visible = false;
        }
    }

    /// <summary>
    /// Only marks the existing file for deletion through hdnUserDefLinkDelete and swaps the links
    /// for the upload control; no file is removed in this handler.
    /// </summary>
    protected void lnkDeleteNewstitle_Click(object sender, EventArgs e)
    {
        hdnUserDefLinkDelete.Value = "1";
        fupUserDefinedLink.Visible = true;
        hlDownlaodUserDefinedLink.Visible = false;
        lnkDeleteUserDefinedLink.Visible = false;
    }

    /// <summary>
    /// Confirms the pending switch from the modal. The confirm flag must be set before the handler
    /// is called again, or its guard would revert the choice and reopen the modal. The selection is
    /// flipped once more to undo the earlier revert and restore the user's pick. The handler is
    /// passed nulls because it never reads its sender or event arguments.
    /// </summary>
    protected void btnRdbChangeYes_Click(object sender, EventArgs e)
    {
        hdnUserDefLinkConfirm.Value = "1";
        hdnUserDefLinkDelete.Value = "1";
        rdbUserDefinedLink.SelectedIndex = rdbUserDefinedLink.SelectedIndex != 0 ? 0 : 1;
        rdbUserDefinedLink_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Works the same way as the user-defined link handler, but for the logo. It reverts and shows
    /// dvModalRdbLogo while a logo exists in hdnLogoPathLink without confirmation. Otherwise value
    /// "1" selects the text provider box and any other value selects the file upload.
    /// </summary>
    protected void rdbLogo_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (hdnLogoPathLink.Value != string.Empty && hdnLogoPathConfirm.Value == string.Empty)
        {
            rdbLogo.SelectedIndex = rdbLogo.SelectedIndex != 0 ? 0 : 1;
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "text", "$('#dvModalRdbLogo').show();", true);
        }
        else if (rdbLogo.SelectedValue == "1")
        {
            txtLogoProvider.Text = string.Empty;
            divtxtLogo.Visible = true;
            divFupLogo.Visible = false;
        }
        else
        {
            fupLogo.Visible = true;
            lnkDeleteLogo.Visible = false;
            hlDownlaodLogo.Visible = false;
            divtxtLogo.Visible = false;
            divFupLogo.Visible = true;
        }
    }

    /// <summary>
    /// Flags the current logo for deletion through hdnLogoDelete and shows the upload control; the
    /// file itself is left untouched here.
    /// </summary>
    protected void lnkDeleteLogo_Click(object sender, EventArgs e)
    {
        hdnLogoDelete.Value = "1";
        fupLogo.Visible = true;
        hlDownlaodLogo.Visible = false;
        lnkDeleteLogo.Visible = false;
    }

    /// <summary>
    /// Confirms the logo switch in the same order as btnRdbChangeYes_Click: it sets the confirm
    /// flag, flips the selection back, then calls the handler with nulls.
    /// </summary>
    protected void btnYesRbdLogo_Click(object sender, EventArgs e)
    {
        hdnLogoPathConfirm.Value = "1";
        hdnLogoDelete.Value = "1";
        rdbLogo.SelectedIndex = rdbLogo.SelectedIndex != 0 ? 0 : 1;
        rdbLogo_SelectedIndexChanged(null, null);
    }

    protected void rdbFence_SelectedIndexChanged(object sender, EventArgs e)
    {
        ToggleFenceMessgae();
    }

    /// <summary>
    /// Shows a warning for fence modes 0 to 2. For any other index, such as no selection, the label
    /// keeps its previous text. These sentences differ from the texts written to the settings log
    /// in CreateHRMobileWebTable.
    /// </summary>
    private void ToggleFenceMessgae()
    {
        if (rdbFence.SelectedIndex == 0)
        {
            lblfenceMsg.Text = "Employee won't be able to Apply fence request while option show fence as per shift allocated to me is opted";
        }
        else if (rdbFence.SelectedIndex == 1)
        {
            lblfenceMsg.Text = "HR won't be able to add fence definition while option show all fence is opted";
        }
        else if (rdbFence.SelectedIndex == 2)
        {
            lblfenceMsg.Text = "Employee won't be able to apply fence request while option show fence allocated to only me is opted";
        }

    }
    /// <summary>
    /// The stored file name is BdayImgName followed by the current time formatted as ddMMyyyyhhmmss
    /// and then ImgExtn. Any exception records the error in GlobalFunctions.gException and
    /// redirects to the error page. Passing false to Redirect ends the request without aborting the
    /// thread.
    /// </summary>
    protected void btnUploadBday_Click(object sender, EventArgs e)
    {
        try
        {
            if (FileUpdBday.HasFile == true)
            {
                if (FileUpdBday.FileName.Trim() != string.Empty)
                {
                    UploadFile_Utility(FileUpdBday, BdayImgName + DateTime.Now.ToString("ddMMyyyyhhmmss") + ImgExtn, txtLogFile, "SUtilBirthImgPath", lblBdayImgHead.Text, hdnBdayFile);
                    // ShowDocLink runs even when the upload failed inside UploadFile_Utility, and
                    // in that case hdnBdayFile still holds its earlier value.
                    ShowDocLink("Bday", hdnBdayFile);
                }

            }
            else
            {
                Message.ShowError(this, "* Please select a file.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Runs the upload in order: validate the file, delete any file at the target path, save the
    /// file, write the setup row, record the name in the hidden field, then reload the settings.
    /// Each failure shows a message and returns early, so later steps do not run. Any exception
    /// shows a generic message. The target path is hdnUploadFilePath.Value joined to FileName by
    /// plain string concatenation, with no separator added.
    /// </summary>
    private void UploadFile_Utility(FileUpload FileUpdBday, string FileName, TextBox txtUpload, string SetupType, string CallFor, HiddenField hdnFileName)
    {
        FileInfo arrFupFileInfo = new FileInfo(FileUpdBday.FileName);
        try
        {
            string strMsg = string.Empty;
            // Only extensions in General.ImageExtensions1 are accepted, and on rejection strMsg
            // carries the reason shown to the user.
            if (!General.ValidateUploadDocument(FileUpdBday, FileName, new DocOption() { DocExtensions = General.ImageExtensions1 }, ref strMsg))
            {
                Message.ShowError(this, strMsg, "Error");
                return;
            }
            //Check File Exists and Delete After Copy File
            General.CheckFileExists_Delete(hdnUploadFilePath.Value + FileName, ref strMsg);
            // A failed save also clears the associated text box, so no stale file name is left on
            // screen.
            if (!General.SaveFile_CreateDir(FileUpdBday, hdnUploadFilePath.Value + FileName, ref strMsg))
            {
                txtUpload.Text = string.Empty;
                Message.ShowError(this, strMsg, "Error");
                return;
            }
            // The file is already on disk at this point, so a failure here leaves the saved file
            // in place while showing an error.
            if (!SaveUtilityConfigSetup(SetupType, FileName, txtUpload, CallFor))
            {
                Message.ShowError(this, "File not uploaded.", "Error");
                return;
            }
            // The hidden field receives the new name only after both the file save and the setup
            // save succeed.
            hdnFileName.Value = FileName;
            FillConfigSettings();

        }
        catch (Exception ex)
        {
            Message.ShowError(this, "file not uploaded.", "Error");
        }
    }
    /// <summary>
    /// Creates a new HRUserSetup.WebSetUp, stores it in the objWebsetup field, and saves the rows
    /// built by CreateWebTableForTelneVia for this setup type and file name. It returns false,
    /// showing a message, when that save reports failure. Any exception also returns false, and its
    /// message is kept in a local and not displayed.
    /// </summary>
    private bool SaveUtilityConfigSetup(string SetupType, string FileName, TextBox txtUpload, string callfor)
    {
        try
        {
            objWebsetup = new HRUserSetup.WebSetUp();
            if (!objWebsetup.SaveWebSetUpNew(CreateWebTableForTelneVia(SetupType, FileName, txtUpload, callfor)))
            {
                Message.ShowError(this, "File not uploaded.", "Error");
                return false;
            }
            // The settings log is passed to saveSettingsLog only when a table is held under
            // "dtConfig_Setting"; without one the method still returns true.
            if (ViewState["dtConfig_Setting"] != null)
            {
                DataTable dtwebconfigsetup = (DataTable)ViewState["dtConfig_Setting"];
                saveSettingsLog(dtwebconfigsetup);
            }

            return true;
        }
        catch (Exception ex)
        {
            string strMsg = ex.Message.ToString();
            return false;
        }
    }
}
