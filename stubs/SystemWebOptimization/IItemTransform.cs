// Stand-in for System.Web.Optimization (Microsoft ASP.NET Web Optimization), not the real product: only the members this project calls.
namespace System.Web.Optimization
{
    public interface IItemTransform
    {
        string Process(string includedVirtualPath, string input);
    }
}
