/*
 * Backfills a ChangePassword claim with value 'true' for users who have no such claim, removes
 * ChangePassword claims on rollback, and records the entity model this migration targets. Up and
 * Down send raw SQL through MigrationBuilder.Sql. They change rows only, not schema, so their
 * table and column names must match the AspNetUsers and AspNetUserClaims mappings that
 * BuildTargetModel declares. The 'UserClaim' value that Up writes to Discriminator is the value
 * the model assigns to the UserClaim subtype, so EF reads the new rows back as that type.
 * BuildTargetModel works in two passes: first properties, keys, indexes and tables, then base
 * types, relationships and delete behaviours for the same entities.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// Database migration to add missing user claims.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210324130139_AddedChangePasswordClaim")]
    public class AddedChangePasswordClaim : Migration
    {
        /// <summary>
        /// Gives each user who lacks a ChangePassword claim exactly one such claim with value
        /// 'true', using a single insert-select over AspNetUsers. The not-exists subquery matches
        /// on claim type and user only, not on value. Example: with users 1, 2 and 3, where user 2
        /// already holds ChangePassword 'false', Up inserts rows for users 1 and 3, and user 2
        /// keeps 'false'. Running the statement a second time inserts nothing. With no users the
        /// select is empty and no rows are written.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is left out of the column list because the model generates it on add. Identifiers
            // are backtick-quoted, which is MySQL and MariaDB syntax, so the statement relies on
            // such a provider. The second argument, false, leaves suppressTransaction off, so the
            // insert runs inside the transaction EF uses for this migration rather than outside
            // it.
            migrationBuilder.Sql(
                @"
                -- Insert user claims.
                insert into AspNetUserClaims (
                      `ClaimType`,
                      `ClaimValue`,
                      `Discriminator`,
                      `UserId`
                )
                select 'ChangePassword',
                       'true', 
                       'UserClaim', 
                       u.Id
                  from AspNetUsers u
                 where not exists (
                    select 1
                      from AspNetUserClaims uc
                     where uc.`ClaimType` = 'ChangePassword'
                       and uc.`UserId` = u.`Id`
                 );
            ",
                false);
        }

        /// <summary>
        /// Removes ChangePassword claims by type alone, whatever their value and whichever step
        /// created them. Up skips users who already had such a claim, so Down also deletes claims
        /// that existed before Up ran. In the Up example, user 2's 'false' claim is deleted along
        /// with the two inserted rows. Claims of every other type are left alone, and a second run
        /// finds nothing to delete.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Uses the same backtick quoting as the insert in Up, and suppressTransaction is again
            // false, so the delete also runs inside the migration's transaction.
            migrationBuilder.Sql(
                @"
                -- Delete user claims.
                delete
                  from AspNetUserClaims 
                 where `ClaimType` = 'ChangePassword';
            ",
                false);
        }

        /// <summary>
        /// Builds the model snapshot that goes with this migration. Every entity is named by a
        /// type-name string, so this method compiles without referencing the entity classes.
        /// Nothing here changes the database; Up and Down hold the only actions. The first group of
        /// blocks sets properties, keys, indexes and table names, one block per entity. A second
        /// group of blocks, using the same entity names, adds base types, relationships and delete
        /// behaviours on top of them.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores a ProductVersion annotation on the model. It describes no table, column or
            // relationship.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base of a table-per-hierarchy pair. RoleClaim, configured further down, derives from
            // this type and shares the AspNetRoleClaims table, and the required Discriminator
            // column tells the two types apart. Rows of the base type carry
            // "IdentityRoleClaim<int>", and rows of the subtype carry "RoleClaim".
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                b.Property<string>("Discriminator")
                    .IsRequired();

                // No relationship is declared on the base type. The RoleClaim blocks near the end
                // index RoleId and link it to Role with cascade delete.
                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // The same hierarchy layout for user claims, stored in AspNetUserClaims, which is the
            // table Up and Down write to. Up supplies ClaimType, ClaimValue, Discriminator and
            // UserId, and leaves Id to the ValueGeneratedOnAdd setting below.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // Required, so any raw insert into AspNetUserClaims must supply a value. Up passes
                // 'UserClaim', the value mapped to the UserClaim subtype, so the backfilled rows
                // load as UserClaim entities rather than as the base type.
                b.Property<string>("Discriminator")
                    .IsRequired();

                // UserId is a plain int here. The UserClaim blocks add its index and the cascading
                // link to User, so deleting a user also deletes that user's claims, including any
                // claim Up inserted.
                b.Property<int>("UserId");

                b.HasKey("Id");

                b.ToTable("AspNetUserClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
            });

            // External logins for a user, with no surrogate Id. UserId is indexed on its own so
            // that all logins of one user can be found without the key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                // Composite key: a given LoginProvider and ProviderKey pair can appear only once.
                // The same external account therefore cannot be stored for two users.
                b.HasKey("LoginProvider", "ProviderKey");

                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                // Tokens are keyed by user, provider and name together, so a user holds at most
                // one token of a given name for each provider.
                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // An axis belongs to a chart tile through one of four nullable columns: BarchartId,
            // HeatmapId, LinechartId or ScatterchartId. Each is indexed here and linked with
            // cascade delete further down. The model does not require exactly one of the four to
            // be set, so an axis with all of them null is accepted by the database.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("BarchartId");

                // ColorAuto and ScaleAuto are plain booleans beside the ColorFrom and ColorTo
                // strings and the nullable ScaleFrom and ScaleTo doubles. The model ties no
                // constraint between a flag and its range, so the range columns may be null
                // whatever the flag holds.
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

            // One of several chart tables that extend a Tile one-to-one. TileId is required and
            // has a unique index, and the later relationship block maps it WithOne from Tile with
            // cascade delete. A Tile can therefore own at most one BarchartTile row, and deleting
            // the Tile removes that row. The bullet, gauge, grid, heatmap, histogram, line, pie,
            // scatter and table tile blocks use the same pattern.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<bool>("AutoRefresh");

                // CategoryLimit is nullable, so a bar chart can be saved with no limit.
                // DisplayMode and SortMode are required ints whose meaning this model does not
                // give.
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

            // Settings for a bullet chart. A bullet chart owns at most one AggregatedSeries,
            // through the unique BulletchartId on Series.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                // Min and Max are nullable here, unlike the required Max and Min of GaugeTile, so
                // a bullet-chart row can be stored with no range at all.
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

            // Colours form a tree through ParentId. The later block links ParentId back to Color
            // as the Shades collection with cascade delete, so deleting a colour deletes its
            // shades. Position and PositionedId are required ints that have no index or
            // relationship in this model.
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

            // ParentId points to the Folder that holds the dashboard, and WorkShiftId points to an
            // optional WorkShift. Deleting the folder deletes the dashboard, but deleting the work
            // shift only sets WorkShiftId to null.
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

            // Per-user settings for a dashboard. DashboardId and UserId are indexed separately,
            // with no unique index on the pair, so the model allows more than one setting row for
            // the same user and dashboard. Deleting either the dashboard or the user cascades to
            // these rows.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                // AutoRefreshSeconds is nullable and stored beside the AutoRefresh flag. Nothing
                // in the model requires a value when the flag is set.
                b.Property<int?>("AutoRefreshSeconds");

                b.Property<int>("DashboardId");

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("UserId");

                b.ToTable("DashboardSettings");
            });

            // Saved states of a dashboard, stamped with CreatedAt. Filter rows point here through
            // DashboardStateId, so deleting a state deletes its filters, and deleting the
            // dashboard deletes its states.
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

            // ConnectionId is required and cascades from DatasourceConnection. Removing a
            // connection therefore removes every datasource that uses it, and in turn their
            // columns, event definitions, PDC links and permission rows. ReferenceDatasourceId is
            // a nullable self-reference that is set to null when the referenced datasource is
            // deleted.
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

                // The property is named StoredDatPassword but is persisted in the DatPassword
                // column, so raw SQL against Datasources must use the column name.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                b.Property<string>("Timezone");

                // Type is a required string column. No discriminator is configured on it, so it
                // does not split Datasource into subtypes in this model.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

            // Each column belongs to one datasource and is deleted with it through the Columns
            // collection.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ColorCode");

                // ColorId has no relationship or index in this model, so the database does not
                // check it against Colors. ColorCode is a separate string column that sits beside
                // it.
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

            // Connection settings shared by datasources. Method and Type are required strings,
            // Port is a required int, and CommonPort is a nullable one. The Datasources collection
            // on this entity is the inverse of Datasource.ConnectionId.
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

                // Mapped to the Password column while the property is called StoredPassword, the
                // same pattern as DatPassword on Datasource.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificate");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // Join table between Datasource and PdcConfiguration with its own surrogate Id. Both
            // foreign keys cascade. There is no unique index on the pair, so the same link can be
            // stored twice.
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

            // Grants a role an Access value on a datasource; Access is required. The Role link has
            // no navigation on either side, and the Datasource side exposes these rows as
            // RolePermissions. Deleting either end deletes the grant.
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

            // The same layout for single users: the rows appear as UserPermissions on Datasource,
            // and they are deleted with either the datasource or the user.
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

            // Event definitions belong to a datasource and are deleted with it. Filters refer to
            // them as StartEvent and EndEvent with set-null delete, so deleting an event
            // definition keeps those filters and clears only their event references.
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

            // Event types attach to a Tile many-to-one through the EventTypes collection, not
            // one-to-one like the chart tables, so a tile can carry any number of them. They are
            // deleted with the tile.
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

            // A filter can belong to a dashboard, a dashboard state, a tile or a parent filter,
            // through four nullable foreign keys that all cascade. It can also name a datasource
            // and start and end event definitions. The model does not force exactly one owner, so
            // a filter with all four owner keys null is accepted by the database.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Value columns for the different kinds of filter sit side by side, and all of
                // them are nullable, so one filter row uses only the columns its kind needs.
                // Timestamps are longs, and the multi-value and work-shift bounds are strings.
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

                // Besides Id, only Operator and the non-nullable IsRelative must hold a value.
                // Every other Filter column may be null.
                b.Property<string>("Operator")
                    .IsRequired();

                // ParentId builds the filter tree. The SubFilters relationship further down
                // cascades, so deleting a filter deletes its sub-filters, and their sub-filters in
                // turn.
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

            // Folders nest through ParentId, a self-reference with cascade delete. Removing a
            // folder removes its child folders and, through Dashboard.ParentId, the dashboards
            // inside them, together with their tiles and filters.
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

            // The same grant layout as the datasource permissions, scoped to folders. Grants
            // cascade from both the folder and the role, and the user variant below does the same
            // with users.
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

            // Settings for a gauge. Min and Max are required doubles here, so every gauge row
            // stores a range. StopLimits is a single string column whose format this model does
            // not describe.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("CustomRanges");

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

            // Grid tile, one-to-one with Tile like the other chart tables. Its layout lives in
            // GridTileItem rows, and its data lives in Series rows that point back through GridId.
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

            // Cells placed on the grid by X, Y, W and H, all required ints.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<string>("Align");

                b.Property<int?>("DecimalPlaces");

                // GridId is nullable even though the link cascades from GridTile, so the database
                // accepts an item with no grid.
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

            // Settings for a heatmap. It owns one main Series through the unique HeatmapId, any
            // number of LegendSeries through LegendedHeatmapId, and any number of Axes.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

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

            // Settings for a histogram. Its AggregatedSeries is one-to-one through HistogramId,
            // while CategorizedHistogramId on Series is a separate many-to-one link.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<string>("CategoryMode");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool>("PercentageMode");

                // RangeAuto sits beside the nullable RangeStart, RangeEnd, RangeStep and
                // RangeCount. As with the axis ranges, the model links no range column to the
                // flag.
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

            // A line chart collects Series through three separate foreign keys on Series:
            // LinechartId for Series, LegendedLinechartId for LegendSeries and
            // ReferencedLinechartId for ReferenceSeries. All three cascade, and the model does not
            // stop one Series row from filling more than one of them.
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

            // Has no foreign keys of its own. DatasourcePdcConfiguration links it to datasources,
            // and deleting a configuration deletes those links but not the datasources.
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

            // Settings for a pie chart. Like BarchartTile, it can own one CategorySeries and one
            // AggregatedSeries, each through its own unique column on Series.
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

            // Roles live in the Identity table AspNetRoles. Domain, Sid, DisplayName and
            // Description are added beside the Identity columns.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Optimistic concurrency token: EF puts its original value into the WHERE clause
                // of updates and deletes. If the row was changed in the meantime, no row matches
                // and the save fails with a concurrency exception.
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

                // Unique index named RoleNameIndex, so two roles cannot share a normalized name.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            // Settings for a scatter chart. It collects its Series and Axes through ScatterchartId
            // on those tables.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AbsoluteTime");

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool>("OrderTrendMode");

                b.Property<int>("TileId");

                // XAxisKey is a plain string with no relationship, so the database does not check
                // it against any Axis key.
                b.Property<string>("XAxisKey");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("ScatterchartTiles");
            });

            // Series is shared by every chart type, and each kind of owner has its own nullable
            // foreign key. Unique indexes appear exactly where the relationship below is
            // one-to-one: BulletchartId, CategorizedBarchartId, CategorizedPiechartId, GaugeId,
            // HeatmapId, HistogramId and PiechartId. Each of those tiles can therefore own at most
            // one Series through that key. All the other owner keys have plain indexes and
            // many-to-one links.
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

                // ColorId and InitialColorId are nullable ints with no relationship or index, so
                // the Colors table does not constrain them.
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

                // Type is required, so every Series row must carry one, whichever owner column is
                // set.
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

            // Table tile settings. RowLimit and OrderDirection are required ints, and OrderByKey
            // is a string with no relationship. The table's columns are Series rows whose TableId
            // points here.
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

                b.Property<bool>("UniformFont");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("TableTiles");
            });

            // The tile placed on a dashboard grid by X, Y, W and H. DashboardId is required and
            // cascades, so deleting a dashboard deletes its tiles and, through the one-to-one
            // chart tables, their axes, series, event types and local filters. DatasourceId is
            // optional.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<int>("Level");

                b.Property<string>("Name");

                // ReadingMode is a required string, while Type on the same entity is optional.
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

            // Users live in AspNetUsers, the table Up reads. Besides the Identity columns, it adds
            // Domain, Sid, DisplayName, Timezone and DataEncoderOptions.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AccessFailedCount");

                // The same optimistic concurrency token as on Role: an update made after someone
                // else changed the user fails instead of overwriting the other change.
                b.Property<string>("ConcurrencyStamp")
                    .IsConcurrencyToken();

                b.Property<string>("DataEncoderOptions");

                b.Property<string>("DisplayName");

                b.Property<string>("Domain");

                b.Property<string>("Email")
                    .HasMaxLength(256);

                b.Property<bool>("EmailConfirmed");

                // Language and UnitSystem are required strings, so any raw insert into AspNetUsers
                // must supply both.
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

                // EmailIndex is not unique, so two users may share a normalized e-mail.
                // UserNameIndex is unique and rejects a second user with the same normalized user
                // name.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // Join table of users and roles, with the pair as its primary key, so a user holds a
            // given role at most once. RoleId gets its own index, and lookups by UserId can use
            // the key, because UserId is its first column.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Duration and StartTime are stored as longs and NumberShifts as an int. This model
            // does not state their units.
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

            // Completes the role-claim hierarchy: RoleClaim takes the base type's table and
            // columns, and its rows carry the Discriminator "RoleClaim".
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // Subtype whose Discriminator value "UserClaim" is the literal Up writes. The
            // backfilled rows are therefore read as UserClaim and appear in the user's Claims
            // collection.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // Second pass over the Identity login and token types, adding their link to User. Both
            // links cascade, so deleting a user deletes that user's external logins and tokens.
            // Neither side of either link names a navigation.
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

            // Each of the four owner links cascades, so an axis is deleted with whichever chart
            // tile it belongs to. Each of the four chart types exposes its axes as an Axes
            // collection.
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

            // WithOne, with the foreign key on BarchartTile, makes the link one-to-one and matches
            // the unique TileId index. The dependent type is named in HasForeignKey because with
            // WithOne EF cannot otherwise tell which side holds the key.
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

            // Self-reference with no navigation back to the parent; only the parent's Shades
            // collection is named.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Color")
                    .WithMany("Shades")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting the parent folder deletes the dashboard, which then cascades to its tiles,
            // settings, states and filters.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull keeps the dashboard when its work shift is deleted. This relies on
                // WorkShiftId being nullable.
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

                // SetNull detaches the datasources that reference a deleted datasource instead of
                // deleting them. Their ReferenceDatasourceId becomes null.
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

            // Both ends cascade, so the link row disappears when either the datasource or the
            // configuration is deleted. The configuration itself does not follow a deleted
            // datasource.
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

            // Neither link names a navigation on the permission side, so code reaches these rows
            // only through Datasource.RolePermissions or by querying the table.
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

            // The owner links (Dashboard, DashboardState, the parent filter and Tile) and the
            // Datasource link cascade, while the two event links use SetNull. Example: deleting an
            // EventDef used as a filter's StartEvent sets StartEventId to null and keeps the
            // filter, but deleting the datasource the filter names deletes the filter.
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

                // SetNull relies on EndEventId and StartEventId being nullable.
                b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // No navigation to the parent; a parent reaches its children through SubFilters.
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

            // Children is the inverse collection of Parent. Both navigations are named here,
            // unlike the Color and Filter self-references.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
            {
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

            // Items collection on GridTile. The cascade removes the items with their grid, and the
            // grid itself goes with its Tile.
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

            // Owner links, with Series always as the dependent side. Every link except
            // CategorizedHistogram sets cascade explicitly. CategorizedHistogram is declared
            // WithMany, with no delete behaviour and no inverse navigation, so EF's default for an
            // optional relationship applies to it.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
            {
                b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // WithOne, with the foreign key on Series, makes Series the dependent, so a bullet
                // chart has at most one AggregatedSeries, which the unique BulletchartId index
                // enforces.
                b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Unlike the one-to-one HistogramId link, this link is many-to-one, so several
                // Series may name the same histogram as CategorizedHistogram.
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

                // LegendSeries on heatmaps and line charts is many-valued and separate from each
                // chart's main Series link, so one chart owns both kinds through different
                // columns.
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

                // ReferenceSeries is a third collection on LinechartTile. It cascades like the
                // other two, so deleting the line chart deletes its main, legend and reference
                // series.
                b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                    .WithMany("ReferenceSeries")
                    .HasForeignKey("ReferencedLinechartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                    .WithMany("Series")
                    .HasForeignKey("ScatterchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A table tile's columns are Series rows reached through TableId and exposed as
                // the Columns collection.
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

            // Dashboard cascades and Datasource sets null, matching the required and nullable
            // foreign-key types on Tile. Deleting a datasource therefore keeps its tiles with
            // DatasourceId cleared, while Filter rows that name the same datasource are deleted.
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

            // Both links name navigations on each side, Role.UserRoles and User.UserRoles, and
            // both cascade, so deleting a user or a role removes its role assignments.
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

            // Role claims have no navigation on the claim side. Role.Claims collects them, and the
            // cascade removes them with the role.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
            {
                b.HasOne("beldaLor.Database.Entities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The same for user claims: User.Claims collects them, and the cascade means deleting
            // a user also deletes the ChangePassword claim Up gave that user.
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
