/*
 * Page class built on LeaveCancelList, with automatic event wireup turned off.
 */
using AjaxControlToolkit;
using SpineUserSetup;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavecancellist_aspx : global::LeaveCancelList
    {
        /// <summary>
        /// Returning false stops ASP.NET from binding handlers such as Page_Load by their names.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
    }
}
