/*
 * Adds three required boolean download flags to the Datasources table, and Down drops them again,
 * so applying then reverting leaves the table as before.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class DatasourceDownloadFlags : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get false, since a non-nullable column added to a table with rows
            // needs a value for each row.
            migrationBuilder.AddColumn<bool>(
                name: "DownloadableCsvPaths",
                table: "Datasources",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "DownloadableParquetPaths",
                table: "Datasources",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "DownloadablePdfPaths",
                table: "Datasources",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards every stored flag value, so reapplying Up resets all
            // of them to false.
            migrationBuilder.DropColumn(
                name: "DownloadableCsvPaths",
                table: "Datasources");

            migrationBuilder.DropColumn(
                name: "DownloadableParquetPaths",
                table: "Datasources");

            migrationBuilder.DropColumn(
                name: "DownloadablePdfPaths",
                table: "Datasources");
        }
    }
}
