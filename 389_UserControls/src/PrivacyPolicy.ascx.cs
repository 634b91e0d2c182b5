/*
 * Shows a fixed privacy-policy heading and paragraph as HTML in the control's label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class UserControls_PrivacyPolicy : System.Web.UI.UserControl
{
    /// <summary>
    /// Sets the text on every request, postbacks included.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblDisclaimer.Text = this.GetPrivacyPolicyText();
    }

    /// <summary>
    /// Returns a constant fragment made only of table rows, so it renders as laid out only inside a
    /// table that the surrounding markup supplies.
    /// </summary>
    private string GetPrivacyPolicyText()
    {
        string sb;
        sb = @"" +

@"<tr>

    <td colspan='2' align='center' class='SpineHRssRowCaption1'> 
    <h4 style=font-weight:bold;font-family:Proxima Nova;font-size:20px;'>Privacy Policy</h4></td> 
  
</tr>

<tr>

 <td valign=TOP colspan='2' align='Justify'>

Bluefield Payroll Group is committed to protecting your privacy. This privacy policy describes the personal information we collect from you, how we use it and with whom we may share it. It also describes the choices available to you regarding our use of your personal information and how you can access and update this information.<br/><br/>
 

</td>

 

</tr>";
        return sb;
    }

}
