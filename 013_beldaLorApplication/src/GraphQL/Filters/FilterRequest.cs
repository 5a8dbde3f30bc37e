/*
 * Abstract base for filter input: it holds the fields shared by the filter kinds and writes them
 * onto a domain Filter.
 */
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL.Filters;

public abstract class FilterRequest : EntityRequest
{
    public string? Text { get; set; }
    public bool Active { get; set; }
    public Guid? DashboardId { get; set; }
    public bool Editable { get; set; }
    public Guid? SignalGroupItemId { get; set; }
    public Guid? CompositeFilterId { get; set; }
    public Guid? TileId { get; set; }

    /// <summary>
    /// Copies the fields every filter has onto the given filter.
    /// </summary>
    public beldaLor.Domain.Entities.Filters.Filter Update(beldaLor.Domain.Entities.Filters.Filter filter)
    {
        // Each field is written unconditionally, so a null Text or id in the request clears the
        // stored value; Id is left untouched, and the same instance is returned for chaining.
        filter.Text = Text;
        filter.Active = Active;
        filter.DashboardId = DashboardId;
        filter.Editable = Editable;
        filter.SignalGroupItemId = SignalGroupItemId;
        filter.CompositeFilterId = CompositeFilterId;
        filter.TileId = TileId;
        return filter;
    }
}
