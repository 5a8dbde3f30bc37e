using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class SetupNewColorForeignKeys : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The stored ColorCode values are dropped, not copied into ColorId, so running this on
            // a populated database loses every item's color.
            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewColorZones");

            // CmR, CmG and CmB are removed with no replacement; Down brings them back as 0.0, so
            // their earlier values cannot be restored.
            migrationBuilder.DropColumn(
                name: "CmB",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "CmG",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "CmR",
                table: "NewColors");

            // Existing ColorZone rows with a null ColorId become the empty string, which matches
            // no NewColors.Id; the foreign key added below can then fail for them unless they are
            // given a real color first.
            migrationBuilder.AlterColumn<string>(
                name: "ColorId",
                table: "NewColorZones",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            // Each index is created before its foreign key, and Down drops the keys before the
            // indexes, so every step finds what it depends on.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_ColorId",
                table: "NewTileSignalGroupItems",
                column: "ColorId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_ColorId",
                table: "NewSignalGroupItems",
                column: "ColorId");

            migrationBuilder.CreateIndex(
                name: "IX_NewColorZones_ColorId",
                table: "NewColorZones",
                column: "ColorId");

            // SetNull on a ColorId that was just made NOT NULL leaves no value to fall back to, so
            // deleting a color that is still referenced by a zone is refused.
            migrationBuilder.AddForeignKey(
                name: "FK_NewColorZones_NewColors_ColorId",
                table: "NewColorZones",
                column: "ColorId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewColors_ColorId",
                table: "NewSignalGroupItems",
                column: "ColorId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewColors_ColorId",
                table: "NewTileSignalGroupItems",
                column: "ColorId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_NewColorZones_NewColors_ColorId",
                table: "NewColorZones");

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewColors_ColorId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewColors_ColorId",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_ColorId",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_ColorId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewColorZones_ColorId",
                table: "NewColorZones");

            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);

            // ColorId becomes nullable again before ColorCode is added, matching the shape this
            // table had before Up.
            migrationBuilder.AlterColumn<string>(
                name: "ColorId",
                table: "NewColorZones",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Restored ColorCode is non-null with an empty default, so zones come back without
            // their previous codes.
            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewColorZones",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<double>(
                name: "CmB",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "CmG",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "CmR",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);
        }
    }
}
