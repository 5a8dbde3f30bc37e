/*
 * Rewrites the AxisKey of each Series row that belongs to a line chart as a reference series: Up
 * puts "ref:" in front of the key, and Down cuts those four characters off again. The migrations
 * tool runs Up when it applies this step and Down when it reverts it. Both run raw SQL against the
 * Series table and use no entity classes. BuildTargetModel records the full model of
 * OldBeldaLorDbContext as it stands after this step. That model is the tables, keys, indexes and
 * delete rules of the dashboard, chart, datasource, folder and identity entities, and neither SQL
 * method reads it.
 */
using System;
using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations;

/// <summary>
/// Ties this migration to OldBeldaLorDbContext. The migrations tool runs it only against that
/// context, and the snapshot in BuildTargetModel describes that context's model.
/// </summary>
[DbContext(typeof (OldBeldaLorDbContext))]
[Migration("20201203094805_UpdatedReferenceSeriesAxisKeys")]
public class UpdatedReferenceSeriesAxisKeys : Migration {

    /// <summary>
    /// Adds the prefix only to rows whose ReferencedLinechartId is set, so series of other charts
    /// keep their keys. The CTE computes the new key per Id, and the correlated subquery writes it
    /// back. Example: a reference series with AxisKey "y2" becomes "ref:y2". A NULL AxisKey stays
    /// NULL, because concatenating with NULL yields NULL in SQL. Running the statement again would
    /// add a second prefix ("ref:ref:y2"). The step relies on the migrations history recording that
    /// it has been applied, so it runs once per database.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder) {
        // The outer where repeats the CTE filter. For any Id missing from AxisKeys, the correlated
        // subquery returns NULL, so without that filter every other Series row would have its
        // AxisKey set to NULL. The SQL text goes to the database unchanged, so it needs a provider
        // that reads || as string concatenation and supports a with clause before update.
        migrationBuilder.Sql(@"
                with AxisKeys as (
                    select s.Id,
                           'ref:' || s.AxisKey AxisKey
                      from Series s
                     where s.ReferencedLinechartId is not null
                )
                update Series
                   set AxisKey = (select AxisKey from AxisKeys where AxisKeys.Id = Series.Id)
                 where ReferencedLinechartId is not null
            ");
    }

    /// <summary>
    /// Undoes Up by keeping AxisKey from its fifth character on. SQL substr counts from 1, so
    /// exactly the four characters of "ref:" are dropped: "ref:y2" becomes "y2". The cut is made
    /// without checking what the first four characters are. It therefore counts on each row with a
    /// ReferencedLinechartId still carrying the prefix that Up wrote. A key of four characters or
    /// fewer comes back empty.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder) {
        // Has the same CTE plus correlated update as Up, with the same outer filter so that rows
        // without a referenced line chart are left alone rather than nulled. A NULL key stays
        // NULL, since substr of NULL is NULL.
        migrationBuilder.Sql(@"
                with AxisKeys as (
                    select s.Id,
                           substr(s.AxisKey, 5) AxisKey
                      from Series s
                     where s.ReferencedLinechartId is not null
                )
                update Series
                   set AxisKey = (select AxisKey from AxisKeys where AxisKeys.Id = Series.Id)
                 where ReferencedLinechartId is not null
            ");
    }

    /// <summary>
    /// Describes the model of OldBeldaLorDbContext after this migration, with every entity named by
    /// a string rather than by a CLR type. The work falls into two passes. The first pass declares
    /// each entity's columns, key, indexes and table. The second pass, which starts at the second
    /// IdentityUserLogin&lt;int&gt; block, adds the relationships and their delete behaviours. As a
    /// result, each relationship refers to an entity already declared above it, and an entity can
    /// appear twice, once per pass.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder) {
        // The ProductVersion annotation stores the version string of the EF Core build that
        // produced this model. It is metadata only and adds nothing to the schema.
        modelBuilder
            .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

