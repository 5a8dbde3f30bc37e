/*
 * Copies legacy dashboard and tile filters from the Filters table into the NewFilters table of the
 * target model, where FilterDiscriminator picks the subtype: 0 for XRangeFilter, 1 for
 * BoolEqFilter, 2 for NumberBetweenFilter, 6 for EventFilter and 7 for OrFilter, among others. Up
 * runs a single SQLite script whose statements depend on each other's output. The first statement
 * writes GUIDs to Filters.Guid, and later inserts use these as new ids and parent links. Legacy
 * tiles, dashboards and datasources are matched to their new rows through their Guid columns. Down
 * makes no change.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class MigrateDashboardFilters : Migration
    {
        /// <summary>
        /// The script's sections must run in the order written. Section 7.1 gives each legacy
        /// Filters row a random GUID: randomblob(16) becomes 32 hex digits grouped 8-4-4-4-12, with
        /// 4 as the version digit and one of 8, 9, a or b as the variant digit. Sections 10 and 11
        /// turn FileSelector and ReferenceSignalSelector tile filters into NewTiles.CursorLimit and
        /// ReferenceCursor, and they change only tiles that have such a filter. Section 12 inserts
        /// EventSelector tile filters as type 6. Section 7.2 then adds missing filter signals: type
        /// 26 for HdServerEventStore, 22 for HdServerTimeStore and 7 otherwise. After that, 7.2.1
        /// fills the still-null SignalId values.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Section 7.3 inserts dashboard filters. A filter with a parent links to the parent's
            // Guid and leaves DashboardId null, and an or-like operator becomes type 7 with its
            // child type stored in EditableFilterDiscriminator. Section 7.4 splits each
            // bracket-stripped comma list into child rows. For example, '["a","b"]' becomes
            // '"a","b"', and substr from 0 up to the comma gives '"a"'. The next pass gives '"b"'
            // with an empty remainder, which ends the recursion, and the quotes are then cut away
            // to leave a and b. Section 7.5 fills each still-null SignalId from a tile signal on
            // the same dashboard whose key equals the bracketed filter key, keeping the first
            // match per filter.
            migrationBuilder.Sql(@"
                -- 7.1. Set guids for filters.
                with filternum as (
                  select f.*,
                           row_number() over() as `rownum`
                    from Filters f
                ), filterguids as (
                  select f.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * f.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from filternum f
                )
                update Filters
                   set Guid = (select d.`newguid` from filterguids d where d.`Id` = Filters.`Id`)
                 where exists (select 1 from filterguids d where d.`Id` = Filters.`Id`);

                -- 10. Migrate file selector filter.
                with CursorLimits as (
                select f.`FileCount`,
                       t.`Guid` as `TileGuid`
                  from Filters f,
                       Tiles t
                 where f.`TileId` is not null
                   and f.`Operator` = 'FileSelector'
                   and f.`TileId` = t.`Id`
                )
                update NewTiles
                   set CursorLimit = (select d.`FileCount` from CursorLimits d where d.`TileGuid` = NewTiles.`Id`)
                 where exists (select 1 from CursorLimits d where d.`TileGuid` = NewTiles.`Id`);

                -- 11. Migrate reference selector filter.
                with Referencess as (
                select t.`Guid` as `TileGuid`,
                       case
                           when f.`ReferenceData` is null then null else '9007199254740991'
                       end as `ReferenceCursor`
                  from Filters f,
                       Tiles t
                 where f.`TileId` is not null
                   and f.`Operator` = 'ReferenceSignalSelector'
                   and f.`TileId` = t.`Id`
                 )
                 update NewTiles
                   set ReferenceCursor = (select d.`ReferenceCursor` from Referencess d where d.`TileGuid` = NewTiles.`Id`)
                 where exists (select 1 from Referencess d where d.`TileGuid` = NewTiles.`Id`);

                -- 12. Migrate event filters.
                insert into NewFilters (
                    `Id`,
                    `Active`,
                    `CompositeFilterId`,
                    `DashboardId`,
                    `Editable`,
                    `EditableFilterDiscriminator`,
                    `FilterDiscriminator`,
                    `Global`,
                    `High`,
                    `IncludeHigh`,
                    `IncludeLow`,
                    `Low`,
                    `NumberBetweenFilter_High`,
                    `NumberBetweenFilter_IncludeHigh`,
                    `NumberBetweenFilter_IncludeLow`,
                    `NumberBetweenFilter_Low`,
                    `Relative`,
                    `RelativeDate`,
                    `SignalId`,
                    `StartTriggerRisingEdge`,
                    `StartTriggerSignalId`,
                    `StopTriggerRisingEdge`,
                    `StopTriggerSignalId`,
                    `StringContainsFilter_Value`,
                    `StringEqFilter_Value`,
                    `Text`,
                    `TileId`,
                    `Value`,
                    `WorkShiftFilter_High`,
                    `WorkShiftFilter_IncludeHigh`,
                    `WorkShiftFilter_IncludeLow`,
                    `WorkShiftFilter_Low`,
                    `XRangeFilter_High`,
                    `XRangeFilter_Low`,
                    `XType`
                )
                select f.Guid as `Id`,
                       true as `Active`,
                       f2.`Guid` as `CompositeFilterId`,
                       null as `DashboardId`,
                       case
                           when f.`Key` = '_Timestamp' and f.`Operator` = 'TimeRange' then false
                           else true
                       end as `Editable`,
                       case
                           when f.`Operator` in ('MultiContains', 'StrInlist', 'NumMultiRange', 'WorkShift', 'Or')
                           then case
                                   when f.`Operator` = 'MultiContains' then 3
                                   when f.`Operator` = 'StrInlist' then 4
                                   when f.`Operator` = 'NumMultiRange' then 2
                                   when f.`Operator` = 'WorkShift' then 5
                                   else 2
                                end
                        else null
                       end as `EditableFilterDiscriminator`,
                       case
                           when f.`Operator` = 'TimeRange' then 0
                           when f.`Operator` = 'NumRange' then 2
                           when f.`Operator` = 'MultiContains' then 7
                           when f.`Operator` = 'StrInlist' then 7
                           when f.`Operator` = 'NumMultiRange' then 7
                           when f.`Operator` = 'BoolEquals' then 1
                           when f.`Operator` = 'BoolEquals' then 1
                           when f.`Operator` = 'WorkShift' then 7
                           when f.`Operator` = 'Or' then 7
                           else 6
                       end as `FilterDiscriminator`,
                       case
                           when f.`Key` is null and f.`Operator` = 'TimeRange' then true
                           else false
                       end as `Global`,
                       f.`TimestampEnd` as `High`,
                       false as `IncludeHigh`,
                       true as `IncludeLow`,
                       f.`TimestampStart` as `Low`,
                       f.`NumEnd` as `NumberBetweenFilter_High`,
                       false as `NumberBetweenFilter_IncludeHigh`,
                       true as `NumberBetweenFilter_IncludeLow`,
                       f.`NumStart` as `NumberBetweenFilter_Low`,
                       f.`IsRelative` as `Relative`,
                       f.`RelativeDate`,
                       nsgi.`Id` as `SignalId`,
                       true as `StartTriggerRisingEdge`,
                       nsgi2.Id as `StartTriggerSignalId`,
                       false as `StopTriggerRisingEdge`,
                       nsgi3.Id as `StopTriggerSignalId`,
                       null as `StringContainsFilter_Value`,
                       null as `StringEqFilter_Value`,
                       null as `Text`,
                       d.`Guid` as `TileId`,
                       f.`BoolValue` as `Value`,
                       null as `WorkShiftFilter_High`,
                       null as `WorkShiftFilter_IncludeHigh`,
                       null as `WorkShiftFilter_IncludeLow`,
                       null as `WorkShiftFilter_Low`,
                       f.`TimestampEnd` as `XRangeFilter_High`,
                       f.`TimestampStart` as `XRangeFilter_Low`,
                       0 as `XType`
                  from Filters f,
                       Tiles d
                  left join Datasources dc on (f.`DatasourceId` = dc.`Id`)
                  left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = dc.`Guid` and nsgi.`Key` = '[' || f.`Key` || ']')
                  left join EventDefs ed on (ed.`Id` = f.`StartEventId`)
                  left join EventDefs ed2 on (ed2.`Id` = f.`EndEventId`)
                  left join NewSignalGroupItems nsgi2 on (ed.`Guid` = nsgi2.`Id`)
                  left join NewSignalGroupItems nsgi3 on (ed2.`Guid` = nsgi3.`Id`)
                  left join Filters f2 on (f2.`Id` = f.`ParentId`)
                 where f.`TileId` is not null
                   and d.`Id` = f.`TileId`
                   and f.`Operator` = 'EventSelector';

                -- 7.2. Insert filter signals.
                with sig as (
                select f.Name,
                       d.`Guid` as `DatasourceGuid`,
                       sgi.`Id` as `SignalId`,
                       '[' || f.`Key` || ']' as `SignalKey`,
                       d.`Type` as `DatasourceType`,
                       f.Operator
                  from Filters f,
                       Datasources d
                  left join NewSignalGroupItems sgi on (sgi.`DatasourceId` = d.`Guid` and sgi.`Key` = '[' || f.`Key` || ']')
                 where f.`DatasourceId` is not null
                   and f.`Key` is not null
                   and f.`Key` <> '_Timestamp'
                   and f.`DatasourceId` = d.`Id`
                 group by 1,2,3,4,5,6
                ), signum as (
                  select e.*,
                         row_number() over() as `rownum`
                    from sig e
                ), sigguids as (
                   select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from signum e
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
                       case
                           when s.`DatasourceType` = 'Default' then 7
                           when s.`DatasourceType` = 'TimeSeries' then 7
                           when s.`DatasourceType` = 'HdServerEventStore' then 26
                           when s.`DatasourceType` = 'HdServerTimeStore' then 22
                           else 7
                       end as `SignalGroupItemDiscriminator`,
                       s.`SignalKey`,
                       s.`Name` as `Name`,
                       false as `System`,
                       false as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       case
                           when s.`Operator` = 'TimeRange' then 3
                           when s.`Operator` = 'NumRange' then 1
                           when s.`Operator` = 'MultiContains' then 2
                           when s.`Operator` = 'StrInlist' then 2
                           when s.`Operator` = 'NumMultiRange' then 1
                           when s.`Operator` = 'BoolEquals' then 0
                           when s.`Operator` = 'WorkShift' then 0
                           when s.`Operator` = 'Or' then 1
                        end as `DataType`,
                       null as `Unit`,
                       null as `DecimalPlaces`,
                       null as `ColorGuid`,
                       null as `ColorCode`,
                       true as `Active`,
                       s.`DatasourceGuid`
                  from sigguids s
                  where s.`SignalId` is null;

                -- 7.2.1. Set signal ids for event filters.
                update NewFilters
                   set SignalId = (select nsgi.`Id`
                                     from Filters f
                                     join Datasources dc on (f.`DatasourceId` = dc.`Id`)
                                     join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = dc.`Guid` and nsgi.`Key` = '[' || f.`Key` || ']')
                                    where f.`Guid` = NewFilters.`Id`
                                      and f.`TileId` is not null
                                      and f.`Operator` = 'EventSelector'
                                    limit 1)
                 where SignalId is null
                   and exists (select 1 from Filters f where f.`Guid` = NewFilters.`Id` and f.`TileId` is not null and f.`Operator` = 'EventSelector');

                -- 7.3. Insert dashboard filters.
                insert into NewFilters (
                    `Id`,
                    `Active`,
                    `CompositeFilterId`,
                    `DashboardId`,
                    `Editable`,
                    `EditableFilterDiscriminator`,
                    `FilterDiscriminator`,
                    `Global`,
                    `High`,
                    `IncludeHigh`,
                    `IncludeLow`,
                    `Low`,
                    `NumberBetweenFilter_High`,
                    `NumberBetweenFilter_IncludeHigh`,
                    `NumberBetweenFilter_IncludeLow`,
                    `NumberBetweenFilter_Low`,
                    `Relative`,
                    `RelativeDate`,
                    `SignalId`,
                    `StartTriggerRisingEdge`,
                    `StartTriggerSignalId`,
                    `StopTriggerRisingEdge`,
                    `StopTriggerSignalId`,
                    `StringContainsFilter_Value`,
                    `StringEqFilter_Value`,
                    `Text`,
                    `TileId`,
                    `Value`,
                    `WorkShiftFilter_High`,
                    `WorkShiftFilter_IncludeHigh`,
                    `WorkShiftFilter_IncludeLow`,
                    `WorkShiftFilter_Low`,
                    `XRangeFilter_High`,
                    `XRangeFilter_Low`,
                    `XType`
                )
                select f.Guid as `Id`,
                       true as `Active`,
                       f2.`Guid` as `CompositeFilterId`,
                       case
                           when f2.`Guid` is null then d.`Guid`
                           else null
                       end as `DashboardId`,
                       case
                           when f.`Key` = '_Timestamp' and f.`Operator` = 'TimeRange' then false
                           else true
                       end as `Editable`,
                       case
                           when f.`Operator` in ('MultiContains', 'StrInlist', 'NumMultiRange', 'WorkShift', 'Or')
                           then case
                                   when f.`Operator` = 'MultiContains' then 3
                                   when f.`Operator` = 'StrInlist' then 4
                                   when f.`Operator` = 'NumMultiRange' then 2
                                   when f.`Operator` = 'WorkShift' then 10
                                   else 2
                                end
                        else null
                       end as `EditableFilterDiscriminator`,
                       case
                           when f.`Operator` = 'TimeRange' then 0
                           when f.`Operator` = 'NumRange' then 2
                           when f.`Operator` = 'MultiContains' then 7
                           when f.`Operator` = 'StrInlist' then 7
                           when f.`Operator` = 'NumMultiRange' then 7
                           when f.`Operator` = 'BoolEquals' then 1
                           when f.`Operator` = 'BoolEquals' then 1
                           when f.`Operator` = 'WorkShift' then 7
                           when f.`Operator` = 'Or' then 7
                       end as `FilterDiscriminator`,
                       case
                           when f.`Key` is null and f.`Operator` = 'TimeRange' then true
                           else false
                       end as `Global`,
                       f.`TimestampEnd` as `High`,
                       false as `IncludeHigh`,
                       true as `IncludeLow`,
                       f.`TimestampStart` as `Low`,
                       f.`NumEnd` as `NumberBetweenFilter_High`,
                       false as `NumberBetweenFilter_IncludeHigh`,
                       true as `NumberBetweenFilter_IncludeLow`,
                       f.`NumStart` as `NumberBetweenFilter_Low`,
                       case
                        when f.`IsRelative` = true and f.`RelativeDate` like '%""key"":%""advanced"":%""value"":%' then true
                        else false
                       end as `Relative`,
                       f.`RelativeDate`,
                       nsgi.`Id` as `SignalId`,
                       true as `StartTriggerRisingEdge`,
                       nsgi2.Id as `StartTriggerSignalId`,
                       false as `StopTriggerRisingEdge`,
                       nsgi3.Id as `StopTriggerSignalId`,
                       null as `StringContainsFilter_Value`,
                       null as `StringEqFilter_Value`,
                       f.`Text`,
                       null as `TileId`,
                       f.`BoolValue` as `Value`,
                       null as `WorkShiftFilter_High`,
                       null as `WorkShiftFilter_IncludeHigh`,
                       null as `WorkShiftFilter_IncludeLow`,
                       null as `WorkShiftFilter_Low`,
                       f.`TimestampEnd` as `XRangeFilter_High`,
                       f.`TimestampStart` as `XRangeFilter_Low`,
                       0 as `XType`
                  from Filters f,
                       Dashboards d
                  left join Datasources dc on (f.`DatasourceId` = dc.`Id`)
                  left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = dc.`Guid` and nsgi.`Key` = '[' || f.`Key` || ']')
                  left join EventDefs ed on (ed.`Id` = f.`StartEventId`)
                  left join EventDefs ed2 on (ed2.`Id` = f.`EndEventId`)
                  left join NewSignalGroupItems nsgi2 on (ed.`Guid` = nsgi2.`Id`)
                  left join NewSignalGroupItems nsgi3 on (ed2.`Guid` = nsgi3.`Id`)
                  left join Filters f2 on (f2.`Id` = f.`ParentId`)
                 where f.`DashboardId` is not null
                   and d.`Id` = f.`DashboardId`;

                -- 7.4. Insert or-like child filters.
                with recursive JsonFilters as (
                    select f.*,
                           0 Idx,
                           case
                               when instr(f.`StrValues`, ',') <> 0
                               then substr(f.`StrValues`, 0, instr(f.`StrValues`, ','))
                               else f.`StrValues`
                           end as `CurrStrValue`,
                           case
                               when instr(f.`StrValues`, ',') <> 0
                               then substr(f.`StrValues`, instr(f.`StrValues`, ',') + 1)
                               else ''
                           end as `NextStrValue`,
                           case
                               when instr(f.`ActiveMarks`, ',') <> 0
                               then substr(f.`ActiveMarks`, 0, instr(f.`ActiveMarks`, ','))
                               else f.`ActiveMarks`
                           end as `CurrActiveMark`,
                           case
                               when instr(f.`ActiveMarks`, ',') <> 0
                               then substr(f.`ActiveMarks`, instr(f.`ActiveMarks`, ',') + 1)
                               else ''
                           end as `NextActiveMark`,
                           case
                               when instr(f.`NumMultiStart`, ',') <> 0
                               then substr(f.`NumMultiStart`, 0, instr(f.`NumMultiStart`, ','))
                               else f.`NumMultiStart`
                           end as `CurrNumStart`,
                           case
                               when instr(f.`NumMultiStart`, ',') <> 0
                               then substr(f.`NumMultiStart`, instr(f.`NumMultiStart`, ',') + 1)
                               else ''
                           end as `NextNumStart`,
                           case
                               when instr(f.`NumMultiEnd`, ',') <> 0
                               then substr(f.`NumMultiEnd`, 0, instr(f.`NumMultiEnd`, ','))
                               else f.`NumMultiEnd`
                           end as `CurrNumEnd`,
                           case
                               when instr(f.`NumMultiEnd`, ',') <> 0
                               then substr(f.`NumMultiEnd`, instr(f.`NumMultiEnd`, ',') + 1)
                               else ''
                           end as `NextNumEnd`,
                           case
                               when instr(f.`WorkShiftStart`, ',') <> 0
                               then substr(f.`WorkShiftStart`, 0, instr(f.`WorkShiftStart`, ','))
                               else f.`WorkShiftStart`
                           end as `CurrWorkStart`,
                           case
                               when instr(f.`WorkShiftStart`, ',') <> 0
                               then substr(f.`WorkShiftStart`, instr(f.`WorkShiftStart`, ',') + 1)
                               else ''
                           end as `NextWorkStart`,
                           case
                               when instr(f.`WorkShiftEnd`, ',') <> 0
                               then substr(f.`WorkShiftEnd`, 0, instr(f.`WorkShiftEnd`, ','))
                               else f.`WorkShiftEnd`
                           end as `CurrWorkEnd`,
                           case
                               when instr(f.`WorkShiftEnd`, ',') <> 0
                               then substr(f.`WorkShiftEnd`, instr(f.`WorkShiftEnd`, ',') + 1)
                               else ''
                           end as `NextWorkEnd`,
                           case
                               when instr(f.`LeftInclusive`, ',') <> 0
                               then substr(f.`LeftInclusive`, 0, instr(f.`LeftInclusive`, ','))
                               else f.`LeftInclusive`
                           end as `CurrLeftInclusive`,
                           case
                               when instr(f.`LeftInclusive`, ',') <> 0
                               then substr(f.`LeftInclusive`, instr(f.`LeftInclusive`, ',') + 1)
                               else ''
                           end as `NextLeftInclusive`,
                           case
                               when instr(f.`RightInclusive`, ',') <> 0
                               then substr(f.`RightInclusive`, 0, instr(f.`RightInclusive`, ','))
                               else f.`RightInclusive`
                           end as `CurrRightInclusive`,
                           case
                               when instr(f.`RightInclusive`, ',') <> 0
                               then substr(f.`RightInclusive`, instr(f.`RightInclusive`, ',') + 1)
                               else ''
                           end as `NextRightInclusive`
                      from TargetFilters f
                     union all
                    select f.*,
                           j.`Idx` + 1 as `Idx`,
                           case
                               when instr(j.`NextStrValue`, ',') <> 0
                               then substr(j.`NextStrValue`, 0, instr(j.`NextStrValue`, ','))
                               else j.`NextStrValue`
                           end as `CurrStrValue`,
                           case
                               when instr(j.`NextStrValue`, ',') <> 0
                               then substr(j.`NextStrValue`, instr(j.`NextStrValue`, ',') + 1)
                               else ''
                           end as `NextStrValue`,
                           case
                               when instr(j.`NextActiveMark`, ',') <> 0
                               then substr(j.`NextActiveMark`, 0, instr(j.`NextActiveMark`, ','))
                               else j.`NextActiveMark`
                           end as `CurrActiveMark`,
                           case
                               when instr(j.`NextActiveMark`, ',') <> 0
                               then substr(j.`NextActiveMark`, instr(j.`NextActiveMark`, ',') + 1)
                               else ''
                           end as `NextActiveMark`,
                           case
                               when instr(j.`NextNumStart`, ',') <> 0
                               then substr(j.`NextNumStart`, 0, instr(j.`NextNumStart`, ','))
                               else j.`NextNumStart`
                           end as `CurrNumStart`,
                           case
                               when instr(j.`NextNumStart`, ',') <> 0
                               then substr(j.`NextNumStart`, instr(j.`NextNumStart`, ',') + 1)
                               else ''
                           end as `NextNumStart`,
                           case
                               when instr(j.`NextNumEnd`, ',') <> 0
                               then substr(j.`NextNumEnd`, 0, instr(j.`NextNumEnd`, ','))
                               else j.`NextNumEnd`
                           end as `CurrNumEnd`,
                           case
                               when instr(j.`NextNumEnd`, ',') <> 0
                               then substr(j.`NextNumEnd`, instr(j.`NextNumEnd`, ',') + 1)
                               else ''
                           end as `NextNumEnd`,
                           case
                               when instr(j.`NextWorkStart`, ',') <> 0
                               then substr(j.`NextWorkStart`, 0, instr(j.`NextWorkStart`, ','))
                               else j.`NextWorkStart`
                           end as `CurrWorkStart`,
                           case
                               when instr(j.`NextWorkStart`, ',') <> 0
                               then substr(j.`NextWorkStart`, instr(j.`NextWorkStart`, ',') + 1)
                               else ''
                           end as `NextWorkStart`,
                           case
                               when instr(j.`NextWorkEnd`, ',') <> 0
                               then substr(j.`NextWorkEnd`, 0, instr(j.`NextWorkEnd`, ','))
                               else j.`NextWorkEnd`
                           end as `CurrWorkEnd`,
                           case
                               when instr(j.`NextWorkEnd`, ',') <> 0
                               then substr(j.`NextWorkEnd`, instr(j.`NextWorkEnd`, ',') + 1)
                               else ''
                           end as `NextWorkEnd`,
                           case
                               when instr(j.`NextLeftInclusive`, ',') <> 0
                               then substr(j.`NextLeftInclusive`, 0, instr(j.`NextLeftInclusive`, ','))
                               else j.`NextLeftInclusive`
                           end as `CurrLeftInclusive`,
                           case
                               when instr(j.`NextLeftInclusive`, ',') <> 0
                               then substr(j.`NextLeftInclusive`, instr(j.`NextLeftInclusive`, ',') + 1)
                               else ''
                           end as `NextLeftInclusive`,
                           case
                               when instr(j.`NextRightInclusive`, ',') <> 0
                               then substr(j.`NextRightInclusive`, 0, instr(j.`NextRightInclusive`, ','))
                               else j.`NextRightInclusive`
                           end as `CurrRightInclusive`,
                           case
                               when instr(j.`NextRightInclusive`, ',') <> 0
                               then substr(j.`NextRightInclusive`, instr(j.`NextRightInclusive`, ',') + 1)
                               else ''
                           end as `NextRightInclusive`
                      from TargetFilters f,
                           JsonFilters j
                     where f.`Id` = j.`Id`
                       and (
                           (j.`CurrStrValue` <> '' and j.`NextStrValue` <> '') or
                           (j.`CurrActiveMark` <> '' and j.`NextActiveMark` <> '') or
                           (j.`CurrNumStart` <> '' and j.`NextNumStart` <> '') or
                           (j.`CurrNumEnd` <> '' and j.`NextNumEnd` <> '') or
                           (j.`CurrWorkStart` <> '' and j.`NextWorkStart` <> '') or
                           (j.`CurrWorkEnd` <> '' and j.`NextWorkEnd` <> '') or
                           (j.`CurrLeftInclusive` <> '' and j.`NextLeftInclusive` <> '') or
                           (j.`CurrRightInclusive` <> '' and j.`NextRightInclusive` <> '')
                       )
                ), TargetFilters as (
                    select f.`Id`,
                           f.`Guid` as `CompositeFilterId`,
                           case
                               when f.`Operator` = 'MultiContains' then 3
                               when f.`Operator` = 'StrInlist' then 4
                            when f.`Operator` = 'NumMultiRange' then 2
                            when f.`Operator` = 'WorkShift' then 10
                               else 2
                           end as `FilterDiscriminator`,
                           nsgi.`Id` as `SignalId`,
                           trim(replace(replace(f.`ActiveMarks`, '[', ''), ']', '')) as ActiveMarks,
                           trim(replace(replace(f.`StrValues`, '[', ''), ']', '')) as `StrValues`,
                           trim(replace(replace(f.`NumMultiStart`, '[', ''), ']', '')) as NumMultiStart,
                           trim(replace(replace(f.`NumMultiEnd`, '[', ''), ']', '')) as NumMultiEnd,
                           trim(replace(replace(f.`WorkShiftStart`, '[', ''), ']', '')) as WorkShiftStart,
                           trim(replace(replace(f.`WorkShiftEnd`, '[', ''), ']', '')) as WorkShiftEnd,
                           trim(replace(replace(f.`LeftInclusive`, '[', ''), ']', '')) as LeftInclusive,
                           trim(replace(replace(f.`RightInclusive`, '[', ''), ']', '')) as RightInclusive
                      from Filters f
                      left join Datasources dc on (f.`DatasourceId` = dc.`Id`)
                      left join NewSignalGroupItems nsgi on (nsgi.`DatasourceId` = dc.`Guid` and nsgi.`Key` = '[' || f.`Key` || ']')
                     where f.`Operator` in ('MultiContains', 'StrInlist', 'NumMultiRange', 'WorkShift')
                       and (
                          (f.`StrValues` is not null and f.`StrValues` <> '[]') or
                          (f.`ActiveMarks` is not null and f.`ActiveMarks` <> '[]') or
                          (f.`NumMultiStart` is not null and f.`NumMultiStart` <> '[]') or
                          (f.`NumMultiEnd` is not null and f.`NumMultiEnd` <> '[]') or
                          (f.`WorkShiftStart` is not null and f.`WorkShiftStart` <> '[]') or
                          (f.`WorkShiftEnd` is not null and f.`WorkShiftEnd` <> '[]')
                      )
                ), NewFilters as (
                    select f.`CompositeFilterId`,
                            f.`SignalId`,
                            cast(f.`CurrNumStart` as real) as `NumLow`,
                            cast(f.`CurrNumEnd` as real) as `NumHigh`,
                            case when f.`CurrLeftInclusive` = 'true' then 1 else 0 end as `LeftInclusive`,
                            case when f.`CurrRightInclusive` = 'true' then 1 else 0 end as `RightInclusive`,
                            case when f.`CurrActiveMark` = 'true' then 1 else 0 end as `Active`,
                            substr(f.`CurrStrValue`, 2, length(f.`CurrStrValue`) - 2) as `StrValue`,
                            f.`CurrWorkStart` as `WorkStart`,
                            f.`CurrWorkEnd` as `WorkEnd`,
                            f.`FilterDiscriminator`,
                           row_number() over() as `rownum`
                      from JsonFilters f
                ), NewFilterGuids as (
                    select e.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * e.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from NewFilters e
                )
                insert into NewFilters (
                    `Id`,
                    `Active`,
                    `CompositeFilterId`,
                    `DashboardId`,
                    `Editable`,
                    `EditableFilterDiscriminator`,
                    `FilterDiscriminator`,
                    `Global`,
                    `High`,
                    `IncludeHigh`,
                    `IncludeLow`,
                    `Low`,
                    `NumberBetweenFilter_High`,
                    `NumberBetweenFilter_IncludeHigh`,
                    `NumberBetweenFilter_IncludeLow`,
                    `NumberBetweenFilter_Low`,
                    `Relative`,
                    `RelativeDate`,
                    `SignalId`,
                    `StartTriggerRisingEdge`,
                    `StartTriggerSignalId`,
                    `StopTriggerRisingEdge`,
                    `StopTriggerSignalId`,
                    `StringContainsFilter_Value`,
                    `StringEqFilter_Value`,
                    `Text`,
                    `TileId`,
                    `Value`,
                    `WorkShiftFilter_High`,
                    `WorkShiftFilter_IncludeHigh`,
                    `WorkShiftFilter_IncludeLow`,
                    `WorkShiftFilter_Low`,
                    `XRangeFilter_High`,
                    `XRangeFilter_Low`,
                    `XType`
                )
                select f.`newguid`,
                       case
                           when f.`FilterDiscriminator` = 10 then true
                           else f.`Active`
                       end as `Active`,
                       f.`CompositeFilterId`,
                       null as `DashboardId`,
                       true as `Editable`,
                       null as `EditableFilterDiscriminator`,
                       f.`FilterDiscriminator`,
                       false as `Global`,
                       null as `High`,
                       null as `IncludeHigh`,
                       null as `IncludeLow`,
                       null as `Low`,
                       f.`NumHigh` as `NumberBetweenFilter_High`,
                       f.`RightInclusive` as `NumberBetweenFilter_IncludeHigh`,
                       f.`LeftInclusive` as `NumberBetweenFilter_IncludeLow`,
                       f.`NumLow` as `NumberBetweenFilter_Low`,
                       false as `Relative`,
                       null as `RelativeDate`,
                       f.`SignalId`,
                       null as `StartTriggerRisingEdge`,
                       null as `StartTriggerSignalId`,
                       null as `StopTriggerRisingEdge`,
                       null as `StopTriggerSignalId`,
                       f.`StrValue` as `StringContainsFilter_Value`,
                       f.`StrValue` as `StringEqFilter_Value`,
                       null as `Text`,
                       null as `TileId`,
                       null as `Value`,
                       f.`WorkEnd` as `WorkShiftFilter_High`,
                       false as `WorkShiftFilter_IncludeHigh`,
                       true as `WorkShiftFilter_IncludeLow`,
                       f.`WorkStart` as `WorkShiftFilter_Low`,
                       null as `XRangeFilter_High`,
                       null as `XRangeFilter_Low`,
                       0 as `XType`
                  from NewFilterGuids f;

                  -- 7.5. Set signal ids for signals with empty datasource.
                  with FilterSignals as (
                        select coalesce(nf.`Id`, nf2.`Id`) as `FilterId`,
                               nsgi.`Id` as `SignalId`,
                               nsgi.`DatasourceId` as `DatasourceId`
                          from Filters f
                          left join NewFilters nf on (f.`Operator` in ('MultiContains', 'StrInlist', 'NumMultiRange') and nf.`CompositeFilterId` = f.`Guid`)
                          left join NewFilters nf2 on (f.`Operator` in ('TimeRange', 'NumRange', 'BoolEquals') and nf2.`Id` = f.`Guid`),
                               NewTileSignals nts,
                               NewTiles nt,
                               NewFolderItems nfi,
                               Dashboards d,
                               NewSignalGroupItems nsgi
                         where f.`Key` is not null
                           and f.`Key` <> '_Timestamp'
                           and (nf.`SignalId` is null and nf2.`SignalId` is null)
                           and nts.`SelectedTileId` = nt.`Id`
                           and nt.`DashboardId` = nfi.`Id`
                           and f.`DashboardId` = d.`Id`
                           and nfi.`Id` = d.`Guid`
                           and nsgi.`Id` = nts.`SignalId`
                           and nsgi.`Key` = '[' || f.`Key` || ']'
                        ), FilterRows as (
                            select f.*,
                                   row_number() over (partition by f.`FilterId`) as `rn`
                              from FilterSignals f
                        ), FilterFn as (
                            select f.*
                              from FilterRows f
                             where f.`rn` = 1
                        )
                        update NewFilters
                           set SignalId = (select d.`SignalId` from FilterFn d where d.`FilterId` = NewFilters.`Id`)
                         where exists (select 1 from FilterFn d where d.`FilterId` = NewFilters.`Id`);
            ");
        }

        /// <summary>
        /// Runs no statements, so reverting this migration leaves in place the rows, the
        /// Filters.Guid values and the NewTiles columns that Up wrote.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
