// Stand-in for Microsoft.AspNet.SignalR (GlobalHost), not the real product: only the members this project calls.
namespace Microsoft.AspNet.SignalR
{
    public static class GlobalHost
    {
        private static readonly IDependencyResolver _resolver = new DefaultDependencyResolver();

        public static IDependencyResolver DependencyResolver
        {
            get { return _resolver; }
        }
    }
}
