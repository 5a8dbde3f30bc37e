/*
 * Maps the domain entities onto a database through Entity Framework Core, and runs a hook on each
 * entity whenever changes are saved. The context exposes one DbSet per entity type and builds its
 * model in OnModelCreating by applying a long chain of IEntityTypeConfiguration classes. Its
 * constructor subscribes a static handler to the context's own SavingChanges event. At the start
 * of each save, that handler takes a snapshot of every tracked entry. It then calls SavingChanges
 * on each entity that is an Entity, passing the context so the entity can adjust itself or related
 * data before EF Core writes anything.
 */
using Microsoft.EntityFrameworkCore;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.ColorZones;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.FolderItems;
using beldaLor.Domain.Entities.Settings;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using beldaLor.Infrastructure.EntityExtensions;
using beldaLor.Infrastructure.EntityСonfigurations;
using beldaLor.Infrastructure.EntityСonfigurations.Axes;
using beldaLor.Infrastructure.EntityСonfigurations.AxisSignalGroupItems;
using beldaLor.Infrastructure.EntityСonfigurations.ColorZones;
using beldaLor.Infrastructure.EntityСonfigurations.Filters;
using beldaLor.Infrastructure.EntityСonfigurations.FolderItems;
using beldaLor.Infrastructure.EntityСonfigurations.Settings;
using beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;
using beldaLor.Infrastructure.EntityСonfigurations.Tiles;
using beldaLor.Infrastructure.EntityСonfigurations.TileSignalGroupItems;

namespace beldaLor.Infrastructure;

