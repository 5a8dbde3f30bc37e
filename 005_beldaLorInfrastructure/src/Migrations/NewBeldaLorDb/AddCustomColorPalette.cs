/*
 * Up gives NewColors.Palette a default of 19 and adds a nullable ParentId that points to another
 * row of the same table, with an index and a cascading foreign key; Down undoes these steps in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddCustomColorPalette : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the default changes, so existing rows keep their Palette values and inserts
            // that omit Palette get 19.
            migrationBuilder.AlterColumn<int>(
                name: "Palette",
                table: "NewColors",
                type: "INTEGER",
                nullable: false,
                defaultValue: 19,
                oldClrType: typeof(int),
                oldType: "INTEGER");

            // Nullable, so existing rows need no value; a null ParentId means the color has no
            // parent.
            migrationBuilder.AddColumn<string>(
                name: "ParentId",
                table: "NewColors",
                type: "TEXT",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_NewColors_ParentId",
                table: "NewColors",
                column: "ParentId");

            // Deleting a color also deletes every color whose ParentId refers to it, and their
            // children in turn.
            migrationBuilder.AddForeignKey(
                name: "FK_NewColors_NewColors_ParentId",
                table: "NewColors",
                column: "ParentId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key goes first because the column it references is dropped below.
            migrationBuilder.DropForeignKey(
                name: "FK_NewColors_NewColors_ParentId",
                table: "NewColors");

            migrationBuilder.DropIndex(
                name: "IX_NewColors_ParentId",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "ParentId",
                table: "NewColors");

            // Removes the default again and leaves stored values unchanged.
            migrationBuilder.AlterColumn<int>(
                name: "Palette",
                table: "NewColors",
                type: "INTEGER",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 19);
        }
    }
}
