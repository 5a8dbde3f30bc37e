/*
 * Holds pie chart tile data, which is one keyed series of PiechartPoint values with an optional
 * count, and a builder whose only member is a category limit of 10.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Application.Controllers.TileData
{
    public class PiechartBuilder : TileDataBuilder
    {
        private const int _categoryLimit = 10;
    }

    public class PiechartData : TileData
    {
        public PiechartSeries Series;

        public int? Count;
    }

    public class PiechartSeries
    {
        public string Key;

        public IList<PiechartPoint> Data;
    }
}
