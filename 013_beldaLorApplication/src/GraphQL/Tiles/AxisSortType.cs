/*
 * Sort input over Tile, published under the fixed name AxisSortType. It ignores the ids, the
 * Datasource and Dashboard navigations, the display options and X, Y, W and H, so only Tile
 * members not listed here can become sort fields. Its ignore list is the same as TileFilterType's.
 */
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Application.GraphQL.Filters;

namespace beldaLor.Application.GraphQL.Tiles;

public sealed class AxisSortType : HotChocolate.Data.Sorting.SortInputType<Tile>
{
    public AxisSortType()
        : base(descriptor =>
        {
            descriptor.Name("AxisSortType");

            // Each foreign key and its navigation are both ignored, so neither path into the
            // related entity shows up in the sort input.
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
