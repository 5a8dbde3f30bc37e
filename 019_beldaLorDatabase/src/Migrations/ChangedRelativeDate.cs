/*
 * Converts the JSON text stored in Filters.RelativeDate between two property layouts using raw
 * SQL. It also describes the full EF Core model as it stands after this step. Up turns
 * quickRange/advancedRange pairs into a key plus an advanced flag, and Down maps a key back to the
 * two range properties. Both directions parse and rebuild the text with string functions inside
 * one UPDATE statement, so no table or column changes. BuildTargetModel only builds a metadata
 * model of every entity's columns, keys, indexes, tables and relationships. It creates nothing in
 * the database itself.
 */
using beldaLor.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// DbContext ties this migration to BeldaLorDbContext. EF orders migrations by the id string in
    /// the Migration attribute and records that id in its history table once Up has run, so the id
    /// must stay unique and keep its place in the sequence.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210130235005_ChangedRelativeDate")]
    public class ChangedRelativeDate : Migration
    {
        /// <summary>
        /// Rewrites RelativeDate for rows with IsRelative true and a non-null RelativeDate in one
        /// statement of chained CTEs. It strips all braces, splits on commas, splits each part at
        /// its first colon, renames pairs, re-quotes them, joins them per Id with group_concat,
        /// wraps them in braces and updates. Only pairs named quickRange, advancedRange or value
        /// reach the rebuilt text; any other pair is dropped. A filter holding none of those three
        /// produces no rebuilt row and keeps its old text.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The recursive JsonFilters CTE peels off one part per step, and an empty part or an
            // empty remainder ends recursion for that row. SQLite's substr with start 0 yields
            // exactly the characters before the separator. Doubled quotes are the verbatim-string
            // escape, so SQL sees one quote. Example:
            // {"quickRange":null,"advancedRange":"LastNDays","value":3} gives three pairs. The
            // null quickRange becomes advanced true, advancedRange becomes key "LastNDays", and
            // value stays 3. The result is {"advanced":true,"key":"LastNDays","value":3}, with
            // pair order left to group_concat.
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
        /// Reverses the Up layout with the same split and rebuild steps. A key pair becomes
        /// advancedRange when its value is one of the seven LastN names, and quickRange otherwise.
        /// A second union branch then adds the opposite range property with a null value, so each
        /// key yields both range properties. The value pair passes through, with 'null' or empty
        /// text turned into JSON null. The advanced pair and any other pair are dropped. Range
        /// values are re-quoted, while value is written without quotes.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Example: {"key":"LastNDays","advanced":true,"value":3} yields the rows
            // (advancedRange, LastNDays), (quickRange, null) and (value, 3). These are rebuilt as
            // {"advancedRange":"LastNDays","quickRange":null,"value":3}, in whatever order
            // group_concat joins them. A key such as "X" outside the list gives quickRange "X" and
            // advancedRange null instead. The split is purely textual: it assumes values hold no
            // commas or braces, takes everything after a pair's first colon as its value, and
            // removes every double quote before re-quoting.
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
        /// Describes the model as it stands once this migration is applied. Because Up and Down
        /// only run data SQL, this description matches the model of the previous step. Edits here
        /// change no table; schema changes belong in a new migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The annotation is metadata on the model object only and adds nothing to any table.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // Base claim type for roles. Its rows share the AspNetRoleClaims table with the
            // derived RoleClaim type declared further down, which is why a discriminator column
            // appears here.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // ValueGeneratedOnAdd lets the database assign Id on insert, so new rows leave
                    // it at its default and EF reads the stored key back after saving. The same
                    // holds for every Id configured this way below.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // Required because table-per-hierarchy mapping stores a type value in every
                    // row of the shared table, and EF filters on it when querying either claim
                    // type.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // No relationship for RoleId is declared on this base type. The derived
                    // RoleClaim adds the RoleId index and the cascading link to Role.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    // Rows saved as the plain base type get this discriminator value, while
                    // RoleClaim rows get 'RoleClaim', so the two types can share one table.
                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Same table-per-hierarchy layout as the role claims: base rows and UserClaim rows
            // live in AspNetUserClaims and are told apart by Discriminator.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // UserId gets its index and its cascading link to User through the derived
                    // UserClaim type below.
                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.ToTable("AspNetUserClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityUserClaim<int>");
                });

            // External login rows are keyed by provider and provider-side key rather than by a
            // database-generated Id.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // Because the pair is the primary key, a provider key may appear only once per
                    // provider, but the same key text may repeat across different providers.
                    b.HasKey("LoginProvider", "ProviderKey");

                    // Lookups of a user's logins go through this index; the primary key cannot
                    // serve them because UserId is not part of it.
                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Token rows have no surrogate Id. Each user may hold one Value per login provider and
            // token name.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    // UserId leads the composite key, so lookups by user can use the key and no
                    // separate UserId index is declared, unlike the login entity above.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row can point to a bar chart, heatmap, line chart or scatter chart tile
            // through four nullable foreign keys. The schema does not require that exactly one of
            // them is set.
            modelBuilder.Entity("beldaLor.Database.Entities.Axis", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("BarchartId");

                    // ColorAuto and ScaleAuto are non-null booleans stored next to the nullable
                    // color and scale columns. The schema does not tie a flag to its companion
                    // values.
                    b.Property<bool>("ColorAuto");

                    b.Property<string>("ColorFrom");

                    b.Property<string>("ColorTo");

                    b.Property<int?>("HeatmapId");

                    b.Property<string>("Key");

                    b.Property<int?>("LinechartId");

                    b.Property<string>("Name");

                    b.Property<bool>("ScaleAuto");

                    // ScaleFrom and ScaleTo are nullable doubles, so an axis may store no explicit
                    // bounds at all.
                    b.Property<double?>("ScaleFrom");

                    b.Property<double?>("ScaleTo");

                    b.Property<int?>("ScatterchartId");

                    // Type is optional text here, unlike the required Type columns of Datasource,
                    // DatasourceConnection, EventDef and Series.
                    b.Property<string>("Type");

                    b.HasKey("Id");

                    // There is one non-unique index per chart foreign key, so each chart tile can
                    // own many axes. The links themselves are declared in the relationship section
                    // further down.
                    b.HasIndex("BarchartId");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // Bar chart settings for one tile. The unique TileId index below makes the link to
            // Tile one-to-one.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    // Nullable, so a bar chart may store no category limit.
                    b.Property<int?>("CategoryLimit");

                    // DisplayMode and SortMode are non-null integers, so a row saved without
                    // setting them stores 0.
                    b.Property<int>("DisplayMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    b.Property<bool>("ShowOthers");

                    b.Property<int>("SortMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    // Unique, so two BarchartTile rows can never point to the same tile; inserting
                    // a second one for a tile fails on this index.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Same one-row-per-tile layout as the bar chart, enforced by the unique TileId index.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Min and Max are nullable here, whereas the gauge tile below stores non-null
                    // bounds.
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

            // Colors form a tree through ParentId. The relationship section names the children
            // Shades and cascades deletes down the tree.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Base");

                    b.Property<bool>("Deletable");

                    b.Property<bool>("DefaultColor");

                    // Null for top-level colors, which have no parent.
                    b.Property<int?>("ParentId");

                    b.Property<int>("Position");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            // Dashboards sit in a folder through ParentId and may reference one work shift.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ImagePath");

                    b.Property<string>("Name");

                    b.Property<int?>("ParentId");

                    // Nullable, and its relationship sets it back to null when the referenced work
                    // shift is deleted.
                    b.Property<int?>("WorkShiftId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("WorkShiftId");

                    b.ToTable("Dashboards");
                });

            // Settings rows linking one user to one dashboard; both links cascade on delete.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // Nullable, so the seconds value may be absent even when AutoRefresh is true;
                    // the schema does not couple the two.
                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    // Both indexes are non-unique, so the schema itself allows more than one
                    // settings row for the same user and dashboard.
                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // Datasource rows reference one connection and optionally another datasource as a
            // reference source.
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

                    // Nullable self-reference; deleting the referenced datasource clears this to
                    // null instead of deleting this row.
                    b.Property<int?>("ReferenceDatasourceId");

                    b.Property<string>("ReferenceIdentColumnKey");

                    b.Property<int?>("ReferenceLevel");

                    b.Property<string>("ReferenceReadingMode");

                    b.Property<bool>("SegmentDataAvailable");

                    b.Property<string>("Segments");

                    // The property is StoredDatPassword in the model but the column is
                    // DatPassword, so raw SQL must use the column name while LINQ queries use the
                    // property name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    // Required, so inserting a datasource without a Type fails the NOT NULL
                    // column.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // Column metadata for a datasource; deleting the datasource deletes its columns.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    // Nullable, so a column may store no decimal-place setting.
                    b.Property<int?>("DecimalPlaces");

                    b.Property<bool>("Hidden");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<string>("Unit");

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("DatasourceColumns");
                });

            // Connection settings that many datasources can share through their ConnectionId.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceConnection", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ConnectionString");

                    b.Property<string>("Host");

                    b.Property<bool>("IntegratedSecurity");

                    // Method is required, as is Type below, so both must be set on insert.
                    b.Property<string>("Method")
                        .IsRequired();

                    b.Property<string>("Name");

                    // Non-nullable, so a connection saved without a port stores 0.
                    b.Property<int>("Port");

                    b.Property<string>("Realm");

                    // Maps to a column named Password, while code sees the property as
                    // StoredPassword.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Join entity with its own Id linking datasources and PdcConfiguration rows. There is
            // no unique index on the pair, so the schema does not block duplicate links.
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

            // Access rows for a role on a datasource. Access is a required string whose allowed
            // values this model does not restrict.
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

            // User counterpart of the role permission, with the same shape and the same cascading
            // links.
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

            // Event definitions belong to a datasource and are deleted with it. Filters reference
            // them as start and end events.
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

            // Event types are owned by a tile, several per tile, and are deleted with it.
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

            // Filters are the rows whose RelativeDate text the Up and Down SQL rewrite. The
            // entity's shape is the same before and after this migration.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int?>("EndEventId");

                    b.Property<int?>("FileCount");

                    // Non-nullable, and the migration SQL only reads rows where it is true.
                    b.Property<bool>("IsRelative");

                    b.Property<string>("Key");

                    b.Property<string>("Name");

                    b.Property<double?>("NumEnd");

                    b.Property<string>("NumMultiEnd");

                    b.Property<double?>("NumMultiRangeEnd");

                    b.Property<string>("NumMultiStart");

                    b.Property<double?>("NumStart");

                    // Required, so every filter row carries an Operator string.
                    b.Property<string>("Operator")
                        .IsRequired();

                    // Parent filter for nested filters; deleting a parent cascades to its
                    // SubFilters.
                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    // Plain text column holding the JSON object. The model sees only a string, so
                    // renaming properties inside it needs data SQL like Up and Down rather than a
                    // schema change.
                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // TimestampEnd and TimestampStart are nullable 64-bit integers.
                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    // These indexes back the six foreign keys declared for filters: DashboardId,
                    // DatasourceId, EndEventId, ParentId, StartEventId and TileId.
                    b.HasIndex("DashboardId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders nest through ParentId and hold dashboards through Dashboard.ParentId.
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

            // The table name is singular, unlike most tables here. ToTable names must match the
            // existing tables exactly, so changing one means a rename migration.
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

            // Gauge settings, one row per tile through the unique TileId index.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Non-nullable bounds, so a gauge row always stores Min and Max, 0 when not
                    // set.
                    b.Property<double>("Max");

                    b.Property<double>("Min");

                    b.Property<bool>("ReverseColoring");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GaugeTiles");
                });

            // Grid tile stored in a table named GridTile, one row per tile.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    // Nullable boolean, so it can hold true, false or no value.
                    b.Property<bool?>("QdrTimeMode");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("GridTile");
                });

            // Items placed on a grid by the integer X, Y, W and H columns.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Aggregator");

                    b.Property<string>("Align");

                    b.Property<int?>("DecimalPlaces");

                    // Nullable, so an item row may exist without a grid; when set, deleting the
                    // grid deletes the item.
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

            // Heatmap settings, one row per tile; its series and legend series are linked from
            // Series.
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

            // Histogram settings, one row per tile.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<string>("CategoryMode");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("PercentageMode");

                    // RangeAuto is a non-null flag stored beside the nullable RangeCount,
                    // RangeEnd, RangeStart and RangeStep columns.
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

            // Line chart settings, one row per tile; Series links to it through three separate
            // keys.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("HideRepeatedTexts");

                    b.Property<bool>("LastFileSignals");

                    b.Property<bool>("LegendInTiledMode");

                    b.Property<bool>("OrderTrendMode");

                    // PartLayout is a non-null integer, 0 when not set.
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

            // Has no foreign keys of its own and is linked to datasources only through
            // DatasourcePdcConfiguration.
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

            // Role entity stored in the identity table AspNetRoles, with extra Description,
            // DisplayName, Domain and Sid columns.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, its original value goes into the WHERE clause of EF
                    // updates and deletes. A statement that then affects no row makes SaveChanges
                    // throw a concurrency exception.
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

                    // A unique index named RoleNameIndex, so two roles cannot share a normalized
                    // name.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatter chart settings, one row per tile; its axes and series point back to it.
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

            // A series links to chart tiles through many nullable keys, several of them pointing
            // to the same chart kind. For example, LinechartId, LegendedLinechartId and
            // ReferencedLinechartId all point to LinechartTile, and each fills a different
            // collection there.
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

                    // Type is required, so each series row must carry it.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // Unique indexes mark the one-to-one links declared with WithOne in the
                    // relationship section; the non-unique ones back collections.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // Not unique, and its relationship below is declared WithMany without a delete
                    // rule.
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

            // Table tile settings, one row per tile; its columns are Series rows linked by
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

                    // RowLimit is a non-null integer, 0 when not set.
                    b.Property<int>("RowLimit");

                    b.Property<int>("TileId");

                    b.HasKey("Id");

                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("TableTiles");
                });

            // Tile placed on a dashboard by X, Y, W and H. Each chart-kind settings row points
            // back to it through its TileId.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is required for every tile.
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

            // User entity stored in the identity table AspNetUsers, with extra columns such as
            // DisplayName, Domain, Language, Timezone and UnitSystem.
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

                    // Required, as is UnitSystem below, so an insert must supply both.
                    b.Property<string>("Language")
                        .IsRequired();

                    b.Property<bool>("LockoutEnabled");

                    // Nullable, so null means no lockout end is stored.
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

                    // Non-unique, so two users may share a normalized email, while user names are
                    // unique through UserNameIndex.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // Join table between users and roles. The pair is the key, so a user holds a given
            // role at most once.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    // The RoleId index serves lookups by role; lookups by user use the key, which
                    // UserId leads.
                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shift definitions; Duration and StartTime are non-null 64-bit integers.
            modelBuilder.Entity("beldaLor.Database.Entities.WorkShift", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<long>("Duration");

                    b.Property<string>("Name");

                    // NumberShifts is a non-null integer, 0 when not set.
                    b.Property<int>("NumberShifts");

                    b.Property<long>("StartTime");

                    b.HasKey("Id");

                    b.ToTable("WorkShifts");
                });

            // Derived claim type stored in AspNetRoleClaims under discriminator 'RoleClaim'. It
            // adds the RoleId index that the base type lacks.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Derived claim type stored in AspNetUserClaims under discriminator 'UserClaim'. It
            // adds the UserId index.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // A second Entity call for an already configured type adds to it. Relationships are
            // declared here, after every entity above is defined.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    // There is no navigation on either side, and deleting a user cascades to its
                    // external logins.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a user cascades to its stored tokens.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each chart kind owns a collection named Axes, and deleting the chart deletes its
            // axes.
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

            // One-to-one: HasForeignKey names the dependent type because WithOne alone does not
            // tell EF which side holds the key. Deleting the tile deletes its bar chart row.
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

            // Deleting a color deletes its shades, and their shades in turn.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color")
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    // In this model, deleting a folder deletes its dashboards, which in turn
                    // cascades to their tiles, filters and settings.
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull keeps dashboards when their work shift is deleted and clears
                    // WorkShiftId.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // A settings row is deleted when either its dashboard or its user is deleted.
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

            // Deleting a connection deletes its datasources, and from them their columns, event
            // definitions, permissions, join rows and the filters pointing at them.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull: datasources referencing a deleted datasource remain, with no
                    // reference.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Deleting a datasource deletes its Columns collection.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Join rows are removed when either the datasource or the PdcConfiguration is deleted.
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

            // Navigation exists only on the datasource side as RolePermissions; deleting a role
            // also removes its permission rows.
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

            // Navigation exists only on the datasource side as UserPermissions; deleting a user
            // also removes its rows.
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

            // Event definitions go with their datasource, and filters referencing them then get
            // their event keys cleared by SetNull.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a tile deletes its EventTypes.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filters hang off a dashboard, a tile or a parent filter, and each of those links
            // cascades, while the two event links use SetNull.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a datasource deletes every filter pointing to it.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // SetNull: a filter survives deletion of its end event definition, as it does
                    // for the start event below.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Nested filters have no navigation back to the parent, only the parent's
                    // SubFilters collection.
                    b.HasOne("beldaLor.Database.Entities.Filter")
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Tile-level filters form the tile's LocalFilters collection and are deleted
                    // with it.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder deletes its whole subtree of child folders.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a folder or a role removes the matching role permission rows.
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

            // Deleting a folder or a user removes the matching user permission rows.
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

            // One-to-one with Tile, backed by the unique TileId index on GaugeTile.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting the tile deletes the grid and, through it, its items
            // and series.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items form the grid's Items collection and are deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile, like the other chart settings entities.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; the histogram's aggregated series cascades from it below.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; its axes and its three series collections cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; both its aggregated and category series cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; its axes and series cascade from it.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Series rows cascade from every owning chart except through the categorized histogram
            // link.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // WithOne: a bullet chart has a single aggregated series, matching the unique
                    // BulletchartId index.
                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A bar chart holds one CategorySeries here, besides its AggregatedSeries
                    // collection above.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Without OnDelete this optional link keeps EF's default delete behavior, so
                    // deleting the histogram does not cascade to these series.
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

                    // A grid owns a Series collection besides its Items.
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Series")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // One series per heatmap through this link, matching the unique HeatmapId
                    // index.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                        .WithOne("Series")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A second one-to-one link to HeatmapTile, filling its LegendSeries rather
                    // than Series.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // One legend series per line chart, separate from its Series collection.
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

                    // Reference series form a third collection on the line chart and cascade like
                    // the others.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A table tile's Columns are Series rows, deleted with the table.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // One-to-one with Tile; deleting the tile deletes the table settings and its column
            // series.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a dashboard deletes its tiles, and deleting a datasource only clears a
            // tile's DatasourceId.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // A user-role row is deleted when either its role or its user is deleted.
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

            // Deleting a role deletes its Claims, which are the RoleClaim rows of
            // AspNetRoleClaims.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a user deletes its Claims, which are the UserClaim rows of
            // AspNetUserClaims.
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
