/*
 * Turns the single integer aggregation type on NewTiles into a TEXT list column. Up adds the new
 * column, copies each old value into a one-element list for rows whose discriminator is 10, then
 * drops the old column. Down reverses only the schema.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class ValueTileAggregationTypeMakeList : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows need no default, and it must exist before the update
            // below fills it.
            migrationBuilder.AddColumn<string>(
                name: "AggregationTypes",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);

            // A stored 3 becomes '[3]', while null or anything outside 0–7 becomes '[0]'. Rows
            // with other discriminators keep a null list.
            migrationBuilder.Sql(@"
                update NewTiles
                set `AggregationTypes` = case when `ValueTile_AggregationType` = 0 then '[0]'
                    when `ValueTile_AggregationType` = 1 then '[1]'
                    when `ValueTile_AggregationType` = 2 then '[2]'
                    when `ValueTile_AggregationType` = 3 then '[3]'
                    when `ValueTile_AggregationType` = 4 then '[4]'
                    when `ValueTile_AggregationType` = 5 then '[5]'
                    when `ValueTile_AggregationType` = 6 then '[6]'
                    when `ValueTile_AggregationType` = 7 then '[7]' else '[0]' end
                where `TileDiscriminator` = 10
            ");

            // Dropped only after the copy, since dropping first would lose the values.
            migrationBuilder.DropColumn(
                name: "ValueTile_AggregationType",
                table: "NewTiles");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "AggregationTypes",
                table: "NewTiles");

            // The re-added integer column starts out null for every row.
            migrationBuilder.AddColumn<int>(
                name: "ValueTile_AggregationType",
                table: "NewTiles",
                type: "INTEGER",
                nullable: true);
        }
    }
}
