/*
 * Loads the privacy policy text from a file under ../Source into lblDetail on every load of the
 * control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI;

public partial class UserControls_PrivacyPolicy : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Any error while reading is swallowed, and lblDetail is left unchanged.
        try
        {
            System.IO.StreamReader StrDR = new System.IO.StreamReader(Server.MapPath("../Source/PrivacyPolicy.txt"));
            lblDetail.Text = StrDR.ReadToEnd();
        }
        catch (Exception ex)
        {

        }
    }
}
