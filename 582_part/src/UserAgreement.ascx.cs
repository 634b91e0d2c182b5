/*
 * Dismisses the user agreement popup on submit: the message label is cleared, the User_Agreement
 * session entry is set to an empty string and the modal is hidden, while the load and
 * disclaimer-link handlers do nothing.
 */
using ActionAnalyticsLib;

using SpineCommon;
using System;

using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using HRDB = HRdb;

public partial class UserControls_UserAgreement : System.Web.UI.UserControl
{ 
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void lnkDisclaimer_Click(object sender, EventArgs e)
    {
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
            lblAgreemessage.Text = "";
            Session["User_Agreement"] = "";
            mdlPopUpEmployeeAgreement.Hide();
    }
}
