/*
 * Adds an EventTypes table to a SQLite schema, where each row belongs to one row in Tiles, and
 * records the whole entity model as it stands once that table exists. Up creates the table with
 * its primary key, a cascading foreign key to Tiles and an index on TileId. Down drops the table
 * again, so the two must stay mirror images. BuildTargetModel holds no schema steps of its own. It
 * rebuilds every entity by string name in two passes: first columns, keys, indexes and table
 * names, then relationships and delete behaviors. Its EventType entry and Up describe the same
 * table, so a change to one needs the same change in the other.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations;

/// <summary>
/// Applies to the schema behind OldBeldaLorDbContext; the Migration id string is what EF Core
/// writes to and looks up in the migrations history table, so renaming it makes an already applied
/// database see this step as pending.
/// </summary>
[DbContext(typeof(OldBeldaLorDbContext))]
[Migration("20201013091147_AddEventType")]
public class AddEventType : Migration
{
    /// <summary>
    /// Runs when the migration is applied. The table is created before the index because
    /// CreateIndex names a table that must already exist.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Id is a non-nullable int carrying the SQLite autoincrement annotation, so the database
        // assigns it on insert; this matches ValueGeneratedOnAdd on EventType.Id in the model
        // below. Key and Name accept null. TileId is non-nullable, so every event type row must
        // name a tile.
        migrationBuilder.CreateTable(
            name: "EventTypes",
            columns: table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("Sqlite:Autoincrement", true),
                Key = table.Column<string>(nullable: true),
                Name = table.Column<string>(nullable: true),
                TileId = table.Column<int>(nullable: false)
            },
            constraints: table =>
            {
                // The constraint name PK_EventTypes follows the PK_<table> pattern used for keys
                // throughout this schema.
                table.PrimaryKey("PK_EventTypes", x => x.Id);
                // TileId must match an existing Tiles.Id wherever foreign keys are enforced.
                // Cascade means deleting a tile also deletes every event type that points at it.
                // The name FK_EventTypes_Tiles_TileId is the same relationship the model declares
                // further down with WithMany("EventTypes").
                table.ForeignKey(
                    name: "FK_EventTypes_Tiles_TileId",
                    column: x => x.TileId,
                    principalTable: "Tiles",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // The index is not unique, so several event types may share one TileId. That matches the
        // one-to-many link in the model. It also serves lookups by tile and the cascade check that
        // runs when a tile is deleted.
        migrationBuilder.CreateIndex(
            name: "IX_EventTypes_TileId",
            table: "EventTypes",
            column: "TileId");
    }

    /// <summary>
    /// Undoes Up when the database is rolled back past this migration. Any event types stored by
    /// then are lost.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the table also removes its index and foreign key, so no separate DropIndex or
        // DropForeignKey step is needed.
        migrationBuilder.DropTable(
            name: "EventTypes");
    }

    /// <summary>
    /// Fills the model that the Migration base class exposes as TargetModel, describing every
    /// entity as it stands after Up. Entities are named by string rather than typeof, so this block
    /// does not bind to the entity classes as they exist at any later time. Each entity is
    /// configured twice: once for properties, key, indexes and table, then again, after all
    /// entities exist, for its relationships. A second Entity call with the same name configures
    /// the same entity type.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // This annotation records the EF Core version the model was built with. It is metadata
        // only and changes no column.
        modelBuilder
            .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

        // The base Identity role-claim type maps to AspNetRoleClaims. Its required Discriminator
        // column tells row kinds apart in one table. Rows of the base type carry
        // "IdentityRoleClaim<int>", while RoleClaim, declared later with HasBaseType, stores
        // "RoleClaim" in the same table.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                // With ValueGeneratedOnAdd, EF leaves Id unset on insert and reads back the key
                // the database assigns. The same holds for each Id marked this way below.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // Discriminator is required because EF must write a value on every insert to know
                // which type to materialize on load.
                b.Property<string>("Discriminator")
                    .IsRequired();

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

        // Same table-per-hierarchy layout as role claims, here in AspNetUserClaims, with UserClaim
        // as the derived type declared further down.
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

        // External logins are keyed by the pair (LoginProvider, ProviderKey), so one provider key
        // can appear only once per provider. UserId is not part of that key, so it gets its own
        // index. Its cascade link to User is set in the relationship pass.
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

        // Tokens are keyed by (UserId, LoginProvider, Name), allowing one Value per user, provider
        // and token name; storing a second row with the same triple conflicts with the key. UserId
        // leads the key, so the key index already covers lookups by user and no extra index is
        // declared.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

        // An axis belongs to a chart through one of four nullable foreign keys (barchart, heatmap,
        // linechart, scatterchart), each with its own non-unique index, so one chart can own many
        // axes. Nothing in this model requires exactly one of the four to be set. ScaleFrom and
        // ScaleTo are nullable doubles next to the ScaleAuto flag, and no constraint ties them
        // together.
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

                // Every entity with an Id column uses it alone as primary key. Only the Identity
                // login, token and user-role entities use composite keys.
                b.HasKey("Id");

                b.HasIndex("BarchartId");

                b.HasIndex("HeatmapId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                b.ToTable("Axis");
            });

        // The unique index on TileId makes BarchartTile one-to-one with Tile: a second barchart
        // row for the same tile fails the index. DisplayMode and SortMode are stored as plain
        // ints. CategoryLimit is nullable.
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

                // IsUnique turns the foreign-key index into a constraint. This is how the model
                // marks the WithOne side of a relationship, and the same pattern repeats for each
                // chart tile kind below.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

        // Like the other chart tiles, this one is one-to-one with Tile through a unique TileId.
        // Min and Max are nullable doubles here, unlike GaugeTile, whose Min and Max are
        // non-nullable and always stored.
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

        // Both ParentId, pointing to a folder, and WorkShiftId are nullable, so a dashboard may
        // sit outside any folder and have no work shift. Their delete behaviors differ and are set
        // in the relationship pass.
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

        // Links one dashboard and one user, both required and both cascading. No unique index
        // covers the pair, so the model allows more than one setting row for the same user and
        // dashboard. AutoRefreshSeconds is nullable alongside the AutoRefresh flag.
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

        // Type is the only required string on a datasource. ConnectionId is required.
        // ReferenceDatasourceId points back into the same table, with its behavior set in the
        // relationship pass.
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

                // The property StoredDatPassword is stored in a column named DatPassword. LINQ and
                // code use the property name, while raw SQL must use the column name.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                // IsRequired makes Type a NOT NULL column, so saving a datasource with a null Type
                // fails at the database.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

        // Each column row belongs to exactly one datasource through a required DatasourceId.
        // DecimalPlaces is nullable, so a row may leave it unset.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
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

        // Method and Type are required strings. Port is a non-nullable int, so a connection saved
        // without a port stores 0. The indexes on other tables' ConnectionId carry its links; this
        // entity declares no foreign key of its own.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
            {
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

                // Same property-to-column split as on Datasource: StoredPassword in code, Password
                // in the table.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificate");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

        // A join between datasources and PDC configurations with a surrogate Id instead of a
        // composite key. The indexes on both foreign keys are not unique, so the same
        // (DatasourceId, PdcConfigurationId) pair can be stored more than once.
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

        // Grants a role an Access value, a required string, on one datasource. Both foreign keys
        // are required and cascade, so deleting either the role or the datasource deletes the
        // grant.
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

        // Same shape as the role permission, keyed to a user instead of a role.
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

        // Event definitions belong to one datasource. Filters reference them as start and end
        // events, where deleting an event def clears the reference rather than deleting the
        // filter.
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

        // Must describe the same table Up creates: generated Id, nullable Key and Name, required
        // TileId with a non-unique index, table EventTypes. The relationship to Tile appears in
        // the second pass.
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

        // A filter can hang off a dashboard, a datasource, a tile or a parent filter, all through
        // nullable keys, and can name start and end event defs. Operator is the only required
        // string. TimestampStart and TimestampEnd are nullable longs, and each foreign key has its
        // own non-unique index.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
            {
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

        // Folders form a tree through the nullable ParentId; a row with a null ParentId has no
        // parent folder. The self-reference and its cascade are declared in the relationship pass.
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

        // The folder permission tables use singular names (FolderRolePermission,
        // FolderUserPermission), unlike the plural DatasourceRolePermissions. Raw SQL must use
        // these exact names.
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

        // Min and Max are non-nullable doubles, so every gauge stores both and an unset value is
        // saved as 0. TileId is unique, giving one gauge per tile.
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

        // The table name is GridTile, in the singular. QdrTimeMode is a nullable bool, so the
        // column holds true, false or NULL.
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

        // Grid items carry their own X, Y, W and H as required ints. GridId is nullable and
        // non-unique, so a grid holds many items.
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

        // One-to-one with Tile through a unique TileId. The heatmap also owns a data series and a
        // legend series through two separate one-to-one links on Series.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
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

        // RangeAuto is a required flag beside nullable RangeStart, RangeEnd, RangeStep and
        // RangeCount; nothing in the model ties the flag to the nullability of the others.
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

        // PartLayout is stored as an int. The linechart links to Series three ways: Series (many),
        // LegendSeries (one) and ReferenceSeries (many).
        modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
            {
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

        // PdcConfiguration has no foreign keys of its own. DatasourcePdcConfiguration points at it
        // with cascade, so deleting a configuration removes its links to datasources.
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

        // Shares the one-to-one TileId pattern. The piechart owns an aggregated series and a
        // category series through two unique Series columns.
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

        // Role maps to AspNetRoles and adds Description, DisplayName, Domain and Sid to the
        // Identity columns.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // As a concurrency token, the original ConcurrencyStamp goes into the WHERE clause
                // of updates and deletes. If another write changed it, no row matches and
                // SaveChanges throws DbUpdateConcurrencyException.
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

                // RoleNameIndex is unique, so two roles cannot share a normalized name. SQLite
                // still lets several rows hold NULL in a unique column.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

        // One scatterchart per tile. Its series link is one-to-many, so, unlike the unique chart
        // links on Series, ScatterchartId there is not unique.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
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

        // One Series table serves every chart kind. A row points to its owner through one of many
        // nullable foreign-key columns. One-to-one links get a unique index and one-to-many links
        // a plain one. Example: GaugeId is unique, so at most one series row names a given gauge
        // through that column, while LinechartId is not, so a linechart can own many series.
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

                // Type is the only required string on a series. Every owner column is nullable, so
                // the model itself does not force a series to belong to any chart.
                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<string>("XType");

                b.Property<string>("XTypes");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                // The unique index on BulletchartId rejects a second row that stores the same
                // bulletchart id, for example 5. Rows holding NULL there, which belong to other
                // charts, do not collide in SQLite.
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

        // RowLimit and OrderDirection are required ints, so a table tile always stores both; unset
        // values become 0. Its columns are Series rows linked through TableId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<string>("CheckboxPosition");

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

        // A tile must belong to a dashboard, while DatasourceId is optional. ReadingMode is
        // required. X, Y, W, H and Level are non-nullable ints.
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

        // Extends the Identity user in AspNetUsers with DataEncoderOptions, DisplayName, Domain,
        // Sid, Timezone and two required strings, Language and UnitSystem. Saving a user without
        // either of those two fails at the database.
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

                // EmailIndex is not unique, so two users may share a normalized email at the
                // database level.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                // UserNameIndex is unique and rejects a second user with the same normalized user
                // name.
                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

        // The composite key (UserId, RoleId) lets a user hold a given role only once. RoleId is
        // the second key column, so it gets its own index for lookups by role.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

        // StartTime and Duration are stored as longs and NumberShifts as an int. Dashboards link
        // to work shifts with SetNull, so deleting a shift never deletes a dashboard.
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

        // RoleClaim shares AspNetRoleClaims with its base type. Rows saved as RoleClaim carry the
        // discriminator "RoleClaim" and load back as that type. Its RoleId index supports the
        // cascade to Role set below.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

        // Same arrangement for UserClaim in AspNetUserClaims, indexed on UserId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

        // Start of the relationship pass. Each block reopens an entity by name and adds its
        // foreign keys. Deleting a user here removes that user's external logins.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // Tokens cascade from their user the same way, so deleting a user removes that user's
        // stored tokens.
        modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // All four axis links cascade, so deleting any barchart, heatmap, linechart or
        // scatterchart also deletes the axes that point at it.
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

        // In a one-to-one link, HasForeignKey must name which side holds the key; here it is
        // BarchartTile.TileId, backed by the unique index declared earlier. Cascade means deleting
        // a tile deletes its barchart.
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

        // The folder link cascades: deleting a folder deletes its dashboards. The work-shift link
        // is SetNull, so deleting a shift only clears WorkShiftId on the dashboards that used it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

        // Deleting either the dashboard or the user removes the matching DashboardSetting rows.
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

        // Deleting a connection cascades to its datasources, and from each datasource on to its
        // columns, event defs, permission rows, PDC links and the filters that name it.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);

                // The self-reference is SetNull: deleting a datasource clears
                // ReferenceDatasourceId on any datasource that pointed at it, instead of deleting
                // those rows.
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

        // HasOne with no navigation name means a permission has no property leading back to its
        // datasource or role; only Datasource.RolePermissions is navigable. Both links still
        // cascade.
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

        // Event defs go with their datasource. Filters that used them as start or end events keep
        // their rows because those links are SetNull.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // The model side of the foreign key Up creates: Tile.EventTypes is the collection, and
        // Cascade matches ReferentialAction.Cascade on FK_EventTypes_Tiles_TileId.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("EventTypes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // Dashboard, datasource and tile links cascade, so a filter goes when any of its owners is
        // deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Filters")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // EndEvent and StartEvent use SetNull: deleting an event def leaves the filter in
                // place with a null EndEventId or StartEventId.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // The parent side has the SubFilters collection, while the child has no navigation
                // back (null). Cascade removes a whole subtree: deleting filter 1 deletes its
                // child 2, and that deletes 2's child 3.
                b.HasOne("beldaLor.Domain.OldEntities.Filter", null)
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

        // The folder tree cascades, and the chain runs further. Deleting a folder deletes its
        // subfolders and their dashboards, then each dashboard's tiles, filters and settings, then
        // each tile's chart row, and then that chart's series and axes.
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

        // Gauge, grid, heatmap, histogram, linechart, piechart, scatterchart and table tiles
        // follow the barchart pattern: one-to-one with Tile, key on the tile-kind side, cascade on
        // tile delete.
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

        // Grid items cascade from their grid, which cascades from its tile, so deleting a tile
        // removes its grid layout entirely.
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

        // Each owner column on Series gets a relationship here. WithOne pairs with the unique
        // indexes declared earlier and WithMany with the plain ones.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // BulletchartTile.AggregatedSeries is a single series, which matches the unique
                // index on BulletchartId.
                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // The same BarchartTile owns series through two columns: BarchartId feeds the
                // AggregatedSeries collection and CategorizedBarchartId the single CategorySeries.
                // The separate navigation names keep the two links apart.
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Unlike every other Series link, this one sets no delete behavior, so EF Core's
                // default for an optional relationship applies. HistogramTile also has no
                // collection for it.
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

                // A heatmap owns two single series: Series through HeatmapId and LegendSeries
                // through LegendedHeatmapId. Both indexes are unique.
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

                // ReferenceSeries is a second one-to-many collection on LinechartTile. A series
                // row points to it through ReferencedLinechartId, separate from the LinechartId
                // used by the Series collection.
                b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                    .WithMany("ReferenceSeries")
                    .HasForeignKey("ReferencedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                    .WithMany("Series")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A table tile's Columns are Series rows, so deleting a table tile deletes its
                // column definitions.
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

        // A tile cascades from its dashboard. Its datasource link is SetNull: deleting a
        // datasource keeps the tile and clears DatasourceId, whereas filters on that datasource
        // are deleted.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

        // Deleting either the role or the user removes the membership row. The Role.UserRoles and
        // User.UserRoles collections expose the same rows from each side.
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

        // Role claims cascade from their role through Role.Claims. Only rows of the derived
        // RoleClaim type take part in this relationship.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

        // User claims cascade from their user through User.Claims, mirroring the role-claim link.
        modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
    }
}
