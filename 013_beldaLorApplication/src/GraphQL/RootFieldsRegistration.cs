using System.Reflection;
using HotChocolate.Configuration;
using HotChocolate.Execution.Configuration;
using HotChocolate.Types.Descriptors.Definitions;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// The *Query, *Mutation and *Subscription classes hold the root fields of one feature each; their
/// ObjectTypeExtension types do not name the root they extend. This registration attaches each of
/// them to Query, Mutation or Subscription, and makes those classes and the resolvers services, so
/// each request gets its own, with its own database context.
/// </summary>
public static class RootFieldsRegistration
{
    private static readonly string[] RootNames =
        { OperationTypeNames.Query, OperationTypeNames.Mutation, OperationTypeNames.Subscription };

    private static IEnumerable<Type> GraphQlTypes =>
        typeof(RootFieldsRegistration).Assembly.GetTypes()
                                      .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition
                                               && t.Namespace?.StartsWith(typeof(RootFieldsRegistration).Namespace!) == true);

    /// <summary>
    /// The class a root extension adds fields from, or null for any other type.
    /// </summary>
    private static Type? RootFieldsOf(Type type)
    {
        for (Type? baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
        {
            if (baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(ObjectTypeExtension<>))
            {
                Type fields = baseType.GetGenericArguments()[0];
                return RootOf(fields.Name) != null ? fields : null;
            }
        }
        return null;
    }

    private static string? RootOf(string name) => RootNames.FirstOrDefault(name.EndsWith);

    public static IRequestExecutorBuilder AddRootFields(this IRequestExecutorBuilder builder)
    {
        foreach (Type extension in GraphQlTypes.Where(t => RootFieldsOf(t) != null))
        {
            builder.AddTypeExtension(extension);
        }
        return builder.TryAddTypeInterceptor<RootTypeInterceptor>();
    }

    public static IServiceCollection AddRootFieldResolvers(this IServiceCollection services)
    {
        IEnumerable<Type> rootFields = GraphQlTypes.Select(RootFieldsOf).OfType<Type>();
        IEnumerable<Type> resolvers = GraphQlTypes.Where(t => t.Name.EndsWith("Resolver"));
        foreach (Type type in rootFields.Concat(resolvers).Distinct())
        {
            services.AddScoped(type);
        }
        return services;
    }

    /// <summary>
    /// Renames each root extension after the root its class name ends with, before the extensions
    /// are merged into the types they name.
    /// </summary>
    private sealed class RootTypeInterceptor : TypeInterceptor
    {
        public override void OnBeforeCompleteName(ITypeCompletionContext completionContext, DefinitionBase definition)
        {
            if (definition is ObjectTypeDefinition { IsExtension: true } extension
                && RootFieldsOf(completionContext.Type.GetType()) is Type rootFields)
            {
                extension.Name = RootOf(rootFields.Name)!;
            }
        }
    }
}
