/*
 * Supplies a static method that returns a new template-design page instance; the private
 * constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP {
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Xml.XPath;
    
    
    internal class FastObjectFactory_app_web_templatedesign_aspx_ca98a9a0 {
        
        private FastObjectFactory_app_web_templatedesign_aspx_ca98a9a0() {
        }
        
        private static object Create_ASP_adm_templatedesign_aspx() {
            return new ASP.adm_templatedesign_aspx();
        }
    }
}
