/*
 * Renames the tile-to-signal-group join table from TileSignalGroup to NewTileSignalGroups and
 * records the whole entity model as it stands once that rename is in place. Up first removes the
 * primary key and the two foreign keys whose names are built from the old table name. It then
 * renames the table and both of its indexes, and re-creates the key and the two cascading foreign
 * keys under names built from the new table name. Down runs the same sequence with every name
 * swapped back. BuildTargetModel touches no data; it rebuilds the model EF Core associates with
 * this migration: every table, column, index, inheritance mapping and relationship.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

/// <summary>
/// The DbContext attribute ties this migration to BeldaLorDbContext, so it is found only when
/// migrations run for that context. The Migration attribute's id sets its place in the ordered
/// migration chain and is the key written to the migrations history table once Up has been applied.
/// </summary>
[DbContext(typeof(BeldaLorDbContext))]
[Migration("20230206135906_MigrateDatasources")]
public class MigrateDatasources : Migration {
    /// <summary>
    /// The order matters. The constraints are dropped while they can still be named by their old,
    /// table-based names. The rename comes next. The key and foreign keys are added last, under
    /// names that match NewTileSignalGroups, which is the table and naming the target model in
    /// BuildTargetModel expects. The Id, TileId and SignalGroupId columns and their rows are kept
    /// throughout; only constraint and index metadata is replaced.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder) {
        // Dropping a foreign key removes only the constraint. The SignalGroupId column and its
        // values stay and are checked again once the new constraint is added after the rename.
        migrationBuilder.DropForeignKey(
            name: "FK_TileSignalGroup_NewSignalGroupItems_SignalGroupId",
            table: "TileSignalGroup");

        // This is the second of the two constraints named after the old table. Its TileId column
        // is kept so that the constraint re-added after the rename can point it at NewTiles again.
        migrationBuilder.DropForeignKey(
            name: "FK_TileSignalGroup_NewTiles_TileId",
            table: "TileSignalGroup");

        // Only the key constraint goes. The Id values stay in place and become the key again once
        // the table is renamed. They were unique under the old key, so re-adding it cannot fail on
        // duplicates.
        migrationBuilder.DropPrimaryKey(
            name: "PK_TileSignalGroup",
            table: "TileSignalGroup");

        // Renaming keeps every row. The indexes travel with the table but keep their old names,
        // which is why the two index renames follow.
        migrationBuilder.RenameTable(
            name: "TileSignalGroup",
            newName: "NewTileSignalGroups");

        // The table argument already uses the new name because the rename above has run by now.
        // Passing TileSignalGroup here would point at a table that no longer exists.
        migrationBuilder.RenameIndex(
            name: "IX_TileSignalGroup_TileId",
            table: "NewTileSignalGroups",
            newName: "IX_NewTileSignalGroups_TileId");

        // This index on SignalGroupId is the one that backs the SignalGroupId foreign key
        // re-created further down. Its new name matches the index the target model declares for
        // that column.
        migrationBuilder.RenameIndex(
            name: "IX_TileSignalGroup_SignalGroupId",
            table: "NewTileSignalGroups",
            newName: "IX_NewTileSignalGroups_SignalGroupId");

        // The key goes back on the same Id column. Only its name changes, following the PK_ plus
        // table-name pattern.
        migrationBuilder.AddPrimaryKey(
            name: "PK_NewTileSignalGroups",
            table: "NewTileSignalGroups",
            column: "Id");

        // SignalGroupId must match an Id in NewSignalGroupItems. Every signal group item type
        // shares that table, so the database only checks that such a row exists, not that it is a
        // signal group. Cascade means deleting that row also deletes every join row that points at
        // it.
        migrationBuilder.AddForeignKey(
            name: "FK_NewTileSignalGroups_NewSignalGroupItems_SignalGroupId",
            table: "NewTileSignalGroups",
            column: "SignalGroupId",
            principalTable: "NewSignalGroupItems",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);

        // With cascade, deleting a row in NewTiles removes all of that tile's join rows here. The
        // tile's signal groups themselves stay in NewSignalGroupItems.
        migrationBuilder.AddForeignKey(
            name: "FK_NewTileSignalGroups_NewTiles_TileId",
            table: "NewTileSignalGroups",
            column: "TileId",
            principalTable: "NewTiles",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);
    }

    /// <summary>
    /// Down reverses Up step by step. Every name passed here must match the names Up created
    /// exactly, or the drops fail. The trailing AddPrimaryKey and AddForeignKey calls restore the
    /// old names on the old table, with the same columns and cascade rules.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder) {
        // Both foreign keys are removed first, addressed by the new-table names that Up gave them.
        // The columns and their values stay in place.
        migrationBuilder.DropForeignKey(
            name: "FK_NewTileSignalGroups_NewSignalGroupItems_SignalGroupId",
            table: "NewTileSignalGroups");

        migrationBuilder.DropForeignKey(
            name: "FK_NewTileSignalGroups_NewTiles_TileId",
            table: "NewTileSignalGroups");

        // The key is dropped under its new-table name so it can be re-added under
        // PK_TileSignalGroup once the table has its old name back.
        migrationBuilder.DropPrimaryKey(
            name: "PK_NewTileSignalGroups",
            table: "NewTileSignalGroups");

        // From here on every call addresses the table as TileSignalGroup, because the rename has
        // taken effect.
        migrationBuilder.RenameTable(
            name: "NewTileSignalGroups",
            newName: "TileSignalGroup");

        // The index names return to the TileSignalGroup prefix, matching the names Up expects to
        // find if it is applied again.
        migrationBuilder.RenameIndex(
            name: "IX_NewTileSignalGroups_TileId",
            table: "TileSignalGroup",
            newName: "IX_TileSignalGroup_TileId");

        // This index again backs SignalGroupId for the foreign key restored at the end of Down.
        migrationBuilder.RenameIndex(
            name: "IX_NewTileSignalGroups_SignalGroupId",
            table: "TileSignalGroup",
            newName: "IX_TileSignalGroup_SignalGroupId");

        // The key comes back on Id. The values were unique under the previous key, so this cannot
        // fail on duplicates.
        migrationBuilder.AddPrimaryKey(
            name: "PK_TileSignalGroup",
            table: "TileSignalGroup",
            column: "Id");

        // This re-adds the same cascade rule Up used, only under the old name. Deleting a signal
        // group item row still removes its join rows.
        migrationBuilder.AddForeignKey(
            name: "FK_TileSignalGroup_NewSignalGroupItems_SignalGroupId",
            table: "TileSignalGroup",
            column: "SignalGroupId",
            principalTable: "NewSignalGroupItems",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);

        // This restores the tile link under its old name with the same cascade: deleting a tile
        // still deletes its join rows.
        migrationBuilder.AddForeignKey(
            name: "FK_TileSignalGroup_NewTiles_TileId",
            table: "TileSignalGroup",
            column: "TileId",
            principalTable: "NewTiles",
            principalColumn: "Id",
            onDelete: ReferentialAction.Cascade);
    }

    /// <summary>
    /// The model is assembled in three passes: entity types with their columns, indexes and
    /// inheritance first; then relationships with their delete behaviors; then the inverse
    /// collection navigations. Every table name carries a New prefix. The TEXT, INTEGER and REAL
    /// column types are SQLite storage classes: bool and int values are stored as INTEGER, and
    /// string, Guid, DateTime and TimeSpan values as TEXT.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder) {
        // The annotation records which EF Core version produced this model. It adds nothing to the
        // schema.
        modelBuilder
            .HasAnnotation("ProductVersion", "6.0.3");

        // An axis attaches to a tile through one of four optional tile links: color, X, Y or Z.
        // Each link has its own index, and the relationships further down cascade each one to
        // Tile. Id is a string key with no value generation, so the caller must supply it.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

            b.Property<bool>("AutoScale")
                .HasColumnType("INTEGER");

            b.Property<int>("AxisType")
                .HasColumnType("INTEGER");

            b.Property<string>("ColorTileId")
                .HasColumnType("TEXT");

            b.Property<int>("DataType")
                .HasColumnType("INTEGER");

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

            b.ToTable("NewAxes");
        });

        // An axis signal must name a signal, because SignalId is required. Its Min and Max axis
        // links are optional and indexed, so one axis signal can belong to a minimum axis, a
        // maximum axis, both or neither.
        modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

            b.Property<string>("MaxAxisId")
                .HasColumnType("TEXT");

            b.Property<string>("MinAxisId")
                .HasColumnType("TEXT");

            b.Property<string>("SignalId")
                .IsRequired()
                .HasColumnType("TEXT");

            b.HasKey("Id");

            b.HasIndex("MaxAxisId");

            b.HasIndex("MinAxisId");

            b.HasIndex("SignalId");

            b.ToTable("NewAxisSignals");
        });

        // This is a join row between a datasource and a PDC configuration. Both ids are required,
        // so neither side can be left empty, and each is indexed for lookups from either end.
        modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b => {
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

            b.ToTable("NewDatasourcePdcConfigurations");
        });

        // Filter is the root of a table-per-hierarchy mapping. Every filter subtype lives in
        // NewFilters, and FilterDiscriminator records which type each row is. A filter can hang
        // off a composite filter, a dashboard, a tile or a signal; all four links are optional and
        // indexed.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

            b.Property<bool>("Active")
                .HasColumnType("INTEGER");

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

            b.ToTable("NewFilters");

            // The discriminator is stored as an int. The values are 0 XRangeFilter, 1
            // BoolEqFilter, 2 NumberBetweenFilter, 3 StringContainsFilter, 4 StringEqFilter, 5
            // WorkShiftFilter, 6 EventFilter, 7 OrFilter, 8 AndFilter and 9 DateTimeBetweenFilter.
            // For example, a row holding 2 is read back as a NumberBetweenFilter.
            b.HasDiscriminator<int>("FilterDiscriminator");
        });

        // Folder items share NewFolderItems under an int discriminator. Dashboard, with value 1,
        // is the one subtype this model lists. Name is the only required column besides the key.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b => {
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

            b.ToTable("NewFolderItems");

            b.HasDiscriminator<int>("FolderItemDiscriminator");
        });

        // Name and PdoPath are required; Comment and LstPath may be null. No relationship uses
        // this type as a dependent. It is reached only through DatasourcePdcConfiguration.
        modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b => {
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

            b.ToTable("NewPdcConfigurations");
        });

        // Settings share NewSettings under SettingDiscriminator. UserId is a non-nullable int,
        // unlike the string ids used as keys. DashboardSetting, with value 0, is the only subtype
        // defined here.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

            b.Property<int>("SettingDiscriminator")
                .HasColumnType("INTEGER");

            b.Property<int>("UserId")
                .HasColumnType("INTEGER");

            b.HasKey("Id");

            b.ToTable("NewSettings");

            b.HasDiscriminator<int>("SettingDiscriminator");
        });

        // SignalGroupItem is the root of the largest hierarchy. Signals, constants, groups and
        // datasources all share NewSignalGroupItems, and SignalGroupItemDiscriminator selects the
        // type. DatasourceId points back into this same table, because Datasource is itself a
        // subtype.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

            b.Property<string>("Alias")
                .HasColumnType("TEXT");

            b.Property<string>("DatasourceId")
                .HasColumnType("TEXT");

            b.Property<bool>("Hidden")
                .HasColumnType("INTEGER");

            b.Property<string>("Key")
                .HasColumnType("TEXT");

            b.Property<string>("Name")
                .IsRequired()
                .HasColumnType("TEXT");

            b.Property<int>("SignalGroupItemDiscriminator")
                .HasColumnType("INTEGER");

            b.Property<bool>("Storable")
                .HasColumnType("INTEGER");

            b.Property<bool>("System")
                .HasColumnType("INTEGER");

            b.HasKey("Id");

            b.HasIndex("DatasourceId");

            b.ToTable("NewSignalGroupItems");

            b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
        });

        // This join row places a signal group item inside a signal group at a Position. Both ids
        // are required and both point into NewSignalGroupItems, so a group and its members live in
        // the same table.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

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

            b.ToTable("NewSignalGroupSignalGroupItems");
        });

        // Tile is the root of the tile hierarchy stored in NewTiles. X, Y, W and H are
        // non-nullable ints. GridTileId lets one tile sit inside another tile of the same table,
        // and DashboardId and DatasourceId are the optional links to the dashboard and the data
        // source.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b => {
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

            b.ToTable("NewTiles");

            b.HasDiscriminator<int>("TileDiscriminator");
        });

        // A tile signal links one required signal to up to six tiles (category, ident, order,
        // reference, selected) and four axes (color, X, Y, Z), all optional. Every one of these
        // foreign keys gets its own index below.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b => {
            b.Property<string>("Id")
                .HasColumnType("TEXT");

            b.Property<int?>("AggregationType")
                .HasColumnType("INTEGER");

            b.Property<string>("CategoryTileId")
                .HasColumnType("TEXT");

            b.Property<string>("ColorAxisId")
                .HasColumnType("TEXT");

            b.Property<string>("ColorCode")
                .HasColumnType("TEXT");

            // ColorId is a nullable Guid, yet it is stored as TEXT, as are the other Guid columns
            // in this model.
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

            b.ToTable("NewTileSignals");
        });

        // This mapping names NewTileSignalGroups, the table Up produces. SignalGroupId and TileId
        // are both required, and each is indexed, matching the two indexes the migration renames.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b => {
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

            b.ToTable("NewTileSignalGroups");
        });

        // This join row places a signal group item on a tile at a Position. Both ids are required
        // and both relationships cascade.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b => {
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

            b.ToTable("NewTileSignalGroupItems");
        });

        // This is the only key in the model typed as Guid with ValueGeneratedOnAdd. EF Core fills
        // in a new Guid when an entity is added with its key unset, while every other entity here
        // needs its string Id supplied.
        modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b => {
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

            b.ToTable("NewVirtualSignalArguments");
        });

        // BoolEqFilter keeps the plain Value column of NewFilters. The string-valued filters below
        // map theirs to prefixed columns, so the three types never share one Value column.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

            b.Property<bool>("Value")
                .HasColumnType("INTEGER");

            b.HasDiscriminator().HasValue(1);
        });

        // CompositeFilter lists no discriminator value of its own. Its subtypes OrFilter (7) and
        // AndFilter (8) carry them. EditableFilterDiscriminator is an extra int column, separate
        // from FilterDiscriminator.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

            b.Property<int>("EditableFilterDiscriminator")
                .HasColumnType("INTEGER");
        });

        // The DateTime bounds keep the plain High and Low column names and are stored as TEXT.
        // Each range filter type has its own IncludeHigh and IncludeLow flags, so a bound can be
        // inclusive or exclusive.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

            // High and Low are already mapped to DateTimeBetweenFilter's columns, so this type
            // writes its doubles to NumberBetweenFilter_High and NumberBetweenFilter_Low. A row
            // with discriminator 2 fills only these prefixed columns and leaves the plain High and
            // Low empty.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

            // StringContainsFilter and StringEqFilter each get their own prefixed Value column.
            // BoolEqFilter holds the plain one, and each row fills only the column of its own
            // type.
            b.Property<string>("Value")
                .HasColumnType("TEXT")
                .HasColumnName("StringContainsFilter_Value");

            b.HasDiscriminator().HasValue(3);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

            b.Property<string>("Value")
                .HasColumnType("TEXT")
                .HasColumnName("StringEqFilter_Value");

            b.HasDiscriminator().HasValue(4);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

            // The TimeSpan bounds go to WorkShiftFilter_High and WorkShiftFilter_Low as TEXT.
            // Their IncludeHigh and IncludeLow flags have prefixed columns too, so they cannot
            // collide with the other range filters.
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

        // XRangeFilter stores its bounds as 64-bit integers in prefixed columns. Its own XType
        // column is separate from the Tile XType column because they are in different tables. Its
        // discriminator value is 0, so a NewFilters row holding 0 is read as an XRangeFilter.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b => {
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

        // Dashboard carries discriminator 1 in NewFolderItems. EventArray and TimestampArray are
        // required strings. OriginalId is a nullable Guid stored as TEXT, and no relationship
        // declares it as a foreign key.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b => {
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

            b.Property<Guid?>("OriginalId")
                .HasColumnType("TEXT");

            b.Property<string>("TimestampArray")
                .IsRequired()
                .HasColumnType("TEXT");

            b.HasDiscriminator().HasValue(1);
        });

        // A dashboard setting must name a dashboard. Its DashboardId is required, indexed and
        // cascades from Dashboard in the relationship section, so deleting a dashboard removes its
        // settings.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b => {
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

        // Signal's columns are added to NewSignalGroupItems next to those of the other subtypes.
        // DecimalPlaces here is a nullable int, which is separate from ValueTile's non-nullable
        // column because the two live in different tables. The concrete signal types below each
        // set their own discriminator value.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b => {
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

        // SignalGroup adds only the Vector flag. Datasource and the DatFile, Hd, segment and
        // virtual group types derive from it and share NewSignalGroupItems.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

            b.Property<bool>("Vector")
                .HasColumnType("INTEGER");
        });

        // The bar tile's aggregation, category, percentage and sort columns are prefixed with
        // BarTile_. PieTile and HistogramTile keep the plain names for their properties of the
        // same names, so each type keeps its own column in NewTiles. StackedMode has no clash and
        // stays unprefixed.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

            b.Property<bool>("ShowLastValue")
                .HasColumnType("INTEGER");

            b.HasDiscriminator().HasValue(1);
        });

        // GaugeTile and HeatmapTile both map ColorLimits to one column named ColorLimits instead
        // of two prefixed ones. The property is required on both types, and both carry
        // ValueGeneratedOnUpdateSometimes. AggregationType gets the GaugeTile_ prefix.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

            b.Property<bool>("AbsoluteRanges")
                .HasColumnType("INTEGER");

            b.Property<int>("AggregationType")
                .HasColumnType("INTEGER")
                .HasColumnName("GaugeTile_AggregationType");

            b.Property<string>("ColorLimits")
                .IsRequired()
                .ValueGeneratedOnUpdateSometimes()
                .HasColumnType("TEXT")
                .HasColumnName("ColorLimits");

            b.HasDiscriminator().HasValue(2);
        });

        // GridTile, with discriminator 3, is the tile other tiles point to through GridTileId. Its
        // Tiles collection is declared near the end of the model.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

            b.Property<bool>("TableMode")
                .HasColumnType("INTEGER");

            b.HasDiscriminator().HasValue(3);
        });

        // Heatmap tiles use discriminator 4. Their UseEvents flag goes to HeatmapTile_UseEvents,
        // so it stays apart from LineTile's plain UseEvents column, and ColorLimits is the column
        // shared with GaugeTile.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

            b.Property<int>("ColumnsMode")
                .HasColumnType("INTEGER");

            b.Property<int>("ColumnsModeValue")
                .HasColumnType("INTEGER");

            b.Property<bool>("PercentageMode")
                .HasColumnType("INTEGER");

            b.HasDiscriminator().HasValue(5);
        });

        // Line tiles use discriminator 7. Pie tiles, listed after them, use 6, so listing order
        // tells nothing about the numbers. The tile values run 0 Bar, 1 Bullet, 2 Gauge, 3 Grid, 4
        // Heatmap, 5 Histogram, 6 Pie, 7 Line, 8 Scatter, 9 Table and 10 Value.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

            b.Property<int>("AggregationType")
                .HasColumnType("INTEGER");

            b.Property<int>("CategoryLimit")
                .HasColumnType("INTEGER");

            b.Property<bool>("ShowOthersCategory")
                .HasColumnType("INTEGER");

            b.Property<int>("SortMode")
                .HasColumnType("INTEGER");

            // ValueColors is required, although PieTile shares the table with tile types that
            // never set it.
            b.Property<string>("ValueColors")
                .IsRequired()
                .HasColumnType("TEXT");

            b.HasDiscriminator().HasValue(6);
        });

        // ScatterTile adds no columns. It differs from a plain tile row only by discriminator 8.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

            b.HasDiscriminator().HasValue(8);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b => {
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

        // ValueTile uses discriminator 10. Its AggregationType is prefixed with ValueTile_, and
        // DecimalPlaces here is non-nullable, unlike the nullable one on Signal.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b => {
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

        // AndFilter (8) and OrFilter (7) sit one level below CompositeFilter. Child filters point
        // to them through CompositeFilterId on Filter, and the filter relationships further down
        // cascade that link.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

            b.HasDiscriminator().HasValue(8);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b => {
            b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

            b.HasDiscriminator().HasValue(7);
        });

        // The constant types spread their Value columns. BoolConstant and StringConstant use
        // prefixed columns, and NumericConstant keeps the plain REAL Value column. BoolConstant's
        // discriminator is 0.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.Property<bool>("Value")
                .HasColumnType("INTEGER")
                .HasColumnName("BoolConstant_Value");

            b.HasDiscriminator().HasValue(0);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.HasDiscriminator().HasValue(7);
        });

        // Datasource derives from SignalGroup and adds four optional links: parent, reference
        // datasource, child reference datasource and reference signal. Every one of them points
        // back into NewSignalGroupItems. It sets no discriminator value itself; DatFileSet,
        // SegmentFileSet, HdTimeStore, HdEventStore and Table below do.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b => {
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

        // The DatFile group types take values 10 to 13 and DatFileSignal takes 14, all in the same
        // discriminator column as the other signal group items.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(12);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(10);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(11);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.HasDiscriminator().HasValue(14);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(13);
        });

        // The Hd types take values 20 to 26: the time store and event store are datasources, the
        // time and event groups and HdEvent are signal groups, and HdTimeSignal and HdEventField
        // are signals.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(25);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.HasDiscriminator().HasValue(26);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(24);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(21);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.HasDiscriminator().HasValue(22);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.NumericConstant", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.Property<double>("Value")
                .HasColumnType("REAL");

            b.HasDiscriminator().HasValue(1);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(17);
        });

        // ChannelNr is a 64-bit integer that only segment file signals use. Its discriminator is
        // 18; SegmentFileGroup takes 17 and SegmentFileSet takes 15.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.Property<long>("ChannelNr")
                .HasColumnType("INTEGER");

            b.HasDiscriminator().HasValue(18);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

            b.Property<string>("Value")
                .IsRequired()
                .HasColumnType("TEXT")
                .HasColumnName("StringConstant_Value");

            b.HasDiscriminator().HasValue(2);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

            b.HasDiscriminator().HasValue(3);
        });

        // A virtual signal needs a FunctionName, and its Expression may be null. Its arguments are
        // ordered VirtualSignalArgument rows declared in their own table.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b => {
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

        // DatFileSet is three levels deep: SignalGroupItem, then SignalGroup, then Datasource. Its
        // rows still sit in NewSignalGroupItems with discriminator 8.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSet", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

            b.HasDiscriminator().HasValue(8);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventStore", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

            b.HasDiscriminator().HasValue(23);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeStore", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

            b.HasDiscriminator().HasValue(20);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

            b.HasDiscriminator().HasValue(15);
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b => {
            b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

            b.HasDiscriminator().HasValue(6);
        });

        // All four tile links cascade. Deleting a tile deletes every axis attached to it through
        // any of the links, and those deletes cascade on to the axis signals that use those axes
        // as min or max.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b => {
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

        // The Signal link is required and has no inverse collection on Signal. Deleting a signal
        // deletes its axis signals. Deleting either axis does the same through the cascading
        // MinAxis and MaxAxis links.
        modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignal", b => {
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

        // Both sides cascade: removing the datasource or the PDC configuration removes the join
        // row. Only Datasource exposes a collection of these rows.
        modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b => {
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

        // Every filter owner cascades. Deleting a composite filter deletes its child filters,
        // which can in turn be composites, and the same holds for a dashboard, a tile or a signal.
        // All four links are optional, so a filter may also stand alone.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b => {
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

        // SignalGroupItem.DatasourceId refers to another row of the same table. Deleting a
        // datasource row cascades to every item that names it, and that can include other
        // datasources.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b => {
            b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                .WithMany()
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.Cascade);

            b.Navigation("Datasource");
        });

        // Group membership is removed with either end. Deleting the group or the member item
        // deletes the join row, and both ends point into NewSignalGroupItems.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b => {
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

        // Tiles cascade from their dashboard, their datasource and their enclosing grid tile.
        // Deleting a grid tile therefore deletes the tiles inside it, and everything hanging off
        // those tiles through further cascades.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b => {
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

        // Tile links cascade but axis links use SetNull. Deleting an axis used as XAxis keeps the
        // tile signal and clears its XAxisId. Deleting the tile used as its CategoryTile deletes
        // the tile signal outright.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignal", b => {
            b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "CategoryTile")
                .WithMany("CategoryTileSignals")
                .HasForeignKey("CategoryTileId")
                .OnDelete(DeleteBehavior.Cascade);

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

        // These two relationships match the constraints Up re-creates: both cascade and both are
        // required. Only Tile exposes the TileSignalGroups collection; SignalGroup has no inverse.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItem", b => {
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

        // Both the argument's Signal and its owning VirtualSignal live in NewSignalGroupItems.
        // Deleting either one deletes the argument row.
        modelBuilder.Entity("beldaLor.Domain.Entities.VirtualSignalArgument", b => {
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

        // The two trigger links give no OnDelete. They keep EF Core's default for an optional
        // foreign key, unlike the explicit Cascade and SetNull choices made for every other
        // relationship in this model.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b => {
            b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StartTriggerSignal")
                .WithMany()
                .HasForeignKey("StartTriggerSignalId");

            b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StopTriggerSignal")
                .WithMany()
                .HasForeignKey("StopTriggerSignalId");

            b.Navigation("StartTriggerSignal");

            b.Navigation("StopTriggerSignal");
        });

        // Dashboard is a required principal here with no inverse collection. Removing a dashboard
        // deletes all of its settings rows in NewSettings.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b => {
            b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                .WithMany()
                .HasForeignKey("DashboardId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation("Dashboard");
        });

        // Only the Parent link cascades, so deleting a datasource deletes its children, and
        // through the same key their children too. The reference links use SetNull: a datasource
        // or signal that is only referenced is detached, not deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b => {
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

            b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignal")
                .WithMany()
                .HasForeignKey("ReferenceSignalId")
                .OnDelete(DeleteBehavior.SetNull);

            b.Navigation("ChildReferenceDatasource");

            b.Navigation("Parent");

            b.Navigation("ReferenceDatasource");

            b.Navigation("ReferenceSignal");
        });

        // From here on the calls only name the collection navigations on the principal side. The
        // relationships, keys and delete behaviors they belong to are all defined in the section
        // above.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axis", b => {
            b.Navigation("ColorTileSignals");

            b.Navigation("MaxAxisSignals");

            b.Navigation("MinAxisSignals");

            b.Navigation("XTileSignals");

            b.Navigation("YTileSignals");

            b.Navigation("ZTileSignals");
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b => {
            b.Navigation("SignalGroupItemSignalGroups");

            b.Navigation("TileSignalGroupItems");
        });

        // Tile is the principal with the most inverse collections, covering axes, filters, both
        // join tables and five kinds of tile signal link.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b => {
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b => {
            b.Navigation("Filters");
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b => {
            b.Navigation("Filters");

            b.Navigation("Tiles");
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b => {
            b.Navigation("SignalGroupSignalGroupItems");
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b => {
            b.Navigation("Tiles");
        });

        // Children is the inverse of the cascading Parent link, and DatasourcePdcConfigurations is
        // the inverse of the required datasource link on the join table.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b => {
            b.Navigation("Children");

            b.Navigation("DatasourcePdcConfigurations");
        });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b => {
            b.Navigation("VirtualSignalArguments");
        });
    }
}
