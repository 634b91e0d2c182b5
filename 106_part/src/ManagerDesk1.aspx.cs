/*
 * Copies the filter and req query-string values into the hdnReq hidden field on each page load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class ManagerDesk : System.Web.UI.Page
{
    protected HiddenField hdnReq;

    public ManagerDesk()
    {
        Load += Page_Load;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["filter"] != null)
            hdnReq.Value = Request.QueryString["filter"];

        // Runs after the filter assignment, so filter=open&req=5 yields "open&req=5"; without
        // filter, it appends to whatever value the field already holds.
        if (Request.QueryString["req"] != null)
            hdnReq.Value += "&req=" + Request.QueryString["req"];
    }
}
