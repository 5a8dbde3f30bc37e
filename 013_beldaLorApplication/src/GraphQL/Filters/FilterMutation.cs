/*
 * Maps filter mutations onto FilterResolver for eleven filter kinds, each with a create, an update
 * and a remove method of the same shape. Every method is a one-line delegation. The generic
 * argument names the domain filter type that the resolver creates, updates or deletes, and it is
 * paired with the matching request type. Create passes the whole request, update passes the
 * request's Id next to the request, and remove passes only a Guid. Create returns a non-nullable
 * entity, while update and remove return nullable ones.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Mutation holder for filters: update acts on the filter the request's id names, remove on the
/// filter with the id.
/// </summary>
public sealed class FilterMutation(FilterResolver resolver)
{
    /// <summary>
    /// The request type fixes the input schema and the type argument fixes the entity type
    /// returned; for example, CreateAndFilter pairs AndFilterRequest with AndFilter.
    /// </summary>
    public Task<AndFilter> CreateAndFilter(AndFilterRequest filter) => resolver.CreateAsync<AndFilter>(filter);

    /// <summary>
    /// filter.Id is read before the resolver runs, so a null request throws here; the id travels
    /// both on its own and inside the request object.
    /// </summary>
    public Task<AndFilter?> UpdateAndFilter(AndFilterRequest filter) => resolver.UpdateAsync<AndFilter>(filter.Id, filter);

    /// <summary>
    /// The nullable Task result lets this field resolve to null, so clients must allow for no
    /// filter coming back.
    /// </summary>
    public Task<AndFilter?> RemoveAndFilter(Guid id) => resolver.DeleteAsync<AndFilter>(id);

    public Task<StringEqFilter> CreateStringEqFilter(StringEqFilterRequest filter) => resolver.CreateAsync<StringEqFilter>(filter);

    public Task<StringEqFilter?> UpdateStringEqFilter(StringEqFilterRequest filter) => resolver.UpdateAsync<StringEqFilter>(filter.Id, filter);

    public Task<StringEqFilter?> RemoveStringEqFilter(Guid id) => resolver.DeleteAsync<StringEqFilter>(id);

    public Task<StringContainsFilter> CreateStringContainsFilter(StringContainsFilterRequest filter) => resolver.CreateAsync<StringContainsFilter>(filter);

    public Task<StringContainsFilter?> UpdateStringContainsFilter(StringContainsFilterRequest filter) => resolver.UpdateAsync<StringContainsFilter>(filter.Id, filter);

    public Task<StringContainsFilter?> RemoveStringContainsFilter(Guid id) => resolver.DeleteAsync<StringContainsFilter>(id);

    public Task<NumberBetweenFilter> CreateNumberBetweenFilter(NumberBetweenFilterRequest filter) => resolver.CreateAsync<NumberBetweenFilter>(filter);

    public Task<NumberBetweenFilter?> UpdateNumberBetweenFilter(NumberBetweenFilterRequest filter) => resolver.UpdateAsync<NumberBetweenFilter>(filter.Id, filter);

    public Task<NumberBetweenFilter?> RemoveNumberBetweenFilter(Guid id) => resolver.DeleteAsync<NumberBetweenFilter>(id);

    /// <summary>
    /// XRangeFilterRequest nests a RelativeDate input object, while the other non-composite
    /// requests here declare only scalar fields.
    /// </summary>
    public Task<XRangeFilter> CreateXRangeFilter(XRangeFilterRequest filter) => resolver.CreateAsync<XRangeFilter>(filter);

    public Task<XRangeFilter?> UpdateXRangeFilter(XRangeFilterRequest filter) => resolver.UpdateAsync<XRangeFilter>(filter.Id, filter);

    public Task<XRangeFilter?> RemoveXRangeFilter(Guid id) => resolver.DeleteAsync<XRangeFilter>(id);

    public Task<DateTimeBetweenFilter> CreateDateTimeBetweenFilter(DateTimeBetweenFilterRequest filter) => resolver.CreateAsync<DateTimeBetweenFilter>(filter);

    public Task<DateTimeBetweenFilter?> UpdateDateTimeBetweenFilter(DateTimeBetweenFilterRequest filter) => resolver.UpdateAsync<DateTimeBetweenFilter>(filter.Id, filter);

    public Task<DateTimeBetweenFilter?> RemoveDateTimeBetweenFilter(Guid id) => resolver.DeleteAsync<DateTimeBetweenFilter>(id);

    public Task<TimeSpanBetweenFilter> CreateTimeSpanBetweenFilter(TimeSpanBetweenFilterRequest filter) => resolver.CreateAsync<TimeSpanBetweenFilter>(filter);

    public Task<TimeSpanBetweenFilter?> UpdateTimeSpanBetweenFilter(TimeSpanBetweenFilterRequest filter) => resolver.UpdateAsync<TimeSpanBetweenFilter>(filter.Id, filter);

    public Task<TimeSpanBetweenFilter?> RemoveTimeSpanBetweenFilter(Guid id) => resolver.DeleteAsync<TimeSpanBetweenFilter>(id);

    public Task<BoolEqFilter> CreateBoolEqFilter(BoolEqFilterRequest filter) => resolver.CreateAsync<BoolEqFilter>(filter);

    public Task<BoolEqFilter?> UpdateBoolEqFilter(BoolEqFilterRequest filter) => resolver.UpdateAsync<BoolEqFilter>(filter.Id, filter);

    public Task<BoolEqFilter?> RemoveBoolEqFilter(Guid id) => resolver.DeleteAsync<BoolEqFilter>(id);

    /// <summary>
    /// WorkShiftFilterRequest derives from CompositeFilterRequest, so its input also carries
    /// EditableFilterDiscriminator as well as WorkShiftId.
    /// </summary>
    public Task<WorkShiftFilter> CreateWorkShiftFilter(WorkShiftFilterRequest filter) => resolver.CreateAsync<WorkShiftFilter>(filter);

    public Task<WorkShiftFilter?> UpdateWorkShiftFilter(WorkShiftFilterRequest filter) => resolver.UpdateAsync<WorkShiftFilter>(filter.Id, filter);

    public Task<WorkShiftFilter?> RemoveWorkShiftFilter(Guid id) => resolver.DeleteAsync<WorkShiftFilter>(id);

    public Task<EventFilter> CreateEventFilter(EventFilterRequest filter) => resolver.CreateAsync<EventFilter>(filter);

    public Task<EventFilter?> UpdateEventFilter(EventFilterRequest filter) => resolver.UpdateAsync<EventFilter>(filter.Id, filter);

    public Task<EventFilter?> RemoveEventFilter(Guid id) => resolver.DeleteAsync<EventFilter>(id);

    /// <summary>
    /// OrFilterRequest is composite too and, like AndFilter, has its own create, update and remove
    /// trio.
    /// </summary>
    public Task<OrFilter> CreateOrFilter(OrFilterRequest filter) => resolver.CreateAsync<OrFilter>(filter);

    public Task<OrFilter?> UpdateOrFilter(OrFilterRequest filter) => resolver.UpdateAsync<OrFilter>(filter.Id, filter);

    public Task<OrFilter?> RemoveOrFilter(Guid id) => resolver.DeleteAsync<OrFilter>(id);
}