        // Makes IdentityRoleClaim<int> the root of a table-per-hierarchy mapping on
        // AspNetRoleClaims. RoleClaim, declared further down, derives from it and shares the same
        // table, and each row's Discriminator value says which of the two types it holds.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>",
            b => {
                // The key is generated by the database on insert, so new rows are added without an
                // Id and read it back afterwards. Most entities below follow the same pattern.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // Required because every row of the hierarchy must name its type. Base rows store
                // "IdentityRoleClaim<int>" and derived rows store "RoleClaim", as set by the two
                // HasValue calls.
                b.Property<string>("Discriminator")
                    .IsRequired();

                // No index or relationship is declared for RoleId on the base type. Both are added
                // on the derived RoleClaim entity further down.
                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

        // Uses the same table-per-hierarchy layout as the role claims, here on AspNetUserClaims,
        // with UserClaim as the derived type and UserId as the owner column.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>",
            b => {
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

        // The key is the pair (LoginProvider, ProviderKey), so one external login can map to only
        // one row. UserId is outside the key and gets its own index for lookups by user.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>",
            b => {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                b.HasKey("LoginProvider", "ProviderKey");

                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

        // UserId leads the three-column key, so the key already serves lookups by user. For that
        // reason no separate UserId index appears here, unlike the login table above.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>",
            b => {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

        // An Axis points at its chart through four nullable foreign keys, one per chart table:
        // bar, heatmap, line and scatter. Each key has its own index, and the relationship pass
        // makes each cascade from its chart.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis",
            b => {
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

                // The scale and colour bounds are nullable. Only the two bool flags next to them
                // are non-null columns.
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

        // BarchartTile is the first of several per-chart tables hanging off a Tile. The unique
        // index on TileId turns the relationship declared later into one-to-one, so a Tile has at
        // most one BarchartTile row.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile",
            b => {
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

                // Because the index is unique, inserting a second BarchartTile for the same TileId
                // fails in the database. The same holds for every chart table below that uses this
                // pattern.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

        // Here Min and Max are nullable doubles, whereas GaugeTile below declares them as
        // non-null.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile",
            b => {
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

                // Uses a unique TileId index, as with the other per-chart tables, which keeps this
                // to one row per Tile.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BulletchartTiles");
            });

        // No foreign key in this model points to Colors or out of it, so its rows are not removed
        // by any cascade.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Color",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Base");

                b.Property<int>("Position");

                b.HasKey("Id");

                b.ToTable("Colors");
            });

        // A Dashboard sits in a Folder through ParentId and may name a WorkShift. The relationship
        // pass gives these two links different delete rules: cascade for the folder and set-null
        // for the work shift.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard",
            b => {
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

        // Holds per-user settings for a dashboard. Both foreign keys are required and cascade.
        // Nothing unique covers the (DashboardId, UserId) pair, so the schema allows several rows
        // for the same user and dashboard.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                // AutoRefreshSeconds is nullable even though AutoRefresh is not, so a row can have
                // the flag without a seconds value.
                b.Property<int?>("AutoRefreshSeconds");

                b.Property<int>("DashboardId");

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("UserId");

                b.ToTable("DashboardSettings");
            });

        // A Datasource requires a DatasourceConnection through ConnectionId. It may also point to
        // another Datasource through ReferenceDatasourceId, a self-reference that is set to NULL
        // when the referenced datasource is deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource",
            b => {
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

                // HasColumnName maps the property StoredDatPassword onto the column DatPassword.
                // Renaming the property must keep this call, or the model would expect a new
                // column.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                // Type is a required string, so inserts with a null Type are rejected by the
                // column's NOT NULL constraint.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

        // A datasource has many DatasourceColumn rows through DatasourceId. Nothing unique covers
        // Key within a datasource, so the schema alone allows repeated keys.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn",
            b => {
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

        // Method and Type are the only required strings on a connection. Port is a non-null int,
        // and the remaining settings may be NULL.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection",
            b => {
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

                // The property StoredPassword is stored in a column named Password, the same
                // property-to-column renaming as on Datasource.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificate");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

        // This join table links Datasource and PdcConfiguration and has its own surrogate Id. No
        // unique index covers the pair, so the same link can be stored twice. Deleting either side
        // cascades to the join row.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<int>("PdcConfigurationId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("PdcConfigurationId");

                b.ToTable("DatasourcePdcConfiguration");
            });

        // The Access string is required. Both foreign keys cascade, so deleting the datasource or
        // the role removes the permission row. The relationship pass gives this entity no
        // navigation of its own, only the inverse collection RolePermissions on Datasource.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission",
            b => {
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

        // This is the per-user counterpart of the role permission table. It has the same required
        // Access column and the same cascades, with User in place of Role.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission",
            b => {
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

        // An EventDef belongs to one datasource. Filter refers to EventDefs through StartEventId
        // and EndEventId, and those links are set to NULL, not cascaded, when the event definition
        // is deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef",
            b => {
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

        // EventType rows hang off a Tile, many per tile, and cascade with it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId");

                b.ToTable("EventTypes");
            });

        // Every owner column of a Filter is nullable: DashboardId, DatasourceId, TileId and
        // ParentId. So a filter can sit on a dashboard, on a tile, or inside another filter. Each
        // of these, plus the two event keys, gets an index.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool?>("BoolValue");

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

                // Operator is the only string column in Filter marked required. Every other filter
                // column besides the key and IsRelative may be NULL.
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

        // Folders form a tree through the nullable ParentId, and root folders keep it NULL. The
        // relationship pass makes this self-reference cascade, so deleting a folder removes its
        // whole subtree and, through Dashboard.ParentId, the dashboards in it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ImagePath");

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Folders");
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Access")
                    .IsRequired();

                b.Property<int>("FolderId");

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.HasIndex("FolderId");

                b.HasIndex("RoleId");

                // The table name here is singular (FolderRolePermission), unlike
                // DatasourceRolePermissions, and raw SQL must use it exactly as written.
                b.ToTable("FolderRolePermission");
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission",
            b => {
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

        // Unlike BulletchartTile, Min and Max are non-null doubles here, so every gauge row stores
        // both bounds.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile",
            b => {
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

        // The table name is singular (GridTile). QdrTimeMode is a nullable bool, so it holds three
        // states: true, false or NULL.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile",
            b => {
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

        // Items belong to a GridTile through the nullable GridId and cascade when the grid is
        // deleted. The layout columns are non-null ints.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem",
            b => {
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

        // A HeatmapTile is one-to-one with Tile. It is also the principal of two one-to-one Series
        // links, Series and LegendSeries, each backed by a unique index on the Series side.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile",
            b => {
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

        // The histogram's range bounds, count and step are all nullable. RangeAuto is the non-null
        // flag that sits beside them.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile",
            b => {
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

        // LinechartTile is the target of three Series links: Series (many, through LinechartId),
        // LegendSeries (one, through LegendedLinechartId) and ReferenceSeries (many, through
        // ReferencedLinechartId). The rows behind ReferenceSeries are the ones Up and Down
        // rewrite.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile",
            b => {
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

        // PdcConfiguration has no foreign keys of its own. It is reached only through the
        // DatasourcePdcConfiguration join rows, which cascade away when it is deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Comment");

                b.Property<string>("LstPath");

                b.Property<string>("Name");

                b.Property<string>("PdoPath");

                b.HasKey("Id");

                b.ToTable("PdcConfigurations");
            });

        // A PiechartTile is one-to-one with Tile, like the other chart tables. Series link to it
        // both as AggregatedSeries and as CategorySeries, each one-to-one.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile",
            b => {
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

        // Roles map onto AspNetRoles and add Description, DisplayName, Domain and Sid to the
        // standard identity columns.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Role",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // As a concurrency token, the stamp read with the row is added to the WHERE clause
                // of EF's UPDATE and DELETE. If another write has changed it, no row matches and
                // EF throws DbUpdateConcurrencyException.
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

                // The unique RoleNameIndex makes a second role with the same NormalizedName fail
                // on insert. Name itself carries no index.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

        // A ScatterchartTile is one-to-one with Tile and has many Series and Axes. XAxisKey is a
        // plain string with no foreign key behind it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile",
            b => {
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

        // Series is the table the SQL above edits. It carries sixteen nullable foreign keys, one
        // for each way a series can attach to a chart or table, and only Type is required among
        // its other columns.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Series",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                // AxisKey is a plain nullable string with no index or foreign key. Up and Down
                // change it as text, and nothing in the schema checks that it matches an Axis.Key.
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

                // This column selects the rows that Up and Down rewrite: a non-null value marks a
                // series as a reference series of that line chart.
                b.Property<int?>("ReferencedLinechartId");

                b.Property<int?>("ScatterchartId");

                b.Property<int?>("TableId");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<string>("XType");

                b.Property<string>("XTypes");

                b.HasKey("Id");

                // A foreign key gets a unique index when its relationship is one-to-one (WithOne)
                // and a plain one when it is one-to-many. For example, BulletchartId is unique, so
                // a bullet chart has at most one Series through it, while BarchartId allows many.
                b.HasIndex("BarchartId");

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

                // This index is not unique, so a line chart can have many reference series, and Up
                // prefixes each of them.
                b.HasIndex("ReferencedLinechartId");

                b.HasIndex("ScatterchartId");

                b.HasIndex("TableId");

                b.ToTable("Series");
            });

        // Series rows with a TableId serve as this table tile's Columns. RowLimit and
        // OrderDirection are non-null ints, while OrderByKey is a nullable string.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile",
            b => {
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

        // A Tile requires a Dashboard and may have a Datasource. Following the declared cascades,
        // deleting a dashboard deletes its tiles, then their per-chart rows, then those rows' axes
        // and series. Deleting a datasource only clears DatasourceId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<int>("Level");

                b.Property<string>("Name");

                // ReadingMode is required. Type is nullable, even though Datasource and Series
                // both require their Type columns.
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

        // Users map onto AspNetUsers and add DataEncoderOptions, DisplayName, Domain, Sid,
        // Timezone, Language and UnitSystem to the identity columns. Of these, only Language and
        // UnitSystem are required.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.User",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AccessFailedCount");

                // Works the same way as Role.ConcurrencyStamp: a changed stamp makes EF's UPDATE
                // or DELETE match no row and raise a concurrency exception.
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

                // EmailIndex is not unique, so two users may share a normalized email at the
                // schema level. UserNameIndex below is unique, so user names may not.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

        // The composite key (UserId, RoleId) stores each user-role pair once. Because UserId leads
        // that key, only RoleId needs the extra index.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole",
            b => {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

        // WorkShift has no foreign keys. Duration and StartTime are non-null longs. Dashboards
        // refer to it, and deleting a shift sets their WorkShiftId to NULL.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift",
            b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<long>("Duration");

                b.Property<string>("Name");

                b.Property<int>("NumberShifts");

                b.Property<long>("StartTime");

                b.HasKey("Id");

                b.ToTable("WorkShifts");
            });

        // RoleClaim has no table of its own. Its rows live in AspNetRoleClaims and carry
        // "RoleClaim" in Discriminator. The RoleId index is declared here and not on the base
        // type.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim",
            b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator()
                    .HasValue("RoleClaim");
            });

        // UserClaim mirrors RoleClaim: it shares AspNetUserClaims with its base type, is marked by
        // "UserClaim", and indexes UserId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim",
            b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator()
                    .HasValue("UserClaim");
            });

        // The relationship pass starts here. Logins point to User with no navigation on either
        // side, and deleting a user deletes its logins.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // Tokens cascade with their user, the same as logins.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // Each of the four chart links cascades, so deleting any chart tile removes the axes that
        // point to it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("Axes")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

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

        // For a one-to-one link, HasForeignKey names the dependent type, BarchartTile, so EF knows
        // which side holds TileId. Deleting the Tile deletes its BarchartTile.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Barchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The same one-to-one cascade from Tile applies to BulletchartTile, with the foreign key
        // on the chart side.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Bulletchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull keeps the dashboards when a work shift is deleted and only clears their
                // WorkShiftId. WithMany() gives WorkShift no collection of dashboards.
                b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting",
            b => {
                // Removing either a dashboard or a user deletes the matching setting rows.
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                    .WithMany("DashboardSettings")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This is a self-reference with no inverse collection. Deleting a datasource
                // clears ReferenceDatasourceId on datasources that used it as a reference, instead
                // of deleting them.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                    .WithMany()
                    .HasForeignKey("ReferenceDatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn",
            b => {
                // Columns cascade with their datasource.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("Columns")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("DatasourcePdcConfigurations")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // PdcConfiguration has no inverse collection. Deleting one still removes its join
                // rows through this cascade.
                b.HasOne("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission",
            b => {
                // Only the Datasource side has a collection (RolePermissions). The permission
                // itself holds no navigation back.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource")
                    .WithMany("RolePermissions")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Roles have no collection of datasource permissions, but deleting a role still
                // removes them.
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission",
            b => {
                // This is the user counterpart: deleting the datasource removes its
                // UserPermissions rows.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource")
                    .WithMany("UserPermissions")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Deleting a user removes that user's datasource permissions.
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef",
            b => {
                // Event definitions are deleted with their datasource. Filters that used them as
                // start or end events then have those keys set to NULL by the rules below.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType",
            b => {
                // Event types are deleted with their tile.
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("EventTypes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter",
            b => {
                // A filter has six relationships. The four owners (dashboard, datasource, parent
                // filter, tile) cascade, and the two event links are set to NULL.
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // EndEvent and StartEvent both point to EventDef with no inverse collection, so
                // the two keys on one filter may name the same event definition.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // This self-reference has no navigation to the parent, only SubFilters on it.
                // Deleting a filter deletes its sub-filters, and theirs in turn.
                b.HasOne("beldaLor.Domain.OldEntities.Filter")
                    .WithMany("SubFilters")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Tile-level filters appear on the tile as LocalFilters and are deleted with it.
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder",
            b => {
                // Children is the inverse of Parent. Deleting a folder cascades down through every
                // level of Children.
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission",
            b => {
                // Folder permissions mirror the datasource ones: they are removed when either the
                // folder or the role is deleted.
                b.HasOne("beldaLor.Domain.OldEntities.Folder")
                    .WithMany("RolePermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany()
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission",
            b => {
                // Folder user permissions are removed when either the folder or the user is
                // deleted.
                b.HasOne("beldaLor.Domain.OldEntities.Folder")
                    .WithMany("UserPermissions")
                    .HasForeignKey("FolderId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The gauge row is one-to-one with Tile and cascades from it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The grid row is one-to-one with Tile and cascades from it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Grid")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem",
            b => {
                // Grid items cascade with their grid.
                b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                    .WithMany("Items")
                    .HasForeignKey("GridId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The heatmap row is one-to-one with Tile and cascades from it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Heatmap")
                    .HasForeignKey("beldaLor.Domain.OldEntities.HeatmapTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The histogram row is one-to-one with Tile and cascades from it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Histogram")
                    .HasForeignKey("beldaLor.Domain.OldEntities.HistogramTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The line chart row is one-to-one with Tile. Its delete cascades further to its axes and
        // to all three of its Series links.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Linechart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.LinechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The pie chart row is one-to-one with Tile and cascades from it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Piechart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.PiechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The scatter chart row is one-to-one with Tile and cascades from it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Scatterchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.ScatterchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.Series",
            b => {
                // Every one-to-many link from Series uses WithMany with a named collection. The
                // one-to-one links below use WithOne together with HasForeignKey on Series, and
                // each of those matches a unique index declared on the Series table.
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // HasForeignKey names Series as the dependent, so BulletchartId on Series holds
                // the link. Its unique index limits each bullet chart to one aggregated series.
                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A bar chart has one CategorySeries through CategorizedBarchartId (one-to-one)
                // and many AggregatedSeries through BarchartId.
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This is the only Series relationship without an explicit delete behaviour, and
                // it has no inverse collection. The convention default for an optional foreign key
                // therefore applies.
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

                // Grid series are one-to-many and cascade with the grid.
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

                // The legend series of a heatmap is one-to-one, separate from its main Series link
                // declared just above.
                b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                    .WithOne("LegendSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedHeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "LegendedLinechart")
                    .WithOne("LegendSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // The ordinary series of a line chart are one-to-many, through LinechartId.
                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                    .WithMany("Series")
                    .HasForeignKey("LinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "Piechart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "PiechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This is the link behind Up and Down. A line chart's ReferenceSeries are the
                // Series rows with ReferencedLinechartId set, and deleting the line chart deletes
                // them along with their prefixed keys.
                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                    .WithMany("ReferenceSeries")
                    .HasForeignKey("ReferencedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                    .WithMany("Series")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A TableTile's Columns are Series rows, deleted together with the table tile.
                b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile",
            b => {
                // The table tile is one-to-one with Tile and cascades from it.
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile",
            b => {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Deleting a datasource keeps its tiles and only clears DatasourceId. Deleting
                // their dashboard, by contrast, removes them.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole",
            b => {
                // User-role rows cascade from both sides, and both Role and User expose them as
                // UserRoles.
                b.HasOne("beldaLor.Domain.OldEntities.Role", "Role")
                    .WithMany("UserRoles")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                    .WithMany("UserRoles")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim",
            b => {
                // Role claims reach their role through the derived RoleClaim type, appear as
                // Claims on Role, and are deleted with it.
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim",
            b => {
                // User claims appear as Claims on User and are deleted with the user.
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
    }
}
