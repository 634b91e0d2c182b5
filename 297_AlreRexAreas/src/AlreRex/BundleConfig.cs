using System.Web.Optimization;

namespace AlreRex
{
    public class BundleConfig
    {
        /// <summary>
        /// Registers the script and style bundles. No script or style sheet ships with the project and no view names a
        /// bundle, so there is none to register.
        /// </summary>
        public static void RegisterBundles(BundleCollection bundles)
        {
        }
    }
}
