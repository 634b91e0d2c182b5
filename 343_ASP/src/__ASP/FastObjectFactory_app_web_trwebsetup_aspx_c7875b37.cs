/*
 * Offers a private static method that returns a new training_trwebsetup_aspx page. Its constructor
 * is private.
 */
namespace __ASP
{
    internal class FastObjectFactory_app_web_trwebsetup_aspx_c7875b37
    {
        private FastObjectFactory_app_web_trwebsetup_aspx_c7875b37()
        {
        }

        private static object Create_ASP_training_trwebsetup_aspx()
        {
            return new ASP.training_trwebsetup_aspx();
        }
    }
}
