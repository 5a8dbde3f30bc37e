/*
 * Adds the prefix 'ref:' to the AxisKey of every Series row linked to a line chart through
 * ReferencedLinechartId when moving forward, and removes the first four characters of that key
 * again when moving back. Only data changes: no table, column, index or key is added or dropped,
 * so the schema is the same before and after. Up and Down each run one UPDATE statement. The new
 * value comes from a CTE over the same Series rows, and both statements filter on the same
 * condition. The migrations framework calls Up or Down, while BuildTargetModel only describes the
 * full entity model once this migration is applied, with its tables, keys, indexes and delete
 * rules.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// DbContext binds this migration to BeldaLorDbContext. The id in the Migration attribute is
    /// what the migrations history table records, and the framework applies migrations in the order
    /// of their ids. Renaming the id makes the framework treat this as a new migration that has not
    /// been applied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20201203094805_UpdatedReferenceSeriesAxisKeys")]
    public class UpdatedReferenceSeriesAxisKeys : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward past this migration. It sends one raw SQL
        /// statement and builds no schema operations, so any other difference between the models is
        /// not applied here.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Puts 'ref:' in front of the AxisKey of each Series row that has a
            // ReferencedLinechartId; for example, a key 'y1' becomes 'ref:y1'. The CTE computes
            // the new key per Id, and the correlated subquery takes the CTE row whose Id matches
            // the row being updated. Id is the primary key, so the subquery yields at most one
            // value. The outer WHERE repeats the CTE's filter. Without it, Series rows outside the
            // CTE would match no CTE row and get AxisKey set to NULL. A NULL AxisKey stays NULL,
            // because concatenating with NULL gives NULL.
            migrationBuilder.Sql(@"
                with AxisKeys as (
                    select s.Id,
                           'ref:' || s.AxisKey AxisKey
                      from Series s
                     where s.ReferencedLinechartId is not null
                )
                update Series
                   set AxisKey = (select AxisKey from AxisKeys where AxisKeys.Id = Series.Id)
                 where ReferencedLinechartId is not null
            ");
        }

        /// <summary>
        /// Runs when the database is moved back before this migration. It strips four characters
        /// from the same row set Up touched. It restores the old key exactly only where the key
        /// still starts with 'ref:'.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // substr is 1-based, so substr(AxisKey, 5) keeps the text from the fifth character on
            // and drops the four characters of 'ref:'; for example, 'ref:y1' becomes 'y1'. The
            // prefix is not checked. A key that does not start with 'ref:' still loses its first
            // four characters, so 'axis2' turns into '2'. A key of four characters or fewer
            // becomes an empty string, and NULL stays NULL. As in Up, the outer WHERE matches the
            // CTE's filter, so no row outside it is set to NULL.
            migrationBuilder.Sql(@"
                with AxisKeys as (
                    select s.Id,
                           substr(s.AxisKey, 5) AxisKey
                      from Series s
                     where s.ReferencedLinechartId is not null
                )
                update Series
                   set AxisKey = (select AxisKey from AxisKeys where AxisKeys.Id = Series.Id)
                 where ReferencedLinechartId is not null
            ");
        }

        /// <summary>
        /// Describes the whole entity model as it stands after this migration. The migrations
        /// tooling compares against this description; it does not change the database, and Up and
        /// Down do not read it. Entities are named by strings rather than CLR types, so the
        /// description does not depend on the current shape of the entity classes. Because this
        /// migration changes only data, the Series entity here has the same columns as before.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records which version of the EF Core tooling built this model description. It is
            // metadata only and does not affect the schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base type of a table-per-hierarchy mapping on AspNetRoleClaims. RoleClaim, declared
            // further down with HasBaseType, shares this table, and the Discriminator column tells
            // which type a row holds.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Discriminator is required because every row in the shared table must say
                    // which CLR type it holds. An empty value would leave EF Core unable to pick a
                    // type when reading the row.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows of the base type store "IdentityRoleClaim<int>" in Discriminator, while
                    // RoleClaim rows store "RoleClaim". Changing either string would leave
                    // existing rows mapped to no type.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy layout as the role claims, here on AspNetUserClaims, with
            // UserClaim as the derived type. The Discriminator must be present on each row.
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

            // External login rows have no surrogate id. The pair LoginProvider plus ProviderKey is
            // the key, so the same provider key can be stored only once per provider.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    b.HasKey("LoginProvider", "ProviderKey");

                    // Index on UserId. It serves lookups by user and the cascade from User
                    // declared further down, where deleting a user removes that user's logins.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Token rows are keyed by the triple UserId, LoginProvider and Name, so a user holds
            // at most one token per provider and name. UserId leads the key, so no separate index
            // is declared for it.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row carries four optional foreign keys, one per chart kind (bar, heatmap,
            // line, scatter), and each has its own index. The relationships declared further down
            // delete an axis when whichever chart it points to is deleted. The schema does not
            // stop one axis row from pointing at several charts at once.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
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

                    // ScaleFrom and ScaleTo are nullable, next to the ScaleAuto flag. A row can
                    // therefore have an automatic scale with no bounds stored.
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

            // Bar chart settings that hang off a Tile. DisplayMode and SortMode are plain ints in
            // the database. CategoryLimit is nullable, so "no limit" is stored as NULL rather than
            // a number.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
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

                    // The unique index on TileId makes this a one-to-one link: each Tile has at
                    // most one BarchartTile row. The same pattern repeats for every chart kind
                    // below. A Tile could still have rows in several of these tables at once,
                    // because nothing across the tables prevents it.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Bullet chart settings, one per Tile through the unique TileId index. Min and Max are
            // nullable doubles, so a chart can store no bounds, for example when ScaleAuto is set.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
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

            // Colors stand alone, with no foreign keys and no relationships. Position is an int
            // with no unique index, so two colors may share a position.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Base");

                    b.Property<int>("Position");

                    b.HasKey("Id");

                    b.ToTable("Colors");
                });

            // A dashboard can sit in a Folder (ParentId) and can use a WorkShift. Both links are
            // optional and indexed. Deleting the folder deletes the dashboard, while deleting the
            // work shift only clears WorkShiftId.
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

            // Per-user settings for one dashboard. AutoRefreshSeconds is nullable beside the
            // AutoRefresh flag. Both DashboardId and UserId are required and cascade, so the
            // setting disappears with either its dashboard or its user.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    // The key is a surrogate Id, and there is no unique index over DashboardId
                    // plus UserId. The schema alone therefore allows several settings rows for the
                    // same user and dashboard.
                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // A datasource must belong to a DatasourceConnection (ConnectionId is not nullable),
            // and deleting the connection deletes it. It may also point to another datasource
            // through ReferenceDatasourceId; deleting that other datasource clears the pointer
            // instead of deleting this row.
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

                    // ReferenceDatasourceId, ReferenceIdentColumnKey, ReferenceLevel and
                    // ReferenceReadingMode are all optional. A datasource without a reference
                    // simply leaves them NULL.
                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The CLR property StoredDatPassword is stored in a column named DatPassword.
                    // Raw SQL must use the column name, and LINQ must use the property name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    // Type is a required string column. It is not set up as an EF discriminator,
                    // so EF Core does not pick a CLR type from it.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Columns of one datasource. DatasourceId is required and cascades, so the columns are
            // deleted with their datasource. Key and Name are free strings with no unique index,
            // so duplicate keys within one datasource are not rejected by the schema.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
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

            // Connection settings shared by datasources. Method and Type are required strings.
            // Port is a non-nullable int, so an unset port is stored as 0, not NULL.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ConnectionString");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // As with DatPassword, the property StoredPassword maps to a column named
                    // Password.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Link table between Datasource and PdcConfiguration. It has a surrogate Id instead of
            // a composite key, so the schema does not stop the same pair being linked twice.
            // Deleting either side deletes the link row.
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

            // Grants a role an access level on a datasource. Access is a required string. The row
            // is deleted with either the datasource or the role, so no grant outlives its target.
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

            // The per-user counterpart of the role permission. Its delete rules are the same, with
            // User instead of Role.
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

            // Event definitions belong to one datasource and are deleted with it. Filters refer to
            // them as start or end events, and those references are cleared rather than cascaded
            // when the definition is deleted.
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

            // Event types attached to a tile. TileId is indexed but not unique, so a tile can have
            // many of them, and all are deleted with the tile.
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

            // A filter can belong to a dashboard, a tile, a datasource and a parent filter. All of
            // these links are optional. Which value columns are used (bool, numeric, multi-range,
            // string, timestamp, relative date, work shift or event range) is not enforced by the
            // schema; only Operator is required.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("BoolValue");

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

                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // Timestamps are stored as longs, not as date types. Code that reads these
                    // columns must agree on the unit, since the database does not know it.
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

            // Folders form a tree through ParentId. A NULL ParentId marks a top-level folder.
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

            // Role grants on a folder. Access is required, and the row is deleted with its folder
            // or its role. The table name is singular, unlike most tables here.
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

            // User grants on a folder. They follow the same rules as the role grants, with User in
            // place of Role.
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

            // Gauge settings, one per Tile. Min and Max are non-nullable doubles here, unlike the
            // bullet chart, so a gauge always has both bounds stored (0 if never set).
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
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

            // Grid settings, one per Tile through the unique TileId index. The QdrTimeMode flag is
            // nullable, so it has a third "unset" state.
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

            // Items placed on a grid. X, Y, W and H are required ints giving a layout position and
            // size. GridId is nullable, but when set the item is deleted with its grid.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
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

            // Heatmap settings, one per Tile. Its series, legend series and axes are linked
            // through the Series and Axis tables, not through columns here.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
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

            // Histogram settings, one per Tile. RangeAuto sits beside nullable RangeCount,
            // RangeStart, RangeEnd and RangeStep. Any of these may be NULL, for example when the
            // range is computed automatically.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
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

            // Line chart settings, one per Tile. Series rows attach to a line chart in three ways:
            // LinechartId (Series, many), ReferencedLinechartId (ReferenceSeries, many) and
            // LegendedLinechartId (LegendSeries, at most one). The Up and Down statements rewrite
            // the keys of the ReferenceSeries rows only.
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

            // Stands alone apart from the DatasourcePdcConfiguration link table. Deleting a
            // configuration removes its links to datasources but not the datasources.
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

            // Pie chart settings, one per Tile. Like the bar chart, it can have one category
            // series and one aggregated series through unique foreign keys on Series.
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

            // Application roles on AspNetRoles. ConcurrencyStamp is a concurrency token, so an
            // update whose stamp no longer matches the stored one fails instead of overwriting
            // another change.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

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

                    // NormalizedName has a unique index named RoleNameIndex, so two roles cannot
                    // share a normalized name. Name and NormalizedName are capped at 256
                    // characters.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatter chart settings, one per Tile. XAxisKey is a plain string with no foreign
            // key, so nothing in the schema ties it to an Axis row.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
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

            // A Series row can belong to any of many chart kinds through nullable foreign keys.
            // Which one is set decides its role: aggregated, category, legend, reference or plain
            // series, or a table column. Type is required. No constraint stops several of these
            // keys from being set on one row.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    // AxisKey is the column the Up and Down statements rewrite. For rows with a
                    // ReferencedLinechartId it holds the 'ref:'-prefixed form after Up.
                    b.Property<string>("AxisKey");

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

                    // ReferencedLinechartId selects the rows this migration changes. It is indexed
                    // but not unique, so a line chart may have many reference series.
                    b.Property<int?>("ReferencedLinechartId");

                    b.Property<int?>("ScatterchartId");

                    b.Property<int?>("TableId");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    // BarchartId, CategorizedHistogramId, GridId, LinechartId,
                    // ReferencedLinechartId, ScatterchartId and TableId have plain indexes, which
                    // allow many series per parent. BulletchartId, CategorizedBarchartId,
                    // CategorizedPiechartId, GaugeId, HeatmapId, HistogramId, LegendedHeatmapId,
                    // LegendedLinechartId and PiechartId have unique indexes. Each of those
                    // parents can therefore own at most one series in that role.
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

                    b.HasIndex("ReferencedLinechartId");

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            // Table tile settings, one per Tile. OrderDirection and RowLimit are required ints, so
            // a missing limit is stored as 0. The table's columns are Series rows linked through
            // TableId.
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

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // A tile belongs to one dashboard and optionally uses a datasource. X, Y, W and H are
            // required ints for its place on the dashboard. ReadingMode is required, while Type is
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

                    b.Property<string>("ReadingMode")
                        .IsRequired();

                    b.Property<string>("Type");

                    b.Property<int>("W");

                    b.Property<int>("X");

                    b.Property<int>("Y");

                    b.HasKey("Id");

                    // Deleting the dashboard deletes the tile and, through the cascades further
                    // down, its chart settings rows, event types, local filters and the series
                    // attached through cascade links. Deleting the datasource only clears
                    // DatasourceId.
                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // Application users on AspNetUsers, with the identity columns plus DisplayName,
            // Domain, Sid, Timezone, DataEncoderOptions, Language and UnitSystem. Language and
            // UnitSystem are required, so inserting a user without them fails.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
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

                    b.Property<System.DateTimeOffset?>("LockoutEnd");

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

                    // EmailIndex on NormalizedEmail is not unique, so the schema allows two users
                    // with the same email. UserNameIndex on NormalizedUserName is unique, so user
                    // names cannot repeat.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Join between users and roles, keyed by the pair UserId and RoleId, so a user holds a
            // role at most once. RoleId gets its own index because it is not the leading key
            // column.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shift definitions. StartTime and Duration are longs and NumberShifts is an int,
            // all required. Dashboards refer to a shift and keep existing when the shift is
            // deleted.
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

            // RoleClaim is the derived type in the AspNetRoleClaims hierarchy. The index on RoleId
            // is declared on the derived type because the relationship to Role is declared for
            // RoleClaim, not for the base.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim is the derived type in the AspNetUserClaims hierarchy. Its rows carry
            // "UserClaim" in Discriminator, and the UserId index and the link to User live on this
            // type.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on, each entity is named a second time to add its relationships. EF Core
            // merges these calls with the earlier property declarations for the same entity name.
            // Deleting a user deletes that user's external logins.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a user deletes that user's tokens. The relationship has no navigation on
            // either side.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each optional axis link cascades. Deleting any chart an axis points to deletes the
            // axis, even if the axis also points to another chart.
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

            // The foreign key of this one-to-one link sits on BarchartTile, so Tile is the
            // principal side. Deleting a Tile deletes its bar chart settings, and they in turn
            // delete the axes and series that cascade from BarchartTile. The same holds for each
            // chart kind below.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its bullet chart settings. Through the BulletchartId link
            // further down, it also deletes the bullet chart's one aggregated series.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder deletes every dashboard in it. Since folders also cascade to their
            // child folders, deleting one top-level folder removes the whole subtree of folders,
            // dashboards, tiles and their chart data.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull here means deleting a WorkShift keeps its dashboards and clears
                    // their WorkShiftId. This only works because WorkShiftId is nullable.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Both links cascade, so a dashboard setting row is deleted as soon as either its
            // dashboard or its user is deleted.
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

            // Deleting a connection deletes its datasources. That in turn deletes their columns,
            // event definitions, PDC links, permissions and the filters that name them.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A self-reference. Deleting a datasource clears ReferenceDatasourceId on the
                    // datasources that point to it; it does not delete them.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Columns are deleted together with their datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a datasource removes its PDC links and leaves the PdcConfiguration rows in
            // place. Deleting a configuration removes its links and leaves the datasources in
            // place.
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

            // Deleting a datasource or a role removes the role's grant on that datasource. Only
            // Datasource has a navigation (RolePermissions) for these rows.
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

            // Deleting a datasource or a user removes the user's grant on that datasource. Only
            // Datasource exposes these rows through UserPermissions.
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

            // Event definitions are deleted with their datasource. Filters that used them as start
            // or end events keep existing with those links cleared.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event types are deleted with their tile.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filter delete rules. Dashboard, Datasource, parent filter and Tile cascade, while
            // the start and end events only clear their link. A filter linked to both a dashboard
            // and a tile is removed when either goes.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull on EndEventId and StartEventId keeps the filter when its event
                    // definition is deleted. The filter is left with no event bound.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Filters nest through ParentId. Deleting a filter deletes all its
                    // sub-filters, and their sub-filters in turn. The parent has the SubFilters
                    // navigation, and the child has no navigation back.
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

            // The folder self-reference cascades. For example, deleting folder A that holds folder
            // B, which holds dashboard D, deletes B and D as well, and D's tiles with them.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Role grants on a folder are deleted with either the folder or the role.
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

            // User grants on a folder are deleted with either the folder or the user.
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

            // Deleting a Tile deletes its gauge settings and, through GaugeId, the gauge's one
            // aggregated series.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its grid settings, then the grid's items and series, which
            // cascade from GridTile.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items cascade from their grid. Items with no GridId are not tied to any grid and are
            // not removed by this rule.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its heatmap settings, and with them the heatmap's series,
            // legend series and axes.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its histogram settings and the aggregated series linked
            // through HistogramId.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its line chart settings, and with them the chart's series,
            // reference series, legend series and axes.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its pie chart settings, and with them its category series
            // and aggregated series.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its scatter chart settings, and with them the chart's series
            // and axes.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Series links to charts. Where the chart side is declared with WithOne, the foreign
            // key type is named explicitly because both ends could carry it. Those links pair with
            // the unique indexes above, which make each such role hold at most one series per
            // chart.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // One-to-one: a bullet chart's single AggregatedSeries is the Series row whose
                    // BulletchartId points at it.
                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This link gives no OnDelete and no inverse navigation. It therefore gets EF
                    // Core's default for an optional relationship, not the cascade the other
                    // series links use, and deleting a histogram does not delete series linked
                    // through CategorizedHistogramId.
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

                    // Many series per grid, deleted with the grid.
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

                    // A heatmap has one LegendSeries and one plain Series, each through its own
                    // unique key column.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // LinechartId gives a line chart its many plain series. This is a separate
                    // link from ReferencedLinechartId further down, and the migration's SQL leaves
                    // the keys of these series untouched.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // ReferenceSeries of a line chart. These are the rows whose AxisKey the Up and
                    // Down statements rewrite. They cascade with the chart, so deleting a line
                    // chart removes them whatever their key looks like.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table tile's Columns are Series rows linked through TableId, and they are
                    // deleted with the table.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a Tile deletes its table settings and, through TableId, the table's column
            // series.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard deletes its tiles, and every chart settings row cascades from
            // the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a datasource keeps the tiles that use it and clears their
                    // DatasourceId.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Role memberships are deleted with either the role or the user. Both sides expose
            // them through UserRoles.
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

            // Role claims are deleted with their role. The link is declared on RoleClaim, so only
            // rows of the derived type take part in it.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims are deleted with their user. As with role claims, the link is declared
            // on the derived UserClaim type.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
