/*
 * Copies values out of type-prefixed columns, such as BarTile_AggregationType or
 * StringEqFilter_StringValue, into shared unprefixed columns of the same row in the
 * NewTileSignalGroupItems, NewTiles and NewFilters tables. Up sends one raw SQL batch in which
 * each statement first gathers the affected row ids and values in a TmpData common table
 * expression, then updates only those rows. The prefixed source columns are read but not changed
 * or dropped. Down does nothing.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class MergePolymorphicColumns : Migration
    {
        /// <summary>
        /// The statements run in the order written, and each one's TmpData is rebuilt from the
        /// current table. Two statements write IncludeHigh and IncludeLow, but they filter on
        /// different FilterDiscriminator values (2 and 10), so no row is written by both.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"
                with TmpData as
                (
                    select t.`Id`,
                           t.`CategoryTileSignalGroupItem_XAxisId` as `XAxisId`
                      from NewTileSignalGroupItems t
                     where t.`CategoryTileSignalGroupItem_XAxisId` is not null
                )
                update NewTileSignalGroupItems
                   set XAxisId = (select d.`XAxisId` from TmpData d where d.`Id` = NewTileSignalGroupItems.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewTileSignalGroupItems.`Id`);

                with TmpData as
                (
                    select t.`Id`,
    		                case when t.`TileDiscriminator` = 0 then coalesce(t.`BarTile_AggregationType`, 0)
    			                 when t.`TileDiscriminator` = 2 then coalesce(t.`GaugeTile_AggregationType`, 0)
    			                 when t.`TileDiscriminator` = 10 then coalesce(t.`ValueTile_AggregationType`, 0)
                                 else coalesce(t.`BarTile_AggregationType`, t.`GaugeTile_AggregationType`, t.`ValueTile_AggregationType`, 0)
                            end as `AggregationType`
                      from NewTiles t
                     where t.`BarTile_AggregationType` is not null
                        or t.`GaugeTile_AggregationType` is not null
                        or t.`ValueTile_AggregationType` is not null
                )
                update NewTiles
                   set AggregationType = (select d.`AggregationType` from TmpData d where d.`Id` = NewTiles.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewTiles.`Id`);

                with TmpData as
                (
                    select t.`Id`,
                           t.`BarTile_CategoryLimit` as `CategoryLimit`,
                           t.`BarTile_PercentageMode` as `PercentageMode`,
                           t.`BarTile_ShowOthersCategory` as `ShowOthersCategory`,
                           t.`BarTile_SortMode` as `SortMode`
                      from NewTiles t
                     where t.`TileDiscriminator` = 0
                        and (t.`BarTile_CategoryLimit` is not null
                        or t.`BarTile_PercentageMode` is not null
                        or t.`BarTile_ShowOthersCategory` is not null
                        or t.`BarTile_SortMode` is not null)
                )
                update NewTiles
                   set CategoryLimit = (select d.`CategoryLimit` from TmpData d where d.`Id` = NewTiles.`Id`),
                       PercentageMode = (select d.`PercentageMode` from TmpData d where d.`Id` = NewTiles.`Id`),
                       ShowOthersCategory = (select d.`ShowOthersCategory` from TmpData d where d.`Id` = NewTiles.`Id`),
                       SortMode = (select d.`SortMode` from TmpData d where d.`Id` = NewTiles.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewTiles.`Id`);

                with TmpData as
                (
                    select t.`Id`,
                           t.`HeatmapTile_UseEvents` as `UseEvents`
                      from NewTiles t
                     where t.`HeatmapTile_UseEvents` is not null
                       and t.`TileDiscriminator` = 4
                )
                update NewTiles
                   set UseEvents = (select d.`UseEvents` from TmpData d where d.`Id` = NewTiles.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewTiles.`Id`);

                with TmpData as
                (
                    select t.`Id`,
                           t.`NumberBetweenFilter_IncludeHigh` as `IncludeHigh`,
                           t.`NumberBetweenFilter_IncludeLow` as `IncludeLow`
                      from NewFilters t
                     where t.`FilterDiscriminator` = 2
                        and (t.`NumberBetweenFilter_IncludeHigh` is not null
                        or t.`NumberBetweenFilter_IncludeLow` is not null)
                )
                update NewFilters
                   set IncludeHigh = (select d.`IncludeHigh` from TmpData d where d.`Id` = NewFilters.`Id`),
                       IncludeLow = (select d.`IncludeLow` from TmpData d where d.`Id` = NewFilters.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewFilters.`Id`);

                with TmpData as
                (
                    select t.`Id`,
                           t.`StringEqFilter_StringValue` as `StringValue`
                      from NewFilters t
                     where t.`FilterDiscriminator` = 4
                       and t.`StringEqFilter_StringValue` is not null
                )
                update NewFilters
                   set StringValue = (select d.`StringValue` from TmpData d where d.`Id` = NewFilters.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewFilters.`Id`);

                with TmpData as
                (
                    select t.`Id`,
                           t.`TimeSpanBetweenFilter_IncludeHigh` as `IncludeHigh`,
                           t.`TimeSpanBetweenFilter_IncludeLow` as `IncludeLow`
                      from NewFilters t
                     where t.`FilterDiscriminator` = 10
                       and (t.`TimeSpanBetweenFilter_IncludeHigh` is not null
                        or t.`TimeSpanBetweenFilter_IncludeLow` is not null)
                )
                update NewFilters
                   set IncludeHigh = (select d.`IncludeHigh` from TmpData d where d.`Id` = NewFilters.`Id`),
                       IncludeLow = (select d.`IncludeLow` from TmpData d where d.`Id` = NewFilters.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewFilters.`Id`);

                with TmpData as
                (
                    select t.`Id`,
                           t.`XRangeFilter_LongHigh` as `LongHigh`,
                           t.`XRangeFilter_LongLow` as `LongLow`
                      from NewFilters t
                     where t.`FilterDiscriminator` = 0
                       and (t.`XRangeFilter_LongHigh` is not null
                        or t.`XRangeFilter_LongLow` is not null)
                )
                update NewFilters
                   set LongHigh = (select d.`LongHigh` from TmpData d where d.`Id` = NewFilters.`Id`),
                       LongLow = (select d.`LongLow` from TmpData d where d.`Id` = NewFilters.`Id`)
                 where exists (select 1 from TmpData d where d.`Id` = NewFilters.`Id`);
            ");
        }

        /// <summary>
        /// Reverting runs no SQL, so the shared columns keep whatever Up copied into them, and the
        /// prefixed columns still hold their original values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
