/*
 * Adds an Extension TEXT column to the NewSignalGroupItems table when upgrading and removes it
 * when downgrading.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddFileRecords : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable even though the model requires Extension for FileRecord,
            // because all signal group item subtypes share this table and the other kinds leave it
            // empty.
            migrationBuilder.AddColumn<string>(
                name: "Extension",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored extension, and running Up again will not
            // restore those values.
            migrationBuilder.DropColumn(
                name: "Extension",
                table: "NewSignalGroupItems");
        }
    }
}
