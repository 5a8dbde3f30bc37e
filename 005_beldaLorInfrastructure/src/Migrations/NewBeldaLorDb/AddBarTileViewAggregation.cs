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

        // Added as non-nullable with a default, so existing tile rows get 0 here, matching the
        // snapshot's mapping of ViewAggregationType as a non-nullable int.
        migrationBuilder.AddColumn<int>(
            name: "ViewAggregationType",
            table: "NewTiles",
            type: "INTEGER",
            nullable: false,
            defaultValue: 0);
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
