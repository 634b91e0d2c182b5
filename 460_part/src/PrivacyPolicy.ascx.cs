/*
 * Points the privacy control's image at a version-specific folder; for example, version 3 gives
 * navbar_files/V3/Images/chrome.png.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserControls_PrivacyPolicy : System.Web.UI.UserControl
{

    protected void Page_Load(object sender, EventArgs e)
    {
        Int64 iVersion = BrasaRoComFun.iVersion;
        imgPrivacy.ImageUrl = "navbar_files/V" + iVersion + "/Images/chrome.png";
    }


}
