/*
 * Extends the Datasources table so that one datasource row can point at another row of the same
 * table, adding a nullable self-referencing key plus three nullable reference settings. Up adds
 * the four columns, then an index on the key column, then the foreign key back to Datasources.Id
 * with set-null on delete. Down removes the same objects in reverse order: constraint first, then
 * the index, columns last. BuildTargetModel records the complete entity model as it stands once
 * this migration has run. It first declares every entity's properties, keys, indexes and table,
 * then makes a second pass over the same entity types to add their relationships and delete
 * behaviors.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    /// <summary>
    /// Migration, which adds fields for referencing datasources (qualeliaFOs).
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20200807084237_AddedReferenceDatasource")]
    public class AddedReferenceDatasource : Migration
    {
        /// <summary>
        /// Executes migration update operations on database.
        /// </summary>
        /// <param name="migrationBuilder">Migration builder.</param>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All four columns are added as nullable, so existing Datasources rows need no default
            // value and simply start with null in each, meaning no reference until one is set.
            // ReferenceDatasourceId is an int because it holds the Id of another row in the same
            // table. The foreign key that enforces this is only added after the columns and the
            // index exist.
            migrationBuilder.AddColumn<int>(
                "ReferenceDatasourceId",
                "Datasources",
                nullable: true);

            // ReferenceIdentColumnKey holds its key as text, and no length limit is given here, so
            // the provider's default string column type applies.
            migrationBuilder.AddColumn<string>(
                "ReferenceIdentColumnKey",
                "Datasources",
                nullable: true);

            // ReferenceLevel is a nullable int, so null stays distinct from 0: a row without
            // reference settings keeps null rather than being read as level 0.
            migrationBuilder.AddColumn<int>(
                "ReferenceLevel",
                "Datasources",
                nullable: true);

            // ReferenceReadingMode is stored as text and accepts null, whereas the Tile entity's
            // ReadingMode in the target model below is also a string but is marked required.
            migrationBuilder.AddColumn<string>(
                "ReferenceReadingMode",
                "Datasources",
                nullable: true);

            // The index supports lookups by ReferenceDatasourceId, such as finding every row that
            // points at a given datasource when that datasource is deleted and its dependents must
            // be updated. The name follows EF Core's IX_Table_Column convention, and Down drops it
            // by exactly this name.
            migrationBuilder.CreateIndex(
                "IX_Datasources_ReferenceDatasourceId",
                "Datasources",
                "ReferenceDatasourceId");

            // Dependent and principal table are both Datasources, so this is a self-reference:
            // ReferenceDatasourceId must be null or match an existing Datasources.Id. With
            // SetNull, deleting a referenced row keeps its dependents and only clears their key.
            // For example, if row 5 has ReferenceDatasourceId 9 and row 9 is deleted, row 5
            // remains with ReferenceDatasourceId null, while its other three reference columns
            // keep their values.
            migrationBuilder.AddForeignKey(
                "FK_Datasources_Datasources_ReferenceDatasourceId",
                "Datasources",
                "ReferenceDatasourceId",
                "Datasources",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <summary>
        /// Reverts migration update operations on database.
        /// </summary>
        /// <param name="migrationBuilder">Migration builder.</param>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs in the reverse order of Up. The foreign key goes first because the
            // constraint depends on the ReferenceDatasourceId column, and the index goes next
            // because it is built on that same column. The names must match those used in Up
            // exactly, or the drop operations fail.
            migrationBuilder.DropForeignKey(
                "FK_Datasources_Datasources_ReferenceDatasourceId",
                "Datasources");

            migrationBuilder.DropIndex(
                "IX_Datasources_ReferenceDatasourceId",
                "Datasources");

            // Dropping the columns discards whatever reference data was stored in them; running Up
            // again restores the columns, but every row comes back with null in each.
            migrationBuilder.DropColumn(
                "ReferenceDatasourceId",
                "Datasources");

            // The three setting columns have no constraint or index of their own, so the order in
            // which they are dropped among themselves does not matter.
            migrationBuilder.DropColumn(
                "ReferenceIdentColumnKey",
                "Datasources");

            migrationBuilder.DropColumn(
                "ReferenceLevel",
                "Datasources");

            migrationBuilder.DropColumn(
                "ReferenceReadingMode",
                "Datasources");
        }

        /// <summary>
        /// Builds the target model to which to migrate the database to.
        /// </summary>
        /// <param name="modelBuilder">Model builder.</param>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The model built here is the migration's target model and describes every entity, not
            // only the Datasources change. Entity types are named by strings rather than CLR
            // types, so this model stays as written even if the entity classes change. The
            // ProductVersion annotation records the EF Core version string that produced it.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // IdentityRoleClaim<int> is the base of a hierarchy stored in one table, with a
            // required Discriminator column telling rows apart. Rows of this base type store
            // IdentityRoleClaim<int> there, while the RoleClaim type declared further down stores
            // RoleClaim in the same column of AspNetRoleClaims.
            modelBuilder.Entity(
                "Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>",
                b =>
                    {
                        // ValueGeneratedOnAdd means the database supplies Id on insert, so a new
                        // claim is saved without an Id and receives its key from the database.
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<string>("ClaimType");

                        b.Property<string>("ClaimValue");

                        b.Property<string>("Discriminator")
                            .IsRequired();

                        b.Property<int>("RoleId");

                        b.HasKey("Id");

                        b.ToTable("AspNetRoleClaims");

                        b.HasDiscriminator<string>("Discriminator")
                            .HasValue("IdentityRoleClaim<int>");
                    });

            // User claims follow the same single-table pattern as the role claims:
            // AspNetUserClaims holds both base rows and UserClaim rows, told apart by
            // Discriminator.
            modelBuilder.Entity(
                "Microsoft.AspNetCore.Identity.IdentityUserClaim<int>",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<string>("ClaimType");

                        b.Property<string>("ClaimValue");

                        b.Property<string>("Discriminator")
                            .IsRequired();

                        // UserId has no index on the base type; its index is declared on the
                        // derived UserClaim type, and its foreign key to User is added in the
                        // relationship pass.
                        b.Property<int>("UserId");

                        b.HasKey("Id");

                        b.ToTable("AspNetUserClaims");

                        b.HasDiscriminator<string>("Discriminator")
                            .HasValue("IdentityUserClaim<int>");
                    });

            // User logins have no Id column. Their composite key of LoginProvider and ProviderKey
            // lets the same external account be linked only once: a second row with the same
            // provider and provider key is rejected, even for a different user.
            modelBuilder.Entity(
                "Microsoft.AspNetCore.Identity.IdentityUserLogin<int>",
                b =>
                    {
                        b.Property<string>("LoginProvider");

                        b.Property<string>("ProviderKey");

                        b.Property<string>("ProviderDisplayName");

                        b.Property<int>("UserId");

                        b.HasKey("LoginProvider", "ProviderKey");

                        // The key starts with LoginProvider, so it cannot serve lookups by user
                        // alone. The separate UserId index covers finding all logins of one user,
                        // including when a user's deletion cascades to their logins.
                        b.HasIndex("UserId");

                        b.ToTable("AspNetUserLogins");
                    });

            // Tokens use a three-part key of UserId, LoginProvider and Name, so a user holds at
            // most one token of each name per provider. Because UserId leads that key, the key
            // itself serves lookups by user and no separate UserId index is declared.
            modelBuilder.Entity(
                "Microsoft.AspNetCore.Identity.IdentityUserToken<int>",
                b =>
                    {
                        b.Property<int>("UserId");

                        b.Property<string>("LoginProvider");

                        b.Property<string>("Name");

                        b.Property<string>("Value");

                        b.HasKey("UserId", "LoginProvider", "Name");

                        b.ToTable("AspNetUserTokens");
                    });

            // An Axis row carries four nullable foreign keys, one per chart tile type, each with
            // its own non-unique index, so a chart of any of those types can own many axes.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Axis",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<int?>("BarchartId");

                        // ColorAuto and ScaleAuto are non-nullable bools. The values they sit
                        // beside can be left empty: ColorFrom and ColorTo are strings, and
                        // ScaleFrom and ScaleTo are nullable doubles.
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

            // BarchartTile is one of several per-type tile tables that each hang off a Tile row.
            // TileId is required and has a unique index, so a given Tile has at most one
            // BarchartTile, and inserting a second one with the same TileId fails.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.BarchartTile",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<string>("Aggregator");

                        b.Property<bool>("AutoRefresh");

                        // CategoryLimit is nullable, so null stays distinct from any count,
                        // including 0. DisplayMode and SortMode are stored as ints, unlike mode
                        // values elsewhere in this model, such as Tile.ReadingMode, which are
                        // strings.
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.BulletchartTile",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<bool>("AutoRefresh");

                        b.Property<bool>("LegendInTiledMode");

                        // Max and Min are nullable doubles here, unlike in GaugeTile where both
                        // are required, so a bullet chart row can leave either bound unset.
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

            // Dashboards link to an optional parent folder and an optional work shift, both
            // through nullable, indexed keys; the relationship pass gives these two links
            // different delete behaviors.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Dashboard",
                b =>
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

            // A DashboardSetting row ties one user to one dashboard, and both keys are required.
            // Neither index is unique, so the model allows several rows per user and several per
            // dashboard.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.DashboardSetting",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<bool>("AutoRefresh");

                        // AutoRefreshSeconds is nullable and is not tied to the AutoRefresh flag
                        // at the schema level; either can be set without the other.
                        b.Property<int?>("AutoRefreshSeconds");

                        b.Property<int>("DashboardId");

                        b.Property<int>("UserId");

                        b.HasKey("Id");

                        b.HasIndex("DashboardId");

                        b.HasIndex("UserId");

                        b.ToTable("DashboardSettings");
                    });

            // This is the Datasource entity as it stands after this migration. The four Reference
            // properties match the columns Up adds, and their types (int? and string) agree with
            // nullable: true there, so the target model and the applied schema match.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Datasource",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<string>("ChannelHeader");

                        // ConnectionId is a required int, so each datasource belongs to exactly
                        // one DatasourceConnection. ReferenceDatasourceId, by contrast, is
                        // optional.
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

                        // The StoredDatPassword property is mapped to a column named DatPassword,
                        // so property and column names differ; raw SQL against this table must use
                        // DatPassword.
                        b.Property<string>("StoredDatPassword")
                            .HasColumnName("DatPassword");

                        b.Property<string>("TableOrStoreName");

                        b.Property<string>("TimestampColumnName");

                        // Type must be non-null on every row, while most other string properties
                        // of Datasource accept null.
                        b.Property<string>("Type")
                            .IsRequired();

                        b.HasKey("Id");

                        b.HasIndex("ConnectionId");

                        // This index is the one Up creates as
                        // IX_Datasources_ReferenceDatasourceId. EF Core derives that name by
                        // convention from the table and property, which is why no name is given
                        // here.
                        b.HasIndex("ReferenceDatasourceId");

                        b.ToTable("Datasources");
                    });

            // Columns belong to a required datasource and are removed with it through the cascade
            // declared in the relationship pass. DecimalPlaces is nullable, so 0 stays distinct
            // from unset.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceColumn",
                b =>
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

            // DatasourceConnection has no foreign keys of its own; it is the principal for
            // Datasource.ConnectionId. StoredPassword maps to a column named Password. Port is a
            // required int, so a port that was never set is stored as 0.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceConnection",
                b =>
                    {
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

            // DatasourcePdcConfiguration is a link entity with its own Id between Datasource and
            // PdcConfiguration. Both keys are required and indexed, but no index covers the pair
            // as unique.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourcePdcConfiguration",
                b =>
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

            // Each permission row pairs a datasource with a role and carries a required Access
            // string. The user-permission table below has the same shape, with UserId in place of
            // RoleId.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceRolePermission",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceUserPermission",
                b =>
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

            // EventDef rows belong to a single required datasource; filters refer to them as start
            // and end events through nullable keys.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.EventDef",
                b =>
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

            // Filter can attach to a dashboard, a datasource, a tile or a parent filter, all
            // through nullable keys. It holds optional value fields for numeric, string,
            // timestamp, relative-date and work-shift conditions. Operator is the only string
            // property marked required.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Filter",
                b =>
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

                        b.Property<string>("RelativeDate");

                        b.Property<int?>("StartEventId");

                        b.Property<string>("StrPrefix");

                        b.Property<string>("StrValues");

                        b.Property<string>("Text");

                        b.Property<int?>("TileId");

                        // TimestampStart and TimestampEnd are nullable 64-bit integers, not date
                        // types, so the schema stores them as plain numbers. WorkShift.StartTime
                        // and Duration below use the same long type.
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

            // Folders form a tree through the nullable ParentId, so a folder with ParentId null
            // has no parent folder.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Folder",
                b =>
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

            // The tables FolderRolePermission and FolderUserPermission have singular names, unlike
            // DatasourceRolePermissions, so raw SQL against them must use the names given in
            // ToTable.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.FolderRolePermission",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.FolderUserPermission",
                b =>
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

            // Unlike BulletchartTile, GaugeTile requires both Max and Min, so every gauge row has
            // both bounds. A bound never set on the entity is stored as 0.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.GaugeTile",
                b =>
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

            // GridTile maps to a table also named GridTile, in the singular, and its items live in
            // GridTileItem with an optional GridId.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.GridTile",
                b =>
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

            // Grid items carry their own required X, Y, W and H ints, the same layout fields Tile
            // has. Their optional GridId is linked to GridTile with cascade in the relationship
            // pass.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.GridTileItem",
                b =>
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

            // QdrTimeMode is a nullable bool here and in GridTile and LinechartTile, so it has
            // three states: true, false and null.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.HeatmapTile",
                b =>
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

            // The range bounds, step and count are all nullable, while RangeAuto is a required
            // bool beside them.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.HistogramTile",
                b =>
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

            // PartLayout is a required int, and HideRepeatedTexts, LastFileSignals and UseEvents
            // are required bools.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.LinechartTile",
                b =>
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

                        b.HasKey("Id");

                        b.HasIndex("TileId")
                            .IsUnique();

                        b.ToTable("LinechartTiles");
                    });

            // PdcConfiguration has no foreign keys; in this model it is referenced only by
            // DatasourcePdcConfiguration.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.PdcConfiguration",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.PiechartTile",
                b =>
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

            // Role maps to AspNetRoles. ConcurrencyStamp is a concurrency token, so EF Core puts
            // its original value into the WHERE clause of updates and deletes. If another writer
            // changed it first, no row matches and saving throws a DbUpdateConcurrencyException.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Role",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<string>("ConcurrencyStamp")
                            .IsConcurrencyToken();

                        b.Property<string>("Description");

                        b.Property<string>("DisplayName");

                        b.Property<string>("Domain");

                        // Name and NormalizedName are each limited to 256 characters.
                        b.Property<string>("Name")
                            .HasMaxLength(256);

                        b.Property<string>("NormalizedName")
                            .HasMaxLength(256);

                        b.Property<string>("Sid");

                        b.HasKey("Id");

                        // RoleNameIndex is unique on NormalizedName, so two roles whose names
                        // normalize to the same value cannot coexist; a second insert with that
                        // normalized name fails at the database.
                        b.HasIndex("NormalizedName")
                            .IsUnique()
                            .HasName("RoleNameIndex");

                        b.ToTable("AspNetRoles");
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.ScatterchartTile",
                b =>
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

            // Series rows serve every chart type through a set of nullable keys. Where the index
            // is unique (BulletchartId, CategorizedBarchartId, CategorizedPiechartId, GaugeId,
            // HeatmapId, HistogramId, LegendedHeatmapId, LegendedLinechartId, PiechartId), a tile
            // can own at most one series through that key. Where it is not (BarchartId,
            // CategorizedHistogramId, GridId, LinechartId, ScatterchartId, TableId), a tile can
            // own many.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Series",
                b =>
                    {
                        b.Property<int>("Id")
                            .ValueGeneratedOnAdd();

                        b.Property<string>("Aggregator");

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

                        // Type is required on every series, whichever tile key it is attached
                        // through.
                        b.Property<string>("Type")
                            .IsRequired();

                        b.Property<string>("Unit");

                        b.Property<string>("XBaseType");

                        b.Property<string>("XBaseTypes");

                        b.HasKey("Id");

                        b.HasIndex("BarchartId");

                        // For example, once one series row has BulletchartId 7, this unique index
                        // rejects another row with BulletchartId 7.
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

                        b.HasIndex("ScatterchartId");

                        b.HasIndex("TableId");

                        b.ToTable("Series");
                    });

            // RowLimit and OrderDirection are required ints, and DownloadableDat and
            // DownloadablePdf are required flags.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.TableTile",
                b =>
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

            // Tile is the hub that the per-type tile tables above attach to by unique TileId.
            // DashboardId is required while DatasourceId is nullable, and the relationship pass
            // builds on that difference. A tile is removed with its dashboard, but it survives the
            // deletion of its datasource with DatasourceId set to null. X, Y, W and H are required
            // ints, and ReadingMode must be set on every row.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Tile",
                b =>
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

            // User maps to AspNetUsers with the Identity columns plus its own Language and
            // UnitSystem, both required strings. Its ConcurrencyStamp works as a concurrency token
            // just as it does for Role.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.User",
                b =>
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

                        // LockoutEnd is a nullable DateTimeOffset; null means no lockout end is
                        // stored for the user.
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

                        // EmailIndex is not unique, so several users may share a normalized email.
                        // UserNameIndex is unique and rejects a second user whose user name
                        // normalizes to the same value.
                        b.HasIndex("NormalizedEmail")
                            .HasName("EmailIndex");

                        b.HasIndex("NormalizedUserName")
                            .IsUnique()
                            .HasName("UserNameIndex");

                        b.ToTable("AspNetUsers");
                    });

            // UserRole links users and roles with a composite key of UserId and RoleId, so a user
            // can hold each role only once. Because UserId leads that key, RoleId gets its own
            // index for lookups and for cascades from Role.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.UserRole",
                b =>
                    {
                        b.Property<int>("UserId");

                        b.Property<int>("RoleId");

                        b.HasKey("UserId", "RoleId");

                        b.HasIndex("RoleId");

                        b.ToTable("AspNetUserRoles");
                    });

            // WorkShift has no foreign keys. StartTime and Duration are required longs and
            // NumberShifts is a required int, so each is stored as 0 when never set.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.WorkShift",
                b =>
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

            // RoleClaim derives from IdentityRoleClaim<int> and so shares its table. Rows saved
            // through RoleClaim carry RoleClaim in Discriminator, and the RoleId index is declared
            // here on the derived type.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.RoleClaim",
                b =>
                    {
                        b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                        b.HasIndex("RoleId");

                        b.HasDiscriminator().HasValue("RoleClaim");
                    });

            // UserClaim mirrors RoleClaim: it shares AspNetUserClaims with its base type, writes
            // UserClaim as its discriminator and declares the UserId index.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.UserClaim",
                b =>
                    {
                        b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                        b.HasIndex("UserId");

                        b.HasDiscriminator().HasValue("UserClaim");
                    });

            // From here on, the entity types are configured again to add relationships. Calling
            // Entity with a name already in the model returns a builder for that type instead of
            // creating a new one. IdentityUserLogin gets a required link to User with cascade, so
            // deleting a user deletes their logins. HasOne names no navigation, so the login type
            // has no navigation property to its user.
            modelBuilder.Entity(
                "Microsoft.AspNetCore.Identity.IdentityUserLogin<int>",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.User")
                            .WithMany()
                            .HasForeignKey("UserId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            // Tokens cascade from User the same way: deleting a user removes every token row with
            // that UserId.
            modelBuilder.Entity(
                "Microsoft.AspNetCore.Identity.IdentityUserToken<int>",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.User")
                            .WithMany()
                            .HasForeignKey("UserId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            // Each axis link cascades from its chart tile, so deleting, for example, a
            // LinechartTile deletes every Axis whose LinechartId matches it. The collection on
            // each tile type is named Axes.
            modelBuilder.Entity(
                "beldaLor.Database.Entities.Axis",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.BarchartTile",
                b =>
                    {
                        // WithOne together with HasForeignKey naming BarchartTile as the dependent
                        // makes this a one-to-one link, matching the unique TileId index. Deleting
                        // a Tile cascades to its BarchartTile, and the same pattern repeats for
                        // each per-type tile below.
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Barchart")
                            .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.BulletchartTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Bulletchart")
                            .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.Dashboard",
                b =>
                    {
                        // Deleting a folder deletes the dashboards in it, whereas deleting a
                        // WorkShift only clears WorkShiftId on the dashboards that used it. For
                        // example, a dashboard with WorkShiftId 2 stays, with WorkShiftId null,
                        // after work shift 2 is deleted.
                        b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                            .WithMany("Dashboards")
                            .HasForeignKey("ParentId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                            .WithMany()
                            .HasForeignKey("WorkShiftId")
                            .OnDelete(DeleteBehavior.SetNull);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.DashboardSetting",
                b =>
                    {
                        // A dashboard setting is removed when either its dashboard or its user is
                        // deleted.
                        b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                            .WithMany("DashboardSettings")
                            .HasForeignKey("DashboardId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.User", "User")
                            .WithMany("DashboardSettings")
                            .HasForeignKey("UserId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.Datasource",
                b =>
                    {
                        // Deleting a DatasourceConnection deletes every datasource that uses it.
                        // Through the cascades below, it also deletes their columns, event
                        // definitions, permissions, PDC link rows and datasource filters.
                        b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                            .WithMany("Datasources")
                            .HasForeignKey("ConnectionId")
                            .OnDelete(DeleteBehavior.Cascade);

                        // This is the model side of the foreign key Up creates. No navigation is
                        // named on either end, so the link exists only as the
                        // ReferenceDatasourceId property. DeleteBehavior.SetNull here corresponds
                        // to ReferentialAction.SetNull in Up.
                        b.HasOne("beldaLor.Database.Entities.Datasource")
                            .WithMany()
                            .HasForeignKey("ReferenceDatasourceId")
                            .OnDelete(DeleteBehavior.SetNull);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceColumn",
                b =>
                    {
                        // Columns are exposed on Datasource as the Columns collection and are
                        // deleted together with their datasource.
                        b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                            .WithMany("Columns")
                            .HasForeignKey("DatasourceId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourcePdcConfiguration",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                            .WithMany("DatasourcePdcConfigurations")
                            .HasForeignKey("DatasourceId")
                            .OnDelete(DeleteBehavior.Cascade);

                        // Deleting a PdcConfiguration removes its link rows but not the
                        // datasources, and PdcConfiguration has no collection back to those link
                        // rows.
                        b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                            .WithMany()
                            .HasForeignKey("PdcConfigurationId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceRolePermission",
                b =>
                    {
                        // Permission rows cascade from both sides: deleting either the datasource
                        // or the role deletes the row.
                        b.HasOne("beldaLor.Database.Entities.Datasource")
                            .WithMany("RolePermissions")
                            .HasForeignKey("DatasourceId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.Role")
                            .WithMany()
                            .HasForeignKey("RoleId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.DatasourceUserPermission",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.EventDef",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                            .WithMany("EventDefs")
                            .HasForeignKey("DatasourceId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.Filter",
                b =>
                    {
                        // Filters cascade from their dashboard, datasource, tile and parent
                        // filter, so deleting any of these removes the filter. The start and end
                        // event links use SetNull instead, so deleting an EventDef leaves the
                        // filter in place with StartEventId or EndEventId null.
                        b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                            .WithMany("Filters")
                            .HasForeignKey("DashboardId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                            .WithMany()
                            .HasForeignKey("DatasourceId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                            .WithMany()
                            .HasForeignKey("EndEventId")
                            .OnDelete(DeleteBehavior.SetNull);

                        // ParentId makes filters a tree exposed as SubFilters. For example,
                        // deleting filter 10 deletes the filters with ParentId 10, then the
                        // filters whose parent is one of those, and so on down the tree.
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.Folder",
                b =>
                    {
                        // Folder's self-reference cascades down the tree: deleting a folder
                        // deletes its child folders and their children. Through
                        // Dashboard.ParentId, it also deletes every dashboard in those folders.
                        b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                            .WithMany("Children")
                            .HasForeignKey("ParentId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.FolderRolePermission",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.FolderUserPermission",
                b =>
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

            modelBuilder.Entity(
                "beldaLor.Database.Entities.GaugeTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Gauge")
                            .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.GridTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Grid")
                            .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.GridTileItem",
                b =>
                    {
                        // Deleting a GridTile removes all of its items, which it exposes as Items.
                        b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                            .WithMany("Items")
                            .HasForeignKey("GridId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.HeatmapTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Heatmap")
                            .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.HistogramTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Histogram")
                            .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.LinechartTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Linechart")
                            .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.PiechartTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Piechart")
                            .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.ScatterchartTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Scatterchart")
                            .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.Series",
                b =>
                    {
                        // Every series link cascades from its tile except CategorizedHistogram, so
                        // deleting a chart tile deletes the series attached to it through those
                        // keys.
                        b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                            .WithMany("AggregatedSeries")
                            .HasForeignKey("BarchartId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                            .WithOne("AggregatedSeries")
                            .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                            .OnDelete(DeleteBehavior.Cascade);

                        // CategorizedBarchart is a second link from the same BarchartTile type,
                        // one-to-one and distinct from the many-series Barchart link above. The
                        // tile sees these series as CategorySeries and AggregatedSeries
                        // respectively.
                        b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                            .WithOne("CategorySeries")
                            .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                            .OnDelete(DeleteBehavior.Cascade);

                        // No OnDelete is given here, so EF Core's default behavior for this
                        // optional relationship applies instead of the explicit cascade used by
                        // the other series links. HistogramTile has no navigation back to these
                        // series.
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

                        // HeatmapTile and LinechartTile each have two series links. For heatmaps
                        // these are Heatmap/Series and LegendedHeatmap/LegendSeries, both
                        // one-to-one. For line charts they are Linechart/Series, which allows
                        // many, and LegendedLinechart/LegendSeries, which allows one.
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

                        // TableTile exposes its series as Columns, so a table's columns are Series
                        // rows with TableId set, and a table can have many.
                        b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                            .WithMany("Columns")
                            .HasForeignKey("TableId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.TableTile",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                            .WithOne("Table")
                            .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.Tile",
                b =>
                    {
                        // Tiles are deleted with their dashboard. So is each per-type tile row,
                        // and every series, axis and local filter that cascades from Tile or from
                        // that per-type row.
                        b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                            .WithMany("Tiles")
                            .HasForeignKey("DashboardId")
                            .OnDelete(DeleteBehavior.Cascade);

                        // SetNull here contrasts with Filter.DatasourceId, which cascades.
                        // Deleting datasource 9 deletes the filters on it but keeps the tiles that
                        // used it, now with DatasourceId null.
                        b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                            .WithMany()
                            .HasForeignKey("DatasourceId")
                            .OnDelete(DeleteBehavior.SetNull);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.UserRole",
                b =>
                    {
                        // Deleting either the role or the user deletes the membership row, and
                        // both ends expose these rows as UserRoles.
                        b.HasOne("beldaLor.Database.Entities.Role", "Role")
                            .WithMany("UserRoles")
                            .HasForeignKey("RoleId")
                            .OnDelete(DeleteBehavior.Cascade);

                        b.HasOne("beldaLor.Database.Entities.User", "User")
                            .WithMany("UserRoles")
                            .HasForeignKey("UserId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.RoleClaim",
                b =>
                    {
                        // Role claims are deleted with their role and user claims with their user;
                        // on both principals the collection is named Claims.
                        b.HasOne("beldaLor.Database.Entities.Role")
                            .WithMany("Claims")
                            .HasForeignKey("RoleId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });

            modelBuilder.Entity(
                "beldaLor.Database.Entities.UserClaim",
                b =>
                    {
                        b.HasOne("beldaLor.Database.Entities.User")
                            .WithMany("Claims")
                            .HasForeignKey("UserId")
                            .OnDelete(DeleteBehavior.Cascade);
                    });
        }
    }
}
