/*
 * Adds a DashboardStates table whose rows each belong to a dashboard and can own filters, and
 * removes it again on rollback. Up adds a nullable state key to Filters, creates the table,
 * indexes both keys, and then links Filters to it. Down undoes these steps in reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddedDashboardState : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so that existing filter rows stay valid with no state assigned.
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
                    // Deleting a dashboard deletes its states, and through the Filters key added
                    // below, their filters.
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

            // Runs only after CreateTable, because the key must reference an existing table.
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
            // The foreign key is dropped before the table it references.
            migrationBuilder.DropForeignKey(
                name: "FK_Filters_DashboardStates_DashboardStateId",
                table: "Filters");

            migrationBuilder.DropTable(
                name: "DashboardStates");

            migrationBuilder.DropIndex(
                name: "IX_Filters_DashboardStateId",
                table: "Filters");

            // The index on this column was dropped just above, so the column itself can now be
            // removed.
            migrationBuilder.DropColumn(
                name: "DashboardStateId",
                table: "Filters");
        }
    }
}
