/*
 * Adds nullable string columns WorkShiftStart and WorkShiftEnd to the Filters table, and drops
 * both again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Infrastructure;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddWorkShiftFilter : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column is filled with null for existing filter rows, so no
            // default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "WorkShiftEnd",
                table: "Filters",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "WorkShiftStart",
                table: "Filters",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns loses any work-shift values already stored in them.
            migrationBuilder.DropColumn(
                name: "WorkShiftEnd",
                table: "Filters");

            migrationBuilder.DropColumn(
                name: "WorkShiftStart",
                table: "Filters");
        }
    }
}
