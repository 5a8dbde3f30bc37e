/*
 * Schema change that lets filter sets be stored as snapshots tied to a dashboard. Up adds a
 * nullable DashboardStateId column to Filters, creates the DashboardStates table linked to
 * Dashboards, indexes both foreign-key columns, and then links Filters to DashboardStates. Down
 * undoes these steps in reverse dependency order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class AddedDashboardState : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so existing filter rows stay valid: they get null and belong to no state.
            migrationBuilder.AddColumn<int>(
                name: "DashboardStateId",
                table: "Filters",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "DashboardStates",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DashboardId = table.Column<int>(nullable: false),
                    CreatedAt = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DashboardStates", x => x.Id);
                    // Deleting a dashboard removes its states, and through the Filters key below,
                    // the filters of those states too.
                    table.ForeignKey(
                        name: "FK_DashboardStates_Dashboards_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "Dashboards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Filters_DashboardStateId",
                table: "Filters",
                column: "DashboardStateId");

            migrationBuilder.CreateIndex(
                name: "IX_DashboardStates_DashboardId",
                table: "DashboardStates",
                column: "DashboardId");

            // Added last because the DashboardStates principal table must exist first; deleting a
            // state deletes its filters.
            migrationBuilder.AddForeignKey(
                name: "FK_Filters_DashboardStates_DashboardStateId",
                table: "Filters",
                column: "DashboardStateId",
                principalTable: "DashboardStates",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped before the table, because this constraint refers to DashboardStates.
            migrationBuilder.DropForeignKey(
                name: "FK_Filters_DashboardStates_DashboardStateId",
                table: "Filters");

            migrationBuilder.DropTable(
                name: "DashboardStates");

            migrationBuilder.DropIndex(
                name: "IX_Filters_DashboardStateId",
                table: "Filters");

            // The column is removed only after its index, which depends on it.
            migrationBuilder.DropColumn(
                name: "DashboardStateId",
                table: "Filters");
        }
    }
}
