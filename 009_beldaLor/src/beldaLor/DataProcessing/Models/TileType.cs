/*
 * Tile display kinds; System.Text.Json serializes them by member name, so renaming a member
 * changes stored JSON.
 */
using System.Text.Json.Serialization;

namespace beldaLor.DataProcessing.Models
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum TileType
    {
        Barchart = 0,
        Bulletchart = 1,
        Gauge = 2,
        Piechart = 3,
        Linechart = 4,
        Scatterchart = 5,
        Table = 6,
        Histogram = 7,
        Heatmap = 8,
        Grid = 9,
    }
}
