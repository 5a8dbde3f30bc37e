/*
 * Adds a nullable integer CommonPort column to the DatasourceConnections table and can remove it
 * again. Up and Down are exact opposites: Up creates the column and Down drops it.
 * BuildTargetModel records the whole entity model as it stands once this step is applied, with
 * every entity named by a string. Its first pass declares each entity's columns, keys and indexes.
 * Its second pass reopens those same entities to wire their foreign keys and delete rules, so
 * every entity it points at is already declared.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// These attributes bind this migration to BeldaLorDbContext and give it its id. The timestamp
    /// prefix of the id decides where this step runs among the other migrations, so the id must
    /// stay unchanged once the step has been applied to a database.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210224072738_AddedHDServerCommonPort")]
    public class AddedHDServerCommonPort : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this step. It changes only the
        /// DatasourceConnections table and leaves its existing rows and the other tables alone.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows that already exist receive NULL and no default value
            // is needed. A NULL CommonPort therefore has to be an accepted state for any code that
            // reads connections written before this step. This matches the int? CommonPort
            // property declared for DatasourceConnection further down.
            migrationBuilder.AddColumn<int>(
                name: "CommonPort",
                table: "DatasourceConnections",
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is rolled back below this step. It reverses Up by removing the
        /// same column from the same table, so the schema returns to what it was before.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every CommonPort value stored since Up ran, and rolling
            // forward again cannot restore them. Only the one column is touched, so Port and the
            // other connection columns keep their data.
            migrationBuilder.DropColumn(
                name: "CommonPort",
                table: "DatasourceConnections");
        }

        /// <summary>
        /// Describes every entity, column, key, index and relationship as they stand right after
        /// this migration. EF Core's migration tooling reads this snapshot instead of the live
        /// entity classes. That is why each type is named by a string, and why the snapshot
        /// describes this point in time even when the classes change later.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records the EF Core tooling version that produced this snapshot as a model
            // annotation. It has no effect on any table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base type of a table-per-hierarchy mapping. RoleClaim further down derives from it,
            // and both share the AspNetRoleClaims table. The required Discriminator string column
            // records which of the two types each row holds.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows that are plain base claims carry this discriminator text. Rows of the
                    // derived RoleClaim type carry "RoleClaim", which is set in its own block
                    // below, and EF Core uses that text to choose the CLR type it builds when
                    // reading a row.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Mirrors the role-claim hierarchy for users. AspNetUserClaims holds both base rows
            // and derived UserClaim rows, told apart by the required Discriminator column.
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

            // External login records have no surrogate Id. The provider name and the key issued by
            // that provider together form the primary key, so the same provider key cannot be
            // stored twice for one provider.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    b.HasKey("LoginProvider", "ProviderKey");

                    // The composite key starts with LoginProvider, so it cannot serve lookups by
                    // user. This separate index on UserId covers loading all logins of one user
                    // and backs the cascade from User wired later.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Tokens are keyed by user, provider and token name together. Each user can therefore
            // hold at most one value per provider and name pair, and writing a second one has to
            // update the existing row rather than add another.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row belongs to a chart through one of four nullable foreign keys:
            // BarchartId, HeatmapId, LinechartId and ScatterchartId. Each key gets its own index
            // for loading a chart's axes. The model does not itself limit how many of the four are
            // set on one row.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BarchartId");

                    b.Property<bool>("ColorAuto");

                    b.Property<string>("ColorFrom");

                    b.Property<string>("ColorTo");

                    b.Property<int?>("HeatmapId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<bool>("ScaleAuto");

                    // ScaleFrom and ScaleTo are nullable next to the non-null ScaleAuto flag. A
                    // row can therefore store no explicit bounds at all, for example ScaleAuto
                    // true with both bounds NULL.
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

            // Holds the bar-chart settings of a tile. Its TileId is required and also carries a
            // unique index, configured below.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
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

                    // The unique index on TileId turns the Tile link into a one-to-one
                    // relationship. A second BarchartTile row for the same tile is rejected by the
                    // database, and the same pattern repeats for every other chart-type table
                    // below.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Bullet-chart settings for one tile, again kept one-to-one through a unique TileId
            // index. Min and Max are nullable here, unlike the non-null Min and Max of GaugeTile,
            // so a bullet chart can leave either bound unset.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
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

            // Colors form a two-level tree. A row with a ParentId belongs to its parent's Shades
            // collection, and the self-reference is wired with a cascade further down. Position
            // and PositionedId are plain required integers with no index or relationship in this
            // model.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<bool>("DefaultColor");

                    b.Property<bool>("Deletable");

                    b.Property<int?>("ParentId");

                    b.Property<int>("Position");

                    b.Property<int>("PositionedId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            // A dashboard optionally sits in a Folder through ParentId and optionally uses a
            // WorkShift. The two links have different delete rules, set further down.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImagePath");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.Property<int?>("WorkShiftId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("WorkShiftId");

                    b.ToTable("Dashboards");
                });

            // Settings per dashboard and user. The two foreign keys have separate non-unique
            // indexes and there is no composite unique index, so the model does not limit one user
            // to a single settings row per dashboard.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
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

            // A saved dashboard state consists of a creation time, a required dashboard link, and
            // the filters that point back at it through Filter.DashboardStateId.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("DashboardId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("DashboardStates");
                });

            // A datasource requires a DatasourceConnection through ConnectionId. It may point at
            // another datasource through the nullable ReferenceDatasourceId, which is a
            // self-reference.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ChannelHeader");

                    b.Property<int>("ConnectionId");

                    b.Property<string>("DatPathFrom");

                    b.Property<bool>("DatPathReplace");

                    b.Property<string>("DatPathTo");

                    b.Property<string>("Name");

                    b.Property<string>("PdfPathFrom");

                    b.Property<bool>("PdfPathReplace");

                    b.Property<string>("PdfPathTo");

                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The CLR property StoredDatPassword maps to a column named DatPassword.
                    // Renaming the property leaves the database column unchanged, but changing
                    // HasColumnName would rename the column in the next migration.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    // Type is the only required string on Datasource. Inserting a row with a null
                    // Type fails at the database, while the other string columns accept NULL.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Columns belong to exactly one datasource, and deleting that datasource deletes them.
            // ColorId has no relationship configured in this model, so it is stored as a plain
            // nullable integer without an index or foreign key.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<int?>("ColorId");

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

            // Connection settings that many datasources can share through Datasource.ConnectionId.
            // This is the table that Up and Down change.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // This entry is the model side of the column added in Up. Its int? type
                    // matches the nullable: true passed to AddColumn, so the model and the schema
                    // agree.
                    b.Property<int?>("CommonPort");

                    b.Property<string>("ConnectionString");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    // Port is a non-nullable int while CommonPort is int?. Every existing
                    // connection therefore keeps a concrete Port value even when CommonPort is
                    // NULL.
                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // As with DatPassword on datasources, the CLR property StoredPassword is bound
                    // to a differently named column, here Password.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Join entity linking datasources to PDC configurations. It has its own generated Id
            // instead of a composite key, and both foreign keys carry only non-unique indexes. The
            // model itself therefore does not make a datasource and configuration pair unique.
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

            // Grants a role an Access value on a datasource. Access is required, and deleting
            // either the datasource or the role deletes the grant, as wired further down.
            // DatasourceUserPermission follows the same shape for single users.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("RoleId");

                    b.ToTable("DatasourceRolePermissions");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("UserId");

                    b.ToTable("DatasourceUserPermissions");
                });

            // Event definitions belong to one datasource and have a required Type. Filters can
            // later point at them as start or end events.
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

            // Event types hang off a Tile through a non-unique TileId index, so one tile can have
            // many of them. This differs from the one-to-one chart-type tables.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId");

                    b.ToTable("EventTypes");
                });

            // A filter can hang off a dashboard, a saved dashboard state, a datasource, a tile or
            // a parent filter. Every one of these keys is nullable. The typed value columns (bool,
            // numeric range, timestamps, strings, work-shift bounds) are all nullable, so any row
            // fills only the fields its operator uses.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DashboardStateId");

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

                    // Operator is the one required column of a filter apart from its key and the
                    // IsRelative flag, so every filter row has to name an operator.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DashboardStateId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders nest through a nullable ParentId. A root folder has a NULL ParentId, and the
            // parent/child link is wired with cascade deletion further down.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImagePath");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Folders");
                });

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

            // Gauge settings for one tile. Min and Max are non-nullable doubles, so a gauge row
            // always stores both bounds, unlike the nullable bounds of BulletchartTile.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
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

            // Grid settings for one tile, kept one-to-one by a unique TileId index. Its cells live
            // in GridTileItem, and its series in Series.GridId.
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

                    b.ToTable("GridTile");
                });

            // A grid cell with X, Y, W and H positions. GridId is nullable here even though the
            // relationship below cascades from GridTile, so a row without a grid is allowed by the
            // schema.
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

            // Heatmap settings for one tile. It links to one main series through the unique
            // Series.HeatmapId and to any number of legend series through
            // Series.LegendedHeatmapId.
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

            // Histogram bucket settings. RangeAuto sits next to nullable RangeStart, RangeEnd,
            // RangeStep and RangeCount, so a row can leave every explicit bound unset.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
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

            // Line-chart settings for one tile. A line chart reaches series through three separate
            // foreign keys on Series (LinechartId, LegendedLinechartId and ReferencedLinechartId),
            // each with its own collection.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("HideRepeatedTexts");

                    b.Property<bool>("LastFileSignals");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("OrderTrendMode");

                    b.Property<int>("PartLayout");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.Property<bool>("UseReferenceSignals");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // PDC configurations have no foreign keys of their own. Datasources reach them only
            // through the DatasourcePdcConfiguration join table, which cascades when a
            // configuration is deleted.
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

            // Roles are stored in the AspNetRoles table with extra columns: Description,
            // DisplayName, Domain and Sid.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, the ConcurrencyStamp value read with the entity is
                    // part of the WHERE clause of EF Core's UPDATE and DELETE. If another writer
                    // changed it in between, no row matches and SaveChanges raises a concurrency
                    // exception instead of overwriting.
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

                    // Unique index named RoleNameIndex. Two roles whose names normalise to the
                    // same text cannot both be stored, and a NULL NormalizedName is still indexed.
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

                    b.Property<bool>("OrderTrendMode");

                    b.Property<int>("TileId");

                    b.Property<string>("XAxisKey");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("ScatterchartTiles");
                });

            // A series can belong to many kinds of chart, each through its own nullable foreign
            // key. Whether a key's index is unique decides whether that chart has one series or
            // many through it.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<string>("AxisKey");

                    b.Property<int?>("BarchartId");

                    b.Property<int?>("BulletchartId");

                    b.Property<int?>("CategorizedBarchartId");

                    b.Property<int?>("CategorizedHistogramId");

                    b.Property<int?>("CategorizedPiechartId");

                    b.Property<string>("ColorCode");

                    b.Property<int?>("ColorId");

                    b.Property<int?>("GaugeId");

                    b.Property<int?>("GridId");

                    b.Property<int?>("HeatmapId");

                    b.Property<int?>("HistogramId");

                    b.Property<int?>("InitialColorId");

                    b.Property<string>("Key");

                    b.Property<int?>("LegendedHeatmapId");

                    b.Property<int?>("LegendedLinechartId");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<int?>("Ordinal");

                    b.Property<int?>("PiechartId");

                    b.Property<int?>("Precision");

                    b.Property<int?>("ReferencedLinechartId");

                    b.Property<int?>("ScatterchartId");

                    b.Property<int?>("TableId");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // Unique here means one-to-one. A bullet chart can own at most one series
                    // through BulletchartId, and likewise for CategorizedBarchartId,
                    // CategorizedPiechartId, GaugeId, HeatmapId, HistogramId and PiechartId. The
                    // non-unique keys (BarchartId, GridId, LinechartId and others) give
                    // one-to-many collections.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // CategorizedHistogramId is indexed without uniqueness. Unlike the categorized
                    // bar and pie links, several series may point at the same histogram through
                    // it.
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

                    b.HasIndex("LegendedHeatmapId");

                    b.HasIndex("LegendedLinechartId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("PiechartId")
                        .IsUnique();

                    b.HasIndex("ReferencedLinechartId");

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            // Table-tile settings. Its columns are Series rows linked through Series.TableId, and
            // RowLimit and OrderDirection are required integers.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<string>("CheckboxPosition");

                    b.Property<bool>("DirectPrint");

                    b.Property<bool>("DownloadableDat");

                    b.Property<bool>("DownloadableHdq");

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

            // A tile is placed on a dashboard by X, Y, W and H. DashboardId is required while
            // DatasourceId is nullable, so a tile can exist without a datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is required, so creating a tile without it fails at the
                    // database. Type, by contrast, may be NULL.
                    b.Property<string>("ReadingMode")
                        .IsRequired();

                    b.Property<string>("Type");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // Users are stored in the AspNetUsers table with extra columns. Language and
            // UnitSystem are required strings, so an insert without them fails.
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

                    // The email index is not unique. Several users may share one normalised email,
                    // and lookups by email can return more than one row.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // User names must be unique after normalisation, enforced by the UserNameIndex
                    // on NormalizedUserName.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Pure join between users and roles keyed by the pair, so a user can hold a given role
            // at most once. The extra RoleId index serves lookups by role, which the key led by
            // UserId cannot.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shifts store StartTime and Duration as long values and NumberShifts as an int.
            // Dashboards reference them optionally.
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

            // Derived type in the role-claim hierarchy. It adds only an index on RoleId and its
            // own discriminator value, and its relationship to Role is wired at the end.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Same pattern for user claims: a RoleId-style index on UserId plus the "UserClaim"
            // discriminator text.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here the snapshot reopens entities already declared above to add their
            // relationships. Calling Entity with the same name returns the same entity, so nothing
            // is redefined. Deleting a user cascades to their logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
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

            // Each of the four optional axis owners cascades. Deleting any one chart tile deletes
            // the axes pointing at it through that key.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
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

            // For a one-to-one link, the dependent type is named in HasForeignKey because WithOne
            // alone does not say which side holds the key. Here BarchartTile holds TileId, so
            // deleting a Tile removes its bar-chart row.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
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

            // The self-reference has no inverse navigation on the child, only the Shades
            // collection on the parent. Deleting a parent color cascades to its shades.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color")
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder deletes the dashboards inside it. Deleting a work shift only sets
            // WorkShiftId to NULL on the dashboards that used it, and the dashboards remain.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // A settings row is removed when either its dashboard or its user is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("DashboardSettings")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", "User")
                        .WithMany("DashboardSettings")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // States are reachable from Dashboard only through this key, since no collection is
            // named on the Dashboard side. They are deleted with their dashboard, and that in turn
            // cascades to the filters of each state.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a connection deletes all its datasources. That continues down to their
            // columns, PDC links, permissions and event definitions, through the cascades wired
            // below.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The self-reference uses SetNull. Deleting a datasource clears
                    // ReferenceDatasourceId on the datasources that pointed at it instead of
                    // deleting them.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The join row goes away if either side is deleted, so deleting a PDC configuration
            // detaches it from every datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne is given no navigation name, so a permission row does not expose its
            // datasource or role as a property. The two cascades remove the grant when either one
            // is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource")
                        .WithMany("RolePermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same as the role grants: user permissions on a datasource disappear with the
            // datasource or the user.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource")
                        .WithMany("UserPermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each owning parent cascades. Deleting a dashboard, saved state, datasource, tile or
            // parent filter deletes the filters that point at it.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.DashboardState", "DashboardState")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardStateId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Start and end events use SetNull, so deleting an event definition leaves its
                    // filters in place with EndEventId or StartEventId cleared.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Filters nest through ParentId into the parent's SubFilters collection.
                    // Deleting a parent filter removes its whole subtree one level at a time
                    // through the cascade.
                    b.HasOne("beldaLor.Database.Entities.Filter")
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Folders nest through Parent and Children. Deleting a folder cascades to its child
            // folders and, through Dashboard.ParentId, to their dashboards.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Folder grants mirror the datasource grants. Each row disappears with its folder or
            // with its role; the user variant below disappears with its user.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
                {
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

            // Cells belong to a grid's Items collection and are deleted with the grid.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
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

            // Every chart link on Series is optional. Deleting any owning chart tile removes only
            // the series attached through that particular key.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Bulletchart exposes a single AggregatedSeries instead of a collection. This
                    // matches the unique BulletchartId index declared above.
                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A bar chart reaches series twice: as many AggregatedSeries through
                    // BarchartId and as one CategorySeries through the unique
                    // CategorizedBarchartId.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This link sets no OnDelete and names no collection on HistogramTile. It gets
                    // the default behaviour for an optional relationship rather than the explicit
                    // cascade used by its sibling links.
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

                    // Legend series are a separate collection from the heatmap's main Series, held
                    // through LegendedHeatmapId, and they cascade with the heatmap.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithMany("LegendSeries")
                        .HasForeignKey("LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
                        .WithMany("LegendSeries")
                        .HasForeignKey("LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Reference series form a third line-chart collection beside Series and
                    // LegendSeries. All three cascade when the line chart is deleted.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table tile's columns are Series rows in its Columns collection, deleted
                    // together with the table tile.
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

            // Tiles are deleted with their dashboard. Deleting a datasource only clears
            // DatasourceId on the tiles that used it.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Removing either the role or the user removes the membership row.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Role claims are deleted with their role. The Claims collection on Role sees only
            // rows of the derived RoleClaim type.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims cascade from their user in the same way, through User's Claims
            // collection.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
