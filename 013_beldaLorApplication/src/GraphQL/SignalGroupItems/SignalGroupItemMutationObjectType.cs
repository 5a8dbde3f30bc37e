/*
 * Adds the item-creating mutation fields to the GraphQL type bound to SignalGroupItemMutation; it
 * extends that type rather than defining a new one. Each of the 22 fields points at one Create
 * method and declares exactly one argument. That argument is a non-null input object type that
 * maps the matching request class. The blocks differ only in method, request class and input type.
 * HotChocolate binds argument values to resolver parameters by name, so a parameter rename must be
 * matched here. The second parameter of each method gets no argument declared here.
 */
using HotChocolate.Types;
using beldaLor.Application.GraphQL.Computations;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    /// <summary>
    /// Configure runs once while the schema is being built, not on each request.
    /// </summary>
    public sealed class SignalGroupItemMutationObjectType : ObjectTypeExtension<SignalGroupItemMutation>
    {
        /// <summary>
        /// Each lambda only names a method and is never run, so the default! arguments are
        /// placeholders. nameof gives only the last identifier as text, so each argument is named
        /// after its request class, as the method's parameter is.
        /// </summary>
        protected override void Configure(IObjectTypeDescriptor<SignalGroupItemMutation> descriptor)
        {
            // NonNullType makes GraphQL validation reject a request that omits this argument or
            // passes null. The Create method therefore is not run for that request.
            descriptor.Field(_ => _.CreateDatFileSignalGroup(default!, default!))
                .Argument(nameof(DatFileSignalGroupRequest),
                    a => a.Type<NonNullType<DatFileSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileExpressionGroup(default!, default!))
                .Argument(nameof(DatFileExpressionGroupRequest),
                    a => a.Type<NonNullType<DatFileExpressionGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignalGroup(default!, default!))
                .Argument(nameof(HdTimeSignalGroupRequest),
                    a => a.Type<NonNullType<HdTimeSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventStore(default!, default!))
                .Argument(nameof(HdEventStoreRequest),
                    a => a.Type<NonNullType<HdEventStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodStore(default!, default!))
                .Argument(nameof(HdTimePeriodStoreRequest),
                    a => a.Type<NonNullType<HdTimePeriodStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileVector(default!, default!))
                .Argument(nameof(SegmentFileVectorRequest),
                    a => a.Type<NonNullType<SegmentFileVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateFunction(default!, default!))
                .Argument(nameof(FunctionRequest),
                    a => a.Type<NonNullType<FunctionRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateColumn(default!, default!))
                .Argument(nameof(ColumnRequest),
                    a => a.Type<NonNullType<ColumnRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventGroup(default!, default!))
                .Argument(nameof(HdEventGroupRequest),
                    a => a.Type<NonNullType<HdEventGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEvent(default!, default!))
                .Argument(nameof(HdEventRequest),
                    a => a.Type<NonNullType<HdEventRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileInfoFieldGroup(default!, default!))
                .Argument(nameof(DatFileInfoFieldGroupRequest),
                    a => a.Type<NonNullType<DatFileInfoFieldGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSet(default!, default!))
                .Argument(nameof(SegmentFileSetRequest),
                    a => a.Type<NonNullType<SegmentFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignalGroup(default!, default!))
                .Argument(nameof(SegmentFileSignalGroupRequest),
                    a => a.Type<NonNullType<SegmentFileSignalGroupRequestInputObjectType>>());

            // The argument is named HdVectorRequest, after its request class, not after the method
            // CreateHdVectorTime; clients must send it under that name.
            descriptor.Field(_ => _.CreateHdVectorTime(default!, default!))
                .Argument(nameof(HdVectorRequest),
                    a => a.Type<NonNullType<HdVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileGroup(default!, default!))
                .Argument(nameof(DatFileGroupRequest),
                    a => a.Type<NonNullType<DatFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventField(default!, default!))
                .Argument(nameof(HdEventFieldRequest),
                    a => a.Type<NonNullType<HdEventFieldRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualGroup(default!, default!))
                .Argument(nameof(VirtualGroupRequest),
                    a => a.Type<NonNullType<VirtualGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateTable(default!, default!))
                .Argument(nameof(TableRequest),
                    a => a.Type<NonNullType<TableRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeStore(default!, default!))
                .Argument(nameof(HdTimeStoreRequest),
                    a => a.Type<NonNullType<HdTimeStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodField(default!, default!))
                .Argument(nameof(HdTimePeriodFieldRequest),
                    a => a.Type<NonNullType<HdTimePeriodFieldRequestInputObjectType>>());

            // Same pattern: in the schema, the argument for CreateDatFileVectorTime is called
            // DatFileVectorRequest.
            descriptor.Field(_ => _.CreateDatFileVectorTime(default!, default!))
                .Argument(nameof(DatFileVectorRequest),
                    a => a.Type<NonNullType<DatFileVectorRequestInputObjectType>>());

            // A new Create method needs its own block like these, with an input type that matches
            // its request class.
            descriptor.Field(_ => _.CreateDatFileSet(default!, default!))
                .Argument(nameof(DatFileSetRequest),
                    a => a.Type<NonNullType<DatFileSetRequestInputObjectType>>());
        }
    }
}
