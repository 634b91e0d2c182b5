/*
 * Enforces agreement to a disclaimer. On load the checkbox is re-ticked from the raw posted form
 * value. On submit, an unticked box shows a warning; a ticked box clears the warning and sets the
 * Disclaimer session entry to an empty string.
 */
using ActionAnalyticsLib;
using System;


using SpineCommon;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using HRDB = HRdb;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
            // Browsers post "on" for a ticked checkbox, so this restores the tick from the form
            // field under its full client name.
            if (Request.Form["ctl00$ContentPlaceHolder1$chkAgree"] == "on")
            {
                chkAgree.Checked = true;
            }


    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
            if (chkAgree.Checked == false)
            {
                lblAgreemessage.Text = "E&OE - Read carefully the document before proceeding";
                return;
            }
            else
            {
                lblAgreemessage.Text = "";
                Session["Disclaimer"] = "";
            }

    }
}
