/*
 * Master page whose only behavior is a link handler that sends the leave user guide PDF from the
 * MIS_Resource_Files folder to the browser as a download.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DALTETECSecurityController;
using System.IO;
public partial class MasterPg : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {

        
    }
    protected void lnkUserGuide_Click(object sender, EventArgs e)
    {
        HttpContext.Current.Response.ContentType = "application/pdf";
        HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=Leave_User_Guide.pdf");
        HttpContext.Current.Response.TransmitFile(Path.Combine(Server.MapPath("~/MIS_Resource_Files"), "Leave_User_Guide.pdf"));
        // Ending the response keeps the page's own markup from being appended after the PDF bytes.
        HttpContext.Current.Response.End();
    }
}
