/*
 * Sends every request for this page on to the logoff page during load; the error and pre-init
 * handlers are empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BrasaRo;

public partial class Blank : System.Web.UI.Page
{
    static Sickness obj;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // With one argument, Response.Redirect ends the response by raising
            // ThreadAbortException, which reaches the catch below.
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception ex)
        {

        }


    }

    protected void Page_Error(object sender, EventArgs e)
    {
    }


    private void Page_PreInit(Object sender, EventArgs e)
    {
    }
}
