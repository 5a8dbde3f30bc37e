/*
 * Converts each row of the Filters table between one raw string array, Values, and typed columns
 * for time ranges, number ranges, multi-ranges and text, in both directions, as a data-only step
 * among the old context's migrations. The constructor copies the old context's option extensions
 * onto options for a private MigrationDbContext. Up and Down each open that second context on the
 * same database and load the filters through a small private Filter entity. Up parses Values per
 * operator into the typed columns, and Down formats those columns back into Values. Neither method
 * saves through its context: each converted row becomes an UpdateData operation on the migration
 * builder, which the migrator runs after the method returns, while BuildTargetModel declares the
 * old entity model this migration leaves behind.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using beldaLor.Domain;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// The DbContext attribute makes the migrator list this migration for OldBeldaLorDbContext. The
    /// Migration attribute gives the id it is recorded under in the migrations history table, and
    /// EF orders migrations by that id, which fixes where this one runs in the sequence.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20190722122015_MigrateFilterValuesProperty")]
    public class MigrateFilterValuesProperty : Migration
    {
        /// <summary>
        /// Options for the private context, built once by the constructor and reused by Up and
        /// Down. Each of those methods opens and disposes its own MigrationDbContext with these
        /// options.
        /// </summary>
        private readonly DbContextOptions<MigrationDbContext> _dbContextOptions;

        /// <summary>
        /// Builds the private context's options from the old context's registered options, so the
        /// second context reaches the same database through the same provider and relational
        /// settings, such as the connection string.
        /// </summary>
        public MigrateFilterValuesProperty(IServiceProvider serviceProvider)
        {
            // Takes the first IDbContextOptions the provider returns and reads it as options for
            // OldBeldaLorDbContext. If that first entry is of another type, the as cast yields
            // null and reading Extensions throws, so the old context's options must be the first
            // one returned.
            var dbContextOptionsExtensions = serviceProvider.GetServices<IDbContextOptions>()
                .Select(o => o as DbContextOptions<OldBeldaLorDbContext>).First()!.Extensions;

            // Starts from empty options typed for MigrationDbContext. The old context's options
            // cannot be passed to the private context as they are, because EF Core's DbContext
            // constructor refuses options whose context type does not match the context being
            // built.
            var options = new DbContextOptions<MigrationDbContext>();

            // Copies every extension from the old options, one at a time, so provider, connection
            // and other settings all carry over. An extension of a type already present replaces
            // the earlier one.
            foreach (var extension in dbContextOptionsExtensions)
            {
                // WithExtension does not change the options it is called on; it returns a new
                // options object of the same generic type, so the result must be reassigned on
                // each pass. The as cast only restores the static type
                // DbContextOptions<MigrationDbContext>.
                options = options.WithExtension(extension) as DbContextOptions<MigrationDbContext>;
            }

            _dbContextOptions = options!;
        }

        /// <summary>
        /// Values is never written here, so after Up each converted row holds both its raw array
        /// and the typed columns parsed from it. That leaves the data Down needs in place.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The filters are read at once from the database through its own context; the
            // converted ones are written by UPDATE operations queued on migrationBuilder, so they
            // run in the migrator's transaction with the SQL the builder emits, or only go into a
            // script.
            using var dbContext = new MigrationDbContext(_dbContextOptions);
            // The filters are read in this one transaction. A failure on a single filter only
            // skips that filter.
            using var transaction = dbContext.Database.BeginTransaction();

            // The per-filter catch takes every conversion error, so this outer catch only sees
            // failures of the query and load, of SaveChanges or of Commit.
            try
            {
                // Names all five members of the private enum, so the Where keeps every row whose
                // Operator reads as one of them and the switch below has a case for each.
                var operators = new List<FilterOperator>
                {
                    FilterOperator.TimeRange,
                    FilterOperator.NumRange,
                    FilterOperator.NumMultiRange,
                    FilterOperator.StrPrefix,
                    FilterOperator.StrInlist
                };
                // Number strings are tried with a dot decimal separator first and a comma one
                // second. The dot format has no group separator, so a comma is never read as
                // grouping there. The comma format is reached only when parsing with the dot format
                // throws. For example, "2.5" parses to 2.5 on the first try.
                var enNumberFormat = new NumberFormatInfo {NumberDecimalSeparator = ".", NumberGroupSeparator = ""};
                var deNumberFormat = new NumberFormatInfo {NumberDecimalSeparator = ","};

                // The rows are loaded with ToList before the loop and read without tracking, so
                // changing them in place is never saved by this context. Only the five range and
                // text operators are converted, and all other rows are left as they are.
                foreach (var filter in dbContext.Filters.AsNoTracking().Where(y => operators.Contains(y.Operator)).ToList())
                {
                    try
                    {
                        // Each case sets only the typed columns for the row's own operator. The
                        // other typed columns keep the values that were loaded, and the UPDATE
                        // below, which always lists all eight, writes them back unchanged.
                        switch (filter.Operator)
                        {
                            // A missing raw value gives 0, not null. ElementAtOrDefault returns
                            // null for an index past the end, and the ?. yields null when Values
                            // itself is null; Convert.ToInt64 then turns a null string into 0.
                            // Example: ["100", "200"] gives 100 and 200, while ["100"] gives 100
                            // and 0.
                            case FilterOperator.TimeRange:
                                // Convert.ToInt64 reads only whole numbers in the current culture.
                                // Text such as "1.5" throws FormatException, and a value beyond
                                // the range of long throws OverflowException; either way the outer
                                // catch skips the filter.
                                filter.TimestampStart = Convert.ToInt64(filter.Values?.ElementAtOrDefault(0));
                                filter.TimestampEnd = Convert.ToInt64(filter.Values?.ElementAtOrDefault(1));
                                break;
                            // Both ends are parsed with the dot format first; if either end
                            // throws, the catch parses both again with the comma format. Example:
                            // ["2,5", "7"] throws on "2,5", and the catch then sets 2.5 and 7. A
                            // missing end becomes 0, as with timestamps.
                            case FilterOperator.NumRange:
                                try
                                {
                                    filter.NumStart =
                                        Convert.ToDouble(filter.Values?.ElementAtOrDefault(0),
                                            enNumberFormat);
                                    filter.NumEnd = Convert.ToDouble(filter.Values?.ElementAtOrDefault(1),
                                        enNumberFormat);
                                }
                                catch (Exception)
                                {
                                    // The catch parses the start again even when only the end
                                    // failed under the dot format. Mixed input such as ["2.5",
                                    // "7,5"] passes the first end but throws on the second; "2.5"
                                    // then throws under the comma format, the exception leaves
                                    // this catch, and the outer catch skips the filter.
                                    filter.NumStart =
                                        Convert.ToDouble(filter.Values?.ElementAtOrDefault(0),
                                            deNumberFormat);
                                    filter.NumEnd = Convert.ToDouble(filter.Values?.ElementAtOrDefault(1),
                                        deNumberFormat);
                                }

                                break;
                            // Values holds flat start and end pairs: index i is a start and i + 1
                            // is its end. Example: ["1", "2", "3,5", "4"] gives starts [1, 3.5]
                            // and ends [2, 4], with the second pair falling back to the comma
                            // format on its own. An odd length leaves the last end missing, which
                            // converts to 0.
                            case FilterOperator.NumMultiRange:
                                // Start and end arrays are built side by side, one element per
                                // pair, so equal index means the same range; Down depends on that
                                // pairing.
                                var numMultiStart = new List<double?>();
                                var numMultiEnd = new List<double?>();
                                // Values is read here without ?., so a null array throws
                                // NullReferenceException and the outer catch skips the filter. An
                                // empty array runs no pass and stores two empty arrays.
                                for (var i = 0; i < filter.Values.Length; i += 2)
                                {
                                    // A new list for each pair. The Clear in both branches drops a
                                    // start already added when the dot format threw on the end, so
                                    // each pair is parsed entirely by one format.
                                    var result = new List<double?>();
                                    try
                                    {
                                        // The list is already empty on entry; this Clear changes
                                        // nothing and only mirrors the one in the catch.
                                        result.Clear();
                                        result.Add(Convert.ToDouble(filter.Values?.ElementAtOrDefault(i),
                                            enNumberFormat));
                                        result.Add(Convert.ToDouble(filter.Values?.ElementAtOrDefault(i + 1),
                                            enNumberFormat));
                                    }
                                    catch (Exception)
                                    {
                                        // Removes a start value added before the dot format threw
                                        // on the end, so the list holds only comma-format results
                                        // when this branch completes.
                                        result.Clear();
                                        result.Add(Convert.ToDouble(filter.Values?.ElementAtOrDefault(i),
                                            deNumberFormat));
                                        result.Add(Convert.ToDouble(filter.Values?.ElementAtOrDefault(i + 1),
                                            deNumberFormat));
                                    }

                                    // The list holds exactly two values at this point, because
                                    // each branch either adds both values or throws before
                                    // reaching here.
                                    numMultiStart.Add(result.ElementAt(0));
                                    numMultiEnd.Add(result.ElementAt(1));
                                }

                                // The arrays replace whatever the row held before; the UPDATE
                                // below writes them as JSON text. Example: [1, 3.5] becomes
                                // [1.0,3.5].
                                filter.NumMultiStart = numMultiStart.ToArray();
                                filter.NumMultiEnd = numMultiEnd.ToArray();
                                break;
                            // Takes only the first raw value and ignores any further entries. A
                            // missing or null first entry leaves StrPrefix null, which the UPDATE
                            // writes as NULL.
                            case FilterOperator.StrPrefix:
                                // Convert.ToString on a string returns the same string, so no
                                // culture formatting applies here.
                                filter.StrPrefix = Convert.ToString(filter.Values?.ElementAtOrDefault(0));
                                break;
                            // StrValues receives the same array instance as Values, with its
                            // content unchanged. A null Values leaves StrValues null, which the
                            // UPDATE writes as NULL.
                            case FilterOperator.StrInlist:
                                filter.StrValues = filter.Values;
                                break;
                            default:
                                // Inside a switch within a loop, continue skips to the next filter
                                // without an UPDATE.
                                continue;
                        }
                    }
                    catch (Exception)
                    {
                        // The exception is dropped without being reported. The row keeps whatever
                        // typed columns it already had, and the loop moves on to the next filter.
                        continue;
                    }

                    // The UPDATE is added only after the filter's conversion has succeeded. It
                    // writes the typed columns as the old model stores them: the arrays as JSON
                    // text, a null array as NULL.
                    migrationBuilder.UpdateData("Filters", "Id", filter.Id,
                        new[] { "TimestampStart", "TimestampEnd", "NumStart", "NumEnd", "NumMultiStart", "NumMultiEnd", "StrPrefix", "StrValues" },
                        new object[] { filter.TimestampStart, filter.TimestampEnd, filter.NumStart, filter.NumEnd,
                            filter.NumMultiStart == null ? null : JsonConvert.SerializeObject(filter.NumMultiStart),
                            filter.NumMultiEnd == null ? null : JsonConvert.SerializeObject(filter.NumMultiEnd),
                            filter.StrPrefix, filter.StrValues == null ? null : JsonConvert.SerializeObject(filter.StrValues) });
                }

                // Nothing is tracked, so this writes nothing; the filters change only through the
                // UPDATEs above.
                dbContext.SaveChanges();
                // Committing only ends the read transaction; it carries no writes of its own.
                transaction.Commit();
            }
            catch (Exception)
            {
                // Rollback ends the read before rethrowing, so the migration fails and none of its
                // UPDATEs run.
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Rebuilds Values from the typed columns for each filter, reversing Up. The typed columns
        /// stay in place, and only the Values column is written. Numbers always come back with a
        /// dot, whatever separator the raw text used before, so a value first stored as "2,5"
        /// returns as "2.5".
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A second context on the same database, as in Up. The rows are read under its
            // transaction, and nothing is saved through it.
            using var dbContext = new MigrationDbContext(_dbContextOptions);
            using var transaction = dbContext.Database.BeginTransaction();

            // As in Up, the per-filter catch takes every conversion error, so only the query,
            // SaveChanges or Commit can reach the outer catch, which rolls back and rethrows.
            try
            {
                // The same five operators as in Up, so Down reads back the same rows that Up
                // converted.
                var operators = new List<FilterOperator>
                {
                    FilterOperator.TimeRange,
                    FilterOperator.NumRange,
                    FilterOperator.NumMultiRange,
                    FilterOperator.StrPrefix,
                    FilterOperator.StrInlist
                };
                // Numbers are formatted with the default general format, which adds no grouping,
                // so only the decimal separator matters here. Example: 2.5 becomes "2.5" and 1000
                // becomes "1000".
                var enNumberFormat = new NumberFormatInfo {NumberDecimalSeparator = "."};

                // Loaded without tracking and materialized before the loop, as in Up. The typed
                // arrays arrive already decoded through the conversions set in OnModelCreating.
                foreach (var filter in dbContext.Filters.AsNoTracking().Where(y => operators.Contains(y.Operator)).ToList())
                {
                    try
                    {
                        // Collects the raw strings in the order Up reads them: start before end,
                        // and pair by pair for multi-ranges.
                        var ser = new List<string>();

                        switch (filter.Operator)
                        {
                            // A nullable long passed to Convert.ToString goes through its object
                            // overload, so a null timestamp becomes an empty string, not null.
                            // Example: 100 and null give ["100", ""].
                            case FilterOperator.TimeRange:
                                ser.Add(Convert.ToString(filter.TimestampStart));
                                ser.Add(Convert.ToString(filter.TimestampEnd));
                                break;
                            // Formatted with the dot format; a null end becomes an empty string,
                            // as with timestamps. Example: 2.5 and 7 give ["2.5", "7"].
                            case FilterOperator.NumRange:
                                ser.Add(Convert.ToString(filter.NumStart, enNumberFormat));
                                ser.Add(Convert.ToString(filter.NumEnd, enNumberFormat));
                                break;
                            // Interleaves the two arrays back into flat pairs. Example: starts [1,
                            // 3.5] and ends [2, 4] give ["1", "2", "3.5", "4"]. The loop runs over
                            // the length of NumMultiStart, so a null NumMultiStart or a shorter
                            // NumMultiEnd throws and the filter is skipped, while extra ends are
                            // left out.
                            case FilterOperator.NumMultiRange:
                                for (var i = 0; i < filter.NumMultiStart.Length; i++)
                                {
                                    // A null element in either array becomes an empty string,
                                    // because the nullable double is boxed and Convert.ToString
                                    // returns an empty string for null.
                                    ser.Add(Convert.ToString(filter.NumMultiStart[i], enNumberFormat));
                                    ser.Add(Convert.ToString(filter.NumMultiEnd[i], enNumberFormat));
                                }

                                break;
                            // Produces a one-element array. A null prefix stays null inside it and
                            // is serialized as [null].
                            case FilterOperator.StrPrefix:
                                ser.Add(Convert.ToString(filter.StrPrefix));
                                break;
                            // AddRange copies the list of strings as it is. A null StrValues
                            // throws ArgumentNullException, and the outer catch skips the filter.
                            case FilterOperator.StrInlist:
                                ser.AddRange(filter.StrValues);
                                break;
                            default:
                                continue;
                        }

                        // Values is assigned only after the switch completes, so a filter that
                        // fails partway never passes a partial array to the UPDATE.
                        filter.Values = ser.ToArray();
                    }
                    catch (Exception)
                    {
                        // Conversion errors are dropped one filter at a time; the row keeps its
                        // current Values.
                        continue;
                    }

                    // Only the Values column is written. It is written as JSON text built here,
                    // because the untracked entity never passes through the context's conversion.
                    // Example: ["2.5", "7"] becomes the text ["2.5","7"].
                    migrationBuilder.UpdateData("Filters", "Id", filter.Id, "Values", JsonConvert.SerializeObject(filter.Values));
                }

                dbContext.SaveChanges();
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
                throw;
            }
        }


        /// <summary>
        /// Declares the entity model the old context maps to once this migration has run. It is
        /// model metadata only and produces no SQL; Up and Down carry the migration's work.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The annotation records the EF Core tooling that produced this model; it does not
            // change any table or column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

            // IdentityRoleClaim<int> and its RoleClaim subtype share the AspNetRoleClaims table.
            // The required Discriminator column tells rows of the two types apart, as the
            // HasDiscriminator calls here and on RoleClaim declare.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ClaimType");

                b.Property<string>("ClaimValue");

                b.Property<string>("Discriminator")
                    .IsRequired();

                b.Property<int>("RoleId");

                b.HasKey("Id");

                b.ToTable("AspNetRoleClaims");

                b.HasDiscriminator<string>("Discriminator")
                    .HasValue("IdentityRoleClaim<int>");
            });

            // Same table-per-hierarchy layout as the role claims: IdentityUserClaim<int> and
            // UserClaim share AspNetUserClaims and are told apart by Discriminator.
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

                b.HasDiscriminator<string>("Discriminator")
                    .HasValue("IdentityUserClaim<int>");
            });

            // The key combines the login provider and the provider key, so the same external login
            // maps to at most one row. UserId is only indexed here and is tied to User in the
            // relationships further down.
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

            // Keyed by user, login provider and token name together, so one user holds at most one
            // token for each name and provider.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // Each axis has three nullable parent ids, one for each kind of chart that can own it.
            // Each has its own index, and the relationships below cascade deletes from every
            // parent.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("HeatmapId");

                b.Property<string>("Key");

                b.Property<int?>("LinechartId");

                b.Property<string>("Name");

                b.Property<bool>("ScaleAuto");

                b.Property<double?>("ScaleFrom");

                b.Property<double?>("ScaleTo");

                b.Property<int?>("ScatterchartId");

                b.Property<string>("Type");

                b.HasKey("Id");

                b.HasIndex("HeatmapId");

                b.HasIndex("LinechartId");

                b.HasIndex("ScatterchartId");

                b.ToTable("Axis");
            });

            // TileId has a unique index, which together with the one-to-one relationship declared
            // further down gives each tile at most one barchart record. The other tile detail
            // tables below follow the same pattern.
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

            // ParentId is nullable and points to a Folder, so a dashboard need not sit in a
            // folder; deleting the folder deletes its dashboards.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name");

                b.Property<int?>("ParentId");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Dashboards");
            });

            // One settings row links a dashboard and a user; both foreign keys are indexed, and
            // deleting either side deletes the row.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ConnectionId");

                b.Property<string>("DatPathFrom");

                b.Property<bool>("DatPathReplace");

                b.Property<string>("DatPathTo");

                b.Property<string>("Name");

                b.Property<string>("PdfPathFrom");

                b.Property<bool>("PdfPathReplace");

                b.Property<string>("PdfPathTo");

                // The property StoredDatPassword is stored in the column DatPassword, so the
                // property name and the column name differ.
                b.Property<string>("StoredDatPassword")
                    .HasColumnName("DatPassword");

                b.Property<string>("TableOrStoreName");

                b.HasKey("Id");

                b.HasIndex("ConnectionId");

                b.ToTable("Datasources");
            });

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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Host");

                b.Property<bool>("IntegratedSecurity");

                b.Property<string>("Name");

                b.Property<int>("Port");

                b.Property<string>("Realm");

                // The property StoredPassword is stored in the column Password. Type is required
                // here, as it is on EventDef and Series.
                b.Property<string>("StoredPassword")
                    .HasColumnName("Password");

                b.Property<string>("Type")
                    .IsRequired();

                b.Property<string>("User");

                b.HasKey("Id");

                b.ToTable("DatasourceConnections");
            });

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

            // The Filters table as this migration leaves it, with Values and the typed columns
            // side by side. The array-valued properties Values, NumMultiStart, NumMultiEnd and
            // StrValues are plain string columns here, which is why Up and Down serialize them
            // themselves.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int?>("EndEventId");

                b.Property<long?>("TimestampEnd");

                b.Property<int?>("FileCount");

                b.Property<bool>("IsRelative");

                b.Property<string>("Key");

                b.Property<string>("Name");

                b.Property<double?>("NumEnd");

                b.Property<string>("NumMultiEnd");

                // NumMultiRangeEnd exists in the table but is not mapped by the private Filter
                // class, so this migration neither reads it nor writes it.
                b.Property<double?>("NumMultiRangeEnd");

                b.Property<string>("NumMultiStart");

                b.Property<double?>("NumStart");

                // Operator is a required string holding the operator name, matching the string
                // conversion in the private context.
                b.Property<string>("Operator")
                    .IsRequired();

                b.Property<string>("RelativeDate");

                b.Property<int?>("StartEventId");

                b.Property<long?>("TimestampStart");

                b.Property<string>("StrPrefix");

                b.Property<string>("StrValues");

                b.Property<string>("Text");

                b.Property<int?>("TileId");

                b.Property<string>("Values");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.HasIndex("EndEventId");

                b.HasIndex("StartEventId");

                b.HasIndex("TileId");

                b.ToTable("Filters");
            });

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

                b.Property<int>("DatFileMode");

                b.Property<bool>("LegendInTiledMode");

                b.Property<bool?>("QdrTimeMode");

                b.Property<int>("TileId");

                b.Property<bool>("UseEvents");

                b.HasKey("Id");

                b.HasIndex("TileId")
                    .IsUnique();

                b.ToTable("LinechartTiles");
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

            // NormalizedName has a unique index named RoleNameIndex. ConcurrencyStamp is a
            // concurrency token, so EF adds its loaded value to the WHERE clause of updates and
            // deletes of a role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("BarchartId");

                b.Property<int?>("BulletchartId");

                b.Property<int?>("CategorizedBarchartId");

                b.Property<int?>("CategorizedHistogramId");

                b.Property<int?>("CategorizedPiechartId");

                b.Property<int?>("GaugeId");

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

            // H, W, X and Y are required integers on every tile. DashboardId is required, while
            // DatasourceId is optional.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardId");

                b.Property<int?>("DatasourceId");

                b.Property<int>("H");

                b.Property<string>("Name");

                b.Property<string>("Type");

                b.Property<bool>("UseDatFiles");

                b.Property<int>("W");

                b.Property<int>("X");

                b.Property<int>("Y");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.ToTable("Tiles");
            });

            // Language and UnitSystem are required. NormalizedUserName has a unique index
            // (UserNameIndex), while NormalizedEmail is indexed without uniqueness (EmailIndex).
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

                b.HasIndex("NormalizedEmail")
                    .HasName("EmailIndex");

                b.HasIndex("NormalizedUserName")
                    .IsUnique()
                    .HasName("UserNameIndex");

                b.ToTable("AspNetUsers");
            });

            // The composite key allows one row for each user and role pair; RoleId gets its own
            // index because it is not the leading key column.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // Declares the subtype on the base claim table; the value "RoleClaim" in Discriminator
            // marks its rows.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                b.HasIndex("RoleId");

                b.HasDiscriminator().HasValue("RoleClaim");
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                b.HasIndex("UserId");

                b.HasDiscriminator().HasValue("UserClaim");
            });

            // From here on, the entities are revisited only to declare relationships; all their
            // columns were defined above.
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

            // All three parents cascade, so deleting a heatmap, linechart or scatterchart tile
            // deletes its axes.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
            {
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

            // The one-to-one link puts the foreign key on BarchartTile; deleting the tile deletes
            // its barchart record.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Dashboards")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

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

                // Deleting an event definition sets EndEventId and StartEventId on its filters to
                // null instead of deleting the filters. Deleting a dashboard, datasource or tile
                // deletes its filters.
                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                    .WithMany("EndFilters")
                    .HasForeignKey("EndEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                    .WithMany("StartFilters")
                    .HasForeignKey("StartEventId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithMany("LocalFilters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // A folder can hold child folders through ParentId, and deleting a folder cascades
            // down through its children.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                    .WithMany("Children")
                    .HasForeignKey("ParentId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                    .WithOne("Gauge")
                    .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // These WithOne relationships pair with the unique indexes on the Series foreign
                // keys declared above, so each bulletchart, gauge, heatmap, histogram or piechart
                // tile has at most one series in each such role.
                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // No delete behavior is given here, so EF's default for an optional relationship
                // applies, ClientSetNull; every other Series relationship cascades explicitly.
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

                b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                    .WithOne("Series")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "Histogram")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HistogramId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                    .WithOne("LegendSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedHeatmapId")
                    .OnDelete(DeleteBehavior.Cascade);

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

                // Deleting a datasource keeps its tiles and sets their DatasourceId to null, while
                // deleting a dashboard deletes its tiles.
                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // Deleting either a role or a user deletes the rows that link them.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }


        /// <summary>
        /// Maps only the Filters columns this migration reads or writes, so the private context
        /// selects no other columns. Because the class is private to this migration, the domain's
        /// own filter types do not change what is read here.
        /// </summary>
        private class Filter : IKeyedEntity
        {
            /// <summary>
            /// Id is the key that each UpdateData call matches rows on in the Filters table.
            /// </summary>
            [Key]
            public int Id { get; set; }

            /// <summary>
            /// The raw values, in the order Up reads them: start before end, and pair by pair for
            /// multi-ranges.
            /// </summary>
            public string[] Values { get; set; }

            /// <summary>
            /// Up and Down both choose their conversion by switching on this value.
            /// </summary>
            public FilterOperator Operator { get; set; }

            /// <returns>Timestamp</returns>
            public long? TimestampStart { get; set; }

            /// <returns>Timestamp</returns>
            public long? TimestampEnd { get; set; }

            public double? NumStart { get; set; }

            public double? NumEnd { get; set; }

            /// <summary>
            /// NumMultiStart[i] and NumMultiEnd[i] form one range; Down relies on the end array
            /// being at least as long as the start array.
            /// </summary>
            public double?[] NumMultiStart { get; set; }

            public double?[] NumMultiEnd { get; set; }

            public string StrPrefix { get; set; }

            /// <summary>
            /// In Up this is the same array instance as Values for list filters, not a copy.
            /// </summary>
            public string[] StrValues { get; set; }
        }


        /// <summary>
        /// Stored by name through the string conversion, and written by name by Newtonsoft through
        /// StringEnumConverter. The names must match the Operator text in the table, while member
        /// order and numeric values are never stored.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        private enum FilterOperator
        {
            TimeRange,
            NumRange,
            StrPrefix,
            StrInlist,
            NumMultiRange
        }

        /// <summary>
        /// A minimal context with one entity set, opened only inside Up and Down with the options
        /// built by the constructor.
        /// </summary>
        private class MigrationDbContext : DbContext
        {
            /// <summary>
            /// By EF convention the table takes the name of this DbSet, Filters, which matches the
            /// table name used in every UpdateData call.
            /// </summary>
            public DbSet<Filter> Filters { get; set; }


            /// <summary>
            /// Takes the non-generic options type, but the options passed in are the ones typed for
            /// this context, which EF Core requires.
            /// </summary>
            public MigrationDbContext(DbContextOptions options) : base(options)
            {
            }


            protected override void OnModelCreating(ModelBuilder builder)
            {
                // Registers Filter with Id as the key from the [Key] attribute; the operator is
                // read by name and the arrays as JSON text, as the old model stores them.
                builder.Entity<Filter>().Property(f => f.Operator).HasConversion<string>();
                builder.Entity<Filter>().Property(f => f.Values).HasJsonConversion();
                builder.Entity<Filter>().Property(f => f.NumMultiStart).HasJsonConversion();
                builder.Entity<Filter>().Property(f => f.NumMultiEnd).HasJsonConversion();
                builder.Entity<Filter>().Property(f => f.StrValues).HasJsonConversion();
            }
        }
    }
}
