/*
 * Adds three columns to the Datasources table and removes them again on rollback, as an EF Core
 * migration run against OldBeldaLorDbContext. Up adds two nullable text columns, ChannelHeader and
 * Segments, and a non-null boolean IsDatFileDbStored that rows already in the table receive as
 * false. Down drops the same three columns. BuildTargetModel issues no SQL. It describes the whole
 * entity model as it stands after Up, and EF Core's tooling compares against that model when it
 * scaffolds the next migration. The Datasource entry in that model already lists the three new
 * properties, so a change to Up or Down also has to be made in the model, or the next scaffolded
 * migration will try to add or drop them again.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
	/// <summary>
	/// The DbContext attribute ties this migration to OldBeldaLorDbContext, so only that context's
	/// migration history applies it. The identifier's leading timestamp sets its order among the
	/// other migrations, and renaming it makes the tooling treat it as a different, unapplied
	/// migration.
	/// </summary>
	[DbContext(typeof(OldBeldaLorDbContext))]
	[Migration("20200423093421_ReadSignalsFromChannelHeaderAndSegments")]
	public class ReadSignalsFromChannelHeaderAndSegments : Migration
	{
		/// <summary>
		/// Applies the schema change. The three AddColumn calls touch separate columns of one table
		/// and none depends on another, so their order only affects the order of the generated
		/// statements.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// Nullable, so rows that already exist get NULL here and no default value is needed.
			migrationBuilder.AddColumn<string>(
				name: "ChannelHeader",
				table: "Datasources",
				nullable: true);

			// Non-null, so existing rows need a value. The default of false is written into every
			// row already in Datasources, and new inserts that leave the column out also get
			// false. Without a default, adding a non-null column to a table that already holds
			// rows would leave those rows with no value to take.
			migrationBuilder.AddColumn<bool>(
				name: "IsDatFileDbStored",
				table: "Datasources",
				nullable: false,
				defaultValue: false);

			// Nullable like ChannelHeader, so existing rows read NULL until the application writes
			// a value.
			migrationBuilder.AddColumn<string>(
				name: "Segments",
				table: "Datasources",
				nullable: true);
		}

		/// <summary>
		/// Reverses Up by dropping the same three columns from Datasources. Any values stored in
		/// them are lost. If Up is run again, rows come back with NULL in the two text columns and
		/// false in IsDatFileDbStored.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Each column is dropped by name, so these names must match the ones Up added exactly.
			// A mismatch makes the drop fail against the database.
			migrationBuilder.DropColumn(
				name: "ChannelHeader",
				table: "Datasources");

			migrationBuilder.DropColumn(
				name: "IsDatFileDbStored",
				table: "Datasources");

			migrationBuilder.DropColumn(
				name: "Segments",
				table: "Datasources");
		}

		/// <summary>
		/// Builds the model as it stands after Up. EF Core reads it through the migration's target
		/// model when it compares models. Up and Down never consult it. Entities are named by
		/// strings rather than CLR types, so later changes to the domain classes leave this model
		/// unchanged.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			// Stores the tooling version as a model annotation. It is metadata only and produces
			// no column, table or constraint.
			modelBuilder
				.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

			// The entities are set up in two passes. This first pass declares every entity's
			// properties, keys, indexes and table. A second pass, further down, reopens the same
			// entity names to add relationships once all the entities exist.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
				{
					// ValueGeneratedOnAdd lets the database assign the key when a row is inserted.
					// New claim rows leave Id unset and read it back after saving.
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("ClaimType");

					b.Property<string>("ClaimValue");

					// Required because the column decides which CLR type a row loads as. Rows of
					// this base type and of the RoleClaim type below share AspNetRoleClaims.
					b.Property<string>("Discriminator")
						.IsRequired();

					b.Property<int>("RoleId");

					b.HasKey("Id");

					b.ToTable("AspNetRoleClaims");

					// Rows created as the base type store "IdentityRoleClaim<int>" in
					// Discriminator. RoleClaim rows store "RoleClaim", as set where RoleClaim
					// names this type as its base.
					b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
				});

			// Built the same way as the role claims: one table, AspNetUserClaims, holds both this
			// base type and UserClaim, and Discriminator tells them apart.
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

			// Has no generated Id. The row is identified by the login provider together with the
			// provider's key.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
				{
					b.Property<string>("LoginProvider");

					b.Property<string>("ProviderKey");

					b.Property<string>("ProviderDisplayName");

					b.Property<int>("UserId");

					// The composite key allows one row per provider and provider key. The same
					// external login therefore cannot be stored twice, even against different
					// users.
					b.HasKey("LoginProvider", "ProviderKey");

					// UserId is not part of the key. This index supports lookups of all logins for
					// one user, and the cascade defined further down uses the same column.
					b.HasIndex("UserId");

					b.ToTable("AspNetUserLogins");
				});

			// Every key column is supplied by the caller. None is generated.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
				{
					b.Property<int>("UserId");

					b.Property<string>("LoginProvider");

					b.Property<string>("Name");

					b.Property<string>("Value");

					// A user can hold at most one token for each pair of provider and token name.
					// For example, UserId 5 with LoginProvider "x" and Name "a" can exist only
					// once, while Name "b" under the same provider makes a second row.
					b.HasKey("UserId", "LoginProvider", "Name");

					b.ToTable("AspNetUserTokens");
				});

			// Each Axis row points to at most one chart through four nullable foreign keys. Each
			// key is indexed below and cascades in the relationship pass, so deleting the chart
			// removes its axes.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Nullable because an axis belongs to only one chart type. The other three
					// chart keys stay NULL.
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

			// Each chart tile table stores only the chart-specific settings. Shared layout data
			// lives in Tiles, reached through TileId.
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

					// The unique index on TileId makes the link to Tiles one-to-one, so a tile has
					// at most one BarchartTile row. Every other chart tile table below repeats
					// this pattern.
					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("BarchartTiles");
				});

			// Min and Max are nullable here but not in GaugeTile. A bullet chart row may leave
			// both unset.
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

			// A Dashboard optionally sits in a Folder through ParentId and optionally uses a
			// WorkShift. Both keys are nullable and indexed.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Name");

					// Refers to Folders, not to Dashboards, as the relationship pass shows.
					// Dashboards do not nest inside one another.
					b.Property<int?>("ParentId");

					b.Property<int?>("WorkShiftId");

					b.HasKey("Id");

					b.HasIndex("ParentId");

					b.HasIndex("WorkShiftId");

					b.ToTable("Dashboards");
				});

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

			// The model of Datasources after this migration. ChannelHeader, IsDatFileDbStored and
			// Segments here match the columns added in Up.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Nullable string matching the column Up adds, so the model and the database
					// agree on nullability.
					b.Property<string>("ChannelHeader");

					b.Property<int>("ConnectionId");

					b.Property<string>("DatPathFrom");

					b.Property<bool>("DatPathReplace");

					b.Property<string>("DatPathTo");

					// Declared as a plain bool, which makes it non-null. That matches Up's
					// nullable: false.
					b.Property<bool>("IsDatFileDbStored");

					b.Property<string>("Name");

					b.Property<string>("PdfPathFrom");

					b.Property<bool>("PdfPathReplace");

					b.Property<string>("PdfPathTo");

					// Nullable string matching the third column added in Up.
					b.Property<string>("Segments");

					// The property and the column have different names. Code uses
					// StoredDatPassword while the table holds DatPassword, so renaming the
					// property must keep HasColumnName or the next migration will rename or
					// recreate the column.
					b.Property<string>("StoredDatPassword")
						.HasColumnName("DatPassword");

					b.Property<string>("TableOrStoreName");

					b.Property<string>("TimestampColumnName");

					// Required, so the column is non-null. Inserting a Datasource with no Type
					// fails.
					b.Property<string>("Type")
						.IsRequired();

					b.HasKey("Id");

					b.HasIndex("ConnectionId");

					b.ToTable("Datasources");
				});

			// Each column row belongs to one Datasource through a non-null DatasourceId and is
			// removed with it in the relationship pass.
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

			// The connection table that Datasources points to through ConnectionId. One connection
			// can serve many datasources.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Host");

					b.Property<bool>("IntegratedSecurity");

					b.Property<string>("Name");

					b.Property<int>("Port");

					b.Property<string>("Realm");

					// Like DatPassword, the property name StoredPassword maps onto a column named
					// Password.
					b.Property<string>("StoredPassword")
						.HasColumnName("Password");

					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("User");

					b.HasKey("Id");

					b.ToTable("DatasourceConnections");
				});

			// A join table between Datasources and PdcConfigurations with its own generated Id.
			// Nothing prevents the same pair from appearing twice.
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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Required on every permission table in this model. A permission row cannot be
					// saved without an Access value.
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

			// A Filter can hang off a Dashboard, a Tile or a Datasource, and can point to start
			// and end events. Every one of these keys is nullable, so a row may use any
			// combination.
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

					b.Property<string>("RelativeDate");

					b.Property<int?>("StartEventId");

					b.Property<string>("StrPrefix");

					b.Property<string>("StrValues");

					b.Property<string>("Text");

					b.Property<int?>("TileId");

					// TimestampStart and TimestampEnd are stored as nullable 64-bit integers, not
					// as date types. Whatever writes them defines their meaning.
					b.Property<long?>("TimestampEnd");

					b.Property<long?>("TimestampStart");

					b.Property<string>("WorkShiftEnd");

					b.Property<string>("WorkShiftStart");

					b.HasKey("Id");

					b.HasIndex("DashboardId");

					b.HasIndex("DatasourceId");

					b.HasIndex("EndEventId");

					b.HasIndex("StartEventId");

					b.HasIndex("TileId");

					b.ToTable("Filters");
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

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

			// GridTile maps to the singular table name GridTile, while most other chart tiles use
			// plural names. The name given here is the one the database has.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

					// A nullable bool, so the column can hold NULL as well as true and false. Code
					// reading it has to handle the unset case.
					b.Property<bool?>("QdrTimeMode");

					b.Property<int>("TileId");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("GridTile");
				});

			// Items placed on a grid. The link to GridTile is nullable and cascades on delete in
			// the relationship pass.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("Aggregator");

					b.Property<string>("Align");

					b.Property<int?>("DecimalPlaces");

					b.Property<int?>("GridId");

					// H, W, X and Y are non-null integers, so every grid item row needs all four
					// values.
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

			// LinechartTile relates to Series in two ways later on: many rows through LinechartId
			// and one legend row through LegendedLinechartId.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

					b.Property<int>("DatFileMode");

					b.Property<bool>("LastFileSignals");

					b.Property<bool>("LegendInTiledMode");

					b.Property<bool?>("QdrTimeMode");

					b.Property<int>("TileId");

					b.Property<bool>("UseEvents");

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

					b.Property<int>("TileId");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("PiechartTiles");
				});

			// Role and User map onto the standard ASP.NET Core Identity tables, with extra columns
			// such as DisplayName, Domain and Sid.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					// Marked as a concurrency token, so EF Core includes the loaded value in the
					// WHERE clause of updates and deletes. If another writer has changed it, no
					// row matches and the save fails with a concurrency error instead of
					// overwriting.
					b.Property<string>("ConcurrencyStamp")
						.IsConcurrencyToken();

					b.Property<string>("Description");

					b.Property<string>("DisplayName");

					b.Property<string>("Domain");

					// The 256-character limit also applies to NormalizedName, which carries the
					// unique index below.
					b.Property<string>("Name")
						.HasMaxLength(256);

					b.Property<string>("NormalizedName")
						.HasMaxLength(256);

					b.Property<string>("Sid");

					b.HasKey("Id");

					// The unique index named RoleNameIndex stops two roles from sharing a
					// normalized name. Two roles "Admin" and "admin" would conflict if both
					// normalize to the same value.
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

					b.Property<int>("TileId");

					b.Property<string>("XAxisKey");

					b.HasKey("Id");

					b.HasIndex("TileId")
						.IsUnique();

					b.ToTable("ScatterchartTiles");
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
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

					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("Unit");

					b.Property<string>("XBaseType");

					b.Property<string>("XBaseTypes");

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

			// TableTile groups its columns as Series rows through TableId. It is configured in the
			// relationship pass as many Series per table.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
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

			// The shared tile record. Every chart tile table points back here by TileId, and a
			// tile belongs to one Dashboard while optionally reading from one Datasource.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<int>("DashboardId");

					b.Property<int?>("DatasourceId");

					// H, W, X and Y are non-null integers here as in GridTileItem, so every tile
					// row must supply all four.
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

			// Extends the Identity user table with Language, UnitSystem, Timezone, Domain, Sid and
			// DataEncoderOptions.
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

					// Language and UnitSystem are required, so creating a user without either
					// value fails at the database.
					b.Property<string>("Language")
						.IsRequired();

					b.Property<bool>("LockoutEnabled");

					// Nullable DateTimeOffset. NULL means no lockout end is set.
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

					// EmailIndex is not unique, so several users may share the same normalized
					// email.
					b.HasIndex("NormalizedEmail")
						.HasName("EmailIndex");

					// UserNameIndex is unique, so two users cannot share a normalized user name.
					b.HasIndex("NormalizedUserName")
						.IsUnique()
						.HasName("UserNameIndex");

					b.ToTable("AspNetUsers");
				});

			// The user-role link uses a composite key of UserId and RoleId. It has no generated
			// Id.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
				{
					b.Property<int>("UserId");

					b.Property<int>("RoleId");

					// The key lets a user hold each role only once. The separate RoleId index
					// supports lookups from the role side, since the key already starts with
					// UserId.
					b.HasKey("UserId", "RoleId");

					b.HasIndex("RoleId");

					b.ToTable("AspNetUserRoles");
				});

			// Duration and StartTime are non-null 64-bit integers. The model gives them no unit.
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

			// RoleClaim stores no columns of its own. It inherits the base claim's columns and
			// table, and Discriminator holds "RoleClaim" for its rows.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

					b.HasIndex("RoleId");

					b.HasDiscriminator().HasValue("RoleClaim");
				});

			// UserClaim follows the RoleClaim pattern: it shares AspNetUserClaims and is marked
			// with Discriminator "UserClaim".
			modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

					b.HasIndex("UserId");

					b.HasDiscriminator().HasValue("UserClaim");
				});

			// The relationship pass starts here. Each Entity call reopens an entity already
			// declared above and adds foreign keys and delete behaviour. Logins and tokens below
			// are deleted along with their user.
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

			// Deleting any of the four chart tiles deletes the axes that point to it. An axis with
			// all four keys NULL is left alone.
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

			// HasForeignKey names BarchartTile explicitly because a one-to-one link does not say
			// which side holds the key. Here the chart tile row holds TileId, and deleting a Tile
			// deletes its chart row.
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

			// A Dashboard's two optional links behave differently on delete. The folder link
			// cascades, while the work-shift link only clears the key.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
				{
					// Deleting a Folder deletes the dashboards it holds. Through the Tile cascade
					// further down, their tiles and chart rows go too.
					b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
						.WithMany("Dashboards")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);

					// SetNull keeps the dashboard when its WorkShift is deleted and only sets
					// WorkShiftId to NULL. This works because the column is nullable.
					b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
						.WithMany()
						.HasForeignKey("WorkShiftId")
						.OnDelete(DeleteBehavior.SetNull);
				});

			// A DashboardSetting ties one user to one dashboard. Deleting either side removes the
			// setting.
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

			// Deleting a DatasourceConnection deletes every Datasource that uses it. The cascades
			// from Datasource then continue to columns, event definitions, permissions and PDC
			// links.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
						.WithMany("Datasources")
						.HasForeignKey("ConnectionId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
						.WithMany("Columns")
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A join row is deleted when either its Datasource or its PdcConfiguration is deleted.
			// The configuration side has no collection navigation, so only the datasource side
			// exposes these rows.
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

			// HasOne with no navigation name means the permission row has no property back to its
			// Datasource or Role. Only Datasource exposes RolePermissions.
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

			// EventDefs belong to one Datasource and are removed with it. Filters that refer to
			// those events are handled by the SetNull rules below.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
						.WithMany("EventDefs")
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// Filters are removed with their Dashboard, Datasource or Tile. Their event references
			// are only cleared when an event is deleted.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
						.WithMany("Filters")
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);

					// No collection navigation on Datasource, yet deleting a Datasource still
					// deletes every filter that names it.
					b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
						.WithMany()
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.Cascade);

					// Deleting the EventDef used as an end event sets EndEventId to NULL and keeps
					// the filter. StartEvent below is handled the same way.
					b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
						.WithMany()
						.HasForeignKey("EndEventId")
						.OnDelete(DeleteBehavior.SetNull);

					b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
						.WithMany()
						.HasForeignKey("StartEventId")
						.OnDelete(DeleteBehavior.SetNull);

					// Filters attached to a Tile are exposed as its LocalFilters and are deleted
					// with the tile.
					b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
						.WithMany("LocalFilters")
						.HasForeignKey("TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// Folders form a tree through ParentId, with Children as the collection on the parent.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
				{
					// The cascade runs down the tree. Deleting a folder deletes its child folders,
					// and each of those deletes its own children and dashboards in turn.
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

			// GridTile is one-to-one with Tile like the other chart tiles. Its items and series
			// below cascade from it.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
						.WithOne("Grid")
						.HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// Deleting a GridTile removes its Items. Items whose GridId is NULL are not affected.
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

			// Series links to nearly every chart type. A unique index on a key makes that link
			// one-to-one (WithOne), and a plain index makes it one-to-many (WithMany). For
			// example, BarchartTile owns many AggregatedSeries through BarchartId and a single
			// CategorySeries through CategorizedBarchartId.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
				{
					// Many series per bar chart, matching the non-unique index on BarchartId.
					b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
						.WithMany("AggregatedSeries")
						.HasForeignKey("BarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// One-to-one, matching the unique index on BulletchartId. HasForeignKey names
					// Series because Series holds the key.
					b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
						.WithOne("AggregatedSeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// The second link between Series and BarchartTile. It uses its own key column
					// and navigation, so one BarchartTile can have many aggregated series plus one
					// category series.
					b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
						.WithOne("CategorySeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// No OnDelete is given, so EF Core's default for an optional relationship
					// applies here instead of the cascade used by every other Series link. The
					// model also pairs this plain index with WithMany.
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

					// Grid series are one-to-many like Items and are deleted with the GridTile.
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

					// A table's displayed columns are Series rows exposed as Columns on TableTile,
					// and they are deleted with the table.
					b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
						.WithMany("Columns")
						.HasForeignKey("TableId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// One-to-one with Tile through the unique TileId index, so deleting a Tile deletes its
			// TableTile and, through TableId, its series columns.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
						.WithOne("Table")
						.HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// The root of most cascades. Deleting a Dashboard deletes its Tiles, and each tile's
			// chart row, series, axes and local filters go with it.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
						.WithMany("Tiles")
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);

					// SetNull keeps tiles when their Datasource is deleted and leaves DatasourceId
					// as NULL. Filters on that Datasource are deleted instead.
					b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
						.WithMany()
						.HasForeignKey("DatasourceId")
						.OnDelete(DeleteBehavior.SetNull);
				});

			// Deleting either a Role or a User deletes the link rows. The other side stays, with
			// one fewer membership.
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

			// Role claims are deleted with their role. The key column comes from the base claim
			// type, while the index on RoleId was declared on RoleClaim.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Role")
						.WithMany("Claims")
						.HasForeignKey("RoleId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// User claims are deleted with their user and are exposed through User's Claims
			// collection.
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
