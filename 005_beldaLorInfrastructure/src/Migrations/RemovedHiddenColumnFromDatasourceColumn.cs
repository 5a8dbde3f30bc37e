/*
 * Drops the Hidden column from the DatasourceColumns table and records the whole entity model as
 * it stands after that change. Up removes the column, and Down adds it back as a non-nullable
 * boolean that defaults to false. BuildTargetModel names every entity, key, index and relationship
 * by type-name string, so the model here does not depend on the current entity classes. It
 * configures each entity in two passes. The first pass declares properties, keys, indexes and
 * table names. The second pass calls Entity again with the same name, extends the same builder,
 * and adds relationships with their delete behaviors. EF Core's migrator calls Up or Down and
 * reads BuildTargetModel through the migration's TargetModel.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations;

/// <summary>
/// Applies to the schema behind OldBeldaLorDbContext; the migration id in the attribute below
/// orders it among the other migrations, so the two must stay unchanged once the migration has been
/// applied anywhere.
/// </summary>
[DbContext(typeof(OldBeldaLorDbContext))]
[Migration("20210528133315_RemovedHiddenColumnFromDatasourceColumn")]
public class RemovedHiddenColumnFromDatasourceColumn : Migration
{
    /// <summary>
    /// Runs when the database is moved forward past this migration. The change is destructive:
    /// every stored Hidden value is discarded together with the column.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The arguments are the column name, then the table name. The DatasourceColumn entity in
        // the target model below has no Hidden property, so the model and the schema agree once
        // this has run.
        migrationBuilder.DropColumn("Hidden", "DatasourceColumns");
    }

    /// <summary>
    /// Runs when the database is rolled back below this migration. It restores the column's shape
    /// but cannot restore the values that Up dropped.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // A non-nullable column added to a table that already has rows needs a value for each of
        // them, and defaultValue supplies false. For example, a row that had Hidden = true before
        // Up comes back with Hidden = false after Down, so any rows that should be hidden must be
        // set again by hand.
        migrationBuilder.AddColumn<bool>("Hidden", "DatasourceColumns", nullable: false, defaultValue: false);
    }

    /// <summary>
    /// Describes the model as it stands after Up has run. Every entity is addressed by a type-name
    /// string, and the shadow-style Property&lt;T&gt; calls give each column's CLR type and
    /// nullability. Int32? and String columns are nullable unless IsRequired is chained. Changing
    /// this body changes what EF Core considers the post-migration model, but it does not alter the
    /// schema that Up and Down produce.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Stores a version string as model metadata only. It has no effect on tables, columns or
        // keys.
        modelBuilder.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

        // Role claims use table-per-hierarchy mapping. This base type and the derived RoleClaim,
        // configured further down, share AspNetRoleClaims, and the Discriminator column records
        // which type each row is.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ClaimType");

            b.Property<String>("ClaimValue");

            // Because the discriminator is required, every row in the shared table must carry a
            // type value. That value is either the base value set below or the one RoleClaim sets.
            b.Property<String>("Discriminator")
                .IsRequired();

            b.Property<Int32>("RoleId");

            b.HasKey("Id");

            b.ToTable("AspNetRoleClaims");

            // Rows of the plain base type store this literal. Rows saved as RoleClaim store
            // "RoleClaim" instead, which tells EF which CLR type to materialise.
            b.HasDiscriminator<String>("Discriminator")
                .HasValue("IdentityRoleClaim<int>");
        });

        // Mirrors the role-claim mapping for user claims. AspNetUserClaims holds both base and
        // UserClaim rows and tells them apart by Discriminator.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ClaimType");

            b.Property<String>("ClaimValue");

            b.Property<String>("Discriminator")
                .IsRequired();

            b.Property<Int32>("UserId");

            b.HasKey("Id");

            b.ToTable("AspNetUserClaims");

            b.HasDiscriminator<String>("Discriminator")
                .HasValue("IdentityUserClaim<int>");
        });

        // External logins have no surrogate Id. The pair of provider and provider key identifies a
        // row, and UserId links it to AspNetUsers.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
        {
            b.Property<String>("LoginProvider");

            b.Property<String>("ProviderKey");

            b.Property<String>("ProviderDisplayName");

            b.Property<Int32>("UserId");

            // The composite key makes one provider/key pair unique across all users. A second
            // login with the same pair is rejected, even for a different user.
            b.HasKey("LoginProvider", "ProviderKey");

            b.HasIndex("UserId");

            b.ToTable("AspNetUserLogins");
        });

        // Tokens are keyed by user, provider and name together, so each user holds at most one
        // token value per provider and name.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
        {
            b.Property<Int32>("UserId");

            b.Property<String>("LoginProvider");

            b.Property<String>("Name");

            b.Property<String>("Value");

            b.HasKey("UserId", "LoginProvider", "Name");

            b.ToTable("AspNetUserTokens");
        });

        // An axis can point to a bar chart, a line chart or a scatter chart through three nullable
        // foreign keys. The relationships are declared in the second pass, and each has its own
        // index.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32?>("BarchartId");

            b.Property<String>("Key");

            b.Property<Int32?>("LinechartId");

            b.Property<String>("Name");

            b.Property<Int32?>("Ordinal");

            b.Property<Double?>("ScaleFrom");

            b.Property<String>("ScaleKeyMax");

            b.Property<String>("ScaleKeyMin");

            b.Property<Double?>("ScaleTo");

            // ScalingMode is the only required column on Axis. Every other string here may be
            // null.
            b.Property<String>("ScalingMode")
                .IsRequired();

            b.Property<Int32?>("ScatterchartId");

            b.Property<String>("Type");

            b.Property<String>("Unit");

            b.HasKey("Id");

            b.HasIndex("BarchartId");

            b.HasIndex("LinechartId");

            b.HasIndex("ScatterchartId");

            b.ToTable("Axis");
        });

        // Holds the bar-chart settings for one Tile row. The unique index on TileId and the
        // one-to-one relationship declared later allow at most one BarchartTile per Tile.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Aggregator");

            b.Property<Boolean>("AutoRefresh");

            b.Property<Int32?>("CategoryLimit");

            b.Property<Int32>("DisplayMode");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Boolean>("PercentageMode");

            b.Property<Boolean>("ShowOthers");

            b.Property<Int32>("SortMode");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            // Unique, so inserting a second BarchartTile with the same TileId fails in the
            // database. The same pattern repeats on every per-chart settings table below.
            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("BarchartTiles");
        });

        // Per-tile bullet-chart settings. Min and Max are nullable doubles, while the flags are
        // non-nullable booleans.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Double?>("Max");

            b.Property<Double?>("Min");

            b.Property<Boolean>("MostRecentValue");

            b.Property<Boolean>("ScaleAuto");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("BulletchartTiles");
        });

        // Colors form a tree through ParentId. The second pass names the children collection
        // Shades and cascades deletes from parent to shades.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ColorCode");

            b.Property<Boolean>("DefaultColor");

            b.Property<Boolean>("Deletable");

            b.Property<Int32?>("ParentId");

            b.Property<Int32>("Position");

            // PositionedId is a plain integer. No relationship in this model uses it.
            b.Property<Int32>("PositionedId");

            b.HasKey("Id");

            b.HasIndex("ParentId");

            b.ToTable("Colors");
        });

        // A dashboard sits in an optional parent folder and may reference a work shift. Both
        // foreign keys are nullable and indexed.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ImagePath");

            b.Property<String>("Name");

            b.Property<Int32?>("ParentId");

            b.Property<Int32?>("WorkShiftId");

            b.HasKey("Id");

            b.HasIndex("ParentId");

            b.HasIndex("WorkShiftId");

            b.ToTable("Dashboards");
        });

        // Per-user, per-dashboard refresh settings. Both foreign keys are required, and deleting
        // either the dashboard or the user removes the setting.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<Int32?>("AutoRefreshSeconds");

            b.Property<Int32>("DashboardId");

            b.Property<Int32>("UserId");

            b.HasKey("Id");

            b.HasIndex("DashboardId");

            b.HasIndex("UserId");

            b.ToTable("DashboardSettings");
        });

        // A timestamped state of a dashboard. Filters can hang off it through
        // Filter.DashboardStateId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<DateTime>("CreatedAt");

            b.Property<Int32>("DashboardId");

            b.HasKey("Id");

            b.HasIndex("DashboardId");

            b.ToTable("DashboardStates");
        });

        // The largest configuration entity. It needs a connection, may reference another
        // Datasource, and owns columns, event definitions, permissions and PDC links through the
        // relationships declared later.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ChannelHeader");

            b.Property<Int32>("ConnectionId");

            b.Property<String>("DatPathFrom");

            b.Property<Boolean>("DatPathReplace");

            b.Property<String>("DatPathTo");

            b.Property<Boolean>("DisplayOnlyFileNames");

            b.Property<Boolean>("DownloadableCsvPaths");

            b.Property<Boolean>("DownloadableParquetPaths");

            b.Property<Boolean>("DownloadablePdfPaths");

            b.Property<String>("LogTOMColumn");

            b.Property<String>("LogUOMColumn");

            b.Property<Boolean>("LogUserUpdates");

            b.Property<String>("Name");

            b.Property<String>("PdfPathFrom");

            b.Property<Boolean>("PdfPathReplace");

            b.Property<String>("PdfPathTo");

            b.Property<Int32?>("ReferenceDatasourceId");

            b.Property<String>("ReferenceIdentColumnKey");

            b.Property<Int32?>("ReferenceLevel");

            b.Property<String>("ReferenceReadingMode");

            b.Property<Boolean>("SegmentDataAvailable");

            b.Property<String>("Segments");

            // The property name differs from the database column name. The model calls it
            // StoredDatPassword, but the table column is DatPassword, so queries and raw SQL must
            // use the column name.
            b.Property<String>("StoredDatPassword")
                .HasColumnName("DatPassword");

            b.Property<String>("TableOrStoreName");

            b.Property<String>("TimestampColumnName");

            b.Property<String>("Timezone");

            // Type is required, unlike most strings on this entity.
            b.Property<String>("Type")
                .IsRequired();

            b.HasKey("Id");

            b.HasIndex("ConnectionId");

            b.HasIndex("ReferenceDatasourceId");

            b.ToTable("Datasources");
        });

        // DatasourceColumn no longer lists Hidden, which matches the Up step above. DatasourceId
        // is required, and the relationship later makes deleting the datasource delete its
        // columns.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32>("AccessLevel");

            b.Property<String>("ColorCode");

            b.Property<Int32?>("ColorId");

            b.Property<Int32?>("DatasourceDataLevel");

            b.Property<Int32>("DatasourceId");

            b.Property<Int32?>("DatasourceReadingMode");

            b.Property<Int32?>("DecimalPlaces");

            b.Property<String>("Key");

            b.Property<String>("Name");

            b.Property<String>("Unit");

            b.HasKey("Id");

            b.HasIndex("DatasourceId");

            b.ToTable("DatasourceColumns");
        });

        // Connection settings shared by datasources. One connection has many Datasources, and
        // deleting a connection cascades to them.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32?>("CommonPort");

            b.Property<String>("ConnectionString");

            b.Property<String>("Host");

            b.Property<Boolean>("IntegratedSecurity");

            b.Property<String>("Method")
                .IsRequired();

            b.Property<String>("Name");

            b.Property<Int32>("Port");

            b.Property<String>("Realm");

            // Mapped to a column named Password, although the property is StoredPassword.
            b.Property<String>("StoredPassword")
                .HasColumnName("Password");

            b.Property<String>("TlsCertificate");

            b.Property<String>("Type")
                .IsRequired();

            b.Property<String>("User");

            b.HasKey("Id");

            b.ToTable("DatasourceConnections");
        });

        // Join entity between datasources and PDC configurations with its own surrogate Id.
        // Nothing here makes a (DatasourceId, PdcConfigurationId) pair unique, so the same pair
        // can appear twice.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32>("DatasourceId");

            b.Property<Int32>("PdcConfigurationId");

            b.HasKey("Id");

            b.HasIndex("DatasourceId");

            b.HasIndex("PdcConfigurationId");

            b.ToTable("DatasourcePdcConfiguration");
        });

        // Grants a role access to a datasource. Access is a required string, and deleting either
        // the datasource or the role removes the grant.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Access")
                .IsRequired();

            b.Property<Int32>("DatasourceId");

            b.Property<Int32>("RoleId");

            b.HasKey("Id");

            b.HasIndex("DatasourceId");

            b.HasIndex("RoleId");

            b.ToTable("DatasourceRolePermissions");
        });

        // The user counterpart of the role permission. It follows the same required Access column
        // and cascade rules, keyed on UserId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Access")
                .IsRequired();

            b.Property<Int32>("DatasourceId");

            b.Property<Int32>("UserId");

            b.HasKey("Id");

            b.HasIndex("DatasourceId");

            b.HasIndex("UserId");

            b.ToTable("DatasourceUserPermissions");
        });

        // Event definitions belong to one datasource. Filters refer to them as optional start and
        // end events.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32>("DatasourceId");

            b.Property<String>("Name");

            b.Property<String>("SeriesKey");

            b.Property<String>("SeriesName");

            b.Property<String>("Type")
                .IsRequired();

            b.HasKey("Id");

            b.HasIndex("DatasourceId");

            b.ToTable("EventDefs");
        });

        // Event types belong to a tile and are deleted with it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Key");

            b.Property<String>("Name");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            b.HasIndex("TileId");

            b.ToTable("EventTypes");
        });

        // A filter can attach to a dashboard, a dashboard state, a datasource, a tile or a parent
        // filter. Each of those links is a nullable foreign key, so a row may use any mix of them.
        // The value columns cover boolean, numeric, multi-value, text, timestamp and work-shift
        // forms, and all of them are nullable.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ActiveMarks");

            b.Property<Boolean?>("BoolValue");

            b.Property<Int32?>("DashboardId");

            b.Property<Int32?>("DashboardStateId");

            b.Property<Int32?>("DatasourceId");

            b.Property<Int32?>("EndEventId");

            b.Property<Int32?>("FileCount");

            b.Property<Boolean>("IsRelative");

            b.Property<String>("Key");

            b.Property<String>("Name");

            b.Property<Double?>("NumEnd");

            b.Property<String>("NumMultiEnd");

            b.Property<Double?>("NumMultiRangeEnd");

            b.Property<String>("NumMultiStart");

            b.Property<Double?>("NumStart");

            // Operator is the only required column on Filter. A filter row cannot be saved without
            // it.
            b.Property<String>("Operator")
                .IsRequired();

            b.Property<Int32?>("ParentId");

            b.Property<String>("ReferenceData");

            b.Property<String>("RelativeDate");

            b.Property<Int32?>("StartEventId");

            b.Property<String>("StrValues");

            b.Property<String>("Text");

            b.Property<Int32?>("TileId");

            // The timestamps are stored as 64-bit integers, not as DateTime columns.
            b.Property<Int64?>("TimestampEnd");

            b.Property<Int64?>("TimestampStart");

            b.Property<String>("WorkShiftEnd");

            b.Property<String>("WorkShiftStart");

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

        // Folders nest through ParentId. With the cascade declared later, deleting a folder
        // removes its whole subtree of child folders and dashboards.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("ImagePath");

            b.Property<String>("Name");

            b.Property<Int32?>("ParentId");

            b.HasKey("Id");

            b.HasIndex("ParentId");

            b.ToTable("Folders");
        });

        // Role access to a folder. Its table name is singular, unlike the datasource permission
        // tables.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Access")
                .IsRequired();

            b.Property<Int32>("FolderId");

            b.Property<Int32>("RoleId");

            b.HasKey("Id");

            b.HasIndex("FolderId");

            b.HasIndex("RoleId");

            b.ToTable("FolderRolePermission");
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Access")
                .IsRequired();

            b.Property<Int32>("FolderId");

            b.Property<Int32>("UserId");

            b.HasKey("Id");

            b.HasIndex("FolderId");

            b.HasIndex("UserId");

            b.ToTable("FolderUserPermission");
        });

        // Gauge settings for one tile. Min and Max here are non-nullable doubles, unlike the
        // nullable bounds on BulletchartTile.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AbsoluteRanges");

            b.Property<String>("Aggregator");

            b.Property<Boolean>("AutoRefresh");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Double>("Max");

            b.Property<Double>("Min");

            b.Property<Boolean>("ReverseColoring");

            b.Property<String>("StopLimits");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            // Unique, one gauge per tile, which the one-to-one relationship below relies on.
            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("GaugeTiles");
        });

        // Grid settings for one tile. The table name GridTile is singular, unlike the other
        // per-chart tables.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("GridTile");
        });

        // A positioned item inside a grid. H, W, X and Y are required integers, and GridId is
        // optional but cascades when the grid is deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Aggregator");

            b.Property<String>("Align");

            b.Property<Int32?>("DecimalPlaces");

            b.Property<Int32?>("GridId");

            b.Property<Int32>("H");

            b.Property<String>("Key");

            b.Property<String>("Name");

            b.Property<Int32>("W");

            b.Property<Int32>("X");

            b.Property<Int32>("Y");

            b.HasKey("Id");

            b.HasIndex("GridId");

            b.ToTable("GridTileItem");
        });

        // Heatmap settings for one tile. Its optional color scale bounds are nullable doubles
        // alongside the auto flags.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<Boolean>("ColorAuto");

            b.Property<String>("ColorFrom");

            b.Property<Boolean>("ColorScaleAuto");

            b.Property<Double?>("ColorScaleFrom");

            b.Property<Double?>("ColorScaleTo");

            b.Property<String>("ColorTo");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Int32>("PartLayout");

            b.Property<Boolean>("ReverseColoring");

            b.Property<Int32>("TileId");

            b.Property<Boolean>("UseEvents");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("HeatmapTiles");
        });

        // Histogram settings for one tile. RangeStart, RangeEnd, RangeStep and RangeCount are all
        // nullable.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<String>("CategoryMode");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Boolean>("PercentageMode");

            b.Property<Boolean>("RangeAuto");

            b.Property<Int32?>("RangeCount");

            b.Property<Double?>("RangeEnd");

            b.Property<Double?>("RangeStart");

            b.Property<Double?>("RangeStep");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("HistogramTiles");
        });

        // Line-chart settings for one tile. The Series table links back to it three ways: plain
        // series, legend series and reference series.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<Boolean>("HideRepeatedTexts");

            b.Property<Boolean>("LastFileSignals");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Boolean>("OrderTrendMode");

            b.Property<Int32>("PartLayout");

            b.Property<Int32>("TileId");

            b.Property<Boolean>("UseEvents");

            b.Property<Boolean>("UseReferenceSignals");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("LinechartTiles");
        });

        // A PDC configuration stands alone. Datasources reach it only through the
        // DatasourcePdcConfiguration join rows.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Comment");

            b.Property<String>("LstPath");

            b.Property<String>("Name");

            b.Property<String>("PdoPath");

            b.HasKey("Id");

            b.ToTable("PdcConfigurations");
        });

        // Pie-chart settings for one tile. Like bar charts, it has one category series and at most
        // one aggregated series.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Aggregator");

            b.Property<Boolean>("AutoRefresh");

            b.Property<Int32?>("CategoryLimit");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Boolean>("ShowOthers");

            b.Property<Int32>("SortMode");

            b.Property<Int32>("TileId");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("PiechartTiles");
        });

        // Roles are stored in AspNetRoles. Beyond the Identity columns, they add Description,
        // DisplayName, Domain and Sid.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            // As a concurrency token, ConcurrencyStamp is compared on update. If another writer
            // changed it since the row was read, EF throws a concurrency exception instead of
            // overwriting.
            b.Property<String>("ConcurrencyStamp")
                .IsConcurrencyToken();

            b.Property<String>("Description");

            b.Property<String>("DisplayName");

            b.Property<String>("Domain");

            b.Property<String>("Name")
                .HasMaxLength(256);

            b.Property<String>("NormalizedName")
                .HasMaxLength(256);

            b.Property<String>("Sid");

            b.HasKey("Id");

            // Unique on the normalized name, so two roles that normalize to the same text cannot
            // coexist.
            b.HasIndex("NormalizedName")
                .IsUnique()
                .HasName("RoleNameIndex");

            b.ToTable("AspNetRoles");
        });

        // Scatter-chart settings for one tile. It has its own axes and series collections.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AbsoluteTime");

            b.Property<Boolean>("AutoRefresh");

            b.Property<Boolean>("LegendInTiledMode");

            b.Property<Boolean>("OrderTrendMode");

            b.Property<Int32>("TileId");

            b.Property<String>("XAxisKey");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("ScatterchartTiles");
        });

        // Series is shared by every chart type through many nullable foreign keys, one per role a
        // series can play. A row normally fills only the keys that fit its use, and each filled
        // key makes that chart own the series for deletion.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<String>("Aggregator");

            b.Property<String>("AxisKey");

            b.Property<Int32?>("BarchartId");

            b.Property<Int32?>("BulletchartId");

            b.Property<Int32?>("CategorizedBarchartId");

            b.Property<Int32?>("CategorizedHistogramId");

            b.Property<Int32?>("CategorizedPiechartId");

            b.Property<String>("ColorCode");

            b.Property<Int32?>("ColorId");

            b.Property<Int32?>("GaugeId");

            b.Property<Int32?>("GridId");

            b.Property<Int32?>("HeatmapId");

            b.Property<Int32?>("HistogramId");

            b.Property<Int32?>("InitialColorId");

            b.Property<String>("Key");

            b.Property<Int32?>("LegendedHeatmapId");

            b.Property<Int32?>("LegendedLinechartId");

            b.Property<Int32?>("LinechartId");

            b.Property<String>("Name");

            b.Property<Int32?>("Ordinal");

            b.Property<Int32?>("PiechartId");

            b.Property<Int32?>("Precision");

            b.Property<Int32?>("ReferencedLinechartId");

            b.Property<Int32?>("ScatterchartId");

            b.Property<Int32?>("TableId");

            b.Property<String>("Type")
                .IsRequired();

            b.Property<String>("Unit");

            b.Property<Boolean>("UserDefinedColor");

            b.Property<String>("XType");

            b.Property<String>("XTypes");

            b.HasKey("Id");

            b.HasIndex("BarchartId");

            // The unique indexes mark one-to-one links. For example, a second Series row with
            // BulletchartId = 5 is rejected, so a bullet chart has at most one aggregated series.
            b.HasIndex("BulletchartId")
                .IsUnique();

            b.HasIndex("CategorizedBarchartId")
                .IsUnique();

            // Non-unique, unlike CategorizedBarchartId and CategorizedPiechartId. Several series
            // may point to the same histogram through this key.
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

        // Table settings for one tile. Its Series rows, linked through TableId, are exposed as
        // Columns in the relationship below.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Boolean>("AutoRefresh");

            b.Property<String>("CheckboxPosition");

            b.Property<Boolean>("DirectPrint");

            b.Property<Boolean>("DownloadableDat");

            b.Property<Boolean>("DownloadableHdq");

            b.Property<Boolean>("DownloadablePdf");

            b.Property<String>("OrderByKey");

            b.Property<Int32>("OrderDirection");

            b.Property<Int32>("RowLimit");

            b.Property<Int32>("TileId");

            b.Property<Boolean>("UniformFont");

            b.HasKey("Id");

            b.HasIndex("TileId")
                .IsUnique();

            b.ToTable("TableTiles");
        });

        // The Tile is the hub. It belongs to a dashboard, may use a datasource, and owns at most
        // one settings row of each chart type.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32>("DashboardId");

            b.Property<Int32?>("DatasourceId");

            b.Property<Int32>("H");

            b.Property<Int32>("Level");

            b.Property<String>("Name");

            // ReadingMode is required on every tile, while Type may be null.
            b.Property<String>("ReadingMode")
                .IsRequired();

            b.Property<String>("SelectedXType");

            b.Property<String>("Type");

            b.Property<Int32>("W");

            b.Property<Int32>("X");

            b.Property<Int32>("Y");

            b.HasKey("Id");

            b.HasIndex("DashboardId");

            b.HasIndex("DatasourceId");

            b.ToTable("Tiles");
        });

        // Users are stored in AspNetUsers. Beyond the Identity columns, they add DisplayName,
        // Domain, Sid, Timezone, Language, UnitSystem and DataEncoderOptions.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int32>("AccessFailedCount");

            // Compared on update, just as on Role, so concurrent edits of one user fail instead of
            // silently overwriting.
            b.Property<String>("ConcurrencyStamp")
                .IsConcurrencyToken();

            b.Property<String>("DataEncoderOptions");

            b.Property<String>("DisplayName");

            b.Property<String>("Domain");

            b.Property<String>("Email")
                .HasMaxLength(256);

            b.Property<Boolean>("EmailConfirmed");

            b.Property<String>("Language")
                .IsRequired();

            b.Property<Boolean>("LockoutEnabled");

            b.Property<DateTimeOffset?>("LockoutEnd");

            b.Property<String>("NormalizedEmail")
                .HasMaxLength(256);

            b.Property<String>("NormalizedUserName")
                .HasMaxLength(256);

            b.Property<String>("PasswordHash");

            b.Property<String>("PhoneNumber");

            b.Property<Boolean>("PhoneNumberConfirmed");

            b.Property<String>("SecurityStamp");

            b.Property<String>("Sid");

            b.Property<String>("Timezone");

            b.Property<Boolean>("TwoFactorEnabled");

            b.Property<String>("UnitSystem")
                .IsRequired();

            b.Property<String>("UserName")
                .HasMaxLength(256);

            b.HasKey("Id");

            // This email index is not unique, so two users may share the same normalized email.
            b.HasIndex("NormalizedEmail")
                .HasName("EmailIndex");

            // The user-name index is unique, so normalized user names cannot repeat.
            b.HasIndex("NormalizedUserName")
                .IsUnique()
                .HasName("UserNameIndex");

            b.ToTable("AspNetUsers");
        });

        // The join between users and roles. The composite key (UserId, RoleId) allows each pairing
        // only once.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
        {
            b.Property<Int32>("UserId");

            b.Property<Int32>("RoleId");

            b.HasKey("UserId", "RoleId");

            b.HasIndex("RoleId");

            b.ToTable("AspNetUserRoles");
        });

        // A work shift definition. Duration and StartTime are 64-bit integers, and NumberShifts is
        // a required integer.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b =>
        {
            b.Property<Int32>("Id")
                .ValueGeneratedOnAdd();

            b.Property<Int64>("Duration");

            b.Property<String>("Name");

            b.Property<Int32>("NumberShifts");

            b.Property<Int64>("StartTime");

            b.HasKey("Id");

            b.ToTable("WorkShifts");
        });

        // Declares RoleClaim as a subtype stored in the base claim table. It adds an index on
        // RoleId and its own discriminator value.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
        {
            b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

            b.HasIndex("RoleId");

            b.HasDiscriminator().HasValue("RoleClaim");
        });

        // The same subtype pattern for UserClaim, stored in AspNetUserClaims with discriminator
        // value "UserClaim".
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
        {
            b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

            b.HasIndex("UserId");

            b.HasDiscriminator().HasValue("UserClaim");
        });

        // The second pass begins here. Each Entity call reopens a builder from the first pass and
        // adds only relationships. Deleting a user removes that user's external logins.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.User")
                .WithMany()
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Tokens are removed along with their user.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.User")
                .WithMany()
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // All three axis owners cascade. An axis is deleted when whichever chart it belongs to is
        // deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
        {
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

        // One-to-one: the type name in HasForeignKey marks BarchartTile as the dependent side
        // holding TileId. Deleting the Tile deletes its bar-chart settings.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                .WithOne("Barchart")
                .HasForeignKey("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                .WithOne("Bulletchart")
                .HasForeignKey("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Self-reference: deleting a color deletes its Shades, and through them any further nested
        // shades.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Color")
                .WithMany("Shades")
                .HasForeignKey("ParentId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Deleting a folder cascades to its dashboards, and from there on to their tiles,
        // settings, states and filters. For example, removing one folder with two dashboards of
        // three tiles each also deletes those six tiles.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                .WithMany("Dashboards")
                .HasForeignKey("ParentId")
                .OnDelete(DeleteBehavior.Cascade);

            // SetNull: deleting a work shift keeps the dashboards and clears their WorkShiftId.
            b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                .WithMany()
                .HasForeignKey("WorkShiftId")
                .OnDelete(DeleteBehavior.SetNull);
        });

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

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                .WithMany()
                .HasForeignKey("DashboardId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Deleting a connection deletes every datasource on it, and with them their columns, event
        // definitions, permissions and PDC links.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                .WithMany("Datasources")
                .HasForeignKey("ConnectionId")
                .OnDelete(DeleteBehavior.Cascade);

            // SetNull: removing a referenced datasource keeps the datasources that pointed to it
            // and clears their ReferenceDatasourceId.
            b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                .WithMany()
                .HasForeignKey("ReferenceDatasourceId")
                .OnDelete(DeleteBehavior.SetNull);
        });

        // Datasource columns cascade with their datasource. The navigation on Datasource is named
        // Columns.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                .WithMany("Columns")
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // A join row disappears when either its datasource or its PDC configuration is deleted.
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

        // The permission rows have no navigation back to Datasource or Role. Only the Datasource
        // side exposes the RolePermissions collection.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Datasource")
                .WithMany("RolePermissions")
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.Role")
                .WithMany()
                .HasForeignKey("RoleId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Datasource")
                .WithMany("UserPermissions")
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.User")
                .WithMany()
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                .WithMany("EventDefs")
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Event types go away with their tile.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                .WithMany("EventTypes")
                .HasForeignKey("TileId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Every filter owner cascades, so a filter is deleted as soon as any one of its parents
        // is: the dashboard, the dashboard state, the datasource, a parent filter or the tile.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                .WithMany("Filters")
                .HasForeignKey("DashboardId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.DashboardState", "DashboardState")
                .WithMany("Filters")
                .HasForeignKey("DashboardStateId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                .WithMany()
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.Cascade);

            // SetNull for both event links: deleting an EventDef leaves the filter in place with a
            // null EndEventId or StartEventId.
            b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                .WithMany()
                .HasForeignKey("EndEventId")
                .OnDelete(DeleteBehavior.SetNull);

            // Self-reference: deleting a filter deletes its SubFilters recursively.
            b.HasOne("beldaLor.Domain.OldEntities.Filter")
                .WithMany("SubFilters")
                .HasForeignKey("ParentId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                .WithMany()
                .HasForeignKey("StartEventId")
                .OnDelete(DeleteBehavior.SetNull);

            // A tile's own filters are exposed as LocalFilters and are deleted with the tile.
            b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                .WithMany("LocalFilters")
                .HasForeignKey("TileId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Deleting a folder deletes its Children folders, which in turn cascade to their own
        // children.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                .WithMany("Children")
                .HasForeignKey("ParentId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Folder")
                .WithMany("RolePermissions")
                .HasForeignKey("FolderId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.Role")
                .WithMany()
                .HasForeignKey("RoleId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Folder")
                .WithMany("UserPermissions")
                .HasForeignKey("FolderId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.User")
                .WithMany()
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                .WithOne("Gauge")
                .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // Grid settings are one-to-one with a Tile and are deleted with it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                .WithOne("Grid")
                .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // GridTileItem rows are removed with their grid through the Items collection.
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

        // Each nullable key on Series gets its own relationship. Only the keys configured with
        // WithOne, backed by the unique indexes above, are one-to-one. The rest let one chart hold
        // many series.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                .WithMany("AggregatedSeries")
                .HasForeignKey("BarchartId")
                .OnDelete(DeleteBehavior.Cascade);

            // One-to-one: a bullet chart has a single AggregatedSeries, and deleting the bullet
            // chart deletes it.
            b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                .WithOne("AggregatedSeries")
                .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                .OnDelete(DeleteBehavior.Cascade);

            // A BarchartTile owns many series through BarchartId, but only one through
            // CategorizedBarchartId. The two keys are separate, so one series row can fill either
            // role.
            b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                .WithOne("CategorySeries")
                .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                .OnDelete(DeleteBehavior.Cascade);

            // No OnDelete is configured here, unlike the other Series relationships, so this link
            // does not carry the explicit Cascade the rest declare.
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

            // Heatmaps and line charts keep extra LegendSeries collections, separate from their
            // main series links.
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

            // Reference series are a third collection on LinechartTile, next to Series and
            // LegendSeries, and they are deleted with the chart.
            b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                .WithMany("ReferenceSeries")
                .HasForeignKey("ReferencedLinechartId")
                .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                .WithMany("Series")
                .HasForeignKey("ScatterchartId")
                .OnDelete(DeleteBehavior.Cascade);

            // A table tile's series are exposed as Columns and are deleted with the table.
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

        // Deleting a dashboard deletes its tiles, and through them each tile's chart settings,
        // series, axes, event types and local filters.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                .WithMany("Tiles")
                .HasForeignKey("DashboardId")
                .OnDelete(DeleteBehavior.Cascade);

            // SetNull: deleting a datasource keeps the tiles that used it and clears their
            // DatasourceId. Filters on that datasource are deleted instead.
            b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                .WithMany()
                .HasForeignKey("DatasourceId")
                .OnDelete(DeleteBehavior.SetNull);
        });

        // Deleting either a role or a user removes the matching join rows, so no membership
        // survives either side.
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

        // Role claims are deleted with their role. The Role side exposes them as Claims.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.Role")
                .WithMany("Claims")
                .HasForeignKey("RoleId")
                .OnDelete(DeleteBehavior.Cascade);
        });

        // User claims are deleted with their user. This is the last relationship in the target
        // model.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
        {
            b.HasOne("beldaLor.Domain.OldEntities.User")
                .WithMany("Claims")
                .HasForeignKey("UserId")
                .OnDelete(DeleteBehavior.Cascade);
        });
    }
}
