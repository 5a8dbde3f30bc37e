/*
 * Adds two optional string columns, LeftInclusive and RightInclusive, to the Filters table, and
 * drops them again when the database is migrated back. Up and Down are the two halves EF Core runs
 * when the database moves forward past this migration or back before it, and each must undo
 * exactly what the other does. BuildTargetModel records the whole model the database matches once
 * Up has run, naming entity types by string rather than by CLR type. It works in two passes: first
 * every entity's properties, keys, indexes and table, then each entity's relationships and delete
 * behaviour. Its Filter entity lists both new columns, so the recorded model and the schema change
 * agree.
 */
using beldaLor.Infrastructure;

#nullable disable

namespace beldaLor.Infrastructure.Migrations;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

/// <summary>
/// The DbContext attribute binds this migration to OldBeldaLorDbContext, so it is only listed and
/// applied for that context. The Migration attribute gives the identifier EF Core sorts migrations
/// by, and EF writes that identifier into its history table once Up succeeds.
/// </summary>
[DbContext(typeof(OldBeldaLorDbContext))]
[Migration("20210727141535_FilterLeftRightInclusive")]
public class FilterLeftRightInclusive : Migration {
   /// <summary>
   /// Runs when the database is migrated forward to this point. The two AddColumn calls touch
   /// different columns and do not depend on each other, so their order does not matter.
   /// </summary>
   protected override void Up(MigrationBuilder migrationBuilder) {
      // The columns are optional, as the target model below has them, so the provider picks its
      // default store type for a string column and rows already stored keep NULL.
      migrationBuilder.AddColumn<string>("LeftInclusive", "Filters", nullable: true);
      // RightInclusive gets the same shape as LeftInclusive, so the schema lets a filter row carry
      // either value, both, or neither.
      migrationBuilder.AddColumn<string>("RightInclusive", "Filters", nullable: true);
   }


   /// <summary>
   /// Reverses Up by dropping the same two columns from Filters. The filter rows themselves stay,
   /// but any values stored in the two columns are lost and do not come back if Up runs again.
   /// </summary>
   protected override void Down(MigrationBuilder migrationBuilder) {
      migrationBuilder.DropColumn("LeftInclusive", "Filters");
      migrationBuilder.DropColumn("RightInclusive", "Filters");
   }


