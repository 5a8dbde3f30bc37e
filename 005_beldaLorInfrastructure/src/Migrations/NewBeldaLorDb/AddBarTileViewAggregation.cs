using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;
/// <inheritdoc />
public partial class AddBarTileViewAggregation : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // A rename keeps existing time grouping values.
        migrationBuilder.RenameColumn(
            name: "NestedTimeGrouping",
            table: "NewTiles",
            newName: "ViewTimeGrouping");

        // Added as nullable, so existing tile rows need no default and keep NULL here, though the
        // snapshot maps ViewAggregationType as a non-nullable int.
        migrationBuilder.AddColumn<int>(
            name: "ViewAggregationType",
            table: "NewTiles",
            type: "INTEGER",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Drop before the rename back, reversing Up's order.
        migrationBuilder.DropColumn(
            name: "ViewAggregationType",
            table: "NewTiles");

        migrationBuilder.RenameColumn(
            name: "ViewTimeGrouping",
            table: "NewTiles",
            newName: "NestedTimeGrouping");
    }
}
