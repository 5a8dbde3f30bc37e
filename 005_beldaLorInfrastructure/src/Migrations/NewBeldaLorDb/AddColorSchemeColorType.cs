/*
 * An Entity Framework Core migration that adds a required integer ColorSchemeType column to the
 * NewColorSchemes table in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddColorSchemeColorType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not nullable, so existing rows are filled with the default value 2.
            migrationBuilder.AddColumn<int>(
                name: "ColorSchemeType",
                table: "NewColorSchemes",
                type: "INTEGER",
                nullable: false,
                defaultValue: 2);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "ColorSchemeType",
                table: "NewColorSchemes");
        }
    }
}
