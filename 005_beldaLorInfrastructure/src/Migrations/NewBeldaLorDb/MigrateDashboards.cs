/*
 * Copies dashboards and their per-user settings from the old Dashboards and DashboardSettings
 * tables into the NewFolderItems and NewSettings tables, which the model snapshot maps with
 * discriminators. Old rows are keyed differently from the new GUID-string keys, so each old row
 * first gets a freshly generated GUID written to its own Guid column. The inserts then read those
 * Guid values, both as the new Id and to translate references between rows. Guid assignment must
 * therefore run before the inserts, and dashboards must get their GUIDs before settings are
 * copied.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class MigrateDashboards : Migration
    {
        /// <summary>
        /// Does all the work in one SQL batch, run in statement order.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each GUID is built from 32 random lowercase hex digits as 8-4-4-4-12 groups with a
            // literal 4 leading the third group. The fourth group leads with one of 8, 9, a or b:
            // abs(random() * rownum) % 4 gives 0 to 3, and adding 1 gives the substr position, so
            // a remainder of 2 picks 'a'. OriginalId is looked up through a left join, so a
            // dashboard with no original gets null. Settings use an inner join, so a setting whose
            // DashboardId matches no dashboard is not copied.
            migrationBuilder.Sql(@"
                -- 6.1. Set guids for dashboards.
                with dashboardnum as (
                  select d.*,
                           row_number() over() as `rownum`
                    from Dashboards d
                ), dashboarguids as (
                  select d.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * d.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from dashboardnum d
                )
                update Dashboards
                   set Guid = (select d.`newguid` from dashboarguids d where d.`Id` = Dashboards.`Id`)
                 where exists (select 1 from dashboarguids d where d.`Id` = Dashboards.`Id`);

                -- 6.2. Insert dashboards.
                insert into NewFolderItems (
                    `Id`,
                    `FolderItemDiscriminator`,
                    `Name`,
                    `IsSharedClone`,
                    `CreatedAt`,
                    `OriginalId`,
                    `EventArray`,
                    `TimestampArray`
                )
                select d.`Guid` as `Id`,
                       1 as `FolderItemDiscriminator`,
                       d.`Name`,
                       d.`IsSharedClone`,
                       case
                         when d.`IsSharedClone` is true then d.`CreatedAt` else null
                        end as `CreatedAt`,
                       d2.`Guid` as `OriginalId`,
                       d.`EventArray`,
                       d.`TimestampArray`
                  from Dashboards d
                  left join Dashboards d2 on (d.`OriginalId` = d2.`Id`);

                 -- 8.1. Set guids for dashboard settings.
                 with dsnum as (
                  select ds.*,
                           row_number() over() as `rownum`
                    from DashboardSettings ds
                ), dsguids as (
                  select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from dsnum ds
                )
                update DashboardSettings
                   set Guid = (select d.`newguid` from dsguids d where d.`Id` = DashboardSettings.`Id`)
                 where exists (select 1 from dsguids d where d.`Id` = DashboardSettings.`Id`);

                -- 8.2. Insert dashboard settings.
                insert into NewSettings (
                    `Id`,
                    `SettingDiscriminator`,
                    `UserId`,
                    `DashboardId`,
                    `AutoRefresh`,
                    `AutoRefreshSeconds`
                )
                select ds.`Guid`,
                       0 as `SettingDiscriminator`,
                       ds.`UserId`,
                       d.`Guid` as `DashboardId`,
                       ds.`AutoRefresh`,
                       ds.`AutoRefreshSeconds`
                  from DashboardSettings ds,
                       Dashboards d
                 where ds.`DashboardId` = d.`Id`;
            ");
        }

        /// <summary>
        /// Has no statements, so reverting this migration leaves the copied rows in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
