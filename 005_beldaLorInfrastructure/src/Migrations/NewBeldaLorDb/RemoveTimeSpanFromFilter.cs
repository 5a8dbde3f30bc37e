/*
 * Up drops the TimeSpanHigh and TimeSpanLow columns from the NewFilters table, and Down adds them
 * back as nullable INTEGER columns. Rolling back restores the schema but not the values that were
 * dropped.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RemoveTimeSpanFromFilter : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "TimeSpanHigh",
                table: "NewFilters");

            migrationBuilder.DropColumn(
                name: "TimeSpanLow",
                table: "NewFilters");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // These columns are nullable, so rows already in NewFilters stay valid without any
            // default value.
            migrationBuilder.AddColumn<long>(
                name: "TimeSpanHigh",
                table: "NewFilters",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<long>(
                name: "TimeSpanLow",
                table: "NewFilters",
                type: "INTEGER",
                nullable: true);
        }
    }
}
