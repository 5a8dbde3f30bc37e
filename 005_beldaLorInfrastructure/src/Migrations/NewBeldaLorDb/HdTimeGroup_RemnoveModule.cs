/*
 * Removes the Module column from the NewSignalGroupItems table and records the entity model that
 * holds once that column is gone. Up drops the column, and Down adds it back as a nullable bool
 * with the INTEGER column type. BuildTargetModel describes every entity, and each inheritance
 * hierarchy is stored in a single table with an integer discriminator column. It works in three
 * passes: first properties, keys, indexes and discriminator values, then foreign keys with their
 * delete behaviors, then the collection navigations on the principal side. Only Up and Down change
 * the schema; BuildTargetModel describes the model and creates nothing.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using beldaLor.Infrastructure;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// Migration that drops the Module column from NewSignalGroupItems. The DbContext and Migration
    /// attributes tie this class to BeldaLorDbContext and to its migration id; EF Core orders
    /// migrations by that id, so renaming it makes EF treat this as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20250303121506_HdTimeGroup_RemnoveModule")]
    public class HdTimeGroup_RemnoveModule : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the values it held for every row in
            // NewSignalGroupItems, and nothing copies them elsewhere first. Running Down
            // afterwards therefore brings the column back empty. The target model below lists no
            // property called Module on SignalGroupItem or on any of its subtypes, which keeps
            // this schema step and the recorded model in agreement. ModuleNumber, used by some
            // subtypes, is a separate column and is not touched here.
            migrationBuilder.DropColumn(
                name: "Module",
                table: "NewSignalGroupItems");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column comes back nullable, so existing rows can take it without a default
            // value. Every row gets NULL, not the value that Up removed. The bool uses the INTEGER
            // column type, the same type every other bool in this model is given. Down undoes only
            // the schema change; any code that reads Module must cope with NULL on every row that
            // existed before the rollback.
            migrationBuilder.AddColumn<bool>(
                name: "Module",
                table: "NewSignalGroupItems",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The product-version annotation is metadata about the model. It creates no table,
            // column or index.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.11");

            // Axis is the root of a table-per-hierarchy mapping: Axis and the four subtypes
            // configured later (XAxis, YAxis, ZAxis and ColorAxis) all live in NewAxes. Every
            // property in this model is given an explicit column type and column name. TEXT is
            // used for strings, string ids and the single Guid, INTEGER for ints, longs and bools,
            // and REAL for doubles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // The primary key is a string stored as TEXT. No value generation is
                    // configured for it, so each Id must be set before the row is inserted. The
                    // same holds for the Id of every entity below.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoScale");

                    // This is the column named later by HasDiscriminator. The subtype blocks
                    // further down assign its values: 0 for XAxis, 1 for YAxis, 2 for ZAxis and 3
                    // for ColorAxis.
                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisDiscriminator");

                    // ValueGeneratedOnAdd together with HasDefaultValue(0) lets the database
                    // default apply when an insert leaves this column out. The default equals the
                    // CLR default of int, so a new axis whose AxisPosition was never set ends up
                    // with 0 whichever value is used.
                    b.Property<int>("AxisPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisPosition")
                        .HasDefaultValue(0);

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    // IsRequired makes the column NOT NULL for this root type. A string property
                    // without it, such as Unit below, maps to a column that accepts NULL.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<bool>("Order")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Order");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    // TileId is a required foreign key to NewTiles. The relationship itself, which
                    // cascades on delete, is declared in the second pass further down, and the
                    // index on the column is declared at the end of this block.
                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT")
                        .HasColumnName("Unit");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");

                    // Every entity in this model uses its single string Id as the key. None of
                    // them uses a composite key.
                    b.HasKey("Id");

                    // An index is declared on every foreign-key column in this model. Lookups of
                    // children by parent can use it, and so can the cascade deletes configured in
                    // the second pass.
                    b.HasIndex("TileId");

                    // The second argument is the schema, and null leaves the table in the
                    // provider's default schema. Every table name in this model carries the New
                    // prefix.
                    b.ToTable("NewAxes", (string)null);

                    // This declares AxisDiscriminator as the hierarchy's discriminator with an int
                    // type. Each subtype block later calls HasDiscriminator().HasValue(n) to claim
                    // its number.
                    b.HasDiscriminator<int>("AxisDiscriminator");

                    // Under table-per-hierarchy, each subtype's own columns are added to this
                    // single table. In the database those columns accept NULL, because rows of
                    // other subtypes have no value for them.
                    b.UseTphMappingStrategy();
                });

            // Links an axis to a signal group item. Two subtypes share NewAxisSignalGroupItems:
            // MinAxisSignalGroupItem with discriminator 0 and MaxAxisSignalGroupItem with 1. Both
            // foreign keys are required and both relationships cascade, so deleting either the
            // axis or the signal group item also deletes the link row.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("AxisId");

                    b.Property<int>("AxisSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisSignalGroupItemDiscriminator");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewAxisSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Color zones share NewColorZones. The base type has no owner column of its own; each
            // subtype adds the column that ties it to its owner. AxisColorZone (discriminator 0)
            // adds AxisId, and ManagedTileSignalGroupItemColorZone (discriminator 1) adds
            // ManagedTileSignalGroupItemId. Both of these owners cascade their deletes to the
            // zones.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ColorZone", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Category");

                    // ColorCode is required here, while ColorId beside it may be NULL. Neither
                    // column has a relationship in this model.
                    b.Property<string>("ColorCode")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<int>("ColorZoneDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorZoneDiscriminator");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Editable");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    // A double is stored with the REAL column type. This table holds nothing else
                    // of that type.
                    b.Property<double>("Value")
                        .HasColumnType("REAL")
                        .HasColumnName("Value");

                    b.HasKey("Id");

                    b.ToTable("NewColorZones", (string)null);

                    b.HasDiscriminator<int>("ColorZoneDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // This is a join entity with its own string key rather than a composite key made of
            // the two foreign keys. Nothing in this model therefore keeps the same Datasource and
            // PdcConfiguration pair from appearing in more than one row. It belongs to no
            // hierarchy and has no discriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // NewFilters holds the deepest hierarchy in this model. It contains leaf filters,
            // CompositeFilter (which contains other filters) and, under CompositeFilter,
            // AndFilter, OrFilter and WorkShiftFilter. All four owner columns are optional, so a
            // filter row can belong to a dashboard, to a tile, to a signal group item or to
            // another composite filter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    // CompositeFilterId points back into this same table. A child filter names the
                    // composite filter that owns it, which lets And and Or trees nest to any
                    // depth. Deleting a parent cascades level by level to every filter below it.
                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT")
                        .HasColumnName("CompositeFilterId");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Editable");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FilterDiscriminator");

                    b.Property<string>("SignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT")
                        .HasColumnName("Text");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters", (string)null);

                    b.HasDiscriminator<int>("FilterDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // FolderItem rows live in NewFolderItems. Dashboard, with discriminator 1, is the only
            // subtype configured in this model. Name is required, and the two image path columns
            // are optional.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT")
                        .HasColumnName("DerivedImagePath");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FolderItemDiscriminator");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT")
                        .HasColumnName("ImagePath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems", (string)null);

                    b.HasDiscriminator<int>("FolderItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Name and PdoPath are required, while LstPath and Comment are optional. Two
            // relationships point at this entity and behave differently.
            // DatasourcePdcConfiguration rows cascade and are deleted with the configuration.
            // PdcDownloadSetting uses SetNull, so a download setting keeps its row and only has
            // its PdcConfigurationId cleared.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT")
                        .HasColumnName("LstPath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("PdoPath");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // UserId is a plain integer with no relationship configured in this model, so it is
            // not checked against any table. DashboardSetting (discriminator 0),
            // DatDownloadSetting (discriminator 1) and PdcDownloadSetting (discriminator 2) all
            // share NewSettings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SettingDiscriminator");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UserId");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // This is the root of the largest hierarchy. Signals, groups, datasources, constants,
            // vectors and stores are all rows in NewSignalGroupItems, told apart by
            // SignalGroupItemDiscriminator. It is the table that Up alters. Columns from many
            // branches sit side by side here, so adding a property to any subtype adds a column to
            // this one table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT")
                        .HasColumnName("Alias");

                    // DatasourceId is an optional link from any item to a Datasource. Datasource
                    // is itself a subtype of this entity, so the link is a self-reference into the
                    // same table. Deleting a datasource cascades to every item whose DatasourceId
                    // names it.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<string>("Key")
                        .HasColumnType("TEXT")
                        .HasColumnName("Key");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SignalGroupItemDiscriminator");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Storable");

                    // SyncKey is required and Key is optional. Neither of the two is declared
                    // unique or given an index here.
                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SyncKey");

                    // DatasourceId is the only foreign-key column on the base type. Its index
                    // follows, and the subtypes add indexes for their own reference columns.
                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    // The values assigned to this hierarchy below run from 0 to 38, with some
                    // numbers unused. A new subtype must take a number that no other type in this
                    // hierarchy uses, or EF cannot tell the two types apart when it reads rows.
                    // The same number may appear in other hierarchies, because each discriminator
                    // applies only within its own table.
                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Records that an item is a member of a group. Position holds the member's order
            // within the group. Both ends are required and both cascade on delete. SignalGroup
            // lists these rows as SignalGroupSignalGroupItems, while SignalGroupItem has no
            // collection pointing back to them.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Links a tile to a datasource. Tile lists these rows as TileDatasources, and
            // Datasource has no inverse collection. Deleting either side deletes the link row.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileDatasources", (string)null);
                });

            // Places a signal group on a tile at the given Position. Both keys are required and
            // both cascade. Tile lists these rows as TileSignalGroups.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Places a signal group item on a tile. VirtualTileSignalGroupItem (0),
            // CategoryTileSignalGroupItem (2) and OrderTileSignalGroupItem (3) derive directly
            // from this type. SelectedTileSignalGroupItem (1) and ReferenceTileSignalGroupItem (4)
            // derive from ManagedTileSignalGroupItem. All of them share NewTileSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // AxisId has no HasColumnName call, unlike the other properties, so its column
                    // is named after the property by convention. It is the optional foreign key
                    // behind Axis.TileSignalGroupItems, and there is no navigation on this side.
                    b.Property<string>("AxisId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Deprecated")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Deprecated");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    // A row with TileSignalGroupItemDiscriminator 2 is read as a
                    // CategoryTileSignalGroupItem. The columns that only managed items use, such
                    // as YAxisId and ZAxisId, are NULL on that row.
                    b.Property<int>("TileSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TileSignalGroupItemDiscriminator");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Tiles share NewTiles across twelve subtypes, with discriminator values 0 through 11.
            // A tile may belong to a dashboard, may draw on a datasource, and may sit inside a
            // GridTile. All three links are optional and all three cascade on delete.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CursorLimit");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<bool>("FillGaps")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FillGaps");

                    // GridTileId points back into this same table. A tile nested in a grid names
                    // the GridTile row that holds it, and deleting the grid tile deletes the tiles
                    // inside it.
                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT")
                        .HasColumnName("GridTileId");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER")
                        .HasColumnName("H");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceCursor");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowInSequentialOrder");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLegendOnDashboard");

                    // This column selects the subtype, for example 4 for HeatmapTile and 9 for
                    // TableTile. A row with value 4 is read as a HeatmapTile, and columns that
                    // belong only to other subtypes, such as BarTile's StackedMode, stay NULL on
                    // it.
                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TileDiscriminator");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewMode");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER")
                        .HasColumnName("W");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER")
                        .HasColumnName("X");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // WorkShift is a standalone entity. Duration and StartTime are longs stored as
            // INTEGER, and NumberShifts is an int. The model gives no unit or range for any of
            // them. WorkShiftFilter refers to a work shift with SetNull, so removing a shift keeps
            // its filters and clears their WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<long>("Duration")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Duration");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<int>("NumberShifts")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberShifts");

                    b.Property<long>("StartTime")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTime");

                    b.HasKey("Id");

                    b.ToTable("NewWorkShifts", (string)null);
                });

            // From here on, each block configures one subtype. It names its base with HasBaseType
            // and adds only its own columns and discriminator value. None of the four axis
            // subtypes adds a column, so they differ only in the AxisDiscriminator value stored
            // with each row.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.XAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.YAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ZAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(2);
                });

            // The Min and Max link types add no columns. The discriminator alone tells them apart.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MaxAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MinAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // AxisId is required for this subtype. The column sits in the shared NewColorZones
            // table, where rows of the managed subtype leave it empty. Deleting the axis cascades
            // to its zones.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.ColorZones.ColorZone");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("AxisId");

                    b.HasIndex("AxisId");

                    b.HasDiscriminator().HasValue(0);
                });

            // ManagedTileSignalGroupItemId is required for this subtype and cascades. Deleting a
            // managed tile item therefore deletes its color zones.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.ColorZones.ColorZone");

                    b.Property<string>("ManagedTileSignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ManagedTileSignalGroupItemId");

                    b.HasIndex("ManagedTileSignalGroupItemId");

                    b.HasDiscriminator().HasValue(1);
                });

            // BoolValue here is a column in NewFilters. BoolConstant's BoolValue further down is a
            // separate column in NewSignalGroupItems, and it carries no shared-column marking
            // because no other type in its table declares it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter declares no discriminator value of its own, so only its subtypes'
            // values identify its rows: 5 for WorkShiftFilter, 7 for OrFilter and 8 for AndFilter.
            // EditableFilterDiscriminator is an ordinary int column; the hierarchy's discriminator
            // is still FilterDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("EditableFilterDiscriminator");
                });

            // IncludeHigh, IncludeLow, LongHigh and LongLow are columns shared with other types in
            // NewFilters. NumberBetweenFilter and TimeSpanBetweenFilter map IncludeHigh and
            // IncludeLow to the same names, and XRangeFilter maps LongHigh and LongLow. Every
            // property marked ValueGeneratedOnUpdateSometimes in this model is declared by more
            // than one type in the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    // LongHigh is a nullable long here, while XRangeFilter declares it as a
                    // non-nullable long over the same column. A DateTimeBetweenFilter row with no
                    // upper bound stores NULL in it.
                    b.Property<long?>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long?>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    b.HasDiscriminator().HasValue(9);
                });

            // The start and stop triggers are optional links to signal group items, each with its
            // own index. Each trigger also has a rising-edge flag. The relationships declared for
            // them in the second pass name no OnDelete.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTriggerRisingEdge");

                    b.Property<string>("StartTriggerSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StartTriggerSignalGroupItemId");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StopTriggerRisingEdge");

                    b.Property<string>("StopTriggerSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StopTriggerSignalGroupItemId");

                    b.HasIndex("StartTriggerSignalGroupItemId");

                    b.HasIndex("StopTriggerSignalGroupItemId");

                    b.HasDiscriminator().HasValue(6);
                });

            // The bounds are nullable doubles in REAL columns, so either bound can be NULL.
            // DoubleHigh and DoubleLow belong to this type alone and carry no shared-column
            // marking.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<double?>("DoubleHigh")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleHigh");

                    b.Property<double?>("DoubleLow")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleLow");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    b.HasDiscriminator().HasValue(2);
                });

            // StringContainsFilter and StringEqFilter both map their StringValue to the same
            // column in NewFilters, and both declarations carry the shared-column marking.
            // StringConstant's StringValue lives in a different table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(4);
                });

            // TimeSpanHigh and TimeSpanLow belong to this filter alone and carry no shared-column
            // marking. Its IncludeHigh and IncludeLow are shared with the other between filters
            // and are marked.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    b.Property<long?>("TimeSpanHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanHigh");

                    b.Property<long?>("TimeSpanLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanLow");

                    b.HasDiscriminator().HasValue(10);
                });

            // XRangeFilter takes discriminator value 0, the same number XAxis, BoolConstant and
            // several other types use. Discriminator values only have to be unique within one
            // hierarchy's table. LongHigh and LongLow are non-nullable longs here, over the
            // columns shared with DateTimeBetweenFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Global");

                    b.Property<long>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT")
                        .HasColumnName("RelativeDate");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");

                    b.HasDiscriminator().HasValue(0);
                });

            // CreatedAt is a nullable long stored as INTEGER. OriginalId is a plain string with no
            // relationship configured, so it is not checked against any row. A dashboard owns
            // Tiles and Filters through cascading relationships, and DashboardSetting rows also
            // cascade from it.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Access");

                    b.Property<long?>("CreatedAt")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CreatedAt");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IsSharedClone");

                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("OriginalId");

                    b.HasDiscriminator().HasValue(1);
                });

            // DashboardId is required and cascades, so deleting a dashboard deletes its settings
            // rows. Dashboard has no collection of these settings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoRefresh");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoRefreshSeconds");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // DownloadSetting is an intermediate type with no discriminator value of its own.
            // DatDownloadSetting (1) and PdcDownloadSetting (2) inherit its AnalyzerViewMode
            // column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AnalyzerViewMode");
                });

            // Signal is an intermediate type under SignalGroupItem with no discriminator value of
            // its own. Constants, file signals, fields, functions and Column inherit its columns.
            // DecimalPlaces here is a nullable int, while ManagedTileSignalGroupItem declares a
            // double? and ValueTile an int, each in its own table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment1");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment2");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT")
                        .HasColumnName("Unit");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Updatable");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");
                });

            // SignalGroup adds no columns and has no discriminator value. Groups differ from other
            // items through their subtypes and through the SignalGroupSignalGroupItems rows that
            // list their members.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // SignalGroupSignal requires both a SignalGroup and a Signal, and both links cascade.
            // The vector and signal-group subtypes and VirtualSignal derive from it and inherit
            // these two columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalId");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");
                });

            // XAxisId and XAxisPosition are also declared by ManagedTileSignalGroupItem in
            // NewTileSignalGroupItems, and both declarations carry the shared-column marking.
            // XAxisId must name an XAxis and cascades, so deleting that axis deletes the item.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<string>("XAxisId")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    b.Property<int>("XAxisPosition")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("XAxisPosition");

                    b.HasIndex("XAxisId");

                    b.HasDiscriminator().HasValue(2);
                });

            // A managed item refers to one axis of each kind. ColorAxisId, XAxisId, YAxisId and
            // ZAxisId are all required, each comes with a position, and each link cascades, so
            // removing any one of the four axes deletes the item. No discriminator value is set
            // here; Selected (1) and Reference (4) supply them.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("ColorAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorAxisId");

                    b.Property<int>("ColorAxisPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorAxisPosition");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    // ColorId is a Guid? stored as TEXT, and ColorCode beside it is a free string.
                    // Neither is a foreign key.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    // ColorSignalGroupItemId is an optional link to a signal group item. Its
                    // relationship below names no OnDelete, unlike the four axis links.
                    b.Property<string>("ColorSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorSignalGroupItemId");

                    b.Property<bool>("ConditionalColoring")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ConditionalColoring");

                    // DashStyle uses ValueGeneratedOnAdd with a default of 10. An insert that
                    // leaves DashStyle null omits the column, and the row gets 10, so a null value
                    // is not kept on insert. Setting 3 stores 3. A later update can still write
                    // NULL.
                    b.Property<int?>("DashStyle")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("DashStyle")
                        .HasDefaultValue(10);

                    // DecimalPlaces is a double? stored as REAL on this type, while Signal
                    // declares an int? and ValueTile an int for their own DecimalPlaces columns.
                    b.Property<double?>("DecimalPlaces")
                        .HasColumnType("REAL")
                        .HasColumnName("DecimalPlaces");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<int>("IdentStyle")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IdentStyle");

                    b.Property<string>("XAxisId")
                        .ValueGeneratedOnUpdateSometimes()
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    b.Property<int>("XAxisPosition")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("XAxisPosition");

                    b.Property<string>("YAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("YAxisId");

                    b.Property<int>("YAxisPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("YAxisPosition");

                    b.Property<string>("ZAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ZAxisId");

                    b.Property<int>("ZAxisPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ZAxisPosition");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("ColorSignalGroupItemId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrderDirection");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // AggregationType, CategoryLimit, ShowOthersCategory and SortMode are also declared by
            // PieTile. AggregationType is further declared by GaugeTile and ValueTile, and
            // PercentageMode by HistogramTile. Those shared columns carry the marking, while
            // StackedMode, TimeGrouping and the two View columns belong to BarTile alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<int>("CategoryLimit")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("PercentageMode");

                    b.Property<bool>("ShowOthersCategory")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("SortMode");

                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StackedMode");

                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeGrouping");

                    b.Property<int>("ViewAggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewAggregationType");

                    b.Property<int>("ViewTimeGrouping")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewTimeGrouping");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLastValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // AggregationType is the column shared with the bar, pie and value tiles.
            // AbsoluteRanges and ShowPointer belong to this type alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AbsoluteRanges");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<bool>("ShowPointer")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowPointer");

                    b.HasDiscriminator().HasValue(2);
                });

            // A GridTile adds only TableMode. The tiles nested in it are reached through the Tiles
            // collection declared in the last pass.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TableMode");

                    b.HasDiscriminator().HasValue(3);
                });

            // CrossProfile defaults to false in the database, and false is also the CLR default,
            // so an unset flag ends up false either way. UseEvents is shared with LineTile. The
            // remaining columns belong to HeatmapTile alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AbsoluteColorLimits");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorGradient");

                    b.Property<int>("ColumnNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColumnNumber");

                    b.Property<bool>("CrossProfile")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CrossProfile")
                        .HasDefaultValue(false);

                    b.Property<int>("RowNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowNumber");

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.HasDiscriminator().HasValue(4);
                });

            // PercentageMode is shared with BarTile. BinMode and BinValue belong to this type
            // alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("BinMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BinMode");

                    b.Property<int>("BinValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BinValue");

                    b.Property<bool>("PercentageMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("PercentageMode");

                    b.HasDiscriminator().HasValue(5);
                });

            // UseEvents is the only column here that is shared, with HeatmapTile. The other three
            // flags belong to LineTile alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HideRepeatedTextMarks");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LastFileSignals");

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseReferenceSignals");

                    b.HasDiscriminator().HasValue(7);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<int>("CategoryLimit")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CategoryLimit");

                    b.Property<bool>("ShowOthersCategory")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("SortMode");

                    b.HasDiscriminator().HasValue(6);
                });

            // AggregationTypes is a required string shared with ValueTile. It is separate from the
            // int AggregationType column that other tiles use.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.RadarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.HasDiscriminator().HasValue(11);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLines");

                    b.HasDiscriminator().HasValue(8);
                });

            // Every column here belongs to TableTile alone, so none of them carries the
            // shared-column marking.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("CheckboxPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CheckboxPosition");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DirectPrint");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableDat");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableHdq");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadablePdf");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowLimit");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UniformFont");

                    b.HasDiscriminator().HasValue(9);
                });

            // ValueTile declares both AggregationType, an int shared with the bar, gauge and pie
            // tiles, and AggregationTypes, a required string shared with RadarTile. They are two
            // separate columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Alignment");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.HasDiscriminator().HasValue(10);
                });

            // AndFilter and OrFilter sit at the third level, Filter then CompositeFilter then the
            // subtype, and are still stored in NewFilters. Neither adds a column.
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

            // WorkShiftId is optional, and its relationship uses SetNull. Deleting the work shift
            // therefore clears this column and keeps the filter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftId");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.HasDiscriminator().HasValue(1);
                });

            // PdcConfigurationId is optional and uses SetNull, so a download setting survives the
            // deletion of its PDC configuration.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // BoolConstant, DoubleConstant and StringConstant each add one value column to
            // NewSignalGroupItems. Their discriminators are 0, 1 and 2.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // ChannelNumber is a long here and an int on HdTimeSignal, but both map to the same
            // INTEGER column. ModuleNumber is shared with DatFileModule and HdTimeModule. Each of
            // these declarations carries the shared-column marking.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<long>("ChannelNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ChannelNumber");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(14);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DoubleConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("DoubleValue")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleValue");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Function", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(31);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(26);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(30);
                });

            // ChannelNumber is shared with DatFileSignal, and GroupNumber is shared with
            // HdTimeGroup. HdTimeSignalType belongs to this type alone.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<int>("ChannelNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ChannelNumber");

                    b.Property<int>("GroupNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("GroupNumber");

                    b.Property<int>("HdTimeSignalType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HdTimeSignalType");

                    b.HasDiscriminator().HasValue(22);
                });

            // ChannelId, a required string, and ChannelNr, a long, are distinct from the
            // ChannelNumber column that other signals use. AggregationType here is a nullable int
            // in NewSignalGroupItems, unrelated to the tile columns of the same name.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("ChannelId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ChannelId");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ChannelNr");

                    b.HasDiscriminator().HasValue(18);
                });

            // StringValue is required for StringConstant and lives in NewSignalGroupItems. It is a
            // different column from the filters' StringValue in NewFilters.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("StringValue")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(27);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(28);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(12);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileInfoFieldGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(35);
                });

            // MeasuringLocationNumber belongs to this type alone, which is why it carries no
            // shared-column marking.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("MeasuringLocationNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("MeasuringLocationNumber");

                    b.HasDiscriminator().HasValue(10);
                });

            // ModuleNumber is shared three ways, with DatFileSignal and HdTimeModule.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(11);
                });

            // Datasource is an intermediate type with no discriminator value of its own.
            // DatFileSet (8), Table (6), SegmentFileSet (15), HdTimeStore (20), HdEventStore (23)
            // and HdTimePeriodStore (29) derive from it. Its four reference columns all point back
            // into NewSignalGroupItems, and each has an index.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ChildReferenceDatasourceId");

                    b.Property<bool>("DisplayOnlyFileNames")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DisplayOnlyFileNames");

                    b.Property<bool>("DownloadableCsvPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableCsvPaths");

                    b.Property<bool>("DownloadableParquetPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableParquetPaths");

                    b.Property<bool>("DownloadablePdfPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadablePdfPaths");

                    b.Property<bool>("DownloadableZipPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableZipPaths");

                    // ParentId builds a tree of datasources in this table. The relationship in the
                    // second pass cascades, so deleting a datasource deletes its children, their
                    // children, and so on down the tree.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ParentId");

                    // ReferenceDatasourceId and ChildReferenceDatasourceId both use SetNull.
                    // Deleting the datasource a row refers to clears the reference and leaves the
                    // row in place.
                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceDatasourceId");

                    b.Property<string>("ReferenceSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceSignalGroupItemId");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalGroupItemId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(25);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(24);
                });

            // GroupNumber is shared with HdTimeSignal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("GroupNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("GroupNumber");

                    b.HasDiscriminator().HasValue(21);
                });

            // ModuleNumber is shared with the DatFile module and signal types. HdTimeModule's
            // discriminator, 38, is the highest value in use for this hierarchy.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(38);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // The vector and signal-group types from here to VirtualSignal derive from
            // SignalGroupSignal. They inherit its required SignalGroupId and SignalId and differ
            // only in discriminator, except VirtualSignal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(13);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(33);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(37);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(32);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(36);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(34);
                });

            // VirtualSignal adds an optional Expression string and an Advanced flag. Neither
            // column is shared with another type.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Advanced");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT")
                        .HasColumnName("Expression");

                    b.HasDiscriminator().HasValue(4);
                });

            // Reference and Selected items derive from ManagedTileSignalGroupItem. They inherit
            // its four required axis links and its color zones.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            // The store types add no columns. Each is told apart only by its discriminator.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(29);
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

            // Second pass: with every column declared, these blocks reopen entities by name to add
            // relationships. HasOne names the principal type and the navigation on this side.
            // WithMany(name) names the principal's collection, and WithMany() with no argument
            // means the principal has none.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // The relationship is required and cascades, so deleting a tile deletes its
                    // axes. Through further cascades, that also deletes the axis links, color
                    // zones and managed items that depend on those axes.
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisSignalGroupItems")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithMany() gives SignalGroupItem no collection of axis links. The cascade
                    // still removes those links when the item is deleted.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");

                    b.Navigation("SignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    // Datasource lists these rows as DatasourcePdcConfigurations, while
                    // PdcConfiguration has no inverse collection. Both sides cascade.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    // All four owner links here are optional and all four cascade. Deleting a
                    // composite filter, dashboard, signal group item or tile deletes every filter
                    // that points at it. For a nested And/Or tree, the deletion reaches each level
                    // in turn.
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    // This link is optional and cascades. Deleting a datasource deletes every item
                    // whose DatasourceId names it, in the same table.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    // The group side is exposed as SignalGroupSignalGroupItems, the collection
                    // declared in the last pass. The item side has no collection.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignalGroupItems")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    // Deleting either the datasource or the tile removes the link row.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileDatasources")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("Tile");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    // SignalGroup has no collection for this relationship; only Tile lists these
                    // rows, as TileSignalGroups.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    // The null navigation name means TileSignalGroupItem has no Axis navigation,
                    // although Axis lists these rows as TileSignalGroupItems. No IsRequired and no
                    // OnDelete are given, unlike the two relationships after it.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", null)
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("AxisId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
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

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    // All three links on a tile are optional and all three cascade. Deleting a
                    // dashboard, a datasource or a grid tile deletes the tiles under it.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
                {
                    // Axis lists these zones as AxisColorZones. The link is required and cascades.
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisColorZones")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
                {
                    // ManagedTileSignalGroupItem lists these zones as
                    // ManagedTileSignalGroupItemColorZones. The link is required and cascades.
                    b.HasOne("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", "ManagedTileSignalGroupItem")
                        .WithMany("ManagedTileSignalGroupItemColorZones")
                        .HasForeignKey("ManagedTileSignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ManagedTileSignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    // Both trigger links are optional, have no inverse collection and name no
                    // OnDelete.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "StartTriggerSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalGroupItemId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "StopTriggerSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalGroupItemId");

                    b.Navigation("StartTriggerSignalGroupItem");

                    b.Navigation("StopTriggerSignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    // Dashboard has no collection of its settings. This required, cascading link
                    // is what removes the settings together with the dashboard.
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    // This SignalGroupId link uses WithMany() and is separate from the
                    // SignalGroupSignalGroupItems relationship on SignalGroup. Both it and the
                    // Signal link are required and cascade.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("SignalGroup");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    // The principal here is XAxis, not Axis, so only an axis of that subtype can
                    // be named.
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    // The four axis links each target a specific subtype (ColorAxis, XAxis, YAxis,
                    // ZAxis), are required and cascade. The ColorSignalGroupItem link is optional
                    // and names no OnDelete.
                    b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                        .WithMany()
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "ColorSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("ColorSignalGroupItemId");

                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.YAxis", "YAxis")
                        .WithMany()
                        .HasForeignKey("YAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.ZAxis", "ZAxis")
                        .WithMany()
                        .HasForeignKey("ZAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ColorAxis");

                    b.Navigation("ColorSignalGroupItem");

                    b.Navigation("XAxis");

                    b.Navigation("YAxis");

                    b.Navigation("ZAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    // SetNull needs an optional foreign key. WorkShiftId is a nullable string
                    // column, so deleting the shift clears it and keeps the filter.
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    // Deleting the configuration clears PdcConfigurationId on the download
                    // settings that used it; the settings rows stay.
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    // These are four self-references into NewSignalGroupItems. Take datasource B
                    // with ParentId A and ReferenceDatasourceId C. Deleting A deletes B through
                    // the cascade, while deleting C only sets B's ReferenceDatasourceId to NULL.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // ReferenceSignalGroupItem must point at a Signal, not at any signal group
                    // item. It uses SetNull like the other reference links.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalGroupItemId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignalGroupItem");
                });

            // Third pass: principal-side collection navigations, each the inverse of a
            // WithMany(name) call above. Axis exposes its color zones, its axis links and the tile
            // items that point at it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Navigation("AxisColorZones");

                    b.Navigation("AxisSignalGroupItems");

                    b.Navigation("TileSignalGroupItems");
                });

            // A tile exposes all five collections that depend on it. Each one is the target of a
            // cascading, required or optional relationship declared above.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("Filters");

                    b.Navigation("TileDatasources");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");
                });

            // Filters is the inverse of CompositeFilterId and holds the direct children of this
            // composite filter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // A dashboard's Filters and Tiles collections are the inverses of the DashboardId
            // links on Filter and Tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            // SignalGroupSignalGroupItems lists the member rows of this group, ordered by their
            // Position column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            // These are the color zones of a managed tile item, the inverse of
            // ManagedTileSignalGroupItemId.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.Navigation("ManagedTileSignalGroupItemColorZones");
                });

            // Tiles lists the tiles nested in this grid, the inverse of GridTileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of ParentId, and DatasourcePdcConfigurations is the inverse
            // of DatasourcePdcConfiguration's DatasourceId. The other three datasource
            // self-references have no collection.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
