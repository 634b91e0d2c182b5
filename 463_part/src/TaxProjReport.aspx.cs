/*
 * Redirects every request for this page to LogOff.aspx, so no report content is rendered.
 */
using BridaFen;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class TaxProjReport : System.Web.UI.Page
{

    private TaxProjection objTaxProj = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // This overload ends the response, so nothing after it on the page runs.
        Response.Redirect("LogOff.aspx");
    }
}
