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
            // Dropping the column discards every stored text value; nothing is converted to the
            // new integer form.
            migrationBuilder.DropColumn(
                name: "CheckboxPosition",
                table: "NewTiles");

            // Nullable so existing tiles get null instead of needing a default value.
            migrationBuilder.AddColumn<int>(
                name: "CheckboxPosition",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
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
