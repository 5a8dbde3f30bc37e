/*
 * Binds TileSignalGroupRequest as a GraphQL input type through the shared entity request input
 * base.
 */
namespace beldaLor.Application.GraphQL.TileSignalGroups;

public class TileSignalGroupRequestInputObjectType : EntityRequestInputObjectType<TileSignalGroupRequest>
{
}
