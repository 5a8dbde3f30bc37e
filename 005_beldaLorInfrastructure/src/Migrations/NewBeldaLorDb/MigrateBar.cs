/*
 * Up moves bar-chart configuration from the Series, Axis, BarchartTiles and Tiles tables into
 * NewAxes, NewSignalGroupItems, NewTileSignals and NewAxisSignals, using a single raw SQL script
 * written with SQLite functions such as randomblob and hex. The statements must run in the order
 * written, because later ones read rows that earlier ones add. Axis rows are added first for
 * series that have none, then NewAxes gets X, Y, Z and Color axes for each tile, and then signal
 * items are inserted or updated. After that come the tile signals, which join those axes and
 * items, and finally constant min/max items and the axis signals that use them. Down is empty, so
 * this migration is not undone.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class MigrateBar : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every generated Id in the script follows one pattern: 16 random bytes become 32
            // lowercase hex characters, cut 8-4-4-4-12, with '4' fixed as the version digit and
            // the variant digit taken from '89ab', so each value has the text form of a version-4
            // UUID. Signal items are written in insert-then-update pairs: the insert keeps only
            // rows whose key has no match (TargetSignalId is null), and the update rewrites
            // ChannelNr, DataType, Name and XType of matched rows. Non-Auto axes get constant min
            // and max items, which default to 0 and 1000 when ScaleFrom or ScaleTo is null.
            migrationBuilder.Sql(@"
                -- 21.0. Insert missing axis.
                with MissedAxes as (
                    select s.`AxisKey`,
                           s.`BarchartId`
                      from Series s
                      left join Axis a on ((s.`AxisKey` = a.`Key` or '+' || s.`AxisKey` = a.`Key` or '*' || s.`Unit` = a.`Key`) and s.`BarchartId` = a.`BarchartId`)
                     where s.`BarchartId` is not null
                       and s.`Type` in ('Double', 'Integer')
                       and a.`Key` is null
                     group by 1,2
                ), AxisNum as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from MissedAxes ds
                ), AxisGuids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from AxisNum ds
                ), AxisGuids2 as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `minguid`
                    from AxisGuids ds
                ), AxisGuids3 as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `maxguid`
                    from AxisGuids2 ds
                )
                insert into Axis (
                    `BarchartId`,
                    `Key`,
                    `Name`,
                    `ScalingMode`,
                    `Type`,
                    `Guid`,
                    `MinGuid`,
                    `MaxGuid`
                )
                select b.`BarchartId`,
                       b.`AxisKey`,
                       b.`AxisKey` as `Name`,
                       'Auto' as `ScalingMode`,
                       'individual' as `Type`,
                       b.`newguid` as `Guid`,
                       b.`minguid` as `MinGuid`,
                       b.`maxguid` as `MaxGuid`
                  from AxisGuids3 b
                 where not exists (
                     select 1
                       from Axis a
                      where a.`BarchartId` = b.`BarchartId`
                        and a.`Key` = b.`AxisKey`
                 );

                 -- 21.1. Migrate bar axis.
                 with LRows as (
                    select *,
                           gt.`Id` as `BarId`
                      from BarchartTiles gt,
                           Tiles t
                     where gt.`TileId` = t.`Id`
                ), SAxis as (
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           2 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Y-Axis 1' as `Name`,
                           gr.`BarId`,
                           null as `Unit`
                      from LRows gr
                ), DAxis as (
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           0 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Y-Axis 1' as `Name`,
                           gr.`BarId`,
                           null as `Unit`
                      from LRows gr
                ), UAxis as (
                    select coalesce(sa.`AxisType`, da.`AxisType`, 2) as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           coalesce(sa.`DataType`, da.`DataType`, 1) as `DataType`,
                           case when a.`ScalingMode` = 'Auto' then 1 else 0 end as `AutoScale`,
                           coalesce(a.`Ordinal`, 0) as `Position`,
                           coalesce(a.`Name`, ('Y-Axis ' || (coalesce(a.`Ordinal`, 0) + 1))) as `Name`,
                           a.`Guid` as `AxisGuid`,
                           a.`Unit`
                      from Series s
                      left join LRows gr on (s.`BarchartId` = gr.`BarId`)
                      left join Axis a on ((s.`AxisKey` = a.`Key` or '+' || s.`AxisKey` = a.`Key` or '*' || s.`Unit` = a.`Key`) and s.`BarchartId` = a.`BarchartId`)
                      left join SAxis sa on (s.`Type` = 'String' and s.`BarchartId` = sa.`BarId`)
                      left join DAxis da on (s.`Type` = 'Digital' and s.`BarchartId` = da.`BarId`)
                     where s.`BarchartId` is not null
                       and s.`IsVirtual` is false
                     group by 1,2,3,4,5,6,7,8,9,10,11
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           1 as `DataType`,
                           case when a.`ScalingMode` = 'Auto' then 1 else 0 end as `AutoScale`,
                           coalesce(a.`Ordinal`, 0) as `Position`,
                           coalesce(a.`Name`, ('Y-Axis ' || (coalesce(a.`Ordinal`, 0) + 1))) as `Name`,
                           a.`Guid` as `AxisGuid`,
                           a.`Unit`
                      from Axis a
                      left join LRows gr on (a.`BarchartId` = gr.`BarId`)
                      left join Series s on ((s.`AxisKey` = a.`Key` or '+' || s.`AxisKey` = a.`Key` or '*' || s.`Unit` = a.`Key`) and s.`BarchartId` = a.`BarchartId`)
                     where a.`BarchartId` is not null
                       and gr.`BarId` is not null
                       and s.`Id` is null
                       and a.`BarchartId` = gr.`BarId`
                     group by 1,2,3,4,5,6,7,8,9,10,11
                ), LAxis as (
                    select case
                            when exists(
                                select 1
                                  from Series sss
                                 where sss.`CategorizedBarchartId` = gr.`BarId`
                                   and sss.`Type` in ('Integer', 'Double', 'Digital')
                            )
                            then 2
                            when exists(
                                select 1
                                  from Series sss
                                 where sss.`CategorizedBarchartId` = gr.`BarId`
                                   and sss.`Type` in ('String')
                            )
                            then 3
                            else 0
                           end as `AxisType`,
                           gr.`Guid` as `XTileId`,
                           null as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           case
                            when exists(
                                select 1
                                  from Series sss
                                 where sss.`CategorizedBarchartId` = gr.`BarId`
                                   and sss.`Type` in ('Integer', 'Double', 'Digital')
                            )
                            then 1
                            when exists(
                                select 1
                                  from Series sss
                                 where sss.`CategorizedBarchartId` = gr.`BarId`
                                   and sss.`Type` in ('String')
                            )
                            then 2
                            else 3
                           end as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'X-Axis 1' as `Name`,
                           null as `AxisGuid`,
                           null as `Unit`
                      from LRows gr
                    union all
                    select ua.*
                      from UAxis ua,
                           LRows lr
                     where lr.`Guid` = ua.`YTileId`
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           null as `YTileId`,
                           gr.`Guid` as `ZTileId`,
                           null as `ColorTileId`,
                           1 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Z-Axis 1' as `Name`,
                           null as `AxisGuid`,
                           null as `Unit`
                      from LRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           null as `YTileId`,
                           null as `ZTileId`,
                           gr.`Guid` as `ColorTileId`,
                           1 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Color-Axis 1' as `Name`,
                           null as `AxisGuid`,
                           null as `Unit`
                      from LRows gr
                ), AxisNum as (
                  select ds.*,
                           row_number() over() as `rownum`
                    from LAxis ds
                ), AxisGuids as (
                  select ds.*,
                         coalesce(ds.`AxisGuid`,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          )) as `newguid`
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
                       ag.`Unit`,
                       ag.`XTileId`,
                       ag.`YTileId`,
                       ag.`ZTileId`
                  from AxisGuids ag;

                -- 21.2. Insert bar selected signals.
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
                         BarchartTiles gt,
                         Tiles t
                 where s.`BarchartId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then s.`NewKey` || '.' ||
                                case
                                 when s.`NewXType` = 1 then '[Length]' else '[Time]'
                                end
                            else s.`NewKey`
                           end as `NewestKey`,
                           case
                               when substr(s.`Name`, 1, 1) = '[' and nsgi.`SignalGroupItemDiscriminator` in (8, 15, 20)
                            then trim(substr(
                                   substr(
                                       s.`Name`,
                                       case when instr(s.`Name`, s.`Key` || '.') > 0 then instr(s.`Name`, s.`Key` || '.') + length(s.`Key` || '.') else 0 end
                                   ),
                                   case when instr(s.`Name`, s.`Key` || ':') > 0 then instr(s.`Name`, s.`Key` || ':') + length(s.`Key` || ':') else 0 end
                               ))
                            else s.`Name`
                           end as `NewName`,
                           s.`NewXType`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then nnsgi2.`Id`
                            else nsgi2.`Id`
                           end as `TargetSignalId`,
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
                           nsgi2.`ColorId`,
                           nsgi2.`ColorCode`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key`)
                      left join NewSignalGroupItems nnsgi2 on (nt2.`DatasourceId` = nnsgi2.`DatasourceId` and `NewestKey` = nnsgi2.`Key`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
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
                    `XType`,
                    `ColorId`,
                    `ColorCode`
                )
                select b.`newguid`,
                       true as `Active`,
                       b.`ChannelNr`,
                       b.`SignalDataType`,
                       b.`SignalDatasourceId`,
                       false as `Hidden`,
                       b.`NewestKey`,
                       b.`NewName`,
                       b.`NewSignalGroupItemDiscriminator`,
                       true as `Storable`,
                       b.`SystemSignal`,
                       b.`Unit`,
                       false as `Updatable`,
                       b.`NewXType`,
                       b.`ColorId`,
                       b.`ColorCode`
                  from bguids b
                 where b.`TargetSignalId` is null;

                -- 21.2. Update bar selected signals.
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
                         BarchartTiles gt,
                         Tiles t
                 where s.`BarchartId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then s.`NewKey` || '.' ||
                                case
                                 when s.`NewXType` = 1 then '[Length]' else '[Time]'
                                end
                            else s.`NewKey`
                           end as `NewestKey`,
                           case
                               when substr(s.`Name`, 1, 1) = '[' and nsgi.`SignalGroupItemDiscriminator` in (8, 15, 20)
                            then trim(substr(
                                   substr(
                                       s.`Name`,
                                       case when instr(s.`Name`, s.`Key` || '.') > 0 then instr(s.`Name`, s.`Key` || '.') + length(s.`Key` || '.') else 0 end
                                   ),
                                   case when instr(s.`Name`, s.`Key` || ':') > 0 then instr(s.`Name`, s.`Key` || ':') + length(s.`Key` || ':') else 0 end
                               ))
                            else s.`Name`
                           end as `NewName`,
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
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and `NewestKey` = nsgi2.`Key`)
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
                          Name = (select d.`NewName` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          XType = (select d.`NewXType` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id` and d.`TargetSignalId` is not null);

                -- 21.3. Insert bar selected tile signals.
                with PrSignals as (
                select s.*,
                       case
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`,
                       a.Guid as `AxisGuid`
                  from Series s,
                         BarchartTiles gt,
                         Tiles t
                  left join Axis a on (a.`BarchartId` = gt.`Id` and (s.`AxisKey` = a.`Key` or '+' || s.`AxisKey` = a.`Key` or '*' || s.`Unit` = a.`Key`))
                 where s.`BarchartId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.*,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then s.`NewKey` || '.' ||
                                case
                                 when s.`NewXType` = 1 then '[Length]' else '[Time]'
                                end
                            else s.`NewKey`
                           end as `NewestKey`,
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
                           coalesce(na.`Id`, na5.`Id`, na6.`Id`) as `YAxisId`,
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
                             NewAxes na2,
                             NewAxes na3,
                             NewAxes na4
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and `NewestKey` = nsgi2.`Key`)
                      left join Colors cc on (cc.`PositionedId` = s.`ColorId`)
                      left join NewAxes na on (na.`YTileId` = nt2.`Id` and na.`Id` = s.`AxisGuid`)
                      left join NewAxes na5 on (na5.`YTileId` = nt2.`Id` and s.`Type` = 'String' and na5.`DataType` = 2)
                      left join NewAxes na6 on (na6.`YTileId` = nt2.`Id` and s.`Type` = 'Digital' and na6.`DataType` = 0)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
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

                 -- 21.4. Insert category bar signals.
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
                         BarchartTiles gt,
                         Tiles t
                 where s.`CategorizedBarchartId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then s.`NewKey` || '.' ||
                                case
                                 when s.`NewXType` = 1 then '[Length]' else '[Time]'
                                end
                            else s.`NewKey`
                           end as `NewestKey`,
                           case
                               when substr(s.`Name`, 1, 1) = '[' and nsgi.`SignalGroupItemDiscriminator` in (8, 15, 20)
                            then trim(substr(
                                   substr(
                                       s.`Name`,
                                       case when instr(s.`Name`, s.`Key` || '.') > 0 then instr(s.`Name`, s.`Key` || '.') + length(s.`Key` || '.') else 0 end
                                   ),
                                   case when instr(s.`Name`, s.`Key` || ':') > 0 then instr(s.`Name`, s.`Key` || ':') + length(s.`Key` || ':') else 0 end
                               ))
                            else s.`Name`
                           end as `NewName`,
                           s.`NewXType`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then nnsgi2.`Id`
                            else nsgi2.`Id`
                           end as `TargetSignalId`,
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
                           nsgi2.`ColorId`,
                           nsgi2.`ColorCode`
                      from PrSignals s,
                             NewTiles nt2,
                             NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and s.`NewKey` = nsgi2.`Key`)
                      left join NewSignalGroupItems nnsgi2 on (nt2.`DatasourceId` = nnsgi2.`DatasourceId` and `NewestKey` = nnsgi2.`Key`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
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
                    `XType`,
                    `ColorId`,
                    `ColorCode`
                )
                select b.`newguid`,
                       true as `Active`,
                       b.`ChannelNr`,
                       b.`SignalDataType`,
                       b.`SignalDatasourceId`,
                       false as `Hidden`,
                       b.`NewestKey`,
                       b.`NewName`,
                       b.`NewSignalGroupItemDiscriminator`,
                       true as `Storable`,
                       b.`SystemSignal`,
                       b.`Unit`,
                       false as `Updatable`,
                       b.`NewXType`,
                       b.`ColorId`,
                       b.`ColorCode`
                  from bguids b
                 where b.`TargetSignalId` is null;

                -- 21.4. Update category bar signals.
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
                         BarchartTiles gt,
                         Tiles t
                 where s.`CategorizedBarchartId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.`Unit`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then s.`NewKey` || '.' ||
                                case
                                 when s.`NewXType` = 1 then '[Length]' else '[Time]'
                                end
                            else s.`NewKey`
                           end as `NewestKey`,
                           case
                               when substr(s.`Name`, 1, 1) = '[' and nsgi.`SignalGroupItemDiscriminator` in (8, 15, 20)
                            then trim(substr(
                                   substr(
                                       s.`Name`,
                                       case when instr(s.`Name`, s.`Key` || '.') > 0 then instr(s.`Name`, s.`Key` || '.') + length(s.`Key` || '.') else 0 end
                                   ),
                                   case when instr(s.`Name`, s.`Key` || ':') > 0 then instr(s.`Name`, s.`Key` || ':') + length(s.`Key` || ':') else 0 end
                               ))
                            else s.`Name`
                           end as `NewName`,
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
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and `NewestKey` = nsgi2.`Key`)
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
                          Name = (select d.`NewName` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`),
                          XType = (select d.`NewXType` from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from bguids d where d.`TargetSignalId` = NewSignalGroupItems.`Id` and d.`TargetSignalId` is not null);

                -- 21.5. Insert category bar tile signals.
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
                         BarchartTiles gt,
                         Tiles t
                 where s.`CategorizedBarchartId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                ), TileSignals as (
                    select s.*,
                           nsgi2.`Id` as `TargetSignalId`,
                           case
                               when nsgi.`SignalGroupItemDiscriminator` = 8 then s.`NewKey` || '.' ||
                                case
                                 when s.`NewXType` = 1 then '[Length]' else '[Time]'
                                end
                            else s.`NewKey`
                           end as `NewestKey`,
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
                             NewAxes na2
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and `NewestKey` = nsgi2.`Key`)
                      left join Colors cc on (cc.`PositionedId` = s.`ColorId`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                       and na2.`XTileId` = nt2.`Id`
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
                       b.`NewTileId` as `CategoryTileId`,
                       null as `ColorAxisId`,
                       b.`ColorCode`,
                       b.`ColorGuid`,
                       false as `Hidden`,
                       null as `IdentTileId`,
                       null as `OrderDirection`,
                       null as `OrderTileId`,
                       b.`Position`,
                       null as `ReferenceTileId`,
                       null as `SelectedTileId`,
                       b.`TargetSignalId`,
                       b.`XAxisId`,
                       null as `YAxisId`,
                       null as `ZAxisId`
                  from bguids b;

                -- 21.6. Migrate axis min values.
                insert into NewSignalGroupItems (
                    `Id`,
                    `Active`,
                    `DataType`,
                    `Hidden`,
                    `Name`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`,
                    `System`,
                    `Value`,
                    `XType`
                )
                select bc.`MinGuid`,
                         true as `Active`,
                         1 as `DataType`,
                         true as `Hidden`,
                         coalesce(bc.`ScaleFrom`, 0) as `Name`,
                         1 as `SignalGroupItemDiscriminator`,
                         true as `Storable`,
                         false as `System`,
                         coalesce(bc.`ScaleFrom`, 0) as `Value`,
                         0 as `XType`
                   from Axis bc
                  where bc.`ScalingMode` <> 'Auto'
                    and bc.`BarchartId` is not null;

                 -- 21.7. Migrate axis max values.
                 insert into NewSignalGroupItems (
                    `Id`,
                    `Active`,
                    `DataType`,
                    `Hidden`,
                    `Name`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`,
                    `System`,
                    `Value`,
                    `XType`
                )
                select bc.`MaxGuid`,
                         true as `Active`,
                         1 as `DataType`,
                         true as `Hidden`,
                         coalesce(bc.`ScaleTo`, 1000) as `Name`,
                         1 as `SignalGroupItemDiscriminator`,
                         true as `Storable`,
                         false as `System`,
                         coalesce(bc.`ScaleTo`, 1000) as `Value`,
                         0 as `XType`
                   from Axis bc
                   where bc.`ScalingMode` <> 'Auto'
                   and bc.`BarchartId` is not null;

                -- 21.8. Migrate min axis signals.
                with Faxis as (
                    select a.*,
                        case
                        when t.`Level` = 1 and t.`ReadingMode` = 'Default' then
                                case
                                when (t.`SelectedXType` = 'Length' or exists(
                                    select 1
                                        from Series sss
                                        where sss.`BarchartId` = l.`Id`
                                        and sss.`XType` = 'Length'
                                ))
                                then '.[Length]'
                                else '.[Time]'
                                end
                            else ''
                        end
                        as `XTypeString`,
                        case
                             when instr(a.`ScaleKeyMin`, '\') = 0
                             then
                                case
                                   when substr(a.`ScaleKeyMin`, 1, 1) = '[' then a.`ScaleKeyMin` else '[' || a.`ScaleKeyMin` || ']'
                                end
                             else substr(a.`ScaleKeyMin`, instr(a.`ScaleKeyMin`, '\') + 1)
                        end as `ModScaleKeyMin`,
                        case
                             when instr(a.`ScaleKeyMax`, '\') = 0
                             then
                                case
                                   when substr(a.`ScaleKeyMax`, 1, 1) = '[' then a.`ScaleKeyMax` else '[' || a.`ScaleKeyMax` || ']'
                                end
                             else substr(a.`ScaleKeyMax`, instr(a.`ScaleKeyMax`, '\') + 1)
                        end as `ModScaleKeyMax`
                    from Axis a,
                        BarchartTiles l,
                        Tiles t
                    where a.`ScalingMode` <> 'Auto'
                    and a.`BarchartId` = l.`Id`
                    and l.`TileId` = t.`Id`
                ), PrSig as (
                    select a.*,
                           case
                            when substr(a.`ModScaleKeyMin`, 1, 1) = '[' then a.`ModScaleKeyMin` || a.`XTypeString` else '[' || a.`ModScaleKeyMin` || ']' || a.`XTypeString`
                           end as `NewScaleKeyMin`,
                           case
                            when substr(a.`ModScaleKeyMax`, 1, 1) = '[' then a.`ModScaleKeyMax` || a.`XTypeString` else '[' || a.`ModScaleKeyMax` || ']' || a.`XTypeString`
                           end as `NewScaleKeyMax`
                      from Faxis a
                 ), AxSignals as (
                    select gt.`Guid` as `MinAxisId`,
                           case
                               when nsgi.`Id` is not null and gt.`ScalingMode` = 'Dynamic' then nsgi.`Id` else gt.`MinGuid`
                           end as `SignalId`
                     from PrSig gt,
                        BarchartTiles lt,
                        Tiles t,
                        NewTiles nt
                     left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = nt.`DatasourceId` and nsgi.`Key` = gt.`NewScaleKeyMin`)
                    where gt.`BarchartId` = lt.`Id`
                      and lt.`TileId` = t.`Id`
                      and t.`Guid` = nt.`Id`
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
                       null as `MaxAxisId`,
                       b.`SignalId`
                  from bguids b;

                 -- 21.9. Migrate max axis signals.
                 with Faxis as (
                    select a.*,
                        case
                        when t.`Level` = 1 and t.`ReadingMode` = 'Default' then
                                case
                                when (t.`SelectedXType` = 'Length' or exists(
                                    select 1
                                        from Series sss
                                        where sss.`BarchartId` = l.`Id`
                                        and sss.`XType` = 'Length'
                                ))
                                then '.[Length]'
                                else '.[Time]'
                                end
                            else ''
                        end
                        as `XTypeString`,
                        case
                             when instr(a.`ScaleKeyMin`, '\') = 0
                             then
                                case
                                   when substr(a.`ScaleKeyMin`, 1, 1) = '[' then a.`ScaleKeyMin` else '[' || a.`ScaleKeyMin` || ']'
                                end
                             else substr(a.`ScaleKeyMin`, instr(a.`ScaleKeyMin`, '\') + 1)
                        end as `ModScaleKeyMin`,
                        case
                             when instr(a.`ScaleKeyMax`, '\') = 0
                             then
                                case
                                   when substr(a.`ScaleKeyMax`, 1, 1) = '[' then a.`ScaleKeyMax` else '[' || a.`ScaleKeyMax` || ']'
                                end
                             else substr(a.`ScaleKeyMax`, instr(a.`ScaleKeyMax`, '\') + 1)
                        end as `ModScaleKeyMax`
                    from Axis a,
                        BarchartTiles l,
                        Tiles t
                    where a.`ScalingMode` <> 'Auto'
                    and a.`BarchartId` = l.`Id`
                    and l.`TileId` = t.`Id`
                ), PrSig as (
                    select a.*,
                           case
                            when substr(a.`ModScaleKeyMin`, 1, 1) = '[' then a.`ModScaleKeyMin` || a.`XTypeString` else '[' || a.`ModScaleKeyMin` || ']' || a.`XTypeString`
                           end as `NewScaleKeyMin`,
                           case
                            when substr(a.`ModScaleKeyMax`, 1, 1) = '[' then a.`ModScaleKeyMax` || a.`XTypeString` else '[' || a.`ModScaleKeyMax` || ']' || a.`XTypeString`
                           end as `NewScaleKeyMax`
                      from Faxis a
                 ), AxSignals as (
                    select gt.`Guid` as `MaxAxisId`,
                           case
                               when nsgi.`Id` is not null and gt.`ScalingMode` = 'Dynamic' then nsgi.`Id` else gt.`MaxGuid`
                           end as `SignalId`
                     from PrSig gt,
                        BarchartTiles lt,
                        Tiles t,
                        NewTiles nt
                     left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = nt.`DatasourceId` and nsgi.`Key` = gt.`NewScaleKeyMax`)
                    where gt.`BarchartId` = lt.`Id`
                      and lt.`TileId` = t.`Id`
                      and t.`Guid` = nt.`Id`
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
                       null as `MinAxisId`,
                       b.`MaxAxisId`,
                       b.`SignalId`
                  from bguids b;
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
