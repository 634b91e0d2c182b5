/*
 * Ends the current session on load by calling General.ClearAllSession and then abandoning the
 * session, after PreInit has applied a theme.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class SessionExp : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        General.ClearAllSession();
        Session.Abandon();
    }

    void Page_PreInit(Object sender, EventArgs e) {
        // ASP.NET only accepts Page.Theme during PreInit and throws if it is set later.
        this.Page.Theme = General.LoadTheme();
    }
}
