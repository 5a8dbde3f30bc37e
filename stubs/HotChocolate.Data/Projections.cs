// Stand-in for HotChocolate.Data (see Filtering.cs): [UseProjection] and the builder calls.
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using HotChocolate.Execution.Configuration;
using HotChocolate.Execution.Processing;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using HotChocolate.Types.Descriptors;

namespace HotChocolate.Data
{
    /// <summary>
    /// Narrows the query a field returns to what the GraphQL selection asks: a Select that builds
    /// each item anew from its selected properties, the selected navigations and lists built the
    /// same way, so that the query reads them all at once.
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
            descriptor.Use(next => async resolverContext =>
            {
                await next(resolverContext);
                if (resolverContext.Result is IQueryable query)
                {
                    ParameterExpression item = Expression.Parameter(query.ElementType, "item");
                    LambdaExpression selector = Expression.Lambda(New(item, resolverContext.Selection, resolverContext), item);
                    resolverContext.Result = query.Provider.CreateQuery(
                        Expression.Call(typeof(Queryable), nameof(Queryable.Select), new[] { item.Type, item.Type }, query.Expression, Expression.Quote(selector)));
                }
            });
        }

        /// <summary>
        /// The selected object built anew: for each kind the field's type may stand for (the type
        /// itself, or the members of a union), an instance of its runtime type that holds the
        /// properties the selection reads of that kind.
        /// </summary>
        private static Expression New(Expression source, ISelection selection, IResolverContext context)
        {
            INamedType type = selection.Type.NamedType();
            IEnumerable<ObjectType> kinds = type is ObjectType objectType ? new[] { objectType } : context.Schema.GetPossibleTypes(type);
            Expression built = Expression.Default(source.Type);
            foreach (ObjectType kind in kinds.Where(k => source.Type.IsAssignableFrom(k.RuntimeType)))
            {
                Expression typed = Expression.Convert(source, kind.RuntimeType);
                List<MemberAssignment> bindings =
                    context.GetSelections(kind, selection)
                           .Where(s => s.Field.Member is PropertyInfo { CanWrite: true })
                           .DistinctBy(s => s.Field.Member)
                           .Select(s => Expression.Bind(s.Field.Member!, Value(Expression.Property(typed, (PropertyInfo)s.Field.Member!), s, context)))
                           .ToList();
                // A kind of which no property is selected (its __typename alone) is read as it is.
                Expression instance = Expression.Convert(bindings.Count == 0 ? typed : Expression.MemberInit(Expression.New(kind.RuntimeType), bindings), source.Type);
                built = type is ObjectType ? instance : Expression.Condition(Expression.TypeIs(source, kind.RuntimeType), instance, built);
            }
            return Expression.Condition(Expression.Equal(source, Expression.Default(source.Type)), Expression.Default(source.Type), built);
        }

        /// <summary>
        /// A selected property: a leaf as it is, an object built anew, a list of objects as a list
        /// (an array for an array property) of its items built anew.
        /// </summary>
        private static Expression Value(MemberExpression property, ISelection selection, IResolverContext context)
        {
            if (selection.SelectionSet == null)
            {
                return property;
            }
            if (!selection.Type.IsListType())
            {
                return New(property, selection, context);
            }
            Type itemType = property.Type.IsArray ? property.Type.GetElementType()! : property.Type.GetGenericArguments()[0];
            ParameterExpression item = Expression.Parameter(itemType, "item");
            Expression items = Expression.Call(typeof(Enumerable), nameof(Enumerable.Select), new[] { itemType, itemType },
                                               property, Expression.Lambda(New(item, selection, context), item));
            return Expression.Convert(Expression.Call(typeof(Enumerable), property.Type.IsArray ? nameof(Enumerable.ToArray) : nameof(Enumerable.ToList),
                                                      new[] { itemType }, items), property.Type);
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

        /// <summary>Each [UseProjection] field projects its own query, so there is no convention to add.</summary>
        public static IRequestExecutorBuilder AddProjections(this IRequestExecutorBuilder builder) => builder;
    }
}
