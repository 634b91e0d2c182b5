/*
 * Each page load puts the current visitor's photo path, named from the session visitor id, into a
 * hidden field for the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class camerawin : System.Web.UI.Page
{
    #region  IMAGE-PATH

    private string VisiterPass_imgPath = "/VisitorPhoto";

    #endregion


    protected void Page_Load(object sender, EventArgs e)
    {

        // If there is no session visitor id, Convert.ToString yields an empty string, so the file
        // name becomes "Img.jpg".
        hdnImageUrl.Value= General.GetUserDataPath(VisiterPass_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".jpg"); 
    }
}
