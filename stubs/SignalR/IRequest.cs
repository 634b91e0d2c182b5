// Stand-in for Microsoft.AspNet.SignalR (IRequest), not the real product: only the members this project calls.
using System.Security.Principal;

namespace Microsoft.AspNet.SignalR
{
    public interface IRequest
    {
        IPrincipal User { get; }
    }
}
