/*
 * Drops the XAxisKey column from the ScatterchartTiles table, and puts it back on rollback. Up and
 * Down are inverse schema steps. BuildTargetModel rebuilds the full model as it stands once Up has
 * run. That model is built in two passes: first every entity with its columns, key, indexes and
 * table, then every relationship with its foreign key and delete behavior. Each relationship
 * therefore only names entities that are already declared. Entities are named by string, so this
 * model compiles without referring to the entity classes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// The migration belongs only to OldBeldaLorDbContext. It is applied only when migrations run
    /// against that context.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210623062847_RemovedScatterchartXAxisKey")]
    public class RemovedScatterchartXAxisKey : Migration
    {
        /// <summary>
        /// Applies the schema change. EF Core runs this only while the migration is not yet
        /// recorded in its migrations history table, and then records it. The values held in
        /// XAxisKey are not copied anywhere before the drop, so they are gone once this runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table name must match the ScatterchartTiles mapping declared in BuildTargetModel
            // below. After the drop, the ScatterchartTile entity there lists only AbsoluteTime,
            // AutoRefresh, LegendInTiledMode, OrderTrendMode and TileId besides its key.
            migrationBuilder.DropColumn(
                name: "XAxisKey",
                table: "ScatterchartTiles");
        }

        /// <summary>
        /// Reverses Up by recreating the column. The original contents were discarded by the drop,
        /// so every existing scatter chart row reads null in XAxisKey after a rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, it can be added to a table that already holds rows
            // without supplying a default value for them.
            migrationBuilder.AddColumn<string>(
                name: "XAxisKey",
                table: "ScatterchartTiles",
                nullable: true);
        }

        /// <summary>
        /// Records the model this migration leaves behind, independent of how the entity classes
        /// look now. It has to agree with Up: ScatterchartTile below carries no XAxisKey property,
        /// so the model and the database match after the drop.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Metadata naming the EF Core build that produced the model. It creates no table or
            // column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Identity role claims use one table for a type hierarchy. The required Discriminator
            // column stores each row's concrete type, and rows of this base type carry the value
            // passed to HasValue. The derived RoleClaim type near the end shares AspNetRoleClaims
            // under its own value, so changing either value leaves existing rows unreadable as
            // their type.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                // ValueGeneratedOnAdd lets the database assign the key on insert. New rows are
                // saved with Id left at its default and get the generated value back. Every other
                // Id in this model marked this way behaves the same.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                b.Property<string>("Discriminator")
                    .IsRequired();

                // No relationship for RoleId is set on this base type. The foreign key to Role and
                // the index on RoleId are declared on the derived RoleClaim type.
                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // Same single-table hierarchy as role claims, stored in AspNetUserClaims. The derived
            // UserClaim type declared later supplies the index on UserId and the foreign key to
            // User.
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

            // Logins are keyed by provider and provider key together. One external account maps to
            // at most one row, and a second insert of the same pair violates the key. The separate
            // UserId index serves lookups of all logins of one user.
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

            // Tokens use a three-part key, so a user holds at most one value for each provider and
            // name pair. No extra UserId index is declared because UserId is the leading column of
            // that key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // Axis rows have three optional owner keys, one each for bar, line and scatter chart
            // tiles. Each key is indexed, and the relationships further down delete an axis
            // together with the chart it points to. Nothing in this model stops one axis from
            // setting more than one of these keys.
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

                // ScalingMode is a required string, so saving an axis with a null value fails at
                // the database. Every other string column of Axis accepts null.
                b.Property<string>("ScalingMode")
                    .IsRequired();

                b.Property<int?>("ScatterchartId");

                b.Property<string>("Type");

                b.Property<string>("Unit");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                // The table name is given explicitly and stays singular, unlike most tables here.
                // Renaming it would take a migration of its own.
                b.ToTable("Axis");
            });

            // Bar chart settings for one tile. The nullable CategoryLimit allows no limit, while
            // the boolean and integer columns are non-nullable and always hold a value.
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

                // Each chart-type tile table points to its Tile through TileId. A unique index on
                // that key means a Tile owns at most one bar chart row. The same pattern appears
                // for bullet, gauge, grid, heatmap, histogram, line, pie, scatter and table tiles,
                // and it backs the one-to-one relationships configured in the second pass.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

            // Min and Max are nullable doubles here, so a bullet chart may store no bounds. Its
            // series is attached from the Series side through a unique BulletchartId.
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

            // Colors form a tree through the nullable ParentId. A row with a parent appears in
            // that parent's Shades and is deleted with it. Rows with null ParentId are top-level.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ColorCode");

                b.Property<bool>("DefaultColor");

                b.Property<bool>("Deletable");

                b.Property<int?>("ParentId");

                b.Property<int>("Position");

                // Position and PositionedId are plain integers with no relationship or index
                // attached in this model.
                b.Property<int>("PositionedId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Colors");
            });

            // A dashboard may sit in a folder and may reference a work shift. Both keys are
            // optional and indexed. Deleting the folder deletes the dashboard, while deleting the
            // work shift only clears WorkShiftId.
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

            // Per-user settings for a dashboard. DashboardId and UserId have separate non-unique
            // indexes, so the schema accepts more than one settings row for the same user and
            // dashboard. Either parent's deletion removes the row.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                // AutoRefreshSeconds is nullable while AutoRefresh is not, so a row can have
                // AutoRefresh set and still store no interval.
                b.Property<int?>("AutoRefreshSeconds");

                b.Property<int>("DashboardId");

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("UserId");

                b.ToTable("DashboardSettings");
            });

            // A dashboard state is a timestamped row owned by one dashboard. Filters can point at
            // it through DashboardStateId, and they are deleted when the state is.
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

            // A datasource belongs to exactly one connection through the required ConnectionId. It
            // may also reference another datasource through ReferenceDatasourceId. Both keys are
            // indexed for the relationships declared in the second pass.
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

                // The model property is StoredDatPassword but the column is named DatPassword. Raw
                // SQL against this table has to use the column name, and renaming the property
                // alone does not change the column.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                b.Property<string>("Timezone");

                // Type is a required string. A datasource saved without it is rejected by the
                // database.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

            // Columns belong to one datasource through the required DatasourceId. ColorId is only
            // a nullable integer here, with no relationship or index tying it to the Colors table.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AccessLevel");

                b.Property<string>("ColorCode");

                b.Property<int?>("ColorId");

                // DatasourceDataLevel and DatasourceReadingMode are nullable integers, so a column
                // may leave them unset.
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

            // Connections stand alone with no foreign keys of their own. Datasources reference
            // them, and deleting a connection deletes all its datasources through the cascade
            // declared later.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("CommonPort");

                b.Property<string>("ConnectionString");

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                // Method and Type are required strings. The remaining connection strings accept
                // null.
                b.Property<string>("Method")
                    .IsRequired();

                b.Property<string>("Name");

                // Port is a required integer, while CommonPort is nullable and may be left empty.
                b.Property<int>("Port");

                b.Property<string>("Realm");

                // As with the datasource password, the property StoredPassword is stored in a
                // column named Password.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificate");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // Link rows between datasources and PDC configurations, with their own generated Id.
            // No unique index covers the DatasourceId and PdcConfigurationId pair, so the same
            // link can be stored twice. Deleting either side deletes the link.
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

            // Grants a role access to a datasource through the required Access string. Like the
            // other permission tables, each row has its own key and both foreign keys are indexed
            // separately.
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

            // Same layout as the role permissions but keyed to a user. Deleting the user or the
            // datasource removes the grant.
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

            // Event definitions belong to one datasource and are deleted with it. Filters may
            // refer to them as start or end events, and deleting an event only clears those filter
            // references.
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

            // Event types belong to one tile through the required TileId, and they are removed
            // when the tile is deleted.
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

            // A filter can hang off a dashboard, a dashboard state, a tile, a datasource or a
            // parent filter, each through its own nullable and indexed key. It may also name a
            // start and an end event. Nothing in this model limits a filter to a single owner.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
            {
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

                b.Property<string>("Name");

                b.Property<double?>("NumEnd");

                b.Property<string>("NumMultiEnd");

                b.Property<double?>("NumMultiRangeEnd");

                b.Property<string>("NumMultiStart");

                b.Property<double?>("NumStart");

                // Operator is the only required string on Filter, so every filter row must carry
                // one. The value columns around it are all optional.
                b.Property<string>("Operator")
                    .IsRequired();

                // ParentId links a filter to the filter it belongs under. The parent lists such
                // rows as SubFilters, which are deleted with it, so removing a top filter removes
                // its whole subtree.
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

            // Folders nest through ParentId. A folder with null ParentId is a root, and deleting a
            // folder deletes its child folders and, through Dashboard.ParentId, the dashboards in
            // it.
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

            // This table name is singular, unlike the datasource permission tables. Code or SQL
            // that queries it must use FolderRolePermission exactly.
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

            // User grants on folders. They mirror the role grants above and are deleted when
            // either the folder or the user is.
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

            // Unlike the bullet chart, Min and Max are required doubles here, so every gauge row
            // stores both bounds. StopLimits is kept as a single nullable string.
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

            // A grid tile holds only its refresh flag and tile link. Its content lives in
            // GridTileItem rows and in Series rows that point back through GridId.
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

            // GridId is nullable, so an item may exist without a grid. Items that do point at a
            // grid are deleted with it.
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

            // The heatmap's color scale bounds are nullable doubles next to boolean auto flags. A
            // row can turn automatic scaling off and still leave the bounds empty.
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

            // The histogram range settings are all nullable, so a histogram can store only
            // RangeAuto and leave count, start, end and step unset.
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

            // Line chart tiles own axes and several groups of Series rows: the plain series, the
            // legend series and the reference series. Each group uses its own foreign key column
            // on Series.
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

            // PDC configurations have no foreign keys. They are reached only through
            // DatasourcePdcConfiguration link rows, which are deleted along with a configuration.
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

            // Pie chart settings, one row per tile. Its series arrive from Series through the
            // unique PiechartId and CategorizedPiechartId keys, one series for each.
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

            // The application's role type, stored in the standard Identity table AspNetRoles. It
            // adds Description, DisplayName, Domain and Sid columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // As a concurrency token, the stamp's original value is part of every update's
                // match condition. An update whose stamp no longer matches the stored one fails
                // with a concurrency exception instead of overwriting.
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

                // A unique index on NormalizedName, named RoleNameIndex, so two roles whose names
                // normalize to the same text cannot both be stored.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            // This is the scatter chart shape the migration leaves: XAxisKey is gone, matching Up.
            // Its data comes from Series rows in two roles: many through ScatterchartId and a
            // single XSeries through the unique XScatterchartId.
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

            // A single Series table serves every chart type. Each nullable ...Id column links a
            // row to one kind of chart in one role. The relationships in the second pass make each
            // role one-to-one or one-to-many, and nothing here stops a row from setting several
            // keys at once.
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

                b.Property<bool>("Editable");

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

                // Type is required for every series row. The other strings, including AxisKey and
                // XType, may be null.
                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<bool>("UserDefinedColor");

                b.Property<int?>("XScatterchartId");

                b.Property<string>("XType");

                b.Property<string>("XTypes");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                // A unique index on a chart key limits that chart to one series in that role. For
                // example, with GaugeId unique, a second series pointing at gauge 7 is rejected,
                // which matches the WithOne AggregatedSeries relationship of GaugeTile. Non-unique
                // indexes such as BarchartId allow many series per chart.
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

                // XScatterchartId is unique, so each scatter chart has at most one X series. Its
                // other series go through the non-unique ScatterchartId.
                b.HasIndex("XScatterchartId")
                    .IsUnique();

                b.ToTable("Series");
            });

            // Table tiles keep their display and download options inline. Their columns are Series
            // rows pointing back through TableId, which the Table navigation lists as Columns.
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

            // Tile is the shared parent of every chart-type row above. It belongs to one dashboard
            // through the required DashboardId and may use a datasource through the nullable
            // DatasourceId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<int>("Level");

                b.Property<string>("Name");

                // ReadingMode is required, so a tile cannot be saved without one. SelectedXType
                // and Type accept null.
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

            // The application's user type, stored in AspNetUsers. It keeps the standard Identity
            // columns and adds display name, domain, Sid, time zone, encoder options, language and
            // unit system.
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

                // Language and UnitSystem are required strings, so creating a user without them
                // fails at the database.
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

                // EmailIndex is not unique, so two users may share a normalized email.
                // UserNameIndex is unique, so normalized user names cannot repeat.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // The join table between users and roles is keyed by the UserId and RoleId pair.
            // Duplicate assignments are impossible, and lookups by user use the key's leading
            // column. The separate RoleId index serves lookups from the role side.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Work shifts stand alone. Dashboards reference them optionally, and removing a shift
            // only clears those dashboards' WorkShiftId.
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

            // RoleClaim adds no columns. It inherits the base claim layout, stores the value
            // RoleClaim in Discriminator and gets its own index on RoleId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // UserClaim likewise stores the value UserClaim in Discriminator and indexes UserId
            // for the relationship to User below.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // From here on only relationships are declared, after every entity above exists. A
            // login without a navigation on User is removed when its user is deleted.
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

            // Each of the three axis owners is optional. Deleting any bar, line or scatter chart
            // tile deletes the axes that reference it.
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

            // The dependent type is named in HasForeignKey because a one-to-one relationship needs
            // to know which side holds the key. Here BarchartTile holds TileId, and deleting the
            // Tile deletes its bar chart. The other chart-type tiles follow the same pattern.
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

            // The child side has no navigation to its parent; only the parent's Shades collection
            // is mapped. The cascade means deleting a color removes all its shades.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Color")
                    .WithMany("Shades")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull instead of Cascade: deleting a work shift keeps the dashboards and
                // clears their WorkShiftId, which is possible because that column is nullable.
                b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
            {
                // Settings depend on both their dashboard and their user. Deleting either one
                // removes the setting.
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
                // WithMany has no argument, so Dashboard exposes no collection of its states. The
                // states are still deleted with their dashboard.
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A datasource may reference another datasource. Deleting the referenced one
                // clears ReferenceDatasourceId on the others rather than deleting them.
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
                // The link row is deleted when either its datasource or its configuration is
                // deleted. Only Datasource exposes the links as a collection.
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
                // These permission relationships have no navigation on the dependent side.
                // Datasource lists them as RolePermissions, and Role has no collection for them.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
            {
                // Of the filter owners, dashboard, dashboard state, datasource, parent filter and
                // tile cascade. Deleting any of them deletes the filters that point at it.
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

                // The start and end events use SetNull, so deleting an event definition keeps the
                // filter and clears only the matching event key.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Filters form a tree through ParentId. The cascade deletes each subfilter along
                // with its parent.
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
                // The Parent and Children navigations form the folder tree. Deleting a folder
                // deletes every folder below it.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
            {
                // Items reference their grid through the nullable GridId and are deleted when that
                // grid is.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
            {
                // Each Series relationship below uses its own foreign key column. WithOne marks a
                // chart that holds a single series in that role, and WithMany marks a collection.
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

                // No delete behavior is set for CategorizedHistogram. It falls under EF Core's
                // default for an optional relationship, not the explicit Cascade used by the other
                // series relationships.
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

                // HeatmapTile holds exactly one Series through HeatmapId, backed by its unique
                // index. Its LegendSeries collection uses the separate LegendedHeatmapId.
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

                // Reference series form a third collection on LinechartTile, beside Series and
                // LegendSeries, each kept apart by its own key column.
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

                // XSeries pairs with the unique XScatterchartId index, giving each scatter chart
                // one X series. Deleting the chart deletes it.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                // Deleting a dashboard deletes its tiles, and through the one-to-one cascades
                // above, their chart-type rows and the series and axes attached to them.
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Deleting a datasource keeps its tiles and clears their DatasourceId.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
            {
                // Both sides of the join expose UserRoles, and deleting either the role or the
                // user deletes the assignment.
                b.HasOne("beldaLor.Domain.OldEntities.Role", "Role")
                    .WithMany("UserRoles")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                    .WithMany("UserRoles")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                // RoleId, inherited from the Identity base type, becomes the foreign key here.
                // Role lists its claims as Claims, and they are deleted with the role.
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                // Same for user claims: Claims on User, deleted together with the user.
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
