/*
 * Adds a nullable integer AggregationType column to the NewSignalGroupItems table on upgrade and
 * drops it on rollback, so Up and Down mirror each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddSegmentAggregationType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows need no default and hold null until set.
            migrationBuilder.AddColumn<int>(
                name: "AggregationType",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any stored aggregation values.
            migrationBuilder.DropColumn(
                name: "AggregationType",
                table: "NewSignalGroupItems");
        }
    }
}
