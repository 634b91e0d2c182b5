/*
 * Shows the user agreement text that RegType supplies in a label.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserAgreement : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Parameters to set for User Agreement
        RegType objRegType = new RegType();
        // The label is filled again on each load, since Page_Load has no postback check.
        lblUserAgreementMessage0.Text = objRegType.Get_UserAgreementMessage();
    }
}
