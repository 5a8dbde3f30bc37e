/*
 * Request and response types for tile data. QueryRequest carries one settings object per tile
 * kind, together with filters, virtual series, event data and download info, and AutoMapper maps
 * it onto QueryRequestModel. TileData and its LinechartData subclass hold per-axis ranges and line
 * chart results. The point classes carry chart values, and AxisData is an immutable axis range
 * with an optional unit.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using beldaLor.Application.Controllers.Downloads;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.Controllers.TileData;

public class QueryRequest
{
    public LinechartTile Linechart { get; set; }
    public Guid? DatasourceGuid { get; set; }

    /// <summary>
    /// Call this while building an AutoMapper profile. The map copies members onto
    /// QueryRequestModel by matching names.
    /// </summary>
    public static void ConfigureMapping(AutoMapper.Profile profile)
    {
        profile.CreateMap<QueryRequest, QueryRequestModel>();
    }

    public GaugeTile Gauge { get; set; }
    public XType? XType { get; set; }
    public BulletchartTile Bulletchart { get; set; }
    public string[] EventIds { get; set; }
    public int RasterWidth { get; set; }
    /// <summary>
    /// Because of [Required], model validation reports an error whenever Table is null, whatever
    /// tile Type the request names.
    /// </summary>
    [Required]
    public TableTile Table { get; set; }
    public HeatmapTile Heatmap { get; set; }
    public PiechartTile Piechart { get; set; }
    public string TimePeriodStoreName { get; set; }
    public ReadingMode ReadingMode { get; set; }
    public List<Filter> LocalFilters { get; set; }
    public List<Series> VirtualSeries { get; set; }
    public TileType Type { get; set; }
    public bool VirtualSeriesIncluded { get; set; }
    public int? DatasourceId { get; set; }
    public long[] EventTimestamps { get; set; }
    public DataLevel Level { get; set; }
    public HistogramTile Histogram { get; set; }
    public GridTile Grid { get; set; }
    public List<EventTypeDefinition> EventTypes { get; set; }
    public List<Filter> Filters { get; set; }
    public BarchartTile Barchart { get; set; }
    public ScatterchartTile Scatterchart { get; set; }
    public DownloadInfo DownloadInfo { get; set; }
}

/// <summary>
/// Base result type: each list holds one AxisData per axis for x, z, color or y.
/// </summary>
public class TileData
{
    public string ReferenceLegendValue { get; set; }
    public IList<AxisData> XAxisDatas { get; set; }
    public IList<AxisData> ZAxisDatas { get; set; }
    public IList<AxisData> ColorAxisDatas { get; set; }
    public IList<AxisData> YAxisDatas { get; set; }
}
/// <summary>
/// Because AxisData is a readonly struct, it is copied on assignment and cannot change after
/// construction; default(AxisData) has null Min, Max and Unit.
/// </summary>
public readonly struct AxisData
{
    /// <summary>
    /// Chains to the four-argument constructor, so an axis built this way has a null Unit.
    /// </summary>
    public AxisData(Guid axisId, double? min, double? max) : this(axisId, min, max, null)
    {
    }

    public AxisData(Guid axisId, double? min, double? max, string unit)
    {
        AxisId = axisId;
        Min = min;
        Max = max;
        Unit = unit;
    }  
    public double? Min { get; }
    public string Unit { get; }
    public double? Max { get; }
    public Guid AxisId { get; }
}

public class HeatmapPoint
{
    public long X;
    public double Y;
    public double Value;
}

public class PiechartPoint
{
    public string Name;
    public double Y;
}

public class CartesianPoint
{
    public double X;
    public double? Y;
    /// <summary>
    /// No initializer is given, so AggregateInfo stays null until it is set, and Y may also be
    /// null.
    /// </summary>
    public AggregateInfo AggregateInfo { get; set; }
}

/// <summary>
/// Fn and the y bounds are nullable, while XMin and XMax are plain doubles that read 0 when not
/// set.
/// </summary>
public class AggregateInfo
{
    public Function? Fn { get; set; }
    public double? YMax { get; set; }
    public double? YMin { get; set; }
    public double XMax { get; set; }
    public double XMin { get; set; }
}

public class ArearangePoint
{
    public long X;
    public double Low;
    public double High;
}

public class LabelPoint
{
    public long X;
    public string Title;
}

/// <summary>
/// Line chart result that adds areas, reference and limit areas, text channels, part borders, the x
/// extent and download data to the inherited axis lists.
/// </summary>
public class LinechartData : TileData
{
    public IList<LinechartArea> Areas;
    public IList<LinechartArea> ReferenceAreas;
    public IList<LinechartTextMarks> TextChannels;
    public IList<LinechartArea> LimitAreas;
    public IList<LinechartPart> PartBorders;
    public double XMin;
    public double XMax;
    public double[] MinXs;
    public double[] MaxXs;
    public string XUnit;
    public bool DownloadableParts;

    /// <summary>
    /// Newtonsoft writes this list through LongToStringConverter, whereas DownloadableTimestamps
    /// has no converter and uses the default output for long.
    /// </summary>
    [JsonConverter(typeof(LongToStringConverter))]
    public IList<long> DownloadableEventIds;
    public IList<long> DownloadableTimestamps;
    public int? Count;
}
