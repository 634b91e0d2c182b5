// Stand-in for Microsoft.AspNet.SignalR (IDependencyResolver), not the real product: only the members this project calls.
using System;

namespace Microsoft.AspNet.SignalR
{
    public interface IDependencyResolver
    {
        void Register(Type serviceType, Func<object> activator);
    }
}
