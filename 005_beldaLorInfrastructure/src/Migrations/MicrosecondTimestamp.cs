/*
 * Converts the two stored bounds of every time-range filter between date text and integer
 * timestamp text, as an EF Core migration that changes data but no schema. The constructor copies
 * the provider extensions from the registered options of the old context into options for a small
 * private context that maps only a filter's id, values and operator. Up and Down each open that
 * context, load the matching filters without tracking inside a transaction, convert the bounds in
 * memory and queue one UpdateData per filter that writes the JSON array back to the Values column
 * of the Filters table. A filter whose bounds fail to convert gets no operation and keeps its
 * stored text. BuildTargetModel records the full model of the old context, which this migration
 * leaves unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using beldaLor.Domain;

#pragma warning disable 1591

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to OldBeldaLorDbContext, so it is listed only
    /// for that context. The id in the Migration attribute is the key EF sorts migrations by and
    /// records in its history table once the migration is applied. The class nests its own enum,
    /// entity and context, so its reads use only the three columns mapped there.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20190715132255_MicrosecondTimestamp")]
    public class MicrosecondTimestamp: Migration
    {
        /// <summary>
        /// These are the options for the private MigrationDbContext. They are built from the
        /// registered options of the main context so that the filters are read from the same
        /// database as the schema migration.
        /// </summary>
        private readonly DbContextOptions<MigrationDbContext> _dbContextOptions;

        /// <summary>
        /// The provider must resolve at least one IDbContextOptions service, and the first one must
        /// be the options of OldBeldaLorDbContext. The constructor does no database work; it only
        /// copies settings, so one migration instance uses the same connection settings for both Up
        /// and Down.
        /// </summary>
        public MicrosecondTimestamp(IServiceProvider serviceProvider)
        {
            // A fresh options object carries no extensions, so without the loop below the private
            // context would have no database provider and could not open a connection.
            var options = new DbContextOptions<MigrationDbContext>();
            // The first registered options object that is typed for OldBeldaLorDbContext supplies
            // the extensions, so the connection and provider settings are copied over. If none is
            // registered, First throws and the migration cannot be constructed; if the first
            // registered entry is of another type, the cast gives null and reading Extensions
            // throws.
            foreach (var extension in serviceProvider.GetServices<IDbContextOptions>().Select(o => o as DbContextOptions<OldBeldaLorDbContext>).First().Extensions)
            {
                // WithExtension returns a new options instance rather than changing the current
                // one, so the result is reassigned on each pass, and an extension of a type
                // already present replaces the earlier one. For options typed on
                // MigrationDbContext the returned object keeps that type, so the as-cast yields
                // the new options and not null.
                options = options.WithExtension(extension) as DbContextOptions<MigrationDbContext>;
            }

            // Built once and read by both Up and Down, each of which creates and disposes its own
            // MigrationDbContext from it.
            _dbContextOptions = options;
        }
            

        /// <summary>
        /// Up performs no schema change. It rewrites the stored range bounds of every time-range
        /// filter from date text into the numeric timestamp text produced by ToQualeliaTimestamp.
        /// Down is its counterpart.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The context lives only for this call. The using declarations dispose the transaction
            // first and then the context, in reverse order of declaration, whether Up returns or
            // throws.
            using var context = new MigrationDbContext(_dbContextOptions);
            // The filters are read in one transaction. Their UPDATEs are operations of this
            // migration and run together in the migrator's transaction when it is applied, so
            // either every readable filter is converted or, after a failure, none are.
            using var transaction = context.Database.BeginTransaction();

            // The outer try covers the query, the loop and the commit. Only exceptions that escape
            // the per-filter try below, such as a failing connection or query, reach its catch.
            try
            {
                // The filters are materialised with ToList and read without tracking, so their
                // values changed in place are never saved by this context; building the
                // operations (as a script does) leaves the data as it is. The Operator comparison
                // relies on the enum being stored by name, as the model's string column for
                // Operator suggests.
                foreach (var f in context.Filters.AsNoTracking().Where(y => y.Operator == FilterOperator.TimeRange).ToList())
                {
                    // The inner try isolates one filter, so a bad value in one row skips that row
                    // and the loop goes on with the next.
                    try
                    {
                        // A null or empty first bound is left as it is and written back unchanged
                        // in the JSON: an empty string as "" and null as null. If Values itself is
                        // null or has no element, the indexing throws here and the filter is
                        // skipped.
                        if (!string.IsNullOrEmpty(f.Values[0]))
                        {
                            // DateTime.Parse reads the text with the process's current culture, so
                            // the same stored text can give different day and month values on
                            // machines with different cultures. SpecifyKind keeps the parsed clock
                            // value and only relabels it Local. Text without a zone parses as
                            // Unspecified and becomes Local with the same hour, while Parse has
                            // already shifted text that carries an offset or Z into local time.
                            // The timestamp becomes text through a plain ToString, which Down
                            // later reads back with long.Parse.
                            f.Values[0] = DateTime.SpecifyKind(DateTime.Parse(f.Values[0]), DateTimeKind.Local).ToQualeliaTimestamp().ToString();
                        }

                        // The second bound is converted independently of the first, so a range
                        // with only one side set still gets an UPDATE. A Values array with a
                        // single element throws on this index, and that drops the whole filter.
                        if (!string.IsNullOrEmpty(f.Values[1]))
                        {
                            // The same parse, Local relabelling and ToString as for the first
                            // bound, so both bounds of a range share one culture and one kind.
                            f.Values[1] = DateTime.SpecifyKind(DateTime.Parse(f.Values[1]), DateTimeKind.Local).ToQualeliaTimestamp().ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Skipping here adds no UPDATE, so the filter's stored values stay as
                        // they were, even if one bound was already converted in memory.
                        continue;
                    }

                    // The converted values are written as JSON text, as the old model stores
                    // them, by an UPDATE of this migration.
                    migrationBuilder.UpdateData("Filters", "Id", f.Id, "Values", JsonConvert.SerializeObject(f.Values));
                }

                // Nothing is tracked, so this writes nothing; the filters change only through the
                // UPDATEs above.
                context.SaveChanges();

                // Committing ends the read transaction without writing anything. Up has to reach
                // this line for its queued operations to be returned; on an error the exception is
                // rethrown below instead.
                transaction.Commit();
            }
            catch (Exception)
            {
                // A failure in loading ends the read transaction. The exception is then rethrown
                // so the migration runner records the step as failed and does not mark it as
                // applied.
                transaction.Rollback();
                // A bare throw keeps the original exception and its stack trace, so the runner
                // reports the real cause, such as a connection or query error.
                throw;
            }
        }

        /// <summary>
        /// Down reverses Up's conversion. It loads the same time-range filters and turns each
        /// integer-text bound back into round-trip date text, queuing one UpdateData for each
        /// filter whose bounds all convert. Its steps, transaction handling and skip rules mirror
        /// Up, so only filters whose stored bounds are integer text or empty are restored. A filter
        /// that still holds non-integer text fails long.Parse and is left unchanged.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A separate context for this call; Up and Down share only the options, never a
            // context.
            using var context = new MigrationDbContext(_dbContextOptions);
            // The read runs in its own transaction, which the commit or the rollback below ends.
            using var transaction = context.Database.BeginTransaction();

            // As in Up, only errors outside the per-filter conversion reach the outer catch.
            try
            {
                // The query is the same as in Up: untracked, filtered on the operator name
                // TimeRange in the database, and fully loaded by ToList before any filter is
                // converted. Because the database applies the WHERE clause, rows with other
                // operator names are never read, so they never have to be converted to this
                // one-member enum.
                foreach (var f in context.Filters.AsNoTracking().Where(y => y.Operator == FilterOperator.TimeRange).ToList())
                {
                    // The per-filter try means one unreadable bound skips only its own filter.
                    try
                    {
                        // Null or empty bounds stay as they are, mirroring Up, so a bound that Up
                        // left empty stays empty after Down.
                        if (!string.IsNullOrEmpty(f.Values[0]))
                        {
                            // The round-trip format "o" with the invariant culture writes an ISO
                            // 8601 string that parses the same way on any machine. The Kind
                            // returned by QualeliaToDateTime decides whether an offset or Z suffix
                            // is appended, so the restored text may differ from the text
                            // originally stored before Up.
                            f.Values[0] = long.Parse(f.Values[0]).QualeliaToDateTime().ToString("o", CultureInfo.InvariantCulture);
                        }

                        // The second bound goes through the same long.Parse and formatting,
                        // independent of the first.
                        if (!string.IsNullOrEmpty(f.Values[1]))
                        {
                            // long.Parse uses the current culture, matching the plain ToString
                            // that Up used to write the value.
                            f.Values[1] = long.Parse(f.Values[1]).QualeliaToDateTime().ToString("o", CultureInfo.InvariantCulture);
                        }
                    }
                    catch (Exception)
                    {
                        // long.Parse throws FormatException for text that is not an integer and
                        // OverflowException for a number outside the range of long. Either lands
                        // here, and the filter gets no UPDATE. A null array or one with fewer than
                        // two elements also ends here.
                        continue;
                    }

                    // The whole array is serialized again with Json.NET. For a two-element array
                    // whose second bound is empty, the column receives a JSON array of the
                    // restored date text and an empty string. Any further elements are carried
                    // over unchanged.
                    migrationBuilder.UpdateData("Filters", "Id", f.Id, "Values", JsonConvert.SerializeObject(f.Values));
                }

                // As in Up, the filters are reverted only by the UPDATEs of this migration; this
                // writes nothing.
                context.SaveChanges();

                // Ends the read transaction; as in Up, it writes nothing.
                transaction.Commit();
            }
            catch (Exception)
            {
                // A failure ends the read, and the error is rethrown to stop the migration runner.
                transaction.Rollback();
                // Rethrown after the rollback, so Down fails as a whole rather than returning part
                // of its operations.
                throw;
            }
        }

        /// <summary>
        /// Records the complete model of the old context as it stands after this migration. EF
        /// compares it with the next migration's model to work out schema changes. Up and Down
        /// queue no schema operations, so it describes tables that this migration leaves in place.
        /// The data conversion in Up and Down does not read it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The annotation records the version of the EF Core tooling that produced this model.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.4-servicing-10062");

            // Role claims use one table for a type hierarchy. The base identity claim type and the
            // RoleClaim subtype declared further down share AspNetRoleClaims, and the required
            // Discriminator column tells their rows apart.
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

                // Rows of the base type carry this discriminator value; RoleClaim rows carry their
                // own value, set further down.
                b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
            });

            // User claims follow the same single-table pattern as role claims, with UserClaim as
            // the subtype and Discriminator telling the rows apart.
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

            // Logins are keyed by provider and provider key together, so one external login can
            // belong to only one user. UserId has a plain, non-unique index.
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

            // The three-part key allows a user at most one token for each provider and name.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
            {
                b.Property<int>("UserId");

                b.Property<string>("LoginProvider");

                b.Property<string>("Name");

                b.Property<string>("Value");

                b.HasKey("UserId", "LoginProvider", "Name");

                b.ToTable("AspNetUserTokens");
            });

            // An axis row has three optional owner columns, one for each chart tile type, and each
            // has its own index. The relationships further down cascade deletes from any of these
            // owners.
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

            // Each chart tile row points to its Tile through TileId. The unique index allows at
            // most one BarchartTile per Tile, which the one-to-one relationship configured further
            // down relies on. The other chart tile types below use the same pattern.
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

            // ParentId is nullable, so a dashboard need not sit in a folder.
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

            // A settings row links one dashboard and one user, and both foreign keys are required
            // and indexed. There is no unique index on the pair, so this model allows several
            // settings rows for the same dashboard and user.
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

                // The property StoredDatPassword maps to the column DatPassword, so the column
                // name differs from the property name.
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

                // As with the datasource, the property StoredPassword is stored in a column named
                // Password.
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

            // This is the table Up and Down update. Values is a single text column, so the
            // migration writes the whole array as one JSON string. Operator is required text, and
            // the private context compares it by name.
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

                b.Property<double?>("NumMultiRangeEnd");

                b.Property<string>("Operator")
                    .IsRequired();

                b.Property<string>("RelativeDate");

                b.Property<int?>("StartEventId");

                b.Property<string>("Text");

                b.Property<int?>("TileId");

                // Values holds the JSON text that UpdateData replaces. Before Up the range bounds
                // inside it are date text; after Up they are integer timestamp text.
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

            // NormalizedName has a unique index named RoleNameIndex, so no two roles can share a
            // normalized name.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                // EF adds the original value of a concurrency token to the WHERE clause of its
                // updates and deletes. If another writer has changed it, no row matches and a
                // concurrency exception is raised.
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

            // A series row can belong to tiles of several kinds through its nullable foreign keys.
            // Columns behind one-to-one relationships get a unique index, and those behind
            // one-to-many relationships get a plain one, matching the relationships configured
            // further down.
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

            // DashboardId is required and DatasourceId is optional, which matches the cascade and
            // set-null deletes configured further down.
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

            // NormalizedUserName is unique while NormalizedEmail has only a plain index, so two
            // users may share an email address in this schema. Language and UnitSystem are
            // required text.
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

            // The composite key allows a role at most once per user; RoleId has a separate,
            // non-unique index.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
            {
                b.Property<int>("UserId");

                b.Property<int>("RoleId");

                b.HasKey("UserId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("AspNetUserRoles");
            });

            // RoleClaim adds no columns. It only sets its own discriminator value and an index on
            // RoleId in the shared claims table.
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

            // The relationships are configured from here on, after every entity type has been
            // declared. Deleting a user deletes its logins.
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

            // Each of the three owners cascades, so deleting a heatmap, line chart or scatter
            // chart tile deletes its axes.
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

            // Deleting a Tile deletes its BarchartTile. WithOne on the Tile side makes the
            // relationship one-to-one, backed by the unique TileId index, and the chart tile types
            // below follow the same pattern.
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

            // Deleting a folder deletes its dashboards. Through the Folder self-relationship
            // below, it also deletes its child folders and, in turn, their dashboards.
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

            // A filter can belong to a dashboard, a datasource or a tile, each with cascade
            // delete. The start and end event links use SetNull instead, so deleting an event
            // definition keeps the filter and only clears StartEventId or EndEventId.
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

            // The self-relationship cascades down the folder tree, so deleting a folder removes
            // every folder below it.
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

            // Series rows are deleted together with any tile they hang off. Links declared WithOne
            // form the one-to-one relationships that the unique indexes above enforce.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                    .WithMany("AggregatedSeries")
                    .HasForeignKey("BarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                    .WithOne("AggregatedSeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                    .WithOne("CategorySeries")
                    .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                    .OnDelete(DeleteBehavior.Cascade);

                // This is the only Series relationship without an OnDelete call, so the default
                // delete behaviour for an optional relationship applies rather than an explicit
                // cascade.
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

            // Deleting a dashboard deletes its tiles, which cascades to their chart tile rows and
            // from there to their series and axes. Deleting a datasource only clears DatasourceId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.SetNull);
            });

            // A user-role row is deleted when either its role or its user is deleted.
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

            // Deleting a role deletes its claims from the shared claims table.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.Role")
                    .WithMany("Claims")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // Deleting a user deletes its claims in the same way.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
            {
                b.HasOne("beldaLor.Domain.OldEntities.User")
                    .WithMany("Claims")
                    .HasForeignKey("UserId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
#pragma warning restore 612, 618
        }

        /// <summary>
        /// Only TimeRange is declared, because the migration only needs to match that one name. The
        /// converter attribute makes Json.NET read and write the enum by its name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        private enum FilterOperator
        {
            /// <summary>
            /// This member's name is the text compared in the database, so it must match the stored
            /// Operator text exactly.
            /// </summary>
            TimeRange,
        }

        /// <summary>
        /// A minimal view of a Filters row with only the three columns the migration reads. Other
        /// columns are neither loaded nor written.
        /// </summary>
        private class Filter: IKeyedEntity
        {
            /// <summary>
            /// Id is the primary key, and UpdateData uses it to target each row.
            /// </summary>
            [Key]
            public int Id { get; set; }

            /// <summary>
            /// Elements 0 and 1 are the two range bounds that Up and Down convert. Any further
            /// elements are carried along unchanged in the serialized JSON.
            /// </summary>
            public string[] Values { get; set; }

            /// <summary>
            /// Stored and compared by name through the conversion set in OnModelCreating.
            /// </summary>
            public FilterOperator Operator { get; set; }
        }

        /// <summary>
        /// A context that maps only Filter, so its queries touch just the Filters table and three
        /// of its columns. It is built from the options copied in the migration's constructor.
        /// </summary>
        private class MigrationDbContext: DbContext
        {
            /// <summary>
            /// By convention the DbSet property name gives the table name Filters, the same table
            /// that the UpdateData calls name.
            /// </summary>
            public DbSet<Filter> Filters { get; set; }

            /// <summary>
            /// Takes the non-generic options type, so the options built in the migration's
            /// constructor can be passed straight in.
            /// </summary>
            public MigrationDbContext(DbContextOptions options): base(options) { }

            /// <summary>
            /// Registering the entity explicitly puts it in the model even though the DbSet
            /// property would usually be enough. No table name is configured here; the operator
            /// is read by name, as the old model stores it.
            /// </summary>
            protected override void OnModelCreating(ModelBuilder builder)
            {
                // HasConversion<string> maps the enum to its name. Without it EF would store and
                // compare the enum's integer value, and the query on TimeRange would not match the
                // text in the Operator column.
                builder.Entity<Filter>().Property(f => f.Operator).HasConversion<string>();
            }
        }
    }
}
