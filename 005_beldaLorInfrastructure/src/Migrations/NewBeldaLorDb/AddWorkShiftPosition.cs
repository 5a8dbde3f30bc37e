/*
 * Adds a required integer Position column to NewWorkShifts and removes it on rollback, matching
 * the WorkShift.Position mapping in the model snapshot.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddWorkShiftPosition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of 0 is required: SQLite cannot add a NOT NULL column to a table that
            // already has rows without one.
            migrationBuilder.AddColumn<int>(
                name: "Position",
                table: "NewWorkShifts",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back loses any stored positions, and reapplying Up resets them all to 0.
            migrationBuilder.DropColumn(
                name: "Position",
                table: "NewWorkShifts");
        }
    }
}
