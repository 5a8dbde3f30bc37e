/*
 * Adds two nullable text columns, EventArray and TimestampArray, to the DashboardStates table, and
 * removes them again when the migration is reverted. Up runs when the database is migrated forward
 * past this migration and Down when it is rolled back below it, so each must undo exactly what the
 * other does. BuildTargetModel changes no data. It describes the whole entity model, every table,
 * column, key, index and relationship, as it stands once Up has run. The DashboardState entry in
 * that description lists the two new columns, so the model and the schema changes agree.
 */
using System;
using beldaLor.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to BeldaLorDbContext, so only that context's
    /// migration run applies it. EF Core sorts migrations by the id string in the Migration
    /// attribute and records the id in the migrations history table after Up succeeds. Changing the
    /// id makes an already applied migration look new and unapplied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210802223442_DashboardStateEvents")]
    public class DashboardStateEvents : Migration
    {
        /// <summary>
        /// Both columns are added as nullable, so rows already in DashboardStates stay valid
        /// without a default value and read back NULL for each new column. The two AddColumn calls
        /// are independent, and either can run first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The string type maps to the provider's unbounded text type, because no maximum
            // length is given. The entity property of the same name in BuildTargetModel must keep
            // this column name, or a later model diff would treat it as a rename or as a drop and
            // re-add.
            migrationBuilder.AddColumn<string>(
                name: "EventArray",
                table: "DashboardStates",
                nullable: true);

            // Nothing in the schema links this column to EventArray. The database does not check
            // their lengths, contents or nullness against each other, so any pairing between them
            // is left to the code that reads and writes DashboardState rows.
            migrationBuilder.AddColumn<string>(
                name: "TimestampArray",
                table: "DashboardStates",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping the same two columns from DashboardStates. Whatever was stored
        /// in them is discarded and is not restored by running Up again. Other DashboardState
        /// columns and the Filters rows linked to each state are left untouched.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No index, key or constraint refers to either column, so they can be dropped in any
            // order and nothing else has to be dropped first.
            migrationBuilder.DropColumn(
                name: "EventArray",
                table: "DashboardStates");

            // This drop names the same table and column as the second AddColumn in Up. Renaming
            // the column in one method but not the other would leave Down failing or leave a stray
            // column behind.
            migrationBuilder.DropColumn(
                name: "TimestampArray",
                table: "DashboardStates");
        }

        /// <summary>
        /// Describes the model with entity names given as strings, not CLR types, so this
        /// description stays fixed even when the entity classes later change. The first block of
        /// Entity calls declares each entity's properties, key, indexes and table. The later block
        /// reopens the same entities by name to add their relationships, so every entity a
        /// relationship points at has already been declared. EF Core reads the result through the
        /// migration's TargetModel property.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records which EF Core release the model was built with. It is stored as metadata and
            // has no effect on the schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base type of a table-per-hierarchy mapping. RoleClaim, declared further down as
            // derived from this type, shares the AspNetRoleClaims table. The required
            // Discriminator column stores a string in each row that tells EF Core which of the two
            // types to materialize.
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

                    // Rows written for the base type itself store this exact string in
                    // Discriminator. The derived RoleClaim stores its own value, so a query for
                    // RoleClaim only returns rows holding that value.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy layout as the role claims, for AspNetUserClaims. UserClaim
            // further down is the derived type sharing this table, and it is also where the index
            // on UserId is declared.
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

            // The key is the pair LoginProvider plus ProviderKey, so the same provider key can
            // appear only once per provider, whichever user holds it. UserId gets its own index
            // because it is not the leading part of that key.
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

            // The three-part key starts with UserId. EF Core therefore adds no separate index for
            // the UserId foreign key, because lookups by user can use the key's index. A user can
            // hold one token per provider and name.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row carries three nullable foreign keys, one for each of the bar, line and
            // scatter chart tiles. The schema allows any combination of them to be set, including
            // none. Each gets an index so that loading a chart's Axes collection does not scan the
            // table.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BarchartId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<int?>("Ordinal");

                    // ScaleFrom and ScaleTo are nullable doubles, and ScaleKeyMin and ScaleKeyMax
                    // are nullable strings, so a row can leave the scale bounds unset. The
                    // required ScalingMode column is the only NOT NULL value besides the key.
                    b.Property<double?>("ScaleFrom");

                    b.Property<string>("ScaleKeyMax");

                    b.Property<string>("ScaleKeyMin");

                    b.Property<double?>("ScaleTo");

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

            // The unique index on TileId makes this a one-to-one extension of Tile: at most one
            // BarchartTile row per tile. The relationship block further down sets this up with
            // WithOne("Barchart").
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("CategoryLimit");

                    // DisplayMode and SortMode are stored as plain integers, unlike the
                    // string-typed Aggregator. Their meaning comes entirely from the code that
                    // writes them.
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

            // Min and Max are nullable here, while the gauge tile further down stores non-nullable
            // bounds. A bullet chart row may therefore have no stored range at all. The TileId
            // index is unique, as for every tile extension type.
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

            // ParentId points back at this same table, and the relationship block names the
            // collection Shades. A color with a null ParentId has no parent. Position and
            // PositionedId are plain integers, and the model declares no relationship or index for
            // PositionedId.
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

            // ParentId links a dashboard to a Folder, and WorkShiftId to a WorkShift. Both are
            // nullable, so a dashboard can sit outside any folder and have no shift. The two
            // foreign keys have different delete rules, set in the relationship block.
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

            // Holds per-user settings for a dashboard. DashboardId and UserId each get a plain
            // index but there is no unique index over the pair, so the schema alone allows several
            // rows for the same user and dashboard. AutoRefreshSeconds is nullable, independent of
            // the AutoRefresh flag.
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

            // This entry is where the target model picks up the change made by Up. EventArray and
            // TimestampArray appear here with the same names and string type, and are nullable by
            // convention. CreatedAt is a non-nullable DateTime, and each state belongs to exactly
            // one dashboard through the required DashboardId.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("DashboardId");

                    // These two property names must match the columns Up adds. If the model here
                    // and Up disagreed, the next migration built from this model would try to add
                    // or drop them again.
                    b.Property<string>("EventArray");

                    b.Property<string>("TimestampArray");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("DashboardStates");
                });

            // Describes a data source: its connection, path rewrite settings (DatPath and PdfPath
            // pairs with a Replace flag each), download flags and an optional link to a reference
            // data source. Type is the only required string, and ConnectionId is a required
            // foreign key.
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

                    // ReferenceDatasourceId points at another row of this same table. Its delete
                    // rule is SetNull, so removing the referenced data source clears the link
                    // instead of removing this one.
                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The property name and the column name differ here: the entity's
                    // StoredDatPassword property is stored in a column named DatPassword. Renaming
                    // the property keeps the column, while renaming the column needs a change to
                    // this mapping.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Each column belongs to exactly one data source through the required DatasourceId.
            // ColorId, DatasourceDataLevel, DatasourceReadingMode and DecimalPlaces are nullable
            // integers, and ColorId has no relationship or index declared in this model.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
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

            // Holds connection details shared by data sources. Method and Type are required
            // strings. The port appears twice, as a required Port and as a nullable CommonPort.
            // StoredPassword is mapped to a column named Password, the same property-to-column
            // pattern as on Datasource.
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

                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // A join entity with its own surrogate Id instead of a composite key. DatasourceId and
            // PdcConfigurationId are only indexed separately, so nothing in the schema stops the
            // same pair from being stored twice.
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

            // Grants a role access to a data source, with Access as a required string. Like the
            // other permission tables, it has a surrogate key and separate indexes, so duplicate
            // role and data source pairs are not rejected by the schema.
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

            // Same shape as the role permission table, keyed to a user instead of a role. Both
            // foreign keys are required and cascade on delete, as set in the relationship block.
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

            // Event definitions belong to exactly one data source. Filters refer to them as start
            // and end events, and those references are cleared, not cascaded, when an EventDef is
            // deleted.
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

            // Each event type belongs to one tile through the required TileId, and the tile holds
            // them in its EventTypes collection. The index is not unique, so a tile can have many.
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

            // A filter row can hang off several owners at once: a dashboard, a saved dashboard
            // state, a tile or a parent filter, and it can also point at a data source and at
            // start and end events. All of these foreign keys are nullable, and each has its own
            // index. Operator is the only required string, while the value columns (numeric, text,
            // multi-value strings, timestamps, work shift bounds) are all optional.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActiveMarks");

                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    // Links a filter to a saved DashboardState. The relationship further down
                    // cascades, so deleting a state removes the filters saved with it, alongside
                    // the EventArray and TimestampArray values kept on the state row.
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

                    // TimestampStart and TimestampEnd are nullable longs, unlike
                    // DashboardState.CreatedAt, which is a DateTime. Any unit or epoch is set by
                    // the code filling them.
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

            // Folders form a tree through the self-referencing ParentId, and a null ParentId marks
            // a top-level folder. Dashboards hang off folders through Dashboard.ParentId.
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

            // Table names here are singular (FolderRolePermission), unlike
            // DatasourceRolePermissions. The ToTable strings are what the schema uses, so renaming
            // the entity class leaves the table name as it is.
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

            // Mirrors the role variant for single users, with a required Access string and
            // separate indexes on FolderId and UserId.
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

            // Unlike the bullet chart, Min and Max are non-nullable doubles here, so every gauge
            // row stores a range. StopLimits is a free-form string, and AbsoluteRanges and
            // ReverseColoring are required flags.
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

            // The smallest tile extension: only AutoRefresh and the unique TileId. Its content
            // lives in GridTileItem rows and in Series rows that point at it through GridId.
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

            // X, Y, W and H are required integers placing each item within its grid. GridId is
            // nullable, so an item row can exist without a grid, and deleting a grid cascades to
            // its items.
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

            // HeatmapTile holds its color range as ColorFrom/ColorTo strings and
            // ColorScaleFrom/ColorScaleTo nullable doubles, with ColorAuto and ColorScaleAuto
            // flags beside them. PartLayout is a required integer.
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

            // The range settings RangeCount, RangeStart, RangeEnd and RangeStep are all nullable,
            // while RangeAuto is a required flag next to them. CategoryMode is an optional string.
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

            // Besides the unique TileId, the line chart has only boolean flags and the integer
            // PartLayout. Its series, legend series, reference series and axes are separate rows
            // pointing back at it.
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

            // A standalone configuration with no foreign keys of its own. Data sources reach it
            // through the DatasourcePdcConfiguration join table, and deleting a configuration
            // cascades to those join rows.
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

            // Same sorting and category-limit settings as the bar chart, minus DisplayMode and
            // PercentageMode. The unique TileId index again makes it a one-to-one extension of
            // Tile.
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

            // The application's role type, mapped to the Identity table AspNetRoles.
            // ConcurrencyStamp is a concurrency token: updates compare it with the value
            // originally read, and if another writer changed it in between, EF Core raises a
            // concurrency exception. The unique RoleNameIndex on NormalizedName stops two roles
            // from sharing a normalized name.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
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

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Besides flags, the scatter chart owns series through two different columns on
            // Series: ScatterchartId for its many series and the unique XScatterchartId for its
            // single X series.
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

            // A series row carries one nullable foreign key for each kind of owner it can belong
            // to, and each column maps to a different navigation. Columns paired with a one-to-one
            // relationship get a unique index, so for example at most one series row can hold a
            // given GaugeId. Collection-style columns such as LinechartId or GridId get plain
            // indexes.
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

                    b.Property<bool>("Updatable");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<int?>("XScatterchartId");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // BulletchartId, CategorizedBarchartId, CategorizedPiechartId, GaugeId,
                    // HeatmapId, HistogramId, PiechartId and XScatterchartId are the unique ones.
                    // They match the WithOne relationships declared for Series, so a second row
                    // holding the same value in one of these columns is rejected.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // CategorizedHistogramId is not unique, unlike the other categorized columns.
                    // Its relationship is declared with WithMany, so several series can point at
                    // the same histogram tile this way.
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

            // Table tiles store ordering (OrderByKey string, OrderDirection integer), a required
            // RowLimit and download flags. Their columns are Series rows linked through
            // Series.TableId, shown by the Columns collection in the relationship block.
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

            // Tile is the shared part of every tile. Each type-specific tile row points back here
            // through a unique TileId. DashboardId is required and DatasourceId is optional. X, Y,
            // W and H are required integers for its place on the dashboard, and ReadingMode is a
            // required string.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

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

            // The application's user type, mapped to AspNetUsers with the standard Identity
            // columns plus Language and UnitSystem, which are required, and optional Timezone,
            // Domain, Sid and DataEncoderOptions. NormalizedUserName has a unique index, while the
            // NormalizedEmail index is not unique, so two users may share an email.
            // ConcurrencyStamp works as on Role.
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

                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // The join between users and roles has a composite key of UserId and RoleId, so a user
            // can hold each role at most once. Only RoleId gets an extra index, since UserId
            // already leads the key.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // StartTime and Duration are required longs and NumberShifts a required integer. Their
            // units are whatever the code filling them uses. Dashboards reference a shift
            // optionally.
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

            // Declares RoleClaim as derived from IdentityRoleClaim<int>, so its rows live in
            // AspNetRoleClaims with Discriminator set to "RoleClaim". The RoleId index is declared
            // on this derived type.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Same pattern for UserClaim in AspNetUserClaims, with Discriminator "UserClaim" and
            // the UserId index declared here.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on, each Entity call reopens an entity already declared above and only
            // adds relationships. External logins cascade, so deleting a user removes that user's
            // login rows.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens also cascade from their user. Because UserId is part of the token's key, a
            // token row cannot outlive the user it belongs to.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the three optional chart links on Axis cascades. Deleting a bar, line or
            // scatter chart tile removes every axis row pointing at it through that column.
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

            // For one-to-one relationships, HasForeignKey has to name the dependent type, because
            // WithOne alone does not say which side holds the key. Here BarchartTile holds TileId,
            // so deleting a Tile cascades to its bar chart row.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same one-to-one cascade from Tile, with the inverse navigation named Bulletchart on
            // Tile.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Shades cascade from their parent color. A parent deleted in one step therefore
            // removes its whole subtree of shades, one level after another.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color")
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder cascades to the dashboards in it. Deleting a work shift only sets
            // WorkShiftId to null on dashboards that used it, so the dashboards stay.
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

            // A dashboard setting is removed when either its dashboard or its user is deleted,
            // because both required links cascade.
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

            // States cascade from their dashboard. WithMany() is called without a name because
            // Dashboard has no collection navigation for its states, so they are reached only by
            // querying DashboardState with a DashboardId.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a connection cascades to every data source using it, and from there to
            // their columns, event definitions, permissions and join rows. A deleted reference
            // data source only nulls ReferenceDatasourceId.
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

            // Columns are listed on Datasource as Columns and go with their data source when it is
            // deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The join row cascades from both ends, so deleting either a data source or a
            // PdcConfiguration removes the pairing. PdcConfiguration has no navigation back to it.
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

            // These HasOne calls give no navigation name, so DatasourceRolePermission has no
            // navigation to its data source or role. Only the foreign key columns link them, and
            // the row goes away when either side is deleted.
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

            // Same as the role permission, with the user in place of the role. Deleting a user
            // removes all of that user's data source permissions.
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

            // Event definitions cascade from their data source. Filters that use them as start or
            // end events are handled by SetNull in the Filter block.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A tile's EventTypes collection cascades, so event types go away with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Five of the seven links here cascade: a filter is deleted when its dashboard, saved
            // state, data source, parent filter or tile is deleted. The two event links use
            // SetNull instead, so deleting an EventDef keeps the filter and clears StartEventId or
            // EndEventId.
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

                    // Sub-filters point at their parent through ParentId and cascade. Deleting a
                    // filter removes its whole tree of sub-filters.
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

            // Folder children cascade from their parent. Deleting a folder removes nested folders
            // and, through Dashboard.ParentId, the dashboards under each of them.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Role permissions on a folder go with the folder or the role. The navigation-less
            // HasOne calls mean the permission entity only carries the foreign key values.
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

            // The user variant cascades the same way from folder and user.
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

            // Each tile type from here to the scatter chart follows the Barchart pattern: a
            // one-to-one from Tile with the dependent naming TileId, cascading on delete. This one
            // is for the gauge.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Grid tile: deleting the Tile removes the GridTile, which in turn cascades to its
            // items and series.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items cascade from their grid through the nullable GridId, and are listed on
            // GridTile as Items.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Heatmap tile, with the inverse navigation Heatmap on Tile.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Histogram tile, with the inverse navigation Histogram on Tile.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Line chart tile, with the inverse navigation Linechart on Tile. Its axes and its
            // three kinds of series cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Pie chart tile, with the inverse navigation Piechart on Tile.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Scatter chart tile, with the inverse navigation Scatterchart on Tile.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each foreign key column on Series gets its own navigation. The same tile type can
            // own series through several columns, for example a line chart through LinechartId,
            // LegendedLinechartId and ReferencedLinechartId, each filling a different collection.
            // WithOne entries match the unique indexes declared above, and WithMany entries match
            // the plain ones.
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

                    // No OnDelete is given here, so EF Core's default for an optional relationship
                    // applies instead of a cascade. Deleting a histogram tile does not delete
                    // series through this column the way the other Series links do.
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

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "XScatterchart")
                        .WithOne("XSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "XScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Table tile, one-to-one with Tile under the inverse navigation Table. Its Series
            // rows, held in Columns, cascade from it through TableId.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard cascades to its tiles and from there to every tile extension,
            // axis, series, event type and local filter. Deleting a data source keeps the tiles
            // and only sets their DatasourceId to null.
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

            // User-role rows cascade from both sides and appear in the UserRoles collections of
            // Role and User.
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

            // Role claims, the derived rows in AspNetRoleClaims, cascade when their role is
            // deleted and form Role's Claims collection.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims cascade the same way from their user and form User's Claims collection.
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
