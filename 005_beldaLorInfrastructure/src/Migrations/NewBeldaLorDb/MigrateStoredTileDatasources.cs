using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class MigrateStoredTileDatasources : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // insert old tile datasources into the NewTileDatasources table
            migrationBuilder.Sql(@"
                with TileDatasources as
                (
                    select nt.`Id` as `TileId`,
                           ntsgi.`ParentId` as `DatasourceId`
                      from NewTiles nt,
                           NewSignalGroupItems ntsgi
                     where ntsgi.`ParentId` is not null
                       and ntsgi.`SignalGroupItemDiscriminator` in (8, 15)
                       and nt.`DatasourceId` = ntsgi.`Id`
                ), TileDatasourcesNum as
                (
                    select ts.*,
                           row_number() over() as `rownum`
                      from TileDatasources ts
                ), TileDatasourcesGuids as
                (
                    select ds.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * ds.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `NewGuid`
                      from TileDatasourcesNum ds
                )
                insert into NewTileDatasources
                (
                    `Id`,
                    `TileId`,
                    `DatasourceId`
                )
                select a.`NewGuid`,
                       a.`TileId`,
                       a.`DatasourceId`
                  from TileDatasourcesGuids a
                 where not exists (
                    select 1
                      from NewTileDatasources b
                     where a.`TileId` = b.`TileId`
                       and a.`DatasourceId` = b.`DatasourceId`
                );
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
