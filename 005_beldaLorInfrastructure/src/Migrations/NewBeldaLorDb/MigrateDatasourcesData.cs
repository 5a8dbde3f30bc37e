/*
 * Moves data from the old Datasources, Colors, DatasourceColumns and PdcConfigurations tables into
 * the New* tables of the current model, then records that model for Entity Framework Core. Up runs
 * one SQLite script. The script gives old rows random GUID text, copies each datasource into
 * NewSignalGroupItems as a typed row and adds child file-set rows. It then turns columns into
 * signal rows, wires reference links between datasources, and copies PDC configurations with their
 * link rows. The integer discriminators the script writes are the values BuildTargetModel maps to
 * entity types, so the two must stay in step. Down does nothing.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Ties this migration to BeldaLorDbContext, so the tooling only applies it when migrating that
    /// context's database.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230206140042_MigrateDatasourcesData")]
    public class MigrateDatasourcesData : Migration
    {
        /// <summary>
        /// The steps in the script depend on their order. Steps 1.1 and 1.2 set Guid first, because
        /// every later insert uses Datasources.Guid as an Id, ParentId or DatasourceId, and
        /// Colors.Guid as ColorId. Steps 2.2 and 2.3 must come before 3.4 and 3.5, which find their
        /// parent by joining NewSignalGroupItems on ParentId with discriminator 8 or 15. Step 4.1
        /// follows all of section 3 because it adds a reference signal only when no row with the
        /// bracketed key exists yet. Steps 4.2 and 4.3 then read those rows, and step 6.1 feeds
        /// both 6.2 and 6.3.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each with-clause builds a lowercase GUID per row. hex(randomblob(16)) gives 32 hex
            // characters, cut into groups of 8, 4, 4, 4 and 12. A fixed '4' opens the third group
            // and one of '8', '9', 'a' or 'b' opens the fourth, which is the version-4 layout. The
            // variant character comes from abs(random() * rownum) % 4 + 1, always a position from
            // 1 to 4. For example, a product of -7 gives 7 % 4 + 1 = 4, which picks 'b'. Because
            // the values are random, two runs over the same data produce different ids.
            migrationBuilder.Sql(@"
                -- 1.1. Set guids for datasources.
                with datasourcenum as (
                  select d.*,
                           row_number() over() as `rownum`
                    from Datasources d
                ), datasourceguids as (
                  select d.*,
                      (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                        '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                        select lower(hex(randomblob(16))) as `u`,
                        substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                      ) as `newguid`
                    from datasourcenum d
                )
                update Datasources
                   set Guid = (select d.`newguid` from datasourceguids d where d.`Id` = Datasources.`Id`)
                 where exists (select 1 from datasourceguids d where d.`Id` = Datasources.`Id`);

                -- 1.2. Set guids for colors.
                with colornum as (
                  select c.*,
                           row_number() over() as `rownum`
                    from Colors c
                ), colorguids as (
                  select c.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * c.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from colornum c
                )
                update Colors
                   set Guid = (select c.`newguid` from colorguids c where c.`Id` = Colors.`Id`)
                 where exists (select 1 from colorguids c where c.`Id` = Colors.`Id`);

                -- 2.1. Insert table and hd datasources.
                insert into NewSignalGroupItems (
                    `Id`,
                    `Name`,
                    `System`,
                    `Hidden`,
                    `ParentId`,
                    `ReferenceDatasourceId`,
                    `ReferenceSignalId`,
                    `ChildReferenceDatasourceId`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`
                )
                select d.`Guid` as `Id`,
                       coalesce(d.`Name`, ''),
                       false as `System`,
                       false as `Hidden`,
                       null as `ParentId`,
                       null as `ReferenceDatasourceId`,
                       null as `ReferenceSignalId`,
                       null as `ChildReferenceDatasourceId`,
                       case
                           when d.`Type` = 'Default' then 6
                           when d.`Type` = 'TimeSeries' then 6
                           when d.`Type` = 'HdServerEventStore' then 23
                           when d.`Type` = 'HdServerTimeStore' then 20
                           else 6
                       end as `SignalGroupItemDiscriminator`,
                       true as `Storable`
                  from Datasources d;

                 -- 2.2. Insert dat file datasources.
                 with datasourcenum as (
                  select d.*,
                           row_number() over() as `rownum`
                    from Datasources d
                   where d.`Type` = 'Default'
                ), datasourceguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from datasourcenum d
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `Name`,
                    `System`,
                    `Hidden`,
                    `ParentId`,
                    `ReferenceDatasourceId`,
                    `ReferenceSignalId`,
                    `ChildReferenceDatasourceId`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`
                )
                select d.`newguid` as `Id`,
                       coalesce(d.`Name`, ''),
                       false as `System`,
                       false as `Hidden`,
                       d.`Guid` as `ParentId`,
                       null as `ReferenceDatasourceId`,
                       null as `ReferenceSignalId`,
                       null as `ChildReferenceDatasourceId`,
                       8 as `SignalGroupItemDiscriminator`,
                       true as `Storable`
                  from datasourceguids d;

                 -- 2.3. Insert segment file datasources.
                 with datasourcenum as (
                  select d.*,
                           row_number() over() as `rownum`
                    from Datasources d
                   where d.`Type` = 'Default'
                     and d.`SegmentDataAvailable` is true
                ), datasourceguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from datasourcenum d
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `Name`,
                    `System`,
                    `Hidden`,
                    `ParentId`,
                    `ReferenceDatasourceId`,
                    `ReferenceSignalId`,
                    `ChildReferenceDatasourceId`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`
                )
                select d.`newguid` as `Id`,
                       coalesce(d.`Name`, ''),
                       false as `System`,
                       false as `Hidden`,
                       d.`Guid` as `ParentId`,
                       null as `ReferenceDatasourceId`,
                       null as `ReferenceSignalId`,
                       null as `ChildReferenceDatasourceId`,
                       15 as `SignalGroupItemDiscriminator`,
                       true as `Storable`
                  from datasourceguids d;

                 -- 3.1. Insert table signals.
                  with signalnum as (
                 select dc.*,
                        c.`Guid` as `ColorGuid`,
                        d.`Guid` as `DatasourceGuid`,
                        case
                             when substr(dc.`Key`, 1, 1) = '[' then dc.`Key` else '[' || dc.`Key` || ']'
                        end as `NewKey`,
                        trim(trim(dc.`Key`, '['), ']') as `NewName`,
                          row_number() over() as `rownum`
                   from DatasourceColumns dc
                   left join Colors c on dc.`ColorId` = c.`PositionedId`
                   left join Datasources d on dc.DatasourceId = d.`Id`
                  where dc.`DatasourceDataLevel` is null
                    and d.`Type` in ('Default', 'TimeSeries')
                ), signalguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from signalnum d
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
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       7 as `SignalGroupItemDiscriminator`,
                       s.`NewKey`,
                       s.`NewName` as `Name`,
                       case
                           when s.`Key` like '\_%' escape '\' then true else false
                       end as `System`,
                       case
                           when s.`AccessLevel` = 0 then true else false
                       end as `Hidden`,
                       s.`Name` as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       -1 as `DataType`,
                       s.`Unit`,
                       s.`DecimalPlaces`,
                       s.`ColorGuid`,
                       s.`ColorCode`,
                       true as `Active`,
                       s.`DatasourceGuid`,
                       case
                           when s.`AccessLevel` = 2 then true else false
                       end as `Updatable`
                  from signalguids s;

                 -- 3.2. Insert hd server event fields.
                  with signalnum as (
                 select dc.*,
                        c.`Guid` as `ColorGuid`,
                        d.`Guid` as `DatasourceGuid`,
                        case
                             when substr(dc.`Key`, 1, 1) = '[' then dc.`Key` else '[' || dc.`Key` || ']'
                        end as `NewKey`,
                        trim(trim(dc.`Key`, '['), ']') as `NewName`,
                          row_number() over() as `rownum`
                   from DatasourceColumns dc
                   left join Colors c on dc.`ColorId` = c.`PositionedId`
                   left join Datasources d on dc.DatasourceId = d.`Id`
                  where d.`Type` in ('HdServerEventStore')
                ), signalguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from signalnum d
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
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       26 as `SignalGroupItemDiscriminator`,
                       s.`NewKey`,
                       s.`NewName` as `Name`,
                       case
                           when s.`Key` like '\_%' escape '\' then true else false
                       end as `System`,
                       case
                           when s.`AccessLevel` = 0 then true else false
                       end as `Hidden`,
                       s.`Name` as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       -1 as `DataType`,
                       s.`Unit`,
                       s.`DecimalPlaces`,
                       s.`ColorGuid`,
                       s.`ColorCode`,
                       true as `Active`,
                       s.`DatasourceGuid`,
                       false as `Updatable`
                  from signalguids s;

                  -- 3.3. Insert hd server time signals.
                  with signalnum as (
                 select dc.*,
                        c.`Guid` as `ColorGuid`,
                        d.`Guid` as `DatasourceGuid`,
                        case
                             when instr(dc.`Key`, '\') = 0
                             then
                                case
                                   when substr(dc.`Key`, 1, 1) = '[' then dc.`Key` else '[' || dc.`Key` || ']'
                                end
                             else substr(dc.`Key`, instr(dc.`Key`, '\') + 1)
                        end as `NewKey`,
                        trim(trim(dc.`Key`, '['), ']') as `NewName`,
                          row_number() over() as `rownum`
                   from DatasourceColumns dc
                   left join Colors c on dc.`ColorId` = c.`PositionedId`
                   left join Datasources d on dc.DatasourceId = d.`Id`
                  where d.`Type` in ('HdServerTimeStore')
                ), signalguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from signalnum d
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
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       22 as `SignalGroupItemDiscriminator`,
                       s.`NewKey`,
                       s.`NewName` as `Name`,
                       case
                           when s.`Key` like '\_%' escape '\' then true else false
                       end as `System`,
                       case
                           when s.`AccessLevel` = 0 then true else false
                       end as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       -1 as `DataType`,
                       s.`Unit`,
                       s.`DecimalPlaces`,
                       s.`ColorGuid`,
                       s.`ColorCode`,
                       true as `Active`,
                       s.`DatasourceGuid`,
                       false as `Updatable`
                  from signalguids s;

                 -- 3.4. Insert dat file signals.
                  with signalnum as (
                 select dc.*,
                        c.`Guid` as `ColorGuid`,
                        sgi.`Id` as `DatasourceGuid`,
                        case
                            when substr(dc.`Key`, 1, 1) = '[' then dc.`Key` else '[' || dc.`Key` || ']'
                        end as `NewKey`,
                        trim(trim(dc.`Key`, '['), ']') as `NewName`,
                          row_number() over() as `rownum`
                   from DatasourceColumns dc
                   left join Colors c on dc.`ColorId` = c.`PositionedId`
                   left join Datasources d on dc.DatasourceId = d.`Id`
                   left join NewSignalGroupItems sgi on sgi.`ParentId` = d.`Guid`
                  where dc.`DatasourceDataLevel` = 1
                    and d.`Type` in ('Default')
                    and dc.`DatasourceReadingMode` = 0
                    and sgi.`SignalGroupItemDiscriminator` = 8
                ), signalguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from signalnum d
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
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       14 as `SignalGroupItemDiscriminator`,
                       s.`NewKey`,
                       s.`NewName` as `Name`,
                       case
                           when s.`Key` like '\_%' escape '\' then true else false
                       end as `System`,
                       case
                           when s.`AccessLevel` = 0 then true else false
                       end as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       -1 as `DataType`,
                       s.`Unit`,
                       s.`DecimalPlaces`,
                       s.`ColorGuid`,
                       s.`ColorCode`,
                       true as `Active`,
                       s.`DatasourceGuid`,
                       false as `Updatable`
                  from signalguids s;

                 -- 3.5. Insert segment file signals.
                  with signalnum as (
                 select dc.*,
                        c.`Guid` as `ColorGuid`,
                        sgi.`Id` as `DatasourceGuid`,
                        case
                            when substr(dc.`Key`, 1, 1) = '[' then dc.`Key` else '[' || dc.`Key` || ']'
                        end as `NewKey`,
                        trim(trim(dc.`Key`, '['), ']') as `NewName`,
                          row_number() over() as `rownum`
                   from DatasourceColumns dc
                   left join Colors c on dc.`ColorId` = c.`PositionedId`
                   left join Datasources d on dc.DatasourceId = d.`Id`
                   left join NewSignalGroupItems sgi on sgi.`ParentId` = d.`Guid`
                  where dc.`DatasourceDataLevel` = 1
                    and d.`Type` in ('Default')
                    and dc.`DatasourceReadingMode` = 1
                    and sgi.`SignalGroupItemDiscriminator` = 15
                ), signalguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from signalnum d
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
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       18 as `SignalGroupItemDiscriminator`,
                       s.`NewKey`,
                       s.`NewName` as `Name`,
                       case
                           when s.`Key` like '\_%' escape '\' then true else false
                       end as `System`,
                       case
                           when s.`AccessLevel` = 0 then true else false
                       end as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       -1 as `DataType`,
                       s.`Unit`,
                       s.`DecimalPlaces`,
                       s.`ColorGuid`,
                       s.`ColorCode`,
                       true as `Active`,
                       s.`DatasourceGuid`,
                       false as `Updatable`
                  from signalguids s;

                 -- 4.1. Insert reference signals.
                 with refer as (
                  select d.`Id`,
                            d.`ReferenceIdentColumnKey`,
                            d.`ReferenceReadingMode`,
                            d2.`Guid` as `ReferenceDatasourceGuid`,
                            nsgi.`Id` as `ReferenceSignalId`,
                            nsgi.`Key` as `ReferenceSignalKey`,
                            nsgi2.`Id` as `DatFileReferenceId`,
                            nsgi3.`Id` as `SegmentFileReferenceId`
                       from Datasources d,
                               Datasources d2
                       left join NewSignalGroupItems nsgi on (d2.`Guid` = nsgi.`DatasourceId` and nsgi.`Key` = '[' || d.`ReferenceIdentColumnKey` || ']')
                       left join NewSignalGroupItems nsgi2 on (d2.`Guid` = nsgi2.`ParentId` and nsgi2.`SignalGroupItemDiscriminator` = 8)
                       left join NewSignalGroupItems nsgi3 on (d2.`Guid` = nsgi3.`ParentId` and nsgi3.`SignalGroupItemDiscriminator` = 15)
                      where d.`ReferenceDatasourceId` is not null
                        and d.`ReferenceDatasourceId` = d2.`Id`
                        and d.`ReferenceIdentColumnKey` is not null
                 ), refernum as (
                    select r.*,
                           row_number() over() as `rownum`
                      from refer r
                     group by r.`ReferenceDatasourceGuid`, r.`ReferenceIdentColumnKey`
                 ), referguids as (
                  select r.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * r.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from refernum r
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
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       7 as `SignalGroupItemDiscriminator`,
                       '[' || s.`ReferenceIdentColumnKey` || ']' as `ReferenceSignalKey`,
                       coalesce(s.`ReferenceIdentColumnKey`, '') as `Name`,
                       case
                           when s.`ReferenceIdentColumnKey` like '\_%' escape '\' then true else false
                       end as `System`,
                       false as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       -1 as `DataType`,
                       null as `Unit`,
                       null as `DecimalPlaces`,
                       null as `ColorGuid`,
                       null as `ColorCode`,
                       true as `Active`,
                       s.`ReferenceDatasourceGuid`,
                       false as `Updatable`
                  from referguids s
                  where s.`ReferenceSignalId` is null;

                 -- 4.2. Set dat file reference datasources.
                 with refer as (
                   select d.`Id`,
                            d.`Guid`,
                            d.`ReferenceIdentColumnKey`,
                            d.`ReferenceReadingMode`,
                            d2.`Guid` as `ReferenceDatasourceGuid`,
                            nsgi.`Id` as `ReferenceSignalId`,
                            nsgi.`Key` as `ReferenceSignalKey`,
                            nsgi2.`Id` as `DatFileReferenceId`,
                            nsgi3.`Id` as `SegmentFileReferenceId`
                       from Datasources d,
                               Datasources d2
                       left join NewSignalGroupItems nsgi on (d2.`Guid` = nsgi.`DatasourceId` and nsgi.`Key` = '[' || d.`ReferenceIdentColumnKey` || ']')
                       left join NewSignalGroupItems nsgi2 on (d2.`Guid` = nsgi2.`ParentId` and nsgi2.`SignalGroupItemDiscriminator` = 8)
                       left join NewSignalGroupItems nsgi3 on (d2.`Guid` = nsgi3.`ParentId` and nsgi3.`SignalGroupItemDiscriminator` = 15)
                      where d.`ReferenceDatasourceId` is not null
                        and d.`ReferenceDatasourceId` = d2.`Id`
                        and d.`ReferenceReadingMode` = 'Default'
                 )
                update NewSignalGroupItems
                   set ReferenceDatasourceId = (select c.`ReferenceDatasourceGuid` from refer c where c.`Guid` = NewSignalGroupItems.`Id`),
                       ReferenceSignalId = (select c.`ReferenceSignalId` from refer c where c.`Guid` = NewSignalGroupItems.`Id`),
                       ChildReferenceDatasourceId = (select c.`DatFileReferenceId` from refer c where c.`Guid` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from refer c where c.`Guid` = NewSignalGroupItems.`Id`);

                -- 4.3. Set segment file reference datasources.
                 with refer as (
                   select d.`Id`,
                            d.`Guid`,
                            d.`ReferenceIdentColumnKey`,
                            d.`ReferenceReadingMode`,
                            d2.`Guid` as `ReferenceDatasourceGuid`,
                            nsgi.`Id` as `ReferenceSignalId`,
                            nsgi.`Key` as `ReferenceSignalKey`,
                            nsgi2.`Id` as `DatFileReferenceId`,
                            nsgi3.`Id` as `SegmentFileReferenceId`
                       from Datasources d,
                               Datasources d2
                       left join NewSignalGroupItems nsgi on (d2.`Guid` = nsgi.`DatasourceId` and nsgi.`Key` = '[' || d.`ReferenceIdentColumnKey` || ']')
                       left join NewSignalGroupItems nsgi2 on (d2.`Guid` = nsgi2.`ParentId` and nsgi2.`SignalGroupItemDiscriminator` = 8)
                       left join NewSignalGroupItems nsgi3 on (d2.`Guid` = nsgi3.`ParentId` and nsgi3.`SignalGroupItemDiscriminator` = 15)
                      where d.`ReferenceDatasourceId` is not null
                        and d.`ReferenceDatasourceId` = d2.`Id`
                    and d.`ReferenceReadingMode` = 'QualeliaSegmentData'
                 )
                update NewSignalGroupItems
                   set ReferenceDatasourceId = (select c.`ReferenceDatasourceGuid` from refer c where c.`Guid` = NewSignalGroupItems.`Id`),
                       ReferenceSignalId = (select c.`ReferenceSignalId` from refer c where c.`Guid` = NewSignalGroupItems.`Id`),
                       ChildReferenceDatasourceId = (select c.`SegmentFileReferenceId` from refer c where c.`Guid` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from refer c where c.`Guid` = NewSignalGroupItems.`Id`);

                -- 6.1. Set guids for PDC configurations.
                with dsnum as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from PdcConfigurations ds
                ), dsguids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from dsnum ds
                )
                update PdcConfigurations
                   set Guid = (select d.`newguid` from dsguids d where d.`Id` = PdcConfigurations.`Id`)
                 where exists (select 1 from dsguids d where d.`Id` = PdcConfigurations.`Id`);

                -- 6.2. Insert PDC configurations.
                insert into NewPdcConfigurations(
                    `Id`,
                    `Name`,
                    `Comment`,
                    `PdoPath`,
                    `LstPath`
                )
                select `Guid`,
                       `Name`,
                       `Comment`,
                       `PdoPath`,
                       `LstPath`
                  from PdcConfigurations;

                -- 6.3 Insert Datasource PDC configurations.
                with datasourcepdcconfigurationsnum as (
                  select d.*,
                         row_number() over() as `rownum`
                    from DatasourcePdcConfiguration d
                ), datasourcepdcconfigurationsguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from datasourcepdcconfigurationsnum d
                )
                insert into NewDatasourcePdcConfigurations(
                    `Id`,
                    `DatasourceId`,
                    `PdcConfigurationId`
                )
                select dspcg.`newguid`,
                       ifnull(childnds.`Id`, nds.`Id`),
                       pc.`Guid`
                  from datasourcepdcconfigurationsguids dspcg
                  join Datasources ds on dspcg.`DatasourceId` = ds.`Id`
                  join NewSignalGroupItems nds on ds.`Guid` = nds.`Id`
                  left join NewSignalGroupItems childnds on nds.`Id` = childnds.`ParentId` and childnds.`SignalGroupItemDiscriminator` = 8 -- DatFileSet
                  join PdcConfigurations pc on dspcg.`PdcConfigurationId` = pc.`Id`;
            ");
        }

        /// <summary>
        /// Reverting this migration removes nothing. The Guid values written to the old tables stay
        /// in place, as do the rows inserted into NewSignalGroupItems, NewPdcConfigurations and
        /// NewDatasourcePdcConfigurations.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the entity model as it stands after this migration, and EF Core compares it
        /// with the current model when the next migration is added; it runs no SQL itself. Entity
        /// types are named by string. The first pass declares properties, keys, tables and
        /// discriminator values. A second pass further down declares relationships, after every
        /// type is known, and a last pass lists the inverse collection navigations.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Metadata only: it stores the EF Core version string with the model and creates no
            // column or table.
            modelBuilder.HasAnnotation("ProductVersion", "6.0.3");

            // Axes live in NewAxes and hang off a tile through four optional keys, one per role:
            // color, X, Y and Z. Each key has its own index and its own cascading relationship to
            // Tile, declared in the relationship pass.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // The key is a plain string. No ValueGeneratedOnAdd is configured here, unlike
                    // VirtualSignalArgument.Id, so the caller supplies the value before insert.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // SQLite has no boolean type, so every bool in this model is stored as INTEGER
                    // 0 or 1. The migration script's true and false literals land as 1 and 0 in
                    // such columns.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // IsRequired maps Name to a non-nullable column, while Unit and the tile keys
                    // below may stay null.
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

                    // Id alone is the primary key, so each string value must be unique within
                    // NewAxes.
                    b.HasKey("Id");

                    // There is one index per tile foreign key. The four relationships to Tile
                    // declared later each use one of these columns, and a cascading delete from a
                    // tile looks up its axes through them.
                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    // A null schema keeps the table in SQLite's default schema. The New prefix
                    // keeps these tables apart from the old ones, such as Datasources and
                    // PdcConfigurations, that Up still reads from.
                    b.ToTable("NewAxes", (string)null);
                });

            // Links a signal to an axis in the minimum role, the maximum role, or both. SignalId
            // is required, while either axis key may be null.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    // Required, so an AxisSignal row cannot exist without a signal; the cascade
                    // declared later deletes it together with its signal.
                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // Indexes on MaxAxisId, MinAxisId and SignalId back the three cascading
                    // relationships declared later, so deleting an axis or a signal finds
                    // dependent rows by index.
                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals", (string)null);
                });

            // Join entity between a datasource item and a PDC configuration, stored in
            // NewDatasourcePdcConfigurations. Step 6.3 of Up fills it with one row per old
            // DatasourcePdcConfiguration row that has a matching datasource and configuration.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Up writes ifnull(child DatFileSet id, datasource id) here. For example, a
                    // Default datasource that received a discriminator-8 child in step 2.2 links
                    // through that child. A datasource without such a child, for instance an
                    // HdServerTimeStore, links through its own row.
                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Up writes PdcConfigurations.Guid here. That is the same value step 6.2 used
                    // as NewPdcConfigurations.Id, so the key resolves only because 6.1 and 6.2 ran
                    // first.
                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Root of a table-per-hierarchy filter model. Every filter subtype shares NewFilters
            // and is told apart by FilterDiscriminator. A filter can belong to a dashboard, a
            // tile, or a composite filter through the three optional owner keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // Points to the And or Or filter that contains this filter. Because that
                    // relationship cascades, deleting a composite deletes its nested filters, and
                    // nesting can go several levels deep.
                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    // Values used by the subtypes below: XRange 0, BoolEq 1, NumberBetween 2,
                    // StringContains 3, StringEq 4, WorkShift 5, Event 6, Or 7, And 8 and
                    // DateTimeBetween 9. CompositeFilter sets no value of its own.
                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    // Optional signal the filter applies to; the relationship to Signal declared
                    // later deletes the filter when that signal is deleted.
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

                    b.ToTable("NewFilters", (string)null);

                    // Tells EF Core to read FilterDiscriminator to pick the CLR type when loading,
                    // and to write the subtype's value on insert. An integer with no matching
                    // HasValue cannot be materialized.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Root of the NewFolderItems hierarchy, discriminated by FolderItemDiscriminator;
            // Dashboard maps to value 1 further down. Name is the one required column besides the
            // key and the discriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // DerivedImagePath and ImagePath are both optional TEXT, so a folder item may
                    // carry neither image path.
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

                    b.ToTable("NewFolderItems", (string)null);

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Target of step 6.2, which copies Name, Comment, PdoPath and LstPath unchanged from
            // PdcConfigurations and uses the Guid set in 6.1 as Id. Name and PdoPath are required
            // here, and the copy applies no default to them.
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

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // Root of the NewSettings hierarchy. UserId is an integer, unlike the string keys used
            // for other references in this model, and no relationship is declared for it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    // SettingDiscriminator selects the subtype; DashboardSetting maps to 0 further
                    // down.
                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Root of the NewSignalGroupItems hierarchy: datasources, groups and signals all share
            // this table. Values written by Up are: 6 Table, 7 Column, 8 DatFileSet, 14
            // DatFileSignal, 15 SegmentFileSet, 18 SegmentFileSignal, 20 HdTimeStore, 22
            // HdTimeSignal, 23 HdEventStore and 26 HdEventField. Columns of subtypes that do not
            // apply to a row stay null.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    // Up fills this with GUID text. Datasource rows reuse Datasources.Guid, so
                    // later steps can find them by joining on that value. Other rows get fresh
                    // random ids.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Up copies the old column Name here for Column (7) and HdEventField (26)
                    // rows. It leaves Alias null for HdTimeSignal, DatFileSignal,
                    // SegmentFileSignal and reference signals.
                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    // For signals, this holds the id of the owning datasource row. Up writes the
                    // table's Guid for Column, HdEventField and HdTimeSignal rows. For
                    // DatFileSignal and SegmentFileSignal rows it writes the id of the child
                    // DatFileSet or SegmentFileSet, not the table's.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    // Up sets Hidden to 1 when the old AccessLevel is 0 and to 0 for any other
                    // value, including null. Reference signals added in step 4.1 are never hidden.
                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    // Up stores keys in bracketed form: 'Speed' becomes '[Speed]', and a key
                    // already starting with '[' is kept as is. For HdServerTimeStore columns, a
                    // key containing a backslash keeps only the text after the first one, so
                    // 'Grp\Temp' becomes 'Temp' without brackets.
                    b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    // Required. Up writes coalesce(Name, '') for datasource rows, so a null old
                    // name becomes an empty string. For signals it writes the key with brackets
                    // trimmed from both ends, e.g. '[Speed]' and 'Speed' both give 'Speed'.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Stored as an integer. The script writes literal numbers here, which must
                    // equal the HasValue calls of the subtypes further down for EF Core to load
                    // the rows.
                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    // Up writes true for every row it inserts: datasources, file-set children and
                    // all signals.
                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER");

                    // Up sets System when the original key starts with an underscore. Because '_'
                    // is a LIKE wildcard, the pattern escapes it with a backslash, so '_time'
                    // gives true and 'time' gives false. The test reads the unbracketed source
                    // key, so '[_x]' gives false.
                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    // Indexed because signal lookups by owning datasource, and cascading deletes
                    // from a datasource, go through DatasourceId.
                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered many-to-many link between a SignalGroup and any SignalGroupItem, stored in
            // NewSignalGroupSignalGroupItems. Both keys are required and both relationships
            // cascade, so deleting either side removes the link row.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Position orders the items inside one group; it is a plain integer, and no
                    // uniqueness is configured for it.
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

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Root of the NewTiles hierarchy. A tile sits on a dashboard, may read one datasource,
            // and may be nested inside a GridTile through GridTileId. All three keys are optional.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    // Optional link to a datasource item; the cascade declared later deletes the
                    // tile when that datasource row is deleted.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    // Set when the tile lives inside a GridTile. The GridTile's Tiles collection
                    // is the inverse, and deleting the grid deletes the tiles inside it.
                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    // X, Y, W and H are non-nullable integers, so every tile row carries a
                    // position and size.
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

                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Places one signal on a tile. The optional tile keys name the role the signal plays
            // there (category, ident, order, reference or selected). The optional axis keys tie it
            // to an X, Y, Z or color axis.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable here, unlike the
                    // non-null AggregationType columns on bar, gauge, pie and value tiles.
                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // Typed as Guid? rather than string, but still stored as TEXT. EF Core
                    // converts between the two on SQLite.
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

                    // The one required key besides Id; the cascade declared later deletes the
                    // TileSignal along with its signal.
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

                    // Each optional tile or axis key gets its own index, matching the ten
                    // relationships declared for TileSignal later.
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

            // Assigns a whole signal group to a tile. Both keys are required, and deleting either
            // the group or the tile removes the row.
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

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Ordered assignment of a signal group item to a tile, stored in
            // NewTileSignalGroupItems; Position sets the order among one tile's items.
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

                    b.ToTable("NewTileSignalGroupItems", (string)null);
                });

            // Ordered argument of a virtual signal: SignalId names the input and VirtualSignalId
            // the signal that consumes it.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    // The one Guid key with ValueGeneratedOnAdd in this model. EF Core assigns a
                    // new Guid when an argument is added without a key set, while the string keys
                    // elsewhere come from the caller.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // Position gives the argument's place in the virtual signal's argument list.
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

                    b.ToTable("NewVirtualSignalArguments", (string)null);
                });

            // Discriminator 1. BoolEqFilter owns the unprefixed Value column of NewFilters. The
            // string filters below use prefixed column names, because their Value is TEXT and this
            // one is INTEGER.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter sets no discriminator value of its own; And (8) and Or (7) derive
            // from it. EditableFilterDiscriminator is a separate integer column and is not used by
            // EF Core to choose types.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Discriminator 9. DateTimeBetweenFilter owns the unprefixed High, Low, IncludeHigh
            // and IncludeLow columns, with DateTime values stored as TEXT. The number, work-shift
            // and range filters therefore need prefixed names for their own bounds.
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

            // Discriminator 6. An event filter holds a start and a stop trigger signal, each with
            // a flag for rising or falling edge. Both trigger keys are optional and indexed.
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

            // Discriminator 2. The prefixed column names keep these REAL bounds apart from the
            // TEXT High and Low that DateTimeBetweenFilter stores in the same table.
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

            // Discriminator 3. The prefix keeps this TEXT value apart from BoolEqFilter's INTEGER
            // Value and from StringEqFilter's own column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            // Discriminator 4, with its own prefixed TEXT column, so contains and equals filters
            // never share a value cell.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator().HasValue(4);
                });

            // Discriminator 5. The TimeSpan bounds are stored as TEXT in prefixed columns;
            // IncludeHigh and IncludeLow state whether each bound itself matches.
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

            // Discriminator 0. The bounds are long integers in prefixed columns. Relative and
            // RelativeDate store a range relative to a date, and Global is a separate flag.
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

            // Discriminator 1 in NewFolderItems. EventArray and TimestampArray are required TEXT.
            // OriginalId and IsSharedClone together mark a dashboard copied from another one.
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

            // Discriminator 0 in NewSettings. DashboardId is required and indexed, and the
            // relationship declared later deletes the setting with its dashboard.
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

            // Intermediate type with no discriminator value; each concrete signal type below
            // derives from it. For migrated rows, Up writes XType 0, DataType -1 and Active true.
            // It copies Unit, DecimalPlaces and ColorCode from the old column, and ColorId from
            // the Colors row matched on PositionedId.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // Up fills this from Colors.Guid through a left join. A column whose ColorId
                    // matches no Colors.PositionedId gets null here.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT");

                    // Up writes -1 for every migrated signal, including reference signals.
                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // Nullable: Up copies the old value, and step 4.1 writes null for reference
                    // signals it creates.
                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    // Up sets Updatable only for Column rows from step 3.1 whose AccessLevel is 2.
                    // Every other inserted signal gets false.
                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");
                });

            // Intermediate group type with no discriminator value; Datasource and the file, HD and
            // virtual group types derive from it. Vector is its one extra column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // Discriminator 0. Columns shared by name with PieTile get a BarTile_ prefix here, and
            // PieTile keeps the plain names. StackedMode has no counterpart and stays unprefixed.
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

            // Discriminator 1, with one extra flag column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // Discriminator 2. AggregationType is prefixed to avoid PieTile's plain column.
            // ColorLimits is mapped to the same column as on HeatmapTile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    // The explicit column name matches HeatmapTile's ColorLimits, so gauge and
                    // heatmap rows store their limits in one shared TEXT column, required for
                    // both.
                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    b.HasDiscriminator().HasValue(2);
                });

            // Discriminator 3. A grid holds other tiles through their GridTileId, and deleting the
            // grid cascades to them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // Discriminator 4. UseEvents is prefixed because LineTile owns the plain UseEvents
            // column. ColorLimits is the column shared with GaugeTile.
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

            // Discriminator 5. PercentageMode here uses the plain column, while BarTile's is
            // stored as BarTile_PercentageMode.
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

            // Discriminator 7. It owns the plain UseEvents column. LastFileSignals and
            // UseReferenceSignals are separate flags.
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

            // Discriminator 6. It owns the unprefixed AggregationType, CategoryLimit,
            // ShowOthersCategory and SortMode columns, which is why bar, gauge and value tiles
            // prefix theirs. ValueColors is required TEXT.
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

            // Discriminator 8, with no columns beyond those of Tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.HasDiscriminator().HasValue(8);
                });

            // Discriminator 9. It holds download and print flags, a RowLimit and an optional
            // CheckboxPosition string.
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

            // Discriminator 10. AggregationType is prefixed against PieTile's plain column, and
            // Alignment and DecimalPlaces are plain integers.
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

            // Discriminator 8; its children point to it through CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            // Discriminator 7, sharing the CompositeFilter columns with AndFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            // Discriminator 0. The value uses a prefixed column because NumericConstant owns the
            // plain REAL Value column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstant_Value");

                    b.HasDiscriminator().HasValue(0);
                });

            // Discriminator 7. Up steps 3.1 and 4.1 write this value, so table columns and created
            // reference signals load as Column entities.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // Datasource has no discriminator value. Rows written by Up become Table (6),
            // DatFileSet (8), SegmentFileSet (15), HdTimeStore (20) or HdEventStore (23). A
            // datasource can have a parent, a referenced datasource, a reference signal and a
            // child reference datasource, and each of these links is indexed.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    // Up steps 4.2 and 4.3 set this to the referenced datasource's DatFileSet
                    // child (discriminator 8) or SegmentFileSet child (15), depending on the old
                    // ReferenceReadingMode. It stays null when the referenced datasource has no
                    // such child.
                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    // Up steps 2.2 and 2.3 set ParentId on the DatFileSet and SegmentFileSet rows
                    // to the Guid of the Default datasource they were made from. The root
                    // datasource rows inserted in step 2.1 keep null.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    // Up steps 4.2 and 4.3 set this to the Guid of the old ReferenceDatasourceId
                    // row, on the row whose Id equals the referring datasource's Guid.
                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    // Points to the signal in the referenced datasource whose Key equals '[' +
                    // ReferenceIdentColumnKey + ']'. Step 4.1 first creates that Column when it is
                    // absent, so 4.2 and 4.3 usually find a match. A datasource with a null
                    // ReferenceIdentColumnKey gets null here.
                    b.Property<string>("ReferenceSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalId");
                });

            // DatFileGroup (12), DatFileMeasuringLocation (10), DatFileModule (11) and
            // DatFileSignalGroup (13) are group types without extra columns. Up inserts none of
            // them.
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

            // Discriminator 14. Up step 3.4 writes it for columns with DatasourceDataLevel 1 and
            // DatasourceReadingMode 0 in Default datasources, parented to the DatFileSet child.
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

            // HdEvent (25), HdEventGroup (24) and HdTimeGroup (21) are group types without extra
            // columns, and Up inserts none of them.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(25);
                });

            // Discriminator 26. Up step 3.2 writes it for every column of an HdServerEventStore
            // datasource, whatever its DatasourceDataLevel.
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

            // Discriminator 22. Up step 3.3 writes it for every column of an HdServerTimeStore
            // datasource, with Alias left null.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(22);
                });

            // Discriminator 1. Value is a non-nullable REAL in the plain Value column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(1);
                });

            // Discriminator 17, a group type without extra columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            // Discriminator 18. Up step 3.5 writes it for columns with DatasourceDataLevel 1 and
            // DatasourceReadingMode 1, parented to the SegmentFileSet child. ChannelNr is a
            // non-nullable long and is not in the insert's column list.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            // Discriminator 2. Value is required TEXT in a prefixed column, so an empty string is
            // allowed but null is not.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstant_Value");

                    b.HasDiscriminator().HasValue(2);
                });

            // Discriminator 3, a group type without extra columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // Discriminator 4. FunctionName is required, while Expression may be null. Its inputs
            // are VirtualSignalArgument rows, ordered by Position.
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

            // Discriminator 8, written by step 2.2 for each Default datasource. Steps 3.4, 4.1 to
            // 4.3 and 6.3 look it up by this value together with ParentId.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(8);
                });

            // Discriminator 23, written by step 2.1 for old datasources of type
            // HdServerEventStore.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(23);
                });

            // Discriminator 20, written by step 2.1 for old datasources of type HdServerTimeStore.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(20);
                });

            // Discriminator 15, written by step 2.3 only for Default datasources whose
            // SegmentDataAvailable is true.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(15);
                });

            // Discriminator 6, written by step 2.1 for types Default and TimeSeries and for any
            // other type string not matched by the case.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(6);
                });

            // Each of the four tile links cascades, so deleting a tile deletes every axis attached
            // to it in any role. The WithMany names are the inverse collections listed on Tile at
            // the end.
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

            // Deleting either axis removes the AxisSignal row. WithMany() without a name gives
            // Signal no collection of axis links, though the cascade from a deleted signal still
            // applies.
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

            // Both relationships are required and cascade. Removing a datasource row or a PDC
            // configuration removes its link rows, and the Datasource side exposes them as
            // DatasourcePdcConfigurations.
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

            // Every owner link cascades: deleting a composite, dashboard, signal or tile deletes
            // the filters pointing to it, and nested filters follow their composite down.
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

            // Deleting a datasource row deletes every item whose DatasourceId points to it. This
            // includes the DatFileSignal and SegmentFileSignal rows that Up attached to file-set
            // children rather than to the table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            // Both sides are required and cascade, so a link row never outlives its group or its
            // item.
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

            // A tile is deleted with its dashboard, its datasource or its enclosing GridTile,
            // whichever goes first.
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

            // The tile-role links cascade, so the TileSignal disappears with any tile it refers
            // to. The four axis links use SetNull instead, so deleting an axis keeps the
            // TileSignal and clears only the axis key.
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

            // Both keys are required and cascade; the Tile side exposes these rows as
            // TileSignalGroups, and SignalGroup has no collection for them.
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

            // Both sides cascade. TileSignalGroupItems appears on SignalGroupItem and on Tile,
            // listed again in the navigation pass at the end.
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

            // Deleting either the input signal or the virtual signal removes the argument. Only
            // the VirtualSignal side has a collection of arguments.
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

            // No OnDelete is set for the trigger links, so EF Core applies its default for
            // optional relationships instead of the cascade used elsewhere.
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

            // Required and cascading: a dashboard setting is removed together with its dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // Parent cascades, so deleting a table row also deletes its DatFileSet and
            // SegmentFileSet children and, through DatasourceId, their signals. The reference
            // links use SetNull, so removing a referenced datasource or signal only clears the
            // pointer on datasources that refer to it.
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

            // This last pass only registers the inverse collections named by WithMany above; it
            // adds no columns or keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");

                    b.Navigation("XTileSignals");

                    b.Navigation("YTileSignals");

                    b.Navigation("ZTileSignals");
                });

            // Inverse collections of the two link tables, used when loading which groups and tiles
            // contain an item.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Navigation("SignalGroupItemSignalGroups");

                    b.Navigation("TileSignalGroupItems");
                });

            // Every collection a tile exposes; each matches a WithMany name in the relationships
            // declared above.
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

            // Lets a composite filter load its nested filters through CompositeFilterId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // Dashboard exposes its filters and tiles through DashboardId on those tables.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            // A group loads its ordered link rows here, and the items themselves through each
            // link.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            // The tiles whose GridTileId points to this grid.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children holds the rows whose ParentId points here, such as the DatFileSet and
            // SegmentFileSet rows Up creates.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            // Arguments whose VirtualSignalId points to this virtual signal, with their order held
            // in Position.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
