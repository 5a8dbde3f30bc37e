/*
 * Describes the full relational model of BeldaLorDbContext: every table, column, key, index and
 * foreign key, together with what happens to dependent rows on delete. EF Core migrations compare
 * the context's current model with this description when a new migration is added, and only the
 * differences become schema changes. BuildModel works in two phases on one ModelBuilder. First
 * each entity gets its properties, primary key, indexes and table name. Then the same entity names
 * are opened again to attach foreign keys and delete behaviors. Editing this by hand changes what
 * the next migration treats as the database's existing shape.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Database;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The attribute binds this snapshot to BeldaLorDbContext, so the migrations tooling picks it
    /// up for that context even when other contexts live in the same assembly.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    class BeldaLorDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Records metadata only and never touches a database. EF Core calls it when it needs the
        /// model as of the last migration, for example to diff it against the live model while
        /// scaffolding a new migration. Entities are named by string rather than by CLR type, so
        /// this description does not depend on how the entity classes look today.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // IdentityRoleClaim<int> uses table-per-hierarchy mapping. Its rows and those of the
            // derived RoleClaim entity declared further down share AspNetRoleClaims and are told
            // apart by the required Discriminator column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // ValueGeneratedOnAdd makes the database produce the key on insert. A new
                    // entity goes in without a key of its own and receives the stored value once
                    // SaveChanges completes. Every other Id marked this way in this method behaves
                    // the same.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required because the discriminator decides which CLR type a row materializes
                    // as. A row with a null or unrecognised value cannot be mapped to either the
                    // base type or RoleClaim.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // At this level RoleId has no relationship and no index. Both the foreign key
                    // to Role and the index on RoleId are attached to the derived RoleClaim entity
                    // in the later sections.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows saved through the base type store "IdentityRoleClaim<int>". Rows saved
                    // as RoleClaim store "RoleClaim", and queries over RoleClaim add a filter on
                    // that value.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same per-hierarchy layout as the role claims: AspNetUserClaims holds both the base
            // user claim and the derived UserClaim, separated by the Discriminator column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // As with RoleId above, the foreign key to User and the index on UserId are
                    // declared on the derived UserClaim entity, not on this base type.
                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // External login records have no generated Id; their identity is the provider pair
            // declared below.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // Composite primary key: at most one row exists per LoginProvider and
                    // ProviderKey pair. The same external account therefore cannot be linked to
                    // two users, and a second insert with an identical pair violates the key.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // The primary key leads with LoginProvider, so it cannot serve lookups by user
                    // alone. This separate index on UserId supports loading one user's logins and
                    // the cascade delete from User.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    // The three-column key allows one stored Value per user, provider and token
                    // name. Writing a new token for the same triple has to update the existing
                    // row; inserting a second row with that triple is rejected.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis can belong to a bar chart, line chart or scatter chart tile through three
            // optional foreign keys. Each of those tiles exposes the rows as its Axes collection.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Nullable, like LinechartId and ScatterchartId. The schema accepts any
                    // combination of the three, including none, so which chart owns an axis is
                    // decided by the code that writes it.
                    b.Property<int?>("BarchartId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    // Ordinal is nullable, so an axis may carry no position at all; nothing in the
                    // schema makes ordinals unique within a chart.
                    b.Property<int?>("Ordinal");

                    // ScaleFrom and ScaleTo are nullable doubles, so an axis can be stored with no
                    // numeric bounds. ScaleKeyMin and ScaleKeyMax are independent string columns
                    // kept alongside them.
                    b.Property<double?>("ScaleFrom");

                    b.Property<string>("ScaleKeyMax");

                    b.Property<string>("ScaleKeyMin");

                    b.Property<double?>("ScaleTo");

                    // ScalingMode is a required string column. Saving an axis whose ScalingMode is
                    // null fails on the NOT NULL constraint, while Type, Unit, Key and Name may
                    // all be null.
                    b.Property<string>("ScalingMode")
                        .IsRequired();

                    b.Property<int?>("ScatterchartId");

                    b.Property<string>("Type");

                    b.Property<string>("Unit");

                    b.HasKey("Id");

                    // One plain index for each optional chart foreign key speeds up loading a
                    // chart's axes and the cascade deletes that come from the chart tables.
                    b.HasIndex("BarchartId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    // ToTable pins the exact name, here singular unlike most tables in this model.
                    // A different name in the context would show up as a table rename in the next
                    // migration.
                    b.ToTable("Axis");
                });

            // Bar chart settings live in their own table, joined one-to-one to a Tile through
            // TileId. Series and axes of the chart reference this row's Id.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    // CategoryLimit is optional; a null leaves the number of categories unbounded
                    // at the schema level.
                    b.Property<int?>("CategoryLimit");

                    // DisplayMode and SortMode are stored as plain ints, so the database keeps
                    // only the numeric value the code assigns, with no check on its range.
                    b.Property<int>("DisplayMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("SortMode");

                    // TileId is non-nullable, so a bar chart row cannot be saved without a tile to
                    // attach to.
                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    // The unique index turns the Tile link into a one-to-one relationship. For
                    // example, once a BarchartTile with TileId 7 exists, inserting another with
                    // TileId 7 is rejected. Each chart-specific tile table below repeats this
                    // pattern.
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

                    // Min and Max are nullable here. GaugeTile declares its Min and Max as
                    // non-nullable doubles, so a gauge row always carries both bounds.
                    b.Property<double?>("Max");

                    b.Property<double?>("Min");

                    // MostRecentValue and ScaleAuto are non-nullable flags and are always stored
                    // as true or false.
                    b.Property<bool>("MostRecentValue");

                    b.Property<bool>("ScaleAuto");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BulletchartTiles");
                });

            // Colors form a tree through ParentId. A parent's Shades collection holds the rows
            // that point at it.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<bool>("DefaultColor");

                    b.Property<bool>("Deletable");

                    // A null ParentId marks a top-level color. Deleting a parent deletes all its
                    // shades, and each shade's own shades in turn.
                    b.Property<int?>("ParentId");

                    b.Property<int>("Position");

                    // PositionedId is an ordinary int with no relationship configured, so the
                    // database enforces no foreign key on it and keeps no index for it.
                    b.Property<int>("PositionedId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // CreatedAt is a non-nullable DateTime, so every dashboard row stores a value
                    // for it.
                    b.Property<DateTime>("CreatedAt");

                    // EventArray and TimestampArray are plain string columns; any structure inside
                    // them is the business of the code that reads and writes them.
                    b.Property<string>("EventArray");

                    b.Property<string>("ImagePath");

                    b.Property<bool>("IsSharedClone");

                    b.Property<string>("Name");

                    // OriginalId is a required int with no relationship configured, so no
                    // constraint ties it to another dashboard and deleting any dashboard leaves
                    // this value unchanged.
                    b.Property<int>("OriginalId");

                    // ParentId is the owning Folder. It is nullable, so a dashboard may sit
                    // outside any folder, and deleting its folder deletes the dashboard.
                    b.Property<int?>("ParentId");

                    b.Property<string>("TimestampArray");

                    // WorkShiftId is optional. Deleting the referenced work shift sets it to null
                    // and keeps the dashboard.
                    b.Property<int?>("WorkShiftId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("WorkShiftId");

                    b.ToTable("Dashboards");
                });

            // Holds per-user settings for one dashboard. Both keys are required and cascade, so
            // the row disappears when either its dashboard or its user is deleted.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // AutoRefreshSeconds is nullable and stored independently of the AutoRefresh
                    // flag; the schema does not require a value when the flag is true.
                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    // These two indexes are separate and non-unique. Nothing in the schema stops
                    // one user from holding several settings rows for the same dashboard.
                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ChannelHeader");

                    // ConnectionId is required. Deleting a DatasourceConnection cascades to its
                    // datasources and, through them, to their columns, event definitions,
                    // permission rows, PDC configuration links and any filters that name the
                    // datasource.
                    b.Property<int>("ConnectionId");

                    b.Property<string>("DatPathFrom");

                    // Each Replace flag is stored next to its From/To string pair (DatPath and
                    // PdfPath). All three columns are independent, and the strings are not
                    // required when the flag is set.
                    b.Property<bool>("DatPathReplace");

                    b.Property<string>("DatPathTo");

                    b.Property<bool>("DisplayOnlyFileNames");

                    b.Property<bool>("DownloadableCsvPaths");

                    b.Property<bool>("DownloadableParquetPaths");

                    b.Property<bool>("DownloadablePdfPaths");

                    b.Property<string>("LogTOMColumn");

                    b.Property<string>("LogUOMColumn");

                    // LogUserUpdates is a required flag; LogTOMColumn and LogUOMColumn next to it
                    // are optional strings.
                    b.Property<bool>("LogUserUpdates");

                    b.Property<string>("Name");

                    b.Property<string>("PdfPathFrom");

                    b.Property<bool>("PdfPathReplace");

                    b.Property<string>("PdfPathTo");

                    // ReferenceDatasourceId points back into this same table. Deleting the
                    // referenced datasource sets it to null and does not remove the datasources
                    // that refer to it.
                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The entity property StoredDatPassword maps to a column named DatPassword.
                    // Renaming the property keeps that column as long as HasColumnName stays.
                    // Dropping HasColumnName would make the next migration rename the column to
                    // the property name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Timezone");

                    // Type is required, like ScalingMode on Axis; other string settings of a
                    // datasource may be null.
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

                    // AccessLevel is a non-nullable int, while DatasourceDataLevel and
                    // DatasourceReadingMode next to it are nullable ints.
                    b.Property<int>("AccessLevel");

                    b.Property<string>("ColorCode");

                    // ColorId has no relationship configured, so it carries no foreign key and no
                    // index. ColorCode is stored separately as a string.
                    b.Property<int?>("ColorId");

                    b.Property<int?>("DatasourceDataLevel");

                    // Required, with cascade delete: a datasource's columns are removed along with
                    // it.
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

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ConnectionString");

                    // HdServicePort is nullable while Port is not, so every connection row carries
                    // a Port value.
                    b.Property<int?>("HdServicePort");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    // Method and Type are the only required strings of a connection. Host, User,
                    // Realm, ConnectionString and TlsCertificate may all be null.
                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // As with DatPassword on Datasource, the property StoredPassword maps to a
                    // column named Password through HasColumnName.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Link table between datasources and PDC configurations, with its own generated Id.
            // Both keys are required and cascade, so deleting either side removes the link rows
            // but leaves the other side in place.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("PdcConfigurationId");

                    // The key is Id rather than the pair of foreign keys, and neither index is
                    // unique. The same datasource and configuration can therefore be linked more
                    // than once.
                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("DatasourcePdcConfiguration");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Access is a required string, stored the same way in all four permission
                    // tables.
                    b.Property<string>("Access")
                        .IsRequired();

                    b.Property<int>("DatasourceId");

                    b.Property<int>("RoleId");

                    // The key is Id alone and the indexes are non-unique. One role can therefore
                    // have several permission rows for the same datasource. The user, folder-role
                    // and folder-user permission tables follow the same layout.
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

            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // DatasourceId is required and cascades, so event definitions disappear with
                    // their datasource. Filters that use a deleted definition as start or end
                    // event keep existing with that reference set to null.
                    b.Property<int>("DatasourceId");

                    b.Property<string>("Name");

                    b.Property<string>("SeriesKey");

                    b.Property<string>("SeriesName");

                    // Type is the one required string of an event definition.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("EventDefs");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    // TileId is required and cascades, so a tile's event types are deleted with
                    // it.
                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId");

                    b.ToTable("EventTypes");
                });

            // A filter can belong to a dashboard, to a single tile or to a parent filter through
            // three optional keys. It may also name a datasource and optional start and end event
            // definitions.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActiveMarks");

                    // Columns for each kind of filter value sit side by side, and all of them are
                    // nullable: BoolValue, NumStart and NumEnd, the NumMulti strings, StrValues,
                    // Text, the timestamps and the work-shift strings. Which ones are filled
                    // depends on the code that writes the filter.
                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int?>("EndEventId");

                    b.Property<int?>("FileCount");

                    // IsRelative is a required flag; the RelativeDate string it sits beside is
                    // optional.
                    b.Property<bool>("IsRelative");

                    b.Property<string>("Key");

                    b.Property<string>("LeftInclusive");

                    b.Property<string>("Name");

                    b.Property<double?>("NumEnd");

                    b.Property<string>("NumMultiEnd");

                    b.Property<string>("NumMultiStart");

                    b.Property<double?>("NumStart");

                    // Operator is the only required string among the filter columns, so a filter
                    // row cannot be saved without it.
                    b.Property<string>("Operator")
                        .IsRequired();

                    // ParentId nests filters. A filter's SubFilters collection holds the rows
                    // whose ParentId is its Id, and deleting a filter cascades through its whole
                    // subtree.
                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    b.Property<string>("RelativeDate");

                    b.Property<string>("RightInclusive");

                    // StartEventId and EndEventId both reference EventDef. Deleting a definition
                    // sets the matching column to null here rather than deleting the filter.
                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // TimestampStart and TimestampEnd are nullable 64-bit integers, separate from
                    // the double-valued NumStart and NumEnd.
                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    // One index per foreign key column supports loading a dashboard's, tile's or
                    // parent filter's filters, and the cascades from those rows.
                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders nest through ParentId, with null marking a root. A folder's Children and
            // Dashboards collections are filled from rows pointing at its Id.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImagePath");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    b.HasKey("Id");

                    // Deleting a folder cascades to its child folders, their dashboards, and
                    // everything those dashboards own.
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

                    // The table name is singular, unlike DatasourceRolePermissions. The folder
                    // permission tables mirror the datasource ones but hang off FolderId.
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

                    b.Property<bool>("AbsoluteRanges");

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Min and Max are non-nullable doubles, so every gauge row stores both bounds.
                    // StopLimits below is kept as a single string.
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

            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("TableMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    // The unique TileId index makes each grid a one-to-one extension of a tile.
                    // Its Items and Series are separate rows that point at this grid's Id.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GridTile");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<string>("Align");

                    b.Property<int?>("DecimalPlaces");

                    // GridId is nullable, yet the relationship cascades. An item with a grid is
                    // deleted with that grid, while an item with null GridId belongs to no grid.
                    b.Property<int?>("GridId");

                    // H, W, X and Y are required ints giving an item's layout within its grid, the
                    // same four columns Tile uses for its place on a dashboard.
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

            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("ColorAuto");

                    b.Property<string>("ColorFrom");

                    b.Property<bool>("ColorScaleAuto");

                    // ColorScaleFrom and ColorScaleTo are nullable doubles, while ColorFrom and
                    // ColorTo are strings; the ColorAuto and ColorScaleAuto flags sit beside them
                    // and are always stored.
                    b.Property<double?>("ColorScaleFrom");

                    b.Property<double?>("ColorScaleTo");

                    b.Property<string>("ColorTo");

                    b.Property<bool>("LegendInTiledMode");

                    // PartLayout is a required int, declared on both HeatmapTile and
                    // LinechartTile.
                    b.Property<int>("PartLayout");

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

                    // RangeCount, RangeStart, RangeEnd and RangeStep are all nullable. The schema
                    // does not require them when RangeAuto is false.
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

                    b.Property<bool>("HideRepeatedTexts");

                    b.Property<bool>("LastFileSignals");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("OrderTrendMode");

                    b.Property<int>("PartLayout");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    // UseEvents and UseReferenceSignals are required flags. The reference series
                    // used by a line chart are Series rows linked through ReferencedLinechartId.
                    b.Property<bool>("UseReferenceSignals");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // PdcConfiguration has no foreign keys of its own. Datasources reach it only through
            // the DatasourcePdcConfiguration link table.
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

                    // CategoryLimit, ShowOthers and SortMode match the columns of BarchartTile, so
                    // the two tables keep these settings in the same form.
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

            // The application's Role entity maps onto the standard Identity roles table and adds
            // Description, DisplayName, Domain and Sid columns.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, ConcurrencyStamp is added to the WHERE clause of
                    // updates and deletes. If another writer changed it first, no row matches and
                    // SaveChanges throws DbUpdateConcurrencyException.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Description");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    // Name and NormalizedName are capped at 256 characters; longer values fail
                    // when the database enforces the column length.
                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>("Sid");

                    b.HasKey("Id");

                    // The unique index named RoleNameIndex prevents two roles from sharing a
                    // normalized name, which Identity uses for lookups by role name.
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

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("ScatterchartTiles");
                });

            // Series is the most widely linked entity. It has 17 optional foreign keys, each
            // naming a different role a series can play in a chart, grid or table tile. The schema
            // allows several of them to be set on one row.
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

                    // ColorId and InitialColorId have no relationship configured, so neither
                    // carries a foreign key or an index. ColorCode holds a color as a plain
                    // string.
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

                    // Type is required here as on most entities that carry a Type; XType and
                    // XTypes below are optional strings.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    // Updatable and UserDefinedColor are required flags, so every series row
                    // stores both.
                    b.Property<bool>("Updatable");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<int?>("XScatterchartId");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // The unique indexes mark one-to-one roles: at most one aggregated series per
                    // bullet chart, gauge, histogram or pie chart, one category series per bar or
                    // pie chart, one Series per heatmap and one X series per scatter chart.
                    // Non-unique indexes such as BarchartId or LinechartId back lists.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // CategorizedHistogramId is non-unique, unlike HistogramId, so one histogram
                    // can be referenced by many rows through this column.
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

                    b.HasIndex("XScatterchartId")
                        .IsUnique();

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

                    // OrderByKey is an optional string, while OrderDirection and RowLimit are
                    // required ints.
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

            // Tile is the hub of a dashboard: it belongs to one dashboard and owns at most one row
            // in each chart-specific table. The schema does not check that the chart row present
            // matches Type.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    // DatasourceId is optional. Deleting the datasource sets it to null and keeps
                    // the tile, unlike filters, which are deleted with their datasource.
                    b.Property<int?>("DatasourceId");

                    // H, W, X and Y are required ints giving the tile's place on its dashboard.
                    // Level is a separate required int.
                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is required, while SelectedXType and Type are optional strings.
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

            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    // Beyond the standard Identity columns, the user row stores
                    // DataEncoderOptions, DisplayName, Domain, Sid and Timezone as optional
                    // strings.
                    b.Property<string>("DataEncoderOptions");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    b.Property<string>("Email")
                        .HasMaxLength(256);

                    b.Property<bool>("EmailConfirmed");

                    // Language and UnitSystem are required, so creating a user without either
                    // fails on the NOT NULL constraint.
                    b.Property<string>("Language")
                        .IsRequired();

                    b.Property<bool>("LockoutEnabled");

                    // LockoutEnd is a nullable DateTimeOffset. Identity treats null, or a time
                    // already past, as not locked out.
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

                    // EmailIndex is not unique, so the schema lets two users share a normalized
                    // email. UserNameIndex below is unique and rejects duplicate normalized user
                    // names.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    // Users map onto the standard Identity users table, which the login, token,
                    // claim and role tables reference through UserId.
                    b.ToTable("AspNetUsers");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    // The composite key lets a user hold a given role only once. Assigning the
                    // same pair again violates the key.
                    b.HasKey("UserId", "RoleId");

                    // The key leads with UserId, so this index on RoleId supports finding all
                    // users of one role and the cascade from Role.
                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.WorkShift", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Duration and StartTime are required 64-bit integers and NumberShifts a
                    // required int; dashboards reference a work shift optionally.
                    b.Property<long>("Duration");

                    b.Property<string>("Name");

                    b.Property<int>("NumberShifts");

                    b.Property<long>("StartTime");

                    b.HasKey("Id");

                    b.ToTable("WorkShifts");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    // HasBaseType places RoleClaim in the IdentityRoleClaim<int> hierarchy, so it
                    // shares AspNetRoleClaims and adds no columns of its own.
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    // The RoleId index is declared on the derived type, which is where the foreign
                    // key to Role is attached.
                    b.HasIndex("RoleId");

                    // HasDiscriminator() without a property name reuses the hierarchy's existing
                    // Discriminator column.
                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    // UserClaim joins the IdentityUserClaim<int> hierarchy in AspNetUserClaims.
                    // Its UserId index and foreign key to User are declared here, not on the base
                    // type.
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // Calling Entity with a name already used returns the same builder. From here on only
            // relationships are added, so every table and index above stays as declared.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    // HasOne with no navigation name and WithMany with none means neither side has
                    // a navigation property. Only the UserId key links a login to its user, and
                    // deleting the user deletes the logins.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    // Same shape as the login link: tokens have no navigation to User and are
                    // deleted with their user.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    // Each chart type exposes the rows as its Axes collection, and deleting a
                    // chart tile removes its axes.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("Axes")
                        .HasForeignKey("BarchartId")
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
                    // For a one-to-one link EF Core cannot tell which side holds the key, so
                    // HasForeignKey names BarchartTile as the dependent. Deleting a Tile removes
                    // its BarchartTile, which cascades on to its series and axes.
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
                    // The null navigation means a shade has no Parent property; only the Shades
                    // collection on the parent exists.
                    b.HasOne("beldaLor.Database.Entities.Color", null)
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    // Cascade from Folder: removing a folder deletes its dashboards, and those
                    // deletions continue into settings, filters and tiles.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithMany with no collection means WorkShift has no list of dashboards.
                    // SetNull keeps the dashboard and clears its WorkShiftId.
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

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    // The foreign key column is ConnectionId, not the DatasourceConnectionId that
                    // the navigation name would give by convention, so HasForeignKey names it
                    // explicitly.
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Self-reference with SetNull: deleting a datasource clears
                    // ReferenceDatasourceId on datasources pointing at it, and there is no
                    // collection of referrers.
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

                    // PdcConfiguration has no collection of links. Deleting a configuration still
                    // cascades to its link rows.
                    b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    // The permission row has no navigation to its datasource; the datasource
                    // reaches its permissions only through RolePermissions.
                    b.HasOne("beldaLor.Database.Entities.Datasource", null)
                        .WithMany("RolePermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Role has no collection of datasource permissions, but deleting a role
                    // deletes them.
                    b.HasOne("beldaLor.Database.Entities.Role", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", null)
                        .WithMany("UserPermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Likewise, User has no collection of these rows, and deleting a user deletes
                    // them.
                    b.HasOne("beldaLor.Database.Entities.User", null)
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
                    // Filters in a dashboard's Filters collection are deleted with the dashboard.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Cascade here, unlike the SetNull on Tile. Deleting a datasource deletes
                    // every filter that names it, wherever that filter belongs.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // SubFilters has no matching Parent navigation on the child; the tree is
                    // walked downward from a parent's collection.
                    b.HasOne("beldaLor.Database.Entities.Filter", null)
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // A tile's LocalFilters collection holds the rows with its TileId, and they
                    // are deleted with the tile.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    // The self-reference cascades, so deleting a root folder removes the whole
                    // folder tree below it.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", null)
                        .WithMany("RolePermissions")
                        .HasForeignKey("FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Role", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.FolderUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", null)
                        .WithMany("UserPermissions")
                        .HasForeignKey("FolderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", null)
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
                    // A grid's Items are deleted with it, like its Series rows linked through
                    // GridId.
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
                    // Each HasOne here matches one foreign key column declared above. WithMany
                    // pairs a column with a list on the tile and WithOne with a single reference.
                    // For example, a line chart reads its Series, LegendSeries and ReferenceSeries
                    // through three different columns of this table.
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

                    // No OnDelete is given, so EF Core's default for an optional relationship
                    // applies. The database does not cascade, and tracked series get their
                    // CategorizedHistogramId nulled when the histogram is deleted. HistogramTile
                    // has no collection for these rows.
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

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "XScatterchart")
                        .WithOne("XSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "XScatterchartId")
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
                    // Deleting a dashboard deletes its tiles. Each tile then takes along its chart
                    // row, and through that the series, axes, grid items, event types and local
                    // filters hanging off it.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull here, whereas the relationship from Filter to Datasource cascades.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    // Both sides of the membership cascade, so removing either a role or a user
                    // deletes the pairing rows in AspNetUserRoles.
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
                    // The claim has no navigation to its role; the role's Claims collection is the
                    // only way to reach these rows from an entity.
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    // Same as role claims: a user's Claims are deleted with the user and have no
                    // navigation back to it.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
