/*
 * Packs every entity change request into one object of a single type, with one settable property
 * for each pairing of an operation (Remove, Add, Update) and a request type: 87 request types,
 * each in three properties, 261 properties in all. The three properties of a type share that type
 * and differ only in their name prefix, so which operation is asked for depends on which property
 * is filled, not on the value. The class has no constructor body, methods or checks, so nothing
 * limits how many properties are set at once. Each property keeps its type's default until
 * assigned.
 */
using beldaLor.Application.GraphQL.AxisSignalGroupItems;
using beldaLor.Application.GraphQL.Axes;
using beldaLor.Application.GraphQL.ColorZones;
using beldaLor.Application.GraphQL.Colors;
using beldaLor.Application.GraphQL.ColorSchemes;
using beldaLor.Application.GraphQL.DatasourcePdcConfigurations;
using beldaLor.Application.GraphQL.FolderItems;
using beldaLor.Application.GraphQL.Filters;
using beldaLor.Application.GraphQL.PdcConfigurations;
using beldaLor.Application.GraphQL.Settings;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;
using beldaLor.Application.GraphQL.TileSignalGroupItems;
using beldaLor.Application.GraphQL.TileSignalGroups;
using beldaLor.Application.GraphQL.TileDatasources;
using beldaLor.Application.GraphQL.Tiles;
using beldaLor.Application.GraphQL.WorkShifts;

namespace beldaLor.Application.GraphQL;

