using beldaLor.Domain;
using Newtonsoft.Json;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Tests.Database;

public class MigrationTests
{
    [Fact]
    public void FreshDatabaseIsCreatedThroughBothChainsAndASecondStartMigratesNothing()
    {
        string connectionString = MigratedDatabase.NewCopy();
        try
        {
            List<string> oldIds, newIds;
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                oldIds = db.GetService<IMigrationsAssembly>().Migrations.Keys.ToList();
                newIds = newDb.GetService<IMigrationsAssembly>().Migrations.Keys.ToList();
                Assert.Empty(db.Database.GetPendingMigrations());
                Assert.Empty(newDb.Database.GetPendingMigrations());

                // The old chain ran first: its ids stand before the new chain's in the history.
                Assert.Equal(oldIds.Concat(newIds), HistoryInOrder(newDb));

                // The new chain's data migrations seed the colours.
                Assert.NotEmpty(newDb.Colors);
                newDb.WorkShifts.Add(new WorkShift(Guid.NewGuid(), 3600, "Night", 1, 0, 0));
                newDb.SaveChanges();
            }

            DbContextHelper.MigrateDatabase(connectionString);

            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                Assert.Equal(oldIds.Count + newIds.Count, HistoryInOrder(newDb).Count);
                Assert.Equal("Night", newDb.WorkShifts.Single().Name);
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnOlderDatabaseIsUpgradedThroughTheDataMigrationsOfBothChains()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A database of an older version: the old chain up to just before its first data migration.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.GetService<IMigrator>().Migrate("20190715132250_AddXBaseTypesForQdrSeries");
                // A time range filter of that version keeps its bounds as date texts in Values.
                Execute(db, "insert into Dashboards (Name) values ('Line 1'); " +
                            "insert into Filters (IsRelative, Operator, [Values], DashboardId) values (0, $operator, $values, last_insert_rowid())",
                        ("$operator", "TimeRange"), ("$values", "[\"2019-07-15 13:00:00\",\"2019-07-15 14:00:00\"]"));
            }
            SqliteConnection.ClearAllPools();

