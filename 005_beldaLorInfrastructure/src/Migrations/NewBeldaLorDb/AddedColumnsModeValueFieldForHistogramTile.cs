/*
 * Schema migration for the NewTiles table: Up removes the ColumnsCount column and renames
 * ColumnsWidth to ColumnsModeValue, keeping its stored values, while Down undoes both steps in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AddedColumnsModeValueFieldForHistogramTile : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ColumnsCount",
                table: "NewTiles");

            migrationBuilder.RenameColumn(
                name: "ColumnsWidth",
                table: "NewTiles",
                newName: "ColumnsModeValue");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "ColumnsModeValue",
                table: "NewTiles",
                newName: "ColumnsWidth");

            // Up discarded the old ColumnsCount values, so rolling back gives every existing row a
            // ColumnsCount of 0.
            migrationBuilder.AddColumn<int>(
                name: "ColumnsCount",
                table: "NewTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }
    }
}
