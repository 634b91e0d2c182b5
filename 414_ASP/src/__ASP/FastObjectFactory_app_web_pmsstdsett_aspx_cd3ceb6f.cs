/*
 * Creates the page object with a direct constructor call. The private constructor prevents
 * instances of the factory, and the static Create_ASP_pms_pmsstdsett_aspx returns a new
 * ASP.pms_pmsstdsett_aspx.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_pmsstdsett_aspx_cd3ceb6f
    {
        private FastObjectFactory_app_web_pmsstdsett_aspx_cd3ceb6f() {
        }
        
        private static object Create_ASP_pms_pmsstdsett_aspx() {
            return new ASP.pms_pmsstdsett_aspx();
        }
    }
}
