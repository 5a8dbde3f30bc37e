/*
 * Describes one schema step for OldBeldaLorDbContext. Up removes the DashboardStateId column from
 * Filters and adds five columns to Dashboards: CreatedAt, EventArray, IsSharedClone, OriginalId
 * and TimestampArray. Down removes those five columns and puts DashboardStateId back. EF Core runs
 * Up when moving forward past this migration and Down when rolling back. BuildTargetModel
 * describes the whole entity model as it stands after Up, and EF Core uses that model as its
 * reference when working out later schema changes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using beldaLor.Domain.OldEntities;

namespace beldaLor.Infrastructure.Migrations
{
	/// <summary>
	/// The context type binds this migration to OldBeldaLorDbContext, so EF Core tooling applies it
	/// only to that context. The migration id string fixes where it sorts among the other
	/// migrations and which row it matches in the migrations history table. Changing either string
	/// makes an applied database treat this migration as still pending.
	/// </summary>
	[DbContext(typeof(OldBeldaLorDbContext))]
	[Migration("20210818213838_NewSharingLogic")]
	public class NewSharingLogic : Migration
    {
		/// <summary>
		/// Runs when the database moves forward past this migration. The drop comes first and the
		/// five additions follow, all on the Dashboards table. Each call only records an operation
		/// on migrationBuilder. EF Core turns the recorded list into SQL for the configured
		/// provider and runs it in order, so nothing touches the database while this method body
		/// executes.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
        {
			// Dropping the column discards every DashboardStateId value stored in Filters. Down
			// can recreate the column but cannot bring those values back. Rows that survive a
			// forward-then-back round trip therefore hold null there.
			migrationBuilder.DropColumn("DashboardStateId", "Filters");

            // CreatedAt is a non-nullable DateTime, so existing Dashboards rows need a value when
            // the column is added. The default built here equals DateTime.MinValue: year 1, month
            // 1, day 1, with zero time. For example, a dashboard row that existed before this
            // migration reads back with CreatedAt == DateTime.MinValue. The Kind argument does not
            // reach the database column.
            migrationBuilder.AddColumn<DateTime>("CreatedAt", "Dashboards", defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // EventArray is added as a nullable string, so existing rows get null and need no
            // default. TimestampArray below follows the same rule. Anything that reads these
            // columns must accept null for rows written before the migration.
            migrationBuilder.AddColumn<string>("EventArray", "Dashboards", nullable: true);
            // IsSharedClone is a non-nullable bool with default false. Every dashboard that
            // existed before the migration reads back as not a shared clone until something writes
            // the column.
            migrationBuilder.AddColumn<bool>("IsSharedClone", "Dashboards", defaultValue: false);
            // OriginalId is a non-nullable int with default 0. Existing rows get 0 here. Nothing
            // in this model declares a foreign key on OriginalId, so the database does not check
            // that the value points at any row.
            migrationBuilder.AddColumn<int>("OriginalId", "Dashboards", defaultValue: 0);
            migrationBuilder.AddColumn<string>("TimestampArray", "Dashboards", nullable: true);
        }

		/// <summary>
		/// Runs when the database is rolled back below this migration. It undoes Up in two steps:
		/// first the five Dashboards columns are dropped, then DashboardStateId is re-added to
		/// Filters. Dropping the columns loses all data written to them since Up ran.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
        {
			// The five drops mirror the five additions in Up. Their order among themselves does
			// not matter, because no index or key in this model refers to these columns.
			migrationBuilder.DropColumn("CreatedAt", "Dashboards");
			migrationBuilder.DropColumn("EventArray", "Dashboards");
			migrationBuilder.DropColumn("IsSharedClone", "Dashboards");
			migrationBuilder.DropColumn("OriginalId", "Dashboards");
			migrationBuilder.DropColumn("TimestampArray", "Dashboards");
			// The column comes back as a nullable int. Existing Filters rows can take null, so no
			// default is needed, and every row ends up with null after the rollback. No index or
			// foreign key is recreated here, so the restored column stands alone.
			migrationBuilder.AddColumn<int>("DashboardStateId", "Filters", nullable: true);
        }

		/// <summary>
		/// Builds the model EF Core expects once Up has run. Entities are named by string rather
		/// than by CLR type, so the description stays fixed even if the entity classes change
		/// later. The first block gives each entity its properties, key, indexes and table. The
		/// later block calls Entity again with the same names to add relationships. Calling Entity
		/// again configures the existing entity rather than creating a second one.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
			// Stores the EF Core version string on the model as an annotation. It is metadata only
			// and creates no table or column.
			modelBuilder
				.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

			// Base entity for role claims, stored in AspNetRoleClaims. A string Discriminator
			// column marks which type each row holds, so base rows and RoleClaim rows (defined
			// further down) share one table.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("ClaimType");

					b.Property<string>("ClaimValue");

					// The discriminator must be non-null because EF Core reads it to choose the
					// CLR type when it materializes a row. A null value would leave the row
					// matching no type.
					b.Property<string>("Discriminator")
						.IsRequired();

					b.Property<int>("RoleId");

					b.HasKey("Id");

					b.ToTable("AspNetRoleClaims");

					// Rows of the base type itself carry the discriminator value
					// IdentityRoleClaim<int>. IdentityUserClaim<int> below uses the same pattern
					// in AspNetUserClaims.
					b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
				});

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

			// External login records. They have no generated Id column and are identified by
			// provider and provider key instead.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
				{
					b.Property<string>("LoginProvider");

					b.Property<string>("ProviderKey");

					b.Property<string>("ProviderDisplayName");

					b.Property<int>("UserId");

					// The composite key (LoginProvider, ProviderKey) lets each external login map
					// to at most one row. As a result, the same provider account cannot be linked
					// to two users.
					b.HasKey("LoginProvider", "ProviderKey");

					// The index on UserId supports looking up all logins for a user. It also
					// supports the cascade from AspNetUsers declared in the relationship block.
					b.HasIndex("UserId");

					b.ToTable("AspNetUserLogins");
				});

			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
				{
					b.Property<int>("UserId");

					b.Property<string>("LoginProvider");

					b.Property<string>("Name");

					b.Property<string>("Value");

					// The key (UserId, LoginProvider, Name) allows at most one token per user,
					// provider and token name. Writing a second token with the same three values
					// conflicts with the key instead of adding a row.
					b.HasKey("UserId", "LoginProvider", "Name");

					b.ToTable("AspNetUserTokens");
				});

			// An Axis row can point at a bar chart, a line chart or a scatter chart through three
			// separate nullable foreign keys. Each of those keys has its own index and its own
			// cascade from the matching tile.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
				{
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

					// ScalingMode is the one required column on Axis. The database rejects an Axis
					// row whose ScalingMode is null. Every other string on Axis may be null.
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

			// Settings for a bar-chart tile. Axes and series hang off this row through the
			// relationships declared later.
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

					// The unique index on TileId makes the link to Tile one-to-one: each Tile has
					// at most one BarchartTile. The other chart-tile entities use the same unique
					// TileId index.
					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("BarchartTiles");
				});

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

			// A color row with an optional ParentId. The relationship block links ParentId back to
			// Color as the collection Shades, which forms a tree of colors.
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

			// The Dashboards table after this migration. CreatedAt, EventArray, IsSharedClone,
			// OriginalId and TimestampArray appear here because Up adds them. This model must stay
			// in step with Up and Down, or EF Core will see a difference between the model and the
			// schema.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// CreatedAt is declared as a non-nullable DateTime, which matches the
					// default-backed column that Up adds.
					b.Property<DateTime>("CreatedAt");

					b.Property<string>("EventArray");

					b.Property<string>("ImagePath");

					// IsSharedClone (bool) and OriginalId (int) are declared non-nullable here,
					// matching the defaults false and 0 that Up gives to existing rows.
					b.Property<bool>("IsSharedClone");

					b.Property<string>("Name");

					b.Property<int>("OriginalId");

					// ParentId is the nullable link to a Folder. A dashboard with null ParentId
					// belongs to no folder, and that folder's cascade does not reach it.
					b.Property<int?>("ParentId");

					b.Property<string>("TimestampArray");

					b.Property<int?>("WorkShiftId");

					b.HasKey("Id");

					b.HasIndex("ParentId");

					b.HasIndex("WorkShiftId");

					b.ToTable("Dashboards");
				});

			// Per-user settings for a dashboard. The table has its own Id key and only non-unique
			// indexes on DashboardId and UserId. The schema therefore allows more than one
			// settings row for the same user and dashboard.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

					// AutoRefreshSeconds is nullable while AutoRefresh is a plain bool. A row can
					// have AutoRefresh true with no interval stored.
					b.Property<int?>("AutoRefreshSeconds");

					b.Property<int>("DashboardId");

					b.Property<int>("UserId");

					b.HasKey("Id");

					b.HasIndex("DashboardId");

					b.HasIndex("UserId");

					b.ToTable("DashboardSettings");
				});

			// Datasource configuration. Each row needs a ConnectionId pointing at a
			// DatasourceConnection. It can also point at another Datasource through
			// ReferenceDatasourceId.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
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

					b.Property<int?>("ReferenceDatasourceId");

					b.Property<string>("ReferenceIdentColumnKey");

					b.Property<int?>("ReferenceLevel");

					b.Property<string>("ReferenceReadingMode");

					b.Property<bool>("SegmentDataAvailable");

					b.Property<string>("Segments");

					// The property is named StoredDatPassword but maps to the column DatPassword.
					// Renaming the property leaves the column name unchanged, as long as this
					// mapping stays.
					b.Property<string>("StoredDatPassword")
						.HasColumnName("DatPassword");

					b.Property<string>("TableOrStoreName");

					b.Property<string>("TimestampColumnName");

					b.Property<string>("Timezone");

					// Type is required, so every Datasource row must have a non-null Type string.
					b.Property<string>("Type")
						.IsRequired();

					b.HasKey("Id");

					b.HasIndex("ConnectionId");

					b.HasIndex("ReferenceDatasourceId");

					b.ToTable("Datasources");
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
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

					// Same mapping pattern as on Datasource: the StoredPassword property is stored
					// in a column named Password.
					b.Property<string>("StoredPassword")
						.HasColumnName("Password");

					b.Property<string>("TlsCertificate");

					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("User");

					b.HasKey("Id");

					b.ToTable("DatasourceConnections");
				});

			// Join entity between Datasource and PdcConfiguration with its own generated Id. Both
			// indexes are non-unique, so the schema does not stop the same pair from being linked
			// twice.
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

			// Grants a role an Access level on a datasource. As with the other permission tables,
			// there is no unique index on the pair, so several rows may exist for one role and one
			// datasource.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Access is a required string. A permission row without an Access value is
					// rejected by the database.
					b.Property<string>("Access")
						.IsRequired();

					b.Property<int>("DatasourceId");

					b.Property<int>("RoleId");

					b.HasKey("Id");

					b.HasIndex("DatasourceId");

					b.HasIndex("RoleId");

					b.ToTable("DatasourceRolePermissions");
				});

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

			// Event definitions belong to a Datasource through the required DatasourceId, and each
			// row needs a Type. Filters can point at them as start and end events.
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

			// Filters no longer has a DashboardStateId property, which matches the column that Up
			// drops. A filter can belong to a dashboard, a tile or a parent filter, and each of
			// these links is nullable.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("ActiveMarks");

					b.Property<bool?>("BoolValue");

					b.Property<int?>("DashboardId");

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

					// TimestampStart and TimestampEnd are nullable longs. A filter can leave
					// either bound of a time range open by storing null.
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

			// Folders form a tree: ParentId links back to Folder through the Children collection,
			// and a null ParentId marks a top-level folder.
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

			// Unlike BulletchartTile, GaugeTile stores Max and Min as non-nullable doubles. Every
			// gauge row holds concrete range values.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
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

			// A cell in a grid tile, placed by X, Y, W and H. GridId is nullable, so an item can
			// exist without a grid.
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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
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

					b.Property<int>("TileId");

					b.Property<bool>("UseEvents");

					b.Property<bool>("UseReferenceSignals");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("LinechartTiles");
				});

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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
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

			// Roles live in AspNetRoles and extend the Identity columns with Description,
			// DisplayName, Domain and Sid.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Marks ConcurrencyStamp as a concurrency token. When EF Core updates a role,
					// it adds the originally read stamp to the WHERE clause. If another writer
					// changed the stamp in between, no row matches and the update fails with
					// DbUpdateConcurrencyException.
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

					// The unique index named RoleNameIndex keeps two roles from sharing a
					// NormalizedName. Name and NormalizedName are both capped at 256 characters.
					b.HasIndex("NormalizedName")
						.IsUnique()
						.HasName("RoleNameIndex");

					b.ToTable("AspNetRoles");
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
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

			// A Series row can attach to many kinds of tile through its many nullable foreign
			// keys: Barchart, Bulletchart, Gauge, Heatmap, Histogram, Linechart, Piechart,
			// Scatterchart, Table, Grid and the categorized, legended and referenced variants.
			// Which tile it belongs to depends on which keys are non-null.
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

					b.Property<bool>("Updatable");

					b.Property<bool>("UserDefinedColor");

					b.Property<int?>("XScatterchartId");

					b.Property<string>("XType");

					b.Property<string>("XTypes");

					b.HasKey("Id");

					b.HasIndex("BarchartId");

					// A unique index on a Series foreign key matches a WithOne relationship
					// further down, so each such tile has at most one series through that key.
					// Non-unique indexes such as BarchartId belong to one-to-many links.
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

					b.HasIndex("XScatterchartId")
						.IsUnique();

					b.ToTable("Series");
				});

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

					b.Property<bool>("UniformFont");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("TableTiles");
				});

			// A tile sits on a dashboard at grid position X, Y with size W by H. DashboardId is
			// required, while DatasourceId is nullable so a tile can outlive the datasource it
			// used.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("DashboardId");

					b.Property<int?>("DatasourceId");

					b.Property<int>("H");

					b.Property<int>("Level");

					b.Property<string>("Name");

					// ReadingMode is required, so every tile row must carry a non-null ReadingMode
					// string.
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

			// Users live in AspNetUsers with the Identity columns plus DataEncoderOptions,
			// DisplayName, Domain, Language, Sid, Timezone and UnitSystem. Language and UnitSystem
			// are required.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("AccessFailedCount");

					// Works like the role's concurrency token: if the stored stamp differs from
					// the one read, an update to the user fails instead of overwriting the newer
					// row.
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

					// EmailIndex is not unique, so two users may share a NormalizedEmail.
					// NormalizedUserName, on the next index, must be unique.
					b.HasIndex("NormalizedEmail")
						.HasName("EmailIndex");

					b.HasIndex("NormalizedUserName")
						.IsUnique()
						.HasName("UserNameIndex");

					b.ToTable("AspNetUsers");
				});

			// Join table between users and roles. The composite key (UserId, RoleId) stores each
			// pairing at most once. A duplicate insert fails on the key.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
				{
					b.Property<int>("UserId");

					b.Property<int>("RoleId");

					b.HasKey("UserId", "RoleId");

					b.HasIndex("RoleId");

					b.ToTable("AspNetUserRoles");
				});

			// StartTime and Duration are longs and NumberShifts is an int. Dashboards refer to a
			// WorkShift through WorkShiftId.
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

			// RoleClaim inherits the columns and table of IdentityRoleClaim<int> and adds only an
			// index on RoleId. Its rows are told apart from base rows by the discriminator value
			// RoleClaim.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

					b.HasIndex("RoleId");

					b.HasDiscriminator().HasValue("RoleClaim");
				});

			// UserClaim shares AspNetUserClaims with IdentityUserClaim<int> in the same way, and
			// its rows carry the discriminator value UserClaim.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

					b.HasIndex("UserId");

					b.HasDiscriminator().HasValue("UserClaim");
				});

			// Relationship block. Each entity named here was given its columns above, and these
			// calls add foreign keys and delete behavior to it. Deleting a user cascades to that
			// user's logins and tokens.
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

			// Each of an axis's three tile links cascades. Deleting a bar, line or scatter chart
			// tile deletes the axes that point at it through that key.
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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
				{
					// For one-to-one links, HasForeignKey names the dependent entity so that
					// TileId is read as the key on BarchartTile and not on Tile. Together with the
					// cascade, deleting a Tile deletes its BarchartTile. Bulletchart, Gauge, Grid,
					// Heatmap, Histogram, Linechart, Piechart, Scatterchart and Table follow the
					// same pattern.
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

			// Deleting a color cascades to its Shades. Because the link is self-referencing,
			// shades of shades are removed level by level.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Color")
						.WithMany("Shades")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// Deleting a folder cascades to its dashboards, and from there to each dashboard's
			// tiles, filters and settings, which have their own cascades below. Deleting a work
			// shift uses SetNull instead, so dashboards stay and their WorkShiftId becomes null.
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

			// Deleting a connection cascades to every datasource that uses it.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
						.WithMany("Datasources")
						.HasForeignKey("ConnectionId")
						.OnDelete(DeleteBehavior.Cascade);

					// The self-reference uses SetNull. Deleting a datasource clears
					// ReferenceDatasourceId on datasources that referred to it instead of deleting
					// them.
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

			// Deleting either a datasource or a PdcConfiguration removes the join rows that link
			// them.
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

			// A role permission disappears with its datasource or its role. Datasource sees these
			// rows as RolePermissions, while Role has no navigation back to them. The
			// user-permission block below follows the same pattern with users.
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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
						.WithMany("EventTypes")
						.HasForeignKey("TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A filter cascades from its dashboard, its datasource, its parent filter and its
			// tile. Deleting any one of these removes the filter.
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

					// The start and end events use SetNull. Deleting an EventDef keeps the filter
					// and clears EndEventId or StartEventId.
					b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
						.WithMany()
						.HasForeignKey("EndEventId")
						.OnDelete(DeleteBehavior.SetNull);

					// Self-reference for nested filters. Deleting a filter cascades to its
					// SubFilters, and through them to deeper levels.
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

			// Deleting a folder cascades to its Children and so down the whole subtree. Together
			// with the Dashboard link above, this also removes the dashboards inside those
			// folders.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
						.WithMany("Children")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A folder role permission is removed when its folder or its role is deleted.
			// FolderUserPermission below does the same with users.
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

			// Deleting a grid tile cascades to its Items.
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

			// Each Series link below cascades from the tile it points at, except for
			// CategorizedHistogram. Deleting a chart removes the series attached through that
			// link. WithOne links pair with the unique indexes declared earlier, and WithMany
			// links pair with the plain indexes.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
						.WithMany("AggregatedSeries")
						.HasForeignKey("BarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// HasForeignKey names Series as the dependent, so BulletchartId on Series
					// holds the key. A BulletchartTile therefore has at most one AggregatedSeries.
					b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
						.WithOne("AggregatedSeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
						.WithOne("CategorySeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// This is the only Series link in this block that sets no delete behavior, so
					// EF Core's default for an optional relationship applies here.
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

					// A TableTile calls its Series rows Columns. Deleting the table cascades to
					// them like the chart links.
					b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
						.WithMany("Columns")
						.HasForeignKey("TableId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "XScatterchart")
						.WithOne("XSeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "XScatterchartId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
						.WithOne("Table")
						.HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A tile is deleted with its dashboard. Deleting its datasource keeps the tile and
			// clears DatasourceId.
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

			// A UserRole row is deleted when either its role or its user is deleted. This ties the
			// composite-key join table to both ends.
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

			// Role claims cascade from their role, and Role sees them as Claims. The claims link
			// from Role to RoleClaim, not to the base IdentityRoleClaim<int>.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Role")
						.WithMany("Claims")
						.HasForeignKey("RoleId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// User claims cascade from their user in the same way, exposed on User as Claims.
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
