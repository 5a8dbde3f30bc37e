using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class SplitAxesIntoConcreteTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The tile link's foreign key and index are dropped before its column, because both
            // depend on TileId. SQLite cannot drop a column that a constraint or index still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_TileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_TileId",
                table: "NewAxes");

            // Existing TileId values are thrown away and not copied into any role column. After
            // this step, every existing axis has ColorTileId, XTileId, YTileId and ZTileId all
            // null until the application assigns a role.
            migrationBuilder.DropColumn(
                name: "TileId",
                table: "NewAxes");

            // Each role gets its own nullable link. An axis joins a tile only through the column
            // for its role, and a null means it plays no part in that role.
            migrationBuilder.AddColumn<string>(
                name: "ColorTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            // Existing rows get false (stored as INTEGER 0), so axes that were already there start
            // out not indexed.
            migrationBuilder.AddColumn<bool>(
                name: "Indexed",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Existing rows get false, so axes that were already there start out not relative.
            migrationBuilder.AddColumn<bool>(
                name: "Relative",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "XTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "YTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ZTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_ColorTileId",
                table: "NewAxes",
                column: "ColorTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_XTileId",
                table: "NewAxes",
                column: "XTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_YTileId",
                table: "NewAxes",
                column: "YTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_ZTileId",
                table: "NewAxes",
                column: "ZTileId");

            // Cascade applies to every role. Deleting a tile removes all its X, Y, Z and colour
            // axes, and through the cascade on the MinAxis and MaxAxis links, their axis signals
            // too.
            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_ColorTileId",
                table: "NewAxes",
                column: "ColorTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_XTileId",
                table: "NewAxes",
                column: "XTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_YTileId",
                table: "NewAxes",
                column: "YTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_ZTileId",
                table: "NewAxes",
                column: "ZTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback mirrors Up in reverse. The foreign keys and indexes go before the columns
            // they reference, for the same dependency reason.
            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_ColorTileId",
                table: "NewAxes");

            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_XTileId",
                table: "NewAxes");

            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_YTileId",
                table: "NewAxes");

            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_ZTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_ColorTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_XTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_YTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_ZTileId",
                table: "NewAxes");

            // On rollback, the role links and the Indexed and Relative flags are lost. Nothing
            // records which tile or role an axis had.
            migrationBuilder.DropColumn(
                name: "ColorTileId",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "Indexed",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "Relative",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "XTileId",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "YTileId",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "ZTileId",
                table: "NewAxes");

            // TileId comes back as non-null, so every existing row takes the default value given
            // here. No row gets back the tile it pointed to before Up ran.
            migrationBuilder.AddColumn<string>(
                name: "TileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // The index is created before the foreign key, which matches the state that Up started
            // from.
            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_TileId",
                table: "NewAxes",
                column: "TileId");

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_TileId",
                table: "NewAxes",
                column: "TileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