   /// <summary>
   /// Describes the complete model as it stands after Up, for EF Core to compare against, for
   /// example when the next migration is built or this one is removed. Because every entity is
   /// named by a string, this description stays fixed even if the domain classes change.
   /// </summary>
   protected override void BuildTargetModel(ModelBuilder modelBuilder) {
      // The ProductVersion annotation only records which EF Core tooling wrote this model; it adds
      // no table or column to the schema.
      modelBuilder
         .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

      // Role claims use one table for both the base Identity type and the RoleClaim subtype
      // declared further down. The required Discriminator column holds IdentityRoleClaim<int> for
      // base rows and RoleClaim for subtype rows, and EF filters the rows of a queried type by
      // that value.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b => {
         // ValueGeneratedOnAdd lets the store assign Id on insert: a new row saved with Id 0 comes
         // back carrying the key the database chose. The same setting recurs on every Id below.
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<string>("ClaimType");

         b.Property<string>("ClaimValue");

         b.Property<string>("Discriminator")
            .IsRequired();

         // RoleId is a plain int on the base type. Its index and its foreign key to Role are
         // attached through the RoleClaim subtype further down, not here.
         b.Property<int>("RoleId");

         b.HasKey("Id");

         b.ToTable("AspNetRoleClaims");

         b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
      });

      // User claims follow the same layout as role claims: one shared table, a required
      // Discriminator, and a UserId whose index and foreign key sit on the UserClaim subtype.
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

      // Logins are keyed by the pair LoginProvider and ProviderKey, so the same provider key
      // cannot be stored twice. Because that key does not begin with UserId, a separate index on
      // UserId serves lookups of one user's logins.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
         b.Property<string>("LoginProvider");

         b.Property<string>("ProviderKey");

         b.Property<string>("ProviderDisplayName");

         b.Property<int>("UserId");

         b.HasKey("LoginProvider", "ProviderKey");

         b.HasIndex("UserId");

         b.ToTable("AspNetUserLogins");
      });

      // Tokens use a three-part key, so a user holds at most one token per provider and name.
      // UserId leads that key, so this entity declares no extra index on it.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
         b.Property<int>("UserId");

         b.Property<string>("LoginProvider");

         b.Property<string>("Name");

         b.Property<string>("Value");

         b.HasKey("UserId", "LoginProvider", "Name");

         b.ToTable("AspNetUserTokens");
      });

      // Axis carries three nullable foreign keys, one for each chart kind that can own axes. Each
      // key gets its own index, and the relationship section below deletes an axis together with
      // whichever chart it points at.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<int?>("BarchartId");

         b.Property<string>("Key");

         b.Property<int?>("LinechartId");

         b.Property<string>("Name");

         b.Property<int?>("Ordinal");

         b.Property<double?>("ScaleFrom");

         b.Property<string>("ScaleKeyMax");

         b.Property<string>("ScaleKeyMin");

         b.Property<double?>("ScaleTo");

         // ScalingMode is required, so unlike most string properties here its column rejects NULL,
         // and inserting an axis without it fails.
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

      // Each chart-specific tile table, starting with this one, links to Tile through TileId. The
      // unique index on TileId lets one Tile own at most one BarchartTile row, which matches the
      // one-to-one relationship configured later.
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

      // Max and Min are nullable here, unlike the non-nullable Max and Min of GaugeTile, so a
      // bullet chart row may store no bounds at all.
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

      // Colours form a tree through the nullable ParentId. A row with ParentId NULL has no parent,
      // and rows that point at it are its Shades, which the relationship below deletes together
      // with it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b => {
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

      // A dashboard sits under a Folder through ParentId and may refer to a WorkShift. Both keys
      // are nullable, so the schema allows a dashboard outside any folder and without a shift.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b => {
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

      // No unique index covers DashboardId together with UserId, so the schema allows several
      // settings rows for the same user and dashboard. Both keys are required, and deleting either
      // the dashboard or the user removes its settings by cascade.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<bool>("AutoRefresh");

         // AutoRefreshSeconds is nullable and independent of the AutoRefresh flag, so the schema
         // accepts a row with the flag set and no interval stored.
         b.Property<int?>("AutoRefreshSeconds");

         b.Property<int>("DashboardId");

         b.Property<int>("UserId");

         b.HasKey("Id");

         b.HasIndex("DashboardId");

         b.HasIndex("UserId");

         b.ToTable("DashboardSettings");
      });

      // A state belongs to exactly one dashboard and holds only its creation time. The filters
      // captured with it point back at it through Filter.DashboardStateId.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<DateTime>("CreatedAt");

         b.Property<int>("DashboardId");

         b.HasKey("Id");

         b.HasIndex("DashboardId");

         b.ToTable("DashboardStates");
      });

      // A datasource must name a connection through ConnectionId and may name another datasource
      // through ReferenceDatasourceId. Its columns, event definitions, permissions and
      // configuration links live in separate tables that refer back to it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b => {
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

         // ReferenceDatasourceId points to another row of the same table. Deleting the referenced
         // datasource sets this key to NULL instead of deleting the row that refers to it.
         b.Property<int?>("ReferenceDatasourceId");

         b.Property<string>("ReferenceIdentColumnKey");

         b.Property<int?>("ReferenceLevel");

         b.Property<string>("ReferenceReadingMode");

         b.Property<bool>("SegmentDataAvailable");

         b.Property<string>("Segments");

         // The CLR property StoredDatPassword is written to a column named DatPassword. SQL
         // written directly against the table must use the column name, while LINQ queries use the
         // property name.
         b.Property<string>("StoredDatPassword")
            .HasColumnName("DatPassword");

         b.Property<string>("TableOrStoreName");

         b.Property<string>("TimestampColumnName");

         b.Property<string>("Timezone");

         // Type is required, so every datasource row stores a non-null value in it.
         b.Property<string>("Type")
            .IsRequired();

         b.HasKey("Id");

         b.HasIndex("ConnectionId");

         b.HasIndex("ReferenceDatasourceId");

         b.ToTable("Datasources");
      });

      // Each column entry belongs to exactly one datasource through the required DatasourceId.
      // ColorId is only a nullable int here: no relationship to Color is configured for it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b => {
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

      // Connections sit at the top of the datasource hierarchy and hold no foreign keys of their
      // own. Method and Type are required strings.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<int?>("CommonPort");

         b.Property<string>("ConnectionString");

         b.Property<string>("Host");

         b.Property<bool>("IntegratedSecurity");

         b.Property<string>("Method")
            .IsRequired();

         b.Property<string>("Name");

         // Port is a non-nullable int, so it always has a value, 0 when never set in code, while
         // CommonPort is nullable and can be absent.
         b.Property<int>("Port");

         b.Property<string>("Realm");

         // StoredPassword is mapped to a column named Password, the same property-to-column
         // renaming used for the datasource password.
         b.Property<string>("StoredPassword")
            .HasColumnName("Password");

         b.Property<string>("TlsCertificate");

         b.Property<string>("Type")
            .IsRequired();

         b.Property<string>("User");

         b.HasKey("Id");

         b.ToTable("DatasourceConnections");
      });

      // Link rows between datasources and configurations carry their own Id, and nothing makes the
      // DatasourceId and PdcConfigurationId pair unique, so the same pairing can be stored twice.
      // Deleting either end removes its link rows.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<int>("DatasourceId");

         b.Property<int>("PdcConfigurationId");

         b.HasKey("Id");

         b.HasIndex("DatasourceId");

         b.HasIndex("PdcConfigurationId");

         b.ToTable("DatasourcePdcConfiguration");
      });

      // A permission row ties one datasource to one role with a required Access string. The same
      // shape repeats for datasource users and for folder roles and users below, and none of them
      // is unique on its pair of keys.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b => {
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b => {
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

      // Event definitions belong to one datasource through a required DatasourceId. Filters refer
      // to them as start and end events, and deleting a definition clears those references rather
      // than deleting the filters.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b => {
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<string>("Key");

         b.Property<string>("Name");

         b.Property<int>("TileId");

         b.HasKey("Id");

         b.HasIndex("TileId");

         b.ToTable("EventTypes");
      });

      // A filter row can belong to a dashboard, a saved dashboard state, a tile or a parent
      // filter, each through its own nullable key; the model does not force exactly one of them to
      // be set. LeftInclusive and RightInclusive appear here as optional strings with no length
      // limit, matching the columns Up adds.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<string>("ActiveMarks");

         b.Property<bool?>("BoolValue");

         b.Property<int?>("DashboardId");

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

         b.Property<double?>("NumMultiRangeEnd");

         b.Property<string>("NumMultiStart");

         b.Property<double?>("NumStart");

         // Operator is required, so every filter row, including sub-filters, stores a non-null
         // operator.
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

         // TimestampEnd and TimestampStart are nullable longs, so a filter can leave either end of
         // its range open.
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

      // Folders form a tree through the nullable ParentId, with a NULL parent marking a top-level
      // folder. Children and the dashboards inside a folder are deleted along with it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<string>("ImagePath");

         b.Property<string>("Name");

         b.Property<int?>("ParentId");

         b.HasKey("Id");

         b.HasIndex("ParentId");

         b.ToTable("Folders");
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b => {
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b => {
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

      // Unlike BulletchartTile, Max and Min are non-nullable doubles here, so every gauge row
      // stores both bounds, 0 when never set in code.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b => {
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<bool>("AutoRefresh");

         b.Property<int>("TileId");

         b.HasKey("Id");

         b.HasIndex("TileId")
            .IsUnique();

         b.ToTable("GridTile");
      });

      // Items hang off a grid through the nullable GridId. H, W, X and Y are required ints with no
      // range rule in the model, so any int value is accepted.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b => {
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b => {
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b => {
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

      // Configurations hold no foreign keys; datasources reach them only through
      // DatasourcePdcConfiguration rows, and deleting a configuration deletes those link rows.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<string>("Comment");

         b.Property<string>("LstPath");

         b.Property<string>("Name");

         b.Property<string>("PdoPath");

         b.HasKey("Id");

         b.ToTable("PdcConfigurations");
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b => {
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

      // Role maps to the AspNetRoles table and adds Description, DisplayName, Domain and Sid to
      // the Identity columns. Name and NormalizedName are capped at 256 characters.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         // As a concurrency token, ConcurrencyStamp goes into the WHERE clause of updates and
         // deletes. If another writer changed it after the row was loaded, no row matches and EF
         // raises a concurrency exception instead of overwriting.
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

         // The unique index, named RoleNameIndex, rejects a second role whose name normalizes to a
         // value already stored.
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

         b.Property<bool>("OrderTrendMode");

         b.Property<int>("TileId");

         b.HasKey("Id");

         b.HasIndex("TileId")
            .IsUnique();

         b.ToTable("ScatterchartTiles");
      });

      // Series attaches to chart tiles through many nullable foreign keys. Where the relationship
      // below is one-to-one the index is unique: for GaugeId, a gauge owns at most one series row.
      // Where the relationship is one-to-many the index is plain: for LinechartId, many series can
      // share one line chart.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b => {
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

         b.HasIndex("BulletchartId")
            .IsUnique();

         b.HasIndex("CategorizedBarchartId")
            .IsUnique();

         // CategorizedHistogramId gets a plain index because its relationship below is
         // one-to-many, unlike HistogramId, whose index is unique.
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b => {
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

      // A tile must belong to a dashboard but may lack a datasource. ReadingMode is required,
      // while Type and SelectedXType may be NULL.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b => {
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

      // User maps to the AspNetUsers table and adds its own columns to the Identity ones. Language
      // and UnitSystem are required, so inserting a user without them fails.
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

         b.Property<string>("Timezone");

         b.Property<bool>("TwoFactorEnabled");

         b.Property<string>("UnitSystem")
            .IsRequired();

         b.Property<string>("UserName")
            .HasMaxLength(256);

         b.HasKey("Id");

         // EmailIndex is not unique, so the schema accepts two users with the same normalized
         // email, while UserNameIndex does reject a second user with the same normalized user
         // name.
         b.HasIndex("NormalizedEmail")
            .HasName("EmailIndex");

         b.HasIndex("NormalizedUserName")
            .IsUnique()
            .HasName("UserNameIndex");

         b.ToTable("AspNetUsers");
      });

      // The composite key on UserId and RoleId stops the same user from holding the same role
      // twice. UserId leads the key, so only RoleId needs its own index, for lookups from the role
      // side.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b => {
         b.Property<int>("UserId");

         b.Property<int>("RoleId");

         b.HasKey("UserId", "RoleId");

         b.HasIndex("RoleId");

         b.ToTable("AspNetUserRoles");
      });

      // WorkShift stores Duration and StartTime as longs and has no foreign keys. Dashboards refer
      // to it, and deleting a shift sets their WorkShiftId to NULL.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b => {
         b.Property<int>("Id")
            .ValueGeneratedOnAdd();

         b.Property<long>("Duration");

         b.Property<string>("Name");

         b.Property<int>("NumberShifts");

         b.Property<long>("StartTime");

         b.HasKey("Id");

         b.ToTable("WorkShifts");
      });

      // RoleClaim rows live in the base type's AspNetRoleClaims table and carry RoleClaim in
      // Discriminator. The RoleId index is declared here because the relationship to Role is
      // attached to this subtype.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b => {
         b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

         b.HasIndex("RoleId");

         b.HasDiscriminator().HasValue("RoleClaim");
      });

      // UserClaim mirrors RoleClaim: stored in AspNetUserClaims with UserClaim as its
      // discriminator value, and indexed on UserId for its relationship to User.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b => {
         b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

         b.HasIndex("UserId");

         b.HasDiscriminator().HasValue("UserClaim");
      });

      // From here on each block revisits an entity declared above and adds its relationships, so
      // every type named in HasOne already exists in the model. Deleting a user deletes its
      // external logins.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b => {
         b.HasOne("beldaLor.Domain.OldEntities.User")
            .WithMany()
            .HasForeignKey("UserId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Deleting a user also deletes its stored tokens.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b => {
         b.HasOne("beldaLor.Domain.OldEntities.User")
            .WithMany()
            .HasForeignKey("UserId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Each of the three chart kinds owns its axes through Axes; deleting a bar, line or scatter
      // chart tile deletes the axes pointing at it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b => {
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

      // HasForeignKey names BarchartTile explicitly because in a one-to-one relationship the
      // navigations alone do not tell EF which side holds the key. Here BarchartTile.TileId points
      // at Tile, so deleting a tile deletes its bar chart row.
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

      // HasOne with no navigation name means a shade has no property leading to its parent; the
      // parent reaches its shades through Shades, and deleting the parent deletes them.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Color")
            .WithMany("Shades")
            .HasForeignKey("ParentId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Deleting a folder deletes the dashboards it holds, and their tiles, settings, states and
      // filters follow through their own cascades.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
            .WithMany("Dashboards")
            .HasForeignKey("ParentId")
            .OnDelete(DeleteBehavior.Cascade);

         // SetNull keeps dashboards when their work shift is deleted and only clears WorkShiftId.
         b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
            .WithMany()
            .HasForeignKey("WorkShiftId")
            .OnDelete(DeleteBehavior.SetNull);
      });

      // A setting is removed when either its dashboard or its user is deleted, whichever happens
      // first.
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
            .WithMany()
            .HasForeignKey("DashboardId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Deleting a connection deletes every datasource on it, and through the cascades below also
      // their columns, event definitions, permission rows, configuration links and filters; tiles
      // using those datasources survive with DatasourceId set to NULL.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b => {
         b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
            .WithMany("Datasources")
            .HasForeignKey("ConnectionId")
            .OnDelete(DeleteBehavior.Cascade);

         // SetNull on this self-reference keeps datasources that referred to a deleted one and
         // only clears their ReferenceDatasourceId.
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
            .WithMany()
            .HasForeignKey("ReferenceDatasourceId")
            .OnDelete(DeleteBehavior.SetNull);
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
            .WithMany("Columns")
            .HasForeignKey("DatasourceId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // A link row depends on both of its ends: deleting either the datasource or the
      // configuration deletes it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
            .WithMany("DatasourcePdcConfigurations")
            .HasForeignKey("DatasourceId")
            .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
            .WithMany()
            .HasForeignKey("PdcConfigurationId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Neither permission relationship has a navigation on the permission side; the datasource
      // reaches its rows through RolePermissions, and deleting either the datasource or the role
      // deletes them.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource")
            .WithMany("RolePermissions")
            .HasForeignKey("DatasourceId")
            .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.Role")
            .WithMany()
            .HasForeignKey("RoleId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // User permissions on a datasource follow the same pattern, removed when either the
      // datasource or the user is deleted.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource")
            .WithMany("UserPermissions")
            .HasForeignKey("DatasourceId")
            .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.User")
            .WithMany()
            .HasForeignKey("UserId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Event definitions are removed with their datasource, which in turn clears the start and
      // end references of filters that used them.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
            .WithMany("EventDefs")
            .HasForeignKey("DatasourceId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Event types belong to a tile and are deleted with it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
            .WithMany("EventTypes")
            .HasForeignKey("TileId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // A filter is deleted when any of its owners is deleted: its dashboard, dashboard state,
      // datasource, tile or parent filter.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b => {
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

         // Start and end events are only referenced, not owned: deleting an event definition keeps
         // the filter and sets EndEventId or StartEventId to NULL.
         b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
            .WithMany()
            .HasForeignKey("EndEventId")
            .OnDelete(DeleteBehavior.SetNull);

         // SubFilters cascade, so deleting a filter deletes its whole subtree: removing filter 1
         // removes child 2 and, in turn, grandchild 3 that points at 2.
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

      // For example, deleting folder 1 that contains folder 2, which holds dashboard 5, removes
      // folder 2 through Children, dashboard 5 through Dashboards, and then dashboard 5's tiles,
      // settings, states and filters through their own cascades.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
            .WithMany("Children")
            .HasForeignKey("ParentId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Folder permissions are removed with the folder, through RolePermissions and
      // UserPermissions, or with the role or user they name.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Folder")
            .WithMany("RolePermissions")
            .HasForeignKey("FolderId")
            .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.Role")
            .WithMany()
            .HasForeignKey("RoleId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Folder")
            .WithMany("UserPermissions")
            .HasForeignKey("FolderId")
            .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.User")
            .WithMany()
            .HasForeignKey("UserId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Gauge, grid, heatmap, histogram, line chart, pie chart, scatter chart and table tiles all
      // use the same one-to-one pattern as BarchartTile: the key sits on the chart row, and
      // deleting the tile deletes it.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
            .WithOne("Gauge")
            .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
            .WithOne("Grid")
            .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Grid items are owned through Items and deleted with their grid tile.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b => {
         b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
            .WithMany("Items")
            .HasForeignKey("GridId")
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

      // Every series relationship here deletes the series with its tile, except
      // CategorizedHistogram, which sets no delete behaviour and so takes EF Core's default for an
      // optional relationship.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b => {
         b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
            .WithMany("AggregatedSeries")
            .HasForeignKey("BarchartId")
            .OnDelete(DeleteBehavior.Cascade);

         // WithOne with HasForeignKey on Series puts the key on the series side; together with the
         // unique index on BulletchartId declared above, a bullet chart owns one aggregated
         // series.
         b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
            .WithOne("AggregatedSeries")
            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
            .OnDelete(DeleteBehavior.Cascade);

         // A bar chart has two distinct links to Series: one-to-many AggregatedSeries through
         // BarchartId, and one-to-one CategorySeries through CategorizedBarchartId.
         b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
            .WithOne("CategorySeries")
            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
            .OnDelete(DeleteBehavior.Cascade);

         // CategorizedHistogram has no inverse navigation on HistogramTile and is one-to-many,
         // matching the plain index on CategorizedHistogramId.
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

         // Heatmaps have a one-to-one Series and a one-to-many LegendSeries, so one series row can
         // be used for either link, through a different column each.
         b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
            .WithMany("LegendSeries")
            .HasForeignKey("LegendedHeatmapId")
            .OnDelete(DeleteBehavior.Cascade);

         // Line charts reach Series three ways, through LegendSeries, Series and ReferenceSeries,
         // each on its own nullable column and each deleted with the chart.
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

         // For a table tile the related series are exposed as Columns, so a table's columns are
         // Series rows keyed by TableId.
         b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
            .WithMany("Columns")
            .HasForeignKey("TableId")
            .OnDelete(DeleteBehavior.Cascade);

         // A scatter chart owns many series through ScatterchartId but only one XSeries, which is
         // kept unique by the index on XScatterchartId.
         b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "XScatterchart")
            .WithOne("XSeries")
            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "XScatterchartId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
            .WithOne("Table")
            .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // Tiles are deleted with their dashboard, but deleting a datasource only sets DatasourceId
      // to NULL, so the tile stays on the dashboard without data.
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

      // A user-role row is removed when either its role or its user is deleted, and both ends
      // expose the rows through UserRoles.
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

      // Role claims are removed with their role and are reached from it through Claims.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b => {
         b.HasOne("beldaLor.Domain.OldEntities.Role")
            .WithMany("Claims")
            .HasForeignKey("RoleId")
            .OnDelete(DeleteBehavior.Cascade);
      });

      // User claims are removed with their user and are reached from it through Claims.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b => {
         b.HasOne("beldaLor.Domain.OldEntities.User")
            .WithMany("Claims")
            .HasForeignKey("UserId")
            .OnDelete(DeleteBehavior.Cascade);
      });
   }
}
