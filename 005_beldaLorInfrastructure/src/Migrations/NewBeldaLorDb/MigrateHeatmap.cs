/*
 * Data migration that copies heatmap tiles from the older tables into the new schema through one
 * batch of SQL statements run in sequence. It first creates four axes per heatmap tile (X, Y, Z
 * and color). It then links bound configurations that have an exact value to the color axes of the
 * heatmaps they scale from and to. Next it inserts signals missing from each tile's datasource,
 * updates the ones already present, and adds tile signals tying each series to its tile and axes.
 * Legend series repeat these steps, matched under the datasource's parent and stored as ident
 * signals. Later statements read rows written by earlier ones, so their order matters.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class MigrateHeatmap : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each new Id is built from 16 random bytes as 32 lowercase hex digits split
            // 8-4-4-4-12, with '4' forced at the start of the third group and one of 8, 9, a or b
            // at the start of the fourth. Keys are bracketed unless they already start with '[',
            // so Speed becomes [Speed]. Under datasource discriminator 8, the name after the first
            // dot is used, so Group.Temp gives key [Temp] and name Temp. A heatmap series matches
            // an existing signal on datasource, key and XType (Length is 1, else 0), and only
            // unmatched series are inserted. Tile signals come only for tiles with all four axes.
            migrationBuilder.Sql(@"
                -- 17.1. Insert heatmap axis.
                with HeatRows as (
                    select *,
                           gt.`Id` as `HeatId`,
                           t.`Level` as `HeatLevel`
                      from HeatmapTiles gt,
                           Tiles t
                     where gt.`TileId` = t.`Id`
                ), HeatAxis as (
                    select case
                            when (gr.`HeatLevel` = 1 and (gr.`SelectedXType` = 'Length' or exists(
                                select 1
                                  from Series sss
                                 where sss.`HeatmapId` = gr.`HeatId`
                                   and sss.`XType` = 'Length'
                            )))
                            then 2
                          when (gr.`HeatLevel` = 1 and gr.`PartLayout` in (0, 2))
                            then 1
                            else 0
                           end as `AxisType`,
                           gr.`Guid` as `XTileId`,
                           null as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           case
                            when (gr.`SelectedXType` = 'Length' or exists(
                                select 1
                                  from Series sss
                                 where sss.`HeatmapId` = gr.`HeatId`
                                   and sss.`XType` = 'Length'
                            ))
                            then 1
                            else 3
                           end as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'X-Axis 1' as `Name`
                      from HeatRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           1 as `DataType`,
                           false as `AutoScale`,
                           0 as `Position`,
                           'Y-Axis 1' as `Name`
                      from HeatRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           null as `YTileId`,
                           gr.`Guid` as `ZTileId`,
                           null as `ColorTileId`,
                           1 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Z-Axis 1' as `Name`
                      from HeatRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           null as `YTileId`,
                           null as `ZTileId`,
                           gr.`Guid` as `ColorTileId`,
                           1 as `DataType`,
                           gr.`ColorScaleAuto` as `AutoScale`,
                           0 as `Position`,
                           'Color-Axis 1' as `Name`
                      from HeatRows gr
                ), AxisNum as (
                  select ds.*,
                           row_number() over() as `rownum`
                    from HeatAxis ds
                ), AxisGuids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from AxisNum ds
                )
                insert into NewAxes (
                    `Id`,
                    `AutoScale`,
                    `AxisType`,
                    `ColorTileId`,
                    `DataType`,
                    `Name`,
                    `Position`,
                    `Unit`,
                    `XTileId`,
                    `YTileId`,
                    `ZTileId`
                )
                select ag.`newguid`,
                       ag.`AutoScale`,
                       ag.`AxisType`,
                       ag.`ColorTileId`,
                       ag.`DataType`,
                       ag.`Name`,
                       ag.`Position`,
                       null as `Unit`,
                       ag.`XTileId`,
                       ag.`YTileId`,
                       ag.`ZTileId`
                  from AxisGuids ag;

                -- 17.2. Migrate heatmap axis signals.
                with AxSignals as (
                    select bc.*,
                        na.`Id` as `MinAxisId`,
                        na2.`Id` as `MaxAxisId`,
                        bc.`Guid` as `SignalId`
                   from BoundConfigs bc
                   left join HeatmapTiles gt on (bc.`HeatmapScalingFromId` = gt.`Id`)
                   left join Tiles t on (gt.`TileId` = t.`Id`)
                   left join HeatmapTiles gt2 on (bc.`HeatmapScalingToId` = gt2.`Id`)
                   left join Tiles t2 on (gt2.`TileId` = t2.`Id`)
                   left join NewAxes na on (t.`Guid` = na.`ColorTileId`)
                   left join NewAxes na2 on (t2.`Guid` = na2.`ColorTileId`)
                  where bc.`GaugeMinId` is null
                    and bc.`GaugeMaxId` is null
                    and bc.`ExactValue` is not null
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from AxSignals t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                insert into NewAxisSignals (
                    `Id`,
                    `MinAxisId`,
                    `MaxAxisId`,
                    `SignalId`
                )
                select b.`newguid`,
                       b.`MinAxisId`,
                       b.`MaxAxisId`,
                       b.`SignalId`
                  from bguids b;

                -- 17.3. Insert heatmap signals.
                with PrSignals as (
                select s.*,
                       case
                        when nsgi.`SignalGroupItemDiscriminator` = 8 then '[' || trim(substr(s.`Name`, instr(s.`Name`, '.') + 1)) || ']'
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       case
                        when nsgi.`SignalGroupItemDiscriminator` = 8 then trim(substr(s.`Name`, instr(s.`Name`, '.') + 1))
                           else s.`Name`
                       end as `NewName`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`
                  from Series s,
                         HeatmapTiles gt,
                         Tiles t,
                         NewTiles nt,
                         NewSignalGroupItems nsgi
                 where s.`HeatmapId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and nt.`Id` = t.`Guid`
                   and nt.`DatasourceId` = nsgi.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           s.`NewKey`,
                           s.`NewName` as `Name`,
                           s.`NewXType`,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then cast(s.`Key` as integer) else null
                           end as `ChannelNr`,
                           case
                            when s.`Type` = 'Integer' and nsgi.`SignalGroupItemDiscriminator` = 8 then 1
                               when s.`Type` = 'Integer' then 5
                               when s.`Type` = 'Double' then 1
                               when s.`Type` = 'Digital' then 0
                               when s.`Type` = 'String' then 2
                               when s.`Type` = 'DateTime' then 3
                               when s.`Type` = 'Vector' then 4
                               else 2
                           end as `SignalDataType`,
                           nt2.`DatasourceId` as `SignalDatasourceId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 6 then 7
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then 14
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then 18
                               when nsgi.`SignalGroupItemDiscriminator` = 20 then 22
                               when nsgi.`SignalGroupItemDiscriminator` = 23 then 26
                               else 7
                           end as `NewSignalGroupItemDiscriminator`,
                           case
                               when s.`Key` like '\_%' escape '\' then true else false
                           end as `SystemSignal`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key` and s.`NewXType` = nsgi2.`XType`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                     group by 1,2,3,4,5,6,7,8,9,10
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from TileSignals t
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
                       b.`ChannelNr`,
                       b.`SignalDataType`,
                       b.`SignalDatasourceId`,
                       false as `Hidden`,
                       b.`NewKey`,
                       b.`Name`,
                       b.`NewSignalGroupItemDiscriminator`,
                       true as `Storable`,
                       b.`SystemSignal`,
                       b.`Unit`,
                       false as `Updatable`,
                       b.`NewXType`
                  from bguids b
                 where b.`TargetSignalId` is null;

                -- 17.3. Update heatmap signals.
                with PrSignals as (
                select s.*,
                       case
                        when nsgi.`SignalGroupItemDiscriminator` = 8 then '[' || trim(substr(s.`Name`, instr(s.`Name`, '.') + 1)) || ']'
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       case
                        when nsgi.`SignalGroupItemDiscriminator` = 8 then trim(substr(s.`Name`, instr(s.`Name`, '.') + 1))
                           else s.`Name`
                       end as `NewName`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`
                  from Series s,
                         HeatmapTiles gt,
                         Tiles t,
                         NewTiles nt,
                         NewSignalGroupItems nsgi
                 where s.`HeatmapId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and nt.`Id` = t.`Guid`
                   and nt.`DatasourceId` = nsgi.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           s.`NewKey`,
                           s.`NewName` as `Name`,
                           s.`NewXType`,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then cast(s.`Key` as integer) else null
                           end as `ChannelNr`,
                           case
                            when s.`Type` = 'Integer' and nsgi.`SignalGroupItemDiscriminator` = 8 then 1
                               when s.`Type` = 'Integer' then 5
                               when s.`Type` = 'Double' then 1
                               when s.`Type` = 'Digital' then 0
                               when s.`Type` = 'String' then 2
                               when s.`Type` = 'DateTime' then 3
                               when s.`Type` = 'Vector' then 4
                               else 2
                           end as `SignalDataType`,
                           nt2.`DatasourceId` as `SignalDatasourceId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 6 then 7
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then 14
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then 18
                               when nsgi.`SignalGroupItemDiscriminator` = 20 then 22
                               when nsgi.`SignalGroupItemDiscriminator` = 23 then 26
                               else 7
                           end as `NewSignalGroupItemDiscriminator`,
                           case
                               when s.`Key` like '\_%' escape '\' then true else false
                           end as `SystemSignal`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key` and s.`NewXType` = nsgi2.`XType`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                     group by 1,2,3,4,5,6,7,8,9,10
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from TileSignals t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                update NewSignalGroupItems
                   set ChannelNr = (select d.`ChannelNr` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          DataType = (select d.`SignalDataType` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          Name = (select d.`Name` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          XType = (select d.`NewXType` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id` and d.`TargetSignalId` is not null);

                -- 17.4. Insert heatmap tile signals.
                with PrSignals as (
                select s.*,
                       case
                        when nsgi.`SignalGroupItemDiscriminator` = 8 then '[' || trim(substr(s.`Name`, instr(s.`Name`, '.') + 1)) || ']'
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       case
                        when nsgi.`SignalGroupItemDiscriminator` = 8 then trim(substr(s.`Name`, instr(s.`Name`, '.') + 1))
                           else s.`Name`
                       end as `NewName`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`
                  from Series s,
                         HeatmapTiles gt,
                         Tiles t,
                         NewTiles nt,
                         NewSignalGroupItems nsgi
                 where s.`HeatmapId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and nt.`Id` = t.`Guid`
                   and nt.`DatasourceId` = nsgi.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.*,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then cast(s.`Key` as integer) else null
                           end as `ChannelNr`,
                           case
                            when s.`Type` = 'Integer' and nsgi.`SignalGroupItemDiscriminator` = 8 then 1
                               when s.`Type` = 'Integer' then 5
                               when s.`Type` = 'Double' then 1
                               when s.`Type` = 'Digital' then 0
                               when s.`Type` = 'String' then 2
                               when s.`Type` = 'DateTime' then 3
                               when s.`Type` = 'Vector' then 4
                               else 2
                           end as `SignalDataType`,
                           nt2.`DatasourceId` as `SignalDatasourceId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 6 then 7
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then 14
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then 18
                               when nsgi.`SignalGroupItemDiscriminator` = 20 then 22
                               when nsgi.`SignalGroupItemDiscriminator` = 23 then 26
                               else 7
                           end as `NewSignalGroupItemDiscriminator`,
                           case
                               when s.`Key` like '\_%' escape '\' then true else false
                           end as `SystemSignal`,
                           na2.`Id` as `XAxisId`,
                           na.`Id` as `YAxisId`,
                           na3.`Id` as `ZAxisId`,
                           na4.`Id` as `ColorAxisId`,
                           coalesce(s.`Ordinal`, 0) as `Position`,
                           case
                             when s.`Aggregator` = 'count' then 0
                             when s.`Aggregator` = 'sum' then 1
                             when s.`Aggregator` = 'avg' then 2
                             when s.`Aggregator` = 'min' then 3
                             when s.`Aggregator` = 'max' then 4
                             when s.`Aggregator` = 'last' then 5
                             else null
                         end as `NewAggregationType`,
                         cc.`Guid` as `ColorGuid`,
                         false as `HiddenSignal`,
                         nt2.`Id` as `NewTileId`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi,
                             NewAxes na,
                             NewAxes na2,
                             NewAxes na3,
                             NewAxes na4
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key` and s.`NewXType` = nsgi2.`XType`)
                      left join Colors cc on (cc.`PositionedId` = s.`ColorId`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                       and na.`YTileId` = nt2.`Id`
                       and na2.`XTileId` = nt2.`Id`
                       and na3.`ZTileId` = nt2.`Id`
                       and na4.`ColorTileId` = nt2.`Id`
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from TileSignals t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                insert into NewTileSignals (
                    `Id`,
                    `AggregationType`,
                    `CategoryTileId`,
                    `ColorAxisId`,
                    `ColorCode`,
                    `ColorId`,
                    `Hidden`,
                    `IdentTileId`,
                    `OrderDirection`,
                    `OrderTileId`,
                    `Position`,
                    `ReferenceTileId`,
                    `SelectedTileId`,
                    `SignalId`,
                    `XAxisId`,
                    `YAxisId`,
                    `ZAxisId`
                )
                select b.`newguid`,
                       b.`NewAggregationType`,
                       null as `CategoryTileId`,
                       b.`ColorAxisId`,
                       b.`ColorCode`,
                       b.`ColorGuid`,
                       false as `Hidden`,
                       null as `IdentTileId`,
                       null as `OrderDirection`,
                       null as `OrderTileId`,
                       b.`Position`,
                       null as `ReferenceTileId`,
                       b.`NewTileId` as `SelectedTileId`,
                       b.`TargetSignalId`,
                       b.`XAxisId`,
                       b.`YAxisId`,
                       b.`ZAxisId`
                  from bguids b;

                 -- 17.5. Insert heatmap ident signals.
                with PrSignals as (
                select s.*,
                       case
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`
                  from Series s,
                         HeatmapTiles gt,
                         Tiles t
                 where s.`LegendedHeatmapId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           s.`NewKey`,
                           s.`Name`,
                           s.`NewXType`,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then cast(s.`Key` as integer) else null
                           end as `ChannelNr`,
                           case
                            when s.`Type` = 'Integer' and nsgi.`SignalGroupItemDiscriminator` = 8 then 1
                               when s.`Type` = 'Integer' then 5
                               when s.`Type` = 'Double' then 1
                               when s.`Type` = 'Digital' then 0
                               when s.`Type` = 'String' then 2
                               when s.`Type` = 'DateTime' then 3
                               when s.`Type` = 'Vector' then 4
                               else 2
                           end as `SignalDataType`,
                           nsgi.`ParentId` as `SignalDatasourceId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 6 then 7
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then 14
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then 18
                               when nsgi.`SignalGroupItemDiscriminator` = 20 then 22
                               when nsgi.`SignalGroupItemDiscriminator` = 23 then 26
                               else 7
                           end as `NewSignalGroupItemDiscriminator`,
                           case
                               when s.`Key` like '\_%' escape '\' then true else false
                           end as `SystemSignal`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nsgi.`ParentId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                     group by 1,2,3,4,5,6,7,8,9,10
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from TileSignals t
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
                       b.`ChannelNr`,
                       b.`SignalDataType`,
                       b.`SignalDatasourceId`,
                       false as `Hidden`,
                       b.`NewKey`,
                       b.`Name`,
                       b.`NewSignalGroupItemDiscriminator`,
                       true as `Storable`,
                       b.`SystemSignal`,
                       b.`Unit`,
                       false as `Updatable`,
                       b.`NewXType`
                  from bguids b
                 where b.`TargetSignalId` is null;

                -- 17.5. Update heatmap ident signals.
                with PrSignals as (
                select s.*,
                       case
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`
                  from Series s,
                         HeatmapTiles gt,
                         Tiles t
                 where s.`LegendedHeatmapId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           s.`NewKey`,
                           s.`Name`,
                           s.`NewXType`,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then cast(s.`Key` as integer) else null
                           end as `ChannelNr`,
                           case
                            when s.`Type` = 'Integer' and nsgi.`SignalGroupItemDiscriminator` = 8 then 1
                               when s.`Type` = 'Integer' then 5
                               when s.`Type` = 'Double' then 1
                               when s.`Type` = 'Digital' then 0
                               when s.`Type` = 'String' then 2
                               when s.`Type` = 'DateTime' then 3
                               when s.`Type` = 'Vector' then 4
                               else 2
                           end as `SignalDataType`,
                           nsgi2.`DatasourceId` as `SignalDatasourceId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 6 then 7
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then 14
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then 18
                               when nsgi.`SignalGroupItemDiscriminator` = 20 then 22
                               when nsgi.`SignalGroupItemDiscriminator` = 23 then 26
                               else 7
                           end as `NewSignalGroupItemDiscriminator`,
                           case
                               when s.`Key` like '\_%' escape '\' then true else false
                           end as `SystemSignal`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nsgi.`ParentId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                     group by 1,2,3,4,5,6,7,8,9,10
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from TileSignals t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                update NewSignalGroupItems
                   set ChannelNr = (select d.`ChannelNr` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          DataType = (select d.`SignalDataType` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          Name = (select d.`Name` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          XType = (select d.`NewXType` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id` and d.`TargetSignalId` is not null);

                -- 17.6. Insert heatmap ident tile signals.
                with PrSignals as (
                select s.*,
                       case
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`
                  from Series s,
                         HeatmapTiles gt,
                         Tiles t
                 where s.`LegendedHeatmapId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.ColorCode,
                            nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then cast(s.`Key` as integer) else null
                           end as `ChannelNr`,
                           case
                            when s.`Type` = 'Integer' and nsgi.`SignalGroupItemDiscriminator` = 8 then 1
                               when s.`Type` = 'Integer' then 5
                               when s.`Type` = 'Double' then 1
                               when s.`Type` = 'Digital' then 0
                               when s.`Type` = 'String' then 2
                               when s.`Type` = 'DateTime' then 3
                               when s.`Type` = 'Vector' then 4
                               else 2
                           end as `SignalDataType`,
                           nsgi2.`DatasourceId` as `SignalDatasourceId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 6 then 7
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then 14
                               when nsgi.`SignalGroupItemDiscriminator` = 15 then 18
                               when nsgi.`SignalGroupItemDiscriminator` = 20 then 22
                               when nsgi.`SignalGroupItemDiscriminator` = 23 then 26
                               else 7
                           end as `NewSignalGroupItemDiscriminator`,
                           case
                               when s.`Key` like '\_%' escape '\' then true else false
                           end as `SystemSignal`,
                           coalesce(s.`Ordinal`, 0) as `Position`,
                           case
                             when s.`Aggregator` = 'count' then 0
                             when s.`Aggregator` = 'sum' then 1
                             when s.`Aggregator` = 'avg' then 2
                             when s.`Aggregator` = 'min' then 3
                             when s.`Aggregator` = 'max' then 4
                             when s.`Aggregator` = 'last' then 5
                             else null
                         end as `NewAggregationType`,
                         cc.`Guid` as `ColorGuid`,
                         false as `HiddenSignal`,
                         nt2.`Id` as `NewTileId`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi,
                             NewAxes na,
                             NewAxes na2,
                             NewAxes na3,
                             NewAxes na4
                      left join NewSignalGroupItems nsgi2 on (nsgi.`ParentId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key`)
                      left join Colors cc on (cc.`PositionedId` = s.`ColorId`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                       and na.`YTileId` = nt2.`Id`
                       and na2.`XTileId` = nt2.`Id`
                       and na3.`ZTileId` = nt2.`Id`
                       and na4.`ColorTileId` = nt2.`Id`
                     group by 1,2,3,4,5,6,7,8,9,10,11,12
                ), bnum as (
                  select t.*,
                           row_number() over() as `rownum`
                    from TileSignals t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                insert into NewTileSignals (
                    `Id`,
                    `AggregationType`,
                    `CategoryTileId`,
                    `ColorAxisId`,
                    `ColorCode`,
                    `ColorId`,
                    `Hidden`,
                    `IdentTileId`,
                    `OrderDirection`,
                    `OrderTileId`,
                    `Position`,
                    `ReferenceTileId`,
                    `SelectedTileId`,
                    `SignalId`,
                    `XAxisId`,
                    `YAxisId`,
                    `ZAxisId`
                )
                select b.`newguid`,
                       b.`NewAggregationType`,
                       null as `CategoryTileId`,
                       null as `ColorAxisId`,
                       b.`ColorCode`,
                       b.`ColorGuid`,
                       false as `Hidden`,
                       b.`NewTileId` as `IdentTileId`,
                       null as `OrderDirection`,
                       null as `OrderTileId`,
                       b.`Position`,
                       null as `ReferenceTileId`,
                       null as `SelectedTileId`,
                       b.`TargetSignalId`,
                       null as `XAxisId`,
                       null as `YAxisId`,
                       null as `ZAxisId`
                  from bguids b;
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
