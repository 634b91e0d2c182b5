/*
 * Code-behind that applies the theme from General.LoadTheme during PreInit; Page_Load does
 * nothing.
 */
using System;
using System.Web.UI;

public class MISHR_ManagerDesk : Page, System.Web.SessionState.IRequiresSessionState
{
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
