// Stand-in for Microsoft.AspNet.SignalR's OWIN extension MapSignalR, not the real product: there is no SignalR server here,
// so mapping adds nothing to the pipeline.
namespace Owin
{
    public static class OwinExtensions
    {
        public static IAppBuilder MapSignalR(this IAppBuilder builder)
        {
            return builder;
        }
    }
}
