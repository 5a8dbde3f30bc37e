/*
 * Replaces two text columns on NewTiles, ColorLimits and ValueColors, with a separate
 * NewColorZones table whose rows each belong to one axis in NewAxes. Up drops the columns, then
 * creates the table with its foreign key to NewAxes and an index on AxisId. Down drops the table
 * and re-adds both columns as nullable text. No values are copied in either direction, so the
 * re-added columns start out empty.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddColorZones : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ColorLimits",
                table: "NewTiles");

            migrationBuilder.DropColumn(
                name: "ValueColors",
                table: "NewTiles");

            migrationBuilder.CreateTable(
                name: "NewColorZones",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    ColorCode = table.Column<string>(type: "TEXT", nullable: false),
                    ColorId = table.Column<string>(type: "TEXT", nullable: true),
                    Category = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<double>(type: "REAL", nullable: false),
                    AxisId = table.Column<string>(type: "TEXT", nullable: false),
                    Position = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewColorZones", x => x.Id);
                    // With the cascade rule, deleting an axis row also deletes that axis's color
                    // zones in the database.
                    table.ForeignKey(
                        name: "FK_NewColorZones_NewAxes_AxisId",
                        column: x => x.AxisId,
                        principalTable: "NewAxes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Serves lookups and cascade deletes by AxisId. It matches the AxisId index declared
            // for ColorZone in the target model.
            migrationBuilder.CreateIndex(
                name: "IX_NewColorZones_AxisId",
                table: "NewColorZones",
                column: "AxisId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "NewColorZones");

            // Nullable, so existing tile rows need no default value when the column comes back.
            migrationBuilder.AddColumn<string>(
                name: "ColorLimits",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ValueColors",
                table: "NewTiles",
                type: "TEXT",
                nullable: true);
        }
    }
}
