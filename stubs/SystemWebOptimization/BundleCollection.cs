// Stand-in for System.Web.Optimization (Microsoft ASP.NET Web Optimization), not the real product: only the members this project calls.
// No bundle is registered by the project, so the collection carries no members.
namespace System.Web.Optimization
{
    public class BundleCollection
    {
    }
}
