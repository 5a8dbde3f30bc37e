/*
 * Copies a per-datasource selection of time-period stores, held in the Datasources table as
 * bracketed, double-quoted, comma-separated name and alias lists, onto the matching
 * NewSignalGroupItems rows as their Hidden flag and Alias. Up issues one SQLite statement in three
 * stages. A recursive expression splits each list pair into numbered rows, a second expression
 * left-joins those rows to the discriminator-29 items by parent Guid and name, and an UPDATE
 * writes the result. Down is empty, so reverting leaves the written values in place.
 * BuildTargetModel records the EF Core model as it stands once this migration has run.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20250404192118_UpdateTimePeriodsHiddenAndAliases")]
    public class UpdateTimePeriodsHiddenAndAliases : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The verbatim string turns each doubled quote into one, so '""' reaches SQLite as a
            // literal holding a single double quote, which replace() strips. For ["a","b","c"] the
            // anchor row cuts 'a' between position 2 and the first comma and keeps '"b","c"]' as
            // NextName. Each recursive row cuts at the next comma with substr(x, 0, n), which in
            // SQLite returns the n-1 characters before it, and trims ']' from the remainder,
            // giving 'b' (Idx 1) and then 'c' (Idx 2). Aliases are cut the same way in the same
            // row, so the k-th alias pairs with the k-th name.
            migrationBuilder.Sql(@"
            with recursive JsonTimePeriods as (
                 select d.Guid,
                        d.SelectedTimePeriodStoreNames,
                        d.SelectedTimePeriodStoreAliases,
                        0 Idx,
                        case
                            when instr(d.SelectedTimePeriodStoreNames, ',') <> 0
                            then replace(substr(d.SelectedTimePeriodStoreNames, 2, instr(d.SelectedTimePeriodStoreNames, ',') - 2), '""', '')
                            else replace(trim(trim(d.SelectedTimePeriodStoreNames, ']'), '['), '""', '')
                        end CurrName,
                        case
                            when instr(d.SelectedTimePeriodStoreNames, ',') <> 0
                            then substr(d.SelectedTimePeriodStoreNames, instr(d.SelectedTimePeriodStoreNames, ',') +1, instr(d.SelectedTimePeriodStoreNames, ']'))
                            else ''
                        end NextName,
                        case
                            when instr(d.SelectedTimePeriodStoreAliases, ',') <> 0
                            then replace(substr(d.SelectedTimePeriodStoreAliases, 2, instr(d.SelectedTimePeriodStoreAliases, ',') - 2), '""', '')
                            else replace(trim(trim(d.SelectedTimePeriodStoreAliases, ']'), '['), '""', '')
                        end CurrAlias,
                        case
                            when instr(d.SelectedTimePeriodStoreAliases, ',') <> 0
                            then substr(d.SelectedTimePeriodStoreAliases, instr(d.SelectedTimePeriodStoreAliases, ',') +1, instr(d.SelectedTimePeriodStoreAliases, ']'))
                            else ''
                        end NextAlias
                   from Datasources d
                  union all
                 select d.Guid,
                        d.SelectedTimePeriodStoreNames,
                        d.SelectedTimePeriodStoreAliases,
                        j.Idx + 1 Idx,
                        case
                            when instr(j.NextName, ',') <> 0
                            then replace(substr(j.NextName, 0, instr(j.NextName, ',')), '""', '')
                            else replace(trim(j.NextName, ']'), '""', '')
                        end CurrName,
                        case
                            when instr(j.NextName, ',') <> 0
                            then trim(substr(j.NextName, instr(j.NextName, ',') +1), ']')
                            else ''
                        end NextName,
                        case
                            when instr(j.NextAlias, ',') <> 0
                            then replace(substr(j.NextAlias, 0, instr(j.NextAlias, ',')), '""', '')
                            else replace(trim(j.NextAlias, ']'), '""', '')
                        end CurrAlias,
                        case
                            when instr(j.NextAlias, ',') <> 0
                            then trim(substr(j.NextAlias, instr(j.NextAlias, ',') +1), ']')
                            else ''
                        end NextAlias
                   from Datasources d,
                        JsonTimePeriods j
                  where d.Guid = j.Guid
                    and j.CurrName<> ''
                    and j.NextName<> ''
             ), PreparedTimePeriods as (
                 select nsgi.Id,
             		    j.CurrAlias as Alias,
             		   case when(coalesce(j.CurrName, 0) <> 0) then 0 else 1             
                        end Hidden             
                   from NewSignalGroupItems nsgi
              left join JsonTimePeriods j on (nsgi.ParentId = j.Guid and j.CurrName = nsgi.Name)
             	  where nsgi.SignalGroupItemDiscriminator = 29
             )   update NewSignalGroupItems
                    set Hidden = (select p.`Hidden` from PreparedTimePeriods p where p.`Id` = NewSignalGroupItems.`Id`),
                        Alias = (select p.`Alias` from PreparedTimePeriods p where p.`Id` = NewSignalGroupItems.`Id`)
                  where exists(select 1 from PreparedTimePeriods p where p.`Id` = NewSignalGroupItems.`Id`);
            
           ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11");

            // NewAxes holds every axis kind in one table, told apart by AxisDiscriminator: XAxis
            // 0, YAxis 1, ZAxis 2, ColorAxis 3, as set further down. An axis belongs to a tile
            // through the required TileId and is removed with it. Removing an axis cascades in
            // turn to its AxisSignalGroupItems, its AxisColorZones, and every
            // CategoryTileSignalGroupItem or ManagedTileSignalGroupItem that refers to it through
            // a required axis key.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // Every key in this model is a string stored as TEXT with no value generation
                    // configured, so an Id has to be set before an insert reaches the database.
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoScale");

                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisDiscriminator");

                    // AxisPosition is the one Axis column with a database default. Because that
                    // default equals the CLR default 0, EF Core leaves the column out of an INSERT
                    // when the value is 0 and SQLite fills in 0, so the stored value is the same
                    // either way. A nonzero value is sent as given.
                    b.Property<int>("AxisPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(0)
                        .HasColumnName("AxisPosition");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    // Order and Relative are booleans kept as INTEGER 0 or 1, like every bool
                    // property in this model.
                    b.Property<bool>("Order")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Order");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    // TileId is required, so the column is NOT NULL; the relationship section
                    // further down makes deletes cascade from the tile to its axes.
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

                    b.HasKey("Id");

                    // Indexes on foreign-key columns such as this one serve lookups of a tile's
                    // axes and the deletes that cascade from a tile.
                    b.HasIndex("TileId");

                    b.ToTable("NewAxes", (string)null);

                    b.HasDiscriminator<int>("AxisDiscriminator");

                    // With table-per-hierarchy mapping, all subtypes share NewAxes and the
                    // discriminator column picks the CLR type when a row is read; a column
                    // declared by only some subtypes stays empty on the other rows.
                    b.UseTphMappingStrategy();
                });

            // Links an axis to a signal group item, split by discriminator into
            // MinAxisSignalGroupItem (0) and MaxAxisSignalGroupItem (1), as set further down. Both
            // foreign keys are required and cascade, so deleting either the axis or the item
            // removes the link row.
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

            // NewColorZones stores two kinds of zone: AxisColorZone (0), owned by an axis, and
            // ManagedTileSignalGroupItemColorZone (1), owned by a managed tile item. Their owner
            // keys, AxisId and ManagedTileSignalGroupItemId, are separate columns. Each is
            // required only for its own subtype and cascades from its owner, and rows of the other
            // kind leave that column empty.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ColorZone", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Category");

                    // ColorCode is required while ColorId may be NULL, so a zone carries a code
                    // even when no separate color id is set.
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

                    // Value is a REAL column mapped to double. Position, like the other Position
                    // columns in this model, is a plain integer with no uniqueness or range
                    // enforced here.
                    b.Property<double>("Value")
                        .HasColumnType("REAL")
                        .HasColumnName("Value");

                    b.HasKey("Id");

                    b.ToTable("NewColorZones", (string)null);

                    b.HasDiscriminator<int>("ColorZoneDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // A join row between a Datasource and a PdcConfiguration that has its own string Id
            // instead of a composite key. The indexes on both keys are non-unique, so nothing in
            // this model makes a pair unique. Both keys are required and cascade, so deleting
            // either side deletes the link.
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

            // NewFilters holds every filter kind: XRangeFilter 0, BoolEqFilter 1,
            // NumberBetweenFilter 2, StringContainsFilter 3, StringEqFilter 4, WorkShiftFilter 5,
            // EventFilter 6, OrFilter 7, AndFilter 8, DateTimeBetweenFilter 9,
            // TimeSpanBetweenFilter 10. A filter may hang from a composite filter, a dashboard, a
            // tile or a signal group item. All four keys are optional and each cascades, so
            // deleting any of those owners deletes the filters that refer to it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    // CompositeFilterId points back into this same table, nesting filters under an
                    // AndFilter, OrFilter or WorkShiftFilter. Deleting a composite cascades
                    // through each level of its nested filters.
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

            // NewFolderItems uses a discriminator, but Dashboard (1) is the only subtype mapped
            // here; it adds access, creation and clone columns. Name is required on every folder
            // item.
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

            // A PdcConfiguration is referenced from two places with different delete rules. Its
            // links in NewDatasourcePdcConfigurations are deleted with it, while a
            // PdcDownloadSetting keeps its row and has PdcConfigurationId set to NULL.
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

            // Settings of every kind share NewSettings: DashboardSetting 0, DatDownloadSetting 1,
            // PdcDownloadSetting 2. DownloadSetting has no value of its own and contributes
            // AnalyzerViewMode to both download kinds. UserId is a plain integer with no
            // relationship configured in this model.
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

            // NewSignalGroupItems is the single table for every signal, group and datasource type,
            // with thirty-five discriminator values assigned further down. Datasource rows live
            // here too, so DatasourceId, ParentId and the reference keys all point within this
            // same table. Up's SQL updates the rows of this table whose discriminator is 29.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // Alias is one of the two columns Up writes. Example: take a Datasources row
                    // with Guid G, names ["a","b"] and aliases ["A","B"], and discriminator-29
                    // items under ParentId G named a, b and c. Afterwards a has Alias A, b has B,
                    // and c has NULL, whatever c held before. An alias list shorter than the name
                    // list gives the extra names an empty alias. Aliases beyond the last name are
                    // dropped, because the recursion follows the names.
                    b.Property<string>("Alias")
                        .HasColumnType("TEXT")
                        .HasColumnName("Alias");

                    // DatasourceId is optional and refers to a Datasource row in this same table.
                    // The relationship cascades, so deleting a datasource deletes the items that
                    // name it here.
                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    // Hidden is the other column Up writes: an item whose name appears in its
                    // parent's list gets 0, and any other discriminator-29 item gets 1. The SQL
                    // derives this from coalesce(CurrName, 0) <> 0. An unmatched left-join row has
                    // a NULL name, which is coalesced to 0 and so equals 0. A matched name is
                    // text, which SQLite does not treat as equal to the integer 0.
                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<string>("Key")
                        .HasColumnType("TEXT")
                        .HasColumnName("Key");

                    // Up matches this column against the parsed names by exact text after removing
                    // every double quote. Spaces after a comma stay in the cut value, so ["a",
                    // "b"] yields ' b', and an item named b would be marked hidden. A name listed
                    // twice gives one item two matching rows, and the UPDATE's scalar subqueries
                    // then use whichever row SQLite returns first.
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

                    // SyncKey and Name are the two required text columns of the base type; the
                    // other text columns here may be NULL.
                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SyncKey");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Records an item's ordered membership in a signal group, with Position carrying the
            // order and no uniqueness enforced. The group end points at a SignalGroup and the
            // member end at any SignalGroupItem, so groups may contain other groups. Both keys are
            // required and cascade, so the link disappears with either side.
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

            // Links a tile to each datasource it uses, separate from the tile's own optional
            // DatasourceId column. Both keys are required and cascade.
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

            // Assigns signal groups to a tile in the order given by Position. Deleting the tile or
            // the group removes the row.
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

            // NewTileSignalGroupItems holds every tile item kind: VirtualTileSignalGroupItem 0,
            // SelectedTileSignalGroupItem 1, CategoryTileSignalGroupItem 2,
            // OrderTileSignalGroupItem 3, ReferenceTileSignalGroupItem 4.
            // ManagedTileSignalGroupItem has no value of its own. Its columns are filled for
            // Selected and Reference rows and left empty on the others.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // AxisId has no HasColumnName call, so the column takes the property name. It
                    // backs a relationship to Axis that has no navigation on this side, and it is
                    // separate from the XAxisId, YAxisId and ZAxisId keys of the managed subtypes.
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

            // NewTiles holds every tile kind: BarTile 0, BulletTile 1, GaugeTile 2, GridTile 3,
            // HeatmapTile 4, HistogramTile 5, PieTile 6, LineTile 7, ScatterTile 8, TableTile 9,
            // ValueTile 10, RadarTile 11. A tile may sit on a dashboard, inside a GridTile, or
            // both, through two optional keys that both cascade.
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

                    // GridTileId refers to another row of this same table. Nothing here limits the
                    // nesting depth, and a delete at any level cascades down to the tiles below
                    // it.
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

            // WorkShift is a standalone table with no discriminator. StartTime and Duration are
            // 64-bit integers and NumberShifts a 32-bit one, with no unit fixed by this model.
            // Filters refer to a shift with SetNull, so deleting a shift leaves its
            // WorkShiftFilter rows with a NULL WorkShiftId.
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

            // ColorAxis (3) adds no columns. ManagedTileSignalGroupItem's ColorAxis navigation is
            // typed to this subtype.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            // XAxis (0), YAxis (1) and ZAxis (2) also add no columns. The tile item navigations
            // are typed to these subtypes, although in the database each key simply refers to a
            // NewAxes row.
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

            // AxisColorZone requires AxisId, but because NewColorZones is shared with the other
            // zone kind, the column itself allows NULL. EF Core enforces the requirement for this
            // subtype only.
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

            // ManagedTileSignalGroupItemColorZone (1) ties a zone to a managed tile item and is
            // deleted with it; the index serves that lookup.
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

            // BoolEqFilter keeps its value in the BoolValue column of NewFilters. BoolConstant's
            // BoolValue is a different column, in NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter has no discriminator value of its own. AndFilter, OrFilter and
            // WorkShiftFilter inherit its EditableFilterDiscriminator column and its Filters
            // collection of child filters.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("EditableFilterDiscriminator");
                });

            // DateTimeBetweenFilter (9) stores its bounds in LongLow and LongHigh, columns it
            // shares with XRangeFilter. Its IncludeLow and IncludeHigh flags are shared with
            // NumberBetweenFilter and TimeSpanBetweenFilter. In this model, columns declared by
            // more than one sibling type carry ValueGeneratedOnUpdateSometimes. NewFilters has one
            // column per name, whichever subtype writes it.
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

                    // Here the bounds are nullable long, while XRangeFilter maps the same two
                    // columns as plain long, so the shared column allows NULL.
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

            // EventFilter (6) names a start and a stop trigger item, each optional and each with
            // its own rising-edge flag; both trigger keys are indexed.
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

            // NumberBetweenFilter (2) has its own nullable REAL bounds, DoubleLow and DoubleHigh,
            // and shares the include flags with the other between filters.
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

            // StringContainsFilter (3) and StringEqFilter (4) read and write the same StringValue
            // column, so only the discriminator tells which comparison a row holds.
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

            // TimeSpanBetweenFilter (10) keeps nullable 64-bit bounds in TimeSpanLow and
            // TimeSpanHigh, columns no other filter declares, and shares only the include flags.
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

            // XRangeFilter (0) is the one filter with Global, Relative, RelativeDate and XType
            // columns. Its LongLow and LongHigh are non-nullable here even though they are shared
            // with DateTimeBetweenFilter. RelativeDate is free text as far as this model goes.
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

            // Dashboard (1) owns its Tiles and Filters through cascading keys, and
            // DashboardSetting refers to it, also with cascade. OriginalId is a plain text column
            // with no relationship configured, so no constraint ties it to another row.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Access");

                    // CreatedAt is a nullable 64-bit integer; this model fixes no unit for it.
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

            // DashboardSetting (0) requires a dashboard and is deleted with it. AutoRefresh and
            // AutoRefreshSeconds are plain columns with no range enforced here.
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

            // DownloadSetting has no discriminator value, so its rows are stored as
            // DatDownloadSetting (1) or PdcDownloadSetting (2), both of which carry
            // AnalyzerViewMode.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AnalyzerViewMode");
                });

            // Signal has no discriminator value of its own. Its columns are inherited by every
            // type derived from it, from constants through file, store and function signals, and
            // stay empty on the group and datasource rows of the same table.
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

                    // DecimalPlaces here is a nullable int, while ManagedTileSignalGroupItem maps
                    // a nullable REAL and ValueTile a non-nullable int, each in its own table.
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

            // SignalGroup adds no columns. Its one addition is the SignalGroupSignalGroupItems
            // collection of ordered membership rows.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // SignalGroupSignal carries two required keys into this same table, one to a
            // SignalGroup and one to a Signal, and both cascade. The vector and signal-group
            // subtypes and VirtualSignal inherit them. Because the table is shared, both columns
            // accept NULL on rows of other kinds.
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

            // CategoryTileSignalGroupItem (2) shares XAxisId and XAxisPosition with
            // ManagedTileSignalGroupItem. Its x-axis key is required and cascades, so deleting
            // that axis deletes the item.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    b.Property<int>("XAxisPosition")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("XAxisPosition");

                    b.HasIndex("XAxisId");

                    b.HasDiscriminator().HasValue(2);
                });

            // ManagedTileSignalGroupItem is the base for SelectedTileSignalGroupItem (1) and
            // ReferenceTileSignalGroupItem (4). It requires a color, x, y and z axis, each
            // cascading, so deleting any one of those four axes deletes the item.
            // ColorSignalGroupItemId is optional and has no OnDelete set. The item's color zones
            // are deleted with it.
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

                    // ColorId here is a Guid? stored as TEXT, whereas Signal.ColorId is a string;
                    // the two columns live in different tables.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<string>("ColorSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorSignalGroupItemId");

                    b.Property<bool>("ConditionalColoring")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ConditionalColoring");

                    // DashStyle has a database default of 10. EF Core leaves the column out of an
                    // INSERT when the property holds its CLR default, which for int? is null. So a
                    // new item saved with null is stored as 10, not NULL, while any non-null
                    // value, including 0, is written as given.
                    b.Property<int?>("DashStyle")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(10)
                        .HasColumnName("DashStyle");

                    // A nullable REAL here, unlike the integer DecimalPlaces of Signal and
                    // ValueTile.
                    b.Property<double?>("DecimalPlaces")
                        .HasColumnType("REAL")
                        .HasColumnName("DecimalPlaces");

                    // This Hidden belongs to NewTileSignalGroupItems and is not touched by Up,
                    // which writes only the Hidden column of NewSignalGroupItems.
                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<int>("IdentStyle")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IdentStyle");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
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

            // OrderTileSignalGroupItem (3) adds only OrderDirection, an integer with no range
            // enforced here.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrderDirection");

                    b.HasDiscriminator().HasValue(3);
                });

            // VirtualTileSignalGroupItem (0) adds no columns and uses only the base item fields.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // BarTile (0) shares AggregationType with GaugeTile, PieTile and ValueTile, shares
            // CategoryLimit, ShowOthersCategory and SortMode with PieTile, and shares
            // PercentageMode with HistogramTile. Changing one of these column definitions
            // therefore changes it for every tile kind that declares it. StackedMode, TimeGrouping
            // and the two View columns belong to BarTile alone.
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

            // GaugeTile (2) shares only AggregationType; AbsoluteRanges and ShowPointer are its
            // own columns.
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

            // GridTile (3) is the container other tiles point at through GridTileId; TableMode is
            // its one column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TableMode");

                    b.HasDiscriminator().HasValue(3);
                });

            // HeatmapTile (4) shares UseEvents with LineTile. RowNumber and ColumnNumber are plain
            // integers with no range enforced here.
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

                    // CrossProfile defaults to false in the database. Since that equals the CLR
                    // default, an omitted value and a false value both end up as 0.
                    b.Property<bool>("CrossProfile")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false)
                        .HasColumnName("CrossProfile");

                    b.Property<int>("RowNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowNumber");

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.HasDiscriminator().HasValue(4);
                });

            // HistogramTile (5) shares PercentageMode with BarTile; BinMode and BinValue are its
            // own integers.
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

            // LineTile (7) shares UseEvents with HeatmapTile; its other three flags belong to it
            // alone.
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

            // PieTile (6) declares only shared columns: AggregationType, also used by the bar,
            // gauge and value tiles, and the category and sort columns, also used by BarTile.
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

            // RadarTile (11) and ValueTile share the required text column AggregationTypes; this
            // model does not set its format.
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

            // ScatterTile (8) adds a single flag, ShowLines.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLines");

                    b.HasDiscriminator().HasValue(8);
                });

            // TableTile (9) adds its own checkbox, print, download, row-limit and font columns;
            // RowLimit has no range enforced here.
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

            // ValueTile (10) is the one tile with both AggregationType and AggregationTypes, each
            // shared with other tile kinds. Its DecimalPlaces is a non-nullable int in NewTiles.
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

            // AndFilter (8) and OrFilter (7) add nothing to CompositeFilter and differ only in
            // discriminator.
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

            // WorkShiftFilter (5) is also a composite and can hold child filters. Its optional
            // WorkShiftId is set to NULL when the shift is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftId");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            // DatDownloadSetting (1) adds no columns beyond the AnalyzerViewMode it inherits.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.HasDiscriminator().HasValue(1);
                });

            // PdcDownloadSetting (2) has an optional PdcConfigurationId that becomes NULL, rather
            // than deleting the setting, when the configuration is removed.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // BoolConstant (0), DoubleConstant (1) and StringConstant (2) each hold a value column
            // of their own type; only StringValue is required.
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

            // DatFileSignal (14) maps ChannelNumber as long, while HdTimeSignal maps the same
            // INTEGER column as int. ModuleNumber is shared with DatFileModule and HdTimeModule.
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

            // HdEventField (26) and HdTimePeriodField (30) add no columns of their own.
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

            // HdTimeSignal (22) shares ChannelNumber with DatFileSignal and GroupNumber with
            // HdTimeGroup; HdTimeSignalType is its own column.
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

            // SegmentFileSignal (18) has its own ChannelNr and ChannelId columns, separate from
            // the shared ChannelNumber, plus a nullable AggregationType.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("StringValue")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(2);
                });

            // Apart from Datasource, the SignalGroup kinds below add at most one integer column
            // each: MeasuringLocationNumber, ModuleNumber or GroupNumber.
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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("MeasuringLocationNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("MeasuringLocationNumber");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(11);
                });

            // Datasource has no discriminator value of its own. Its rows are DatFileSet 8, Table
            // 6, SegmentFileSet 15, HdTimeStore 20, HdEventStore 23 or HdTimePeriodStore 29. It
            // nests through ParentId and is deleted with its parent. It may also name a reference
            // datasource, a child reference datasource and a reference signal, and those three
            // keys become NULL when their target is deleted.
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

                    // ParentId is the column Up joins to Datasources.Guid, so each item is matched
                    // only against the list of the Datasources row whose Guid equals its parent;
                    // an item with a NULL ParentId matches nothing and is set hidden. If one Guid
                    // appears on several Datasources rows, the recursive join picks up each of
                    // them and the parsed rows multiply accordingly.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ParentId");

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

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("GroupNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("GroupNumber");

                    b.HasDiscriminator().HasValue(21);
                });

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

            // VirtualSignal (4) is a SignalGroupSignal with an Expression text and an Advanced
            // flag; the expression is stored as plain text with no check in this model.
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

            // ReferenceTileSignalGroupItem (4) and SelectedTileSignalGroupItem (1) add no columns;
            // all their data comes from ManagedTileSignalGroupItem.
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

            // DatFileSet (8) adds no columns to Datasource.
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

            // HdTimePeriodStore carries discriminator 29, the value Up's SQL filters on. Its rows
            // are the ones whose Hidden and Alias that migration sets, matched or not, because the
            // left join keeps every one of them. The recursion that produces the names stops once
            // the current name or the remaining text is empty. A NULL name list yields a NULL
            // first name, which matches no item.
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

            // From here the relationships are configured, reopening entities already described
            // above. Each delete behaviour becomes the ON DELETE rule of its foreign key and the
            // cascade EF Core applies to tracked entities.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    // An axis requires its tile and is deleted with it; Tile.Axes is the inverse
                    // collection.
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

                    // WithMany() with no name means SignalGroupItem has no collection of these
                    // links, yet deleting the item still cascades to them.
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
                    // Datasource exposes these links as DatasourcePdcConfigurations, while
                    // PdcConfiguration has no inverse collection.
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
                    // All four filter owners are optional and each cascades, so a filter that
                    // refers to both a dashboard and a tile is deleted when either one goes.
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
                    // The target is the Datasource subtype, but the key lives in the base type, so
                    // any item kind may point at a datasource row of the same table. Deleting that
                    // datasource deletes such items.
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    // The membership key targets SignalGroup, while the member key accepts any
                    // SignalGroupItem.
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
                    // Only the tile side has a collection of these rows (Tile.TileDatasources);
                    // Datasource has no inverse.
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
                    // The relationship to Axis has no navigation on this side and no OnDelete, so
                    // EF Core's default for an optional relationship applies instead of a cascade.
                    // Axis.TileSignalGroupItems is its only named end.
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
                    // A tile can be reached from a dashboard, a datasource and a parent grid tile.
                    // Each key is optional and cascades, so removing a datasource deletes every
                    // tile whose DatasourceId names it.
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
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisColorZones")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", "ManagedTileSignalGroupItem")
                        .WithMany("ManagedTileSignalGroupItemColorZones")
                        .HasForeignKey("ManagedTileSignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ManagedTileSignalGroupItem");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    // The two trigger keys are optional, have no OnDelete and have no inverse
                    // collection on SignalGroupItem.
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
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    // Both ends are required and cascade, so deleting either the group or the
                    // signal deletes this item, and that delete then cascades to whatever depends
                    // on the item.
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
                    // The navigation is typed to XAxis, but the key simply refers to a NewAxes
                    // row; no database constraint checks that row's discriminator.
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    // Each of the four required axis keys cascades, so a managed item is deleted
                    // when any of its axes is. The optional color item key has no OnDelete.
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
                    // SetNull keeps the filter when its shift is deleted; WorkShiftId is optional,
                    // so NULL is allowed.
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    // SetNull keeps the download setting when its PdcConfiguration is deleted.
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    // Of these four references, only Parent cascades. Deleting a datasource
                    // deletes its Children recursively, while rows that merely refer to it through
                    // the other three keys stay and get a NULL key.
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

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalGroupItemId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignalGroupItem");
                });

            // This last section names the inverse collections on the principal types; each pairs
            // with a WithMany call above.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Navigation("AxisColorZones");

                    b.Navigation("AxisSignalGroupItems");

                    b.Navigation("TileSignalGroupItems");
                });

            // Tile collects Axes, Filters, TileDatasources, TileSignalGroupItems and
            // TileSignalGroups, each filled through a cascading foreign key.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("Filters");

                    b.Navigation("TileDatasources");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");
                });

            // Filters here is the inverse of CompositeFilterId, holding the child filters of an
            // AndFilter, OrFilter or WorkShiftFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            // A dashboard's Filters and Tiles come from the optional DashboardId keys on those
            // types.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            // The ordered membership rows, keyed by SignalGroupId in
            // NewSignalGroupSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            // Color zones reached through ManagedTileSignalGroupItemId and deleted with the item.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.Navigation("ManagedTileSignalGroupItemColorZones");
                });

            // The tiles nested in this grid tile through GridTileId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of ParentId, the same column Up's SQL joins to
            // Datasources.Guid.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
