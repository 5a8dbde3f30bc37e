/*
 * Renames the foreign key column on NewFilters from SignalId to SignalGroupItemId while it keeps
 * pointing at NewSignalGroupItems.Id. Up drops the constraint, renames the column and its index,
 * then recreates the constraint under the new name. Down repeats the same steps in the same order
 * to restore the old names.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class ChangeFilterSignalToSignalGroupItem : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped first so that no foreign key refers to the column while it
            // is renamed.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_SignalId",
                table: "NewFilters");

            // A rename keeps the stored values, so each filter stays linked to the same signal
            // group item row.
            migrationBuilder.RenameColumn(
                name: "SignalId",
                table: "NewFilters",
                newName: "SignalGroupItemId");

            // The index name is changed to match the renamed column.
            migrationBuilder.RenameIndex(
                name: "IX_NewFilters_SignalId",
                table: "NewFilters",
                newName: "IX_NewFilters_SignalGroupItemId");

            // With cascade delete, removing a signal group item also deletes the filters that
            // reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_SignalGroupItemId",
                table: "NewFilters",
                column: "SignalGroupItemId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped again before the column is renamed back.
            migrationBuilder.DropForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_SignalGroupItemId",
                table: "NewFilters");

            migrationBuilder.RenameColumn(
                name: "SignalGroupItemId",
                table: "NewFilters",
                newName: "SignalId");

            migrationBuilder.RenameIndex(
                name: "IX_NewFilters_SignalGroupItemId",
                table: "NewFilters",
                newName: "IX_NewFilters_SignalId");

            // Only the names differ from Up; the principal table, principal column and cascade
            // rule are unchanged.
            migrationBuilder.AddForeignKey(
                name: "FK_NewFilters_NewSignalGroupItems_SignalId",
                table: "NewFilters",
                column: "SignalId",
                principalTable: "NewSignalGroupItems",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
