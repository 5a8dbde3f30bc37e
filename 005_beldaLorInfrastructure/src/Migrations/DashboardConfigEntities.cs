/*
 * An Entity Framework Core migration that builds a SQLite schema in Up. It creates the AspNet
 * user, role, claim, login and token tables, the datasource connection and datasource tables, a
 * folder tree holding dashboards, and each dashboard's filters and tiles. Each tile can have a
 * detail row for one chart kind, and Series rows hang off those detail rows. Tables are created
 * parents first, so every foreign key names a table that already exists, and all indexes follow
 * the last table. Down works in reverse only for the dashboard tables. It then renames the two
 * datasource tables to "DataSources" casing and rebuilds their keys, index and foreign key under
 * the new names. The attributes bind the migration to OldBeldaLorDbContext and give it the id EF
 * Core sorts migrations by.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20180407134334_DashboardConfigEntities")]
    public partial class DashboardConfigEntities : Migration
    {
        /// <summary>
        /// The first migration of the chain: on a new database it creates every table as the model
        /// stood after it, that is as the target model of PointspaceAxesConfig, the next migration,
        /// shows it without the Axis table that PointspaceAxesConfig adds.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Discriminator is non-nullable, which is how EF Core marks a table shared by several
            // entity types: every insert must carry a type value. RoleId has no foreign key here,
            // so the database does not link these rows to AspNetRoles or delete them with a role.
            // The Sqlite:Autoincrement annotation makes the key INTEGER PRIMARY KEY AUTOINCREMENT,
            // so SQLite never reuses an Id after its row is deleted.
            migrationBuilder.CreateTable(
                name: "AspNetRoleClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ClaimType = table.Column<string>(type: "TEXT", nullable: true),
                    ClaimValue = table.Column<string>(type: "TEXT", nullable: true),
                    Discriminator = table.Column<string>(type: "TEXT", nullable: false),
                    RoleId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // A single-column key on the autoincrement Id. This is the pattern for every
                    // table in Up except the four with composite keys and the two that get no key
                    // at all.
                    table.PrimaryKey("PK_AspNetRoleClaims", x => x.Id);
                });

            // SQLite does not enforce a length on TEXT columns, so the 256 limit on Name and
            // NormalizedName is kept only in the EF model and is not checked by the database.
            migrationBuilder.CreateTable(
                name: "AspNetRoles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ConcurrencyStamp = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    DisplayName = table.Column<string>(type: "TEXT", nullable: true),
                    Domain = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    NormalizedName = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    Sid = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Uniqueness of role names is enforced separately, by RoleNameIndex on
                    // NormalizedName near the end of Up.
                    table.PrimaryKey("PK_AspNetRoles", x => x.Id);
                });

            // The layout matches AspNetRoleClaims, with UserId in place of RoleId. Again no
            // foreign key ties UserId to AspNetUsers.
            migrationBuilder.CreateTable(
                name: "AspNetUserClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ClaimType = table.Column<string>(type: "TEXT", nullable: true),
                    ClaimValue = table.Column<string>(type: "TEXT", nullable: true),
                    Discriminator = table.Column<string>(type: "TEXT", nullable: false),
                    UserId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetUserClaims", x => x.Id);
                });

            // The SQLite provider stores bool columns as INTEGER 0 or 1 and LockoutEnd, a
            // DateTimeOffset, as TEXT. A null LockoutEnd means no lockout end has been recorded.
            migrationBuilder.CreateTable(
                name: "AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    AccessFailedCount = table.Column<int>(type: "INTEGER", nullable: false),
                    ConcurrencyStamp = table.Column<string>(type: "TEXT", nullable: true),
                    DisplayName = table.Column<string>(type: "TEXT", nullable: true),
                    Domain = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "INTEGER", nullable: false),
                    LockoutEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    NormalizedUserName = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    PasswordHash = table.Column<string>(type: "TEXT", nullable: true),
                    PhoneNumber = table.Column<string>(type: "TEXT", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "INTEGER", nullable: false),
                    SecurityStamp = table.Column<string>(type: "TEXT", nullable: true),
                    Sid = table.Column<string>(type: "TEXT", nullable: true),
                    TwoFactorEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    UserName = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    // Lookups by normalized user name or email go through UserNameIndex and
                    // EmailIndex, created after all the tables.
                    table.PrimaryKey("PK_AspNetUsers", x => x.Id);
                });

            // Port is TEXT, not INTEGER, so whatever reads a connection gets the port back as a
            // string. No column here is required except Id, so a connection row may hold nothing
            // but its key.
            migrationBuilder.CreateTable(
                name: "DatasourceConnections",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DbType = table.Column<string>(type: "TEXT", nullable: true),
                    Host = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Port = table.Column<string>(type: "TEXT", nullable: true),
                    Realm = table.Column<string>(type: "TEXT", nullable: true),
                    Password = table.Column<string>(type: "TEXT", nullable: true),
                    User = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DatasourceConnections", x => x.Id);
                });

            // ParentId is a nullable self-reference: a null value marks a root folder, and a value
            // must be the Id of another folder.
            migrationBuilder.CreateTable(
                name: "Folders",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Folders", x => x.Id);
                    // Cascade on a self-reference means deleting a folder deletes its subfolders,
                    // and theirs in turn. FK_Dashboards_Folders_ParentId then removes the
                    // dashboards in every folder reached.
                    table.ForeignKey(
                        name: "FK_Folders_Folders_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Folders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The only column is Id, and the empty constraints lambda declares no key, unlike
            // every other table in Up. It is separate from AspNetRoleClaims, which holds the claim
            // type and value.
            migrationBuilder.CreateTable(
                name: "RoleClaim",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true)
                },
                constraints: table =>
                {
                });

            // Built like RoleClaim: only an Id column and no constraint. AspNetUserClaims holds
            // the user claim data.
            migrationBuilder.CreateTable(
                name: "UserClaim",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true)
                },
                constraints: table =>
                {
                });

            // Created after AspNetUsers because its foreign key names that table.
            migrationBuilder.CreateTable(
                name: "AspNetUserLogins",
                columns: table => new
                {
                    LoginProvider = table.Column<string>(type: "TEXT", nullable: false),
                    ProviderKey = table.Column<string>(type: "TEXT", nullable: false),
                    ProviderDisplayName = table.Column<string>(type: "TEXT", nullable: true),
                    UserId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the pair (LoginProvider, ProviderKey), so one external login can
                    // belong to at most one user, while a user may have many logins.
                    table.PrimaryKey("PK_AspNetUserLogins", x => new { x.LoginProvider, x.ProviderKey });
                    // Deleting a user cascades to its login rows.
                    table.ForeignKey(
                        name: "FK_AspNetUserLogins_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // A join table between users and roles. It must come after both AspNetRoles and
            // AspNetUsers, since it has a foreign key to each.
            migrationBuilder.CreateTable(
                name: "AspNetUserRoles",
                columns: table => new
                {
                    UserId = table.Column<int>(type: "INTEGER", nullable: false),
                    RoleId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key stops the same role being assigned twice to one user. For
                    // example, a second insert of UserId 4, RoleId 2 fails.
                    table.PrimaryKey("PK_AspNetUserRoles", x => new { x.UserId, x.RoleId });
                    // Deleting a role removes its assignment rows but leaves the users.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user removes its assignment rows but leaves the roles.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "AspNetUserTokens",
                columns: table => new
                {
                    UserId = table.Column<int>(type: "INTEGER", nullable: false),
                    LoginProvider = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // The three-part key allows one Value per user, provider and token name.
                    // Storing a token again under the same three values must update the row, not
                    // insert a new one.
                    table.PrimaryKey("PK_AspNetUserTokens", x => new { x.UserId, x.LoginProvider, x.Name });
                    // UserId leads the primary key, which is why Up creates no separate UserId
                    // index for this table, unlike AspNetUserLogins.
                    table.ForeignKey(
                        name: "FK_AspNetUserTokens_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // DataSourceConnectionId is non-nullable, so every datasource must point at an
            // existing connection.
            migrationBuilder.CreateTable(
                name: "Datasources",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DataSourceConnectionId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    TableOrStoreName = table.Column<string>(type: "TEXT", nullable: true),
                    UseDatFiles = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Datasources", x => x.Id);
                    // Cascade from the connection: deleting a connection deletes its datasources,
                    // then through FK_Tiles_Datasources_DatasourceId their tiles, each tile's
                    // chart detail rows and those rows' series.
                    table.ForeignKey(
                        name: "FK_Datasources_DatasourceConnections_DataSourceConnectionId",
                        column: x => x.DataSourceConnectionId,
                        principalTable: "DatasourceConnections",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ParentId refers to Folders, not to Dashboards, so dashboards are leaves of the
            // folder tree. A null ParentId leaves a dashboard outside any folder.
            migrationBuilder.CreateTable(
                name: "Dashboards",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Dashboards", x => x.Id);
                    // Deleting a folder deletes the dashboards directly under it. The folder
                    // self-cascade extends this to dashboards in nested folders.
                    table.ForeignKey(
                        name: "FK_Dashboards_Folders_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Folders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each filter belongs to exactly one dashboard, since DashboardId is required. Every
            // value column, InValues included, is plain TEXT, so the database checks no format.
            migrationBuilder.CreateTable(
                name: "Filters",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DashboardId = table.Column<int>(type: "INTEGER", nullable: false),
                    EndMode = table.Column<string>(type: "TEXT", nullable: true),
                    EndVal = table.Column<string>(type: "TEXT", nullable: true),
                    Field = table.Column<string>(type: "TEXT", nullable: true),
                    InValues = table.Column<string>(type: "TEXT", nullable: true),
                    Operator = table.Column<string>(type: "TEXT", nullable: true),
                    StartMode = table.Column<string>(type: "TEXT", nullable: true),
                    StartVal = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Filters", x => x.Id);
                    // Deleting a dashboard deletes its filters.
                    table.ForeignKey(
                        name: "FK_Filters_Dashboards_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "Dashboards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Tiles comes after both Dashboards and Datasources because it has a required foreign
            // key to each. FilterIndex is a plain non-null integer with no foreign key to Filters.
            // Type is free TEXT, and the schema does not tie it to which detail table holds a row
            // for the tile.
            migrationBuilder.CreateTable(
                name: "Tiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DashboardId = table.Column<int>(type: "INTEGER", nullable: false),
                    DatasourceId = table.Column<int>(type: "INTEGER", nullable: false),
                    FilterIndex = table.Column<int>(type: "INTEGER", nullable: false),
                    H = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Type = table.Column<string>(type: "TEXT", nullable: true),
                    UseDatFiles = table.Column<bool>(type: "INTEGER", nullable: false),
                    W = table.Column<int>(type: "INTEGER", nullable: false),
                    X = table.Column<int>(type: "INTEGER", nullable: false),
                    Y = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Tiles", x => x.Id);
                    // A tile is removed when its dashboard is deleted.
                    table.ForeignKey(
                        name: "FK_Tiles_Dashboards_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "Dashboards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A tile is also removed when its datasource is deleted. Either parent's
                    // deletion is enough, because both foreign keys cascade.
                    table.ForeignKey(
                        name: "FK_Tiles_Datasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "Datasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // One of six detail tables keyed back to Tiles through TileId. The unique index
            // IX_GaugeTiles_TileId, created later, allows at most one gauge row per tile. Min and
            // Max are non-nullable REAL, so every gauge row stores both.
            migrationBuilder.CreateTable(
                name: "GaugeTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    Aggregator = table.Column<string>(type: "TEXT", nullable: true),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    Max = table.Column<double>(type: "REAL", nullable: false),
                    Min = table.Column<double>(type: "REAL", nullable: false),
                    ReverseColoring = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GaugeTiles", x => x.Id);
                    // Deleting a tile deletes its gauge row, and that deletion cascades to any
                    // Series row whose GaugeId points at it.
                    table.ForeignKey(
                        name: "FK_GaugeTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The columns match PiechartTiles exactly. RangeCount and RangeStep are the only
            // nullable numeric columns among the detail tables and may both be left empty.
            migrationBuilder.CreateTable(
                name: "HistogramTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    Aggregator = table.Column<string>(type: "TEXT", nullable: true),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    CategoryMode = table.Column<string>(type: "TEXT", nullable: true),
                    PercentageMode = table.Column<bool>(type: "INTEGER", nullable: false),
                    RangeCount = table.Column<int>(type: "INTEGER", nullable: true),
                    RangeStep = table.Column<double>(type: "REAL", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HistogramTiles", x => x.Id);
                    // Deleting a tile deletes its histogram row and, through two Series foreign
                    // keys, the series referencing it as HistogramId or CategorizedHistogramId.
                    table.ForeignKey(
                        name: "FK_HistogramTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Has no Aggregator column, unlike the gauge, histogram and piechart tables. Its
            // series are not limited to one per row, because IX_Series_LinechartId is not unique.
            migrationBuilder.CreateTable(
                name: "LinechartTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    AbsoluteTime = table.Column<bool>(type: "INTEGER", nullable: false),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    EnvelopeMode = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LinechartTiles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_LinechartTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Same layout as HistogramTiles. It is likewise referenced from Series by two columns,
            // PiechartId and CategorizedPiechartId.
            migrationBuilder.CreateTable(
                name: "PiechartTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    Aggregator = table.Column<string>(type: "TEXT", nullable: true),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    CategoryMode = table.Column<string>(type: "TEXT", nullable: true),
                    PercentageMode = table.Column<bool>(type: "INTEGER", nullable: false),
                    RangeCount = table.Column<int>(type: "INTEGER", nullable: true),
                    RangeStep = table.Column<double>(type: "REAL", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PiechartTiles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PiechartTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // XAxisKey is nullable TEXT. Like linecharts, a scatterchart row can own many series.
            migrationBuilder.CreateTable(
                name: "ScatterchartTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    AbsoluteTime = table.Column<bool>(type: "INTEGER", nullable: false),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    XAxisKey = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ScatterchartTiles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ScatterchartTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // RowLimit is required, while OrderByKey and OrderDirection are both nullable, so a
            // table tile may carry no ordering at all. OrderDirection is an INTEGER, not text.
            migrationBuilder.CreateTable(
                name: "TableTiles",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TileId = table.Column<int>(type: "INTEGER", nullable: false),
                    AutoRefresh = table.Column<bool>(type: "INTEGER", nullable: false),
                    DownloadableDat = table.Column<bool>(type: "INTEGER", nullable: false),
                    DownloadablePdf = table.Column<bool>(type: "INTEGER", nullable: false),
                    OrderByKey = table.Column<string>(type: "TEXT", nullable: true),
                    OrderDirection = table.Column<int>(type: "INTEGER", nullable: true),
                    RowLimit = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TableTiles", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TableTiles_Tiles_TileId",
                        column: x => x.TileId,
                        principalTable: "Tiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Series is created last because it references all six detail tables. It has eight
            // nullable owner columns, and the schema does not force exactly one to be set.
            // Histogram and piechart owners each have two columns, a plain and a Categorized one,
            // so the same detail row can own one series through each.
            migrationBuilder.CreateTable(
                name: "Series",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CategorizedHistogramId = table.Column<int>(type: "INTEGER", nullable: true),
                    CategorizedPiechartId = table.Column<int>(type: "INTEGER", nullable: true),
                    GaugeId = table.Column<int>(type: "INTEGER", nullable: true),
                    HistogramId = table.Column<int>(type: "INTEGER", nullable: true),
                    LinechartId = table.Column<int>(type: "INTEGER", nullable: true),
                    PiechartId = table.Column<int>(type: "INTEGER", nullable: true),
                    ScatterchartId = table.Column<int>(type: "INTEGER", nullable: true),
                    TableId = table.Column<int>(type: "INTEGER", nullable: true),
                    FilterFrom = table.Column<double>(type: "REAL", nullable: true),
                    FilterLike = table.Column<string>(type: "TEXT", nullable: true),
                    FilterTo = table.Column<double>(type: "REAL", nullable: true),
                    Key = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Precision = table.Column<int>(type: "INTEGER", nullable: true),
                    Type = table.Column<string>(type: "TEXT", nullable: true),
                    Unit = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Series", x => x.Id);
                    // Every Series foreign key cascades, so deleting a dashboard 3 removes its
                    // tiles, their detail rows and the series of those rows. Nothing is left
                    // pointing at a deleted owner.
                    table.ForeignKey(
                        name: "FK_Series_GaugeTiles_GaugeId",
                        column: x => x.GaugeId,
                        principalTable: "GaugeTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A second, distinct link to HistogramTiles, alongside HistogramId below. Its
                    // unique index is separate, so one histogram can have one series in each
                    // column.
                    table.ForeignKey(
                        name: "FK_Series_HistogramTiles_CategorizedHistogramId",
                        column: x => x.CategorizedHistogramId,
                        principalTable: "HistogramTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Series_HistogramTiles_HistogramId",
                        column: x => x.HistogramId,
                        principalTable: "HistogramTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The LinechartId index is not unique, so many series may share one linechart
                    // row.
                    table.ForeignKey(
                        name: "FK_Series_LinechartTiles_LinechartId",
                        column: x => x.LinechartId,
                        principalTable: "LinechartTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Paired with FK_Series_PiechartTiles_PiechartId in the same way as the two
                    // histogram links.
                    table.ForeignKey(
                        name: "FK_Series_PiechartTiles_CategorizedPiechartId",
                        column: x => x.CategorizedPiechartId,
                        principalTable: "PiechartTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Series_PiechartTiles_PiechartId",
                        column: x => x.PiechartId,
                        principalTable: "PiechartTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The ScatterchartId index is not unique, so a scatterchart can own many
                    // series.
                    table.ForeignKey(
                        name: "FK_Series_ScatterchartTiles_ScatterchartId",
                        column: x => x.ScatterchartId,
                        principalTable: "ScatterchartTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The TableId index is not unique, so a table tile can own many series.
                    table.ForeignKey(
                        name: "FK_Series_TableTiles_TableId",
                        column: x => x.TableId,
                        principalTable: "TableTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is unique, so two roles cannot share a normalized name. SQLite treats
            // NULLs in a unique index as distinct, so several roles with a null NormalizedName are
            // still allowed.
            migrationBuilder.CreateIndex(
                name: "RoleNameIndex",
                table: "AspNetRoles",
                column: "NormalizedName",
                unique: true);

            // The login primary key starts with LoginProvider, so finding or cascading a user's
            // logins by UserId alone needs this separate index.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserLogins_UserId",
                table: "AspNetUserLogins",
                column: "UserId");

            // The primary key of AspNetUserRoles starts with UserId, so this index serves lookups
            // by RoleId.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserRoles_RoleId",
                table: "AspNetUserRoles",
                column: "RoleId");

            // Not unique: the schema lets several users share a normalized email. Unlike
            // UserNameIndex, this one does not enforce uniqueness.
            migrationBuilder.CreateIndex(
                name: "EmailIndex",
                table: "AspNetUsers",
                column: "NormalizedEmail");

            // Unique on NormalizedUserName, so a second user with the same normalized name is
            // rejected at insert.
            migrationBuilder.CreateIndex(
                name: "UserNameIndex",
                table: "AspNetUsers",
                column: "NormalizedUserName",
                unique: true);

            // This and the following plain indexes cover foreign key columns, so finding children
            // of a parent and cascading its deletion need not scan the child table.
            migrationBuilder.CreateIndex(
                name: "IX_Dashboards_ParentId",
                table: "Dashboards",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_Datasources_DataSourceConnectionId",
                table: "Datasources",
                column: "DataSourceConnectionId");

            migrationBuilder.CreateIndex(
                name: "IX_Filters_DashboardId",
                table: "Filters",
                column: "DashboardId");

            migrationBuilder.CreateIndex(
                name: "IX_Folders_ParentId",
                table: "Folders",
                column: "ParentId");

            // The unique TileId indexes here and on the other five detail tables keep the link
            // one-to-one: a second gauge row for the same tile fails.
            migrationBuilder.CreateIndex(
                name: "IX_GaugeTiles_TileId",
                table: "GaugeTiles",
                column: "TileId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_HistogramTiles_TileId",
                table: "HistogramTiles",
                column: "TileId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_LinechartTiles_TileId",
                table: "LinechartTiles",
                column: "TileId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PiechartTiles_TileId",
                table: "PiechartTiles",
                column: "TileId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ScatterchartTiles_TileId",
                table: "ScatterchartTiles",
                column: "TileId",
                unique: true);

            // Unique on a nullable column: two series with CategorizedHistogramId 7 collide, but
            // any number with NULL do not, because SQLite treats NULLs as distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Series_CategorizedHistogramId",
                table: "Series",
                column: "CategorizedHistogramId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Series_CategorizedPiechartId",
                table: "Series",
                column: "CategorizedPiechartId",
                unique: true);

            // At most one series per gauge. The same single-owner rule holds for the histogram and
            // piechart columns here.
            migrationBuilder.CreateIndex(
                name: "IX_Series_GaugeId",
                table: "Series",
                column: "GaugeId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Series_HistogramId",
                table: "Series",
                column: "HistogramId",
                unique: true);

            // Left non-unique, matching the one-to-many relation for linecharts, and likewise for
            // ScatterchartId and TableId.
            migrationBuilder.CreateIndex(
                name: "IX_Series_LinechartId",
                table: "Series",
                column: "LinechartId");

            migrationBuilder.CreateIndex(
                name: "IX_Series_PiechartId",
                table: "Series",
                column: "PiechartId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Series_ScatterchartId",
                table: "Series",
                column: "ScatterchartId");

            migrationBuilder.CreateIndex(
                name: "IX_Series_TableId",
                table: "Series",
                column: "TableId");

            // One table detail row per tile, as with the other detail tables.
            migrationBuilder.CreateIndex(
                name: "IX_TableTiles_TileId",
                table: "TableTiles",
                column: "TileId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Tiles_DashboardId",
                table: "Tiles",
                column: "DashboardId");

            migrationBuilder.CreateIndex(
                name: "IX_Tiles_DatasourceId",
                table: "Tiles",
                column: "DatasourceId");
        }

        /// <summary>
        /// Drops only the dashboard tables and reshapes the datasource pair. It leaves the AspNet
        /// tables, RoleClaim and UserClaim in place, and keeps the rows of the two datasource
        /// tables by renaming them rather than dropping them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removed before the tables are renamed and re-keyed, since it names
            // DatasourceConnections and the old key. The replacement is added at the end under the
            // new names.
            migrationBuilder.DropForeignKey(
                name: "FK_Datasources_DatasourceConnections_DataSourceConnectionId",
                table: "Datasources");

            // Filters only references Dashboards and nothing references it, so it can go first.
            migrationBuilder.DropTable(
                name: "Filters");

            // Series references all six detail tables, so it must be dropped before any of them.
            migrationBuilder.DropTable(
                name: "Series");

            // The detail tables come next, each referencing only Tiles. Their order among
            // themselves does not matter once Series is gone.
            migrationBuilder.DropTable(
                name: "HistogramTiles");

            migrationBuilder.DropTable(
                name: "PiechartTiles");

            migrationBuilder.DropTable(
                name: "GaugeTiles");

            migrationBuilder.DropTable(
                name: "LinechartTiles");

            migrationBuilder.DropTable(
                name: "ScatterchartTiles");

            migrationBuilder.DropTable(
                name: "TableTiles");

            // Tiles goes after its detail tables and before Dashboards. Datasources, its other
            // parent, stays.
            migrationBuilder.DropTable(
                name: "Tiles");

            // Dashboards must go before Folders because of its ParentId foreign key.
            migrationBuilder.DropTable(
                name: "Dashboards");

            // Dropped last of the dashboard tables. Its only remaining reference is to itself.
            migrationBuilder.DropTable(
                name: "Folders");

            // Both primary keys are dropped so they can be recreated as PK_DataSources and
            // PK_DataSourceConnections after the renames.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Datasources",
                table: "Datasources");

            migrationBuilder.DropPrimaryKey(
                name: "PK_DatasourceConnections",
                table: "DatasourceConnections");

            // The new name differs only in the capital S. The index, keys and foreign key below
            // all use this casing.
            migrationBuilder.RenameTable(
                name: "Datasources",
                newName: "DataSources");

            migrationBuilder.RenameTable(
                name: "DatasourceConnections",
                newName: "DataSourceConnections");

            // Must follow the rename, since it addresses the table by its new name "DataSources".
            migrationBuilder.RenameIndex(
                name: "IX_Datasources_DataSourceConnectionId",
                table: "DataSources",
                newName: "IX_DataSources_DataSourceConnectionId");

            // Keys are re-added on Id once both tables carry their new names.
            migrationBuilder.AddPrimaryKey(
                name: "PK_DataSources",
                table: "DataSources",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_DataSourceConnections",
                table: "DataSourceConnections",
                column: "Id");

            // Added last, after both tables are renamed and keyed. It restores the
            // connection-to-datasource link with the same cascade as
            // FK_Datasources_DatasourceConnections_DataSourceConnectionId in Up.
            migrationBuilder.AddForeignKey(
                name: "FK_DataSources_DataSourceConnections_DataSourceConnectionId",
                table: "DataSources",
                column: "DataSourceConnectionId",
                principalTable: "DataSourceConnections",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
