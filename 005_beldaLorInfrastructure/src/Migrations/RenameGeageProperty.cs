/*
 * Renames the GaugeTiles column CustomRanges to AbsoluteRanges and describes the whole database
 * model as it stands once that rename is applied. Up applies the rename and Down undoes it, so a
 * database can move forward or back across this migration without losing the column's stored
 * values. BuildTargetModel does not touch the database. It rebuilds, entity by entity and by name,
 * the model EF Core reads through this migration's target model. It first declares each entity's
 * properties, keys, indexes and tables, then the two derived claim types, and finally reopens
 * entities to add their relationships and delete behaviors.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// Ties the migration to OldBeldaLorDbContext, so the tools offer it only for that context. The
    /// id in the Migration attribute fixes its place in the sorted list of migrations and is the
    /// value written to the history table once it has been applied. Changing the id would make EF
    /// treat this as a new migration and run it again on databases that already have it.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210409115010_RenameGeageProperty")]
    public class RenameGeageProperty : Migration
    {
        /// <summary>
        /// Moves the schema forward. Only the column name changes, so no table is rebuilt and no
        /// rows are rewritten.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The arguments are the current name, the table and the new name, in that order. A
            // rename keeps every row's value, where a drop followed by an add would lose them. The
            // GaugeTile entity further down already lists AbsoluteRanges, so this call and the
            // target model agree.
            migrationBuilder.RenameColumn("CustomRanges", "GaugeTiles", "AbsoluteRanges");
        }

        /// <summary>
        /// Reverses Up exactly, so rolling back past this migration restores the column under its
        /// previous name with its data intact.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The same call as in Up with the first and third names swapped. The table argument
            // stays GaugeTiles in both directions.
            migrationBuilder.RenameColumn("AbsoluteRanges", "GaugeTiles", "CustomRanges");
        }

        /// <summary>
        /// Describes the full model after Up, using entity type names as strings rather than CLR
        /// types. Because of that, this description does not change when the entity classes are
        /// edited later. Editing it alters only what EF believes the schema was at this point, not
        /// the database itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // The Identity role-claim base type is stored with a Discriminator column. It shares
            // the AspNetRoleClaims table with the RoleClaim type declared further down, one table
            // for both types, told apart by that column.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                // The database supplies the Id when a row is inserted, so new entities are saved
                // with their key left at zero and read it back afterwards.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                // Every row must carry a discriminator, because EF uses it on each read to decide
                // which of the two claim types to create.
                b.Property<string>("Discriminator")
                    .IsRequired();

                // RoleId gets its index and its foreign key only on the derived RoleClaim type
                // further down, not on this base type.
                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                // Rows saved as the plain base type get this discriminator value. RoleClaim rows
                // get "RoleClaim" instead.
                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // Mirrors the role-claim setup for users: one AspNetUserClaims table shared by the
            // base type and UserClaim, separated by Discriminator.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                b.Property<string>("Discriminator")
                    .IsRequired();

                // As with RoleId above, the UserId index and the cascade to User are declared on
                // the derived UserClaim type.
                b.Property<int>("UserId");

                b.HasKey("Id");

                b.ToTable("AspNetUserClaims");

                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
            });

            // External login records, keyed by provider and provider key instead of a generated
            // Id.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                b.Property<string>("LoginProvider");

                b.Property<string>("ProviderKey");

                b.Property<string>("ProviderDisplayName");

                b.Property<int>("UserId");

                // With this composite key, a given provider key under one provider can appear in
                // only one row, so it maps to exactly one user.
                b.HasKey("LoginProvider", "ProviderKey");

                // Indexed separately because UserId is not part of the key, and the logins of a
                // user are looked up and cascade-deleted by this column.
                b.HasIndex("UserId");

                b.ToTable("AspNetUserLogins");
            });

            // Stores named token values per user and login provider.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                // The three-part key allows one Value per user, provider and token name. Saving
                // the same combination again is an update, not a second row. UserId leads the key,
                // so no separate UserId index is declared.
                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // Axis rows belong to chart tiles through four nullable foreign keys, one for each
            // chart kind that has axes.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // All four chart foreign keys are nullable, so an axis row can hang off any one of
                // the four chart kinds. Nothing in this model forces exactly one of them to be
                // set.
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

                // Each chart foreign key below gets its own non-unique index, because one chart
                // can own many axes.
                b.HasKey("Id");

                b.HasIndex("BarchartId");

                b.HasIndex("HeatmapId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                b.ToTable("Axis");
            });

            // The first of the per-type tile tables: it holds settings for one chart kind and
            // links back to its general Tile row through TileId.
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

                // TileId is non-nullable, so a BarchartTile row cannot exist without a Tile.
                b.Property<int>("TileId");

                b.HasKey("Id");

                // The unique index is what makes the link one-to-one. A second BarchartTile for
                // the same Tile fails at insert. The same pattern repeats for every chart-type
                // table below.
                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("BarchartTiles");
            });

            // Bullet-chart settings, linked one-to-one to a Tile in the same way.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                // Max and Min are nullable here, unlike the GaugeTile columns of the same names,
                // which require a value in every row.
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

            // Colors form a two-level tree through ParentId. The relationship further down names
            // the child collection Shades.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ColorCode");

                b.Property<bool>("DefaultColor");

                b.Property<bool>("Deletable");

                // Null for a top-level color. A shade stores its parent's Id, and deleting the
                // parent deletes its shades.
                b.Property<int?>("ParentId");

                b.Property<int>("Position");

                // PositionedId is a plain integer. No relationship or index is declared for it in
                // this model.
                b.Property<int>("PositionedId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Colors");
            });

            // Dashboards sit inside folders and can optionally reference a work shift.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ImagePath");

                b.Property<string>("Name");

                // Despite the general name, this ParentId points at a Folder, not at another
                // Dashboard (see the Dashboard relationships further down).
                b.Property<int?>("ParentId");

                // Optional link to a WorkShift. Deleting the shift sets this column to null
                // instead of deleting the dashboard.
                b.Property<int?>("WorkShiftId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.HasIndex("WorkShiftId");

                b.ToTable("Dashboards");
            });

            // Per-user, per-dashboard settings. Both foreign keys are required and both cascade,
            // so the row disappears when either its user or its dashboard is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                // Nullable next to the non-nullable AutoRefresh flag, so a row can store
                // AutoRefresh without any seconds value.
                b.Property<int?>("AutoRefreshSeconds");

                b.Property<int>("DashboardId");

                b.Property<int>("UserId");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("UserId");

                b.ToTable("DashboardSettings");
            });

            // A saved state of a dashboard, stamped with CreatedAt. Filters can hang off a state
            // through their DashboardStateId.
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

            // Describes one data source. It must reference a DatasourceConnection and can
            // optionally reference another Datasource.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ChannelHeader");

                // Required, so a Datasource always has a connection. Deleting the connection
                // deletes its data sources and everything that cascades from them.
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

                // Optional self-reference. Deleting the referenced data source only clears this
                // column; the referencing data source stays.
                b.Property<int?>("ReferenceDatasourceId");

                b.Property<string>("ReferenceIdentColumnKey");

                b.Property<int?>("ReferenceLevel");

                b.Property<string>("ReferenceReadingMode");

                b.Property<bool>("SegmentDataAvailable");

                b.Property<string>("Segments");

                // The property and the column have different names. Renaming the property without
                // keeping HasColumnName would point the model at a different column.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.Property<string>("TimestampColumnName");

                b.Property<string>("Timezone");

                // Required string column, so a row cannot be saved with a null Type.
                b.Property<string>("Type")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.HasIndex("ReferenceDatasourceId");

                b.ToTable("Datasources");
            });

            // Column metadata for a data source, owned through the required DatasourceId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ColorCode");

                // No relationship is declared for ColorId in this model, so it is an ordinary
                // nullable integer with no foreign key and no index.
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

            // Connection settings shared by the data sources that point at it through
            // ConnectionId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // CommonPort is nullable while Port is a required integer, so every row carries a
                // Port even when CommonPort is absent.
                b.Property<int?>("CommonPort");

                b.Property<string>("ConnectionString");

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                // Method and Type are both required strings. Inserting a connection without either
                // one is rejected.
                b.Property<string>("Method")
                    .IsRequired();

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                // As with the data-source column above, the property name differs from the column
                // name, and HasColumnName keeps the mapping to the existing Password column.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("TlsCertificate");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

            // Link table between Datasource and PdcConfiguration with its own generated Id.
            // Because its key is that Id, nothing here prevents two rows for the same pair.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DatasourceId");

                b.Property<int>("PdcConfigurationId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                // Each side of the link is indexed on its own, since neither foreign key is part
                // of the primary key.
                b.HasIndex("PdcConfigurationId");

                b.ToTable("DatasourcePdcConfiguration");
            });

            // Grants an Access value on one data source to one role. Deleting either the data
            // source or the role removes the grant.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Access is required, so every permission row states its level of access.
                b.Property<string>("Access")
                    .IsRequired();

                b.Property<int>("DatasourceId");

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("RoleId");

                b.ToTable("DatasourceRolePermissions");
            });

            // The per-user counterpart of the role permission above, with the same cascade from
            // both sides.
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

            // Event definitions belong to a data source and are referenced by filters as start and
            // end events.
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

            // Event types belong to a Tile through the required TileId and go when that Tile is
            // deleted.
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

            // A filter row can be owned by a dashboard, a dashboard state, a tile or a parent
            // filter. Each owner link is a separate nullable foreign key.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // The value columns are all nullable. Which ones a row fills is not constrained by
                // this model.
                b.Property<bool?>("BoolValue");

                b.Property<int?>("DashboardId");

                b.Property<int?>("DashboardStateId");

                b.Property<int?>("DatasourceId");

                // EndEventId and StartEventId both point at EventDef. Deleting the event
                // definition clears them rather than deleting the filter.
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

                // Operator is the only required value column, so every filter row must name one.
                b.Property<string>("Operator")
                    .IsRequired();

                // Self-reference: a non-null ParentId makes this row a sub-filter, and deleting
                // the parent filter deletes its sub-filters with it.
                b.Property<int?>("ParentId");

                b.Property<string>("ReferenceData");

                b.Property<string>("RelativeDate");

                b.Property<int?>("StartEventId");

                b.Property<string>("StrValues");

                b.Property<string>("Text");

                b.Property<int?>("TileId");

                // Nullable 64-bit integers, so a filter can carry a start bound without an end
                // bound, or neither.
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

            // Folders nest through ParentId, and each folder can hold dashboards.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ImagePath");

                b.Property<string>("Name");

                // Null marks a top-level folder. Deleting a folder deletes its child folders,
                // which in turn delete theirs.
                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Folders");
            });

            // The table name here is singular, unlike the data-source permission tables above. Raw
            // SQL must use this exact name.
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

            // Per-user folder grants, removed when either the folder or the user is deleted.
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

            // The table changed by this migration. Its column list is the state after Up has run.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Added to the snapshot as AbsoluteRanges because Up has renamed CustomRanges.
                // Before Up has run, the database still holds the old column name.
                b.Property<bool>("AbsoluteRanges");

                b.Property<string>("Aggregator");

                b.Property<bool>("AutoRefresh");

                b.Property<bool>("LegendInTiledMode");

                // Non-nullable doubles, so every gauge row has a Max and a Min. This differs from
                // the bullet-chart table, where both are nullable.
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

            // Grid settings, mapped to the singular table name GridTile and linked one-to-one to a
            // Tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("AutoRefresh");

                // A nullable bool, so the column holds true, false or null.
                b.Property<bool?>("QdrTimeMode");

                b.Property<int>("TileId");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("GridTile");
            });

            // Items placed on a grid by the X, Y, W and H integers and owned through GridId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Aggregator");

                b.Property<string>("Align");

                b.Property<int?>("DecimalPlaces");

                // Nullable here, yet the relationship below cascades, so deleting a grid deletes
                // the items that reference it.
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

            // Heatmap settings, one per Tile through the unique TileId index.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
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

            // Histogram settings. The nullable Range columns sit next to the RangeAuto flag and
            // can be null whatever that flag holds.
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

            // Line-chart settings. Series rows link to a line chart in three ways, listed in the
            // Series relationships.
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

                b.Property<bool?>("QdrTimeMode");

                b.Property<int>("TileId");

                b.Property<bool>("UseEvents");

                b.Property<bool>("UseReferenceSignals");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("LinechartTiles");
            });

            // Standalone records, linked to data sources only through the
            // DatasourcePdcConfiguration table. Deleting one deletes those link rows.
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

            // Pie-chart settings, one per Tile.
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

            // The application's role type, stored in the Identity AspNetRoles table with extra
            // columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // EF includes this value in the WHERE clause of updates. If another writer changed
                // it first, no row matches and EF raises a concurrency error.
                b.Property<string>("ConcurrencyStamp")
                    .IsConcurrencyToken();

                b.Property<string>("Description");

                b.Property<string>("DisplayName");

                b.Property<string>("Domain");

                // Both name columns are limited to 256 characters, so longer values fail when
                // saved.
                b.Property<string>("Name")
                    .HasMaxLength(256);

                b.Property<string>("NormalizedName")
                    .HasMaxLength(256);

                b.Property<string>("Sid");

                b.HasKey("Id");

                // Unique on the normalized name, so two roles whose names normalize to the same
                // text cannot both exist.
                b.HasIndex("NormalizedName")
                    .IsUnique()
                    .HasName("RoleNameIndex");

                b.ToTable("AspNetRoles");
            });

            // Scatter-chart settings. Its axes and series link back through ScatterchartId.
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

            // A series can belong to many kinds of chart. Each kind has its own nullable foreign
            // key column, and some kinds have more than one.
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

                // Type is required, so every series row must carry one.
                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("Unit");

                b.Property<bool>("UserDefinedColor");

                b.Property<string>("XType");

                b.Property<string>("XTypes");

                b.HasKey("Id");

                b.HasIndex("BarchartId");

                // Unique indexes mark the one-to-one links. A bullet chart, gauge, heatmap,
                // histogram or pie chart can each have at most one series under that link, and a
                // bar chart or pie chart at most one category series.
                b.HasIndex("BulletchartId")
                    .IsUnique();

                b.HasIndex("CategorizedBarchartId")
                    .IsUnique();

                // Not unique, so many series may reference one histogram as CategorizedHistogram.
                b.HasIndex("CategorizedHistogramId");

                b.HasIndex("CategorizedPiechartId")
                    .IsUnique();

                b.HasIndex("GaugeId")
                    .IsUnique();

                // Non-unique indexes here match the one-to-many links: grid, legend, line-chart,
                // reference, scatter and table series.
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

            // Table-tile settings. Its column definitions are Series rows linked through TableId.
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

                // OrderDirection and RowLimit are required integers, so every table tile stores
                // both.
                b.Property<int>("OrderDirection");

                b.Property<int>("RowLimit");

                b.Property<int>("TileId");

                b.Property<bool>("UniformFont");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("TableTiles");
            });

            // The shared record for every tile on a dashboard. The chart-type tables above each
            // add one row of settings for a tile of their kind.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // Required, so every tile belongs to a dashboard and is deleted with it.
                b.Property<int>("DashboardId");

                // Optional. Deleting the data source leaves the tile in place with this column
                // cleared.
                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<int>("Level");

                b.Property<string>("Name");

                // ReadingMode is required, while Type on the next property is not.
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

            // The application's user type, stored in the Identity AspNetUsers table with extra
            // columns.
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

                // Language and UnitSystem are required, so inserting a user needs both.
                b.Property<string>("Language")
                    .IsRequired();

                b.Property<bool>("LockoutEnabled");

                // Nullable offset timestamp. Null here means no lockout end time is stored.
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

                // Not unique, so several users can share a normalized email. Only the user name
                // index below enforces uniqueness.
                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                // Unique on the normalized user name, so a second user whose name normalizes to
                // the same text is rejected.
                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // Join table between users and roles. The composite key allows each user and role pair
            // only once.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                // Only RoleId needs its own index, because UserId already leads the composite key.
                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Duration and StartTime are stored as 64-bit integers. This model gives no unit for
            // them.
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

            // Derived from the role-claim base type above. Its rows live in AspNetRoleClaims and
            // carry "RoleClaim" in Discriminator.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                // The RoleId index is declared here on the derived type, which is also the type
                // that holds the cascade to Role further down.
                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            // The user-side counterpart: stored in AspNetUserClaims with the discriminator
            // "UserClaim", indexed on UserId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // From here on, entities declared above are reopened only to add relationships. Their
            // properties stay in the earlier blocks. Logins are deleted with their user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
            {
                // No navigation name is given, so the relationship exists only as the foreign key
                // and its cascade.
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Tokens are removed together with the user they belong to.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany()
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Each of the four chart links cascades. Deleting a chart deletes the axes that point
            // at it, even though those foreign keys are nullable.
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

            // In a one-to-one link, HasForeignKey must name the type that holds the key, here
            // BarchartTile through TileId. Every chart-type table below repeats this form.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
            {
                // Cascade example: deleting Tile 7 deletes the BarchartTile whose TileId is 7, and
                // that row's axes and series follow through their own cascades.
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

            // Deleting a parent color deletes its shades.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Color")
                    .WithMany("Shades")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a folder deletes its dashboards, and from there their tiles, settings,
            // states and filters.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull keeps the dashboard when its work shift is deleted and only clears
                // WorkShiftId.
                b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A setting row goes when either its dashboard or its user is deleted.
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

            // The collection on Dashboard is unnamed, so states are reached only from the state
            // side, yet they still cascade with the dashboard.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardState", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a connection deletes every data source that uses it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                    .WithMany("Datasources")
                    .HasForeignKey("ConnectionId")
                    .OnDelete(DeleteBehavior.Cascade);

                // Self-reference with SetNull: deleting data source 3 clears ReferenceDatasourceId
                // on every data source that pointed at 3 and keeps those rows.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                    .WithMany()
                    .HasForeignKey("ReferenceDatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // Columns are deleted with their data source.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("Columns")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // A link row goes when either its data source or its PDC configuration is deleted.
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

            // Role permission rows go when either side is deleted. Neither end has a navigation
            // back to the permission except the RolePermissions collection on the data source.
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

            // The same two-sided cascade for user permissions.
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

            // Event definitions go with their data source. Filters referencing them then only lose
            // their start and end event links.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany("EventDefs")
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Event types go with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("EventTypes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Filters cascade from dashboards, dashboard states, data sources, parent filters and
            // tiles, and only the two event links clear instead.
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

                // Deleting a data source deletes every filter that references it through
                // DatasourceId.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                // SetNull on both event links: deleting EventDef 5 clears EndEventId or
                // StartEventId wherever it held 5 and keeps the filter.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany()
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Self-reference exposed as the SubFilters collection. Deleting a filter deletes
                // its sub-filters, and their sub-filters in turn.
                b.HasOne("beldaLor.Domain.OldEntities.Filter")
                    .WithMany("SubFilters")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                    .WithMany()
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                // Tile-level filters are exposed as LocalFilters and deleted with the tile.
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // The folder tree cascades: deleting a folder deletes all folders below it at any
            // depth.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Folder role grants go when the folder or the role is deleted.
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

            // Folder user grants go when the folder or the user is deleted.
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

            // The gauge settings row is deleted with its Tile, and its single aggregated series
            // follows through the Series relationships.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Grid settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Grid")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Grid items are deleted with their grid.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                    .WithMany("Items")
                    .HasForeignKey("GridId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Heatmap settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Heatmap")
                    .HasForeignKey("beldaLor.Domain.OldEntities.HeatmapTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Histogram settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Histogram")
                    .HasForeignKey("beldaLor.Domain.OldEntities.HistogramTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Line-chart settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Linechart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.LinechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Pie-chart settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Piechart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.PiechartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Scatter-chart settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Scatterchart")
                    .HasForeignKey("beldaLor.Domain.OldEntities.ScatterchartTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Some chart kinds reach Series through two links: a bar chart through
            // AggregatedSeries (many) and CategorySeries (one), a heatmap through Series (one) and
            // LegendSeries (many).
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // One-to-one, backed by the unique index on BulletchartId declared earlier.
                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // No OnDelete is given, so EF Core's default for an optional relationship applies
                // here instead of the cascade used on the other series links.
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

                // The single-series link for a heatmap, separate from its LegendSeries collection
                // two blocks below.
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

                // A line chart reaches series through three collections: Series here, LegendSeries
                // above and ReferenceSeries below. All three cascade from the line chart.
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

                // A table tile's columns are Series rows. Deleting the table tile deletes them.
                b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                    .WithMany("Columns")
                    .HasForeignKey("TableId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Table settings are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Table")
                    .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Tiles are deleted with their dashboard. Example: deleting a dashboard removes each
            // of its tiles, each tile's chart-settings row, and the series, axes and filters under
            // them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                // A tile outlives its data source. Only DatasourceId is cleared.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A user-role row goes when either the role or the user is deleted, and is reachable
            // from both through their UserRoles collections.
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

            // Role claims are removed with their role through the derived RoleClaim type.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // User claims are removed with their user through the derived UserClaim type.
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
