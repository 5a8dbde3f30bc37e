/*
 * Adds a non-nullable boolean ColorAuto column to the Axis table, filling existing rows with true,
 * and drops it again when the migration is rolled back. Up and Down mirror each other and name the
 * same column and table, so a change to one has to be matched in the other. BuildTargetModel
 * describes the whole model as it stands once this step is applied. It works in two passes: first
 * every entity's columns, keys, indexes and table names, then the relationships with their delete
 * behaviors. The DbContext and Migration attributes tie the class to BeldaLorDbContext and give
 * the identifier EF Core uses to order migrations and to record which ones have been applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20191108065544_AddAutoColorToAxis")]
    public partial class AddAutoColorToAxis : Migration
    {
        /// <summary>
        /// Applies the step. It only adds one column, so other tables and existing Axis data are
        /// left as they are.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A NOT NULL column added to a table that already holds rows needs a value for those
            // rows, so defaultValue supplies it. For example, an Axis row stored before this step
            // reads ColorAuto = true afterwards. The target model below gives ColorAuto no default
            // of its own, so EF Core writes the entity's own bool value on insert. The database
            // default therefore covers only pre-existing rows and statements that leave the column
            // out.
            migrationBuilder.AddColumn<bool>(
                name: "ColorAuto",
                table: "Axis",
                nullable: false,
                defaultValue: true);
        }

        /// <summary>
        /// Reverses Up by removing the column. Whatever ColorAuto values were stored are lost, and
        /// applying Up again resets every Axis row to true rather than restoring the earlier
        /// values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Name and table must match the AddColumn call in Up exactly, or the rollback targets
            // a column that does not exist.
            migrationBuilder.DropColumn(
                name: "ColorAuto",
                table: "Axis");
        }

        /// <summary>
        /// Gives EF Core the full model that results from this migration. Entities are named by
        /// fully qualified type-name strings rather than CLR types, so this description stays fixed
        /// even if the entity classes change later. Every property, key, index and relationship
        /// listed here reflects the schema with ColorAuto present.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // An annotation naming the EF Core version the model was built against. It shapes no
            // table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base entity of a table-per-hierarchy mapping. AspNetRoleClaims holds both base rows
            // and RoleClaim rows (declared further down), told apart by the required Discriminator
            // column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required, because every row has to say which type in the hierarchy it
                    // belongs to. EF Core fills it from the HasValue settings on the base and
                    // derived types.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows saved as the base type store this string. RoleClaim rows store
                    // "RoleClaim" instead, and queries for either type filter on that value.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same hierarchy pattern as the role claims: AspNetUserClaims holds base rows and
            // UserClaim rows, separated by Discriminator.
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

                    // Base rows get this value. UserClaim rows are given "UserClaim" in the
                    // derived-type block below.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // External login records. The key has no generated Id, so the pair of login provider
            // and provider key identifies a row by itself.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // Composite key. A given provider key under a given provider can exist only
                    // once, and therefore belongs to one user only.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // The key starts with LoginProvider, so looking up all logins of one user
                    // relies on this separate index. It also backs the foreign key to User added
                    // in the relationship pass.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Token storage keyed by user, provider and token name together.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    // With this triple as the key, a user holds at most one Value per provider and
                    // name. Storing a new token for the same triple must update the row; inserting
                    // a second one is rejected.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // The table this migration changes. The column list includes the new ColorAuto next to
            // the older colour and scale settings.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Matches the column Up adds. As a non-nullable bool it maps to a NOT NULL
                    // column, consistent with nullable: false there.
                    b.Property<bool>("ColorAuto");

                    b.Property<string>("ColorFrom");

                    b.Property<string>("ColorTo");

                    // HeatmapId, LinechartId and ScatterchartId are all nullable foreign keys. An
                    // axis row can hang off a heatmap, line chart or scatter chart tile, and
                    // nothing in this model requires exactly one of them to be set.
                    b.Property<int?>("HeatmapId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<bool>("ScaleAuto");

                    // ScaleFrom and ScaleTo are nullable doubles, so an axis can be stored with no
                    // explicit range values at all. ScaleAuto itself is always present.
                    b.Property<double?>("ScaleFrom");

                    b.Property<double?>("ScaleTo");

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    b.HasKey("Id");

                    // One non-unique index per owner column, so a tile can own any number of axes.
                    // These indexes back the three cascade relationships declared in the
                    // relationship pass.
                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // Barchart-specific settings, stored apart from the shared Tile row and joined to it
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

                    // The unique index on TileId turns the link to Tile into one-to-one: at most
                    // one BarchartTile row per Tile. The other chart-specific tile entities in
                    // this model (bullet chart, gauge, grid, heatmap, histogram, line chart, pie
                    // chart, scatter chart, table) use the same pattern.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Bullet chart settings, one-to-one with Tile through a unique TileId.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Max and Min are nullable here, so a bullet chart can leave its bounds unset.
                    // GaugeTile declares Max and Min as non-nullable, which forces a gauge to
                    // store both values.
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

            // Dashboards sit inside folders through ParentId and can reference a work shift. Both
            // foreign keys are nullable, so a dashboard may have neither.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.Property<int?>("WorkShiftId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("WorkShiftId");

                    b.ToTable("Dashboards");
                });

            // Per-user options for one dashboard. Both foreign keys are required, so a setting
            // always belongs to one dashboard and one user.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    // DashboardId and UserId get separate non-unique indexes. Nothing in this
                    // model makes a DashboardId/UserId pair unique, so the schema itself accepts
                    // several settings rows for the same pair.
                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // A datasource always belongs to a connection through the required ConnectionId.
            // Columns, event definitions and configuration links hang off it in turn.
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

                    // The property StoredDatPassword maps to a column named DatPassword. Renaming
                    // the property on the entity does not rename the column as long as this
                    // mapping stays.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.ToTable("Datasources");
                });

            // Column metadata for a datasource. The required DatasourceId ties each row to one
            // datasource, and rows are removed with it through the cascade set further down.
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

            // Connection details that datasources share through Datasource.ConnectionId.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // The property StoredPassword maps to the column Password, so the two names
                    // differ. Code and SQL have to use their own side's name.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    // Type is required, so a connection row cannot be saved without it.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Link entity between datasources and configurations. It has its own generated Id
            // rather than a composite key of the two foreign keys, so nothing here stops the same
            // pair from being linked twice.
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

            // Event definitions belong to one datasource. Filters point at them as start and end
            // events, and those links are set to null rather than deleted when the event goes.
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

            // A filter row can be attached to a dashboard, a tile, a datasource and start/end
            // events. Every one of these foreign keys is nullable, and no rule here fixes which
            // combination must be present.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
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

                    // Operator is required, while the value fields that follow (numeric ranges,
                    // string values, timestamps, shift bounds) are all optional. Which of them
                    // carry meaning is left to code outside this model.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // TimestampStart and TimestampEnd are nullable longs. The database places no
                    // limit on their range or order.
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

            // Folders form a tree through the nullable ParentId that points back to Folder. Root
            // folders have ParentId null.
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

            // Grants a role access to a folder. Access is required, and both foreign keys are
            // required, so every permission names one folder and one role.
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

            // Same shape as the role permission, but for a single user.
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

            // Gauge settings. Max and Min are non-nullable doubles, so every gauge row stores both
            // bounds.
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

            // Grid tile settings. The table name is given literally as GridTile, and code or SQL
            // addressing it has to use that exact name.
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

            // Positioned items inside a grid tile. X, Y, W and H are required ints, the same
            // layout fields Tile itself carries.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<string>("Align");

                    b.Property<int?>("DecimalPlaces");

                    // GridId is nullable even though items are listed under a grid, so an item row
                    // can exist without a grid.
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

            // Heatmap settings. Axes, Series and LegendSeries hang off this entity through foreign
            // keys held on the Axis and Series tables.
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

            // Histogram settings. RangeCount, RangeStart, RangeEnd and RangeStep are all nullable,
            // so only RangeAuto and the mode flags are always stored.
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

            // Line chart settings, one-to-one with Tile. Axes and series reference it from their
            // own tables.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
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

            // Named configuration entries with no foreign keys of their own. Datasources reach
            // them only through the DatasourcePdcConfiguration link table.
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

            // Pie chart settings. CategoryLimit is nullable, and series reference the pie chart
            // through two separate one-to-one columns.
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

            // Role entity mapped onto the identity table AspNetRoles. It adds Description,
            // DisplayName, Domain and Sid columns to the standard identity fields.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Marked as a concurrency token, so EF Core adds the loaded value to the WHERE
                    // clause of updates and deletes. If another writer changed the stamp in the
                    // meantime, no row matches and SaveChanges throws a concurrency exception.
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

                    // Unique on NormalizedName, so two roles whose names normalize to the same
                    // string cannot both be stored. Name and NormalizedName are limited to 256
                    // characters.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatter chart settings. Its axes and series are many-to-one into this row.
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

            // One Series table serves every chart kind through 15 nullable foreign keys, one per
            // owning chart and role. A row normally fills only the column matching its owner, but
            // nothing here prevents several from being set.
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

                    // Type is a required plain column, not an inheritance discriminator. Series
                    // has no derived types in this model.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<string>("XBaseType");

                    b.Property<string>("XBaseTypes");

                    b.HasKey("Id");

                    // Non-unique here means many series per owner: BarchartId,
                    // CategorizedHistogramId, GridId, LinechartId, ScatterchartId and TableId. A
                    // bar chart can therefore hold many AggregatedSeries through BarchartId.
                    b.HasIndex("BarchartId");

                    // Unique here means at most one series per owner through this column. The same
                    // holds for CategorizedBarchartId, CategorizedPiechartId, GaugeId, HeatmapId,
                    // HistogramId, the two Legended columns and PiechartId. A bar chart thus has
                    // many aggregated series but only one CategorySeries.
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

            // Table tile settings. RowLimit and OrderDirection are required ints, and OrderByKey
            // is an optional string. Its series are stored in Series through TableId under the
            // navigation name Columns.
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

            // Shared tile data: position and size (X, Y, W, H), type, and the dashboard it sits
            // on. The chart-specific rows above attach to it one-to-one.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    // DatasourceId is optional, so a tile can exist without a datasource. It also
                    // survives deletion of its datasource, because that relationship sets the key
                    // to null.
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

            // User entity mapped onto AspNetUsers. It extends the identity columns with Language
            // and UnitSystem, both required, and optional DisplayName, Domain, Sid, Timezone and
            // DataEncoderOptions.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // Concurrency token, as on Role. A stale stamp makes an update or delete
                    // affect no row and raise a concurrency exception.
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

                    // Nullable DateTimeOffset. Null means no lockout end is recorded.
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

                    // EmailIndex is not unique, so two accounts may share a normalized email.
                    // UserNameIndex below is unique, so normalized user names cannot repeat.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Join entity between users and roles with no Id of its own.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    // The composite key means a user holds each role at most once. Adding the same
                    // pair again is rejected by the key.
                    b.HasKey("UserId", "RoleId");

                    // The key starts with UserId, so "all users in a role" lookups rely on this
                    // separate RoleId index.
                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shift definitions. Duration and StartTime are required longs and NumberShifts a
            // required int. Dashboards point here optionally.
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

            // Derived type in the AspNetRoleClaims hierarchy. It adds no columns of its own, only
            // an index on the inherited RoleId and its discriminator value.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Derived type in the AspNetUserClaims hierarchy, with an index on the inherited
            // UserId and its own discriminator value.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // Second pass: only relationships from here on. Each foreign key named below is a
            // property declared in the first pass. Here a user's external logins have no
            // navigation on either side and are deleted with the user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens follow the same rule as logins: deleting a user removes every token row keyed
            // by that user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each owner relationship cascades. Deleting a heatmap, line chart or scatter chart
            // tile deletes the axes whose matching foreign key points at it, ColorAuto included.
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

            // One-to-one with Tile. HasForeignKey names the dependent type explicitly because with
            // WithOne EF Core cannot infer which side holds the key. Deleting the Tile deletes its
            // BarchartTile.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile. The bullet chart row goes when its tile is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder deletes its dashboards. Removing a work shift instead clears
            // WorkShiftId (SetNull), leaving those dashboards in place.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Both relationships cascade, so a setting disappears when either its dashboard or its
            // user is deleted.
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

            // The foreign key ConnectionId differs from the navigation name DatasourceConnection,
            // so it is named explicitly. Deleting a connection deletes its datasources, and
            // through them their columns, event definitions and configuration links.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Columns go with their datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A link row is deleted when either side goes. Removing a configuration drops its
            // links without touching the datasources themselves.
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

            // Event definitions are deleted with their datasource. Filters using them as start or
            // end events then lose those references through SetNull.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Mixed delete rules. A filter is removed with its dashboard, datasource or tile. For
            // example, deleting an EventDef leaves the filter and sets StartEventId or EndEventId
            // to null.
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

                    // EndEvent and StartEvent both point at EventDef without inverse navigations.
                    // Two separate foreign keys are needed because a filter can reference two
                    // different events.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Tile-level filters use the LocalFilters collection on Tile, separate from
                    // the dashboard's Filters collection. Both map to the same Filters table.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Self-referencing cascade. Deleting a folder deletes its child folders, their
            // dashboards and, through those, tiles, settings and filters, all the way down the
            // tree.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Folder-side collection only; the permission has no navigation back. A permission is
            // removed with either its folder or its role.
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

            // User permissions are removed with either the folder or the user.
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

            // One-to-one with Tile; the gauge row is deleted with its tile.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile. Deleting the tile deletes the GridTile, which cascades to its
            // items and series.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items are removed with their grid. Rows whose GridId is null are outside this
            // relationship.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile. The heatmap's axes and series follow it on deletion through
            // their own cascades.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting the tile removes the histogram row.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting it cascades to the line chart's axes and series.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting the tile removes the pie chart row.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting it cascades to the scatter chart's axes and series.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the 15 Series foreign keys gets its own relationship. WithOne entries name
            // Series as the dependent so the key side is unambiguous, and WithMany entries match
            // the non-unique indexes above.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is given, so EF Core applies its default for an optional
                    // relationship, ClientSetNull. The database constraint takes no action, and
                    // only Series rows loaded into the context have CategorizedHistogramId cleared
                    // when the histogram is deleted. It also has no inverse navigation, unlike the
                    // categorized bar and pie chart links.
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

                    // A heatmap links to Series twice, as Series and as LegendSeries. The two
                    // relationships use different foreign key columns and both cascade.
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

                    // TableTile exposes its series under the navigation name Columns. They are
                    // deleted with the table tile.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting the tile removes the table tile and, through it, its
            // series.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard deletes its tiles. Deleting a datasource only clears
            // Tile.DatasourceId, whereas Filter rows on that same datasource are deleted.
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

            // Membership rows go when either the user or the role is deleted. Both sides expose
            // them as UserRoles.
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

            // The foreign key RoleId is the column inherited from the base claim type. Only
            // RoleClaim rows take part, exposed on Role as Claims.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // UserClaim rows link through the inherited UserId and are deleted with the user.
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
