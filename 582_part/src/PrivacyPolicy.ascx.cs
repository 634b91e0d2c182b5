/*
 * Dismisses the privacy policy popup on submit by clearing the message label, setting the
 * PrivacyWindow session entry to an empty string and hiding the modal.
 */
using ActionAnalyticsLib;

using SpineCommon;
using System;

using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using HRDB = HRdb;

public partial class UserControls_Privacy_Policy : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        lblAgreemessage.Text = "";
        Session["PrivacyWindow"] = "";
        mdlPopUpPrivacy.Hide();
    }
}
