using System;
using System.Collections.Generic;

namespace TALDAREN.Tools.Infrastructure
{
    /// <summary>
    /// Registry of the services that the library's caller provides (e.g. the IPathResolver that Globals asks for).
    /// </summary>
    public static class Services
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Registers (or replaces) the service of type T.
        /// </summary>
        public static void Register<T>(T service)
        {
            lock (services)
            {
                services[typeof(T)] = service;
            }
        }

        /// <summary>
        /// Returns the registered service of type T, or null if none is registered.
        /// </summary>
        public static T GetService<T>()
        {
            lock (services)
            {
                object service;
                return services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
            }
        }
    }
}
