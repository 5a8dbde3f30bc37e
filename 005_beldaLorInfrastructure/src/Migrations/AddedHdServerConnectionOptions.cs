/*
 * Adds three columns to the DatasourceConnections table in Up and drops them in Down, so this
 * migration can be applied and reverted. BuildTargetModel describes the whole model as it stands
 * once Up has run. It names entities by type-name strings, so the description does not depend on
 * the entity classes themselves. The DbContext and Migration attributes tie the class to its
 * context type and give the id that orders it among that context's migrations. Nothing in
 * BuildTargetModel touches the database: it only builds metadata, which EF Core exposes as this
 * migration's TargetModel.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations {
    /// <summary>
    /// EF Core tooling finds migrations per context through this attribute. The id in the Migration
    /// attribute is what gets recorded in the migrations history table once Up succeeds. Ids sort
    /// as strings, and that sort fixes where this migration runs relative to the others for the
    /// same context.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20200923075058_AddedHdServerConnectionOptions")]
    public class AddedHdServerConnectionOptions : Migration {
        /// <summary>
        /// Runs when the migration is applied. All three columns go onto an existing table, so
        /// every row already in DatasourceConnections needs a value for each new column. Example: a
        /// table holding 3 connections ends up with ConnectionString NULL, Method "Manual" and
        /// TlsCertificatePath NULL on all 3 rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) {
            migrationBuilder.AddColumn<string>(
                name: "ConnectionString",
                table: "DatasourceConnections",
                nullable: true);

            // Method is the only new column that is non-nullable. Without defaultValue, rows that
            // already exist would have no value for a NOT NULL column. Filling them with "Manual"
            // lets the column be added to a populated table. It also matches the IsRequired
            // setting on Method in the target model below.
            migrationBuilder.AddColumn<string>(
                name: "Method",
                table: "DatasourceConnections",
                nullable: false,
                defaultValue: "Manual");

            // Optional like ConnectionString, so existing rows simply get NULL and no default is
            // needed.
            migrationBuilder.AddColumn<string>(
                name: "TlsCertificatePath",
                table: "DatasourceConnections",
                nullable: true);
        }

        /// <summary>
        /// Runs when the migration is reverted, returning DatasourceConnections to its earlier
        /// column set. Any values stored in the three columns are discarded with them. None of the
        /// three is part of a key, index or foreign key, so the order of the drops does not matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) {
            migrationBuilder.DropColumn(
                name: "ConnectionString",
                table: "DatasourceConnections");

            migrationBuilder.DropColumn(
                name: "Method",
                table: "DatasourceConnections");

            migrationBuilder.DropColumn(
                name: "TlsCertificatePath",
                table: "DatasourceConnections");
        }

        /// <summary>
        /// Builds the full model after this migration, as metadata only. Each entity is declared
        /// twice: first its columns, keys and indexes, then, further down, a second Entity call for
        /// the same type name that adds relationships to the entity already registered. Changing a
        /// property here alters only this migration's view of the model, not the tables Up creates.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
            // Records the tool version string as a model annotation; it has no effect on columns
            // or keys.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base claim type for roles, stored in AspNetRoleClaims together with the derived
            // RoleClaim type configured further down. The required Discriminator column tells the
            // two apart on read. For example, a row saved through RoleClaim gets "RoleClaim",
            // while a plain base row gets "IdentityRoleClaim<int>". The RoleId index and the
            // foreign key to Role are declared on the derived type, not here.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                b.Property<string>("Discriminator")
                    .IsRequired();

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // Same table-per-hierarchy layout as role claims: AspNetUserClaims holds both this
            // base type and UserClaim, told apart by Discriminator. The index on UserId and the
            // link to User are both declared on UserClaim.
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

            // The composite key makes each (LoginProvider, ProviderKey) pair unique across all
            // users, so one external login can never be attached to two accounts. UserId gets a
            // separate index because it is not part of the key. The cascade link to User is added
            // near the end of this method.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                b.HasKey("LoginProvider", "ProviderKey");

                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            // Keyed on (UserId, LoginProvider, Name), so each user holds at most one token value
            // per provider and name. UserId is the leading key column, so no separate index is
            // declared for it. The same UserId later becomes a cascading foreign key to User.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // An axis row can reference four chart tile types through four optional foreign keys,
            // each with its own index. The relationships section gives all four a cascade delete,
            // so removing a barchart, heatmap, linechart or scatterchart tile also removes the
            // axes that point at it.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b => {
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

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                b.HasIndex("HeatmapId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                b.ToTable("Axis");
            });

            // Per-tile settings for a bar chart. DisplayMode and SortMode are stored as plain
            // integers. TileId is required and points to the owning Tile.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b => {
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

                // The unique index allows at most one BarchartTile row per Tile. It backs the
                // one-to-one WithOne("Barchart") relationship declared further down. Every other
                // chart tile type below repeats this unique TileId pattern for its own one-to-one
                // link.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

            // Bullet chart settings. Here Min and Max are nullable, unlike the required Min and
            // Max of GaugeTile. Its single AggregatedSeries is linked through a unique
            // BulletchartId on Series.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b => {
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

            // ParentId and WorkShiftId are both optional, but they behave differently on delete.
            // Deleting the parent Folder cascades to its dashboards. Deleting the WorkShift only
            // sets WorkShiftId to null and keeps the dashboard.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b => {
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

            // Links a user to a dashboard with auto-refresh settings. Both foreign keys cascade,
            // so removing either the dashboard or the user removes the setting row. No unique
            // index is declared over the (DashboardId, UserId) pair.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b => {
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

            // Each datasource requires a connection through ConnectionId, and deleting that
            // connection cascades to the datasource. ReferenceDatasourceId points back into this
            // same table. It is cleared rather than cascaded when the referenced datasource is
            // deleted, so deleting one datasource never removes another.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b => {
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

                // The property name and the column name differ: the entity reads StoredDatPassword
                // while the table stores DatPassword. Renaming either one means keeping
                // HasColumnName in step, or the mapping stops lining up with the existing column.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                // Type is a required string column, so a datasource cannot be saved without it.
                // EventDef, Series and DatasourceConnection follow the same rule for their own
                // Type.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

            // Column metadata for a datasource, such as decimal places, unit and a hidden flag.
            // DatasourceId is required and cascades, so a datasource's columns are deleted along
            // with it.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b => {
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

            // This entity shows the state Up produces: ConnectionString and TlsCertificatePath are
            // optional strings and Method is required. The model has to agree with the columns Up
            // actually adds, which is why Method carries IsRequired here and nullable: false
            // there.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ConnectionString");

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                b.Property<string>("Method")
                    .IsRequired();

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                // Same property-to-column renaming as on Datasource: the entity property
                // StoredPassword is stored in the column named Password.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificatePath");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // Join entity between Datasource and PdcConfiguration. It has its own generated Id as
            // the key instead of a composite key, and each side has a plain, non-unique index.
            // Both foreign keys cascade, so deleting either end removes the link rows.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<int>("PdcConfigurationId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("PdcConfigurationId");

                b.ToTable("DatasourcePdcConfiguration");
            });

            // Grants a role an Access value on a datasource. Access is required. Deleting the
            // datasource or the role deletes the grant, through the two cascades in the
            // relationships section.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b => {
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

            // The per-user counterpart of DatasourceRolePermission, with the same required Access
            // value and cascades from both Datasource and User.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b => {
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

            // Event definitions belong to a datasource and are deleted with it. Filters refer to
            // them as StartEvent and EndEvent with SetNull, so deleting an event clears those
            // references instead of removing the filters.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b => {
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

            // A filter can hang off a dashboard, a tile, a datasource or a parent filter; all of
            // these foreign keys are optional and indexed. It stores numeric, string, timestamp
            // and work-shift bounds side by side. TimestampStart and TimestampEnd are nullable
            // 64-bit integers. Operator is the only required column besides the key.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b => {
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

                b.Property<int?>("ParentId");

                b.Property<string>("ReferenceData");

                b.Property<string>("RelativeDate");

                b.Property<int?>("StartEventId");

                b.Property<string>("StrPrefix");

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

            // Folders form a tree through the optional ParentId. With cascade on that self-link,
            // deleting a folder deletes its whole subtree. A root folder is one whose ParentId is
            // null.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ImagePath");

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Folders");
            });

            // Role grant on a folder, mapped to the table named FolderRolePermission. Access is
            // required, and deleting either the folder or the role removes the row.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b => {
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

            // User grant on a folder. It has the same shape and cascades as the role version, but
            // keyed on UserId.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b => {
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

            // Gauge settings with required double Min and Max, so both columns are always stored,
            // unlike the nullable bounds on BulletchartTile. Its single AggregatedSeries is linked
            // through a unique GaugeId on Series.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b => {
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

            // Grid tile, mapped to the table GridTile, one per Tile through the unique TileId. It
            // owns many GridTileItem rows and many Series rows, both of which cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b => {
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

            // A placed cell inside a grid, with integer X, Y, W and H. GridId is nullable, but
            // when it is set, deleting the grid deletes the item.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b => {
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

            // Heatmap settings, one per Tile. Series reaches it through two separate unique
            // foreign keys, HeatmapId and LegendedHeatmapId. As a result, a heatmap can have at
            // most one Series and at most one LegendSeries.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b => {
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

            // Histogram settings. RangeCount, RangeStart, RangeEnd and RangeStep are all nullable
            // alongside the RangeAuto flag. Series links here twice: uniquely through HistogramId,
            // and non-uniquely through CategorizedHistogramId.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b => {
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

            // Linechart settings, one per Tile. Series points here three ways: LinechartId (many
            // Series), ReferencedLinechartId (many ReferenceSeries) and LegendedLinechartId
            // (unique, so one LegendSeries).
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("HideRepeatedTexts");

                b.Property<bool>("LastFileSignals");

                b.Property<bool>("LegendInTiledMode");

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

            // A standalone configuration with no foreign keys of its own. Datasources reach it
            // only through DatasourcePdcConfiguration. Deleting a configuration cascades to those
            // link rows, not to the datasources.
            modelBuilder.Entity("beldaLor.Database.Entities.PdcConfiguration", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Comment");

                b.Property<string>("LstPath");

                b.Property<string>("Name");

                b.Property<string>("PdoPath");

                b.HasKey("Id");

                b.ToTable("PdcConfigurations");
            });

            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b => {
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

            // Role entity mapped to AspNetRoles. Because ConcurrencyStamp is a concurrency token,
            // EF Core puts its original value into the WHERE clause of updates and deletes. When
            // no row matches, EF Core raises DbUpdateConcurrencyException. Name and NormalizedName
            // are limited to 256 characters.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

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

                // Unique index on NormalizedName, named RoleNameIndex, so two roles whose names
                // normalize to the same value cannot both be stored.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            // Scatterchart settings, one per Tile. It owns many Axes and many Series through
            // non-unique foreign keys on those tables.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b => {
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

            // Series is shared by every chart type through a set of optional foreign keys, each
            // pointing at a different owner. Whether an owner holds one Series or many depends on
            // whether the matching index below is unique.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<string>("AxisKey");

                b.Property<int?>("BarchartId");

                b.Property<int?>("BulletchartId");

                b.Property<int?>("CategorizedBarchartId");

                b.Property<int?>("CategorizedHistogramId");

                b.Property<int?>("CategorizedPiechartId");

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

                b.Property<int?>("ReferencedLinechartId");

                b.Property<int?>("ScatterchartId");

                b.Property<int?>("TableId");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<string>("XType");

                b.Property<string>("XTypes");

                b.HasKey("Id");

                // BarchartId is not unique, so a barchart can have many AggregatedSeries.
                // CategorizedBarchartId, declared next, is unique, so the same barchart can have
                // at most one CategorySeries.
                b.HasIndex("BarchartId");

                // Each unique index in this list backs a WithOne relationship in the Series
                // section further down. Each non-unique one backs a WithMany relationship there,
                // or, for CategorizedHistogramId, a plain one-to-many with no inverse collection.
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

                b.HasIndex("ReferencedLinechartId");

                b.HasIndex("ScatterchartId");

                b.HasIndex("TableId");

                b.ToTable("Series");
            });

            // Table tile settings, one per Tile. Its columns are Series rows linked through
            // TableId, shown as the Columns collection. RowLimit and OrderDirection are required
            // integers.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<string>("CheckboxPosition");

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

            // A tile sits on exactly one dashboard through the required DashboardId. DatasourceId
            // is optional and set to null when the datasource is deleted, so the tile survives.
            // ReadingMode is required, and X, Y, W and H give its required integer layout.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<int>("Level");

                b.Property<string>("Name");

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

            // User entity mapped to AspNetUsers. Language and UnitSystem are required, so a new
            // user must be saved with both set. ConcurrencyStamp is a concurrency token in the
            // same way as on Role.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b => {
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

                // EmailIndex is not unique, so the schema lets two users share the same normalized
                // email. UserNameIndex, declared next, is unique, so normalized user names can
                // never repeat.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // Join between users and roles, keyed on (UserId, RoleId), so a user can hold a given
            // role only once. UserId leads the key and RoleId gets its own index. Both sides
            // cascade in the relationships section.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b => {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Work shift definition with 64-bit StartTime and Duration and an integer
            // NumberShifts. Dashboards reference it optionally and are left in place when it is
            // deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.WorkShift", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<long>("Duration");

                b.Property<string>("Name");

                b.Property<int>("NumberShifts");

                b.Property<long>("StartTime");

                b.HasKey("Id");

                b.ToTable("WorkShifts");
            });

            // RoleClaim has no table of its own: HasBaseType places it in AspNetRoleClaims next to
            // IdentityRoleClaim<int>. HasValue("RoleClaim") fixes the value it writes into
            // Discriminator. Its RoleId index lands on the shared table.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // UserClaim shares AspNetUserClaims with its base type the same way, writing
            // "UserClaim" into Discriminator and indexing UserId.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // The relationship section starts here. The Entity calls below name types already
            // configured above and only add foreign keys to them. HasOne names User without a
            // navigation, so the link exists only through the UserId column. Cascade means
            // deleting a user removes their external logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Same shape as the login link: deleting a user removes every token row keyed by that
            // user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Each of the four tile types owns an Axes collection. Each link cascades, so deleting
            // a LinechartTile, for example, deletes every Axis row whose LinechartId points at it.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b => {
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

            // For a one-to-one link, HasForeignKey has to name the dependent type, here
            // BarchartTile, so EF Core knows which side carries TileId. Deleting the Tile deletes
            // its BarchartTile row.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Barchart")
                    .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Bulletchart")
                    .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Cascade from Folder chains further down. Deleting a folder deletes its dashboards,
            // then their tiles, then each tile's chart row, and then that chart's Series and Axes.
            // WorkShift uses SetNull, so removing a shift leaves dashboards intact with
            // WorkShiftId cleared.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b => {
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A DashboardSetting depends on both a dashboard and a user. Deleting either one
            // deletes the setting.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b => {
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User", "User")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a DatasourceConnection deletes all its Datasources, and through them their
            // columns, event definitions, permissions and PDC links. The self-reference uses
            // SetNull, so datasources that pointed at a deleted one keep existing with
            // ReferenceDatasourceId cleared.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b => {
                b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                    .WithMany()
                    .HasForeignKey("ReferenceDatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A datasource's Columns collection is backed by DatasourceId, and the rows are
            // deleted along with the datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b => {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("Columns")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Both sides of the link cascade. PdcConfiguration has no inverse collection, as
            // WithMany() is empty.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b => {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("DatasourcePdcConfigurations")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // HasOne names the principal type without a navigation, so a permission has no
            // property leading back to its datasource. The datasource still exposes a
            // RolePermissions collection. The Role side has no collection at all.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b => {
                b.HasOne("beldaLor.Database.Entities.Datasource")
                    .WithMany("RolePermissions")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Mirrors the role permission links, with User in place of Role and UserPermissions as
            // the datasource's collection.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b => {
                b.HasOne("beldaLor.Database.Entities.Datasource")
                    .WithMany("UserPermissions")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Datasource exposes EventDefs. Deleting the datasource deletes its event definitions,
            // and the SetNull links on Filter then clear any StartEventId or EndEventId that
            // referred to them.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b => {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // A filter cascades from whichever owner it hangs on. Deleting a dashboard removes its
            // Filters, and deleting a datasource removes filters that reference it, even though
            // Datasource has no collection for them.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b => {
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // EndEvent and StartEvent both use SetNull, so deleting an EventDef keeps the
                // filter and only clears the matching id.
                b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Self-reference for nested filters. Deleting a filter cascades to its SubFilters,
                // and from those to their own SubFilters in turn.
                b.HasOne("beldaLor.Database.Entities.Filter")
                    .WithMany("SubFilters")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Tile-scoped filters appear as the tile's LocalFilters and are deleted with the
                // tile.
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Folder's own Parent and Children links. This cascade is what removes a whole subtree
            // when one folder is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b => {
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Folder permissions depend on both the folder and the role. Folder exposes
            // RolePermissions, and Role has no collection for them.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b => {
                b.HasOne("beldaLor.Database.Entities.Folder")
                    .WithMany("RolePermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // User-side folder permissions, removed with either the folder or the user.
            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b => {
                b.HasOne("beldaLor.Database.Entities.Folder")
                    .WithMany("UserPermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The gauge row is deleted with its tile, through the TileId that the unique index
            // above keeps one-to-one.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The grid row is deleted with its tile. Its Items and Series then cascade from the
            // grid.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Grid")
                    .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Grid items are reached through the grid's Items collection and are deleted with the
            // grid.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b => {
                b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                    .WithMany("Items")
                    .HasForeignKey("GridId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Heatmap row deleted with its tile; its Series and LegendSeries then follow through
            // their own cascades.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Heatmap")
                    .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Histogram row deleted with its tile; its AggregatedSeries follows through the unique
            // HistogramId.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Histogram")
                    .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Linechart row deleted with its tile; its Series, ReferenceSeries, LegendSeries and
            // Axes all cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Linechart")
                    .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Piechart row deleted with its tile. Through two unique foreign keys on Series, it
            // holds at most one AggregatedSeries and at most one CategorySeries.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Piechart")
                    .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Scatterchart row deleted with its tile; its Series and Axes cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Scatterchart")
                    .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Each owner link below cascades, so a Series row is deleted as soon as any owner it
            // points at is deleted. WithOne pairs with the unique indexes declared above, and
            // WithMany pairs with the non-unique ones.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b => {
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

                // This link has no OnDelete and no inverse navigation on HistogramTile. EF Core
                // therefore applies its default delete behavior for an optional relationship here,
                // rather than the cascade used by every other link on Series.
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

                b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                    .WithMany("ReferenceSeries")
                    .HasForeignKey("ReferencedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                    .WithMany("Series")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A table tile's Series appear as its Columns collection and are deleted with the
                // table tile.
                b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b => {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a dashboard deletes its Tiles, which in turn removes each tile's chart row
            // and local filters. Deleting a datasource only clears the tile's DatasourceId.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b => {
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // Role and User each expose a UserRoles collection. Deleting either side removes the
            // join rows, but never the other side's entity.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b => {
                b.HasOne("beldaLor.Database.Entities.Role", "Role")
                    .WithMany("UserRoles")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.User", "User")
                    .WithMany("UserRoles")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The foreign key sits on the derived RoleClaim, but its RoleId column lives in the
            // shared AspNetRoleClaims table. Role exposes these rows as Claims, and they are
            // deleted with the role.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b => {
                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Same arrangement for users: UserClaim rows in AspNetUserClaims appear as the user's
            // Claims and cascade on user deletion.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b => {
                b.HasOne("beldaLor.Database.Entities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
