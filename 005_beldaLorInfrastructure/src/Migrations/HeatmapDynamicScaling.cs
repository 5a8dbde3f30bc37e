using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class HeatmapDynamicScaling : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing series rows stay valid without a bound config.
            migrationBuilder.AddColumn<int>(
                name: "BoundConfigId",
                table: "Series",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "BoundConfigs",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ExactValue = table.Column<double>(nullable: true),
                    HeatmapScalingFromId = table.Column<int>(nullable: true),
                    HeatmapScalingToId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BoundConfigs", x => x.Id);
                    // Deleting a heatmap tile also deletes its bound configs, along both the lower
                    // and upper links.
                    table.ForeignKey(
                        name: "FK_BoundConfigs_HeatmapTiles_HeatmapScalingFromId",
                        column: x => x.HeatmapScalingFromId,
                        principalTable: "HeatmapTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_BoundConfigs_HeatmapTiles_HeatmapScalingToId",
                        column: x => x.HeatmapScalingToId,
                        principalTable: "HeatmapTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Series_BoundConfigId",
                table: "Series",
                column: "BoundConfigId");

            // The unique index allows each heatmap at most one lower-bound config. Rows with a
            // null heatmap id do not collide, so many such rows can exist.
            migrationBuilder.CreateIndex(
                name: "IX_BoundConfigs_HeatmapScalingFromId",
                table: "BoundConfigs",
                column: "HeatmapScalingFromId",
                unique: true);

            // Same rule for the upper bound: at most one config per heatmap.
            migrationBuilder.CreateIndex(
                name: "IX_BoundConfigs_HeatmapScalingToId",
                table: "BoundConfigs",
                column: "HeatmapScalingToId",
                unique: true);

            // Restrict means a bound config cannot be deleted while any series still points to it.
            // Those series must be unlinked or removed first.
            migrationBuilder.AddForeignKey(
                name: "FK_Series_BoundConfigs_BoundConfigId",
                table: "Series",
                column: "BoundConfigId",
                principalTable: "BoundConfigs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The series foreign key is dropped first because it references BoundConfigs, which
            // the next step removes.
            migrationBuilder.DropForeignKey(
                name: "FK_Series_BoundConfigs_BoundConfigId",
                table: "Series");

            migrationBuilder.DropTable(
                name: "BoundConfigs");

            // The index is dropped before the column because it covers BoundConfigId.
            migrationBuilder.DropIndex(
                name: "IX_Series_BoundConfigId",
                table: "Series");

            migrationBuilder.DropColumn(
                name: "BoundConfigId",
                table: "Series");
        }
    }
}
