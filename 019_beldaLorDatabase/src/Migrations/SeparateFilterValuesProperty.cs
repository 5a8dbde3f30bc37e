/*
 * Records one schema step for the database behind BeldaLorDbContext: Up adds eight nullable
 * columns to the Filters table, and Down drops the same eight. BuildTargetModel describes the
 * whole entity model as it stands once this step is applied. That model covers the Identity
 * tables, dashboards, folders, tiles and their chart-specific settings, series, datasources and
 * filters. EF Core orders and records migrations by the id in the Migration attribute, so Up and
 * Down run only through the migrations pipeline, never by direct calls.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
	[DbContext(typeof(BeldaLorDbContext))]
	[Migration("20190722121845_SeparateFilterValuesProperty")]
	public partial class SeparateFilterValuesProperty : Migration
	{
		/// <summary>
		/// Only adds columns and copies no data, so after it runs every existing Filters row holds
		/// NULL in all eight new columns until application code writes them. The older Values and
		/// Text columns stay in place, so both shapes can be read side by side.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// Each column is created nullable, so the ALTER needs no default value and succeeds on
			// a table that already has rows.
			migrationBuilder.AddColumn<long>(
				name: "TimestampEnd",
				table: "Filters",
				nullable: true);

			migrationBuilder.AddColumn<long>(
				name: "TimestampStart",
				table: "Filters",
				nullable: true);

			// NumStart and NumEnd are double, matching the double? properties on the Filter entity
			// in the target model.
			migrationBuilder.AddColumn<double>(
				name: "NumEnd",
				table: "Filters",
				nullable: true);

			// NumMultiStart and NumMultiEnd are strings, unlike the numeric NumStart and NumEnd,
			// so whatever they hold is kept as text.
			migrationBuilder.AddColumn<string>(
				name: "NumMultiEnd",
				table: "Filters",
				nullable: true);

			migrationBuilder.AddColumn<string>(
				name: "NumMultiStart",
				table: "Filters",
				nullable: true);

			migrationBuilder.AddColumn<double>(
				name: "NumStart",
				table: "Filters",
				nullable: true);

			// StrPrefix and StrValues are plain nullable strings with no length limit, so the
			// provider picks its default unbounded text type.
			migrationBuilder.AddColumn<string>(
				name: "StrPrefix",
				table: "Filters",
				nullable: true);

			migrationBuilder.AddColumn<string>(
				name: "StrValues",
				table: "Filters",
				nullable: true);
		}

		/// <summary>
		/// Reverses Up by dropping exactly the eight columns it added and nothing else. Any data
		/// written into them since Up ran is lost; Values and Text are left untouched. The columns
		/// are independent, so the drop order does not matter.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Each DropColumn names the table as well, because a column name alone is not unique
			// across the schema.
			migrationBuilder.DropColumn(
				name: "TimestampEnd",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "TimestampStart",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "NumEnd",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "NumMultiEnd",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "NumMultiStart",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "NumStart",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "StrPrefix",
				table: "Filters");

			migrationBuilder.DropColumn(
				name: "StrValues",
				table: "Filters");
		}

		/// <summary>
		/// Describes the full model as it looks right after Up, using entity names as strings
		/// rather than CLR types. Because it is frozen here, later edits to the entity classes do
		/// not change what this migration reports as its target.
		/// </summary>
		protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
		{
			#pragma warning disable 612, 618
			// The product-version annotation only records which EF Core build produced this model
			// description; it has no effect on the schema.
			modelBuilder
				.HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

			// The base Identity role-claim type is mapped with a string discriminator, so it and
			// the RoleClaim subtype configured further down share AspNetRoleClaims
			// (table-per-hierarchy).
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("ClaimType");

					b.Property<string>("ClaimValue");

					// Discriminator is required because every row in the shared table must say
					// which type it is; EF Core uses the value to pick the CLR type when it loads
					// a row.
					b.Property<string>("Discriminator")
						.IsRequired();

					b.Property<int>("RoleId");

					b.HasKey("Id");

					b.ToTable("AspNetRoleClaims");

					// A row of the base type stores "IdentityRoleClaim<int>" in Discriminator,
					// while a RoleClaim row stores "RoleClaim", as set in its own block.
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

			// External logins have no surrogate Id; they are keyed by provider and provider key.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
				{
					b.Property<string>("LoginProvider");

					b.Property<string>("ProviderKey");

					b.Property<string>("ProviderDisplayName");

					b.Property<int>("UserId");

					// With this composite key, a given provider and key pair can map to only one
					// row, and so to one user.
					b.HasKey("LoginProvider", "ProviderKey");

					b.HasIndex("UserId");

					b.ToTable("AspNetUserLogins");
				});

			// Tokens are keyed by user, provider and name together, so a user can hold one token
			// per provider and name, and writing the same trio again targets the same row.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
				{
					b.Property<int>("UserId");

					b.Property<string>("LoginProvider");

					b.Property<string>("Name");

					b.Property<string>("Value");

					b.HasKey("UserId", "LoginProvider", "Name");

					b.ToTable("AspNetUserTokens");
				});

			// An axis carries three nullable foreign keys, one each for heatmap, line chart and
			// scatter chart tiles. Each gets its own index, and the relationships are declared
			// further down.
			modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// HeatmapId, LinechartId and ScatterchartId are all int?, so the schema itself
					// does not force an axis to belong to any particular one of the three.
					b.Property<int?>("HeatmapId");

					b.Property<string>("Key");

					b.Property<int?>("LinechartId");

					b.Property<string>("Name");

					// ScaleAuto is a non-null bool, while ScaleFrom and ScaleTo are nullable, so a
					// row can carry automatic scaling with no bounds stored.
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

			// Bar chart settings live in their own table, linked one-to-one to a row in Tiles
			// through TileId.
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

					// The unique index on TileId is what makes the link one-to-one: a second
					// BarchartTile for the same tile violates the index. The other chart-tile
					// tables repeat this pattern.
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

			// ParentId is nullable, so a dashboard may sit outside any folder; when set, it points
			// to a Folder (see the relationship below).
			modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Name");

					b.Property<int?>("ParentId");

					b.HasKey("Id");

					b.HasIndex("ParentId");

					b.ToTable("Dashboards");
				});

			// Holds per-user, per-dashboard settings. Both foreign keys are required ints, but no
			// unique index spans DashboardId and UserId, so the schema allows several rows for the
			// same pair.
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

			// Each datasource belongs to exactly one connection through the required ConnectionId.
			modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
				{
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

					// The entity property is StoredDatPassword, but the column keeps the name
					// DatPassword, so renaming the property does not rename the column.
					b.Property<string>("StoredDatPassword")
						.HasColumnName("DatPassword");

					b.Property<string>("TableOrStoreName");

					b.HasKey("Id");

					b.HasIndex("ConnectionId");

					b.ToTable("Datasources");
				});

			modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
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

			modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Host");

					b.Property<bool>("IntegratedSecurity");

					b.Property<string>("Name");

					b.Property<int>("Port");

					b.Property<string>("Realm");

					// As with DatPassword, the property name StoredPassword differs from its
					// column name, Password.
					b.Property<string>("StoredPassword")
						.HasColumnName("Password");

					// Type is required here, and on EventDef and Series too, so inserting a row
					// with a null Type fails at the database.
					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("User");

					b.HasKey("Id");

					b.ToTable("DatasourceConnections");
				});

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

			// Filter carries both the older Values and Text columns and the eight columns added by
			// Up. DashboardId and TileId are each nullable, so a filter can be attached to a
			// dashboard, a tile, or, as far as the schema goes, neither.
			modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int?>("DashboardId");

					b.Property<int?>("DatasourceId");

					b.Property<int?>("EndEventId");

					// TimestampStart and TimestampEnd are stored as long? rather than a date type,
					// so the database does no date checks on them.
					b.Property<long?>("TimestampEnd");

					b.Property<int?>("FileCount");

					b.Property<bool>("IsRelative");

					b.Property<string>("Key");

					b.Property<string>("Name");

					b.Property<double?>("NumEnd");

					b.Property<string>("NumMultiEnd");

					// NumMultiRangeEnd is already in the model and is not added by Up, so it
					// existed before this migration.
					b.Property<double?>("NumMultiRangeEnd");

					b.Property<string>("NumMultiStart");

					b.Property<double?>("NumStart");

					// Operator is the one required column on Filter besides the key; every other
					// scalar here is nullable or a bool.
					b.Property<string>("Operator")
						.IsRequired();

					b.Property<string>("RelativeDate");

					b.Property<int?>("StartEventId");

					b.Property<long?>("TimestampStart");

					b.Property<string>("StrPrefix");

					b.Property<string>("StrValues");

					b.Property<string>("Text");

					b.Property<int?>("TileId");

					// Values is kept alongside the new split columns; Up neither removes it nor
					// moves its contents.
					b.Property<string>("Values");

					b.HasKey("Id");

					b.HasIndex("DashboardId");

					b.HasIndex("DatasourceId");

					b.HasIndex("EndEventId");

					b.HasIndex("StartEventId");

					b.HasIndex("TileId");

					b.ToTable("Filters");
				});

			// Folders form a tree through the nullable ParentId; a null parent marks a root
			// folder.
			modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Name");

					b.Property<int?>("ParentId");

					b.HasKey("Id");

					b.HasIndex("ParentId");

					b.ToTable("Folders");
				});

			modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Aggregator");

					b.Property<bool>("AutoRefresh");

					b.Property<bool>("LegendInTiledMode");

					// Gauge Min and Max are non-null doubles, unlike the nullable Min and Max on
					// BulletchartTile, so every gauge row must store both bounds.
					b.Property<double>("Max");

					b.Property<double>("Min");

					b.Property<bool>("ReverseColoring");

					b.Property<int>("TileId");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("GaugeTiles");
				});

			modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

					b.Property<bool>("LegendInTiledMode");

					// QdrTimeMode is a bool? rather than bool, so it has three states: true, false
					// and unset (NULL).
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

			modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

					b.Property<int>("DatFileMode");

					b.Property<bool>("LegendInTiledMode");

					b.Property<bool?>("QdrTimeMode");

					b.Property<int>("TileId");

					b.Property<bool>("UseEvents");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("LinechartTiles");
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

			// The application's Role entity maps onto AspNetRoles and adds Description,
			// DisplayName, Domain and Sid to the usual Identity columns.
			modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// As a concurrency token, ConcurrencyStamp is included in the WHERE clause of
					// updates; if another writer changed it first, no row matches and EF Core
					// throws DbUpdateConcurrencyException.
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

					// The unique RoleNameIndex on NormalizedName keeps two roles from sharing the
					// same normalized name.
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

					b.Property<int>("TileId");

					b.Property<string>("XAxisKey");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("ScatterchartTiles");
				});

			// One Series table serves every chart type through a set of nullable foreign keys, one
			// per role a series can play. Unique indexes mark the one-to-one roles and plain
			// indexes mark the one-to-many ones.
			modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
				{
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

					// Type is required; Key, Name and Unit are optional.
					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("Unit");

					b.Property<string>("XBaseType");

					b.Property<string>("XBaseTypes");

					b.HasKey("Id");

					// BarchartId is not unique, so a bar chart can own many aggregated series,
					// while CategorizedBarchartId below is unique, so it has at most one category
					// series.
					b.HasIndex("BarchartId");

					// Unique on BulletchartId: a bullet chart has at most one aggregated series.
					// Unique indexes on nullable columns still allow many rows with NULL, as far
					// as the provider treats NULLs as distinct.
					b.HasIndex("BulletchartId")
						.IsUnique();

					b.HasIndex("CategorizedBarchartId")
						.IsUnique();

					b.HasIndex("CategorizedHistogramId");

					b.HasIndex("CategorizedPiechartId")
						.IsUnique();

					b.HasIndex("GaugeId")
						.IsUnique();

					b.HasIndex("HeatmapId")
						.IsUnique();

					b.HasIndex("HistogramId")
						.IsUnique();

					b.HasIndex("LegendedHeatmapId")
						.IsUnique();

					b.HasIndex("LegendedLinechartId")
						.IsUnique();

					// LinechartId, ScatterchartId and TableId are non-unique, so each of those
					// tiles can list many series.
					b.HasIndex("LinechartId");

					b.HasIndex("PiechartId")
						.IsUnique();

					b.HasIndex("ScatterchartId");

					b.HasIndex("TableId");

					b.ToTable("Series");
				});

			modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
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

			// The Tile row holds the layout (X, Y, W, H), a required DashboardId and an optional
			// DatasourceId. Chart-specific settings sit in the one-to-one tables keyed by TileId.
			modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
				{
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

			// The application's User entity maps onto AspNetUsers and adds Domain, Sid, Timezone,
			// DataEncoderOptions, Language and UnitSystem to the usual Identity columns.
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

					// Language and UnitSystem are required, so creating a user without them fails
					// at the database.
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

					// EmailIndex is not unique, so the schema allows two users with the same
					// normalized email.
					b.HasIndex("NormalizedEmail")
						.HasName("EmailIndex");

					// UserNameIndex is unique, so normalized user names cannot repeat.
					b.HasIndex("NormalizedUserName")
						.IsUnique()
						.HasName("UserNameIndex");

					b.ToTable("AspNetUsers");
				});

			// The composite key on UserId and RoleId allows each user-role pair only once;
			// assigning the same role twice violates the key.
			modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
				{
					b.Property<int>("UserId");

					b.Property<int>("RoleId");

					b.HasKey("UserId", "RoleId");

					b.HasIndex("RoleId");

					b.ToTable("AspNetUserRoles");
				});

			// RoleClaim adds no columns of its own; it inherits from the Identity role-claim type
			// and is told apart only by its discriminator value.
			modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

					b.HasIndex("RoleId");

					// HasDiscriminator with no arguments reuses the Discriminator column declared
					// on the base type.
					b.HasDiscriminator().HasValue("RoleClaim");
				});

			modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

					b.HasIndex("UserId");

					b.HasDiscriminator().HasValue("UserClaim");
				});

			// From here on, entities already configured above are visited again to declare their
			// relationships. Entity with the same name returns the same entity type, so these
			// calls add to the earlier configuration and do not replace it.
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

			// Deleting a heatmap, line chart or scatter chart tile deletes its axes through these
			// cascades.
			modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
				{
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
					// WithOne plus the explicit dependent type names BarchartTile as the side that
					// holds the key. Deleting the Tile cascades to its BarchartTile, and the same
					// holds for the other chart-tile tables below.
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

			// Deleting a folder deletes the dashboards directly inside it.
			modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
						.WithMany("Dashboards")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A setting row is removed when either its dashboard or its user is deleted.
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

			modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
				{
					// Deleting a connection cascades to its datasources, and through the cascades
					// below to their columns and event definitions.
					b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
						.WithMany("Datasources")
						.HasForeignKey("ConnectionId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
						.WithMany("Columns")
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
						.WithMany("EventDefs")
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A filter is deleted with its dashboard, its datasource or its tile, but only loses
			// its event links when an EventDef is deleted.
			modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
						.WithMany("Filters")
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
						.WithMany()
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.Cascade);

					// SetNull on EndEvent and StartEvent means deleting an EventDef sets
					// EndEventId or StartEventId to NULL on the filters that used it, and keeps
					// those filters.
					b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
						.WithMany("EndFilters")
						.HasForeignKey("EndEventId")
						.OnDelete(DeleteBehavior.SetNull);

					b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
						.WithMany("StartFilters")
						.HasForeignKey("StartEventId")
						.OnDelete(DeleteBehavior.SetNull);

					// Tile-local filters are deleted together with their tile.
					b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
						.WithMany("LocalFilters")
						.HasForeignKey("TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
				{
					// The folder self-reference cascades, so deleting a folder removes its whole
					// subtree of folders. Combined with the dashboard cascade, it also removes
					// their dashboards, tiles, tile settings and series.
					b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
						.WithMany("Children")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
				{
					b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
						.WithOne("Gauge")
						.HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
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

			// Every Series foreign key except CategorizedHistogram cascades, so a series is
			// deleted along with whichever tile row it is attached to.
			modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
				{
					b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
						.WithMany("AggregatedSeries")
						.HasForeignKey("BarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// Series is the dependent here, so the foreign key lives on Series and the
					// unique BulletchartId index backs the one-to-one.
					b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
						.WithOne("AggregatedSeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
						.WithOne("CategorySeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// No OnDelete is given for CategorizedHistogram, so EF Core's default for an
					// optional relationship applies rather than Cascade, and WithMany names no
					// inverse collection.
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

					b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
						.WithOne("Series")
						.HasForeignKey("beldaLor.Database.Entities.Series", "HeatmapId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
						.WithOne("AggregatedSeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
						.WithOne("LegendSeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
						.WithOne("LegendSeries")
						.HasForeignKey("beldaLor.Database.Entities.Series", "LegendedLinechartId")
						.OnDelete(DeleteBehavior.Cascade);

					// The same LinechartTile is reached by two keys: LinechartId (many series) and
					// LegendedLinechartId (at most one legend series).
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

					// A table tile's columns are Series rows linked through TableId.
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
					// Deleting a dashboard deletes its tiles, which in turn cascades to their
					// chart settings, local filters and series.
					b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
						.WithMany("Tiles")
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);

					// Unlike Filter, a Tile keeps existing when its datasource is deleted;
					// DatasourceId is set to NULL instead.
					b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
						.WithMany()
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.SetNull);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
				{
					// A user-role link is removed when either its role or its user is deleted.
					b.HasOne("beldaLor.Database.Entities.Role", "Role")
						.WithMany("UserRoles")
						.HasForeignKey("RoleId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Database.Entities.User", "User")
						.WithMany("UserRoles")
						.HasForeignKey("UserId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
				{
					// Role claims and, below, user claims are deleted with their role or user;
					// neither relationship names a navigation on the claim side.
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
