/*
 * Converts each DatasourceColumns row's boolean Hidden flag into the integer AccessLevel column,
 * and back again, with raw SQL. Up derives AccessLevel from Hidden, and Down derives Hidden from
 * AccessLevel.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class MigrateHiddenColumnToColumnAccess : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A hidden column gets AccessLevel 0 and any other gets 1; a null Hidden fails "is
            // true" and so also gets 1. The CTE selects from the same table, so the exists clause
            // matches every row.
            migrationBuilder.Sql(@"
                with DsCols as (
                    select d.Id,
                           case when d.Hidden is true then 0 else 1 end AccessLevel
                      from DatasourceColumns d
                )
                update DatasourceColumns
                   set AccessLevel = (
                        select d.AccessLevel
                          from DsCols d
                         where d.Id = DatasourceColumns.Id
                   )
                where exists(
                    select 1
                      from DsCols d
                     where d.Id = DatasourceColumns.Id
                );
            ");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only AccessLevel 0 becomes Hidden true. Any other level, such as 1 or 2, collapses
            // to false.
            migrationBuilder.Sql(@"
                with DsCols as (
                    select d.Id,
                           case when AccessLevel = 0 then true else false end Hidden
                      from DatasourceColumns d
                )
                update DatasourceColumns
                   set Hidden = (
                        select d.Hidden
                          from DsCols d
                         where d.Id = DatasourceColumns.Id
                   )
                where exists(
                    select 1
                      from DsCols d
                     where d.Id = DatasourceColumns.Id
                );
            ");
        }
    }
}
