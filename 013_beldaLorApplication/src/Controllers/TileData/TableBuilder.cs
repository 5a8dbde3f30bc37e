/*
 * Table tile builder with a private row limit of 100 and get-only Limit, DownloadableColumns and
 * Columns properties, which only a constructor or initializer can assign.
 */
using System.Collections.Generic;
using beldaLor.Domain.OldEntities;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
    

namespace beldaLor.Application.Controllers.TileData;

public class TableBuilder : TileDataBuilder
{
    private const int _rowLimit = 100;
    private int Limit { get; }
    private IList<string> DownloadableColumns { get; }
    private IList<Series> Columns { get; }
}
