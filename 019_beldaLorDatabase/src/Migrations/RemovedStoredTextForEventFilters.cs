/*
 * Data-only migration that nulls Text on Filters rows whose Operator is EventSelector, leaving the
 * schema unchanged.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class RemovedStoredTextForEventFilters : Migration
    {
        /// <summary>
        /// The backtick-quoted identifiers need a MySQL-style provider; filters with other
        /// operators keep their Text.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // don't store strings for event id filters
            migrationBuilder.Sql(@"
                update Filters
                   set `Text` = null
                 where `Operator` = 'EventSelector';
            ");
        }
    }
}
