/*
 * Answers every request for this page by redirecting the browser to start_new.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class startnew : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This single-argument overload ends the response, so nothing after it runs.
        Response.Redirect("start_new.aspx");
    }
}
