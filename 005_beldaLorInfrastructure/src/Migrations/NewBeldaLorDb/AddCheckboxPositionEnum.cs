using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddCheckboxPositionEnum : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The text column is kept under another name until its values are converted below.
            migrationBuilder.RenameColumn(
                name: "CheckboxPosition",
                table: "NewTiles",
                newName: "CheckboxPositionText");

            // Nullable so existing tiles get null instead of needing a default value.
            migrationBuilder.AddColumn<int>(
                name: "CheckboxPosition",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);

            // As AddCheckboxPositionEnumValue maps the old tables: 'left' becomes 0 (Left) and any
            // other text 1 (Right); tiles without a text stay null.
            migrationBuilder.Sql("update NewTiles set `CheckboxPosition` = case when `CheckboxPositionText` = 'left' then 0 else 1 end where `CheckboxPositionText` is not null");

            migrationBuilder.DropColumn(
                name: "CheckboxPositionText",
                table: "NewTiles");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting also drops data: stored integer positions are lost and every row comes
            // back null.
            migrationBuilder.DropColumn(
                name: "CheckboxPosition",
                table: "NewTiles");

            migrationBuilder.AddColumn<int>(
                name: "CheckboxPosition",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);
        }
    }
}
