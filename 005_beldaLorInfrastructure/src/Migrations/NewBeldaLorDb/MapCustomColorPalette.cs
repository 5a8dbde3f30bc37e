/*
 * Links each colour row of palette 19 in the NewColors table to the closest colour of any other
 * palette, and clears those links again on the way down. Closeness is the CIEDE2000 difference
 * between Lab colours. The constructor builds a private context for that table from the option
 * extensions of the application context, and Up and Down each open it in a transaction of its own.
 * They read the rows and queue one UpdateData operation per affected row on the migration builder.
 * ParseColor and its helpers turn hex, rgb(a) and hsl(a) codes into RGB and then Lab, and
 * BuildTargetModel records the whole entity model as it stands once this migration is applied.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Colourful;
using beldaLor.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <summary>
    /// The context attribute ties this migration to BeldaLorDbContext, so only that context's
    /// migrator picks it up. The migration attribute gives the id that orders it among that
    /// context's migrations and under which it is recorded once applied.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20250623090902_MapCustomColorPalette")]
    public class MapCustomColorPalette : Migration
    {
        /// <summary>
        /// Holds the five NewColors columns the palette mapping needs. The other columns of that
        /// table, such as CmR, CmG and CmB in the model below, are not mapped, so they are neither
        /// loaded nor written by this migration.
        /// </summary>
        private sealed class NewColor
        {
            /// <summary>
            /// Primary key by convention, because the property is named Id. It is stored as text
            /// through the converter configured in OnModelCreating, matching the TEXT Id column of
            /// the model below.
            /// </summary>
            public Guid Id { get; set; }
            /// <summary>
            /// Null for a row without a parent colour. Up sets it for palette 19 rows through a
            /// queued update, and Down sets it back to null the same way.
            /// </summary>
            public Guid? ParentId { get; set; }
            /// <summary>
            /// Colour text in one of the formats ParseColor accepts: a leading '#', 'rgb' or 'hsl'.
            /// Any other text in a row that Up parses makes the whole migration fail.
            /// </summary>
            public string Code { get; set; }
            /// <summary>
            /// Decides the role of a row: 19 marks a child to be linked, and every other value
            /// marks a candidate parent. The same split is used by Up, and Down uses the child side
            /// of it.
            /// </summary>
            public int Palette { get; set; }
            public int Position { get; set; }
        }

        /// <summary>
        /// A context that knows only the NewColors table, seen through NewColor. Its model is
        /// declared right here instead of taken from the domain entities, so the reads below depend
        /// only on the table name, the five column names and the Guid-to-text conversion configured
        /// in this class.
        /// </summary>
        private sealed class MigrationDbContext : DbContext
        {
            /// <summary>
            /// Both Up and Down query this set with AsNoTracking, so the context returns detached
            /// objects and has no pending changes to save.
            /// </summary>
            public DbSet<NewColor> NewColors { get; set; }

            /// <summary>
            /// Receives the options copied from the application context in the migration's
            /// constructor, so this context talks to the provider and database configured there.
            /// </summary>
            public MigrationDbContext(DbContextOptions options) : base(options)
            {
            }

            /// <summary>
            /// The model built here drives the two queries of this migration; the explicit column
            /// names make it read the columns by their stored names rather than by any naming
            /// derived from the properties.
            /// </summary>
            protected override void OnModelCreating(ModelBuilder builder)
            {
                builder.Entity<NewColor>(newColor =>
                {
                    newColor.ToTable("NewColors");

                    // Ids are converted to their text form for the TEXT column and back again on
                    // reading, and EF never generates one, so each Id read is the row's stored
                    // key.
                    newColor
                        .Property(y => y.Id)
                        .ValueGeneratedNever()
                        .HasConversion<GuidToStringConverter>()
                        .HasColumnName("Id");

                    // The same conversion for the optional parent key. EF does not pass a null
                    // through a value converter, so a row without a parent reads as a null Guid.
                    newColor
                        .Property(y => y.ParentId)
                        .ValueGeneratedNever()
                        .HasConversion<GuidToStringConverter>()
                        .HasColumnName("ParentId");

                    newColor
                        .Property(y => y.Code)
                        .HasColumnName("Code");

                    // Palette stays an int mapped to the INTEGER column, so the comparisons with
                    // 19 in Up and Down are translated into the SQL WHERE clause and only matching
                    // rows are loaded.
                    newColor
                        .Property(y => y.Palette)
                        .HasColumnName("Palette");

                    newColor
                        .Property(y => y.Position)
                        .HasColumnName("Position");
                });
            }
        }
        
        /// <summary>
        /// Built once in the constructor and shared by Up and Down. Each of them creates its own
        /// context from these options and disposes it when the method ends.
        /// </summary>
        private DbContextOptions<MigrationDbContext> DbContextOptions { get; }

        // EF Core internally specifies not only the used relational provider, but also relational options e.g. timeout of command.
        // So our migration code, which needs its own DbContext, also needs these relational options to be able to read the
        // colours of the same database.
        // We cannot use the same DbContext of our app, the app DbContext would try to do further migrations.
        public MapCustomColorPalette(IServiceProvider serviceProvider)
        {
            // Starts without extensions. WithExtension returns a new options object holding the
            // added extension and leaves the one it was called on unchanged, so the loop below
            // reassigns the variable on every pass.
            DbContextOptions<MigrationDbContext> dbContextOptions = new();

            // First throws InvalidOperationException if no options for BeldaLorDbContext are
            // registered, so the migration cannot be created without them.
            foreach (var extension in serviceProvider
                         .GetServices<IDbContextOptions>()
                         .Where(o => o is DbContextOptions<BeldaLorDbContext>)
                         .Select(o => o as DbContextOptions<BeldaLorDbContext>)
                         .First().Extensions)
            {
                // The cast restores the generic type that MigrationDbContext's constructor
                // expects. After the loop every extension of the application context's options,
                // the provider's included, is present in the new options.
                dbContextOptions =
                    dbContextOptions.WithExtension(extension) as DbContextOptions<MigrationDbContext>;
            }

            // Stored only after the loop has finished, so Up and Down always see the complete set
            // of copied extensions.
            DbContextOptions = dbContextOptions;
        }

        /// <summary>
        /// The colours are read through the migration's own context and transaction; each parent
        /// link is written by an UPDATE of this migration, so the row data changes only when the
        /// migration is applied, in the migrator's transaction, and a script carries the UPDATEs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            using MigrationDbContext dbContext = new(DbContextOptions);
            // Opened before both queries, so the parent read and the child read run inside one
            // transaction on this context's connection. It is committed after the matching loop or
            // rolled back by the catch, and the using disposes it in both cases.
            using var transaction = dbContext.Database.BeginTransaction();
            
            try
            {
                // Every row whose Palette is not 19 is a candidate parent, and every row with
                // Palette 19 is a child to be linked. Both sets are loaded fully into memory
                // because each child is compared against every candidate. They are read without
                // tracking, so building the operations (as a script does) leaves the data as it is.
                var parentColors = dbContext.NewColors.AsNoTracking()
                    .Where(nc => nc.Palette != 19)
                    .ToArray();

                // The children are the palette 19 rows. With none, the outer loop never runs, no
                // parent code is parsed and nothing is queued, so an unreadable parent code fails
                // the migration only when at least one child exists.
                var childColors = dbContext.NewColors.AsNoTracking()
                    .Where(nc => nc.Palette == 19)
                    .ToArray();
                
                // Builds a Colourful converter from RGB to CIE Lab. The same instance is handed to
                // ParseColor for every child and parent code, so all colours are converted with
                // identical settings before they are compared.
                var colorConverter = new ConverterBuilder()
                    .FromRGB()
                    .ToLab()
                    .Build();
                
                // CIEDE2000 compares two Lab colours and returns a non-negative number that is
                // zero for identical colours. The smallest value over all parents decides which
                // parent a child gets.
                var colorDifference = new CIEDE2000ColorDifference();

                // Cache of parent Lab values keyed by row Id. The loops compare every child with
                // every parent, but each parent code is parsed only once, during the first child.
                // For example, 40 children and 200 parents give 8,000 comparisons but only 200
                // parent parses.
                var parentLabColors = new Dictionary<Guid, LabColor>();

                foreach (var childColor in childColors)
                {
                    // Running minimum, reset for each child. A parent takes the place only with a
                    // strictly smaller difference, so of two equally close parents the earlier one
                    // in the query result stays. The query has no ordering, so that is the order
                    // in which the database returned the rows.
                    var minDiff = 1_000_000d;
                    // Stays null only when there are no parent rows or no difference falls below
                    // the start value. The child then gets no queued update and keeps whatever
                    // ParentId it already had.
                    NewColor closestMatch = null;

                    // Parsed once per child, outside the inner loop. A code in an unsupported
                    // format throws here, and the catch below turns that into a rollback and a
                    // failed migration.
                    var labColor = ParseColor(childColor.Code, colorConverter);

                    foreach (var parentColor in parentColors)
                    {
                        // On the first child every parent is parsed and stored, and every later
                        // child reads the stored Lab value. Entries are keyed by Id, so two parent
                        // rows would share an entry only if they had the same Id.
                        if (!parentLabColors.TryGetValue(parentColor.Id, out LabColor labColorParent))
                        {
                            labColorParent = ParseColor(parentColor.Code, colorConverter);
                            parentLabColors.Add(parentColor.Id, labColorParent);
                        }

                        // For example, a child whose Lab value equals a parent's gets 0 here. No
                        // later parent can go below that with the strict comparison, so the first
                        // exact match in the result order is kept.
                        var diff = colorDifference.ComputeDifference(labColor, labColorParent);
                    
                        if (diff < minDiff)
                        {
                            // The minimum and the match are updated together, so closestMatch
                            // always belongs to the smallest difference seen so far for this
                            // child.
                            minDiff = diff;
                            closestMatch = parentColor;
                        }
                    }

                    // Each matched child queues exactly one operation, so 40 children and at least
                    // one parent give 40 updates. Each one sets ParentId on the single row whose
                    // Id text equals the child's.
                    if (closestMatch != null)
                    {
                        childColor.ParentId = closestMatch.Id;
                        // The Ids are written as the converter stores them, as lowercase Guid
                        // text, by an UPDATE of this migration.
                        migrationBuilder.UpdateData("NewColors", "Id", childColor.Id.ToString(), "ParentId", closestMatch.Id.ToString());
                    }
                }
                
                // Nothing is tracked, so this writes nothing. The UPDATEs above run together in the
                // migrator's transaction, so either every child gets its parent or none does.
                dbContext.SaveChanges();
                // No rows were changed through this context, so committing only ends the read
                // transaction. The queued updates are unaffected by it and run later with the rest
                // of the migration's operations.
                transaction.Commit();
            }
            catch (Exception)
            {
                // Any failure, including a parse error on a single code, ends the read and is
                // rethrown to the migration runner, so none of the UPDATEs is run.
                transaction.Rollback();
                // The bare throw keeps the original exception and stack trace, so the migration
                // fails with the parse or database error that caused it rather than a wrapped one.
                throw;
            }
        }

        /// <summary>
        /// Reverses Up by reading every palette 19 row and queuing an update that sets its ParentId
        /// to null. Rows are chosen by palette alone, so a parent link on such a row is cleared
        /// whether or not Up set it, and rows of other palettes are left as they are.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            using MigrationDbContext dbContext = new(DbContextOptions);
            // As in Up, the read runs inside a transaction of the migration's own context,
            // committed after the loop and rolled back if anything throws.
            using var transaction = dbContext.Database.BeginTransaction();

            try
            {
                // The same filter Up uses for children. With no palette 19 rows the loop never
                // runs and Down queues nothing.
                var childColors = dbContext.NewColors.AsNoTracking()
                    .Where(nc => nc.Palette == 19)
                    .ToArray();

                foreach (var child in childColors)
                {
                    // Changes only the detached object. The table is reset by the queued operation
                    // on the next line.
                    child.ParentId = null;
                    // Passing null as the value makes the queued UPDATE write a database null into
                    // ParentId. As in Up, the key is matched on the Id's text form.
                    migrationBuilder.UpdateData("NewColors", "Id", child.Id.ToString(), "ParentId", null);
                }
                
                // As in Up, the rows are reset only by the UPDATEs of this migration; this writes
                // nothing.
                dbContext.SaveChanges();
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
                // The same handling as in Up: the error reaches the migration runner after the
                // read transaction has been rolled back.
                throw;
            }
        }

        /// <summary>
        /// Normalises the code and picks a parser by its prefix: '#' goes to ParseHex, 'rgb' to
        /// ParseRgb and 'hsl' to ParseHsl. Each parser returns an RGB colour, and the shared
        /// converter turns it into Lab. Trimming and lower-casing first mean ' #FF8000 ' and
        /// 'RGB(255, 128, 0)' both reach the right parser. A null code throws at Trim, and any
        /// other prefix, a colour name for example, throws ArgumentException and fails the whole
        /// migration.
        /// </summary>
        public static LabColor ParseColor(string input, IColorConverter<RGBColor, LabColor> colorConverter)
        {
            input = input.Trim().ToLowerInvariant();

            if (input.StartsWith("#"))
            {
                // The same converter is used for all three formats, so a colour written as hex,
                // rgb or hsl ends up as the same Lab value when the channels agree.
                return colorConverter.Convert(ParseHex(input));
            }
            else if (input.StartsWith("rgb"))
            {
                // The 'rgb' prefix also covers 'rgba', which the parser's pattern accepts.
                return colorConverter.Convert(ParseRgb(input));
            }
            else if (input.StartsWith("hsl"))
            {
                // The 'hsl' prefix also covers 'hsla', which the parser's pattern accepts.
                return colorConverter.Convert(ParseHsl(input));
            }
            else
            {
                // The message contains the normalised code, so the error shows which value stopped
                // the migration.
                throw new ArgumentException($"Unsupported color ({input}) is provided for color migration. Migration must be adapted.");
            }
        }

        /// <summary>
        /// Reads red, green and blue from a hex code after it has been brought to an eight-digit
        /// layout. Example: '#ff8000' loses its '#', becomes 'ff8000ff' and yields 255, 128 and 0.
        /// Characters that are not hex digits throw a FormatException from byte.Parse.
        /// </summary>
        private static RGBColor ParseHex(string hex)
        {
            // Removes the '#' that ParseColor leaves in place. The digits are already lower case,
            // and byte.Parse with HexNumber accepts either case.
            hex = hex.TrimStart('#');

            if (hex.Length == 3)
            {
                hex = $"{hex[0]}{hex[0]}{hex[1]}{hex[1]}{hex[2]}{hex[2]}";
            }
            else if (hex.Length == 4)
            {
                // Four digits are doubled one by one, so 'f80c' becomes 'ff8800cc' and yields 255,
                // 136 and 0.
                hex = $"{hex[0]}{hex[0]}{hex[1]}{hex[1]}{hex[2]}{hex[2]}{hex[3]}{hex[3]}";
            }
            else if (hex.Length == 6)
            {
                // Six digits get a final 'ff' pair, so the length check below accepts them in the
                // same eight-character layout.
                hex = hex + "ff";
            }

            // Any code whose length did not become eight stops here with a FormatException. This
            // includes a bare '#' with no digits.
            if (hex.Length != 8)
            {
                throw new FormatException("Invalid hex color.");
            }

            // Characters 0-1, 2-3 and 4-5 are red, green and blue. The last pair sets the length
            // but is not read, so '#ff800000' and '#ff8000ff' give the same colour.
            byte r = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
            byte g = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
            byte b = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);

            // Channels go on as the byte values 0 to 255, the same scale ParseRgb and ParseHsl
            // produce, so every format reaches the Lab converter on one scale.
            return new RGBColor((double)r, (double)g, (double)b);
        }

        /// <summary>
        /// Takes the first three integers of an rgb( ) or rgba( ) code. Commas, spaces or both may
        /// separate them, and an optional fourth number is matched but not used. Example:
        /// 'rgba(255, 128, 0, 0.5)' yields 255, 128 and 0. Percentages or decimal channels do not
        /// match and raise FormatException. A digit run too long for an int throws
        /// OverflowException from int.Parse.
        /// </summary>
        private static RGBColor ParseRgb(string rgb)
        {
            // The pattern has no end anchor, so text after the closing parenthesis is ignored. The
            // start is already fixed by ParseColor's prefix check.
            var match = Regex.Match(rgb, @"rgba?\s*\(\s*(\d+)[,\s]+(\d+)[,\s]+(\d+)(?:[,\s]+([\d\.]+))?\s*\)");
            if (!match.Success)
            {
                throw new FormatException("Invalid rgb/rgba color format.");
            }

            // The groups hold plain digits only, so the parsed values are never negative.
            // int.Parse uses the current culture, which does not affect digit-only text.
            int r = int.Parse(match.Groups[1].Value);
            int g = int.Parse(match.Groups[2].Value);
            int b = int.Parse(match.Groups[3].Value);

            return new RGBColor((double)r, (double)g, (double)b);
        }

        /// <summary>
        /// Reads an hsl( ) or hsla( ) code as an integer hue in degrees and integer saturation and
        /// lightness percentages. It scales the percentages to fractions and converts through
        /// HslToRgb. Example: 'hsl(30, 100%, 50%)' yields 255, 127 and 0. A hue unit such as 'deg',
        /// decimal components or a missing '%' make the match fail with FormatException, and an
        /// alpha value is matched but not used.
        /// </summary>
        private static RGBColor ParseHsl(string hsl)
        {
            // Saturation and lightness must each be followed by '%'. The alpha group accepts forms
            // such as '0.5', '.5' or '1'.
            var match = Regex.Match(hsl, @"hsla?\s*\(\s*(\d+)[,\s]+(\d+)%[,\s]+(\d+)%[,\s]*(\d*\.?\d+)?\s*\)");
            if (!match.Success)
            {
                throw new FormatException("Invalid hsl/hsla color format.");
            }

            // InvariantCulture makes the parse independent of the current culture's number format.
            // The groups hold digits only, so hue, saturation and lightness are never negative.
            double h = double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            // Percent to fraction: 100 becomes 1.0 and 50 becomes 0.5. Lightness is scaled the
            // same way on the next line.
            double s = double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) / 100.0;
            double l = double.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) / 100.0;

            var rgb = HslToRgb(h, s, l);
            // The integer channels from HslToRgb are widened to double on the 0 to 255 scale the
            // other parsers use.
            return new RGBColor((double)rgb.r, (double)rgb.g, (double)rgb.b);
        }

        /// <summary>
        /// Converts with the usual HSL formulas. The hue is wrapped into one turn and scaled to 0
        /// to 1. q and p are the upper and lower channel bounds derived from lightness and
        /// saturation. Each channel reads HueToRgb at the hue shifted by plus a third, zero and
        /// minus a third. Results are scaled by 255 and truncated. Example: hue 0, saturation 0.5,
        /// lightness 0.75 gives q 0.875 and p 0.625, so red 223 and green and blue 159.
        /// </summary>
        private static (int r, int g, int b) HslToRgb(double h, double s, double l)
        {
            // A hue of 360 wraps to 0 and 480 to 120 before scaling. The regex lets through only
            // non-negative hues, so the remainder is never negative and h stays within 0 to 1.
            h = (h % 360) / 360;
            double r, g, b;

            // Without saturation every channel equals the lightness: hsl(0, 0%, 50%) gives 0.5 for
            // each, which becomes 127 after scaling and truncation.
            if (s == 0)
            {
                r = g = b = l; // achromatic
            }
            else
            {
                // Below half lightness q is l times (1 + s); from half upward it is l + s - l·s. p
                // mirrors q around the lightness, so the mean of p and q is always l.
                double q = (l < 0.5) ? (l * (1 + s)) : (l + s - l * s);
                double p = 2 * l - q;
                // Red, green and blue sample the hue profile a third of a turn apart. With hue 0,
                // red reads at 1/3 where the profile holds q, and green reads at 0 where it equals
                // p.
                r = HueToRgb(p, q, h + 1.0 / 3.0);
                g = HueToRgb(p, q, h);
                b = HueToRgb(p, q, h - 1.0 / 3.0);
            }

            // Casting to int truncates toward zero, so 0.5 × 255 = 127.5 becomes 127 and 0.875 ×
            // 255 = 223.125 becomes 223.
            return ((int)(r * 255), (int)(g * 255), (int)(b * 255));
        }

        /// <summary>
        /// Returns the channel value at hue position t on a piecewise-linear profile. It rises from
        /// p to q over the first sixth, holds q until one half, falls back to p by two thirds and
        /// stays at p after that. One wrap brings t into 0 to 1, which is enough because callers
        /// shift a hue in that range by at most a third. Example: p 0, q 1, t 1/12 returns 0.5.
        /// </summary>
        private static double HueToRgb(double p, double q, double t)
        {
            if (t < 0) t++;
            if (t > 1) t--;
            // Rising edge: at t = 1/12 the value is p + (q - p) × 0.5, halfway between the bounds.
            if (t < 1.0 / 6.0) return p + (q - p) * 6 * t;
            if (t < 1.0 / 2.0) return q;
            // Falling edge, the mirror image of the rising one: at t = 7/12 the value is again
            // halfway between p and q.
            if (t < 2.0 / 3.0) return p + (q - p) * (2.0 / 3.0 - t) * 6;
            return p;
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Obsolete-member warnings are switched off for this block and restored at its end.
            // The annotation records the EF Core version that produced the model.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11");

            // Axis is the root of a table-per-hierarchy mapping. Every axis kind lives in NewAxes
            // and is told apart by the integer in AxisDiscriminator: 0 for X, 1 for Y, 2 for Z and
            // 3 for colour axes, as set by the subtype entries further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("AutoScale")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoScale");

                    b.Property<int>("AxisDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisDiscriminator");

                    // AxisPosition has a database default of 0 and is marked as generated on add.
                    // When the property holds its CLR default, EF leaves it out of the INSERT and
                    // the database fills in the default.
                    b.Property<int>("AxisPosition")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(0)
                        .HasColumnName("AxisPosition");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    // IsRequired makes the column NOT NULL. TileId further down is required as
                    // well, matching the required Tile relationship declared in the relationship
                    // section.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<bool>("Order")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Order");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT")
                        .HasColumnName("Unit");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");

                    b.HasKey("Id");

                    // Index on the foreign key to tiles, which supports finding and cascading the
                    // axes of one tile.
                    b.HasIndex("TileId");

                    // The null schema argument keeps the table in the provider's default schema.
                    b.ToTable("NewAxes", (string)null);

                    b.HasDiscriminator<int>("AxisDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Link rows between an axis and a signal group item, mapped per hierarchy like axes.
            // The Min and Max subtypes, with discriminator 0 and 1, share this one table, and both
            // keys are required.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("AxisId");

                    b.Property<int>("AxisSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AxisSignalGroupItemDiscriminator");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewAxisSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // The NewColors table that Up and Down work on. Id and ParentId are TEXT here, which
            // is why the migration's own context converts its Guids to strings.
            modelBuilder.Entity("beldaLor.Domain.Entities.Color", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // CmB, CmG and CmR have no explicit column name, so their columns take the
                    // property names. The migration's own context does not map them.
                    b.Property<double>("CmB")
                        .HasColumnType("REAL");

                    b.Property<double>("CmG")
                        .HasColumnType("REAL");

                    b.Property<double>("CmR")
                        .HasColumnType("REAL");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Code");

                    b.Property<int>("Palette")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Palette");

                    // Optional ParentId, the column Up fills and Down clears for palette 19 rows.
                    // The index below backs the self-referencing Parent relationship.
                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ParentId");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("NewColors", (string)null);
                });

            // Each scheme row points at one required colour and, optionally, at a parent scheme.
            // Through ParentId the schemes form a tree, with Children as the inverse collection
            // further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorScheme", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("ColorId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ParentId");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.HasKey("Id");

                    b.HasIndex("ColorId");

                    b.HasIndex("ParentId");

                    b.ToTable("NewColorSchemes", (string)null);
                });

            // Colour zones of both kinds share NewColorZones. ColorCode and Category are required
            // for every row, while ColorId may be null.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ColorZone", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Category");

                    b.Property<string>("ColorCode")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<int>("ColorZoneDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorZoneDiscriminator");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Editable");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<double>("Value")
                        .HasColumnType("REAL")
                        .HasColumnName("Value");

                    b.HasKey("Id");

                    b.ToTable("NewColorZones", (string)null);

                    b.HasDiscriminator<int>("ColorZoneDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Join rows between a datasource and a PdcConfiguration. Both keys are required, and
            // the relationship section makes either deletion remove the join row.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<string>("PdcConfigurationId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("PdcConfigurationId");

                    b.ToTable("NewDatasourcePdcConfigurations", (string)null);
                });

            // Filters of every kind share NewFilters. CompositeFilterId, DashboardId,
            // SignalGroupItemId and TileId are each optional, and the relationship section gives
            // each a cascading delete.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    b.Property<string>("CompositeFilterId")
                        .HasColumnType("TEXT")
                        .HasColumnName("CompositeFilterId");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<bool>("Editable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Editable");

                    b.Property<int>("FilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FilterDiscriminator");

                    b.Property<string>("SignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.Property<string>("Text")
                        .HasColumnType("TEXT")
                        .HasColumnName("Text");

                    b.Property<string>("TileId")
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("CompositeFilterId");

                    b.HasIndex("DashboardId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewFilters", (string)null);

                    b.HasDiscriminator<int>("FilterDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Folder items share NewFolderItems. Dashboard, with discriminator 1, is the only
            // subtype configured in this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DerivedImagePath")
                        .HasColumnType("TEXT")
                        .HasColumnName("DerivedImagePath");

                    b.Property<int>("FolderItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FolderItemDiscriminator");

                    b.Property<string>("ImagePath")
                        .HasColumnType("TEXT")
                        .HasColumnName("ImagePath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.HasKey("Id");

                    b.ToTable("NewFolderItems", (string)null);

                    b.HasDiscriminator<int>("FolderItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // A plain table with no hierarchy. Name and PdoPath are required, and Comment and
            // LstPath may be null.
            modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment");

                    b.Property<string>("LstPath")
                        .HasColumnType("TEXT")
                        .HasColumnName("LstPath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<string>("PdoPath")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("PdoPath");

                    b.HasKey("Id");

                    b.ToTable("NewPdcConfigurations", (string)null);
                });

            // Settings share NewSettings. UserId is an INTEGER column, unlike the TEXT ids used
            // across the rest of this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("SettingDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SettingDiscriminator");

                    b.Property<int>("UserId")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UserId");

                    b.HasKey("Id");

                    b.ToTable("NewSettings", (string)null);

                    b.HasDiscriminator<int>("SettingDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Root of the largest hierarchy. Signals, groups, datasources and their many subtypes
            // all live in NewSignalGroupItems and are told apart only by
            // SignalGroupItemDiscriminator. Name and SyncKey are required for every row.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("Alias")
                        .HasColumnType("TEXT")
                        .HasColumnName("Alias");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<string>("Key")
                        .HasColumnType("TEXT")
                        .HasColumnName("Key");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<int>("SignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("SignalGroupItemDiscriminator");

                    b.Property<bool>("Storable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Storable");

                    // SyncKey is NOT NULL, so every row of the hierarchy must carry one, whatever
                    // its subtype.
                    b.Property<string>("SyncKey")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SyncKey");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("NewSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("SignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Ordered membership rows. Position places a signal group item within its signal
            // group, and both keys are required.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalGroupItemId");

                    b.ToTable("NewSignalGroupSignalGroupItems", (string)null);
                });

            // Join rows between tiles and datasources. Both keys are required, and each has its
            // own index.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<string>("DatasourceId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileDatasources", (string)null);
                });

            // Ordered links from a tile to signal groups. Both keys are required and indexed.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.HasKey("Id");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroups", (string)null);
                });

            // Items of a tile share NewTileSignalGroupItems. Virtual, Selected, Category, Order
            // and Reference items carry 0, 1, 2, 3 and 4 in TileSignalGroupItemDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    // AxisId has no explicit column name, so the column is named after the
                    // property. The relationship section makes it an optional key to an axis, with
                    // no navigation on this side.
                    b.Property<string>("AxisId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Deprecated")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Deprecated");

                    b.Property<int>("Position")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Position");

                    b.Property<string>("SignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupItemId");

                    b.Property<string>("TileId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("TileId");

                    b.Property<int>("TileSignalGroupItemDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TileSignalGroupItemDiscriminator");

                    b.HasKey("Id");

                    b.HasIndex("AxisId");

                    b.HasIndex("SignalGroupItemId");

                    b.HasIndex("TileId");

                    b.ToTable("NewTileSignalGroupItems", (string)null);

                    b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Tiles of every kind share NewTiles. X, Y, W and H are integer layout values, and
            // GridTileId lets a tile sit inside a grid tile of the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<int>("CursorLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CursorLimit");

                    b.Property<string>("DashboardId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.Property<string>("DatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("DatasourceId");

                    b.Property<bool>("FillGaps")
                        .HasColumnType("INTEGER")
                        .HasColumnName("FillGaps");

                    b.Property<string>("GridTileId")
                        .HasColumnType("TEXT")
                        .HasColumnName("GridTileId");

                    b.Property<int>("H")
                        .HasColumnType("INTEGER")
                        .HasColumnName("H");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<string>("ReferenceCursor")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceCursor");

                    b.Property<bool>("ShowInSequentialOrder")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowInSequentialOrder");

                    b.Property<bool>("ShowLegendOnDashboard")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLegendOnDashboard");

                    b.Property<int>("TileDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TileDiscriminator");

                    b.Property<int>("ViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewMode");

                    b.Property<int>("W")
                        .HasColumnType("INTEGER")
                        .HasColumnName("W");

                    b.Property<int>("X")
                        .HasColumnType("INTEGER")
                        .HasColumnName("X");

                    b.Property<int>("Y")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Y");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("GridTileId");

                    b.ToTable("NewTiles", (string)null);

                    b.HasDiscriminator<int>("TileDiscriminator");

                    b.UseTphMappingStrategy();
                });

            // Duration and StartTime are 64-bit values stored in INTEGER columns. NumberShifts is
            // a 32-bit int.
            modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("TEXT")
                        .HasColumnName("Id");

                    b.Property<long>("Duration")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Duration");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT")
                        .HasColumnName("Name");

                    b.Property<int>("NumberShifts")
                        .HasColumnType("INTEGER")
                        .HasColumnName("NumberShifts");

                    b.Property<long>("StartTime")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTime");

                    b.HasKey("Id");

                    b.ToTable("NewWorkShifts", (string)null);
                });

            // Subtype entries that only name a base type and set a discriminator value add no
            // columns. ColorAxis rows carry 3 in AxisDiscriminator.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ColorAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.XAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.YAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.ZAxis", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Axes.Axis");

                    b.HasDiscriminator().HasValue(2);
                });

            // Max rows carry 1 and Min rows 0 in AxisSignalGroupItemDiscriminator. Neither adds
            // columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MaxAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.MinAxisSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // Adds a required AxisId to NewColorZones for this subtype. In a shared table such a
            // column is still nullable in the database, since rows of the other subtype have no
            // value for it.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.ColorZones.ColorZone");

                    b.Property<string>("AxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("AxisId");

                    b.HasIndex("AxisId");

                    b.HasDiscriminator().HasValue(0);
                });

            // The other colour zone subtype. Its owner key is required for its own rows, and it
            // has its own index.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.ColorZones.ColorZone");

                    b.Property<string>("ManagedTileSignalGroupItemId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ManagedTileSignalGroupItemId");

                    b.HasIndex("ManagedTileSignalGroupItemId");

                    b.HasDiscriminator().HasValue(1);
                });

            // BoolValue is an INTEGER column that only this filter maps within NewFilters, so it
            // carries no shared-column flag.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // CompositeFilter sets no discriminator value of its own. And (8), Or (7) and
            // WorkShift (5) filters derive from it. It adds EditableFilterDiscriminator as a
            // separate integer column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<int>("EditableFilterDiscriminator")
                        .HasColumnType("INTEGER")
                        .HasColumnName("EditableFilterDiscriminator");
                });

            // Each property marked ValueGeneratedOnUpdateSometimes in this model maps a column
            // that another type of the same hierarchy maps too. Here IncludeHigh and IncludeLow
            // are shared with the number and time-span range filters, and LongHigh and LongLow
            // with XRangeFilter.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    // On this filter LongHigh is a nullable long, while XRangeFilter maps the same
                    // column as a non-nullable long.
                    b.Property<long?>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long?>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    b.HasDiscriminator().HasValue(9);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("StartTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StartTriggerRisingEdge");

                    b.Property<string>("StartTriggerSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StartTriggerSignalGroupItemId");

                    b.Property<bool>("StopTriggerRisingEdge")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StopTriggerRisingEdge");

                    b.Property<string>("StopTriggerSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("StopTriggerSignalGroupItemId");

                    b.HasIndex("StartTriggerSignalGroupItemId");

                    b.HasIndex("StopTriggerSignalGroupItemId");

                    b.HasDiscriminator().HasValue(6);
                });

            // DoubleHigh and DoubleLow are nullable REAL columns that only this filter maps. The
            // two include flags are the shared columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<double?>("DoubleHigh")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleHigh");

                    b.Property<double?>("DoubleLow")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleLow");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    b.HasDiscriminator().HasValue(2);
                });

            // StringValue is shared with StringEqFilter, which is why both carry the flag. The two
            // filters differ only in their discriminator values, 3 and 4.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<string>("StringValue")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(4);
                });

            // TimeSpanHigh and TimeSpanLow are nullable INTEGER columns of this filter alone. The
            // include flags are the same shared columns as on the other range filters.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("IncludeHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeHigh");

                    b.Property<bool>("IncludeLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("IncludeLow");

                    b.Property<long?>("TimeSpanHigh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanHigh");

                    b.Property<long?>("TimeSpanLow")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeSpanLow");

                    b.HasDiscriminator().HasValue(10);
                });

            // Relative and XType share names with Axis columns, but those are in NewAxes, a
            // different table. Within NewFilters only XRangeFilter maps them, so they carry no
            // shared-column flag.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                    b.Property<bool>("Global")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Global");

                    b.Property<long>("LongHigh")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongHigh");

                    b.Property<long>("LongLow")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("LongLow");

                    b.Property<bool>("Relative")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Relative");

                    b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT")
                        .HasColumnName("RelativeDate");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");

                    b.HasDiscriminator().HasValue(0);
                });

            // Adds dashboard columns to NewFolderItems. CreatedAt is a nullable 64-bit integer,
            // and OriginalId is a TEXT column with no relationship configured in this model.
            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                    b.Property<int>("Access")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Access");

                    b.Property<long?>("CreatedAt")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CreatedAt");

                    b.Property<string>("Cursors")
                        .HasColumnType("TEXT")
                        .HasColumnName("Cursors");

                    b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IsSharedClone");

                    b.Property<string>("OriginalId")
                        .HasColumnType("TEXT")
                        .HasColumnName("OriginalId");

                    b.HasDiscriminator().HasValue(1);
                });

            // Dashboard settings carry 0 and require a DashboardId. The relationship section makes
            // them cascade with their dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoRefresh");

                    b.Property<int>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AutoRefreshSeconds");

                    b.Property<string>("DashboardId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("DashboardId");

                    b.HasIndex("DashboardId");

                    b.HasDiscriminator().HasValue(0);
                });

            // DownloadSetting sets no discriminator value of its own. DatDownloadSetting (1) and
            // PdcDownloadSetting (2) derive from it and share its AnalyzerViewMode column.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                    b.Property<int>("AnalyzerViewMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AnalyzerViewMode");
                });

            // Signal sets no discriminator value itself. The constants, file signals, functions
            // and other subtypes below do, and they share the columns declared here.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Active");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    // ColorId here is a TEXT column with no relationship to NewColors configured
                    // in this model.
                    b.Property<string>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<string>("Comment1")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment1");

                    b.Property<string>("Comment2")
                        .HasColumnType("TEXT")
                        .HasColumnName("Comment2");

                    b.Property<int>("DataType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DataType");

                    // A nullable integer here, while ManagedTileSignalGroupItem's DecimalPlaces is
                    // a nullable REAL in NewTileSignalGroupItems. The tables differ, so the types
                    // do not clash.
                    b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.Property<string>("Unit")
                        .HasColumnType("TEXT")
                        .HasColumnName("Unit");

                    b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Updatable");

                    b.Property<int>("XType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("XType");
                });

            // Adds no columns. Its discriminator values come from the group subtypes further down.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
                });

            // The required SignalGroupId and SignalId link a row to a group and a signal stored in
            // the same table.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                    b.Property<string>("SignalGroupId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalGroupId");

                    b.Property<string>("SignalId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("SignalId");

                    b.HasIndex("SignalGroupId");

                    b.HasIndex("SignalId");
                });

            // XAxisId and XAxisPosition are shared with ManagedTileSignalGroupItem, hence the
            // flag. Category items carry 2.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    b.Property<int>("XAxisPosition")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("XAxisPosition");

                    b.HasIndex("XAxisId");

                    b.HasDiscriminator().HasValue(2);
                });

            // Sets no discriminator value of its own. Selected (1) and Reference (4) items derive
            // from it and share every column declared here.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("ColorAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorAxisId");

                    b.Property<int>("ColorAxisPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorAxisPosition");

                    b.Property<string>("ColorCode")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorCode");

                    // ColorId is mapped as a nullable Guid but stored in a TEXT column, like the
                    // Guid ids of the migration's own context.
                    b.Property<Guid?>("ColorId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorId");

                    b.Property<string>("ColorSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ColorSignalGroupItemId");

                    b.Property<bool>("ConditionalColoring")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ConditionalColoring");

                    // Database default of 10. Because the property is a nullable int marked as
                    // generated on add, an INSERT with null leaves the column out and the row gets
                    // 10.
                    b.Property<int?>("DashStyle")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("DashStyle")
                        .HasDefaultValue(10);

                    b.Property<double?>("DecimalPlaces")
                        .HasColumnType("REAL")
                        .HasColumnName("DecimalPlaces");

                    b.Property<bool>("Hidden")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Hidden");

                    b.Property<int>("IdentStyle")
                        .HasColumnType("INTEGER")
                        .HasColumnName("IdentStyle");

                    b.Property<string>("XAxisId")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("XAxisId");

                    b.Property<int>("XAxisPosition")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("XAxisPosition");

                    // The Y and Z axis keys are required for managed items, as the colour axis key
                    // is. All of them are indexed further down.
                    b.Property<string>("YAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("YAxisId");

                    b.Property<int>("YAxisPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("YAxisPosition");

                    b.Property<string>("ZAxisId")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("ZAxisId");

                    b.Property<int>("ZAxisPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ZAxisPosition");

                    b.HasIndex("ColorAxisId");

                    b.HasIndex("ColorSignalGroupItemId");

                    b.HasIndex("XAxisId");

                    b.HasIndex("YAxisId");

                    b.HasIndex("ZAxisId");
                });

            // OrderDirection belongs only to order items, which carry 3.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER")
                        .HasColumnName("OrderDirection");

                    b.HasDiscriminator().HasValue(3);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                    b.HasDiscriminator().HasValue(0);
                });

            // Bar tiles carry 0. The flagged columns here are shared with other tiles in NewTiles:
            // AggregationType is mapped by bar, gauge, pie and value tiles alike.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<int>("CategoryLimit")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CategoryLimit");

                    b.Property<bool>("PercentageMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("PercentageMode");

                    b.Property<bool>("ShowOthersCategory")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("SortMode");

                    // StackedMode, TimeGrouping and the two view columns below are mapped only by
                    // bar tiles, so they are not flagged.
                    b.Property<bool>("StackedMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("StackedMode");

                    b.Property<int>("TimeGrouping")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TimeGrouping");

                    b.Property<int>("ViewAggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewAggregationType");

                    b.Property<int>("ViewTimeGrouping")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ViewTimeGrouping");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLastValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLastValue");

                    b.HasDiscriminator().HasValue(1);
                });

            // Gauge tiles carry 2. AggregationType is the shared column, and AbsoluteRanges and
            // ShowPointer are the gauge tile's own.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AbsoluteRanges");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<bool>("ShowPointer")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowPointer");

                    b.HasDiscriminator().HasValue(2);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("TableMode");

                    b.HasDiscriminator().HasValue(3);
                });

            // Heatmap tiles carry 4. UseEvents is shared with line tiles, and the grid size lives
            // in RowNumber and ColumnNumber.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("AbsoluteColorLimits")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AbsoluteColorLimits");

                    b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColorGradient");

                    b.Property<int>("ColumnNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ColumnNumber");

                    // Database default false, applied when an INSERT leaves the column out because
                    // the property holds its CLR default.
                    b.Property<bool>("CrossProfile")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CrossProfile")
                        .HasDefaultValue(false);

                    b.Property<int>("RowNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowNumber");

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.HasDiscriminator().HasValue(4);
                });

            // Histogram tiles carry 5. BinValue is a REAL, and PercentageMode is shared with bar
            // tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("BinMode")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BinMode");

                    b.Property<double>("BinValue")
                        .HasColumnType("REAL")
                        .HasColumnName("BinValue");

                    b.Property<bool>("PercentageMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("PercentageMode");

                    b.HasDiscriminator().HasValue(5);
                });

            // Line tiles carry 7. UseEvents is the only shared column, and the other three flags
            // are the line tile's own.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("HideRepeatedTextMarks")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HideRepeatedTextMarks");

                    b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER")
                        .HasColumnName("LastFileSignals");

                    b.Property<bool>("UseEvents")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseEvents");

                    b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UseReferenceSignals");

                    b.HasDiscriminator().HasValue(7);
                });

            // Pie tiles carry 6. All four columns are shared with bar tiles, and AggregationType
            // also with gauge and value tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<int>("CategoryLimit")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("CategoryLimit");

                    b.Property<bool>("ShowOthersCategory")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowOthersCategory");

                    b.Property<int>("SortMode")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("SortMode");

                    b.HasDiscriminator().HasValue(6);
                });

            // Radar tiles carry 11. AggregationTypes is required text, shared with value tiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.RadarTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.HasDiscriminator().HasValue(11);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<bool>("ShowLines")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ShowLines");

                    b.HasDiscriminator().HasValue(8);
                });

            // Table tiles carry 9. None of their columns is shared, so none is flagged.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("CheckboxPosition")
                        .HasColumnType("INTEGER")
                        .HasColumnName("CheckboxPosition");

                    b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DirectPrint");

                    b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableDat");

                    b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableHdq");

                    b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadablePdf");

                    b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER")
                        .HasColumnName("RowLimit");

                    b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER")
                        .HasColumnName("UniformFont");

                    b.HasDiscriminator().HasValue(9);
                });

            // Value tiles carry 10. AggregationType and AggregationTypes are both shared columns,
            // while DecimalPlaces, an INTEGER here, is mapped only by value tiles within NewTiles.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                    b.Property<int>("AggregationType")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("AggregationTypes")
                        .IsRequired()
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("TEXT")
                        .HasColumnName("AggregationTypes");

                    b.Property<int>("Alignment")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Alignment");

                    b.Property<int>("DecimalPlaces")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DecimalPlaces");

                    b.HasDiscriminator().HasValue(10);
                });

            // Derives from CompositeFilter, which derives from Filter, so And rows carry 8 in
            // FilterDiscriminator within the same NewFilters table.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.AndFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.OrFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.HasDiscriminator().HasValue(7);
                });

            // WorkShiftFilter rows carry 5, with an optional, indexed WorkShiftId. The
            // relationship section clears it when the shift is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                    b.Property<string>("WorkShiftId")
                        .HasColumnType("TEXT")
                        .HasColumnName("WorkShiftId");

                    b.HasIndex("WorkShiftId");

                    b.HasDiscriminator().HasValue(5);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.HasDiscriminator().HasValue(1);
                });

            // PdcDownloadSetting rows carry 2 and may point at a PdcConfiguration through an
            // indexed key.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                    b.Property<string>("PdcConfigurationId")
                        .HasColumnType("TEXT")
                        .HasColumnName("PdcConfigurationId");

                    b.HasIndex("PdcConfigurationId");

                    b.HasDiscriminator().HasValue(2);
                });

            // Constants derive from Signal. BoolConstant carries 0 and stores its value in an
            // INTEGER column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<bool>("BoolValue")
                        .HasColumnType("INTEGER")
                        .HasColumnName("BoolValue");

                    b.HasDiscriminator().HasValue(0);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(7);
                });

            // ChannelNumber is a long here and an int on HdTimeSignal, and both share one INTEGER
            // column. ModuleNumber is shared with DatFileModule and HdTimeModule.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<long>("ChannelNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ChannelNumber");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(14);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DoubleConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<double>("DoubleValue")
                        .HasColumnType("REAL")
                        .HasColumnName("DoubleValue");

                    b.HasDiscriminator().HasValue(1);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Function", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(31);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(26);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodField", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.HasDiscriminator().HasValue(30);
                });

            // HdTime signals carry 22. GroupNumber is shared with HdTimeGroup, and
            // HdTimeSignalType is their own column.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<int>("ChannelNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ChannelNumber");

                    b.Property<int>("GroupNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("GroupNumber");

                    b.Property<int>("HdTimeSignalType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("HdTimeSignalType");

                    b.HasDiscriminator().HasValue(22);
                });

            // Segment file signals carry 18. Their ChannelNr and ChannelId columns are separate
            // from the shared ChannelNumber.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<int?>("AggregationType")
                        .HasColumnType("INTEGER")
                        .HasColumnName("AggregationType");

                    b.Property<string>("ChannelId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ChannelId");

                    b.Property<long>("ChannelNr")
                        .HasColumnType("INTEGER")
                        .HasColumnName("ChannelNr");

                    b.HasDiscriminator().HasValue(18);
                });

            // String constants carry 2, and their StringValue is NOT NULL for this subtype.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                    b.Property<string>("StringValue")
                        .IsRequired()
                        .HasColumnType("TEXT")
                        .HasColumnName("StringValue");

                    b.HasDiscriminator().HasValue(2);
                });

            // Group subtypes derive from SignalGroup. DatFileExpressionGroup carries 27 and adds
            // no columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(27);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileExpressionModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(28);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(12);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileInfoFieldGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(35);
                });

            // Measuring locations carry 10 and add an integer MeasuringLocationNumber column that
            // only they map.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("MeasuringLocationNumber")
                        .HasColumnType("INTEGER")
                        .HasColumnName("MeasuringLocationNumber");

                    b.HasDiscriminator().HasValue(10);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(11);
                });

            // Datasource sets no discriminator value of its own. DatFileSet (8), Table (6),
            // SegmentFileSet (15), HdTimeStore (20), HdEventStore (23) and HdTimePeriodStore (29)
            // derive from it. Its four optional keys point back into NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<string>("ChildReferenceDatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ChildReferenceDatasourceId");

                    b.Property<bool>("DisplayOnlyFileNames")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DisplayOnlyFileNames");

                    b.Property<bool>("DownloadableCsvPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableCsvPaths");

                    b.Property<bool>("DownloadableParquetPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableParquetPaths");

                    b.Property<bool>("DownloadablePdfPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadablePdfPaths");

                    b.Property<bool>("DownloadableZipPaths")
                        .HasColumnType("INTEGER")
                        .HasColumnName("DownloadableZipPaths");

                    b.Property<string>("ParentId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ParentId");

                    b.Property<string>("ReferenceDatasourceId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceDatasourceId");

                    b.Property<string>("ReferenceSignalGroupItemId")
                        .HasColumnType("TEXT")
                        .HasColumnName("ReferenceSignalGroupItemId");

                    b.HasIndex("ChildReferenceDatasourceId");

                    b.HasIndex("ParentId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.HasIndex("ReferenceSignalGroupItemId");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(25);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(24);
                });

            // HdTime groups carry 21. GroupNumber is shared with HdTimeSignal.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("GroupNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("GroupNumber");

                    b.HasDiscriminator().HasValue(21);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeModule", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.Property<int>("ModuleNumber")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("INTEGER")
                        .HasColumnName("ModuleNumber");

                    b.HasDiscriminator().HasValue(38);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(17);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                    b.HasDiscriminator().HasValue(3);
                });

            // Subtypes of SignalGroupSignal share its required group and signal keys.
            // DatFileSignalGroup carries 13.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(13);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(33);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(37);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(32);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignalGroup", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(36);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.HasDiscriminator().HasValue(34);
                });

            // Virtual signals carry 4 and store their Expression text and Advanced flag in columns
            // of their own.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal");

                    b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Advanced");

                    b.Property<string>("Expression")
                        .HasColumnType("TEXT")
                        .HasColumnName("Expression");

                    b.HasDiscriminator().HasValue(4);
                });

            // Reference items derive from ManagedTileSignalGroupItem and carry 4, so they use all
            // the managed columns.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem");

                    b.HasDiscriminator().HasValue(4);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem");

                    b.HasDiscriminator().HasValue(1);
                });

            // Datasource subtypes add no columns. DatFileSet rows carry 8.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(8);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(23);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(29);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeStore", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(20);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSet", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(15);
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Table", b =>
                {
                    b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Datasource");

                    b.HasDiscriminator().HasValue(6);
                });

            // The relationships follow the property blocks. Calling Entity again for a type adds
            // to the same entity rather than defining a new one. TileId is required and cascades,
            // so deleting a tile deletes its axes.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Axes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Tile");
                });

            // An axis signal group item is deleted with either its axis or its signal group item,
            // since both keys are required and cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisSignalGroupItems")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");

                    b.Navigation("SignalGroupItem");
                });

            // The self-reference Up fills. ParentId points at another colour row and is configured
            // to cascade, so deleting a colour deletes every colour linked to it. After Up,
            // removing a colour of another palette therefore removes the palette 19 colours
            // matched to it.
            modelBuilder.Entity("beldaLor.Domain.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Color", "Parent")
                        .WithMany()
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Parent");
                });

            // A scheme is deleted with its colour, and child schemes are deleted with their parent
            // scheme.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorScheme", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Color", "Color")
                        .WithMany()
                        .HasForeignKey("ColorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.ColorScheme", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Color");

                    b.Navigation("Parent");
                });

            // Deleting either the datasource or the PdcConfiguration deletes the join row.
            modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("PdcConfiguration");
                });

            // Four independent optional owners, each configured to cascade, so a filter goes when
            // whichever owner it names is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Filters.CompositeFilter", "CompositeFilter")
                        .WithMany("Filters")
                        .HasForeignKey("CompositeFilterId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("Filters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("CompositeFilter");

                    b.Navigation("Dashboard");

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            // Items that name a datasource are deleted with it. Datasources are rows of the same
            // table, so this cascade stays within NewSignalGroupItems.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Datasource");
                });

            // Both keys are required and cascade, so a membership row goes with either its group
            // or its item.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany("SignalGroupSignalGroupItems")
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("SignalGroupItem");
                });

            // A tile-datasource link is removed when either the tile or the datasource is deleted.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileDatasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileDatasources")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Datasource");

                    b.Navigation("Tile");
                });

            // Links from a tile to a signal group cascade from both sides.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroups")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroup");

                    b.Navigation("Tile");
                });

            // The axis relationship has no navigation on this side, passed as null, and no
            // recorded delete behavior, so EF's default for an optional relationship applies. The
            // signal group item and the tile are required and cascade.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", null)
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("AxisId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                        .WithMany()
                        .HasForeignKey("SignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                        .WithMany("TileSignalGroupItems")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SignalGroupItem");

                    b.Navigation("Tile");
                });

            // Datasource uses SetNull, so deleting a datasource keeps the tile and clears its
            // DatasourceId. Deleting a dashboard or grid tile deletes the tile.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                        .WithMany("Tiles")
                        .HasForeignKey("GridTileId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Dashboard");

                    b.Navigation("Datasource");

                    b.Navigation("GridTile");
                });

            // Axis colour zones are deleted with their axis.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.AxisColorZone", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                        .WithMany("AxisColorZones")
                        .HasForeignKey("AxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Axis");
                });

            // Managed item colour zones are deleted with their managed tile signal group item.
            modelBuilder.Entity("beldaLor.Domain.Entities.ColorZones.ManagedTileSignalGroupItemColorZone", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", "ManagedTileSignalGroupItem")
                        .WithMany("ManagedTileSignalGroupItemColorZones")
                        .HasForeignKey("ManagedTileSignalGroupItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ManagedTileSignalGroupItem");
                });

            // Start and stop triggers are optional keys to signal group items, with no recorded
            // delete behavior.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "StartTriggerSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("StartTriggerSignalGroupItemId");

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "StopTriggerSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("StopTriggerSignalGroupItemId");

                    b.Navigation("StartTriggerSignalGroupItem");

                    b.Navigation("StopTriggerSignalGroupItem");
                });

            // A dashboard setting is deleted with its dashboard.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Dashboard");
                });

            // The group and signal keys are required and cascade. Both targets live in the same
            // table as the row itself.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupSignal", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", "SignalGroup")
                        .WithMany()
                        .HasForeignKey("SignalGroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                        .WithMany()
                        .HasForeignKey("SignalId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Signal");

                    b.Navigation("SignalGroup");
                });

            // The target is the XAxis subtype, so the key must name a row of NewAxes that is an X
            // axis. Deleting that axis deletes the item.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("XAxis");
                });

            // The colour, X, Y and Z axes are all required and cascade, each targeting its own
            // axis subtype. ColorSignalGroupItem is optional, with no recorded delete behavior.
            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                        .WithMany()
                        .HasForeignKey("ColorAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "ColorSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("ColorSignalGroupItemId");

                    b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                        .WithMany()
                        .HasForeignKey("XAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.YAxis", "YAxis")
                        .WithMany()
                        .HasForeignKey("YAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("beldaLor.Domain.Entities.Axes.ZAxis", "ZAxis")
                        .WithMany()
                        .HasForeignKey("ZAxisId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ColorAxis");

                    b.Navigation("ColorSignalGroupItem");

                    b.Navigation("XAxis");

                    b.Navigation("YAxis");

                    b.Navigation("ZAxis");
                });

            // Deleting a work shift keeps the filter and clears its WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("WorkShift");
                });

            // Deleting a PdcConfiguration keeps the setting and clears its key.
            modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("PdcConfiguration");
                });

            // Parent cascades, so deleting a datasource deletes its child datasources. The three
            // reference keys use SetNull and only clear the pointer.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ChildReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ChildReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignalGroupItem")
                        .WithMany()
                        .HasForeignKey("ReferenceSignalGroupItemId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ChildReferenceDatasource");

                    b.Navigation("Parent");

                    b.Navigation("ReferenceDatasource");

                    b.Navigation("ReferenceSignalGroupItem");
                });

            // This last group only names collection navigations, the inverse sides of
            // relationships declared above, such as Axes on Tile. It adds no columns or keys.
            modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
                {
                    b.Navigation("AxisColorZones");

                    b.Navigation("AxisSignalGroupItems");

                    b.Navigation("TileSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.ColorScheme", b =>
                {
                    b.Navigation("Children");
                });

            // A tile exposes its axes, filters, datasource links, items and signal group links,
            // all declared from the other side above.
            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
                {
                    b.Navigation("Axes");

                    b.Navigation("Filters");

                    b.Navigation("TileDatasources");

                    b.Navigation("TileSignalGroupItems");

                    b.Navigation("TileSignalGroups");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
                {
                    b.Navigation("Filters");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
                {
                    b.Navigation("Filters");

                    b.Navigation("Tiles");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
                {
                    b.Navigation("SignalGroupSignalGroupItems");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
                {
                    b.Navigation("ManagedTileSignalGroupItemColorZones");
                });

            modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
                {
                    b.Navigation("Tiles");
                });

            // Children is the inverse of the cascading Parent key, and DatasourcePdcConfigurations
            // the inverse of the join rows' Datasource key.
            modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
                {
                    b.Navigation("Children");

                    b.Navigation("DatasourcePdcConfigurations");
                });
#pragma warning restore 612, 618
        }
    }
}
