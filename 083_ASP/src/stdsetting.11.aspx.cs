/*
 * Loads and saves the password policy settings and logs each change. CallFill reads the stored
 * setup values through HRLeave.Passwordpolicies, fills the checkboxes, textboxes and panel, and
 * keeps a settings-log table of the loaded values (mode "I") in ViewState["dtPass_Policy"]. On
 * save, btnPassPolicySave_Click validates the inputs, then CreatePasswordPolicyTable builds one
 * SetupType/SetupValue row per setting tagged "WebPassPolicy" and updates that same log table with
 * the new values (mode "U"). After a successful save the log is written and CallFill runs again,
 * so CallFill must have run on an earlier request for the log to hold the previous values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Threading;
using Microsoft.VisualBasic;

public partial class StdSetting : System.Web.UI.Page
{
    # region ALL FUNCTIONS
    /// <summary>
    /// Reads the saved policy from the provider stored in Session["Provider"], records the loaded
    /// values in a new log table, then sets each control from those values. Values of zero or an
    /// empty string leave the matching textbox text as it already was.
    /// </summary>
    public void CallFill()
    {
        objPasswordpolicies = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
        objPasswordpolicies.GetSetupValue();

        string MenuTitle = string.Empty;
        string SubMenuTitle = string.Empty;

        General.GetMenuTitleForSettingsLog(General.Admin_StdSettings, ref MenuTitle, ref SubMenuTitle, "> Password Policy Settings");
        // The log table starts with one "I" row per setting, keyed by the control's ClientID.
        // CreatePasswordPolicyTable later updates these rows with the values the user submits.
        DataTable dtDtl = SettingsLog.CreateSettingsLogTable(MenuTitle, SubMenuTitle);

        SettingsLog.InsertUpdateDt(dtDtl, "Impliment Password Policies", chkPassPolicy.ClientID, objPasswordpolicies.SetPassPolicies == true ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Start alert about expiry before days", txtStartAlert.ClientID, Convert.ToString(objPasswordpolicies.AlertBeforeDays), "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Change Password for First Login", chkFirstLogin.ClientID, objPasswordpolicies.FirstLogChangePass == true ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Lock User after Unauthorized Attempt", chkUnauthorizedAttempt.ClientID, objPasswordpolicies.LockpassAttempts == "Y" ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtDtl, "No. of attempts allowed", txtAttemptsAllowed.ClientID, Convert.ToString(objPasswordpolicies.LockpassAttemptsLen), "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Password expiries in days", txtPassExprDays.ClientID, Convert.ToString(objPasswordpolicies.PassExpiryDays), "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Password Length From", txtPassLenFrom.ClientID, Convert.ToString(objPasswordpolicies.PassLengthFrom), "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Password Length To", txtPassLenTo.ClientID, Convert.ToString(objPasswordpolicies.PassLengthTo), "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Maintain Password History", chkPassHistory.ClientID, objPasswordpolicies.PasswordHistory == "Y" ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtDtl, "No. of Past Password Not Allowed re re-enter", txtPastPassword.ClientID, Convert.ToString(objPasswordpolicies.PasswordHistoryLen), "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Set Password Length", chkPassLength.ClientID, objPasswordpolicies.SetPassLegth == true ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Password should be Alphanumeric with Special Character", chkSpecialChar.ClientID, objPasswordpolicies.SpecialChr == 1 ? "checked" : "unchecked", "I");
        SettingsLog.InsertUpdateDt(dtDtl, "Hide menus for which rights are not allocated", chkMenuVisibleOff.ClientID, objPasswordpolicies.MenuVisibleOff == 1 ? "checked" : "unchecked", "I");
        // These three rows read the checkbox's current Checked state, not the loaded policy. At
        // this point the three checkboxes have not yet been set from objPasswordpolicies; that
        // happens further down.
        SettingsLog.InsertUpdateDt(dtDtl, "Password expires in days", chkPasswordExpiresDays.ClientID, chkPasswordExpiresDays.Checked ? "checked" : "unchecked", "I");
        
        SettingsLog.InsertUpdateDt(dtDtl, "Send Numeric password to User, On forgot password", chkSendNumericPwdToUser.ClientID, chkSendNumericPwdToUser.Checked ? "checked" : "unchecked", "I");
        
        SettingsLog.InsertUpdateDt(dtDtl, "For forgot password, Change password option with OTP base working.", chkResetPwdOnOTPBased.ClientID, chkResetPwdOnOTPBased.Checked ? "checked" : "unchecked", "I");


        // A null value is turned into "" before the comparison, so a missing setting unchecks the
        // box instead of throwing.
        if (Convert.ToString(objPasswordpolicies.SendNumericPwdToUser ?? "") == "Y")
            chkSendNumericPwdToUser.Checked = true;
        else
            chkSendNumericPwdToUser.Checked = false;

        if (Convert.ToString(objPasswordpolicies.ResetPwdOnOTPBased ?? "") == "Y")
            chkResetPwdOnOTPBased.Checked = true;
        else
            chkResetPwdOnOTPBased.Checked = false;



        // Keeps the past-password count as the textbox shows it before this method writes
        // PasswordHistoryLen into it. The save handler compares this hidden value with the
        // submitted text to decide whether to delete the stored password history.
        hdnPastPassword.Value = txtPastPassword.Text;

        if (objPasswordpolicies.SetPassPolicies == true)
        {
            chkPassPolicy.Checked = true;
            pnlPwd.Enabled = true;
            pnlPwd.BackColor = System.Drawing.Color.FromName("#FFFFFF");
        }
        else
        {
            chkPassPolicy.Checked = false;
            pnlPwd.Enabled = false;
            pnlPwd.BackColor = System.Drawing.Color.FromName("#F4F4F4");
            // When policies are off, the method returns here. The remaining controls keep their
            // current values, and the log table is not stored in ViewState, so a later save starts
            // from an empty log table.
            return;
        }

        // A stored zero leaves txtStartAlert with its current text instead of showing "0".
        if (objPasswordpolicies.AlertBeforeDays != 0)
        {
            txtStartAlert.Text = Convert.ToString(objPasswordpolicies.AlertBeforeDays);
        }

        if (objPasswordpolicies.FirstLogChangePass == true)
        {
            chkFirstLogin.Checked = true;
        }
        else
        {
            chkFirstLogin.Checked = false;
        }

        if (objPasswordpolicies.LockpassAttempts == "Y")
        {
            chkUnauthorizedAttempt.Checked = true;
            txtAttemptsAllowed.Enabled = true;
        }
        else
        {
            chkUnauthorizedAttempt.Checked = false;
            txtAttemptsAllowed.Enabled = false;
        }

        if (objPasswordpolicies.LockpassAttemptsLen != 0)
        {
            txtAttemptsAllowed.Text = Convert.ToString(objPasswordpolicies.LockpassAttemptsLen);
        }

        // The expiry flag is stored as the string "1" or "0". When it is off, the alert-days box
        // is also cleared and disabled, because the alert only makes sense with expiry.
        if (Convert.ToString(objPasswordpolicies.ChkPassExpiryDays ?? "") == "1")
        {
            chkPasswordExpiresDays.Checked = true;
            txtPassExprDays.Enabled = true;
            txtStartAlert.Enabled = true;
        }
        else
        {
            chkPasswordExpiresDays.Checked = false;
            txtPassExprDays.Enabled = false;
            txtStartAlert.Text = "";
            txtStartAlert.Enabled = false;
        }

        if (objPasswordpolicies.PassExpiryDays != 0)
        {
            txtPassExprDays.Text = Convert.ToString(objPasswordpolicies.PassExpiryDays);
        }

        if (objPasswordpolicies.PasswordHistory == "Y")
        {
            chkPassHistory.Checked = true;
            txtPastPassword.Enabled = true;
        }
        else
        {
            chkPassHistory.Checked = false;
            txtPastPassword.Enabled = false;
        }

        if (objPasswordpolicies.PasswordHistoryLen != 0)
        {
            txtPastPassword.Text = Convert.ToString(objPasswordpolicies.PasswordHistoryLen);
        }


        if (objPasswordpolicies.SetPassLegth == true)
        {

            chkPassLength.Checked = true;
            // The handler resets the length boxes: 6 and 15 when checked, empty when unchecked.
            // The block below then replaces them with any non-zero stored lengths. For example, a
            // stored From of 8 and To of 0 shows 8 and 15.
            chkPassLength_CheckedChanged(null, null);
        }

        else
        {
            chkPassLength.Checked = false;
            chkPassLength_CheckedChanged(null, null);

        }

        if (chkPassLength.Checked)
        {
            if (objPasswordpolicies.PassLengthFrom != 0)
            {
                txtPassLenFrom.Text = Convert.ToString(objPasswordpolicies.PassLengthFrom);
            }

            if (objPasswordpolicies.PassLengthTo != 0)
            {
                txtPassLenTo.Text = Convert.ToString(objPasswordpolicies.PassLengthTo);
            }
        }


        if (objPasswordpolicies.SpecialChr == 1)
        {
            chkSpecialChar.Checked = true;
        }
        else
        {
            chkSpecialChar.Checked = false;
        }

        if (objPasswordpolicies.MenuVisibleOff == 1)
            chkMenuVisibleOff.Checked = true;
        else
            chkMenuVisibleOff.Checked = false;

        // Saved only on the path where policies are enabled. CreatePasswordPolicyTable reads it
        // back on the next save.
        ViewState["dtPass_Policy"] = dtDtl;
    }


    /// <summary>
    /// Returns the rows passed to SaveUserSetup, one per setting, in a fixed order, with SetupValue
    /// and DisplayValue "WebPassPolicy". As a side effect it updates the ViewState log table with
    /// the submitted values and writes defaults back into empty textboxes.
    /// </summary>
    private DataTable CreatePasswordPolicyTable()
    {
        // If ViewState holds no log table, the "U" updates below run against this empty table
        // instead.
        DataTable dtSearch = new DataTable(); // This table contains existing data from database.
        if (ViewState["dtPass_Policy"] != null)
        {
            dtSearch = (DataTable)ViewState["dtPass_Policy"];
        }

        DataTable dt = new DataTable();
        DataRow dr = null;

        dt.Columns.Add(new DataColumn("SetupType"));
        dt.Columns.Add(new DataColumn("SetupValue"));
        dt.Columns.Add(new DataColumn("DisplayValue"));

        dr = dt.NewRow();
        dr["SetupType"] = "AlertBeforeDays";
        // SetupValue takes the raw text, so an empty box is saved as an empty string, while the
        // log below records "0". Unlike the other numeric boxes, txtStartAlert itself is left
        // empty.
        dr["SetupValue"] = txtStartAlert.Text;
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);

        string AlertDay = "0";
        if (txtStartAlert.Text.Trim() != "")
            AlertDay = txtStartAlert.Text;

        // The empty caption with mode "U" targets the row that CallFill added under the same
        // ClientID.
        SettingsLog.InsertUpdateDt(dtSearch, "", txtStartAlert.ClientID, AlertDay, "U");

        dr = dt.NewRow();
        dr["SetupType"] = "FirstLogChangePass";
        dr["SetupValue"] = chkFirstLogin.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkFirstLogin.ClientID, chkFirstLogin.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "LockpassAttempts";
        dr["SetupValue"] = chkUnauthorizedAttempt.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkUnauthorizedAttempt.ClientID, chkUnauthorizedAttempt.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "LockpassAttemptsLen";
        // The row is added before the empty-text default is applied, so the saved value stays ""
        // while the textbox and the log get "0". The same order applies to the other numeric
        // settings below.
        dr["SetupValue"] = txtAttemptsAllowed.Text;
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        if (txtAttemptsAllowed.Text.Trim() == "")
            txtAttemptsAllowed.Text = "0";
        SettingsLog.InsertUpdateDt(dtSearch, "", txtAttemptsAllowed.ClientID, txtAttemptsAllowed.Text.Trim(), "U");

        dr = dt.NewRow();
        dr["SetupType"] = "PassExpiryDays";
        dr["SetupValue"] = txtPassExprDays.Text;
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        if (txtPassExprDays.Text.Trim() == "")
            txtPassExprDays.Text = "0";
        SettingsLog.InsertUpdateDt(dtSearch, "", txtPassExprDays.ClientID, txtPassExprDays.Text.Trim(), "U");

        dr = dt.NewRow();
        dr["SetupType"] = "PassLengthFrom";
        dr["SetupValue"] = txtPassLenFrom.Text;
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        // An empty From length is saved as "" but shown and logged as 6. An empty To length is
        // saved as "" but shown and logged as 15, the same values that
        // chkPassLength_CheckedChanged fills in.
        if (txtPassLenFrom.Text.Trim() == "")
            txtPassLenFrom.Text = "6";
        SettingsLog.InsertUpdateDt(dtSearch, "", txtPassLenFrom.ClientID, txtPassLenFrom.Text.Trim(), "U");

        dr = dt.NewRow();
        dr["SetupType"] = "PassLengthTo";
        dr["SetupValue"] = txtPassLenTo.Text;
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        if (txtPassLenTo.Text.Trim() == "")
            txtPassLenTo.Text = "15";
        SettingsLog.InsertUpdateDt(dtSearch, "", txtPassLenTo.ClientID, txtPassLenTo.Text.Trim(), "U");

        dr = dt.NewRow();
        dr["SetupType"] = "PasswordHistory";
        dr["SetupValue"] = chkPassHistory.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkPassHistory.ClientID, chkPassHistory.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "PasswordHistoryLen";
        dr["SetupValue"] = txtPastPassword.Text;
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        if (txtPastPassword.Text.Trim() == "")
            txtPastPassword.Text = "0";
        SettingsLog.InsertUpdateDt(dtSearch, "", txtPastPassword.ClientID, txtPastPassword.Text.Trim(), "U");

        dr = dt.NewRow();
        // The SetupType is spelled "SetPassLegth", the same as the property read in CallFill.
        dr["SetupType"] = "SetPassLegth";
        dr["SetupValue"] = chkPassLength.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkPassLength.ClientID, chkPassLength.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "SetPassPolicies";
        dr["SetupValue"] = chkPassPolicy.Checked ? "1" : "0";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkPassPolicy.ClientID, chkPassPolicy.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "SendNumericPwdToUser";
        dr["SetupValue"] = chkSendNumericPwdToUser.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkSendNumericPwdToUser.ClientID, chkSendNumericPwdToUser.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "ResetPwdOnOTPBased";
        dr["SetupValue"] = chkResetPwdOnOTPBased.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkResetPwdOnOTPBased.ClientID, chkResetPwdOnOTPBased.Checked == true ? "checked" : "unchecked", "U");


        dr = dt.NewRow();
        dr["SetupType"] = "SpecialChr";
        // Special characters, hidden menus and expiry are stored as "1"/"0", while lock, history,
        // numeric-password and OTP flags use "Y"/"N". Each row must keep the format that CallFill
        // compares against.
        dr["SetupValue"] = chkSpecialChar.Checked == false ? "0" : "1";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkSpecialChar.ClientID, chkSpecialChar.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "MenuVisibleOff";
        dr["SetupValue"] = chkMenuVisibleOff.Checked == false ? "0" : "1";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkMenuVisibleOff.ClientID, chkMenuVisibleOff.Checked == true ? "checked" : "unchecked", "U");

        dr = dt.NewRow();
        dr["SetupType"] = "ChkPassExpiryDays";
        dr["SetupValue"] = chkPasswordExpiresDays.Checked == false ? "0" : "1";
        dr["DisplayValue"] = "WebPassPolicy";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSearch, "", chkPasswordExpiresDays.ClientID, chkPasswordExpiresDays.Checked == true ? "checked" : "unchecked", "U");

        // Writes the updated log table back so the save handler can pass it to saveSettingsLog.
        ViewState["dtPass_Policy"] = dtSearch;
        return dt;
    }
    # endregion

    # region ALL EVENTS
    /// <summary>
    /// Checks the inputs in order and stops at the first failure with one error message. Only then
    /// does it save, clear the password history if the count changed, write the log and reload. Any
    /// exception is caught and not reported.
    /// </summary>
    protected void btnPassPolicySave_Click(object sender, EventArgs e)
    {
        try
        {
            if (chkPasswordExpiresDays.Checked == true && txtPassExprDays.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Password expires in days can not be blank", "Error");
                return;
            }

            else if (chkPasswordExpiresDays.Checked == true && txtPassExprDays.Text.Trim() != "" && Conversion.Val(txtPassExprDays.Text) == 0)
            {
                Message.ShowError_UP(this, "* Password expires in days can not be zero", "Error");
                return;
            }

            else if (txtStartAlert.Text.Trim() != "" && Conversion.Val(txtStartAlert.Text) == 0)
            {
                Message.ShowError_UP(this, "* Start alert about expiry before days can not be zero ", "Error");
                return;
            }

            else if (txtPassLenFrom.Text.Trim() != "" && Conversion.Val(txtPassLenFrom.Text) == 0)
            {
                Message.ShowError_UP(this, "* Password Length From can not be zero ", "Error");
                return;
            }

            else if (txtPassLenTo.Text.Trim() != "" && Conversion.Val(txtPassLenTo.Text) == 0)
            {
                Message.ShowError_UP(this, "* Password Length To can not be zero ", "Error");
                return;
            }

            else if ((Conversion.Val(txtPassLenFrom.Text) > Conversion.Val(txtPassLenTo.Text)))
            {
                Message.ShowError_UP(this, "* Password From Length can not be greater than To Length ", "Error");
                return;
            }

            else if (Conversion.Val(txtPassLenTo.Text) > 20)
            {
                Message.ShowError_UP(this, "Password To Length can not be greater 20 ", "Error");
                return;
            }

            // CreatePasswordPolicyTable is evaluated as the argument, so its textbox defaults and
            // log updates take effect even when SaveUserSetup returns false.
            objPasswordpolicies = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
            if (objPasswordpolicies.SaveUserSetup(CreatePasswordPolicyTable(), "WebPassPolicy") == true)
            {
                // By this point CreatePasswordPolicyTable has already turned an empty history box
                // into "0". So a hidden value of "" compared with "0" still counts as a change.
                if (hdnPastPassword.Value != txtPastPassword.Text)
                {
                    objPasswordpolicies.DeleteExistingPassHistory();
                }

                if (ViewState["dtPass_Policy"] != null)
                {
                    DataTable dtLog = (DataTable)ViewState["dtPass_Policy"];
                    saveSettingsLog(dtLog); // In this function we pass Datatable.
                }

                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                // Reloads from storage, which rebuilds the log table and the hidden past-password
                // value for the next save.
                CallFill();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception Ex)
        {
        }
    }

    /// <summary>
    /// Enabling the panel calls chkPassLength_CheckedChanged. If the length checkbox is checked,
    /// the From and To boxes are reset to 6 and 15.
    /// </summary>
    protected void chkPassPolicy_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassPolicy.Checked == true)
        {
            pnlPwd.Enabled = true;
            pnlPwd.BackColor = System.Drawing.Color.FromName("#FFFFFF");
            chkPassLength_CheckedChanged(null,null);
        }
        else
        {
            pnlPwd.Enabled = false;
            pnlPwd.BackColor = System.Drawing.Color.FromName("#F4F4F4");
            EmptyFill();
        }
    }

    /// <summary>
    /// Called both by postback and directly from CallFill and chkPassPolicy_CheckedChanged with
    /// null arguments. Each checked call overwrites any typed lengths with 6 and 15.
    /// </summary>
    protected void chkPassLength_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassLength.Checked == true)
        {
            txtPassLenFrom.Enabled = true;
            txtPassLenTo.Enabled = true;
            txtPassLenFrom.Text = "6";
            txtPassLenTo.Text = "15";
        }
        else
        {
            txtPassLenFrom.Enabled = false;
            txtPassLenTo.Enabled = false;
            txtPassLenFrom.Text = "";
            txtPassLenTo.Text = "";
        }
    }

    /// <summary>
    /// Unchecking clears the count. On save the history length row is then stored as "" and logged
    /// as "0".
    /// </summary>
    protected void chkPassHistory_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPassHistory.Checked == true)
        {
            txtPastPassword.Enabled = true;
        }
        else
        {
            txtPastPassword.Text = "";
            txtPastPassword.Enabled = false;
        }
    }

    /// <summary>
    /// Unchecking clears the allowed attempts, so a save stores an empty LockpassAttemptsLen and
    /// the log records "0".
    /// </summary>
    protected void chkUnauthorizedAttempt_CheckedChanged(object sender, EventArgs e)
    {
        if (chkUnauthorizedAttempt.Checked == true)
        {
            txtAttemptsAllowed.Enabled = true;
        }
        else
        {
            txtAttemptsAllowed.Text = "";
            txtAttemptsAllowed.Enabled = false;
        }
    }

    /// <summary>
    /// Each list is cleared before its two fixed text/value pairs are added, so repeated calls do
    /// not duplicate items.
    /// </summary>
    private void fillDropDown()
    {
        drpInvestment.Items.Clear();
        drpInvestment.Items.Add(new ListItem("Declared", "D"));
        drpInvestment.Items.Add(new ListItem("Made", "M"));


        drpReimbursement.Items.Clear();
        drpReimbursement.Items.Add(new ListItem("Exemption as per column master", "C"));
        drpReimbursement.Items.Add(new ListItem("Exemption as per reimbursement master", "R"));

        drpProjWith.Items.Clear();
        drpProjWith.Items.Add(new ListItem("Last salary paid", "L"));
        drpProjWith.Items.Add(new ListItem("As per salary structure", "S"));


    }
    # endregion
}
