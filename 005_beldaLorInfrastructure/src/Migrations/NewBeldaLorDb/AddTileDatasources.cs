/*
 * Entity Framework Core migration that adds a nullable integer IdentStyle column to
 * NewTileSignalGroupItems and creates a NewTileDatasources table linking rows of NewTiles to rows
 * of NewSignalGroupItems. Up makes the column, then the table with its keys, then one index per
 * foreign key column. Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddTileDatasources : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table take null and need no default value.
            migrationBuilder.AddColumn<int>(
                name: "IdentStyle",
                table: "NewTileSignalGroupItems",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "NewTileDatasources",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DatasourceId = table.Column<string>(type: "TEXT", nullable: false),
                    TileId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key, so one tile can link to the same signal group item in
                    // more than one row.
                    table.PrimaryKey("PK_NewTileDatasources", x => x.Id);
                    // DatasourceId points at NewSignalGroupItems; with cascade, deleting that item
                    // also deletes every link row that uses it.
                    table.ForeignKey(
                        name: "FK_NewTileDatasources_NewSignalGroupItems_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // With cascade, deleting a tile also deletes all its link rows.
                    table.ForeignKey(
                        name: "FK_NewTileDatasources_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Speeds up finding the link rows for one signal group item.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileDatasources_DatasourceId",
                table: "NewTileDatasources",
                column: "DatasourceId");

            // Speeds up finding the link rows for one tile.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileDatasources_TileId",
                table: "NewTileDatasources",
                column: "TileId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "NewTileDatasources");

            migrationBuilder.DropColumn(
                name: "IdentStyle",
                table: "NewTileSignalGroupItems");
        }
    }
}
