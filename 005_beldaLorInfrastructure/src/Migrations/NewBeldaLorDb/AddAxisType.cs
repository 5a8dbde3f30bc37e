/*
 * Moves the database between two shapes of the axis tables. Up turns each tile signal's single
 * axis reference into four nullable references (color, X, Y and Z) and reworks the axes table's
 * columns. Down undoes those steps in reverse order. Migration tooling runs Up when applying and
 * Down when reverting, and the paired designer class records the model that results from Up.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AddAxisType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old constraint is named after AxisId, so it is dropped before that column is
            // renamed; it is recreated under the ZAxisId name at the end of Up.
            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_AxisId",
                table: "NewTileSignals");

            // Dropping Indexed discards its stored values, and Down brings the column back with
            // every row set to false.
            migrationBuilder.DropColumn(
                name: "Indexed",
                table: "NewAxes");

            // Renaming keeps each existing single-axis link, so a tile signal's former axis
            // becomes its Z axis reference.
            migrationBuilder.RenameColumn(
                name: "AxisId",
                table: "NewTileSignals",
                newName: "ZAxisId");

            migrationBuilder.RenameIndex(
                name: "IX_NewTileSignals_AxisId",
                table: "NewTileSignals",
                newName: "IX_NewTileSignals_ZAxisId");

            // Renaming leaves the stored values of Relative unchanged, and from then on they are
            // read as AxisType, which the model maps as an int.
            migrationBuilder.RenameColumn(
                name: "Relative",
                table: "NewAxes",
                newName: "AxisType");

            // The three new reference columns are nullable, so existing rows start with null and
            // the SetNull delete rule below can clear them.
            migrationBuilder.AddColumn<string>(
                name: "ColorAxisId",
                table: "NewTileSignals",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "XAxisId",
                table: "NewTileSignals",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "YAxisId",
                table: "NewTileSignals",
                type: "TEXT",
                nullable: true);

            // Each new reference column gets its own index, like the one ZAxisId took over through
            // the rename.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_ColorAxisId",
                table: "NewTileSignals",
                column: "ColorAxisId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_XAxisId",
                table: "NewTileSignals",
                column: "XAxisId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_YAxisId",
                table: "NewTileSignals",
                column: "YAxisId");

            // With SetNull, deleting an axis clears the reference in the matching tile signals
            // instead of deleting those rows.
            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_ColorAxisId",
                table: "NewTileSignals",
                column: "ColorAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_XAxisId",
                table: "NewTileSignals",
                column: "XAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_YAxisId",
                table: "NewTileSignals",
                column: "YAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_ZAxisId",
                table: "NewTileSignals",
                column: "ZAxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <summary>
        /// The ColorAxisId, XAxisId and YAxisId references are lost here, and only ZAxisId
        /// survives, under its old name AxisId.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Constraints are removed first, then indexes, then columns, because each later step
            // removes something an earlier object depends on.
            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_ColorAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_XAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_YAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignals_NewAxes_ZAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignals_ColorAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignals_XAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropIndex(
                name: "IX_NewTileSignals_YAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropColumn(
                name: "ColorAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropColumn(
                name: "XAxisId",
                table: "NewTileSignals");

            migrationBuilder.DropColumn(
                name: "YAxisId",
                table: "NewTileSignals");

            // The column and its index are renamed back first, so the AxisId constraint added at
            // the end of Down finds the name it expects.
            migrationBuilder.RenameColumn(
                name: "ZAxisId",
                table: "NewTileSignals",
                newName: "AxisId");

            migrationBuilder.RenameIndex(
                name: "IX_NewTileSignals_ZAxisId",
                table: "NewTileSignals",
                newName: "IX_NewTileSignals_AxisId");

            migrationBuilder.RenameColumn(
                name: "AxisType",
                table: "NewAxes",
                newName: "Relative");

            // A default is required because Indexed is non-nullable and existing rows need a
            // value, so every row gets false rather than the value Up dropped.
            migrationBuilder.AddColumn<bool>(
                name: "Indexed",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignals_NewAxes_AxisId",
                table: "NewTileSignals",
                column: "AxisId",
                principalTable: "NewAxes",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }
    }
}
