/*
 * Holds a static method that creates a new taxcalculator_aspx instance. The private constructor
 * keeps the holder itself from being instantiated.
 */
namespace __ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;

    internal class FastObjectFactory_app_web_taxcalculator_aspx_cdcab7d2
    {
        private FastObjectFactory_app_web_taxcalculator_aspx_cdcab7d2()
        {
        }

        private static object Create_ASP_taxcalculator_aspx()
        {
            return new taxcalculator_aspx();
        }
    }
}
