/*
 * Offers a private static factory method that creates the leave report page with a direct
 * constructor call.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    internal class FastObjectFactory_app_web_leaveappreport_aspx_99bc4262 {
        /// <summary>
        /// The private constructor stops this class from being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_leaveappreport_aspx_99bc4262() {
        }
        private static object Create_ASP_leave_leaveappreport_aspx() {
            return new ASP.leave_leaveappreport_aspx();
        }
    }
}
