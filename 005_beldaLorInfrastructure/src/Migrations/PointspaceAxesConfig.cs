#pragma warning disable 1591

using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// The tooling lists and applies this migration only for OldBeldaLorDbContext. The id in the
    /// next attribute is written to the migrations history table once Up succeeds, and ids are
    /// compared as strings to decide the order in which pending migrations run, so the id must sort
    /// after every migration this one builds on.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::beldaLor.Infrastructure.OldBeldaLorDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20180507172252_PointspaceAxesConfig")]
    public class PointspaceAxesConfig : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Creates the table first and its indexes second, since an index cannot be put on a table
        /// that does not exist yet. LinechartTiles and ScatterchartTiles must already exist with an
        /// Id column, because the foreign keys are declared inside CreateTable and cannot be
        /// created against a missing principal table.
        /// </summary>
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Only the SQLite provider reads the Autoincrement annotation; it makes Id an INTEGER
            // PRIMARY KEY AUTOINCREMENT, so ids are never handed out twice, even after the highest
            // row is deleted. Key, Name, Type and both chart ids accept NULL, while ScaleAuto,
            // ScaleFrom and ScaleTo do not; EF always sends a value for these three, so an unset
            // property is stored as false or 0.
            migrationBuilder.CreateTable(
                name: "Axis",
                columns: table => new
                {
                    Id = table.Column<global::System.Int32>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Key = table.Column<global::System.String>(nullable: true),
                    LinechartId = table.Column<global::System.Int32>(nullable: true),
                    Name = table.Column<global::System.String>(nullable: true),
                    ScaleAuto = table.Column<global::System.Boolean>(nullable: false),
                    ScaleFrom = table.Column<global::System.Double>(nullable: false),
                    ScaleTo = table.Column<global::System.Double>(nullable: false),
                    ScatterchartId = table.Column<global::System.Int32>(nullable: true),
                    Type = table.Column<global::System.String>(nullable: true)
                },
                constraints: table =>
                {
                    // With the autoincrement annotation above, this single-column key is the one
                    // SQLite numbers on insert.
                    table.PrimaryKey("PK_Axis", x => x.Id);
                    // Both foreign key columns are nullable, so an axis may point at a line chart,
                    // a scatter chart, both or neither; nothing in the schema requires exactly
                    // one. With Cascade, deleting a LinechartTiles row deletes every Axis row
                    // carrying its Id: removing line chart 7 removes axes 3 and 4 if both have
                    // LinechartId 7.
                    table.ForeignKey(
                        name: "FK_Axis_LinechartTiles_LinechartId",
                        column: x => x.LinechartId,
                        principalTable: "LinechartTiles",
                        principalColumn: "Id",
                        onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.Cascade);
                    // Same rule for scatter charts. An axis that holds both keys is deleted as
                    // soon as either of its two chart rows goes.
                    table.ForeignKey(
                        name: "FK_Axis_ScatterchartTiles_ScatterchartId",
                        column: x => x.ScatterchartId,
                        principalTable: "ScatterchartTiles",
                        principalColumn: "Id",
                        onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.Cascade);
                });

            // Indexing each foreign key column lets lookups of one chart's axes, and the row
            // searches that cascading deletes perform, avoid scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Axis_LinechartId",
                table: "Axis",
                column: "LinechartId");

            migrationBuilder.CreateIndex(
                name: "IX_Axis_ScatterchartId",
                table: "Axis",
                column: "ScatterchartId");
        }

        /// <summary>
        /// Reverses Up. Dropping the table removes its indexes and foreign keys with it, so no
        /// DropIndex calls are needed; any stored axes are lost, and running Up again yields an
        /// empty table.
        /// </summary>
        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Axis");
        }

        /// <summary>
        /// Describes the complete model as Up leaves it and serves as this migration's target
        /// model, so it must agree with the tables that the migrations up to and including this one
        /// build. Entities are named by string rather than by CLR type, which keeps the description
        /// independent of the entity classes as they are compiled now.
        /// </summary>
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // Metadata only: records the EF Core release that produced the model and creates
            // nothing in the database.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.2-rtm-10011");

            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    // ValueGeneratedOnAdd makes EF leave Id out of the INSERT and read back the
                    // key the database assigns; every key declared this way below behaves the
                    // same.
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("Key");

                    // int? rather than int is what lets an axis exist without a line chart,
                    // matching the nullable column Up creates; ScatterchartId follows the same
                    // rule.
                    b.Property<global::System.Int32?>("LinechartId");

                    b.Property<global::System.String>("Name");

                    // Non-nullable like their columns, so ScaleFrom and ScaleTo hold 0 whenever
                    // nothing set them, whatever ScaleAuto says.
                    b.Property<global::System.Boolean>("ScaleAuto");

                    b.Property<global::System.Double>("ScaleFrom");

                    b.Property<global::System.Double>("ScaleTo");

                    b.Property<global::System.Int32?>("ScatterchartId");

                    b.Property<global::System.String>("Type");

                    b.HasKey("Id");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("Name");

                    // Nullable, so a dashboard may sit outside any folder; the relationship
                    // declared further down ties a non-null value to Folders.
                    b.Property<global::System.Int32?>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Dashboards");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    // A plain int, so every datasource must name a connection, and the
                    // relationship below deletes it with that connection.
                    b.Property<global::System.Int32>("DataSourceConnectionId");

                    b.Property<global::System.String>("Name");

                    b.Property<global::System.String>("TableOrStoreName");

                    // Tiles carry a UseDatFiles flag of their own as well; the two columns are
                    // independent in the schema.
                    b.Property<global::System.Boolean>("UseDatFiles");

                    b.HasKey("Id");

                    b.HasIndex("DataSourceConnectionId");

                    b.ToTable("Datasources");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    // The property DbTypeId is stored in a column named DbType, so raw SQL must
                    // use the column name while LINQ queries use the property name.
                    b.Property<global::System.String>("DbTypeId")
                        .HasColumnName("DbType");

                    b.Property<global::System.String>("Host");

                    b.Property<global::System.String>("Name");

                    b.Property<global::System.String>("Port");

                    b.Property<global::System.String>("Realm");

                    // StoredPassword is likewise kept under the column name Password.
                    b.Property<global::System.String>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<global::System.String>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    // Required, so every filter belongs to exactly one dashboard and is deleted
                    // together with it.
                    b.Property<global::System.Int32>("DashboardId");

                    b.Property<global::System.String>("EndMode");

                    b.Property<global::System.String>("EndVal");

                    b.Property<global::System.String>("Field");

                    // All filter values, including the start and end values, are stored as text;
                    // the schema does not constrain their content.
                    b.Property<global::System.String>("InValues");

                    b.Property<global::System.String>("Operator");

                    b.Property<global::System.String>("StartMode");

                    b.Property<global::System.String>("StartVal");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("Filters");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("Name");

                    // Null marks a top-level folder; a non-null value points at the parent folder
                    // in the same table.
                    b.Property<global::System.Int32?>("ParentId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Folders");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("Aggregator");

                    b.Property<global::System.Boolean>("AutoRefresh");

                    // Neither bound is nullable, so a gauge always has a numeric Min and Max, 0 if
                    // never set.
                    b.Property<global::System.Double>("Max");

                    b.Property<global::System.Double>("Min");

                    b.Property<global::System.Boolean>("ReverseColoring");

                    b.Property<global::System.Int32>("TileId");

                    b.HasKey("Id");

                    // A unique index on TileId makes the link to Tile one-to-one: while one gauge
                    // uses TileId 5, inserting another gauge with TileId 5 fails. Histogram, line
                    // chart, pie chart, scatter chart and table rows below use the same pattern,
                    // so one Tile has at most one row of each kind.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GaugeTiles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("Aggregator");

                    b.Property<global::System.Boolean>("AutoRefresh");

                    b.Property<global::System.String>("CategoryMode");

                    b.Property<global::System.Boolean>("PercentageMode");

                    // Both nullable, so a histogram may store a range count, a range step, both or
                    // neither; the schema leaves the choice to the caller.
                    b.Property<global::System.Int32?>("RangeCount");

                    b.Property<global::System.Double?>("RangeStep");

                    b.Property<global::System.Int32>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("HistogramTiles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.Boolean>("AbsoluteTime");

                    b.Property<global::System.Boolean>("AutoRefresh");

                    b.Property<global::System.Boolean>("EnvelopeMode");

                    b.Property<global::System.Int32>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("LinechartTiles");
                });

            // Carries the same columns as HistogramTile and the same one-to-one index on TileId.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("Aggregator");

                    b.Property<global::System.Boolean>("AutoRefresh");

                    b.Property<global::System.String>("CategoryMode");

                    b.Property<global::System.Boolean>("PercentageMode");

                    b.Property<global::System.Int32?>("RangeCount");

                    b.Property<global::System.Double?>("RangeStep");

                    b.Property<global::System.Int32>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("PiechartTiles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, the value EF last read is added to the WHERE clause
                    // of each UPDATE and DELETE; if another writer changed it meanwhile, no row
                    // matches and SaveChanges throws DbUpdateConcurrencyException instead of
                    // overwriting.
                    b.Property<global::System.String>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<global::System.String>("Description");

                    b.Property<global::System.String>("DisplayName");

                    b.Property<global::System.String>("Domain");

                    b.Property<global::System.String>("Name")
                        .HasMaxLength(256);

                    // Capped at 256 characters, matching Name.
                    b.Property<global::System.String>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<global::System.String>("Sid");

                    b.HasKey("Id");

                    // Unique and named RoleNameIndex, so two roles whose names normalize to the
                    // same value cannot both be saved.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    // The custom Role and User types are mapped to the standard Identity table
                    // names, which lets the Identity stores read and write them.
                    b.ToTable("AspNetRoles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.Boolean>("AbsoluteTime");

                    b.Property<global::System.Boolean>("AutoRefresh");

                    b.Property<global::System.Int32>("TileId");

                    // The x-axis is stored as a key string, whereas the Axis rows hang off the
                    // scatter chart through their own foreign key.
                    b.Property<global::System.String>("XAxisKey");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("ScatterchartTiles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    // Every link from a series to a tile is its own nullable column, so one series
                    // row may refer to several tiles or to none; the schema does not limit how
                    // many are set.
                    b.Property<global::System.Int32?>("CategorizedHistogramId");

                    b.Property<global::System.Int32?>("CategorizedPiechartId");

                    b.Property<global::System.Double?>("FilterFrom");

                    b.Property<global::System.String>("FilterLike");

                    b.Property<global::System.Double?>("FilterTo");

                    b.Property<global::System.Int32?>("GaugeId");

                    b.Property<global::System.Int32?>("HistogramId");

                    b.Property<global::System.String>("Key");

                    b.Property<global::System.Int32?>("LinechartId");

                    b.Property<global::System.String>("Name");

                    b.Property<global::System.Int32?>("PiechartId");

                    b.Property<global::System.Int32?>("Precision");

                    b.Property<global::System.Int32?>("ScatterchartId");

                    b.Property<global::System.Int32?>("TableId");

                    b.Property<global::System.String>("Type");

                    b.Property<global::System.String>("Unit");

                    b.HasKey("Id");

                    // The five unique indexes make those links one-to-one: a histogram holds at
                    // most one series through HistogramId and one more through
                    // CategorizedHistogramId. SQLite counts NULLs as distinct in a unique index,
                    // so any number of series can leave these columns empty.
                    b.HasIndex("CategorizedHistogramId")
                        .IsUnique();

                    b.HasIndex("CategorizedPiechartId")
                        .IsUnique();

                    b.HasIndex("GaugeId")
                        .IsUnique();

                    b.HasIndex("HistogramId")
                        .IsUnique();

                    // Non-unique, so a line chart can own many series; the scatter chart and table
                    // links below work the same way.
                    b.HasIndex("LinechartId");

                    b.HasIndex("PiechartId")
                        .IsUnique();

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.Boolean>("AutoRefresh");

                    b.Property<global::System.Boolean>("DownloadableDat");

                    b.Property<global::System.Boolean>("DownloadablePdf");

                    b.Property<global::System.String>("OrderByKey");

                    // Nullable int, so a table may have no sort direction at all, while RowLimit
                    // always holds a number, 0 if never set.
                    b.Property<global::System.Int32?>("OrderDirection");

                    b.Property<global::System.Int32>("RowLimit");

                    b.Property<global::System.Int32>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    // Both required: each tile belongs to exactly one dashboard and reads from
                    // exactly one datasource, and is deleted when either of them is.
                    b.Property<global::System.Int32>("DashboardId");

                    b.Property<global::System.Int32>("DatasourceId");

                    b.Property<global::System.Int32>("FilterIndex");

                    // X, Y, W and H together place and size the tile on its dashboard as plain
                    // integers with no range enforced in the schema.
                    b.Property<global::System.Int32>("H");

                    b.Property<global::System.String>("Name");

                    b.Property<global::System.String>("Type");

                    b.Property<global::System.Boolean>("UseDatFiles");

                    b.Property<global::System.Int32>("W");

                    b.Property<global::System.Int32>("X");

                    b.Property<global::System.Int32>("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.Int32>("AccessFailedCount");

                    // Used the same way as the role's stamp: a stale value makes the update fail
                    // rather than silently replace another writer's change.
                    b.Property<global::System.String>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<global::System.String>("DisplayName");

                    b.Property<global::System.String>("Domain");

                    b.Property<global::System.String>("Email")
                        .HasMaxLength(256);

                    b.Property<global::System.Boolean>("EmailConfirmed");

                    b.Property<global::System.Boolean>("LockoutEnabled");

                    // Nullable; a null value means no lockout end is stored for the user.
                    b.Property<global::System.DateTimeOffset?>("LockoutEnd");

                    b.Property<global::System.String>("NormalizedEmail")
                        .HasMaxLength(256);

                    b.Property<global::System.String>("NormalizedUserName")
                        .HasMaxLength(256);

                    b.Property<global::System.String>("PasswordHash");

                    b.Property<global::System.String>("PhoneNumber");

                    b.Property<global::System.Boolean>("PhoneNumberConfirmed");

                    b.Property<global::System.String>("SecurityStamp");

                    b.Property<global::System.String>("Sid");

                    b.Property<global::System.Boolean>("TwoFactorEnabled");

                    b.Property<global::System.String>("UserName")
                        .HasMaxLength(256);

                    b.HasKey("Id");

                    // Not unique, so several users may share a normalized email, unlike user
                    // names.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // Unique and named UserNameIndex, so two users whose names normalize to the
                    // same value cannot both be saved.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<global::System.Int32>("UserId");

                    b.Property<global::System.Int32>("RoleId");

                    // The composite key lets a user hold a given role only once; inserting the
                    // same (UserId, RoleId) pair twice fails.
                    b.HasKey("UserId", "RoleId");

                    // The key's leading column is UserId, so finding the users of one role needs
                    // this separate index on RoleId.
                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("ClaimType");

                    b.Property<global::System.String>("ClaimValue");

                    // A required discriminator column tells base role claims from derived ones;
                    // rows written as the base type store the value set below.
                    b.Property<global::System.String>("Discriminator")
                        .IsRequired();

                    b.Property<global::System.Int32>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Base rows store IdentityRoleClaim<int>; RoleClaim rows further down store
                    // RoleClaim, and EF picks the CLR type to load from this column.
                    b.HasDiscriminator<global::System.String>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<global::System.Int32>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<global::System.String>("ClaimType");

                    b.Property<global::System.String>("ClaimValue");

                    b.Property<global::System.String>("Discriminator")
                        .IsRequired();

                    b.Property<global::System.Int32>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    // Same scheme for user claims: base rows store IdentityUserClaim<int>,
                    // UserClaim rows store UserClaim.
                    b.HasDiscriminator<global::System.String>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<global::System.String>("LoginProvider");

                    b.Property<global::System.String>("ProviderKey");

                    b.Property<global::System.String>("ProviderDisplayName");

                    b.Property<global::System.Int32>("UserId");

                    // Keyed on provider and provider key, so one external login can be linked to
                    // only one user.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // Lets a user's external logins be found, and cascaded away, without scanning
                    // the table.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<global::System.Int32>("UserId");

                    b.Property<global::System.String>("LoginProvider");

                    b.Property<global::System.String>("Name");

                    b.Property<global::System.String>("Value");

                    // One stored value per user, login provider and token name; saving a second
                    // token with the same three parts fails.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    // Declared as a derived type of the base role claim, adding only an index on
                    // RoleId; its rows are told apart by the discriminator.
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.ToTable("RoleClaim");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    // Same for user claims: the derived type adds an index on UserId and uses its
                    // own discriminator value.
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.ToTable("UserClaim");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // Second pass: each Entity call for a name already declared above extends the same
            // entity type, so relationships are added only once every entity they join and its key
            // exist.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    // Optional because LinechartId is int?; LinechartTile exposes the inverse
                    // collection as Axes, and ScatterchartTile does the same below.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Axes")
                        .HasForeignKey("LinechartId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Axes")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    // Deleting a folder deletes the dashboards whose ParentId points at it, and
                    // through them their filters and tiles.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    // Deleting a connection deletes its datasources and, through the Tile
                    // relationship below, every tile reading from them.
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DataSourceConnection")
                        .WithMany("DataSources")
                        .HasForeignKey("DataSourceConnectionId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    // A self-reference with Cascade: deleting folder 1 deletes child folder 2,
                    // then grandchild 3, and the dashboards held in each.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    // In a one-to-one either side could hold the key, so the dependent type is
                    // named explicitly: GaugeTile carries TileId, and Tile sees the gauge through
                    // its Gauge navigation.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    // A histogram and a pie chart each have two distinct one-to-one series,
                    // CategorySeries here and AggregatedSeries below, held in separate columns of
                    // Series.
                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "CategorizedHistogram")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedHistogramId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "CategorizedPiechart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedPiechartId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    // Gauges have only the aggregated series, held in GaugeId.
                    b.HasOne("beldaLor.Database.Entities.GaugeTile", "Gauge")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "GaugeId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    // One-to-many, matching the non-unique index on LinechartId: a line chart
                    // lists its series in Series, and a scatter chart does the same below.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    // A table tile treats its series as columns; deleting the table deletes every
                    // series with its TableId.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    // Deleting a dashboard deletes its tiles, and through the one-to-one links
                    // their chart rows, their series and their axes.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    // WithMany with no argument gives Datasource no navigation back to tiles, but
                    // the cascade still applies: deleting datasource 2 deletes every tile with
                    // DatasourceId 2.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    // UserRole is the join between users and roles; removing either side removes
                    // the joining rows, so no dangling assignment remains.
                    b.HasOne("beldaLor.Database.Entities.Role", "Role")
                        .WithMany("UserRoles")
                        .HasForeignKey("RoleId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.User", "User")
                        .WithMany("UserRoles")
                        .HasForeignKey("UserId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    // HasOne without a navigation name leaves the login with no navigation to its
                    // user; the foreign key alone ties them and removes the login with the user.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    // Tokens are tied to users the same way, with no navigation on either side.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    // A role reaches its claims through Claims; deleting the role deletes them.
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    // A user reaches its claims through Claims; deleting the user deletes them,
                    // just as with roles.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
                });
        }
    }
}
#pragma warning restore 1591
