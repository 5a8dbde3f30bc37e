using System.Reflection;
using beldaLor.Domain.Entities;
using HotChocolate.Configuration;
using HotChocolate.Types.Descriptors;
using HotChocolate.Types.Descriptors.Definitions;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// Object types of the new model's entities show the entities' data: the methods entities declare
/// (conversions to the old model, reading modes, copies) are model logic, not fields, and the
/// navigations into the old model (a folder's permissions) stay with the old model.
/// </summary>
public sealed class EntityFieldsInterceptor : TypeInterceptor
{
    private static readonly string OldEntitiesNamespace = typeof(beldaLor.Domain.OldEntities.AccessLevel).Namespace!;

    public override void OnAfterInitialize(ITypeDiscoveryContext discoveryContext, DefinitionBase definition)
    {
        if (definition is ObjectTypeDefinition objectType && typeof(Entity).IsAssignableFrom(objectType.RuntimeType))
        {
            foreach (ObjectFieldDefinition field in objectType.Fields.Where(IsModelLogic).ToList())
            {
                objectType.Fields.Remove(field);
                foreach (TypeDependency dependency in discoveryContext.Dependencies.Where(d => SourceOf(d.Type) == SourceOf(field.Type)).ToList())
                {
                    discoveryContext.Dependencies.Remove(dependency);
                }
            }
        }
    }

    private static Type? SourceOf(TypeReference? type) => (type as ExtendedTypeReference)?.Type.Source;

    private static bool IsModelLogic(ObjectFieldDefinition field) =>
        field.Member is MethodInfo || field.Member is PropertyInfo property && IsOldEntity(property.PropertyType);

    private static bool IsOldEntity(Type type)
    {
        Type element = type.IsGenericType ? type.GetGenericArguments()[0] : type;
        return element.IsClass && element.Namespace == OldEntitiesNamespace;
    }
}
