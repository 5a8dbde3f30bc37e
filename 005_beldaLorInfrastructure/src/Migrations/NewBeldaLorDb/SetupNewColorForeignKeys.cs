/*
 * Moves color references from text codes to foreign keys into NewColors. Up first gives every zone
 * without a ColorId a Palette 19 color built from its ColorCode. It then drops the ColorCode
 * columns from three tables and the CmR, CmG and CmB columns from NewColors, makes
 * NewColorZones.ColorId required, and adds an index and a SetNull foreign key on ColorId for each
 * of the three tables. Down reverses the schema steps in the opposite order, but the restored
 * columns come back empty or zero and the colors Up inserted stay.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class SetupNewColorForeignKeys : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A zone still without ColorId gets the custom (Palette 19) color of its ColorCode,
            // '#c8c8c8' for an empty code, as MigrateOldColorScheme gave every zone; a color that
            // does not exist yet is added. This reads ColorCode, so it runs before the drop.
            migrationBuilder.Sql(@"
                insert into NewColors (Id, Code, Palette, Position, CmR, CmG, CmB)
                select lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' ||
                             substr('89ab', abs(random()) % 4 + 1, 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6))),
                       z.Code, 19, 0, 0, 0, 0
                  from (select distinct coalesce(nullif(lower(ColorCode), ''), '#c8c8c8') as Code from NewColorZones where ColorId is null) z
                 where not exists (select 1 from NewColors c where c.Code = z.Code and c.Palette = 19);

                update NewColorZones
                   set ColorId = (select c.Id from NewColors c
                                   where c.Code = coalesce(nullif(lower(NewColorZones.ColorCode), ''), '#c8c8c8') and c.Palette = 19)
                 where ColorId is null;");

            // The three ColorCode drops come after the SQL step, which is the last reader of the
            // zone codes; the item tables get no backfill, so their rows keep whatever ColorId
            // they already had.
            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ColorCode",
                table: "NewColorZones");

            // Dropping CmB, CmG and CmR discards their values, including the zeros the SQL step
            // wrote for newly inserted colors.
            migrationBuilder.DropColumn(
                name: "CmB",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "CmG",
                table: "NewColors");

            migrationBuilder.DropColumn(
                name: "CmR",
                table: "NewColors");

            // Every zone has a color by now (first step), so the empty default fills no row.
            migrationBuilder.AlterColumn<string>(
                name: "ColorId",
                table: "NewColorZones",
                type: "TEXT",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true);

            // Each referencing table gets an index on ColorId before its foreign key is added
            // below.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignalGroupItems_ColorId",
                table: "NewTileSignalGroupItems",
                column: "ColorId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_ColorId",
                table: "NewSignalGroupItems",
                column: "ColorId");

            migrationBuilder.CreateIndex(
                name: "IX_NewColorZones_ColorId",
                table: "NewColorZones",
                column: "ColorId");

            // Each foreign key points ColorId at NewColors.Id and is added only after the backfill
            // and the NOT NULL change above.
            migrationBuilder.AddForeignKey(
                name: "FK_NewColorZones_NewColors_ColorId",
                table: "NewColorZones",
                column: "ColorId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            // When a color is deleted, signal group items that reference it have their ColorId set
            // to null rather than being deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_NewSignalGroupItems_NewColors_ColorId",
                table: "NewSignalGroupItems",
                column: "ColorId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_NewTileSignalGroupItems_NewColors_ColorId",
                table: "NewTileSignalGroupItems",
                column: "ColorId",
                principalTable: "NewColors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs Up's steps backwards, so the foreign keys go first, before the indexes and
            // columns they rely on.
            migrationBuilder.DropForeignKey(
                name: "FK_NewColorZones_NewColors_ColorId",
                table: "NewColorZones");

            migrationBuilder.DropForeignKey(
                name: "FK_NewSignalGroupItems_NewColors_ColorId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropForeignKey(
                name: "FK_NewTileSignalGroupItems_NewColors_ColorId",
                table: "NewTileSignalGroupItems");

            // The indexes are dropped only after the keys that used them are gone.
            migrationBuilder.DropIndex(
                name: "IX_NewTileSignalGroupItems_ColorId",
                table: "NewTileSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewSignalGroupItems_ColorId",
                table: "NewSignalGroupItems");

            migrationBuilder.DropIndex(
                name: "IX_NewColorZones_ColorId",
                table: "NewColorZones");

            // The restored item ColorCode columns are nullable and hold no data; nothing rebuilds
            // codes from ColorId.
            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewTileSignalGroupItems",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewSignalGroupItems",
                type: "TEXT",
                nullable: true);

            // ColorId goes back to nullable, but every zone keeps the color Up assigned.
            migrationBuilder.AlterColumn<string>(
                name: "ColorId",
                table: "NewColorZones",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT");

            // Existing zones get an empty ColorCode. If a zone's ColorId were null when Up ran
            // again, the SQL step would map that empty code to '#c8c8c8' and reuse or create that
            // Palette 19 color.
            migrationBuilder.AddColumn<string>(
                name: "ColorCode",
                table: "NewColorZones",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // The color channels return as 0.0 in every row; values from before Up are not
            // recovered.
            migrationBuilder.AddColumn<double>(
                name: "CmB",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);

            // The green channel is restored the same way, with 0.0 in every existing row.
            migrationBuilder.AddColumn<double>(
                name: "CmG",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);

            // The red channel is restored last, also with 0.0 in every existing row.
            migrationBuilder.AddColumn<double>(
                name: "CmR",
                table: "NewColors",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);
        }
    }
}
