/*
 * On first load, blanks the master page's name label and sends the browser on to
 * CandidateMaster.aspx, adding an encoded profile-view parameter when the session holds a
 * candidate ID.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CyleZa;
using System.Text;

public partial class dashboard : System.Web.UI.Page
{
    StringBuilder sb = null;
    DashBoardReport objDashboard = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Label lblMasterName = (Label)this.Page.Master.FindControl("lblMasterName1");
            lblMasterName.Text = "";

            // A missing session value converts to an empty string, so it takes the plain redirect.
            if (Convert.ToString(Session["CandidateID"]) != "")
            {
                Response.Redirect("CandidateMaster.aspx?Profile=" + General.EncodeData("ViewProfile"), true);
                
            }
            
            else
            {
                Response.Redirect("CandidateMaster.aspx", true);
            }
        }
        
    }
}
