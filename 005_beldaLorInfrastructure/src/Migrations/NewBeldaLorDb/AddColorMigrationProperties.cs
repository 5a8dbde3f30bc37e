/*
 * Changes the NewColors table. Up removes the default of 19 from Palette and adds three required
 * floating-point columns, CmR, CmG and CmB. Down drops those columns and restores the Palette
 * default, undoing Up in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddColorMigrationProperties : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the default changes here; the type and nullability stay the same, so an insert
            // that omits Palette no longer gets 19.
            migrationBuilder.AlterColumn<int>(
                name: "Palette",
                table: "NewColors",
                type: "INTEGER",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 19);

            // Because the column is non-null, every row already in the table is given the 0.0
            // default.
            migrationBuilder.AddColumn<double>(
                name: "CmB",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "CmG",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "CmR",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CmB",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "CmG",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "CmR",
                table: "NewColors");

            // This puts back the default of 19 that Up removed.
            migrationBuilder.AlterColumn<int>(
                name: "Palette",
                table: "NewColors",
                type: "INTEGER",
                nullable: false,
                defaultValue: 19,
                oldClrType: typeof(int),
                oldType: "INTEGER");
        }
    }
}
