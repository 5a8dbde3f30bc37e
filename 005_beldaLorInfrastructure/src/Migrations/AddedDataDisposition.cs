/*
 * Moves the OldBeldaLorDbContext schema forward by one step and records the model that results. Up
 * renames the LinechartTiles column DatFileMode to PartLayout, adds a required integer Disposition
 * column to Tiles, and then fills it from the existing UseDatFiles flag with raw SQL. Down drops
 * Disposition and renames PartLayout back. BuildTargetModel describes the whole model as it stands
 * after Up, using string-named entities: identity tables, folders, dashboards, tiles and their
 * chart-specific detail tables, series, filters and data sources. The migration tooling runs Up or
 * Down against the database and reads BuildTargetModel as this migration's target model.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using beldaLor.Infrastructure;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// Binds this migration to OldBeldaLorDbContext. The migration tooling applies it only to that
    /// context, in the order given by the timestamp in the migration id.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20200517110414_AddedDataDisposition")]
    public class AddedDataDisposition : Migration
    {
        /// <summary>
        /// The order of these steps matters. The rename does not depend on the other two.
        /// Disposition must exist before the update statement can write to it. It is added with a
        /// default so that rows already in Tiles meet the non-null constraint at the moment the
        /// column appears.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The arguments are column name, table name and new name, so DatFileMode in
            // LinechartTiles becomes PartLayout. The column keeps its values and its integer type.
            // This matches the int PartLayout property that the LinechartTile entity declares in
            // the target model below.
            migrationBuilder.RenameColumn("DatFileMode", "LinechartTiles", "PartLayout");

            // A non-nullable column added to a table that already holds rows needs a value for
            // those rows, and defaultValue 0 supplies it. Every existing tile therefore holds
            // Disposition 0 for a moment, until the next statement overwrites it.
            migrationBuilder.AddColumn<int>("Disposition", "Tiles", nullable: false, defaultValue: 0);
            // Sets Disposition from the existing flag on every row: UseDatFiles true gives 1 and
            // false gives 0. Tiles holding UseDatFiles (false, true, true) end with Disposition
            // (0, 1, 1). UseDatFiles is left in place and unchanged, and the Tile entity in the
            // target model still declares it. The statement goes to the database as written, so
            // its syntax must be one the configured provider accepts.
            migrationBuilder.Sql("update Tiles set Disposition = case when UseDatFiles then 1 else 0 end");
        }

        /// <summary>
        /// Undoes Up in the reverse order. Up never changed UseDatFiles, so dropping Disposition
        /// returns the earlier shape with the flag intact. Any Disposition values written after Up
        /// ran are lost and are not copied back into UseDatFiles.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the column together with its values. Nothing copies them elsewhere, so
            // running Up again recomputes Disposition from whatever UseDatFiles holds at that
            // time.
            migrationBuilder.DropColumn("Disposition", "Tiles");

            // The arguments again run name, table, new name. PartLayout turns back into
            // DatFileMode and keeps its data.
            migrationBuilder.RenameColumn("PartLayout", "LinechartTiles", "DatFileMode");
        }

        /// <summary>
        /// Describes the model as it stands once Up has run; EF Core exposes it as this migration's
        /// TargetModel. Entities are named by strings rather than CLR types, so this description
        /// stays fixed even if the domain classes change later. The first group of Entity calls
        /// declares properties, keys, indexes and tables. A second group, starting at
        /// IdentityUserLogin, reopens the same entities to add relationships and delete behaviors.
        /// That group needs every entity to be declared first.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The annotation records the version string of the tooling that produced this model.
            // It has no effect on the schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Role claims use a table-per-hierarchy layout. Rows of base type
            // IdentityRoleClaim<int> and rows of derived type RoleClaim (configured further down)
            // share AspNetRoleClaims. The required Discriminator column tells them apart.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // Id values are generated by the database on insert, so new rows must not
                    // supply their own key.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows of exactly the base type store the literal IdentityRoleClaim<int> in
                    // Discriminator, and RoleClaim rows store RoleClaim. A query for RoleClaim
                    // therefore filters on that value.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // User claims use the same table-per-hierarchy layout in AspNetUserClaims, with
            // UserClaim as the derived type and the Discriminator column choosing between them.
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

            // External logins have no surrogate Id. The key is the pair LoginProvider and
            // ProviderKey, so a given provider key can appear only once per provider. UserId gets
            // its own index for lookups by user.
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

            // Tokens are keyed by UserId, LoginProvider and Name together, so one user holds at
            // most one token with a given name for each provider.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row carries four nullable foreign keys, one for each chart tile type that
            // owns axes: bar, heatmap, line and scatter. Each key is indexed and each cascades
            // from its owner in the relationship section below. Nothing in the model requires that
            // exactly one of them be set.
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

                    // ScaleFrom and ScaleTo are nullable doubles beside the required ScaleAuto
                    // flag, so a row can be stored without an explicit range.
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

            // Each chart tile type has its own table with a TileId foreign key to Tiles. The
            // unique index on TileId makes the link one-to-one, so the database rejects a second
            // BarchartTile row for the same tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    // CategoryLimit is nullable, so having no limit is stored as null, which is
                    // distinct from a limit of zero.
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

            // Min and Max are nullable here, unlike the required Min and Max of GaugeTile, so a
            // bulletchart row can exist with neither bound stored.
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

            // ParentId and WorkShiftId are both nullable, so a dashboard can sit outside any
            // folder and need not reference a work shift. Their delete behaviors differ, as
            // configured below. Deleting the folder deletes the dashboard, while deleting the work
            // shift only clears WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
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

            // Links a dashboard to a user together with refresh options. DashboardId and UserId
            // are indexed separately and there is no unique index on the pair, so the schema
            // accepts more than one row for the same user and dashboard.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // AutoRefreshSeconds is nullable while AutoRefresh is a required flag, so a
                    // row can turn refresh on without storing an interval.
                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // Type is the only required string on a data source. A data source hangs off a
            // DatasourceConnection through ConnectionId. Deleting the connection cascades to its
            // data sources and from there to their columns, event definitions, configuration links
            // and permissions.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ChannelHeader");

                    b.Property<int>("ConnectionId");

                    b.Property<string>("DatPathFrom");

                    b.Property<bool>("DatPathReplace");

                    b.Property<string>("DatPathTo");

                    b.Property<bool>("IsDatFileDbStored");

                    b.Property<string>("Name");

                    b.Property<string>("PdfPathFrom");

                    b.Property<bool>("PdfPathReplace");

                    b.Property<string>("PdfPathTo");

                    b.Property<string>("Segments");

                    // StoredDatPassword maps to a column named DatPassword, so the property name
                    // and the column name differ. Raw SQL against this table must use DatPassword.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.ToTable("Datasources");
                });

            // Column metadata for a data source. DecimalPlaces and Unit are optional, and deleting
            // the data source deletes these rows.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // StoredPassword maps to a column named Password, so raw SQL must use the
                    // column name rather than the property name.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // A join entity with its own Id between Datasource and PdcConfiguration. Both sides
            // cascade, so deleting either end removes the link rows. There is no unique index over
            // the pair, so the same pairing can be stored twice.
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

            // Access is a required string. A permission row is deleted when either its data source
            // or its role is deleted.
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

            // Same shape as the role permission, but keyed to a user, and it cascades from both
            // the data source and the user.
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

            // An event definition belongs to one data source and is deleted with it. Filters
            // reference event definitions through StartEventId and EndEventId with SetNull, so
            // deleting an event definition clears those references and leaves the filters in
            // place.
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

            // A filter can belong to a dashboard, to a tile (as one of that tile's LocalFilters)
            // or to a data source, each through a nullable key, and the model does not enforce
            // which one is set. Operator is the only required string. The numeric, string,
            // timestamp, relative-date and work-shift columns are all nullable, so the schema
            // accepts a row that fills any subset of them.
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
                    // as date types.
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

            // Folders form a tree through the nullable self-reference ParentId, and a null
            // ParentId marks a top-level folder. Deleting a folder cascades to its child folders
            // and, through Dashboard.ParentId, to the dashboards inside them. From there it
            // continues to those dashboards' tiles, settings and filters.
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

            // The table names FolderRolePermission and FolderUserPermission are singular, unlike
            // DatasourceRolePermissions. SQL that names these tables must use exactly this
            // spelling.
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

            // Min and Max are required doubles here, so every gauge row stores both bounds.
            // Aggregator may be null.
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

            // Maps to the singular table GridTile. QdrTimeMode is a nullable bool, so it has three
            // states: true, false and null.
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

            // Items are placed within their grid by the integers X, Y, W and H, all required.
            // GridId is nullable, but the relationship below still cascades, so deleting a grid
            // deletes its items.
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

            // One-to-one with Tile through the unique TileId. A heatmap owns axes, one Series
            // through HeatmapId and one legend Series through LegendedHeatmapId.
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

            // RangeStart, RangeEnd, RangeStep and RangeCount are all nullable beside the required
            // RangeAuto flag, so the schema accepts any mix of them being stored.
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

            // Owns many Series through LinechartId, a single legend Series through
            // LegendedLinechartId, and many Axes. It is tied one-to-one to its Tile by the unique
            // TileId index.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LastFileSignals");

                    b.Property<bool>("LegendInTiledMode");

                    // PartLayout is the column that Up renames from DatFileMode. This model shows
                    // the state after that rename and keeps the column's required integer type.
                    b.Property<int>("PartLayout");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // Has no foreign keys of its own. Data sources reach it only through
            // DatasourcePdcConfiguration rows.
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

            // CategoryLimit is optional, as on BarchartTile. The pie chart's series links are
            // one-to-one, through the unique PiechartId and CategorizedPiechartId indexes on
            // Series.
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

            // The role entity maps to AspNetRoles and adds Description, DisplayName, Domain and
            // Sid to the identity columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // ConcurrencyStamp is a concurrency token. EF Core puts its original value in
                    // the WHERE clause of updates and deletes, and a mismatch causes a concurrency
                    // exception instead of a silent overwrite.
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

                    // The unique index RoleNameIndex on NormalizedName makes the database reject
                    // two roles with the same normalized name. Name and NormalizedName are capped
                    // at 256 characters.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // XAxisKey is a plain string, not a foreign key, so nothing in the schema ties it to
            // an Axis row.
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

            // A series row can attach to many tile types, through a separate nullable foreign key
            // for each role. A unique index gives a one-to-one role: at most one series can carry
            // a given GaugeId. LinechartId, BarchartId, GridId, ScatterchartId, TableId and
            // CategorizedHistogramId have non-unique indexes, so one tile can own many series
            // through them. The model has no rule that only one of these keys is filled.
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

                    // Type is required, so every series row must store a non-null type string.
                    // Unit, Color, Precision and Ordinal are optional.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<string>("XBaseType");

                    b.Property<string>("XBaseTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // BulletchartId is unique, so a bulletchart is referenced by at most one
                    // series through this column. The same holds for CategorizedBarchartId and the
                    // other unique indexes below.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // Unlike HistogramId, CategorizedHistogramId has a non-unique index, matching
                    // its one-to-many relationship further down.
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

            // RowLimit and OrderDirection are required integers, while OrderByKey may be null. A
            // table tile's columns are Series rows linked through TableId.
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

            // Tile is the hub that every chart-specific table points to through TileId. It now
            // carries both Disposition, added by Up, and the UseDatFiles flag that Disposition was
            // first computed from. After that first fill in Up, nothing in this migration keeps
            // the two in step.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("Disposition");

                    // X, Y, W and H are required integers giving the tile's position and size.
                    // DatasourceId is nullable, so a tile can exist without a data source.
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

            // Extends the identity user columns in AspNetUsers with DisplayName, Domain, Sid,
            // Timezone and DataEncoderOptions. It also adds two required strings, Language and
            // UnitSystem, which every insert must supply.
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

                    // NormalizedEmail has a non-unique index named EmailIndex, so several users
                    // may share an email. UserNameIndex on NormalizedUserName is unique.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Join entity between users and roles, keyed by the pair UserId and RoleId, so a user
            // holds a given role only once. RoleId has its own index because the composite key
            // serves only lookups that start with UserId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Duration and StartTime are stored as required 64-bit integers and NumberShifts as a
            // required int.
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

            // A derived type declares no table of its own. HasBaseType places it in the base
            // type's table, here AspNetRoleClaims, and this discriminator value marks its rows.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim rows go into AspNetUserClaims with the discriminator value UserClaim.
            // UserId is indexed for lookups by user.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // The relationship section starts here. Each block reopens an entity declared above to
            // attach its foreign keys. Logins point to User with no navigation on either side and
            // are deleted with the user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens likewise point to User with no navigation and are deleted with the user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each owner type exposes these rows as its Axes collection. Deleting any one of the
            // four owners deletes the axes that reference it.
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

            // WithOne together with HasForeignKey naming BarchartTile makes the detail row the
            // dependent side. The bar chart is deleted with its Tile, not the other way round.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull means deleting a work shift leaves its dashboards in place with
                    // WorkShiftId cleared. That is why WorkShiftId is nullable.
                    b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // A setting row is deleted when either its dashboard or its user is deleted.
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

            // The foreign key property is ConnectionId, not DatasourceConnectionId, and the
            // connection sees its data sources as Datasources.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // PdcConfiguration has no navigation back to the link rows (WithMany with no
                    // name). Deleting a configuration still removes its links.
                    b.HasOne("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
                {
                    // Permission rows have no navigation to their data source or role. Only
                    // Datasource sees them, as the RolePermissions collection.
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

            // A filter is deleted when its dashboard, its data source or its tile is deleted.
            // Deleting an EventDef does not delete the filter, because both event keys use
            // SetNull.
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

                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A self-referencing cascade: deleting a folder deletes the whole subtree of folders
            // below it.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A grid owns both Items (GridTileItem rows) and Series through GridId, and both
            // cascade from the grid.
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

            // Every Series relationship below cascades except CategorizedHistogram, so a series
            // row is deleted with whichever cascading owner it is linked to.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithOne means a bulletchart has a single AggregatedSeries, which matches the
                    // unique index on BulletchartId.
                    b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is given, so this optional relationship keeps EF Core's default
                    // delete behavior instead of cascading like the others. Deleting a histogram
                    // does not cascade to series linked only through CategorizedHistogramId.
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

                    // HeatmapTile and LinechartTile each reach Series twice: once for their data
                    // series and once as LegendSeries. The two links use separate key columns, so
                    // they live on different rows and do not conflict.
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

                    // A table tile's Columns collection holds Series rows, not DatasourceColumn
                    // rows.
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

            // Deleting a dashboard deletes its tiles and, through the cascades above, each tile's
            // detail row, axes, series and local filters. Deleting a data source only clears
            // Tile.DatasourceId.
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

            // A user-role link is deleted when either the role or the user is deleted. Both sides
            // expose it as UserRoles.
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

            // Role claims are reached through Role.Claims and deleted with the role. RoleId itself
            // was declared on the base claim type.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims are reached through User.Claims and deleted with the user, using the
            // UserId declared on the base claim type.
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