/// <summary>
/// The context takes its options only through its constructor and does not override OnConfiguring.
/// The database provider, connection and logging therefore come entirely from whoever builds the
/// DbContextOptions, typically an AddDbContext registration.
/// </summary>
public class BeldaLorDbContext : DbContext
{
    /// <summary>
    /// When a context is constructed, EF Core's DbContext finds each public DbSet property that has
    /// a setter and assigns it. The null! initializers only silence nullable-reference warnings, so
    /// none of these properties is null once the constructor has run.
    /// </summary>
    public DbSet<Axis> Axes { get; set; } = null!;
    public DbSet<AxisSignalGroupItem> AxisSignalGroupItems { get; set; } = null!;
    /// <summary>
    /// Sets exist for broad types and for narrower ones alike, for example AxisSignalGroupItem
    /// beside MaxAxisSignalGroupItem, or Filter beside BoolEqFilter. Which tables and columns each
    /// maps to is decided by the configuration classes applied in OnModelCreating, not by these
    /// properties.
    /// </summary>
    public DbSet<MaxAxisSignalGroupItem> MaxAxisSignalGroupItems { get; set; } = null!;
    public DbSet<MinAxisSignalGroupItem> MinAxisSignalGroupItems { get; set; } = null!;
    public DbSet<Datasource> Datasources { get; set; } = null!;
    public DbSet<DatasourcePdcConfiguration> DatasourcePdcConfigurations { get; set; } = null!;
    public DbSet<Folder> Folders { get; set; } = null!;
    public DbSet<FolderItem> FolderItems { get; set; } = null!;
    public DbSet<Dashboard> Dashboards { get; set; } = null!;
    public DbSet<Filter> Filters { get; set; } = null!;
    public DbSet<BoolEqFilter> BoolEqFilters { get; set; } = null!;
    public DbSet<DateTimeBetweenFilter> DateTimeBetweenFilters { get; set; } = null!;
    public DbSet<EventFilter> EventFilters { get; set; } = null!;
    public DbSet<NumberBetweenFilter> NumberBetweenFilters { get; set; } = null!;
    public DbSet<StringContainsFilter> StringContainsFilters { get; set; } = null!;
    public DbSet<StringEqFilter> StringEqFilters { get; set; } = null!;
    public DbSet<TimeSpanBetweenFilter> TimeSpanBetweenFilters { get; set; } = null!;
    public DbSet<WorkShiftFilter> WorkShiftFilters { get; set; } = null!;
    public DbSet<XRangeFilter> XRangeFilters { get; set; } = null!;
    public DbSet<AndFilter> AndFilters { get; set; } = null!;
    public DbSet<OrFilter> OrFilters { get; set; } = null!;
    public DbSet<PdcConfiguration> PdcConfigurations { get; set; } = null!;
    public DbSet<Tile> Tiles { get; set; } = null!;
    /// <summary>
    /// When a new tile type is added, it needs a set here and a matching ApplyConfiguration entry
    /// below. Without that, EF Core maps it only by convention, and only if it is reachable from a
    /// type already in the model.
    /// </summary>
    public DbSet<BarTile> BarTiles { get; set; } = null!;
    public DbSet<RadarTile> RadarTiles { get; set; } = null!;
    public DbSet<BulletTile> BulletTiles { get; set; } = null!;
    public DbSet<GaugeTile> GaugeTiles { get; set; } = null!;
    public DbSet<GridTile> GridTiles { get; set; } = null!;
    public DbSet<HeatmapTile> HeatmapTiles { get; set; } = null!;
    public DbSet<HistogramTile> HistogramTiles { get; set; } = null!;
    public DbSet<LineTile> LineTiles { get; set; } = null!;
    public DbSet<PieTile> PieTiles { get; set; } = null!;
    public DbSet<ScatterTile> ScatterTiles { get; set; } = null!;
    public DbSet<TableTile> TableTiles { get; set; } = null!;
    public DbSet<ValueTile> ValueTiles { get; set; } = null!;
    public DbSet<DocumentTile> DocumentTiles { get; set; } = null!;
    public DbSet<DatFileSet> DatFileSets { get; set; } = null!;
    public DbSet<SegmentFileSet> SegmentFileSets { get; set; } = null!;
    public DbSet<HdTimePeriodStore> HdTimePeriodStores { get; set; } = null!;
    public DbSet<HdEventStore> HdEventStores { get; set; } = null!;
    public DbSet<HdTimeStore> HdTimeStores { get; set; } = null!;
    public DbSet<DatFileExpressionModule> DatFileExpressionModules { get; set; } = null!;
    public DbSet<DatFileExpressionGroup> DatFileExpressionGroups { get; set; } = null!;
    public DbSet<DatFileGroup> DatFileGroups { get; set; } = null!;
    public DbSet<DatFileMeasuringLocation> DatFileMeasuringLocations { get; set; } = null!;
    public DbSet<DatFileModule> DatFileModules { get; set; } = null!;
    public DbSet<HdEvent> HdEvents { get; set; } = null!;
    public DbSet<HdEventGroup> HdEventGroups { get; set; } = null!;
    public DbSet<SegmentFileGroup> SegmentFileGroups { get; set; } = null!;
    public DbSet<VirtualGroup> VirtualGroups { get; set; } = null!;
    public DbSet<DatFileSignalGroup> DatFileSignalGroups { get; set; } = null!;
    public DbSet<DatFileVector> DatFileVectors { get; set; } = null!;
    public DbSet<HdVector> HdVectors { get; set; } = null!;
    public DbSet<SegmentFileVector> SegmentFileVectors { get; set; } = null!;
    public DbSet<VirtualSignal> VirtualSignals { get; set; } = null!;
    public DbSet<BoolConstant> BoolConstants { get; set; } = null!;
    public DbSet<Column> Columns { get; set; } = null!;
    public DbSet<FileSystem> FileSystems { get; set; } = null!;
    public DbSet<FileDirectory> FileDirectories { get; set; } = null!;
    public DbSet<FileRecord> FileRecords { get; set; } = null!;
    public DbSet<FileProperty> FileProperties { get; set; } = null!;
    public DbSet<DatFileSignal> DatFileSignals { get; set; } = null!;
    public DbSet<DoubleConstant> DoubleConstants { get; set; } = null!;
    public DbSet<Function> Functions { get; set; } = null!;
    public DbSet<HdEventField> HdEventFields { get; set; } = null!;
    public DbSet<HdTimePeriodField> HdTimePeriodFields { get; set; } = null!;
    public DbSet<HdTimeSignal> HdTimeSignals { get; set; } = null!;
    public DbSet<HdTimeGroup> HdTimeGroups { get; set; } = null!;
    public DbSet<HdTimeModule> HdTimeModules { get; set; } = null!;
    public DbSet<SegmentFileSignal> SegmentFileSignals { get; set; } = null!;
    public DbSet<StringConstant> StringConstants { get; set; } = null!;
    public DbSet<DatFileInfoFieldGroup> DatFileInfoFieldGroups { get; set; } = null!;
    public DbSet<Table> Tables { get; set; } = null!;
    public DbSet<SegmentFileSignalGroup> SegmentFileSignalGroups { get; set; } = null!;
    public DbSet<HdTimeSignalGroup> HdTimeSignalGroups { get; set; } = null!;
    public DbSet<Signal> Signals { get; set; } = null!;
    public DbSet<SignalGroupItem> SignalGroupItems { get; set; } = null!;
    public DbSet<SignalGroup> SignalGroups { get; set; } = null!;
    public DbSet<WorkShift> WorkShifts { get; set; } = null!;
    public DbSet<DashboardSetting> DashboardSettings { get; set; } = null!;
    public DbSet<Setting> Settings { get; set; } = null!;
    public DbSet<ColorZone> ColorZones { get; set; } = null!;
    public DbSet<AxisColorZone> AxisColorZones { get; set; } = null!;
    public DbSet<ManagedTileSignalGroupItemColorZone> ManagedTileSignalGroupItemColorZones { get; set; } = null!;
    public DbSet<SignalGroupSignalGroupItem> SignalGroupSignalGroupItems { get; set; } = null!;
    public DbSet<CompositeFilter> CompositeFilters { get; set; } = null!;
    public DbSet<TileSignalGroupItem> TileSignalGroupItems { get; set; } = null!;
    public DbSet<TileSignalGroup> TileSignalGroups { get; set; } = null!;
    public DbSet<TileDatasource> TileDatasources { get; set; } = null!;
    public DbSet<XAxis> XAxes { get; set; } = null!;
    public DbSet<YAxis> YAxes { get; set; } = null!;
    public DbSet<ZAxis> ZAxes { get; set; } = null!;
    public DbSet<ColorAxis> ColorAxes { get; set; } = null!;
    public DbSet<CategoryTileSignalGroupItem> CategoryTileSignalGroupItems { get; set; } = null!;
    public DbSet<SelectedTileSignalGroupItem> SelectedTileSignalGroupItems { get; set; } = null!;
    public DbSet<OrderTileSignalGroupItem> OrderTileSignalGroupItems { get; set; } = null!;
    public DbSet<ReferenceTileSignalGroupItem> ReferenceTileSignalGroupItems { get; set; } = null!;
    public DbSet<VirtualTileSignalGroupItem> VirtualTileSignalGroupItems { get; set; } = null!;
    public DbSet<ManagedTileSignalGroupItem> ManagedTileSignalGroupItems { get; set; } = null!;
    public DbSet<ColorScheme> ColorSchemes { get; set; } = null!;
    public DbSet<Color> Colors { get; set; } = null!;

