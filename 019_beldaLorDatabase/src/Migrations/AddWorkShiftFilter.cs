/*
 * Adds two nullable text columns, WorkShiftStart and WorkShiftEnd, to the Filters table, and drops
 * them again on rollback. Up and Down touch the same two columns, so applying and then reverting
 * restores the old schema, but any values written to those columns in between are lost.
 * BuildTargetModel records the whole entity model as it stands once this step has run. It works in
 * two passes: first each entity's properties, keys, indexes and table name, then every
 * relationship with its delete behavior.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The migration ID in the attribute decides where this migration runs in the sequence. The
    /// DbContext attribute ties it to BeldaLorDbContext. Renaming either one detaches the migration
    /// from the history table rows already written in existing databases.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20190906075805_AddWorkShiftFilter")]
    public class AddWorkShiftFilter : Migration
    {
        /// <summary>
        /// Applies the schema change. Both columns go on the existing Filters table, and neither
        /// depends on the other, so the order of the two AddColumn calls does not matter. Nothing
        /// here fills in data: rows that exist before the migration end up with NULL in both new
        /// columns.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so no default value is needed for rows already in Filters.
            // Making it non-nullable would force every existing row to get a value at this step.
            // The column has no length limit here, so the provider's unbounded string type is
            // used.
            migrationBuilder.AddColumn<string>(
                name: "WorkShiftEnd",
                table: "Filters",
                nullable: true);

            // Mirrors WorkShiftEnd. Its type and nullability match the string properties declared
            // for Filter in the target model below, so the model and the schema agree after this
            // step.
            migrationBuilder.AddColumn<string>(
                name: "WorkShiftStart",
                table: "Filters",
                nullable: true);
        }

        /// <summary>
        /// Reverts Up by dropping exactly the two columns that Up added. The drop is destructive:
        /// any shift start or end text that filters stored after the upgrade is discarded, and
        /// running Up again brings the columns back empty.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column that is not present fails at the database. Down is only consistent
            // when run against a schema where Up has already been applied, which the migrations
            // history table tracks.
            migrationBuilder.DropColumn(
                name: "WorkShiftEnd",
                table: "Filters");

            // Independent of the WorkShiftEnd drop. No index or foreign key in the model refers to
            // either column, so nothing has to be removed first.
            migrationBuilder.DropColumn(
                name: "WorkShiftStart",
                table: "Filters");
        }

        /// <summary>
        /// Builds the complete entity model expected after this migration, with entities referred
        /// to by name strings rather than CLR types. Because of that, this description stays fixed
        /// even if the entity classes change later. Every entity is declared once with its scalar
        /// shape, and relationships are added afterwards in a second group of Entity calls for the
        /// same names.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Stores the framework version that produced this model as an annotation. It only
            // describes the model and has no effect on the schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

            // Base type of a table-per-hierarchy mapping. RoleClaim further down derives from it,
            // so base and derived rows share AspNetRoleClaims and are told apart by the
            // Discriminator column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // The database assigns Id when a row is inserted, and EF reads the value back
                    // after SaveChanges. A new entity therefore starts with Id 0 until it is
                    // saved.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required because every row in a hierarchy table must say which type it
                    // holds. A query for RoleClaim adds a filter on this column's value.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // Plain int with no relationship on the base type. The foreign key to Role is
                    // declared on RoleClaim in the relationship pass, together with the index on
                    // this column.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows stored as the base type carry this literal. Rows for the derived type
                    // carry the value set at the RoleClaim entity below.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Second table-per-hierarchy base, with the same layout as the role claims but keyed
            // to users. UserClaim derives from it and shares AspNetUserClaims.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // Required int, so every claim row belongs to a user. The cascade delete
                    // toward User is declared on UserClaim, not here.
                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // External login link for a user, with no surrogate Id column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // Composite key: a given provider and provider key can occur only once in the
                    // table, so one external account maps to at most one user. Inserting the same
                    // pair twice violates the key.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // Index for finding all external logins of one user. The key starts with
                    // LoginProvider, so it cannot serve lookups by UserId.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Per-user token storage, also without a surrogate key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    // Key order is UserId, LoginProvider, Name. One user can hold several tokens,
                    // but only one per provider and name pair. Because UserId comes first, the key
                    // also serves lookups by user, so no separate index is declared.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // Axis rows can hang off three chart kinds through three nullable foreign keys. The
            // shown model imposes no rule on how many of them are set; each one is indexed and
            // cascades from its own chart.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable, so an axis does not have to belong to a heatmap. When set, it
                    // points at HeatmapTile, as configured in the relationship pass.
                    b.Property<int?>("HeatmapId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    // ScaleAuto sits beside the nullable ScaleFrom and ScaleTo bounds. The bounds
                    // can be left empty in the database regardless of the flag.
                    b.Property<bool>("ScaleAuto");

                    b.Property<double?>("ScaleFrom");

                    b.Property<double?>("ScaleTo");

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    b.HasKey("Id");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    // Singular table name. Renaming it here without a matching migration would
                    // make the model and the schema disagree.
                    b.ToTable("Axis");
                });

            // Chart settings for one tile. Its series are attached through two different
            // relationships on Series, one for aggregated series and one for the category series.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    // Optional limit: NULL is a stored state distinct from any number, including
                    // 0.
                    b.Property<int?>("CategoryLimit");

                    // DisplayMode and SortMode are stored as plain ints; the model records no enum
                    // mapping or range for them.
                    b.Property<int>("DisplayMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("SortMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    // Unique index on TileId, so each tile has at most one barchart row. A second
                    // insert for the same tile fails at the database, and the model treats the
                    // link as one-to-one.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // One-to-one settings row for a tile, again enforced by a unique TileId index. Its
            // single aggregated series is linked from Series.BulletchartId.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Max and Min are optional here, unlike the required double bounds on
                    // GaugeTile.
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

            // Dashboards live in a folder tree through ParentId and can optionally reference a
            // WorkShift. Tiles, filters and per-user settings point back to the dashboard.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    // Nullable, so a dashboard can sit outside any folder. When set, it refers to
                    // a Folder row, not to another dashboard.
                    b.Property<int?>("ParentId");

                    // Optional shift reference. Deleting the WorkShift sets this column to NULL
                    // instead of deleting the dashboard, as configured below.
                    b.Property<int?>("WorkShiftId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("WorkShiftId");

                    b.ToTable("Dashboards");
                });

            // Per-user, per-dashboard settings row. No unique index covers the DashboardId and
            // UserId pair, so the model allows more than one row per pair.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // Nullable seconds value stored alongside the AutoRefresh flag; the model ties
                    // no range to it.
                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // Data source bound to one connection through the required ConnectionId. Columns,
            // event definitions and configuration links hang off it.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ConnectionId");

                    // The Dat and Pdf path pairs each come with a Replace flag. The model only
                    // stores the three values; it does not define how they are used.
                    b.Property<string>("DatPathFrom");

                    b.Property<bool>("DatPathReplace");

                    b.Property<string>("DatPathTo");

                    b.Property<string>("Name");

                    b.Property<string>("PdfPathFrom");

                    b.Property<bool>("PdfPathReplace");

                    b.Property<string>("PdfPathTo");

                    // The property name differs from the column name. Code uses StoredDatPassword
                    // while the table column is DatPassword, and renaming either side alone breaks
                    // the mapping.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.ToTable("Datasources");
                });

            // Column metadata for one data source. DatasourceId is a required int, so every column
            // row belongs to exactly one data source and is removed with it.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    // Optional per-column decimal places; NULL is kept distinct from 0.
                    b.Property<int?>("DecimalPlaces");

                    b.Property<bool>("Hidden");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<string>("Unit");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("DatasourceColumns");
                });

            // Connection definition shared by many data sources. Deleting it cascades to every
            // Datasource that uses it, and from there to their dependents.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // Maps StoredPassword to a column simply named Password. The same mismatch
                    // rule as DatPassword applies.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    // Required string, so each connection row must carry a type value.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Link entity between data sources and configurations, with its own Id key. No unique
            // index covers the pair, so the same pair can be stored twice.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("PdcConfigurationId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    // Singular table name, different from the plural PdcConfigurations table it
                    // links to.
                    b.ToTable("DatasourcePdcConfiguration");
                });

            // Event definitions belong to one data source through a required DatasourceId. Filters
            // refer to them as start or end events.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    b.Property<string>("Name");

                    b.Property<string>("SeriesKey");

                    b.Property<string>("SeriesName");

                    // Required, so every event definition must have a Type value when saved.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("EventDefs");
                });

            // Filter rows can belong to a dashboard, to a tile (as that tile's local filters), or
            // to neither, because DashboardId and TileId are both nullable. The many optional
            // fields hold the range, list, text, timestamp and shift parameters; the shift pair is
            // the one added by this migration.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    // EndEventId and StartEventId both point at EventDef. Both use SetNull on
                    // delete, so removing an event definition clears the reference and keeps the
                    // filter.
                    b.Property<int?>("EndEventId");

                    b.Property<int?>("FileCount");

                    b.Property<bool>("IsRelative");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<double?>("NumEnd");

                    // NumMultiStart and NumMultiEnd are strings, while NumStart, NumEnd and
                    // NumMultiRangeEnd are nullable doubles. Changing these types needs its own
                    // migration.
                    b.Property<string>("NumMultiEnd");

                    b.Property<double?>("NumMultiRangeEnd");

                    b.Property<string>("NumMultiStart");

                    b.Property<double?>("NumStart");

                    // Operator is the only required column on Filter besides the key, so a filter
                    // cannot be saved without it.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // TimestampStart and TimestampEnd are nullable 64-bit integers. The model
                    // fixes no unit for them.
                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    // Matches the column added by Up: nullable string with no length limit. It has
                    // to stay identical to what Up creates for this model to describe the real
                    // schema.
                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    // One index per foreign key column, so deletes and lookups by parent do not
                    // need to scan Filters. The new shift columns get no index.
                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders form a tree through a nullable self-reference. Root folders have ParentId
            // NULL.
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

            // One-to-one gauge settings for a tile, with a required Min and Max pair.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Non-nullable doubles, so a gauge row always stores both bounds, defaulting
                    // to 0 when none is assigned in code.
                    b.Property<double>("Max");

                    b.Property<double>("Min");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GaugeTiles");
                });

            // One-to-one grid settings for a tile. Its layout items and series are linked from
            // GridTileItem and Series.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // Three-valued flag: true, false or NULL are all distinct stored states. The
                    // same column appears on HeatmapTile and LinechartTile.
                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    // Singular table name, unlike most tile tables.
                    b.ToTable("GridTile");
                });

            // A positioned item in a grid, with integer X, Y, W and H.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<int?>("DecimalPlaces");

                    // Nullable, so an item can exist without a grid. When set, deleting the grid
                    // deletes the item.
                    b.Property<int?>("GridId");

                    // X, Y, W and H are required ints and default to 0 when not assigned.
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

            // One-to-one heatmap settings for a tile. Series links here twice, once as its series
            // and once as its legend series, each through its own unique foreign key.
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

            // One-to-one histogram settings for a tile. RangeAuto sits beside optional range
            // bounds, count and step.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<string>("CategoryMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("RangeAuto");

                    // RangeCount, RangeEnd, RangeStart and RangeStep are all nullable. The model
                    // enforces no relation between them, such as start below end.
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

            // One-to-one linechart settings for a tile. It owns many series and axes and one
            // legend series.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // DatFileMode is stored as a plain int with no mapping recorded.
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

            // Stand-alone configuration row. Data sources reach it only through
            // DatasourcePdcConfiguration, and it has no navigation back.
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

            // One-to-one piechart settings for a tile. Like the barchart, it has one aggregated
            // series and one category series.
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

            // Application role mapped onto the Identity roles table. The extra columns
            // Description, DisplayName, Domain and Sid sit next to the standard ones.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Concurrency token: EF includes the originally loaded value in the WHERE of
                    // updates and deletes. If another writer has changed it, no row matches and
                    // SaveChanges throws a concurrency exception instead of overwriting.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Description");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    // Name and NormalizedName are capped at 256 characters in the model.
                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>("Sid");

                    b.HasKey("Id");

                    // Unique, so two roles cannot share a normalized name. The explicit index name
                    // RoleNameIndex is what the schema uses.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // One-to-one scatterchart settings for a tile. XAxisKey is a free string, not a
            // foreign key.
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

            // A series can be attached to many kinds of owner, each through its own nullable
            // foreign key column. The model does not require exactly one of them to be set.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BarchartId");

                    b.Property<int?>("BulletchartId");

                    b.Property<int?>("CategorizedBarchartId");

                    b.Property<int?>("CategorizedHistogramId");

                    b.Property<int?>("CategorizedPiechartId");

                    b.Property<int?>("GaugeId");

                    b.Property<int?>("GridId");

                    b.Property<int?>("HeatmapId");

                    b.Property<int?>("HistogramId");

                    b.Property<string>("Key");

                    b.Property<int?>("LegendedHeatmapId");

                    b.Property<int?>("LegendedLinechartId");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    // Ordinal and Precision are optional ints; NULL is kept distinct from 0.
                    b.Property<int?>("Ordinal");

                    b.Property<int?>("PiechartId");

                    b.Property<int?>("Precision");

                    b.Property<int?>("ScatterchartId");

                    b.Property<int?>("TableId");

                    // Required, so every series row must carry a Type.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<string>("XBaseType");

                    // XBaseType and XBaseTypes are two separate string columns.
                    b.Property<string>("XBaseTypes");

                    b.HasKey("Id");

                    // Non-unique: a barchart can own many aggregated series.
                    b.HasIndex("BarchartId");

                    // Unique: at most one series row may point at a given bulletchart through this
                    // column. This is the index that backs the one-to-one AggregatedSeries link
                    // below; the other unique indexes back their one-to-one links the same way.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // Non-unique even though it is named like the unique categorized columns,
                    // because its relationship below is one-to-many.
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

                    // LinechartId, ScatterchartId, TableId and GridId are non-unique, so those
                    // owners can have many series.
                    b.HasIndex("LinechartId");

                    b.HasIndex("PiechartId")
                        .IsUnique();

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            // One-to-one table settings for a tile. Its series are its Columns.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("DownloadableDat");

                    b.Property<bool>("DownloadablePdf");

                    b.Property<string>("OrderByKey");

                    // OrderDirection and RowLimit are required ints; the model sets no range for
                    // them.
                    b.Property<int>("OrderDirection");

                    b.Property<int>("RowLimit");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // A tile placed on a dashboard. DashboardId is required; DatasourceId is optional.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Required int, so a tile cannot exist without its dashboard, and deleting the
                    // dashboard deletes its tiles.
                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<string>("Name");

                    b.Property<string>("Type");

                    b.Property<bool>("UseDatFiles");

                    b.Property<int>("W");

                    // Position and size are required ints, with the same X, Y, W, H layout as
                    // GridTileItem.
                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // Application user mapped onto AspNetUsers, extending the Identity columns with
            // Domain, Sid, Language, Timezone, UnitSystem and DataEncoderOptions.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // Concurrency token with the same optimistic check as on Role.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("DataEncoderOptions");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<bool>("EmailConfirmed");

                    // Language and UnitSystem are required, so a user row cannot be saved with
                    // either one null.
                    b.Property<string>("Language")
                        .IsRequired();

                    b.Property<bool>("LockoutEnabled");

                    // Nullable DateTimeOffset stored next to LockoutEnabled and AccessFailedCount.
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

                    // Not unique: two users may share a normalized email in this model. Lookups by
                    // email can therefore find more than one row.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // Unique normalized user name. A duplicate insert fails at the database.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Join entity between users and roles, with no surrogate key.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    // The composite key rejects the same user and role pair twice.
                    b.HasKey("UserId", "RoleId");

                    // Because UserId leads the key, lookups by user are served by the key itself.
                    // This index covers lookups by role.
                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Shift definition with Duration and StartTime as 64-bit integers and NumberShifts as
            // an int. The model fixes no unit for them.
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

            // Derived claim type stored in AspNetRoleClaims. It adds no columns of its own, only
            // the RoleId index and its discriminator value.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    // Ties this type to the base hierarchy declared above, so both share one table
                    // and one key.
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    // Rows saved as RoleClaim get this value in Discriminator, and queries for
                    // RoleClaim filter on it.
                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Derived claim type stored in AspNetUserClaims, built the same way as RoleClaim, with
            // the UserId index.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on each Entity call only adds relationships to entities already declared
            // above.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    // Relationship without a navigation on either side. Deleting a user cascades
                    // to its external logins.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    // Same cascade for tokens: removing a user removes its stored tokens.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the three optional chart references cascades. Deleting a heatmap, linechart
            // or scatterchart deletes the axes that point at it.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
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
                    // One-to-one link. Naming the dependent entity in HasForeignKey puts TileId on
                    // BarchartTile, not on Tile. Deleting the tile deletes its barchart row.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    // Same one-to-one pattern as the barchart, with the key on
                    // BulletchartTile.TileId.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    // Cascade through the folder tree: deleting a folder deletes its dashboards,
                    // which in turn cascades to their tiles, filters and settings.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany without a name means WorkShift has no collection of dashboards.
                    // SetNull keeps dashboards when their shift is removed.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    // Settings go away with either their dashboard or their user, because both
                    // links cascade.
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
                    // The foreign key column is ConnectionId, not a name derived from the
                    // navigation, which is why it is given explicitly.
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    // Deleting a data source deletes its column metadata.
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

                    // No inverse navigation on PdcConfiguration. Deleting a configuration removes
                    // its link rows but leaves the data sources.
                    b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    // Deleting a data source deletes its event definitions, which triggers the
                    // SetNull on filters that point at them.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    // Filters owned by a dashboard are deleted with it.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No inverse navigation on Datasource. Filters that use a data source are
                    // deleted when it is deleted, unlike tiles, which only have the reference
                    // cleared.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull on both event references: deleting an event definition leaves the
                    // filter in place without that start or end event.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // The tile side calls this collection LocalFilters. Deleting a tile deletes
                    // its local filters.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    // Self-referencing cascade. Deleting a folder deletes its children, then their
                    // children, and so on down the tree.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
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
                    // Items cascade from their grid when GridId is set.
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
                    // First of two links from Series to BarchartTile: one-to-many through
                    // BarchartId, reached from the barchart as AggregatedSeries.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // One-to-one. The foreign key sits on Series.BulletchartId and is backed by
                    // the unique index declared above.
                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Second link to BarchartTile: one-to-one through CategorizedBarchartId as
                    // CategorySeries. Separate columns keep the two roles apart.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No inverse navigation and no OnDelete, so EF Core's default behavior for an
                    // optional relationship applies instead of the cascade used on the other
                    // series links.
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

                    // HeatmapTile is linked twice, once through HeatmapId as Series and once
                    // through LegendedHeatmapId as LegendSeries. Both are one-to-one and both
                    // cascade.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                        .WithOne("Series")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Like the heatmap pair, LinechartTile has a one-to-one LegendSeries here and
                    // a one-to-many Series just below, on separate columns.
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

                    // On the table side these series are called Columns. Deleting a table tile
                    // deletes them.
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
                    // Tiles are deleted with their dashboard, and the cascade continues into the
                    // tile's settings row, series, axes and local filters.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull: removing a data source keeps the tile and clears its DatasourceId,
                    // which is nullable for this reason.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    // A user-role row is deleted when either its role or its user is deleted.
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
                    // No navigation from claim to role, but Role exposes the claims as Claims.
                    // Deleting a role deletes its role claims.
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    // Deleting a user deletes its claims, in the same way as logins and tokens.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