            // The data migrations rewrite rows through a connection of their own; run inside the
            // migrator's transaction, they would wait on its lock.
            Assert.True(Task.Run(() => DbContextHelper.MigrateDatabase(connectionString)).Wait(TimeSpan.FromSeconds(60)));
            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                Assert.Empty(newDb.Database.GetPendingMigrations());
            }
            // MicrosecondTimestamp and MigrateFilterValuesProperty turn the texts into timestamps.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                var filter = db.Filters.Single();
                Assert.Equal(DateTime.SpecifyKind(new DateTime(2019, 7, 15, 13, 0, 0), DateTimeKind.Local).ToQualeliaTimestamp(), filter.TimestampStart);
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AScriptOfTheDataMigrationsOfTheOldChainLeavesTheDatabaseAsItIs()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A time range filter of the version before MicrosecondTimestamp, whose upgrade is only scripted.
            using var db = DbContextHelper.NewOldDbContext(connectionString, true);
            db.GetService<IMigrator>().Migrate("20190715132250_AddXBaseTypesForQdrSeries");
            Execute(db, "insert into Dashboards (Name) values ('Line 1'); " +
                        "insert into Filters (IsRelative, Operator, [Values], DashboardId) values (0, 'TimeRange', $values, last_insert_rowid())",
                    ("$values", "[\"2019-07-15 13:00:00\",\"2019-07-15 14:00:00\"]"));

            string script = db.GetService<IMigrator>().GenerateScript("20190715132250_AddXBaseTypesForQdrSeries", "20190715132255_MicrosecondTimestamp");

            Assert.Equal(new[] { "[\"2019-07-15 13:00:00\",\"2019-07-15 14:00:00\"]" }, Rows(db, "select [Values] from Filters"));
            Assert.Contains(DateTime.SpecifyKind(new DateTime(2019, 7, 15, 13, 0, 0), DateTimeKind.Local).ToQualeliaTimestamp().ToString(), script);

            // Each data migration reads the database as it stands, so each is scripted from its own version.
            // The filter before MigrateFilterValuesProperty, whose upgrade and rollback are only scripted.
            DbContextHelper.Migrate(db, "20190722121845_SeparateFilterValuesProperty");
            var filters = Rows(db, "select * from Filters");
            script = db.GetService<IMigrator>().GenerateScript("20190722121845_SeparateFilterValuesProperty", "20190722122015_MigrateFilterValuesProperty")
                     + db.GetService<IMigrator>().GenerateScript("20190722122015_MigrateFilterValuesProperty", "20190722121845_SeparateFilterValuesProperty");

            Assert.Equal(filters, Rows(db, "select * from Filters"));
            Assert.Contains("\"TimestampStart\" = " + DateTime.SpecifyKind(new DateTime(2019, 7, 15, 13, 0, 0), DateTimeKind.Local).ToQualeliaTimestamp(), script);
            Assert.Contains("\"Values\" = '[\"\",\"\"]'", script);

            // A number multi range filter before FilterLeftRightInclusiveData, whose upgrade is only scripted.
            DbContextHelper.Migrate(db, "20210727141535_FilterLeftRightInclusive");
            Execute(db, "insert into Filters (IsRelative, Operator, NumMultiStart, NumMultiEnd, NumMultiRangeEnd, LeftInclusive, RightInclusive, DashboardId) " +
                        "values (0, 'NumMultiRange', '[0,10]', '[10,20]', 20.0, '', '', 1)");
            filters = Rows(db, "select * from Filters");
            script = db.GetService<IMigrator>().GenerateScript("20210727141535_FilterLeftRightInclusive", "20210727152459_FilterLeftRightInclusiveData");

            Assert.Equal(filters, Rows(db, "select * from Filters"));
            Assert.Contains("\"RightInclusive\" = '[false,true]'", script);
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AScriptOfTheMapCustomColorPaletteUpgradeLeavesTheDatabaseAsItIs()
    {
        string connectionString = $"Data Source={Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db")}";
        try
        {
            // A custom colour of the version before MapCustomColorPalette, whose upgrade is only scripted.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                DbContextHelper.Migrate(db);
            }
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            DbContextHelper.Migrate(newDb, "20250606113517_MigrateOldColorScheme");
            string color = Guid.NewGuid().ToString();
            Execute(newDb, "insert into NewColors (Id, Code, Palette, Position, CmR, CmG, CmB) values ($color, '#ffc107', 19, 0, 0, 0, 0)", ("$color", color));
            string parent = Rows(newDb, "select Id from NewColors where Palette <> 19 and Code = '#ffc107'").Single();

            string script = newDb.GetService<IMigrator>().GenerateScript("20250606113517_MigrateOldColorScheme", "20250623090902_MapCustomColorPalette");

            Assert.Empty(Rows(newDb, "select Id from NewColors where Palette = 19 and ParentId is not null"));
            Assert.Contains($"UPDATE \"NewColors\" SET \"ParentId\" = '{parent}'\nWHERE \"Id\" = '{color}'", script.ReplaceLineEndings("\n"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeGivesTheNumMultiRangeFiltersTheirInclusiveFlags()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A database of the version before FilterLeftRightInclusiveData, holding ranges 0..10
            // and 10..20 whose last end was inclusive.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.GetService<IMigrator>().Migrate("20210727141535_FilterLeftRightInclusive");
                var connection = (SqliteConnection)db.Database.GetDbConnection();
                db.Database.OpenConnection();
                using var command = connection.CreateCommand();
                command.CommandText = "insert into Dashboards (Name) values ('Line 1'); " +
                                      "insert into Filters (IsRelative, Operator, NumMultiStart, NumMultiEnd, NumMultiRangeEnd, LeftInclusive, RightInclusive, DashboardId) " +
                                      "values (0, $operator, $start, $end, $rangeEnd, '', '', last_insert_rowid())";
                command.Parameters.AddWithValue("$operator", "NumMultiRange");
                command.Parameters.AddWithValue("$start", "[0,10]");
                command.Parameters.AddWithValue("$end", "[10,20]");
                command.Parameters.AddWithValue("$rangeEnd", 20.0);
                command.ExecuteNonQuery();
            }
            SqliteConnection.ClearAllPools();

            DbContextHelper.MigrateDatabase(connectionString);

            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                var connection = (SqliteConnection)db.Database.GetDbConnection();
                db.Database.OpenConnection();
                using var command = connection.CreateCommand();
                command.CommandText = "select LeftInclusive, RightInclusive from Filters";
                using var reader = command.ExecuteReader();
                Assert.True(reader.Read());
                Assert.Equal(new[] { true, true }, JsonConvert.DeserializeObject<bool[]>(reader.GetString(0)));
                Assert.Equal(new[] { false, true }, JsonConvert.DeserializeObject<bool[]>(reader.GetString(1)));
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsTheUmlautOfAStringListFilterValue()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A string list filter of the version before MigrateFilterValuesProperty, on the value Müller.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.GetService<IMigrator>().Migrate("20190715132250_AddXBaseTypesForQdrSeries");
                Execute(db, "insert into Dashboards (Name) values ('Line 1'); " +
                            "insert into Filters (IsRelative, Operator, [Values], DashboardId) values (0, 'StrInlist', $values, last_insert_rowid())",
                        ("$values", "[\"Müller\"]"));
            }
            SqliteConnection.ClearAllPools();

            DbContextHelper.MigrateDatabase(connectionString);

            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { "Müller" }, Rows(newDb, "select StringValue from NewFilters where FilterDiscriminator = 4"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsCommaDecimalsCustomSeriesColoursEveryWorkShiftAndPrefixBackslashes()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                // A number range stored with a comma as decimal separator, before MigrateFilterValuesProperty.
                db.GetService<IMigrator>().Migrate("20190715132250_AddXBaseTypesForQdrSeries");
                Execute(db, "insert into Dashboards (Name) values ('Line 1'); " +
                            "insert into Filters (IsRelative, Operator, [Values], DashboardId) values (0, 'NumRange', $values, 1)",
                        ("$values", "[\"2,5\",\"7,5\"]"));
                Execute(db, "insert into Filters (IsRelative, Operator, [Values], DashboardId) values (0, 'StrPrefix', $values, 1)",
                        ("$values", JsonConvert.SerializeObject(new[] { @"C:\data" })));
                // A series of a colour outside the palette and a filter of two work shifts (01:00-02:00,
                // 03:00-04:00), before ChangingSeriesColors and UpdateFiltersAndWorkShifts.
                DbContextHelper.Migrate(db, "20201013091147_AddEventType");
                Execute(db, "insert into Series (Type, Color) values ('Channel', 'rgba(1,2,3,1)'); " +
                            "insert into Filters (IsRelative, Operator, WorkShiftStart, WorkShiftEnd, DashboardId) values (0, 'WorkShift', $start, $end, 1)",
                        ("$start", $"[{TimeSpan.FromHours(1).Ticks},{TimeSpan.FromHours(3).Ticks}]"),
                        ("$end", $"[{TimeSpan.FromHours(2).Ticks},{TimeSpan.FromHours(4).Ticks}]"));
            }
            SqliteConnection.ClearAllPools();

            DbContextHelper.MigrateDatabase(connectionString);

            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                var connection = (SqliteConnection)db.Database.GetDbConnection();
                db.Database.OpenConnection();
                using var command = connection.CreateCommand();
                command.CommandText = "select NumStart, NumEnd from Filters where Operator = 'NumRange'; " +
                                      "select ColorCode from Series; " +
                                      "select WorkShiftStart from Filters where Operator = 'WorkShift'; " +
                                      "select StrValues from Filters where Operator = 'MultiContains'";
                using var reader = command.ExecuteReader();
                Assert.True(reader.Read());
                Assert.Equal((2.5, 7.5), (reader.GetDouble(0), reader.GetDouble(1)));
                Assert.True(reader.NextResult() && reader.Read());
                Assert.Equal("rgba(1,2,3,1)", reader.GetString(0));
                // The shifts are moved by the server's UTC offset, each on its own.
                Assert.True(reader.NextResult() && reader.Read());
                long shift = DateTimeOffset.Now.Offset.Ticks, day = TimeSpan.FromDays(1).Ticks;
                var expected = new[] { 1, 3 }.Select(h => ((TimeSpan.FromHours(h).Ticks - shift) % day + day) % day);
                Assert.Equal(expected, JsonConvert.DeserializeObject<long[]>(reader.GetString(0)));
                Assert.True(reader.NextResult() && reader.Read());
                Assert.Equal(new[] { @"C:\data" }, JsonConvert.DeserializeObject<string[]>(reader.GetString(0)));
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsEveryOneOfThreeSelectedTimePeriodsVisibleWithItsAlias()
    {
        // An HD server whose datasource selected the time period stores a, b and c.
        string server = Guid.NewGuid().ToString();
        string connectionString = OlderDatabase("20250325104137_MigrateEditableColorZones",
            "insert into Datasources (ConnectionId, DatPathReplace, PdfPathReplace, SegmentDataAvailable, Type, Guid, SelectedTimePeriodStoreNames, SelectedTimePeriodStoreAliases) " +
            "values (0, 0, 0, 0, 'Hd', $server, '[\"a\",\"b\",\"c\"]', '[\"A\",\"B\",\"C\"]'); " +
            "insert into NewSignalGroupItems (Id, Hidden, Name, SignalGroupItemDiscriminator, Storable, SyncKey) values ($server, 0, 'Server', 19, 1, ''); " +
            "insert into NewSignalGroupItems (Id, Hidden, Name, SignalGroupItemDiscriminator, Storable, SyncKey, ParentId) " +
            "values ($a, 1, 'a', 29, 1, '', $server), ($b, 1, 'b', 29, 1, '', $server), ($c, 1, 'c', 29, 1, '', $server)",
            ("$server", server), ("$a", Guid.NewGuid().ToString()), ("$b", Guid.NewGuid().ToString()), ("$c", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { "a|0|A", "b|0|B", "c|0|C" },
                         Rows(newDb, "select Name, Hidden, Alias from NewSignalGroupItems where SignalGroupItemDiscriminator = 29 order by Name"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsTheSideOfAYAxisDrawnOnTheOppositeSide()
    {
        // A line tile with one Y axis on the usual side and one on the opposite side.
        string connectionString = OlderDatabase("20250114133556_MakeColorZonePolymorphic",
            "insert into NewTiles (Id, CursorLimit, FillGaps, H, Name, ShowInSequentialOrder, ShowLegendOnDashboard, TileDiscriminator, ViewMode, W, X, Y) " +
            "values ($tile, 0, 0, 1, 'Line', 0, 0, 5, 0, 1, 0, 0); " +
            "insert into NewAxes (Id, AutoScale, AxisDiscriminator, DataType, Name, [Order], Position, Relative, TileId, XType, Opposite) " +
            "values ($left, 1, 1, 0, 'Usual', 0, 0, 0, $tile, 0, 0), ($right, 1, 1, 0, 'Opposite', 0, 1, 0, $tile, 0, 1)",
            ("$tile", Guid.NewGuid().ToString()), ("$left", Guid.NewGuid().ToString()), ("$right", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { $"Opposite|{(int)AxisPosition.Right}", $"Usual|{(int)AxisPosition.Left}" },
                         Rows(newDb, "select Name, AxisPosition from NewAxes order by Name"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsTheCheckboxSideOfATableTile()
    {
        // Two table tiles of the new structure, one with its checkboxes on the left, one on the right.
        string connectionString = OlderDatabase("20230209201333_AddMeasuringLocationNumber",
            "insert into NewTiles (Id, CursorLimit, H, Name, ShowInSequentialOrder, ShowLegendOnDashboard, TileDiscriminator, W, X, XType, Y, CheckboxPosition) " +
            "values ($left, 0, 1, 'Left', 0, 0, 9, 1, 0, 0, 0, 'left'), ($right, 0, 1, 'Right', 0, 0, 9, 1, 0, 0, 0, 'right')",
            ("$left", Guid.NewGuid().ToString()), ("$right", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { $"Left|{(int)CheckboxPosition.Left}", $"Right|{(int)CheckboxPosition.Right}" },
                         Rows(newDb, "select Name, CheckboxPosition from NewTiles order by Name"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeLeavesATextCategoryOfAPieChartColorZoneAsItIs()
    {
        // A pie chart over a signal with one decimal place, whose zone category is a text.
        string tile = Guid.NewGuid().ToString(), signal = Guid.NewGuid().ToString(), axis = Guid.NewGuid().ToString();
        string connectionString = OlderDatabase("20251203135244_RGBToHEXConversion",
            "insert into NewTiles (Id, CursorLimit, FillGaps, H, Name, ShowInSequentialOrder, ShowLegendOnDashboard, TileDiscriminator, ViewMode, W, X, Y) " +
            "values ($tile, 0, 0, 1, 'Pie', 0, 0, 6, 0, 1, 0, 0); " +
            "insert into NewSignalGroupItems (Id, Hidden, Name, SignalGroupItemDiscriminator, Storable, SyncKey, DataType, DecimalPlaces) values ($signal, 0, 'Speed', 7, 1, '', 2, 1); " +
            "insert into NewTileSignalGroupItems (Id, Deprecated, Position, SignalGroupItemId, TileId, TileSignalGroupItemDiscriminator) values ($item, 0, 0, $signal, $tile, 2); " +
            "insert into NewAxes (Id, AutoScale, AxisDiscriminator, DataType, Name, [Order], Position, Relative, TileId, XType) values ($axis, 1, 1, 0, 'Y', 0, 0, 0, $tile, 0); " +
            "insert into NewColorZones (Id, AxisId, Category, ColorId, ColorZoneDiscriminator, Editable, Position, Value) values ($zone, $axis, 'high', $color, 0, 1, 0, 0)",
            ("$tile", tile), ("$signal", signal), ("$axis", axis), ("$item", Guid.NewGuid().ToString()), ("$zone", Guid.NewGuid().ToString()), ("$color", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { "high" }, Rows(newDb, "select Category from NewColorZones"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeGivesAColorZoneWithoutColorIdTheColorOfItsCode()
    {
        // A Y axis with a zone of a version before its color was set through ColorId.
        string tile = Guid.NewGuid().ToString(), axis = Guid.NewGuid().ToString();
        string connectionString = OlderDatabase("20250623090902_MapCustomColorPalette",
            "insert into NewTiles (Id, CursorLimit, FillGaps, H, Name, ShowInSequentialOrder, ShowLegendOnDashboard, TileDiscriminator, ViewMode, W, X, Y) " +
            "values ($tile, 0, 0, 1, 'Line', 0, 0, 5, 0, 1, 0, 0); " +
            "insert into NewAxes (Id, AutoScale, AxisDiscriminator, DataType, Name, [Order], Position, Relative, TileId, XType) values ($axis, 1, 1, 0, 'Y', 0, 0, 0, $tile, 0); " +
            "insert into NewColorZones (Id, AxisId, Category, ColorCode, ColorId, ColorZoneDiscriminator, Editable, Position, Value) values ($zone, $axis, '', '#ff0000', null, 0, 1, 0, 0)",
            ("$tile", tile), ("$axis", axis), ("$zone", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { "#ff0000" }, Rows(newDb, "select c.Code from NewColorZones z join NewColors c on c.Id = z.ColorId"));
            Assert.Empty(Rows(newDb, "pragma foreign_key_check"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsADatasourceThatAPdcConfigurationAndASignalReferTo()
    {
        // A table datasource of the version before OptimizeSignalGroupItems, with a PDC
        // configuration and a signal of it.
        string datasource = Guid.NewGuid().ToString(), pdc = Guid.NewGuid().ToString();
        string connectionString = OlderDatabase("20221221131246_AddNewSetting",
            "insert into NewDatasources (Id, DatasourceDiscriminator, Name) values ($datasource, 0, 'Line 1'); " +
            "insert into NewPdcConfigurations (Id, Name, PdoPath) values ($pdc, 'Pdc', 'a.pdo'); " +
            "insert into NewDatasourcePdcConfigurations (Id, DatasourceId, PdcConfigurationId) values ($link, $datasource, $pdc); " +
            "insert into NewSignalGroupItems (Id, Hidden, Name, SignalGroupItemDiscriminator, System, DatasourceId) values ($signal, 0, 'Speed', 7, 0, $datasource)",
            ("$datasource", datasource), ("$pdc", pdc), ("$link", Guid.NewGuid().ToString()), ("$signal", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { "Line 1|6" }, Rows(newDb, "select i.Name, i.SignalGroupItemDiscriminator from NewSignalGroupItems i join NewDatasourcePdcConfigurations c on c.DatasourceId = i.Id"));
            Assert.Equal(new[] { "Speed|Line 1" }, Rows(newDb, "select s.Name, d.Name from NewSignalGroupItems s join NewSignalGroupItems d on d.Id = s.DatasourceId"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsTheReferenceCursorOfATileWhoseParentDatasourceHasNoReference()
    {
        string parent = Guid.NewGuid().ToString(), datasource = Guid.NewGuid().ToString();
        string connectionString = OlderDatabase("20241121134358_MigrateStoredTileDatasources",
            "insert into NewSignalGroupItems (Id, Hidden, Name, SignalGroupItemDiscriminator, Storable, SyncKey, ParentId) " +
            "values ($parent, 0, 'Server', 19, 1, '', null), ($datasource, 0, 'Store', 20, 1, '', $parent); " +
            "insert into NewTiles (Id, CursorLimit, FillGaps, H, Name, ShowInSequentialOrder, ShowLegendOnDashboard, TileDiscriminator, ViewMode, W, X, Y, DatasourceId, ReferenceCursor) " +
            "values ($tile, 0, 0, 1, 'Line', 0, 0, 5, 0, 1, 0, 0, $datasource, 'C9')",
            ("$parent", parent), ("$datasource", datasource), ("$tile", Guid.NewGuid().ToString()));
        try
        {
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            Assert.Equal(new[] { "C9" }, Rows(newDb, "select ReferenceCursor from NewTiles"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void DropKeysOfSignalStructureEntitiesDropsTheFourAxisToTileKeysAndTheirIndexes()
    {
        string connectionString = $"Data Source={Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db")}";
        try
        {
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                DbContextHelper.Migrate(db);
            }
            using var newDb = DbContextHelper.NewDbContext(connectionString, true);
            DbContextHelper.Migrate(newDb, "20240215162050_DropKeysOfSignalStructureEntities");
            Assert.Empty(Rows(newDb, "select \"from\" from pragma_foreign_key_list('NewAxes')"));
            Assert.Equal(new[] { "sqlite_autoindex_NewAxes_1" }, Rows(newDb, "select name from pragma_index_list('NewAxes')"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    /// <summary>
    /// A database of an older version: the old chain whole and the new one up to lastMigrationId,
    /// holding the rows that sql adds then; upgraded as at start.
    /// </summary>
    private static string OlderDatabase(string lastMigrationId, string sql, params (string Name, object Value)[] parameters)
    {
        string connectionString = $"Data Source={Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db")}";
        using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
        {
            DbContextHelper.Migrate(db);
        }
        using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
        {
            DbContextHelper.Migrate(newDb, lastMigrationId);
        }
        using (var newDb = DbContextHelper.NewDbContext(connectionString, false))
        {
            Execute(newDb, sql, parameters);
        }
        SqliteConnection.ClearAllPools();
        DbContextHelper.MigrateDatabase(connectionString);
        return connectionString;
    }

    private static List<string> Rows(DbContext db, string sql)
    {
        var connection = (SqliteConnection)db.Database.GetDbConnection();
        db.Database.OpenConnection();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        using var reader = command.ExecuteReader();
        var rows = new List<string>();
        while (reader.Read())
        {
            rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? "" : reader.GetValue(i).ToString())));
        }

        return rows;
    }

    [Fact]
    public void AnUpgradeGivesDynamicallyScaledAxesWhoseKeyMatchesNoSignalTheirConstantBounds()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A database of the last old version with a bar chart and a scatter chart, each with a
            // dynamically scaled axis whose scale key names no signal of the datasource.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.GetService<IMigrator>().Migrate("20211130231203_HeatmapDynamicScaling");
                Execute(db, "insert into DatasourceConnections (Id, IntegratedSecurity, Method, Port, Type) values (1, 0, 'Manual', 0, 'Sqlite'); " +
                            "insert into Datasources (Id, ConnectionId, DatPathReplace, PdfPathReplace, SegmentDataAvailable, Type, Guid) values (1, 1, 0, 0, 0, 'Default', $datasource); " +
                            "insert into Dashboards (Id, IsSharedClone, Name, OriginalId, Guid) values (1, 0, 'Line 1', 0, $dashboard); " +
                            "insert into Tiles (Id, DashboardId, DatasourceId, Name, Level, H, W, X, Y, Guid) values (1, 1, 1, 'Bar', 0, 1, 1, 0, 0, $bar), (2, 1, 1, 'Scatter', 0, 1, 1, 0, 0, $scatter); " +
                            "insert into BarchartTiles (Id, TileId, AutoRefresh, DisplayMode, LegendInTiledMode, PercentageMode, ShowOthers, SortMode) values (1, 1, 0, 0, 0, 0, 0, 0); " +
                            "insert into ScatterchartTiles (Id, TileId, AbsoluteTime, AutoRefresh, LegendInTiledMode, OrderTrendMode) values (1, 2, 0, 0, 0, 0); " +
                            "insert into Axis (BarchartId, ScatterchartId, ScalingMode, ScaleKeyMin, ScaleKeyMax, ScaleFrom, ScaleTo, Guid, MinGuid, MaxGuid) " +
                            "values (1, null, $mode, $key, $key, 1, 2, $barAxis, $barMin, $barMax), (null, 1, $mode, $key, $key, 1, 2, $scatterAxis, $scatterMin, $scatterMax)",
                        ("$datasource", Guid.NewGuid().ToString()), ("$dashboard", Guid.NewGuid().ToString()),
                        ("$bar", Guid.NewGuid().ToString()), ("$scatter", Guid.NewGuid().ToString()),
                        ("$mode", "Dynamic"), ("$key", "Speed"),
                        ("$barAxis", Guid.NewGuid().ToString()), ("$barMin", Guid.NewGuid().ToString()), ("$barMax", Guid.NewGuid().ToString()),
                        ("$scatterAxis", Guid.NewGuid().ToString()), ("$scatterMin", Guid.NewGuid().ToString()), ("$scatterMax", Guid.NewGuid().ToString()));
            }
            SqliteConnection.ClearAllPools();

            Assert.True(Task.Run(() => DbContextHelper.MigrateDatabase(connectionString)).Wait(TimeSpan.FromSeconds(60)));

            // Each axis falls back to a constant for its minimum and its maximum.
            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                var bounds = newDb.AxisSignalGroupItems.Select(a => ((DoubleConstant)a.SignalGroupItem!).DoubleValue).ToList();
                Assert.Equal(new[] { 1.0, 1.0, 2.0, 2.0 }, bounds.OrderBy(b => b));
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void AnUpgradeKeepsTheSignalOfATileEventFilterAndTheShiftsOfADashboardWorkShiftFilter()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A bar tile filtered by the events of a column that has no signal yet, and a dashboard
            // filter on two work shifts.
            using (var db = DbContextHelper.NewOldDbContext(connectionString, true))
            {
                db.GetService<IMigrator>().Migrate("20211130231203_HeatmapDynamicScaling");
                Execute(db, "insert into DatasourceConnections (Id, IntegratedSecurity, Method, Port, Type) values (1, 0, 'Manual', 0, 'Sqlite'); " +
                            "insert into Datasources (Id, ConnectionId, DatPathReplace, PdfPathReplace, SegmentDataAvailable, Type, Guid) values (1, 1, 0, 0, 0, 'Default', $datasource); " +
                            "insert into Dashboards (Id, IsSharedClone, Name, OriginalId, Guid) values (1, 0, 'Line 1', 0, $dashboard); " +
                            "insert into Tiles (Id, DashboardId, DatasourceId, Name, Level, H, W, X, Y, Guid) values (1, 1, 1, 'Bar', 0, 1, 1, 0, 0, $bar); " +
                            "insert into BarchartTiles (Id, TileId, AutoRefresh, DisplayMode, LegendInTiledMode, PercentageMode, ShowOthers, SortMode) values (1, 1, 0, 0, 0, 0, 0, 0); " +
                            "insert into Filters (IsRelative, Operator, TileId, DatasourceId, Key, Name) values (0, $event, 1, 1, 'Speed', 'Speed'); " +
                            "insert into Filters (IsRelative, Operator, DashboardId, DatasourceId, Key, Name, WorkShiftStart, WorkShiftEnd, ActiveMarks) " +
                            "values (0, $workShift, 1, 1, 'Shift', 'Shift', '[1,2]', '[3,4]', '[true,true]')",
                        ("$datasource", Guid.NewGuid().ToString()), ("$dashboard", Guid.NewGuid().ToString()), ("$bar", Guid.NewGuid().ToString()),
                        ("$event", "EventSelector"), ("$workShift", "WorkShift"));
            }
            SqliteConnection.ClearAllPools();

            Assert.True(Task.Run(() => DbContextHelper.MigrateDatabase(connectionString)).Wait(TimeSpan.FromSeconds(60)));

            using (var newDb = DbContextHelper.NewDbContext(connectionString, true))
            {
                Assert.Equal("Speed", newDb.EventFilters.Select(f => f.SignalGroupItem!.Name).Single());
                Assert.Equal(2, newDb.OrFilters.Include(f => f.Filters).Single().Filters.Count);
            }
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    [Fact]
    public void ARollbackPastAxisScalingModeGivesAHeatmapItsColourAxisBack()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory("beldaLorDb").FullName, "older.db");
        string connectionString = $"Data Source={path}";
        try
        {
            // A heatmap of the version before ChangedHeatmapColorAxis, its colour scale in an Axis row.
            using var db = DbContextHelper.NewOldDbContext(connectionString, true);
            db.GetService<IMigrator>().Migrate("20210518124657_AddedStrValuesActiveMarks");
            Execute(db, "insert into Dashboards (Id, Name) values (1, 'Line 1'); " +
                        "insert into Tiles (Id, DashboardId, Level, H, W, X, Y, Name) values (1, 1, 0, 1, 1, 0, 0, 'Heat'); " +
                        "insert into HeatmapTiles (Id, AutoRefresh, LegendInTiledMode, PartLayout, ReverseColoring, TileId, UseEvents) values (1, 0, 0, 0, 0, 1, 0); " +
                        "insert into Axis (HeatmapId, ColorAuto, ColorFrom, ColorTo, ScaleAuto, ScaleFrom, ScaleTo) values (1, 0, $from, $to, 0, 1.5, 9.5)",
                    ("$from", "#000000"), ("$to", "#ffffff"));

            db.GetService<IMigrator>().Migrate("20210524093337_AxisScalingMode");
            db.GetService<IMigrator>().Migrate("20210518124657_AddedStrValuesActiveMarks");

            Assert.Equal(new[] { "1|#000000|#ffffff|1.5|9.5" }, Rows(db, "select HeatmapId, ColorFrom, ColorTo, ScaleFrom, ScaleTo from Axis"));
        }
        finally
        {
            MigratedDatabase.Delete(connectionString);
        }
    }

    private static void Execute(DbContext db, string sql, params (string Name, object Value)[] parameters)
    {
        var connection = (SqliteConnection)db.Database.GetDbConnection();
        db.Database.OpenConnection();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in parameters)
        {
            command.Parameters.AddWithValue(name, value);
        }
        command.ExecuteNonQuery();
    }

    private static List<string> HistoryInOrder(DbContext db)
    {
        var connection = (SqliteConnection)db.Database.GetDbConnection();
        db.Database.OpenConnection();
        using var command = connection.CreateCommand();
        command.CommandText = "select MigrationId from __EFMigrationsHistory order by rowid";
        using var reader = command.ExecuteReader();
        var ids = new List<string>();
        while (reader.Read())
        {
            ids.Add(reader.GetString(0));
        }

        return ids;
    }
}
