/*
 * Renames the Series table's Editable column to Updatable, reverses that rename on rollback, and
 * describes the whole entity model as it stands once the rename is in place. Up and Down each
 * issue one RenameColumn call on the same table, so they are exact inverses and the column keeps
 * its stored values in both directions. BuildTargetModel works in two passes over a ModelBuilder:
 * it first declares every entity's properties, keys, indexes and table, then wires every
 * relationship and its delete behavior. EF Core treats that model as the schema state after this
 * migration, so it has to agree with Up, as the bool Updatable property on Series does.
 */
using System;
using beldaLor.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;


namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// EF Core migration that renames the Series.Editable column to Updatable. The DbContext and
    /// Migration attributes tie it to BeldaLorDbContext and to this migration id, and the id's
    /// timestamp prefix sets where it runs in the migration order.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210721100356_RenameEditToUpdate")]
    public class RenameEditToUpdate : Migration
    {
        /// <summary>
        /// Applies the rename going forward. The statement expects an Editable column on Series, so
        /// it only fits a database still at the preceding schema; on a database that has already
        /// run it, there is no Editable column left to rename, so applying it twice is not a no-op.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // RenameColumn changes only the column name: type, nullability and data stay as they
            // were, so every existing Editable value carries over unchanged under the Updatable
            // name.
            migrationBuilder.RenameColumn(
                name: @"Editable",
                table: @"Series",
                newName: @"Updatable");
        }

        /// <summary>
        /// Rolls the rename back so the database matches the model of the preceding migration. It
        /// mirrors Up with the two names swapped; if Up ever gains more operations, Down needs
        /// their inverses too, in reverse order, or a rollback leaves the schema half converted.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Same table, names reversed: Updatable becomes Editable again and its values stay in
            // place, so Up followed by Down round-trips the column with no data loss.
            migrationBuilder.RenameColumn(
                name: @"Updatable",
                table: @"Series",
                newName: @"Editable");
        }

        /// <summary>
        /// Describes the full model after Up has run. Entities are named by string and properties
        /// by type rather than through entity classes, so this description keeps its exact shape
        /// even when those classes change later. Editing anything here alters only what EF Core
        /// believes the schema to be, not the database itself; edits that disagree with Up leave EF
        /// Core's view of the schema out of step with the real tables.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core version string that produced this model as an annotation; it
            // describes the model only and creates no column or table.
            modelBuilder
                .HasAnnotation(@"ProductVersion", @"2.2.6-servicing-10079");

            // Base claim entity for roles, named by its generic type name. It and RoleClaim,
            // declared further down with this as its base type, share the AspNetRoleClaims table
            // through table-per-hierarchy mapping, so one row layout serves both types.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ClaimType");

                    b.Property<string>(@"ClaimValue");

                    // The required Discriminator column records which type in the hierarchy a row
                    // belongs to; EF Core fills it in on insert and reads it on query to choose
                    // which type to build from each row.
                    b.Property<string>(@"Discriminator")
                        .IsRequired();

                    b.Property<int>(@"RoleId");

                    b.HasKey(@"Id");

                    b.ToTable(@"AspNetRoleClaims");

                    // Rows of the base type itself carry the text IdentityRoleClaim<int> in
                    // Discriminator, while RoleClaim rows carry RoleClaim, so the two types can be
                    // told apart inside the shared table.
                    b.HasDiscriminator<string>(@"Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // The user claim hierarchy mirrors the role claim one: the base type and UserClaim
            // share AspNetUserClaims, told apart by the same required Discriminator column, with
            // UserId as the owner key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ClaimType");

                    b.Property<string>(@"ClaimValue");

                    b.Property<string>(@"Discriminator")
                        .IsRequired();

                    b.Property<int>(@"UserId");

                    b.HasKey(@"Id");

                    b.ToTable(@"AspNetUserClaims");

                    b.HasDiscriminator<string>(@"Discriminator").HasValue("IdentityUserClaim<int>");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>(@"LoginProvider");

                    b.Property<string>(@"ProviderKey");

                    b.Property<string>(@"ProviderDisplayName");

                    b.Property<int>(@"UserId");

                    // External logins have no surrogate Id; the pair LoginProvider plus
                    // ProviderKey is the primary key, so a given provider key can be stored in
                    // only one row and hence for one user, while one user can hold many logins.
                    b.HasKey(@"LoginProvider", @"ProviderKey");

                    // Non-unique index on UserId for finding a user's logins; the foreign key to
                    // User on this column, with cascade delete, is added in the relationship pass
                    // further down.
                    b.HasIndex(@"UserId");

                    b.ToTable(@"AspNetUserLogins");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>(@"UserId");

                    b.Property<string>(@"LoginProvider");

                    b.Property<string>(@"Name");

                    b.Property<string>(@"Value");

                    // Tokens are keyed by UserId, LoginProvider and Name together, so each user
                    // holds at most one token value per provider and name; a second insert with
                    // the same three parts violates the key.
                    b.HasKey(@"UserId", @"LoginProvider", @"Name");

                    b.ToTable(@"AspNetUserTokens");
                });

            // Axis rows belong to a bar, line or scatter chart through three separate optional
            // foreign keys, each with its own index so that loading one chart's axes does not scan
            // the table. Each key is nullable on its own; nothing in the model requires exactly
            // one of them to be set.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>(@"BarchartId");

                    b.Property<string>(@"Key");

                    b.Property<int?>(@"LinechartId");

                    b.Property<string>(@"Name");

                    b.Property<int?>(@"Ordinal");

                    b.Property<double?>(@"ScaleFrom");

                    b.Property<string>(@"ScaleKeyMax");

                    b.Property<string>(@"ScaleKeyMin");

                    b.Property<double?>(@"ScaleTo");

                    // ScalingMode is a required string while the other Axis strings are optional,
                    // so a new Axis row must carry a ScalingMode value or the insert is rejected.
                    b.Property<string>(@"ScalingMode")
                        .IsRequired();

                    b.Property<int?>(@"ScatterchartId");

                    b.Property<string>(@"Type");

                    b.Property<string>(@"Unit");

                    b.HasKey(@"Id");

                    b.HasIndex(@"BarchartId");

                    b.HasIndex(@"LinechartId");

                    b.HasIndex(@"ScatterchartId");

                    b.ToTable(@"Axis");
                });

            // Settings for one Tile row, linked through the required TileId. Together with the
            // unique index below, that key makes the link one-to-one from the database side: no
            // Tile can have two BarchartTile rows.
            modelBuilder.Entity(@"beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Aggregator");

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<int?>(@"CategoryLimit");

                    b.Property<int>(@"DisplayMode");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<bool>(@"PercentageMode");

                    b.Property<bool>(@"ShowOthers");

                    b.Property<int>(@"SortMode");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    // The unique index on TileId is what turns the foreign key into a one-to-one
                    // link; the same pattern repeats for the bulletchart, gauge, grid, heatmap,
                    // histogram, linechart, piechart, scatterchart and table tile tables.
                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"BarchartTiles");
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<double?>(@"Max");

                    b.Property<double?>(@"Min");

                    b.Property<bool>(@"MostRecentValue");

                    b.Property<bool>(@"ScaleAuto");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"BulletchartTiles");
                });

            // Colors form a tree through the nullable ParentId: rows with a parent appear in that
            // parent's Shades collection, and rows with ParentId null are roots.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ColorCode");

                    b.Property<bool>(@"DefaultColor");

                    b.Property<bool>(@"Deletable");

                    b.Property<int?>(@"ParentId");

                    // Position and PositionedId are plain required ints with no key, index or
                    // uniqueness, so the database does not stop two colors from sharing a
                    // Position.
                    b.Property<int>(@"Position");

                    b.Property<int>(@"PositionedId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"ParentId");

                    b.ToTable(@"Colors");
                });

            // Dashboards sit in a Folder through ParentId and can point at a WorkShift; both keys
            // are nullable, so a dashboard can exist outside any folder and without a shift.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ImagePath");

                    b.Property<string>(@"Name");

                    b.Property<int?>(@"ParentId");

                    b.Property<int?>(@"WorkShiftId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"ParentId");

                    b.HasIndex(@"WorkShiftId");

                    b.ToTable(@"Dashboards");
                });

            // Per-user settings for a dashboard, keyed by their own Id. DashboardId and UserId are
            // required, and with only plain indexes on them the database does not stop a user from
            // holding several settings rows for the same dashboard.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<int?>(@"AutoRefreshSeconds");

                    b.Property<int>(@"DashboardId");

                    b.Property<int>(@"UserId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DashboardId");

                    b.HasIndex(@"UserId");

                    b.ToTable(@"DashboardSettings");
                });

            // DashboardState keeps a CreatedAt timestamp for a dashboard and owns Filters through
            // Filter.DashboardStateId, so a set of filters can be stored apart from those attached
            // directly to the dashboard.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>(@"CreatedAt");

                    b.Property<int>(@"DashboardId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DashboardId");

                    b.ToTable(@"DashboardStates");
                });

            // Datasource combines the connection it reads through, optional path-rewrite settings,
            // download flags and an optional link to another Datasource used as reference. Type is
            // the only required string and ConnectionId the only required foreign key.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ChannelHeader");

                    b.Property<int>(@"ConnectionId");

                    b.Property<string>(@"DatPathFrom");

                    b.Property<bool>(@"DatPathReplace");

                    b.Property<string>(@"DatPathTo");

                    b.Property<bool>(@"DisplayOnlyFileNames");

                    b.Property<bool>(@"DownloadableCsvPaths");

                    b.Property<bool>(@"DownloadableParquetPaths");

                    b.Property<bool>(@"DownloadablePdfPaths");

                    b.Property<string>(@"LogTOMColumn");

                    b.Property<string>(@"LogUOMColumn");

                    b.Property<bool>(@"LogUserUpdates");

                    b.Property<string>(@"Name");

                    b.Property<string>(@"PdfPathFrom");

                    b.Property<bool>(@"PdfPathReplace");

                    b.Property<string>(@"PdfPathTo");

                    // Self-reference: ReferenceDatasourceId points at another row of the same
                    // table. It is nullable and uses SetNull on delete, so removing the referenced
                    // datasource clears this link instead of deleting the datasources that refer
                    // to it.
                    b.Property<int?>(@"ReferenceDatasourceId");

                    b.Property<string>(@"ReferenceIdentColumnKey");

                    b.Property<int?>(@"ReferenceLevel");

                    b.Property<string>(@"ReferenceReadingMode");

                    b.Property<bool>(@"SegmentDataAvailable");

                    b.Property<string>(@"Segments");

                    // The entity property is named StoredDatPassword but the column is
                    // DatPassword, so SQL written by hand against this table has to use the column
                    // name, while LINQ queries use the property name.
                    b.Property<string>(@"StoredDatPassword")
                        .HasColumnName(@"DatPassword");

                    b.Property<string>(@"TableOrStoreName");

                    b.Property<string>(@"TimestampColumnName");

                    b.Property<string>(@"Timezone");

                    // Type is required while the other strings on Datasource are optional, so an
                    // insert without a Type is rejected by the database.
                    b.Property<string>(@"Type")
                        .IsRequired();

                    b.HasKey(@"Id");

                    b.HasIndex(@"ConnectionId");

                    b.HasIndex(@"ReferenceDatasourceId");

                    b.ToTable(@"Datasources");
                });

            // Column definitions of a Datasource. Each row belongs to exactly one datasource
            // through the required DatasourceId and is deleted with it. ColorId is a nullable int
            // with no relationship configured in this model, so it is stored as a plain number
            // with no foreign key constraint.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>(@"AccessLevel");

                    b.Property<string>(@"ColorCode");

                    b.Property<int?>(@"ColorId");

                    b.Property<int?>(@"DatasourceDataLevel");

                    b.Property<int>(@"DatasourceId");

                    b.Property<int?>(@"DatasourceReadingMode");

                    b.Property<int?>(@"DecimalPlaces");

                    b.Property<string>(@"Key");

                    b.Property<string>(@"Name");

                    b.Property<string>(@"Unit");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DatasourceId");

                    b.ToTable(@"DatasourceColumns");
                });

            // Connection settings shared by any number of Datasources. Method and Type are
            // required strings; Port is a required int while CommonPort is nullable, so an unset
            // Port is stored as zero rather than as null.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>(@"CommonPort");

                    b.Property<string>(@"ConnectionString");

                    b.Property<string>(@"Host");

                    b.Property<bool>(@"IntegratedSecurity");

                    b.Property<string>(@"Method")
                        .IsRequired();

                    b.Property<string>(@"Name");

                    b.Property<int>(@"Port");

                    b.Property<string>(@"Realm");

                    // Same split as DatPassword: the property StoredPassword maps to a column
                    // named Password.
                    b.Property<string>(@"StoredPassword")
                        .HasColumnName(@"Password");

                    b.Property<string>(@"TlsCertificate");

                    b.Property<string>(@"Type")
                        .IsRequired();

                    b.Property<string>(@"User");

                    b.HasKey(@"Id");

                    b.ToTable(@"DatasourceConnections");
                });

            // Join rows linking a Datasource to a PdcConfiguration. They use a surrogate Id and
            // only non-unique indexes on the two foreign keys, so the same pair may be stored more
            // than once; deleting either side deletes the join rows through cascade.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>(@"DatasourceId");

                    b.Property<int>(@"PdcConfigurationId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DatasourceId");

                    b.HasIndex(@"PdcConfigurationId");

                    b.ToTable(@"DatasourcePdcConfiguration");
                });

            // Grants of a Datasource to a Role, with the Access level as a required string.
            // Deleting the datasource or the role cascades to these rows, so no grant outlives
            // either side. The user variant below follows the same shape with UserId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Access")
                        .IsRequired();

                    b.Property<int>(@"DatasourceId");

                    b.Property<int>(@"RoleId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DatasourceId");

                    b.HasIndex(@"RoleId");

                    b.ToTable(@"DatasourceRolePermissions");
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Access")
                        .IsRequired();

                    b.Property<int>(@"DatasourceId");

                    b.Property<int>(@"UserId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DatasourceId");

                    b.HasIndex(@"UserId");

                    b.ToTable(@"DatasourceUserPermissions");
                });

            // Event definitions belong to a Datasource and are deleted with it. Filters refer to
            // them as start and end events with SetNull, so deleting an EventDef clears those
            // filter links but keeps the filters.
            modelBuilder.Entity(@"beldaLor.Database.Entities.EventDef", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>(@"DatasourceId");

                    b.Property<string>(@"Name");

                    b.Property<string>(@"SeriesKey");

                    b.Property<string>(@"SeriesName");

                    b.Property<string>(@"Type")
                        .IsRequired();

                    b.HasKey(@"Id");

                    b.HasIndex(@"DatasourceId");

                    b.ToTable(@"EventDefs");
                });

            // EventType rows hang off a Tile through the required TileId and cascade away with it;
            // unlike the chart settings tables the index is not unique, so one tile can have many
            // event types.
            modelBuilder.Entity(@"beldaLor.Database.Entities.EventType", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Key");

                    b.Property<string>(@"Name");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId");

                    b.ToTable(@"EventTypes");
                });

            // Filter can attach to a Dashboard, a DashboardState, a Datasource, a Tile or a parent
            // Filter, each through its own nullable key, and carries value columns for text,
            // booleans, numeric ranges, timestamps and work shifts. Only Operator and IsRelative
            // must be set.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ActiveMarks");

                    b.Property<bool?>(@"BoolValue");

                    b.Property<int?>(@"DashboardId");

                    b.Property<int?>(@"DashboardStateId");

                    b.Property<int?>(@"DatasourceId");

                    b.Property<int?>(@"EndEventId");

                    b.Property<int?>(@"FileCount");

                    b.Property<bool>(@"IsRelative");

                    b.Property<string>(@"Key");

                    b.Property<string>(@"Name");

                    // Numeric bounds are nullable doubles, so an unset start or end is stored as
                    // null rather than zero. NumMultiStart and NumMultiEnd are strings, not
                    // numbers, and the database applies no numeric checks to them.
                    b.Property<double?>(@"NumEnd");

                    b.Property<string>(@"NumMultiEnd");

                    b.Property<double?>(@"NumMultiRangeEnd");

                    b.Property<string>(@"NumMultiStart");

                    b.Property<double?>(@"NumStart");

                    b.Property<string>(@"Operator")
                        .IsRequired();

                    b.Property<int?>(@"ParentId");

                    b.Property<string>(@"ReferenceData");

                    b.Property<string>(@"RelativeDate");

                    b.Property<int?>(@"StartEventId");

                    b.Property<string>(@"StrValues");

                    b.Property<string>(@"Text");

                    b.Property<int?>(@"TileId");

                    // TimestampStart and TimestampEnd are nullable 64-bit integers; the model
                    // fixes no unit for them.
                    b.Property<long?>(@"TimestampEnd");

                    b.Property<long?>(@"TimestampStart");

                    b.Property<string>(@"WorkShiftEnd");

                    b.Property<string>(@"WorkShiftStart");

                    b.HasKey(@"Id");

                    // One index per foreign key column, seven in all, so loading filters by any of
                    // their owners or events can use an index; none of them is unique.
                    b.HasIndex(@"DashboardId");

                    b.HasIndex(@"DashboardStateId");

                    b.HasIndex(@"DatasourceId");

                    b.HasIndex(@"EndEventId");

                    b.HasIndex(@"ParentId");

                    b.HasIndex(@"StartEventId");

                    b.HasIndex(@"TileId");

                    b.ToTable(@"Filters");
                });

            // Folders nest through ParentId pointing at another folder; a null ParentId marks a
            // top-level folder.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Folder", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"ImagePath");

                    b.Property<string>(@"Name");

                    b.Property<int?>(@"ParentId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"ParentId");

                    b.ToTable(@"Folders");
                });

            // Folder grants to roles; as with the datasource permission tables, Access is a
            // required string and both sides cascade on delete. These tables are named
            // FolderRolePermission and FolderUserPermission in the singular, unlike the plural
            // datasource permission tables, which matters for any SQL written by hand.
            modelBuilder.Entity(@"beldaLor.Database.Entities.FolderRolePermission", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Access")
                        .IsRequired();

                    b.Property<int>(@"FolderId");

                    b.Property<int>(@"RoleId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"FolderId");

                    b.HasIndex(@"RoleId");

                    b.ToTable(@"FolderRolePermission");
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.FolderUserPermission", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Access")
                        .IsRequired();

                    b.Property<int>(@"FolderId");

                    b.Property<int>(@"UserId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"FolderId");

                    b.HasIndex(@"UserId");

                    b.ToTable(@"FolderUserPermission");
                });

            // Max and Min here are required doubles, unlike the nullable bounds on
            // BulletchartTile, so a gauge always stores both limits; StopLimits is a plain string
            // as far as the database is concerned.
            modelBuilder.Entity(@"beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AbsoluteRanges");

                    b.Property<string>(@"Aggregator");

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<double>(@"Max");

                    b.Property<double>(@"Min");

                    b.Property<bool>(@"ReverseColoring");

                    b.Property<string>(@"StopLimits");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"GaugeTiles");
                });

            // GridTile holds only the AutoRefresh flag and the one-to-one TileId; its content
            // lives in GridTileItem rows and in Series rows pointing back through GridId. Its
            // table name is singular, as is GridTileItem.
            modelBuilder.Entity(@"beldaLor.Database.Entities.GridTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"GridTile");
                });

            // X, Y, W and H are required ints for each item's placement. GridId is nullable, so an
            // item can exist without a grid, while rows that do have one are deleted with it.
            modelBuilder.Entity(@"beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Aggregator");

                    b.Property<string>(@"Align");

                    b.Property<int?>(@"DecimalPlaces");

                    b.Property<int?>(@"GridId");

                    b.Property<int>(@"H");

                    b.Property<string>(@"Key");

                    b.Property<string>(@"Name");

                    b.Property<int>(@"W");

                    b.Property<int>(@"X");

                    b.Property<int>(@"Y");

                    b.HasKey(@"Id");

                    b.HasIndex(@"GridId");

                    b.ToTable(@"GridTileItem");
                });

            // Heatmap settings. ColorScaleFrom and ColorScaleTo are nullable doubles, so either
            // bound can be left unset, while ColorFrom and ColorTo are strings. One Series row
            // links here through HeatmapId and further Series through LegendedHeatmapId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<bool>(@"ColorAuto");

                    b.Property<string>(@"ColorFrom");

                    b.Property<bool>(@"ColorScaleAuto");

                    b.Property<double?>(@"ColorScaleFrom");

                    b.Property<double?>(@"ColorScaleTo");

                    b.Property<string>(@"ColorTo");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<int>(@"PartLayout");

                    b.Property<bool>(@"ReverseColoring");

                    b.Property<int>(@"TileId");

                    b.Property<bool>(@"UseEvents");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"HeatmapTiles");
                });

            // Range settings are all nullable, so a histogram may store none of RangeCount,
            // RangeStart, RangeEnd or RangeStep. Series rows link to it in two ways: one-to-one
            // through HistogramId and many-to-one through CategorizedHistogramId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<string>(@"CategoryMode");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<bool>(@"PercentageMode");

                    b.Property<bool>(@"RangeAuto");

                    b.Property<int?>(@"RangeCount");

                    b.Property<double?>(@"RangeEnd");

                    b.Property<double?>(@"RangeStart");

                    b.Property<double?>(@"RangeStep");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"HistogramTiles");
                });

            // Linechart settings. Series rows reach a linechart through three different keys,
            // LinechartId, LegendedLinechartId and ReferencedLinechartId, each feeding its own
            // collection, and Axis rows through LinechartId on Axis.
            modelBuilder.Entity(@"beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<bool>(@"HideRepeatedTexts");

                    b.Property<bool>(@"LastFileSignals");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<bool>(@"OrderTrendMode");

                    b.Property<int>(@"PartLayout");

                    b.Property<int>(@"TileId");

                    b.Property<bool>(@"UseEvents");

                    b.Property<bool>(@"UseReferenceSignals");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"LinechartTiles");
                });

            // PdcConfiguration has no foreign keys of its own; datasources reach it only through
            // the DatasourcePdcConfiguration join table, and deleting it cascades to those join
            // rows.
            modelBuilder.Entity(@"beldaLor.Database.Entities.PdcConfiguration", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Comment");

                    b.Property<string>(@"LstPath");

                    b.Property<string>(@"Name");

                    b.Property<string>(@"PdoPath");

                    b.HasKey(@"Id");

                    b.ToTable(@"PdcConfigurations");
                });

            // Same shape as the barchart settings without DisplayMode and PercentageMode:
            // aggregator, optional CategoryLimit, ShowOthers and SortMode, with a one-to-one
            // TileId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Aggregator");

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<int?>(@"CategoryLimit");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<bool>(@"ShowOthers");

                    b.Property<int>(@"SortMode");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"PiechartTiles");
                });

            // Role stored in the AspNetRoles table, with Description, DisplayName, Domain and Sid
            // columns beyond the identity ones.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    // ConcurrencyStamp is a concurrency token: EF Core includes its loaded value
                    // in the WHERE clause of updates and deletes, so if another writer changed the
                    // stamp first, no row matches and SaveChanges reports a concurrency conflict.
                    b.Property<string>(@"ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>(@"Description");

                    b.Property<string>(@"DisplayName");

                    b.Property<string>(@"Domain");

                    b.Property<string>(@"Name")
                        .HasMaxLength(256);

                    b.Property<string>(@"NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>(@"Sid");

                    b.HasKey(@"Id");

                    // NormalizedName is capped at 256 characters and unique through RoleNameIndex,
                    // so two roles whose names normalize to the same text cannot both be stored.
                    b.HasIndex(@"NormalizedName")
                        .IsUnique()
                        .HasName(@"RoleNameIndex");

                    b.ToTable(@"AspNetRoles");
                });

            // Scatterchart settings. Series link here both many-to-one through ScatterchartId and
            // one-to-one through XScatterchartId, and Axis rows through ScatterchartId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AbsoluteTime");

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<bool>(@"LegendInTiledMode");

                    b.Property<bool>(@"OrderTrendMode");

                    b.Property<int>(@"TileId");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"ScatterchartTiles");
                });

            // Series is the table most tile types point into: seventeen nullable foreign keys tie
            // a row to bar, bullet, gauge, grid, heatmap, histogram, line, pie, scatter or table
            // tiles in different roles. Type is its only required string; Updatable and
            // UserDefinedColor are required bools.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Series", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>(@"Aggregator");

                    b.Property<string>(@"AxisKey");

                    b.Property<int?>(@"BarchartId");

                    b.Property<int?>(@"BulletchartId");

                    b.Property<int?>(@"CategorizedBarchartId");

                    b.Property<int?>(@"CategorizedHistogramId");

                    b.Property<int?>(@"CategorizedPiechartId");

                    b.Property<string>(@"ColorCode");

                    // ColorId and InitialColorId are plain nullable ints with no relationship in
                    // this model, so the database does not check that they name an existing color.
                    b.Property<int?>(@"ColorId");

                    b.Property<int?>(@"GaugeId");

                    b.Property<int?>(@"GridId");

                    b.Property<int?>(@"HeatmapId");

                    b.Property<int?>(@"HistogramId");

                    b.Property<int?>(@"InitialColorId");

                    b.Property<string>(@"Key");

                    b.Property<int?>(@"LegendedHeatmapId");

                    b.Property<int?>(@"LegendedLinechartId");

                    b.Property<int?>(@"LinechartId");

                    b.Property<string>(@"Name");

                    b.Property<int?>(@"Ordinal");

                    b.Property<int?>(@"PiechartId");

                    b.Property<int?>(@"Precision");

                    b.Property<int?>(@"ReferencedLinechartId");

                    b.Property<int?>(@"ScatterchartId");

                    b.Property<int?>(@"TableId");

                    b.Property<string>(@"Type")
                        .IsRequired();

                    b.Property<string>(@"Unit");

                    // Updatable is the column Up produces by renaming Editable. A rename keeps the
                    // column type, so the stored values come through as the bools they already
                    // were.
                    b.Property<bool>(@"Updatable");

                    b.Property<bool>(@"UserDefinedColor");

                    b.Property<int?>(@"XScatterchartId");

                    b.Property<string>(@"XType");

                    b.Property<string>(@"XTypes");

                    b.HasKey(@"Id");

                    // Indexes follow the relationship kinds set up later: keys for one-to-one
                    // links (BulletchartId, CategorizedBarchartId, CategorizedPiechartId, GaugeId,
                    // HeatmapId, HistogramId, PiechartId, XScatterchartId) are unique, so each
                    // such tile can own at most one Series through that key, while keys for
                    // one-to-many links stay non-unique.
                    b.HasIndex(@"BarchartId");

                    b.HasIndex(@"BulletchartId")
                        .IsUnique();

                    b.HasIndex(@"CategorizedBarchartId")
                        .IsUnique();

                    b.HasIndex(@"CategorizedHistogramId");

                    b.HasIndex(@"CategorizedPiechartId")
                        .IsUnique();

                    b.HasIndex(@"GaugeId")
                        .IsUnique();

                    b.HasIndex(@"GridId");

                    b.HasIndex(@"HeatmapId")
                        .IsUnique();

                    b.HasIndex(@"HistogramId")
                        .IsUnique();

                    b.HasIndex(@"LegendedHeatmapId");

                    b.HasIndex(@"LegendedLinechartId");

                    b.HasIndex(@"LinechartId");

                    b.HasIndex(@"PiechartId")
                        .IsUnique();

                    b.HasIndex(@"ReferencedLinechartId");

                    b.HasIndex(@"ScatterchartId");

                    b.HasIndex(@"TableId");

                    b.HasIndex(@"XScatterchartId")
                        .IsUnique();

                    b.ToTable(@"Series");
                });

            // Table tile settings. RowLimit and OrderDirection are required ints, OrderByKey is an
            // optional string, and the table's columns are Series rows linked through TableId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.TableTile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>(@"AutoRefresh");

                    b.Property<string>(@"CheckboxPosition");

                    b.Property<bool>(@"DirectPrint");

                    b.Property<bool>(@"DownloadableDat");

                    b.Property<bool>(@"DownloadableHdq");

                    b.Property<bool>(@"DownloadablePdf");

                    b.Property<string>(@"OrderByKey");

                    b.Property<int>(@"OrderDirection");

                    b.Property<int>(@"RowLimit");

                    b.Property<int>(@"TileId");

                    b.Property<bool>(@"UniformFont");

                    b.HasKey(@"Id");

                    b.HasIndex(@"TileId")
                        .IsUnique();

                    b.ToTable(@"TableTiles");
                });

            // Tile places one item on a dashboard with X, Y, W and H and is deleted with its
            // dashboard. Its chart settings live in the one-to-one tile tables keyed by TileId,
            // while Type and the optional DatasourceId sit here.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>(@"DashboardId");

                    b.Property<int?>(@"DatasourceId");

                    b.Property<int>(@"H");

                    b.Property<int>(@"Level");

                    b.Property<string>(@"Name");

                    // ReadingMode is the only required string on Tile; Type, Name and
                    // SelectedXType may be null.
                    b.Property<string>(@"ReadingMode")
                        .IsRequired();

                    b.Property<string>(@"SelectedXType");

                    b.Property<string>(@"Type");

                    b.Property<int>(@"W");

                    b.Property<int>(@"X");

                    b.Property<int>(@"Y");

                    b.HasKey(@"Id");

                    b.HasIndex(@"DashboardId");

                    b.HasIndex(@"DatasourceId");

                    b.ToTable(@"Tiles");
                });

            // User stored in AspNetUsers with the identity columns plus DataEncoderOptions,
            // DisplayName, Domain, Language, Sid, Timezone and UnitSystem.
            modelBuilder.Entity(@"beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>(@"AccessFailedCount");

                    // Same concurrency token pattern as on Role: an update based on a stale
                    // ConcurrencyStamp matches no row and is reported as a conflict.
                    b.Property<string>(@"ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>(@"DataEncoderOptions");

                    b.Property<string>(@"DisplayName");

                    b.Property<string>(@"Domain");

                    b.Property<string>(@"Email")
                        .HasMaxLength(256);

                    b.Property<bool>(@"EmailConfirmed");

                    // Language and UnitSystem are required strings, so creating a user without
                    // them fails at the database.
                    b.Property<string>(@"Language")
                        .IsRequired();

                    b.Property<bool>(@"LockoutEnabled");

                    b.Property<DateTimeOffset?>(@"LockoutEnd");

                    b.Property<string>(@"NormalizedEmail")
                        .HasMaxLength(256);

                    b.Property<string>(@"NormalizedUserName")
                        .HasMaxLength(256);

                    b.Property<string>(@"PasswordHash");

                    b.Property<string>(@"PhoneNumber");

                    b.Property<bool>(@"PhoneNumberConfirmed");

                    b.Property<string>(@"SecurityStamp");

                    b.Property<string>(@"Sid");

                    b.Property<string>(@"Timezone");

                    b.Property<bool>(@"TwoFactorEnabled");

                    b.Property<string>(@"UnitSystem")
                        .IsRequired();

                    b.Property<string>(@"UserName")
                        .HasMaxLength(256);

                    b.HasKey(@"Id");

                    // EmailIndex on NormalizedEmail is not unique, so the database allows two
                    // users with the same normalized email; any rule against that has to come from
                    // outside this model.
                    b.HasIndex(@"NormalizedEmail")
                        .HasName(@"EmailIndex");

                    // UserNameIndex makes NormalizedUserName unique, so user names that normalize
                    // to the same text collide at insert.
                    b.HasIndex(@"NormalizedUserName")
                        .IsUnique()
                        .HasName(@"UserNameIndex");

                    b.ToTable(@"AspNetUsers");
                });

            // Join between users and roles keyed by the pair UserId and RoleId, so a user holds a
            // given role at most once. The extra index on RoleId serves lookups by role, since the
            // key leads with UserId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>(@"UserId");

                    b.Property<int>(@"RoleId");

                    b.HasKey(@"UserId", @"RoleId");

                    b.HasIndex(@"RoleId");

                    b.ToTable(@"AspNetUserRoles");
                });

            // WorkShift stores Duration and StartTime as required 64-bit integers and NumberShifts
            // as an int; dashboards point here, and deleting a shift clears their WorkShiftId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.WorkShift", b =>
                {
                    b.Property<int>(@"Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>(@"Duration");

                    b.Property<string>(@"Name");

                    b.Property<int>(@"NumberShifts");

                    b.Property<long>(@"StartTime");

                    b.HasKey(@"Id");

                    b.ToTable(@"WorkShifts");
                });

            // RoleClaim adds no columns of its own; it reuses the base claim table and only adds
            // an index on RoleId, which the relationship to Role in the second pass uses.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex(@"RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim mirrors RoleClaim, with an index on UserId for its relationship to User.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex(@"UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on each block only adds relationships to entities declared above, so every
            // HasOne target already exists in the model when it is named. An unnamed HasOne, as
            // here, creates a foreign key with no navigation on the login side, and an empty
            // WithMany means User has no collection of logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Three optional many-to-one links from Axis, each filling the chart's Axes collection
            // and each cascading, so deleting any of the three chart types removes the axes
            // attached to it.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Axis", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.BarchartTile", @"Barchart")
                        .WithMany(@"Axes")
                        .HasForeignKey(@"BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.LinechartTile", @"Linechart")
                        .WithMany(@"Axes")
                        .HasForeignKey(@"LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.ScatterchartTile", @"Scatterchart")
                        .WithMany(@"Axes")
                        .HasForeignKey(@"ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A one-to-one link needs the dependent entity named in HasForeignKey, because neither
            // side can be inferred as the owner; here BarchartTile holds TileId, and deleting the
            // Tile removes its BarchartTile.
            modelBuilder.Entity(@"beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Barchart")
                        .HasForeignKey(@"beldaLor.Database.Entities.BarchartTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Bulletchart")
                        .HasForeignKey(@"beldaLor.Database.Entities.BulletchartTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Self-reference with no navigation back to the parent, only the Shades collection on
            // it; cascade means deleting a color removes its shades, their shades and so on down
            // the tree.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Color", null)
                        .WithMany(@"Shades")
                        .HasForeignKey(@"ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Cascades chain: deleting a Folder removes its Dashboards here, each Dashboard
            // removes its Tiles, each Tile its BarchartTile and other settings rows, and each
            // BarchartTile its Axes and Series, so one folder delete reaches deep into the chart
            // tables.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Folder", @"Parent")
                        .WithMany(@"Dashboards")
                        .HasForeignKey(@"ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull rather than Cascade: deleting a WorkShift keeps the dashboards and
                    // clears their WorkShiftId, which works because that key is nullable.
                    b.HasOne(@"beldaLor.Database.Entities.WorkShift", @"WorkShift")
                        .WithMany()
                        .HasForeignKey(@"WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Settings rows cascade from both sides, so they are removed when either the dashboard
            // or the user goes away.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Dashboard", @"Dashboard")
                        .WithMany(@"DashboardSettings")
                        .HasForeignKey(@"DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.User", @"User")
                        .WithMany(@"DashboardSettings")
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // States have no collection on Dashboard but still cascade with it, and their Filters
            // follow through the DashboardStateId cascade further down.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Dashboard", @"Dashboard")
                        .WithMany()
                        .HasForeignKey(@"DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a DatasourceConnection deletes every Datasource using it, and with them
            // their columns, event definitions, permissions and PdcConfiguration join rows.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.DatasourceConnection", @"DatasourceConnection")
                        .WithMany(@"Datasources")
                        .HasForeignKey(@"ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.Datasource", @"ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey(@"ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Datasource", @"Datasource")
                        .WithMany(@"Columns")
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Datasource", @"Datasource")
                        .WithMany(@"DatasourcePdcConfigurations")
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.PdcConfiguration", @"PdcConfiguration")
                        .WithMany()
                        .HasForeignKey(@"PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // HasOne without a navigation name: the permission row has no property pointing back,
            // only the RolePermissions collection on Datasource; the empty WithMany leaves Role
            // without a collection of these rows.
            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Datasource")
                        .WithMany(@"RolePermissions")
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.Role")
                        .WithMany()
                        .HasForeignKey(@"RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Datasource")
                        .WithMany(@"UserPermissions")
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Datasource", @"Datasource")
                        .WithMany(@"EventDefs")
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithMany(@"EventTypes")
                        .HasForeignKey(@"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filter has five cascading owners and two SetNull event links: any owner's delete
            // removes the filter, while deleting a referenced EventDef only clears StartEventId or
            // EndEventId.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Filter", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Dashboard", @"Dashboard")
                        .WithMany(@"Filters")
                        .HasForeignKey(@"DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.DashboardState", @"DashboardState")
                        .WithMany(@"Filters")
                        .HasForeignKey(@"DashboardStateId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.Datasource", @"Datasource")
                        .WithMany()
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.EventDef", @"EndEvent")
                        .WithMany()
                        .HasForeignKey(@"EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Sub-filters cascade with their parent, so a nested filter tree is removed as
                    // a whole when its root goes.
                    b.HasOne(@"beldaLor.Database.Entities.Filter")
                        .WithMany(@"SubFilters")
                        .HasForeignKey(@"ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.EventDef", @"StartEvent")
                        .WithMany()
                        .HasForeignKey(@"StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithMany(@"LocalFilters")
                        .HasForeignKey(@"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Folder cascades down Children level by level, and through the Dashboards
            // link each nested folder's dashboards go too.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Folder", @"Parent")
                        .WithMany(@"Children")
                        .HasForeignKey(@"ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.FolderRolePermission", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Folder")
                        .WithMany(@"RolePermissions")
                        .HasForeignKey(@"FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.Role")
                        .WithMany()
                        .HasForeignKey(@"RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.FolderUserPermission", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Folder")
                        .WithMany(@"UserPermissions")
                        .HasForeignKey(@"FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Gauge")
                        .HasForeignKey(@"beldaLor.Database.Entities.GaugeTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Grid")
                        .HasForeignKey(@"beldaLor.Database.Entities.GridTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items cascade with their grid; an item whose GridId is null is not affected by any
            // grid delete.
            modelBuilder.Entity(@"beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.GridTile", @"Grid")
                        .WithMany(@"Items")
                        .HasForeignKey(@"GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Heatmap")
                        .HasForeignKey(@"beldaLor.Database.Entities.HeatmapTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Histogram")
                        .HasForeignKey(@"beldaLor.Database.Entities.HistogramTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Linechart")
                        .HasForeignKey(@"beldaLor.Database.Entities.LinechartTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Piechart")
                        .HasForeignKey(@"beldaLor.Database.Entities.PiechartTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Scatterchart")
                        .HasForeignKey(@"beldaLor.Database.Entities.ScatterchartTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Seventeen relationships from Series, all cascading except CategorizedHistogram.
            // One-to-one links use WithOne and name Series as the dependent in HasForeignKey;
            // one-to-many links use WithMany. Deleting a linked tile removes the series attached
            // to it through that key.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.BarchartTile", @"Barchart")
                        .WithMany(@"AggregatedSeries")
                        .HasForeignKey(@"BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The unique BulletchartId index declared earlier backs this one-to-one: a
                    // bulletchart owns at most one Series, reached through its AggregatedSeries
                    // navigation.
                    b.HasOne(@"beldaLor.Database.Entities.BulletchartTile", @"Bulletchart")
                        .WithOne(@"AggregatedSeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.BarchartTile", @"CategorizedBarchart")
                        .WithOne(@"CategorySeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete here, so EF Core's default for an optional relationship applies
                    // instead of a cascade: deleting a HistogramTile does not delete Series linked
                    // through CategorizedHistogramId. HistogramTile has no collection for these
                    // rows.
                    b.HasOne(@"beldaLor.Database.Entities.HistogramTile", @"CategorizedHistogram")
                        .WithMany()
                        .HasForeignKey(@"CategorizedHistogramId");

                    b.HasOne(@"beldaLor.Database.Entities.PiechartTile", @"CategorizedPiechart")
                        .WithOne(@"CategorySeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"CategorizedPiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.GaugeTile", @"Gauge")
                        .WithOne(@"AggregatedSeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"GaugeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Grid series are many-to-one onto GridTile through GridId, cascading with it,
                    // separate from the GridTileItem rows of the same grid.
                    b.HasOne(@"beldaLor.Database.Entities.GridTile", @"Grid")
                        .WithMany(@"Series")
                        .HasForeignKey(@"GridId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.HeatmapTile", @"Heatmap")
                        .WithOne(@"Series")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.HistogramTile", @"Histogram")
                        .WithOne(@"AggregatedSeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"HistogramId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.HeatmapTile", @"LegendedHeatmap")
                        .WithMany(@"LegendSeries")
                        .HasForeignKey(@"LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.LinechartTile", @"LegendedLinechart")
                        .WithMany(@"LegendSeries")
                        .HasForeignKey(@"LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.LinechartTile", @"Linechart")
                        .WithMany(@"Series")
                        .HasForeignKey(@"LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.PiechartTile", @"Piechart")
                        .WithOne(@"AggregatedSeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A linechart gets its Series through three keys, and each cascades, so
                    // deleting a LinechartTile removes its plain, legend and reference series
                    // alike.
                    b.HasOne(@"beldaLor.Database.Entities.LinechartTile", @"ReferencedLinechart")
                        .WithMany(@"ReferenceSeries")
                        .HasForeignKey(@"ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.ScatterchartTile", @"Scatterchart")
                        .WithMany(@"Series")
                        .HasForeignKey(@"ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.TableTile", @"Table")
                        .WithMany(@"Columns")
                        .HasForeignKey(@"TableId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The X series of a scatterchart is one-to-one, backed by the unique
                    // XScatterchartId index, while its other series come through ScatterchartId as
                    // a collection.
                    b.HasOne(@"beldaLor.Database.Entities.ScatterchartTile", @"XScatterchart")
                        .WithOne(@"XSeries")
                        .HasForeignKey(@"beldaLor.Database.Entities.Series", @"XScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Tile", @"Tile")
                        .WithOne(@"Table")
                        .HasForeignKey(@"beldaLor.Database.Entities.TableTile", @"TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tiles cascade with their dashboard, but losing their datasource only clears
            // DatasourceId, leaving the tile and its settings rows in place.
            modelBuilder.Entity(@"beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Dashboard", @"Dashboard")
                        .WithMany(@"Tiles")
                        .HasForeignKey(@"DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.Datasource", @"Datasource")
                        .WithMany()
                        .HasForeignKey(@"DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Role memberships cascade from both the role and the user, so neither delete leaves
            // AspNetUserRoles rows pointing at a missing row.
            modelBuilder.Entity(@"beldaLor.Database.Entities.UserRole", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Role", @"Role")
                        .WithMany(@"UserRoles")
                        .HasForeignKey(@"RoleId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(@"beldaLor.Database.Entities.User", @"User")
                        .WithMany(@"UserRoles")
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Claims go with their owner; the relationship is set on the derived type, and its
            // foreign key lives in the claim table shared with the base type.
            modelBuilder.Entity(@"beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.Role")
                        .WithMany(@"Claims")
                        .HasForeignKey(@"RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity(@"beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasOne(@"beldaLor.Database.Entities.User")
                        .WithMany(@"Claims")
                        .HasForeignKey(@"UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
