using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL.Filters;

/// <summary>
/// Fields shared by all filter requests; each nullable id is optional and stays null when the
/// client leaves it out.
/// </summary>
public abstract class FilterRequest : EntityRequest
{
    public string? Text { get; }
    public bool Active { get; }
    public Guid? DashboardId { get; }
    public bool Editable { get; }
    public Guid? SignalGroupItemId { get; }
    public Guid? CompositeFilterId { get; }
    public Guid? TileId { get; }
}
