/*
 * Migration on the NewAxes table: Up renames the old axis position column to Position, fills
 * existing nulls with 0 and makes it a required integer. Down drops Position and re-adds the old
 * column as nullable.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class FixAxisPosition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming the old column keeps any stored axis positions.
            migrationBuilder.RenameColumn(
                name: "Positon",
                table: "NewAxes",
                newName: "Position");

            // NOT NULL needs a value for existing rows that hold null, hence 0.
            migrationBuilder.Sql("UPDATE \"NewAxes\" SET \"Position\" = 0 WHERE \"Position\" IS NULL;");
            // The column default of 0 also covers later inserts that give no value.
            migrationBuilder.AlterColumn<int>(
                name: "Position",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping, rather than renaming back, discards every stored Position value.
            migrationBuilder.DropColumn(
                name: "Position",
                table: "NewAxes");

            // The re-added column is nullable as before Up, and every row starts with null.
            migrationBuilder.AddColumn<int>(
                name: "Positon",
                table: "NewAxes",
                type: "INTEGER",
                nullable: true);
        }
    }
}
