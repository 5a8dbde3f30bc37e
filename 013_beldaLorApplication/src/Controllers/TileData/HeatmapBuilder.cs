/*
 * Heatmap tile builder on top of TileDataBuilder. It keeps a password cache and protected state
 * for subclasses: one vector key, a list of signal keys, nullable x, y and color ranges, legend
 * series and the heatmap tile settings.
 */
using System.Buffers.Text;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using beldaLor.Application.Controllers.AppSettings;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;

namespace beldaLor.Application.Controllers.TileData;

public class HeatmapBuilder : TileDataBuilder
{
    private readonly DatPasswordCache _datPasswordCache;
    protected string VectorKey;
    protected IList<string> SignalKeys;
    /// <summary>
    /// The three ranges use different bound types: X uses long, Y uses int and Color uses double,
    /// and each bound may be null.
    /// </summary>
    protected (long? min, long? max) XRange;
    protected (int? min, int? max) YRange;
    protected (double? min, double? max) ColorRange;
    protected IList<Series> LegendSeries;
    protected HeatmapTile HeatmapSettings;
}
