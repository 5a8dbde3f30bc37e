using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Start and stop triggers each name a signal item and whether the rising edge or the falling edge
/// is used.
/// </summary>
public class EventFilterRequest : FilterRequest
{
    public bool StartTriggerRisingEdge { get; }
    public Guid? StopTriggerSignalGroupItemId { get; }
    public Guid? StartTriggerSignalGroupItemId { get; }
    public bool StopTriggerRisingEdge { get; }
}
