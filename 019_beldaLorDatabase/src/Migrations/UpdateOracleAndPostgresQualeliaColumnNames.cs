/*
 * Renames ten fixed column keys in stored rows so that each key matches the spelling used by its
 * database kind, and restores the old spelling on rollback. Up sends one SQL batch of six updates.
 * For Oracle connections the keys become upper-case names with an I_ prefix, and for Postgres
 * connections they become all lower-case. The updates cover Series.Key, DatasourceColumns.Key and
 * TableTiles.OrderByKey. A row is chosen by following it through its tile and datasource to a
 * connection and testing that connection's Type, so rows under any other connection type are left
 * untouched. Down sends the mirror batch, and BuildTargetModel describes the entity model as it
 * stands once this migration is applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Database;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to BeldaLorDbContext, so EF applies it only to
    /// databases managed through that context. The Migration attribute gives the id string that EF
    /// sorts by to decide where this step runs among the context's migrations, and that id is what
    /// gets recorded in the migrations history table once Up succeeds. Renaming the class does not
    /// change the id, but changing the id string makes EF treat it as a different, unapplied
    /// migration.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210310122820_UpdateOracleAndPostgresQualeliaColumnNames")]
    public class UpdateOracleAndPostgresQualeliaColumnNames : Migration
    {
        /// <summary>
        /// Up changes no tables or columns, only key values inside existing rows. The batch runs
        /// the Oracle updates for series, datasource columns and table tiles, then the same three
        /// for Postgres. The two halves touch disjoint rows because each filters on a single
        /// connection Type. Each statement reads only the key column of the table it updates, so
        /// the six statements give the same result in any order. For example, _SegmentNr becomes
        /// I_SEGMENTNR under an Oracle connection and _segmentnr under a Postgres one. Running Up a
        /// second time finds no Oracle key left to rename, because the I_ names are not in the
        /// source list.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A Series row carries sixteen nullable foreign keys, one per tile kind and role.
            // TileSeries left-joins every one of them, and coalesce keeps the TileId of the first
            // non-null join in the listed order. So a series with BarchartId 5 and TableId 9 takes
            // the tile of BarchartTiles row 5. A series whose keys are all null gets a null TileId
            // and is dropped by the inner join to Tiles, and so is a series whose tile has a null
            // DatasourceId. Each update picks rows by matching Id with exists, and its else branch
            // hands back the current key unchanged.
            migrationBuilder.Sql(@"
                -- Update «Oracle» database related series.
                with TileSeries as (
                    select s.Id, 
                           s.Key,
                           s.Name,
                           coalesce(
                               t1.TileId, t2.TileId, t3.TileId, t4.TileId, t5.TileId, 
                               t6.TileId, t7.TileId, t8.TileId, t9.TileId, t10.TileId, 
                               t11.TileId, t12.TileId, t13.TileId, t14.TileId, t15.TileId,
							   t16.TileId
                           ) TileId
                      from Series s
                      left join BarchartTiles t1 on s.BarchartId = t1.Id
                      left join BulletchartTiles t2 on s.BulletchartId = t2.Id
                      left join BarchartTiles t3 on s.CategorizedBarchartId = t3.Id
                      left join HistogramTiles t4 on s.CategorizedHistogramId = t4.Id
                      left join PiechartTiles t5 on s.CategorizedPiechartId = t5.Id
                      left join GaugeTiles t6 on s.GaugeId = t6.Id
                      left join GridTile t7 on s.GridId = t7.Id
                      left join HeatmapTiles t8 on s.HeatmapId = t8.Id
                      left join HistogramTiles t9 on s.HistogramId = t9.Id
                      left join HeatmapTiles t10 on s.LegendedHeatmapId = t10.Id
                      left join LinechartTiles t11 on s.LegendedLinechartId = t11.Id
                      left join LinechartTiles t12 on s.LinechartId = t12.Id
					  left join LinechartTiles t13 on s.ReferencedLinechartId = t13.Id
                      left join PiechartTiles t14 on s.PiechartId = t14.Id
                      left join ScatterchartTiles t15 on s.ScatterchartId = t15.Id
                      left join TableTiles t16 on s.TableId = t16.Id
                ), TargetSeries as (
                    select s.Id,
                           s.Key,
                           dcn.Type DatasourceType
                      from TileSeries s,
                           Tiles t,
                           Datasources d,
                           DatasourceConnections dcn
                     where s.TileId = t.Id
                       and t.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Oracle'
                       and s.Key in (
                           '_TimeStamp', '_FileId', '_FileName', '_Complete', '_ErrorOnExtract', 
                           '_Average', '_SegmentNr', '_ChannelNr', '_Segments', '_Interval'
                       )
                )
                update Series 
                   set Key = 
                  case 
                       when Key = '_TimeStamp' then 'I_TIMESTAMP' 
                       when Key = '_FileId' then 'I_FILEID'
                       when Key = '_FileName' then 'I_FILENAME'
                       when Key = '_Complete' then 'I_COMPLETE'
                       when Key = '_ErrorOnExtract' then 'I_ERRORONEXTRACT'
                       when Key = '_Average' then 'I_AVERAGE'
                       when Key = '_SegmentNr' then 'I_SEGMENTNR'
                       when Key = '_ChannelNr' then 'I_CHANNELNR'
                       when Key = '_Segments' then 'I_SEGMENTS'
                       when Key = '_Interval' then 'I_INTERVAL'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetSeries ts 
                     where ts.Id = Series.Id
                 );

                -- Update «Oracle» database related datasource columns.
                with TargetDatasourceColumns as (
                    select dc.Id, 
                           dc.Key,
                           dcn.Type DatasourceType
                      from DatasourceColumns dc,
                           Datasources d,
                           DatasourceConnections dcn
                     where dc.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Oracle'
                       and dc.Key in (
                           '_TimeStamp', '_FileId', '_FileName', '_Complete', '_ErrorOnExtract', 
                           '_Average', '_SegmentNr', '_ChannelNr', '_Segments', '_Interval'
                       )
                )
                update DatasourceColumns 
                   set Key = 
                  case 
                       when Key = '_TimeStamp' then 'I_TIMESTAMP' 
                       when Key = '_FileId' then 'I_FILEID'
                       when Key = '_FileName' then 'I_FILENAME'
                       when Key = '_Complete' then 'I_COMPLETE'
                       when Key = '_ErrorOnExtract' then 'I_ERRORONEXTRACT'
                       when Key = '_Average' then 'I_AVERAGE'
                       when Key = '_SegmentNr' then 'I_SEGMENTNR'
                       when Key = '_ChannelNr' then 'I_CHANNELNR'
                       when Key = '_Segments' then 'I_SEGMENTS'
                       when Key = '_Interval' then 'I_INTERVAL'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetDatasourceColumns tdc 
                     where tdc.Id = DatasourceColumns.Id
                 );

                -- Update «Oracle» database related table tiles.
                with TargetTableTiles as (
                    select tt.Id, 
                           tt.OrderByKey,
                           dcn.Type DatasourceType
                      from TableTiles tt,
                           Tiles t,							
                           Datasources d,
                           DatasourceConnections dcn
                     where tt.TileId = t.Id
                       and t.DatasourceId = d.Id						
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Oracle'
                       and tt.OrderByKey in (
                           '_TimeStamp', '_FileId', '_FileName', '_Complete', '_ErrorOnExtract', 
                           '_Average', '_SegmentNr', '_ChannelNr', '_Segments', '_Interval'
                       )
                )
                update TableTiles 
                   set OrderByKey = 
                  case 
                       when OrderByKey = '_TimeStamp' then 'I_TIMESTAMP' 
                       when OrderByKey = '_FileId' then 'I_FILEID'
                       when OrderByKey = '_FileName' then 'I_FILENAME'
                       when OrderByKey = '_Complete' then 'I_COMPLETE'
                       when OrderByKey = '_ErrorOnExtract' then 'I_ERRORONEXTRACT'
                       when OrderByKey = '_Average' then 'I_AVERAGE'
                       when OrderByKey = '_SegmentNr' then 'I_SEGMENTNR'
                       when OrderByKey = '_ChannelNr' then 'I_CHANNELNR'
                       when OrderByKey = '_Segments' then 'I_SEGMENTS'
                       when OrderByKey = '_Interval' then 'I_INTERVAL'
                       else OrderByKey
                   end 
                 where exists (
                    select 1 
                      from TargetTableTiles ttt 
                     where ttt.Id = TableTiles.Id
                 );
				 
                -- Update «Postgres» database related series.
                with TileSeries as (
                    select s.Id, 
                           s.Key,
                           s.Name,
                           coalesce(
                               t1.TileId, t2.TileId, t3.TileId, t4.TileId, t5.TileId, 
                               t6.TileId, t7.TileId, t8.TileId, t9.TileId, t10.TileId, 
                               t11.TileId, t12.TileId, t13.TileId, t14.TileId, t15.TileId,
							   t16.TileId
                           ) TileId
                      from Series s
                      left join BarchartTiles t1 on s.BarchartId = t1.Id
                      left join BulletchartTiles t2 on s.BulletchartId = t2.Id
                      left join BarchartTiles t3 on s.CategorizedBarchartId = t3.Id
                      left join HistogramTiles t4 on s.CategorizedHistogramId = t4.Id
                      left join PiechartTiles t5 on s.CategorizedPiechartId = t5.Id
                      left join GaugeTiles t6 on s.GaugeId = t6.Id
                      left join GridTile t7 on s.GridId = t7.Id
                      left join HeatmapTiles t8 on s.HeatmapId = t8.Id
                      left join HistogramTiles t9 on s.HistogramId = t9.Id
                      left join HeatmapTiles t10 on s.LegendedHeatmapId = t10.Id
                      left join LinechartTiles t11 on s.LegendedLinechartId = t11.Id
                      left join LinechartTiles t12 on s.LinechartId = t12.Id
					  left join LinechartTiles t13 on s.ReferencedLinechartId = t13.Id
                      left join PiechartTiles t14 on s.PiechartId = t14.Id
                      left join ScatterchartTiles t15 on s.ScatterchartId = t15.Id
                      left join TableTiles t16 on s.TableId = t16.Id
                ), TargetSeries as (
                    select s.Id,
                           s.Key,
                           dcn.Type DatasourceType
                      from TileSeries s,
                           Tiles t,
                           Datasources d,
                           DatasourceConnections dcn
                     where s.TileId = t.Id
                       and t.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Postgres'
                       and s.Key in (
                            '_TimeStamp', '_FileId', '_FileName', '_Complete', '_ErrorOnExtract', 
                            '_Average', '_SegmentNr', '_ChannelNr', '_Segments', '_Interval'
                       )
                )
                update Series 
                   set Key = 
                  case 
                       when Key = '_TimeStamp' then '_timestamp' 
                       when Key = '_FileId' then '_fileid'
                       when Key = '_FileName' then '_filename'
                       when Key = '_Complete' then '_complete'
                       when Key = '_ErrorOnExtract' then '_erroronextract'
                       when Key = '_Average' then '_average'
                       when Key = '_SegmentNr' then '_segmentnr'
                       when Key = '_ChannelNr' then '_channelnr'
                       when Key = '_Segments' then '_segments'
                       when Key = '_Interval' then '_interval'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetSeries ts 
                     where ts.Id = Series.Id
                 );

                -- Update «Postgres» database related datasource columns.
                with TargetDatasourceColumns as (
                    select dc.Id, 
                           dc.Key,
                           dcn.Type DatasourceType
                      from DatasourceColumns dc,
                           Datasources d,
                           DatasourceConnections dcn
                     where dc.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Postgres'
                       and dc.Key in (
                          '_TimeStamp', '_FileId', '_FileName', '_Complete', '_ErrorOnExtract', 
                          '_Average', '_SegmentNr', '_ChannelNr', '_Segments', '_Interval'
                       )
                )
                update DatasourceColumns 
                   set Key = 
                  case 
                       when Key = '_TimeStamp' then '_timestamp' 
                       when Key = '_FileId' then '_fileid'
                       when Key = '_FileName' then '_filename'
                       when Key = '_Complete' then '_complete'
                       when Key = '_ErrorOnExtract' then '_erroronextract'
                       when Key = '_Average' then '_average'
                       when Key = '_SegmentNr' then '_segmentnr'
                       when Key = '_ChannelNr' then '_channelnr'
                       when Key = '_Segments' then '_segments'
                       when Key = '_Interval' then '_interval'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetDatasourceColumns tdc 
                     where tdc.Id = DatasourceColumns.Id
                 );

                -- Update «Postgres» database related table tiles.
                with TargetTableTiles as (
                    select tt.Id, 
                           tt.OrderByKey,
                           dcn.Type DatasourceType
                      from TableTiles tt,
                           Tiles t,							
                           Datasources d,
                           DatasourceConnections dcn
                     where tt.TileId = t.Id
                       and t.DatasourceId = d.Id						
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Postgres'
                       and tt.OrderByKey in (
                           '_TimeStamp', '_FileId', '_FileName', '_Complete', '_ErrorOnExtract', 
                           '_Average', '_SegmentNr', '_ChannelNr', '_Segments', '_Interval'
                       )
                )
                update TableTiles 
                   set OrderByKey = 
                  case 
                       when OrderByKey = '_TimeStamp' then '_timestamp' 
                       when OrderByKey = '_FileId' then '_fileid'
                       when OrderByKey = '_FileName' then '_filename'
                       when OrderByKey = '_Complete' then '_complete'
                       when OrderByKey = '_ErrorOnExtract' then '_erroronextract'
                       when OrderByKey = '_Average' then '_average'
                       when OrderByKey = '_SegmentNr' then '_segmentnr'
                       when OrderByKey = '_ChannelNr' then '_channelnr'
                       when OrderByKey = '_Segments' then '_segments'
                       when OrderByKey = '_Interval' then '_interval'
                       else OrderByKey
                   end 
                 where exists (
                    select 1 
                      from TargetTableTiles ttt 
                     where ttt.Id = TableTiles.Id
                 );
            ");
        }

        /// <summary>
        /// Down reverses Up with the same three tables and the same two connection types, mapping
        /// each new spelling back to the mixed-case form. A Postgres round trip runs _TimeStamp to
        /// _timestamp and back to _TimeStamp, and an Oracle one runs _Interval to I_INTERVAL and
        /// back to _Interval. Down selects rows by their current spelling alone, so a key that was
        /// already lower-case or already used an I_ name before Up ran is also turned into the
        /// mixed-case form. The two cases cannot be told apart from the row.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The joins and the coalesce over the sixteen tile links are the same as in Up, so a
            // series is judged against the same tile, datasource and connection on the way back.
            // Only the in lists and the case branches change: the Oracle part looks for
            // I_TIMESTAMP and the other I_ names, and the Postgres part looks for the lower-case
            // names. Rows whose connection Type has changed since Up ran are judged by the Type
            // they have now.
            migrationBuilder.Sql(@"
                -- Update «Oracle» database related series.
                with TileSeries as (
                    select s.Id, 
                           s.Key,
                           s.Name,
                           coalesce(
                               t1.TileId, t2.TileId, t3.TileId, t4.TileId, t5.TileId, 
                               t6.TileId, t7.TileId, t8.TileId, t9.TileId, t10.TileId, 
                               t11.TileId, t12.TileId, t13.TileId, t14.TileId, t15.TileId,
							   t16.TileId
                           ) TileId
                      from Series s
                      left join BarchartTiles t1 on s.BarchartId = t1.Id
                      left join BulletchartTiles t2 on s.BulletchartId = t2.Id
                      left join BarchartTiles t3 on s.CategorizedBarchartId = t3.Id
                      left join HistogramTiles t4 on s.CategorizedHistogramId = t4.Id
                      left join PiechartTiles t5 on s.CategorizedPiechartId = t5.Id
                      left join GaugeTiles t6 on s.GaugeId = t6.Id
                      left join GridTile t7 on s.GridId = t7.Id
                      left join HeatmapTiles t8 on s.HeatmapId = t8.Id
                      left join HistogramTiles t9 on s.HistogramId = t9.Id
                      left join HeatmapTiles t10 on s.LegendedHeatmapId = t10.Id
                      left join LinechartTiles t11 on s.LegendedLinechartId = t11.Id
                      left join LinechartTiles t12 on s.LinechartId = t12.Id
					  left join LinechartTiles t13 on s.ReferencedLinechartId = t13.Id
                      left join PiechartTiles t14 on s.PiechartId = t14.Id
                      left join ScatterchartTiles t15 on s.ScatterchartId = t15.Id
                      left join TableTiles t16 on s.TableId = t16.Id
                ), TargetSeries as (
                    select s.Id,
                           s.Key,
                           dcn.Type DatasourceType
                      from TileSeries s,
                           Tiles t,
                           Datasources d,
                           DatasourceConnections dcn
                     where s.TileId = t.Id
                       and t.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Oracle'
                       and s.Key in (
                           'I_TIMESTAMP', 'I_FILEID', 'I_FILENAME', 'I_COMPLETE', 'I_ERRORONEXTRACT', 
                           'I_AVERAGE', 'I_SEGMENTNR', 'I_CHANNELNR', 'I_SEGMENTS', 'I_INTERVAL'
                       )
                )
                update Series 
                   set Key = 
                  case 
                       when Key = 'I_TIMESTAMP' then '_TimeStamp' 
                       when Key = 'I_FILEID' then '_FileId'
                       when Key = 'I_FILENAME' then '_FileName'
                       when Key = 'I_COMPLETE' then '_Complete'
                       when Key = 'I_ERRORONEXTRACT' then '_ErrorOnExtract'
                       when Key = 'I_AVERAGE' then '_Average'
                       when Key = 'I_SEGMENTNR' then '_SegmentNr'
                       when Key = 'I_CHANNELNR' then '_ChannelNr'
                       when Key = 'I_SEGMENTS' then '_Segments'
                       when Key = 'I_INTERVAL' then '_Interval'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetSeries ts 
                     where ts.Id = Series.Id
                 );

                -- Update «Oracle» database related datasource columns.
                with TargetDatasourceColumns as (
                    select dc.Id, 
                           dc.Key,
                           dcn.Type DatasourceType
                      from DatasourceColumns dc,
                           Datasources d,
                           DatasourceConnections dcn
                     where dc.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Oracle'
                       and dc.Key in (
                           'I_TIMESTAMP', 'I_FILEID', 'I_FILENAME', 'I_COMPLETE', 'I_ERRORONEXTRACT', 
                           'I_AVERAGE', 'I_SEGMENTNR', 'I_CHANNELNR', 'I_SEGMENTS', 'I_INTERVAL'
                       )
                )
                update DatasourceColumns 
                   set Key = 
                  case 
                       when Key = 'I_TIMESTAMP' then '_TimeStamp' 
                       when Key = 'I_FILEID' then '_FileId'
                       when Key = 'I_FILENAME' then '_FileName'
                       when Key = 'I_COMPLETE' then '_Complete'
                       when Key = 'I_ERRORONEXTRACT' then '_ErrorOnExtract'
                       when Key = 'I_AVERAGE' then '_Average'
                       when Key = 'I_SEGMENTNR' then '_SegmentNr'
                       when Key = 'I_CHANNELNR' then '_ChannelNr'
                       when Key = 'I_SEGMENTS' then '_Segments'
                       when Key = 'I_INTERVAL' then '_Interval'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetDatasourceColumns tdc 
                     where tdc.Id = DatasourceColumns.Id
                 );

                -- Update «Oracle» database related table tiles.
                with TargetTableTiles as (
                    select tt.Id, 
                           tt.OrderByKey,
                           dcn.Type DatasourceType
                      from TableTiles tt,
                           Tiles t,							
                           Datasources d,
                           DatasourceConnections dcn
                     where tt.TileId = t.Id
                       and t.DatasourceId = d.Id						
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Oracle'
                       and tt.OrderByKey in (
                           'I_TIMESTAMP', 'I_FILEID', 'I_FILENAME', 'I_COMPLETE', 'I_ERRORONEXTRACT', 
                           'I_AVERAGE', 'I_SEGMENTNR', 'I_CHANNELNR', 'I_SEGMENTS', 'I_INTERVAL'
                       )
                )
                update TableTiles 
                   set OrderByKey = 
                  case 
                       when OrderByKey = 'I_TIMESTAMP' then '_TimeStamp' 
                       when OrderByKey = 'I_FILEID' then '_FileId'
                       when OrderByKey = 'I_FILENAME' then '_FileName'
                       when OrderByKey = 'I_COMPLETE' then '_Complete'
                       when OrderByKey = 'I_ERRORONEXTRACT' then '_ErrorOnExtract'
                       when OrderByKey = 'I_AVERAGE' then '_Average'
                       when OrderByKey = 'I_SEGMENTNR' then '_SegmentNr'
                       when OrderByKey = 'I_CHANNELNR' then '_ChannelNr'
                       when OrderByKey = 'I_SEGMENTS' then '_Segments'
                       when OrderByKey = 'I_INTERVAL' then '_Interval'
                       else OrderByKey
                   end 
                 where exists (
                    select 1 
                      from TargetTableTiles ttt 
                     where ttt.Id = TableTiles.Id
                 );
				 

                -- Update «Postgres» database related series.
                with TileSeries as (
                    select s.Id, 
                           s.Key,
                           s.Name,
                           coalesce(
                               t1.TileId, t2.TileId, t3.TileId, t4.TileId, t5.TileId, 
                               t6.TileId, t7.TileId, t8.TileId, t9.TileId, t10.TileId, 
                               t11.TileId, t12.TileId, t13.TileId, t14.TileId, t15.TileId,
							   t16.TileId
                           ) TileId
                      from Series s
                      left join BarchartTiles t1 on s.BarchartId = t1.Id
                      left join BulletchartTiles t2 on s.BulletchartId = t2.Id
                      left join BarchartTiles t3 on s.CategorizedBarchartId = t3.Id
                      left join HistogramTiles t4 on s.CategorizedHistogramId = t4.Id
                      left join PiechartTiles t5 on s.CategorizedPiechartId = t5.Id
                      left join GaugeTiles t6 on s.GaugeId = t6.Id
                      left join GridTile t7 on s.GridId = t7.Id
                      left join HeatmapTiles t8 on s.HeatmapId = t8.Id
                      left join HistogramTiles t9 on s.HistogramId = t9.Id
                      left join HeatmapTiles t10 on s.LegendedHeatmapId = t10.Id
                      left join LinechartTiles t11 on s.LegendedLinechartId = t11.Id
                      left join LinechartTiles t12 on s.LinechartId = t12.Id
					  left join LinechartTiles t13 on s.ReferencedLinechartId = t13.Id
                      left join PiechartTiles t14 on s.PiechartId = t14.Id
                      left join ScatterchartTiles t15 on s.ScatterchartId = t15.Id
                      left join TableTiles t16 on s.TableId = t16.Id
                ), TargetSeries as (
                    select s.Id,
                           s.Key,
                           dcn.Type DatasourceType
                      from TileSeries s,
                           Tiles t,
                           Datasources d,
                           DatasourceConnections dcn
                     where s.TileId = t.Id
                       and t.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Postgres'
                       and s.Key in (
                            '_timestamp', '_fileid', '_filename', '_complete', '_erroronextract', 
                            '_average', '_segmentnr', '_channelnr', '_segments', '_interval'
                       )
                )
                update Series 
                   set Key = 
                  case 
                       when Key = '_timestamp' then '_TimeStamp' 
                       when Key = '_fileid' then '_FileId'
                       when Key = '_filename' then '_FileName'
                       when Key = '_complete' then '_Complete'
                       when Key = '_erroronextract' then '_ErrorOnExtract'
                       when Key = '_average' then '_Average'
                       when Key = '_segmentnr' then '_SegmentNr'
                       when Key = '_channelnr' then '_ChannelNr'
                       when Key = '_segments' then '_Segments'
                       when Key = '_interval' then '_Interval'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetSeries ts 
                     where ts.Id = Series.Id
                 );

                -- Update «Postgres» database related datasource columns.
                with TargetDatasourceColumns as (
                    select dc.Id, 
                           dc.Key,
                           dcn.Type DatasourceType
                      from DatasourceColumns dc,
                           Datasources d,
                           DatasourceConnections dcn
                     where dc.DatasourceId = d.Id
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Postgres'
                       and dc.Key in (
                          '_timestamp', '_fileid', '_filename', '_complete', '_erroronextract', 
                          '_average', '_segmentnr', '_channelnr', '_segments', '_interval'
                       )
                )
                update DatasourceColumns 
                   set Key = 
                  case 
                       when Key = '_timestamp' then '_TimeStamp' 
                       when Key = '_fileid' then '_FileId'
                       when Key = '_filename' then '_FileName'
                       when Key = '_complete' then '_Complete'
                       when Key = '_erroronextract' then '_ErrorOnExtract'
                       when Key = '_average' then '_Average'
                       when Key = '_segmentnr' then '_SegmentNr'
                       when Key = '_channelnr' then '_ChannelNr'
                       when Key = '_segments' then '_Segments'
                       when Key = '_interval' then '_Interval'
                       else Key
                   end 
                 where exists (
                    select 1 
                      from TargetDatasourceColumns tdc 
                     where tdc.Id = DatasourceColumns.Id
                 );

                -- Update «Postgres» database related table tiles.
                with TargetTableTiles as (
                    select tt.Id, 
                           tt.OrderByKey,
                           dcn.Type DatasourceType
                      from TableTiles tt,
                           Tiles t,							
                           Datasources d,
                           DatasourceConnections dcn
                     where tt.TileId = t.Id
                       and t.DatasourceId = d.Id						
                       and d.ConnectionId = dcn.Id
                       and dcn.Type = 'Postgres'
                       and tt.OrderByKey in (
                           '_timestamp', '_fileid', '_filename', '_complete', '_erroronextract', 
                           '_average', '_segmentnr', '_channelnr', '_segments', '_interval'
                       )
                )
                update TableTiles 
                   set OrderByKey = 
                  case 
                       when OrderByKey = '_timestamp' then '_TimeStamp' 
                       when OrderByKey = '_fileid' then '_FileId'
                       when OrderByKey = '_filename' then '_FileName'
                       when OrderByKey = '_complete' then '_Complete'
                       when OrderByKey = '_erroronextract' then '_ErrorOnExtract'
                       when OrderByKey = '_average' then '_Average'
                       when OrderByKey = '_segmentnr' then '_SegmentNr'
                       when OrderByKey = '_channelnr' then '_ChannelNr'
                       when OrderByKey = '_segments' then '_Segments'
                       when OrderByKey = '_interval' then '_Interval'
                       else OrderByKey
                   end 
                 where exists (
                    select 1 
                      from TargetTableTiles ttt 
                     where ttt.Id = TableTiles.Id
                 );
            ");
        }
        /// <summary>
        /// EF treats this model as the shape of the database once this migration has run, and
        /// compares it with the next migration's model when changes are computed. Entity types,
        /// navigations and foreign keys are all named by strings, so this description does not
        /// depend on the entity classes as they exist later. It includes the tables the SQL in Up
        /// and Down reads: Series, DatasourceColumns, TableTiles, the sixteen tile-link columns,
        /// Tiles, Datasources and DatasourceConnections.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records the Entity Framework Core product version string as model metadata. It adds
            // no table, column or constraint and is only read back as an annotation.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base claim type for roles, stored in AspNetRoleClaims with a required Discriminator
            // column. Table-per-hierarchy mapping puts this type and the derived RoleClaim into
            // the same table. The discriminator value is what tells EF which CLR type to build for
            // each row.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // ValueGeneratedOnAdd leaves the key to the database on insert, so new rows
                    // are saved without setting Id and EF reads the generated value back.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // The column is required because every row in the shared table must name its
                    // type. A row with a null discriminator could not be mapped to either claim
                    // type.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows written as the base type carry this string, while rows of the derived
                    // RoleClaim carry the value set further down. A query for the base type
                    // returns both kinds, and a query for RoleClaim returns only rows with that
                    // value.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Mirrors the role-claim hierarchy for users: AspNetUserClaims holds both this base
            // type and the derived UserClaim, and a required Discriminator tells them apart.
            // UserId is a plain int here, and its foreign key and index are added on the derived
            // type further down.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // External login records use a composite key of provider and provider key, so the same
            // provider key may appear under two providers but only once under one. UserId is
            // indexed because logins are looked up by their owner. The cascade set further down
            // removes a user's logins with the user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    b.HasKey("LoginProvider", "ProviderKey");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Tokens are keyed by user, provider and token name together. Each user can hold one
            // value per provider and name, and writing the same triple again has to update the row
            // rather than insert a second one.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row can point at a bar chart, heatmap, line chart or scatter chart tile
            // through four nullable foreign keys, each with its own index. Nothing in the model
            // requires exactly one of them to be set. Each link cascades on delete, so removing
            // any of those tiles removes the axes tied to it.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BarchartId");

                    b.Property<bool>("ColorAuto");

                    b.Property<string>("ColorFrom");

                    b.Property<string>("ColorTo");

                    b.Property<int?>("HeatmapId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<bool>("ScaleAuto");

                    b.Property<double?>("ScaleFrom");

                    b.Property<double?>("ScaleTo");

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // A bar chart tile is an extension row of a Tile. The unique index on TileId allows at
            // most one bar chart row per tile, which is what makes the relationship set further
            // down one-to-one. Its series attach through BarchartId for aggregated series and
            // CategorizedBarchartId for the single category series.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("CategoryLimit");

                    b.Property<int>("DisplayMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("SortMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    // The unique constraint stops a second BarchartTiles row for the same tile. An
                    // insert that repeats a TileId fails at the database rather than creating a
                    // duplicate.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Bullet chart extension of a Tile, unique per tile like the other tile kinds. Max and
            // Min are nullable doubles here, while a gauge's Max and Min are required doubles, so
            // code reading a bullet chart has to handle missing bounds.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<double?>("Max");

                    b.Property<double?>("Min");

                    b.Property<bool>("MostRecentValue");

                    b.Property<bool>("ScaleAuto");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BulletchartTiles");
                });

            // Colors form a two-level tree through the nullable ParentId. A row with a parent is
            // one of that parent's Shades, and deleting a parent color deletes its shades. No
            // unique index is declared on Position or PositionedId, so the schema alone does not
            // stop two rows from sharing a position.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<bool>("DefaultColor");

                    b.Property<bool>("Deletable");

                    b.Property<int?>("ParentId");

                    b.Property<int>("Position");

                    b.Property<int>("PositionedId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            // A dashboard's ParentId points at a Folder, not at another dashboard, and deleting
            // the folder deletes the dashboard. WorkShiftId is optional, and deleting the work
            // shift only clears it. From a dashboard the deletes run on through Tiles, the tile
            // kinds and their Series rows.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImagePath");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.Property<int?>("WorkShiftId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("WorkShiftId");

                    b.ToTable("Dashboards");
                });

            // Holds per-user refresh settings for a dashboard. The two foreign keys are indexed
            // separately and no unique index covers the pair, so the schema allows more than one
            // row for the same user and dashboard. Deleting either the dashboard or the user
            // removes the row.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // A saved dashboard state carries only its creation time and its dashboard. The
            // state's content lives in Filter rows that point back through DashboardStateId, and
            // those filters are deleted along with the state.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("DashboardId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("DashboardStates");
                });

            // A datasource belongs to exactly one connection through the required ConnectionId.
            // This is the d.ConnectionId = dcn.Id link the SQL follows to read the connection
            // Type. Deleting the connection deletes its datasources, and through them their
            // columns, permissions and event definitions. ReferenceDatasourceId optionally points
            // at another datasource, and deleting that one only clears the link.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ChannelHeader");

                    b.Property<int>("ConnectionId");

                    b.Property<string>("DatPathFrom");

                    b.Property<bool>("DatPathReplace");

                    b.Property<string>("DatPathTo");

                    b.Property<string>("Name");

                    b.Property<string>("PdfPathFrom");

                    b.Property<bool>("PdfPathReplace");

                    b.Property<string>("PdfPathTo");

                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The property name and the column name differ here: code uses
                    // StoredDatPassword, while the column is DatPassword. Raw SQL against
                    // Datasources has to use the column name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // A datasource column's Key is one of the three values the migration rewrites. The
            // required DatasourceId is the only path the SQL uses to reach the connection, and
            // deleting the datasource deletes its columns. Hidden, DecimalPlaces and Unit are
            // stored per column, and ColorId is a plain nullable int with no relationship declared
            // in this model.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<int?>("ColorId");

                    b.Property<int>("DatasourceId");

                    b.Property<int?>("DecimalPlaces");

                    b.Property<bool>("Hidden");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<string>("Unit");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("DatasourceColumns");
                });

            // A connection's required Type string is the value the SQL compares with 'Oracle' and
            // 'Postgres'. Because it cannot be null, every connection falls on one side of those
            // equality tests. Method is also required, while the port appears twice, as a required
            // Port and an optional CommonPort.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CommonPort");

                    b.Property<string>("ConnectionString");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // As with the datasource password, the property StoredPassword maps to a
                    // column named Password, so SQL written against DatasourceConnections has to
                    // use the column name.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Links datasources to PDC configurations through a surrogate Id rather than a
            // composite key. The same pair can therefore be stored twice unless application code
            // checks first. Deleting either side deletes the link row.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("PdcConfigurationId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("DatasourcePdcConfiguration");
                });

            // Grants a role access to a datasource, with a required Access string. Like the other
            // permission tables it uses its own Id key and separate indexes, so duplicate grants
            // for one role and datasource are not blocked by the schema.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("RoleId");

                    b.ToTable("DatasourceRolePermissions");
                });

            // Same structure as the role permission, keyed to a user instead of a role. Rows are
            // removed when either the datasource or the user is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("UserId");

                    b.ToTable("DatasourceUserPermissions");
                });

            // An event definition belongs to one datasource and names a series by key and by name,
            // with a required Type. Filters refer to event definitions as start and end events,
            // and deleting a definition only clears those filter references.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    b.Property<string>("Name");

                    b.Property<string>("SeriesKey");

                    b.Property<string>("SeriesName");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("EventDefs");
                });

            // Event types hang off a Tile through a required TileId, listed as the tile's
            // EventTypes, and are deleted with the tile. The index on TileId is not unique, so a
            // tile may have many event types.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId");

                    b.ToTable("EventTypes");
                });

            // A filter can belong to a dashboard, a saved dashboard state, a datasource, a tile or
            // a parent filter. Each of these links is a nullable key that cascades on delete, and
            // nothing in the model requires exactly one to be set. Operator is the only required
            // field, and the numeric, string, timestamp, work-shift and event fields are all
            // optional.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DashboardStateId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int?>("EndEventId");

                    b.Property<int?>("FileCount");

                    b.Property<bool>("IsRelative");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<double?>("NumEnd");

                    b.Property<string>("NumMultiEnd");

                    b.Property<double?>("NumMultiRangeEnd");

                    b.Property<string>("NumMultiStart");

                    b.Property<double?>("NumStart");

                    // Operator is the one field a filter cannot omit. Inserting a filter with a
                    // null Operator fails at the database, whatever value fields are filled.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DashboardStateId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders nest through ParentId, and deleting a folder deletes its child folders and
            // dashboards. For example, deleting a top folder removes its subfolders, their
            // dashboards, those dashboards' tiles, each tile's chart row and the series tied to
            // those rows.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImagePath");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Folders");
                });

            // The folder permission tables map to singular names, FolderRolePermission and
            // FolderUserPermission, unlike the plural DatasourceRolePermissions. SQL written by
            // hand must use these exact names.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("FolderId");

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.HasIndex("FolderId");

                    b.HasIndex("RoleId");

                    b.ToTable("FolderRolePermission");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("FolderId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("FolderId");

                    b.HasIndex("UserId");

                    b.ToTable("FolderUserPermission");
                });

            // Gauge extension of a Tile, unique per tile. Unlike the bullet chart, Max and Min are
            // required doubles, so every gauge row stores both bounds. Its single aggregated
            // series is attached through Series.GaugeId, which is also unique.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<double>("Max");

                    b.Property<double>("Min");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GaugeTiles");
                });

            // This table is named GridTile in the singular, and the SQL in Up and Down joins
            // GridTile t7 to match it. The unique TileId index makes it one grid per tile, and
            // grid series attach through Series.GridId, which is not unique.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GridTile");
                });

            // Grid items store a layout rectangle as X, Y, W and H integers along with a key,
            // name, aggregator, alignment and decimal places. GridId is nullable, and deleting the
            // grid deletes its items.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<string>("Align");

                    b.Property<int?>("DecimalPlaces");

                    b.Property<int?>("GridId");

                    b.Property<int>("H");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("GridId");

                    b.ToTable("GridTileItem");
                });

            // Heatmap extension of a Tile, unique per tile. Its main series uses HeatmapId, which
            // is unique, while legend series use LegendedHeatmapId, which is not, so a heatmap has
            // at most one main series but any number of legend series.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("HeatmapTiles");
                });

            // Histogram extension of a Tile, unique per tile. The range settings are nullable
            // alongside the RangeAuto flag. The aggregated series link HistogramId is unique,
            // while the categorized link CategorizedHistogramId is not.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<string>("CategoryMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("RangeAuto");

                    b.Property<int?>("RangeCount");

                    b.Property<double?>("RangeEnd");

                    b.Property<double?>("RangeStart");

                    b.Property<double?>("RangeStep");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("HistogramTiles");
                });

            // Line chart extension of a Tile, unique per tile. It receives series through three
            // separate keys: LinechartId for its series, LegendedLinechartId for legend series and
            // ReferencedLinechartId for reference series. None of the three is unique, and each
            // one cascades on delete.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("HideRepeatedTexts");

                    b.Property<bool>("LastFileSignals");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("OrderTrendMode");

                    b.Property<int>("PartLayout");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.Property<bool>("UseReferenceSignals");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // PDC configurations have no foreign keys of their own. They are reached only through
            // DatasourcePdcConfiguration rows, and deleting a configuration deletes those link
            // rows.
            modelBuilder.Entity("beldaLor.Database.Entities.PdcConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Comment");

                    b.Property<string>("LstPath");

                    b.Property<string>("Name");

                    b.Property<string>("PdoPath");

                    b.HasKey("Id");

                    b.ToTable("PdcConfigurations");
                });

            // Pie chart extension of a Tile, unique per tile. Both of its series links, PiechartId
            // and CategorizedPiechartId, are unique, so each pie chart has at most one aggregated
            // series and one category series.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("CategoryLimit");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("PiechartTiles");
                });

            // Roles map to AspNetRoles. NormalizedName carries a unique index named RoleNameIndex
            // and is limited to 256 characters. Description, DisplayName, Domain and Sid are extra
            // columns next to the standard Identity ones.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, this value is compared in the where clause of EF
                    // updates and deletes. If another writer has changed the stamp, no row matches
                    // and EF raises a concurrency exception instead of overwriting the other
                    // change.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Description");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>("Sid");

                    b.HasKey("Id");

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatter chart extension of a Tile, unique per tile. XAxisKey is stored as a plain
            // string, and series attach through ScatterchartId, which is not unique, so a scatter
            // chart can hold many series.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AbsoluteTime");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("OrderTrendMode");

                    b.Property<int>("TileId");

                    b.Property<string>("XAxisKey");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("ScatterchartTiles");
                });

            // A series row attaches to a tile kind through sixteen nullable foreign keys, matching
            // the sixteen left joins in the SQL. Seven of them have unique indexes: Bulletchart,
            // CategorizedBarchart, CategorizedPiechart, Gauge, Heatmap, Histogram and Piechart.
            // The other nine allow many series per tile. No constraint requires exactly one key to
            // be set, which is why the SQL picks the first non-null one.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<string>("AxisKey");

                    b.Property<int?>("BarchartId");

                    b.Property<int?>("BulletchartId");

                    b.Property<int?>("CategorizedBarchartId");

                    b.Property<int?>("CategorizedHistogramId");

                    b.Property<int?>("CategorizedPiechartId");

                    b.Property<string>("ColorCode");

                    b.Property<int?>("ColorId");

                    b.Property<int?>("GaugeId");

                    b.Property<int?>("GridId");

                    b.Property<int?>("HeatmapId");

                    b.Property<int?>("HistogramId");

                    b.Property<int?>("InitialColorId");

                    // Key is one of the three columns the migration rewrites, and it is where
                    // values such as _TimeStamp or I_TIMESTAMP live for series.
                    b.Property<string>("Key");

                    b.Property<int?>("LegendedHeatmapId");

                    b.Property<int?>("LegendedLinechartId");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<int?>("Ordinal");

                    b.Property<int?>("PiechartId");

                    b.Property<int?>("Precision");

                    b.Property<int?>("ReferencedLinechartId");

                    b.Property<int?>("ScatterchartId");

                    // TableId ties a series to a table tile as one of that table's Columns. The
                    // series key here is spelled the same way as the TableTiles.OrderByKey values
                    // the migration also rewrites.
                    b.Property<int?>("TableId");

                    // Type is the only required field on a series. Every link to a tile is
                    // optional, so a series can be stored without any tile.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // Unique indexes on a nullable column still allow many rows where the value is
                    // null. Only two series pointing at the same bullet chart collide.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedHistogramId");

                    b.HasIndex("CategorizedPiechartId")
                        .IsUnique();

                    b.HasIndex("GaugeId")
                        .IsUnique();

                    b.HasIndex("GridId");

                    b.HasIndex("HeatmapId")
                        .IsUnique();

                    b.HasIndex("HistogramId")
                        .IsUnique();

                    b.HasIndex("LegendedHeatmapId");

                    b.HasIndex("LegendedLinechartId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("PiechartId")
                        .IsUnique();

                    b.HasIndex("ReferencedLinechartId");

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            // A table tile's OrderByKey is the third value the migration rewrites. OrderDirection
            // and RowLimit are required ints. The table's columns are Series rows attached through
            // Series.TableId, and the unique TileId index makes it one table per tile.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<string>("CheckboxPosition");

                    b.Property<bool>("DirectPrint");

                    b.Property<bool>("DownloadableDat");

                    b.Property<bool>("DownloadableHdq");

                    b.Property<bool>("DownloadablePdf");

                    // OrderByKey is renamed only when the tile's datasource uses an Oracle or
                    // Postgres connection, using the same ten source keys as the Series and
                    // DatasourceColumns updates.
                    b.Property<string>("OrderByKey");

                    b.Property<int>("OrderDirection");

                    b.Property<int>("RowLimit");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // A tile sits on one dashboard through the required DashboardId, which cascades on
            // delete. Its DatasourceId is optional and is cleared when the datasource is deleted,
            // so a tile can be left with no datasource. The SQL in Up and Down then skips that
            // tile's series and table rows, because of its inner join to Datasources.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    b.Property<string>("ReadingMode")
                        .IsRequired();

                    b.Property<string>("Type");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // Users map to AspNetUsers with extra columns. Language and UnitSystem are required,
            // so inserts must set both. NormalizedUserName has a unique index named UserNameIndex,
            // while NormalizedEmail has a non-unique EmailIndex, so two accounts may share an
            // email but not a user name.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // As on roles, the concurrency stamp makes EF check that no other writer has
                    // saved the user since it was read before an update is allowed.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("DataEncoderOptions");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<bool>("EmailConfirmed");

                    b.Property<string>("Language")
                        .IsRequired();

                    b.Property<bool>("LockoutEnabled");

                    b.Property<DateTimeOffset?>("LockoutEnd");

                    b.Property<string>("NormalizedEmail")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedUserName")
                        .HasMaxLength(256);

                    b.Property<string>("PasswordHash");

                    b.Property<string>("PhoneNumber");

                    b.Property<bool>("PhoneNumberConfirmed");

                    b.Property<string>("SecurityStamp");

                    b.Property<string>("Sid");

                    b.Property<string>("Timezone");

                    b.Property<bool>("TwoFactorEnabled");

                    b.Property<string>("UnitSystem")
                        .IsRequired();

                    b.Property<string>("UserName")
                        .HasMaxLength(256);

                    b.HasKey("Id");

                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Links users to roles with a composite key of UserId and RoleId, so the same pair
            // cannot be stored twice. Only RoleId gets its own index, because UserId leads the key
            // and lookups by user can use the key's index.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shifts store StartTime and Duration as 64-bit integers along with a shift
            // count. Dashboards point at a shift optionally, and deleting the shift clears that
            // link.
            modelBuilder.Entity("beldaLor.Database.Entities.WorkShift", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("Duration");

                    b.Property<string>("Name");

                    b.Property<int>("NumberShifts");

                    b.Property<long>("StartTime");

                    b.HasKey("Id");

                    b.ToTable("WorkShifts");
                });

            // RoleClaim adds no columns of its own. It shares AspNetRoleClaims with the base type,
            // is told apart by the discriminator value RoleClaim, and adds the RoleId index that
            // backs its foreign key to Role.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim mirrors RoleClaim on AspNetUserClaims. It is identified by the
            // discriminator value UserClaim and adds a UserId index for its foreign key to User.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // The second pass over the entities declares relationships. A type named again here is
            // the same entity as above, and these calls only add foreign keys and delete rules to
            // it. Deleting a user deletes that user's external logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens are deleted with their user. The relationship has no navigation on either
            // side, only the UserId foreign key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the four chart kinds exposes its axes as a collection named Axes. All four
            // links cascade, so an axis is deleted when whichever chart it points to is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("Axes")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                        .WithMany("Axes")
                        .HasForeignKey("HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Axes")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Axes")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne together with the foreign key on BarchartTile makes this a one-to-one link
            // from the Tile's Barchart navigation. The unique index on TileId backs it in the
            // database, and deleting the tile deletes its bar chart row.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The self-reference has no navigation back to the parent, only the parent's Shades
            // collection. Deleting a color deletes its shades in turn.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color")
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The dashboard's Parent navigation leads to a Folder, which lists it under
            // Dashboards, and the dashboard is deleted with the folder.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull here means deleting a work shift keeps the dashboards that used it
                    // and clears their WorkShiftId.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Settings are reachable from both sides, as Dashboard.DashboardSettings and
            // User.DashboardSettings. Deleting either owner removes the row.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("DashboardSettings")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", "User")
                        .WithMany("DashboardSettings")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The connection lists its datasources under Datasources. Because of this cascade,
            // deleting a connection deletes its datasources and everything that cascades from
            // them.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The reference datasource link points a datasource at another datasource.
                    // Deleting the referenced one clears ReferenceDatasourceId on those pointing
                    // at it instead of deleting them.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Columns are the datasource's Columns collection and are deleted with it. This is the
            // link the DatasourceColumns update in Up and Down follows to reach the connection.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Role permissions are deleted when either the datasource or the role is deleted. The
            // Role side has no navigation back to these rows.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource")
                        .WithMany("RolePermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Passing null as the navigation name declares the link without a navigation from this
            // side. The rows are reached only through the datasource's UserPermissions collection.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", null)
                        .WithMany("UserPermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event definitions are the datasource's EventDefs and are deleted with it. Filters
            // that use a deleted definition keep their rows but lose the start or end reference.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filters have several cascading owners. A dashboard filter is deleted with its
            // dashboard, a state filter with its saved state, a tile-local filter with its tile,
            // and a sub-filter with its parent filter. The Datasource link has no inverse
            // collection on the datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.DashboardState", "DashboardState")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardStateId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Start and end event links use SetNull, so deleting an EventDef keeps the
                    // filter and only clears EndEventId or StartEventId.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Sub-filters nest under a parent filter through ParentId, so deleting a
                    // filter deletes its whole subtree.
                    b.HasOne("beldaLor.Database.Entities.Filter")
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Parent and Children form the folder tree, and a deleted folder takes its subfolders
            // with it.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder")
                        .WithMany("RolePermissions")
                        .HasForeignKey("FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", null)
                        .WithMany("UserPermissions")
                        .HasForeignKey("FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Grid items are the grid's Items and are deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The series links use WithMany for the nine non-unique keys and WithOne for the seven
            // unique ones. That lines up with the indexes declared above, where one-to-one roles
            // such as a gauge's aggregated series get unique indexes. Every link except
            // CategorizedHistogram cascades, so deleting any of these tile kinds deletes the
            // series tied to it.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No delete rule is set and there is no inverse navigation. EF Core's default
                    // for an optional relationship is ClientSetNull: EF clears
                    // CategorizedHistogramId on series it has loaded, while the database
                    // constraint itself does not cascade.
                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "CategorizedHistogram")
                        .WithMany()
                        .HasForeignKey("CategorizedHistogramId");

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "CategorizedPiechart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedPiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.GaugeTile", "Gauge")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "GaugeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Series")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                        .WithOne("Series")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithMany("LegendSeries")
                        .HasForeignKey("LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
                        .WithMany("LegendSeries")
                        .HasForeignKey("LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table tile's series are exposed as its Columns, and each one is deleted
                    // with its table tile.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Table tiles are the Tile's Table navigation, one-to-one through the unique TileId,
            // and are deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tiles are a dashboard's Tiles and are deleted with it. The Datasource link has no
            // inverse collection on the datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Clearing rather than deleting means tiles survive the loss of their
                    // datasource. Such tiles drop out of the migration's joins until a datasource
                    // is set again.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Role and User each expose the links as UserRoles, and a link row is deleted when
            // either side is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A role's Claims collection holds RoleClaim rows, which are deleted with the role.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A user's Claims collection holds UserClaim rows, which are deleted with the user.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
