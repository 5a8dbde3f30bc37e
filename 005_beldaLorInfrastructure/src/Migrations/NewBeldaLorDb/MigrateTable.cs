/*
 * Copies table-tile setup from the older TableTiles, Tiles, Series and Colors tables into the
 * NewAxes, NewSignalGroupItems and NewTileSignals tables with one raw SQL batch, then states the
 * entity model the database matches once that batch has run. Up does all of the data work.
 * BuildTargetModel only declares tables, columns, inheritance discriminators and foreign keys, and
 * it changes no rows. The SQL uses SQLite functions such as randomblob, hex, instr and row_number,
 * and the model maps every column to the SQLite storage types TEXT, INTEGER or REAL. Statements in
 * the batch read rows that earlier statements wrote, so their order matters.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// DbContext binds this migration to BeldaLorDbContext, so the migrations tooling applies it
    /// only to that context's database. Migration supplies the id that EF Core sorts in ordinal
    /// string order to place this migration among the others and records once it has been applied.
    /// Changing the id moves the migration in that order, and a database that already applied it
    /// under the old id would treat it as new.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230206140426_MigrateTable")]
    public class MigrateTable : Migration
    {
        /// <summary>
        /// Runs the SQL steps in order. 16.1 adds axes for each table tile. 16.2 inserts table
        /// signals that are not yet present and then updates the ones that are. 16.3 adds tile
        /// signals that point at those signals and axes. 16.4 and 16.5 repeat the signal and
        /// tile-signal work for each table's order-by column. Later steps find earlier rows by
        /// joining, not by ids handed along, so running 16.3 before 16.1 or 16.2 would empty its
        /// inner axis joins or leave its signal lookups null. Each statement recomputes PrSignals
        /// because a WITH clause lasts for one statement only.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // New ids come from 16 random bytes written as 32 lowercase hex digits and cut into
            // 8-4-4-4-12 groups, with '4' as the version digit and one of '8', '9', 'a' or 'b' as
            // the variant digit, which is the UUID version 4 layout. Keys get brackets unless they
            // already start with '[', so Speed becomes [Speed]. Under a datasource with
            // discriminator 8, a suffix follows: [Speed].[Time], or [Speed].[Length] when XType is
            // 'Length'. Names that start with '[' under discriminators 8, 15 or 20 lose their text
            // up to Key plus '.': with key Temp, '[M1] Temp.Value' becomes 'Value'.
            migrationBuilder.Sql(@"
                -- 16.1. Migrate table axis.
                with TableRows as (
                    select *
                      from TableTiles gt,
                           Tiles t
                     where gt.`TileId` = t.`Id`
                ), TableAxis as (
                    select 0 as `AxisType`,
                           gr.`Guid` as `XTileId`,
                           null as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           3 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'X-Axis 1' as `Name`
                      from TableRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           1 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Y-Axis 1' as `Name`
                      from TableRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           0 as `DataType`,
                           true as `AutoScale`,
                           1 as `Position`,
                           'Y-Axis 2' as `Name`
                      from TableRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           2 as `DataType`,
                           true as `AutoScale`,
                           2 as `Position`,
                           'Y-Axis 3' as `Name`
                      from TableRows gr
                    union all
                    select 0 as `AxisType`,
                           null as `XTileId`,
                           gr.`Guid` as `YTileId`,
                           null as `ZTileId`,
                           null as `ColorTileId`,
                           3 as `DataType`,
                           true as `AutoScale`,
                           3 as `Position`,
                           'Y-Axis 4' as `Name`
                      from TableRows gr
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
                      from TableRows gr
                    union all
                    select 2 as `AxisType`,
                           null as `XTileId`,
                           null as `YTileId`,
                           null as `ZTileId`,
                           gr.`Guid` as `ColorTileId`,
                           1 as `DataType`,
                           true as `AutoScale`,
                           0 as `Position`,
                           'Color-Axis 1' as `Name`
                      from TableRows gr
                ), AxisNum as (
                  select ds.*,
                           row_number() over() as `rownum`
                    from TableAxis ds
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

                -- 16.2. Insert selected table signals.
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
                         TableTiles gt,
                         Tiles t
                 where s.`TableId` = gt.`Id`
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

                -- 16.2. Update selected table signals.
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
                         TableTiles gt,
                         Tiles t
                 where s.`TableId` = gt.`Id`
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

                -- 16.3. Insert selected table tile signals.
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
                         TableTiles gt,
                         Tiles t
                 where s.`TableId` = gt.`Id`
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
                           coalesce(na.`Id`, na5.`Id`, na6.`Id`, na7.`Id`) as `YAxisId`,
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
                      left join NewAxes na on (na.`YTileId` = nt2.`Id` and na.`DataType` = 0 and s.`Type` in ('Digital'))
                      left join NewAxes na5 on (na5.`YTileId` = nt2.`Id` and na5.`DataType` = 1 and s.`Type` in ('Integer', 'Double'))
                      left join NewAxes na6 on (na6.`YTileId` = nt2.`Id` and na6.`DataType` = 2 and s.`Type` in ('String'))
                      left join NewAxes na7 on (na7.`YTileId` = nt2.`Id` and na7.`DataType` = 3 and s.`Type` in ('DateTime'))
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

                -- 16.4. Insert order table signals.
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
                         TableTiles gt,
                         Tiles t
                 where s.`TableId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                   and s.`Key` = gt.`OrderByKey`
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

                -- 16.4. Update order table signals.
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
                         TableTiles gt,
                         Tiles t
                 where s.`TableId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                   and s.`Key` = gt.`OrderByKey`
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

                -- 16.5. Insert order table tile signals.
                with PrSignals as (
                select s.*,
                       case
                           when substr(s.`Key`, 1, 1) = '[' then s.`Key` else '[' || s.`Key` || ']'
                       end as `NewKey`,
                       t.`Guid` as `TileGuid`,
                       case
                           when s.`XType` = 'Length' then 1 else 0
                       end as `NewXType`,
                       gt.`OrderDirection`
                  from Series s,
                         TableTiles gt,
                         Tiles t
                 where s.`TableId` = gt.`Id`
                   and gt.`TileId` = t.`Id`
                   and s.`IsVirtual` is false
                   and s.`Key` = gt.`OrderByKey`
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
                      left join NewSignalGroupItems nsgi2 on (nt2.`DatasourceId` = nsgi2.`DatasourceId` and `NewestKey` = nsgi2.`Key`)
                      left join Colors cc on (cc.`PositionedId` = s.`ColorId`)
                     where s.`TileGuid` = nt2.`Id`
                       and nt2.`DatasourceId` = nsgi.`Id`
                       and na.`YTileId` = nt2.`Id`
                       and na.`Position` = 0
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
                       null as `ColorAxisId`,
                       b.`ColorCode`,
                       b.`ColorGuid`,
                       false as `Hidden`,
                       null as `IdentTileId`,
                       b.`OrderDirection` as `OrderDirection`,
                       b.`NewTileId` as `OrderTileId`,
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

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Builds the model that this migration's TargetModel returns, which is the shape of the
        /// entities once Up has run. Nothing here reads or writes data. Entities are named by
        /// string rather than by CLR type, so this description stays fixed even if the domain
        /// classes change later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows live in NewAxes, and each one belongs to a tile through one of
            // ColorTileId, XTileId, YTileId or ZTileId. Step 16.1 sets exactly one of the four per
            // row and leaves the other three null. For each table tile it writes seven rows: one X
            // axis, four Y axes, one Z axis and one color axis. Two table tiles therefore give 14
            // axes.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Ids are TEXT, so the hyphenated lowercase strings built in the SQL go in
                    // unchanged. SQLite compares TEXT with binary collation by default, so an id
                    // written in another letter case would not match in the joins.
                    b.Property<string>("Id").HasColumnType("TEXT");
                    // SQLite has no boolean type, so bool maps to INTEGER. The SQL literal true
                    // that 16.1 writes is stored as 1.
                    b.Property<bool>("AutoScale").HasColumnType("INTEGER");
                    // 16.1 writes AxisType 0 for the X axis and for the Y axis at Position 3, and
                    // 2 for every other axis it creates.
                    b.Property<int>("AxisType").HasColumnType("INTEGER");
                    b.Property<string>("ColorTileId").HasColumnType("TEXT");
                    // 16.1 gives the four Y axes DataType 1, 0, 2 and 3 at Positions 0 to 3. Step
                    // 16.3 picks a tile signal's Y axis by this value: 0 for Digital, 1 for
                    // Integer or Double, 2 for String and 3 for DateTime. A Vector series, or one
                    // of any other type, matches none of them and gets a null YAxisId.
                    b.Property<int>("DataType").HasColumnType("INTEGER");
                    // Name is non-nullable. Each row 16.1 inserts carries a fixed label such as
                    // 'X-Axis 1' or 'Y-Axis 3'.
                    b.Property<string>("Name").IsRequired().HasColumnType("TEXT");
                    // Step 16.5 joins the Y axis with Position 0 as an inner join. This gives one
                    // row per series because 16.1 writes exactly one Y axis at each position for a
                    // tile. A second Y axis at Position 0 on the same tile would duplicate that
                    // tile's order signals.
                    b.Property<int>("Position").HasColumnType("INTEGER");
                    b.Property<string>("Unit").HasColumnType("TEXT");
                    // The four tile ids are nullable foreign keys into NewTiles. The SQL fills
                    // them with the old Tiles.Guid and later matches that same value against
                    // NewTiles.Id, so a NewTiles row whose Id differs from its tile's Guid is
                    // never linked to these axes.
                    b.Property<string>("XTileId").HasColumnType("TEXT");
                    b.Property<string>("YTileId").HasColumnType("TEXT");
                    b.Property<string>("ZTileId").HasColumnType("TEXT");
                    b.HasKey("Id");
                    // EF Core indexes each foreign-key column by convention. Here that gives the
                    // per-tile axis joins in 16.3 and 16.5 an index on each of the four tile
                    // columns.
                    b.HasIndex("ColorTileId");
                    b.HasIndex("XTileId");
                    b.HasIndex("YTileId");
                    b.HasIndex("ZTileId");
                    // The (string)null argument is the schema, left unset, which matches SQLite's
                    // lack of schemas. The same form recurs on every ToTable below.
                    b.ToTable("NewAxes", (string)null);
                });

            // Links a signal to an axis as the source of its upper or lower bound. Either axis id
            // may be null, but the signal is required, and the relationships further down delete
            // the link along with its axes or its signal.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<string>("MaxAxisId").HasColumnType("TEXT");
                    b.Property<string>("MinAxisId").HasColumnType("TEXT");
                    // Required, so the column is non-nullable, and a link row cannot exist without
                    // a signal.
                    b.Property<string>("SignalId").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("MaxAxisId");
                    b.HasIndex("MinAxisId");
                    b.HasIndex("SignalId");
                    b.ToTable("NewAxisSignals", (string)null);
                });

            // A join row between a datasource and a PdcConfiguration. Both ids are required, and
            // deleting either side cascades to the row, so the pairing never outlives one of its
            // ends.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    // Points at a Datasource, which lives in NewSignalGroupItems and not in a
                    // table of its own.
                    b.Property<string>("DatasourceId").IsRequired().HasColumnType("TEXT");
                    b.Property<string>("PdcConfigurationId").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("DatasourceId");
                    b.HasIndex("PdcConfigurationId");
                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Every filter kind shares NewFilters and is told apart by the integer
            // FilterDiscriminator (table-per-hierarchy). A filter can hang off a dashboard, a tile
            // or a parent composite filter, and each of those ids is nullable.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<bool>("Active").HasColumnType("INTEGER");
                    // Self-reference. A filter nested in an And or Or filter points at that parent
                    // here, so filters form a tree, and top-level filters leave this null.
                    b.Property<string>("CompositeFilterId").HasColumnType("TEXT");
                    b.Property<string>("DashboardId").HasColumnType("TEXT");
                    b.Property<bool>("Editable").HasColumnType("INTEGER");
                    b.Property<int>("FilterDiscriminator").HasColumnType("INTEGER");
                    b.Property<string>("SignalId").HasColumnType("TEXT");
                    b.Property<string>("Text").HasColumnType("TEXT");
                    b.Property<string>("TileId").HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("CompositeFilterId");
                    b.HasIndex("DashboardId");
                    b.HasIndex("SignalId");
                    b.HasIndex("TileId");
                    b.ToTable("NewFilters", (string)null);
                    // Subtype values are set further down: XRange 0, BoolEq 1, NumberBetween 2,
                    // StringContains 3, StringEq 4, WorkShift 5, Event 6, Or 7, And 8 and
                    // DateTimeBetween 9. CompositeFilter declares no value of its own.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Folder items share NewFolderItems under FolderItemDiscriminator. Dashboard, further
            // down, is the subtype stored with value 1.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<string>("DerivedImagePath").HasColumnType("TEXT");
                    b.Property<int>("FolderItemDiscriminator").HasColumnType("INTEGER");
                    b.Property<string>("ImagePath").HasColumnType("TEXT");
                    b.Property<string>("Name").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.ToTable("NewFolderItems", (string)null);
                    // Only Dashboard declares a discriminator value (1) here, so only rows with
                    // that value load as a known subtype.
                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Name and PdoPath are required. LstPath and Comment are optional. Datasources reach
            // these rows through NewDatasourcePdcConfigurations.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<string>("Comment").HasColumnType("TEXT");
                    b.Property<string>("LstPath").HasColumnType("TEXT");
                    b.Property<string>("Name").IsRequired().HasColumnType("TEXT");
                    // Required, so a configuration row cannot be saved without a PdoPath.
                    b.Property<string>("PdoPath").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // Settings share NewSettings under SettingDiscriminator. DashboardSetting, with value
            // 0, is the subtype declared further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<int>("SettingDiscriminator").HasColumnType("INTEGER");
                    // UserId is a plain integer with no relationship configured, so no foreign key
                    // checks it against any user table.
                    b.Property<int>("UserId").HasColumnType("INTEGER");
                    b.HasKey("Id");
                    b.ToTable("NewSettings", (string)null);
                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Datasources, groups and signals all share NewSignalGroupItems. Step 16.2 derives a
            // new signal's discriminator from its datasource's: Table 6 gives Column 7, DatFileSet
            // 8 gives DatFileSignal 14, SegmentFileSet 15 gives SegmentFileSignal 18, HdTimeStore
            // 20 gives HdTimeSignal 22, and HdEventStore 23 gives HdEventField 26. Any other value
            // gives 7.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<string>("Alias").HasColumnType("TEXT");
                    // Items point at their datasource, which is a row of this same table. The SQL
                    // reaches that row through NewTiles.DatasourceId, reads its discriminator, and
                    // then finds the datasource's existing signals by this column.
                    b.Property<string>("DatasourceId").HasColumnType("TEXT");
                    b.Property<bool>("Hidden").HasColumnType("INTEGER");
                    // The SQL identifies a signal by its (DatasourceId, Key) pair, so a key has to
                    // be written exactly the same way to be found again: [Speed] and Speed are
                    // different keys. This is why every step brackets keys the same way before
                    // looking them up or inserting them.
                    b.Property<string>("Key").HasColumnType("TEXT");
                    b.Property<string>("Name").IsRequired().HasColumnType("TEXT");
                    b.Property<int>("SignalGroupItemDiscriminator").HasColumnType("INTEGER");
                    b.Property<bool>("Storable").HasColumnType("INTEGER");
                    // 16.2 and 16.4 set System when the original key starts with an underscore.
                    // The LIKE pattern escapes '_' because a bare '_' matches any single character
                    // and would flag every non-empty key.
                    b.Property<bool>("System").HasColumnType("INTEGER");
                    b.HasKey("Id");
                    b.HasIndex("DatasourceId");
                    b.ToTable("NewSignalGroupItems", (string)null);
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<int>("Position").HasColumnType("INTEGER");
                    b.Property<string>("SignalGroupId").IsRequired().HasColumnType("TEXT");
                    b.Property<string>("SignalGroupItemId").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("SignalGroupId");
                    b.HasIndex("SignalGroupItemId");
                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Every tile kind shares NewTiles under TileDiscriminator. A tile can belong to a
            // dashboard, read from one datasource, and sit inside a GridTile through GridTileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<int>("CursorLimit").HasColumnType("INTEGER");
                    b.Property<string>("DashboardId").HasColumnType("TEXT");
                    // Each SQL step from 16.2 on reaches a tile's datasource with an inner join on
                    // this id. A tile whose DatasourceId is null therefore gets no signals and no
                    // tile signals, although 16.1, which never reads NewTiles, still creates its
                    // axes.
                    b.Property<string>("DatasourceId").HasColumnType("TEXT");
                    // Self-reference to another row of NewTiles, so tiles nest inside a GridTile,
                    // and top-level tiles leave it null.
                    b.Property<string>("GridTileId").HasColumnType("TEXT");
                    b.Property<int>("H").HasColumnType("INTEGER");
                    b.Property<string>("Name").IsRequired().HasColumnType("TEXT");
                    b.Property<string>("ReferenceCursor").HasColumnType("TEXT");
                    b.Property<bool>("ShowInSequentialOrder").HasColumnType("INTEGER");
                    b.Property<bool>("ShowLegendOnDashboard").HasColumnType("INTEGER");
                    b.Property<int>("TileDiscriminator").HasColumnType("INTEGER");
                    b.Property<int>("W").HasColumnType("INTEGER");
                    b.Property<int>("X").HasColumnType("INTEGER");
                    b.Property<int>("XType").HasColumnType("INTEGER");
                    b.Property<int>("Y").HasColumnType("INTEGER");
                    b.HasKey("Id");
                    b.HasIndex("DashboardId");
                    b.HasIndex("DatasourceId");
                    b.HasIndex("GridTileId");
                    b.ToTable("NewTiles", (string)null);
                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Attaches a signal to a tile in a role that depends on which tile id is set. The
            // migration sets SelectedTileId for a table's shown columns in 16.3 and OrderTileId
            // for its sort column in 16.5. It leaves CategoryTileId, IdentTileId and
            // ReferenceTileId null.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    // Nullable. 16.3 and 16.5 map the series aggregator 'count' to 0, 'sum' to 1,
                    // 'avg' to 2, 'min' to 3, 'max' to 4 and 'last' to 5. Anything else maps to
                    // null, including null and other letter cases such as 'Sum', because SQLite's
                    // = on text is case-sensitive by default.
                    b.Property<int?>("AggregationType").HasColumnType("INTEGER");
                    b.Property<string>("CategoryTileId").HasColumnType("TEXT");
                    b.Property<string>("ColorAxisId").HasColumnType("TEXT");
                    b.Property<string>("ColorCode").HasColumnType("TEXT");
                    // A Guid stored as TEXT. The SQL fills it from Colors.Guid, matched on
                    // PositionedId against the series' ColorId through a left join, so a series
                    // whose color has no Colors row gets null.
                    b.Property<Guid?>("ColorId").HasColumnType("TEXT");
                    b.Property<bool>("Hidden").HasColumnType("INTEGER");
                    b.Property<string>("IdentTileId").HasColumnType("TEXT");
                    // 16.5 copies this unchanged from TableTiles.OrderDirection. 16.3 writes null.
                    b.Property<int?>("OrderDirection").HasColumnType("INTEGER");
                    b.Property<string>("OrderTileId").HasColumnType("TEXT");
                    // Nullable in the model, but both tile-signal steps write coalesce(Ordinal,
                    // 0), so a series with no Ordinal lands at position 0 next to any series whose
                    // Ordinal really is 0.
                    b.Property<int?>("Position").HasColumnType("INTEGER");
                    b.Property<string>("ReferenceTileId").HasColumnType("TEXT");
                    b.Property<string>("SelectedTileId").HasColumnType("TEXT");
                    // Required. Both tile-signal steps take the value from a left join on
                    // (DatasourceId, key), so the signal has to be in NewSignalGroupItems by then.
                    // Placing 16.2 before 16.3 and 16.4 before 16.5 ensures this.
                    b.Property<string>("SignalId").IsRequired().HasColumnType("TEXT");
                    // 16.3 fills XAxisId, ZAxisId and ColorAxisId with the tile's only axis of
                    // each kind and picks YAxisId by data type. 16.5 writes null to all four.
                    b.Property<string>("XAxisId").HasColumnType("TEXT");
                    b.Property<string>("YAxisId").HasColumnType("TEXT");
                    b.Property<string>("ZAxisId").HasColumnType("TEXT");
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
                    b.ToTable("NewTileSignals", (string)null);
                });

            // Joins a signal group to a tile. Both ids are required, and deleting either the group
            // or the tile removes the row.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<string>("SignalGroupId").IsRequired().HasColumnType("TEXT");
                    b.Property<string>("TileId").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("SignalGroupId");
                    b.HasIndex("TileId");
                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Joins a single signal group item to a tile, with Position ordering the items on that
            // tile. Both ends are required and cascade on delete.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id").HasColumnType("TEXT");
                    b.Property<int>("Position").HasColumnType("INTEGER");
                    b.Property<string>("SignalGroupItemId").IsRequired().HasColumnType("TEXT");
                    b.Property<string>("TileId").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("SignalGroupItemId");
                    b.HasIndex("TileId");
                    b.ToTable("NewTileSignalGroupItems", (string)null);
                });

            // Records that a virtual signal takes another signal as an input. Position orders the
            // inputs, and both signal ids are required.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    // Unlike the string ids elsewhere, this key is a Guid marked
                    // ValueGeneratedOnAdd, so EF Core generates it on the client when a new entity
                    // is saved without one. Raw SQL inserts have to supply their own value.
                    b.Property<Guid>("Id").ValueGeneratedOnAdd().HasColumnType("TEXT");
                    b.Property<int>("Position").HasColumnType("INTEGER");
                    b.Property<string>("SignalId").IsRequired().HasColumnType("TEXT");
                    b.Property<string>("VirtualSignalId").IsRequired().HasColumnType("TEXT");
                    b.HasKey("Id");
                    b.HasIndex("SignalId");
                    b.HasIndex("VirtualSignalId");
                    b.ToTable("NewVirtualSignalArguments", (string)null);
                });

            // Subtypes add columns to NewFilters. A subtype's columns hold null on rows that
            // belong to other filter kinds.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    b.Property<bool>("Value").HasColumnType("INTEGER");
                    // Rows with FilterDiscriminator 1 load as BoolEqFilter. Its Value column is
                    // shared in name only with no other subtype, because the others that have a
                    // Value rename theirs.
                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    b.Property<int>("EditableFilterDiscriminator").HasColumnType("INTEGER");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    // DateTime values are stored as TEXT. These High and Low columns keep their
                    // plain names, so the other range filters rename theirs.
                    b.Property<DateTime?>("High").HasColumnType("TEXT");
                    b.Property<bool>("IncludeHigh").HasColumnType("INTEGER");
                    b.Property<bool>("IncludeLow").HasColumnType("INTEGER");
                    b.Property<DateTime?>("Low").HasColumnType("TEXT");
                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    b.Property<bool>("StartTriggerRisingEdge").HasColumnType("INTEGER");
                    b.Property<string>("StartTriggerSignalId").HasColumnType("TEXT");
                    b.Property<bool>("StopTriggerRisingEdge").HasColumnType("INTEGER");
                    b.Property<string>("StopTriggerSignalId").HasColumnType("TEXT");
                    b.HasIndex("StartTriggerSignalId");
                    b.HasIndex("StopTriggerSignalId");
                    // Rows with FilterDiscriminator 6 load as EventFilter. Its two trigger signal
                    // ids are indexed for the joins back to NewSignalGroupItems.
                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    // The prefix separates these numeric High, Low and Include columns from the
                    // same-named properties of other Filter subtypes in the shared table.
                    // DateTimeBetweenFilter keeps the plain High and Low, which hold TEXT rather
                    // than REAL.
                    b.Property<double?>("High").HasColumnType("REAL").HasColumnName("NumberBetweenFilter_High");
                    b.Property<bool>("IncludeHigh").HasColumnType("INTEGER").HasColumnName("NumberBetweenFilter_IncludeHigh");
                    b.Property<bool>("IncludeLow").HasColumnType("INTEGER").HasColumnName("NumberBetweenFilter_IncludeLow");
                    b.Property<double?>("Low").HasColumnType("REAL").HasColumnName("NumberBetweenFilter_Low");
                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    // Renamed so it does not collide with BoolEqFilter's Value, which is an
                    // INTEGER column, or with StringEqFilter's own renamed Value.
                    b.Property<string>("Value").HasColumnType("TEXT").HasColumnName("StringContainsFilter_Value");
                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    b.Property<string>("Value").HasColumnType("TEXT").HasColumnName("StringEqFilter_Value");
                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    // TimeSpan values are stored as TEXT in their own WorkShiftFilter_ columns,
                    // apart from the DateTime and numeric ranges.
                    b.Property<TimeSpan?>("High").HasColumnType("TEXT").HasColumnName("WorkShiftFilter_High");
                    b.Property<bool>("IncludeHigh").HasColumnType("INTEGER").HasColumnName("WorkShiftFilter_IncludeHigh");
                    b.Property<bool>("IncludeLow").HasColumnType("INTEGER").HasColumnName("WorkShiftFilter_IncludeLow");
                    b.Property<TimeSpan?>("Low").HasColumnType("TEXT").HasColumnName("WorkShiftFilter_Low");
                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");
                    b.Property<bool>("Global").HasColumnType("INTEGER");
                    // High and Low are long values stored as INTEGER in renamed columns. XType,
                    // Relative and RelativeDate have no sibling of the same name here, so they
                    // keep plain names.
                    b.Property<long?>("High").HasColumnType("INTEGER").HasColumnName("XRangeFilter_High");
                    b.Property<long?>("Low").HasColumnType("INTEGER").HasColumnName("XRangeFilter_Low");
                    b.Property<bool>("Relative").HasColumnType("INTEGER");
                    b.Property<string>("RelativeDate").HasColumnType("TEXT");
                    b.Property<int>("XType").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(0);
                });

            // Dashboard is the FolderItem subtype stored with value 1. EventArray and
            // TimestampArray are required TEXT columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");
                    b.Property<int>("Access").HasColumnType("INTEGER");
                    b.Property<DateTime?>("CreatedAt").HasColumnType("TEXT");
                    b.Property<string>("EventArray").IsRequired().HasColumnType("TEXT");
                    b.Property<bool>("IsSharedClone").HasColumnType("INTEGER");
                    // A Guid stored as TEXT with no relationship configured, so no foreign key
                    // ties it to another row.
                    b.Property<Guid?>("OriginalId").HasColumnType("TEXT");
                    b.Property<string>("TimestampArray").IsRequired().HasColumnType("TEXT");
                    b.HasDiscriminator().HasValue(1);
                });

            // Stored with SettingDiscriminator 0. DashboardId is required and cascades, so
            // deleting a dashboard removes its settings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");
                    b.Property<bool>("AutoRefresh").HasColumnType("INTEGER");
                    b.Property<int>("AutoRefreshSeconds").HasColumnType("INTEGER");
                    b.Property<string>("DashboardId").IsRequired().HasColumnType("TEXT");
                    b.HasIndex("DashboardId");
                    b.HasDiscriminator().HasValue(0);
                });

            // Signal declares no discriminator value itself; only its subtypes, declared further
            // down, are loaded by value. Its columns sit in NewSignalGroupItems and stay null on
            // datasource and group rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                    // 16.2 and 16.4 insert every new signal as Active and Storable, but not Hidden
                    // or Updatable. Their update path leaves these four flags alone and changes
                    // only ChannelNr, DataType, Name and XType.
                    b.Property<bool>("Active").HasColumnType("INTEGER");
                    // For inserted signals, ColorCode and ColorId come from the row found under
                    // the plain bracketed key. Outside a DatFileSet, that lookup is the one that
                    // had to fail for the insert to happen, so both stay null. Under a DatFileSet,
                    // they copy the color of an existing signal stored without the [Time] or
                    // [Length] suffix, if there is one.
                    b.Property<string>("ColorCode").HasColumnType("TEXT");
                    b.Property<Guid?>("ColorId").HasColumnType("TEXT");
                    b.Property<string>("Comment1").HasColumnType("TEXT");
                    b.Property<string>("Comment2").HasColumnType("TEXT");
                    // 16.2 and 16.4 map Series.Type as follows: Integer gives 5, or 1 under a
                    // DatFileSet (discriminator 8); Double 1; Digital 0; String 2; DateTime 3;
                    // Vector 4. Anything else, null included, gives 2.
                    b.Property<int>("DataType").HasColumnType("INTEGER");
                    b.Property<int?>("DecimalPlaces").HasColumnType("INTEGER");
                    b.Property<string>("Unit").HasColumnType("TEXT");
                    b.Property<bool>("Updatable").HasColumnType("INTEGER");
                    // Series.XType 'Length' becomes 1, and anything else, null included, becomes
                    // 0. The same value picks the [Length] or [Time] key suffix under a
                    // DatFileSet.
                    b.Property<int>("XType").HasColumnType("INTEGER");
                });

            // SignalGroup adds only Vector. Its subtypes below, such as VirtualGroup and the
            // DatFile and Hd groups, each carry their own discriminator value.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                    b.Property<bool>("Vector").HasColumnType("INTEGER");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    // Bar and Pie tiles both have AggregationType, CategoryLimit,
                    // ShowOthersCategory and SortMode. Pie keeps the plain column names, and Bar's
                    // are prefixed with BarTile_, so each subtype writes its own columns in
                    // NewTiles.
                    b.Property<int>("AggregationType").HasColumnType("INTEGER").HasColumnName("BarTile_AggregationType");
                    b.Property<int>("CategoryLimit").HasColumnType("INTEGER").HasColumnName("BarTile_CategoryLimit");
                    b.Property<bool>("PercentageMode").HasColumnType("INTEGER").HasColumnName("BarTile_PercentageMode");
                    b.Property<bool>("ShowOthersCategory").HasColumnType("INTEGER").HasColumnName("BarTile_ShowOthersCategory");
                    b.Property<int>("SortMode").HasColumnType("INTEGER").HasColumnName("BarTile_SortMode");
                    b.Property<bool>("StackedMode").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<bool>("ShowLastValue").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<bool>("AbsoluteRanges").HasColumnType("INTEGER");
                    b.Property<int>("AggregationType").HasColumnType("INTEGER").HasColumnName("GaugeTile_AggregationType");
                    // GaugeTile and HeatmapTile both name ColorLimits explicitly, so the two
                    // subtypes share one column, and the configuration is repeated on HeatmapTile.
                    b.Property<string>("ColorLimits").IsRequired().ValueGeneratedOnUpdateSometimes().HasColumnType("TEXT").HasColumnName("ColorLimits");
                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<bool>("TableMode").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<bool>("AbsoluteColorLimits").HasColumnType("INTEGER");
                    b.Property<bool>("ColorGradient").HasColumnType("INTEGER");
                    b.Property<string>("ColorLimits").IsRequired().ValueGeneratedOnUpdateSometimes().HasColumnType("TEXT").HasColumnName("ColorLimits");
                    // Renamed because LineTile also has UseEvents and keeps the plain column name.
                    b.Property<bool>("UseEvents").HasColumnType("INTEGER").HasColumnName("HeatmapTile_UseEvents");
                    b.Property<int>("ViewMode").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<int>("ColumnsMode").HasColumnType("INTEGER");
                    b.Property<int>("ColumnsModeValue").HasColumnType("INTEGER");
                    b.Property<bool>("PercentageMode").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<bool>("HideRepeatedTextMarks").HasColumnType("INTEGER");
                    b.Property<bool>("LastFileSignals").HasColumnType("INTEGER");
                    b.Property<int>("Mode").HasColumnType("INTEGER");
                    b.Property<bool>("UseEvents").HasColumnType("INTEGER");
                    b.Property<bool>("UseReferenceSignals").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<int>("AggregationType").HasColumnType("INTEGER");
                    b.Property<int>("CategoryLimit").HasColumnType("INTEGER");
                    b.Property<bool>("ShowOthersCategory").HasColumnType("INTEGER");
                    b.Property<int>("SortMode").HasColumnType("INTEGER");
                    b.Property<string>("ValueColors").IsRequired().HasColumnType("TEXT");
                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.HasDiscriminator().HasValue(8);
                });

            // TableTile rows carry TileDiscriminator 9. The migration's SQL reads the older
            // TableTiles table rather than this subtype and attaches the axes and tile signals it
            // creates to NewTiles by Id.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    b.Property<string>("CheckboxPosition").HasColumnType("TEXT");
                    b.Property<bool>("DirectPrint").HasColumnType("INTEGER");
                    b.Property<bool>("DownloadableDat").HasColumnType("INTEGER");
                    b.Property<bool>("DownloadableHdq").HasColumnType("INTEGER");
                    b.Property<bool>("DownloadablePdf").HasColumnType("INTEGER");
                    b.Property<int>("RowLimit").HasColumnType("INTEGER");
                    b.Property<bool>("UniformFont").HasColumnType("INTEGER");
                    // Rows with TileDiscriminator 9 load as TableTile, with the checkbox,
                    // download, print, row-limit and font settings as extra NewTiles columns.
                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");
                    // Prefixed because Bar and Gauge tiles use the same property name, and Gauge
                    // is prefixed in turn.
                    b.Property<int>("AggregationType").HasColumnType("INTEGER").HasColumnName("ValueTile_AggregationType");
                    b.Property<int>("Alignment").HasColumnType("INTEGER");
                    b.Property<int>("DecimalPlaces").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(10);
                });

            // AndFilter and OrFilter derive from CompositeFilter, which derives from Filter.
            // Values 8 and 7 live in the same FilterDiscriminator column as the leaf filters.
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

            // Signal subtypes share the SignalGroupItemDiscriminator value space with datasources
            // and groups, so constants take 0, 1 and 2 and VirtualSignal takes 4, with no value
            // repeated across the hierarchy.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    b.Property<bool>("Value").HasColumnType("INTEGER").HasColumnName("BoolConstant_Value");
                    b.HasDiscriminator().HasValue(0);
                });

            // Column, value 7, is the signal kind 16.2 creates under a Table datasource (6), and
            // also under any datasource discriminator it does not list.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    b.HasDiscriminator().HasValue(7);
                });

            // Datasource declares no value itself, only its subtypes further down do. It adds a
            // parent link and three optional reference links, all pointing into the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");
                    // Indexed nullable self-references, and their delete rules further down
                    // differ: the reference links become null, while Parent cascades.
                    b.Property<string>("ChildReferenceDatasourceId").HasColumnType("TEXT");
                    b.Property<string>("ParentId").HasColumnType("TEXT");
                    b.Property<string>("ReferenceDatasourceId").HasColumnType("TEXT");
                    b.Property<string>("ReferenceSignalId").HasColumnType("TEXT");
                    b.HasIndex("ChildReferenceDatasourceId");
                    b.HasIndex("ParentId");
                    b.HasIndex("ReferenceDatasourceId");
                    b.HasIndex("ReferenceSignalId");
                });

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

            // DatFileSignal, value 14, is what 16.2 creates under a DatFileSet (8), with keys that
            // carry the [Time] or [Length] suffix.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");
                    b.HasDiscriminator().HasValue(25);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    // HdEventField, value 26, is what 16.2 creates under an HdEventStore (23).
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
                    // HdTimeSignal, value 22, is what 16.2 creates under an HdTimeStore (20).
                    b.HasDiscriminator().HasValue(22);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    b.Property<double>("Value").HasColumnType("REAL");
                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");
                    b.HasDiscriminator().HasValue(17);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    // Only SegmentFileSignal has ChannelNr. 16.2 fills it with cast(Key as
                    // integer) under a SegmentFileSet (15) and with null under any other
                    // datasource. The unbracketed key is cast: '12' gives 12, and a key with no
                    // leading digits gives 0 in SQLite.
                    b.Property<long>("ChannelNr").HasColumnType("INTEGER");
                    b.HasDiscriminator().HasValue(18);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    // Renamed to keep StringConstant's required text apart from BoolConstant_Value
                    // and from NumericConstant's REAL Value.
                    b.Property<string>("Value").IsRequired().HasColumnType("TEXT").HasColumnName("StringConstant_Value");
                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");
                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");
                    b.Property<bool>("Advanced").HasColumnType("INTEGER");
                    b.Property<string>("Expression").HasColumnType("TEXT");
                    // FunctionName is required, while Expression and Advanced are optional data.
                    // The inputs come through NewVirtualSignalArguments.
                    b.Property<string>("FunctionName").IsRequired().HasColumnType("TEXT");
                    b.HasDiscriminator().HasValue(4);
                });

            // The datasource kinds are DatFileSet 8, HdEventStore 23, HdTimeStore 20,
            // SegmentFileSet 15 and Table 6. These are exactly the values the SQL tests on a
            // tile's datasource row.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");
                    b.HasDiscriminator().HasValue(15);
                });

            // Table, value 6, is the datasource kind whose new signals become Column rows in 16.2.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");
                    b.HasDiscriminator().HasValue(6);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Deleting a tile cascades to every axis that points at it through any of the
                    // four ids. The SetNull rules on TileSignal then clear those axis ids on
                    // surviving tile signals.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    // Deleting an axis cascades to the AxisSignal rows that use it as either
                    // bound.
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MaxAxis")
                        .WithMany("MaxAxisSignals")
                        .HasForeignKey("MaxAxisId")
                        .OnDelete(DeleteBehavior.Cascade);
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MinAxis")
                        .WithMany("MinAxisSignals")
                        .HasForeignKey("MinAxisId")
                        .OnDelete(DeleteBehavior.Cascade);
                    // Required and cascading, so deleting a signal removes its axis links.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation("MaxAxis");
                    b.Navigation("MinAxis");
                    b.Navigation("Signal");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    // Deleting a datasource removes its PdcConfiguration links, and deleting a
                    // configuration does the same from the other side.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    // Cascades through the filter tree, so deleting an And or Or filter removes
                    // its nested filters and, in turn, their children.
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                    // Deleting a signal deletes the filters bound to it.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    // Items and their datasource share NewSignalGroupItems, so deleting a
                    // datasource row cascades to every item that lists it, and to whatever those
                    // rows cascade to in turn.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                    b.Navigation("Datasource");
                });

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

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    // Deleting a dashboard deletes its tiles, and through them their axes and tile
                    // signals.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                    // Deleting a datasource also deletes every tile reading from it.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                    // Deleting a GridTile deletes the tiles nested inside it.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);
                    b.Navigation("Dashboard");
                    b.Navigation("Datasource");
                    b.Navigation("GridTile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    // Every tile-role link cascades, so deleting the tile in any role deletes the
                    // tile signal.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);
                    // Axis links use SetNull instead: deleting an axis keeps the tile signal and
                    // only clears the axis id. The same holds for the X, Y and Z axes below.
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
                    // Required and cascading, so deleting a signal removes every tile signal that
                    // shows it.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    // Deleting a signal group removes its tile attachments. The group side
                    // declares no collection navigation.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    // Deleting a signal group item removes its tile attachments. The item exposes
                    // them through TileSignalGroupItems.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    // Deleting either the input signal or the virtual signal removes the argument
                    // row.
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

            // No OnDelete is given for these optional links, so EF Core's default of ClientSetNull
            // applies. EF Core clears the ids only on tracked entities, and the database gets no
            // cascade rule for them.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    // Required and cascading, so a dashboard's settings are deleted along with it.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    // Reference links use SetNull, so deleting a referenced datasource or signal
                    // leaves this datasource in place with the id cleared.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                    // Parent cascades, so deleting a datasource deletes its child datasources and,
                    // through them, their children.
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

            // These calls declare the collection ends of relationships configured above. They add
            // no columns, keys or delete rules.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");
                    b.Navigation("MaxAxisSignals");
                    b.Navigation("MinAxisSignals");
                    b.Navigation("XTileSignals");
                    b.Navigation("YTileSignals");
                    b.Navigation("ZTileSignals");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Navigation("SignalGroupItemSignalGroups");
                    b.Navigation("TileSignalGroupItems");
                });

            // Lists every collection on Tile that the relationships above fill: its axes of each
            // kind, filters, tile signals in each role and signal group links.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");
                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of Parent, and DatasourcePdcConfigurations is the inverse of
            // the join entity's Datasource link.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");
                    b.Navigation("DatasourcePdcConfigurations");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
        }
    }
}
