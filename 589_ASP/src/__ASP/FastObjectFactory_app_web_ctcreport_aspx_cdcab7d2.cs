/*
 * Holds a factory that creates new instances of the CTC report page.
 */
namespace __ASP {
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    
    
    internal class FastObjectFactory_app_web_ctcreport_aspx_cdcab7d2 {
        private FastObjectFactory_app_web_ctcreport_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Calls the page constructor directly, without reflection.
        /// </summary>
        private static object Create_ASP_ctcreport_aspx() {
            return new ASP.ctcreport_aspx();
        }
    }
}