/// <summary>
/// Because the class is sealed, no subclass can add members, so a new kind of request has to go
/// straight into this class as three new properties. The implicit parameterless constructor and the
/// public get/set pairs let object initializers or a serializer fill in only the members they need.
/// For example, a caller wanting one update sets only that property, and the other 260 keep their
/// defaults.
/// </summary>
public sealed class EntityRequestUnion
{
    /// <summary>
    /// This first triple shows the naming rule the whole class follows: operation prefix, then the
    /// exact request type name. For example, RemoveAxisColorZoneRequest, AddAxisColorZoneRequest
    /// and UpdateAxisColorZoneRequest all hold an AxisColorZoneRequest. Code that reads this object
    /// has to tell them apart by name, because the type is the same for all three.
    /// </summary>
    public AxisColorZoneRequest RemoveAxisColorZoneRequest { get; set; }
    public AxisColorZoneRequest AddAxisColorZoneRequest { get; set; }
    public AxisColorZoneRequest UpdateAxisColorZoneRequest { get; set; }
    public ColorAxisRequest RemoveColorAxisRequest { get; set; }
    public ColorAxisRequest AddColorAxisRequest { get; set; }
    public ColorAxisRequest UpdateColorAxisRequest { get; set; }
    /// <summary>
    /// MaxAxisSignalGroupItemRequest and MinAxisSignalGroupItemRequest below are separate types,
    /// each with its own full triple. A change to a maximum entry and a change to a minimum entry
    /// therefore never share a property.
    /// </summary>
    public MaxAxisSignalGroupItemRequest RemoveMaxAxisSignalGroupItemRequest { get; set; }
    public MaxAxisSignalGroupItemRequest AddMaxAxisSignalGroupItemRequest { get; set; }
    public MaxAxisSignalGroupItemRequest UpdateMaxAxisSignalGroupItemRequest { get; set; }
    public MinAxisSignalGroupItemRequest RemoveMinAxisSignalGroupItemRequest { get; set; }
    public MinAxisSignalGroupItemRequest AddMinAxisSignalGroupItemRequest { get; set; }
    public MinAxisSignalGroupItemRequest UpdateMinAxisSignalGroupItemRequest { get; set; }
    /// <summary>
    /// Each axis type below, Z then X then Y, has its own triple and no shared base property.
    /// Setting AddXAxisRequest says nothing about the Y or Z axes, whose properties stay at their
    /// defaults.
    /// </summary>
    public ZAxisRequest RemoveZAxisRequest { get; set; }
    public ZAxisRequest AddZAxisRequest { get; set; }
    public ZAxisRequest UpdateZAxisRequest { get; set; }
    public XAxisRequest RemoveXAxisRequest { get; set; }
    public XAxisRequest AddXAxisRequest { get; set; }
    public XAxisRequest UpdateXAxisRequest { get; set; }
    public YAxisRequest RemoveYAxisRequest { get; set; }
    public YAxisRequest AddYAxisRequest { get; set; }
    public YAxisRequest UpdateYAxisRequest { get; set; }
    /// <summary>
    /// ManagedTileSignalGroupItemColorZoneRequest has its own triple and is separate from
    /// AxisColorZoneRequest above. The two similar-looking color zone kinds cannot be carried in
    /// each other's properties.
    /// </summary>
    public ManagedTileSignalGroupItemColorZoneRequest RemoveManagedTileSignalGroupItemColorZoneRequest { get; set; }
    public ManagedTileSignalGroupItemColorZoneRequest AddManagedTileSignalGroupItemColorZoneRequest { get; set; }
    public ManagedTileSignalGroupItemColorZoneRequest UpdateManagedTileSignalGroupItemColorZoneRequest { get; set; }
    public ColorRequest RemoveColorRequest { get; set; }
    public ColorRequest AddColorRequest { get; set; }
    public ColorRequest UpdateColorRequest { get; set; }
    public ColorSchemeRequest RemoveColorSchemeRequest { get; set; }
    public ColorSchemeRequest AddColorSchemeRequest { get; set; }
    public ColorSchemeRequest UpdateColorSchemeRequest { get; set; }
    /// <summary>
    /// DatasourcePdcConfigurationRequest here and PdcConfigurationRequest just below are distinct
    /// types with separate triples. Changing one kind of configuration is expressed without
    /// touching the other kind's three properties.
    /// </summary>
    public DatasourcePdcConfigurationRequest RemoveDatasourcePdcConfigurationRequest { get; set; }
    public DatasourcePdcConfigurationRequest AddDatasourcePdcConfigurationRequest { get; set; }
    public DatasourcePdcConfigurationRequest UpdateDatasourcePdcConfigurationRequest { get; set; }
    public PdcConfigurationRequest RemovePdcConfigurationRequest { get; set; }
    public PdcConfigurationRequest AddPdcConfigurationRequest { get; set; }
    public PdcConfigurationRequest UpdatePdcConfigurationRequest { get; set; }
    public FolderRequest RemoveFolderRequest { get; set; }
    public FolderRequest AddFolderRequest { get; set; }
    public FolderRequest UpdateFolderRequest { get; set; }
    /// <summary>
    /// The filter request types run from here through TimeSpanBetweenFilterRequest, 11 types and 33
    /// properties in all. Every filter kind, including the Or and And forms, has its own Remove,
    /// Add and Update property rather than one shared filter property.
    /// </summary>
    public EventFilterRequest RemoveEventFilterRequest { get; set; }
    public EventFilterRequest AddEventFilterRequest { get; set; }
    public EventFilterRequest UpdateEventFilterRequest { get; set; }
    public NumberBetweenFilterRequest RemoveNumberBetweenFilterRequest { get; set; }
    public NumberBetweenFilterRequest AddNumberBetweenFilterRequest { get; set; }
    public NumberBetweenFilterRequest UpdateNumberBetweenFilterRequest { get; set; }
    public BoolEqFilterRequest RemoveBoolEqFilterRequest { get; set; }
    public BoolEqFilterRequest AddBoolEqFilterRequest { get; set; }
    public BoolEqFilterRequest UpdateBoolEqFilterRequest { get; set; }
    public XRangeFilterRequest RemoveXRangeFilterRequest { get; set; }
    public XRangeFilterRequest AddXRangeFilterRequest { get; set; }
    public XRangeFilterRequest UpdateXRangeFilterRequest { get; set; }
    /// <summary>
    /// WorkShiftFilterRequest is a different type from WorkShiftRequest further down. Mixing up
    /// AddWorkShiftFilterRequest and AddWorkShiftRequest would send the value to a different member
    /// entirely.
    /// </summary>
    public WorkShiftFilterRequest RemoveWorkShiftFilterRequest { get; set; }
    public WorkShiftFilterRequest AddWorkShiftFilterRequest { get; set; }
    public WorkShiftFilterRequest UpdateWorkShiftFilterRequest { get; set; }
    public StringContainsFilterRequest RemoveStringContainsFilterRequest { get; set; }
    public StringContainsFilterRequest AddStringContainsFilterRequest { get; set; }
    public StringContainsFilterRequest UpdateStringContainsFilterRequest { get; set; }
    public OrFilterRequest RemoveOrFilterRequest { get; set; }
    public OrFilterRequest AddOrFilterRequest { get; set; }
    public OrFilterRequest UpdateOrFilterRequest { get; set; }
    public AndFilterRequest RemoveAndFilterRequest { get; set; }
    public AndFilterRequest AddAndFilterRequest { get; set; }
    public AndFilterRequest UpdateAndFilterRequest { get; set; }
    public StringEqFilterRequest RemoveStringEqFilterRequest { get; set; }
    public StringEqFilterRequest AddStringEqFilterRequest { get; set; }
    public StringEqFilterRequest UpdateStringEqFilterRequest { get; set; }
    public DateTimeBetweenFilterRequest RemoveDateTimeBetweenFilterRequest { get; set; }
    public DateTimeBetweenFilterRequest AddDateTimeBetweenFilterRequest { get; set; }
    public DateTimeBetweenFilterRequest UpdateDateTimeBetweenFilterRequest { get; set; }
    public TimeSpanBetweenFilterRequest RemoveTimeSpanBetweenFilterRequest { get; set; }
    public TimeSpanBetweenFilterRequest AddTimeSpanBetweenFilterRequest { get; set; }
    public TimeSpanBetweenFilterRequest UpdateTimeSpanBetweenFilterRequest { get; set; }
    /// <summary>
    /// From here the DatFile, Hd, SegmentFile, virtual and constant request types are interleaved
    /// rather than grouped by prefix. To find a type's triple, search by name instead of relying on
    /// where it sits.
    /// </summary>
    public DatFileSignalRequest RemoveDatFileSignalRequest { get; set; }
    public DatFileSignalRequest AddDatFileSignalRequest { get; set; }
    public DatFileSignalRequest UpdateDatFileSignalRequest { get; set; }
    public DatFileGroupRequest RemoveDatFileGroupRequest { get; set; }
    public DatFileGroupRequest AddDatFileGroupRequest { get; set; }
    public DatFileGroupRequest UpdateDatFileGroupRequest { get; set; }
    public HdEventGroupRequest RemoveHdEventGroupRequest { get; set; }
    public HdEventGroupRequest AddHdEventGroupRequest { get; set; }
    public HdEventGroupRequest UpdateHdEventGroupRequest { get; set; }
    public DatFileExpressionModuleRequest RemoveDatFileExpressionModuleRequest { get; set; }
    public DatFileExpressionModuleRequest AddDatFileExpressionModuleRequest { get; set; }
    public DatFileExpressionModuleRequest UpdateDatFileExpressionModuleRequest { get; set; }
    public FileRecordRequest RemoveFileRecordRequest { get; set; }
    public FileRecordRequest AddFileRecordRequest { get; set; }
    public FileRecordRequest UpdateFileRecordRequest { get; set; }
    public HdEventFieldRequest RemoveHdEventFieldRequest { get; set; }
    public HdEventFieldRequest AddHdEventFieldRequest { get; set; }
    public HdEventFieldRequest UpdateHdEventFieldRequest { get; set; }
    public DatFileExpressionGroupRequest RemoveDatFileExpressionGroupRequest { get; set; }
    public DatFileExpressionGroupRequest AddDatFileExpressionGroupRequest { get; set; }
    public DatFileExpressionGroupRequest UpdateDatFileExpressionGroupRequest { get; set; }
    public HdTimePeriodStoreRequest RemoveHdTimePeriodStoreRequest { get; set; }
    public HdTimePeriodStoreRequest AddHdTimePeriodStoreRequest { get; set; }
    public HdTimePeriodStoreRequest UpdateHdTimePeriodStoreRequest { get; set; }
    public SegmentFileGroupRequest RemoveSegmentFileGroupRequest { get; set; }
    public SegmentFileGroupRequest AddSegmentFileGroupRequest { get; set; }
    public SegmentFileGroupRequest UpdateSegmentFileGroupRequest { get; set; }
    public HdEventStoreRequest RemoveHdEventStoreRequest { get; set; }
    public HdEventStoreRequest AddHdEventStoreRequest { get; set; }
    public HdEventStoreRequest UpdateHdEventStoreRequest { get; set; }
    public VirtualGroupRequest RemoveVirtualGroupRequest { get; set; }
    public VirtualGroupRequest AddVirtualGroupRequest { get; set; }
    public VirtualGroupRequest UpdateVirtualGroupRequest { get; set; }
    /// <summary>
    /// ColumnRequest and TableRequest, further below, each have a triple separate from
    /// TableTileRequest near the end. A column or table change is not interchangeable with a table
    /// tile change.
    /// </summary>
    public ColumnRequest RemoveColumnRequest { get; set; }
    public ColumnRequest AddColumnRequest { get; set; }
    public ColumnRequest UpdateColumnRequest { get; set; }
    public FileSystemRequest RemoveFileSystemRequest { get; set; }
    public FileSystemRequest AddFileSystemRequest { get; set; }
    public FileSystemRequest UpdateFileSystemRequest { get; set; }
    public VirtualSignalRequest RemoveVirtualSignalRequest { get; set; }
    public VirtualSignalRequest AddVirtualSignalRequest { get; set; }
    public VirtualSignalRequest UpdateVirtualSignalRequest { get; set; }
    public HdVectorRequest RemoveHdVectorRequest { get; set; }
    public HdVectorRequest AddHdVectorRequest { get; set; }
    public HdVectorRequest UpdateHdVectorRequest { get; set; }
    public DatFileSignalGroupRequest RemoveDatFileSignalGroupRequest { get; set; }
    public DatFileSignalGroupRequest AddDatFileSignalGroupRequest { get; set; }
    public DatFileSignalGroupRequest UpdateDatFileSignalGroupRequest { get; set; }
    /// <summary>
    /// BoolConstantRequest and StringConstantRequest, below, each have their own triple here, and
    /// DoubleConstantRequest closes the class. The three constant kinds stay separate, so a change
    /// to one kind of constant cannot be placed in another kind's property.
    /// </summary>
    public BoolConstantRequest RemoveBoolConstantRequest { get; set; }
    public BoolConstantRequest AddBoolConstantRequest { get; set; }
    public BoolConstantRequest UpdateBoolConstantRequest { get; set; }
    public DatFileVectorRequest RemoveDatFileVectorRequest { get; set; }
    public DatFileVectorRequest AddDatFileVectorRequest { get; set; }
    public DatFileVectorRequest UpdateDatFileVectorRequest { get; set; }
    public HdEventRequest RemoveHdEventRequest { get; set; }
    public HdEventRequest AddHdEventRequest { get; set; }
    public HdEventRequest UpdateHdEventRequest { get; set; }
    public HdTimeModuleRequest RemoveHdTimeModuleRequest { get; set; }
    public HdTimeModuleRequest AddHdTimeModuleRequest { get; set; }
    public HdTimeModuleRequest UpdateHdTimeModuleRequest { get; set; }
    public HdTimePeriodFieldRequest RemoveHdTimePeriodFieldRequest { get; set; }
    public HdTimePeriodFieldRequest AddHdTimePeriodFieldRequest { get; set; }
    public HdTimePeriodFieldRequest UpdateHdTimePeriodFieldRequest { get; set; }
    /// <summary>
    /// SignalGroupSignalGroupItemRequest is separate from the several TileSignalGroupItem request
    /// types below. Each kind of group item change therefore goes through its own prefixed
    /// property.
    /// </summary>
    public SignalGroupSignalGroupItemRequest RemoveSignalGroupSignalGroupItemRequest { get; set; }
    public SignalGroupSignalGroupItemRequest AddSignalGroupSignalGroupItemRequest { get; set; }
    public SignalGroupSignalGroupItemRequest UpdateSignalGroupSignalGroupItemRequest { get; set; }
    public HdTimeGroupRequest RemoveHdTimeGroupRequest { get; set; }
    public HdTimeGroupRequest AddHdTimeGroupRequest { get; set; }
    public HdTimeGroupRequest UpdateHdTimeGroupRequest { get; set; }
    public TableRequest RemoveTableRequest { get; set; }
    public TableRequest AddTableRequest { get; set; }
    public TableRequest UpdateTableRequest { get; set; }
    public DatFileMeasuringLocationRequest RemoveDatFileMeasuringLocationRequest { get; set; }
    public DatFileMeasuringLocationRequest AddDatFileMeasuringLocationRequest { get; set; }
    public DatFileMeasuringLocationRequest UpdateDatFileMeasuringLocationRequest { get; set; }
    public SegmentFileSignalRequest RemoveSegmentFileSignalRequest { get; set; }
    public SegmentFileSignalRequest AddSegmentFileSignalRequest { get; set; }
    public SegmentFileSignalRequest UpdateSegmentFileSignalRequest { get; set; }
    /// <summary>
    /// TileSignalGroupRequest covers the group itself, while the Virtual, Category, Reference,
    /// Order and Selected TileSignalGroupItem types that follow each get their own triple. The item
    /// kinds are told apart by type and name, not by any field inside a shared property.
    /// </summary>
    public TileSignalGroupRequest RemoveTileSignalGroupRequest { get; set; }
    public TileSignalGroupRequest AddTileSignalGroupRequest { get; set; }
    public TileSignalGroupRequest UpdateTileSignalGroupRequest { get; set; }
    public VirtualTileSignalGroupItemRequest RemoveVirtualTileSignalGroupItemRequest { get; set; }
    public VirtualTileSignalGroupItemRequest AddVirtualTileSignalGroupItemRequest { get; set; }
    public VirtualTileSignalGroupItemRequest UpdateVirtualTileSignalGroupItemRequest { get; set; }
    public CategoryTileSignalGroupItemRequest RemoveCategoryTileSignalGroupItemRequest { get; set; }
    public CategoryTileSignalGroupItemRequest AddCategoryTileSignalGroupItemRequest { get; set; }
    public CategoryTileSignalGroupItemRequest UpdateCategoryTileSignalGroupItemRequest { get; set; }
    public DatFileInfoFieldGroupRequest RemoveDatFileInfoFieldGroupRequest { get; set; }
    public DatFileInfoFieldGroupRequest AddDatFileInfoFieldGroupRequest { get; set; }
    public DatFileInfoFieldGroupRequest UpdateDatFileInfoFieldGroupRequest { get; set; }
    public StringConstantRequest RemoveStringConstantRequest { get; set; }
    public StringConstantRequest AddStringConstantRequest { get; set; }
    public StringConstantRequest UpdateStringConstantRequest { get; set; }
    public DatFileSetRequest RemoveDatFileSetRequest { get; set; }
    public DatFileSetRequest AddDatFileSetRequest { get; set; }
    public DatFileSetRequest UpdateDatFileSetRequest { get; set; }
    public ReferenceTileSignalGroupItemRequest RemoveReferenceTileSignalGroupItemRequest { get; set; }
    public ReferenceTileSignalGroupItemRequest AddReferenceTileSignalGroupItemRequest { get; set; }
    public ReferenceTileSignalGroupItemRequest UpdateReferenceTileSignalGroupItemRequest { get; set; }
    public FilePropertyRequest RemoveFilePropertyRequest { get; set; }
    public FilePropertyRequest AddFilePropertyRequest { get; set; }
    public FilePropertyRequest UpdateFilePropertyRequest { get; set; }
    public OrderTileSignalGroupItemRequest RemoveOrderTileSignalGroupItemRequest { get; set; }
    public OrderTileSignalGroupItemRequest AddOrderTileSignalGroupItemRequest { get; set; }
    public OrderTileSignalGroupItemRequest UpdateOrderTileSignalGroupItemRequest { get; set; }
    public DatFileModuleRequest RemoveDatFileModuleRequest { get; set; }
    public DatFileModuleRequest AddDatFileModuleRequest { get; set; }
    public DatFileModuleRequest UpdateDatFileModuleRequest { get; set; }
    public FileDirectoryRequest RemoveFileDirectoryRequest { get; set; }
    public FileDirectoryRequest AddFileDirectoryRequest { get; set; }
    public FileDirectoryRequest UpdateFileDirectoryRequest { get; set; }
    public SelectedTileSignalGroupItemRequest RemoveSelectedTileSignalGroupItemRequest { get; set; }
    public SelectedTileSignalGroupItemRequest AddSelectedTileSignalGroupItemRequest { get; set; }
    public SelectedTileSignalGroupItemRequest UpdateSelectedTileSignalGroupItemRequest { get; set; }
    /// <summary>
    /// TileDatasourceRequest has a triple apart from the individual tile types that follow.
    /// Changing a tile's datasource and changing the tile itself are two separate properties.
    /// </summary>
    public TileDatasourceRequest RemoveTileDatasourceRequest { get; set; }
    public TileDatasourceRequest AddTileDatasourceRequest { get; set; }
    public TileDatasourceRequest UpdateTileDatasourceRequest { get; set; }
    /// <summary>
    /// Each tile kind from here on has its own request type and triple: grid, bar, bullet,
    /// document, gauge, histogram, heatmap, line, pie, radar, scatter, table and value.
    /// DashboardRequest, DashboardSettingRequest and the HdTimeSignal types are interleaved among
    /// them. Adding a new tile kind means adding a new triple rather than reusing one.
    /// </summary>
    public GridTileRequest RemoveGridTileRequest { get; set; }
    public GridTileRequest AddGridTileRequest { get; set; }
    public GridTileRequest UpdateGridTileRequest { get; set; }
    public BarTileRequest RemoveBarTileRequest { get; set; }
    public BarTileRequest AddBarTileRequest { get; set; }
    public BarTileRequest UpdateBarTileRequest { get; set; }
    public BulletTileRequest RemoveBulletTileRequest { get; set; }
    public BulletTileRequest AddBulletTileRequest { get; set; }
    public BulletTileRequest UpdateBulletTileRequest { get; set; }
    /// <summary>
    /// DashboardRequest and DashboardSettingRequest are distinct types with separate triples. A
    /// dashboard change and a change to one of its settings are each carried in their own property.
    /// </summary>
    public DashboardRequest RemoveDashboardRequest { get; set; }
    public DashboardRequest AddDashboardRequest { get; set; }
    public DashboardRequest UpdateDashboardRequest { get; set; }
    public DashboardSettingRequest RemoveDashboardSettingRequest { get; set; }
    public DashboardSettingRequest AddDashboardSettingRequest { get; set; }
    public DashboardSettingRequest UpdateDashboardSettingRequest { get; set; }
    public DocumentTileRequest RemoveDocumentTileRequest { get; set; }
    public DocumentTileRequest AddDocumentTileRequest { get; set; }
    public DocumentTileRequest UpdateDocumentTileRequest { get; set; }
    public GaugeTileRequest RemoveGaugeTileRequest { get; set; }
    public GaugeTileRequest AddGaugeTileRequest { get; set; }
    public GaugeTileRequest UpdateGaugeTileRequest { get; set; }
    public HdTimeSignalRequest RemoveHdTimeSignalRequest { get; set; }
    public HdTimeSignalRequest AddHdTimeSignalRequest { get; set; }
    public HdTimeSignalRequest UpdateHdTimeSignalRequest { get; set; }
    public HdTimeSignalGroupRequest RemoveHdTimeSignalGroupRequest { get; set; }
    public HdTimeSignalGroupRequest AddHdTimeSignalGroupRequest { get; set; }
    public HdTimeSignalGroupRequest UpdateHdTimeSignalGroupRequest { get; set; }
    public HistogramTileRequest RemoveHistogramTileRequest { get; set; }
    public HistogramTileRequest AddHistogramTileRequest { get; set; }
    public HistogramTileRequest UpdateHistogramTileRequest { get; set; }
    public HeatmapTileRequest RemoveHeatmapTileRequest { get; set; }
    public HeatmapTileRequest AddHeatmapTileRequest { get; set; }
    public HeatmapTileRequest UpdateHeatmapTileRequest { get; set; }
    public LineTileRequest RemoveLineTileRequest { get; set; }
    public LineTileRequest AddLineTileRequest { get; set; }
    public LineTileRequest UpdateLineTileRequest { get; set; }
    public PieTileRequest RemovePieTileRequest { get; set; }
    public PieTileRequest AddPieTileRequest { get; set; }
    public PieTileRequest UpdatePieTileRequest { get; set; }
    public RadarTileRequest RemoveRadarTileRequest { get; set; }
    public RadarTileRequest AddRadarTileRequest { get; set; }
    public RadarTileRequest UpdateRadarTileRequest { get; set; }
    public ScatterTileRequest RemoveScatterTileRequest { get; set; }
    public ScatterTileRequest AddScatterTileRequest { get; set; }
    public ScatterTileRequest UpdateScatterTileRequest { get; set; }
    public TableTileRequest RemoveTableTileRequest { get; set; }
    public TableTileRequest AddTableTileRequest { get; set; }
    public TableTileRequest UpdateTableTileRequest { get; set; }
    public ValueTileRequest RemoveValueTileRequest { get; set; }
    public ValueTileRequest AddValueTileRequest { get; set; }
    public ValueTileRequest UpdateValueTileRequest { get; set; }
    /// <summary>
    /// From here to the end, each triple is declared in the order Add, Remove, Update instead of
    /// Remove, Add, Update. Properties are reached by name, so the different order within these
    /// triples changes no lookup made by name.
    /// </summary>
    public WorkShiftRequest AddWorkShiftRequest { get; set; }
    public WorkShiftRequest RemoveWorkShiftRequest { get; set; }
    public WorkShiftRequest UpdateWorkShiftRequest { get; set; }
    public SegmentFileVectorRequest AddSegmentFileVectorRequest { get; set; }
    public SegmentFileVectorRequest RemoveSegmentFileVectorRequest { get; set; }
    public SegmentFileVectorRequest UpdateSegmentFileVectorRequest { get; set; }
    /// <summary>
    /// HdTimeStoreRequest is separate from HdTimePeriodStoreRequest and HdEventStoreRequest
    /// declared earlier. Each store kind has its own three properties, and the similar names point
    /// to different types.
    /// </summary>
    public HdTimeStoreRequest AddHdTimeStoreRequest { get; set; }
    public HdTimeStoreRequest RemoveHdTimeStoreRequest { get; set; }
    public HdTimeStoreRequest UpdateHdTimeStoreRequest { get; set; }
    /// <summary>
    /// FunctionRequest follows the same three-property rule as every other type. A function is
    /// removed, added or updated only by setting the property with the matching prefix.
    /// </summary>
    public FunctionRequest AddFunctionRequest { get; set; }
    public FunctionRequest RemoveFunctionRequest { get; set; }
    public FunctionRequest UpdateFunctionRequest { get; set; }
    public SegmentFileSetRequest AddSegmentFileSetRequest { get; set; }
    public SegmentFileSetRequest RemoveSegmentFileSetRequest { get; set; }
    public SegmentFileSetRequest UpdateSegmentFileSetRequest { get; set; }
    public SegmentFileSignalGroupRequest AddSegmentFileSignalGroupRequest { get; set; }
    public SegmentFileSignalGroupRequest RemoveSegmentFileSignalGroupRequest { get; set; }
    public SegmentFileSignalGroupRequest UpdateSegmentFileSignalGroupRequest { get; set; }
    /// <summary>
    /// This is the last triple in the class. Any new request type needs all three prefixed
    /// properties; if one is left out, that operation cannot be expressed for the type through this
    /// class.
    /// </summary>
    public DoubleConstantRequest AddDoubleConstantRequest { get; set; }
    public DoubleConstantRequest RemoveDoubleConstantRequest { get; set; }
    public DoubleConstantRequest UpdateDoubleConstantRequest { get; set; }
}
