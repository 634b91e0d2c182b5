/*
 * Saves timeclock and mobile attendance settings as each control on the page changes. Every
 * handler builds a SqlCommand that carries only parameters and passes it to dblib to run a stored
 * procedure. Most toggles go through Sp_AddSPInput, with an @fLoc key naming the setting and an
 * @fSetting value, logged under the signed-in user's name. The client-time and fence options
 * instead call Usersp_TimeclockSetting_Update. The fence radio list and the fence checkbox share
 * one save path, so changing either rewrites the fence mode, the checkbox state and the
 * coordinates together.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using SpineCommon;
using SpineEssData;

public partial class StdSetting : SpineUserSetup.stdsetting
{
    protected void Page_Init(object sender, EventArgs e)
    {
        // Runs in Page_Init, which comes before the change handlers below, so whatever this call
        // sets up is in place when they fire.
        CreateView("BiometricAtmp", 11);
    }
    #region fLoadData
    protected void chkClientMactime_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        // Only @tSetting is sent here, while the fence save below calls the same procedure with a
        // different set of parameters.
        CMD.Parameters.AddWithValue("@tSetting", chkClientMactime.Checked);
        DataSet DS = dblib.ExecuteDataSetSP("Usersp_TimeclockSetting_Update", CMD);
    }

    protected void chkMobileIOApproval_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "MobileIOApp");
        CMD.Parameters.AddWithValue("@fSetting", chkMobileIOApproval.Checked);
        // The MobileIOApp key selects which stored setting receives the checkbox state, passed as
        // a bool.
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkAllowEmpFence_CheckedChanged(object sender, EventArgs e)
    {
        // The coordinates are read from the hidden fields at save time, so whatever they hold on
        // this postback is written along with the fence mode.
        double l_latitude = hdnlatitude.Value.ToDouble();
        double l_longitude = hdnlongitude.Value.ToDouble();

        SqlCommand CMD = new SqlCommand();
        // The checkbox state is converted with ToInt here, whereas the Sp_AddSPInput handlers pass
        // the bool directly.
        CMD.Parameters.AddWithValue("@tSamEmp", chkAllowEmpFenceNew.Checked.ToInt());
        CMD.Parameters.AddWithValue("@tFenceSetting", rdbFence.SelectedValue.ToStr());
        CMD.Parameters.AddWithValue("@tLatitude", l_latitude);
        CMD.Parameters.AddWithValue("@tLongitude", l_longitude);

        DataSet DS = dblib.ExecuteDataSetSP("Usersp_TimeclockSetting_Update", CMD);
        // The NewFencemsg setting is written only when the first table has at least one row and
        // that row's retVal is 1. On any other result, including an empty table, nothing more is
        // saved.
        if (DS.Tables[0].Rows.Count > 0)
        {
            if (DS.Tables[0].Rows[0]["retVal"].ToInt() == 1)
            {
                SqlCommand CMD1 = new SqlCommand();
                CMD1.Parameters.AddWithValue("@fLoc", "NewFencemsg");
                CMD1.Parameters.AddWithValue("@fSetting", chkAllowEmpFenceNew.Checked);
                // Stores the same checked state under the NewFencemsg key, logged under the
                // current user.
                DataSet DS1 = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD1, User.Identity.Name);
            }
        }
    }

    protected void chkSendRejectMail_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "SendrejectMailMA");
        CMD.Parameters.AddWithValue("@fSetting", chkSendRejectMail.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkNoConMarkInOut_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "ConMarkIn/outMA");
        CMD.Parameters.AddWithValue("@fSetting", chkNoConMarkInOut.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkShowMapMarkInOut_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "MAMapImg");
        CMD.Parameters.AddWithValue("@fSetting", chkShowMapMarkInOut.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkSaveEmpImgMobile_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "SaveEmpImgMobile");
        CMD.Parameters.AddWithValue("@fSetting", chkSaveEmpImgMobile.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }
    protected void chkAllowMarkIn_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "AllowEMpMark");
        // Priority 5 marks this record as the mark-in choice. Mark-out uses the same AllowEMpMark
        // key with priority 6.
        CMD.Parameters.AddWithValue("@fPriority", "5");

        // HR is checked first, then manager, then employee, so the first checked box wins. If none
        // is checked, no @fSetting is added and the procedure is called without it.
        if (chkAllowMarkInHr.Checked == true)
        {

            CMD.Parameters.AddWithValue("@fSetting", "HR");

        }
        else if (chkAllowMarkInMng.Checked == true)
        {

            CMD.Parameters.AddWithValue("@fSetting", "Mng");

        }
        else if (chkAllowMarkInEmp.Checked == true)
        {

            CMD.Parameters.AddWithValue("@fSetting", "Emp");

        }
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkAllowMarkOut_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "AllowEMpMark");
        // Priority 6 keeps the mark-out choice apart from the mark-in record at priority 5, with
        // the same first-checked-wins order.
        CMD.Parameters.AddWithValue("@fPriority", "6");

        if (chkAllowMarkOutHr.Checked == true)
        {

            CMD.Parameters.AddWithValue("@fSetting", "HR");

        }
        else if (chkAllowMarkOutMng.Checked == true)
        {

            CMD.Parameters.AddWithValue("@fSetting", "Mng");

        }
        else if (chkAllowMarkOutEmp.Checked == true)
        {

            CMD.Parameters.AddWithValue("@fSetting", "Emp");

        }
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }
    #endregion fLoadData

    #region Fence
    protected void rdbFence_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any value other than Shift or All falls to the allotted-location message.
        if (rdbFence.SelectedValue == "Shift")
        {
            lblfenceMsg.Text = "Location fence will be activated as per the employee and day wise shift allocated.";
        }
        else if (rdbFence.SelectedValue == "All")
        {
            lblfenceMsg.Text = "All the configured locations will be activated to the employee.";
        }
        else
        {
            lblfenceMsg.Text = "Only alloted location fences will be activated to employee.";
        }
        // Passes null for sender and args, which the fence save never reads, so the new mode is
        // stored with the current checkbox state and coordinates.
        chkAllowEmpFence_CheckedChanged(null, null);
    }
    #endregion
    protected void chkLocMandatory_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "LocMandatory");
        // LocMandatory keeps the checkbox state as a bool, logged under the current user.
        CMD.Parameters.AddWithValue("@fSetting", chkLocMandatory.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkCaptureIp_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "CaptureIp");
        // CaptureIp follows the same key-and-value pattern through Sp_AddSPInput.
        CMD.Parameters.AddWithValue("@fSetting", chkCaptureIp.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

    protected void chkShowCovid_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand CMD = new SqlCommand();
        CMD.Parameters.AddWithValue("@fLoc", "ShowCovidMa");
        // ShowCovidMa stores this checkbox state through the same logged procedure.
        CMD.Parameters.AddWithValue("@fSetting", chkShowCovid.Checked);
        DataSet DS = dblib.ExecuteDataSetSPLogged("Sp_AddSPInput", CMD, User.Identity.Name);
    }

}
