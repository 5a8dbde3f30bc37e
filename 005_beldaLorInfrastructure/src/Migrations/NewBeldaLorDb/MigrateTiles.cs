/*
 * Moves dashboard tiles from the per-type tile tables into the single NewTiles table and describes
 * the entity model the database should match afterwards. Up runs one SQL batch, and each step
 * depends on the ones before it. Random GUIDs are written onto Tiles and GridTileItem, and those
 * GUIDs become NewTiles keys. Grid items become child value tiles of their new grid, event types
 * become signal group items and tile links, and some Axis rows are deleted. BuildTargetModel
 * declares the resulting tables, discriminators, shared columns and foreign keys, and its
 * discriminator numbers match the integers the SQL writes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// DbContext binds this migration to BeldaLorDbContext. The Migration attribute supplies the
    /// identifier EF Core sorts by and stores in its migrations history once the migration is
    /// applied, so changing that string makes the migration look unapplied to databases that
    /// already ran it.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230206140332_MigrateTiles")]
    public class MigrateTiles : Migration
    {
        /// <summary>
        /// Does all of its work in one raw SQL batch rather than through table operations of the
        /// migration builder. The steps read what earlier steps wrote, so their order is fixed. 9.2
        /// reads the Tiles.Guid values set by 9.1. 9.4 needs GridTileItem.Guid from 9.3 and the
        /// NewTiles rows from 9.2. 23.1 and 23.2 reach NewTiles through Tiles.Guid, and 23.2 finds
        /// the items 23.1 inserted. Moving a step earlier would write null keys or join to no rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing suppressTransaction false keeps the batch inside the transaction EF Core
            // opens for the migration. If any statement fails, the earlier updates and inserts are
            // rolled back with it and the migration is not recorded as applied.
            migrationBuilder.Sql(@"
                -- 9.1. Set guids for tiles.
                with tilenum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from Tiles t
                ), tileguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from tilenum t
                )
                update Tiles
                   set Guid = (select d.`newguid` from tileguids d where d.`Id` = Tiles.`Id`)
                 where exists (select 1 from tileguids d where d.`Id` = Tiles.`Id`);

                -- 9.2. Insert tiles.
                insert into NewTiles (
                    `Id`,
                    `AbsoluteColorLimits`,
                    `AbsoluteRanges`,
                    `AggregationType`,
                    `Alignment`,
                    `BarTile_AggregationType`,
                    `BarTile_CategoryLimit`,
                    `BarTile_PercentageMode`,
                    `BarTile_ShowOthersCategory`,
                    `BarTile_SortMode`,
                    `CategoryLimit`,
                    `CheckboxPosition`,
                    `ColorGradient`,
                    `ColorLimits`,
                    `ColumnsMode`,
                    `ColumnsModeValue`,
                    `CursorLimit`,
                    `DashboardId`,
                    `DatasourceId`,
                    `DecimalPlaces`,
                    `DirectPrint`,
                    `DownloadableDat`,
                    `DownloadableHdq`,
                    `DownloadablePdf`,
                    `GaugeTile_AggregationType`,
                    `GridTileId`,
                    `H`,
                    `HideRepeatedTextMarks`,
                    `LastFileSignals`,
                    `Mode`,
                    `Name`,
                    `PercentageMode`,
                    `ReferenceCursor`,
                    `RowLimit`,
                    `ShowInSequentialOrder`,
                    `ShowLastValue`,
                    `ShowLegendOnDashboard`,
                    `ShowOthersCategory`,
                    `SortMode`,
                    `StackedMode`,
                    `TableMode`,
                    `TileDiscriminator`,
                    `UniformFont`,
                    `HeatmapTile_UseEvents`,
                    `UseEvents`,
                    `UseReferenceSignals`,
                    `ValueColors`,
                    `ValueTile_AggregationType`,
                    `ViewMode`,
                    `W`,
                    `X`,
                    `XType`,
                    `Y`
                )
                select x.`Guid`,
                       x.`HeatmapAbsoluteColorLimits`,
                       x.`GaugeAbsoluteRanges`,
                       x.`PiechartAggregator`,
                       null,
                       x.`BarchartAggregator`,
                       x.`BarchartCategoryLimit`,
                       x.`BarchartPercentageMode`,
                       x.`BarchartShowOthers`,
                       x.`BarchartSortMode`,
                       x.`PiechartCategoryLimit`,
                       x.`TableCheckboxPosition`,
                       x.`HeatmapColorGradient`,
                       coalesce(x.`GaugeColorLimits`, x.`HeatmapColorLimits`, '[]'),
                       x.`HistogramColumnsMode`,
                       x.`HistogramColumnsModeValue`,
                       1,
                       x.`DashboardGuid`,
                       x.`DatasourceGuid`,
                       null,
                       x.`TableDirectPrint`,
                       x.`TableDownloadableDat`,
                       x.`TableDownloadableHdq`,
                       x.`TableDownloadablePdf`,
                       x.`GaugeAggregator`,
                       null,
                       x.`H`,
                       x.`LinechartHideRepeatedTextMarks`,
                       x.`LinechartLastFileSignals`,
                       x.`LinechartTileViewMode`,
                       x.`Name`,
                       x.`HistogramPercentageMode`,
                       null,
                       x.`TableRowLimit`,
                       x.`ShowInSequentialOrder`,
                       x.`BulletShowLastValue`,
                       x.`LegendInTiledMode`,
                       x.`PiechartShowOthersCategory`,
                       x.`PiechartSortMode`,
                       x.`BarchartStackedMode`,
                       x.`GridTableMode`,
                       x.`TileDiscriminator`,
                       x.`TableUniformFont`,
                       x.`HeatmapUseEvents`,
                       x.`LinechartUseEvents`,
                       x.`LinechartUseReferenceSignals`,
                       x.`PiechartValueColors`,
                       null,
                       x.`HeatmapTileViewMode`,
                       x.`W`,
                       x.`X`,
                       x.`XType`,
                       x.`Y`
                  from (
                select t.`Guid`,
                         d.`Guid` as `DashboardGuid`,
                         coalesce(d1.`Guid`, nsgi.`Id`, nsgi2.`Id`) as `DatasourceGuid`,
                         t.`X`,
                         t.`Y`,
                         t.`W`,
                         t.`H`,
                         t.`Name`,
                         case
                             when t.`Type` = 'gauge' then 2
                             when t.`Type` = 'scatterchart' then 8
                             when t.`Type` = 'histogram' then 5
                             when t.`Type` = 'linechart' then 7
                             when t.`Type` = 'piechart' then 6
                             when t.`Type` = 'table' then 9
                             when t.`Type` = 'bulletchart' then 1
                             when t.`Type` = 'barchart' then 0
                             when t.`Type` = 'grid' then 3
                             when t.`Type` = 'heatmap' then 4
                             else 10
                         end as `TileDiscriminator`,
                         case
                             when t.`SelectedXType` = 'Length' then 1 else 0
                         end as `XType`,
                         coalesce(
                             bt.`LegendInTiledMode`, bt2.`LegendInTiledMode`, gt.`LegendInTiledMode`,
                             ht.`LegendInTiledMode`, ht2.`LegendInTiledMode`, lt.`LegendInTiledMode`,
                             pt.`LegendInTiledMode`, st.`LegendInTiledMode`, true
                         ) as `LegendInTiledMode`,
                         case
                             when bt.`Aggregator` = 'count' then 0
                             when bt.`Aggregator` = 'sum' then 1
                             when bt.`Aggregator` = 'avg' then 2
                             when bt.`Aggregator` = 'min' then 3
                             when bt.`Aggregator` = 'max' then 4
                             when bt.`Aggregator` = 'last' then 5
                             else 0
                         end as `BarchartAggregator`,
                         bt.`PercentageMode` as `BarchartPercentageMode`,
                         case
                             when bt.`DisplayMode` = 0 then true
                             else false
                         end as `BarchartStackedMode`,
                         bt.`CategoryLimit` as `BarchartCategoryLimit`,
                         bt.`ShowOthers` as `BarchartShowOthers`,
                         bt.`SortMode` as `BarchartSortMode`,
                         bt2.`MostRecentValue` as `BulletShowLastValue`,
                         case
                             when gt.`Aggregator` = 'count' then 0
                             when gt.`Aggregator` = 'sum' then 1
                             when gt.`Aggregator` = 'avg' then 2
                             when gt.`Aggregator` = 'min' then 3
                             when gt.`Aggregator` = 'max' then 4
                             when gt.`Aggregator` = 'last' then 5
                             else 0
                         end as `GaugeAggregator`,
                         gt.`AbsoluteRanges` as `GaugeAbsoluteRanges`,
                         gt.`StopLimits` as `GaugeColorLimits`,
                         gt2.`TableMode` as `GridTableMode`,
                         ht.`ColorGradient` as `HeatmapColorGradient`,
                         ht.`ColorLimits` as `HeatmapColorLimits`,
                         ht.`ColorLimitsAbsolute` as `HeatmapAbsoluteColorLimits`,
                         case when t.`Level` = 1 then ht.`PartLayout` else 1 end as `HeatmapTileViewMode`,
                         ht.`UseEvents` as `HeatmapUseEvents`,
                         case
                             when ht2.`CategoryMode` = 'count'
                            then 0
                             else 1
                         end as `HistogramColumnsMode`,
                         ht2.`PercentageMode` as `HistogramPercentageMode`,
                        case
                             when ht2.`CategoryMode` = 'count'
                            then coalesce(ht2.`RangeCount`, 1)
                             else coalesce(ht2.`RangeStep`, 1)
                         end as `HistogramColumnsModeValue`,
                        lt.`HideRepeatedTexts` as `LinechartHideRepeatedTextMarks`,
                         lt.`LastFileSignals` as `LinechartLastFileSignals`,
                         coalesce(lt.`OrderTrendMode`, st.`OrderTrendMode`, false) as `ShowInSequentialOrder`,
                         case when t.`Level` = 1 then lt.`PartLayout` else 1 end as `LinechartTileViewMode`,
                         lt.`UseEvents` as `LinechartUseEvents`,
                         lt.`UseReferenceSignals` as `LinechartUseReferenceSignals`,
                         case
                             when pt.`Aggregator` = 'count' then 0
                             when pt.`Aggregator` = 'sum' then 1
                             when pt.`Aggregator` = 'avg' then 2
                             when pt.`Aggregator` = 'min' then 3
                             when pt.`Aggregator` = 'max' then 4
                             when pt.`Aggregator` = 'last' then 5
                             else 0
                         end as `PiechartAggregator`,
                         pt.`CategoryLimit` as `PiechartCategoryLimit`,
                         pt.`ValueColors` as `PiechartValueColors`,
                         pt.`ShowOthers` as `PiechartShowOthersCategory`,
                         pt.`SortMode` as `PiechartSortMode`,
                         tt.`DownloadableDat` as `TableDownloadableDat`,
                         tt.`DownloadablePdf` as `TableDownloadablePdf`,
                         tt.`RowLimit` as `TableRowLimit`,
                         tt.`CheckboxPosition` as `TableCheckboxPosition`,
                         tt.`DownloadableHdq` as `TableDownloadableHdq`,
                         tt.`DirectPrint` as `TableDirectPrint`,
                         tt.`UniformFont` as `TableUniformFont`
                   from Tiles t,
                        Dashboards d
                   left join Datasources d1 on (t.`DatasourceId` = d1.`Id` and t.`Level` in (0,2))
                   left join Datasources d2 on (t.`DatasourceId` = d2.`Id` and t.`Level` = 1 and t.`ReadingMode` = 'Default')
                   left join NewSignalGroupItems nsgi on (nsgi.`ParentId` = d2.`Guid` and nsgi.`SignalGroupItemDiscriminator` = 8)
                   left join Datasources d3 on (t.`DatasourceId` = d3.`Id` and t.`Level` = 1 and t.`ReadingMode` = 'QualeliaSegmentData')
                   left join NewSignalGroupItems nsgi2 on (nsgi2.`ParentId` = d3.`Guid` and nsgi2.`SignalGroupItemDiscriminator` = 15)
                   left join GaugeTiles gt on (t.`Id` = gt.`TileId`)
                   left join GridTile gt2 on (t.`Id` = gt2.`TileId`)
                   left join HeatmapTiles ht on (t.`Id` = ht.`TileId`)
                   left join HistogramTiles ht2 on (t.`Id` = ht2.`TileId`)
                   left join LinechartTiles lt on (t.`Id` = lt.`TileId`)
                   left join PiechartTiles pt on (t.`Id` = pt.`TileId`)
                   left join ScatterchartTiles st on (t.`Id` = st.`TileId`)
                   left join TableTiles tt on (t.`Id` = tt.`TileId`)
                   left join BarchartTiles bt on (t.`Id` = bt.`TileId`)
                   left join BulletchartTiles bt2 on (t.`Id` = bt2.`TileId`)
                  where t.`DashboardId` = d.`Id`
                 ) as x;

                -- 9.3. Set guids for grid tile items.
                with tilenum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from GridTileItem t
                ), tileguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from tilenum t
                )
                update GridTileItem
                   set Guid = (select d.`newguid` from tileguids d where d.`Id` = GridTileItem.`Id`)
                 where exists (select 1 from tileguids d where d.`Id` = GridTileItem.`Id`);

                -- 9.4. Insert value tiles.
                insert into NewTiles (
                    `Id`,
                    `ValueTile_AggregationType`,
                    `Alignment`,
                    `CursorLimit`,
                    `DashboardId`,
                    `DatasourceId`,
                    `DecimalPlaces`,
                    `GridTileId`,
                    `H`,
                    `Name`,
                    `ShowInSequentialOrder`,
                    `ShowLegendOnDashboard`,
                    `TileDiscriminator`,
                    `W`,
                    `X`,
                    `XType`,
                    `Y`
                )
                select gti.`Guid`,
                       case
                             when gti.`Aggregator` = 'count' then 0
                             when gti.`Aggregator` = 'sum' then 1
                             when gti.`Aggregator` = 'avg' then 2
                             when gti.`Aggregator` = 'min' then 3
                             when gti.`Aggregator` = 'max' then 4
                             when gti.`Aggregator` = 'last' then 5
                             else 0
                         end as `Aggregator`,
                        case
                            when gti.`Align` = 'left' then 0
                            when gti.`Align` = 'center' then 1
                            else 2
                        end as `Alignment`,
                        1 as `CursorLimit`,
                        null as `DashboardId`,
                        nt.`DatasourceId`,
                        gti.`DecimalPlaces`,
                        t.`Guid` as `GridTileId`,
                        gti.`H`,
                        gti.`Name`,
                        false as `ShowInSequentialOrder`,
                        false as `ShowLegendOnDashboard`,
                        10 as `TileDiscriminator`,
                        gti.`W`,
                        gti.`X`,
                        0 as `XType`,
                        gti.`Y`
                  from GridTileItem gti,
                       GridTile gt,
                       Tiles t,
                       NewTiles nt
                 where gti.`GridId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and nt.`Id` = t.`Guid`;

                -- 23.1 Insert event types
                with Ek as (
                 select et.`Key`,
                         et.`Name`,
                        nt.`Id` as `NewTileId`,
                        case
                            when substr(substr(et.`Key`, instr(et.`Key`, '\') + 1), 1, 1) = '['
                                then substr(et.`Key`, instr(et.`Key`, '\') + 1)
                                else '[' || substr(et.`Key`, instr(et.`Key`, '\') + 1) || ']'
                        end as `NewKey`,
                        nt.`DatasourceId` as `TileDatasourceId`
                   from EventTypes et,
                        Tiles t,
                        NewTiles nt
                  where et.`TileId` = t.`Id`
                    and t.`Guid` = nt.`Id`
                 ), Et as (
                  select et.`NewKey`,
                         et.`Name`,
                         nsgi.`Id` as `EventId`,
                         et.`TileDatasourceId`
                   from Ek et
                   left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = et.`TileDatasourceId` and nsgi.`Key` = et.`NewKey`)
                  group by 1,2,3,4
                 ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from Et t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `Active`,
                    `ChannelNr`,
                    `DataType`,
                    `DatasourceId`,
                    `Hidden`,
                    `Key`,
                    `Name`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`,
                    `System`,
                    `Unit`,
                    `Updatable`,
                    `XType`
                )
                select b.`newguid`,
                       true as `Active`,
                       null as `ChannelNr`,
                       null as `SignalDataType`,
                       b.`TileDatasourceId`,
                       false as `Hidden`,
                       b.`NewKey`,
                       b.`Name`,
                       25 as `NewSignalGroupItemDiscriminator`,
                       true as `Storable`,
                       false as `SystemSignal`,
                       null as `Unit`,
                       false as `Updatable`,
                       null as `XType`
                  from bguids b
                 where b.`EventId` is null;

                -- 23.2 Migrate event types
                with Ek as (
                 select et.`Key`,
                         et.`Name`,
                        nt.`Id` as `NewTileId`,
                        case
                            when substr(substr(et.`Key`, instr(et.`Key`, '\') + 1), 1, 1) = '['
                                then substr(et.`Key`, instr(et.`Key`, '\') + 1)
                                else '[' || substr(et.`Key`, instr(et.`Key`, '\') + 1) || ']'
                        end as `NewKey`,
                        nt.`DatasourceId` as `TileDatasourceId`
                   from EventTypes et,
                        Tiles t,
                        NewTiles nt
                  where et.`TileId` = t.`Id`
                    and t.`Guid` = nt.`Id`
                 ), Et as (
                  select et.`NewKey`,
                         et.`Name`,
                         nsgi.`Id` as `EventId`,
                         et.`TileDatasourceId`,
                         et.`NewTileId`
                   from Ek et
                   left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = et.`TileDatasourceId` and nsgi.`Key` = et.`NewKey`)
                 ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from Et t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                insert into NewTileSignalGroups (
                    `Id`,
                    `SignalGroupId`,
                    `TileId`
                )
                select b.`newguid`,
                       b.`EventId`,
                       b.`NewTileId`
                  from bguids b
                 where b.`EventId` is not null
                   and b.`NewTileId` is not null;

                -- Remove axes which should not be in the database.
                  delete from Axis where `Type` in ('digital', 'string');
            ", suppressTransaction: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Declares the full model expected once Up has run: tables, keys, indexes, inheritance and
        /// relationships. Almost every hierarchy is stored in one table per base type with an
        /// integer discriminator column. Properties of sibling subtypes that share a name are
        /// either given prefixed column names or deliberately share one column.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows live in NewAxes with a text key. An axis can point at up to four tiles
            // through the nullable ColorTileId, XTileId, YTileId and ZTileId columns, each indexed
            // for lookups from the tile side. This is a different table from the old Axis table
            // that Up deletes from.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired makes Name a NOT NULL column; apart from the key, it is the only
                    // required property of Axis.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<string>("XTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("YTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ZTileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    b.ToTable("NewAxes");
                });

            // AxisSignal ties a required Signal to an axis, as its minimum or its maximum, through
            // the nullable MinAxisId and MaxAxisId.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals");
                });

            // A link table between a Datasource and a PdcConfiguration. Both foreign keys are
            // required, and both cascade in the relationships below.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations");
                });

            // All filter kinds share NewFilters. FilterDiscriminator holds the integer each
            // subtype declares through HasValue, and columns used by only some subtypes are
            // nullable. A filter can hang off a dashboard, a tile, a signal or a composite filter
            // through nullable foreign keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters");

                    // HasDiscriminator<int> stores the subtype as an integer rather than a type
                    // name. The values in use run from 0 to 9, one for each filter type that
                    // declares a value; CompositeFilter declares none of its own.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // FolderItem is the base of NewFolderItems, with a required Name. Dashboard, value 1,
            // is the only subtype declared in this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems");

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Name and PdoPath are required text; Comment and LstPath may be null.
            // DatasourcePdcConfiguration refers to this type without a collection navigation back
            // to it.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations");
                });

            // Settings share NewSettings with an integer SettingDiscriminator. UserId is a plain
            // integer with no relationship declared here, and DashboardSetting, value 0, is the
            // only subtype.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings");

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Every signal, group, datasource and event item lives in NewSignalGroupItems and is
            // told apart by SignalGroupItemDiscriminator. Up depends on three of these values: 8
            // and 15 for the datasource lookup of level 1 tiles, and 25 for the event items it
            // inserts. DatasourceId points from any item back to the Datasource it belongs to.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    // Key is nullable text. Step 23.1 matches items by Key and DatasourceId
                    // together, so only items whose stored Key equals the bracketed form exactly
                    // are found.
                    b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems");

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // An ordered membership row that places a SignalGroupItem inside a SignalGroup at an
            // integer Position. Both foreign keys are required.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems");
                });

            // Tile is the base of NewTiles, the table steps 9.2 and 9.4 fill. Its Id is TEXT, so
            // the SQL writes GUID strings into it. DashboardId, DatasourceId and GridTileId are
            // nullable: top-level tiles set DashboardId and leave GridTileId null, and value tiles
            // made from grid items do the opposite.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // CursorLimit is a non-null integer; both insert steps write 1 into it.
                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER");

                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles");

                    // TileDiscriminator values 0 to 10 must agree with the case expression in step
                    // 9.2 and the constant 10 in step 9.4. Otherwise migrated rows will not load
                    // as the tile type they came from.
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // TileSignal places a required Signal on tiles in several roles: category, ident,
            // order, reference and selected. Each role is a nullable foreign key to Tile, with
            // optional links to X, Y, Z and color axes. Position, OrderDirection and
            // AggregationType are nullable integers.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // ColorId is a nullable Guid stored as TEXT, unlike the string ids elsewhere,
                    // so it is read back as a Guid value.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("IdentTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.Property<string>("OrderTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ReferenceTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SelectedTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("XAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("YAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ZAxisId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CategoryTileId");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("IdentTileId");

                    b.HasIndex("OrderTileId");

                    b.HasIndex("ReferenceTileId");

                    b.HasIndex("SelectedTileId");

                    b.HasIndex("SignalId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");

                    b.ToTable("NewTileSignals");
                });

            // TileSignalGroup is the link table step 23.2 writes into, and SignalGroupId and
            // TileId are both required. The HdEvent items made by step 23.1 derive from
            // SignalGroup, which makes them valid targets for SignalGroupId.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups");
                });

            // Links a tile to a single SignalGroupItem at a Position. Unlike TileSignalGroup, it
            // may point at any item, not only at groups.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems");
                });

            // The only entity here with a Guid key. ValueGeneratedOnAdd lets EF Core create the
            // Guid on insert when none is set. Each row names one argument Signal of a
            // VirtualSignal at an integer Position.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("VirtualSignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalId");

                    b.HasIndex("VirtualSignalId");

                    b.ToTable("NewVirtualSignalArguments");
                });

            // BoolEqFilter, value 1, adds a boolean Value. The other Value properties in this
            // table carry prefixes, so this one keeps the plain column name.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter declares no discriminator value of its own. AndFilter, value 8, and
            // OrFilter, value 7, derive from it, and child filters point back to it through
            // CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Value 9. Its High, Low and include flags keep unprefixed column names. The number,
            // work shift and x-range filters prefix theirs, so each range filter gets separate
            // bound columns in NewFilters.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<DateTime?>("High")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Low")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(9);
                });

            // Value 6. The start and stop triggers are optional, indexed signal ids; each is
            // paired with a rising-edge flag.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StartTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StopTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            // HasColumnName gives each property a NumberBetweenFilter_ prefix. Its REAL bounds
            // therefore do not share a column with the same-named DateTime and TimeSpan bounds of
            // the other range filters.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<double?>("High")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.Property<double?>("Low")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_Low");

                    b.HasDiscriminator().HasValue(2);
                });

            // StringContainsFilter, value 3, and StringEqFilter, value 4, both have a text Value,
            // kept apart by their prefixed column names.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator().HasValue(4);
                });

            // Value 5. TimeSpan bounds are stored as TEXT in columns with the WorkShiftFilter_
            // prefix.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<TimeSpan?>("High")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeLow");

                    b.Property<TimeSpan?>("Low")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_Low");

                    b.HasDiscriminator().HasValue(5);
                });

            // Value 0. The bounds are nullable longs in XRangeFilter_ columns. Global, Relative,
            // RelativeDate and XType are unprefixed because no other filter declares them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("High")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_High");

                    b.Property<long?>("Low")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_Low");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Dashboard, FolderItem value 1, requires EventArray and TimestampArray text.
            // OriginalId is a nullable Guid with no relationship declared here. Step 9.2 uses each
            // old dashboard's Guid as the DashboardId of its tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            // Value 0 of the settings hierarchy, with a required DashboardId that is indexed for
            // lookups from the dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // Signal holds the columns shared by all signal kinds and declares no discriminator
            // value itself. Its DataType and XType are non-null integers on this type, but in the
            // shared table they can be null for rows of other types.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");
                });

            // SignalGroup adds only the Vector flag and, like Signal, declares no discriminator
            // value. Groups, datasources and event containers below derive from it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // BarTile is value 0, filled from the barchart table in step 9.2. AggregationType,
            // CategoryLimit, PercentageMode, ShowOthersCategory and SortMode get BarTile_ prefixed
            // columns because PieTile or HistogramTile map same-named properties to the unprefixed
            // columns. StackedMode is unique and needs no prefix.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_AggregationType");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_PercentageMode");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_SortMode");

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Value 1. ShowLastValue comes from the bullet chart's MostRecentValue in step 9.2.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // Value 2. AggregationType is prefixed GaugeTile_, but ColorLimits maps to the same
            // unprefixed column as HeatmapTile's. This is why step 9.2 merges gauge and heatmap
            // limits into one value.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    // ColorLimits is required, so the column may not be null. Step 9.2 writes []
                    // when neither source had limits, so every migrated row meets this rule.
                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    b.HasDiscriminator().HasValue(2);
                });

            // Value 3. TableMode is its only column of its own. Value tiles made from grid items
            // point to it through Tile.GridTileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // Value 4. UseEvents is prefixed HeatmapTile_ because LineTile maps its own UseEvents
            // to the unprefixed column. ViewMode gets the heatmap PartLayout for level 1 tiles and
            // 1 otherwise.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(4);
                });

            // Value 5. ColumnsMode and ColumnsModeValue come from the CategoryMode conversion in
            // step 9.2. PercentageMode is the unprefixed column that BarTile avoids with its
            // prefix.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("ColumnsMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsModeValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // Value 7. Mode takes the line chart's PartLayout for level 1 tiles and 1 otherwise.
            // The other flags are copied directly from the line chart table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Mode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // Value 6. Its AggregationType, CategoryLimit, ShowOthersCategory and SortMode own the
            // unprefixed columns, and ValueColors is required text.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(6);
                });

            // Value 8, with no columns of its own. In step 9.2, scatter chart data only feeds the
            // base Tile columns ShowLegendOnDashboard and ShowInSequentialOrder.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.HasDiscriminator().HasValue(8);
                });

            // Value 9. CheckboxPosition is nullable text, and step 9.2 copies the download, print
            // and font flags from the table tile row.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<string>("CheckboxPosition")
                        .HasColumnType("TEXT");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            // Value 10 is the type step 9.4 creates from grid items and the fallback step 9.2 uses
            // for unknown Type text. Alignment and DecimalPlaces are its own columns, and
            // AggregationType is prefixed ValueTile_.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ValueTile_AggregationType");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // AndFilter and OrFilter, values 8 and 7, differ only in their discriminator. Both
            // inherit EditableFilterDiscriminator and the child Filters collection from
            // CompositeFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            // BoolConstant 0, NumericConstant 1 and StringConstant 2 each store a Value.
            // BoolConstant and StringConstant use prefixed column names, so the boolean, real and
            // text values sit in separate columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstant_Value");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // Datasource declares no discriminator value; Table 6, DatFileSet 8, SegmentFileSet
            // 15, HdTimeStore 20 and HdEventStore 23 derive from it. A datasource can sit under a
            // parent Datasource. It can also refer to a reference datasource, a child reference
            // datasource and a reference signal, all through nullable indexed columns. Step 9.2
            // follows ParentId from an old datasource's Guid.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalId");
                });

            // The DatFile group types, measuring location 10, module 11, group 12 and signal group
            // 13, derive from SignalGroup; DatFileSignal, value 14, derives from Signal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(12);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(11);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(13);
                });

            // HdEvent, value 25, is the type step 23.1 inserts for event types that had no item,
            // and step 23.2 links those items to tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(25);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(26);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(24);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(21);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(22);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            // Value 18. ChannelNr is a non-null long on this type only; rows of other types, such
            // as the event items step 23.1 inserts, carry null in that column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstant_Value");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // Value 4. FunctionName is required and Expression is optional. Its arguments are
            // VirtualSignalArgument rows ordered by Position.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            // Value 8 is the discriminator step 9.2 requires of the item it finds under an old
            // datasource for level 1 tiles in Default reading mode.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(23);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(20);
                });

            // Value 15 is required of the item step 9.2 finds for level 1 tiles in the other
            // reading mode it tests.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(15);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(6);
                });

            // All four tile links cascade, so deleting a tile deletes every axis that names it in
            // any role.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ColorTile")
                        .WithMany("ColorAxes")
                        .HasForeignKey("ColorTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "XTile")
                        .WithMany("XAxes")
                        .HasForeignKey("XTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "YTile")
                        .WithMany("YAxes")
                        .HasForeignKey("YTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ZTile")
                        .WithMany("ZAxes")
                        .HasForeignKey("ZTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ColorTile");

                    b.Navigation("XTile");

                    b.Navigation("YTile");

                    b.Navigation("ZTile");
                });

            // Deleting an axis removes the AxisSignal rows that use it as minimum or maximum, and
            // deleting the signal removes them too. The signal side has no collection navigation.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MaxAxis")
                        .WithMany("MaxAxisSignals")
                        .HasForeignKey("MaxAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "MinAxis")
                        .WithMany("MinAxisSignals")
                        .HasForeignKey("MinAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // Deleting either the datasource or the configuration deletes the link; only
            // Datasource exposes the collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("PdcConfiguration");
                });

            // A filter is deleted along with its composite parent, dashboard, signal or tile.
            // Removing a composite filter therefore removes the whole subtree below it through
            // repeated cascades.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("Signal");

                    b.Navigation("Tile");
                });

            // Every SignalGroupItem whose DatasourceId names a Datasource is deleted when that
            // datasource is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            // Removing either the group or the item removes the membership row.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignalGroupItems")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany("SignalGroupItemSignalGroups")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            // Tiles cascade from their dashboard, their datasource and their parent grid. Value
            // tiles from step 9.4 point at their grid through GridTileId, so deleting a grid tile
            // removes its value tiles too.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Datasource");

                    b.Navigation("GridTile");
                });

            // The tile roles and the signal cascade, but the four axis links use SetNull. Deleting
            // an axis keeps the TileSignal and only clears the matching axis id.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "ColorAxis")
                        .WithMany("ColorTileSignals")
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "IdentTile")
                        .WithMany("IdentTileSignals")
                        .HasForeignKey("IdentTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "OrderTile")
                        .WithMany("OrderTileSignals")
                        .HasForeignKey("OrderTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ReferenceTile")
                        .WithMany("ReferenceTileSignals")
                        .HasForeignKey("ReferenceTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "SelectedTile")
                        .WithMany("SelectedTileSignals")
                        .HasForeignKey("SelectedTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axis", "XAxis")
                        .WithMany("XTileSignals")
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "YAxis")
                        .WithMany("YTileSignals")
                        .HasForeignKey("YAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "ZAxis")
                        .WithMany("ZTileSignals")
                        .HasForeignKey("ZAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("CategoryTile");

                    b.Navigation("ColorAxis");

                    b.Navigation("IdentTile");

                    b.Navigation("OrderTile");

                    b.Navigation("ReferenceTile");

                    b.Navigation("SelectedTile");

                    b.Navigation("Signal");

                    b.Navigation("XAxis");

                    b.Navigation("YAxis");

                    b.Navigation("ZAxis");
                });

            // Both sides are required and cascade, so a link written by step 23.2 disappears when
            // either its tile or its event item is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("Tile");
                });

            // The same rule as TileSignalGroup: the row is deleted with its tile or its item.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            // An argument row is deleted when either its own signal or the owning virtual signal
            // is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", "VirtualSignal")
                        .WithMany("VirtualSignalArguments")
                        .HasForeignKey("VirtualSignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("VirtualSignal");
                });

            // No OnDelete is given, so EF Core uses its default for optional relationships,
            // ClientSetNull, for these nullable trigger ids rather than a cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StartTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StopTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalId");

                    b.Navigation("StartTriggerSignal");

                    b.Navigation("StopTriggerSignal");
                });

            // A dashboard setting must have a dashboard and is deleted with it. Dashboard has no
            // collection navigation for settings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // Only the Parent link cascades, so deleting a datasource deletes its Children. The
            // reference datasource, child reference datasource and reference signal links are set
            // to null instead, leaving the referring datasource in place.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignal")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignal");
                });

            // These blocks register the collection ends of the relationships configured above,
            // here the six AxisSignal and TileSignal lists of Axis, so EF Core knows the
            // navigation names on the principal side.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");

                    b.Navigation("XTileSignals");

                    b.Navigation("YTileSignals");

                    b.Navigation("ZTileSignals");
                });

            // The two collections of items that point at a SignalGroupItem: group memberships and
            // direct tile links.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Navigation("SignalGroupItemSignalGroups");

                    b.Navigation("TileSignalGroupItems");
                });

            // Tile exposes twelve collections, one for each relationship above in which Tile is
            // the principal.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("CategoryTileSignals");

                    b.Navigation("ColorAxes");

                    b.Navigation("Filters");

                    b.Navigation("IdentTileSignals");

                    b.Navigation("OrderTileSignals");

                    b.Navigation("ReferenceTileSignals");

                    b.Navigation("SelectedTileSignals");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");

                    b.Navigation("XAxes");

                    b.Navigation("YAxes");

                    b.Navigation("ZAxes");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // The Tiles collection is filled from Tile.DashboardId. Step 9.2 sets that id and step
            // 9.4 leaves it null, so value tiles appear only under their grid.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            // A grid's Tiles collection holds the value tiles whose GridTileId points to it, which
            // are the rows step 9.4 creates.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the self-referencing collection of datasources whose ParentId names this
            // one.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            // The arguments of a virtual signal, each pointing back through VirtualSignalId.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
