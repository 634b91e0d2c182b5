/*
 * Logs the user off: reads session values, optionally hides the login link, then clears the
 * session, ends forms authentication and abandons the session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class LogOff : System.Web.UI.Page
{
   
    CyleZa.ClientLogin objLog = null;
    protected void Page_Load(object sender, EventArgs e)
    {
         objLog = new CyleZa.ClientLogin(Convert.ToString(Session["ProviderName"]));
     Response.Expires = -1;
        Session["Providername"] = "";
        // Checked before Session.Clear below, which would otherwise empty this flag.
        if (Convert.ToString(Session["CanLoginURL"]) == "YES")
        {
            pLoginLink.Visible = false;
        }
        Session.Clear();

        FormsAuthentication.SignOut();
        Session.Abandon();
      
    }
}
