/*
 * Registers the six color zone mutations as GraphQL fields: create, update and delete for managed
 * tile signal group item zones and for axis zones. Each field returns its concrete non-null zone
 * object type and takes one required argument whose input type matches that zone kind.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.ColorZones;

public sealed class ColorZoneMutationObjectType : ObjectTypeExtension<ColorZoneMutation>
{
    protected override void Configure(IObjectTypeDescriptor<ColorZoneMutation> descriptor)
    {
        // The argument name equals the C# parameter name of the mapped method, so this call
        // reconfigures the argument HotChocolate infers rather than adding a second one; renaming
        // either side alone breaks that match.
        descriptor.Field(mut => mut.UpdateManagedTileSignalGroupItemColorZone(default))
            .Name("updateManagedTileSignalGroupItemColorZone")
            .Type<NonNullType<ManagedTileSignalGroupItemColorZoneObjectType>>()
            .Argument("managedTileSignalGroupItemColorZoneRequest", b => b.Type<NonNullType<ManagedTileSignalGroupItemColorZoneRequestInputObjectType>>());

        descriptor.Field(mut => mut.CreateManagedTileSignalGroupItemColorZone(default))
            .Name("createManagedTileSignalGroupItemColorZone")
            .Type<NonNullType<ManagedTileSignalGroupItemColorZoneObjectType>>()
            .Argument("managedTileSignalGroupItemColorZoneRequest", b => b.Type<NonNullType<ManagedTileSignalGroupItemColorZoneRequestInputObjectType>>());

        descriptor.Field(mut => mut.DeleteManagedTileSignalGroupItemColorZone(default))
            .Name("deleteManagedTileSignalGroupItemColorZone")
            .Type<NonNullType<ManagedTileSignalGroupItemColorZoneObjectType>>()
            .Argument("managedTileSignalGroupItemColorZoneRequest", b => b.Type<NonNullType<ManagedTileSignalGroupItemColorZoneRequestInputObjectType>>());

        // The axis fields follow the same pattern as the managed tile fields and differ only in
        // object type, input type and argument name.
        descriptor.Field(mut => mut.UpdateAxisColorZone(default))
            .Name("updateAxisColorZone")
            .Type<NonNullType<AxisColorZoneObjectType>>()
            .Argument("axisColorZoneRequest", b => b.Type<NonNullType<AxisColorZoneRequestInputObjectType>>());

        descriptor.Field(mut => mut.CreateAxisColorZone(default))
            .Name("createAxisColorZone")
            .Type<NonNullType<AxisColorZoneObjectType>>()
            .Argument("axisColorZoneRequest", b => b.Type<NonNullType<AxisColorZoneRequestInputObjectType>>());

        descriptor.Field(mut => mut.DeleteAxisColorZone(default))
            .Name("deleteAxisColorZone")
            .Type<NonNullType<AxisColorZoneObjectType>>()
            .Argument("axisColorZoneRequest", b => b.Type<NonNullType<AxisColorZoneRequestInputObjectType>>());
    }
}
