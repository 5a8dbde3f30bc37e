/*
 * Runs raw SQL against the tables mapped in the model snapshot to delete dashboards that have
 * nothing attached, and then to delete repeated work-shift filters. In that model, folder items
 * with discriminator 1 are dashboards and filters with discriminator 5 are work-shift filters. The
 * down step is empty.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RemoveEmptyDashboardDuplicates : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A dashboard is deleted only if the three left joins find no tile, no filter and no
            // Dashboards row whose Guid equals its Id. Work-shift filters are then numbered within
            // each (DashboardId, WorkShiftId) pair in text order of Id. For example, Ids a1, a2
            // and a3 get RowNum 1, 2 and 3, so a2 and a3 go, along with any filter whose
            // CompositeFilterId is a2 or a3. Only direct children are collected. Filters with a
            // null DashboardId and the same WorkShiftId share one partition.
            migrationBuilder.Sql(@"
                -- Remove empty dashboards.
                delete from NewFolderItems
                  where Id in (
                      select nfi.Id
                        from NewFolderItems nfi
                   left join NewTiles nt on nfi.Id = nt.DashboardId
                   left join NewFilters nf on nfi.Id = nf.DashboardId
                   left join Dashboards d on nfi.Id = d.Guid
                       where nfi.FolderItemDiscriminator  = 1
                         and nt.DashboardId is null
                         and nf.DashboardId is null
                         and d.Guid is null
                   );

                -- Remove workShift filer duplications.
                with DuplicateFilters as (
                     select 
                            nf.Id,
                            nf.DashboardId,
                            nf.WorkShiftId,
                            nf.FilterDiscriminator,
                            row_number() over (
                              partition by 
                                 nf.DashboardId,
                                 nf.WorkShiftId
                              order by nf.Id
                            ) as RowNum
                       from NewFilters nf
                      where nf.FilterDiscriminator = 5
                 ),
                 FiltersToDelete as (
                     select * 
                       from DuplicateFilters 
                      where RowNum > 1
                 ),
                 DependentFilters as (
                     select  
                            nf.Id,
                            nf.FilterDiscriminator,
                            nf.CompositeFilterId
                       from NewFilters nf
                 inner join FiltersToDelete ftd on nf.CompositeFilterId = ftd.Id
                      where nf.CompositeFilterId is not null
                 ),
                 IdsToDelete as (
                     select       
                            ftd.Id
                       from FiltersToDelete ftd
                 
                 union all
                 
                    select 
                           df.Id
                      from DependentFilters df
                 ) 
                 delete from NewFilters
                 where exists (
                    select 1 from IdsToDelete itd 
                     where itd.Id = NewFilters.Id
                 );                         
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
