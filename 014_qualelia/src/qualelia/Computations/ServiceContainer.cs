/*
 * Service registry built on a SimpleInjector Container. It keeps singleton, transient and
 * collection-transient registrations in concurrent maps keyed by service type, and each entry is
 * tagged with an int index. The one-type Add methods forward to their two-argument overloads with
 * the type as both service and implementation. Every Add method and UseServiceProvider return the
 * container, so calls can be chained.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using SimpleInjector;
using SimpleInjector.Lifestyles;

namespace qualelia.Computations
{
    /// <summary>
    /// Simple service container API that can be used to build up dependencies for consumers.
    /// <para>In most cases, consumers should be using the built in <see cref="Default"/> container.</para>
    /// </summary>
    public sealed partial class ServiceContainer : IDisposable, IServiceProvider
    {
        /// <summary>
        /// One shared instance, created when the type is initialized.
        /// </summary>
        public static readonly ServiceContainer Default = new ServiceContainer();
        
        private static int ServiceIndex;
        /// <summary>
        /// The counter is static, so indexes are unique across all containers.
        /// Interlocked.Increment makes each step atomic: the first call returns 1, and after
        /// int.MaxValue the counter wraps to int.MinValue.
        /// </summary>
        private static int GetNextServiceIndex() => Interlocked.Increment(ref ServiceIndex);

        private IServiceProvider ServiceProvider { get; set; }
        private Container Container { get; }
        private ConcurrentDictionary<Type, KeyValuePair<int, object>> SingletonObjectMap { get; }
        private ConcurrentDictionary<Type, KeyValuePair<int, Type>> SingletonTypeMap { get; }
        /// <summary>
        /// Per service type, an index paired with an inner map from int to registered type.
        /// </summary>
        private ConcurrentDictionary<Type, KeyValuePair<int, ConcurrentDictionary<int, object>>> CollectionTransientObjectMap { get; }
        private ConcurrentDictionary<Type, KeyValuePair<int, ConcurrentDictionary<int, Type>>> CollectionTransientTypeMap { get; }
        private ConcurrentDictionary<Type, KeyValuePair<int, object>> TransientObjectMap { get; }
        private ConcurrentDictionary<Type, KeyValuePair<int, Type>> TransientTypeMap { get; }

        public ServiceContainer AddDataDescriptor(Type dataDescriptorType)
        {
            AddDataDescriptor(dataDescriptorType, dataDescriptorType);
            return this;
        }
        public ServiceContainer AddDataConverter(Type dataConverterType)
        {
            AddDataConverter(dataConverterType, dataConverterType);
            return this;
        }
        public ServiceContainer AddFunctionOptimizer(Type functionOptimizerType)
        {
            AddFunctionOptimizer(functionOptimizerType, functionOptimizerType);
            return this;
        }
        public ServiceContainer AddFunctionMiddleware(Type functionMiddlewareType)
        {
            AddFunctionMiddleware(functionMiddlewareType, functionMiddlewareType);
            return this;
        }
        public ServiceContainer UseServiceProvider(IServiceProvider serviceProvider)
        {
            // Replaces any earlier provider with the argument as given, null included.
            ServiceProvider = serviceProvider;
            return this;
        }

    }
}
