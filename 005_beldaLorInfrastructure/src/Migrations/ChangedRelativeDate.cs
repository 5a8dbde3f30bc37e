/*
 * Converts the JSON text in the RelativeDate column of relative filters between two shapes, and
 * records the entity model that EF Core treats as this migration's target. Up turns the
 * quickRange, advancedRange and value pairs into key, advanced and value pairs. Down turns key and
 * value back into quickRange, advancedRange and value, and drops advanced. Each direction is a
 * single SQL UPDATE. It splits the stored text on commas and colons with string functions,
 * rebuilds one object per filter Id, and writes it back only where a rebuilt text exists. Neither
 * direction alters tables or columns; BuildTargetModel only describes the schema for the EF Core
 * tooling.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    /// <summary>
    /// Ties this migration to OldBeldaLorDbContext, so the EF Core tools apply it only for that
    /// context. The id in the Migration attribute sets where it sorts among that context's
    /// migrations, and it is the value recorded in the migrations history table once Up has run.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210130235005_ChangedRelativeDate")]
    public class ChangedRelativeDate : Migration
    {
        /// <summary>
        /// Rewrites RelativeDate on relative filters from quickRange/advancedRange/value pairs to
        /// key/advanced/value pairs. A quickRange or advancedRange whose text is neither null nor
        /// empty becomes "key" with that text. An empty quickRange becomes "advanced":true and an
        /// empty advancedRange becomes "advanced":false, while value keeps its number or null. For
        /// example, {"quickRange":null,"advancedRange":"LastNDays","value":3} becomes
        /// "advanced":true, "key":"LastNDays" and "value":3. If both ranges are set the row gets
        /// two key pairs; if neither is set it gets advanced true and advanced false. Any other
        /// property is dropped.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // TargetFilters keeps filters with IsRelative true and a non-null RelativeDate, and
            // deletes every brace. JsonFilters then peels off one comma-separated part per
            // recursive step. For '"quickRange":null,"advancedRange":"LastNDays","value":3' it
            // yields parts at Idx 0, 1 and 2 and stops once NextPart is empty; it also stops at an
            // empty part, so parts after one are never read. Under SQLite's substr, a start of 0
            // with length instr(...) returns the text before the separator. KeyValueFilters cuts
            // each part at its first colon and removes every double quote, written "" in this
            // verbatim string. A part without a colon gets an empty Prop and Value.
            migrationBuilder.Sql(@"
                with recursive JsonFilters as (
                    select f.Id,
                           f.RelativeDate,
                           0 Idx,
                           case
                               when instr(f.RelativeDate, ',') <> 0
                               then substr(f.RelativeDate, 0, instr(f.RelativeDate, ','))
                               else f.RelativeDate
                           end CurrPart,
                           case
                               when instr(f.RelativeDate, ',') <> 0
                               then substr(f.RelativeDate, instr(f.RelativeDate, ',') + 1)
                               else ''
                           end NextPart
                      from TargetFilters f
                     union all
                    select f.Id,
                           f.RelativeDate,
                           j.Idx + 1 Idx,
                           case
                               when instr(j.NextPart, ',') <> 0
                               then substr(j.NextPart, 0, instr(j.NextPart, ','))
                               else j.NextPart
                           end CurrPart,
                           case
                                  when instr(j.NextPart, ',') <> 0
                               then substr(j.NextPart, instr(j.NextPart, ',') + 1)
                               else ''
                           end NextPart
                      from TargetFilters f,
                           JsonFilters j
                     where f.Id = j.Id
                       and j.CurrPart <> ''
                       and j.NextPart <> ''
                ), TargetFilters as (
                    select f.Id,
                           replace(replace(f.RelativeDate, '{', ''), '}', '') RelativeDate
                      from Filters f
                     where f.IsRelative is true
                       and f.RelativeDate is not null
                ), KeyValueFilters as (
                    select f.Id,
                           f.Idx,
                           f.CurrPart,
                           case
                               when instr(f.CurrPart, ':') <> 0
                               then replace(substr(f.CurrPart, 0, instr(f.CurrPart, ':')), '""', '')
                               else ''
                           end Prop,
                           case
                               when instr(f.CurrPart, ':') <> 0
                               then replace(substr(f.CurrPart, instr(f.CurrPart, ':') +1), '""', '')
                               else ''
                           end Value
                      from JsonFilters f
                ), ReplacedFilters as (
                    select f.Id,
                           case
                               when f.Prop = 'quickRange'
                               then case when f.Value not in ('null', '') then 'key' else 'advanced' end
                               when f.Prop = 'advancedRange'
                               then case when f.Value not in ('null', '') then 'key' else 'advanced' end
                               else f.Prop
                           end Prop,
                           case
                                  when f.Prop = 'quickRange'
                               then case when f.Value not in ('null', '') then f.Value else true end
                               when f.Prop = 'advancedRange'
                               then case when f.Value not in ('null', '') then f.Value else false end
                               when f.Prop = 'value'
                               then case when f.Value not in ('null', '') then f.Value else null end
                               else null
                           end Value
                     from KeyValueFilters f
                    where f.Prop in ('quickRange', 'advancedRange', 'value')
                ), PreparedFiltersStep1 as (
                    select f.Id,
                           '""' || f.Prop || '""' Prop,
                           case
                               when f.Prop = 'key'
                               then '""' || f.Value || '""'
                               when f.Prop = 'value'
                               then case when f.Value is null then 'null' else f.Value end
                               when f.Prop = 'advanced'
                               then case when f.Value is true then 'true' else 'false' end
                           end Value
                      from ReplacedFilters f
                ), PreparedFiltersStep2 as (
                    select f.Id,
                           f.Prop || ':' || f.Value PropValue
                      from PreparedFiltersStep1 f
                ), PreparedFiltersStep3 as (
                    select f.Id,
                           group_concat(f.PropValue, ',') PropValue
                      from PreparedFiltersStep2 f
                     group by 1
                ), PreparedFiltersStep4 as (
                    select f.Id,
                           '{' || f.PropValue || '}' RelativeDate
                      from PreparedFiltersStep3 f
                )
                update Filters
                   set RelativeDate = (
                        select PreparedFiltersStep4.RelativeDate
                          from PreparedFiltersStep4
                         where PreparedFiltersStep4.Id = Filters.Id
                       )
                 where exists(
                        select 1
                          from PreparedFiltersStep4
                         where PreparedFiltersStep4.Id = Filters.`Id`
                           and PreparedFiltersStep4.RelativeDate is not null
                       );
            ");
        }

        /// <summary>
        /// Rewrites key/advanced/value back to quickRange/advancedRange/value. A key whose text is
        /// one of the seven LastN names becomes advancedRange with that text, and the union adds
        /// quickRange null; any other key becomes quickRange and adds advancedRange null. Advanced
        /// pairs and other properties are dropped, and value keeps its number or null. For example,
        /// {"advanced":true,"key":"LastNDays","value":3} becomes "advancedRange":"LastNDays",
        /// "value":3 and "quickRange":null. A row with no key pair loses both range properties, or
        /// keeps its old text if it had no value pair either.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Parses the text exactly as Up does, then rebuilds it in four steps, again as Up
            // does. Step1 re-quotes the property name; strings are written quoted, and null,
            // numbers and booleans are written bare. Step2 joins name and value with a colon,
            // Step3 group_concats all pairs of one filter Id with commas, and Step4 wraps the
            // result in braces. group_concat guarantees no order, so pairs can come out in a
            // different order than they went in. The UPDATE only touches filters whose rebuilt
            // text is not null; all others, including those with no recognised pair, keep their
            // RelativeDate.
            migrationBuilder.Sql(@"
                with recursive JsonFilters as (
                    select f.Id,
                           f.RelativeDate,
                           0 Idx,
                           case
                               when instr(f.RelativeDate, ',') <> 0
                               then substr(f.RelativeDate, 0, instr(f.RelativeDate, ','))
                               else f.RelativeDate
                           end CurrPart,
                           case
                               when instr(f.RelativeDate, ',') <> 0
                               then substr(f.RelativeDate, instr(f.RelativeDate, ',') + 1)
                               else ''
                           end NextPart
                      from TargetFilters f
                     union all
                    select f.Id,
                           f.RelativeDate,
                           j.Idx + 1 Idx,
                           case
                               when instr(j.NextPart, ',') <> 0
                               then substr(j.NextPart, 0, instr(j.NextPart, ','))
                               else j.NextPart
                           end CurrPart,
                           case
                                  when instr(j.NextPart, ',') <> 0
                               then substr(j.NextPart, instr(j.NextPart, ',') + 1)
                               else ''
                           end NextPart
                      from TargetFilters f,
                           JsonFilters j
                     where f.Id = j.Id
                       and j.CurrPart <> ''
                       and j.NextPart <> ''
                ), TargetFilters as (
                    select f.Id,
                           replace(replace(f.RelativeDate, '{', ''), '}', '') RelativeDate
                      from Filters f
                     where f.IsRelative is true
                       and f.RelativeDate is not null
                ), KeyValueFilters as (
                    select f.Id,
                           f.Idx,
                           f.CurrPart,
                           case
                               when instr(f.CurrPart, ':') <> 0
                               then replace(substr(f.CurrPart, 0, instr(f.CurrPart, ':')), '""', '')
                               else ''
                           end Prop,
                           case
                               when instr(f.CurrPart, ':') <> 0
                               then replace(substr(f.CurrPart, instr(f.CurrPart, ':') +1), '""', '')
                               else ''
                           end Value
                      from JsonFilters f
                ), ReplacedFilters as (
                    select f.Id,
                           case
                               when f.Prop = 'key'
                               then case when f.Value in ('LastNMinutes', 'LastNHours', 'LastNDays', 'LastNWeeks', 'LastNMonths', 'LastNQuarters', 'LastNYears') then 'advancedRange' else 'quickRange' end
                               else f.Prop
                           end Prop,
                           case
                                  when f.Prop = 'value'
                               then case when f.Value not in ('null', '') then f.Value else null end
                               else f.Value
                           end Value
                     from KeyValueFilters f
                    where f.Prop in ('key', 'value')
                    union all
                    select f.Id,
                           case
                               when f.Prop = 'key'
                               then case when f.Value in ('LastNMinutes', 'LastNHours', 'LastNDays', 'LastNWeeks', 'LastNMonths', 'LastNQuarters', 'LastNYears') then 'quickRange' else 'advancedRange' end
                               else f.Prop
                           end Prop,
                           null Value
                      from KeyValueFilters f
                     where f.Prop = 'key'
                ), PreparedFiltersStep1 as (
                    select f.Id,
                           '""' || f.Prop || '""' Prop,
                           case
                               when f.Prop in ('advancedRange', 'quickRange')
                               then case when f.Value is null then 'null' else '""' || f.Value || '""' end
                               when f.Prop = 'value'
                               then case when f.Value is null then 'null' else f.Value end
                           end Value
                      from ReplacedFilters f
                ), PreparedFiltersStep2 as (
                    select f.Id,
                           f.Prop || ':' || f.Value PropValue
                      from PreparedFiltersStep1 f
                ), PreparedFiltersStep3 as (
                    select f.Id,
                           group_concat(f.PropValue, ',') PropValue
                      from PreparedFiltersStep2 f
                     group by 1
                ), PreparedFiltersStep4 as (
                    select f.Id,
                           '{' || f.PropValue || '}' RelativeDate
                      from PreparedFiltersStep3 f
                )
                update Filters
                   set RelativeDate = (
                        select PreparedFiltersStep4.RelativeDate
                          from PreparedFiltersStep4
                         where PreparedFiltersStep4.Id = Filters.Id
                       )
                 where exists(
                        select 1
                          from PreparedFiltersStep4
                         where PreparedFiltersStep4.Id = Filters.`Id`
                           and PreparedFiltersStep4.RelativeDate is not null
                       );
            ");
        }

        /// <summary>
        /// Describes the entity model as it stands once this migration is applied, and EF Core
        /// reads it as the migration's target model. Up and Down never call it, so editing it
        /// changes no data. The first part declares the columns, keys and indexes of each entity,
        /// named by string. The second part, which starts after the two claim subtypes, adds the
        /// relationships and their delete behaviour.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base of a table-per-hierarchy mapping: every row of AspNetRoleClaims is either a
            // base IdentityRoleClaim or a RoleClaim, and the required Discriminator column tells
            // them apart.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // The database supplies Id on insert; every entity below whose key is a single
                    // Id column follows the same rule.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required because each row in a shared hierarchy table must name its type; EF
                    // fills it from the discriminator value of the entity being saved.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // A plain int at this level; its index and its foreign key to Role are
                    // declared on the RoleClaim subtype further down.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Uses the same table-per-hierarchy layout as role claims, over AspNetUserClaims, with
            // UserClaim as the subtype.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // Gets its index and its cascading foreign key to the user only through the
                    // UserClaim subtype.
                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // Has no Id column: the key is the pair of LoginProvider and ProviderKey, so a given
            // provider key can be stored only once per provider across all users.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    b.HasKey("LoginProvider", "ProviderKey");

                    // Indexed because UserId is the foreign key to the user; the relationship
                    // section deletes logins together with their user.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Keyed on UserId, LoginProvider and Name together, so a user holds at most one token
            // Value for each provider and name.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis carries four optional foreign keys, one per chart tile type that owns axes,
            // and each of them is indexed. Deleting any of those tiles deletes the axes that point
            // at it.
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

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // The unique index on TileId makes this table a one-to-one extension of a Tile, so at
            // most one BarchartTile row can point at a given tile. Every other entity here whose
            // name ends in Tile, apart from Tile itself, uses the same unique TileId pattern.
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

            // Max and Min are nullable here, unlike on GaugeTile, so a bullet chart may store no
            // bounds at all.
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

            // ParentId links a color to another color. The relationship section names that
            // collection Shades and cascades it, so deleting a color also deletes the colors whose
            // ParentId points at it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Base");

                    b.Property<bool>("Deletable");

                    b.Property<bool>("DefaultColor");

                    b.Property<int?>("ParentId");

                    b.Property<int>("Position");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            // Sits under an optional Folder through ParentId and may reference a WorkShift.
            // Deleting the folder deletes the dashboard, while deleting the work shift only clears
            // WorkShiftId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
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

            // Links one dashboard and one user; both foreign keys are required and cascade. The
            // two indexes are not unique, so the database accepts more than one row for the same
            // dashboard and user.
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

            // ConnectionId is required and cascades from DatasourceConnection.
            // ReferenceDatasourceId optionally points at another datasource and is set to null
            // when that datasource is deleted.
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

                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The CLR property StoredDatPassword is stored in a column named DatPassword,
                    // so raw SQL must use the column name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    // Declared required, so the column is not nullable.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Each column belongs to exactly one datasource and is deleted with it.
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

            // Method and Type are the only required text columns; Port is a non-nullable int.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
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

                    // StoredPassword maps to the Password column, the same renaming as
                    // StoredDatPassword on Datasource.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Links datasources to PdcConfiguration rows through its own Id. Deleting either side
            // deletes the link, and both indexes are non-unique, so the same pair can be linked
            // more than once.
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

            // Grants one required Access value to a role on a datasource. The row is deleted when
            // either its datasource or its role is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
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

            // Requires a datasource and is deleted with it. Filters refer to event definitions
            // twice, as StartEvent and EndEvent, and those references are set to null rather than
            // deleted when an event definition goes.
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

            // The TileId index is not unique, so a tile can have many event types; they are
            // deleted with the tile.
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

            // A filter can hang off a dashboard, off a tile as one of its LocalFilters, or off a
            // parent filter as one of its SubFilters. All three keys are optional and cascading.
            // It can also point at a datasource and at two event definitions.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int?>("EndEventId");

                    b.Property<int?>("FileCount");

                    // The Up and Down SQL only read rows where this is true, together with a
                    // non-null RelativeDate.
                    b.Property<bool>("IsRelative");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<double?>("NumEnd");

                    b.Property<string>("NumMultiEnd");

                    b.Property<double?>("NumMultiRangeEnd");

                    b.Property<string>("NumMultiStart");

                    b.Property<double?>("NumStart");

                    // Operator is the only required column on Filter.
                    b.Property<string>("Operator")
                        .IsRequired();

                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    // Plain text at the database level. The JSON shape it holds is set by the SQL
                    // in Up and Down; the model does not enforce it.
                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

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

            // Folders nest through ParentId. Deleting a folder deletes its child folders and the
            // dashboards whose ParentId points at it, recursively.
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

            // Has the same shape as the datasource permission tables but is keyed by FolderId. Its
            // table name is singular, so raw SQL must use FolderRolePermission.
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

            // Also has a singular table name, FolderUserPermission.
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

            // Max and Min are non-nullable doubles, so every gauge stores both bounds.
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

            // Its table name, GridTile, is singular, unlike the other chart tile tables.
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

            // GridId is nullable; items that belong to a grid are deleted with it.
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

            // Owns two single series, Series and LegendSeries, through unique foreign keys on the
            // Series table, plus a collection of axes.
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

            // The Series table refers to a histogram in two ways: HistogramId is a unique
            // one-to-one with cascade, and CategorizedHistogramId is a non-unique many-to-one with
            // no delete behaviour set.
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

            // Series rows reach a line chart in three ways: LinechartId and ReferencedLinechartId
            // are collections, and LegendedLinechartId holds a single unique legend series.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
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

            // Has no foreign keys of its own; in this model it is reached only through
            // DatasourcePdcConfiguration.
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

            // Unlike BarchartTile, whose AggregatedSeries is a collection, a pie chart holds both
            // its AggregatedSeries and its CategorySeries as single series through unique keys on
            // Series.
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

            modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, its original value goes into the WHERE clause of
                    // updates, and EF reports a concurrency conflict when no row still matches.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken();

                    b.Property<string>("Description");

                    b.Property<string>("DisplayName");

                    b.Property<string>("Domain");

                    // Name and NormalizedName are both limited to 256 characters.
                    b.Property<string>("Name")
                        .HasMaxLength(256);

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256);

                    b.Property<string>("Sid");

                    b.HasKey("Id");

                    // The unique RoleNameIndex stops two roles from sharing a normalized name.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // XAxisKey is plain text, not a foreign key to Axis.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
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

            // A single table holds the series of every chart type, and a row points at a chart
            // through any of these nullable keys. The keys with a unique index allow at most one
            // series per chart in that role: BulletchartId, CategorizedBarchartId,
            // CategorizedPiechartId, GaugeId, HeatmapId, HistogramId, LegendedHeatmapId,
            // LegendedLinechartId and PiechartId. The other keys allow many series per chart.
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

                    // Type is the only required column on Series.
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

                    // Not unique, which matches its many-to-one link to HistogramTile declared
                    // below.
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

            // The Series rows that point at a table tile through TableId are exposed on it as its
            // Columns.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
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

            // Belongs to one dashboard, which is required and cascades, and optionally to a
            // datasource, which is set to null on delete. Each per-type chart table above hangs
            // off a tile through its unique TileId.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is required text on every tile.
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

            // Adds DisplayName, Domain, Sid, Timezone, Language, UnitSystem and DataEncoderOptions
            // to the standard ASP.NET Core Identity user columns; of these, only Language and
            // UnitSystem are required.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // A concurrency token, handled like the one on Role.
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

                    // EmailIndex is not unique, so the database allows two users with the same
                    // normalized email.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    // UserNameIndex is unique, so normalized user names cannot repeat.
                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // The composite key of UserId and RoleId lets a user hold a given role only once.
            // RoleId gets its own index because the key, which leads with UserId, does not cover
            // lookups by role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // In this model only Dashboard.WorkShiftId refers to it, and that reference is set to
            // null when the shift is deleted.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b =>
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

            // A subtype stored in AspNetRoleClaims under the discriminator value RoleClaim. It
            // adds the RoleId index, and further down the cascade from Role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // A subtype stored in AspNetUserClaims under the discriminator value UserClaim, with
            // the UserId index.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // The relationship section starts here: each block adds foreign keys to an entity
            // declared above. A login is deleted together with its user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens are likewise deleted with their user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each of the four chart links exposes the axes as Axes on the tile, and deleting that
            // tile deletes them.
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

            // WithOne together with the unique TileId index makes this a one-to-one link.
            // HasForeignKey names the dependent type because in a one-to-one link either side
            // could hold the key.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same one-to-one, cascading link to Tile as the bar chart.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // A self-reference with no navigation on the child side; the parent sees its children
            // as Shades.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Color")
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting the folder in ParentId deletes the dashboard.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull: deleting a work shift keeps its dashboards and clears their
                    // WorkShiftId.
                    b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // A settings row is deleted when either its dashboard or its user is deleted.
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

            // Deleting a connection deletes every datasource that uses it.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A self-reference with SetNull, so deleting a datasource only clears
                    // ReferenceDatasourceId on the datasources that refer to it.
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Columns go with their datasource.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The link row is deleted when either its datasource or its PdcConfiguration is
            // deleted.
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

            // The role link has no navigation on either side; deleting the role still deletes its
            // permission rows.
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

            // Same pattern for users: permission rows cascade from both the datasource and the
            // user.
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

            // Event definitions are deleted with their datasource.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event types are deleted with their tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard or a tile deletes their filters. Deleting a datasource also
            // deletes the filters that point at it, while tiles pointing at that datasource only
            // lose the link.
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

                    // StartEvent and EndEvent both use SetNull, so deleting an event definition
                    // keeps the filter and clears the key.
                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // A self-reference: deleting a filter deletes its SubFilters, and through them
                    // their sub-filters in turn.
                    b.HasOne("beldaLor.Domain.OldEntities.Filter")
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Filters attached to a tile appear on it as LocalFilters.
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The self-reference behind nested folders; children are deleted with their parent.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Folder permission rows are deleted with their folder or their role.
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

            // The same applies to user permissions on folders.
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

            // One-to-one with the tile through the unique TileId, cascading like the other chart
            // tiles.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The grid tile is deleted with its tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The grid exposes its items as Items; they cascade from the grid.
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

            // Every chart link on Series is declared here. WithOne links match the unique indexes
            // above and WithMany links match the non-unique ones. Every link except
            // CategorizedHistogram cascades, so deleting a chart tile deletes its series.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A bullet chart has a single AggregatedSeries, enforced by the unique
                    // BulletchartId.
                    b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is given, so EF Core's default for an optional relationship
                    // applies here instead of the cascade used by the other Series links.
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

                    // A grid has many Series through GridId.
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

                    b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "LegendedLinechart")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // LinechartId and ReferencedLinechartId both point at line charts, and each
                    // feeds a separate collection on the tile, Series and ReferenceSeries.
                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Domain.OldEntities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // The table tile sees these rows as Columns, and they are deleted with it.
                    b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // The table tile is deleted with its tile.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard deletes its tiles, and through them every per-type table,
            // filter and series hanging off them.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull: deleting a datasource keeps its tiles and clears their
                    // DatasourceId.
                    b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Deleting either a role or a user removes the role assignments that link them.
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

            // Role claims are deleted with their role.
            modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Domain.OldEntities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims are deleted with their user.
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
}
