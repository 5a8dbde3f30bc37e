/*
 * Changes the database schema and records the entity model that results from the change. Up
 * renames Tiles.Disposition to Level and Datasources.IsDatFileDbStored to SegmentDataAvailable,
 * then adds a required ReadingMode text column to Tiles that existing rows fill with "Default".
 * Down reverses those three steps in the opposite order. BuildTargetModel describes every entity,
 * column, key, index and relationship as they stand after Up, and EF Core uses that description as
 * this migration's target model. The methods share no state; the migrations runner calls Up when
 * applying and Down when reverting.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The context type binds this migration to BeldaLorDbContext. The migration id string sets
    /// where it falls among the other migrations, because EF Core orders migrations by sorting
    /// their ids. Changing the id after the migration has been applied somewhere would make that
    /// database treat it as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20200709024222_ReadingMode")]
    public class ReadingMode : Migration
    {
        /// <summary>
        /// Each of the two renames keeps the column's stored values and changes only its name. The
        /// model in BuildTargetModel expects the new names, Level on Tile and SegmentDataAvailable
        /// on Datasource. The default value is required when adding a NOT NULL column to a table
        /// that already has rows; without it the database could not fill the new column for those
        /// rows and the ALTER would fail. For example, a Tiles table with 20 rows ends up with 20
        /// rows whose ReadingMode is "Default".
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rename Tiles.Disposition -> Tiles.Level
            migrationBuilder.RenameColumn(
                name: "Disposition",
                table: "Tiles",
                newName: "Level");

            // Rename Datasources.IsDatFileDbStored -> Datasources.SegmentDataAvailable
            migrationBuilder.RenameColumn(
                name: "IsDatFileDbStored",
                table: "Datasources",
                newName: "SegmentDataAvailable");

            // Add Tiles.ReadingMode (NOT NULL) with default "Default"
            migrationBuilder.AddColumn<string>(
                name: "ReadingMode",
                table: "Tiles",
                nullable: false,
                defaultValue: "Default");
        }

        /// <summary>
        /// Steps run in the reverse order of Up so that each one undoes its counterpart in the
        /// state Up left behind. Dropping ReadingMode discards whatever values were stored in it,
        /// so reverting and then reapplying resets every tile to "Default". The two renames restore
        /// the earlier column names, and the values in those columns are kept.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverse: Drop Tiles.ReadingMode (introduced by this migration)
            migrationBuilder.DropColumn(
                name: "ReadingMode",
                table: "Tiles");

            // Reverse: Rename Datasources.SegmentDataAvailable -> Datasources.IsDatFileDbStored
            migrationBuilder.RenameColumn(
                name: "SegmentDataAvailable",
                table: "Datasources",
                newName: "IsDatFileDbStored");

            // Reverse: Rename Tiles.Level -> Tiles.Disposition
            migrationBuilder.RenameColumn(
                name: "Level",
                table: "Tiles",
                newName: "Disposition");
        }

        /// <summary>
        /// Builds the complete model with entity names given as strings rather than CLR types, so
        /// this description stays fixed even if the entity classes change later. The first group of
        /// Entity calls declares columns, keys, indexes and tables. A second group further down
        /// reopens the same entities to add relationships. Both groups describe one model.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core version as a model annotation. It is metadata only and does not
            // add a column or a table.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Role claims share one table with a Discriminator column, which is
            // table-per-hierarchy mapping. The RoleClaim subtype near the end of this method sets
            // its own discriminator value.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // Required because TPH mapping needs every row to name its concrete type. Rows
                // without a value could not be materialized into an entity.
                b.Property<string>("Discriminator")
                    .IsRequired();

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                // The base type's discriminator value. Rows written through the RoleClaim subtype
                // store "RoleClaim" instead, so a single table can hold both kinds of row.
                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // Follows the same TPH layout as role claims, but is keyed on UserId and stored in
            // AspNetUserClaims.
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

                // Rows of the UserClaim subtype store "UserClaim" here, which lets them be told
                // apart from base rows in the same table.
                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
            });

            // External login records. No generated Id column exists, so the key comes from the
            // provider columns below.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                // The composite key makes a provider plus provider-key pair unique across all
                // users. A second user cannot link the same external account.
                b.HasKey("LoginProvider", "ProviderKey");

                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            // Authentication tokens with no surrogate key. Their identity comes from the three
            // columns used below.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                // Keying on UserId, LoginProvider and Name gives each user at most one token of a
                // given name per provider. Saving another token with the same triple updates that
                // row rather than adding a new one.
                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // An axis belongs to exactly one chart through one of four nullable foreign keys
            // (BarchartId, HeatmapId, LinechartId or ScatterchartId). Only the relationships
            // defined later connect these columns to the chart tables. Nothing in this model
            // forces exactly one of the four to be set.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Nullable because an axis that belongs to a heatmap, line chart or scatter chart
                // leaves this column empty.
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

            // Each chart-type table below, such as this one, holds the settings for one specific
            // kind of tile. It links back to Tiles through TileId.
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

                // The unique index on TileId makes this a one-to-one link, so a tile has at most
                // one bar chart row. The same pattern repeats for the bullet chart, gauge, grid,
                // heatmap, histogram, line chart, pie chart, scatter chart and table tile types.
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

            // ParentId points to a Folder, which places the dashboard in the folder tree.
            // WorkShiftId optionally attaches a work shift. The delete rules for both appear in
            // the relationship section.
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

            // Stores per-user, per-dashboard auto-refresh preferences. Neither index is unique, so
            // this model does not prevent duplicate rows for the same user and dashboard.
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

            // Describes one data source under a DatasourceConnection, referenced through
            // ConnectionId.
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

                // This property is named SegmentDataAvailable, which matches the column renamed in
                // Up. If Up had not run, the model would look for a column that does not exist.
                b.Property<bool>("SegmentDataAvailable");

                b.Property<string>("Segments");

                // The CLR property StoredDatPassword maps to a column named DatPassword. Queries
                // use the column name, while code uses the property name.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                // Type is required, so inserting a data source without it is rejected by the NOT
                // NULL column.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.ToTable("Datasources");
            });

            // Per-column display settings for a data source, owned through DatasourceId. These
            // rows are removed by cascade when their data source is deleted.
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

            // Connection details that several data sources can share. Deleting a connection
            // cascades to every Datasource that references it, and from there to their columns,
            // event definitions, permissions and links.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                // The StoredPassword property maps to a column named Password, another case where
                // the property and column names differ.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // A join table that links data sources to PDC configurations, with its own generated
            // Id. No unique index covers the pair, so the same link can be stored more than once.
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

            // Grants a role access to a data source. Access is required text, so every grant names
            // a level.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Required, so a permission row always records which access it grants.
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

            // Event definitions belong to a data source. Filters refer to them as start and end
            // events.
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

            // A filter can hang off a dashboard, a tile or another filter, and it can reference a
            // data source and start or end events. That is why every one of these foreign keys is
            // nullable.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Nullable because a tile-level filter or a sub-filter leaves DashboardId empty
                // and uses TileId or ParentId instead.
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

                // Operator is the only required column here, so every filter must name its
                // operator even when its value columns are null.
                b.Property<string>("Operator")
                    .IsRequired();

                b.Property<int?>("ParentId");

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

            // Folders form a tree through the nullable ParentId. Root folders have it null.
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

            // Unlike the bullet chart, Max and Min here are non-nullable doubles, so every gauge
            // row stores both bounds.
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

            // Mapped to the singular table GridTile, which differs from the plural names of the
            // other tile tables.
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

            // Grid layout items. X, Y, W and H place each item on the grid, and GridId ties it to
            // a GridTile.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<string>("Align");

                b.Property<int?>("DecimalPlaces");

                b.Property<int?>("GridId");

                // Non-nullable integers, so every item stores a full position and size.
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

            // QdrTimeMode is a nullable bool, so it has three states (true, false or unset)
            // instead of two.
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

            // Histogram range settings. RangeAuto sits beside nullable start, end, step and count
            // values.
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

            // PartLayout is stored as a plain int, and its meaning is decided by the code that
            // reads it.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LastFileSignals");

                b.Property<bool>("LegendInTiledMode");

                b.Property<int>("PartLayout");

                b.Property<bool?>("QdrTimeMode");

                b.Property<int>("TileId");

                b.Property<bool>("UseEvents");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("LinechartTiles");
            });

            // PdcConfigurations have no foreign keys of their own. Data sources reach them through
            // the DatasourcePdcConfiguration join rows.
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

            // The application's role type, stored in AspNetRoles, with extra columns (Description,
            // DisplayName, Domain, Sid) beyond the standard identity role fields.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // As a concurrency token, ConcurrencyStamp is compared on update. A save whose
                // stamp no longer matches the stored one fails instead of overwriting another
                // writer's change.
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

                // The unique index on NormalizedName stops two roles from sharing a normalized
                // name, so names that differ only in what normalization removes still collide.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            // XAxisKey selects the series used for the x axis. AbsoluteTime is a separate flag on
            // the same tile.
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

            // Series is the most connected table. Every chart type points at it through its own
            // nullable foreign key, and a given series row normally uses only the key of the chart
            // that owns it.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                // Nullable, like every other owner column in this entity. A series owned by a line
                // chart, for instance, leaves BarchartId null and fills LinechartId.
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

                b.Property<int?>("ScatterchartId");

                b.Property<int?>("TableId");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<string>("XBaseType");

                b.Property<string>("XBaseTypes");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                // A unique index marks this owner link as one-to-one, so each bullet chart has at
                // most one series on this key. The non-unique indexes below (Barchart,
                // CategorizedHistogram, Grid, Linechart, Scatterchart, Table) allow many series
                // per owner.
                b.HasIndex("BulletchartId")
                    .IsUnique();

                b.HasIndex("CategorizedBarchartId")
                    .IsUnique();

                // Not unique, which matches the relationship defined later. That relationship uses
                // WithMany with no inverse navigation and no explicit delete rule, unlike the
                // other categorized links.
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

            // RowLimit and OrderDirection are non-nullable, so every table tile stores a row cap
            // and a sort direction.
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

            // The shared part of every tile: position and size (X, Y, W, H), the owning dashboard
            // and an optional data source. The chart-type tables add the rest.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                // Level is the column renamed from Disposition in Up. It keeps the same int
                // values.
                b.Property<int>("Level");

                b.Property<string>("Name");

                // Required, matching the NOT NULL column added in Up. Rows that existed before Up
                // hold "Default", and new tiles must supply a value when they are saved.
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

            // The application's user type, stored in AspNetUsers. It adds required Language and
            // UnitSystem plus optional preferences on top of the standard identity columns.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AccessFailedCount");

                // Works the same way as on Role. A stale stamp causes the update to fail rather
                // than silently overwriting a newer change.
                b.Property<string>("ConcurrencyStamp")
                    .IsConcurrencyToken();

                b.Property<string>("DataEncoderOptions");

                b.Property<string>("DisplayName");

                b.Property<string>("Domain");

                b.Property<string>("Email")
                    .HasMaxLength(256);

                b.Property<bool>("EmailConfirmed");

                // Required, so creating a user without a Language value fails at the database.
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

                // Also required, so a user row must always carry a unit system.
                b.Property<string>("UnitSystem")
                    .IsRequired();

                b.Property<string>("UserName")
                    .HasMaxLength(256);

                b.HasKey("Id");

                // A non-unique index on NormalizedEmail. Email lookups use it, but two users can
                // hold the same email.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                // The unique index on NormalizedUserName enforces one user per normalized name.
                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // A join table between users and roles.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                // The composite key allows each user-role pair only once. The separate RoleId
                // index serves lookups by role, because the key starts with UserId.
                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Duration and StartTime are stored as long values, and NumberShifts as an int.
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

            // RoleClaim reuses the base claim table through HasBaseType, so it adds no table of
            // its own.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                // Rows created as RoleClaim store "RoleClaim" in the Discriminator column.
                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // The mirror of RoleClaim for users, sharing AspNetUserClaims with the base type.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // Starts the relationship section. Deleting a user cascades to its external logins,
            // and the same applies to the tokens below.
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

            // Each axis owner is a separate cascade. Deleting any one of the four chart rows
            // removes the axes that point at it.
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

            // Deleting a Tile cascades to its BarchartTile. That in turn cascades to its axes and
            // series, so removing one tile clears its whole chart subtree.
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

            // Deleting a folder removes its dashboards. Combined with the cascades on
            // Folder.Parent and Dashboard.Tiles, deleting a root folder removes every child
            // folder, dashboard, tile and chart row beneath it.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull means deleting a work shift keeps its dashboards and clears their
                // WorkShiftId instead.
                b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A setting row disappears when either its dashboard or its user is deleted.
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

            // Deleting a connection removes its data sources, and the cascades on columns, event
            // definitions, permissions and join rows follow from there.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
            {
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

            // Deleting either side of the link removes the join row. The configuration itself has
            // no navigation back to these rows.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("DatasourcePdcConfigurations")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Cascade from the configuration side, so removing a PDC configuration detaches it
                // from every data source by deleting the links.
                b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // These permission relationships declare no navigation on the permission side, only
            // collections on Datasource and Role. Deleting either end removes the grant.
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

            // Event definitions go with their data source. Filters that reference them as start or
            // end events are handled by SetNull below.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Filters are removed with their dashboard, data source, parent filter or tile,
            // because each of those links cascades.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull on both event links means deleting an event definition keeps the filter
                // and clears EndEventId or StartEventId. The filter's own delete still depends on
                // its data source cascade.
                b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // A self-reference. Deleting a filter cascades to its SubFilters, and so on down
                // to any depth of nesting.
                b.HasOne("beldaLor.Database.Entities.Filter")
                    .WithMany("SubFilters")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Tile-local filters appear in Tile.LocalFilters and are deleted with the tile.
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // A self-referencing cascade that removes a folder's whole subtree of child folders
            // when the folder is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Folder permissions follow the same pattern as data source permissions: removed when
            // either the folder or the role or user is deleted.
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

            // The same one-to-one cascade as the bar chart. The foreign key is named on the
            // dependent type because WithOne needs to know which side holds it.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a grid tile row removes its items and series through the cascades defined
            // for GridTileItem and Series.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Grid")
                    .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // GridId is nullable, yet the relationship still cascades. Items that are attached to
            // a grid are deleted with it.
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

            // Several chart tables are connected here through two links each. BarchartTile has
            // AggregatedSeries (many) and CategorySeries (one). Heatmap and line chart tiles have
            // a legend series beside their main one.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
            {
                b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // WithOne plus a foreign key on Series, together with the unique BulletchartId
                // index, gives each bullet chart a single aggregated series.
                b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // No OnDelete is given, so this link does not declare cascade the way the others
                // do. Deleting a histogram does not state what happens to series that point at it
                // through this key.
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

                // A grid keeps many series, and they are deleted with the grid.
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

                // The legend series of a heatmap is one-to-one and is deleted with the heatmap,
                // separately from the main series on HeatmapId.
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

                // A table tile's columns are Series rows reached through TableId. They are deleted
                // with the table tile.
                b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Completes the one-to-one cascades from Tile. With this one, every chart-type row
            // listed in the model is removed when its tile is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Tiles are deleted with their dashboard.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull means deleting a data source keeps its tiles and clears their
                // DatasourceId, even though the filters and columns of that data source are
                // deleted.
                b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // Removing either a role or a user deletes their membership rows.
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

            // Role claims are deleted with their role, and user claims with their user. Both live
            // in tables they share with their identity base types.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // This user relationship configures the UserId foreign key declared on the base claim
            // type and indexed on the subtype.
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
