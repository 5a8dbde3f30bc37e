using System.Reflection;
using AutoMapper;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// The maps from the GraphQL requests to the entities the resolvers create and update: each request
/// class that has a static ConfigureMapping(Profile) adds its own. A request never sets the id of
/// the entity it maps to: a resolver gives a new entity a new id and finds an existing one by id.
/// </summary>
public sealed class GraphQlMappingProfile : Profile
{
    public GraphQlMappingProfile()
    {
        ShouldMapProperty = property => property.GetMethod?.IsPublic == true && property.Name != nameof(Entity.Id);

        IEnumerable<MethodInfo> configureMappings = typeof(GraphQlMappingProfile).Assembly.GetTypes()
            .Where(t => t.Namespace?.StartsWith(typeof(GraphQlMappingProfile).Namespace!) == true)
            .Select(t => t.GetMethod("ConfigureMapping", BindingFlags.Public | BindingFlags.Static, new[] { typeof(Profile) }))
            .OfType<MethodInfo>();

        foreach (MethodInfo configureMapping in configureMappings)
        {
            configureMapping.Invoke(null, new object[] { this });
        }
    }
}
