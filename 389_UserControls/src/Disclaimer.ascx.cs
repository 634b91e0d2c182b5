/*
 * Fills a label with a fixed block of HTML: a centred disclaimer heading, a link that opens
 * DisclaimerHindi.aspx in a new window or tab, and a justified disclaimer paragraph.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    /// <summary>
    /// Runs on every request, first load and postbacks alike, so the label text is reset from the
    /// fixed string each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblDisclaimer.Text = this.GetDisclaimerText();
    }

    /// <summary>
    /// Returns the same fragment on every call. The fragment is made only of table rows, so the
    /// surrounding markup has to supply the enclosing table element for it to render as laid out.
    /// </summary>
    private string GetDisclaimerText()
    {
        string sb;
        sb = @"" +

@"<tr>

    <td colspan='2' align='center' class='SpineHRssRowCaption1'> 
    <h4 style=font-weight:bold;font-family:Proxima Nova;font-size:20px;>Disclaimer</h4> 
    <span style=font-weight:bold;font-family:Proxima Nova;font-size:12px;'>(PLEASE ' <a href ='UserControls/DisclaimerHindi.aspx'   target='_blank'>CLICK HERE</a>' FOR HINDI)</span></td> 
  
</tr>

<tr>

 <td valign=TOP colspan='2' align='Justify'><p style='font-size: 14px;'> 
Although utmost care is taken by Bluefield Payroll Group in the computation and printing of Pay Slip(s), and submission of IT proofs through these tools, we request all users of this tool to confirm the same physically with Payroll & HR. Processing of ITs and reimbursements are processed on accrual basis. Summary and detailed statements are based on available information of submitted proofs as on the date of processing & hence the user is requested to cross verify the same in the hard copies submitted by them. We also suggest everyone to know the basics of IT and reimbursements from their respective Company policy documents, IT books & Income tax websites. Bluefield Payroll Group accepts no liability for discrepancies resulting from the misuse of the tool by any user.<br/>
</p></td>

 

</tr>";
        return sb;
    }

}
