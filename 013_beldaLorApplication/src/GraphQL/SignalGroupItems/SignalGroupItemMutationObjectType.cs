using HotChocolate.Types;
using beldaLor.Application.GraphQL.Computations;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    /// <summary>
    /// Adds the signal group item mutation fields to the SignalGroupItemMutation type. Each Field
    /// call binds a GraphQL field to the C# method picked by the lambda.
    /// </summary>
    public sealed class SignalGroupItemMutationObjectType : ObjectTypeExtension<SignalGroupItemMutation>
    {
        /// <summary>
        /// Each lambda only names a method and is never run, so the default! arguments are
        /// placeholders. Their count picks the overload: CreateColumn with three arguments and
        /// CreateColumn with two are separate methods.
        /// </summary>
        protected override void Configure(IObjectTypeDescriptor<SignalGroupItemMutation> descriptor)
        {
            // nameof gives only the last identifier as text. The GraphQL argument is therefore
            // called "DatFileVectorTimeRequest", and it must match the C# parameter name for the
            // value to be bound.
            descriptor.Field(_ => _.CreateDatFileVectorTime(default!, default!))
                .Argument(nameof(DatFileVectorTimeRequest),
                    a => a.Type<NonNullType<DatFileVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileVectorTime(default!, default!))
                .Argument(nameof(SegmentFileVectorTimeRequest),
                    a => a.Type<NonNullType<SegmentFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSignalGroup(default!, default!))
                .Argument(nameof(DatFileSignalGroupRequest),
                    a => a.Type<NonNullType<DatFileSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileExpressionGroup(default!, default!))
                .Argument(nameof(DatFileExpressionGroupRequest),
                    a => a.Type<NonNullType<DatFileExpressionGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignal(default!))
                .Argument(nameof(HdTimeSignalRequest),
                    a => a.Type<NonNullType<HdTimeSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignalGroup(default!, default!))
                .Argument(nameof(HdTimeSignalGroupRequest),
                    a => a.Type<NonNullType<HdTimeSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSignal(default!, default!))
                .Argument(nameof(DatFileSignalRequest),
                    a => a.Type<NonNullType<DatFileSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventStore(default!, default!))
                .Argument(nameof(HdEventStoreRequest),
                    a => a.Type<NonNullType<HdEventStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignal(default!, default!))
                .Argument(nameof(RsgSignalRequest),
                    a => a.Type<NonNullType<SegmentFileSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileSet(default!, default!))
                .Argument(nameof(DatFileSetRequest),
                    a => a.Type<NonNullType<DatFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileModule(default!, default!))
                .Argument(nameof(DatFileModuleRequest),
                    a => a.Type<NonNullType<DatFileModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileExpressionModule(default!, default!))
                .Argument(nameof(DatFileExpressionModuleRequest),
                    a => a.Type<NonNullType<DatFileExpressionGroupRequestInputObjectType>>());

            // This field takes two arguments. nameof(ColumnRequest.Function) yields just
            // "Function", so the second argument is named "Function", not
            // "ColumnRequest.Function".
            descriptor.Field(_ => _.CreateColumn(default!, default, default!))
                .Argument(nameof(ColumnRequest),
                    a => a.Type<NonNullType<ColumnRequestInputObjectType>>())
                .Argument(nameof(ColumnRequest.Function),
                    a => a.Type<NonNullType<BoolConstantRequestInputObjectType>>());

            // As with CreateColumn, nameof on the member produces the argument name "Function",
            // and it is typed with the bool constant input type.
            descriptor.Field(_ => _.CreateHdTimePeriodField(default!, default!, default!))
                .Argument(nameof(HdTimePeriodFieldRequest),
                    a => a.Type<NonNullType<HdTimePeriodFieldRequestInputObjectType>>())
                .Argument(nameof(HdTimePeriodFieldRequest.Function),
                    a => a.Type<NonNullType<BoolConstantRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileMeasuringLocation(default!, default, default!))
                .Argument(nameof(DatFileMeasuringLocationRequest),
                    a => a.Type<NonNullType<DatFileMeasuringLocationRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodStore(default!, default!))
                .Argument(nameof(HdTimePeriodStoreRequest),
                    a => a.Type<NonNullType<HdTimePeriodStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeGroup(default!, default!))
                .Argument(nameof(HdTimeGroupRequest),
                    a => a.Type<NonNullType<HdTimeGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileVector(default!, default!))
                .Argument(nameof(SegmentFileVectorRequest),
                    a => a.Type<NonNullType<SegmentFileVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignal(default!, default!))
                .Argument(nameof(HdTimeSignalRequest),
                    a => a.Type<NonNullType<HdTimeSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateFunction(default!, default!))
                .Argument(nameof(FunctionRequest),
                    a => a.Type<NonNullType<FunctionRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignal(default!, default!))
                .Argument(nameof(SegmentFileSignalRequest),
                    a => a.Type<NonNullType<SegmentFileSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSignal(default!, default!))
                .Argument(nameof(DatFileSignalRequest),
                    a => a.Type<NonNullType<DatFileSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventStore(default!, default!))
                .Argument(nameof(HdEventStoreRequest),
                    a => a.Type<NonNullType<HdEventStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDoubleConstant(default!, default!))
                .Argument(nameof(DoubleConstantRequest),
                    a => a.Type<NonNullType<DoubleConstantRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventField(default!, default!, default!))
                .Argument(nameof(HdEventFieldRequest),
                    a => a.Type<NonNullType<HdEventFieldRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileVector(default!, default!))
                .Argument(nameof(SegmentFileVectorRequest),
                    a => a.Type<NonNullType<SegmentFileVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateColumn(default!, default!))
                .Argument(nameof(ColumnRequest),
                    a => a.Type<NonNullType<ColumnRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateBoolConstant(default!, default!))
                .Argument(nameof(BoolConstantRequest),
                    a => a.Type<NonNullType<BoolConstantRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeModule(default!, default!))
                .Argument(nameof(HdTimeModuleRequest),
                    a => a.Type<NonNullType<HdTimeModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileExpressionModule(default!, default!))
                .Argument(nameof(DatFileExpressionModuleRequest),
                    a => a.Type<NonNullType<DatFileExpressionModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDoubleConstant(default!, default!))
                .Argument(nameof(DoubleConstantRequest),
                    a => a.Type<NonNullType<DoubleConstantRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileModule(default!, default!))
                .Argument(nameof(DatFileModuleRequest),
                    a => a.Type<NonNullType<DatFileModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeGroup(default!, default!))
                .Argument(nameof(HdTimeGroupRequest),
                    a => a.Type<NonNullType<HdTimeGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventGroup(default!, default!))
                .Argument(nameof(HdEventGroupRequest),
                    a => a.Type<NonNullType<HdEventGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEvent(default!, default!))
                .Argument(nameof(HdEventRequest),
                    a => a.Type<NonNullType<HdEventRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignal(default!, default!))
                .Argument(nameof(HdTimeSignalRequest),
                    a => a.Type<NonNullType<HdTimeSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateColumn(default!, default!))
                .Argument(nameof(ColumnRequest),
                    a => a.Type<NonNullType<ColumnRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileInfoFieldGroup(default!, default!))
                .Argument(nameof(DatFileInfoFieldGroupRequest),
                    a => a.Type<NonNullType<DatFileInfoFieldGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSignalGroup(default!, default!))
                .Argument(nameof(DatFileSignalRequest),
                    a => a.Type<NonNullType<DatFileSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignal(default!, default!))
                .Argument(nameof(SegmentFileSignalRequest),
                    a => a.Type<NonNullType<SegmentFileSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileGroup(default!, default!, default!))
                .Argument(nameof(SegmentFileGroupRequest),
                    a => a.Type<NonNullType<SegmentFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSet(default!, default!))
                .Argument(nameof(SegmentFileSetRequest),
                    a => a.Type<NonNullType<SegmentFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEvent(default!, default!))
                .Argument(nameof(HdEventRequest),
                    a => a.Type<NonNullType<HdEventRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeGroup(default!, default!))
                .Argument(nameof(HdTimeGroupRequest),
                    a => a.Type<NonNullType<HdTimeGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignalGroup(default!, default!))
                .Argument(nameof(SegmentFileSignalGroupRequest),
                    a => a.Type<NonNullType<SegmentFileSignalGroupRequestInputObjectType>>());

            // This argument is a required list, so clients pass an array of computation
            // expressions. The list itself cannot be null, but the ListType has no NonNullType
            // around the element type, so individual elements may be null.
            descriptor.Field(_ => _.EvaluateComputationMetaExpressions(default!, default!, default!))
                .Argument(nameof(ComputationExpression),
                    a => a.Type<NonNullType<ListType<ComputationExpressionInputObjectType>>>());

            descriptor.Field(_ => _.CreateHdVectorTime(default!, default!))
                .Argument(nameof(HdVectorRequest),
                    a => a.Type<NonNullType<HdVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileMeasuringLocation(default!, default!))
                .Argument(nameof(DatFileMeasuringLocationRequest),
                    a => a.Type<NonNullType<DatFileMeasuringLocationRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignalGroup(default!, default!))
                .Argument(nameof(HdTimeSignalGroupRequest),
                    a => a.Type<NonNullType<HdTimeSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualSignal(default!, default!))
                .Argument(nameof(VirtualSignalRequest),
                    a => a.Type<NonNullType<VirtualSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileGroup(default!, default!))
                .Argument(nameof(DatFileGroupRequest),
                    a => a.Type<NonNullType<DatFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateFunction(default!, default!))
                .Argument(nameof(FunctionRequest),
                    a => a.Type<NonNullType<FunctionRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileGroup(default!, default!))
                .Argument(nameof(DatFileGroupRequest),
                    a => a.Type<NonNullType<DatFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventField(default!, default!))
                .Argument(nameof(HdEventFieldRequest),
                    a => a.Type<NonNullType<HdEventFieldRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdVectorTime(default!, default!))
                .Argument(nameof(HdVectorRequest),
                    a => a.Type<NonNullType<HdVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileGroup(default!, default!))
                .Argument(nameof(DatFileGroupRequest),
                    a => a.Type<NonNullType<DatFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualGroup(default!, default!))
                .Argument(nameof(VirtualGroupRequest),
                    a => a.Type<NonNullType<VirtualGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodStore(default!, default!))
                .Argument(nameof(HdTimePeriodStoreRequest),
                    a => a.Type<NonNullType<HdTimePeriodStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateTable(default!, default!))
                .Argument(nameof(TableRequest),
                    a => a.Type<NonNullType<TableRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSet(default!, default!))
                .Argument(nameof(SegmentFileSetRequest),
                    a => a.Type<NonNullType<SegmentFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeStore(default!, default!))
                .Argument(nameof(HdTimeStoreRequest),
                    a => a.Type<NonNullType<HdTimeStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodField(default!, default!))
                .Argument(nameof(HdTimePeriodFieldRequest),
                    a => a.Type<NonNullType<HdTimePeriodFieldRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventStore(default!, default!))
                .Argument(nameof(HdEventStoreRequest),
                    a => a.Type<NonNullType<HdEventStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualSignal(default!, default!))
                .Argument(nameof(VirtualSignalRequest),
                    a => a.Type<NonNullType<VirtualSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileGroup(default!, default!, default!))
                .Argument(nameof(SegmentFileGroupRequest),
                    a => a.Type<NonNullType<SegmentFileGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileExpressionModule(default!, default!))
                .Argument(nameof(DatFileExpressionModuleRequest),
                    a => a.Type<NonNullType<DatFileExpressionModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodField(default!, default!, default!))
                .Argument(nameof(HdTimePeriodFieldRequest),
                    a => a.Type<NonNullType<HdTimePeriodFieldRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventField(default!, default!, default!))
                .Argument(nameof(HdEventFieldRequest),
                    a => a.Type<NonNullType<HdEventFieldRequestInputObjectType>>());

            // Here the argument is a single non-null computation expression object, not a list.
            descriptor.Field(_ => _.EvaluateComputationMetaExpressions(default!, default!, default!))
                .Argument(nameof(ComputationExpression),
                    a => a.Type<NonNullType<ComputationExpressionInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEvent(default!, default!))
                .Argument(nameof(HdEventRequest),
                    a => a.Type<NonNullType<HdEventRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSignal(default!, default!))
                .Argument(nameof(DatFileSignalRequest),
                    a => a.Type<NonNullType<DatFileSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileMeasuringLocation(default!, default!, default!))
                .Argument(nameof(DatFileMeasuringLocationRequest),
                    a => a.Type<NonNullType<DatFileMeasuringLocationRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileModule(default!, default!))
                .Argument(nameof(DatFileModuleRequest),
                    a => a.Type<NonNullType<DatFileModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateFunction(default!, default!, default!, default!))
                .Argument(nameof(FunctionRequest),
                    a => a.Type<NonNullType<FunctionRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileVectorTime(default!, default!))
                .Argument(nameof(DatFileVectorRequest),
                    a => a.Type<NonNullType<DatFileVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateDatFileExpressionModule(default!, default!))
                .Argument(nameof(DatFileExpressionModuleRequest),
                    a => a.Type<NonNullType<DatFileExpressionModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualSignal(default!, default!))
                .Argument(nameof(VirtualSignalRequest),
                    a => a.Type<NonNullType<VirtualSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDoubleConstant(default!, default!))
                .Argument(nameof(DoubleConstantRequest),
                    a => a.Type<NonNullType<DoubleConstantRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeStore(default!, default!))
                .Argument(nameof(HdTimeStoreRequest),
                    a => a.Type<NonNullType<HdTimeStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualGroup(default!, default!))
                .Argument(nameof(VirtualGroupRequest),
                    a => a.Type<NonNullType<VirtualGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventGroup(default!, default!))
                .Argument(nameof(HdEventGroupRequest),
                    a => a.Type<NonNullType<HdEventGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateVirtualGroup(default!, default!))
                .Argument(nameof(VirtualGroupRequest),
                    a => a.Type<NonNullType<VirtualGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeSignalGroup(default!, default!))
                .Argument(nameof(HdTimeSignalGroupRequest),
                    a => a.Type<NonNullType<HdTimeSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeModule(default!, default!))
                .Argument(nameof(HdTimeModuleRequest),
                    a => a.Type<NonNullType<HdTimeModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignalGroup(default!, default!))
                .Argument(nameof(SegmentFileSignalGroupRequest),
                    a => a.Type<NonNullType<SegmentFileSignalGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeStore(default!, default!))
                .Argument(nameof(HdTimeStoreRequest),
                    a => a.Type<NonNullType<HdTimeStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimeModule(default!, default!, default!, default!))
                .Argument(nameof(HdTimeModuleRequest),
                    a => a.Type<NonNullType<HdTimeModuleRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSet(default!, default!))
                .Argument(nameof(DatFileSetRequest),
                    a => a.Type<NonNullType<DatFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdEventGroup(default!, default!))
                .Argument(nameof(HdEventGroupRequest),
                    a => a.Type<NonNullType<HdEventGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSet(default!, default!))
                .Argument(nameof(SegmentFileSetRequest),
                    a => a.Type<NonNullType<SegmentFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileVector(default!, default!))
                .Argument(nameof(SegmentFileVectorRequest),
                    a => a.Type<NonNullType<SegmentFileVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSignal(default!, default!))
                .Argument(nameof(DatFileSignalRequest),
                    a => a.Type<NonNullType<DatFileSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileSet(default!, default!))
                .Argument(nameof(DatFileSetRequest),
                    a => a.Type<NonNullType<DatFileSetRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileInfoFieldGroup(default!, default!))
                .Argument(nameof(DatFileInfoFieldGroupRequest),
                    a => a.Type<NonNullType<DatFileInfoFieldGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileExpressionGroup(default!, default!))
                .Argument(nameof(DatFileExpressionGroupRequest),
                    a => a.Type<NonNullType<DatFileExpressionGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateTable(default!, default!))
                .Argument(nameof(TableRequest),
                    a => a.Type<NonNullType<TableRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileInfoFieldGroup(default!, default!))
                .Argument(nameof(DatFileInfoFieldGroupRequest),
                    a => a.Type<NonNullType<DatFileInfoFieldGroupRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdTimePeriodStore(default!, default!))
                .Argument(nameof(HdTimePeriodStoreRequest),
                    a => a.Type<NonNullType<HdTimePeriodStoreRequestInputObjectType>>());

            descriptor.Field(_ => _.EvaluateComputationMetaExpressions(default!, default!, default!))
                .Argument(nameof(ComputationExpression),
                    a => a.Type<NonNullType<ListType<ComputationExpressionInputObjectType>>>());

            descriptor.Field(_ => _.CreateTable(default!, default!))
                .Argument(nameof(TableRequest),
                    a => a.Type<NonNullType<TableRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateSegmentFileSignal(default!, default!))
                .Argument(nameof(SegmentFileSignalRequest),
                    a => a.Type<NonNullType<SegmentFileSignalRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateHdVectorTime(default!, default!))
                .Argument(nameof(HdVectorRequest),
                    a => a.Type<NonNullType<HdVectorRequestInputObjectType>>());

            descriptor.Field(_ => _.CreateDatFileVectorTime(default!, default!))
                .Argument(nameof(DatFileVectorRequest),
                    a => a.Type<NonNullType<DatFileVectorRequestInputObjectType>>());
        }
    }
}
