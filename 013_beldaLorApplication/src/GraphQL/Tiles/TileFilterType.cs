/*
 * Filter input over Tile, published as TileFilterType. It ignores the ids, the Datasource and
 * Dashboard navigations, the display options and X, Y, W and H, so clients cannot filter tiles on
 * those. The list is the same as AxisSortType's, so filtering and sorting cover the same members.
 */
using HotChocolate.Data.Filters;
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Application.GraphQL.Filters;

namespace beldaLor.Application.GraphQL.Tiles;

public sealed class TileFilterType : FilterInputType<Tile>
{
    public TileFilterType()
        : base(descriptor =>
        {
            // The fixed name keeps the schema type name stable if the class is renamed.
            descriptor.Name("TileFilterType");

            descriptor.Ignore(_ => _.Id);
            descriptor.Ignore(_ => _.DatasourceId);
            descriptor.Ignore(_ => _.Datasource);
            descriptor.Ignore(_ => _.DashboardId);
            descriptor.Ignore(_ => _.Dashboard);
            descriptor.Ignore(_ => _.Name);
            descriptor.Ignore(_ => _.ViewMode);
            descriptor.Ignore(_ => _.ReferenceCursor);
            descriptor.Ignore(_ => _.CursorLimit);
            descriptor.Ignore(_ => _.ShowInSequentialOrder);
            descriptor.Ignore(_ => _.FillGaps);
            descriptor.Ignore(_ => _.ShowLegendOnDashboard);
            descriptor.Ignore(_ => _.X);
            descriptor.Ignore(_ => _.Y);
            descriptor.Ignore(_ => _.W);
            descriptor.Ignore(_ => _.H);
        })
    {
    }
}
