/*
 * Code-behind for the privacy policy user control; its load handler does nothing.
 */
namespace SpineHRWeb.usercontrols
{
    using System;
    public partial class usercontrols_privacypolicy : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
