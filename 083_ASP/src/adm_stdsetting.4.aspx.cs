/*
 * Handles two postback events on a settings page for QR code generation: the checkbox enables or
 * disables the list that picks the QR content, and choosing from that list sets a note label. Each
 * handler logs exceptions instead of rethrowing them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class StdSetting : System.Web.UI.Page
{
    protected void chkGenerateQRCode_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkGenerateQRCode.Checked)
            {
                rdbGenerateQRCodeFor.Enabled = true;
            }
            else
            {
                rdbGenerateQRCodeFor.Enabled = false;
                // Clearing the selection means no QR content choice stays set while generation is
                // off.
                rdbGenerateQRCodeFor.SelectedIndex = -1;
            }
        }
        catch(Exception Ex)
        {
            Logger.Error(Ex.ToString());
        }
    }
    protected void rdbGenerateQRCodeFor_SelectedIndexChanged(object sender, EventArgs e)
    {
        try 
        {
            // Any other value, including no selection, leaves the label text unchanged.
            if(rdbGenerateQRCodeFor.SelectedValue == "EmpCode")
            {
                lblGenerateQRCode.Text = "Note : Employee Code will be generated in gray scale mode in QR Code";
            }
            else if (rdbGenerateQRCodeFor.SelectedValue == "SystemDate")
            {
                lblGenerateQRCode.Text = "Note : Current Date & Time will be generated in gray scale mode in QR Code";
            }
        }
        catch(Exception Ex)
        {
            Logger.Error(Ex.ToString());
        }
    }
}
