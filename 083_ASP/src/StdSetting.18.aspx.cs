/*
 * Reloads the dashboard settings when the dashboard dropdown changes, and sends any exception to a
 * shared global before redirecting to an error page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class StdSetting : System.Web.UI.Page
{
    protected void ddlDashboard_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillDashboardSettings();
        }
        catch (Exception exp)
        {

            // Set before redirecting, because Response.Redirect ends the current request by
            // default.
            SpineCommon.GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
