/*
 * Entity Framework Core migration that adds a nullable text column FullName to the
 * NewSignalGroupItems table when applied, and drops it when reverted.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddFullNameToFiles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows need no default and read null until a value is written.
            migrationBuilder.AddColumn<string>(
                name: "FullName",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting deletes every FullName value stored since Up ran.
            migrationBuilder.DropColumn(
                name: "FullName",
                table: "NewSignalGroupItems");
        }
    }
}
