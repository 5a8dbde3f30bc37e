/*
 * Adds a nullable integer NestedTimeGrouping column to the NewTiles table on upgrade and drops it
 * again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AddNestedTimeGrouping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing rows of every tile type in this shared
            // table get NULL and need no default.
            migrationBuilder.AddColumn<int>(
                name: "NestedTimeGrouping",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any values already stored in this column.
            migrationBuilder.DropColumn(
                name: "NestedTimeGrouping",
                table: "NewTiles");
        }
    }
}
