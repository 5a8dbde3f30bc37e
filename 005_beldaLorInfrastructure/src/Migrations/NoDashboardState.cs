/*
 * Removes the DashboardStates table and its link from Filters, and can put both back. Up drops the
 * foreign key on Filters.DashboardStateId, then the DashboardStates table, then the index on
 * Filters.DashboardStateId. The DashboardStateId column itself and its values stay on Filters.
 * Down rebuilds the table empty with its key, its cascade link to Dashboards and its index,
 * restores the Filters index, clears leftover DashboardStateId values and only then re-adds the
 * foreign key. BuildTargetModel records the whole entity model as it stands once Up has run, which
 * Entity Framework Core uses as the state this migration leads to.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using beldaLor.Infrastructure;

namespace beldaLor.Infrastructure.Migrations {
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210816215855_NoDashboardState")]
    public partial class NoDashboardState : Migration {
        /// <summary>
        /// Applies the removal in three steps whose order matters: first the constraint that points
        /// at DashboardStates, then the table, then the index on Filters. No data is copied
        /// elsewhere before the table goes.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) {
            // The constraint goes first because it makes Filters refer to DashboardStates. A
            // database that enforces references would refuse to drop a table that another table's
            // foreign key still targets, so swapping this line with the DropTable below would make
            // Up fail on such a provider.
            migrationBuilder.DropForeignKey("FK_Filters_DashboardStates_DashboardStateId", "Filters");

            // Every DashboardStates row is discarded here, with its Created, DashboardId,
            // FiltersContent and TilesContent values. Nothing in Down can restore them, so a round
            // trip of Up then Down always ends with an empty table.
            migrationBuilder.DropTable("DashboardStates");

            // Only the index is removed; Filters keeps its DashboardStateId column and whatever
            // numbers it held. After this line nothing ties those numbers to any row. For example,
            // a filter that held DashboardStateId 4 still holds 4, although no DashboardStates
            // table exists any more.
            migrationBuilder.DropIndex("IX_Filters_DashboardStateId", "Filters");
        }

        /// <summary>
        /// Reverses Up in the opposite order. The table has to exist before either index on it or
        /// the foreign key into it can be created, and the stale values in Filters have to be
        /// cleared before the key is enforced.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) {
            // The recreated table matches the shape Up removed: an integer Id key, a required
            // Created timestamp, a required DashboardId, and two nullable text columns. The
            // Sqlite:Autoincrement annotation is only read by the SQLite provider, which uses it
            // to make Id an autoincrement key.
            migrationBuilder.CreateTable(
                name: "DashboardStates",
                columns: table => new {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Created = table.Column<DateTime>(nullable: false),
                    DashboardId = table.Column<int>(nullable: false),
                    FiltersContent = table.Column<string>(nullable: true),
                    TilesContent = table.Column<string>(nullable: true)
                },
                constraints: table => {
                    // The key is named PK_DashboardStates so that later migrations can address the
                    // constraint by that exact name.
                    table.PrimaryKey("PK_DashboardStates", x => x.Id);
                    // Each DashboardStates row belongs to exactly one dashboard, and DashboardId
                    // is not nullable. Because of the cascade, deleting a Dashboards row also
                    // deletes all of its state rows. Those deletions can cascade further once the
                    // Filters key below is in place.
                    table.ForeignKey(
                        name: "FK_DashboardStates_Dashboards_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "Dashboards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // This recreates the index that Up dropped, under the same name, so that a later Up
            // can drop it again by name. The column it covers was never removed, so no AddColumn
            // is needed here.
            migrationBuilder.CreateIndex(
                name: "IX_Filters_DashboardStateId",
                table: "Filters",
                column: "DashboardStateId");

            // This index speeds lookups and cascade deletes from Dashboards into the rebuilt
            // table. Because it is not unique, a dashboard may own any number of state rows.
            migrationBuilder.CreateIndex(
                name: "IX_DashboardStates_DashboardId",
                table: "DashboardStates",
                column: "DashboardId");

            // The table is recreated empty, so DashboardStateId values left from before Up have
            // nothing to match; they are cleared first.
            migrationBuilder.Sql("UPDATE \"Filters\" SET \"DashboardStateId\" = NULL WHERE \"DashboardStateId\" IS NOT NULL;");

            // This runs last because it needs the table, the index on Filters and the cleared
            // column all in place. The cascade means that deleting a DashboardStates row later
            // deletes every Filters row whose DashboardStateId names it. For example, removing
            // state 7 removes each filter holding 7.
            migrationBuilder.AddForeignKey(
                name: "FK_Filters_DashboardStates_DashboardStateId",
                table: "Filters",
                column: "DashboardStateId",
                principalTable: "DashboardStates",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
#pragma warning disable 612, 618
            // This annotation stores a product version string alongside the model. It plays no
            // part in the shape of any table.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // The built-in role-claim type is mapped here with a Discriminator column. That lets
            // RoleClaim, declared further down as a derived type, share the AspNetRoleClaims table
            // with it, one table for the whole hierarchy.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // The discriminator is required, so each row in AspNetRoleClaims must say which
                // type in the hierarchy it belongs to. Without that value, Entity Framework could
                // not decide which class to build when it reads the row back.
                b.Property<string>("Discriminator")
                    .IsRequired();

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                // Rows of the base type itself carry the value IdentityRoleClaim<int>. RoleClaim
                // rows carry RoleClaim, which is set at the end of the first pass.
                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // This mirrors the role-claim mapping for user claims. AspNetUserClaims holds both the
            // base type and UserClaim, told apart by the required Discriminator column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b => {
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

            // Logins have no Id column. The identity of a login is the provider together with the
            // key that provider issued.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                // The key is composite, so the same ProviderKey may appear under two different
                // LoginProvider values. The same pair twice is rejected.
                b.HasKey("LoginProvider", "ProviderKey");

                // This index serves the lookup of all logins for one user, and the cascade delete
                // from AspNetUsers declared in the second pass.
                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            // Tokens are keyed by UserId, LoginProvider and Name together, so one user holds at
            // most one token value per provider and name pair. Writing the same triple again is a
            // key conflict rather than a second row.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // An axis can be attached to a bar, line or scatter chart through three separate
            // nullable columns. Each column has its own index, and each gets a cascade
            // relationship to its chart type in the second pass.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("BarchartId");

                b.Property<string>("Key");

                b.Property<int?>("LinechartId");

                b.Property<string>("Name");

                b.Property<int?>("Ordinal");

                b.Property<double?>("ScaleFrom");

                b.Property<string>("ScaleKeyMax");

                b.Property<string>("ScaleKeyMin");

                b.Property<double?>("ScaleTo");

                // ScalingMode is the only required text column on Axis, so an axis row can't be
                // saved while it is null. The other text columns may be left empty.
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

            // BarchartTile holds the bar-chart-specific settings for one Tile. The link is carried
            // by the required TileId rather than by sharing the Tile's Id.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b => {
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

                // Making TileId unique is what turns the Tile link into one-to-one. If a bar chart
                // row already has TileId 12, inserting a second bar chart row with TileId 12 fails
                // on this index. The same pattern recurs for every chart-type tile entity below.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

            // Unlike GaugeTile further down, Bulletchart keeps Min and Max nullable. This table
            // can therefore store a bullet chart with no range set.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b => {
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

            // A color can have a parent color through the nullable ParentId. The second pass turns
            // this into the Shades collection, with cascade delete.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ColorCode");

                b.Property<bool>("DefaultColor");

                b.Property<bool>("Deletable");

                // A color with a null ParentId is a top-level color. A color with a value is one
                // of that parent's shades.
                b.Property<int?>("ParentId");

                b.Property<int>("Position");

                b.Property<int>("PositionedId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Colors");
            });

            // Dashboards hang under folders through ParentId, and can optionally be linked to a
            // WorkShift. Both links are nullable, so a dashboard can exist with neither.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b => {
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

            // Settings reference a dashboard and a user through two separate, non-unique indexes.
            // This model therefore allows several rows for the same dashboard and user pair, and
            // it is left to the code using it to keep one per pair if that is wanted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b => {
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

            // Datasource carries a required ConnectionId and an optional ReferenceDatasourceId
            // that points back into this same table. The second pass gives these two links
            // different delete behaviors.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b => {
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

                b.Property<int?>("ReferenceDatasourceId");

                b.Property<string>("ReferenceIdentColumnKey");

                b.Property<int?>("ReferenceLevel");

                b.Property<string>("ReferenceReadingMode");

                b.Property<bool>("SegmentDataAvailable");

                b.Property<string>("Segments");

                // The property is named StoredDatPassword in code but is stored in a column called
                // DatPassword. Any raw SQL has to use the column name, while LINQ queries use the
                // property name.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                b.Property<string>("Timezone");

                // Type is required text. It is stored as a string rather than as a number in this
                // model.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AccessLevel");

                b.Property<string>("ColorCode");

                b.Property<int?>("ColorId");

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

            // A connection has no foreign keys of its own. Datasources point at it, which is why
            // it has no index entries here.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("CommonPort");

                b.Property<string>("ConnectionString");

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                // Method and Type are both required strings, so a connection row can't be saved
                // with either one left null.
                b.Property<string>("Method")
                    .IsRequired();

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                // As with the datasource password, the code-side name StoredPassword maps to a
                // column named Password.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificate");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // This is a link table between datasources and PDC configurations. It uses its own Id
            // key rather than a composite key of the two ids, so the model alone does not stop the
            // same pair being linked twice.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<int>("PdcConfigurationId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("PdcConfigurationId");

                b.ToTable("DatasourcePdcConfiguration");
            });

            // Permission rows tie a datasource to a role and store a required Access string. The
            // sibling entity below does the same for a single user.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b => {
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b => {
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

            // EventDef belongs to one datasource through a required DatasourceId. Filters can
            // point at event definitions as their start and end events.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b => {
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

            // EventType rows hang off a tile through a required TileId. The index is not unique,
            // so one tile can have many event types.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId");

                b.ToTable("EventTypes");
            });

            // Filter is the entity whose link to DashboardStates Up removed. It can still belong
            // to a dashboard, a datasource, a tile or a parent filter, and can point at start and
            // end events, all through nullable columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ActiveMarks");

                b.Property<bool?>("BoolValue");

                b.Property<int?>("DashboardId");

                // DashboardStateId is still listed as a plain nullable integer, which matches Up
                // keeping the column. Unlike the other id columns here, it has no index and no
                // relationship in this model.
                b.Property<int?>("DashboardStateId");

                b.Property<int?>("DatasourceId");

                b.Property<int?>("EndEventId");

                b.Property<int?>("FileCount");

                b.Property<bool>("IsRelative");

                b.Property<string>("Key");

                b.Property<string>("LeftInclusive");

                b.Property<string>("Name");

                b.Property<double?>("NumEnd");

                b.Property<string>("NumMultiEnd");

                b.Property<string>("NumMultiStart");

                b.Property<double?>("NumStart");

                // Operator is the only required text column on Filter, so a filter can't be saved
                // without it.
                b.Property<string>("Operator")
                    .IsRequired();

                b.Property<int?>("ParentId");

                b.Property<string>("ReferenceData");

                b.Property<string>("RelativeDate");

                b.Property<string>("RightInclusive");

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

                b.HasIndex("DatasourceId");

                b.HasIndex("EndEventId");

                b.HasIndex("ParentId");

                b.HasIndex("StartEventId");

                b.HasIndex("TileId");

                b.ToTable("Filters");
            });

            // Folders nest through a nullable ParentId pointing at another folder. A folder with
            // no parent sits at the top level.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ImagePath");

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Folders");
            });

            // The table names FolderRolePermission and FolderUserPermission are singular, unlike
            // DatasourceRolePermissions. Raw SQL must use these exact names.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b => {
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b => {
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

            // Gauge Min and Max are non-nullable doubles. A gauge row therefore always stores a
            // range, and it falls back to 0 and 0 if none is set.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b => {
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

            // GridTile is mapped to a singular table name, GridTile. It follows the same
            // unique-TileId, one-to-one pattern as the other tile types.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("GridTile");
            });

            // GridTileItem links to its grid through a nullable GridId. Items can therefore exist
            // without a grid, and they are removed by cascade when their grid is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b => {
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b => {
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b => {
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b => {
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

            // PDC configurations have no foreign keys. Datasources reach them only through the
            // DatasourcePdcConfiguration link table.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Comment");

                b.Property<string>("LstPath");

                b.Property<string>("Name");

                b.Property<string>("PdoPath");

                b.HasKey("Id");

                b.ToTable("PdcConfigurations");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b => {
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

            // Role replaces the built-in identity role and keeps its table name AspNetRoles. It
            // adds Description, DisplayName, Domain and Sid columns to the usual ones.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // ConcurrencyStamp is a concurrency token. An update whose stamp no longer matches
                // the stored value affects no row, and Entity Framework reports this as a
                // concurrency conflict instead of silently overwriting.
                b.Property<string>("ConcurrencyStamp")
                    .IsConcurrencyToken();

                b.Property<string>("Description");

                b.Property<string>("DisplayName");

                b.Property<string>("Domain");

                // Both name columns are capped at 256 characters. The unique index below applies
                // to the normalized form.
                b.Property<string>("Name")
                    .HasMaxLength(256);

                b.Property<string>("NormalizedName")
                    .HasMaxLength(256);

                b.Property<string>("Sid");

                b.HasKey("Id");

                // The unique RoleNameIndex on NormalizedName stops two roles whose names differ
                // only in a way the normalization removes from both being stored.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b => {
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

            // Series can hang off many different tiles through separate nullable id columns, one
            // per chart role. Which of them are one-to-one and which are one-to-many is decided by
            // the unique flags on the indexes below.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b => {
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

                b.Property<bool>("Updatable");

                b.Property<bool>("UserDefinedColor");

                b.Property<int?>("XScatterchartId");

                b.Property<string>("XType");

                b.Property<string>("XTypes");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                // The unique indexes on BulletchartId, CategorizedBarchartId,
                // CategorizedPiechartId, GaugeId, HeatmapId, HistogramId, PiechartId and
                // XScatterchartId allow at most one series per owner in those roles. Rows with a
                // null value in these columns are ignored by the index on common providers.
                b.HasIndex("BulletchartId")
                    .IsUnique();

                b.HasIndex("CategorizedBarchartId")
                    .IsUnique();

                // CategorizedHistogramId is not unique, unlike the other categorized links. A
                // histogram can therefore be referenced by several series rows in this role.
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

                b.HasIndex("XScatterchartId")
                    .IsUnique();

                b.ToTable("Series");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b => {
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

            // Tile must belong to a dashboard, while its datasource is optional. The chart-type
            // entities above each point back to it through their unique TileId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<int>("Level");

                b.Property<string>("Name");

                // ReadingMode is required text, while Type and SelectedXType may be null.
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

            // User replaces the built-in identity user in AspNetUsers and adds DataEncoderOptions,
            // DisplayName, Domain, Language, Sid, Timezone and UnitSystem columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b => {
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

                // Language and UnitSystem are required. Any insert or update that leaves either
                // one null is rejected.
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

                // The email index is named EmailIndex and is not unique, so two users may share a
                // normalized email. User names, by contrast, are unique through UserNameIndex
                // below.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // UserRole is the join between users and roles. Its key is the UserId and RoleId pair,
            // so a user holds each role at most once.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b => {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                // Only RoleId gets its own index. Lookups by UserId can use the composite key,
                // whose leading column is UserId.
                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // WorkShift has no foreign keys. StartTime and Duration are stored as 64-bit integers,
            // and dashboards point at shifts, not the other way round.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<long>("Duration");

                b.Property<string>("Name");

                b.Property<int>("NumberShifts");

                b.Property<long>("StartTime");

                b.HasKey("Id");

                b.ToTable("WorkShifts");
            });

            // RoleClaim has no table of its own. It is stored in AspNetRoleClaims under the base
            // claim type, with an index on RoleId that the Claims relationship uses.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                // Rows written for RoleClaim carry the discriminator value RoleClaim. Rows of the
                // base type carry IdentityRoleClaim<int>, as declared above.
                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // UserClaim follows the same scheme in AspNetUserClaims, with the discriminator value
            // UserClaim and an index on UserId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // From here on, each block adds only relationships to entity types already declared in
            // the first pass. Every referenced type then exists before it is named as a principal.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
                // The login points at a user with no navigation property on either side. Deleting
                // a user cascades to all of that user's logins.
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Each of the three chart links on Axis cascades. Deleting a line chart, for example,
            // deletes every axis whose LinechartId names it, while axes tied only to other charts
            // are untouched.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b => {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("Axes")
                    .HasForeignKey("BarchartId")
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

            // For a one-to-one link, the dependent type has to be named in HasForeignKey, because
            // either side could otherwise hold the key. Here BarchartTile holds TileId, so
            // deleting a Tile removes its bar chart row.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Barchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Bulletchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Shades cascade from their parent color. Deleting a top-level color removes its
            // shades, and then any shades of those shades, down the whole ParentId chain.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Color")
                    .WithMany("Shades")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a folder deletes the dashboards directly in it. Deleting a work shift only
            // sets WorkShiftId to null on the dashboards that used it, so those dashboards
            // survive.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A setting row is removed when either its dashboard or its user is deleted. Both
            // links are required.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Removing a connection deletes all datasources that use it. Removing a datasource
            // only nulls ReferenceDatasourceId on others that referenced it, so the self-reference
            // never cascades.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b => {
                b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                    .WithMany()
                    .HasForeignKey("ReferenceDatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // Columns belong to one datasource and are deleted with it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("Columns")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The link rows are removed when either the datasource or the PDC configuration they
            // join is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("DatasourcePdcConfigurations")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The permission side has no navigation back to Role. Deleting a role still cascades
            // to its datasource permission rows.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource")
                    .WithMany("RolePermissions")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Per-user datasource permissions go when either the datasource or the user is
            // deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource")
                    .WithMany("UserPermissions")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Event definitions are deleted with their datasource. Filters using them as start or
            // end events then have those ids set to null by the Filter links below.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Event types belong to a tile and are deleted with it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("EventTypes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // A filter is deleted if its dashboard, datasource, parent filter or tile is deleted.
            // For example, deleting Dashboard 3 removes filters with DashboardId 3, and also
            // filters on any tile of that dashboard, through the tile cascade.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Start and end events use SetNull rather than cascade. Removing an event
                // definition therefore keeps the filter and only clears EndEventId or
                // StartEventId.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Sub-filters cascade from their parent through ParentId. Deleting a top-level
                // filter removes its whole subtree of filters.
                b.HasOne("beldaLor.Domain.OldEntities.Filter")
                    .WithMany("SubFilters")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Folder deletion cascades to child folders and, through the Dashboard link above, to
            // their dashboards. Deleting one folder can remove an entire branch with its
            // dashboards, tiles and filters.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Folder permission rows are removed when their folder or role is deleted. The
            // user-level table below does the same for users.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder")
                    .WithMany("RolePermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder")
                    .WithMany("UserPermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Gauge, grid, heatmap, histogram, line chart, pie chart, scatter chart and table
            // tiles each pair one-to-one with Tile, on their unique TileId, and are deleted with
            // it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Grid")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Grid items cascade from their grid, so deleting a Tile with a grid removes the grid
            // and then all of its items.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b => {
                b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                    .WithMany("Items")
                    .HasForeignKey("GridId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Heatmap")
                    .HasForeignKey("beldaLor.Domain.OldEntities.HeatmapTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Histogram")
                    .HasForeignKey("beldaLor.Domain.OldEntities.HistogramTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Linechart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.LinechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Piechart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.PiechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Scatterchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.ScatterchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Series relationships mirror the index flags above. Where the index is unique, the
            // principal side uses WithOne, and where it is not, it uses WithMany. Every link
            // except CategorizedHistogram cascades, so deleting a chart deletes the series rows
            // attached to it in each role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b => {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A bullet chart has a single AggregatedSeries, while a bar chart above has many.
                // The unique BulletchartId index is what enforces the single one.
                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This is the only Series link with no delete behavior named and no collection on
                // the histogram side. When a histogram is deleted, the framework default for an
                // optional relationship applies instead of the cascade used elsewhere.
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

                // A heatmap has one series through the unique HeatmapId, and any number of legend
                // series through LegendedHeatmapId below.
                b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                    .WithOne("Series")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "Histogram")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HistogramId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                    .WithMany("LegendSeries")
                    .HasForeignKey("LegendedHeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "LegendedLinechart")
                    .WithMany("LegendSeries")
                    .HasForeignKey("LegendedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                    .WithMany("Series")
                    .HasForeignKey("LinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "Piechart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "PiechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Line charts hold three separate series collections, Series, LegendSeries and
                // ReferenceSeries, each through its own column. A series row can sit in any of
                // them.
                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                    .WithMany("ReferenceSeries")
                    .HasForeignKey("ReferencedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                    .WithMany("Series")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A table tile calls its series Columns. Each column is a Series row whose TableId
                // names the table, and it is deleted with it.
                b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A scatter chart has many Series, but only one XSeries, enforced by the unique
                // XScatterchartId index.
                b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "XScatterchart")
                    .WithOne("XSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "XScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a dashboard cascades to its tiles, and from there to every chart-type row,
            // series, axis, event type and tile filter hanging off them. Deleting a datasource
            // only nulls DatasourceId on tiles.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // Role and user links both cascade, so removing either side deletes the matching
            // UserRole rows but never the other side.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Role", "Role")
                    .WithMany("UserRoles")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                    .WithMany("UserRoles")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Role claims are deleted with their role, through the RoleId column shared in
            // AspNetRoleClaims.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // User claims are deleted with their user. This is the last relationship in the model.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b => {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
#pragma warning restore 612, 618
        }
    }
}
