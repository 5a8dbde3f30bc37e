/*
 * Converts legacy event definitions into the new signal model through one SQLite script run from
 * Up. Each EventDefs row gets a fresh GUID and becomes a virtual signal (discriminator 4). Its
 * function is RTrig for the RisingEdge type and FTrig for the FallingEdge type. Its single
 * argument is a file signal (discriminator 14) under the matching new datasource, and that signal
 * is created if it does not exist. Each such datasource also gets a group named 'Virtual'
 * (discriminator 3), which is linked to it, and the virtual signals are linked into that group.
 * BuildTargetModel in the designer part describes the table shapes these statements write to.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

[DbContext(typeof(BeldaLorDbContext))]
[Migration("20230206140660_MigrateEventDefs")]
public partial class MigrateEventDefs : Migration
{
    /// <summary>
    /// The steps depend on their order. Step 5.1 writes EventDefs.Guid, which 5.3 uses as each
    /// virtual signal's Id and 5.4 and 5.7 use as VirtualSignalId. Step 5.4 finds its argument
    /// signal by the key that 5.2 inserted. Steps 5.6 and 5.7 only see the 'Virtual' groups added
    /// in 5.5. A legacy datasource is matched to its new row through NewSignalGroupItems.ParentId =
    /// Datasources.Guid with discriminator 8. Steps 5.2, 5.4, 5.5 and 5.6 skip rows that already
    /// exist. Step 5.1 replaces every event GUID, and 5.3 and 5.7 have no existence check.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Every CTE that ends in a guids step builds a version-4 style UUID string per row.
        // randomblob(16) gives 32 lowercase hex digits u, which are laid out 8-4-4-4-12. A '4'
        // goes before digits 13-15, and one of 8, 9, a or b goes before digits 17-19, picked at
        // index abs(random()*rownum) % 4 + 1. Signal keys are bracketed and then suffixed.
        // SeriesKey 'Speed' becomes '[Speed].[Time]', while '[Speed]' is kept without extra
        // brackets. The suffix is '[Length]' instead when an EventSelector filter on a line chart
        // tile that names the event uses the Length x type.
        migrationBuilder.Sql(@"
                -- 5.1. Set guids for event definitions
                with evnum as (
                  select e.*,
                           row_number() over() as `rownum`
                    from EventDefs e
                ), evguids as (
                  select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from evnum e
                )
                update EventDefs
                   set Guid = (select d.`newguid` from evguids d where d.`Id` = EventDefs.`Id`)
                 where exists (select 1 from evguids d where d.`Id` = EventDefs.`Id`);

                -- 5.2. Insert signals for event definitions.
                with Fevents as (
                    select ed.*,
                           nsgi.`Id` as `NewDatasourceId`,
                           case
                               when exists(
                                   select 1
                                      from Filters f,
                                           Tiles t,
                                           LinechartTiles l
                                    where f.`TileId` = t.`Id`
                                      and t.`Id` = l.`TileId`
                                      and f.`Operator` = 'EventSelector'
                                      and (f.`StartEventId` = ed.`Id` or f.`EndEventId` = ed.`Id`)
                                      and (t.`SelectedXType` = 'Length' or exists(
                                          select 1
                                      from Series sss
                                     where sss.`LinechartId` = l.`Id`
                                       and sss.`XType` = 'Length'
                                      ))
                               )
                               then '[Length]'
                               else '[Time]'
                           end as `XTypeString`
                      from EventDefs ed,
                           Datasources d,
                           NewSignalGroupItems nsgi
                    where ed.`DatasourceId` = d.`Id`
                       and nsgi.`ParentId` = d.`Guid`
                       and nsgi.`SignalGroupItemDiscriminator` = 8
                ), evv as (
                    select ed.`NewDatasourceId`,
                           case
                             when substr(ed.`SeriesKey`, 1, 1) = '[' then ed.`SeriesKey` || '.' || ed.`XTypeString` else '[' || ed.`SeriesKey` || ']' || '.' || ed.`XTypeString`
                           end as `NewSignalKey`,
                           case
                            when substr(ed.`SeriesName`, 1, 1) = '['
                            then trim(substr(
                                substr(
                                    ed.`SeriesName`,
                                    case when instr(ed.`SeriesName`, ed.`SeriesKey` || '.') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || '.') + length(ed.`SeriesKey` || '.') else 0 end
                                ),
                                case when instr(ed.`SeriesName`, ed.`SeriesKey` || ':') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || ':') + length(ed.`SeriesKey` || ':') else 0 end
                            ))
                            else ed.`SeriesName`
                           end as `NewSignalName`
                      from Fevents ed
                    group by 1,2,3
                ), evnum as (
                     select ed.*,
                       row_number() over() as `rownum`
                       from evv ed
                ), evguids as (
                   select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from evnum e
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `SignalGroupItemDiscriminator`,
                    `Key`,
                    `Name`,
                    `System`,
                    `Hidden`,
                    `Alias`,
                    `Storable`,
                    `XType`,
                    `DataType`,
                    `Unit`,
                    `DecimalPlaces`,
                    `ColorId`,
                    `ColorCode`,
                    `Active`,
                    `DatasourceId`
                )
                select s.`newguid` as `Id`,
                       14 as `SignalGroupItemDiscriminator`,
                       s.`NewSignalKey`,
                       s.`NewSignalName` as `Name`,
                       false as `System`,
                       false as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       0 as `DataType`,
                       null as `Unit`,
                       null as `DecimalPlaces`,
                       null as `ColorGuid`,
                       null as `ColorCode`,
                       true as `Active`,
                       s.`NewDatasourceId`
                  from evguids s
                  where not exists(
                      select 1
                        from NewSignalGroupItems nsgi2
                       where nsgi2.`DatasourceId` = s.`NewDatasourceId`
                         and nsgi2.`Key` = s.`NewSignalKey`
                  );

                -- 5.2.1 Update signals for event definitions.
                with Fevents as (
                    select ed.*,
                           nsgi.`Id` as `NewDatasourceId`,
                           case
                               when exists(
                                   select 1
                                      from Filters f,
                                           Tiles t,
                                           LinechartTiles l
                                    where f.`TileId` = t.`Id`
                                      and t.`Id` = l.`TileId`
                                      and f.`Operator` = 'EventSelector'
                                      and (f.`StartEventId` = ed.`Id` or f.`EndEventId` = ed.`Id`)
                                      and (t.`SelectedXType` = 'Length' or exists(
                                          select 1
                                      from Series sss
                                     where sss.`LinechartId` = l.`Id`
                                       and sss.`XType` = 'Length'
                                      ))
                               )
                               then '[Length]'
                               else '[Time]'
                           end as `XTypeString`
                      from EventDefs ed,
                           Datasources d,
                           NewSignalGroupItems nsgi
                    where ed.`DatasourceId` = d.`Id`
                       and nsgi.`ParentId` = d.`Guid`
                       and nsgi.`SignalGroupItemDiscriminator` = 8
                ), evv as (
                    select ed.`NewDatasourceId`,
                           case
                             when substr(ed.`SeriesKey`, 1, 1) = '[' then ed.`SeriesKey` || '.' || ed.`XTypeString` else '[' || ed.`SeriesKey` || ']' || '.' || ed.`XTypeString`
                           end as `NewSignalKey`,
                           case
                            when substr(ed.`SeriesName`, 1, 1) = '['
                            then trim(substr(
                                substr(
                                    ed.`SeriesName`,
                                    case when instr(ed.`SeriesName`, ed.`SeriesKey` || '.') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || '.') + length(ed.`SeriesKey` || '.') else 0 end
                                ),
                                case when instr(ed.`SeriesName`, ed.`SeriesKey` || ':') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || ':') + length(ed.`SeriesKey` || ':') else 0 end
                            ))
                            else ed.`SeriesName`
                           end as `NewSignalName`
                      from Fevents ed
                    group by 1,2,3
                ), evnum as (
                     select ed.*,
                       row_number() over() as `rownum`
                       from evv ed
                ), evguids as (
                   select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from evnum e
                )
                update NewSignalGroupItems
                    set `DataType` = 0
                    where exists(
                          select 1
                            from evguids n
                           where NewSignalGroupItems.`DatasourceId` = n.`NewDatasourceId`
                             and NewSignalGroupItems.`Key` = n.`NewSignalKey`
                    );

                 -- 5.3. Insert functions for event definitions.
                 with evnum as (select ed.*,
                       nsgi.`Id` as `NewDatasourceId`,
                       case
                            when substr(ed.`SeriesKey`, 1, 1) = '[' then ed.`SeriesKey` || '.' || '[Time]' else '[' || ed.`SeriesKey` || ']' || '.' || '[Time]'
                       end as `NewSignalKey`,
                       case
                               when substr(ed.`SeriesName`, 1, 1) = '['
                            then trim(substr(
                                   substr(
                                       ed.`SeriesName`,
                                       case when instr(ed.`SeriesName`, ed.`SeriesKey` || '.') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || '.') + length(ed.`SeriesKey` || '.') else 0 end
                                   ),
                                   case when instr(ed.`SeriesName`, ed.`SeriesKey` || ':') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || ':') + length(ed.`SeriesKey` || ':') else 0 end
                               ))
                            else ed.`SeriesName`
                           end as `NewSignalName`,
                       case
                           when ed.`Type` = 'RisingEdge' then 'RTrig'
                           when ed.`Type` = 'FallingEdge' then 'FTrig'
                       end as `FunctionName`,
                       row_number() over() as `rownum`
                  from EventDefs ed,
                       Datasources d,
                       NewSignalGroupItems nsgi
                 where ed.`DatasourceId` = d.`Id`
                   and nsgi.`ParentId` = d.`Guid`
                   and nsgi.`SignalGroupItemDiscriminator` = 8
                ), evguids as (
                   select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from evnum e
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `SignalGroupItemDiscriminator`,
                    `Key`,
                    `Name`,
                    `System`,
                    `Hidden`,
                    `Alias`,
                    `Storable`,
                    `XType`,
                    `DataType`,
                    `Unit`,
                    `DecimalPlaces`,
                    `ColorId`,
                    `ColorCode`,
                    `Active`,
                    `DatasourceId`,
                    `FunctionName`,
                    `Advanced`
                )
                select s.`Guid` as `Id`,
                       4 as `SignalGroupItemDiscriminator`,
                       null as `Key`,
                       s.`Name`,
                       false as `System`,
                       false as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       0 as `DataType`,
                       null as `Unit`,
                       null as `DecimalPlaces`,
                       null as `ColorGuid`,
                       null as `ColorCode`,
                       true as `Active`,
                       null as `DatasourceId`,
                       s.`FunctionName`,
                       false as `Advanced`
                  from evguids s;

                 -- 5.4. Insert virtual signal arguments.
                with Fevents as (
                    select ed.*,
                           nsgi.`Id` as `NewDatasourceId`,
                           case
                               when exists(
                                   select 1
                                      from Filters f,
                                           Tiles t,
                                           LinechartTiles l
                                    where f.`TileId` = t.`Id`
                                      and t.`Id` = l.`TileId`
                                      and f.`Operator` = 'EventSelector'
                                      and (f.`StartEventId` = ed.`Id` or f.`EndEventId` = ed.`Id`)
                                      and (t.`SelectedXType` = 'Length' or exists(
                                          select 1
                                      from Series sss
                                     where sss.`LinechartId` = l.`Id`
                                       and sss.`XType` = 'Length'
                                      ))
                               )
                               then '[Length]'
                               else '[Time]'
                           end as `XTypeString`
                      from EventDefs ed,
                           Datasources d,
                           NewSignalGroupItems nsgi
                    where ed.`DatasourceId` = d.`Id`
                       and nsgi.`ParentId` = d.`Guid`
                       and nsgi.`SignalGroupItemDiscriminator` = 8
                ), vsnum as (
                select ed.`Guid` as `VirtualSignalId`,
                       0 as `Position`,
                       nsgi.`Id` as `NewDatasourceId`,
                       case
                          when substr(ed.`SeriesKey`, 1, 1) = '[' then ed.`SeriesKey` || '.' || fsss.`XTypeString` else '[' || ed.`SeriesKey` || ']' || '.' || fsss.`XTypeString`
                       end as `NewSignalKey`,
                       case
                               when substr(ed.`SeriesName`, 1, 1) = '['
                            then trim(substr(
                                   substr(
                                       ed.`SeriesName`,
                                       case when instr(ed.`SeriesName`, ed.`SeriesKey` || '.') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || '.') + length(ed.`SeriesKey` || '.') else 0 end
                                   ),
                                   case when instr(ed.`SeriesName`, ed.`SeriesKey` || ':') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || ':') + length(ed.`SeriesKey` || ':') else 0 end
                               ))
                            else ed.`SeriesName`
                           end as `NewSignalName`,
                       case
                           when ed.`Type` = 'RisingEdge' then 'RTrig'
                           when ed.`Type` = 'FallingEdge' then 'FTrig'
                       end as `FunctionName`,
                       row_number() over() as `rownum`,
                       nsgi2.`Key` as `ArgumentKey`,
                       nsgi2.`Id` as `ArgumentSignalId`
                  from EventDefs ed,
                       Fevents fsss,
                       Datasources d,
                       NewSignalGroupItems nsgi,
                       NewSignalGroupItems nsgi2
                 where ed.`DatasourceId` = d.`Id`
                   and fsss.`Id` = ed.`Id`
                   and nsgi.`ParentId` = d.`Guid`
                   and nsgi.`SignalGroupItemDiscriminator` = 8
                   and nsgi2.`DatasourceId` = nsgi.`Id`
                   and nsgi2.`Key` = `NewSignalKey`
                ), vsguids as (
                   select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from vsnum e
                )
                insert into NewVirtualSignalArguments (
                    `Id`,
                    `VirtualSignalId`,
                    `SignalId`,
                    `Position`
                )
                select vd.`newguid`,
                       vd.`VirtualSignalId`,
                       vd.`ArgumentSignalId`,
                       vd.`Position`
                  from vsguids vd
                 where not exists (
                     select 1
                       from NewVirtualSignalArguments v
                      where v.`VirtualSignalId` = vd.`VirtualSignalId`
                        and v.`SignalId` = vd.`ArgumentSignalId`
                        and v.`Position` = vd.`Position`
                 );

                -- 5.5. Insert new virtual signal groups.
                with Fevents as (
                    select ed.*,
                           nsgi.`Id` as `NewDatasourceId`,
                           case
                               when exists(
                                   select 1
                                      from Filters f,
                                           Tiles t,
                                           LinechartTiles l
                                    where f.`TileId` = t.`Id`
                                      and t.`Id` = l.`TileId`
                                      and f.`Operator` = 'EventSelector'
                                      and (f.`StartEventId` = ed.`Id` or f.`EndEventId` = ed.`Id`)
                                      and (t.`SelectedXType` = 'Length' or exists(
                                          select 1
                                      from Series sss
                                     where sss.`LinechartId` = l.`Id`
                                       and sss.`XType` = 'Length'
                                      ))
                               )
                               then '[Length]'
                               else '[Time]'
                           end as `XTypeString`
                      from EventDefs ed,
                           Datasources d,
                           NewSignalGroupItems nsgi
                    where ed.`DatasourceId` = d.`Id`
                       and nsgi.`ParentId` = d.`Guid`
                       and nsgi.`SignalGroupItemDiscriminator` = 8
                ), evdef as (
                    select ed.`Guid` as `VirtualSignalId`,
                       0 as `Position`,
                       nsgi.`Id` as `NewDatasourceId`,
                       case
                          when substr(ed.`SeriesKey`, 1, 1) = '[' then ed.`SeriesKey` || '.' || fsss.`XTypeString` else '[' || ed.`SeriesKey` || ']' || '.' || fsss.`XTypeString`
                       end as `NewSignalKey`,
                       case
                               when substr(ed.`SeriesName`, 1, 1) = '['
                            then trim(substr(
                                   substr(
                                       ed.`SeriesName`,
                                       case when instr(ed.`SeriesName`, ed.`SeriesKey` || '.') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || '.') + length(ed.`SeriesKey` || '.') else 0 end
                                   ),
                                   case when instr(ed.`SeriesName`, ed.`SeriesKey` || ':') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || ':') + length(ed.`SeriesKey` || ':') else 0 end
                               ))
                            else ed.`SeriesName`
                           end as `NewSignalName`,
                       case
                           when ed.`Type` = 'RisingEdge' then 'RTrig'
                           when ed.`Type` = 'FallingEdge' then 'FTrig'
                       end as `FunctionName`,
                       row_number() over() as `rownum`,
                       nsgi2.`Key` as `ArgumentKey`,
                       nsgi2.`Id` as `ArgumentSignalId`
                  from EventDefs ed,
                       Fevents fsss,
                       Datasources d,
                       NewSignalGroupItems nsgi,
                       NewSignalGroupItems nsgi2
                 where ed.`DatasourceId` = d.`Id`
                   and fsss.`Id` = ed.`Id`
                   and nsgi.`ParentId` = d.`Guid`
                   and nsgi.`SignalGroupItemDiscriminator` = 8
                   and nsgi2.`DatasourceId` = nsgi.`Id`
                   and nsgi2.`Key` = `NewSignalKey`
                ), uniqdatasources as (
                    select distinct e.`NewDatasourceId`
                      from evdef e
                ), sigit as (
                    select e.*,
                           max(si.`Id`) as `VirtualGroupId`
                      from uniqdatasources e
                      left join NewSignalGroupSignalGroupItems i on (e.`NewDatasourceId` = i.`SignalGroupId`)
                      left join NewSignalGroupItems si on (i.`SignalGroupItemId` = si.`Id` and si.`SignalGroupItemDiscriminator` = 3)
                     group by e.`NewDatasourceId`
                ), sigitnum as (
                  select e.*,
                           row_number() over() as `rownum`
                    from sigit e
                ), sigitguids as (
                  select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from sigitnum e
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `SignalGroupItemDiscriminator`,
                    `Key`,
                    `Name`,
                    `System`,
                    `Hidden`,
                    `Alias`,
                    `Storable`,
                    `XType`,
                    `DataType`,
                    `Unit`,
                    `DecimalPlaces`,
                    `ColorId`,
                    `ColorCode`,
                    `Active`,
                    `DatasourceId`,
                    `FunctionName`,
                    `Advanced`
                )
                select s.`newguid` as `Id`,
                       3 as `SignalGroupItemDiscriminator`,
                       null as `Key`,
                       'Virtual' as `Name`,
                       false as `System`,
                       false as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       null as `XType`,
                       null as `DataType`,
                       null as `Unit`,
                       null as `DecimalPlaces`,
                       null as `ColorGuid`,
                       null as `ColorCode`,
                       true as `Active`,
                       s.`NewDatasourceId` as `DatasourceId`,
                       null as `FunctionName`,
                       false as `Advanced`
                  from sigitguids s
                 where s.`VirtualGroupId` is null;

                -- 5.6. Create virtual signal group for datasource.
                with links as (
                select nsgi.`Id` as `SignalGroupId`,
                       nsgi2.`Id` as `SignalGroupItemId`,
                       nsgsgi.`Id` as `SignalGroupSignalGroupItemId`
                  from NewSignalGroupItems nsgi
                  left join NewSignalGroupItems nsgi2 on (nsgi.`Id` = nsgi2.`DatasourceId`)
                  left join NewSignalGroupSignalGroupItems nsgsgi on (nsgi.`Id` = nsgsgi.`SignalGroupId` and nsgi2.`Id` = nsgsgi.`SignalGroupItemId`)
                 where nsgi.`SignalGroupItemDiscriminator` = 8
                   and nsgi2.`SignalGroupItemDiscriminator` = 3
                ), linksnum as (
                     select e.*,
                            row_number() over() as `rownum`
                    from links e
                ), linksguids as (
                  select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from linksnum e
                )
                insert into NewSignalGroupSignalGroupItems (
                    `Id`,
                    `SignalGroupId`,
                    `SignalGroupItemId`,
                    `Position`
                )
                select l.`newguid`,
                       l.`SignalGroupId`,
                       l.`SignalGroupItemId`,
                       0 as `Position`
                  from linksguids l
                 where l.`SignalGroupSignalGroupItemId` is null;

                -- 5.7. Attach virtual signals to created virtual groups.
                with signalgr as (
                select nsgi.`Id` as `SignalGroupId`,
                       min(nsgi2.`Id`) as `SignalGroupItemId`,
                       min(nsgsgi.`Id`) as `SignalGroupSignalGroupItemId`
                  from NewSignalGroupItems nsgi
                  left join NewSignalGroupSignalGroupItems nsgsgi on (nsgi.`Id` = nsgsgi.`SignalGroupId`)
                  left join NewSignalGroupItems nsgi2 on (nsgi.`Id` = nsgi2.`DatasourceId`)
                 where nsgi.`SignalGroupItemDiscriminator` = 8
                   and nsgi2.`SignalGroupItemDiscriminator` = 3
                 group by nsgi.`Id`
                ), Fevents as (
                    select ed.*,
                           nsgi.`Id` as `NewDatasourceId`,
                           case
                               when exists(
                                   select 1
                                      from Filters f,
                                           Tiles t,
                                           LinechartTiles l
                                    where f.`TileId` = t.`Id`
                                      and t.`Id` = l.`TileId`
                                      and f.`Operator` = 'EventSelector'
                                      and (f.`StartEventId` = ed.`Id` or f.`EndEventId` = ed.`Id`)
                                      and (t.`SelectedXType` = 'Length' or exists(
                                          select 1
                                      from Series sss
                                     where sss.`LinechartId` = l.`Id`
                                       and sss.`XType` = 'Length'
                                      ))
                               )
                               then '[Length]'
                               else '[Time]'
                           end as `XTypeString`
                      from EventDefs ed,
                           Datasources d,
                           NewSignalGroupItems nsgi
                    where ed.`DatasourceId` = d.`Id`
                       and nsgi.`ParentId` = d.`Guid`
                       and nsgi.`SignalGroupItemDiscriminator` = 8
                ), ed as (
                select ed.`Guid` as `VirtualSignalId`,
                       0 as `Position`,
                       nsgi.`Id` as `NewDatasourceId`,
                       case
                          when substr(ed.`SeriesKey`, 1, 1) = '[' then ed.`SeriesKey` || '.' || fsss.`XTypeString` else '[' || ed.`SeriesKey` || ']' || '.' || fsss.`XTypeString`
                       end as `NewSignalKey`,
                       case
                               when substr(ed.`SeriesName`, 1, 1) = '['
                            then trim(substr(
                                   substr(
                                       ed.`SeriesName`,
                                       case when instr(ed.`SeriesName`, ed.`SeriesKey` || '.') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || '.') + length(ed.`SeriesKey` || '.') else 0 end
                                   ),
                                   case when instr(ed.`SeriesName`, ed.`SeriesKey` || ':') > 0 then instr(ed.`SeriesName`, ed.`SeriesKey` || ':') + length(ed.`SeriesKey` || ':') else 0 end
                               ))
                            else ed.`SeriesName`
                           end as `NewSignalName`,
                       case
                           when ed.`Type` = 'RisingEdge' then 'RTrig'
                           when ed.`Type` = 'FallingEdge' then 'FTrig'
                       end as `FunctionName`,
                       row_number() over() as `rownum`,
                       nsgi2.`Key` as `ArgumentKey`,
                       nsgi2.`Id` as `ArgumentSignalId`,
                       sr.`SignalGroupItemId` as `TargetSignalGroupId`
                  from EventDefs ed,
                       Fevents fsss,
                       Datasources d,
                       NewSignalGroupItems nsgi,
                       NewSignalGroupItems nsgi2,
                       signalgr sr
                 where ed.`DatasourceId` = d.`Id`
                   and fsss.`Id` = ed.`Id`
                   and nsgi.`ParentId` = d.`Guid`
                   and nsgi.`SignalGroupItemDiscriminator` = 8
                   and nsgi2.`DatasourceId` = nsgi.`Id`
                   and nsgi2.`Key` = `NewSignalKey`
                   and nsgi.`Id` = sr.`SignalGroupId`
                ), linksnum as (
                     select e.*,
                            row_number() over() as `rownum`
                    from ed e
                ), linksguids as (
                  select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from linksnum e
                )
                insert into NewSignalGroupSignalGroupItems (
                    `Id`,
                    `SignalGroupId`,
                    `SignalGroupItemId`,
                    `Position`
                )
                select l.`newguid`,
                       l.`TargetSignalGroupId`,
                       l.`VirtualSignalId`,
                       0 as `Position`
                  from linksguids l;
            ");
    }

    /// <summary>
    /// Down runs no statements, so reverting this migration leaves the schema and all rows written
    /// by Up unchanged.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
