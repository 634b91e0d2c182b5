/*
 * Shows the disclaimer text that RegType supplies in a label.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Disclaimer : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Parameters to set for Disclaimer
        RegType objRegType = new RegType();
        // Runs on every load, postbacks included, so the text is fetched again each time.
        lblDisclaimerMessage0.Text = objRegType.Get_DisclaimerMessage();
    }
}
