/*
 * Loading this page redirects the browser to LogOff.aspx.
 */
using System;

public partial class AdminMain : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Any exception raised by the redirect is caught and dropped.
        try
        {
            Response.Redirect("LogOff.aspx");
        }
        catch (Exception)
        {
        }
    }
}
