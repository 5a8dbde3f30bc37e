/*
 * Sets up an Entity Framework Core migration for a SQLite database that adds an EventDefs table
 * and gives each Filters row optional start and end links to it. Up first creates the chart,
 * dashboard-setting and datasource-column tables and adds the many columns the target model holds.
 * It then adds the two Filters link columns, creates EventDefs and indexes the new columns, and
 * adds the foreign keys last, because each key needs both its column and its principal table. Down
 * drops the Filters foreign keys, then the EventDefs table, then the Filters indexes and columns.
 * BuildTargetModel describes, with entity names given as strings, the whole model once Up has run,
 * including keys, indexes and delete behaviors.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Infrastructure;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to OldBeldaLorDbContext, so EF Core applies it
    /// only for that context. The Migration attribute supplies the ID that fixes its place in the
    /// ordered sequence (IDs are compared as strings) and that is written to the migrations history
    /// table once Up succeeds.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20190603151547_EventDefs")]
    public class EventDefs : Migration
    {
        /// <summary>
        /// EF Core calls this when the database's history lacks this migration's ID. The operations
        /// become SQLite statements that run in the order they are added, so each step may only
        /// reference tables and columns that already exist or that an earlier step created. The
        /// event part at the end follows that rule: the Filters columns come first, then the
        /// EventDefs table and the two indexes, and the foreign keys last.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On a new database: the tables and columns that this migration's target model holds
            // and no earlier Up creates (their own migrations are not part of this history) are
            // created first.
            migrationBuilder.CreateTable(
                name: "BarchartTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    Aggregator = table.Column<string>(type: "TEXT", nullable: true),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    CategoryLimit = table.Column<int>(type: "INTEGER", nullable: true),
                    DisplayMode = table.Column<int>(type: "INTEGER", nullable: false),
                    LegendInTiledMode = table.Column<bool>(type: "INTEGER", nullable: false),
                    PercentageMode = table.Column<bool>(type: "INTEGER", nullable: false),
                    ShowOthers = table.Column<bool>(type: "INTEGER", nullable: false),
                    SortMode = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // With the Sqlite:Autoincrement annotation the Id key becomes INTEGER PRIMARY
                    // KEY AUTOINCREMENT, so new rows get increasing ids and an id freed by a
                    // deletion is not handed out again.
                    table.PrimaryKey("PK_BarchartTiles", x => x.Id);
                    // TileId references Tiles.Id, so Tiles must already exist when this runs. With
                    // cascade, deleting a Tiles row makes the database delete the BarchartTiles
                    // row that points at it.
                    table.ForeignKey(
                        name: "FK_BarchartTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The unique index turns the link into one-to-one, which is the WithOne("Barchart")
            // relationship in the target model. If a row with TileId 7 exists, inserting a second
            // BarchartTiles row with TileId 7 fails with a constraint error.
            migrationBuilder.CreateIndex(
                name: "IX_BarchartTiles_TileId",
                table: "BarchartTiles",
                column: "TileId",
                unique: true);

            // BulletchartTiles uses the same layout as BarchartTiles: its own autoincrement Id
            // plus a TileId link to one tile. Max and Min are nullable REAL, so bounds may be
            // absent, while each bool flag is a required INTEGER holding 0 or 1.
            migrationBuilder.CreateTable(
                name: "BulletchartTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    LegendInTiledMode = table.Column<bool>(type: "INTEGER", nullable: false),
                    Max = table.Column<double>(type: "REAL", nullable: true),
                    Min = table.Column<double>(type: "REAL", nullable: true),
                    MostRecentValue = table.Column<bool>(type: "INTEGER", nullable: false),
                    ScaleAuto = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BulletchartTiles", x => x.Id);
                    // Deleting a tile also removes its bullet chart row.
                    table.ForeignKey(
                        name: "FK_BulletchartTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unique, so each tile has at most one BulletchartTiles row, matching
            // WithOne("Bulletchart") in the target model.
            migrationBuilder.CreateIndex(
                name: "IX_BulletchartTiles_TileId",
                table: "BulletchartTiles",
                column: "TileId",
                unique: true);

            // DashboardSettings joins one user to one dashboard with refresh values.
            // AutoRefreshSeconds is nullable, so a row can have AutoRefresh stored without an
            // interval.
            migrationBuilder.CreateTable(
                name: "DashboardSettings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DashboardId = table.Column<int>(type: "INTEGER", nullable: false),
                    UserId = table.Column<int>(type: "INTEGER", nullable: false),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    AutoRefreshSeconds = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the surrogate Id, not the (DashboardId, UserId) pair, so the key
                    // alone does not stop two rows for the same pair.
                    table.PrimaryKey("PK_DashboardSettings", x => x.Id);
                    // Deleting a user deletes all of that user's DashboardSettings rows.
                    // AspNetUsers must exist before this reference can be created.
                    table.ForeignKey(
                        name: "FK_DashboardSettings_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // This is the second cascade path: deleting a dashboard deletes its settings
                    // rows for every user, so a row goes when either parent goes.
                    table.ForeignKey(
                        name: "FK_DashboardSettings_Dashboards_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "Dashboards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The non-unique index speeds finding every setting of one dashboard, including the
            // lookups a cascade delete from Dashboards makes.
            migrationBuilder.CreateIndex(
                name: "IX_DashboardSettings_DashboardId",
                table: "DashboardSettings",
                column: "DashboardId");

            // Serves the same purpose for lookups and cascades coming from AspNetUsers.
            migrationBuilder.CreateIndex(
                name: "IX_DashboardSettings_UserId",
                table: "DashboardSettings",
                column: "UserId");

            // DatasourceColumns stores per-column settings of one datasource. DecimalPlaces and
            // Unit are optional, Hidden is a required 0 or 1 flag, and Key and Name are nullable
            // text.
            migrationBuilder.CreateTable(
                name: "DatasourceColumns",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DatasourceId = table.Column<int>(type: "INTEGER", nullable: false),
                    DecimalPlaces = table.Column<int>(type: "INTEGER", nullable: true),
                    Hidden = table.Column<bool>(type: "INTEGER", nullable: false),
                    Key = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Unit = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Key is a plain nullable text column, not a key, so the schema allows
                    // duplicate Key values within a datasource.
                    table.PrimaryKey("PK_DatasourceColumns", x => x.Id);
                    // Deleting a Datasources row deletes all of its column rows; the target model
                    // calls this collection Columns.
                    table.ForeignKey(
                        name: "FK_DatasourceColumns_Datasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "Datasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is non-unique because one datasource has many columns.
            migrationBuilder.CreateIndex(
                name: "IX_DatasourceColumns_DatasourceId",
                table: "DatasourceColumns",
                column: "DatasourceId");

            // HeatmapTiles follows the chart-tile pattern of an autoincrement Id, a TileId link
            // and required flags, here including ReverseColoring.
            migrationBuilder.CreateTable(
                name: "HeatmapTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    LegendInTiledMode = table.Column<bool>(type: "INTEGER", nullable: false),
                    ReverseColoring = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HeatmapTiles", x => x.Id);
                    // Deleting a tile removes its heatmap row. The target model also declares
                    // cascades from HeatmapTiles to the Axis and Series rows that refer to it.
                    table.ForeignKey(
                        name: "FK_HeatmapTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unique, so there is one heatmap row per tile.
            migrationBuilder.CreateIndex(
                name: "IX_HeatmapTiles_TileId",
                table: "HeatmapTiles",
                column: "TileId",
                unique: true);

            // A nullable text column, so existing user rows simply get NULL and no default is
            // needed.
            migrationBuilder.AddColumn<string>(
                name: "DataEncoderOptions",
                table: "AspNetUsers",
                type: "TEXT",
                nullable: true);

            // SQLite adds a NOT NULL column to a table that already has rows only when a non-NULL
            // default is given, and every existing user row receives that default. The target
            // model marks Language as required, so new rows cannot be saved with NULL.
            migrationBuilder.AddColumn<string>(
                name: "Language",
                table: "AspNetUsers",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // The same rule as Language applies: NOT NULL needs the default for existing rows, and
            // the model marks UnitSystem as required.
            migrationBuilder.AddColumn<string>(
                name: "UnitSystem",
                table: "AspNetUsers",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // Nullable link from an axis to a heatmap; an axis with NULL here belongs to no
            // heatmap. The target model treats it as a cascading foreign key with many axes per
            // heatmap.
            migrationBuilder.AddColumn<int>(
                name: "HeatmapId",
                table: "Axis",
                type: "INTEGER",
                nullable: true);

            // Booleans are stored as INTEGER, so defaultValue false writes 0 into each existing
            // connection row and lets the NOT NULL column be added.
            migrationBuilder.AddColumn<bool>(
                name: "IntegratedSecurity",
                table: "DatasourceConnections",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // The model marks Type as required, so the column is NOT NULL and existing connection
            // rows get the supplied default.
            migrationBuilder.AddColumn<string>(
                name: "Type",
                table: "DatasourceConnections",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // ConnectionId is a non-nullable int in the target model, so it is NOT NULL here, and
            // each Datasources row present before this migration receives 0. The model maps it as
            // the indexed foreign key to DatasourceConnections with cascade delete.
            migrationBuilder.AddColumn<int>(
                name: "ConnectionId",
                table: "Datasources",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // The column is named DatPassword, while the model property is StoredDatPassword;
            // HasColumnName in BuildTargetModel joins the two, so renaming only one side breaks
            // the mapping.
            migrationBuilder.AddColumn<string>(
                name: "DatPassword",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            // DatPathFrom, DatPathReplace and DatPathTo form one group: two nullable text columns
            // and a required flag that starts at 0 on existing rows.
            migrationBuilder.AddColumn<string>(
                name: "DatPathFrom",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "DatPathReplace",
                table: "Datasources",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "DatPathTo",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            // PdfPathFrom, PdfPathReplace and PdfPathTo repeat the shape of the Dat path group.
            migrationBuilder.AddColumn<string>(
                name: "PdfPathFrom",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "PdfPathReplace",
                table: "Datasources",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "PdfPathTo",
                table: "Datasources",
                type: "TEXT",
                nullable: true);

            // Nullable link from a filter to a datasource. The target model declares it with
            // cascade delete and an index, and gives Datasource no navigation back to its filters.
            migrationBuilder.AddColumn<int>(
                name: "DatasourceId",
                table: "Filters",
                type: "INTEGER",
                nullable: true);

            // Of the columns added to Filters here, all except IsRelative are nullable, so
            // existing filter rows get NULL in them.
            migrationBuilder.AddColumn<int>(
                name: "FileCount",
                table: "Filters",
                type: "INTEGER",
                nullable: true);

            // IsRelative is the only required column added to Filters, and existing rows get 0
            // through defaultValue false.
            migrationBuilder.AddColumn<bool>(
                name: "IsRelative",
                table: "Filters",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: "Key",
                table: "Filters",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Name",
                table: "Filters",
                type: "TEXT",
                nullable: true);

            // REAL is SQLite's floating-point type, which matches the double? property in the
            // model.
            migrationBuilder.AddColumn<double>(
                name: "NumMultiRangeEnd",
                table: "Filters",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "RelativeDate",
                table: "Filters",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Text",
                table: "Filters",
                type: "TEXT",
                nullable: true);

            // Nullable link from a filter to a tile, declared in the model as the tile's
            // LocalFilters collection with cascade delete. A filter with NULL here is not tied to
            // any tile.
            migrationBuilder.AddColumn<int>(
                name: "TileId",
                table: "Filters",
                type: "INTEGER",
                nullable: true);

            // Values is a single nullable TEXT column, so each filter row holds it as one string.
            migrationBuilder.AddColumn<string>(
                name: "Values",
                table: "Filters",
                type: "TEXT",
                nullable: true);

            // LegendInTiledMode is added as a required flag to GaugeTiles, HistogramTiles,
            // LinechartTiles, PiechartTiles and ScatterchartTiles, and each existing row gets 0.
            // The tables created above declare the same column directly.
            migrationBuilder.AddColumn<bool>(
                name: "LegendInTiledMode",
                table: "GaugeTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "LegendInTiledMode",
                table: "HistogramTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // RangeAuto is required and starts at 0 for existing histogram rows. RangeStart and
            // RangeEnd below are nullable, so a histogram can exist without explicit bounds.
            migrationBuilder.AddColumn<bool>(
                name: "RangeAuto",
                table: "HistogramTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<double>(
                name: "RangeEnd",
                table: "HistogramTiles",
                type: "REAL",
                nullable: true);

            migrationBuilder.AddColumn<double>(
                name: "RangeStart",
                table: "HistogramTiles",
                type: "REAL",
                nullable: true);

            // DatFileMode is a plain int in the model, so it is NOT NULL here and existing line
            // chart rows get 0.
            migrationBuilder.AddColumn<int>(
                name: "DatFileMode",
                table: "LinechartTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<bool>(
                name: "LegendInTiledMode",
                table: "LinechartTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // CategoryLimit is nullable, so a pie chart can have no stored limit. ShowOthers below
            // is required and defaults to 0.
            migrationBuilder.AddColumn<int>(
                name: "CategoryLimit",
                table: "PiechartTiles",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "LegendInTiledMode",
                table: "PiechartTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ShowOthers",
                table: "PiechartTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "LegendInTiledMode",
                table: "ScatterchartTiles",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Series gains several nullable link columns, one for each chart role a series can
            // play, and a series row leaves the roles it does not fill as NULL. The target model
            // pairs each column with a relationship and, for single-series roles, a unique index.
            migrationBuilder.AddColumn<int>(
                name: "BarchartId",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "BulletchartId",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            // CategorizedBarchartId is separate from BarchartId because the model gives a bar
            // chart many aggregated series but only one category series.
            migrationBuilder.AddColumn<int>(
                name: "CategorizedBarchartId",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "HeatmapId",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            // LegendedHeatmapId and LegendedLinechartId link a series as the legend series of a
            // heatmap or line chart; the model makes each one-to-one through a unique index.
            migrationBuilder.AddColumn<int>(
                name: "LegendedHeatmapId",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "LegendedLinechartId",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            // Ordinal is a nullable int, and the schema places no uniqueness or range rule on it.
            migrationBuilder.AddColumn<int>(
                name: "Ordinal",
                table: "Series",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "XBaseType",
                table: "Series",
                type: "TEXT",
                nullable: true);

            ( migrationBuilder ).AddColumn<int>(
                name: "EndEventId",
                table: "Filters",
                nullable: true);

            ( migrationBuilder ).AddColumn<int>(
                name: "StartEventId",
                table: "Filters",
                nullable: true);

            ( migrationBuilder ).CreateTable(
                name: "EventDefs",
                columns: table => new {
                    Id = ( table ).Column<int>(nullable: false).Annotation("Sqlite:Autoincrement", true),
                    Name = ( table ).Column<string>(nullable: true),
                    SeriesKey = ( table ).Column<string>(nullable: true),
                    SeriesName = ( table ).Column<string>(nullable: true),
                    Type = ( table ).Column<string>(nullable: false)
                },
                constraints: table => {
                    ( table ).PrimaryKey("PK_EventDefs", x => x.Id);
                });

            ( migrationBuilder ).CreateIndex(
                name: "IX_Filters_EndEventId",
                table: "Filters",
                column: "EndEventId");

            ( migrationBuilder ).CreateIndex(
                name: "IX_Filters_StartEventId",
                table: "Filters",
                column: "StartEventId");

            ( migrationBuilder ).AddForeignKey(
                name: "FK_Filters_EventDefs_EndEventId",
                table: "Filters",
                column: "EndEventId",
                principalTable: "EventDefs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            ( migrationBuilder ).AddForeignKey(
                name: "FK_Filters_EventDefs_StartEventId",
                table: "Filters",
                column: "StartEventId",
                principalTable: "EventDefs",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Drops the event links from Filters and the EventDefs table in an order that keeps
        /// references valid. Both foreign keys go before the table they point to, and the indexes
        /// go before the columns they cover. Running it discards every stored EventDef row and each
        /// filter's start and end event link.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            ( migrationBuilder ).DropForeignKey(
                name: "FK_Filters_EventDefs_EndEventId",
                table: "Filters");

            ( migrationBuilder ).DropForeignKey(
                name: "FK_Filters_EventDefs_StartEventId",
                table: "Filters");

            ( migrationBuilder ).DropTable(
                name: "EventDefs");

            ( migrationBuilder ).DropIndex(
                name: "IX_Filters_EndEventId",
                table: "Filters");

            ( migrationBuilder ).DropIndex(
                name: "IX_Filters_StartEventId",
                table: "Filters");

            ( migrationBuilder ).DropColumn(
                name: "EndEventId",
                table: "Filters");

            ( migrationBuilder ).DropColumn(
                name: "StartEventId",
                table: "Filters");
        }

        /// <summary>
        /// Describes the whole model after Up, naming entities by strings so the description does
        /// not depend on the current entity classes. EF Core exposes it as this migration's target
        /// model. It runs no SQL, so editing it changes no table by itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores a product version string as a model annotation; it does not affect any table.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.0-rtm-35687");

            // The base claim type is the root of a table-per-hierarchy mapping: AspNetRoleClaims
            // holds both base rows and the RoleClaim subtype declared further down, and the
            // required Discriminator column tells them apart.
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

                // HasValue sets the discriminator string for rows of exactly this type, while
                // RoleClaim rows carry RoleClaim, so EF Core materializes each row as the matching
                // type.
                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // User claims use the same hierarchy layout in AspNetUserClaims, with UserClaim as the
            // derived type.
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

            // Logins have no surrogate id. The pair (LoginProvider, ProviderKey) is the key, so
            // one provider key cannot be stored twice, while the UserId index lets one user hold
            // many logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                b.HasKey("LoginProvider", "ProviderKey");

                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            // Tokens are keyed by (UserId, LoginProvider, Name), so a user has at most one token
            // with a given name per provider; inserting a second one fails as a duplicate key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // Axis has three nullable owner links, HeatmapId, LinechartId and ScatterchartId, each
            // indexed. The relationships declared below tie the axis to whichever chart's id is
            // set.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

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

                b.HasIndex("HeatmapId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                b.ToTable("Axis");
            });

            // BarchartTile matches the table Up creates, column for column. TileId is required and
            // uniquely indexed, which makes this entity the dependent end of a one-to-one with
            // Tile.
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

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

            // Max and Min are double? here, matching the nullable REAL columns. GaugeTile below,
            // by contrast, has required Max and Min.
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

            // ParentId is a nullable link to a Folder, so a dashboard with NULL there sits at the
            // top level.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Dashboards");
            });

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

            // The Dat and Pdf path groups and ConnectionId added in Up appear here. ConnectionId
            // is a required int and is indexed for the relationship to DatasourceConnection.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b => {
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

                // The property StoredDatPassword is stored in column DatPassword, and the column
                // name is what Up adds.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.ToTable("Datasources");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b => {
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

            // StoredPassword maps to column Password in the same way. Type is required, which is
            // why Up adds its column as NOT NULL.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // EventDef is the entity behind the EventDefs table that Up creates last. Type is
            // required, and Name, SeriesKey and SeriesName are optional text. It has no navigation
            // back to filters, although Filter refers to it twice.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name");

                b.Property<string>("SeriesKey");

                b.Property<string>("SeriesName");

                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.ToTable("EventDefs");
            });

            // Filter has five optional references, DashboardId, DatasourceId, TileId and the two
            // event ids, each indexed. Operator is its only required string.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("DashboardId");

                b.Property<int?>("DatasourceId");

                // EndEventId and StartEventId both point to EventDefs. Two separate columns let a
                // filter name a start event and an end event independently, and either may be
                // NULL.
                b.Property<int?>("EndEventId");

                b.Property<int?>("FileCount");

                b.Property<bool>("IsRelative");

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<double?>("NumMultiRangeEnd");

                b.Property<string>("Operator")
                    .IsRequired();

                b.Property<string>("RelativeDate");

                b.Property<int?>("StartEventId");

                b.Property<string>("Text");

                b.Property<int?>("TileId");

                b.Property<string>("Values");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.HasIndex("EndEventId");

                b.HasIndex("StartEventId");

                b.HasIndex("TileId");

                b.ToTable("Filters");
            });

            // Folder refers to itself through ParentId, forming a tree whose root folders have
            // NULL there.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Folders");
            });

            // Unlike BulletchartTile, Max and Min are non-nullable doubles, so every gauge row
            // must store both bounds.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b => {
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool>("ReverseColoring");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("HeatmapTiles");
            });

            // CategoryMode is a string, and RangeCount, RangeStep, RangeStart and RangeEnd are
            // nullable, so each range value may be left unset while RangeAuto is always stored.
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

            // DatFileMode is a required int, matching the NOT NULL column that Up adds with
            // default 0.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<int>("DatFileMode");

                b.Property<bool>("LegendInTiledMode");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("LinechartTiles");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b => {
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

            // Role adds Description, DisplayName, Domain and Sid to the usual Identity role
            // columns and maps to AspNetRoles.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // As a concurrency token, ConcurrencyStamp's original value goes into the WHERE
                // clause of updates and deletes. When no row matches, EF Core throws a concurrency
                // exception instead of overwriting another writer's change.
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

                // RoleNameIndex is unique, so two roles whose names normalize to the same value
                // cannot both be stored. SQLite does not treat NULLs as equal in a unique index,
                // so several roles without a normalized name can coexist.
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

                b.Property<int>("TileId");

                b.Property<string>("XAxisKey");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("ScatterchartTiles");
            });

            // Series holds one nullable link per chart role plus Key, Name, Unit, Precision,
            // Ordinal and XBaseType. BarchartId, LinechartId, ScatterchartId, TableId and
            // CategorizedHistogramId have non-unique indexes because those roles allow many series
            // per chart; the rest are unique.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b => {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("BarchartId");

                b.Property<int?>("BulletchartId");

                b.Property<int?>("CategorizedBarchartId");

                b.Property<int?>("CategorizedHistogramId");

                b.Property<int?>("CategorizedPiechartId");

                b.Property<int?>("GaugeId");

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

                // Type is the only required property of Series; every link id is optional.
                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<string>("XBaseType");

                b.HasKey("Id");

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

                // A unique HeatmapId index, combined with WithOne("Series"), lets a heatmap have
                // at most one series in this role. Because the unique index still accepts many
                // NULLs, all other series rows can leave the column empty.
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

            // RowLimit and OrderDirection are required ints and OrderByKey is optional text. The
            // tile's series rows are reached through Series.TableId as its Columns collection.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b => {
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

            // Tile stores its grid placement in X, Y, W and H, a required DashboardId and an
            // optional DatasourceId. Each chart type's table links back here through a unique
            // TileId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b => {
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

            // User extends the Identity user columns with DataEncoderOptions, DisplayName, Domain
            // and Sid, plus the required Language and UnitSystem that Up adds to AspNetUsers.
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

                b.Property<bool>("TwoFactorEnabled");

                b.Property<string>("UnitSystem")
                    .IsRequired();

                b.Property<string>("UserName")
                    .HasMaxLength(256);

                b.HasKey("Id");

                // EmailIndex is not unique, so two users may share a normalized email, whereas
                // UserNameIndex below rejects a duplicate normalized user name.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // The composite key (UserId, RoleId) lets each role be granted to a user only once.
            // RoleId gets its own index because the key begins with UserId, so lookups by role
            // alone cannot use the key.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b => {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // RoleClaim adds no columns; it shares AspNetRoleClaims with its base and carries the
            // discriminator value RoleClaim. The RoleId index and the relationship to Role are
            // declared on this subtype.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // UserClaim mirrors RoleClaim in AspNetUserClaims, with the UserId index and its
            // relationship to User declared on the subtype.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b => {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // Relationships are declared in a second pass, once both ends of each are defined.
            // Logins and tokens have no navigation property, and deleting a user cascades to both.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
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

            // An axis can belong to a heatmap, a line chart or a scatter chart, each of which has
            // many axes, and deleting any of these owners cascades to its axes.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b => {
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

            // For a one-to-one link, HasForeignKey names the dependent type, because WithOne alone
            // does not tell EF Core which side holds the key. Deleting a tile cascades to its bar
            // chart row.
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

            // Folder cascades to Dashboard, Folder cascades to itself, and Dashboard cascades to
            // tiles, filters and settings. Together these make deleting one folder remove, in the
            // model, its child folders, their dashboards, those dashboards' tiles and the chart
            // rows under those tiles.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // A setting has two required parents, and it is deleted when either its dashboard or
            // its user is deleted.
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

            // Deleting a connection cascades to its datasources and from there to their columns
            // and filters. Tiles that use those datasources are kept, with DatasourceId set to
            // NULL as declared on Tile below.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b => {
                b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("Columns")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // All five relationships cascade. For example, a filter with StartEventId 3 and
            // EndEventId 4 is deleted when event 3 or event 4 is deleted, as well as when its
            // dashboard, datasource or tile is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // EndEvent and StartEvent are two relationships to the same EventDef type. Each
                // has its own key column and a WithMany() with no navigation back, and the
                // separate columns are what let EF Core tell the two roles apart.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The self-reference cascades, so deleting a folder deletes its children and,
            // recursively, their children.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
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

            // Each HasOne names the owning tile type and the navigations on both sides. Roles with
            // several series use WithMany, and roles with one series use WithOne plus the foreign
            // key on Series.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b => {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // BarchartTile is the principal of two relationships: AggregatedSeries, which is
                // many via BarchartId, and CategorySeries, which is one via CategorizedBarchartId.
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This one has no navigation back and no OnDelete, so EF Core's default for an
                // optional relationship applies. It is the only Series link not set to cascade.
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

                b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                    .WithOne("Series")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "Histogram")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HistogramId")
                    .OnDelete(DeleteBehavior.Cascade);

                // HeatmapTile has both a Series link and a LegendSeries link, each one-to-one.
                // LinechartTile likewise has many Series plus one LegendSeries.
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

                // A table tile's series are exposed as its Columns collection through TableId, and
                // deleting the table tile cascades to them.
                b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // DashboardId is required and cascades from the dashboard. DatasourceId uses SetNull:
            // a tile with DatasourceId 5 survives the deletion of datasource 5 with its
            // DatasourceId set to NULL, while a filter with DatasourceId 5 is deleted.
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

            // UserRole is the join entity between User and Role, and deleting either side removes
            // the matching grant rows.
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

            // The relationship is declared on the subtype, so only RoleClaim rows form a role's
            // Claims collection. Base IdentityRoleClaim<int> rows have a RoleId but no
            // relationship declared here.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b => {
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Likewise, only UserClaim rows form a user's Claims collection, and they are deleted
            // with the user.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b => {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
