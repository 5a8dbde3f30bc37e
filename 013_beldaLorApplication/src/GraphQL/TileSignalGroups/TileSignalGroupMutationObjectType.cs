/*
 * Adds the fields inferred from TileSignalGroupMutation to an existing GraphQL object type.
 */
namespace beldaLor.Application.GraphQL.TileSignalGroups;

public sealed class TileSignalGroupMutationObjectType : ObjectTypeExtension<TileSignalGroupMutation>
{
}
