/*
 * Adds a required boolean Opposite column to the NewAxes table, and Down removes it again to
 * reverse the migration.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddYAxisOppositeOption : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills rows that already exist, so the non-null column can be added
            // without failing on them.
            migrationBuilder.AddColumn<bool>(
                name: "Opposite",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored Opposite value.
            migrationBuilder.DropColumn(
                name: "Opposite",
                table: "NewAxes");
        }
    }
}
