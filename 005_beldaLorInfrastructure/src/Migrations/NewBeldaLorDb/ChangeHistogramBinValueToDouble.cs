/*
 * Changes NewTiles.BinValue from a nullable INTEGER column to a nullable REAL column and switches
 * the tile-to-datasource foreign key from cascade delete to set-null. Up and Down run the same
 * three steps in the same order: drop the foreign key, alter the column, then re-add the key with
 * that direction's delete rule.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class ChangeHistogramBinValueToDouble : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_NewTiles_NewSignalGroupItems_DatasourceId",
                table: "NewTiles");

            migrationBuilder.AlterColumn<double>(
                name: "BinValue",
                table: "NewTiles",
                type: "REAL",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true);

            // Deleting a datasource now clears DatasourceId on its tiles instead of deleting them,
            // which matches SetNull in the target model.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTiles_NewSignalGroupItems_DatasourceId",
                table: "NewTiles",
                column: "DatasourceId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_NewTiles_NewSignalGroupItems_DatasourceId",
                table: "NewTiles");

            // A fractional value such as 2.5 has no exact int counterpart once the property type
            // is int again.
            migrationBuilder.AlterColumn<int>(
                name: "BinValue",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "REAL",
                oldNullable: true);

            // Restores cascade delete, so removing a datasource removes its tiles again.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTiles_NewSignalGroupItems_DatasourceId",
                table: "NewTiles",
                column: "DatasourceId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
