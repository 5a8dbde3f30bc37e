/*
 * Scatter chart tile builder that keeps a set of keys and a dictionary giving each key its own y
 * minimum and maximum.
 */
using System.Collections.Generic;
using beldaLor.Domain.OldEntities;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;

namespace beldaLor.Application.Controllers.TileData;

public class ScatterchartBuilder : TileDataBuilder
{
    private ISet<string> _keySet;
    private Dictionary<string, (double yMin, double yMax)> _yRanges;
}
