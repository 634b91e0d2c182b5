/*
 * Sends every request for this page straight to LogOff.aspx, so the page never renders any content
 * of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class AdminPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // This overload ends the response by throwing ThreadAbortException, which the runtime
            // rethrows after the catch below runs.
            Response.Redirect("LogOff.aspx");


        }
        catch (Exception Ex)
        {

        }
    }
}
