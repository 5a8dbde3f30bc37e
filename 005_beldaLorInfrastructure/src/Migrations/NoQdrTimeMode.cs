/*
 * Removes the QdrTimeMode column from the LinechartTiles, HeatmapTiles and GridTile tables, and
 * describes the full relational model of OldBeldaLorDbContext as it stands once that removal is
 * applied. Up drops the three columns. Down adds them back as nullable bool columns, so a rollback
 * restores the schema's shape but not the values those columns held. BuildTargetModel builds the
 * entity model in two passes. The first pass declares each entity's properties, keys, indexes and
 * table, and the second reopens entities to declare their foreign keys and delete behaviors.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using beldaLor.Domain.OldEntities;
using System;

namespace beldaLor.Infrastructure.Migrations
{
	/// <summary>
	/// The DbContext attribute places this migration in OldBeldaLorDbContext's migration set. The
	/// Migration attribute supplies the ID that EF records in its migrations history table once Up
	/// succeeds, and migrations are applied in ascending order of that ID. If the ID were changed
	/// after the migration had been applied to a database, EF would no longer find it in that
	/// database's history and would treat it as pending again.
	/// </summary>
	[DbContext(typeof(OldBeldaLorDbContext))]
	[Migration("20210415162100_NoQdrTimeMode")]
	public class NoQdrTimeMode : Migration
	{
		/// <summary>
		/// DropColumn takes the column name first and the table name second, so each call removes
		/// the QdrTimeMode column from one table. The three drops do not depend on each other.
		/// Whatever values the columns held are discarded, and Down cannot bring them back.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.DropColumn("QdrTimeMode", "LinechartTiles");
			migrationBuilder.DropColumn("QdrTimeMode", "HeatmapTiles");
			migrationBuilder.DropColumn("QdrTimeMode", "GridTile");
		}

		/// <summary>
		/// Each column comes back as a nullable bool, so it can be added to a table that already
		/// holds rows without supplying a default value. After a rollback, every existing row reads
		/// null in QdrTimeMode. For example, a LinechartTiles row that held true before Up holds
		/// null after Down.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.AddColumn<bool>("QdrTimeMode", "LinechartTiles", nullable: true);
			migrationBuilder.AddColumn<bool>("QdrTimeMode", "HeatmapTiles", nullable: true);
			migrationBuilder.AddColumn<bool>("QdrTimeMode", "GridTile", nullable: true);
		}

		/// <summary>
		/// Describes the model after Up has run. EF passes it to the SQL generation for this
		/// migration's operations as the target model. Entities are named by string throughout, and
		/// each entity builder's properties, keys and relationships are addressed by name.
		/// </summary>
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
#pragma warning disable 612, 618
			modelBuilder
				.HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

			// Role claims use table-per-hierarchy mapping. IdentityRoleClaim<int> and its derived
			// RoleClaim, which is declared further down, share the AspNetRoleClaims table. The
			// required Discriminator column holds the name of each row's type:
			// "IdentityRoleClaim<int>" for a base row and "RoleClaim" for a derived row.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
				{
					// ValueGeneratedOnAdd means the store assigns Id when a row is inserted, so
					// code that inserts a row leaves Id unset. Every Id declared this way in this
					// model follows the same rule.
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

			// User claims repeat the role-claim mapping. Base and derived UserClaim rows share
			// AspNetUserClaims, and the Discriminator column tells them apart. The index on UserId
			// is declared on the derived type further down, not here.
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

			// A login row is keyed by the pair (LoginProvider, ProviderKey), so a given provider
			// and key can be stored only once. UserId is an ordinary indexed column. It becomes a
			// cascading foreign key to User in the relationship pass.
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

			// Tokens have a three-part key (UserId, LoginProvider, Name). A user therefore holds
			// at most one token per provider and name, and inserting a second row with the same
			// three values violates the key.
			modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
				{
					b.Property<int>("UserId");

					b.Property<string>("LoginProvider");

					b.Property<string>("Name");

					b.Property<string>("Value");

					b.HasKey("UserId", "LoginProvider", "Name");

					b.ToTable("AspNetUserTokens");
				});

			// An axis belongs to one of four chart tile types through four nullable foreign keys,
			// and each key has its own index. In the relationship pass, deleting the chart that a
			// key points to cascades to the axis. ColorFrom/ColorTo and ScaleFrom/ScaleTo are
			// nullable, while the ColorAuto and ScaleAuto flags beside them are required.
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

			// BarchartTile and the other nine per-type tile tables (Bulletchart, Gauge, Grid,
			// Heatmap, Histogram, Linechart, Piechart, Scatterchart and Table) each carry a
			// required TileId with a unique index. This makes each of them a one-to-one extension
			// of a Tile. For example, a second BarchartTile row with TileId 7 would be rejected by
			// the index.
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

			// Colors form a tree through the nullable ParentId. A root color has null there, and
			// its shades point to it. The relationship pass cascades deletes down the tree.
			// Position and PositionedId are plain required ints, and no relationship is declared
			// for either of them in this model.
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

			// A dashboard hangs under a Folder through ParentId and may refer to a WorkShift. Both
			// keys are nullable, so a dashboard with no folder or no work shift is valid in this
			// model.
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

			// DashboardId and UserId each have their own index, and no unique constraint covers
			// the pair. The schema therefore accepts two setting rows for the same user and
			// dashboard.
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

			// A state row holds only its creation time and its owning dashboard. The filters that
			// belong to a state point back to it through Filter.DashboardStateId, with cascade
			// delete.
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

			// Type is the only required string column on a datasource. ReferenceDatasourceId lets
			// a datasource point at another row in the same table, and the relationship pass sets
			// that key to null when the referenced row is deleted.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<string>("ChannelHeader");

					b.Property<int>("ConnectionId");

					b.Property<string>("DatPathFrom");

					b.Property<bool>("DatPathReplace");

					b.Property<string>("DatPathTo");

					b.Property<bool>("DownloadableCsvPaths");

					b.Property<bool>("DownloadableParquetPaths");

					b.Property<bool>("DownloadablePdfPaths");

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

					// The property name and the column name differ here. EF reads and writes the
					// column DatPassword for the property StoredDatPassword, so raw SQL against
					// Datasources must use DatPassword.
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

			// A datasource column belongs to exactly one datasource through the required
			// DatasourceId and is deleted along with it. ColorId has no relationship to Colors
			// declared in this model, so no foreign key constrains its value.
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

			// Method and Type are required strings, and CommonPort is nullable while Port is
			// required. StoredPassword uses the same name split as the datasource password: its
			// column is named Password.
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

					b.Property<string>("StoredPassword")
						.HasColumnName("Password");

					b.Property<string>("TlsCertificate");

					b.Property<string>("Type")
						.IsRequired();

					b.Property<string>("User");

					b.HasKey("Id");

					b.ToTable("DatasourceConnections");
				});

			// An explicit join entity between Datasource and PdcConfiguration, with its own
			// generated Id. Both links cascade, so deleting either end removes the join rows. No
			// unique index covers the pair, so the same pairing can be stored twice.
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

			// The four permission tables (datasource-role, datasource-user, folder-role and
			// folder-user) share one shape. Each has a required Access string, the target's Id and
			// a role or user Id. Both keys are indexed, and the relationship pass makes both of
			// them cascade.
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

			// An event definition belongs to a datasource and is deleted along with it. Filters
			// refer to event definitions as start and end events with SetNull, so deleting an
			// event definition clears those filter keys and leaves the filters in place.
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

			// TileId is required and its index is not unique, so one tile can own many event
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

			// Every owner key on a filter is nullable: dashboard, dashboard state, datasource,
			// tile and parent filter. The relationship pass makes each of these cascade, so a
			// filter is deleted as soon as any one owner it points to is deleted. The value
			// columns are split by kind: a bool, doubles, strings, long timestamps and work-shift
			// bounds stored as strings. Operator is the only required string column.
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

			// Folders form a tree through the nullable ParentId, and a root folder has null there.
			// In the relationship pass, child folders and the dashboards under a folder cascade
			// with it.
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

			// The table name GridTile is singular, unlike most tile tables here, and Up alters it.
			// After Up, this table keeps only Id, AutoRefresh and TileId.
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

			// GridId is nullable, so an item can exist without a grid. When a grid is deleted, the
			// items that point to it are deleted too.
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

			// No QdrTimeMode property is declared here, on LinechartTile or on GridTile. That
			// matches the state Up leaves the three tables in.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
				{
					b.Property<int>("Id")
						.ValueGeneratedOnAdd();

					b.Property<bool>("AutoRefresh");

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

			// A histogram owns at most one AggregatedSeries row through Series.HistogramId, which
			// is unique. It is also the target of Series.CategorizedHistogramId, which is not
			// unique and has no delete behavior set.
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

			// Series refers to a line chart through three separate keys (LinechartId,
			// LegendedLinechartId and ReferencedLinechartId). These give the line chart three
			// collections: Series, LegendSeries and ReferenceSeries. Each of the three keys
			// cascades when the line chart is deleted.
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

			// A PdcConfiguration has no owner in this model. The only references to it are the
			// join rows in DatasourcePdcConfiguration, which are deleted along with it.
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

			// ConcurrencyStamp is a concurrency token. EF puts its original value into the WHERE
			// clause of each update and delete, and when no row matches, SaveChanges throws
			// DbUpdateConcurrencyException. RoleNameIndex is unique, so two roles cannot share a
			// NormalizedName value.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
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

			// A single table holds the series of every chart kind, with one nullable key per
			// owning relationship. The seven keys used by one-to-one relationships get unique
			// indexes, so at most one row can carry a given value in each: BulletchartId,
			// CategorizedBarchartId, CategorizedPiechartId, GaugeId, HeatmapId, HistogramId and
			// PiechartId. The keys for one-to-many relationships get plain indexes. Type is the
			// only required string.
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

			// A table tile's series are exposed as its Columns collection through Series.TableId,
			// and they are deleted along with the tile. OrderDirection and RowLimit are required
			// ints.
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

			// Tile is the hub that the per-type tables point back to through their unique TileId.
			// Its dashboard is required and cascades. Its datasource is optional and is set to
			// null when that datasource is deleted. ReadingMode is required.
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

			// Users follow the same Identity layout as roles, with a concurrency stamp.
			// NormalizedUserName has the unique UserNameIndex, but EmailIndex on NormalizedEmail
			// is not unique, so the schema accepts two users with the same normalized email.
			// Language and UnitSystem are required strings.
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

					b.HasIndex("NormalizedEmail")
						.HasName("EmailIndex");

					b.HasIndex("NormalizedUserName")
						.IsUnique()
						.HasName("UserNameIndex");

					b.ToTable("AspNetUsers");
				});

			// The composite key (UserId, RoleId) lets a user hold a given role only once. The
			// separate RoleId index serves lookups by role, while lookups by user can use the
			// key's leading column.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
				{
					b.Property<int>("UserId");

					b.Property<int>("RoleId");

					b.HasKey("UserId", "RoleId");

					b.HasIndex("RoleId");

					b.ToTable("AspNetUserRoles");
				});

			// Duration and StartTime are stored as longs. The model records no unit for them.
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

			// HasBaseType stores RoleClaim rows in the base type's AspNetRoleClaims table, and
			// their discriminator value is "RoleClaim". A row with the value
			// "IdentityRoleClaim<int>" loads as the base type, not as RoleClaim.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

					b.HasIndex("RoleId");

					b.HasDiscriminator().HasValue("RoleClaim");
				});

			modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
				{
					b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

					b.HasIndex("UserId");

					b.HasDiscriminator().HasValue("UserClaim");
				});

			// The relationship pass starts here. Entities are reopened only to declare foreign
			// keys, and HasForeignKey names the properties declared in the first pass. Logins and
			// tokens are deleted along with their user.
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

			// Each axis key cascades on its own. For example, deleting LinechartTile 3 removes the
			// axes whose LinechartId is 3 and leaves an axis that points at a barchart untouched.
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

			// In a one-to-one relationship either side could hold the key, so HasForeignKey names
			// the dependent type as well as the property. Here BarchartTile holds TileId, and
			// deleting a Tile deletes its BarchartTile. The other per-type tiles below follow the
			// same pattern.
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

			// The self-reference cascades down the color tree. Deleting a root color removes its
			// shades, then their shades in turn, and so on.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Color")
						.WithMany("Shades")
						.HasForeignKey("ParentId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// Deletes chain through several levels. Deleting folder 1 removes its child folders
			// and the dashboards with ParentId 1. It then removes those dashboards' tiles, each
			// tile's per-type row, that row's series and axes, and the filters attached to those
			// dashboards and tiles. Deleting a work shift instead keeps the dashboards that used
			// it and clears their WorkShiftId.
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

			modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
						.WithMany()
						.HasForeignKey("DashboardId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// A datasource is deleted when its connection is deleted. The reference to another
			// datasource is set to null instead. For example, deleting datasource 5 leaves every
			// datasource that referenced it in place, with a null ReferenceDatasourceId.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
						.WithMany("Datasources")
						.HasForeignKey("ConnectionId")
						.OnDelete(DeleteBehavior.Cascade);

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

			// Dashboard, dashboard state, datasource, tile and parent filter all cascade to a
			// filter. The start and end event references are set to null instead. A parent
			// filter's deletion removes its SubFilters, and theirs in turn.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
				{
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

					b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
						.WithMany()
						.HasForeignKey("EndEventId")
						.OnDelete(DeleteBehavior.SetNull);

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

			// The grid tile is the dependent of a one-to-one relationship with Tile. Both its
			// items and its series (Series.GridId) are deleted along with it.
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

			// Every Series relationship is optional, because each key is nullable. The one-to-one
			// relationships name Series as the dependent in HasForeignKey, which matches the
			// unique indexes declared on those keys.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
						.WithMany("AggregatedSeries")
						.HasForeignKey("BarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
						.WithOne("AggregatedSeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
						.OnDelete(DeleteBehavior.Cascade);

					b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
						.WithOne("CategorySeries")
						.HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
						.OnDelete(DeleteBehavior.Cascade);

					// No OnDelete is set on this relationship, so EF Core's default for an
					// optional relationship applies here instead of the cascade that every other
					// Series relationship uses. It is also one-to-many, unlike the categorized
					// barchart and piechart relationships.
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

					b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
						.WithMany("Columns")
						.HasForeignKey("TableId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// The table tile is the dependent of a one-to-one relationship with Tile, holding
			// TileId. It is deleted along with its tile.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
				{
					b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
						.WithOne("Table")
						.HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
						.OnDelete(DeleteBehavior.Cascade);
				});

			// The two Tile relationships treat deletes differently. Deleting a dashboard deletes
			// its tiles. Deleting a datasource keeps the tiles that used it with DatasourceId set
			// to null, while the filters pointing at that datasource are deleted.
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

			// A user-role row is deleted when either its user or its role is deleted.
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

			// The claim relationships are declared on the derived types, but their foreign keys
			// use the RoleId and UserId columns of the shared base tables. Each claim is deleted
			// along with its role or user.
			modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
				{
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
