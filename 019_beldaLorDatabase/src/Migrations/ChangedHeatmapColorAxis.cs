/*
 * Moves a heatmap tile's scale and colour settings between its Axis row and six columns on
 * HeatmapTiles. Up adds the columns and then copies each tile's Axis values into them. Down
 * rebuilds Axis rows from the columns and only then drops them. The designer half of this partial
 * class holds the resulting model, including these six HeatmapTile properties.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class ChangedHeatmapColorAxis : Migration
    {
        /// <summary>
        /// The columns must exist before the SQL runs, because the update writes to them. Axis rows
        /// are only read, not deleted, so they stay in the table after Up.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable with default false, so existing rows get a value when the column is
            // added. A tile with no Axis row keeps false here and in ColorScaleAuto.
            migrationBuilder.AddColumn<bool>(
                name: "ColorAuto",
                table: "HeatmapTiles",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "ColorFrom",
                table: "HeatmapTiles",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "ColorScaleAuto",
                table: "HeatmapTiles",
                nullable: false,
                defaultValue: false);

            // Nullable like Axis.ScaleFrom and ScaleTo, so a null scale bound copies over as null.
            migrationBuilder.AddColumn<double>(
                name: "ColorScaleFrom",
                table: "HeatmapTiles",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "ColorScaleTo",
                table: "HeatmapTiles",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ColorTo",
                table: "HeatmapTiles",
                nullable: true);

            // The Axis scale fields land in the Color-prefixed scale columns: ScaleAuto goes to
            // ColorScaleAuto, ScaleFrom to ColorScaleFrom and ScaleTo to ColorScaleTo, while the
            // colour fields keep their names. The exists clause limits the update to tiles that
            // have an Axis row. For example, tile 7 with an Axis row whose HeatmapId is 7,
            // ScaleAuto true, ScaleFrom 0 and ScaleTo 100 ends with ColorScaleAuto true,
            // ColorScaleFrom 0 and ColorScaleTo 100. A tile with no Axis row is skipped and keeps
            // false and nulls.
            migrationBuilder.Sql(@"
                with HeatmapAxis as (
                    select ht.Id,
                           a.ScaleAuto,
                           a.ScaleFrom,
                           a.ScaleTo,
                           a.ColorAuto,
                           a.ColorFrom,
                           a.ColorTo
                      from HeatmapTiles ht,
                           Axis a
                     where a.HeatmapId = ht.Id
                 )
                 update HeatmapTiles 
                    set ColorScaleAuto = (
                            select ha.ScaleAuto
                              from HeatmapAxis ha 
                            where ha.Id = HeatmapTiles.Id
                        ),
                        ColorScaleFrom = (
                            select ha.ScaleFrom
                              from HeatmapAxis ha 
                            where ha.Id = HeatmapTiles.Id
                        ),
                        ColorScaleTo = (
                            select ha.ScaleTo
                              from HeatmapAxis ha 
                            where ha.Id = HeatmapTiles.Id
                        ),
                        ColorAuto = (
                            select ha.ColorAuto
                              from HeatmapAxis ha 
                            where ha.Id = HeatmapTiles.Id
                        ),
                        ColorFrom = (
                            select ha.ColorFrom
                              from HeatmapAxis ha 
                            where ha.Id = HeatmapTiles.Id
                        ),
                        ColorTo = (
                            select ha.ColorTo
                              from HeatmapAxis ha 
                            where ha.Id = HeatmapTiles.Id
                        )
                  where exists(
                    select 1
                      from HeatmapAxis ha 
                     where ha.Id = HeatmapTiles.Id
                  );
            ");
        }

        /// <summary>
        /// Reverses Up so that the settings live only in Axis. Existing Axis rows are never
        /// updated. A tile that kept its Axis row therefore goes back to the values that row held,
        /// and any later change to the tile's own columns is lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This must run before the columns are dropped, because it reads them. The insert names
            // the Axis columns it fills: HeatmapId, the three scale fields, the three colour fields,
            // Type and Name. Every heatmap tile that has no Axis row gets one new Axis row; tiles whose
            // Axis rows were left in place by Up get none. Type and Name are fixed literals for every row.
            migrationBuilder.Sql(@"
                with HeatmapAxis as (
                    select ht.Id HeatmapId,
                           ht.ColorScaleAuto ScaleAuto,
                           ht.ColorScaleFrom ScaleFrom,
                           ht.ColorScaleTo ScaleTo,
                           ht.ColorAuto,
                           ht.ColorFrom,
                           ht.ColorTo,
                           'individual' Type,
                           'Vector' Name
                      from HeatmapTiles ht
                     where not exists(
                        select 1
                          from Axis a
                         where a.HeatmapId = ht.Id
                     )
                 )
                 insert into Axis (HeatmapId, ScaleAuto, ScaleFrom, ScaleTo, ColorAuto, ColorFrom, ColorTo, Type, Name)
                 select HeatmapId,
                        ScaleAuto,
                        ScaleFrom,
                        ScaleTo,
                        ColorAuto,
                        ColorFrom,
                        ColorTo,
                        Type,
                        Name
                  from HeatmapAxis;
            ");

            // These drops discard the tile columns only after the insert above has copied them for
            // tiles without an Axis row. The six drops have no required order among themselves.
            migrationBuilder.DropColumn(
                name: "ColorAuto",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorFrom",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorScaleAuto",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorScaleFrom",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorScaleTo",
                table: "HeatmapTiles");

            migrationBuilder.DropColumn(
                name: "ColorTo",
                table: "HeatmapTiles");
        }
    }
}
