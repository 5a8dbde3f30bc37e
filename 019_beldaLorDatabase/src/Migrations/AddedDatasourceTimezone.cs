/*
 * Adds a nullable Timezone text column to the Datasources table, removes it again on revert, and
 * records the full entity model the database matches once the column exists. EF Core's migrator
 * calls Up when applying and Down when reverting, and orders this migration among the others by
 * the identifier in its Migration attribute. BuildTargetModel describes every entity by name
 * string in two passes: the first pass declares each entity's properties, keys, indexes and table,
 * and the second pass goes over the same entity names again to add relationships and delete
 * behaviors. Only the Datasources table changes here; every other table in the model is restated
 * as it already stands.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace beldaLor.Database.Migrations
{
  /// <summary>
  /// The DbContext attribute binds this migration to BeldaLorDbContext, so the migration tools only
  /// consider it for that context. The Migration attribute's identifier both sorts it among the
  /// other migrations and is the value EF Core writes into its migrations history table once Up has
  /// succeeded, which is how a second update skips it.
  /// </summary>
  [DbContext(typeof(BeldaLorDbContext))]
  [Migration("20210210140027_AddedDatasourceTimezone")]
  public class AddedDatasourceTimezone : Migration
  {
    /// <summary>
    /// Because the column is nullable, the database can add it to a table that already holds rows
    /// without a default value, and every existing datasource reads back a null Timezone until
    /// something writes one. No maximum length is given, so the provider's default string column
    /// type is used, matching the unconstrained Timezone property declared in BuildTargetModel.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      migrationBuilder.AddColumn<string>(
          name: "Timezone",
          table: "Datasources",
          nullable: true);
    }

    /// <summary>
    /// Mirrors Up exactly so that reverting returns the Datasources table to the shape it had
    /// before this migration. Dropping the column discards every stored Timezone value; applying Up
    /// again afterwards brings the column back with nulls in every row, not the old values.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      migrationBuilder.DropColumn(
          name: "Timezone",
          table: "Datasources");
    }

    /// <summary>
    /// Describes the complete model as it stands after Up has run; EF Core uses it as this
    /// migration's target model. Entities are named by strings rather than CLR types, so later
    /// edits to the entity classes do not change this record of the schema at this point.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
      // Records which EF Core version built this model description, stored as a model annotation
      // rather than as anything in the database.
      modelBuilder
          .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

      // Identity's role claim type is mapped as the root of a table-per-hierarchy: its rows and
      // those of the derived RoleClaim type share the AspNetRoleClaims table, and the required
      // Discriminator column tells EF Core which type each row materialises as.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
          {
            // The database supplies the key on insert, so a new entity leaves Id at its default of
            // 0 and receives the generated value after SaveChanges. The same pattern repeats for
            // every single-column Id key below.
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd();

            b.Property<string>("ClaimType");

            b.Property<string>("ClaimValue");

            b.Property<string>("Discriminator")
                      .IsRequired();

            b.Property<int>("RoleId");

            b.HasKey("Id");

            b.ToTable("AspNetRoleClaims");

            // Rows written as the base type carry this discriminator value; rows of the derived
            // RoleClaim type carry "RoleClaim", configured further down.
            b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
          });

      // Same hierarchy layout as role claims: the base Identity user claim type and the derived
      // UserClaim share AspNetUserClaims, separated by the required Discriminator column.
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

      // External logins have no surrogate Id. The key of LoginProvider plus ProviderKey means one
      // external account can exist in only one row and therefore be linked to only one user; the
      // UserId index backs the foreign key to users added in the relationship pass.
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

      // The three-part key allows exactly one token value per user, login provider and token name;
      // storing a token again under the same three values must update the row rather than insert a
      // second one.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
          {
            b.Property<int>("UserId");

            b.Property<string>("LoginProvider");

            b.Property<string>("Name");

            b.Property<string>("Value");

            b.HasKey("UserId", "LoginProvider", "Name");

            b.ToTable("AspNetUserTokens");
          });

      // An axis row carries four nullable chart foreign keys, one each for barchart, heatmap,
      // linechart and scatterchart tiles, and each is indexed. The relationship pass makes every
      // one of them cascade, so deleting any of those chart rows also deletes the axes that point
      // to it.
      modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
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

            // ScaleAuto is a required flag while ScaleFrom and ScaleTo are nullable, so an axis
            // can be stored with no explicit range at all.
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

      // The unique index on TileId lets at most one barchart row reference any given tile, which
      // is what backs the one-to-one relationship with Tile declared later. Bulletchart, gauge,
      // grid, heatmap, histogram, linechart, piechart, scatterchart and table tiles follow the
      // same unique TileId pattern.
      modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd();

            b.Property<string>("Aggregator");

            b.Property<bool>("AutoRefresh");

            // CategoryLimit is nullable, so a barchart may be stored without any limit value,
            // while DisplayMode and SortMode are required integer columns that always hold a
            // number.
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

      // Unlike the gauge tile, whose Min and Max are required doubles, the bulletchart stores them
      // as nullable, so a bulletchart row can exist with either bound missing.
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

      // Colors form a tree through ParentId: a parent color's Shades are its child rows, and the
      // relationship pass cascades deletes down that tree, so removing a color removes all its
      // shades. Position and PositionedId are required integers.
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

      // A dashboard optionally sits in a folder through ParentId and optionally uses a work shift.
      // The two links behave differently on delete: removing the folder deletes the dashboard,
      // while removing the work shift only clears WorkShiftId.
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

      // Each setting row joins one dashboard and one user, and both links cascade, so deleting
      // either side removes the setting. AutoRefreshSeconds is nullable alongside the required
      // AutoRefresh flag.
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

      // A dashboard state is a timestamped record tied to one dashboard; filters can hang off it
      // through Filter.DashboardStateId and are deleted with it.
      modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd();

            b.Property<DateTime>("CreatedAt");

            b.Property<int>("DashboardId");

            b.HasKey("Id");

            b.HasIndex("DashboardId");

            b.ToTable("DashboardStates");
          });

      // The only entity whose columns differ from the schema before this migration; it now
      // includes the Timezone property that Up adds.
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

            // ReferenceDatasourceId points back into this same table and is nullable; the
            // relationship pass sets it to null when the referenced datasource is deleted instead
            // of deleting the referencing datasource.
            b.Property<int?>("ReferenceDatasourceId");

            b.Property<string>("ReferenceIdentColumnKey");

            b.Property<int?>("ReferenceLevel");

            b.Property<string>("ReferenceReadingMode");

            b.Property<bool>("SegmentDataAvailable");

            b.Property<string>("Segments");

            // The property name and the stored column name differ: code uses StoredDatPassword
            // while the table column is DatPassword. Renaming the property alone does not rename
            // the column as long as this mapping is kept.
            b.Property<string>("StoredDatPassword")
                      .HasColumnName("DatPassword");

            b.Property<string>("TableOrStoreName");

            b.Property<string>("TimestampColumnName");

            // This is the column Up adds. It is a string with no IsRequired call, so the model
            // treats it as optional, matching the nullable: true passed to AddColumn.
            b.Property<string>("Timezone");

            // IsRequired makes Type a NOT NULL column, so inserting a datasource whose Type is
            // null fails in the database.
            b.Property<string>("Type")
                      .IsRequired();

            b.HasKey("Id");

            // ConnectionId is a required integer, so every datasource belongs to exactly one
            // connection, and the relationship pass cascades deletes from the connection to its
            // datasources.
            b.HasIndex("ConnectionId");

            b.HasIndex("ReferenceDatasourceId");

            b.ToTable("Datasources");
          });

      // DatasourceColumn keeps both a ColorCode string and a nullable ColorId. No relationship is
      // declared for ColorId anywhere in this model, so it is held as a plain integer column with
      // no foreign key to Colors.
      modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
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

      // Connections are the top of the datasource chain: deleting one cascades to its datasources
      // and from there to their columns, event definitions, permissions and configuration links.
      modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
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

            // As with the datasource password, the property is StoredPassword but the column is
            // named Password, so the two names must be changed together only through this mapping.
            b.Property<string>("StoredPassword")
                      .HasColumnName("Password");

            b.Property<string>("TlsCertificate");

            b.Property<string>("Type")
                      .IsRequired();

            b.Property<string>("User");

            b.HasKey("Id");

            b.ToTable("DatasourceConnections");
          });

      // A link row with its own Id between a datasource and a configuration. Both foreign keys
      // cascade, so the link disappears when either the datasource or the configuration is
      // deleted.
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

      // Grants a role an Access value on one datasource. Access is required, and the row is
      // removed when either its datasource or its role is deleted.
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

      // The per-user counterpart of the role permission: same required Access column, with
      // cascading links to a datasource and a user.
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

      // Event definitions belong to one datasource and are deleted with it. Filters refer to them
      // as start and end events, and those references are cleared rather than cascaded when an
      // event definition is deleted.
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

      // Event types belong to one tile through the required TileId and are deleted together with
      // that tile.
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

      // A filter row can be owned by a dashboard, a dashboard state, a tile or another filter,
      // each through its own nullable foreign key, and each of those four links cascades. Almost
      // every value column is nullable, so only Operator and IsRelative must hold a value; which
      // of the others are filled depends on the filter.
      modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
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

            // Operator is the one required string on a filter, so any insert must set it.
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

            // TimestampStart and TimestampEnd are stored as nullable 64-bit integers rather than
            // date types, so whatever unit the caller uses is preserved as a plain number.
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

      // Folders form a tree through ParentId; the relationship pass cascades from a folder to its
      // Children and to the dashboards inside it.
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

      // The table name is given literally, so this table is FolderRolePermission in the singular
      // while the datasource equivalent is DatasourceRolePermissions.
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

      // Min and Max are required doubles here, so every gauge row has both bounds as numbers,
      // unlike the nullable bounds on bulletcharts.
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

      // QdrTimeMode is a nullable bool, so the column can hold true, false or null, and null is a
      // value in its own right that readers must handle.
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

      // Grid items hang off a grid tile through the nullable GridId and are deleted with the grid;
      // H, W, X and Y are required integer columns.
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

      // RangeAuto is a required flag while the range count, start, end and step are all nullable,
      // so a histogram can be saved with none of them set.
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

      // Beyond the usual one-to-one TileId, a linechart is referenced from Series in three roles:
      // its plotted series, its legend series and its reference series.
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

            b.Property<bool?>("QdrTimeMode");

            b.Property<int>("TileId");

            b.Property<bool>("UseEvents");

            b.Property<bool>("UseReferenceSignals");

            b.HasKey("Id");

            b.HasIndex("TileId")
                      .IsUnique();

            b.ToTable("LinechartTiles");
          });

      // Configurations hold no foreign keys of their own; they are reached only through the link
      // table to datasources, whose rows are deleted when a configuration is.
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

      // Roles are stored in AspNetRoles. NormalizedName has a unique index named RoleNameIndex, so
      // no two roles may share the same normalized name, while Name itself is not unique in the
      // schema.
      modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
          {
            b.Property<int>("Id")
                      .ValueGeneratedOnAdd();

            // As a concurrency token, the stamp read with the entity is included in the WHERE
            // clause of its updates and deletes; if another writer changed it in between, no row
            // matches and EF Core raises a concurrency exception instead of overwriting.
            b.Property<string>("ConcurrencyStamp")
                      .IsConcurrencyToken();

            b.Property<string>("Description");

            b.Property<string>("DisplayName");

            b.Property<string>("Domain");

            // Name and NormalizedName are limited to 256 characters, so longer values are rejected
            // by the database column.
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

      // Like the other chart tiles, a scatterchart has a unique TileId; its axes and series are
      // attached from the Axis and Series entities and cascade with it.
      modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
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

      // Series rows are shared by every chart type: each nullable foreign key ties a series to one
      // chart in one role. A series normally fills only the key of the chart role it belongs to,
      // and deleting that chart removes it.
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

            b.Property<bool>("UserDefinedColor");

            b.Property<string>("XType");

            b.Property<string>("XTypes");

            b.HasKey("Id");

            b.HasIndex("BarchartId");

            // Unique indexes mark one-to-one roles: a given bulletchart, categorized barchart,
            // categorized piechart, gauge, heatmap, histogram, legended heatmap, legended
            // linechart or piechart can be referenced by only one series through that column. The
            // remaining series keys have plain indexes because those roles are one-to-many.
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

      // RowLimit and OrderDirection are required integers, so a table tile always stores a limit
      // and a direction; its columns are Series rows linked through Series.TableId.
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

            b.HasKey("Id");

            b.HasIndex("TileId")
                      .IsUnique();

            b.ToTable("TableTiles");
          });

      // A tile must belong to a dashboard, since DashboardId is a required integer, while
      // DatasourceId is nullable. ReadingMode is required, so a tile cannot be saved without it.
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

            b.Property<string>("Type");

            b.Property<int>("W");

            b.Property<int>("X");

            b.Property<int>("Y");

            b.HasKey("Id");

            b.HasIndex("DashboardId");

            b.HasIndex("DatasourceId");

            b.ToTable("Tiles");
          });

      // Users are stored in AspNetUsers and extend the Identity user columns with Language and
      // UnitSystem, which are both required, and an optional Timezone.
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

            // LockoutEnd is nullable; Identity treats a null value as not locked out, and an end
            // time in the future as locked out until then.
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

            // The email index is not unique, so two users may share a normalized email, whereas
            // the user name index is unique and enforces one user per normalized user name.
            b.HasIndex("NormalizedEmail")
                      .HasName("EmailIndex");

            b.HasIndex("NormalizedUserName")
                      .IsUnique()
                      .HasName("UserNameIndex");

            b.ToTable("AspNetUsers");
          });

      // The composite key of UserId and RoleId prevents assigning the same role to the same user
      // twice. Only RoleId gets its own index, since lookups by UserId can already use the key,
      // whose first column it is.
      modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
          {
            b.Property<int>("UserId");

            b.Property<int>("RoleId");

            b.HasKey("UserId", "RoleId");

            b.HasIndex("RoleId");

            b.ToTable("AspNetUserRoles");
          });

      // StartTime and Duration are stored as 64-bit integers, so their unit is defined by the code
      // that writes them; NumberShifts is a required integer.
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

      // RoleClaim inherits all columns from the Identity role claim type and adds no columns of
      // its own; it only adds an index on RoleId and sets its discriminator value.
      modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
          {
            b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

            b.HasIndex("RoleId");

            b.HasDiscriminator().HasValue("RoleClaim");
          });

      // UserClaim mirrors RoleClaim for users: same table as its base type, an index on UserId,
      // and its own discriminator value.
      modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
          {
            b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

            b.HasIndex("UserId");

            b.HasDiscriminator().HasValue("UserClaim");
          });

      // Relationships start here. Calling Entity again with a name already declared extends that
      // same entity type rather than adding a new one. These relationships are given without
      // navigation names, so the foreign key exists only as the UserId property on the login row.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
          {
            b.HasOne("beldaLor.Database.Entities.User")
                      .WithMany()
                      .HasForeignKey("UserId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // Tokens are deleted with their user, just like external logins.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
          {
            b.HasOne("beldaLor.Database.Entities.User")
                      .WithMany()
                      .HasForeignKey("UserId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // All four chart links on Axis cascade, and each chart exposes its axes through a collection
      // named Axes.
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

      // For one-to-one relationships EF Core must be told which side holds the foreign key, so
      // HasForeignKey names BarchartTile as the dependent; deleting the tile deletes its barchart
      // row. The other chart tiles below use the same form.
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

      // The self-reference has no navigation to the parent, only the Shades collection on it;
      // deleting a color removes its shades and, recursively, their shades.
      modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Color")
                      .WithMany("Shades")
                      .HasForeignKey("ParentId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // Deleting a folder deletes its dashboards, and through the Tile relationship further down,
      // their tiles and everything that cascades from those tiles.
      modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                      .WithMany("Dashboards")
                      .HasForeignKey("ParentId")
                      .OnDelete(DeleteBehavior.Cascade);

            // SetNull needs a nullable key, which WorkShiftId is: deleting a work shift leaves its
            // dashboards in place with a null WorkShiftId.
            b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                      .WithMany()
                      .HasForeignKey("WorkShiftId")
                      .OnDelete(DeleteBehavior.SetNull);
          });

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

      // WithMany has no collection name, so Dashboard exposes no navigation to its states, but the
      // states are still deleted with it.
      modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                      .WithMany()
                      .HasForeignKey("DashboardId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // Deleting a connection deletes its datasources, and every cascade hanging off those
      // datasources follows from that.
      modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
          {
            b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                      .WithMany("Datasources")
                      .HasForeignKey("ConnectionId")
                      .OnDelete(DeleteBehavior.Cascade);

            // The self-reference uses SetNull, so deleting a datasource only clears
            // ReferenceDatasourceId on datasources that pointed to it.
            b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                      .WithMany()
                      .HasForeignKey("ReferenceDatasourceId")
                      .OnDelete(DeleteBehavior.SetNull);
          });

      modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                      .WithMany("Columns")
                      .HasForeignKey("DatasourceId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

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

      // No navigation is named on the permission side; the datasource exposes these rows as
      // RolePermissions, and both the datasource and role links cascade.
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

      modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                      .WithMany("EventDefs")
                      .HasForeignKey("DatasourceId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                      .WithMany("EventTypes")
                      .HasForeignKey("TileId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // A filter can be deleted through several paths: by its dashboard, its dashboard state, its
      // datasource, its tile or its parent filter, because each of those relationships cascades.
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

            // Start and end events are cleared rather than deleted: removing an event definition
            // sets EndEventId and StartEventId to null on the filters that used it.
            b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                      .WithMany()
                      .HasForeignKey("EndEventId")
                      .OnDelete(DeleteBehavior.SetNull);

            // SubFilters makes filters a tree; deleting a filter deletes its sub-filters and,
            // recursively, theirs.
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

      // Deleting a folder deletes all its child folders, recursively, and the dashboards under
      // each of them.
      modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                      .WithMany("Children")
                      .HasForeignKey("ParentId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // Folder permissions follow the same shape as datasource permissions: both the folder and
      // the role link cascade.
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

      modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                      .WithOne("Gauge")
                      .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                      .WithOne("Grid")
                      .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // Grid items are deleted with their grid, and the grid itself is deleted with its tile.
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

      // Every Series relationship except CategorizedHistogram cascades, so a series is deleted
      // when the chart it belongs to is deleted in any of its roles.
      modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
          {
            b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                      .WithMany("AggregatedSeries")
                      .HasForeignKey("BarchartId")
                      .OnDelete(DeleteBehavior.Cascade);

            // WithOne pairs with the unique BulletchartId index: a bulletchart has a single
            // AggregatedSeries, and that series is deleted with it.
            b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                      .WithOne("AggregatedSeries")
                      .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                      .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                      .WithOne("CategorySeries")
                      .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                      .OnDelete(DeleteBehavior.Cascade);

            // No OnDelete is given, so EF Core's default for an optional relationship applies here
            // instead of the cascade used by the other Series links, and the histogram has no
            // navigation back to these series.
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

            // A heatmap uses Series in two one-to-one roles, its main Series and its LegendSeries,
            // each through its own foreign key and unique index.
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

            // Reference series are a one-to-many collection on the linechart, separate from its
            // plotted Series and its single LegendSeries.
            b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                      .WithMany("ReferenceSeries")
                      .HasForeignKey("ReferencedLinechartId")
                      .OnDelete(DeleteBehavior.Cascade);

            b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                      .WithMany("Series")
                      .HasForeignKey("ScatterchartId")
                      .OnDelete(DeleteBehavior.Cascade);

            // A table tile's Columns are Series rows, linked through TableId and deleted with the
            // table.
            b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                      .WithMany("Columns")
                      .HasForeignKey("TableId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                      .WithOne("Table")
                      .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // Deleting a dashboard deletes its tiles, while deleting a datasource only sets DatasourceId
      // on its tiles to null, so tiles outlive their datasource.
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

      // Each user-role row is removed when either its role or its user is deleted, and both sides
      // expose the rows as UserRoles.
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

      // Role claims are deleted with their role; the role exposes them as Claims.
      modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
          {
            b.HasOne("beldaLor.Database.Entities.Role")
                      .WithMany("Claims")
                      .HasForeignKey("RoleId")
                      .OnDelete(DeleteBehavior.Cascade);
          });

      // User claims are deleted with their user, completing the cascade from users to their
      // claims, logins, tokens, roles, settings and permissions.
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
