/*
 * Line chart tile builder on top of TileDataBuilder that holds per-build state. This state covers
 * the line chart settings and series keys, flags for the x mode and for part handling, the zoom
 * and split filters, and the extra, legend and limit series with their values. It also covers the
 * area and text-channel lists, the parts and part holes, and a sorted set of known borders.
 */
using System.Collections.Generic;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
using beldaLor.Domain.OldEntities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;

namespace beldaLor.Application.Controllers.TileData;

public class LinechartBuilder : TileDataBuilder
{
    /// <summary>
    /// Each border is a pair of long values, and the field is protected so subclasses can read and
    /// replace the list.
    /// </summary>
    protected List<(long, long)> DatFileBorders;
    private LinechartTile _linechartSettings;
    private List<string> _keys;
    private bool _absoluteX;
    private bool _indexedX;
    private bool _mixedParts;
    private bool _hasAverage;
    private bool _splitLastPart;
    private bool _hasExtraSeriesValues;
    private XType _xType;
    private Filter _zoomFilter;
    private Filter splitFilter;
    private IList<Series> _extraSeries;
    private IList<Series> _legendSeries;
    private IList<Series> _limitSeries;
    private IDictionary<string, string> _limitValues;
    private iddpfe _areaChart;
    private double _pixelsPerUnit;
    private List<LinechartArea> _areas;
    private List<LinechartArea> _referenceAreas;
    private List<LinechartArea> _limitAreas;
    private List<LinechartTextMarks> _textChannels;
    private List<LinechartPart> _parts;
    private List<LinechartPart> _partHoles;
    /// <summary>
    /// SortedSet keeps the borders in ascending order and silently ignores a value that is already
    /// present.
    /// </summary>
    private SortedSet<double> _knownBorders;
}
