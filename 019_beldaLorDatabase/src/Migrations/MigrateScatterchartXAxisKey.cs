/*
 * Moves scatterchart x-axis series between two foreign keys with raw SQL, keeping
 * ScatterchartTiles.XAxisKey and Series.XScatterchartId in step. Up turns a key match into a
 * Series link. Down rebuilds each key from that link and then restores the plain ScatterchartId
 * link. The target model marks XScatterchartId unique, so at most one series per tile may carry
 * it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class MigrateScatterchartXAxisKey : Migration
    {
        /// <summary>
        /// For each tile, picks the series on that tile whose Key equals the tile's XAxisKey, and
        /// skips tiles whose key is '_'. When several series match, only the highest Id moves,
        /// which keeps XScatterchartId unique. Example: tile 7 with key 'temp' and matching series
        /// 12 and 15 moves only 15 (XScatterchartId 7, ScatterchartId null), and 12 stays an
        /// ordinary series.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Move Series to XScatterchartId
            migrationBuilder.Sql(@"
                with TargetSeries as (
                    select max(s.Id) as Id,
                           s.ScatterchartId
                      from Series s,
                           ScatterchartTiles st 
                     where s.ScatterchartId = st.Id 
                       and st.XAxisKey = s.Key 
                       and st.XAxisKey != '_'
                       group by s.ScatterchartId
                )
                update Series 
                   set XScatterchartId = (
                        select ts.ScatterchartId 
                          from TargetSeries ts
                         where ts.Id = Series.Id
                   ),
                   ScatterchartId = null
                where exists(
                    select 1
                      from TargetSeries ts
                     where ts.Id = Series.Id
                );
            ");
        }

        /// <summary>
        /// The three statements must run in this order. The first two read XScatterchartId to set
        /// each tile's XAxisKey to its x-series Key, or to '_' when it has none, and only the third
        /// clears it. If the third ran first, every tile would get '_'.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Move XScatterchartId back to ScatterchartTiles
            migrationBuilder.Sql(@"
                with TargetSeries as (
                    select s.Id,
                           s.XScatterchartId,
                           s.Key as XAxisKey
                      from Series s,
                           ScatterchartTiles st 
                     where s.XScatterchartId = st.Id
                )
                update ScatterchartTiles 
                   set XAxisKey = (
                        select ts.XAxisKey 
                          from TargetSeries ts
                         where ts.XScatterchartId = ScatterchartTiles.Id
                   )
                where exists(
                    select 1
                      from TargetSeries ts
                     where ts.XScatterchartId = ScatterchartTiles.Id
                );

                with TargetSeries as (
                    select s.Id,
                           s.XScatterchartId,
                           s.Key as XAxisKey
                      from Series s,
                           ScatterchartTiles st 
                     where s.XScatterchartId = st.Id
                )
                update ScatterchartTiles 
                   set XAxisKey = '_'
                where not exists(
                    select 1
                      from TargetSeries ts
                     where ts.XScatterchartId = ScatterchartTiles.Id
                );

                with TargetSeries as (
                    select s.Id,
                           s.XScatterchartId,
                           s.Key as XAxisKey
                      from Series s,
                           ScatterchartTiles st 
                     where s.XScatterchartId = st.Id
                )
                update Series 
                   set ScatterchartId = (
                        select ts.XScatterchartId 
                          from TargetSeries ts
                         where ts.Id = Series.Id
                   ),
                   XScatterchartId = null
                where exists(
                    select 1
                      from TargetSeries ts
                     where ts.Id = Series.Id
                );
            ");
        }
    }
}
