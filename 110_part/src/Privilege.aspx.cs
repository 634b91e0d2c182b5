/*
 * Tells the user their role cannot view the page, then clears and abandons their session.
 */
using System;
using System.Web;
using System.Web.SessionState;


public partial class Privilege : System.Web.UI.Page, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "You do not have sufficient  privileges (ROLE) to view this page.";
        General.ClearAllSession();
        Session.Abandon();
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only allows Page.Theme to be set during PreInit or earlier; setting it later
        // throws.
        Page.Theme = General.LoadTheme(); 
    }
}
