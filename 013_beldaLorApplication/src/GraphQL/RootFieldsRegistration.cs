using HotChocolate.Configuration;
using HotChocolate.Execution.Configuration;
using HotChocolate.Types.Descriptors.Definitions;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// The *Query, *Mutation and *Subscription classes hold the root fields of one feature each; their
/// ObjectTypeExtension types (where a feature has one) do not name the root they extend. This
/// registration attaches each class to Query, Mutation or Subscription, through its extension type
/// or, where it has none, with the fields its members give, and makes those classes and the
/// resolvers services, resolved for each request.
/// </summary>
public static class RootFieldsRegistration
{
    private static readonly string[] RootNames =
        { OperationTypeNames.Query, OperationTypeNames.Mutation, OperationTypeNames.Subscription };

    private static readonly List<Type> GraphQlTypes =
        typeof(RootFieldsRegistration).Assembly.GetTypes()
                                      .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.IsNested
                                               && t.Namespace?.StartsWith(typeof(RootFieldsRegistration).Namespace!) == true)
                                      .ToList();

    private static readonly List<Type> RootFieldClasses =
        GraphQlTypes.Where(t => RootOf(t.Name) != null && !RootNames.Contains(t.Name) && !typeof(ITypeSystemMember).IsAssignableFrom(t))
                    .ToList();

    private static string? RootOf(string name) => RootNames.FirstOrDefault(name.EndsWith);

    /// <summary>
    /// The class a root extension adds fields from, or null for any other type.
    /// </summary>
    private static Type? RootFieldsOf(Type type)
    {
        for (Type? baseType = type; baseType != null; baseType = baseType.BaseType)
        {
            if (baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(ObjectTypeExtension<>))
            {
                Type fields = baseType.GetGenericArguments()[0];
                return RootFieldClasses.Contains(fields) ? fields : null;
            }
        }
        return null;
    }

    public static IRequestExecutorBuilder AddRootFields(this IRequestExecutorBuilder builder)
    {
        foreach (Type rootFields in RootFieldClasses)
        {
            builder.AddTypeExtension(GraphQlTypes.FirstOrDefault(t => RootFieldsOf(t) == rootFields)
                                     ?? typeof(ObjectTypeExtension<>).MakeGenericType(rootFields));
        }
        return builder.TryAddTypeInterceptor<RootTypeInterceptor>();
    }

    public static IServiceCollection AddRootFieldResolvers(this IServiceCollection services)
    {
        foreach (Type type in RootFieldClasses.Concat(GraphQlTypes.Where(t => t.Name.EndsWith("Resolver"))))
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
