/*
 * Adds a non-nullable boolean UniformFont column to the TableTiles table, and removes it again on
 * rollback. Existing rows get false when the column is added. EF Core's migrator calls Up when
 * moving the schema forward past this step and Down when moving back, so the two must stay exact
 * inverses. Otherwise a rollback followed by a reapply leaves a different schema. BuildTargetModel
 * describes the whole entity model as it stands once Up has run. It first declares each entity's
 * columns, keys, indexes and table, and then revisits the entities in a second pass to add
 * relationships and delete rules. EF passes that model along when it turns this migration's
 * operations into SQL; building it issues no schema change of its own.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// Binds this migration to BeldaLorDbContext and gives it the identifier EF uses to order it
    /// and to record it as applied in the migrations history table. The timestamp prefix sets the
    /// order, so this runs after every migration with an earlier prefix. Renaming the identifier
    /// after it has been applied makes EF treat it as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210322080951_TableTimeUniformFont")]
    public class TableTimeUniformFont : Migration
    {
        /// <summary>
        /// Applies the forward step. The database default of false is what lets the column be added
        /// to a TableTiles table that already holds rows: a non-nullable column with no default
        /// would have no value to put in those rows. After the upgrade, every existing table tile
        /// reads UniformFont as false until the application writes something else.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nullable: false together with a bool type matches the UniformFont declaration inside
            // BuildTargetModel below. Keeping these two in step is what lets the model describe
            // the table exactly as Up leaves it.
            migrationBuilder.AddColumn<bool>(
                name: "UniformFont",
                table: "TableTiles",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Reverses Up by dropping the column, which discards whatever UniformFont values were
        /// stored since the upgrade. Rolling back and then applying again leaves every row with
        /// false, not the values it had before.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column and table names must be the same strings Up used; a mismatch would make
            // the drop fail or hit the wrong column.
            migrationBuilder.DropColumn(
                name: "UniformFont",
                table: "TableTiles");
        }

        /// <summary>
        /// Describes the full model after this migration, addressing every entity by a type-name
        /// string rather than a CLR type, so this description stays fixed even if the entity
        /// classes change later. Each entity appears twice: once for its properties, key, indexes
        /// and table, and once further down for the relationships that reference other entities.
        /// This order ensures every entity exists before any foreign key points at it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records which EF Core release described this model. It is metadata read by the
            // tooling and creates no table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // The Identity role-claim base type shares AspNetRoleClaims with the RoleClaim subtype
            // declared near the end (table-per-hierarchy). Rows of this base type store
            // IdentityRoleClaim<int> in the Discriminator column, and RoleClaim rows store
            // RoleClaim.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required because EF decides which CLR type to materialise for each row from
                    // this column. A null value would leave a row with no type to read it as.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // No index or relationship is attached to RoleId on the base entity. Both the
                    // index and the foreign key to Role are declared on the RoleClaim subtype
                    // further down.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy arrangement as the role claims: AspNetUserClaims holds both
            // this base type and the UserClaim subtype, told apart by the required Discriminator
            // value.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // UserId is a plain int here. Its index and its cascade relationship to User
                    // belong to the UserClaim subtype below.
                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // External-login rows are keyed by the pair LoginProvider plus ProviderKey, so a given
            // provider key can be stored only once per provider. The UserId index backs the
            // cascade relationship to User added in the second pass, so deleting a user removes
            // their logins.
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

            // The composite key UserId + LoginProvider + Name allows exactly one token value per
            // name, per provider, per user. UserId leads the key, so lookups by user are served
            // without a separate index.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row carries four nullable chart keys, one each for bar, heatmap, line and
            // scatter charts. The relationships further down make each of them a cascade-delete
            // parent, so deleting any of those chart tiles removes the axes that carry its key.
            // Nothing in the model requires exactly one of the four to be set.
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

                    b.Property<double?>("ScaleFrom");

                    b.Property<double?>("ScaleTo");

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    // Each chart key gets its own index below, so loading one chart's Axes
                    // collection becomes an index seek on that key.
                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // This is one of the chart-specific rows that hang off a Tile. The unique index on
            // TileId, together with the one-to-one relationship in the second pass, allows at most
            // one bar chart row per tile, and deleting the tile cascades to it.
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

                    // Unique, so a second BarchartTile insert with the same TileId is rejected by
                    // the database, not just by EF.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Follows the same one-row-per-tile pattern as BarchartTile. Min and Max are nullable
            // doubles here, whereas GaugeTile further down stores them as non-nullable.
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

            // Colors form a tree through the nullable ParentId. A row with null ParentId is a
            // root, and rows pointing at it make up its Shades collection. The self-relationship
            // in the second pass cascades, so deleting a colour removes its shades too.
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

            // A dashboard sits in a folder through ParentId and may reference a WorkShift. The
            // folder link cascades, but the work-shift link is SetNull, so deleting a work shift
            // keeps its dashboards and clears their WorkShiftId.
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

            // Each row ties one user to one dashboard. Both keys cascade, so removing either the
            // user or the dashboard removes the setting. Only separate indexes exist on
            // DashboardId and UserId, so the database itself accepts several rows for the same
            // pair.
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

            // A saved state records a dashboard and a creation time. The filters belonging to a
            // state point at it through Filter.DashboardStateId and are deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<System.DateTime>("CreatedAt");

                    b.Property<int>("DashboardId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("DashboardStates");
                });

            // A datasource belongs to exactly one connection, through the non-nullable
            // ConnectionId. It may also name another datasource through ReferenceDatasourceId.
            // Deleting the connection cascades to its datasources, while deleting a referenced
            // datasource only clears that reference in the datasources that point at it.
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

                    // The CLR property StoredDatPassword is stored in a column named DatPassword.
                    // Raw SQL must use the column name, while LINQ queries use the property name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    // Type is a required string, so inserting a datasource without one fails at
                    // the database.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Column metadata per datasource, deleted together with its datasource. ColorId has
            // neither an index nor a relationship in this model, so the database does not check
            // its value against Colors.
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

            // Holds connection settings that any number of datasources can share. Deleting a
            // connection cascades to each datasource on it, and from there to their columns, event
            // definitions, PDC links, permissions and filters. Tiles using those datasources
            // survive with DatasourceId cleared.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CommonPort");

                    b.Property<string>("ConnectionString");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    // Method and Type are both required strings. An insert that leaves either null
                    // is rejected by the database.
                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // Stored under the column name Password, while code refers to it as
                    // StoredPassword.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Link rows join datasources to PDC configurations many-to-many. Deleting either side
            // cascades to its links. Because there are only separate indexes, the same pair can be
            // linked more than once.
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

            // Access is a required string. The second-pass relationships give this class no
            // navigation to Datasource or Role, only the id columns, and deleting either of those
            // removes the permission row.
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

            // Mirrors the role permission with UserId in place of RoleId. Deleting the datasource
            // or the user cascades to these rows.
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

            // Event definitions belong to a datasource and are removed with it. Filters refer to
            // them as StartEvent and EndEvent, and those links are SetNull, so deleting one event
            // definition on its own clears the references and keeps the filters.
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

            // Each row is bound to one Tile by a non-nullable TileId and appears in that tile's
            // EventTypes collection. Deleting the tile deletes these rows.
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

            // A filter can hang off a dashboard, a saved dashboard state, a tile, or another
            // filter through ParentId. Each of those keys is nullable and each relationship
            // cascades, so deleting any owner removes its filters, and through SubFilters their
            // nested filters. The model does not require exactly one owner to be set.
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

                    // Operator is the only required column on a filter. Every value column around
                    // it is nullable, so a filter row stores only the values its operator uses.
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

                    // Seven indexes follow, one for each foreign key on this table. Each of them
                    // backs one of the seven relationships declared for Filter in the second pass.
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

            // Folders nest through ParentId. Because that self-reference cascades, deleting a
            // folder removes its whole subtree of folders, the dashboards in them and, through
            // each dashboard, its tiles, settings, states and filters.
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

            // The table names here are singular (FolderRolePermission and FolderUserPermission),
            // unlike DatasourceRolePermissions. Raw SQL must use the names given to ToTable
            // exactly as written.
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

            // Min and Max are non-nullable doubles, so every gauge row stores a numeric range. The
            // unique TileId index limits each tile to one gauge.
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

            // Maps to a singular table name, GridTile. A grid is limited to one per tile, and both
            // its Items and its Series point back to it through nullable GridId columns.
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

            // Items inside a grid tile. X, Y, W and H are non-nullable ints, so every item row
            // holds all four. GridId is nullable, so an item row can exist without a grid;
            // deleting a grid removes the items that reference it.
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

            // One heatmap per tile. A heatmap owns a single Series through the unique HeatmapId,
            // any number of LegendSeries through LegendedHeatmapId, and its Axes. All of these
            // cascade away with it.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<int>("PartLayout");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("HeatmapTiles");
                });

            // One histogram per tile. Its AggregatedSeries is one-to-one through the unique
            // HistogramId. Category series refer to it through the separate
            // CategorizedHistogramId, which is not a cascade relationship.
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

            // A line chart reaches the Series table through three different keys: Series through
            // LinechartId, LegendSeries through LegendedLinechartId, and ReferenceSeries through
            // ReferencedLinechartId. It also owns its Axes. Each of these relationships cascades
            // when the line chart is deleted.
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

            // These rows stand alone and are linked to datasources only through
            // DatasourcePdcConfiguration. Deleting a configuration cascades to those link rows,
            // not to the datasources.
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

            // One pie chart per tile. It owns exactly one AggregatedSeries and one CategorySeries,
            // each enforced by a unique index on the Series side.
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

            // The Identity role table AspNetRoles, with extra Description, DisplayName, Domain and
            // Sid columns. The unique RoleNameIndex on NormalizedName stops two roles from
            // normalising to the same name.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, ConcurrencyStamp is included in the WHERE clause of
                    // EF updates. If another writer has changed the stamp, the update matches no
                    // row and EF raises a concurrency exception, so it never silently overwrites.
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

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // One scatter chart per tile. Its Series and Axes are one-to-many through
            // ScatterchartId and are deleted along with it.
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

            // One Series table serves every chart type. Each nullable key ties a row to one role
            // on one kind of chart; for example, a row with PiechartId set is that pie chart's
            // aggregated series, and a row with CategorizedPiechartId set is its category series.
            // The model does not prevent a row from having several of these keys set.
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

                    // Type is the one required string on a series. Insert a series without it and
                    // the database refuses the row.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    // Unique indexes on BulletchartId, CategorizedBarchartId,
                    // CategorizedPiechartId, GaugeId, HeatmapId, HistogramId and PiechartId back
                    // the one-to-one relationships below, so each such chart owns at most one
                    // series in that role. The plain indexes, starting with BarchartId here, back
                    // one-to-many relationships.
                    b.HasIndex("BarchartId");

                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // This index is plain rather than unique, because histograms relate to
                    // category series one-to-many, unlike the unique CategorizedBarchartId and
                    // CategorizedPiechartId.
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

            // The table-tile entity as it stands after Up, now including UniformFont. A table
            // tile's Columns are Series rows with TableId set, and they are deleted along with it.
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

                    // Declared as a non-nullable bool, matching the column Up adds, so this model
                    // describes TableTiles exactly as it exists after this migration.
                    b.Property<bool>("UniformFont");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // Every chart-specific row and every tile-level filter and event type hangs from this
            // entity. DashboardId is required and cascades from Dashboard. DatasourceId is
            // optional, so a tile can exist without a datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is required, so a tile insert without it fails at the database.
                    // The Type column next to it is nullable.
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

            // The Identity user table AspNetUsers, extended with Language and UnitSystem (both
            // required) plus optional Timezone, DisplayName, Domain, Sid and DataEncoderOptions.
            // UserNameIndex on NormalizedUserName is unique, but EmailIndex on NormalizedEmail is
            // not, so two users may share an email at the database level.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // Like the role's stamp, ConcurrencyStamp takes part in every EF update of a
                    // user. A stale stamp makes the save fail with a concurrency exception instead
                    // of overwriting the newer row.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("DataEncoderOptions");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<bool>("EmailConfirmed");

                    // Language is required, so creating a user without a Language fails at insert.
                    // The same holds for UnitSystem below.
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

                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // The join table AspNetUserRoles is keyed by the pair UserId and RoleId. That key
            // prevents the same role from being assigned twice and serves lookups by user, while
            // the extra RoleId index serves lookups by role.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Duration and StartTime are stored as longs. Dashboards that reference a work shift
            // only lose that reference when the shift is deleted.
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

            // A subtype that shares AspNetRoleClaims with its Identity base. It adds no columns,
            // only the RoleId index and its own discriminator value.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    // Gives RoleClaim rows their own Discriminator value. Without a distinct
                    // value, EF could not tell these rows from base-type rows when reading the
                    // shared table.
                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Same arrangement for user claims: the subtype shares AspNetUserClaims, stores
            // UserClaim in Discriminator, and carries the UserId index.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on, each entity is revisited only to add foreign keys and delete rules,
            // since all its properties were declared above. A login row has no navigation back to
            // User (null), yet deleting the user still removes it.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens are removed with their user, and like logins they have no navigation property
            // to User.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each chart type's Axes collection is filled from a different key on the same Axis
            // table. An axis therefore belongs to whichever chart's key it carries, and deleting
            // that chart deletes the axis.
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

            // HasForeignKey names the dependent type explicitly because, in a one-to-one
            // relationship, either side could hold the key. Here it lives on BarchartTile.TileId,
            // so the bar chart depends on the tile and not the other way round.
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

            // The child side has no navigation (null): a shade knows its parent only through
            // ParentId, while the parent sees its children as Shades.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color", null)
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    // Cascading from Folder means a dashboard cannot outlive the folder holding
                    // it. A dashboard with null ParentId is not tied to any folder.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull matches the nullable WorkShiftId: deleting a shift clears this
                    // column on its dashboards and leaves the dashboards in place.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Both links cascade, so a setting disappears as soon as either its dashboard or its
            // user does.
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

            // WithMany() has no collection name, so Dashboard has no navigation to its states.
            // Deleting the dashboard still cascades to them, and through Filter.DashboardStateId
            // on to their filters.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This self-reference relies on ReferenceDatasourceId being nullable (int?)
                    // for SetNull to be possible. Deleting the referenced datasource clears the
                    // column and keeps the datasources that referred to it.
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

            // The link row is removed when either its datasource or its PDC configuration is
            // deleted. Only the datasource side has a collection back to the links.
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

            // HasOne with no navigation name means the permission class exposes no Datasource or
            // Role property. The datasource still lists these rows as RolePermissions.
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

            // Same shape for user permissions: the datasource lists them as UserPermissions, and
            // deleting the user removes them.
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

            // An event definition is bound to its datasource and deleted with it. The datasource
            // sees these rows as EventDefs.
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

            // Seven relationships are declared for Filter. Five cascade: Dashboard,
            // DashboardState, Datasource, parent Filter and Tile. Only the two event references
            // use SetNull.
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

                    // SetNull keeps the filter when its end event definition is deleted;
                    // EndEventId simply becomes null.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Child filters point to their parent through ParentId and appear in its
                    // SubFilters collection. Cascade removes a filter's entire subtree in one
                    // delete.
                    b.HasOne("beldaLor.Database.Entities.Filter", null)
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // A tile's LocalFilters are the filters with this TileId, and they go when the
                    // tile is deleted.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The folder self-reference cascades, so deleting a folder removes all nested folders
            // below it.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The folder permission links mirror the datasource ones: no navigations on the
            // permission side, and cascade from both the folder and the role or user.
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

            // Gauge follows the same one-to-one pattern, with the key on GaugeTile.TileId and
            // cascade from the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Grid follows the same pattern: the key is on GridTile.TileId, backed by the unique
            // index above.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items reach their grid through the nullable GridId, and deleting the grid removes
            // them.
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

            // Sixteen relationships tie a series to its charts. The one-to-one ones name Series as
            // the dependent explicitly, and each of them matches one of the unique indexes
            // declared for Series above.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // CategorizedBarchart and Barchart both target BarchartTile. CategorySeries is
                    // the single series on CategorizedBarchartId, while AggregatedSeries is the
                    // many series on BarchartId.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This is the only Series relationship with no OnDelete. EF's default for an
                    // optional relationship applies here instead of a database cascade.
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

                    // Heatmap and LegendedHeatmap both point at HeatmapTile through different
                    // keys. One gives the heatmap its single Series and the other its LegendSeries
                    // collection.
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

                    // Reference series form a third collection on the line chart, kept apart from
                    // Series and LegendSeries by their own key.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table tile's Columns collection holds Series rows with TableId set, not
                    // DatasourceColumn rows.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The table tile is the last of the one-to-one chart rows. Deleting the Tile removes
            // it, and through Columns the series it owns.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    // Deleting a dashboard deletes every tile on it, and from there each tile's
                    // chart row, series, axes, event types and local filters.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull here lets a tile outlive its datasource, with DatasourceId cleared.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Removing either a role or a user removes its assignment rows. Both sides see those
            // rows as UserRoles.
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

            // Declared on the subtype, where the RoleId index lives. A role's Claims collection
            // holds RoleClaim rows, and deleting the role removes them.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same for user claims: a user's Claims collection holds UserClaim rows, which are
            // deleted with the user.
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
