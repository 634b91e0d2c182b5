// Stand-in for Microsoft.AspNet.SignalR (IUserIdProvider), not the real product: only the members this project calls.
namespace Microsoft.AspNet.SignalR
{
    public interface IUserIdProvider
    {
        string GetUserId(IRequest request);
    }
}
