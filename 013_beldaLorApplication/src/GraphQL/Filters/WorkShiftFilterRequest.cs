using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Composite request that points at a work shift; the id is optional.
/// </summary>
public class WorkShiftFilterRequest : CompositeFilterRequest
{
    public Guid? WorkShiftId { get; }
}
