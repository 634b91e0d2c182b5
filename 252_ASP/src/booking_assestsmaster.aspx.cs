/*
 * Gives the page's four buttons a client-side hover effect by attaching mouse-over and mouse-out
 * handlers that swap their CSS class.
 */
#region NameSpaces

using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

#endregion

public partial class Booking_AssestsMaster : System.Web.UI.Page
{
    #region SetStyles

    /// <summary>
    /// The attributes only reach the browser if this runs before the buttons render.
    /// </summary>
    protected void SetStyles()
    {
        // Assigning className replaces every class on the button, and mouse-out puts back only the
        // base class.
        btnSubmit.Attributes.Add("OnMouseOver", "this.className='SpineCommonButtonHover'");
        btnSubmit.Attributes.Add("OnMouseOut", "this.className='SpineCommonButton'");

        btnClose.Attributes.Add("OnMouseOver", "this.className='SpineCommonButtonHover'");
        btnClose.Attributes.Add("OnMouseOut", "this.className='SpineCommonButton'");

        btnYes.Attributes.Add("OnMouseOver", "this.className='SpineCommonButtonHover'");
        btnYes.Attributes.Add("OnMouseOut", "this.className='SpineCommonButton'");

        // A button given the hover handler but not the mouse-out one keeps the hover style after
        // the pointer leaves.
        btnNO.Attributes.Add("OnMouseOver", "this.className='SpineCommonButtonHover'");
        btnNO.Attributes.Add("OnMouseOut", "this.className='SpineCommonButton'");

    }
    #endregion


}
