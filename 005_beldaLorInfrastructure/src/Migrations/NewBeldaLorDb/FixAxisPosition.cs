using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class FixAxisPosition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the old column discards any stored axis positions; no values are copied
            // into the new column, so every existing axis starts at 0.
            migrationBuilder.DropColumn(
                name: "Positon",
                table: "NewAxes");

            // NOT NULL needs a default for existing rows, hence 0.
            migrationBuilder.AddColumn<int>(
                name: "Position",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Position",
                table: "NewAxes");

            // Restored as nullable, so downgraded rows hold null.
            migrationBuilder.AddColumn<int>(
                name: "Positon",
                table: "NewAxes",
                type: "INTEGER",
                nullable: true);
        }
    }
}
