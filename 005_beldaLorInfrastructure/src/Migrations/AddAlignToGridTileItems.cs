/*
 * Adds a nullable text column Align to the GridTileItem table on upgrade and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddAlignToGridTileItems : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing rows need no default and keep null.
            migrationBuilder.AddColumn<string>(
                name: "Align",
                table: "GridTileItem",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any Align values stored since the upgrade.
            migrationBuilder.DropColumn(
                name: "Align",
                table: "GridTileItem");
        }
    }
}
