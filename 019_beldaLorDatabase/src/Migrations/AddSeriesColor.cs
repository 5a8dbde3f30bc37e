/*
 * Adds a nullable Color column to the Series table, and drops it again on rollback. Up and Down
 * are inverses: EF Core's migrator calls Up when moving the database forward past this migration
 * and Down when moving it back before it. BuildTargetModel describes the whole entity model as it
 * stands after Up has run, so it already lists Color on Series. EF Core uses that description as
 * this migration's target model rather than inspecting the live database. The model is built in
 * two passes: first every entity's columns, keys, indexes and table, then the relationships, which
 * name the same entities again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;

    /// <summary>
    /// These two attributes tie the migration to BeldaLorDbContext and give it its id. EF Core
    /// applies migrations in id order, so the timestamp prefix decides where this one runs in the
    /// sequence.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20191206120143_AddSeriesColor")]
    public class AddSeriesColor : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. Only the Series table changes.
        /// Every other table described in BuildTargetModel stays as it is, because that method only
        /// describes the end state and issues no SQL.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The arguments are the column name, then the table name. Because the column is
            // nullable, Series rows that exist before the migration get no value and hold null
            // afterwards. The column type is the provider's default mapping for a string, since no
            // length is given.
            migrationBuilder.AddColumn<string>("Color", "Series", nullable: true);
        }

        /// <summary>
        /// Undoes Up when the database is rolled back to the migration before this one, leaving
        /// Series as it was before Color existed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored color. Rolling back and then forward again
            // brings the column back empty, with null in every row.
            migrationBuilder.DropColumn("Color", "Series");
        }

        /// <summary>
        /// Lays out each entity type's columns, keys, indexes and table name, and then its
        /// relationships, as they stand after Up. Entity types are named by string, not by CLR
        /// type, so this description stays fixed even if the entity classes change later. Calling
        /// Entity with a name that already appeared configures that same entity again. That is how
        /// the later blocks add foreign keys to entities declared earlier.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core product version as a model annotation. It is metadata only and
            // creates no table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Role claims are stored as a type hierarchy in one table. This Identity base type and
            // the RoleClaim type declared further down share AspNetRoleClaims, and the
            // Discriminator column tells which class a row becomes when it is read. Rows written
            // as the base type carry the value set at the end of this block.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                // Marked as generated on add, so a new row whose key still holds the default 0
                // gets its id from the database on insert.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // Required because every row must name its class. EF Core filters rows and builds
                // entities from this value.
                b.Property<string>("Discriminator")
                    .IsRequired();

                // RoleId gets no index in this block. Its index and its foreign key to Role are
                // declared under the derived RoleClaim type.
                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // Uses the same single-table layout as the role claims above, this time for
            // AspNetUserClaims. UserClaim is the derived type, and UserId links a claim to its
            // user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                b.Property<string>("Discriminator")
                    .IsRequired();

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.ToTable("AspNetUserClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
            });

            // External logins use a composite key, so a given provider key under one login
            // provider can occur in only one row, and therefore belong to only one user. UserId
            // gets its own index because the key's leading column is LoginProvider, which does not
            // help lookups by user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                b.HasKey("LoginProvider", "ProviderKey");

                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            // Token rows are keyed by user, provider and token name together, so inserting a
            // second row with the same three values violates the key. UserId leads that key, which
            // is why no separate index on it is declared.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // An axis can hang off a bar chart, heatmap, line chart or scatter chart tile. Each
            // link is a nullable foreign key with its own index, and the relationships further
            // down delete an axis with its parent. The model sets no rule on how many of the four
            // keys a row fills.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("BarchartId");

                // ColorAuto and ScaleAuto are plain booleans. The ColorFrom and ColorTo strings
                // and the nullable ScaleFrom and ScaleTo doubles sit beside them, and the schema
                // does not tie those values to the flags.
                b.Property<bool>("ColorAuto");

                b.Property<string>("ColorFrom");

                b.Property<string>("ColorTo");

                b.Property<int?>("HeatmapId");

                b.Property<string>("Key");

                b.Property<int?>("LinechartId");

                b.Property<string>("Name");

                b.Property<bool>("ScaleAuto");

                b.Property<double?>("ScaleFrom");

                b.Property<double?>("ScaleTo");

                b.Property<int?>("ScatterchartId");

                b.Property<string>("Type");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                b.HasIndex("HeatmapId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                b.ToTable("Axis");
            });

            // Each chart-specific tile table hangs off one Tile row. The unique index on TileId,
            // together with the WithOne relationship declared later, makes the link one-to-one, so
            // the database rejects a second BarchartTile row for the same tile.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<bool>("AutoRefresh");

                b.Property<int?>("CategoryLimit");

                // DisplayMode and SortMode are stored as integers. Which numbers are valid is
                // decided by the code that writes them, not by this schema.
                b.Property<int>("DisplayMode");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool>("PercentageMode");

                b.Property<bool>("ShowOthers");

                b.Property<int>("SortMode");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                // Min and Max are nullable here, unlike the gauge tile's non-nullable bounds
                // below, so a bullet chart row can leave its bounds unset.
                b.Property<double?>("Max");

                b.Property<double?>("Min");

                b.Property<bool>("MostRecentValue");

                b.Property<bool>("ScaleAuto");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BulletchartTiles");
            });

            // A dashboard sits in a folder through ParentId and may point at a work shift. Both
            // keys are nullable, so a dashboard can exist with no folder and no shift. The two
            // links have different delete rules, as the relationship section shows.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.Property<int?>("WorkShiftId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.HasIndex("WorkShiftId");

                b.ToTable("Dashboards");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<int?>("AutoRefreshSeconds");

                // DashboardId and UserId each get a separate, non-unique index, serving lookups
                // from either side of the link. AutoRefreshSeconds is nullable, beside the
                // non-nullable AutoRefresh flag.
                b.Property<int>("DashboardId");

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("UserId");

                b.ToTable("DashboardSettings");
            });

            // A datasource belongs to one connection through the required ConnectionId. The Dat
            // and Pdf path settings each come as a from and to string plus a Replace flag.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ConnectionId");

                b.Property<string>("DatPathFrom");

                b.Property<bool>("DatPathReplace");

                b.Property<string>("DatPathTo");

                b.Property<string>("Name");

                b.Property<string>("PdfPathFrom");

                b.Property<bool>("PdfPathReplace");

                b.Property<string>("PdfPathTo");

                // The CLR property is StoredDatPassword but the column is DatPassword. Renaming
                // either side needs this mapping kept in step, or EF Core would read and write a
                // column under the wrong name.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.ToTable("Datasources");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<int?>("DecimalPlaces");

                b.Property<bool>("Hidden");

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<string>("Unit");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("DatasourceColumns");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                // As with the datasource, the StoredPassword property maps to a column with a
                // different name, Password.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                // Type is required, so every connection row must carry a value for it.
                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // Join table between datasources and Pdc configurations. It has its own generated Id
            // rather than a composite key, so the same pair of ids can appear in more than one
            // row. Each side's key is indexed for lookups.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<int>("PdcConfigurationId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("PdcConfigurationId");

                b.ToTable("DatasourcePdcConfiguration");
            });

            // An event definition belongs to one datasource and must have a Type. Filters below
            // point at event definitions as their start and end events.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<string>("Name");

                b.Property<string>("SeriesKey");

                b.Property<string>("SeriesName");

                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("EventDefs");
            });

            // One table holds filters for dashboards and for single tiles. DashboardId and TileId
            // are both nullable, and the schema does not require exactly one of them to be set.
            // Only Operator is required. The many value columns are nullable or free strings, so
            // any subset of them may be filled.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int?>("EndEventId");

                b.Property<int?>("FileCount");

                b.Property<bool>("IsRelative");

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<double?>("NumEnd");

                b.Property<string>("NumMultiEnd");

                b.Property<double?>("NumMultiRangeEnd");

                b.Property<string>("NumMultiStart");

                b.Property<double?>("NumStart");

                b.Property<string>("Operator")
                    .IsRequired();

                b.Property<string>("RelativeDate");

                b.Property<int?>("StartEventId");

                b.Property<string>("StrPrefix");

                b.Property<string>("StrValues");

                b.Property<string>("Text");

                b.Property<int?>("TileId");

                // Start and end timestamps are nullable 64-bit integers rather than date columns,
                // so they keep whatever unit the writing code uses.
                b.Property<long?>("TimestampEnd");

                b.Property<long?>("TimestampStart");

                b.Property<string>("WorkShiftEnd");

                b.Property<string>("WorkShiftStart");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.HasIndex("EndEventId");

                b.HasIndex("StartEventId");

                b.HasIndex("TileId");

                b.ToTable("Filters");
            });

            // Folders form a tree through the nullable, self-referencing ParentId. A null ParentId
            // marks a folder with no parent.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Folders");
            });

            // Grants a role an access level on a folder, with Access required. On this side there
            // is no navigation to the folder or the role. The link is reached through the Folder's
            // RolePermissions collection declared below.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Access")
                    .IsRequired();

                b.Property<int>("FolderId");

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.HasIndex("FolderId");

                b.HasIndex("RoleId");

                b.ToTable("FolderRolePermission");
            });

            // Has the same shape as the role permission, but keyed to a user instead of a role,
            // and reached through the Folder's UserPermissions collection.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Access")
                    .IsRequired();

                b.Property<int>("FolderId");

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.HasIndex("FolderId");

                b.HasIndex("UserId");

                b.ToTable("FolderUserPermission");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                // Min and Max are non-nullable doubles, so every gauge row stores both bounds. A
                // bound the code never sets is saved as 0.
                b.Property<double>("Max");

                b.Property<double>("Min");

                b.Property<bool>("ReverseColoring");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("GaugeTiles");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool?>("QdrTimeMode");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                // The grid tile's table is GridTile, singular, unlike most of the other tile
                // tables. SQL that names the table directly must use this spelling.
                b.ToTable("GridTile");
            });

            // Grid items place a cell by X, Y, W and H, all required integers. They belong to a
            // grid tile through the nullable GridId, and a row with a null GridId is attached to
            // no grid.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<string>("Align");

                b.Property<int?>("DecimalPlaces");

                b.Property<int?>("GridId");

                b.Property<int>("H");

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<int>("W");

                b.Property<int>("X");

                b.Property<int>("Y");

                b.HasKey("Id");

                b.HasIndex("GridId");

                b.ToTable("GridTileItem");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool?>("QdrTimeMode");

                b.Property<bool>("ReverseColoring");

                b.Property<int>("TileId");

                b.Property<bool>("UseEvents");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("HeatmapTiles");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<string>("CategoryMode");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool>("PercentageMode");

                // RangeAuto sits beside nullable RangeStart, RangeEnd, RangeStep and RangeCount.
                // The schema does not tie those values to the flag.
                b.Property<bool>("RangeAuto");

                b.Property<int?>("RangeCount");

                b.Property<double?>("RangeEnd");

                b.Property<double?>("RangeStart");

                b.Property<double?>("RangeStep");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("HistogramTiles");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<int>("DatFileMode");

                b.Property<bool>("LastFileSignals");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool?>("QdrTimeMode");

                b.Property<int>("TileId");

                b.Property<bool>("UseEvents");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("LinechartTiles");
            });

            // Has no foreign keys of its own. Datasources reach a configuration only through the
            // DatasourcePdcConfiguration join table above.
            modelBuilder.Entity("beldaLor.Database.Entities.PdcConfiguration", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Comment");

                b.Property<string>("LstPath");

                b.Property<string>("Name");

                b.Property<string>("PdoPath");

                b.HasKey("Id");

                b.ToTable("PdcConfigurations");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<bool>("AutoRefresh");

                b.Property<int?>("CategoryLimit");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool>("ShowOthers");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("PiechartTiles");
            });

            // Roles live in AspNetRoles with Identity's columns plus Description, DisplayName,
            // Domain and Sid. The unique RoleNameIndex on NormalizedName stops two roles from
            // sharing a normalized name.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // As a concurrency token, ConcurrencyStamp's original value goes into the WHERE
                // clause of each update and delete. If another writer changed it first, no row
                // matches, and EF Core throws DbUpdateConcurrencyException instead of overwriting.
                b.Property<string>("ConcurrencyStamp")
                    .IsConcurrencyToken();

                b.Property<string>("Description");

                b.Property<string>("DisplayName");

                b.Property<string>("Domain");

                // Name and NormalizedName columns are created with a 256-character limit.
                b.Property<string>("Name")
                    .HasMaxLength(256);

                b.Property<string>("NormalizedName")
                    .HasMaxLength(256);

                b.Property<string>("Sid");

                b.HasKey("Id");

                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AbsoluteTime");

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                b.Property<int>("TileId");

                b.Property<string>("XAxisKey");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("ScatterchartTiles");
            });

            // A Series row can belong to many kinds of chart tile, with one nullable foreign key
            // per role. Unique indexes below mark the one-to-one roles, such as a gauge's single
            // aggregated series. Non-unique indexes mark collections, such as a line chart's
            // series or a table's columns.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<int?>("BarchartId");

                b.Property<int?>("BulletchartId");

                b.Property<int?>("CategorizedBarchartId");

                b.Property<int?>("CategorizedHistogramId");

                b.Property<int?>("CategorizedPiechartId");

                // Nullable string matching the column that Up adds. A series saved before this
                // migration reads back with a null Color.
                b.Property<string>("Color");

                b.Property<int?>("GaugeId");

                b.Property<int?>("GridId");

                b.Property<int?>("HeatmapId");

                b.Property<int?>("HistogramId");

                b.Property<string>("Key");

                b.Property<int?>("LegendedHeatmapId");

                b.Property<int?>("LegendedLinechartId");

                b.Property<int?>("LinechartId");

                b.Property<string>("Name");

                b.Property<int?>("Ordinal");

                b.Property<int?>("PiechartId");

                b.Property<int?>("Precision");

                b.Property<int?>("ScatterchartId");

                b.Property<int?>("TableId");

                // Type is required, so a Series row cannot be saved without it. Color, Unit and
                // the other strings may be null.
                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<string>("XBaseType");

                b.Property<string>("XBaseTypes");

                b.HasKey("Id");

                // Not unique, since a bar chart's aggregated series form a collection. Compare the
                // unique CategorizedBarchartId index below, which allows only one category series
                // per bar chart.
                b.HasIndex("BarchartId");

                // Unique, so at most one series row can name a given bullet chart. This backs the
                // WithOne link to that tile's AggregatedSeries.
                b.HasIndex("BulletchartId")
                    .IsUnique();

                b.HasIndex("CategorizedBarchartId")
                    .IsUnique();

                // Unlike the other categorized links, this index is not unique. Several series
                // rows may name the same histogram here.
                b.HasIndex("CategorizedHistogramId");

                b.HasIndex("CategorizedPiechartId")
                    .IsUnique();

                b.HasIndex("GaugeId")
                    .IsUnique();

                b.HasIndex("GridId");

                b.HasIndex("HeatmapId")
                    .IsUnique();

                b.HasIndex("HistogramId")
                    .IsUnique();

                b.HasIndex("LegendedHeatmapId")
                    .IsUnique();

                b.HasIndex("LegendedLinechartId")
                    .IsUnique();

                b.HasIndex("LinechartId");

                b.HasIndex("PiechartId")
                    .IsUnique();

                b.HasIndex("ScatterchartId");

                b.HasIndex("TableId");

                b.ToTable("Series");
            });

            // A table tile has no column table of its own. Its columns are Series rows linked
            // through TableId.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("DownloadableDat");

                b.Property<bool>("DownloadablePdf");

                b.Property<string>("OrderByKey");

                b.Property<int>("OrderDirection");

                b.Property<int>("RowLimit");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("TableTiles");
            });

            // Tile is the common row that every chart-specific tile row points back to. It sits on
            // a dashboard by DashboardId and places itself with X, Y, W and H. DatasourceId is
            // nullable, so a tile can exist without a datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<string>("Name");

                // Type is a nullable string. Each tile table's unique TileId index allows one row
                // per tile in that table, but the schema does not stop one Tile from having rows
                // in several tile tables.
                b.Property<string>("Type");

                b.Property<bool>("UseDatFiles");

                b.Property<int>("W");

                b.Property<int>("X");

                b.Property<int>("Y");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.ToTable("Tiles");
            });

            // Users live in AspNetUsers with Identity's columns plus extra ones, of which Language
            // and UnitSystem are required. NormalizedUserName has a unique index. The
            // NormalizedEmail index is not unique, so the database lets two users share a
            // normalized email.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AccessFailedCount");

                b.Property<string>("ConcurrencyStamp")
                    .IsConcurrencyToken();

                b.Property<string>("DataEncoderOptions");

                b.Property<string>("DisplayName");

                b.Property<string>("Domain");

                b.Property<string>("Email")
                    .HasMaxLength(256);

                b.Property<bool>("EmailConfirmed");

                b.Property<string>("Language")
                    .IsRequired();

                b.Property<bool>("LockoutEnabled");

                // LockoutEnd is a nullable DateTimeOffset, so a user can have no lockout end
                // stored at all.
                b.Property<DateTimeOffset?>("LockoutEnd");

                b.Property<string>("NormalizedEmail")
                    .HasMaxLength(256);

                b.Property<string>("NormalizedUserName")
                    .HasMaxLength(256);

                b.Property<string>("PasswordHash");

                b.Property<string>("PhoneNumber");

                b.Property<bool>("PhoneNumberConfirmed");

                b.Property<string>("SecurityStamp");

                b.Property<string>("Sid");

                b.Property<string>("Timezone");

                b.Property<bool>("TwoFactorEnabled");

                b.Property<string>("UnitSystem")
                    .IsRequired();

                b.Property<string>("UserName")
                    .HasMaxLength(256);

                b.HasKey("Id");

                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // Join table for users and roles, keyed on the pair, so a user holds a given role at
            // most once. UserId leads the key and covers lookups by user, and RoleId gets its own
            // index for lookups by role.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Duration and StartTime are 64-bit integers and NumberShifts is an int. The schema
            // fixes no unit for any of them.
            modelBuilder.Entity("beldaLor.Database.Entities.WorkShift", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<long>("Duration");

                b.Property<string>("Name");

                b.Property<int>("NumberShifts");

                b.Property<long>("StartTime");

                b.HasKey("Id");

                b.ToTable("WorkShifts");
            });

            // RoleClaim adds no columns of its own. It inherits from the Identity role claim type,
            // shares AspNetRoleClaims, and tells its rows apart by the discriminator value set
            // below. Its RoleId index serves the Role relationship declared later.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // Mirrors RoleClaim: UserClaim shares AspNetUserClaims with its Identity base type, is
            // told apart by its own discriminator value, and indexes UserId for the User
            // relationship below.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // From here on the model declares only relationships, reopening entities described
            // above by name. In each one, HasOne names the principal, WithOne or WithMany names
            // the inverse navigation if there is one, and OnDelete sets what happens to dependents
            // when the principal row is deleted.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                // Neither side has a navigation, so a login row reaches its user only through
                // UserId. Deleting a user deletes its logins.
                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
            {
                // All four links cascade, so deleting any of these chart tiles removes the axes
                // attached to it. An axis tied to none of them is untouched by these deletes.
                b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                    .WithMany("Axes")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                    .WithMany("Axes")
                    .HasForeignKey("HeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                    .WithMany("Axes")
                    .HasForeignKey("LinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                    .WithMany("Axes")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
            {
                // HasForeignKey names the dependent type because a one-to-one key could sit on
                // either side. Here it is BarchartTile.TileId, so deleting the Tile deletes its
                // bar chart row. The same pattern repeats for every tile kind below.
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Barchart")
                    .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Bulletchart")
                    .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
            {
                // Deleting a folder deletes its dashboards. Through the cascades declared below,
                // it then deletes their tiles, settings and filters.
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Uses SetNull instead of cascade. Deleting a work shift keeps the dashboards that
                // used it and clears their WorkShiftId.
                b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
            {
                // A setting is deleted when either its dashboard or its user is deleted, since
                // both links cascade.
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User", "User")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
            {
                // Deleting a connection deletes its datasources. The cascades on columns, event
                // definitions, Pdc configuration links and filters below carry on from there.
                b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("Columns")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("DatasourcePdcConfigurations")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // PdcConfiguration has no inverse navigation, but deleting a configuration still
                // removes every join row that points at it.
                b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A filter's link to its datasource cascades, while a tile's link to its
                // datasource further down uses SetNull. So deleting a datasource removes the
                // filters that name it but only clears DatasourceId on tiles.
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Start and end events use SetNull rather than cascade. When an event definition
                // is deleted, filters pointing at it stay and have that key cleared.
                b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // This link is exposed on the tile as LocalFilters. Deleting the tile deletes
                // these filters.
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
            {
                // Self-referencing cascade: deleting a folder deletes its child folders and, in
                // turn, everything beneath them.
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
            {
                // Only the folder side has a navigation, RolePermissions. Deleting either the
                // folder or the role removes the permission row.
                b.HasOne("beldaLor.Database.Entities.Folder")
                    .WithMany("RolePermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b =>
            {
                // Works like the role permission: deleting the folder or the user removes the row,
                // and only the folder exposes the collection, UserPermissions.
                b.HasOne("beldaLor.Database.Entities.Folder")
                    .WithMany("UserPermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Grid")
                    .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
            {
                // Deleting a grid tile deletes its items. Items with a null GridId fall outside
                // this link.
                b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                    .WithMany("Items")
                    .HasForeignKey("GridId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Heatmap")
                    .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Histogram")
                    .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Linechart")
                    .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Piechart")
                    .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Scatterchart")
                    .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
            {
                // The series links below come in two shapes. WithMany links are collections,
                // backed by the non-unique indexes above. WithOne links are single series, backed
                // by the unique indexes, and they name Series as the dependent so the key lives on
                // the series row. Deleting the chart tile deletes the series in both shapes.
                b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This link has no inverse navigation and no OnDelete call. EF Core's default for
                // an optional relationship applies instead of the cascade used by the other series
                // links, so deleting the histogram does not make the database delete these series.
                b.HasOne("beldaLor.Database.Entities.HistogramTile", "CategorizedHistogram")
                    .WithMany()
                    .HasForeignKey("CategorizedHistogramId");

                b.HasOne("beldaLor.Database.Entities.PiechartTile", "CategorizedPiechart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedPiechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.GaugeTile", "Gauge")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "GaugeId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                    .WithMany("Series")
                    .HasForeignKey("GridId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                    .WithOne("Series")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "HeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A heatmap has two single series, Series through HeatmapId and LegendSeries
                // through LegendedHeatmapId. The line chart below pairs a LegendSeries with its
                // Series collection in the same way.
                b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                    .WithOne("LegendSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
                    .WithOne("LegendSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                    .WithMany("Series")
                    .HasForeignKey("LinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                    .WithMany("Series")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A table tile's Columns collection is made of Series rows, so deleting the table
                // tile deletes those series.
                b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
            {
                // Deleting a dashboard deletes its tiles. Each tile's chart-specific row, and
                // through it the axes and series, then follows by the cascades above, as do the
                // tile's local filters.
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Uses SetNull: deleting a datasource keeps the tiles that used it, with
                // DatasourceId cleared.
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
            {
                // Deleting either the role or the user removes the pairing row.
                b.HasOne("beldaLor.Database.Entities.Role", "Role")
                    .WithMany("UserRoles")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User", "User")
                    .WithMany("UserRoles")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
            {
                // Role claims, declared on the derived RoleClaim type, belong to a role through
                // RoleId and are deleted with it.
                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
            {
                // User claims, declared on the derived UserClaim type, are exposed on User as
                // Claims and are deleted with their user.
                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
