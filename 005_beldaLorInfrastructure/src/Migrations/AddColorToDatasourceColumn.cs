/*
 * Adds a nullable text column Base and a nullable int ColorId to the DatasourceColumns table, then
 * indexes ColorId and links it by foreign key to Colors.Id. Down undoes these steps in reverse
 * order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Infrastructure;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddColorToDatasourceColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "Base",
                table: "DatasourceColumns",
                nullable: true);

            // Being nullable, ColorId can be added to a table that already has rows, since each
            // existing row simply gets no color.
            migrationBuilder.AddColumn<int>(
                name: "ColorId",
                table: "DatasourceColumns",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_DatasourceColumns_ColorId",
                table: "DatasourceColumns",
                column: "ColorId");

            // SetNull clears ColorId on rows whose color is deleted instead of deleting those
            // rows. This requires ColorId to be nullable.
            migrationBuilder.AddForeignKey(
                name: "FK_DatasourceColumns_Colors_ColorId",
                table: "DatasourceColumns",
                column: "ColorId",
                principalTable: "Colors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key and index are removed before the ColorId column they rely on.
            migrationBuilder.DropForeignKey(
                name: "FK_DatasourceColumns_Colors_ColorId",
                table: "DatasourceColumns");

            migrationBuilder.DropIndex(
                name: "IX_DatasourceColumns_ColorId",
                table: "DatasourceColumns");

            migrationBuilder.DropColumn(
                name: "Base",
                table: "DatasourceColumns");

            migrationBuilder.DropColumn(
                name: "ColorId",
                table: "DatasourceColumns");
        }
    }
}
