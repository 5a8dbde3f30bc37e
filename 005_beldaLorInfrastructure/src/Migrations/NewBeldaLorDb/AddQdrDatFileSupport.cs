/*
 * Migration that lets each NewSignalGroupItems row point to a parent row in the same table; Up
 * adds the nullable column, its index and a self-referencing foreign key, and Down removes them in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddQdrDatFileSupport : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table stay valid with no parent.
            migrationBuilder.AddColumn<string>(
                name: "Signal_ParentId",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);

            // Index on the parent column speeds finding a row's children.
            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems",
                column: "Signal_ParentId");

            // Cascade: deleting a row also deletes rows whose Signal_ParentId holds its Id, then
            // their children in turn.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems",
                column: "Signal_ParentId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first, since it depends on the column dropped last.
            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_Signal_ParentId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "Signal_ParentId",
                table: "NewSignalGroupItems");
        }
    }
}
