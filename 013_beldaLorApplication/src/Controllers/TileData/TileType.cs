/*
 * Names the chart kinds a tile can take. StringEnumConverter makes Json.NET read and write each
 * kind by member name rather than by number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Application.Controllers.TileData
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TileType
    {
        Barchart,
        Bulletchart,
        Gauge,
        Piechart,
        Linechart,
        Scatterchart,
        Table,
        Histogram,
        Heatmap,
        Grid
    }
}
