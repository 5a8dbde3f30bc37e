/*
 * Brings a SQLite database to a schema in which an axis row is tied to a tile through any of four
 * optional columns instead of one required TileId. Up first creates the old single-TileId form of
 * NewAxes and the other tables and indexes the target model needs. It then reshapes NewAxes: it
 * removes the TileId foreign key, index and column, adds two boolean flags and four nullable tile
 * references, and indexes and links each reference to NewTiles with cascading delete. Down undoes
 * only that reshaping, restoring TileId with its index and foreign key, and leaves the tables
 * created earlier in Up in place. Order matters in both methods: an index or foreign key must go
 * before the column it uses, and a column must exist before anything is built on it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class SplitAxesIntoConcreteTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On a new database: the tables and columns that this migration's target model holds
            // and no earlier Up creates (their own migrations are not part of this history) are
            // created first.
            // NewAxes, as it stood before this migration (with the TileId that Down restores), is
            // created by SQL: the foreign keys that this Up adds to it would otherwise be put into its
            // CREATE TABLE ahead of their columns.
            migrationBuilder.Sql(@"
                CREATE TABLE `NewAxes` (
                    `Id` TEXT NOT NULL CONSTRAINT `PK_NewAxes` PRIMARY KEY,
                    `AutoScale` INTEGER NOT NULL,
                    `DataType` INTEGER NOT NULL,
                    `Name` TEXT NOT NULL,
                    `Unit` TEXT NULL,
                    `TileId` TEXT NOT NULL DEFAULT '',
                    CONSTRAINT `FK_NewAxes_NewTiles_TileId` FOREIGN KEY (`TileId`) REFERENCES `NewTiles` (`Id`) ON DELETE CASCADE
                );
                CREATE INDEX `IX_NewAxes_TileId` ON `NewAxes` (`TileId`);
            ");

            // Each row ties one required signal item to up to two axes through the optional
            // MinAxisId and MaxAxisId, and the schema also accepts a row with both left null. The
            // axis table this refers to already exists from the SQL above. NewSignalGroupItems is
            // created further down, which SQLite accepts because it checks a parent table only
            // when rows are written.
            migrationBuilder.CreateTable(
                name: "NewAxisSignals",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    MaxAxisId = table.Column<string>(type: "TEXT", nullable: true),
                    MinAxisId = table.Column<string>(type: "TEXT", nullable: true),
                    SignalId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Id is TEXT with no default or generation set here, so every insert must
                    // supply it.
                    table.PrimaryKey("PK_NewAxisSignals", x => x.Id);
                    // Both axis references cascade, so deleting an axis removes every row that
                    // names it as either MaxAxisId or MinAxisId.
                    table.ForeignKey(
                        name: "FK_NewAxisSignals_NewAxes_MaxAxisId",
                        column: x => x.MaxAxisId,
                        principalTable: "NewAxes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewAxisSignals_NewAxes_MinAxisId",
                        column: x => x.MinAxisId,
                        principalTable: "NewAxes",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Required link to the signal item; deleting that item in NewSignalGroupItems
                    // removes its rows here as well.
                    table.ForeignKey(
                        name: "FK_NewAxisSignals_NewSignalGroupItems_SignalId",
                        column: x => x.SignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each foreign-key column gets its own non-unique index, so cascades and lookups by
            // axis or signal find rows without a scan. Nothing here stops two rows from holding
            // the same signal and axis values.
            migrationBuilder.CreateIndex(
                name: "IX_NewAxisSignals_MaxAxisId",
                table: "NewAxisSignals",
                column: "MaxAxisId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxisSignals_MinAxisId",
                table: "NewAxisSignals",
                column: "MinAxisId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxisSignals_SignalId",
                table: "NewAxisSignals",
                column: "SignalId");

            // NewDatasources forms a tree through ParentId: a null ParentId marks a top-level row,
            // and the required DatasourceDiscriminator int is stored with every row.
            migrationBuilder.CreateTable(
                name: "NewDatasources",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    ParentId = table.Column<string>(type: "TEXT", nullable: true),
                    DatasourceDiscriminator = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // TEXT key supplied on insert; NewSignalGroupItems and NewTileDatasources
                    // refer to rows by this value.
                    table.PrimaryKey("PK_NewDatasources", x => x.Id);
                    // Self-reference with cascade, so deleting a datasource deletes its children,
                    // their children and so on. For example, with A the parent of B and B the
                    // parent of C, deleting A removes B, and that delete in turn removes C. The
                    // signal items and tile links that name any of the three then go through their
                    // own cascades below.
                    table.ForeignKey(
                        name: "FK_NewDatasources_NewDatasources_ParentId",
                        column: x => x.ParentId,
                        principalTable: "NewDatasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Index on ParentId lets each cascading step find the children of the row just
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_NewDatasources_ParentId",
                table: "NewDatasources",
                column: "ParentId");

            // Most columns are nullable, so a filter row fills only the ones it uses. SQLite has
            // no boolean or date type, so bools are stored as INTEGER and DateTime and TimeSpan
            // values as TEXT. Columns that share a base name but not a CLR type are kept apart by
            // a prefix: High is a DateTime in TEXT, NumberBetweenFilter_High a double in REAL,
            // XRangeFilter_High a long in INTEGER and WorkShiftFilter_High a TimeSpan in TEXT.
            migrationBuilder.CreateTable(
                name: "NewFilters",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DashboardId = table.Column<string>(type: "TEXT", nullable: true),
                    ParentId = table.Column<string>(type: "TEXT", nullable: true),
                    SignalId = table.Column<string>(type: "TEXT", nullable: true),
                    TileId = table.Column<string>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: false),
                    Editable = table.Column<bool>(type: "INTEGER", nullable: false),
                    FilterDiscriminator = table.Column<int>(type: "INTEGER", nullable: false),
                    Text = table.Column<string>(type: "TEXT", nullable: true),
                    EditableFilterDiscriminator = table.Column<int>(type: "INTEGER", nullable: true),
                    Value = table.Column<bool>(type: "INTEGER", nullable: true),
                    High = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IncludeHigh = table.Column<bool>(type: "INTEGER", nullable: true),
                    IncludeLow = table.Column<bool>(type: "INTEGER", nullable: true),
                    Low = table.Column<DateTime>(type: "TEXT", nullable: true),
                    StartTriggerSignalId = table.Column<string>(type: "TEXT", nullable: true),
                    StopTriggerSignalId = table.Column<string>(type: "TEXT", nullable: true),
                    StartTriggerRisingEdge = table.Column<bool>(type: "INTEGER", nullable: true),
                    StopriggerRisingEdge = table.Column<bool>(type: "INTEGER", nullable: true),
                    NumberBetweenFilter_High = table.Column<double>(type: "REAL", nullable: true),
                    NumberBetweenFilter_IncludeHigh = table.Column<bool>(type: "INTEGER", nullable: true),
                    NumberBetweenFilter_IncludeLow = table.Column<bool>(type: "INTEGER", nullable: true),
                    NumberBetweenFilter_Low = table.Column<double>(type: "REAL", nullable: true),
                    OrFilter_EditableFilterDiscriminator = table.Column<int>(type: "INTEGER", nullable: true),
                    StringContainsFilter_Value = table.Column<string>(type: "TEXT", nullable: true),
                    StringEqFilter_Value = table.Column<string>(type: "TEXT", nullable: true),
                    WorkShiftFilter_High = table.Column<TimeSpan>(type: "TEXT", nullable: true),
                    WorkShiftFilter_IncludeHigh = table.Column<bool>(type: "INTEGER", nullable: true),
                    WorkShiftFilter_IncludeLow = table.Column<bool>(type: "INTEGER", nullable: true),
                    WorkShiftFilter_Low = table.Column<TimeSpan>(type: "TEXT", nullable: true),
                    Global = table.Column<bool>(type: "INTEGER", nullable: true),
                    XRangeFilter_High = table.Column<long>(type: "INTEGER", nullable: true),
                    XRangeFilter_Low = table.Column<long>(type: "INTEGER", nullable: true),
                    Relative = table.Column<bool>(type: "INTEGER", nullable: true),
                    RelativeDate = table.Column<string>(type: "TEXT", nullable: true),
                    XType = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    // A filter reaches its owners through four optional links (DashboardId,
                    // ParentId, SignalId and TileId), and the schema requires none of them to be
                    // set.
                    table.PrimaryKey("PK_NewFilters", x => x.Id);
                    // Self-reference with cascade makes filters a tree, and deleting a filter
                    // removes the filters nested under it at every depth.
                    table.ForeignKey(
                        name: "FK_NewFilters_NewFilters_ParentId",
                        column: x => x.ParentId,
                        principalTable: "NewFilters",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // DashboardId refers to NewFolderItems, which is created further down; as with
                    // NewAxisSignals, the target table need only exist once rows are written.
                    // Deleting that folder item removes the filters that name it.
                    table.ForeignKey(
                        name: "FK_NewFilters_NewFolderItems_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "NewFolderItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the referenced signal item removes the filter rows that name it
                    // through SignalId.
                    table.ForeignKey(
                        name: "FK_NewFilters_NewSignalGroupItems_SignalId",
                        column: x => x.SignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so the default NoAction applies. With foreign keys
                    // enforced, a signal item still named as StartTriggerSignalId cannot be
                    // deleted until the filter row is changed or removed. SignalId above behaves
                    // differently, because its delete cascades.
                    table.ForeignKey(
                        name: "FK_NewFilters_NewSignalGroupItems_StartTriggerSignalId",
                        column: x => x.StartTriggerSignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id");
                    // The stop trigger follows the same NoAction rule, so the signal item it names
                    // must be released before that item can be deleted.
                    table.ForeignKey(
                        name: "FK_NewFilters_NewSignalGroupItems_StopTriggerSignalId",
                        column: x => x.StopTriggerSignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id");
                    // Deleting a tile removes the filters attached to it through TileId.
                    table.ForeignKey(
                        name: "FK_NewFilters_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Every foreign-key column of NewFilters gets a non-unique index. This includes the
            // two trigger columns without a cascade, so the check on deleting a signal item can
            // find filters that still refer to it.
            migrationBuilder.CreateIndex(
                name: "IX_NewFilters_DashboardId",
                table: "NewFilters",
                column: "DashboardId");

            migrationBuilder.CreateIndex(
                name: "IX_NewFilters_ParentId",
                table: "NewFilters",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_NewFilters_SignalId",
                table: "NewFilters",
                column: "SignalId");

            migrationBuilder.CreateIndex(
                name: "IX_NewFilters_StartTriggerSignalId",
                table: "NewFilters",
                column: "StartTriggerSignalId");

            migrationBuilder.CreateIndex(
                name: "IX_NewFilters_StopTriggerSignalId",
                table: "NewFilters",
                column: "StopTriggerSignalId");

            migrationBuilder.CreateIndex(
                name: "IX_NewFilters_TileId",
                table: "NewFilters",
                column: "TileId");

            // NewFolderItems has no foreign keys of its own, but it is the target of DashboardId
            // in both NewFilters and NewTiles, and both of those cascade. Deleting a row here
            // therefore removes the tiles and filters that point to it. OriginalId is a Guid
            // stored as TEXT with no constraint, so it is never checked against any row.
            migrationBuilder.CreateTable(
                name: "NewFolderItems",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DerivedImagePath = table.Column<string>(type: "TEXT", nullable: true),
                    FolderItemDiscriminator = table.Column<int>(type: "INTEGER", nullable: false),
                    ImagePath = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Access = table.Column<int>(type: "INTEGER", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    EventArray = table.Column<string>(type: "TEXT", nullable: true),
                    IsSharedClone = table.Column<bool>(type: "INTEGER", nullable: true),
                    OriginalId = table.Column<Guid>(type: "TEXT", nullable: true),
                    TimestampArray = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Single-column TEXT key; the DashboardId columns elsewhere hold this value.
                    table.PrimaryKey("PK_NewFolderItems", x => x.Id);
                });

            // Signal items of every kind share this table. Name, Hidden, System and the
            // SignalGroupItemDiscriminator int are required on each row, and the rest are
            // nullable. Values with one base name but different types get separate prefixed
            // columns: Value is a REAL, BoolConstantSignal_Value an INTEGER and
            // StringConstantSignal_Value a TEXT. ColorId is a Guid stored as TEXT and is not
            // constrained.
            migrationBuilder.CreateTable(
                name: "NewSignalGroupItems",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DatasourceId = table.Column<string>(type: "TEXT", nullable: true),
                    Alias = table.Column<string>(type: "TEXT", nullable: true),
                    Hidden = table.Column<bool>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    SignalGroupItemDiscriminator = table.Column<int>(type: "INTEGER", nullable: false),
                    System = table.Column<bool>(type: "INTEGER", nullable: false),
                    TileId = table.Column<string>(type: "TEXT", nullable: true),
                    Active = table.Column<bool>(type: "INTEGER", nullable: true),
                    ColorCode = table.Column<string>(type: "TEXT", nullable: true),
                    ColorId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Comment1 = table.Column<string>(type: "TEXT", nullable: true),
                    Comment2 = table.Column<string>(type: "TEXT", nullable: true),
                    DataType = table.Column<int>(type: "INTEGER", nullable: true),
                    DecimalPlaces = table.Column<int>(type: "INTEGER", nullable: true),
                    Key = table.Column<string>(type: "TEXT", nullable: true),
                    Unit = table.Column<string>(type: "TEXT", nullable: true),
                    XType = table.Column<int>(type: "INTEGER", nullable: true),
                    BoolConstantSignal_Value = table.Column<bool>(type: "INTEGER", nullable: true),
                    Ordinal = table.Column<int>(type: "INTEGER", nullable: true),
                    Value = table.Column<double>(type: "REAL", nullable: true),
                    StringConstantSignal_Value = table.Column<string>(type: "TEXT", nullable: true),
                    Advanced = table.Column<bool>(type: "INTEGER", nullable: true),
                    Expression = table.Column<string>(type: "TEXT", nullable: true),
                    FunctionName = table.Column<string>(type: "TEXT", nullable: true),
                    ParentId = table.Column<string>(type: "TEXT", nullable: true),
                    SignalGroupType = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    // Many tables point at this key: axis signals, filters through three columns,
                    // group signals twice, tile signals, virtual signal arguments twice and
                    // TileSignalGroup. A single delete here can therefore cascade widely.
                    table.PrimaryKey("PK_NewSignalGroupItems", x => x.Id);
                    // Deleting a datasource removes its signal items, and through their own
                    // cascades the rows that depend on those items.
                    table.ForeignKey(
                        name: "FK_NewSignalGroupItems_NewDatasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "NewDatasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Items nest through ParentId, so deleting an item removes its descendants at
                    // every depth, and each of those deletes fires the cascades from that item's
                    // other references.
                    table.ForeignKey(
                        name: "FK_NewSignalGroupItems_NewSignalGroupItems_ParentId",
                        column: x => x.ParentId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete, so NoAction applies. With foreign keys enforced, a tile cannot
                    // be deleted while an item still names it through TileId, unlike the cascading
                    // tile links in the other tables.
                    table.ForeignKey(
                        name: "FK_NewSignalGroupItems_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id");
                });

            // Indexes on the three reference columns let the cascades and the tile check find
            // matching items directly.
            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_DatasourceId",
                table: "NewSignalGroupItems",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_ParentId",
                table: "NewSignalGroupItems",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupItems_TileId",
                table: "NewSignalGroupItems",
                column: "TileId");

            // Each row pairs a group item with a member item, and both are rows of
            // NewSignalGroupItems. The key is the row's own TEXT Id rather than the pair, so the
            // same pair may be stored more than once.
            migrationBuilder.CreateTable(
                name: "NewSignalGroupSignals",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    SignalGroupId = table.Column<string>(type: "TEXT", nullable: false),
                    SignalId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewSignalGroupSignals", x => x.Id);
                    // Both links cascade, so a row is removed when either its group or its signal
                    // is deleted.
                    table.ForeignKey(
                        name: "FK_NewSignalGroupSignals_NewSignalGroupItems_SignalGroupId",
                        column: x => x.SignalGroupId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewSignalGroupSignals_NewSignalGroupItems_SignalId",
                        column: x => x.SignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Separate indexes serve lookups from either end of the pair and the cascade on each
            // side.
            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupSignals_SignalGroupId",
                table: "NewSignalGroupSignals",
                column: "SignalGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_NewSignalGroupSignals_SignalId",
                table: "NewSignalGroupSignals",
                column: "SignalId");

            // Links a tile to a datasource. Both ends are required and both cascade, so a link
            // disappears when either end is deleted. As with the group-signal table, the key is
            // its own Id and not the pair, so duplicates are not prevented.
            migrationBuilder.CreateTable(
                name: "NewTileDatasources",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DatasourceId = table.Column<string>(type: "TEXT", nullable: false),
                    TileId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id alone; the two indexes below cover the foreign-key
                    // columns.
                    table.PrimaryKey("PK_NewTileDatasources", x => x.Id);
                    table.ForeignKey(
                        name: "FK_NewTileDatasources_NewDatasources_DatasourceId",
                        column: x => x.DatasourceId,
                        principalTable: "NewDatasources",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileDatasources_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_NewTileDatasources_DatasourceId",
                table: "NewTileDatasources",
                column: "DatasourceId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileDatasources_TileId",
                table: "NewTileDatasources",
                column: "TileId");

            // Every tile belongs to a folder item through the required DashboardId. The required
            // columns, including CursorLimit, TileDiscriminator and XType, are set on each row,
            // and the rest are nullable. Prefixed names such as BarTile_AggregationType and
            // GaugeTile_AggregationType sit beside plain AggregationType as separate columns, so
            // each holds its own value.
            migrationBuilder.CreateTable(
                name: "NewTiles",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    DashboardId = table.Column<string>(type: "TEXT", nullable: false),
                    CursorLimit = table.Column<int>(type: "INTEGER", nullable: false),
                    H = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    TileDiscriminator = table.Column<int>(type: "INTEGER", nullable: false),
                    W = table.Column<int>(type: "INTEGER", nullable: false),
                    X = table.Column<int>(type: "INTEGER", nullable: false),
                    XType = table.Column<int>(type: "INTEGER", nullable: false),
                    Y = table.Column<int>(type: "INTEGER", nullable: false),
                    BarTile_AggregationType = table.Column<int>(type: "INTEGER", nullable: true),
                    BarTile_CategoryLimit = table.Column<int>(type: "INTEGER", nullable: true),
                    PercentageMode = table.Column<bool>(type: "INTEGER", nullable: true),
                    BarTile_ShowLegendOnDashboard = table.Column<bool>(type: "INTEGER", nullable: true),
                    BarTile_ShowOthersCategory = table.Column<bool>(type: "INTEGER", nullable: true),
                    BarTile_SortMode = table.Column<int>(type: "INTEGER", nullable: true),
                    StackedMode = table.Column<bool>(type: "INTEGER", nullable: true),
                    ShowLastValue = table.Column<bool>(type: "INTEGER", nullable: true),
                    BulletTile_ShowLegendOnDashboard = table.Column<bool>(type: "INTEGER", nullable: true),
                    AbsoluteRanges = table.Column<bool>(type: "INTEGER", nullable: true),
                    GaugeTile_AggregationType = table.Column<int>(type: "INTEGER", nullable: true),
                    ColorLimits = table.Column<string>(type: "TEXT", nullable: true),
                    GaugeTile_ShowLegendOnDashboard = table.Column<bool>(type: "INTEGER", nullable: true),
                    AggregationType = table.Column<int>(type: "INTEGER", nullable: true),
                    CategoryLimit = table.Column<int>(type: "INTEGER", nullable: true),
                    ShowLegendOnDashboard = table.Column<bool>(type: "INTEGER", nullable: true),
                    ShowOthersCategory = table.Column<bool>(type: "INTEGER", nullable: true),
                    SortMode = table.Column<int>(type: "INTEGER", nullable: true),
                    ValueColors = table.Column<string>(type: "TEXT", nullable: true),
                    CheckboxPosition = table.Column<string>(type: "TEXT", nullable: true),
                    DirectPrint = table.Column<bool>(type: "INTEGER", nullable: true),
                    DownloadableDat = table.Column<bool>(type: "INTEGER", nullable: true),
                    DownloadableHdq = table.Column<bool>(type: "INTEGER", nullable: true),
                    DownloadablePdf = table.Column<bool>(type: "INTEGER", nullable: true),
                    RowLimit = table.Column<int>(type: "INTEGER", nullable: true),
                    UniformFont = table.Column<bool>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    // After this migration NewTiles is referenced by NewAxes in four ways, and by
                    // filters, signal items, tile datasources, NewTileSignals in five ways, and
                    // TileSignalGroup.
                    table.PrimaryKey("PK_NewTiles", x => x.Id);
                    // Deleting a folder item removes its tiles, and each tile delete then cascades
                    // to the rows tied to that tile.
                    table.ForeignKey(
                        name: "FK_NewTiles_NewFolderItems_DashboardId",
                        column: x => x.DashboardId,
                        principalTable: "NewFolderItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_NewTiles_DashboardId",
                table: "NewTiles",
                column: "DashboardId");

            // Places a required signal item on tiles through five optional columns:
            // CategoryTileId, IdentTileId, OrderTileId, ReferenceTileId and SelectedTileId. The
            // schema does not require exactly one of them, so a row may set several or none.
            // Hidden is required, while AggregationType and OrderDirection are optional ints.
            migrationBuilder.CreateTable(
                name: "NewTileSignals",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    AxisId = table.Column<string>(type: "TEXT", nullable: true),
                    CategoryTileId = table.Column<string>(type: "TEXT", nullable: true),
                    IdentTileId = table.Column<string>(type: "TEXT", nullable: true),
                    OrderTileId = table.Column<string>(type: "TEXT", nullable: true),
                    ReferenceTileId = table.Column<string>(type: "TEXT", nullable: true),
                    SelectedTileId = table.Column<string>(type: "TEXT", nullable: true),
                    SignalId = table.Column<string>(type: "TEXT", nullable: false),
                    AggregationType = table.Column<int>(type: "INTEGER", nullable: true),
                    ColorCode = table.Column<string>(type: "TEXT", nullable: true),
                    ColorId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Hidden = table.Column<bool>(type: "INTEGER", nullable: false),
                    OrderDirection = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewTileSignals", x => x.Id);
                    // AxisId has no onDelete, so NoAction applies. With foreign keys enforced, an
                    // axis named by a tile signal cannot be deleted until that row clears or
                    // changes its AxisId.
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewAxes_AxisId",
                        column: x => x.AxisId,
                        principalTable: "NewAxes",
                        principalColumn: "Id");
                    // The signal is required and cascades, so deleting the signal item removes its
                    // rows here.
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewSignalGroupItems_SignalId",
                        column: x => x.SignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Each of the five tile links cascades on its own, so a row is removed when
                    // any tile it names is deleted. For example, a row with CategoryTileId t1 and
                    // SelectedTileId t2 goes away when either t1 or t2 is deleted.
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewTiles_CategoryTileId",
                        column: x => x.CategoryTileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewTiles_IdentTileId",
                        column: x => x.IdentTileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewTiles_OrderTileId",
                        column: x => x.OrderTileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewTiles_ReferenceTileId",
                        column: x => x.ReferenceTileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewTileSignals_NewTiles_SelectedTileId",
                        column: x => x.SelectedTileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seven indexes, one per foreign-key column, so every cascade or check finds its rows
            // directly.
            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_AxisId",
                table: "NewTileSignals",
                column: "AxisId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_CategoryTileId",
                table: "NewTileSignals",
                column: "CategoryTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_IdentTileId",
                table: "NewTileSignals",
                column: "IdentTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_OrderTileId",
                table: "NewTileSignals",
                column: "OrderTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_ReferenceTileId",
                table: "NewTileSignals",
                column: "ReferenceTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_SelectedTileId",
                table: "NewTileSignals",
                column: "SelectedTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewTileSignals_SignalId",
                table: "NewTileSignals",
                column: "SignalId");

            // Each row links two items of NewSignalGroupItems, VirtualSignalId and SignalId, with
            // an int Position. Its key is a Guid stored as TEXT, unlike the string keys of most
            // other tables here. Nothing makes Position unique for a given VirtualSignalId, so two
            // rows may share a position.
            migrationBuilder.CreateTable(
                name: "NewVirtualSignalArguments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    SignalId = table.Column<string>(type: "TEXT", nullable: false),
                    VirtualSignalId = table.Column<string>(type: "TEXT", nullable: false),
                    Position = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The Guid key must be supplied on insert; nothing here generates it.
                    table.PrimaryKey("PK_NewVirtualSignalArguments", x => x.Id);
                    // Both links cascade, so a row is removed when either of its two items is
                    // deleted.
                    table.ForeignKey(
                        name: "FK_NewVirtualSignalArguments_NewSignalGroupItems_SignalId",
                        column: x => x.SignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_NewVirtualSignalArguments_NewSignalGroupItems_VirtualSignalId",
                        column: x => x.VirtualSignalId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_NewVirtualSignalArguments_SignalId",
                table: "NewVirtualSignalArguments",
                column: "SignalId");

            migrationBuilder.CreateIndex(
                name: "IX_NewVirtualSignalArguments_VirtualSignalId",
                table: "NewVirtualSignalArguments",
                column: "VirtualSignalId");

            // Links a tile to a signal group item under a Guid key stored as TEXT. Both ends are
            // required and cascade, and the pair is not unique.
            migrationBuilder.CreateTable(
                name: "TileSignalGroup",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    SignalGroupId = table.Column<string>(type: "TEXT", nullable: false),
                    TileId = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TileSignalGroup", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TileSignalGroup_NewSignalGroupItems_SignalGroupId",
                        column: x => x.SignalGroupId,
                        principalTable: "NewSignalGroupItems",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_TileSignalGroup_NewTiles_TileId",
                        column: x => x.TileId,
                        principalTable: "NewTiles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // One index per link, serving the two cascades.
            migrationBuilder.CreateIndex(
                name: "IX_TileSignalGroup_SignalGroupId",
                table: "TileSignalGroup",
                column: "SignalGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_TileSignalGroup_TileId",
                table: "TileSignalGroup",
                column: "TileId");

            // The reshaping of NewAxes begins here. The foreign key is dropped first, then its
            // index, then the column, so that no constraint or index is left naming a column that
            // no longer exists.
            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_TileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_TileId",
                table: "NewAxes");

            // The TileId values are not copied into any of the new columns, so every existing axis
            // row starts with all four tile references null.
            migrationBuilder.DropColumn(
                name: "TileId",
                table: "NewAxes");

            // Nullable and without a default, so every existing row gets null here.
            migrationBuilder.AddColumn<string>(
                name: "ColorTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            // Indexed is NOT NULL, so rows already in the table need a default, and each existing
            // axis gets false, stored as 0 in the INTEGER column.
            migrationBuilder.AddColumn<bool>(
                name: "Indexed",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Relative follows the same rule, so existing axes read false after the migration.
            migrationBuilder.AddColumn<bool>(
                name: "Relative",
                table: "NewAxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // XTileId, YTileId and ZTileId are nullable like ColorTileId. Together they give an
            // axis four separate ways to point at a tile, and any number of them may be set on the
            // same row.
            migrationBuilder.AddColumn<string>(
                name: "XTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "YTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ZTileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: true);

            // The indexes are created only after their columns exist. They are non-unique, so
            // several axes may name the same tile through the same column.
            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_ColorTileId",
                table: "NewAxes",
                column: "ColorTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_XTileId",
                table: "NewAxes",
                column: "XTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_YTileId",
                table: "NewAxes",
                column: "YTileId");

            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_ZTileId",
                table: "NewAxes",
                column: "ZTileId");

            // Each of the four links cascades, so deleting a tile removes every axis that names it
            // in any of the four columns. For example, an axis with XTileId t1 and YTileId t2 is
            // deleted when either t1 or t2 is deleted. Deleting that axis in turn removes the
            // NewAxisSignals rows that name it as MinAxisId or MaxAxisId.
            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_ColorTileId",
                table: "NewAxes",
                column: "ColorTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_XTileId",
                table: "NewAxes",
                column: "XTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_YTileId",
                table: "NewAxes",
                column: "YTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_ZTileId",
                table: "NewAxes",
                column: "ZTileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses the reshaping in mirror order: the four foreign keys go first, then
            // their indexes, then the columns, so no constraint or index is left on a dropped
            // column.
            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_ColorTileId",
                table: "NewAxes");

            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_XTileId",
                table: "NewAxes");

            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_YTileId",
                table: "NewAxes");

            migrationBuilder.DropForeignKey(
                name: "FK_NewAxes_NewTiles_ZTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_ColorTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_XTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_YTileId",
                table: "NewAxes");

            migrationBuilder.DropIndex(
                name: "IX_NewAxes_ZTileId",
                table: "NewAxes");

            // Dropping Indexed and Relative discards their values, because the restored form of
            // NewAxes has no columns for them.
            migrationBuilder.DropColumn(
                name: "ColorTileId",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "Indexed",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "Relative",
                table: "NewAxes");

            // Dropping the four reference columns also drops the tile links they held, and none of
            // them is carried into TileId below.
            migrationBuilder.DropColumn(
                name: "XTileId",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "YTileId",
                table: "NewAxes");

            migrationBuilder.DropColumn(
                name: "ZTileId",
                table: "NewAxes");

            // TileId comes back as NOT NULL, so a default must fill the existing rows. Each axis
            // gets that default rather than a tile id, since nothing copies the dropped references
            // into it.
            migrationBuilder.AddColumn<string>(
                name: "TileId",
                table: "NewAxes",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // The index is rebuilt under the same name the SQL at the start of Up gives it, so
            // NewAxes keeps one index name however often Up and Down are run.
            migrationBuilder.CreateIndex(
                name: "IX_NewAxes_TileId",
                table: "NewAxes",
                column: "TileId");

            // The restored link cascades like the one Up created, so deleting a tile deletes the
            // axes whose TileId names it. It is added last, after the column and index it depends
            // on exist.
            migrationBuilder.AddForeignKey(
                name: "FK_NewAxes_NewTiles_TileId",
                table: "NewAxes",
                column: "TileId",
                principalTable: "NewTiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
