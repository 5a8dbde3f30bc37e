/*
 * Converts stored work-shift times of day by the machine's current UTC offset. Up subtracts the
 * offset from every WorkShifts.StartTime and from the elements of the bracketed, comma-separated
 * WorkShiftStart and WorkShiftEnd lists of filters whose Operator is 'WorkShift'; Down adds it
 * back. Both directions run the same chain of SQL common table expressions: strip the brackets,
 * split each list into one row per element, shift each value and wrap it into a single day of
 * ticks, then rejoin and rebracket the lists. The final UPDATE touches only the rows that chain
 * produced. Up and Down each read the offset separately, so a round trip restores the old values
 * only if the offset is the same both times. BuildTargetModel only describes the entity model and
 * runs no SQL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations;

/// <summary>
/// Binds this migration to OldBeldaLorDbContext. The Migration id string sets its place in the
/// order EF Core applies and reverts migrations, which sorts by id.
/// </summary>
[DbContext(typeof(OldBeldaLorDbContext))]
[Migration("20201020160620_UpdateFiltersAndWorkShifts")]
public class UpdateFiltersAndWorkShifts : Migration
{
   /// <summary>
   /// Subtracts the offset from each time of day. After parsing, FiltersShifted subtracts it from
   /// every element, and FiltersCorrected wraps the result into 0 up to one day by adding or
   /// subtracting one day once. FiltersConcated and FiltersFinalized then rejoin each filter's
   /// elements as '[a,b]'. Example with an offset of +2 hours: a stored 1 hour (36,000,000,000
   /// ticks) becomes -36,000,000,000. That is negative, so one day is added and 828,000,000,000 (23
   /// hours) is written. WorkShifts.StartTime goes through the same subtract-and-wrap in the second
   /// statement; Duration and NumberShifts are not changed.
   /// </summary>
   protected override void Up(MigrationBuilder migrationBuilder)
   {
      // Offset of the local time zone from UTC at the moment the migration runs, in 100-nanosecond
      // ticks. For a zone two hours ahead of UTC it is 72,000,000,000; for zones behind UTC it is
      // negative. It reflects the daylight-saving state of that moment, not of the stored times.
      // It is interpolated into the SQL as a literal, so a negative offset renders as '-
      // -72000000000'. The space after the operator in the SQL keeps that from reading as a '--'
      // comment.
      var shift = DateTimeOffset.Now.Offset.Ticks;
      // 1 day.
      var day = TimeSpan.FromDays(1).Ticks;

      // FiltersPrepared keeps WorkShift filters whose two list columns are neither '' nor '[]' (a
      // NULL column also fails NOT IN) and strips the brackets. FiltersParsed then peels one
      // element per recursion step. substr from position 0 up to the comma yields the text before
      // the comma, the part after it becomes the next remainder, and Idx counts 0, 1, 2 and so on.
      // For '3,5,7' it yields '3', '5', '7' and stops when the start remainder is ''. Recursion
      // also stops as soon as either the start or the end remainder is empty. The join to
      // FiltersPrepared in the recursive step only matches the Id.
      migrationBuilder.Sql($@"
                WITH RECURSIVE FiltersParsed AS (
                     SELECT f.Id,
                            0 Idx,
                            CASE
                                WHEN instr(f.Wss, ',') <> 0
                                THEN substr(f.Wss, 0, instr(f.Wss, ','))
                                ELSE f.Wss
                            END Wss,
                            CASE
                                WHEN instr(f.Wss, ',') <> 0
                                THEN substr(f.Wss, instr(f.Wss, ',') +1)
                                ELSE ''
                            END WssNext,
                            CASE
                                WHEN instr(f.Wse, ',') <> 0
                                THEN substr(f.Wse, 0, instr(f.Wse, ','))
                                ELSE f.Wse
                            END Wse,
                            CASE
                                WHEN instr(f.Wse, ',') <> 0
                                THEN substr(f.Wse, instr(f.Wse, ',') +1)
                                ELSE f.Wse
                            END WseNext
                       FROM FiltersPrepared f
                       UNION ALL
                       SELECT f.Id,
                              j.Idx + 1 Idx,
                              CASE
                                WHEN instr(j.WssNext, ',') <> 0
                                THEN substr(j.WssNext, 0, instr(j.WssNext, ','))
                                ELSE j.WssNext
                              END Wss,
                              CASE
                                 WHEN instr(j.WssNext, ',') <> 0
                                 THEN substr(j.WssNext, instr(j.WssNext, ',') +1)
                                 ELSE ''
                              END WssNext,
                              CASE
                                 WHEN instr(j.WseNext, ',') <> 0
                                 THEN substr(j.WseNext, 0, instr(j.WseNext, ','))
                                 ELSE j.WseNext
                              END Wse,
                              CASE
                                 WHEN instr(j.WseNext, ',') <> 0
                                 THEN substr(j.WseNext, instr(j.WseNext, ',') +1)
                                 ELSE ''
                              END WseNext
                         FROM FiltersPrepared f, FiltersParsed j
                        WHERE f.Id = j.Id
                          AND j.WssNext <> ''
                          AND j.WseNext <> ''
                ), FiltersPrepared AS (
                      SELECT f.Id,
                             f.Operator,
                             replace(replace(f.WorkShiftStart, '[', ''), ']', '') Wss,
                             replace(replace(f.WorkShiftEnd,   '[', ''), ']', '') Wse
                        FROM Filters f
                       WHERE f.Operator = 'WorkShift'
                         AND f.WorkShiftStart NOT IN ('', '[]')
                         AND f.WorkShiftEnd   NOT IN ('', '[]')
                ), FiltersShifted AS (
                       SELECT f.Id,
                              f.Idx,
                              f.Wss - {shift} Wss,
                              f.Wse - {shift} Wse
                         FROM FiltersParsed f
                ), FiltersCorrected AS (
                        SELECT f.Id,
                               f.Idx,
                               CASE
                                   WHEN f.Wss < 0
                                   THEN f.Wss + {day}
                                   WHEN f.Wss >= {day}
                                   THEN f.Wss - {day}
                                   ELSE f.Wss
                               END Wss,
                               CASE
                                   WHEN f.Wse < 0
                                   THEN f.Wse + {day}
                                   WHEN f.Wse >= {day}
                                   THEN f.Wse - {day}
                                   ELSE f.Wse
                               END Wse
                          from FiltersShifted f
                         ORDER BY 1,2
                ), FiltersConcated AS (
                        SELECT f.Id,
                               group_concat(f.Wss, ',') Wss,
                               group_concat(f.Wse, ',') Wse
                          FROM FiltersCorrected f
                         GROUP BY f.Id
                ), FiltersFinalized AS (
                        SELECT f.Id,
                               '[' || f.Wss || ']' as Wss,
                               '[' || f.Wse || ']' as Wse
                          FROM FiltersConcated f
                )
                UPDATE Filters
                   SET WorkShiftStart = (
                        SELECT f.Wss
                          FROM FiltersFinalized f
                         WHERE f.`Id` = Filters.`Id`
                       ),
                       WorkShiftEnd = (
                        SELECT f.Wse
                          FROM FiltersFinalized f
                         WHERE f.`Id` = Filters.`Id`
                       )
                 WHERE EXISTS(
                        SELECT 1
                          FROM FiltersFinalized f
                         WHERE f.`Id` = Filters.`Id`
                       );

                  WITH WorkShiftsShifted AS(
                       SELECT ws.Id,
                              ws.StartTime - {shift} StartTime
                         FROM WorkShifts ws
                   ), WorkShiftsCorrected AS (
                       SELECT ws.Id,
                              CASE
                                    WHEN ws.StartTime < 0
                                    THEN ws.StartTime + {day}
                                 WHEN ws.StartTime >= {day}
                                    THEN ws.StartTime - {day}
                                    ELSE ws.StartTime
                                 END StartTime
                         FROM WorkShiftsShifted ws
                   )
                   UPDATE WorkShifts
                      SET StartTime = (
                         SELECT ws.StartTime
                           FROM WorkShiftsCorrected ws
                          WHERE ws.Id = WorkShifts.Id
                       )
                      WHERE EXISTS(
                          SELECT 1
                            FROM WorkShiftsCorrected ws
                           WHERE ws.Id = WorkShifts.Id
                       );
            ");
   }

   /// <summary>
   /// Adds the offset back through the same pipeline; only FiltersShifted and WorkShiftsShifted use
   /// + where Up uses -. Continuing the +2 hour example: 828,000,000,000 plus 72,000,000,000 is
   /// 900,000,000,000, which is at least one day. So 864,000,000,000 is subtracted and
   /// 36,000,000,000 (1 hour) is restored. A value that wrapped in Up unwraps here, because both
   /// directions reduce into the same 0-to-one-day range.
   /// </summary>
   protected override void Down(MigrationBuilder migrationBuilder)
   {
      // Read again here rather than saved from Up. Down therefore undoes Up exactly only when the
      // local offset now equals the one seen when Up ran. A daylight-saving change or a different
      // time zone in between leaves every value moved by the difference between the two offsets.
      var shift = DateTimeOffset.Now.Offset.Ticks;
      // One day is 864,000,000,000 ticks. FiltersCorrected and WorkShiftsCorrected add or subtract
      // it only once. A shifted value therefore lands in 0 up to (but not including) one day only
      // if it is at most one day outside that range. That holds for any starting value already in
      // the range, as long as the offset is under one day in size.
      var day = TimeSpan.FromDays(1).Ticks;

      // After correction, group_concat joins each filter's elements with commas, and
      // FiltersFinalized wraps them in brackets; for example, corrected values 36000000000 and
      // 72000000000 give '[36000000000,72000000000]'. The ORDER BY 1,2 in FiltersCorrected sorts
      // rows by Id, then by the element position Idx. The UPDATE fills both columns from
      // correlated subqueries, and WHERE EXISTS limits it to filters present in FiltersFinalized.
      // Without that condition, every other filter row would get NULL from the empty subqueries.
      // The second statement repeats this for WorkShifts.StartTime, whose CTEs select every row of
      // the table.
      migrationBuilder.Sql($@"
                WITH RECURSIVE FiltersParsed AS (
                     SELECT f.Id,
                         0 Idx,
                         CASE
                             WHEN instr(f.Wss, ',') <> 0
                             THEN substr(f.Wss, 0, instr(f.Wss, ','))
                             ELSE f.Wss
                         END Wss,
                         CASE
                             WHEN instr(f.Wss, ',') <> 0
                             THEN substr(f.Wss, instr(f.Wss, ',') +1)
                             ELSE ''
                         END WssNext,
                         CASE
                             WHEN instr(f.Wse, ',') <> 0
                             THEN substr(f.Wse, 0, instr(f.Wse, ','))
                             ELSE f.Wse
                         END Wse,
                         CASE
                             WHEN instr(f.Wse, ',') <> 0
                             THEN substr(f.Wse, instr(f.Wse, ',') +1)
                             ELSE f.Wse
                         END WseNext
                     FROM FiltersPrepared f
                     UNION ALL
                     SELECT f.Id,
                            j.Idx + 1 Idx,
                            CASE
                               WHEN instr(j.WssNext, ',') <> 0
                               THEN substr(j.WssNext, 0, instr(j.WssNext, ','))
                               ELSE j.WssNext
                            END Wss,
                            CASE
                               WHEN instr(j.WssNext, ',') <> 0
                               THEN substr(j.WssNext, instr(j.WssNext, ',') +1)
                               ELSE ''
                            END WssNext,
                            CASE
                               WHEN instr(j.WseNext, ',') <> 0
                               THEN substr(j.WseNext, 0, instr(j.WseNext, ','))
                               ELSE j.WseNext
                            END Wse,
                            CASE
                               WHEN instr(j.WseNext, ',') <> 0
                               THEN substr(j.WseNext, instr(j.WseNext, ',') +1)
                               ELSE ''
                            END WseNext
                       FROM FiltersPrepared f,
                            FiltersParsed j
                      WHERE f.Id = j.Id
                        AND j.WssNext <> ''
                        AND j.WseNext <> ''
                ), FiltersPrepared AS (
                        SELECT f.Id,
                               f.Operator,
                               replace(replace(f.WorkShiftStart, '[', ''), ']', '') Wss,
                               replace(replace(f.WorkShiftEnd,   '[', ''), ']', '') Wse
                          FROM Filters f
                         WHERE f.Operator = 'WorkShift'
                           AND f.WorkShiftStart NOT IN ('', '[]')
                           AND f.WorkShiftEnd   NOT IN ('', '[]')
                ), FiltersShifted AS (
                        SELECT f.Id,
                               f.Idx,
                               f.Wss + {shift} Wss,
                               f.Wse + {shift} Wse
                          from FiltersParsed f
                ), FiltersCorrected AS (
                        SELECT f.Id,
                               f.Idx,
                               CASE
                                   WHEN f.Wss < 0
                                   THEN f.Wss + {day}
                                   WHEN f.Wss >= {day}
                                   THEN f.Wss - {day}
                                   ELSE f.Wss
                               END Wss,
                               CASE
                                   WHEN f.Wse < 0
                                   THEN f.Wse + {day}
                                   WHEN f.Wse >= {day}
                                   THEN f.Wse - {day}
                                   ELSE f.Wse
                               END Wse
                         from FiltersShifted f
                        ORDER BY 1,2
                ), FiltersConcated AS (
                        SELECT f.Id,
                               group_concat(f.Wss, ',') Wss,
                               group_concat(f.Wse, ',') Wse
                          FROM FiltersCorrected f
                         GROUP BY f.Id
                ), FiltersFinalized AS (
                        SELECT f.Id,
                               '[' || f.Wss || ']' as Wss,
                               '[' || f.Wse || ']' as Wse
                          FROM FiltersConcated f
                )
                UPDATE Filters
                   SET WorkShiftStart = (
                        SELECT f.Wss
                          FROM FiltersFinalized f
                         WHERE f.`Id` = Filters.`Id`
                       ),
                       WorkShiftEnd = (
                        SELECT f.Wse
                          FROM FiltersFinalized f
                         WHERE f.`Id` = Filters.`Id`
                       )
                where exists(
                        SELECT 1
                          FROM FiltersFinalized f
                         WHERE f.`Id` = Filters.`Id`
                       );

                  WITH WorkShiftsShifted AS(
                      SELECT ws.Id,
                             ws.StartTime + {shift} StartTime
                        FROM WorkShifts ws
                  ), WorkShiftsCorrected AS (
                         SELECT ws.Id,
                                CASE
                                    when ws.StartTime < 0
                                    THEN ws.StartTime + {day}
                                 WHEN ws.StartTime >= {day}
                                    THEN ws.StartTime - {day}
                                    ELSE ws.StartTime
                                 END StartTime
                         FROM WorkShiftsShifted ws
                   )
                   UPDATE WorkShifts
                      SET StartTime = (
                         SELECT ws.StartTime
                           FROM WorkShiftsCorrected ws
                          WHERE ws.Id = WorkShifts.Id
                      )
                    WHERE exists (
                         SELECT 1
                           FROM WorkShiftsCorrected ws
                          WHERE ws.Id = WorkShifts.Id
                    );
            ");
   }

   /// <summary>
   /// Describes the EF Core model that goes with this migration, naming entity types by string
   /// rather than by CLR type. It issues no SQL of its own; EF Core reads it as this migration's
   /// target model. Entities are declared first and all relationships follow in a second pass.
   /// </summary>
   protected override void BuildTargetModel(ModelBuilder modelBuilder)
   {
#pragma warning disable 612, 618
      modelBuilder
         .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

      // Base of a table-per-hierarchy pair in AspNetRoleClaims. RoleClaim, declared further down,
      // derives from it and shares the table. The Discriminator column tells which type each row
      // holds.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
      {
         // Generated by the database when a row is added, so new entities leave Id unset.
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         b.Property<string>("ClaimType");

         b.Property<string>("ClaimValue");

         // Required, so the column is non-nullable. EF Core writes it from the entity's type on
         // insert.
         b.Property<string>("Discriminator")
             .IsRequired();

         b.Property<int>("RoleId");

         b.HasKey("Id");

         b.ToTable("AspNetRoleClaims");

         // Rows of the base type store 'IdentityRoleClaim<int>'; rows of RoleClaim store
         // 'RoleClaim'.
         b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
      });

      // Same table-per-hierarchy arrangement as the role claims, in AspNetUserClaims, with
      // UserClaim as the derived type.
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

         // Base rows store 'IdentityUserClaim<int>'; UserClaim rows store 'UserClaim'.
         b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
      });

      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
      {
         b.Property<string>("LoginProvider");

         b.Property<string>("ProviderKey");

         b.Property<string>("ProviderDisplayName");

         b.Property<int>("UserId");

         // The key is the provider plus the provider's key, so one external account maps to one
         // row. UserId is only indexed, so a user may hold several logins.
         b.HasKey("LoginProvider", "ProviderKey");

         b.HasIndex("UserId");

         b.ToTable("AspNetUserLogins");
      });

      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
      {
         b.Property<int>("UserId");

         b.Property<string>("LoginProvider");

         b.Property<string>("Name");

         b.Property<string>("Value");

         // The composite key allows at most one token of a given Name per user and provider.
         b.HasKey("UserId", "LoginProvider", "Name");

         b.ToTable("AspNetUserTokens");
      });

      // An axis links to chart tiles through four nullable foreign keys, one per chart type. Each
      // key is indexed, and the relationships further down delete the axis with the chart it
      // points to.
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

         b.Property<double?>("ScaleFrom");

         b.Property<double?>("ScaleTo");

         b.Property<int?>("ScatterchartId");

         b.Property<string>("Type");

         // Only Id is the key. Key and Name are plain strings with no uniqueness rule.
         b.HasKey("Id");

         b.HasIndex("BarchartId");

         b.HasIndex("HeatmapId");

         b.HasIndex("LinechartId");

         b.HasIndex("ScatterchartId");

         b.ToTable("Axis");
      });

      // The unique TileId index below allows at most one bar chart row per Tile. The one-to-one
      // Tile relationship declared later depends on that index, and the other chart tile types
      // follow the same pattern.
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

         // Unique, so inserting a second BarchartTile for the same TileId fails at the database.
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

         // Min and Max are nullable here, unlike the GaugeTile bounds, which are required doubles.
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

      // A dashboard optionally belongs to a Folder (ParentId) and optionally uses a WorkShift
      // (WorkShiftId). Deleting the folder deletes the dashboard, while deleting the work shift
      // only clears WorkShiftId.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         b.Property<string>("ImagePath");

         b.Property<string>("Name");

         b.Property<int?>("ParentId");

         // Points at the WorkShift rows whose StartTime the Up and Down SQL rewrites.
         b.Property<int?>("WorkShiftId");

         b.HasKey("Id");

         b.HasIndex("ParentId");

         b.HasIndex("WorkShiftId");

         b.ToTable("Dashboards");
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         b.Property<bool>("AutoRefresh");

         b.Property<int?>("AutoRefreshSeconds");

         b.Property<int>("DashboardId");

         b.Property<int>("UserId");

         // DashboardId and UserId have plain, non-unique indexes, so nothing here limits a user to
         // one setting per dashboard.
         b.HasKey("Id");

         b.HasIndex("DashboardId");

         b.HasIndex("UserId");

         b.ToTable("DashboardSettings");
      });

      // Type is required. ConnectionId ties each data source to a DatasourceConnection, and
      // ReferenceDatasourceId can point at another Datasource row.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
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

         // Self-reference that the relationships below clear with SetNull when the referenced data
         // source is deleted.
         b.Property<int?>("ReferenceDatasourceId");

         b.Property<string>("ReferenceIdentColumnKey");

         b.Property<int?>("ReferenceLevel");

         b.Property<string>("ReferenceReadingMode");

         b.Property<bool>("SegmentDataAvailable");

         b.Property<string>("Segments");

         // The StoredDatPassword property is stored in a column named DatPassword. Hand-written
         // SQL must use the column name, not the property name.
         b.Property<string>("StoredDatPassword")
             .HasColumnName("DatPassword");

         b.Property<string>("TableOrStoreName");

         b.Property<string>("TimestampColumnName");

         // Required string, so a data source row cannot be saved without a Type.
         b.Property<string>("Type")
             .IsRequired();

         b.HasKey("Id");

         b.HasIndex("ConnectionId");

         b.HasIndex("ReferenceDatasourceId");

         b.ToTable("Datasources");
      });

      // Columns belong to exactly one data source, since DatasourceId is non-nullable, and are
      // deleted with it.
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

         b.Property<string>("ConnectionString");

         b.Property<string>("Host");

         b.Property<bool>("IntegratedSecurity");

         // Method and Type are both required strings on every connection row.
         b.Property<string>("Method")
             .IsRequired();

         b.Property<string>("Name");

         b.Property<int>("Port");

         b.Property<string>("Realm");

         // The StoredPassword property maps to a column named Password, another property/column
         // name mismatch to keep in mind in raw SQL.
         b.Property<string>("StoredPassword")
             .HasColumnName("Password");

         b.Property<string>("TlsCertificate");

         b.Property<string>("Type")
             .IsRequired();

         b.Property<string>("User");

         b.HasKey("Id");

         b.ToTable("DatasourceConnections");
      });

      // Link rows between Datasource and PdcConfiguration, each with its own surrogate Id. Nothing
      // here makes a pair unique, and deleting either side cascades to the link.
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         // Access is required for both role and user permission rows on data sources and folders.
         b.Property<string>("Access")
             .IsRequired();

         b.Property<int>("DatasourceId");

         b.Property<int>("RoleId");

         b.HasKey("Id");

         b.HasIndex("DatasourceId");

         b.HasIndex("RoleId");

         b.ToTable("DatasourceRolePermissions");
      });

      // Mirrors the role permission table, but keyed to a User through UserId.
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

      // Event definitions belong to a data source. Filters point at them as start and end events,
      // and lose those pointers through SetNull when an event definition is deleted.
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

      // Event types belong to a Tile through the required TileId and are deleted with it.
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

      // Filters attach to a dashboard, a tile, a data source or a parent filter, all through
      // nullable keys. ParentId lets filters nest, with the children exposed as SubFilters.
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

         // Required. Rows whose Operator is 'WorkShift' are the only filters the Up and Down SQL
         // rewrites.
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

         b.Property<long?>("TimestampEnd");

         b.Property<long?>("TimestampStart");

         // WorkShiftEnd and WorkShiftStart hold bracketed, comma-separated lists of tick values,
         // such as '[36000000000]'. Up and Down shift those values in place.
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

      // Folders nest through ParentId. Deleting a folder cascades to its child folders and,
      // through Dashboard.Parent, to its dashboards.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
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

      // The permission tables for folders are named in the singular, FolderRolePermission and
      // FolderUserPermission, unlike the plural data source tables.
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         b.Property<string>("Aggregator");

         b.Property<bool>("AutoRefresh");

         b.Property<bool>("LegendInTiledMode");

         // Max and Min are non-nullable doubles, so every gauge row stores both bounds.
         b.Property<double>("Max");

         b.Property<double>("Min");

         b.Property<bool>("ReverseColoring");

         b.Property<int>("TileId");

         b.HasKey("Id");

         b.HasIndex("TileId")
             .IsUnique();

         b.ToTable("GaugeTiles");
      });

      // Maps to the table GridTile, in the singular, unlike most other chart tiles.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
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

      // Layout items inside a grid tile. X, Y, W and H are required integers, and GridId is
      // optional.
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

      // The unique TileId index makes each Tile own at most one heatmap.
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

      // Histogram ranges are nullable doubles, plus an optional count; only RangeAuto and the
      // flags are required.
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

      // The unique TileId index gives each Tile at most one line chart. Its Series,
      // ReferenceSeries and LegendSeries come from separate Series foreign keys.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         b.Property<bool>("AutoRefresh");

         b.Property<bool>("HideRepeatedTexts");

         b.Property<bool>("LastFileSignals");

         b.Property<bool>("LegendInTiledMode");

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

      // Referenced from DatasourcePdcConfiguration only; it has no foreign keys of its own.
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

      // Like the bar chart, a pie chart links to Series twice: one-to-one for CategorySeries and
      // one-to-one for AggregatedSeries.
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

      // Application role mapped to AspNetRoles, extending the Identity columns with Description,
      // DisplayName, Domain and Sid.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         // As a concurrency token, its original value goes into the WHERE clause of updates. A row
         // changed by someone else makes SaveChanges throw DbUpdateConcurrencyException.
         b.Property<string>("ConcurrencyStamp")
             .IsConcurrencyToken();

         b.Property<string>("Description");

         b.Property<string>("DisplayName");

         b.Property<string>("Domain");

         // Name and NormalizedName are limited to 256 characters.
         b.Property<string>("Name")
             .HasMaxLength(256);

         b.Property<string>("NormalizedName")
             .HasMaxLength(256);

         b.Property<string>("Sid");

         b.HasKey("Id");

         // The unique index named RoleNameIndex rejects two roles with the same normalized name.
         b.HasIndex("NormalizedName")
             .IsUnique()
             .HasName("RoleNameIndex");

         b.ToTable("AspNetRoles");
      });

      // A scatter chart owns many Series and many Axis rows; XAxisKey is a plain string.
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

      // Series of every chart kind share one table. Each nullable foreign key names the owning
      // chart in one role; Type is required.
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

         b.Property<int?>("ReferencedLinechartId");

         b.Property<int?>("ScatterchartId");

         b.Property<int?>("TableId");

         b.Property<string>("Type")
             .IsRequired();

         b.Property<string>("Unit");

         b.Property<string>("XType");

         b.Property<string>("XTypes");

         // Where an index below is unique, that role is one-to-one; for example, a gauge has a
         // single aggregated series. Where it is plain, one chart has many series in that role,
         // such as line chart Series or table Columns.
         b.HasKey("Id");

         b.HasIndex("BarchartId");

         // Unique, so at most one Series row can point at a given bullet chart.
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

      // Table tiles own their columns as Series rows through Series.TableId. OrderDirection and
      // RowLimit are required integers.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         b.Property<bool>("AutoRefresh");

         b.Property<string>("CheckboxPosition");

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

      // DashboardId is non-nullable, so every tile belongs to a dashboard. DatasourceId is
      // optional, and ReadingMode is required.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         // Cascades from Dashboard, so deleting a dashboard removes its tiles and, through the
         // chart tile relationships, their chart rows.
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

         b.HasIndex("DashboardId");

         b.HasIndex("DatasourceId");

         b.ToTable("Tiles");
      });

      // Application user mapped to AspNetUsers. Language and UnitSystem are required strings, and
      // Timezone and DataEncoderOptions are free text.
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

         // Email, NormalizedEmail, NormalizedUserName and UserName are each limited to 256
         // characters.
         b.Property<string>("Email")
             .HasMaxLength(256);

         b.Property<bool>("EmailConfirmed");

         b.Property<string>("Language")
             .IsRequired();

         b.Property<bool>("LockoutEnabled");

         // Nullable, so a user with no LockoutEnd has no lockout end time stored.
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

         // EmailIndex is not unique, so two users may share a normalized email.
         b.HasIndex("NormalizedEmail")
             .HasName("EmailIndex");

         // UserNameIndex is unique, so normalized user names cannot repeat.
         b.HasIndex("NormalizedUserName")
             .IsUnique()
             .HasName("UserNameIndex");

         b.ToTable("AspNetUsers");
      });

      // Join between users and roles. The composite key on UserId and RoleId lets a user hold a
      // given role only once.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
      {
         b.Property<int>("UserId");

         b.Property<int>("RoleId");

         b.HasKey("UserId", "RoleId");

         b.HasIndex("RoleId");

         b.ToTable("AspNetUserRoles");
      });

      // Work shifts that dashboards reference.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b =>
      {
         b.Property<int>("Id")
             .ValueGeneratedOnAdd();

         // Duration is a long like StartTime, but the migration SQL leaves it unchanged.
         b.Property<long>("Duration");

         b.Property<string>("Name");

         b.Property<int>("NumberShifts");

         // Time of day in ticks. After Up it lies in 0 up to one day, shifted by the offset read
         // when Up ran.
         b.Property<long>("StartTime");

         b.HasKey("Id");

         b.ToTable("WorkShifts");
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
      {
         // Derived from the Identity role claim type, so its rows live in AspNetRoleClaims with
         // Discriminator 'RoleClaim'.
         b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

         b.HasIndex("RoleId");

         b.HasDiscriminator().HasValue("RoleClaim");
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
      {
         // Derived from the Identity user claim type; its rows live in AspNetUserClaims with
         // Discriminator 'UserClaim'.
         b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

         b.HasIndex("UserId");

         b.HasDiscriminator().HasValue("UserClaim");
      });

      // From here on the method adds only relationships, to entities already declared above.
      modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
      {
         // HasOne with only a type name and WithMany() with no name set up the foreign key without
         // navigation properties. Deleting a user deletes its logins, and likewise its tokens
         // below.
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

      // Each of the four chart keys cascades, so an axis is deleted with whichever chart it
      // references, and it appears in that chart's Axes collection.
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
      {
         // In a one-to-one relationship, HasForeignKey names the dependent type, so BarchartTile
         // holds TileId and is deleted with its Tile.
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
         // Deleting a folder deletes the dashboards inside it, and with them their tiles, settings
         // and filters.
         b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
             .WithMany("Dashboards")
             .HasForeignKey("ParentId")
             .OnDelete(DeleteBehavior.Cascade);

         // SetNull: deleting a work shift keeps the dashboard and clears WorkShiftId.
         b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
             .WithMany()
             .HasForeignKey("WorkShiftId")
             .OnDelete(DeleteBehavior.SetNull);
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
         // Deleting a connection deletes its data sources. That cascades on to their columns,
         // event definitions, PDC links, permissions and the filters that name them.
         b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
             .WithMany("Datasources")
             .HasForeignKey("ConnectionId")
             .OnDelete(DeleteBehavior.Cascade);

         // Self-reference without an inverse collection. Deleting the referenced data source only
         // nulls ReferenceDatasourceId on others.
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
             .WithMany()
             .HasForeignKey("ReferenceDatasourceId")
             .OnDelete(DeleteBehavior.SetNull);
      });

      // Cascade, so columns never outlive their data source.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
      {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
             .WithMany("Columns")
             .HasForeignKey("DatasourceId")
             .OnDelete(DeleteBehavior.Cascade);
      });

      // Both sides cascade. Removing either the data source or the PDC configuration removes the
      // link row.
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

      // No navigation on the permission side; the data source exposes these rows as
      // RolePermissions, and deleting a role removes them too.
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

      // Event definitions are deleted with their data source. Filters referencing them then lose
      // StartEventId and EndEventId through SetNull.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
      {
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
             .WithMany("EventDefs")
             .HasForeignKey("DatasourceId")
             .OnDelete(DeleteBehavior.Cascade);
      });

      // Cascade from Tile through the tile's EventTypes collection.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
      {
         b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
             .WithMany("EventTypes")
             .HasForeignKey("TileId")
             .OnDelete(DeleteBehavior.Cascade);
      });

      modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
      {
         b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
             .WithMany("Filters")
             .HasForeignKey("DashboardId")
             .OnDelete(DeleteBehavior.Cascade);

         // Deleting the data source deletes the filters bound to it, while tiles bound to it only
         // lose their DatasourceId.
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
             .WithMany()
             .HasForeignKey("DatasourceId")
             .OnDelete(DeleteBehavior.Cascade);

         // End and start events use SetNull, so a filter survives the deletion of the event
         // definition it referenced.
         b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
             .WithMany()
             .HasForeignKey("EndEventId")
             .OnDelete(DeleteBehavior.SetNull);

         // Self-reference with no navigation on the child side. A filter's SubFilters are deleted
         // with it, and theirs with them in turn.
         b.HasOne("beldaLor.Domain.OldEntities.Filter")
             .WithMany("SubFilters")
             .HasForeignKey("ParentId")
             .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
             .WithMany()
             .HasForeignKey("StartEventId")
             .OnDelete(DeleteBehavior.SetNull);

         // Tile-level filters appear as LocalFilters on the tile and are deleted with it.
         b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
             .WithMany("LocalFilters")
             .HasForeignKey("TileId")
             .OnDelete(DeleteBehavior.Cascade);
      });

      // Cascade on the self-reference removes the whole subtree below a deleted folder.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
      {
         b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
             .WithMany("Children")
             .HasForeignKey("ParentId")
             .OnDelete(DeleteBehavior.Cascade);
      });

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

      // Same one-to-one pattern as the bar chart: GaugeTile holds TileId and goes with its Tile.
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

      // Grid items cascade from their grid tile through the Items collection.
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

      modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
      {
         // BarchartTile is referenced twice: one-to-many as Barchart with AggregatedSeries, and
         // one-to-one as CategorizedBarchart with CategorySeries.
         b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
             .WithMany("AggregatedSeries")
             .HasForeignKey("BarchartId")
             .OnDelete(DeleteBehavior.Cascade);

         // One-to-one: the bullet chart's single AggregatedSeries is the Series row whose
         // BulletchartId matches, and it is deleted with the chart.
         b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
             .WithOne("AggregatedSeries")
             .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
             .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
             .WithOne("CategorySeries")
             .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
             .OnDelete(DeleteBehavior.Cascade);

         // No OnDelete is given, so EF Core's default for an optional relationship applies. The
         // histogram has no inverse navigation for these rows.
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

         // A grid tile owns many Series, matching the plain, non-unique GridId index.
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

         // Legend series are one-to-one with their heatmap or line chart, matching the unique
         // LegendedHeatmapId and LegendedLinechartId indexes.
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

         // Reference series of a line chart are one-to-many and cascade like its ordinary Series.
         b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
             .WithMany("ReferenceSeries")
             .HasForeignKey("ReferencedLinechartId")
             .OnDelete(DeleteBehavior.Cascade);

         b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
             .WithMany("Series")
             .HasForeignKey("ScatterchartId")
             .OnDelete(DeleteBehavior.Cascade);

         // A table tile's Columns are Series rows, deleted with the table.
         b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
             .WithMany("Columns")
             .HasForeignKey("TableId")
             .OnDelete(DeleteBehavior.Cascade);
      });

      // TableTile completes the one-to-one chart tile pattern on Tile.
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

         // SetNull: a tile survives deletion of its data source with DatasourceId cleared.
         b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
             .WithMany()
             .HasForeignKey("DatasourceId")
             .OnDelete(DeleteBehavior.SetNull);
      });

      // Deleting either the role or the user deletes the UserRole row linking them.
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

      // Role claims appear in Role.Claims and are deleted with the role.
      modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
      {
         b.HasOne("beldaLor.Domain.OldEntities.Role")
             .WithMany("Claims")
             .HasForeignKey("RoleId")
             .OnDelete(DeleteBehavior.Cascade);
      });

      // User claims appear in User.Claims and are deleted with the user.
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
