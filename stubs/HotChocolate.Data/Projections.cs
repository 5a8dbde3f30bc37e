// Stand-in for HotChocolate.Data (see Filtering.cs): [UseProjection] and the builder calls.
using System.Reflection;
using System.Runtime.CompilerServices;
using HotChocolate.Execution.Configuration;
using HotChocolate.Types;
using HotChocolate.Types.Descriptors;

namespace HotChocolate.Data
{
    /// <summary>
    /// Marks a field whose query may be narrowed to the selected fields. Here the field keeps its
    /// whole query (see Filtering.cs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class UseProjectionAttribute : ObjectFieldDescriptorAttribute
    {
        public UseProjectionAttribute([CallerLineNumber] int order = 0)
        {
            Order = order;
        }

        protected override void OnConfigure(IDescriptorContext context, IObjectFieldDescriptor descriptor, MemberInfo member)
        {
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>The data conventions of the schema builder.</summary>
    public static class HotChocolateDataRequestExecutorBuilderExtensions
    {
        /// <summary>Filter types carry their own fields here, so there is no convention to add.</summary>
        public static IRequestExecutorBuilder AddFiltering(this IRequestExecutorBuilder builder) => builder;

        /// <summary>Sort types carry their own fields here, so there is no convention to add.</summary>
        public static IRequestExecutorBuilder AddSorting(this IRequestExecutorBuilder builder) => builder;

        /// <summary>Fields keep their whole query here (see Filtering.cs).</summary>
        public static IRequestExecutorBuilder AddProjections(this IRequestExecutorBuilder builder) => builder;
    }
}
