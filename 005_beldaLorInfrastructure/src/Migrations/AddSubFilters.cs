/*
 * Adds a self-reference to the Filters table so that a filter row can point at a parent filter,
 * and describes the full entity model that the database matches once that change is in. Up adds a
 * nullable ParentId column, indexes it and ties it to Filters.Id with cascading deletes. Down
 * removes the foreign key, then the index, then the column, which is the reverse of Up.
 * BuildTargetModel first declares every entity's columns, keys, indexes and table. A second round
 * of Entity calls, made for the dependent entities, then adds their relationships and delete
 * behaviors. The DbContext and Migration attributes bind this class to OldBeldaLorDbContext and
 * give it the identifier that EF Core uses to order migrations and to record which ones have been
 * applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using beldaLor.Domain.OldEntities;
using beldaLor.Infrastructure;
using Microsoft.AspNetCore.Identity;

namespace beldaLor.Infrastructure.Migrations
{
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20200613175940_AddSubFilters")]
    public partial class AddSubFilters : Migration
    {
        /// <summary>
        /// create new migration for the filters hierarchical structure
        /// (filters have parentId and can hold subfilters)
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows already in Filters need no value. They get NULL and
            // stay filters without a parent, and only rows later given a ParentId become
            // subfilters of another filter.
            migrationBuilder.AddColumn<int>(
                name: "ParentId",
                table: "Filters",
                nullable: true);

            // The index serves lookups of a filter's children by ParentId. Those lookups include
            // the ones the database makes when a cascading delete searches for rows that reference
            // a deleted filter.
            migrationBuilder.CreateIndex(
                name: "IX_Filters_ParentId",
                table: "Filters",
                column: "ParentId");

            // Self-referencing foreign key: both sides are Filters, so ParentId must hold the Id
            // of another row in the same table, or NULL. With Cascade, deleting a filter also
            // deletes its subfilters and their subfilters in turn. For example, if filter 8 has
            // ParentId 5 and filter 12 has ParentId 8, deleting filter 5 removes all three rows.
            migrationBuilder.AddForeignKey(
                name: "FK_Filters_Filters_ParentId",
                table: "Filters",
                column: "ParentId",
                principalTable: "Filters",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Undoes Up in the opposite order. The foreign key goes first because it depends on the
        /// ParentId column, the index goes next, and the column goes last. Dropping the column
        /// discards every parent link, so after Down all filters are flat again and the subfilter
        /// structure is lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Filters_Filters_ParentId",
                table: "Filters");

            migrationBuilder.DropIndex(
                name: "IX_Filters_ParentId",
                table: "Filters");

            // Runs only after the key and the index that use ParentId are gone. The stored
            // ParentId values are not kept anywhere, so running Up again afterwards yields a
            // column holding only NULLs.
            migrationBuilder.DropColumn(
                name: "ParentId",
                table: "Filters");
        }

        /// <summary>
        /// Describes the model as it stands after this migration: each entity with its properties,
        /// keys, indexes, table name and relationships. Entities and related types are named by
        /// string rather than by CLR type, so this description stays fixed even if the domain
        /// classes change.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records the EF Core product version under which this model was described. It is
            // metadata only and creates no schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // IdentityRoleClaim<int> is the base of a table-per-hierarchy mapping. Its rows and
            // those of the derived RoleClaim entity declared further down share the
            // AspNetRoleClaims table, and the Discriminator column tells them apart.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // ValueGeneratedOnAdd marks Id as assigned by the database on insert. New rows
                    // are saved without an Id and read the assigned value back; the same pattern
                    // recurs on every Id below that carries it.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // IsRequired makes the column NOT NULL. A string property is nullable
                    // otherwise, whereas int and bool properties are non-null by their type.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows of the base type carry this discriminator value and RoleClaim rows
                    // carry "RoleClaim". EF reads the stored string to decide which CLR type to
                    // create for each row.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy layout as role claims: AspNetUserClaims holds base and
            // UserClaim rows, told apart by the required Discriminator column.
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

            // The key is the pair (LoginProvider, ProviderKey), so one external login can be
            // linked to at most one user. UserId gets its own index because it is not the leading
            // column of that key, and the key alone would not serve lookups by user.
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

            // The composite key (UserId, LoginProvider, Name) lets a user hold one token per
            // provider and name. No separate UserId index is declared, because UserId already
            // leads the key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row carries four nullable owner columns, one for each chart tile type that
            // has axes. The relationship block further down makes each of them a cascading foreign
            // key, so an axis is deleted along with whichever chart it points to.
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

                    // ScaleFrom and ScaleTo are nullable doubles, so either bound can be stored as
                    // absent. ScaleAuto is a plain bool and always holds a value.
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

            // Has the shape that all ten chart tile tables here share: their own Id plus a
            // required TileId with a unique index. Together with the WithOne mapping below, this
            // makes the link to Tile one-to-one.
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

                    // IsUnique makes a second BarchartTile for the same TileId a database error
                    // rather than a second row. The same rule holds on the TileId index of each
                    // other chart tile table.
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

            // A dashboard's ParentId refers to a Folder, not to another dashboard, as the
            // relationship block shows. Both ParentId and WorkShiftId are nullable, so a dashboard
            // can sit outside any folder and have no work shift.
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

            // Links one dashboard and one user through required foreign keys, each with its own
            // index. No unique index covers the pair, so the schema alone does not limit a user to
            // one settings row per dashboard.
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

            // ConnectionId is a required int, so every datasource belongs to a
            // DatasourceConnection. Type is the only string column that this entity requires.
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

                    // The CLR property StoredDatPassword maps to a column named DatPassword. LINQ
                    // queries use the property name, while raw SQL must use the column name.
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

            // DatasourceId is a non-nullable int, so every column row belongs to exactly one
            // datasource and is removed with it by the cascade declared below.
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

            // StoredPassword is stored in a column named Password. Port is a non-nullable int, so
            // its column cannot hold NULL, and IntegratedSecurity is likewise always a stored true
            // or false.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Links datasources and PDC configurations as an entity of its own with a surrogate
            // Id. Both foreign keys are indexed separately and no unique index covers the pair, so
            // the same link can be stored twice.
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

            // Ties one required Access string to one datasource and one role. The relationship
            // section gives this row no navigation to either side, only the RolePermissions
            // collection on Datasource.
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

            // Mirrors the role permission above for a single user. The row is reachable from
            // Datasource through UserPermissions and has no navigation of its own.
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

            // Each EventDef belongs to one datasource through a required key. Filters can name it
            // as their start or end event, and that link is cleared rather than deleted when the
            // event is removed.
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

            // Filter now lists ParentId beside its other nullable owner columns DashboardId,
            // DatasourceId and TileId. This matches the column Up adds, and the ParentId index
            // below carries the IX_Filters_ParentId name that Up creates, under EF's naming
            // convention.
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

                    // Operator is the only string that the schema requires on a filter. All the
                    // value columns around it, string and numeric, may be NULL.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<int?>("ParentId");

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders form a tree through a nullable ParentId that points back into the same
            // table. NULL marks a top-level folder.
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

            // The table name is the singular FolderRolePermission, unlike most tables here, so SQL
            // written against it must use that exact name. FolderUserPermission and the GridTile
            // tables follow the same singular naming.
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

            // Unlike BulletchartTile, Min and Max here are non-nullable doubles, so every gauge
            // row stores both bounds.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // QdrTimeMode is a nullable bool, so the column has three stored states: true,
                    // false and NULL. The heatmap and line chart tables declare it the same way.
                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GridTile");
                });

            // GridId is nullable, so an item row can exist without a grid. When GridId is set, the
            // cascade declared below deletes the item together with its grid.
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

            // All the range columns except RangeAuto are nullable, so a histogram row can store
            // any of them as absent. RangeAuto is a plain bool.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LastFileSignals");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<int>("PartLayout");

                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.Property<bool>("UseEvents");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // PdcConfiguration has no foreign keys of its own. It is only the principal side of
            // the DatasourcePdcConfiguration link.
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

            // Maps to AspNetRoles and adds Description, DisplayName, Domain and Sid columns to the
            // role columns it shares with the identity schema.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, the loaded ConcurrencyStamp value is included in the
                    // WHERE clause of EF updates and deletes. If the row changed in between, zero
                    // rows are affected and EF raises a DbUpdateConcurrencyException.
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

                    // This unique index, named RoleNameIndex, stops two roles whose names
                    // normalize to the same value from both being stored.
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

            // Series holds one nullable foreign key per way a chart can own it, and each column
            // links the row to one kind of chart. Indexes on columns used in one-to-one
            // relationships are unique: at most one Series row can have GaugeId 7, for example.
            // BarchartId, CategorizedHistogramId, GridId, LinechartId, ScatterchartId and TableId
            // allow many rows per owner.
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

                    // Type is the only string that a Series row requires. Every owner column above
                    // it may be NULL.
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

            // OrderDirection and RowLimit are non-nullable ints, so every table tile row stores a
            // value for both. OrderByKey is an optional string.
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

            // Tile is the row that each chart tile table points at through TileId. DashboardId is
            // required, while DatasourceId is optional and is cleared rather than cascaded when
            // its datasource is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("Disposition");

                    b.Property<int>("H");

                    b.Property<string>("Name");

                    b.Property<string>("Type");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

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

                    // Language and UnitSystem are required strings, so the database rejects an
                    // insert of a user with either one left null.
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

                    // EmailIndex is not unique, so the schema allows several users with the same
                    // normalized email. UserNameIndex below does reject duplicate normalized user
                    // names.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // The composite key (UserId, RoleId) stores each user-role pair once. RoleId gets its
            // own index because it is the second column of the key, and lookups by role could not
            // use the key.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // StartTime and Duration are non-nullable longs and NumberShifts a
                    // non-nullable int, so every work shift row stores all three.
                    b.Property<long>("Duration");

                    b.Property<string>("Name");

                    b.Property<int>("NumberShifts");

                    b.Property<long>("StartTime");

                    b.HasKey("Id");

                    b.ToTable("WorkShifts");
                });

            // RoleClaim adds no columns of its own. It inherits the IdentityRoleClaim<int> mapping
            // and stores its rows in AspNetRoleClaims with Discriminator "RoleClaim". It also adds
            // the RoleId index used by its link to Role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim inherits the IdentityUserClaim<int> mapping in the same way, tags its rows
            // "UserClaim", and indexes UserId for its link to User.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here, entities already declared above are configured again, this time only for
            // relationships, and EF merges these calls with the earlier ones for the same name.
            // Under this cascade, deleting a User removes its external logins.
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

            // All four axis owners cascade. Deleting any bar, heat map, line or scatter chart tile
            // removes the axes whose matching column points at it.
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

            // Naming the dependent type in HasForeignKey tells EF that BarchartTile holds TileId
            // in this one-to-one relationship. Deleting a Tile deletes its BarchartTile, and the
            // other chart tile types below follow the same pattern.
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

            // Deleting a Folder deletes its dashboards, and the cascades from Dashboard onward
            // carry on. Take a folder with one dashboard holding one tile that has a bar chart:
            // the delete removes the folder, the dashboard, its settings and filters, the tile,
            // the BarchartTile, and the Series and Axis rows that point at that bar chart.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull keeps the dashboards when a work shift is deleted and clears their
                    // WorkShiftId instead.
                    b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Both links cascade, so a settings row is removed when either its dashboard or its
            // user is deleted.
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

            // Deleting a connection deletes its datasources. Through them it also removes their
            // columns, event definitions, permission rows, PDC links and any filters tied to them,
            // while tiles keep their rows with DatasourceId set to NULL.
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

            // Both sides cascade into the link table. Deleting a PdcConfiguration removes only the
            // link rows and leaves the datasources in place.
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

            // HasOne without a navigation name gives the permission row no property pointing back
            // at its datasource or role. Deleting either one still removes the row.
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

            // Event definitions go with their datasource. Filters that name them as start or end
            // event are kept, because those two links below use SetNull.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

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

                    // With SetNull, deleting an event definition leaves the filter in place and
                    // clears its EndEventId. StartEventId below behaves the same way.
                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Model side of the key that Up adds. There is no navigation from a child
                    // filter to its parent, only the SubFilters collection on the parent. Cascade
                    // matches the onDelete that Up passes to AddForeignKey.
                    b.HasOne("beldaLor.Domain.OldEntities.Filter")
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Filters attached to a tile appear on it as LocalFilters and are deleted with
                    // the tile.
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The cascade runs down the folder tree: deleting a folder removes its child folders,
            // their children in turn, and through Dashboard the dashboards in each of them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting either the folder or the role removes the permission row. The row has no
            // navigation to either side.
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

            // Grid items cascade from their GridTile, which itself cascades from Tile, so deleting
            // a tile clears its whole grid.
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

            // Every Series relationship here except CategorizedHistogram declares Cascade.
            // Deleting an owning chart deletes the Series rows that point at it through that
            // column.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithOne, with the foreign key on Series, makes a bullet chart's
                    // AggregatedSeries a single Series row. This is why BulletchartId was given a
                    // unique index above.
                    b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // BarchartTile owns Series in two ways: many through BarchartId as
                    // AggregatedSeries, and one through CategorizedBarchartId as CategorySeries.
                    // The two columns are separate, so which navigation a row appears in depends
                    // on which of them is set.
                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This relationship sets no explicit delete behavior, and HistogramTile gets
                    // no inverse navigation for it. On delete, EF's default for an optional
                    // relationship applies.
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

                    // A heat map owns Series in three ways: through HeatmapId as Series, through
                    // LegendedHeatmapId as LegendSeries, and through the Axis table above. Both
                    // Series links are one-to-one and cascade.
                    b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A line chart has one LegendSeries through LegendedLinechartId and many
                    // Series through LinechartId. Both are removed with the line chart.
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

                    // On TableTile, the collection of Series is named Columns. Deleting the table
                    // tile deletes them.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull here differs from the Filter link to Datasource, which cascades.
                    // Deleting a datasource keeps its tiles with DatasourceId NULL but deletes the
                    // filters tied to it.
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Deleting either the role or the user removes the membership row that joins them.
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

            // Role claims reach their role through the Claims collection, and deleting the role
            // deletes them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims are likewise listed under the user's Claims collection and are deleted
            // with the user.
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
