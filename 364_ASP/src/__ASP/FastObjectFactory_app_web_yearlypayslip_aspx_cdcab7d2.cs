/*
 * Provides a private constructor and one static method, which builds a new yearly payslip page
 * instance with its parameterless constructor.
 */
namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_yearlypayslip_aspx_cdcab7d2 类。此类提供所有对象的创建方法。
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_yearlypayslip_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_yearlypayslip_aspx_cdcab7d2() {
        }
        
        private static object Create_ASP_yearlypayslip_aspx() {
            return new ASP.yearlypayslip_aspx();
        }
    }
}
