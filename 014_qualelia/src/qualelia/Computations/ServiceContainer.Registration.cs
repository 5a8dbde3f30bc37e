using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using SimpleInjector;

namespace qualelia.Computations
{
    /// <summary>
    /// Registration and lookup half of <see cref="ServiceContainer"/>: each Add* call files an
    /// implementation under its service type with a process-wide index; lookups create the
    /// implementations through the SimpleInjector container and fall back to the provider set by
    /// <see cref="UseServiceProvider"/>.
    /// </summary>
    public sealed partial class ServiceContainer
    {
        public ServiceContainer()
        {
            Container = new Container();
            SingletonObjectMap = new ConcurrentDictionary<Type, KeyValuePair<int, object>>();
            SingletonTypeMap = new ConcurrentDictionary<Type, KeyValuePair<int, Type>>();
            CollectionTransientObjectMap = new ConcurrentDictionary<Type, KeyValuePair<int, ConcurrentDictionary<int, object>>>();
            CollectionTransientTypeMap = new ConcurrentDictionary<Type, KeyValuePair<int, ConcurrentDictionary<int, Type>>>();
            TransientObjectMap = new ConcurrentDictionary<Type, KeyValuePair<int, object>>();
            TransientTypeMap = new ConcurrentDictionary<Type, KeyValuePair<int, Type>>();
        }

        public ServiceContainer AddDataDescriptor(Type serviceType, Type implementationType) => AddCollectionType(serviceType, implementationType);
        public ServiceContainer AddDataConverter(Type serviceType, Type implementationType) => AddCollectionType(serviceType, implementationType);
        public ServiceContainer AddFunctionOptimizer(Type serviceType, Type implementationType) => AddCollectionType(serviceType, implementationType);
        public ServiceContainer AddFunctionMiddleware(Type serviceType, Type implementationType) => AddCollectionType(serviceType, implementationType);

        private ServiceContainer AddCollectionType(Type serviceType, Type implementationType)
        {
            if (!serviceType.IsAssignableFrom(implementationType))
                throw new ArgumentException($"{implementationType} does not implement {serviceType}", nameof(implementationType));
            var entry = CollectionTransientTypeMap.GetOrAdd(serviceType, _ => new KeyValuePair<int, ConcurrentDictionary<int, Type>>(GetNextServiceIndex(), new ConcurrentDictionary<int, Type>()));
            entry.Value[GetNextServiceIndex()] = implementationType;
            return this;
        }

        /// <summary>
        /// A request for IEnumerable&lt;T&gt; yields every implementation filed under T, in
        /// registration order; a request for T yields the last one filed.
        /// </summary>
        public object GetService(Type serviceType)
        {
            if (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                var itemType = serviceType.GetGenericArguments()[0];
                if (CollectionTransientTypeMap.TryGetValue(itemType, out var items))
                {
                    var created = items.Value.OrderBy(item => item.Key).Select(item => Container.GetInstance(item.Value)).ToArray();
                    var result = Array.CreateInstance(itemType, created.Length);
                    Array.Copy(created, result, created.Length);
                    return result;
                }
            }
            else if (CollectionTransientTypeMap.TryGetValue(serviceType, out var items) && !items.Value.IsEmpty)
            {
                return Container.GetInstance(items.Value.OrderBy(item => item.Key).Last().Value);
            }
            return ServiceProvider?.GetService(serviceType);
        }

        public void Dispose()
        {
            Container.Dispose();
        }
    }
}
