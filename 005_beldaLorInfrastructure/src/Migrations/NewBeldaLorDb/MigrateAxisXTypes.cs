/*
 * Entity Framework Core migration that fills in the XType, Relative and Order columns of NewAxes
 * rows. The values come from each axis's AxisDiscriminator and AxisType and from the NewTiles row
 * it belongs to. Reverting it changes no data.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class MigrateAxisXTypes : Migration
    {
        /// <summary>
        /// Up runs one raw SQL statement and changes no schema, so the three target columns must
        /// already exist or the statement fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The first matching CASE branch wins. Discriminator 0 with AxisType 0 gives XType 0
            // and Relative 0, and with AxisType 1 gives 0 and 1. AxisType 2 on a tile whose XType
            // is 1 gives 1 and 0. Discriminators 1 to 3 give XType 3 and Relative 0. Everything
            // else gives 0 and 0, for example AxisType 2 on a tile with XType 2. Order is copied
            // from the tile's ShowInSequentialOrder. EXISTS limits the update to axes whose TileId
            // matches a tile, so other axes keep their values.
            migrationBuilder.Sql(@"
                with XTypeUpdate as (
                    select na.`Id`,
                           case when na.`AxisDiscriminator` = 0 and na.`AxisType` = 0
                                then 0
                                when na.`AxisDiscriminator` = 0 and na.`AxisType` = 1
                                then 0
                                when na.`AxisDiscriminator` = 0 and na.`AxisType` = 2 and t.`XType` = 1
                                then 1
                                when na.`AxisDiscriminator` = 0
                                then 0
                                when na.`AxisDiscriminator` = 1
                                then 3
                                when na.`AxisDiscriminator` = 2
                                then 3
                                when na.`AxisDiscriminator` = 3
                                then 3
                                else 0
                            end as `XType`,
                           case when na.`AxisDiscriminator` = 0 and na.`AxisType` = 0
                                then 0
                                when na.`AxisDiscriminator` = 0 and na.`AxisType` = 1
                                then 1
                                when na.`AxisDiscriminator` = 0 and na.`AxisType` = 2 and t.`XType` = 1
                                then 0
                                when na.`AxisDiscriminator` = 0
                                then 0
                                when na.`AxisDiscriminator` = 1
                                then 0
                                when na.`AxisDiscriminator` = 2
                                then 0
                                when na.`AxisDiscriminator` = 3
                                then 0
                                else 0
                            end as `Relative`,
                            t.`ShowInSequentialOrder` as `Order`
                      from NewAxes na,
                           NewTiles t
                     where na.`TileId` = t.`Id`
                    )
                    update NewAxes
                            set `XType` = (select d.`XType` from XTypeUpdate d where d.`Id` = NewAxes.`Id`),
                            `Relative` = (select d.`Relative` from XTypeUpdate d where d.`Id` = NewAxes.`Id`),
                            `Order` = (select d.`Order` from XTypeUpdate d where d.`Id` = NewAxes.`Id`)
                     where exists (select 1 from XTypeUpdate d where d.`Id` = NewAxes.`Id`);
            ");
        }

        /// <summary>
        /// Down is empty, so rolling back leaves the written XType, Relative and Order values in
        /// place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
