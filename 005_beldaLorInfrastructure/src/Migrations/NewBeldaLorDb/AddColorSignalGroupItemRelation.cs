/*
 * Migration that adds two nullable columns to the tile signal group item table: a reference to a
 * signal group item and a boolean flag. It indexes the reference and ties it to the signal group
 * items table with a foreign key. Down undoes these steps in reverse order, so the constraint is
 * removed before its index and column.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddColorSignalGroupItemRelation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "ColorSignalGroupItemId",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true);

            // This is nullable even though the model maps a plain bool, because rows of other
            // subtypes in the shared discriminator table carry no value.
            migrationBuilder.AddColumn<bool>(
                name: "ConditionalColoring",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_ColorSignalGroupItemId",
                table: "NewTileSignalGroupItems",
                column: "ColorSignalGroupItemId");

            // NoAction means deleting a signal group item does not cascade to referencing rows.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewSignalGroupItems_ColorSignalGroupItemId",
                table: "NewTileSignalGroupItems",
                column: "ColorSignalGroupItemId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewSignalGroupItems_ColorSignalGroupItemId",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_ColorSignalGroupItemId",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ColorSignalGroupItemId",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ConditionalColoring",
                table: "NewTileSignalGroupItems");
        }
    }
}
