/*
 * Adds a required boolean UniformFont column to the TableTiles table, removes it again on
 * rollback, and records the full entity model that results for OldBeldaLorDbContext. The EF Core
 * migrator runs Up and Down as inverse steps. Up adds the column with a default of false so rows
 * already in the table receive a value. Down drops the column together with whatever was stored in
 * it. BuildTargetModel names every entity by string and declares the model as it stands after Up:
 * first the scalar shape, keys, indexes and table of each entity, then, in a second pass over the
 * same entities, the foreign keys and their delete behaviours.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// Binds this migration to OldBeldaLorDbContext. The migrations tooling applies it only when
    /// migrating that context, and the id in the next attribute fixes its place in the ordered
    /// migration history.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210322080951_TableTimeUniformFont")]
    public class TableTimeUniformFont : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. The single AddColumn is
        /// the whole schema change; BuildTargetModel further down only describes the model and
        /// issues no statements of its own.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows that already exist in TableTiles need a value
            // the moment the column appears, and defaultValue supplies false for them. Example: a
            // table tile saved before this migration reads back afterwards with UniformFont =
            // false, the same value a newly created tile gets when the bool property is left at
            // its default. Changing the default here changes what every pre-existing tile starts
            // with.
            migrationBuilder.AddColumn<bool>(
                name: "UniformFont",
                table: "TableTiles",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Reverses Up when the database is migrated back below this migration. Every stored
        /// UniformFont value is lost on the drop. Migrating forward again recreates the column with
        /// false in every row, not with the values that were dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "UniformFont",
                table: "TableTiles");
        }

        /// <summary>
        /// Declares the model as it stands once Up has run, using string entity names. EF Core
        /// reads this description and never executes it against the database. Several entities are
        /// configured twice, first for their properties, keys, indexes and table names, later for
        /// their relationships; each Entity call with the same name returns the same builder, so
        /// both halves combine into one entity configuration. Any change here must stay consistent
        /// with what Up and Down actually do to the schema.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records which EF Core tooling produced this model. It is model metadata only and
            // creates nothing in the database.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // IdentityRoleClaim<int> is the root of a table-per-hierarchy mapping. It and
            // RoleClaim, configured further down, share the AspNetRoleClaims table, and the
            // Discriminator column tells EF Core which of the two types to build from each row. A
            // row written as the base type stores the value set by HasValue at the end of this
            // block, and a row written as RoleClaim stores RoleClaim.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required because every row of the hierarchy must name its type. A row
                    // without a discriminator value could not be matched to either the base type
                    // or RoleClaim when read back.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // RoleId has no index or relationship in this block. The RoleClaim
                    // configuration adds both the index on it and the cascading link to Role, so
                    // the derived type owns that relationship.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy layout as the role claims, over AspNetUserClaims. UserClaim
            // further down adds the UserId index and the cascading link to User, and its rows
            // carry the discriminator value UserClaim.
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

            // Keyed by the pair LoginProvider and ProviderKey, so a given external login can
            // belong to only one user, while one user may have several logins. UserId is not the
            // leading column of that key, so it gets an index of its own for finding a user's
            // logins and for the cascade from User declared in the relationship pass.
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

            // The three-part key allows one row per user, provider and token name. UserId leads
            // that key, so the key's own index already serves lookups by user, and no separate
            // UserId index is declared, unlike the logins table above.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row links to a chart tile through four nullable ids: BarchartId, HeatmapId,
            // LinechartId and ScatterchartId. Each id has its own index, and in the relationship
            // pass each one cascades, so deleting a chart tile of any of these four kinds deletes
            // the axes pointing at it. ScaleFrom and ScaleTo are nullable doubles, so a row can
            // leave either bound unset next to the ScaleAuto flag.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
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

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // Bar chart settings stored beside the generic Tile row. CategoryLimit is a nullable
            // int, so a row may carry no limit at all. DisplayMode and SortMode are plain required
            // ints, and Aggregator is free text.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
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

                    // The unique index makes the Tile relationship one-to-one: at most one
                    // BarchartTile row can reference a given Tile, and a second insert with the
                    // same TileId is rejected by the database. The bullet chart, gauge, grid,
                    // heatmap, histogram, line chart, pie chart, scatter chart and table tile
                    // entities below repeat this pattern, each with its own unique TileId index.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Max and Min are nullable doubles, so a bullet chart may leave either bound empty.
            // GaugeTile below declares the same two fields as non-nullable doubles, so a gauge row
            // always holds a number for both bounds.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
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

            // Colors form a tree through the nullable ParentId. A row whose ParentId is null is a
            // root, and rows whose ParentId points at it are listed in its Shades collection. The
            // relationship pass makes deletion cascade down the tree: deleting a root deletes its
            // shades, and any rows below those shades in turn.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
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

            // A dashboard sits in a folder through the nullable ParentId and may use a work shift
            // through WorkShiftId. The relationship pass treats the two links differently.
            // Deleting the folder deletes the dashboard. Deleting the work shift only clears
            // WorkShiftId and leaves the dashboard in place.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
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

            // Each row ties a dashboard to a user and carries that pairing's refresh settings.
            // AutoRefreshSeconds is nullable, so a row can hold AutoRefresh without a number of
            // seconds. DashboardId and UserId each get their own non-unique index, and deleting
            // either the dashboard or the user deletes the row.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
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

            // Each row belongs to one dashboard and records when it was created. Filter rows can
            // point at a state through DashboardStateId. Deleting the dashboard deletes its
            // states, and deleting a state deletes the filters attached to it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("DashboardId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("DashboardStates");
                });

            // A datasource belongs to a DatasourceConnection through the required ConnectionId and
            // may refer to another datasource through the nullable ReferenceDatasourceId. Deleting
            // the connection deletes its datasources. The self reference uses set null instead, so
            // deleting a referenced datasource keeps each datasource that referred to it and only
            // clears the link.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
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

                    // The CLR property StoredDatPassword is mapped to a column named DatPassword.
                    // Raw SQL and anything reading the table directly must use the column name,
                    // and the HasColumnName call is what keeps the two names apart.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    // A required string maps to a non-nullable column, so every datasource row
                    // must carry a Type; an insert without one fails.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Column metadata for a datasource, deleted together with it. ColorId is a plain
            // nullable int with no relationship in this model, so the database does not tie it to
            // a row in Colors; ColorCode is stored as text beside it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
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

            // Method and Type are required strings, while Port is a required int and CommonPort a
            // nullable one. Deleting a connection cascades to every datasource that uses it, and
            // from there to those datasources' columns, event definitions, permissions and PDC
            // configuration links.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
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

                    // The StoredPassword property is mapped to a column named Password, the same
                    // property-to-column renaming used for the datasource password above.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Join entity that links a datasource to a PdcConfiguration. Its key is its own
            // generated Id rather than the pair of foreign keys, so the schema accepts the same
            // pairing more than once. Deleting either the datasource or the configuration deletes
            // the link rows.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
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

            // Gives a role an Access value on a datasource. Access is required. Both relationships
            // cascade, so the row disappears when either the datasource or the role is deleted. No
            // index spans DatasourceId and RoleId together, so the schema does not limit a role to
            // one row per datasource.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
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

            // The per-user counterpart of the role permission above, with the same shape and the
            // same delete behaviour toward the datasource and toward the user.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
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

            // Event definitions belong to one datasource and are deleted with it. Filters refer to
            // them as start and end events with set null, so deleting an event definition keeps
            // those filters and clears the reference.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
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

            // Linked to its tile through a non-unique TileId, so a single tile can have many event
            // types. They are deleted together with the tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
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

            // A filter can be attached to several owners through nullable ids: a dashboard, a
            // dashboard state, a tile as one of its local filters, or another filter as one of its
            // sub-filters. Every owner link cascades, so deleting any owner removes the filter
            // and, through ParentId, every filter nested below it. DatasourceId also cascades,
            // while StartEventId and EndEventId are cleared when their event definition is
            // deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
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

                    // Operator is the only required string among the filter fields. Every other
                    // value column is nullable, so a row fills only the fields it needs.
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

            // Folders nest through the nullable ParentId, which is null for a top-level folder.
            // Deleting a folder cascades widely: to its child folders, to dashboards whose
            // ParentId names it, and from each dashboard to its tiles, settings, states and
            // filters. Each tile in turn takes its chart rows, event types and local filters with
            // it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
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

            // Same grant shape as the datasource permissions, applied to folders. The table name
            // is singular, as written in ToTable, so SQL that names the table directly must use
            // that form.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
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

            // Per-user folder grant. Deleting the folder or the user deletes the row, exactly as
            // for the role version above.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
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

            // Max and Min are non-nullable doubles here, unlike the bullet chart's nullable
            // bounds. A gauge row therefore always stores both numbers, and ReverseColoring sits
            // beside them as a required flag.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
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

            // The grid tile and its items use the singular table names GridTile and GridTileItem,
            // unlike most of the plural tile tables in this model. QdrTimeMode is a nullable bool,
            // so it can hold true, false or no value.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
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

            // Items belong to a grid through the nullable GridId and are deleted with it. X, Y, W
            // and H are required ints, the same four layout fields the Tile entity carries.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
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

            // Heatmap settings. Besides this one-to-one row, a heatmap owns one Series through
            // Series.HeatmapId, any number of legend series through LegendedHeatmapId, and its
            // Axis rows. All of these are deleted with the heatmap.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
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

            // RangeAuto sits next to four nullable range fields, so a histogram row can store any
            // mix of start, end, step and count, or none of them. CategoryMode is free text.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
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

            // Line chart settings. A line chart is the only tile kind that owns three separate
            // series collections: Series, LegendSeries and ReferenceSeries. It also owns its Axis
            // rows, and all of these cascade from it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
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

            // Has no relationship of its own. DatasourcePdcConfiguration rows point at it and are
            // removed when it is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration", b =>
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

            // Pie chart settings. Like the bar chart, a pie chart links to Series twice, once as
            // AggregatedSeries and once as CategorySeries, and CategoryLimit is nullable.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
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

            // Application role mapped onto the Identity roles table, AspNetRoles. It adds
            // Description, DisplayName, Domain and Sid to the standard Identity columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, the value EF Core last read is included in the WHERE
                    // clause of updates and deletes. If another writer changed the row in between,
                    // no row matches and EF Core raises a concurrency exception instead of
                    // overwriting the other change.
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

                    // Unique, so two roles cannot share a normalized name. A second role whose
                    // name normalizes to the same value fails at the database. HasName gives the
                    // index the fixed name RoleNameIndex.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatter chart settings. XAxisKey is free text, and the chart owns its Axis rows and
            // a one-to-many Series collection.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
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

            // Series rows are shared by every chart kind. Each nullable id links a series to one
            // chart tile in one role, and every one of these links cascades except
            // CategorizedHistogramId. Chart tiles that hold a single series in a role use a unique
            // index on that id; those holding many use a plain one. Type is the only required
            // string.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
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

                    // Seven of the sixteen indexes here are unique: Bulletchart,
                    // CategorizedBarchart, CategorizedPiechart, Gauge, Heatmap, Histogram and
                    // Piechart. Example: for a bar chart with id 7, any number of series may carry
                    // BarchartId 7 and appear in its AggregatedSeries, but only one may carry
                    // CategorizedBarchartId 7; a second such insert is rejected by the unique
                    // index.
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

            // Table tile settings. The same row now carries the new flag alongside the download
            // and print switches. A table's columns are Series rows pointing at it through
            // Series.TableId, and they are deleted with it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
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

                    // The property this migration adds. It is a non-nullable bool here, matching
                    // the column Up creates with nullable: false and default false.
                    b.Property<bool>("UniformFont");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // The generic tile placed on a dashboard at X and Y with size W by H. The chart tables
            // extend it one-to-one. DashboardId is required, and deleting the dashboard deletes
            // the tile. DatasourceId is nullable and uses set null, so deleting a datasource
            // clears it on tiles while filters pointing at that datasource are deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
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

                    b.Property<string>("Type");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // Application user mapped onto AspNetUsers. It adds required Language and UnitSystem
            // strings plus Domain, Sid, Timezone and DataEncoderOptions to the standard Identity
            // columns. ConcurrencyStamp guards updates in the same way as on Role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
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

                    // Not unique, so the database accepts several users with the same normalized
                    // email. Only the user name index below enforces uniqueness.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // Unique, so two users whose names normalize to the same value cannot both be
                    // stored. HasName fixes the index name as UserNameIndex.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // The composite key lets a user hold a given role only once. UserId leads that key and
            // is already covered by it, so only RoleId needs a separate index for lookups and the
            // cascade from Role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Duration and StartTime are stored as longs and NumberShifts as an int. Dashboards
            // refer to a work shift with set null, so deleting a shift leaves those dashboards
            // without one.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b =>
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

            // Derived type in the role-claim hierarchy. It shares AspNetRoleClaims with its base,
            // adds the RoleId index, and marks its rows with the discriminator value RoleClaim.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Derived type in the user-claim hierarchy, stored in AspNetUserClaims with the
            // discriminator value UserClaim and an index on UserId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // Start of the relationship pass. HasOne without a navigation name, as here, means the
            // dependent has no property pointing at its principal. Logins and tokens are deleted
            // together with their user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the four chart links is optional because its id is nullable. Each cascades
            // independently, so an axis is deleted as soon as any chart it points at is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
                {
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

            // For one-to-one links, HasForeignKey names the dependent type explicitly, because the
            // two navigations alone do not tell EF Core which side holds the key. Here
            // BarchartTile holds TileId, and deleting the Tile deletes the bar chart row. The
            // other one-to-one tile links below follow the same form.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
                {
                    // Self-referencing cascade: deleting a color deletes every shade whose
                    // ParentId points at it.
                    b.HasOne("beldaLor.Domain.OldEntities.Color")
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Set null instead of cascade: deleting a work shift clears WorkShiftId on the
                    // dashboards that used it and keeps the dashboards.
                    b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    // Settings belong to both a dashboard and a user, and either deletion removes
                    // them. Both sides expose the rows through a DashboardSettings collection.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Self reference with set null, so removing a datasource that others refer to
                    // leaves those datasources in place with ReferenceDatasourceId cleared.
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
                {
                    // No navigation on the permission side; the datasource reaches these rows only
                    // through its RolePermissions collection. The role side has no collection at
                    // all, since WithMany is given no name.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Filters attached to a dashboard state are deleted with that state. The state
                    // itself is deleted with its dashboard, which also deletes the filters
                    // attached to the dashboard directly.
                    b.HasOne("beldaLor.Domain.OldEntities.DashboardState", "DashboardState")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardStateId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Start and end events both use set null, so deleting an event definition only
                    // clears the matching id on the filters that used it.
                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Self reference through ParentId: a filter's SubFilters are the filters
                    // pointing at it. Deleting a filter cascades down through every level of
                    // sub-filters.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // One-to-one from the series side, so HasForeignKey names Series as the
                    // dependent; together with the unique BulletchartId index, a bullet chart has
                    // at most one aggregated series. Gauge, Heatmap, Histogram, Piechart and the
                    // categorized bar and pie links below use the same one-to-one form.
                    b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is given, so this optional link keeps EF Core's default for
                    // optional relationships and does not cascade. Deleting a histogram tile
                    // leaves the series linked through CategorizedHistogramId in place, unlike
                    // series linked through HistogramId just below.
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

                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table tile's columns are Series rows linked through TableId. Deleting the
                    // table tile deletes those series.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Set null here, while Filter.DatasourceId cascades. Deleting a datasource
                    // keeps the tiles that read from it and clears their DatasourceId, but deletes
                    // the filters tied to it.
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    // Both sides of the user-role join cascade, so deleting either a role or a
                    // user removes the memberships. Each side exposes them as UserRoles.
                    b.HasOne("beldaLor.Domain.OldEntities.Role", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    // Claims belong to their role or user and are deleted with it. The
                    // relationship is declared on the derived claim types, so EF Core attaches it
                    // to the claim rows those types describe.
                    b.HasOne("beldaLor.Domain.OldEntities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