    /// <summary>
    /// Taking DbContextOptions typed to this class lets dependency injection resolve the right
    /// options when several context types are registered side by side.
    /// </summary>
    public BeldaLorDbContext(DbContextOptions<BeldaLorDbContext> options) : base(options)
    {
        // EF Core raises SavingChanges from both SaveChanges and SaveChangesAsync, so the entity
        // hook runs on either path. The subscription lives as long as this instance, and the
        // handler is static and captures nothing, so there is nothing to unsubscribe.
        SavingChanges += OnSavingChanges;
    }

    /// <summary>
    /// The handler runs before EF Core builds any commands. Every tracked entry is visited,
    /// whatever its state: Added, Modified, Deleted and Unchanged entities all get the call. An
    /// Entity that only cares about certain states must check its own entry state inside its
    /// SavingChanges.
    /// </summary>
    private static void OnSavingChanges(object? sender, SavingChangesEventArgs savingChangesEventArgs)
    {
        // The handler is only attached in the constructor, to this instance's own event, so the
        // sender is always the BeldaLorDbContext that is saving.
        var context = (BeldaLorDbContext)sender!;
        // ChangeTracker.Entries() runs change detection by default, so the states seen here
        // reflect edits made to tracked objects since the last save. ToArray takes a snapshot
        // first, so an entity hook may add or attach further entities without disturbing the
        // enumeration. Entries added during the loop are not visited in this pass. For example,
        // with three tracked entries where the second hook adds a fourth entity, the loop still
        // runs exactly three times, and the new entity's own SavingChanges is not called for this
        // save.
        foreach (var entityEntry in context.ChangeTracker.Entries().ToArray())
        {
            // Tracked objects that do not derive from Entity, such as shared-type or owned
            // instances of other classes, are skipped. The type test also rules out a null entity.
            if (entityEntry.Entity is Entity entity)
            {
                // Hooks run in the order the snapshot holds the entries, which is not tied to the
                // order the entities were added. Any hook that depends on another entity having
                // already run its SavingChanges cannot rely on the sequence. An exception thrown
                // here escapes the event and aborts the whole save before anything reaches the
                // database.
                entity.SavingChanges(context);
            }
        }
    }

