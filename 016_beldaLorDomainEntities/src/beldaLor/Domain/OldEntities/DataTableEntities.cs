/*
 * Describes a table result column by its key, data type and numeric precision, and lists
 * time-grouping granularities that Json.NET writes as member names rather than integers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    public struct  TableResultColumn
    {
        public string Key;
        public DataType Type;
        public int Precision;
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum TimeGrouping
    {
        Automatic = 0,
        Year = 1,
        Quarter = 2,
        Month = 3,
        Week = 4,
        Day = 5,
        Hour = 6
    }
}
