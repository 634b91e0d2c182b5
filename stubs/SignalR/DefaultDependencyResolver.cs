// Stand-in for Microsoft.AspNet.SignalR (DefaultDependencyResolver), not the real product: keeps the registered factories.
using System;
using System.Collections.Generic;

namespace Microsoft.AspNet.SignalR
{
    public class DefaultDependencyResolver : IDependencyResolver
    {
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        public void Register(Type serviceType, Func<object> activator)
        {
            lock (_factories)
            {
                _factories[serviceType] = activator;
            }
        }
    }
}
