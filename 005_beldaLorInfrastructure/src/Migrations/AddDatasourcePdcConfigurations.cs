/*
 * Adds a SQLite table that links rows of Datasources to rows of PdcConfigurations, and records the
 * whole entity model as it stands once that table exists. Up creates the link table, its primary
 * key, two cascading foreign keys and one index per foreign key column. Down drops the table, and
 * its keys and indexes go with it. BuildTargetModel runs no SQL. It declares each entity's
 * properties, key, indexes and table name in a first pass, then each relationship and its delete
 * behavior in a second pass, naming entity types by string throughout.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// DbContext binds this migration to OldBeldaLorDbContext, so the EF Core migrations tooling
    /// offers it only for that context. The Migration attribute's id is what EF Core writes to its
    /// history table after Up succeeds. Ids are compared as strings to order migrations, so the
    /// numeric prefix decides where this one runs relative to the others.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20190827133658_AddDatasourcePdcConfigurations")]
    public class AddDatasourcePdcConfigurations : Migration
    {
        /// <summary>
        /// The steps run in a fixed order: first the table with its key and foreign keys, then the
        /// two indexes. An index can only be created on a table that already exists, so the order
        /// cannot be swapped.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is a surrogate key. The Sqlite:Autoincrement annotation makes the SQLite provider
            // declare it AUTOINCREMENT, so ids of deleted rows are not handed out again. Both link
            // columns are NOT NULL, so every row must name one Datasources row and one
            // PdcConfigurations row.
            migrationBuilder.CreateTable(
                name: "DatasourcePdcConfiguration",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DatasourceId = table.Column<int>(nullable: false),
                    PdcConfigurationId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is Id alone, not the pair of link columns, so nothing in this schema
                    // rejects a duplicate pair. Two rows that both hold DatasourceId 4 and
                    // PdcConfigurationId 9 can coexist, each with its own Id.
                    table.PrimaryKey("PK_DatasourcePdcConfiguration", x => x.Id);
                    // Cascade means that deleting a Datasources row also deletes every link row
                    // naming it, so no link is left pointing at a missing datasource. SQLite
                    // enforces this only while foreign key support is switched on for the
                    // connection.
                    table.ForeignKey(
                        name: "FK_DatasourcePdcConfiguration_Datasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "Datasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // This is the same cascade from the other side: deleting a PdcConfigurations
                    // row removes its links. A configuration is never deleted through this table,
                    // so removing a datasource leaves the configurations it used in place.
                    table.ForeignKey(
                        name: "FK_DatasourcePdcConfiguration_PdcConfigurations_PdcConfigurationId",
                        column: x => x.PdcConfigurationId,
                        principalTable: "PdcConfigurations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQLite does not index child key columns on its own. This index serves lookups of a
            // datasource's links, and it also serves the child scan SQLite runs on each cascading
            // delete of a Datasources row.
            migrationBuilder.CreateIndex(
                name: "IX_DatasourcePdcConfiguration_DatasourceId",
                table: "DatasourcePdcConfiguration",
                column: "DatasourceId");

            // This is the matching index for PdcConfigurationId. It serves lookups from a
            // configuration to its links and the child scan when a PdcConfigurations row is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_DatasourcePdcConfiguration_PdcConfigurationId",
                table: "DatasourcePdcConfiguration",
                column: "PdcConfigurationId");
        }

        /// <summary>
        /// Up is undone in one call. Dropping the table removes its primary key, both foreign keys
        /// and both indexes with it, so none of them needs a separate drop.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // All link rows are lost here. The Datasources and PdcConfigurations rows they joined
            // stay untouched, because the cascades only run from parent to link.
            migrationBuilder.DropTable(
                name: "DatasourcePdcConfiguration");
        }
        
        /// <summary>
        /// This method describes the model EF Core expects after Up; EF Core builds the migration's
        /// TargetModel from it without touching the database. Each entity appears in up to two
        /// blocks. The first block holds properties, key, indexes and table name. The later block
        /// holds only foreign keys and delete behavior, and by then every entity type it names has
        /// already been declared above.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the tooling version as a model annotation. It does not affect any table or
            // column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

            // This is the base of a table-per-hierarchy pair. Rows of this type and of RoleClaim,
            // declared further down, share AspNetRoleClaims. The required Discriminator column
            // holds IdentityRoleClaim<int> for base rows and RoleClaim for derived ones. RoleId
            // gets its index and its link to Role only through RoleClaim.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // The column is NOT NULL because EF Core reads it on every row of the
                    // hierarchy to choose which type to build.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // User claims use the same layout in AspNetUserClaims. Base rows carry
            // IdentityUserClaim<int> in Discriminator and UserClaim rows carry UserClaim. UserId
            // is tied to User only through the derived type.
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

            // External logins have no int id. The key is the provider plus the provider's key, so
            // one external account maps to one row and therefore to one user. A user can still
            // have several logins, which are found through the UserId index.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // Both key columns are strings. A login row therefore cannot be saved until
                    // LoginProvider and ProviderKey both have values.
                    b.HasKey("LoginProvider", "ProviderKey");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Tokens are keyed by user, provider and name together. A user holds at most one value
            // per provider and token name, and a second insert with the same three values breaks
            // the key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis can belong to a heatmap, a line chart or a scatter chart, through three
            // nullable foreign keys that each have their own index. Nothing here forces exactly
            // one of them to be set.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("HeatmapId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    // ScaleAuto sits next to nullable ScaleFrom and ScaleTo, so an unset bound is
                    // stored as NULL rather than 0.
                    b.Property<bool>("ScaleAuto");

                    b.Property<double?>("ScaleFrom");

                    b.Property<double?>("ScaleTo");

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    b.HasKey("Id");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // Chart settings hang off a Tile through TileId. The unique index on TileId allows at
            // most one BarchartTiles row per tile, which backs the one-to-one Tile–Barchart
            // relationship configured below. DisplayMode and SortMode are plain ints, and
            // CategoryLimit is nullable.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("CategoryLimit");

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

            // Bullet chart settings, again at most one row per tile. Max and Min are nullable
            // here, unlike the non-nullable pair on GaugeTile, so either bound may be stored as
            // NULL.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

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

            // ParentId points at Folders, as the relationship block below shows, not at another
            // dashboard. The column is nullable, so a dashboard need not sit in any folder.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Dashboards");
                });

            // Per-user settings for a dashboard. Each foreign key has its own index, but there is
            // no unique index on the pair, so the schema permits several settings rows for the
            // same user and dashboard. AutoRefreshSeconds is nullable next to the AutoRefresh
            // flag.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // A datasource must reference a connection, because ConnectionId is non-nullable. Its
            // columns, event definitions, filters and link rows all depend on it through the
            // cascades set further down.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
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

                    // The property name and the column name differ. Code sees StoredDatPassword,
                    // while the column is DatPassword. Raw SQL must use the column name, and
                    // renaming either side means updating this mapping.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.ToTable("Datasources");
                });

            // Column metadata for a datasource. DatasourceId is required and cascades, so these
            // rows disappear with their datasource. DecimalPlaces is nullable, so a missing value
            // is stored as NULL rather than 0.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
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

            // Type is the only required string on a connection.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Name");

                    // Port is a non-nullable int, so a connection whose entity leaves it unset is
                    // stored with 0.
                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // This is the same property/column split as on Datasource: StoredPassword in
                    // code, Password in the table.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // This is the model side of the table Up creates. Its properties, two indexes and
            // table name line up with Up, so the recorded model and the real schema agree.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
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

            // Event definitions belong to one datasource and cascade with it, and Type is
            // required. Filters refer to them as start and end events through SetNull
            // relationships further down.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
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

            // A filter can hang off a dashboard, a tile or a datasource, each through a nullable
            // column, and can name two event definitions. Its value columns come in groups:
            // numbers (NumStart, NumEnd and the NumMulti fields), strings (StrPrefix, StrValues),
            // 64-bit timestamps and RelativeDate. All of them are nullable, so a row can leave any
            // group empty.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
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

                    // Operator is the only required string on a filter. An insert with it left
                    // null fails.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders form a tree through the nullable ParentId, which points back at Folders. A
            // NULL ParentId marks a top-level folder.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Folders");
                });

            // Gauge settings, at most one row per tile. Max and Min are non-nullable doubles, so
            // every gauge row has both bounds, and they are 0 when the entity leaves them unset.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<double>("Max");

                    b.Property<double>("Min");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GaugeTiles");
                });

            // Grid settings per tile. Layout items live in GridTileItem and values in Series, both
            // linked by GridId. QdrTimeMode is a nullable bool, so it holds true, false or NULL.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GridTile");
                });

            // Each item carries an integer position and size in X, Y, W and H. GridId is nullable,
            // so an item can exist without a grid. When it has a grid, deleting the grid deletes
            // the item.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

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

            // Heatmap settings, unique per tile. Besides its Axes, a heatmap owns up to two Series
            // rows, one through HeatmapId and one through LegendedHeatmapId, and both are unique
            // on the Series side.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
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

            // Histogram range settings. RangeAuto sits next to nullable RangeCount, RangeStart,
            // RangeEnd and RangeStep. A histogram links to Series in two ways: one-to-one via
            // HistogramId and one-to-many via CategorizedHistogramId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<string>("CategoryMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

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

            // Line chart settings, unique per tile. Series attach in two ways: as a list through
            // LinechartId and as a single legend series through LegendedLinechartId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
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

            // A PdcConfiguration row holds no foreign key. Datasources reach it only through
            // DatasourcePdcConfiguration, and the model gives it no collection back to those
            // links.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration", b =>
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

            // Pie chart settings, unique per tile. They share CategoryLimit and ShowOthers with
            // the bar chart but have no display or sort mode.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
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

            // Roles in AspNetRoles, with Description, DisplayName, Domain and Sid beyond the
            // Identity columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // ConcurrencyStamp is a concurrency token, so EF Core adds its original value
                    // to the WHERE clause of each UPDATE and DELETE. If another writer changed it
                    // since the row was read, no row matches and EF Core throws
                    // DbUpdateConcurrencyException.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Description");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>("Sid");

                    b.HasKey("Id");

                    // RoleNameIndex is unique, so two roles whose names normalize to the same
                    // value cannot both be saved. In SQLite, any number of rows with a NULL
                    // NormalizedName still pass this index.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatter chart settings, unique per tile. XAxisKey is a free string, and series
            // attach as a list through ScatterchartId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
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

            // Series is shared by every chart kind. Each relation has its own nullable foreign key
            // column, fifteen in all, and a row names its owner by which column holds a value.
            // Type is the only required column.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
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

                    b.Property<int?>("Ordinal");

                    b.Property<int?>("PiechartId");

                    b.Property<int?>("Precision");

                    b.Property<int?>("ScatterchartId");

                    b.Property<int?>("TableId");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<string>("XBaseType");

                    b.Property<string>("XBaseTypes");

                    // Unique indexes mark the nine one-to-one links: Bulletchart,
                    // CategorizedBarchart, CategorizedPiechart, Gauge, Heatmap, Histogram,
                    // LegendedHeatmap, LegendedLinechart and Piechart. Plain indexes mark the six
                    // one-to-many links: Barchart, CategorizedHistogram, Grid, Linechart,
                    // Scatterchart and Table.
                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // In SQLite a unique index on a nullable column admits any number of NULLs, so
                    // only set values must differ. Two series with GaugeId 3 break the gauge
                    // index, while two with GaugeId NULL do not.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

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

            // Table settings, unique per tile. RowLimit and OrderDirection are non-nullable ints,
            // so they are 0 when unset. The table's columns are Series rows linked through
            // TableId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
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

            // A tile sits on a dashboard at integer X, Y with size W, H. DashboardId is required
            // and DatasourceId is optional. Type is a nullable string, and the chart-specific
            // settings live in the separate settings tables keyed by TileId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<string>("Name");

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

            // Users in AspNetUsers, with extra columns beyond the Identity base. Timezone,
            // DataEncoderOptions, Domain and Sid are optional.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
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

                    // Language and UnitSystem are both required, so an insert with either left
                    // null fails.
                    b.Property<string>("Language")
                        .IsRequired();

                    b.Property<bool>("LockoutEnabled");

                    // LockoutEnd is nullable. NULL means no lockout end is recorded for the user.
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

                    // NormalizedEmail gets a plain, non-unique EmailIndex, so the schema lets two
                    // users share an email address.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // UserNameIndex is unique, so normalized user names cannot repeat. In SQLite,
                    // rows with NULL there still pass the index.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Links users to roles, with the pair (UserId, RoleId) as the key, so a user holds a
            // given role at most once.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    // UserId leads the key, so lookups by user go through the key. Lookups by role
                    // go through the separate RoleId index below.
                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // RoleClaim adds no columns. It shares AspNetRoleClaims with its base and is told
            // apart by the Discriminator value RoleClaim. Its RoleId index backs the relationship
            // to Role set further down.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim mirrors RoleClaim for user claims, using the Discriminator value UserClaim
            // and an index on UserId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on, each block only adds foreign keys and delete behavior to entities
            // declared above. Logins reference User with no navigation on either side, and
            // deleting a user deletes its logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens also cascade with their user. UserId is both part of the token key and the
            // foreign key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each axis foreign key cascades, so deleting a heatmap, line chart or scatter chart
            // settings row deletes its axes. An axis with all three keys NULL is not reached by
            // any of these cascades.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                        .WithMany("Axes")
                        .HasForeignKey("HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany("Axes")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany("Axes")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // For a one-to-one, WithOne does not say which side holds the key, so HasForeignKey
            // names the dependent type. Here BarchartTile holds TileId, which makes the tile the
            // principal, and deleting the tile deletes the bar chart settings.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Bullet chart settings use the same one-to-one shape as the bar chart and cascade
            // with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder deletes the dashboards in it. Combined with the folder cascade on
            // ParentId below, one delete can travel far: a folder, its subfolders, their
            // dashboards, those dashboards' tiles, filters and settings, each tile's chart
            // settings, and finally their Series and Axis rows.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Dashboard settings cascade from both sides. Deleting either the dashboard or the
            // user removes them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("DashboardSettings")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany("DashboardSettings")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a connection deletes its datasources. Through the cascades on Datasource,
            // that also deletes their columns, event definitions, DatasourcePdcConfiguration rows
            // and the filters that name them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The link has a Datasource navigation, and Datasource has a
            // DatasourcePdcConfigurations collection. PdcConfiguration gets WithMany() with no
            // collection, so links are navigable only from the datasource side. Both keys cascade,
            // matching the ReferentialAction.Cascade given in Up.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filter delete behaviors differ by parent. The dashboard, datasource and tile
            // relations cascade and take the filter with them, while the two event references use
            // SetNull.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Because of SetNull, deleting an event definition keeps the filter and clears
                    // EndEventId, or StartEventId below, instead of deleting the filter.
                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // This is a self-reference: children cascade with their parent folder, so deleting a
            // top-level folder removes its whole subtree.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Gauge, grid, heatmap, histogram, line chart, pie chart, scatter chart and table
            // settings all follow the bar chart pattern. The settings type holds TileId and
            // cascades with its tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Grid items cascade with their grid. Items whose GridId is NULL are not affected.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Domain.OldEntities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Domain.OldEntities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // There are fifteen relationships, one per foreign key column on Series. WithOne pairs
            // match the unique indexes above and WithMany pairs match the plain ones. Navigation
            // names such as AggregatedSeries, CategorySeries, LegendSeries and Series repeat, but
            // each belongs to its own tile type.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This is the only Series relation with no delete behavior given and no
                    // navigation on HistogramTile. EF Core's default for an optional relationship
                    // applies here instead of cascade, so deleting a histogram does not cascade to
                    // series linked this way.
                    b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "CategorizedHistogram")
                        .WithMany()
                        .HasForeignKey("CategorizedHistogramId");

                    b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "CategorizedPiechart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedPiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.GaugeTile", "Gauge")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "GaugeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                        .WithMany("Series")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                        .WithOne("Series")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HistogramId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A heatmap ties to Series through two separate unique columns, HeatmapId for
                    // Series and LegendedHeatmapId for LegendSeries. Clearing one does not affect
                    // the other.
                    b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "LegendedLinechart")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table's Columns collection maps to Series rows through TableId, not to
                    // DatasourceColumns.
                    b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tiles cascade with their dashboard, so each dashboard delete also removes the tiles
            // on it and everything that cascades from them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull keeps the tile when its datasource is deleted and only clears
                    // DatasourceId. Filter rows whose DatasourceId names that datasource are
                    // deleted instead, through the cascade set above.
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Deleting either a role or a user removes the link rows between them. The row on the
            // other side is never deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Role", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The claim side has no navigation to Role, while Role has a Claims collection. Role
            // claims cascade with their role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims mirror role claims: User has a Claims collection, and the claims cascade
            // with their user.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
