/*
 * Extends the schema's FilterMutation type with create, update and remove fields for eleven filter
 * kinds: And, StringEq, StringContains, NumberBetween, XRange, DateTimeBetween, TimeSpanBetween,
 * BoolEq, WorkShift, Event and Or. Every kind follows one pattern. Create and update take a
 * non-null argument named filter, typed as that kind's request input type, while remove declares
 * no argument. All three return a non-null DataObjectType wrapping the filter entity, and each
 * field ends with ConfigureOperationHandler. Adding a filter kind means adding its three fields
 * here, next to the FilterMutation methods they select.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Application.GraphQL.Filters;

namespace beldaLor.Application.GraphQL.Tiles;

public sealed class FilterMutationObjectType : ObjectTypeExtension<FilterMutation>
{
    public FilterMutationObjectType()
        : base(descriptor =>
        {
            // An extension's name must match the type it extends; nameof ties this one to the
            // FilterMutation class name, so renaming the class carries over.
            descriptor.Name(nameof(FilterMutation));

            // The null and default inside these lambdas only pick the resolver method. They are
            // never passed as values; the real arguments come from the GraphQL request.
            descriptor.Field(_ => _.CreateAndFilter(null))
                .Type<NonNullType<DataObjectType<AndFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<AndFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();

            // Update reuses create's input type, so a field added to AndFilterRequest shows up in
            // both mutations.
            descriptor.Field(_ => _.UpdateAndFilter(null))
                .Type<NonNullType<DataObjectType<AndFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<AndFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();

            // With no Argument call, the remove field's argument is inferred from
            // RemoveAndFilter's own parameter, name and type included.
            descriptor.Field(_ => _.RemoveAndFilter(default))
                .Type<NonNullType<DataObjectType<AndFilter>>>()
                .ConfigureOperationHandler();

            // NonNullType on filter makes GraphQL validation reject a create or update sent
            // without one, before the resolver method is reached.
            descriptor.Field(_ => _.CreateStringEqFilter(null))
                .Type<NonNullType<DataObjectType<StringEqFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<StringEqFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            // Clients send the input under the name filter, so renaming it here changes the public
            // schema and breaks existing requests.
            descriptor.Field(_ => _.UpdateStringEqFilter(null))
                .Type<NonNullType<DataObjectType<StringEqFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<StringEqFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            // Because the result is non-null, a null from the remove method surfaces as a field
            // error, and GraphQL passes the null up to the parent field.
            descriptor.Field(_ => _.RemoveStringEqFilter(default))
                .Type<NonNullType<DataObjectType<StringEqFilter>>>()
                .ConfigureOperationHandler();

            // StringContains shares only the pattern with StringEq; each kind has its own input
            // type and its own DataObjectType closed over its entity.
            descriptor.Field(_ => _.CreateStringContainsFilter(null))
                .Type<NonNullType<DataObjectType<StringContainsFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<StringContainsFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateStringContainsFilter(null))
                .Type<NonNullType<DataObjectType<StringContainsFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<StringContainsFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveStringContainsFilter(default))
                .Type<NonNullType<DataObjectType<StringContainsFilter>>>()
                .ConfigureOperationHandler();

            // From here on the blocks differ only in the filter entity and its input type; both
            // type arguments in a block must name the same kind.
            descriptor.Field(_ => _.CreateNumberBetweenFilter(null))
                .Type<NonNullType<DataObjectType<NumberBetweenFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<NumberBetweenFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateNumberBetweenFilter(null))
                .Type<NonNullType<DataObjectType<NumberBetweenFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<NumberBetweenFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveNumberBetweenFilter(default))
                .Type<NonNullType<DataObjectType<NumberBetweenFilter>>>()
                .ConfigureOperationHandler();

            // All three fields of a kind use the same return wrapper, so clients read a created,
            // updated or removed filter with one selection shape.
            descriptor.Field(_ => _.CreateXRangeFilter(null))
                .Type<NonNullType<DataObjectType<XRangeFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<XRangeFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateXRangeFilter(null))
                .Type<NonNullType<DataObjectType<XRangeFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<XRangeFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveXRangeFilter(default))
                .Type<NonNullType<DataObjectType<XRangeFilter>>>()
                .ConfigureOperationHandler();

            // DateTimeBetween and TimeSpanBetween are separate kinds with separate inputs, so each
            // is created through its own field.
            descriptor.Field(_ => _.CreateDateTimeBetweenFilter(null))
                .Type<NonNullType<DataObjectType<DateTimeBetweenFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<DateTimeBetweenFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateDateTimeBetweenFilter(null))
                .Type<NonNullType<DataObjectType<DateTimeBetweenFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<DateTimeBetweenFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveDateTimeBetweenFilter(default))
                .Type<NonNullType<DataObjectType<DateTimeBetweenFilter>>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateTimeSpanBetweenFilter(null))
                .Type<NonNullType<DataObjectType<TimeSpanBetweenFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<TimeSpanBetweenFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateTimeSpanBetweenFilter(null))
                .Type<NonNullType<DataObjectType<TimeSpanBetweenFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<TimeSpanBetweenFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveTimeSpanBetweenFilter(default))
                .Type<NonNullType<DataObjectType<TimeSpanBetweenFilter>>>()
                .ConfigureOperationHandler();

            // Create and update of one kind name the same input type, so clients send the same
            // shape to create a filter and later to edit it.
            descriptor.Field(_ => _.CreateBoolEqFilter(null))
                .Type<NonNullType<DataObjectType<BoolEqFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<BoolEqFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateBoolEqFilter(null))
                .Type<NonNullType<DataObjectType<BoolEqFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<BoolEqFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveBoolEqFilter(default))
                .Type<NonNullType<DataObjectType<BoolEqFilter>>>()
                .ConfigureOperationHandler();

            // WorkShift and Event filters get the same shape of fields as the value filters above.
            descriptor.Field(_ => _.CreateWorkShiftFilter(null))
                .Type<NonNullType<DataObjectType<WorkShiftFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<WorkShiftFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateWorkShiftFilter(null))
                .Type<NonNullType<DataObjectType<WorkShiftFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<WorkShiftFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveWorkShiftFilter(default))
                .Type<NonNullType<DataObjectType<WorkShiftFilter>>>()
                .ConfigureOperationHandler();

            descriptor.Field(_ => _.CreateEventFilter(null))
                .Type<NonNullType<DataObjectType<EventFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<EventFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateEventFilter(null))
                .Type<NonNullType<DataObjectType<EventFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<EventFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.RemoveEventFilter(default))
                .Type<NonNullType<DataObjectType<EventFilter>>>()
                .ConfigureOperationHandler();

            // Or is configured exactly like And: same argument name, wrapper and handler step.
            descriptor.Field(_ => _.CreateOrFilter(null))
                .Type<NonNullType<DataObjectType<OrFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<OrFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            descriptor.Field(_ => _.UpdateOrFilter(null))
                .Type<NonNullType<DataObjectType<OrFilter>>>()
                .Argument("filter", a => a.Type<NonNullType<OrFilterRequestInputObjectType>>())
                .ConfigureOperationHandler();
            // Leaving ConfigureOperationHandler off a field would drop whatever handling it adds
            // to every other field here.
            descriptor.Field(_ => _.RemoveOrFilter(default))
                .Type<NonNullType<DataObjectType<OrFilter>>>()
                .ConfigureOperationHandler();
        })
    {
    }
}
