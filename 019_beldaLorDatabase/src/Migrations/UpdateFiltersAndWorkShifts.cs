/*
 * Shifts the time-of-day tick values stored for work shifts by the UTC offset of the machine
 * running the migration, and changes no schema. Up subtracts the offset and Down adds it, each in
 * one raw SQL batch of two statements. The first statement splits each work-shift filter's
 * bracketed start and end lists into values paired by position with a recursive query, shifts each
 * value, wraps it back into a single day and rejoins the lists in their brackets. The second
 * shifts and wraps the StartTime of every WorkShifts row. BuildTargetModel declares the entity
 * model the database matches once this migration is applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to BeldaLorDbContext. The Migration attribute
    /// gives the identifier by which EF Core sorts it among that context's migrations and records
    /// it as applied, so changing the string makes a database that already ran it see it as pending
    /// again.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20201020160620_UpdateFiltersAndWorkShifts")]
    public class UpdateFiltersAndWorkShifts : Migration
    {
        /// <summary>
        /// Both statements compute their new values inside the database from the rows being
        /// updated; only the offset and the day length come from C#. The Filters update touches
        /// only rows that appear in the final per-filter result: rows whose Operator is 'WorkShift'
        /// and whose start and end lists are both non-empty. Without the exists guard, every other
        /// filter row would receive NULL from the two scalar subqueries. The WorkShifts update
        /// changes StartTime alone and leaves Duration and NumberShifts as they were.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Offset of the local time zone from UTC at this instant, in 100-nanosecond ticks, so
            // it includes whatever daylight saving is in force when the migration runs. For a zone
            // two hours ahead of UTC it is 72,000,000,000. West of UTC it is negative, and the
            // spliced SQL then subtracts a negative literal, which moves values forward instead of
            // back.
            var gmtOffset = DateTimeOffset.Now.Offset.Ticks;

            // Length of one day in ticks, 864,000,000,000, used to wrap shifted values back into
            // the range from zero up to, but not including, one day. With the +2 hour offset, a
            // start of 1 hour (36,000,000,000) becomes -36,000,000,000. That is below zero, so one
            // day is added, giving 828,000,000,000, which is 23 hours. A single add or subtract is
            // enough only while the input lies within one day, since a UTC offset is always
            // smaller than a day.
            long dayTicks = TimeSpan.FromDays(1).Ticks;
            
            // Interpolation splices both numbers into the SQL text as plain literals. In the
            // Filters statement, the recursive CTE starts one row per filter at Idx 0, holding the
            // head of each list before its first comma plus the rest. Each recursive step takes
            // the next head from the rest and stops once either rest is empty, so start and end
            // values are paired by position. For example, '[10,20]' loses its brackets and gives
            // '10' at Idx 0 with rest '20', then '20' at Idx 1 with rest ''.
            migrationBuilder.Sql($@"
                with recursive FiltersParsed as (
                     select f.Id,
                            0 Idx,
                            case
                                when instr(f.Wss, ',') <> 0
                                then substr(f.Wss, 0, instr(f.Wss, ','))
                                else f.Wss
                            end Wss,
                            case
                                when instr(f.Wss, ',') <> 0
                                then substr(f.Wss, instr(f.Wss, ',') +1)
                                else ''
                            end WssNext,
                            case
                                when instr(f.Wse, ',') <> 0
                                then substr(f.Wse, 0, instr(f.Wse, ','))
                                else f.Wse
                            end Wse,
                            case
                                when instr(f.Wse, ',') <> 0
                                then substr(f.Wse, instr(f.Wse, ',') +1)
                                else f.Wse
                            end WseNext
                       from FiltersPrepared f
                       union all
                       select f.Id,
                              j.Idx + 1 Idx,
                              case
                                when instr(j.WssNext, ',') <> 0
                                then substr(j.WssNext, 0, instr(j.WssNext, ','))
                                else j.WssNext
                              end Wss,
                              case
                                 when instr(j.WssNext, ',') <> 0
                                 then substr(j.WssNext, instr(j.WssNext, ',') +1)
                                 else ''
                              end WssNext,
                              case
                                 when instr(j.WseNext, ',') <> 0
                                 then substr(j.WseNext, 0, instr(j.WseNext, ','))
                                 else j.WseNext
                              end Wse,
                              case
                                 when instr(j.WseNext, ',') <> 0
                                 then substr(j.WseNext, instr(j.WseNext, ',') +1)
                                 else ''
                              end WseNext
                         from FiltersPrepared f,
                              FiltersParsed j
                        where f.Id = j.Id
                          and j.WssNext <> ''
                          and j.WseNext <> ''
                ), FiltersPrepared as (
                      select f.Id,
                             f.Operator,
                             replace(replace(f.WorkShiftStart, '[', ''), ']', '') Wss,
                             replace(replace(f.WorkShiftEnd, '[', ''), ']', '') Wse
                        from Filters f
                       where f.Operator = 'WorkShift'
                         and f.WorkShiftStart not in ('', '[]')
                         and f.WorkShiftEnd not in ('', '[]')
                ), FiltersShifted as (
                       select f.Id,
                              f.Idx,
                              f.Wss - {gmtOffset} Wss,
                              f.Wse - {gmtOffset} Wse			                      
                         from FiltersParsed f
                ), FiltersCorrected as (
                        select f.Id,
                               f.Idx,
                               case 
			                       when f.Wss < 0
			                       then f.Wss + {dayTicks}
                                   when f.Wss >= {dayTicks}
			                       then f.Wss - {dayTicks}
			                       else f.Wss
		                       end Wss,
		                       case
			                       when f.Wse < 0
			                       then f.Wse + {dayTicks}
                                   when f.Wse >= {dayTicks}
			                       then f.Wse - {dayTicks}
			                       else f.Wse
		                       end Wse
                          from FiltersShifted f
                         order by 1,2
                ), FiltersConcated as (
                        select f.Id,
                		       group_concat(f.Wss, ',') Wss,
                               group_concat(f.Wse, ',') Wse
                          from FiltersCorrected f
                         group by f.Id
                ), FiltersFinalized as (
                        select f.Id,
                               '[' || f.Wss || ']' as Wss,
                               '[' || f.Wse || ']' as Wse
                          from FiltersConcated f
                )                
                update Filters
                   set WorkShiftStart = (
                        select f.Wss
                          from FiltersFinalized f
                         where f.`Id` = Filters.`Id`
                       ),
                	   WorkShiftEnd = (
                        select f.Wse
                          from FiltersFinalized f
                         where f.`Id` = Filters.`Id`
                       )
                 where exists(
                        select 1
                          from FiltersFinalized f
                         where f.`Id` = Filters.`Id`
                       );
               
                  with WorkShiftsShifted as(
                       select ws.Id,                              
				              ws.StartTime - {gmtOffset} StartTime
                         from WorkShifts ws
                   ), WorkShiftsCorrected as (
                       select ws.Id,
                              case 
                   	             when ws.StartTime < 0
                   	             then ws.StartTime + {dayTicks}
                                 when ws.StartTime >= {dayTicks}
                   	             then ws.StartTime - {dayTicks}
                   	             else ws.StartTime
                   	          end StartTime
                         from WorkShiftsShifted ws
                   )
                   update WorkShifts
                      set StartTime = (
                         select ws.StartTime
                           from WorkShiftsCorrected ws
                          where ws.Id = WorkShifts.Id
                       )
                      where exists(
                          select 1
                            from WorkShiftsCorrected ws
                           where ws.Id = WorkShifts.Id
                       );
            ");

        }

        /// <summary>
        /// Undoes Up by adding the offset where Up subtracted it, with the same parsing, wrapping
        /// and rejoining, and the same guards on which Filters and WorkShifts rows are written. The
        /// offset is read again here rather than taken from anything Up stored. The values
        /// therefore return to what they were before Up only when this run sees the same offset as
        /// the Up run did. A daylight-saving change between the two runs leaves every value off by
        /// the difference, for example one hour.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Read at the moment Down runs. Continuing the Up example with the same +2 hour
            // offset: the stored 828,000,000,000 plus 72,000,000,000 is 900,000,000,000. That is
            // at least one day, so 864,000,000,000 is taken off, and 36,000,000,000, the original
            // 1 hour, comes back.
            var gmtOffset = DateTimeOffset.Now.Offset.Ticks;

            // Same day length as in Up, and the wrap rules are identical in both directions. A
            // shifted value that lands exactly on one day, 864,000,000,000, becomes zero, while
            // zero itself stays zero.
            long dayTicks = TimeSpan.FromDays(1).Ticks;

            // Only the sign of the offset differs from the Up batch, and the two must stay mirror
            // images for the round trip to hold. The filter guard keeps out of the parse any row
            // whose lists are '' or '[]', and also any row where either list is NULL, because 'not
            // in' on a NULL value is not true. The replace calls remove every '[' and ']' wherever
            // they appear, not only at the ends. After FiltersCorrected sorts values by Id and
            // Idx, they are joined per filter with commas and wrapped in new brackets.
            migrationBuilder.Sql($@"
                with recursive FiltersParsed as (
                     select f.Id,
                         0 Idx,
                         case
                             when instr(f.Wss, ',') <> 0
                             then substr(f.Wss, 0, instr(f.Wss, ','))
                             else f.Wss
                         end Wss,
                         case
                             when instr(f.Wss, ',') <> 0
                             then substr(f.Wss, instr(f.Wss, ',') +1)
                             else ''
                         end WssNext,
                         case
                             when instr(f.Wse, ',') <> 0
                             then substr(f.Wse, 0, instr(f.Wse, ','))
                             else f.Wse
                         end Wse,
                         case
                             when instr(f.Wse, ',') <> 0
                             then substr(f.Wse, instr(f.Wse, ',') +1)
                             else f.Wse
                         end WseNext
                     from FiltersPrepared f
                     union all
                     select f.Id,
                            j.Idx + 1 Idx,
                            case
                               when instr(j.WssNext, ',') <> 0
                               then substr(j.WssNext, 0, instr(j.WssNext, ','))
                               else j.WssNext
                            end Wss,
                            case
                               when instr(j.WssNext, ',') <> 0
                               then substr(j.WssNext, instr(j.WssNext, ',') +1)
                               else ''
                            end WssNext,
                            case
                               when instr(j.WseNext, ',') <> 0
                               then substr(j.WseNext, 0, instr(j.WseNext, ','))
                               else j.WseNext
                            end Wse,
                            case
                               when instr(j.WseNext, ',') <> 0
                               then substr(j.WseNext, instr(j.WseNext, ',') +1)
                               else ''
                            end WseNext
                       from FiltersPrepared f,
                            FiltersParsed j
                      where f.Id = j.Id
                        and j.WssNext <> ''
                        and j.WseNext <> ''
                ), FiltersPrepared as (
                        select f.Id,
                               f.Operator,
                               replace(replace(f.WorkShiftStart, '[', ''), ']', '') Wss,
                               replace(replace(f.WorkShiftEnd, '[', ''), ']', '') Wse
                          from Filters f
                         where f.Operator = 'WorkShift'
                           and f.WorkShiftStart not in ('', '[]')
                           and f.WorkShiftEnd not in ('', '[]')
                ), FiltersShifted as (
                        select f.Id,
                               f.Idx,
                               f.Wss + {gmtOffset} Wss,
                               f.Wse + {gmtOffset} Wse			                      
                          from FiltersParsed f
                ), FiltersCorrected as (
                        select f.Id,
                               f.Idx,
                               case 
			                       when f.Wss < 0
			                       then f.Wss + {dayTicks}
                                   when f.Wss >= {dayTicks}
			                       then f.Wss - {dayTicks}
			                       else f.Wss
		                       end Wss,
		                       case
			                       when f.Wse < 0
			                       then f.Wse + {dayTicks}
                                   when f.Wse >= {dayTicks}
			                       then f.Wse - {dayTicks}
			                       else f.Wse
		                       end Wse
                         from FiltersShifted f
                        order by 1,2
                ), FiltersConcated as (
                        select f.Id,
                		       group_concat(f.Wss, ',') Wss,
                               group_concat(f.Wse, ',') Wse
                          from FiltersCorrected f
                         group by f.Id
                ), FiltersFinalized as (
                        select f.Id,
                               '[' || f.Wss || ']' as Wss,
                               '[' || f.Wse || ']' as Wse
                          from FiltersConcated f
                )                
                update Filters
                   set WorkShiftStart = (
                        select f.Wss
                          from FiltersFinalized f
                         where f.`Id` = Filters.`Id`
                       ),
                	   WorkShiftEnd = (
                        select f.Wse
                          from FiltersFinalized f
                         where f.`Id` = Filters.`Id`
                       )
                where exists(
                        select 1
                          from FiltersFinalized f
                         where f.`Id` = Filters.`Id`
                       );
               
                  with WorkShiftsShifted as(
                        select ws.Id,                              
				               ws.StartTime + {gmtOffset} StartTime
                          from WorkShifts ws
                  ), WorkShiftsCorrected as (
                       select ws.Id,
                              case 
                   	             when ws.StartTime < 0
                   	             then ws.StartTime + {dayTicks}
                                 when ws.StartTime >= {dayTicks}
                   	             then ws.StartTime - {dayTicks}
                   	             else ws.StartTime
                   	          end StartTime
                         from WorkShiftsShifted ws
                   )
                   update WorkShifts
                      set StartTime = (
                         select ws.StartTime
                           from WorkShiftsCorrected ws
                          where ws.Id = WorkShifts.Id
                      )
                    where exists (
                         select 1
                           from WorkShiftsCorrected ws
                          where ws.Id = WorkShifts.Id
                    );
            ");
        }

        /// <summary>
        /// Declares the entity model that the database matches once this migration is applied,
        /// which EF Core reads as the migration's target model. Every entity, property, key, index
        /// and relationship is named by string, so the description does not depend on the entity
        /// classes as compiled. Entities are first declared with their scalar properties, keys,
        /// indexes and tables. A second series of blocks, starting with the Identity login entity,
        /// then adds the relationships and delete rules between them.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records the Entity Framework Core product version string under which this model was
            // described.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base claim type for roles, stored in AspNetRoleClaims together with the RoleClaim
            // type that is declared further down through HasBaseType. The required Discriminator
            // column tells the two apart in each row: base rows carry 'IdentityRoleClaim<int>' and
            // derived rows carry 'RoleClaim'. RoleId has no index or relationship here; both are
            // added on the derived type.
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

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same single-table layout for user claims in AspNetUserClaims. Base rows are marked
            // 'IdentityUserClaim<int>' and UserClaim rows 'UserClaim', and the UserId index and
            // the link to User are declared on UserClaim.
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

            // External login rows are keyed by LoginProvider and ProviderKey together. One key
            // from one provider can therefore map to only one row, and thus one user, while the
            // same key may still appear under another provider. UserId is indexed for the
            // cascading link to User declared below.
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

            // Tokens use the composite key of UserId, LoginProvider and Name, so each user holds
            // at most one token value per provider and name. Inserting a second row with the same
            // three parts violates the key.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // Axis rows point at a chart tile through four nullable foreign keys, one per chart
            // kind, each with its own index. The links added further down all cascade, so deleting
            // a chart tile deletes its axes.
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

            // The unique index on TileId backs the one-to-one link to Tile set up further down.
            // Each tile can have at most one bar chart row, and deleting the tile deletes that
            // row.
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

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Like the bar chart, this is tied one-to-one to a Tile through a unique TileId index.
            // Min and Max are nullable here, unlike the non-nullable Min and Max of GaugeTile, so
            // a missing bound is stored as NULL.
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

            // Dashboards hang under a Folder through the nullable ParentId and may name a
            // WorkShift through the nullable WorkShiftId. Both keys are indexed, and their delete
            // rules are set in the relationship section below.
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

            // Per-user settings for a dashboard. DashboardId and UserId carry separate non-unique
            // indexes, so this model sets no limit on how many setting rows one user has for one
            // dashboard. AutoRefreshSeconds is nullable.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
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

            // Datasource rows point at the DatasourceConnection they use through ConnectionId, and
            // may point at another Datasource through ReferenceDatasourceId. Type is the only
            // required string.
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

                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The property StoredDatPassword is stored in a column named DatPassword, so
                    // raw SQL against this table must use the column name, not the property name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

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

            // Connection settings. Method and Type are required strings, and Port is a
            // non-nullable integer, so that column never holds NULL.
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

                    // As with DatPassword on Datasource, the StoredPassword property maps to a
                    // column with a different name, Password.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Links a Datasource to a PdcConfiguration through the row's own Id key rather than a
            // key on the pair. Both foreign-key indexes are non-unique, and deleting either side
            // cascades to these link rows.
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

            // Each role permission has a required Access string and ties one Datasource to one
            // Role. Both links cascade, so deleting either the datasource or the role removes the
            // permission.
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

            // The user counterpart of the role permission above, with the same required Access and
            // cascading links to Datasource and User.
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

            // Event definitions belong to one Datasource through the required DatasourceId. Filter
            // refers to them as StartEvent and EndEvent with restricted deletes, so an event
            // definition cannot be deleted while a filter still references it.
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

            // Filter rows can belong to a Dashboard, a Tile or a parent Filter, all through
            // nullable keys. Operator is the only required string. It is 'WorkShift' on exactly
            // the rows whose WorkShiftStart and WorkShiftEnd the Up and Down batches rewrite.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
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

                    // WorkShiftEnd and WorkShiftStart are plain strings to the model. The
                    // migration batches treat them as bracketed, comma-separated lists of tick
                    // counts, such as '[10,20]', whose start and end entries are paired by
                    // position.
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

            // Min and Max are required doubles here, and like the other tile kinds a unique TileId
            // index keeps one gauge per tile.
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

            // This table is named GridTile, in the singular, unlike most tile tables, so raw SQL
            // must use that exact name.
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

            // Grid items sit in a GridTile through the nullable GridId and carry integer X, Y, W
            // and H values. Deleting the grid cascades to its items.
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

            // QdrTimeMode is a nullable bool here, as on GridTile and LinechartTile, so its column
            // can hold true, false or NULL.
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

            // Every range setting except RangeAuto is nullable, so each of them may be absent from
            // a stored row.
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

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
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

            // Standalone configuration rows, reached from Datasource only through the
            // DatasourcePdcConfiguration link rows, which are deleted along with a configuration.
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

            // ConcurrencyStamp is a concurrency token: EF Core adds its original value to the
            // conditions of updates and deletes, and reports a concurrency failure when another
            // writer changed the row first. NormalizedName is unique through the index named
            // RoleNameIndex. Name and NormalizedName are limited to 256 characters.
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

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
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

            // A series row can attach to many kinds of tile, each through its own nullable key.
            // Keys with a unique index pair with one-to-one links below, so a tile has at most one
            // series in that role. The other keys pair with one-to-many links, such as a line
            // chart's Series and ReferenceSeries lists.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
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

                    b.HasIndex("ReferencedLinechartId");

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            // RowLimit and OrderDirection are non-nullable integers. The table's columns are
            // Series rows linked through TableId.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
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

            // Each Tile belongs to exactly one Dashboard through the required DashboardId and may
            // read from a Datasource. ReadingMode is required. Chart-specific rows hang off a tile
            // one-to-one through their own unique TileId indexes.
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

                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.ToTable("Tiles");
                });

            // The Identity user table, extended with the required Language and UnitSystem strings
            // plus Timezone and other columns. NormalizedUserName is unique through UserNameIndex,
            // while EmailIndex on NormalizedEmail is not unique, so two users may share an email
            // address. ConcurrencyStamp works as it does on Role.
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

            // Keyed by the pair UserId and RoleId, so a user holds a given role at most once.
            // RoleId gets its own index because the key's leading column is UserId, which leaves
            // lookups by role uncovered.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // StartTime is a long tick count that the second statement of each batch shifts and
            // wraps. Duration is also a long but is left unchanged, and NumberShifts is an
            // integer. Dashboards refer to a shift through WorkShiftId with restricted deletes.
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

            // Declares RoleClaim as stored in its base type's table, with 'RoleClaim' as its
            // discriminator value and the RoleId index used by its link to Role.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // The user-side twin: UserClaim rows share AspNetUserClaims with their base type under
            // the discriminator 'UserClaim', with UserId indexed for the link to User.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // From here on, entities are revisited only to add relationships. A user's logins and
            // tokens are deleted with the user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the four chart links on Axis cascades, and each chart tile exposes its axes
            // as an Axes collection.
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

            // One-to-one link: Tile has a Barchart navigation and BarchartTile holds the key,
            // TileId. Deleting the tile deletes the bar chart row, and through their own cascades
            // its axes and series.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Restrict means the database rejects deleting a WorkShift while a dashboard
                    // still points at it, so the dashboard must be cleared or deleted first.
                    // Deleting the parent Folder, by contrast, cascades to its dashboards.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            // A setting row goes away when either its dashboard or its user is deleted.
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

            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    // Deleting a connection cascades to the datasources that use it.
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A datasource that other datasources use as their reference cannot be deleted
                    // until those references are removed, because this self link is restricted.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The link row also goes with its PdcConfiguration, while the configuration
                    // exposes no collection of these rows.
                    b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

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

            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event types belong to a tile and are deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filters are deleted along with their dashboard, their datasource or their tile,
            // since all three links cascade. The start and end event links are restricted.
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

                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Self link: deleting a filter deletes its SubFilters, which in turn delete
                    // theirs, down the whole tree.
                    b.HasOne("beldaLor.Database.Entities.Filter")
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    // Folders nest through ParentId. Deleting a folder cascades to its child
                    // folders, and through the Dashboard link above to the dashboards in it.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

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

            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithOne here pairs with the unique BulletchartId index, so a bullet chart
                    // has a single AggregatedSeries.
                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // This is the only link in the model without an OnDelete call, so EF Core's
                    // default for an optional relationship, ClientSetNull, applies here unlike on
                    // the other Series links. HistogramTile also has no navigation back to these
                    // series.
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

                    // A grid tile can hold many series through GridId, alongside its Items
                    // collection, and both go with the grid.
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

                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A line chart keeps two separate series lists: Series through LinechartId and
                    // ReferenceSeries through ReferencedLinechartId. It also has a single
                    // LegendSeries through LegendedLinechartId, and all three cascade with the
                    // chart.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Table tile columns are Series rows, reached through the Columns collection
                    // and deleted with the table.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard cascades to its tiles, but a datasource still used by a tile
            // cannot be deleted because that link is restricted.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            // Removing either the user or the role removes the rows that join them.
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

            // Role claims are deleted with their role, and user claims below with their user.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany("Claims")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
