/*
 * Provides a static method that creates new instances of the approval page class. The private
 * constructor stops the factory class itself from being instantiated.
 */
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_otapprovalhr_aspx_3e578c67 {
        
        private FastObjectFactory_app_web_otapprovalhr_aspx_3e578c67() {
        }
        
        private static object Create_ASP_atten_otapr_otapprovalhr_aspx() {
            return new ASP.atten_otapr_otapprovalhr_aspx();
        }
    }
}
