/*
 * Describes one step of the EF Core schema history: moving forward drops the XAxisKey column from
 * ScatterchartTiles, and rolling back adds it again as a nullable string. The migrations runner
 * calls Up or Down depending on direction. Each call changes only the column's shape, so values
 * dropped by Up do not come back through Down. BuildTargetModel describes the whole schema as it
 * stands after Up, in two passes. The first pass declares each entity's columns, keys, indexes and
 * table name, and the second adds the relationships and what happens to dependent rows when a
 * principal row is deleted.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to BeldaLorDbContext, so the tools only consider
    /// it for that context. The Migration id is what gets written to the migrations history table,
    /// and its leading digits set the order in which migrations run. Changing it makes a database
    /// that already applied this step treat it as new and unapplied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210623062847_RemovedScatterchartXAxisKey")]
    public class RemovedScatterchartXAxisKey : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward past this migration. The column is removed
        /// together with every value it held, and nothing here copies those values anywhere first,
        /// so after Up the data in XAxisKey is gone for every scatterchart tile row.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Table and column are named as plain strings, so they must match the database as the
            // earlier migrations left it, not the current entity classes. If either name is wrong,
            // the generated ALTER TABLE fails when the migration is applied, and the history row
            // for this id is not written.
            migrationBuilder.DropColumn(
                name: "XAxisKey",
                table: "ScatterchartTiles");
        }

        /// <summary>
        /// Runs when the database is rolled back to before this migration. It rebuilds the column's
        /// definition only. The values Up discarded are not restored, so after a rollback every
        /// existing ScatterchartTiles row reads XAxisKey as null.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // nullable: true is what lets the column be added to a table that already holds rows:
            // each existing row simply gets null. A non-nullable string column with no default
            // could not be filled for those rows. No maxLength is given, so the provider's default
            // string column type is used.
            migrationBuilder.AddColumn<string>(
                name: "XAxisKey",
                table: "ScatterchartTiles",
                nullable: true);
        }

        /// <summary>
        /// Builds the model as it stands once Up has run, and EF Core exposes it as this
        /// migration's target model. Entities are named by string rather than by CLR type, so this
        /// description keeps compiling even if the entity classes are renamed or removed later.
        /// Editing this method does not change what Up or Down execute against the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records which EF Core version produced this model description. The runtime does not
            // use it to pick the SQL for Up or Down.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // The built-in role claim type is mapped with a discriminator column, so it and the
            // RoleClaim type declared further down share the AspNetRoleClaims table. Rows whose
            // Discriminator equals the base value materialize as the base type, and rows holding
            // "RoleClaim" materialize as the derived type.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // ValueGeneratedOnAdd makes the database supply the key: EF Core leaves Id out
                    // of the INSERT and reads the generated value back into the entity. Every
                    // entity below that declares an Id the same way follows this rule, so callers
                    // must not set Id themselves on new rows.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // IsRequired makes the column non-null. EF Core fills it from the entity's
                    // mapped type on every insert, so application code never sets it directly.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // At this point RoleId is only an int column. Its index and its foreign key to
                    // AspNetRoles are declared on RoleClaim further down, so the link belongs to
                    // the derived type.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // The discriminator string is compared exactly when rows are read. Changing it
                    // here, or on RoleClaim, would leave rows that are already stored with a value
                    // no mapped type claims.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same arrangement as the role claims: the base user claim type and the UserClaim type
            // declared further down share AspNetUserClaims and are told apart by the required
            // Discriminator column.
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

            // External logins are keyed by the pair of LoginProvider and ProviderKey. Because of
            // that key, one provider account can be attached to at most one row, and so to at most
            // one user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // Key column order matters for the key's index: lookups by provider and key
                    // use it directly. Lookups by user go through the separate UserId index.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // The UserId index supports listing a user's logins and the cascading delete
                    // declared in the second pass, which removes a user's login rows together with
                    // the user.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Tokens are keyed by user, provider and token name together. A user can therefore
            // hold one value per name for each provider, and writing the same triple again updates
            // that row instead of adding a second one.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    // Value is the only non-key column and is nullable, so a token row may exist
                    // with no stored value.
                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row hangs off a barchart, a linechart or a scatterchart through three
            // separate nullable foreign keys, each with its own index. The schema does not force
            // exactly one of them to be set: any combination, including none, is accepted by the
            // database.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BarchartId");

                    // Key and Name are nullable strings with no index or uniqueness rule, so two
                    // axes of the same chart can share a key as far as the database is concerned.
                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<int?>("Ordinal");

                    // The scale can be stored both as numeric bounds (ScaleFrom, ScaleTo) and as
                    // column keys (ScaleKeyMin, ScaleKeyMax). All four are nullable, so the
                    // database accepts any mix of them, and the ScalingMode value alone records
                    // which applies.
                    b.Property<double?>("ScaleFrom");

                    b.Property<string>("ScaleKeyMax");

                    b.Property<string>("ScaleKeyMin");

                    b.Property<double?>("ScaleTo");

                    // ScalingMode is stored as a required string, so inserting an axis without it
                    // fails with a not-null violation.
                    b.Property<string>("ScalingMode")
                        .IsRequired();

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    b.Property<string>("Unit");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // One row of barchart settings per tile. The link back to Tiles is made one-to-one by
            // the unique TileId index and the WithOne mapping in the second pass.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    // Non-nullable bool and int properties become NOT NULL columns. For inserts,
                    // EF Core writes the CLR default (false or 0) when the property was never
                    // assigned.
                    b.Property<bool>("AutoRefresh");

                    // CategoryLimit is nullable, unlike the DisplayMode and SortMode ints, so a
                    // barchart row may carry no limit value at all.
                    b.Property<int?>("CategoryLimit");

                    b.Property<int>("DisplayMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("SortMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    // The unique index lets each tile have at most one barchart row. Inserting a
                    // second BarchartTile with the same TileId fails with a unique-constraint
                    // error, and the same holds for every tile-kind table below that declares
                    // TileId unique.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Bullet chart settings per tile. Min and Max are nullable doubles stored next to the
            // ScaleAuto flag, so a row with ScaleAuto set may carry null bounds.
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

            // Colors form a parent and shade hierarchy through the nullable ParentId. A row with
            // ParentId null is a top-level color, and its shades point back to it and are deleted
            // along with it.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<bool>("DefaultColor");

                    b.Property<bool>("Deletable");

                    b.Property<int?>("ParentId");

                    // Position and PositionedId are required ints with no index or uniqueness
                    // rule, so the database does not stop two colors from sharing a position.
                    b.Property<int>("Position");

                    b.Property<int>("PositionedId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            // A dashboard may sit in a folder and may use a work shift. Both foreign keys are
            // nullable, so a dashboard with neither is valid. The second pass decides what happens
            // to the dashboard when either of them is deleted.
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

            // Per-user settings for a dashboard. Both foreign keys are required, but the two
            // indexes are separate and non-unique, so the schema itself allows more than one
            // settings row for the same dashboard and user.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // AutoRefreshSeconds is nullable while AutoRefresh is a required flag, so a
                    // row can have refresh switched on with no interval stored.
                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // A saved state of a dashboard. CreatedAt is a required DateTime with no timezone
            // offset, and the filters belonging to a state link to it through
            // Filter.DashboardStateId.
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

            // A datasource always belongs to one connection through the required ConnectionId. It
            // can also point at another datasource through the nullable ReferenceDatasourceId,
            // which makes the datasources table refer to itself.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ChannelHeader");

                    b.Property<int>("ConnectionId");

                    b.Property<string>("DatPathFrom");

                    b.Property<bool>("DatPathReplace");

                    b.Property<string>("DatPathTo");

                    b.Property<bool>("DisplayOnlyFileNames");

                    b.Property<bool>("DownloadableCsvPaths");

                    b.Property<bool>("DownloadableParquetPaths");

                    b.Property<bool>("DownloadablePdfPaths");

                    b.Property<string>("LogTOMColumn");

                    b.Property<string>("LogUOMColumn");

                    b.Property<bool>("LogUserUpdates");

                    b.Property<string>("Name");

                    b.Property<string>("PdfPathFrom");

                    b.Property<bool>("PdfPathReplace");

                    b.Property<string>("PdfPathTo");

                    // ReferenceDatasourceId, ReferenceIdentColumnKey, ReferenceLevel and
                    // ReferenceReadingMode are all nullable. A datasource with no reference leaves
                    // all four empty.
                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The entity property and the table column have different names. Renaming the
                    // property keeps working as long as HasColumnName stays. Dropping
                    // HasColumnName would make EF Core expect a column named after the property,
                    // and the next migration would rename or recreate the column.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    // Type is a required string, so every datasource row must carry one. Rows read
                    // back with a value the model cannot convert would fail to materialize.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // A datasource's columns. Deleting the datasource removes them. ColorId is an ordinary
            // nullable int here: no relationship to Colors is declared in this model, so the
            // database does not check that it names an existing color.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessLevel");

                    b.Property<string>("ColorCode");

                    b.Property<int?>("ColorId");

                    // DatasourceDataLevel and DatasourceReadingMode are stored as nullable ints,
                    // not strings, unlike the string-valued Type and ReadingMode properties
                    // elsewhere in this model.
                    b.Property<int?>("DatasourceDataLevel");

                    b.Property<int>("DatasourceId");

                    b.Property<int?>("DatasourceReadingMode");

                    b.Property<int?>("DecimalPlaces");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<string>("Unit");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("DatasourceColumns");
                });

            // Connection details shared by one or more datasources. Method and Type are required
            // strings. Port is a required int, while CommonPort is nullable.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("CommonPort");

                    b.Property<string>("ConnectionString");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // Same pattern as on Datasource: the StoredPassword property is mapped to a
                    // column called Password, and HasColumnName keeps that link if the property is
                    // renamed.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Join table between datasources and PDC configurations. Its key is its own generated
            // Id, not the pair of foreign keys, and neither index is unique, so the same
            // datasource and configuration can be linked more than once.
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

            // Grants a role an access level on a datasource. Access is a required string. The
            // relationships in the second pass give this row no navigation properties of its own,
            // and it is deleted when either the datasource or the role is deleted.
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

            // The user counterpart of the role permission above: the same required Access column,
            // and the row is removed when either the datasource or the user goes away.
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

            // Event definitions belong to exactly one datasource through the required
            // DatasourceId. Filters can point at an event definition as their start or end event.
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

            // Event types belong to a tile through the required TileId. The index on TileId is not
            // unique, so a tile can have any number of them.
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

            // A filter can be attached to a dashboard, a saved dashboard state, a tile, a
            // datasource or a parent filter, each through its own nullable foreign key. Nothing in
            // the schema forces exactly one of these owners to be set.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // The value columns for the different filter kinds sit side by side. All of
                    // them are nullable except IsRelative and Operator, so the database accepts
                    // any subset being filled for a given row.
                    b.Property<string>("ActiveMarks");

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

                    // Operator is the only required string on a filter, so every filter row must
                    // carry one whatever else it holds.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // TimestampStart and TimestampEnd are stored as nullable 64-bit integers
                    // rather than date types, so the database applies no date semantics to them.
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

            // Folders form a tree through the nullable ParentId. A null parent marks a root
            // folder, and dashboards point at their folder through Dashboard.ParentId.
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

            // Role-level access to a folder. The table name is singular, unlike most tables here,
            // and any rename made through ToTable needs its own migration to reach the database.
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

            // User-level access to a folder, paired with the role version above. It has a required
            // Access string and is deleted along with either the folder or the user.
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

            // Gauge settings per tile. Min and Max are required doubles here, unlike the bullet
            // chart's nullable bounds, so a gauge row always stores both. StopLimits is kept as a
            // single string column.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AbsoluteRanges");

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<double>("Max");

                    b.Property<double>("Min");

                    b.Property<bool>("ReverseColoring");

                    b.Property<string>("StopLimits");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GaugeTiles");
                });

            // A grid tile holds only its refresh flag and tile link. Its layout lives in
            // GridTileItem rows and its data series in Series rows that point back through GridId.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GridTile");
                });

            // Each grid item stores its position and size as required ints X, Y, W and H. GridId
            // is nullable, so an item row can exist without a grid, but if it has one it is
            // deleted together with that grid.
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

            // Heatmap settings per tile. The color range can be stored as ColorFrom and ColorTo
            // strings and as ColorScaleFrom and ColorScaleTo nullable doubles, next to the
            // ColorAuto and ColorScaleAuto flags.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("ColorAuto");

                    b.Property<string>("ColorFrom");

                    b.Property<bool>("ColorScaleAuto");

                    b.Property<double?>("ColorScaleFrom");

                    b.Property<double?>("ColorScaleTo");

                    b.Property<string>("ColorTo");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<int>("PartLayout");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("HeatmapTiles");
                });

            // Histogram settings per tile. RangeCount, RangeStart, RangeEnd and RangeStep are
            // nullable, so a row with RangeAuto set can leave all four empty.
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

            // Line chart settings per tile. Its axes, series, legend series and reference series
            // are all rows in other tables that point back to it, and each is removed when the
            // line chart is deleted.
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

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.Property<bool>("UseReferenceSignals");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // PDC configurations have no foreign keys of their own. Datasources reach them through
            // the join table above, and deleting a configuration deletes those join rows.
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

            // Pie chart settings per tile, with the same category fields as the barchart: a
            // nullable CategoryLimit, a ShowOthers flag and a SortMode int.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("CategoryLimit");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("SortMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("PiechartTiles");
                });

            // Application roles stored in the standard AspNetRoles table, extended with
            // Description, DisplayName, Domain and Sid columns.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, ConcurrencyStamp is added to the WHERE clause of
                    // updates and deletes. If another writer changed it after this row was read,
                    // no row matches and EF Core throws a concurrency exception instead of
                    // overwriting the other change.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Description");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    // Name and NormalizedName are limited to 256 characters, so values longer than
                    // that fail on insert or update.
                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>("Sid");

                    b.HasKey("Id");

                    // The unique RoleNameIndex stops two roles from sharing a normalized name.
                    // Role lookups by name go through this column rather than through Name.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // The scatterchart tile as it looks after Up: no XAxisKey property. This must match
            // what Up leaves in the database, or the model and the schema disagree for any code
            // that relies on this target model.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AbsoluteTime");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("OrderTrendMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("ScatterchartTiles");
                });

            // One table holds the series of every tile kind. Each owner has its own nullable
            // foreign key, and which one is set decides the tile a series belongs to and in what
            // role.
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

                    // ColorId and InitialColorId are plain nullable int columns: no relationship
                    // to Colors is declared for them in this model, so the database does not check
                    // them.
                    b.Property<int?>("ColorId");

                    b.Property<bool>("Editable");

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

                    // Type is required on every series row, while XType and XTypes are nullable
                    // strings.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<int?>("XScatterchartId");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // A unique index marks a one-to-one link: each bullet chart, categorized
                    // barchart, categorized pie chart, gauge, heatmap, histogram, pie chart and
                    // X-scatterchart has at most one series through that column. Non-unique
                    // indexes such as BarchartId or LinechartId allow many series per tile.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // CategorizedHistogramId has a non-unique index, so several series can point
                    // at the same histogram in this role, while HistogramId just below is unique.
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

                    // XScatterchartId is unique, so a scatterchart has at most one X series,
                    // separate from the many series it owns through ScatterchartId.
                    b.HasIndex("XScatterchartId")
                        .IsUnique();

                    b.ToTable("Series");
                });

            // Table tile settings. Its columns are Series rows linked through Series.TableId.
            // RowLimit and OrderDirection are required ints, while OrderByKey may be null.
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

                    b.Property<bool>("UniformFont");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // The tile is the common row that each tile-kind table hangs off. It must belong to a
            // dashboard, may use a datasource, and stores its grid position as required ints X, Y,
            // W and H.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is a required string on every tile, while Type and SelectedXType
                    // are nullable.
                    b.Property<string>("ReadingMode")
                        .IsRequired();

                    b.Property<string>("SelectedXType");

                    b.Property<string>("Type");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // Application users stored in the standard AspNetUsers table, extended with
            // DataEncoderOptions, DisplayName, Domain, Language, Sid, Timezone and UnitSystem
            // columns.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // Works the same way as the role concurrency stamp: an update carrying a stale
                    // stamp matches no row and fails instead of overwriting a newer change.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("DataEncoderOptions");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<bool>("EmailConfirmed");

                    // Language and UnitSystem are required, so creating a user without either
                    // value fails at the database with a not-null violation.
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

                    // EmailIndex is not unique, so two users with the same normalized email are
                    // allowed by the schema. UserNameIndex is unique, so user names cannot collide
                    // once normalized.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // User-to-role assignments are keyed by the pair of UserId and RoleId, so assigning
            // the same role twice to one user is rejected. The extra RoleId index serves lookups
            // from the role side, which the key, starting with UserId, does not cover.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shift definitions. StartTime and Duration are stored as required 64-bit
            // integers and NumberShifts as a required int. Dashboards reference a shift through
            // the nullable WorkShiftId.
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

            // RoleClaim has no table of its own: HasBaseType places it in AspNetRoleClaims beside
            // the base type, and its rows carry "RoleClaim" in Discriminator. The RoleId index is
            // declared here because the relationship to Role belongs to this derived type.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim mirrors RoleClaim: it shares AspNetUserClaims with the base type, is told
            // apart by the "UserClaim" discriminator, and owns the UserId index and the link to
            // users.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // The second pass starts here. Every entity has already been declared with its key, so
            // each HasOne below names a known principal. Deleting a user removes that user's
            // external logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a user removes that user's stored tokens as well.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the three owners cascades to its axes. Deleting a barchart, linechart or
            // scatterchart tile deletes every axis row whose matching foreign key points at it.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("Axes")
                        .HasForeignKey("BarchartId")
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

            // For a one-to-one link the dependent side has to be named in HasForeignKey, because
            // either table could otherwise hold the key. Here BarchartTile holds TileId, and
            // deleting the tile deletes its barchart row, which in turn deletes the barchart's
            // axes and series.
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

            // The second argument is null, so a shade row has no navigation back to its parent;
            // only the parent's Shades collection is mapped. Deleting a parent color deletes its
            // shades.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color", null)
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder deletes the dashboards in it. Deleting a work shift only clears
            // WorkShiftId on the dashboards that used it. For example, a dashboard with
            // WorkShiftId 3 keeps existing with WorkShiftId null once shift 3 is removed.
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

            // A settings row goes away when either its dashboard or its user is deleted, so there
            // are two cascade paths into DashboardSettings.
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

            // WithMany() with no name means Dashboard has no collection of its states. Deleting a
            // dashboard still deletes every state row that points at it.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a connection deletes its datasources, and through them their columns, event
            // definitions, permission rows and PDC links. A datasource that others use as a
            // reference only causes their ReferenceDatasourceId to be cleared.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Columns are tied to their datasource and are removed with it.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The join row is deleted when either the datasource or the PDC configuration is
            // deleted. The configuration side has no collection navigation, so it is reached only
            // from the datasource side.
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

            // The permission row has no navigations, and only the datasource exposes a
            // RolePermissions collection. Deleting either the datasource or the role removes the
            // row.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", null)
                        .WithMany("RolePermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Role", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same rules for user permissions: the row is removed when its datasource or its user
            // is deleted, and only the datasource exposes the collection.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", null)
                        .WithMany("UserPermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event definitions are removed with their datasource, and the filters that used one
            // as start or end event then lose that reference through the SetNull rules below.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event types are removed with their tile.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Example: deleting a tile deletes its local filters, and each of those deletes its
            // sub-filters through ParentId, level by level. Deleting an event definition leaves a
            // filter in place but sets StartEventId or EndEventId to null.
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

                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // No navigation name is given for the parent, so a sub-filter cannot reach its
                    // parent through a property; only the parent's SubFilters collection is
                    // mapped.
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

            // Folder deletion cascades down the tree: removing a folder removes its child folders,
            // their children in turn, and every dashboard found along the way.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Role-level folder access is removed when either the folder or the role is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", null)
                        .WithMany("RolePermissions")
                        .HasForeignKey("FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Role", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User-level folder access is removed when either the folder or the user is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", null)
                        .WithMany("UserPermissions")
                        .HasForeignKey("FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one like the barchart: GaugeTile holds the unique TileId and is deleted with
            // its tile.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The grid tile is deleted with its tile, and that deletion then removes its items and
            // series through the cascades declared for GridTileItem and Series.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items cascade from their grid. An item whose GridId is null is not reached by any
            // grid deletion.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Heatmap settings are deleted with their tile, along with the heatmap's series and
            // legend series.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Histogram settings are deleted with their tile, together with the series linked
            // through HistogramId.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Line chart settings are deleted with their tile, and this in turn removes its axes
            // and its plain, legend and reference series.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Pie chart settings are deleted with their tile, together with their aggregated and
            // category series.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Scatterchart settings are deleted with their tile, removing its axes, its series and
            // its single X series.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // WithOne and WithMany here match the unique and non-unique indexes declared on
            // Series. Every link except the categorized histogram cascades, so deleting any owning
            // tile removes the series that point at it through that column.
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

                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is given, so EF Core's default for an optional relationship
                    // applies and the database gets no cascading rule. EF Core clears
                    // CategorizedHistogramId only on series it has loaded, and the foreign key
                    // refuses to delete a histogram that unloaded series still reference.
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

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The X series of a scatterchart is a one-to-one link with Series as the
                    // dependent. Deleting the scatterchart deletes it just as it deletes the
                    // series attached through ScatterchartId.
                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "XScatterchart")
                        .WithOne("XSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "XScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Table settings are deleted with their tile, and their column series follow through
            // Series.TableId.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard deletes its tiles, each tile's kind-specific row, and then that
            // row's axes and series. Deleting a datasource leaves tiles in place with DatasourceId
            // cleared.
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

            // An assignment row is removed when either its role or its user is deleted, and both
            // ends expose a UserRoles collection.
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

            // Role claims are removed with their role. The claim has no navigation back, and the
            // role exposes them as Claims.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims are removed with their user and are reached from the user through its
            // Claims collection.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
