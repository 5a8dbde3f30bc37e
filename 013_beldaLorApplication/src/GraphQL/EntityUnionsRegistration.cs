using beldaLor.Domain.Entities;
using HotChocolate.Configuration;
using HotChocolate.Execution.Configuration;
using HotChocolate.Types.Descriptors;
using HotChocolate.Types.Descriptors.Definitions;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// Each abstract entity base X (FolderItem, Tile, Filter, …) has its union XUnionType: fields that
/// name X take that union, and its members are the object types of X's concrete kinds, so that
/// `... on Dashboard` reads the concrete kinds.
/// </summary>
public static class EntityUnionsRegistration
{
    /// <summary>The abstract base each union is named after.</summary>
    private static readonly Dictionary<Type, Type> Unions =
        typeof(EntityUnionsRegistration).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(UnionType)) && t.Namespace?.StartsWith(typeof(EntityUnionsRegistration).Namespace!) == true)
            .Select(union => (union, entityBase: typeof(Entity).Assembly.GetTypes()
                                                     .FirstOrDefault(t => t.IsAbstract && t.IsSubclassOf(typeof(Entity)) && t.Name + "UnionType" == union.Name)))
            .Where(u => u.entityBase != null)
            .ToDictionary(u => u.union, u => u.entityBase!);

    public static IRequestExecutorBuilder AddEntityUnions(this IRequestExecutorBuilder builder)
    {
        foreach ((Type union, Type entityBase) in Unions)
        {
            builder.BindRuntimeType(entityBase, union);
        }
        return builder.TryAddTypeInterceptor<UnionMembersInterceptor>();
    }

    private static IEnumerable<Type> Kinds(Type entityBase) =>
        entityBase.Assembly.GetTypes().Where(kind => !kind.IsAbstract && kind.IsSubclassOf(entityBase));

    private sealed class UnionMembersInterceptor : TypeInterceptor
    {
        public override void OnAfterInitialize(ITypeDiscoveryContext discoveryContext, DefinitionBase definition)
        {
            if (definition is UnionTypeDefinition union && Unions.TryGetValue(discoveryContext.Type.GetType(), out Type? entityBase))
            {
                foreach (Type kind in Kinds(entityBase))
                {
                    TypeReference member = discoveryContext.TypeInspector.GetTypeRef(kind, TypeContext.Output);
                    union.Types.Add(member);
                    discoveryContext.Dependencies.Add(new TypeDependency(member));
                }
            }
        }
    }
}
