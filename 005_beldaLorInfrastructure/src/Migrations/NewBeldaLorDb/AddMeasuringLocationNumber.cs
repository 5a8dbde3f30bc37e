/*
 * Changes the SQLite schema behind BeldaLorDbContext by adding two nullable integer columns,
 * MeasuringLocationNumber and ModuleNumber, to the NewSignalGroupItems table, and drops them again
 * on rollback. Up and Down are the forward and reverse steps that EF Core's migrator runs against
 * the database. BuildTargetModel describes the whole entity model as it stands once Up has run,
 * and EF reads it as this migration's target model. The two new columns back the
 * DatFileMeasuringLocation and DatFileModule subtypes, which share NewSignalGroupItems with the
 * rest of the signal group item hierarchy and are told apart by an integer discriminator. The
 * target model is written in three passes: scalar properties, keys, indexes, tables and
 * discriminator values first, then foreign keys with their delete behaviors, then inverse
 * collection navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language.

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Binds the migration to BeldaLorDbContext, so it is picked up only when migrations run for
    /// that context. The id in the Migration attribute is the value EF records in its migrations
    /// history table once Up succeeds, and EF orders migrations by comparing these ids.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20230209201333_AddMeasuringLocationNumber")]
    public class AddMeasuringLocationNumber : Migration
    {
        /// <summary>
        /// Both columns are added as nullable, so rows already in the table need no value and
        /// SQLite fills them with NULL. A non-nullable column added to a table that already holds
        /// rows would need a default value. Because the table is shared by every signal group item
        /// subtype, rows of subtypes that have no such property also keep NULL in these columns for
        /// good.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Backs DatFileMeasuringLocation.MeasuringLocationNumber, discriminator 10. The model
            // maps that property as a non-nullable int, while the column accepts NULL so that a
            // row of another subtype can be stored without a value. For example, a DatFileSignal
            // row with discriminator 14 leaves it empty.
            migrationBuilder.AddColumn<int>(
                name: "MeasuringLocationNumber",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);

            // Backs DatFileModule.ModuleNumber, discriminator 11. The two AddColumn calls don't
            // depend on each other, so their order has no effect on the result.
            migrationBuilder.AddColumn<int>(
                name: "ModuleNumber",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping both columns, which discards any measuring location and module
        /// numbers stored in them. If Up is applied again afterwards, existing
        /// DatFileMeasuringLocation and DatFileModule rows come back with NULL, and EF can't load a
        /// NULL into the non-nullable int properties those types declare.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops are independent of each other, and no other column, index or foreign key
            // in this model refers to either column, so nothing else has to be removed first.
            migrationBuilder.DropColumn(
                name: "MeasuringLocationNumber",
                table: "NewSignalGroupItems");

            migrationBuilder.DropColumn(
                name: "ModuleNumber",
                table: "NewSignalGroupItems");
        }

        /// <summary>
        /// Every call here works on the same ModelBuilder, and entity types are named by string, so
        /// this method refers to no domain class directly. A later Entity call with a name already
        /// configured adds to that type's configuration instead of replacing it. That is why Axis,
        /// Tile, Datasource and others show up again in the relationship and navigation passes
        /// further down.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core version as an annotation on the model. It describes the model and
            // creates nothing in the schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.3");

            // Axis rows reference up to four tiles through the optional ColorTileId, XTileId,
            // YTileId and ZTileId columns. EF's convention is to give each foreign key column its
            // own index, which is why each of the four has a HasIndex call below. The
            // relationships themselves, all cascading, are declared in the second pass.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    // Most keys in this model are strings stored as TEXT with no value generation
                    // configured, so the application has to set Id before a row is saved.
                    // VirtualSignalArgument's Guid key is the one exception.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Booleans map to SQLite INTEGER and are stored as 0 or 1. The same mapping is
                    // used for every bool property in the model.
                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER");

                    // AxisType, DataType and Position are stored as plain INTEGER with no range or
                    // uniqueness rule in the model, so any int the code writes is kept as it is.
                    b.Property<int>("AxisType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorTileId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    // Name is the only required property on Axis apart from its key. Axis is in no
                    // hierarchy, so its column is NOT NULL in the table, and inserting an axis
                    // without a name fails in the database.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<string>("XTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("YTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ZTileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ColorTileId");

                    b.HasIndex("XTileId");

                    b.HasIndex("YTileId");

                    b.HasIndex("ZTileId");

                    // Passing (string)null means no schema is given, and the table is created
                    // under its plain name. SQLite has no separate schemas to choose from.
                    b.ToTable("NewAxes", (string)null);
                });

            // Links a required Signal to an optional minimum axis, an optional maximum axis, or
            // both. A row whose MinAxisId and MaxAxisId are both null still references its signal.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("MinAxisId")
                        .HasColumnType("TEXT");

                    // SignalId is required and cascades from Signal, as declared in the
                    // relationship pass. Deleting a signal therefore deletes the AxisSignal rows
                    // that use it.
                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("MaxAxisId");

                    b.HasIndex("MinAxisId");

                    b.HasIndex("SignalId");

                    b.ToTable("NewAxisSignals", (string)null);
                });

            // Join entity between a Datasource and a PdcConfiguration with its own string Id
            // instead of a composite key. The two indexes are not unique, so the same pair can be
            // stored under two different ids. Both foreign keys are required and cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Root of the filter hierarchy. Filters of every subtype share NewFilters, and
            // FilterDiscriminator tells EF which subtype to create when it reads a row. The values
            // come from the subtype blocks further down, for example 0 for XRangeFilter, 6 for
            // EventFilter and 9 for DateTimeBetweenFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    // A filter can belong to a CompositeFilter, a Dashboard or a Tile through
                    // these three nullable ids, and SignalId names the signal it tests. Nothing in
                    // the model requires any of the owner ids to be set, or forbids setting more
                    // than one.
                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters", (string)null);

                    // The subtype blocks below supply the integer each subtype writes into this
                    // column. Subtypes that set no value, such as CompositeFilter, have rows only
                    // through their own subtypes.
                    b.HasDiscriminator<int>("FilterDiscriminator");
                });

            // Root of the folder item hierarchy in NewFolderItems. Dashboard, with discriminator
            // 1, is the only subtype this model declares, and the DerivedImagePath and ImagePath
            // columns sit on the base type.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems", (string)null);

                    b.HasDiscriminator<int>("FolderItemDiscriminator");
                });

            // Standalone entity with two required text columns, Name and PdoPath, and optional
            // LstPath and Comment. DatasourcePdcConfiguration references it through a required
            // foreign key that cascades, so deleting a configuration removes its links to
            // datasources but not the datasources.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // Root of the settings hierarchy in NewSettings. DashboardSetting, with discriminator
            // 0, is its only subtype here.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER");

                    // UserId is a plain integer with no foreign key in this model, so no
                    // relationship, index or cascade ties a setting to any user row.
                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");
                });

            // Root of the largest hierarchy in the model. Constants, signals, signal groups and
            // datasources all share NewSignalGroupItems and are told apart by
            // SignalGroupItemDiscriminator. Columns that subtypes declare, including the two Up
            // adds, stay empty on rows of the other subtypes.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT");

                    // DatasourceId points back into this same table, at a row of a Datasource
                    // subtype. The relationship cascades, so deleting a datasource row deletes the
                    // items that reference it, and the deletes go on through their own cascades.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // The concrete values are spread between 0 and 26 across the subtype blocks
                    // below. Signal, SignalGroup and Datasource set none themselves, so their rows
                    // are stored only under one of their subtypes' values.
                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("System")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
                });

            // Ordered membership of an item in a group. SignalGroupId and SignalGroupItemId both
            // point into NewSignalGroupItems, and Position gives the order. A SignalGroup is
            // itself a SignalGroupItem, so groups can contain groups. The keys and indexes don't
            // stop the same item from being listed twice in one group.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // Position is a non-nullable int with no uniqueness rule, so two members of
                    // one group can hold the same position.
                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Root of the tile hierarchy in NewTiles, with TileDiscriminator values 0 to 10 set by
            // the subtypes below. A tile may belong to a Dashboard, read from a Datasource, and
            // sit inside a GridTile, which is stored in this same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT");

                    // X, Y, W and H are stored as plain INTEGER with no range or overlap rule in
                    // the model, so layout checks, if any, happen outside the database.
                    b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER");

                    // Tile also has an XType column of its own. It is unrelated to
                    // XRangeFilter.XType and Signal.XType, which live in other tables or
                    // hierarchies.
                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");
                });

            // Places a required Signal on a tile in one of several roles, each an optional tile
            // reference: category, ident, order, reference or selected. The row can also point at
            // up to four axes. Tile references cascade on delete, while axis references are set to
            // null, as declared in the relationship pass.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    // AggregationType, OrderDirection and Position are nullable here, unlike the
                    // non-nullable Position on the other ordering entities, so a TileSignal can be
                    // stored without any of them.
                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<string>("CategoryTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // Guid values are stored as TEXT in SQLite. ColorId and the string ColorCode
                    // are two separate columns, and the model has no rule linking them.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER");

                    b.Property<string>("IdentTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("OrderDirection")
                        .HasColumnType("INTEGER");

                    b.Property<string>("OrderTileId")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ReferenceTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SelectedTileId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("XAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("YAxisId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ZAxisId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CategoryTileId");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("IdentTileId");

                    b.HasIndex("OrderTileId");

                    b.HasIndex("ReferenceTileId");

                    b.HasIndex("SelectedTileId");

                    b.HasIndex("SignalId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");

                    b.ToTable("NewTileSignals", (string)null);
                });

            // Links a tile to a whole signal group. Both ends are required and cascade, so the
            // link disappears when either the tile or the group is deleted. Only Tile gets an
            // inverse collection for it.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Links a tile to a single signal group item, with Position giving its place. Both
            // ends are required and cascade, and both Tile and SignalGroupItem get an inverse
            // TileSignalGroupItems collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems", (string)null);
                });

            // Ordered argument list of a virtual signal. VirtualSignalId names the owning
            // VirtualSignal, SignalId names the signal used as the argument, and Position gives
            // its slot. Both foreign keys are required and cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    // This is the only Guid key in the model. ValueGeneratedOnAdd makes EF supply
                    // the key when an argument is added without one, so callers need not set Id
                    // themselves.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("VirtualSignalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("SignalId");

                    b.HasIndex("VirtualSignalId");

                    b.ToTable("NewVirtualSignalArguments", (string)null);
                });

            // BoolEqFilter keeps the plain Value column for its bool. StringContainsFilter and
            // StringEqFilter map their string Value properties to prefixed columns, so within
            // NewFilters a bool and a string never share one column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter sets no discriminator value of its own; only AndFilter with 8 and
            // OrFilter with 7, declared later, do. Its child filters point at it through
            // Filter.CompositeFilterId in this same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    // This is an ordinary integer column. It is not the hierarchy's discriminator,
                    // because EF reads only FilterDiscriminator to choose a row's type.
                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER");
                });

            // Keeps the unprefixed High, Low, IncludeHigh and IncludeLow columns, with DateTime
            // bounds stored as TEXT. The number, work shift and x-range filters map their own
            // bounds to prefixed columns. For example, a row with discriminator 9 reads High,
            // while a row with discriminator 2 reads NumberBetweenFilter_High from the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<DateTime?>("High")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Low")
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(9);
                });

            // Start and stop triggers are optional signal references, each with an edge flag. Both
            // id columns are indexed for the relationships declared in the second pass, and they
            // set no delete behavior there.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StartTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER");

                    b.Property<string>("StopTriggerSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("StartTriggerSignalId");

                    b.HasIndex("StopTriggerSignalId");

                    b.HasDiscriminator().HasValue(6);
                });

            // Bounds are nullable doubles stored as REAL in prefixed columns, so they can't
            // collide with the DateTime High and Low columns of DateTimeBetweenFilter. A null
            // bound is a valid stored value.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<double?>("High")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberBetweenFilter_IncludeLow");

                    b.Property<double?>("Low")
                        .HasColumnType("REAL")
                        .HasColumnName("NumberBetweenFilter_Low");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringContainsFilter_Value");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("Value")
                        .HasColumnType("TEXT")
                        .HasColumnName("StringEqFilter_Value");

                    b.HasDiscriminator().HasValue(4);
                });

            // TimeSpan bounds are stored as TEXT in their own prefixed columns, discriminator 5.
            // Their inclusion flags are also prefixed, because DateTimeBetweenFilter already holds
            // the plain IncludeHigh and IncludeLow names.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<TimeSpan?>("High")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_High");

                    b.Property<bool>("IncludeHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("WorkShiftFilter_IncludeLow");

                    b.Property<TimeSpan?>("Low")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftFilter_Low");

                    b.HasDiscriminator().HasValue(5);
                });

            // Discriminator 0. High and Low are nullable longs stored as INTEGER in prefixed
            // columns. Global, Relative, RelativeDate and XType keep their plain names, because no
            // other filter subtype declares properties with those names.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER");

                    b.Property<long?>("High")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_High");

                    b.Property<long?>("Low")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XRangeFilter_Low");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            // Dashboard is the folder item subtype with discriminator 1. EventArray and
            // TimestampArray are marked required on the type, but since Dashboard rows share
            // NewFolderItems with their base type, the table-per-hierarchy mapping doesn't make
            // those columns NOT NULL.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("EventArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    // OriginalId is a nullable Guid with no foreign key in this model. Nothing in
                    // the database ties a clone to the dashboard it names, or clears the id when
                    // that dashboard is deleted.
                    b.Property<Guid?>("OriginalId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TimestampArray")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(1);
                });

            // Discriminator 0. DashboardId is required and cascades in the relationship pass, so
            // deleting a dashboard deletes its settings. Dashboard gets no inverse collection for
            // them.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // Signal sets no discriminator value itself. Its concrete subtypes below do, for
            // example 0 for BoolConstant, 14 for DatFileSignal and 22 for HdTimeSignal. Columns
            // such as Unit, DecimalPlaces and XType belong to every row of those subtypes.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER");
                });

            // Vector is the only column SignalGroup adds. Datasource and the group subtypes below
            // inherit it, and SignalGroup itself sets no discriminator value.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Vector")
                        .HasColumnType("INTEGER");
                });

            // Several BarTile properties are prefixed because other tile subtypes use the same
            // names. PieTile keeps the plain AggregationType, CategoryLimit, ShowOthersCategory
            // and SortMode columns, and HistogramTile keeps the plain PercentageMode. StackedMode
            // has no twin, so it keeps its name. For example, a BarTile row writes its limit to
            // BarTile_CategoryLimit, while a PieTile row with discriminator 6 writes to
            // CategoryLimit.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_AggregationType");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_PercentageMode");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BarTile_SortMode");

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(1);
                });

            // Discriminator 2. Its AggregationType goes to a prefixed column of its own, separate
            // from the BarTile, PieTile and ValueTile versions.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("GaugeTile_AggregationType");

                    // Both GaugeTile and HeatmapTile map ColorLimits to the one column named
                    // ColorLimits, so rows of both types, 2 and 4, read and write that single
                    // shared column instead of a prefixed pair.
                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(3);
                });

            // Discriminator 4. UseEvents is prefixed here because LineTile keeps the plain
            // UseEvents column, and ColorLimits shares its column with GaugeTile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ColorLimits")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorLimits");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HeatmapTile_UseEvents");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(4);
                });

            // Discriminator 5. Here PercentageMode keeps the plain column, so BarTile's property
            // of the same name is the one that is prefixed.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("ColumnsMode")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ColumnsModeValue")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(5);
                });

            // Discriminator 7. These are all plain columns, and UseEvents here is the unprefixed
            // counterpart of HeatmapTile_UseEvents.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Mode")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(7);
                });

            // Discriminator 6. PieTile owns the plain AggregationType, CategoryLimit,
            // ShowOthersCategory and SortMode columns that BarTile avoids by prefixing.
            // ValueColors is required on the type.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER");

                    b.Property<int>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ShowOthersCategory")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ValueColors")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(6);
                });

            // ScatterTile adds no columns and is known only by discriminator 8, so it uses just
            // the base Tile columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.HasDiscriminator().HasValue(8);
                });

            // Discriminator 9. CheckboxPosition is stored as free TEXT and RowLimit as an integer,
            // and the model puts no range on either.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<string>("CheckboxPosition")
                        .HasColumnType("TEXT");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(9);
                });

            // Discriminator 10. AggregationType is prefixed to keep it apart from the other tile
            // subtypes. DecimalPlaces here lives in NewTiles and is unrelated to
            // Signal.DecimalPlaces in NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ValueTile_AggregationType");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // AndFilter with 8 and OrFilter with 7 are the concrete composite filters. They
            // inherit EditableFilterDiscriminator and the Filters collection from CompositeFilter
            // and add no columns of their own.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            // BoolConstant's Value is prefixed, as is StringConstant's, while NumericConstant
            // keeps the plain Value column as REAL. For example, a row with discriminator 0 reads
            // BoolConstant_Value, and a row with discriminator 1 reads Value.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("Value")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolConstant_Value");

                    b.HasDiscriminator().HasValue(0);
                });

            // Column is a signal subtype with discriminator 7 and no columns of its own. The
            // number 7 also appears in the Filter and Tile hierarchies, but each applies only
            // within its own table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // Datasource extends SignalGroup and sets no discriminator value itself. Its concrete
            // subtypes are DatFileSet, HdEventStore, HdTimeStore, SegmentFileSet and Table,
            // declared further down. Its four references point at rows of NewSignalGroupItems and
            // get the indexes declared here.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceSignalId")
                        .HasColumnType("TEXT");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(12);
                });

            // Discriminator 10. Its MeasuringLocationNumber is stored in the column that Up adds.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    // This is a non-nullable int on the type, though the column accepts NULL, and
                    // rows of other subtypes hold NULL there.
                    b.Property<int>("MeasuringLocationNumber")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(10);
                });

            // Discriminator 11. Its ModuleNumber is stored in the second column that Up adds, and
            // it follows the same rule: non-nullable on the type, nullable in the table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(11);
                });

            // The dat file family uses discriminators 8 for DatFileSet, 10 to 13 for its group
            // types, and 14 for this signal type.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(14);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(13);
                });

            // The Hd event types use 23 for HdEventStore, 24 for HdEventGroup, 25 for HdEvent and
            // 26 for HdEventField. The Hd time types use 20 for HdTimeStore, 21 for HdTimeGroup
            // and 22 for HdTimeSignal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(25);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(26);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(24);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(21);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(22);
                });

            // Discriminator 1. This type owns the plain Value column, stored as REAL. A
            // non-nullable double here is still stored in a column that other subtypes leave
            // empty.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            // Discriminator 18. ChannelNr is a long stored as INTEGER, and SQLite INTEGER holds
            // the full 64-bit range.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER");

                    b.HasDiscriminator().HasValue(18);
                });

            // Discriminator 2. Value is required on the type and stored in the prefixed
            // StringConstant_Value column, apart from the bool and numeric constants.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringConstant_Value");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // Discriminator 4. FunctionName is required, while Expression may be null. Its ordered
            // arguments are VirtualSignalArgument rows, which are deleted along with it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasDiscriminator().HasValue(4);
                });

            // These are the concrete datasource types: 6 for Table, 8 for DatFileSet, 15 for
            // SegmentFileSet, 20 for HdTimeStore and 23 for HdEventStore. None of them adds
            // columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(23);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(20);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(15);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(6);
                });

            // Second pass: foreign keys. All four tile references of an Axis cascade, so deleting
            // a tile deletes every axis that points at it through any of the four columns. That in
            // turn deletes the AxisSignal rows of those axes and sets the matching axis ids in
            // TileSignal to null.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ColorTile")
                        .WithMany("ColorAxes")
                        .HasForeignKey("ColorTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "XTile")
                        .WithMany("XAxes")
                        .HasForeignKey("XTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "YTile")
                        .WithMany("YAxes")
                        .HasForeignKey("YTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ZTile")
                        .WithMany("ZAxes")
                        .HasForeignKey("ZTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ColorTile");

                    b.Navigation("XTile");

                    b.Navigation("YTile");

                    b.Navigation("ZTile");
                });

            // Deleting either axis deletes the AxisSignal row. WithMany() is called without a name
            // on the Signal end, so Signal has no collection of its axis signals.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axis", "MaxAxis")
                        .WithMany("MaxAxisSignals")
                        .HasForeignKey("MaxAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "MinAxis")
                        .WithMany("MinAxisSignals")
                        .HasForeignKey("MinAxisId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MaxAxis");

                    b.Navigation("MinAxis");

                    b.Navigation("Signal");
                });

            // Both ends are required and cascade. Datasource gets an inverse
            // DatasourcePdcConfigurations collection, while PdcConfiguration gets none.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("PdcConfiguration");
                });

            // CompositeFilter is stored in NewFilters itself, so this cascade is recursive.
            // Deleting an AndFilter deletes its child filters, and any composite among them
            // deletes its own children in turn. Deleting a dashboard, tile or signal also deletes
            // the filters that reference it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("Signal");

                    b.Navigation("Tile");
                });

            // The principal and dependent share NewSignalGroupItems. Deleting a datasource
            // cascades to every item whose DatasourceId names it, and from there to the join rows,
            // tile links and filters of those items.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            // Both ends are required and cascade, so deleting either the group or the member
            // removes the membership row. Both SignalGroup and SignalGroupItem get an inverse
            // collection for it.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignalGroupItems")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany("SignalGroupItemSignalGroups")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            // GridTile lives in NewTiles as well, so deleting a grid tile deletes the tiles nested
            // in it, and those cascade to their axes, tile signals and filters. Deleting a
            // dashboard or datasource deletes its tiles the same way.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Datasource");

                    b.Navigation("GridTile");
                });

            // Tile roles cascade, while axis references use SetNull. For example, deleting an Axis
            // leaves its TileSignal rows in place with XAxisId, YAxisId, ZAxisId or ColorAxisId
            // set to null, but deleting the tile a row references as its OrderTile deletes that
            // row.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                        .WithMany("CategoryTileSignals")
                        .HasForeignKey("CategoryTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // With SetNull, EF clears ColorAxisId on tracked TileSignals, and the database
                    // constraint does the same for rows that aren't tracked.
                    b.HasOne("beldaLor.Domain.Entities.Axis", "ColorAxis")
                        .WithMany("ColorTileSignals")
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "IdentTile")
                        .WithMany("IdentTileSignals")
                        .HasForeignKey("IdentTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "OrderTile")
                        .WithMany("OrderTileSignals")
                        .HasForeignKey("OrderTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "ReferenceTile")
                        .WithMany("ReferenceTileSignals")
                        .HasForeignKey("ReferenceTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "SelectedTile")
                        .WithMany("SelectedTileSignals")
                        .HasForeignKey("SelectedTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axis", "XAxis")
                        .WithMany("XTileSignals")
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "YAxis")
                        .WithMany("YTileSignals")
                        .HasForeignKey("YAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Axis", "ZAxis")
                        .WithMany("ZTileSignals")
                        .HasForeignKey("ZAxisId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("CategoryTile");

                    b.Navigation("ColorAxis");

                    b.Navigation("IdentTile");

                    b.Navigation("OrderTile");

                    b.Navigation("ReferenceTile");

                    b.Navigation("SelectedTile");

                    b.Navigation("Signal");

                    b.Navigation("XAxis");

                    b.Navigation("YAxis");

                    b.Navigation("ZAxis");
                });

            // The SignalGroup end uses WithMany() without a name, so SignalGroup carries no
            // collection of the tiles that show it.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("Tile");
                });

            // Both cascades remove the link when either the tile or the item is deleted, and both
            // ends get a TileSignalGroupItems collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            // Deleting the VirtualSignal deletes its arguments through VirtualSignalArguments.
            // Deleting a signal used as an argument also deletes the argument rows that reference
            // it.
            modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", "VirtualSignal")
                        .WithMany("VirtualSignalArguments")
                        .HasForeignKey("VirtualSignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("VirtualSignal");
                });

            // No OnDelete is given, so EF's default for an optional relationship, ClientSetNull,
            // applies. Trigger ids are cleared on filters EF is tracking, while the database
            // constraint itself takes no action when the signal is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StartTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StopTriggerSignal")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalId");

                    b.Navigation("StartTriggerSignal");

                    b.Navigation("StopTriggerSignal");
                });

            // The DashboardSetting's required DashboardId is the only link from a setting to a
            // dashboard, and deleting the dashboard deletes the setting.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // ChildReferenceDatasource, ReferenceDatasource and ReferenceSignal use SetNull, so
            // deleting the row they name keeps this datasource and clears the id. Parent cascades,
            // so deleting a datasource deletes its Children and their descendants.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Parent is the only one of the four references with an inverse collection,
                    // Children, which is named in the navigation pass below.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignal")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignal");
                });

            // Third pass: declares the collection navigations on the principal side that the named
            // WithMany calls above point at, so EF can fill both ends of each relationship. A
            // principal reached only through WithMany() with no name, such as Signal, gets no
            // collection here.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b =>
                {
                    b.Navigation("ColorTileSignals");

                    b.Navigation("MaxAxisSignals");

                    b.Navigation("MinAxisSignals");

                    b.Navigation("XTileSignals");

                    b.Navigation("YTileSignals");

                    b.Navigation("ZTileSignals");
                });

            // These are the inverse ends of SignalGroupSignalGroupItem.SignalGroupItem and
            // TileSignalGroupItem.SignalGroupItem.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Navigation("SignalGroupItemSignalGroups");

                    b.Navigation("TileSignalGroupItems");
                });

            // Tile is the principal of more relationships than any other type: the four axis sets,
            // the five TileSignal roles, filters and both tile-to-group links.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("CategoryTileSignals");

                    b.Navigation("ColorAxes");

                    b.Navigation("Filters");

                    b.Navigation("IdentTileSignals");

                    b.Navigation("OrderTileSignals");

                    b.Navigation("ReferenceTileSignals");

                    b.Navigation("SelectedTileSignals");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");

                    b.Navigation("XAxes");

                    b.Navigation("YAxes");

                    b.Navigation("ZAxes");
                });

            // Filters here is the inverse of Filter.CompositeFilter. It holds rows from the same
            // NewFilters table, which is why the cascade declared for it is recursive.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // Dashboard's Filters and Tiles are the inverses of Filter.Dashboard and
            // Tile.Dashboard. Settings and clones have no collection on Dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of the cascading Parent reference, and
            // DatasourcePdcConfigurations is the inverse of the join entity's Datasource end.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });

            // VirtualSignalArguments is the inverse of VirtualSignalArgument.VirtualSignal. The
            // model declares no ordering for it, so Position has to be used when the order
            // matters.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.Navigation("VirtualSignalArguments");
                });
#pragma warning restore 612, 618
        }
    }
}
