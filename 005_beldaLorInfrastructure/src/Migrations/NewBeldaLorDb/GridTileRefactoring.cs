/*
 * Migrates tile data with raw SQL against the NewTiles, NewTileSignalGroupItems and NewAxes
 * tables. Tiles with discriminator 10 point to a discriminator 3 tile through GridTileId, and
 * their signal group items take the Position of that tile's item for the same SignalGroupItemId.
 * Afterwards, the discriminator 3 tile's items of discriminator 1 and its axes of discriminator 1,
 * 2 or 3 are deleted. Down is empty, so reverting leaves the data as Up changed it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class GridTileRefactoring : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The update must run before the deletes, because the positions are read from
            // discriminator 3 items that the first delete removes. For example, an item with
            // SignalGroupItemId 7 on a discriminator 10 tile whose GridTileId is 5 takes the
            // Position of tile 5's item 7. The EXISTS filter leaves unmatched items unchanged
            // instead of setting them to NULL. Each target row must match at most one CTE row, or
            // the scalar subquery fails.
            migrationBuilder.Sql(@"
                with PreparedGridTile as  (
                select 
                   	ntsgi.`TileId`,
                   	ntsgi.`Id`,
                   	ntsgi.`Position`,
                   	ntsgi.`SignalGroupItemId`
                from 
                    NewTiles nt,
                    NewTileSignalGroupItems ntsgi
                where
                      ntsgi.`TileId` = nt.`Id`
                  and nt.`TileDiscriminator` = 3
                ), TileSignalGroupItemPosition as(
                select 
                   	  ntsgi.`TileId`,
                   	  ntsgi.`Id`,
                   	  nt.`GridTileId`,
                   	  pgt.`Position`                
                from
                      NewTiles nt,
                      NewTileSignalGroupItems ntsgi,
                      PreparedGridTile pgt
                where
                      ntsgi.`TileId` = nt.`Id`
                  and nt.`TileDiscriminator` = 10
                  and pgt.`TileId` = nt.`GridTileId`
                  and ntsgi.`SignalGroupItemId` = pgt.`SignalGroupItemId`
                )
               update NewTileSignalGroupItems
                  set Position = (select tsgip.`Position` from TileSignalGroupItemPosition tsgip where tsgip.`Id` = NewTileSignalGroupItems.`Id`)      
                where exists (
                       select 1
                         from TileSignalGroupItemPosition tsgip
                        where tsgip.`TileId` = NewTileSignalGroupItems.`TileId`
                          and tsgip.`Id` = NewTileSignalGroupItems.`Id`);
                
                delete from NewTileSignalGroupItems
                      where Id in (
                       select 		
                              ntsgi.`Id`	
                         from 
                              NewTiles nt,
                              NewTileSignalGroupItems ntsgi
                        where ntsgi.`TileId` = nt.`Id`
                          and nt.`TileDiscriminator` = 3
                          and ntsgi.`TileSignalGroupItemDiscriminator` = 1);
                
                delete from NewAxes
                      where Id in (
                       select 		
                              na.`Id`		
                         from 
                              NewTiles nt,
                              NewAxes na
                        where na.`TileId` = nt.`Id`
                          and nt.`TileDiscriminator` = 3
                          and na.`AxisDiscriminator` in (1, 2, 3));                
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
