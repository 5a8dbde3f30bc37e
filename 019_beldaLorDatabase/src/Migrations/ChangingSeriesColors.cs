/*
 * Rewrites the stored colour strings of chart series through a fixed table of old and new values,
 * as a reversible Entity Framework migration. Up replaces each listed old value with its paired
 * new value, and Down replaces the new value with the old one. Both steps skip series that have a
 * PiechartId or a HeatmapId set.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class ChangingSeriesColors : Migration
    {
        /// <summary>
        /// The listed old values are distinct, so each series matches at most one pair and gets one
        /// unambiguous new colour.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Color is a constant table built from VALUES with the default column names column1
            // and column2. The comma join keeps only the pairs whose OldColor exactly equals
            // Series.Color, so a stored value written with spaces would not match. The outer WHERE
            // limits the update to matched rows; without it, the correlated subquery would set
            // every other row's Color to null. For example, a line-chart series stored as
            // 'rgba(0,124,176,1)' becomes 'rgba(0,132,181,1)'.
            migrationBuilder.Sql(@"
                with Color as (
                    select x.column1 OldColor, 
		                   x.column2 NewColor		
	                  from (values 				
		                 ('rgba(0,124,176,1)','rgba(0,132,181,1)'),
		                 ('rgba(38,71,240,1)','rgba(64,76,203,1)'),
		                 ('rgba(185,0,178,1)','rgba(190,0,183,1)'),
		                 ('rgba(203,0,24,1)','rgba(196,0,38,1)'),
		                 ('rgba(225,88,0,1)','rgba(196,67,0,1)'),
		                 ('rgba(146,116,0,1)','rgba(153,121,0,1)'),
		                 ('rgba(0,119,0,1)','rgba(0,126,0,1)'),
		                 
		                 ('rgba(0,244,255,1)','rgba(101,230,255,1)'),
		                 ('rgba(187,173,255,1)','rgba(176,167,255,1)'),
		                 ('rgba(255,138,255,1)','rgba(255,116,255,1)'),
		                 ('rgba(255,117,139,1)','rgba(255,91,121,1)'),
		                 ('rgba(255,170,26,1)','rgba(255,164,65,1)'),
		                 ('rgba(254,208,0,1)','rgba(255,217,72,1)'),
		                 ('rgba(0,233,98,1)','rgba(89,226,93,1)')
		                    ) x   
                ),
                SeriesColors as (
                    select s.Id,
                           s.Color,
                           c.NewColor
                      from Color c, Series s
                     where s.Color = c.OldColor 
                       and s.PiechartId IS NULL 
                       and s.HeatmapId IS NULL
                )
                update Series
                   set Color = (select NewColor from SeriesColors where Id = Series.Id)
                 where Id in (select Id from SeriesColors);
            ");
        }

        /// <summary>
        /// The new values are distinct and none equals an old value, so matching on NewColor picks
        /// exactly one pair per series.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This uses the same pair table as Up, but matches Series.Color against NewColor and
            // writes OldColor back. The Id filter again stops unmatched rows from being set to
            // null.
            migrationBuilder.Sql(@"
                with Color as (
                    select x.column1 OldColor, 
		                   x.column2 NewColor		
	                  from (values 				
		                 ('rgba(0,124,176,1)','rgba(0,132,181,1)'),
		                 ('rgba(38,71,240,1)','rgba(64,76,203,1)'),
		                 ('rgba(185,0,178,1)','rgba(190,0,183,1)'),
		                 ('rgba(203,0,24,1)','rgba(196,0,38,1)'),
		                 ('rgba(225,88,0,1)','rgba(196,67,0,1)'),
		                 ('rgba(146,116,0,1)','rgba(153,121,0,1)'),
		                 ('rgba(0,119,0,1)','rgba(0,126,0,1)'),
		                 
		                 ('rgba(0,244,255,1)','rgba(101,230,255,1)'),
		                 ('rgba(187,173,255,1)','rgba(176,167,255,1)'),
		                 ('rgba(255,138,255,1)','rgba(255,116,255,1)'),
		                 ('rgba(255,117,139,1)','rgba(255,91,121,1)'),
		                 ('rgba(255,170,26,1)','rgba(255,164,65,1)'),
		                 ('rgba(254,208,0,1)','rgba(255,217,72,1)'),
		                 ('rgba(0,233,98,1)','rgba(89,226,93,1)')
		                    ) x   
                ),
                SeriesColors as (
                    select s.Id,
                           s.Color,
                           c.NewColor,
                           c.OldColor
                      from Color c, Series s
                     where s.Color = c.NewColor 
                       and s.PiechartId IS NULL 
                       and s.HeatmapId IS NULL
                )
                update Series
                   set Color = (select OldColor from SeriesColors where Id = Series.Id)
                 where Id in (select Id from SeriesColors);
            ");
        }
    }
}
