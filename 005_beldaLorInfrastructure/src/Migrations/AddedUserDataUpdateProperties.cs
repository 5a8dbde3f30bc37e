/*
 * Adds four columns to an EF Core schema and records the whole model the database matches once
 * they exist. Up puts two nullable text columns and a non-null boolean on Datasources, and a
 * non-null integer on DatasourceColumns. Down drops the same four columns, so applying Up and then
 * Down restores the earlier column set but throws away whatever those columns held.
 * BuildTargetModel first declares every entity with its columns, keys, indexes and table, then the
 * derived claim types, and then every relationship with its delete rule. EF Core compares against
 * that model when it works out later schema changes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace beldaLor.Infrastructure.Migrations
{
    [DbContext (typeof (OldBeldaLorDbContext))]
    [Migration ("20210527120607_AddedUserDataUpdateProperties")]
    public partial class AddedUserDataUpdateProperties : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. Each AddColumn alters a table
        /// that already has rows, so every new non-null column needs a value for those rows.
        /// </summary>
        protected override void Up (MigrationBuilder migrationBuilder)
        {
            // Nullable text, so rows that existed before the change hold null in this column and
            // no default value is needed.
            migrationBuilder.AddColumn<string> (
                name: "LogTOMColumn",
                table: "Datasources",
                nullable: true
            );

            // Same shape as LogTOMColumn: nullable text on Datasources, null for rows that existed
            // before until something writes a value.
            migrationBuilder.AddColumn<string> (
                name: "LogUOMColumn",
                table: "Datasources",
                nullable: true
            );

            // A non-null column added to a filled table needs a value for the existing rows.
            // defaultValue false gives every current Datasources row false, which matches the
            // non-nullable bool property in the model below.
            migrationBuilder.AddColumn<bool> (
                name: "LogUserUpdates",
                table: "Datasources",
                nullable: false,
                defaultValue: false
            );

            // AccessLevel is non-null, so defaultValue 0 is written into every existing
            // DatasourceColumns row. Code reading it sees 0 for columns created before this
            // migration until another level is stored.
            migrationBuilder.AddColumn<int> (
                name: "AccessLevel",
                table: "DatasourceColumns",
                nullable: false,
                defaultValue: 0
            );
        }

        /// <summary>
        /// Runs when the database is rolled back to the previous migration. It removes exactly the
        /// four columns Up added, and the values stored in them are lost.
        /// </summary>
        protected override void Down (MigrationBuilder migrationBuilder)
        {
            // Down must mirror Up column for column. If Up gains another AddColumn, a matching
            // DropColumn belongs here, or a rollback leaves that column in place.
            migrationBuilder.DropColumn (
                name: "LogTOMColumn",
                table: "Datasources"
            );

            migrationBuilder.DropColumn (
                name: "LogUOMColumn",
                table: "Datasources"
            );

            migrationBuilder.DropColumn (
                name: "LogUserUpdates",
                table: "Datasources"
            );

            // This drop targets DatasourceColumns rather than Datasources, the same table the
            // matching AddColumn in Up used.
            migrationBuilder.DropColumn (
                name: "AccessLevel",
                table: "DatasourceColumns"
            );
        }

        /// <summary>
        /// Describes the complete model as it stands after Up has run. Entity types are named by
        /// string, not by CLR type, so this description stays fixed even if the domain classes
        /// change later. Entries come in three passes: properties, keys, indexes and tables for
        /// each entity; then the derived claim types; then relationships, which refer back to
        /// entities declared earlier.
        /// </summary>
        protected override void BuildTargetModel (ModelBuilder modelBuilder)
        {
            // The ProductVersion annotation records which EF Core version produced this model
            // description.
            modelBuilder
                .HasAnnotation ("ProductVersion", "2.2.6-servicing-10079");

            // Base of a table-per-hierarchy mapping. This type and RoleClaim, declared further
            // down, share the AspNetRoleClaims table.
            modelBuilder.Entity ("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // ValueGeneratedOnAdd leaves the key to the database on insert, so callers
                    // don't set Id on new rows.
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ClaimType");

                    b.Property<string> ("ClaimValue");

                    // Required because every row must say which type in the hierarchy it holds. EF
                    // reads this column to decide whether to materialise the base claim type or
                    // RoleClaim.
                    b.Property<string> ("Discriminator")
                        .IsRequired ();

                    // Declared here without an index. The derived RoleClaim entity adds the index
                    // on RoleId and the relationship to Role.
                    b.Property<int> ("RoleId");

                    b.HasKey ("Id");

                    b.ToTable ("AspNetRoleClaims");

                    // Base-type rows store "IdentityRoleClaim<int>" here. RoleClaim rows store
                    // "RoleClaim", as the derived entity sets further down.
                    b.HasDiscriminator<string> ("Discriminator").HasValue ("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy layout as role claims: this base type and UserClaim share
            // AspNetUserClaims and are told apart by Discriminator.
            modelBuilder.Entity ("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ClaimType");

                    b.Property<string> ("ClaimValue");

                    b.Property<string> ("Discriminator")
                        .IsRequired ();

                    // The index on UserId and the link to User are declared on the derived
                    // UserClaim entity, not on this base type.
                    b.Property<int> ("UserId");

                    b.HasKey ("Id");

                    b.ToTable ("AspNetUserClaims");

                    b.HasDiscriminator<string> ("Discriminator").HasValue ("IdentityUserClaim<int>");
                });

            // External logins have no surrogate Id. A row is identified by the provider together
            // with the key that provider issued.
            modelBuilder.Entity ("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string> ("LoginProvider");

                    b.Property<string> ("ProviderKey");

                    b.Property<string> ("ProviderDisplayName");

                    b.Property<int> ("UserId");

                    // Composite key (LoginProvider, ProviderKey): a given provider key can appear
                    // only once per provider, while one user may hold several logins.
                    b.HasKey ("LoginProvider", "ProviderKey");

                    // UserId is not part of the key, so this index is what serves lookups of every
                    // login belonging to one user.
                    b.HasIndex ("UserId");

                    b.ToTable ("AspNetUserLogins");
                });

            // Tokens are keyed by user, provider and token name, so a user holds at most one token
            // of a given name for each provider.
            modelBuilder.Entity ("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int> ("UserId");

                    b.Property<string> ("LoginProvider");

                    b.Property<string> ("Name");

                    b.Property<string> ("Value");

                    // UserId leads the composite key, so lookups by user can use the key itself,
                    // and no separate UserId index is declared.
                    b.HasKey ("UserId", "LoginProvider", "Name");

                    b.ToTable ("AspNetUserTokens");
                });

            // An axis belongs to a bar chart, a line chart or a scatter chart through three
            // nullable foreign keys. The relationships further down give each of these links a
            // cascade delete.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Axis", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    // Nullable, like LinechartId and ScatterchartId, so an axis can set only the
                    // key for the chart it belongs to and leave the other two null.
                    b.Property<int?> ("BarchartId");

                    b.Property<string> ("Key");

                    b.Property<int?> ("LinechartId");

                    b.Property<string> ("Name");

                    b.Property<int?> ("Ordinal");

                    b.Property<double?> ("ScaleFrom");

                    b.Property<string> ("ScaleKeyMax");

                    b.Property<string> ("ScaleKeyMin");

                    b.Property<double?> ("ScaleTo");

                    // The only required string on Axis. Every other string column here accepts
                    // null.
                    b.Property<string> ("ScalingMode")
                        .IsRequired ();

                    b.Property<int?> ("ScatterchartId");

                    b.Property<string> ("Type");

                    b.Property<string> ("Unit");

                    b.HasKey ("Id");

                    // One non-unique index per chart key serves loading each chart's Axes
                    // collection and the cascade delete from that chart.
                    b.HasIndex ("BarchartId");

                    b.HasIndex ("LinechartId");

                    b.HasIndex ("ScatterchartId");

                    b.ToTable ("Axis");
                });

            // Bar chart settings hang off a Tile. The unique TileId index below allows at most one
            // BarchartTile per tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Aggregator");

                    b.Property<bool> ("AutoRefresh");

                    b.Property<int?> ("CategoryLimit");

                    b.Property<int> ("DisplayMode");

                    b.Property<bool> ("LegendInTiledMode");

                    b.Property<bool> ("PercentageMode");

                    b.Property<bool> ("ShowOthers");

                    b.Property<int> ("SortMode");

                    // Non-null int, so every BarchartTile row must name a tile, and the row is
                    // deleted with that tile.
                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    // A unique index makes the Tile link one-to-one at the database level:
                    // inserting a second BarchartTile with the same TileId is rejected.
                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("BarchartTiles");
                });

            // One-to-one with Tile, the same way as BarchartTile: a unique TileId index and a
            // cascade from the tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<bool> ("LegendInTiledMode");

                    // Nullable doubles here, whereas GaugeTile declares Max and Min as non-null.
                    b.Property<double?> ("Max");

                    b.Property<double?> ("Min");

                    b.Property<bool> ("MostRecentValue");

                    b.Property<bool> ("ScaleAuto");

                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("BulletchartTiles");
                });

            // Colours form a tree through ParentId. The relationship below names the child
            // collection Shades and deletes shades along with their parent.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Color", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ColorCode");

                    b.Property<bool> ("DefaultColor");

                    b.Property<bool> ("Deletable");

                    // Null for a top-level colour. A child row holds its parent's Id.
                    b.Property<int?> ("ParentId");

                    b.Property<int> ("Position");

                    b.Property<int> ("PositionedId");

                    b.HasKey ("Id");

                    b.HasIndex ("ParentId");

                    b.ToTable ("Colors");
                });

            // A dashboard can sit in a folder through ParentId and can point to a work shift
            // through WorkShiftId. Both keys are nullable.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ImagePath");

                    b.Property<string> ("Name");

                    b.Property<int?> ("ParentId");

                    // The relationship uses SetNull, so deleting a WorkShift keeps the dashboard
                    // and clears this value.
                    b.Property<int?> ("WorkShiftId");

                    b.HasKey ("Id");

                    b.HasIndex ("ParentId");

                    b.HasIndex ("WorkShiftId");

                    b.ToTable ("Dashboards");
                });

            // Holds per-user settings for a dashboard. Rows are keyed by Id alone, and DashboardId
            // and UserId carry separate non-unique indexes rather than one unique index over the
            // pair.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<int?> ("AutoRefreshSeconds");

                    // Both foreign keys are non-null ints, and a settings row is deleted when
                    // either its dashboard or its user is deleted.
                    b.Property<int> ("DashboardId");

                    b.Property<int> ("UserId");

                    b.HasKey ("Id");

                    b.HasIndex ("DashboardId");

                    b.HasIndex ("UserId");

                    b.ToTable ("DashboardSettings");
                });

            // Stores only its dashboard and creation time. Its filters attach through
            // Filter.DashboardStateId.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DashboardState", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    // A non-null DateTime with no database default declared, so every insert has
                    // to supply it.
                    b.Property<DateTime> ("CreatedAt");

                    b.Property<int> ("DashboardId");

                    b.HasKey ("Id");

                    b.HasIndex ("DashboardId");

                    b.ToTable ("DashboardStates");
                });

            // Datasources is one of the two tables Up alters. The three properties added there
            // appear in the list below, so this model matches the new schema.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ChannelHeader");

                    // Non-null: each datasource belongs to exactly one DatasourceConnection.
                    // Deleting the connection cascades to its datasources.
                    b.Property<int> ("ConnectionId");

                    b.Property<string> ("DatPathFrom");

                    b.Property<bool> ("DatPathReplace");

                    b.Property<string> ("DatPathTo");

                    b.Property<bool> ("DisplayOnlyFileNames");

                    b.Property<bool> ("DownloadableCsvPaths");

                    b.Property<bool> ("DownloadableParquetPaths");

                    b.Property<bool> ("DownloadablePdfPaths");

                    // LogTOMColumn, LogUOMColumn and LogUserUpdates are the columns Up adds. Their
                    // types and nullability here must agree with those AddColumn calls, or the
                    // next schema comparison would see a difference and produce another change.
                    b.Property<string> ("LogTOMColumn");

                    b.Property<string> ("LogUOMColumn");

                    b.Property<bool> ("LogUserUpdates");

                    b.Property<string> ("Name");

                    b.Property<string> ("PdfPathFrom");

                    b.Property<bool> ("PdfPathReplace");

                    b.Property<string> ("PdfPathTo");

                    // A self-reference: one datasource can name another as its reference. The
                    // relationship uses SetNull, so deleting the referenced datasource clears this
                    // key and keeps the referring row.
                    b.Property<int?> ("ReferenceDatasourceId");

                    b.Property<string> ("ReferenceIdentColumnKey");

                    b.Property<int?> ("ReferenceLevel");

                    b.Property<string> ("ReferenceReadingMode");

                    b.Property<bool> ("SegmentDataAvailable");

                    b.Property<string> ("Segments");

                    // The CLR property is StoredDatPassword, but HasColumnName stores it in the
                    // DatPassword column, so SQL and the entity use different names.
                    b.Property<string> ("StoredDatPassword")
                        .HasColumnName ("DatPassword");

                    b.Property<string> ("TableOrStoreName");

                    b.Property<string> ("TimestampColumnName");

                    b.Property<string> ("Timezone");

                    // IsRequired makes Type a non-null column.
                    b.Property<string> ("Type")
                        .IsRequired ();

                    b.HasKey ("Id");

                    b.HasIndex ("ConnectionId");

                    // Serves the self-reference, including the update that clears
                    // ReferenceDatasourceId when a referenced datasource is deleted.
                    b.HasIndex ("ReferenceDatasourceId");

                    b.ToTable ("Datasources");
                });

            // The other table Up alters. AccessLevel below is the column it adds.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    // A non-null int, matching the AddColumn<int> in Up whose default is 0.
                    b.Property<int> ("AccessLevel");

                    b.Property<string> ("ColorCode");

                    b.Property<int?> ("ColorId");

                    b.Property<int?> ("DatasourceDataLevel");

                    // Required: each column row belongs to one datasource and is deleted with it
                    // through the cascade declared below.
                    b.Property<int> ("DatasourceId");

                    b.Property<int?> ("DatasourceReadingMode");

                    b.Property<int?> ("DecimalPlaces");

                    b.Property<bool> ("Hidden");

                    b.Property<string> ("Key");

                    b.Property<string> ("Name");

                    b.Property<string> ("Unit");

                    b.HasKey ("Id");

                    b.HasIndex ("DatasourceId");

                    b.ToTable ("DatasourceColumns");
                });

            // Connections own their datasources through Datasource.ConnectionId with cascade.
            // Deleting a connection therefore removes its datasources and, through their own
            // cascades, their columns, event definitions, PDC links and permission rows.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<int?> ("CommonPort");

                    b.Property<string> ("ConnectionString");

                    b.Property<string> ("Host");

                    b.Property<bool> ("IntegratedSecurity");

                    // Method and Type are the two required strings of a connection.
                    b.Property<string> ("Method")
                        .IsRequired ();

                    b.Property<string> ("Name");

                    b.Property<int> ("Port");

                    b.Property<string> ("Realm");

                    // Like the datasource password, the property StoredPassword is stored in a
                    // column with a different name, Password.
                    b.Property<string> ("StoredPassword")
                        .HasColumnName ("Password");

                    b.Property<string> ("TlsCertificate");

                    b.Property<string> ("Type")
                        .IsRequired ();

                    b.Property<string> ("User");

                    b.HasKey ("Id");

                    b.ToTable ("DatasourceConnections");
                });

            // Links a datasource to a PdcConfiguration through its own Id key. Deleting either
            // side cascades to the link rows.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<int> ("DatasourceId");

                    b.Property<int> ("PdcConfigurationId");

                    // Keyed by Id alone, with separate non-unique indexes on the two foreign keys
                    // rather than a unique index over the pair.
                    b.HasKey ("Id");

                    b.HasIndex ("DatasourceId");

                    b.HasIndex ("PdcConfigurationId");

                    b.ToTable ("DatasourcePdcConfiguration");
                });

            // Access for a role on one datasource. The relationships below have no navigation on
            // this side; Datasource reaches these rows through RolePermissions.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    // Required string. Each permission row must carry an Access value.
                    b.Property<string> ("Access")
                        .IsRequired ();

                    b.Property<int> ("DatasourceId");

                    b.Property<int> ("RoleId");

                    b.HasKey ("Id");

                    b.HasIndex ("DatasourceId");

                    b.HasIndex ("RoleId");

                    b.ToTable ("DatasourceRolePermissions");
                });

            // The same shape for users: deleting either the datasource or the user deletes the
            // permission row.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Access")
                        .IsRequired ();

                    b.Property<int> ("DatasourceId");

                    b.Property<int> ("UserId");

                    b.HasKey ("Id");

                    b.HasIndex ("DatasourceId");

                    b.HasIndex ("UserId");

                    b.ToTable ("DatasourceUserPermissions");
                });

            // An event definition belongs to one datasource and is deleted with it. Filters point
            // to event definitions as start and end events, and deleting one only nulls those
            // keys.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<int> ("DatasourceId");

                    b.Property<string> ("Name");

                    b.Property<string> ("SeriesKey");

                    b.Property<string> ("SeriesName");

                    b.Property<string> ("Type")
                        .IsRequired ();

                    b.HasKey ("Id");

                    b.HasIndex ("DatasourceId");

                    b.ToTable ("EventDefs");
                });

            // An event type belongs to one tile (TileId is required), appears in Tile.EventTypes,
            // and is deleted with the tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.EventType", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Key");

                    b.Property<string> ("Name");

                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId");

                    b.ToTable ("EventTypes");
                });

            // A filter can hang off a dashboard, a dashboard state, a datasource, a tile or a
            // parent filter. All of these keys are nullable, and each of those parent links
            // cascades; the two event links use SetNull instead.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ActiveMarks");

                    b.Property<bool?> ("BoolValue");

                    b.Property<int?> ("DashboardId");

                    b.Property<int?> ("DashboardStateId");

                    b.Property<int?> ("DatasourceId");

                    b.Property<int?> ("EndEventId");

                    b.Property<int?> ("FileCount");

                    b.Property<bool> ("IsRelative");

                    b.Property<string> ("Key");

                    b.Property<string> ("Name");

                    b.Property<double?> ("NumEnd");

                    b.Property<string> ("NumMultiEnd");

                    b.Property<double?> ("NumMultiRangeEnd");

                    b.Property<string> ("NumMultiStart");

                    b.Property<double?> ("NumStart");

                    // Operator is the only required string on Filter. Every other string column
                    // here accepts null.
                    b.Property<string> ("Operator")
                        .IsRequired ();

                    // ParentId makes filters a tree: sub-filters point at their parent and are
                    // deleted with it, recursively down the tree.
                    b.Property<int?> ("ParentId");

                    b.Property<string> ("ReferenceData");

                    b.Property<string> ("RelativeDate");

                    b.Property<int?> ("StartEventId");

                    b.Property<string> ("StrValues");

                    b.Property<string> ("Text");

                    b.Property<int?> ("TileId");

                    // Nullable longs, so either timestamp bound can be absent on a given filter.
                    b.Property<long?> ("TimestampEnd");

                    b.Property<long?> ("TimestampStart");

                    b.Property<string> ("WorkShiftEnd");

                    b.Property<string> ("WorkShiftStart");

                    b.HasKey ("Id");

                    // Seven non-unique indexes, one per foreign key, serve navigation loading and
                    // the cascade and SetNull updates declared below.
                    b.HasIndex ("DashboardId");

                    b.HasIndex ("DashboardStateId");

                    b.HasIndex ("DatasourceId");

                    b.HasIndex ("EndEventId");

                    b.HasIndex ("ParentId");

                    b.HasIndex ("StartEventId");

                    b.HasIndex ("TileId");

                    b.ToTable ("Filters");
                });

            // Folders nest through ParentId, named Parent and Children in the relationships.
            // Deleting a folder cascades to its subfolders and to dashboards whose ParentId points
            // at it.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("ImagePath");

                    b.Property<string> ("Name");

                    b.Property<int?> ("ParentId");

                    b.HasKey ("Id");

                    b.HasIndex ("ParentId");

                    b.ToTable ("Folders");
                });

            // The folder permission tables have singular names, FolderRolePermission and
            // FolderUserPermission, unlike the plural DatasourceRolePermissions. Hand-written SQL
            // must use the names given in ToTable.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Access")
                        .IsRequired ();

                    b.Property<int> ("FolderId");

                    b.Property<int> ("RoleId");

                    b.HasKey ("Id");

                    b.HasIndex ("FolderId");

                    b.HasIndex ("RoleId");

                    b.ToTable ("FolderRolePermission");
                });

            // Deleting the folder or the user removes the permission row, through the two cascades
            // declared below.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Access")
                        .IsRequired ();

                    b.Property<int> ("FolderId");

                    b.Property<int> ("UserId");

                    b.HasKey ("Id");

                    b.HasIndex ("FolderId");

                    b.HasIndex ("UserId");

                    b.ToTable ("FolderUserPermission");
                });

            // One-to-one with Tile through a unique TileId index, like the other chart tiles.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AbsoluteRanges");

                    b.Property<string> ("Aggregator");

                    b.Property<bool> ("AutoRefresh");

                    b.Property<bool> ("LegendInTiledMode");

                    // Non-null doubles, so every gauge row stores both bounds.
                    b.Property<double> ("Max");

                    b.Property<double> ("Min");

                    b.Property<bool> ("ReverseColoring");

                    b.Property<string> ("StopLimits");

                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("GaugeTiles");
                });

            // Mapped to the singular table names GridTile and GridTileItem. A grid is one-to-one
            // with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("GridTile");
                });

            // Grid items store their own X, Y, W and H values and a nullable GridId. Deleting the
            // grid deletes its items.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.GridTileItem", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Aggregator");

                    b.Property<string> ("Align");

                    b.Property<int?> ("DecimalPlaces");

                    b.Property<int?> ("GridId");

                    b.Property<int> ("H");

                    b.Property<string> ("Key");

                    b.Property<string> ("Name");

                    b.Property<int> ("W");

                    b.Property<int> ("X");

                    b.Property<int> ("Y");

                    b.HasKey ("Id");

                    b.HasIndex ("GridId");

                    b.ToTable ("GridTileItem");
                });

            // One-to-one with Tile. Its series comes through Series.HeatmapId (one) and
            // Series.LegendedHeatmapId (many).
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.HeatmapTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<bool> ("ColorAuto");

                    b.Property<string> ("ColorFrom");

                    b.Property<bool> ("ColorScaleAuto");

                    b.Property<double?> ("ColorScaleFrom");

                    b.Property<double?> ("ColorScaleTo");

                    b.Property<string> ("ColorTo");

                    b.Property<bool> ("LegendInTiledMode");

                    b.Property<int> ("PartLayout");

                    b.Property<bool> ("ReverseColoring");

                    b.Property<int> ("TileId");

                    b.Property<bool> ("UseEvents");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("HeatmapTiles");
                });

            // One-to-one with Tile. Series link to it through HistogramId (unique) and
            // CategorizedHistogramId (non-unique).
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<string> ("CategoryMode");

                    b.Property<bool> ("LegendInTiledMode");

                    b.Property<bool> ("PercentageMode");

                    b.Property<bool> ("RangeAuto");

                    b.Property<int?> ("RangeCount");

                    b.Property<double?> ("RangeEnd");

                    b.Property<double?> ("RangeStart");

                    b.Property<double?> ("RangeStep");

                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("HistogramTiles");
                });

            // One-to-one with Tile. Series attach through three separate keys: LinechartId,
            // LegendedLinechartId and ReferencedLinechartId.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<bool> ("HideRepeatedTexts");

                    b.Property<bool> ("LastFileSignals");

                    b.Property<bool> ("LegendInTiledMode");

                    b.Property<bool> ("OrderTrendMode");

                    b.Property<int> ("PartLayout");

                    b.Property<int> ("TileId");

                    b.Property<bool> ("UseEvents");

                    b.Property<bool> ("UseReferenceSignals");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("LinechartTiles");
                });

            // Has no foreign keys. Datasources reach it only through DatasourcePdcConfiguration,
            // and deleting a configuration cascades to those link rows.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.PdcConfiguration", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Comment");

                    b.Property<string> ("LstPath");

                    b.Property<string> ("Name");

                    b.Property<string> ("PdoPath");

                    b.HasKey ("Id");

                    b.ToTable ("PdcConfigurations");
                });

            // One-to-one with Tile. It holds a single AggregatedSeries and a single
            // CategorySeries, both enforced by unique indexes on Series.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.PiechartTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Aggregator");

                    b.Property<bool> ("AutoRefresh");

                    b.Property<int?> ("CategoryLimit");

                    b.Property<bool> ("LegendInTiledMode");

                    b.Property<bool> ("ShowOthers");

                    b.Property<int> ("SortMode");

                    b.Property<int> ("TileId");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("PiechartTiles");
                });

            // Maps to AspNetRoles and adds Description, DisplayName, Domain and Sid to the
            // Identity role columns.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Role", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    // As a concurrency token, ConcurrencyStamp is included in the WHERE clause of
                    // updates and deletes. If another write changed it first, no row matches and
                    // EF raises a concurrency exception.
                    b.Property<string> ("ConcurrencyStamp")
                        .IsConcurrencyToken ();

                    b.Property<string> ("Description");

                    b.Property<string> ("DisplayName");

                    b.Property<string> ("Domain");

                    // Name and NormalizedName are capped at 256 characters.
                    b.Property<string> ("Name")
                        .HasMaxLength (256);

                    b.Property<string> ("NormalizedName")
                        .HasMaxLength (256);

                    b.Property<string> ("Sid");

                    b.HasKey ("Id");

                    // Unique and named RoleNameIndex, so two roles can't share a normalized name.
                    b.HasIndex ("NormalizedName")
                        .IsUnique ()
                        .HasName ("RoleNameIndex");

                    b.ToTable ("AspNetRoles");
                });

            // One-to-one with Tile. Its axes and series attach through Axis.ScatterchartId and
            // Series.ScatterchartId.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AbsoluteTime");

                    b.Property<bool> ("AutoRefresh");

                    b.Property<bool> ("LegendInTiledMode");

                    b.Property<bool> ("OrderTrendMode");

                    b.Property<int> ("TileId");

                    b.Property<string> ("XAxisKey");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("ScatterchartTiles");
                });

            // A single Series table serves every chart kind. It carries one nullable foreign key
            // per place a series can be attached, so a row can be linked from any of them.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<string> ("Aggregator");

                    b.Property<string> ("AxisKey");

                    b.Property<int?> ("BarchartId");

                    b.Property<int?> ("BulletchartId");

                    b.Property<int?> ("CategorizedBarchartId");

                    b.Property<int?> ("CategorizedHistogramId");

                    b.Property<int?> ("CategorizedPiechartId");

                    b.Property<string> ("ColorCode");

                    b.Property<int?> ("ColorId");

                    b.Property<int?> ("GaugeId");

                    b.Property<int?> ("GridId");

                    b.Property<int?> ("HeatmapId");

                    b.Property<int?> ("HistogramId");

                    b.Property<int?> ("InitialColorId");

                    b.Property<string> ("Key");

                    b.Property<int?> ("LegendedHeatmapId");

                    b.Property<int?> ("LegendedLinechartId");

                    b.Property<int?> ("LinechartId");

                    b.Property<string> ("Name");

                    b.Property<int?> ("Ordinal");

                    b.Property<int?> ("PiechartId");

                    b.Property<int?> ("Precision");

                    b.Property<int?> ("ReferencedLinechartId");

                    b.Property<int?> ("ScatterchartId");

                    b.Property<int?> ("TableId");

                    // The only required string on Series.
                    b.Property<string> ("Type")
                        .IsRequired ();

                    b.Property<string> ("Unit");

                    b.Property<bool> ("UserDefinedColor");

                    b.Property<string> ("XType");

                    b.Property<string> ("XTypes");

                    b.HasKey ("Id");

                    // Indexes follow the relationships below: unique where the relationship is
                    // one-to-one, plain where a tile holds a collection. For example,
                    // BulletchartId is unique, so a bullet chart has at most one AggregatedSeries
                    // row, while LinechartId is plain, so one line chart can own many Series rows.
                    b.HasIndex ("BarchartId");

                    b.HasIndex ("BulletchartId")
                        .IsUnique ();

                    b.HasIndex ("CategorizedBarchartId")
                        .IsUnique ();

                    // Non-unique, matching the WithMany relationship below that has no collection
                    // name on HistogramTile.
                    b.HasIndex ("CategorizedHistogramId");

                    b.HasIndex ("CategorizedPiechartId")
                        .IsUnique ();

                    b.HasIndex ("GaugeId")
                        .IsUnique ();

                    b.HasIndex ("GridId");

                    b.HasIndex ("HeatmapId")
                        .IsUnique ();

                    b.HasIndex ("HistogramId")
                        .IsUnique ();

                    b.HasIndex ("LegendedHeatmapId");

                    b.HasIndex ("LegendedLinechartId");

                    b.HasIndex ("LinechartId");

                    b.HasIndex ("PiechartId")
                        .IsUnique ();

                    b.HasIndex ("ReferencedLinechartId");

                    b.HasIndex ("ScatterchartId");

                    b.HasIndex ("TableId");

                    b.ToTable ("Series");
                });

            // One-to-one with Tile. Its columns are Series rows that point back through TableId.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<bool> ("AutoRefresh");

                    b.Property<string> ("CheckboxPosition");

                    b.Property<bool> ("DirectPrint");

                    b.Property<bool> ("DownloadableDat");

                    b.Property<bool> ("DownloadableHdq");

                    b.Property<bool> ("DownloadablePdf");

                    b.Property<string> ("OrderByKey");

                    b.Property<int> ("OrderDirection");

                    b.Property<int> ("RowLimit");

                    b.Property<int> ("TileId");

                    b.Property<bool> ("UniformFont");

                    b.HasKey ("Id");

                    b.HasIndex ("TileId")
                        .IsUnique ();

                    b.ToTable ("TableTiles");
                });

            // Tile is the central owner. Each tile belongs to one dashboard, can point at a
            // datasource, and owns at most one row of each chart kind through their unique TileId
            // indexes.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    // Non-null, so deleting a dashboard cascades to its tiles and from them to
                    // chart rows, series, axes, event types and local filters.
                    b.Property<int> ("DashboardId");

                    // Nullable, with SetNull on delete: removing a datasource keeps its tiles and
                    // clears this key.
                    b.Property<int?> ("DatasourceId");

                    b.Property<int> ("H");

                    b.Property<int> ("Level");

                    b.Property<string> ("Name");

                    // ReadingMode is the only required column of Tile that is a string.
                    b.Property<string> ("ReadingMode")
                        .IsRequired ();

                    b.Property<string> ("SelectedXType");

                    b.Property<string> ("Type");

                    b.Property<int> ("W");

                    b.Property<int> ("X");

                    b.Property<int> ("Y");

                    b.HasKey ("Id");

                    b.HasIndex ("DashboardId");

                    b.HasIndex ("DatasourceId");

                    b.ToTable ("Tiles");
                });

            // Maps to AspNetUsers and adds DataEncoderOptions, DisplayName, Domain, Language, Sid,
            // Timezone and UnitSystem to the Identity user columns.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.User", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<int> ("AccessFailedCount");

                    // A concurrency token, like Role's: a stale stamp makes an update or delete
                    // match no row and raise a concurrency exception.
                    b.Property<string> ("ConcurrencyStamp")
                        .IsConcurrencyToken ();

                    b.Property<string> ("DataEncoderOptions");

                    b.Property<string> ("DisplayName");

                    b.Property<string> ("Domain");

                    b.Property<string> ("Email")
                        .HasMaxLength (256);

                    b.Property<bool> ("EmailConfirmed");

                    // Language and UnitSystem are required strings, so inserting a user without
                    // them fails at the database.
                    b.Property<string> ("Language")
                        .IsRequired ();

                    b.Property<bool> ("LockoutEnabled");

                    // Nullable, so a user row can have no lockout end at all.
                    b.Property<DateTimeOffset?> ("LockoutEnd");

                    b.Property<string> ("NormalizedEmail")
                        .HasMaxLength (256);

                    b.Property<string> ("NormalizedUserName")
                        .HasMaxLength (256);

                    b.Property<string> ("PasswordHash");

                    b.Property<string> ("PhoneNumber");

                    b.Property<bool> ("PhoneNumberConfirmed");

                    b.Property<string> ("SecurityStamp");

                    b.Property<string> ("Sid");

                    b.Property<string> ("Timezone");

                    b.Property<bool> ("TwoFactorEnabled");

                    b.Property<string> ("UnitSystem")
                        .IsRequired ();

                    b.Property<string> ("UserName")
                        .HasMaxLength (256);

                    b.HasKey ("Id");

                    // NormalizedEmail's index is non-unique, so two users can share a normalized
                    // email. NormalizedUserName's index below is unique.
                    b.HasIndex ("NormalizedEmail")
                        .HasName ("EmailIndex");

                    b.HasIndex ("NormalizedUserName")
                        .IsUnique ()
                        .HasName ("UserNameIndex");

                    b.ToTable ("AspNetUsers");
                });

            // Join table between users and roles, with no surrogate key.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.Property<int> ("UserId");

                    b.Property<int> ("RoleId");

                    // The composite key lets a user hold each role at most once. The separate
                    // RoleId index serves lookups of all users in a role, because UserId leads the
                    // key.
                    b.HasKey ("UserId", "RoleId");

                    b.HasIndex ("RoleId");

                    b.ToTable ("AspNetUserRoles");
                });

            // Has no foreign keys. Dashboards point at it through WorkShiftId with SetNull, so
            // deleting a shift keeps those dashboards.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.WorkShift", b =>
                {
                    b.Property<int> ("Id")
                        .ValueGeneratedOnAdd ();

                    b.Property<long> ("Duration");

                    b.Property<string> ("Name");

                    b.Property<int> ("NumberShifts");

                    b.Property<long> ("StartTime");

                    b.HasKey ("Id");

                    b.ToTable ("WorkShifts");
                });

            // Derived claim type stored in AspNetRoleClaims through the base type declared above.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    // HasBaseType places RoleClaim in the base type's table. It declares no
                    // columns of its own, only an index and a discriminator value.
                    b.HasBaseType ("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex ("RoleId");

                    // Rows of this type store "RoleClaim" in the inherited Discriminator column.
                    b.HasDiscriminator ().HasValue ("RoleClaim");
                });

            // Derived from the user claim base type. It shares AspNetUserClaims and stores
            // "UserClaim" as its discriminator.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasBaseType ("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex ("UserId");

                    b.HasDiscriminator ().HasValue ("UserClaim");
                });

            // The relationship pass starts here. Logins point to User without a navigation on
            // either side, and cascade removes a user's logins with the user.
            modelBuilder.Entity ("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.User")
                        .WithMany ()
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Tokens likewise cascade with their user.
            modelBuilder.Entity ("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.User")
                        .WithMany ()
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // All three chart links cascade, so deleting any one chart deletes its axes. Each
            // chart exposes its axes as Axes.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Axis", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany ("Axes")
                        .HasForeignKey ("BarchartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany ("Axes")
                        .HasForeignKey ("LinechartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany ("Axes")
                        .HasForeignKey ("ScatterchartId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // In a one-to-one relationship EF must be told which side holds the key. HasForeignKey
            // names BarchartTile as the dependent, so TileId lives there and deleting the tile
            // deletes the bar chart row.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Barchart")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Bullet chart settings are deleted with their tile, through the same one-to-one
            // pattern.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Bulletchart")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // The self-reference cascades, so deleting a colour deletes its shades, their shades
            // in turn, and so on down the tree.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Color", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Color")
                        .WithMany ("Shades")
                        .HasForeignKey ("ParentId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // The folder link cascades while the work shift link uses SetNull. Removing a folder
            // deletes its dashboards; removing a shift only clears WorkShiftId.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany ("Dashboards")
                        .HasForeignKey ("ParentId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // SetNull needs a nullable key, which WorkShiftId is.
                    b.HasOne ("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                        .WithMany ()
                        .HasForeignKey ("WorkShiftId")
                        .OnDelete (DeleteBehavior.SetNull);
                });

            // Settings rows go when either their dashboard or their user is deleted. Both sides
            // expose them as DashboardSettings.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany ("DashboardSettings")
                        .HasForeignKey ("DashboardId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany ("DashboardSettings")
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Dashboard has no collection navigation for states, hence the empty WithMany. States
            // are still deleted with their dashboard.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DashboardState", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany ()
                        .HasForeignKey ("DashboardId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // The connection link cascades. The self-reference uses SetNull, so deleting a
            // datasource doesn't remove the datasources that reference it.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                        .WithMany ("Datasources")
                        .HasForeignKey ("ConnectionId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                        .WithMany ()
                        .HasForeignKey ("ReferenceDatasourceId")
                        .OnDelete (DeleteBehavior.SetNull);
                });

            // Columns are deleted with their datasource and are exposed on it as Columns.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany ("Columns")
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Deleting either the datasource or the configuration removes the link row. Only the
            // datasource side has a collection navigation.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany ("DatasourcePdcConfigurations")
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
                        .WithMany ()
                        .HasForeignKey ("PdcConfigurationId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Neither permission relationship has a navigation on the permission side. Deleting
            // the datasource or the role deletes the row.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource")
                        .WithMany ("RolePermissions")
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.Role")
                        .WithMany ()
                        .HasForeignKey ("RoleId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Same rules for user permissions: deleting the datasource or the user removes the
            // row.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource")
                        .WithMany ("UserPermissions")
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.User")
                        .WithMany ()
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Event definitions are deleted with their datasource and are exposed on it as
            // EventDefs.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany ("EventDefs")
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Event types are deleted with their tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.EventType", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany ("EventTypes")
                        .HasForeignKey ("TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Trace: deleting the Tile with Id 7 deletes each Filter whose TileId is 7, and
            // through ParentId each of their sub-filters. Deleting an EventDef instead only sets
            // StartEventId or EndEventId to null on the filters that pointed at it.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany ("Filters")
                        .HasForeignKey ("DashboardId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.DashboardState", "DashboardState")
                        .WithMany ("Filters")
                        .HasForeignKey ("DashboardStateId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany ()
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // StartEvent and EndEvent both point at EventDef and both use SetNull, so a
                    // filter survives the loss of either event.
                    b.HasOne ("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany ()
                        .HasForeignKey ("EndEventId")
                        .OnDelete (DeleteBehavior.SetNull);

                    // Has no reference navigation back to the parent. The parent exposes its
                    // children as SubFilters, and the cascade removes a whole subtree.
                    b.HasOne ("beldaLor.Domain.OldEntities.Filter")
                        .WithMany ("SubFilters")
                        .HasForeignKey ("ParentId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                        .WithMany ()
                        .HasForeignKey ("StartEventId")
                        .OnDelete (DeleteBehavior.SetNull);

                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany ("LocalFilters")
                        .HasForeignKey ("TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // The folder self-reference cascades, so removing a folder removes every folder below
            // it and, through Dashboard.ParentId, their dashboards.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany ("Children")
                        .HasForeignKey ("ParentId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Folder permissions are removed with the folder or with the role.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Folder")
                        .WithMany ("RolePermissions")
                        .HasForeignKey ("FolderId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.Role")
                        .WithMany ()
                        .HasForeignKey ("RoleId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Folder permissions for users are removed with the folder or with the user.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Folder")
                        .WithMany ("UserPermissions")
                        .HasForeignKey ("FolderId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.User")
                        .WithMany ()
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A gauge is deleted with its tile, through the one-to-one pattern used by the other
            // chart kinds.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Gauge")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A grid is deleted with its tile, and from there its items and series go too.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Grid")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.GridTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Items are deleted with their grid and are exposed on it as Items.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.GridTileItem", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.GridTile", "Grid")
                        .WithMany ("Items")
                        .HasForeignKey ("GridId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A heatmap is deleted with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.HeatmapTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Heatmap")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.HeatmapTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A histogram is deleted with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Histogram")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.HistogramTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A line chart is deleted with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Linechart")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.LinechartTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A pie chart is deleted with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.PiechartTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Piechart")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.PiechartTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A scatter chart is deleted with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Scatterchart")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.ScatterchartTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Series links fall into two groups. WithOne marks one-to-one links backed by the
            // unique indexes above; WithMany marks collections. Every link here cascades except
            // CategorizedHistogram.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany ("AggregatedSeries")
                        .HasForeignKey ("BarchartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // BulletchartTile's AggregatedSeries is a single reference, not a collection,
                    // and the unique BulletchartId index keeps it that way.
                    b.HasOne ("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne ("AggregatedSeries")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // BarchartTile links to Series twice: AggregatedSeries is a collection through
                    // BarchartId, and CategorySeries is a single row through
                    // CategorizedBarchartId.
                    b.HasOne ("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne ("CategorySeries")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // No OnDelete is given, so EF Core's default for an optional relationship
                    // applies here instead of the Cascade set on the other Series links.
                    b.HasOne ("beldaLor.Domain.OldEntities.HistogramTile", "CategorizedHistogram")
                        .WithMany ()
                        .HasForeignKey ("CategorizedHistogramId");

                    b.HasOne ("beldaLor.Domain.OldEntities.PiechartTile", "CategorizedPiechart")
                        .WithOne ("CategorySeries")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "CategorizedPiechartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.GaugeTile", "Gauge")
                        .WithOne ("AggregatedSeries")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "GaugeId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // A grid holds many Series through GridId, alongside its Items collection.
                    b.HasOne ("beldaLor.Domain.OldEntities.GridTile", "Grid")
                        .WithMany ("Series")
                        .HasForeignKey ("GridId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // A heatmap has one Series through HeatmapId and a LegendSeries collection
                    // through LegendedHeatmapId.
                    b.HasOne ("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                        .WithOne ("Series")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "HeatmapId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.HistogramTile", "Histogram")
                        .WithOne ("AggregatedSeries")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "HistogramId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                        .WithMany ("LegendSeries")
                        .HasForeignKey ("LegendedHeatmapId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // A line chart uses three separate collections: Series, LegendSeries and
                    // ReferenceSeries. Each has its own key, and all three cascade with the chart.
                    b.HasOne ("beldaLor.Domain.OldEntities.LinechartTile", "LegendedLinechart")
                        .WithMany ("LegendSeries")
                        .HasForeignKey ("LegendedLinechartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany ("Series")
                        .HasForeignKey ("LinechartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.PiechartTile", "Piechart")
                        .WithOne ("AggregatedSeries")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.Series", "PiechartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                        .WithMany ("ReferenceSeries")
                        .HasForeignKey ("ReferencedLinechartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany ("Series")
                        .HasForeignKey ("ScatterchartId")
                        .OnDelete (DeleteBehavior.Cascade);

                    // TableTile's collection is named Columns, but it holds Series rows linked
                    // through TableId.
                    b.HasOne ("beldaLor.Domain.OldEntities.TableTile", "Table")
                        .WithMany ("Columns")
                        .HasForeignKey ("TableId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // A table tile is deleted with its tile.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne ("Table")
                        .HasForeignKey ("beldaLor.Domain.OldEntities.TableTile", "TileId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // The dashboard link cascades and the datasource link uses SetNull. Deleting a
            // dashboard removes its tiles; deleting a datasource leaves the tiles in place without
            // it.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany ("Tiles")
                        .HasForeignKey ("DashboardId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany ()
                        .HasForeignKey ("DatasourceId")
                        .OnDelete (DeleteBehavior.SetNull);
                });

            // Both sides of the join cascade, so removing either a role or a user removes the
            // membership rows. Each side exposes them as UserRoles.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Role", "Role")
                        .WithMany ("UserRoles")
                        .HasForeignKey ("RoleId")
                        .OnDelete (DeleteBehavior.Cascade);

                    b.HasOne ("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany ("UserRoles")
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // Role claims are deleted with their role and are exposed on it as Claims.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.Role")
                        .WithMany ("Claims")
                        .HasForeignKey ("RoleId")
                        .OnDelete (DeleteBehavior.Cascade);
                });

            // User claims are deleted with their user and are exposed on it as Claims.
            modelBuilder.Entity ("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasOne ("beldaLor.Domain.OldEntities.User")
                        .WithMany ("Claims")
                        .HasForeignKey ("UserId")
                        .OnDelete (DeleteBehavior.Cascade);
                });
        }
    }
}
