/*
 * Carries event filter input: a start trigger and a stop trigger, each an optional signal group
 * item id plus a rising-edge flag, with an AutoMapper map onto EventFilter.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class EventFilterRequest : FilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<EventFilterRequest, beldaLor.Domain.Entities.Filters.EventFilter>();

    public bool StartTriggerRisingEdge { get; set; }
    public Guid? StopTriggerSignalGroupItemId { get; set; }
    public Guid? StartTriggerSignalGroupItemId { get; set; }
    public bool StopTriggerRisingEdge { get; set; }
}