    /// <summary>
    /// EF Core calls this when it first builds the model for this context type and then reuses the
    /// result, so it does not run on every new context instance. Changes made here affect the
    /// schema that migrations compare against, and any mapping change needs a new migration.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Calling the base first keeps any setup done by DbContext ahead of the configurations
        // below, so those configurations can override it rather than the reverse.
        base.OnModelCreating(builder);

        // Each ApplyConfiguration call creates the EntityTypeBuilder for its type and runs that
        // configuration's Configure method on the shared ModelBuilder. It returns the same
        // builder, which is what lets the calls chain. All configurations act on one model, so a
        // later Configure can change settings made by an earlier one for the same entity type, and
        // reordering the chain can matter. A configuration that touches a related type through
        // navigations may also add that type to the model before its own configuration runs.
        builder
                .ApplyConfiguration(new AxisConfiguration())
                .ApplyConfiguration(new ColorAxisConfiguration())
                .ApplyConfiguration(new XAxisConfiguration())
                .ApplyConfiguration(new YAxisConfiguration())
                .ApplyConfiguration(new ZAxisConfiguration())
                .ApplyConfiguration(new AxisSignalGroupItemConfiguration())
                .ApplyConfiguration(new MaxAxisSignalGroupItemConfiguration())
                .ApplyConfiguration(new MinAxisSignalGroupItemConfiguration())
                .ApplyConfiguration(new AndFilterConfiguration())
                .ApplyConfiguration(new BoolEqFilterConfiguration())
                .ApplyConfiguration(new CompositeFilterConfiguration())
                .ApplyConfiguration(new DateTimeBetweenFilterConfiguration())
                .ApplyConfiguration(new EventFilterConfiguration())
                .ApplyConfiguration(new FilterConfiguration())
                .ApplyConfiguration(new NumberBetweenFilterConfiguration())
                .ApplyConfiguration(new OrFilterConfiguration())
                .ApplyConfiguration(new StringContainsFilterConfiguration())
                .ApplyConfiguration(new StringEqFilterConfiguration())
                .ApplyConfiguration(new TimeSpanBetweenFilterConfiguration())
                .ApplyConfiguration(new WorkShiftFilterConfiguration())
                .ApplyConfiguration(new XRangeFilterConfiguration())
                .ApplyConfiguration(new DashboardConfiguration())
                .ApplyConfiguration(new FolderItemConfiguration())
                .ApplyConfiguration(new DashboardSettingConfiguration())
                .ApplyConfiguration(new DatDownloadSettingConfiguration())
                .ApplyConfiguration(new DownloadSettingConfiguration())
                .ApplyConfiguration(new PdcDownloadSettingConfiguration())
                .ApplyConfiguration(new SettingConfiguration())
                .ApplyConfiguration(new BoolConstantConfiguration())
                .ApplyConfiguration(new ColumnConfiguration())
                .ApplyConfiguration(new DatasourceConfiguration())
                .ApplyConfiguration(new DatFileExpressionGroupConfiguration())
                .ApplyConfiguration(new DatFileExpressionModuleConfiguration())
                .ApplyConfiguration(new DatFileGroupConfiguration())
                .ApplyConfiguration(new DatFileInfoFieldGroupConfiguration())
                .ApplyConfiguration(new DatFileMeasuringLocationConfiguration())
                .ApplyConfiguration(new DatFileModuleConfiguration())
                .ApplyConfiguration(new DatFileSetConfiguration())
                .ApplyConfiguration(new DatFileSignalConfiguration())
                .ApplyConfiguration(new DatFileSignalGroupConfiguration())
                .ApplyConfiguration(new DatFileVectorConfiguration())
                .ApplyConfiguration(new DoubleConstantConfiguration())
                .ApplyConfiguration(new FunctionConfiguration())
                .ApplyConfiguration(new HdEventConfiguration())
                .ApplyConfiguration(new HdEventFieldConfiguration())
                .ApplyConfiguration(new HdEventGroupConfiguration())
                .ApplyConfiguration(new HdEventStoreConfiguration())
                .ApplyConfiguration(new HdTimeGroupConfiguration())
                .ApplyConfiguration(new HdTimeModuleConfiguration())
                .ApplyConfiguration(new HdTimePeriodFieldConfiguration())
                .ApplyConfiguration(new HdTimePeriodStoreConfiguration())
                .ApplyConfiguration(new HdTimeSignalConfiguration())
                .ApplyConfiguration(new HdTimeSignalGroupConfiguration())
                .ApplyConfiguration(new HdTimeStoreConfiguration())
                .ApplyConfiguration(new HdVectorConfiguration())
                .ApplyConfiguration(new SegmentFileGroupConfiguration())
                .ApplyConfiguration(new SegmentFileSetConfiguration())
                .ApplyConfiguration(new SegmentFileSignalConfiguration())
                .ApplyConfiguration(new SegmentFileSignalGroupConfiguration())
                .ApplyConfiguration(new SegmentFileVectorConfiguration())
                .ApplyConfiguration(new SignalConfiguration())
                .ApplyConfiguration(new SignalGroupConfiguration())
                .ApplyConfiguration(new SignalGroupItemConfiguration())
                .ApplyConfiguration(new SignalGroupSignalConfiguration())
                .ApplyConfiguration(new StringConstantConfiguration())
                .ApplyConfiguration(new TableConfiguration())
                .ApplyConfiguration(new VirtualGroupConfiguration())
                .ApplyConfiguration(new VirtualSignalConfiguration())
                .ApplyConfiguration(new BarTileConfiguration())
                .ApplyConfiguration(new BulletTileConfiguration())
                .ApplyConfiguration(new GaugeTileConfiguration())
                .ApplyConfiguration(new GridTileConfiguration())
                .ApplyConfiguration(new HeatmapTileConfiguration())
                .ApplyConfiguration(new HistogramTileConfiguration())
                .ApplyConfiguration(new LineTileConfiguration())
                .ApplyConfiguration(new PieTileConfiguration())
                .ApplyConfiguration(new ScatterTileConfiguration())
                .ApplyConfiguration(new RadarTileConfiguration())
                .ApplyConfiguration(new TableTileConfiguration())
                .ApplyConfiguration(new TileConfiguration())
                .ApplyConfiguration(new ValueTileConfiguration())
                .ApplyConfiguration(new DocumentTileConfiguration())
                .ApplyConfiguration(new CategoryTileSignalGroupItemConfiguration())
                .ApplyConfiguration(new ManagedTileSignalGroupItemConfiguration())
                .ApplyConfiguration(new OrderTileSignalGroupItemConfiguration())
                .ApplyConfiguration(new ReferenceTileSignalGroupItemConfiguration())
                .ApplyConfiguration(new SelectedTileSignalGroupItemConfiguration())
                .ApplyConfiguration(new TileSignalGroupItemConfiguration())
                .ApplyConfiguration(new VirtualTileSignalGroupItemConfiguration())
                .ApplyConfiguration(new ColorZoneConfiguration())
                .ApplyConfiguration(new AxisColorZoneConfiguration())
                .ApplyConfiguration(new ManagedTileSignalGroupItemColorZoneConfiguration())
                .ApplyConfiguration(new DatasourcePdcConfigurationConfiguration())
                .ApplyConfiguration(new PdcConfigurationConfiguration())
                .ApplyConfiguration(new SignalGroupSignalGroupItemConfiguration())
                .ApplyConfiguration(new TileSignalGroupConfiguration())
                .ApplyConfiguration(new TileDatasourceConfiguration())
                .ApplyConfiguration(new WorkShiftConfiguration())
                .ApplyConfiguration(new ColorConfiguration())
                .ApplyConfiguration(new ColorSchemeConfiguration())
                .ApplyConfiguration(new FolderConfiguration())
                .ApplyConfiguration(new FileSystemConfiguration())
                .ApplyConfiguration(new DocumentTileConfiguration())
                .ApplyConfiguration(new FileDirectoryConfiguration())
                .ApplyConfiguration(new FileRecordConfiguration())
                .ApplyConfiguration(new FilePropertyConfiguration());
    }
}
