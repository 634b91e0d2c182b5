// Stand-in for System.Web.Optimization (Microsoft ASP.NET Web Optimization), not the real product: only the members this project calls.
namespace System.Web.Optimization
{
    public static class BundleTable
    {
        private static readonly BundleCollection _bundles = new BundleCollection();

        public static BundleCollection Bundles
        {
            get { return _bundles; }
        }
    }
}
