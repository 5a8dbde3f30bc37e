/*
 * Copies the work shift of each WorkShift-operator filter's dashboard, by Guid, into WorkShiftId
 * of the NewFilters row whose Id equals that filter's Guid.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class MigrateTimeSpanBetweenFilter : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The left join keeps filters whose dashboard has no work shift, so their NewFilters
            // row gets a null WorkShiftId; the exists clause limits the update to rows with a
            // matching filter and leaves all other rows untouched.
            migrationBuilder.Sql(@"
                with PrFilters as (
                    select f.`Guid` as `FilterGuid`,
                           ws.`Guid` as `WorkShiftGuid`
                      from Filters f,
                             Dashboards d
                      left join WorkShifts ws on (d.`WorkShiftId` = ws.`Id`)
                     where f.`Operator` = 'WorkShift'
                       and f.`DashboardId` = d.`Id`
                )
                update NewFilters
                   set `WorkShiftId` = (select ff.`WorkShiftGuid` from PrFilters ff where ff.`FilterGuid` = NewFilters.`Id`)
                 where exists (
                     select 1 from PrFilters ff where ff.`FilterGuid` = NewFilters.`Id`
                 );
            ");
        }

        /// <summary>
        /// Rolling back changes no data, so the copied WorkShiftId values stay in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
