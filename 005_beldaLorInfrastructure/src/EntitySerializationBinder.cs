/*
 * Converts between entity CLR types and short string ids for Json.NET's polymorphic type names.
 * When writing, BindToName turns a runtime type into the id stored in $type. When reading,
 * BindToType turns that id back into a type. Both methods scan the same table, so every type that
 * must round-trip needs exactly one entry. Assembly names are dropped on write and ignored on
 * read, so the JSON depends only on the ids in this table.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Serialization;

namespace beldaLor.Infrastructure;

public class EntitySerializationBinder : ISerializationBinder
{
    /// <summary>
    /// The ids are the persisted form of each type: changing an id makes JSON that was written with
    /// the old id bind to a different type, or fail to bind. The ids are not contiguous, and a new
    /// entry needs an id that no other entry uses, because BindToType returns the first value match
    /// it finds. Duplicate types cannot occur, since the initializer's Add throws on a repeated key
    /// when the binder is constructed. Base types such as Filter, Tile and SignalGroupItem have
    /// their own ids, separate from their subclasses.
    /// </summary>
    private readonly IReadOnlyDictionary<Type, string> EntityTypeMap = new Dictionary<Type, string>{
        { typeof(Domain.Entities.Filters.AndFilter), "0" },
        { typeof(Domain.Entities.Axes.Axis), "1" },
        { typeof(Domain.Entities.Tiles.BarTile), "3" },
        { typeof(Domain.Entities.SignalGroupItems.BoolConstant), "4" },
        { typeof(Domain.Entities.Filters.BoolEqFilter), "5" },
        { typeof(Domain.Entities.Tiles.BulletTile), "6" },
        { typeof(Domain.Entities.SignalGroupItems.Column), "7" },
        { typeof(Domain.Entities.Filters.CompositeFilter), "8" },
        { typeof(Domain.Entities.FolderItems.Dashboard), "9" },
        { typeof(Domain.Entities.Settings.DashboardSetting), "10" },
        { typeof(Domain.Entities.SignalGroupItems.Datasource), "11" },
        { typeof(Domain.Entities.SignalGroupItems.DatasourceConnection), "12" },
        { typeof(Domain.Entities.DatasourcePdcConfiguration), "13" },
        { typeof(Domain.Entities.Settings.DatDownloadSetting), "14" },
        { typeof(Domain.Entities.Filters.DateTimeBetweenFilter), "15" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileGroup), "16" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileMeasuringLocation), "17" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileModule), "18" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileSet), "19" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileSignal), "20" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileSignalGroup), "21" },
        { typeof(Domain.Entities.Settings.DownloadSetting), "22" },
        { typeof(Domain.Entities.Filters.EventFilter), "23" },
        { typeof(Domain.Entities.Filters.Filter), "24" },
        { typeof(Domain.Entities.FolderItems.Folder), "25" },
        { typeof(Domain.Entities.FolderItems.FolderItem), "26" },
        { typeof(Domain.Entities.Tiles.GaugeTile), "27" },
        { typeof(Domain.Entities.Tiles.GridTile), "28" },
        { typeof(Domain.Entities.SignalGroupItems.HdEvent), "29" },
        { typeof(Domain.Entities.SignalGroupItems.HdEventField), "30" },
        { typeof(Domain.Entities.SignalGroupItems.HdEventGroup), "31" },
        { typeof(Domain.Entities.SignalGroupItems.HdEventStore), "32" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimeGroup), "33" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimeSignal), "34" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimeStore), "35" },
        { typeof(Domain.Entities.Tiles.HeatmapTile), "36" },
        { typeof(Domain.Entities.Tiles.HistogramTile), "37" },
        { typeof(Domain.Entities.Tiles.LineTile), "38" },
        { typeof(Domain.Entities.Filters.NumberBetweenFilter), "39" },
        { typeof(Domain.Entities.Filters.OrFilter), "41" },
        { typeof(Domain.Entities.PdcConfiguration), "42" },
        { typeof(Domain.Entities.Settings.PdcDownloadSetting), "43" },
        { typeof(Domain.Entities.Tiles.PieTile), "44" },
        { typeof(Domain.Entities.Tiles.ScatterTile), "45" },
        { typeof(Domain.Entities.SignalGroupItems.SegmentFileGroup), "46" },
        { typeof(Domain.Entities.SignalGroupItems.SegmentFileSet), "47" },
        { typeof(Domain.Entities.SignalGroupItems.SegmentFileSignal), "48" },
        { typeof(Domain.Entities.Settings.Setting), "49" },
        { typeof(Domain.Entities.SignalGroupItems.Signal), "50" },
        { typeof(Domain.Entities.SignalGroupItems.SignalGroup), "51" },
        { typeof(Domain.Entities.SignalGroupItems.SignalGroupItem), "52" },
        { typeof(Domain.Entities.SignalGroupSignalGroupItem), "53" },
        { typeof(Domain.Entities.SignalGroupItems.StringConstant), "54" },
        { typeof(Domain.Entities.Filters.StringContainsFilter), "55" },
        { typeof(Domain.Entities.Filters.StringEqFilter), "56" },
        { typeof(Domain.Entities.SignalGroupItems.Table), "57" },
        { typeof(Domain.Entities.Tiles.TableTile), "58" },
        { typeof(Domain.Entities.Tiles.Tile), "59" },
        { typeof(Domain.Entities.TileSignalGroup), "61" },
        { typeof(Domain.Entities.TileSignalGroupItems.TileSignalGroupItem), "62" },
        { typeof(Domain.Entities.Tiles.ValueTile), "63" },
        { typeof(Domain.Entities.SignalGroupItems.VirtualGroup), "64" },
        { typeof(Domain.Entities.SignalGroupItems.VirtualSignal), "65" },
        { typeof(Domain.Entities.WorkShift), "67" },
        { typeof(Domain.Entities.Filters.WorkShiftFilter), "68" },
        { typeof(Domain.Entities.Filters.XRangeFilter), "69" },
        { typeof(Domain.Entities.Filters.TimeSpanBetweenFilter), "71" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileExpressionModule), "72" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileExpressionGroup), "73" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimePeriodField), "74" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimePeriodStore), "75" },
        { typeof(Domain.Entities.Axes.ColorAxis), "77" },
        { typeof(Domain.Entities.Axes.XAxis), "78" },
        { typeof(Domain.Entities.Axes.YAxis), "79" },
        { typeof(Domain.Entities.Axes.ZAxis), "80" },
        { typeof(Domain.Entities.AxisSignalGroupItems.MinAxisSignalGroupItem), "81" },
        { typeof(Domain.Entities.AxisSignalGroupItems.MaxAxisSignalGroupItem), "82" },
        { typeof(Domain.Entities.SignalGroupItems.DatFileVector), "83" },
        { typeof(Domain.Entities.SignalGroupItems.DoubleConstant), "84" },
        { typeof(Domain.Entities.SignalGroupItems.Function), "85" },
        { typeof(Domain.Entities.SignalGroupItems.HdVector), "86" },
        { typeof(Domain.Entities.SignalGroupItems.SegmentFileVector), "87" },
        { typeof(Domain.Entities.SignalGroupItems.SignalGroupSignal), "88" },
        { typeof(Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem), "89" },
        { typeof(Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem), "91" },
        { typeof(Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem), "92" },
        { typeof(Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem), "93" },
        { typeof(Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem), "94" },
        { typeof(Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem), "95" },
        { typeof(Domain.Entities.SignalGroupItems.SegmentFileSignalGroup), "96" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimeSignalGroup), "97" },
        { typeof(Domain.Entities.Tiles.RadarTile), "98" },
        { typeof(Domain.Entities.SignalGroupItems.HdTimeModule), "99" },
    };

    /// <summary>
    /// Finds the type by its id. The assembly name is not used, so only the typeName string chooses
    /// the result; for example, "9" yields Dashboard.
    /// </summary>
    public Type BindToType(string assemblyName, string typeName) {
        // This is a linear scan over the values, because the dictionary is keyed by type and not
        // by id.
        foreach (var entityType in EntityTypeMap) {
            if (entityType.Value == typeName) return entityType.Key;
        }

        // Ids with no entry, such as "40", "-1" or any text that is not a number, throw here
        // rather than return null. Deserialization stops instead of falling back to a default
        // type.
        throw new ArgumentException("No such type id [" + typeName + "] is registered for deserialization.");
    }

    /// <summary>
    /// Finds the id for a type by exact type equality. A subclass that has no entry of its own does
    /// not inherit the id of a mapped base type.
    /// </summary>
    public void BindToName(Type serializedType, out string assemblyName, out string typeName) {
        // With a null assembly name, Json.NET writes only the type name, so $type holds a bare id
        // such as "38".
        assemblyName = null;
        foreach (var entityType in EntityTypeMap) {
            if (entityType.Key == serializedType) {
                typeName = entityType.Value;
                return;
            }
        }

        // An unmapped type still gets written, under the id "-1". No entry has that value, so
        // reading the same JSON back fails in BindToType.
        typeName = "-1";
    }
}
