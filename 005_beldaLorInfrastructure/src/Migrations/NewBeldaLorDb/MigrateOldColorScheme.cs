/*
 * Moves colors from the Colors table into NewColors and NewColorSchemes. It also repoints
 * NewSignalGroupItems, NewColorZones, NewTileSignalGroupItems and DatasourceColumns at the new
 * color ids, all through one raw SQL batch run by Up. The batch first lowercases codes and GUIDs,
 * gives duplicate Colors GUIDs fresh ones, and reduces each item table to a plain ColorCode. It
 * then copies deletable Colors into palette 19, builds scheme rows with parent links, adds the
 * remaining item codes to palette 19, and finally writes each item's ColorId or ColorGuid from
 * those rows. Statement order matters because each step reads what earlier ones wrote.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

public partial class MigrateOldColorScheme : Migration
{
    /// <summary>
    /// Within the batch, each item table is first reduced to codes. Where ColorCode is null or
    /// empty and ColorId matches a Colors Guid, that color's code is copied in. Zones with an empty
    /// code and an AxisId take the smallest non-empty code of a zone on the same axis, or null if
    /// there is none. Then every ColorId is cleared and empty codes become null. So the later
    /// collection step finds no Colors match for these three tables and adds every distinct
    /// non-null code to palette 19. DatasourceColumns instead joins Colors by numeric Id and writes
    /// ColorGuid.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Every new GUID is made in SQL: lower(hex(randomblob(16))) gives 32 hex digits u, which
        // are cut into 8-4-4-4-12 groups. A literal 4 is the version digit, and v, one of 8, 9, a
        // or b chosen by abs(random() * rownum) % 4 + 1, is the variant digit. So u =
        // 0123456789abcdef0123456789abcdef becomes 01234567-89ab-4cde-v012-456789abcdef, dropping
        // digits 16 and 20. In the first statement, only the second and later rows sharing a
        // lowercased Guid get a new one; no ORDER BY decides which row keeps the old value.
        // Lowercasing matters because later joins compare ColorId with Guid as exact text.
        migrationBuilder.Sql(@"
                -- Normalize color codes and guids.
                with PreparedColors as (
                    select c.`Id`,
                           lower(c.`ColorCode`) as `ColorCode`,
                           lower(c.`Guid`) as `Guid`
                      from Colors c
                ), Num as (
                    select ds.*,
                           row_number() over() as `rownum`,
                           row_number() over(partition by ds.`Guid`) as `grouprownum`
                      from PreparedColors ds
                ), Guids as (
                    select ds.*,
    	                   case when ds.`grouprownum` > 1 then
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) else ds.`Guid` end as `newguid`
                    from Num ds
                )
                update Colors
                   set ColorCode = (select d.`ColorCode` from Guids d where d.`Id` = Colors.`Id`),
                          Guid = (select d.`newguid` from Guids d where d.`Id` = Colors.`Id`)
                 where exists (select 1 from Guids d where d.`Id` = Colors.`Id`);

                with PreparedColors as (
	                select nsgi.`Id`,
	                       lower(nsgi.`ColorCode`) as `ColorCode`,
	                       lower(nsgi.`ColorId`) as `ColorId`
	                  from NewSignalGroupItems nsgi
	                 where nsgi.`ColorCode` is not null
	                    or nsgi.`ColorId` is not null
                )
                update NewSignalGroupItems
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewSignalGroupItems.`Id`),
   	                   ColorId = (select d.`ColorId` from PreparedColors d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from PreparedColors d where d.`Id` = NewSignalGroupItems.`Id`);

                with PreparedColors as (
                    select nsgi.`Id`,
                           c.`ColorCode`
                      from NewSignalGroupItems nsgi,
                           Colors c
                     where nsgi.`ColorId` = c.`Guid`
                       and (nsgi.`ColorCode` is null or nsgi.`ColorCode` = '')
                       and c.`ColorCode` is not null
                )
                update NewSignalGroupItems
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewSignalGroupItems.`Id`),
                       ColorId = null
                 where exists (select 1 from PreparedColors d where d.`Id` = NewSignalGroupItems.`Id`);

                update NewSignalGroupItems set ColorId = null where ColorId is not null;
                update NewSignalGroupItems set ColorCode = null where ColorCode = '';

                with PreparedColors as (
	                select nsgi.`Id`,
	                       lower(nsgi.`ColorCode`) as `ColorCode`,
	                       lower(nsgi.`ColorId`) as `ColorId`
	                  from NewColorZones nsgi
	                 where nsgi.`ColorCode` is not null
	                    or nsgi.`ColorId` is not null
                )
                update NewColorZones
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewColorZones.`Id`),
   	                   ColorId = (select d.`ColorId` from PreparedColors d where d.`Id` = NewColorZones.`Id`)
                 where exists (select 1 from PreparedColors d where d.`Id` = NewColorZones.`Id`);

                with PreparedColors as (
                    select nsgi.`Id`,
                           c.`ColorCode`
                      from NewColorZones nsgi,
                           Colors c
                     where nsgi.`ColorId` = c.`Guid`
                       and (nsgi.`ColorCode` is null or nsgi.`ColorCode` = '')
                       and c.`ColorCode` is not null
                )
                update NewColorZones
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewColorZones.`Id`),
                       ColorId = null
                 where exists (select 1 from PreparedColors d where d.`Id` = NewColorZones.`Id`);

                with PreparedColors as (
                    select nsgi.`Id`,
                           min(nsgi2.`ColorCode`) as `ColorCode`
                      from NewColorZones nsgi
                      left join NewColorZones nsgi2 on (nsgi.`AxisId` = nsgi2.`AxisId` and nsgi2.`ColorCode` != '')
                     where nsgi.`ColorCode` == ''
                       and nsgi.`ColorId` is null
                       and nsgi.`AxisId` is not null
                     group by 1
                )
                update NewColorZones
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewColorZones.`Id`),
                       ColorId = null
                 where exists (select 1 from PreparedColors d where d.`Id` = NewColorZones.`Id`);

                update NewColorZones set ColorId = null where ColorId is not null;
                update NewColorZones set ColorCode = null where ColorCode = '';

                with PreparedColors as (
	                select nsgi.`Id`,
	                       lower(nsgi.`ColorCode`) as `ColorCode`,
	                       lower(nsgi.`ColorId`) as `ColorId`
	                  from NewTileSignalGroupItems nsgi
	                 where nsgi.`ColorCode` is not null
	                    or nsgi.`ColorId` is not null
                )
                update NewTileSignalGroupItems
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewTileSignalGroupItems.`Id`),
   	                   ColorId = (select d.`ColorId` from PreparedColors d where d.`Id` = NewTileSignalGroupItems.`Id`)
                 where exists (select 1 from PreparedColors d where d.`Id` = NewTileSignalGroupItems.`Id`);

                with PreparedColors as (
                    select nsgi.`Id`,
                           c.`ColorCode`
                      from NewTileSignalGroupItems nsgi,
                           Colors c
                     where nsgi.`ColorId` = c.`Guid`
                       and (nsgi.`ColorCode` is null or nsgi.`ColorCode` = '')
                       and c.`ColorCode` is not null
                )
                update NewTileSignalGroupItems
                   set ColorCode = (select d.`ColorCode` from PreparedColors d where d.`Id` = NewTileSignalGroupItems.`Id`),
                       ColorId = null
                 where exists (select 1 from PreparedColors d where d.`Id` = NewTileSignalGroupItems.`Id`);

                update NewTileSignalGroupItems set ColorId = null where ColorId is not null;
                update NewTileSignalGroupItems set ColorCode = null where ColorCode = '';

                -- Migrate old colors.
                with PreparedColors as (
	                select c.`Guid` as `Id`,
		                   c.`ColorCode` as `Code`,
	                       19 as `Palette`,
	                       c.`PositionedId` as `Position`
	                  from Colors c
                     where c.`Deletable` = 1
                )
                insert into NewColors (
	                `Id`, 
	                `Code`, 
	                `Palette`, 
	                `Position`,
                    `CmR`,
                    `CmG`,
                    `CmB`
                )
                select pc.`Id`,
	                   pc.`Code`,
	                   pc.`Palette`,
	                   pc.`Position`,
                       0 as `CmR`,
                       0 as `CmG`,
                       0 as `CmB`
                  from PreparedColors pc
                 where not exists (
                     select 1
                       from NewColors a
                      where a.`Id` = pc.`Id`
                 );

                -- Migrate old color scheme.
                with PreparedColorScheme as (
	                select c.`Guid` as `ColorId`,
	                       c.`Position`
	                  from Colors c
                     where c.`Deletable` = 1
                ), Num as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from PreparedColorScheme ds
                ), Guids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from Num ds
                )
                insert into NewColorSchemes (
	                `Id`, 
	                `ColorId`,
	                `Position`
                )
                select pc.`newguid` as Id,
	                   pc.`ColorId`,
	                   pc.`Position`
                  from Guids pc
                 where not exists (
                     select 1
                       from NewColorSchemes a
                      where a.`ColorId` = pc.`ColorId`
                 );

                -- Restore color scheme relations.
                with PreparedColorScheme as (
	                select c.`Guid` as `ColorId`,
	                       c.`Position`,
	                       c.`Id` as `NumericId`,
	                       c2.`Id` as `NumericParentId`,
	                       ncs.`Id` as `Id`,
	                       ncs2.`Id` as `ParentId` 
	                  from Colors c
	                  left join Colors c2 on (c.`ParentId` = c2.`Id`)
	                  left join NewColorSchemes ncs on (ncs.`ColorId` = c.`Guid`)
	                  left join NewColorSchemes ncs2 on (ncs2.`ColorId` = c2.`Guid`)
	                 where ncs2.`Id` is not null
                       and c.`Deletable` = 1
                )
                update NewColorSchemes
                   set ParentId = (select d.`ParentId` from PreparedColorScheme d where d.`Id` = NewColorSchemes.`Id`)
                 where exists (select 1 from PreparedColorScheme d where d.`Id` = NewColorSchemes.`Id`);

                -- Collect custom used colors from new color zones.
                with CollectedColors as (
	                select coalesce(cz.`ColorCode`, c.`ColorCode`, '#c8c8c8') as `Code`,
	                       0 as `Position`
	                  from NewColorZones cz
	                  left join Colors c on (cz.`ColorId` = c.`Guid`)
	                 where cz.`ColorCode` is not null
	                   and c.`ColorCode` is null
                ), UniqueColors as (
	                select c.`Code`,
	                       c.`Position`
	                  from CollectedColors c
	                 group by 1,2
                ), Num as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from UniqueColors ds
                ), Guids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from Num ds
                )
                insert into NewColors (
	                `Id`, 
	                `Code`,
	                `Position`,
	                `Palette`,
                    `CmR`,
                    `CmG`,
                    `CmB`
                )
                select pc.`newguid` as Id,
	                   pc.`Code`,
	                   pc.`Position`,
	                   19 as `Palette`,
                       0 as `CmR`,
                       0 as `CmG`,
                       0 as `CmB`
                  from Guids pc
                 where not exists (
                     select 1
                       from NewColors a
                      where a.`Code` = pc.`Code`
                        and a.`Palette` = 19
                 );

                -- Update color references for new color zones.
                with ColorReferences as (
	                select cz.`Id`,
	                       coalesce(c.`Guid`, nc.`Id`) as `ColorId`
	                  from NewColorZones cz
	                  left join Colors c on (cz.`ColorId` = c.`Guid`)
	                  left join NewColors nc on (nc.`Code` = coalesce(cz.`ColorCode`, '#c8c8c8') and nc.`Palette` = 19)
	                 where cz.`ColorCode` is not null
	                    or cz.`ColorId` is not null
                )
                update NewColorZones
                   set ColorId = (select d.`ColorId` from ColorReferences d where d.`Id` = NewColorZones.`Id`)
                 where exists (select 1 from ColorReferences d where d.`Id` = NewColorZones.`Id`);

                -- Collect custom used colors from new signal group items.
                with CollectedColors as (
	                select coalesce(cz.`ColorCode`, c.`ColorCode`, '#c8c8c8') as `Code`,
	                       0 as `Position`
	                  from NewSignalGroupItems cz
	                  left join Colors c on (cz.`ColorId` = c.`Guid`)
	                 where cz.`ColorCode` is not null
	                   and c.`ColorCode` is null
                ), UniqueColors as (
	                select c.`Code`,
	                       c.`Position`
	                  from CollectedColors c
	                 group by 1,2
                ), Num as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from UniqueColors ds
                ), Guids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from Num ds
                )
                insert into NewColors (
	                `Id`, 
	                `Code`,
	                `Position`,
	                `Palette`,
                    `CmR`,
                    `CmG`,
                    `CmB`
                )
                select pc.`newguid` as Id,
	                   pc.`Code`,
	                   pc.`Position`,
	                   19 as `Palette`,
                       0 as `CmR`,
                       0 as `CmG`,
                       0 as `CmB`
                  from Guids pc
                 where not exists (
                     select 1
                       from NewColors a
                      where a.`Code` = pc.`Code`
                        and a.`Palette` = 19
                 );

                -- Update references for new signal group items.
                with ColorReferences as (
	                select cz.`Id`,
	                       coalesce(c.`Guid`, nc.`Id`) as `ColorId`
	                  from NewSignalGroupItems cz
	                  left join Colors c on (cz.`ColorId` = c.`Guid`)
	                  left join NewColors nc on (nc.`Code` = coalesce(cz.`ColorCode`, '#c8c8c8') and nc.`Palette` = 19)
	                 where cz.`ColorCode` is not null
	                    or cz.`ColorId` is not null
                )
                update NewSignalGroupItems
                   set ColorId = (select d.`ColorId` from ColorReferences d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from ColorReferences d where d.`Id` = NewSignalGroupItems.`Id`);

                -- Collect custom used colors from new tile signal group items.
                with CollectedColors as (
	                select coalesce(cz.`ColorCode`, c.`ColorCode`, '#c8c8c8') as `Code`,
	                       0 as `Position`
	                  from NewTileSignalGroupItems cz
	                  left join Colors c on (cz.`ColorId` = c.`Guid`)
	                 where cz.`ColorCode` is not null
	                   and c.`ColorCode` is null
                ), UniqueColors as (
	                select c.`Code`,
	                       c.`Position`
	                  from CollectedColors c
	                 group by 1,2
                ), Num as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from UniqueColors ds
                ), Guids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from Num ds
                )
                insert into NewColors (
	                `Id`, 
	                `Code`,
	                `Position`,
	                `Palette`,
                    `CmR`,
                    `CmG`,
                    `CmB`
                )
                select pc.`newguid` as Id,
	                   pc.`Code`,
	                   pc.`Position`,
	                   19 as `Palette`,
                       0 as `CmR`,
                       0 as `CmG`,
                       0 as `CmB`
                  from Guids pc
                 where not exists (
                     select 1
                       from NewColors a
                      where a.`Code` = pc.`Code`
                        and a.`Palette` = 19
                 );

                -- Update references for new tile signal group items.
                with ColorReferences as (
	                select cz.`Id`,
	                       coalesce(c.`Guid`, nc.`Id`) as `ColorId`
	                  from NewTileSignalGroupItems cz
	                  left join Colors c on (cz.`ColorId` = c.`Guid`)
	                  left join NewColors nc on (nc.`Code` = coalesce(cz.`ColorCode`, '#c8c8c8') and nc.`Palette` = 19)
	                 where cz.`ColorCode` is not null
	                    or cz.`ColorId` is not null
                )
                update NewTileSignalGroupItems
                   set ColorId = (select d.`ColorId` from ColorReferences d where d.`Id` = NewTileSignalGroupItems.`Id`)
                 where exists (select 1 from ColorReferences d where d.`Id` = NewTileSignalGroupItems.`Id`);

                -- Collect custom used colors from old datasource columns.
                with CollectedColors as (
	                select coalesce(cz.`ColorCode`, c.`ColorCode`, '#c8c8c8') as `Code`,
	                       0 as `Position`
	                  from DatasourceColumns cz
	                  left join Colors c on (cz.`ColorId` = c.`Id`)
	                 where cz.`ColorCode` is not null
	                   and c.`ColorCode` is null
                ), UniqueColors as (
	                select c.`Code`,
	                       c.`Position`
	                  from CollectedColors c
	                 group by 1,2
                ), Num as (
                  select ds.*,
                         row_number() over() as `rownum`
                    from UniqueColors ds
                ), Guids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from Num ds
                )
                insert into NewColors (
	                `Id`, 
	                `Code`,
	                `Position`,
	                `Palette`,
                    `CmR`,
                    `CmG`,
                    `CmB`
                )
                select pc.`newguid` as Id,
	                   pc.`Code`,
	                   pc.`Position`,
	                   19 as `Palette`,
                       0 as `CmR`,
                       0 as `CmG`,
                       0 as `CmB`
                  from Guids pc
                 where not exists (
                     select 1
                       from NewColors a
                      where a.`Code` = pc.`Code`
                        and a.`Palette` = 19
                 );

                -- Update references for old datasource columns.
                with ColorReferences as (
	                select cz.`Id`,
	                       coalesce(c.`Guid`, nc.`Id`) as `ColorId`
	                  from DatasourceColumns cz
	                  left join Colors c on (cz.`ColorId` = c.`Id`)
	                  left join NewColors nc on (nc.`Code` = coalesce(cz.`ColorCode`, '#c8c8c8') and nc.`Palette` = 19)
	                 where cz.`ColorCode` is not null
	                    or cz.`ColorId` is not null
                )
                update DatasourceColumns
                   set ColorGuid = (select d.`ColorId` from ColorReferences d where d.`Id` = DatasourceColumns.`Id`)
                 where exists (select 1 from ColorReferences d where d.`Id` = DatasourceColumns.`Id`);
            ");
    }

    /// <summary>
    /// Down makes no change, so a rollback leaves the rewritten codes, the cleared and reassigned
    /// ColorId and ColorGuid values, and the inserted NewColors and NewColorSchemes rows in place.
    /// Applying Up again then relies on the not exists guards in the batch. These skip NewColors
    /// rows whose Id already exists, custom codes already present in palette 19, and scheme rows
    /// whose ColorId already exists. The in-place updates still run again.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
