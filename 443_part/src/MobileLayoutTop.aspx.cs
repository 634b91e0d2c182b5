/*
 * Sends every visitor of this page to LogOff.aspx. The theme from General.LoadTheme is applied
 * first, then the page's form is hidden and the browser is redirected.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.SessionState;
using System.Data.SqlClient;
using oTaskLog;

using WLib;

public class MobileLayoutTop : System.Web.UI.Page, IRequiresSessionState
{
    protected System.Web.UI.WebControls.HyperLink HyperLink1;
    protected System.Web.UI.WebControls.HiddenField hdnCompName;
    protected System.Web.UI.WebControls.HiddenField hdnNickName;
    protected System.Web.UI.WebControls.HiddenField hdnGreet;
    protected System.Web.UI.HtmlControls.HtmlForm formTop;

    public MobileLayoutTop()
    {
        // PreInit fires before Load, so the theme is set before the redirect.
        this.Load += new EventHandler(Page_Load);
        this.PreInit += new EventHandler(Page_PreInit);
    }

    protected AlreRex.MvcApplication ApplicationInstance { get { return Context.ApplicationInstance as AlreRex.MvcApplication; } }
    protected System.Web.Profile.DefaultProfile Profile { get { return Context.Profile as System.Web.Profile.DefaultProfile; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            formTop.Visible = false;
            // Redirect with one argument ends the response by throwing ThreadAbortException, which
            // the empty catch cannot stop.
            Response.Redirect("LogOff.aspx");
        }
        catch (Exception) { }
    }

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme assignment during PreInit.
        this.Page.Theme = General.LoadTheme();
    }
}
