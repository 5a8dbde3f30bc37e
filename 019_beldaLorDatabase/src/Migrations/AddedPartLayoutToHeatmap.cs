/*
 * Adds a required integer PartLayout column to the HeatmapTiles table and fills existing rows with
 * 1; Down removes that column again. BuildTargetModel describes the whole schema as it stands once
 * Up has run, covering the entity columns, keys, indexes and the foreign keys with their delete
 * rules. EF Core's migrator runs Up when the database moves forward past this migration and Down
 * when it is rolled back below it. The three methods share no state; each only writes into the
 * builder it is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace beldaLor.Database.Migrations
{
	/// <summary>
	/// The DbContext attribute ties this migration to BeldaLorDbContext. The migration id orders it
	/// among the other migrations, and the database history table records it under that id, so
	/// renaming the id makes the migration look unapplied.
	/// </summary>
	[DbContext(typeof(BeldaLorDbContext))]
	[Migration("20210310122900_AddedPartLayoutToHeatmap")]
	public class AddedPartLayoutToHeatmap : Migration
	{
		/// <summary>
		/// Runs once per database when this migration is applied. It changes only HeatmapTiles; the
		/// LinechartTiles table already carries its own PartLayout column in the target model
		/// below, so nothing is added there.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// The column is non-null, so every row already in the table needs a value at the
			// moment the column appears; the default supplies it. For example, a table holding
			// three heatmap tiles ends up with PartLayout = 1 on all three. The target model at
			// the HeatmapTile entity records no default for this property, so EF includes the
			// entity's own value on later inserts, and an unset int is sent as 0 rather than 1.
			migrationBuilder.AddColumn<int>(
				name: "PartLayout",
				table: "HeatmapTiles",
				nullable: false,
				defaultValue: 1);
		}

		/// <summary>
		/// Reverses Up. Dropping the column discards every stored PartLayout value, so rolling back
		/// and then forward again resets each heatmap row to 1 instead of restoring the earlier
		/// values.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// The name and table must match those used in Up exactly, or the drop targets a column
			// that does not exist.
			migrationBuilder.DropColumn(
				name: "PartLayout",
				table: "HeatmapTiles");
		}

		/// <summary>
		/// Gives the full model as this migration leaves it; EF Core reads it as the migration's
		/// target model, so it has to agree with what Up actually creates, which is why HeatmapTile
		/// lists PartLayout. Entity types are named by string rather than by CLR type, so this
		/// description keeps working and keeps its shape even when the entity classes change later.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
#pragma warning disable 612, 618
			// Records which EF Core version built this model, stored as an annotation on the model
			// itself.
			modelBuilder
				.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

			// Role claims use a single table with a required Discriminator column. Base-type rows
			// carry the value set here, and RoleClaim rows, declared further down as a subtype,
			// carry "RoleClaim", so EF knows which CLR type to materialise for each row.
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

					b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
				});

			// Same single-table layout as role claims: base rows and UserClaim rows share
			// AspNetUserClaims and are told apart by the Discriminator string.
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

			// The composite key makes the pair of provider and provider key unique across all
			// users, so one external login can belong to only one account. The UserId index
			// supports the per-user lookups and the cascade declared later.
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

			// The three-part key allows at most one stored token per user, provider and token
			// name; writing the same triple again has to update the existing row rather than
			// insert a second one.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
				{
					b.Property<int>("UserId");

					b.Property<string>("LoginProvider");

					b.Property<string>("Name");

					b.Property<string>("Value");

					b.HasKey("UserId", "LoginProvider", "Name");

					b.ToTable("AspNetUserTokens");
				});

			// An axis has four optional links, one to each chart tile type that owns axes, each
			// with its own index. Nothing in this model requires exactly one of them to be set;
			// whichever owner is deleted takes the axis with it through the cascades declared
			// further down.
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

			// The unique index on TileId is what makes the tile link one-to-one at the database
			// level: a given Tile row can own at most one barchart. The bulletchart, gauge, grid,
			// heatmap, histogram, linechart, piechart, scatterchart and table tiles below repeat
			// the same pattern.
			modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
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

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("BarchartTiles");
				});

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

			// Colors form a tree through ParentId. A row with a null ParentId is a top-level
			// color, and rows pointing at it are its shades, which are deleted together with the
			// parent.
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

			// A dashboard sits in a folder through ParentId and may reference a work shift. The
			// two links behave differently on delete, as set in the relationship section.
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

			// Holds per-user settings for a dashboard. Only separate indexes exist on DashboardId
			// and UserId, with no unique index on the pair, so the schema itself does not stop a
			// user from having two settings rows for one dashboard.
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

			// A saved dashboard state carries only a timestamp and its dashboard; the filters that
			// make up the state point to it through Filter.DashboardStateId.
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

			// Datasources reference a connection, which is required, and optionally another
			// datasource through ReferenceDatasourceId. Type is the only required string here.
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

					b.Property<int?>("ReferenceDatasourceId");

					b.Property<string>("ReferenceIdentColumnKey");

					b.Property<int?>("ReferenceLevel");

					b.Property<string>("ReferenceReadingMode");

					b.Property<bool>("SegmentDataAvailable");

					b.Property<string>("Segments");

					// The property name differs from the column name, so the entity property can
					// be renamed freely while the stored column stays DatPassword; renaming the
					// column itself would need a migration of its own.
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

			// Connections store their password in a column named Password even though the property
			// is StoredPassword. Method and Type are required, so inserts with either one null are
			// rejected.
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

					// Same property-to-column renaming as DatPassword on Datasource; queries and
					// updates go through the column name given here.
					b.Property<string>("StoredPassword")
						.HasColumnName("Password");

					b.Property<string>("TlsCertificate");

					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("User");

					b.HasKey("Id");

					b.ToTable("DatasourceConnections");
				});

			// Links datasources to PDC configurations through a row with its own Id rather than a
			// composite key, so the same pair can appear more than once unless the application
			// prevents it.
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

			// Grants a role access to a datasource; Access is a required string. The folder
			// permission tables below follow the same shape for folders, and the user variants
			// swap RoleId for UserId.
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

			// Event definitions belong to one datasource and are removed with it. Filters refer to
			// them as start and end events.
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

			// Event types hang off a Tile, with many allowed per tile, and are deleted with it.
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

			// A filter can attach to a dashboard, a saved dashboard state, a tile, or a parent
			// filter, and may also point at a datasource and at start and end events. Every one of
			// those links is optional, so the schema allows any combination of them to be set.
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

			// Folders form a tree through ParentId; a null ParentId marks a root folder.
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

			// Note the singular table name GridTile, unlike most tile tables; code or SQL that
			// refers to the table must use this exact name.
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

			// Each grid item has its own X, Y, W and H integers, so items are laid out inside the
			// grid independently of the outer tile's position.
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

			// This is the entity the migration changes; its column list must match the database
			// after Up.
			modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

					b.Property<bool>("LegendInTiledMode");

					// Non-null int with no model default: the database default of 1 from Up covers
					// only rows that existed when the column was added.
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

			// Line charts already had PartLayout before this migration; the model keeps both tile
			// types using an int for it.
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

			// The concurrency token means EF adds the original ConcurrencyStamp to the WHERE
			// clause of updates and deletes. If another writer has changed it in the meantime, no
			// row matches and SaveChanges throws a concurrency exception instead of overwriting
			// that change.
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

					// Unique on NormalizedName, so two roles whose names normalise to the same
					// value cannot both be stored. Name and NormalizedName are both capped at 256
					// characters.
					b.HasIndex("NormalizedName")
						.IsUnique()
						.HasName("RoleNameIndex");

					b.ToTable("AspNetRoles");
				});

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

			// A series can belong to many different tile kinds through separate nullable foreign
			// keys. Which key is set decides the role the series plays, such as aggregated,
			// category, legend, reference or table column.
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

					// Unique indexes mark the one-to-one roles: bulletchart, categorized barchart,
					// categorized piechart, gauge, heatmap, histogram and piechart. For example,
					// heatmap tile 5 can be named by HeatmapId = 5 on only one series, but by
					// LegendedHeatmapId = 5 on any number of them, because that index further down
					// is not unique.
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

			// Tiles carry their grid position and size as X, Y, W, H and belong to exactly one
			// dashboard. The datasource link is optional.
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

			// User rows follow the Identity layout with extra columns; Language and UnitSystem are
			// required, so an insert without them fails. ConcurrencyStamp guards updates the same
			// way it does on Role.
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

					// The email index is not unique, so several accounts can share a normalised
					// email. The user-name index below is unique.
					b.HasIndex("NormalizedEmail")
						.HasName("EmailIndex");

					b.HasIndex("NormalizedUserName")
						.IsUnique()
						.HasName("UserNameIndex");

					b.ToTable("AspNetUsers");
				});

			// The composite key stores each user and role pairing once; assigning the same role
			// twice violates the key.
			modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
				{
					b.Property<int>("UserId");

					b.Property<int>("RoleId");

					b.HasKey("UserId", "RoleId");

					b.HasIndex("RoleId");

					b.ToTable("AspNetUserRoles");
				});

			// Start time and duration are stored as longs; dashboards point to a work shift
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

			// Declares RoleClaim as the derived type that shares AspNetRoleClaims with its base.
			// Its rows are marked by the discriminator value set below.
			modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

					b.HasIndex("RoleId");

					b.HasDiscriminator().HasValue("RoleClaim");
				});

			modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

					b.HasIndex("UserId");

					b.HasDiscriminator().HasValue("UserClaim");
				});

			// From here on each entity is visited a second time to add its relationships, after
			// every property and key above has been declared, so every foreign key named below
			// refers to a property that already exists.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
				{
					b.HasOne("beldaLor.Database.Entities.User")
						.WithMany()
						.HasForeignKey("UserId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
				{
					b.HasOne("beldaLor.Database.Entities.User")
						.WithMany()
						.HasForeignKey("UserId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
				{
					// Deleting any one of the four chart tiles removes the axes linked to it
					// through that column.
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

			modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
				{
					// WithOne with the foreign key on BarchartTile makes the tile the principal.
					// Deleting a Tile deletes its barchart, which in turn removes the barchart's
					// axes and series. A full chain, for example, runs from a deleted Folder to
					// its Dashboards, their Tiles, each tile's chart row, and finally that chart's
					// Axis and Series rows.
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

			modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
				{
					// Shades cascade from their parent color, so deleting a top-level color
					// removes its whole subtree.
					b.HasOne("beldaLor.Database.Entities.Color")
						.WithMany("Shades")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
						.WithMany("Dashboards")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);

					// SetNull means deleting a work shift keeps every dashboard that used it and
					// only clears its WorkShiftId.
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

			modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
				{
					// States are removed with their dashboard, and their filters go with them
					// through the cascade on DashboardStateId.
					b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
						.WithMany()
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
				{
					b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
						.WithMany("Datasources")
						.HasForeignKey("ConnectionId")
						.OnDelete(DeleteBehavior.Cascade);

					// Deleting a datasource that others use as their reference clears their
					// ReferenceDatasourceId instead of deleting them.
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

			modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
				{
					// Each of the filter's optional owners cascades, so a filter disappears when
					// whichever dashboard, state, datasource, tile or parent filter it points to
					// is deleted.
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

					// Start and end events use SetNull, so deleting an event definition keeps the
					// filter and only clears the corresponding event id.
					b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
						.WithMany()
						.HasForeignKey("EndEventId")
						.OnDelete(DeleteBehavior.SetNull);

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

			modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
				{
					// Deleting a folder cascades to child folders and, through the Dashboard
					// relationship above, to the dashboards inside them.
					b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
						.WithMany("Children")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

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

			modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
				{
					b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
						.WithMany("AggregatedSeries")
						.HasForeignKey("BarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// Series is the dependent in this one-to-one, holding BulletchartId, which
					// matches the unique index declared on that column.
					b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
						.WithOne("AggregatedSeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// A barchart has two series roles: many aggregated series through BarchartId,
					// and at most one category series through this unique CategorizedBarchartId.
					b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
						.WithOne("CategorySeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// This is the only tile link here declared without an OnDelete call, so it
					// does not get the explicit cascade the other series links have; EF's default
					// behaviour for an optional relationship applies.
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

					// A heatmap owns one main series through HeatmapId and any number of legend
					// series through LegendedHeatmapId, and both are deleted with it.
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

					// Line charts reach series through three separate collections, Series,
					// LegendSeries and ReferenceSeries, each backed by its own foreign key column.
					b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
						.WithMany("ReferenceSeries")
						.HasForeignKey("ReferencedLinechartId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
						.WithMany("Series")
						.HasForeignKey("ScatterchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// Table tiles use series rows as their columns; deleting a table tile deletes
					// those series.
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

			modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
				{
					// Deleting a dashboard removes its tiles and, through the one-to-one links
					// above, each tile's chart row.
					b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
						.WithMany("Tiles")
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);

					// SetNull keeps tiles when their datasource is deleted; DatasourceId is
					// nullable for that reason.
					b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
						.WithMany()
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.SetNull);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
				{
					// A user-role row is deleted when either its user or its role is deleted.
					b.HasOne("beldaLor.Database.Entities.Role", "Role")
						.WithMany("UserRoles")
						.HasForeignKey("RoleId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.User", "User")
						.WithMany("UserRoles")
						.HasForeignKey("UserId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// Role claims are removed with their role, and the user claims below are removed with
			// their user.
			modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Role")
						.WithMany("Claims")
						.HasForeignKey("RoleId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
				{
					b.HasOne("beldaLor.Database.Entities.User")
						.WithMany("Claims")
						.HasForeignKey("UserId")
						.OnDelete(DeleteBehavior.Cascade);
				});
#pragma warning restore 612, 618
		}
	}
}
