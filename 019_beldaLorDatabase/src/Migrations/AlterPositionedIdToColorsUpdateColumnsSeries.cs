/*
 * Renames the Base column to ColorCode in Series, DatasourceColumns and Colors, adds an integer
 * PositionedId column to Colors, and fills it with a SQL statement. That statement numbers
 * top-level colors and their shades in one sequence and raises each shade's Position by one. Up
 * first removes the foreign key and index that tie DatasourceColumns.ColorId to Colors, but leaves
 * the ColorId column in place. Down drops PositionedId, renames ColorCode back to Base, recreates
 * the index and a set-null foreign key, and lowers shade positions by one. BuildTargetModel
 * describes the entity model as it stands once Up has run; it changes nothing in the database.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace beldaLor.Database.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to BeldaLorDbContext. The Migration attribute
    /// gives the id EF Core sorts migrations by and writes into its history table once Up has
    /// completed, so the id must stay unchanged after the migration has been applied anywhere.
    /// </summary>
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20210202074651_AlterPositionedIdToColorsUpdateColumnsSeries")]
    public class AlterPositionedIdToColorsUpdateColumnsSeries : Migration
    {
        /// <summary>
        /// Schema steps run first and the data rewrite runs last. The final SQL writes
        /// PositionedId, which exists only after the AddColumn step, so that statement cannot move
        /// above it. The renames don't matter to the SQL, because it reads only Id, ParentId and
        /// Position.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is removed before its index, and Down rebuilds them in the opposite
            // order, index first and key second. A database can require an index to back a foreign
            // key. Once this runs, ColorId values are no longer checked against Colors.Id, and the
            // target model below lists ColorId as a plain nullable int with no relationship.
            migrationBuilder.DropForeignKey(
                name: "FK_DatasourceColumns_Colors_ColorId",
                table: "DatasourceColumns");

            // After this drop DatasourceColumns has no index on ColorId; the column and its values
            // stay, which is what lets Down recreate the index and key on the same data.
            migrationBuilder.DropIndex(
                name: "IX_DatasourceColumns_ColorId",
                table: "DatasourceColumns");

            // RenameColumn keeps the stored values and changes only the column name. Code that
            // reads Series.Base by name must use ColorCode after this step, matching the ColorCode
            // property the target model gives Series.
            migrationBuilder.RenameColumn(
                name: "Base",
                table: "Series",
                newName: "ColorCode");

            // Same rename for DatasourceColumns; it is independent of the foreign key dropped
            // above, since ColorCode and ColorId are different columns.
            migrationBuilder.RenameColumn(
                name: "Base",
                table: "DatasourceColumns",
                newName: "ColorCode");

            // Same rename for Colors. The SQL below never touches this column, so the order of the
            // three renames relative to the data update is free.
            migrationBuilder.RenameColumn(
                name: "Base",
                table: "Colors",
                newName: "ColorCode");

            // The column is non-nullable with a default of 0, so every existing row gets 0 at once
            // and the add succeeds on a filled table. Those zeros last only until the statement
            // below overwrites them, and that statement sets every row.
            migrationBuilder.AddColumn<int>(
                name: "PositionedId",
                table: "Colors",
                nullable: false,
                defaultValue: 0);


            // Top-level colors (no ParentId) keep their Position and get PositionedId = 3 ×
            // Position + 1. Each shade's Position rises by one, and its PositionedId is 3 × parent
            // Position + 1 + new Position. The parent's Position is looked up only among top-level
            // rows, so the formula covers one level of nesting. Example: a parent at Position 2
            // gets 7, and its shades at Positions 0 and 1 become Positions 1 and 2 with
            // PositionedIds 8 and 9. With no WHERE clause, each row is set from its own match in
            // ColorForUpdate.
            migrationBuilder.Sql(
                @"
                with ColorsPrepared as (
                    select c.Id,
	                       c.Position,
	                       3 * c.Position + 1 as PositionedId
                      from Colors c
                     where c.ParentId is null
	             ),
	             ShadesPrepared as (
	                select c.Id,
	                	   c.Position + 1 as Position,
	                	   (select Position
                              from ColorsPrepared
                             where c.ParentId = ColorsPrepared.Id ) as ParentPosition	                    	  
                      from Colors c
                     where c.ParentId is not null
	             ),
	             ShadesCalculated as (
	                select s.Id,
	                       s.Position,
	                       s.ParentPosition,
	                       3 * s.ParentPosition + 1 + s.Position as PositionedId	                    	  
                      from ShadesPrepared s
	             ),
	             ColorForUpdate as(
	                select c.Id,
	                       c.Position,
	                       c.PositionedId
	                  from ColorsPrepared c
	             union all 
	                select s.Id,
	                       s.Position,
	                       s.PositionedId
                      from ShadesCalculated s
	             )
	             UPDATE Colors
                    SET PositionedId = (select PositionedId from ColorForUpdate where ColorForUpdate.Id = Colors.Id),
	                    Position = (select Position from ColorForUpdate where ColorForUpdate.Id = Colors.Id);
            ");
        }

        /// <summary>
        /// Reverses Up in mirrored order. PositionedId goes first, then the renames are undone, the
        /// index and foreign key are restored, and shade positions are lowered last. Whatever
        /// PositionedId held is lost with the column; running Up again recomputes it from Position
        /// and ParentId.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the computed ordering, and the restored model has no
            // PositionedId property to read.
            migrationBuilder.DropColumn(
                name: "PositionedId",
                table: "Colors");

            // The three reverse renames run in the same table order as Up rather than reversed.
            // Each touches a different table, so their order among themselves has no effect; only
            // the name changes and the color codes stay.
            migrationBuilder.RenameColumn(
                name: "ColorCode",
                table: "Series",
                newName: "Base");

            // Renaming back on DatasourceColumns leaves ColorId alone, so the index and key steps
            // below still find the column they need.
            migrationBuilder.RenameColumn(
                name: "ColorCode",
                table: "DatasourceColumns",
                newName: "Base");

            // After this, Colors again has Base instead of ColorCode, and the final SQL in Down
            // still works because it reads only Position and ParentId.
            migrationBuilder.RenameColumn(
                name: "ColorCode",
                table: "Colors",
                newName: "Base");

            // The index comes back before the foreign key that uses it. ColorId still holds
            // whatever values it had, because Up dropped only the index and key, not the column.
            migrationBuilder.CreateIndex(
                name: "IX_DatasourceColumns_ColorId",
                table: "DatasourceColumns",
                column: "ColorId");

            // The key is restored with set-null, so deleting a color clears ColorId on the
            // DatasourceColumns rows that point at it. Creating the key requires every non-null
            // ColorId to match an existing Colors.Id, so rows left pointing at a removed color
            // while the key was absent make this step fail.
            migrationBuilder.AddForeignKey(
                name: "FK_DatasourceColumns_Colors_ColorId",
                table: "DatasourceColumns",
                column: "ColorId",
                principalTable: "Colors",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);


            // This undoes the shift Up applied to shade positions. A shade that Up moved from 0 to
            // 1 goes back to 0. It has to run after the renames and the FK restore only in the
            // sense that it touches Position and ParentId, which none of those steps change. The
            // order among these steps is free as long as Colors still has those columns. The
            // statement updates only rows with a ParentId, which are the rows that find a match
            // in ShadesPrepared.
            migrationBuilder.Sql(
                @"
                with ShadesPrepared as (
	                select c.Id,
	                	   c.Position - 1 as Position	                	   	                    	  
                      from Colors c
                     where c.ParentId is not null
	             )	             
	             UPDATE Colors
                    SET Position = (select Position from ShadesPrepared where ShadesPrepared.Id = Colors.Id)
                  where Colors.ParentId is not null;
            ");
        }

        /// <summary>
        /// Gives EF Core the full model after Up as this migration's target model; nothing here
        /// runs against the database. Each entity is declared by its type name string with its
        /// properties, key, indexes and table. Entities that take part in relationships are
        /// configured again in a second pass further down, where the foreign keys and delete
        /// behaviors are set.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records, as a model annotation, the EF Core version that produced this model
            // description.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079");

            // AspNetRoleClaims stores rows of this base type and of RoleClaim, configured below,
            // in one table, told apart by the Discriminator column. Rows of the base type carry
            // the value IdentityRoleClaim<int>.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // The key is generated by the database on insert, so new entities are saved
                    // without an Id and receive one afterwards. The same setting recurs on every
                    // single-column int key below.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ClaimType");

                    b.Property<string>("ClaimValue");

                    // The discriminator must be non-null because EF Core picks the CLR type of
                    // each row from it; a row without a value could not be materialized.
                    b.Property<string>("Discriminator")
                        .IsRequired();

                    // RoleId is only a plain column on the base type. The index and the
                    // relationship to Role are declared on the derived RoleClaim entity further
                    // down.
                    b.Property<int>("RoleId");

                    b.HasKey("Id");

                    b.ToTable("AspNetRoleClaims");

                    b.HasDiscriminator<string>("Discriminator").HasValue("IdentityRoleClaim<int>");
                });

            // Mirrors the role-claim setup for users. AspNetUserClaims holds both this base type
            // and UserClaim, split by Discriminator, and the UserId index and relationship are
            // attached to the derived type.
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

            // A login row is keyed by LoginProvider and ProviderKey together, so the same external
            // key under the same provider can exist only once, whichever user it belongs to.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.Property<string>("LoginProvider");

                    b.Property<string>("ProviderKey");

                    b.Property<string>("ProviderDisplayName");

                    b.Property<int>("UserId");

                    // The composite key makes a second row with the same LoginProvider/ProviderKey
                    // pair fail on insert. The separate UserId index below serves lookups of all
                    // logins for one user.
                    b.HasKey("LoginProvider", "ProviderKey");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins");
                });

            // Tokens are keyed by UserId, LoginProvider and Name, so each user has at most one
            // value per provider and name. Writing a token again updates this row instead of
            // adding a new one.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<string>("LoginProvider");

                    b.Property<string>("Name");

                    b.Property<string>("Value");

                    // No separate index on UserId is declared here, unlike the login entity,
                    // because UserId is already part of this key.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens");
                });

            // An axis row can point at a barchart, heatmap, linechart or scatterchart tile through
            // four nullable foreign keys. Each key is indexed, and each relationship below deletes
            // the axis along with its tile.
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

                    // Only Id is the key; nothing in the model forces exactly one of the four
                    // chart ids to be set, so that rule has to be kept by the code that writes
                    // axes.
                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    b.HasIndex("HeatmapId");

                    b.HasIndex("LinechartId");

                    b.HasIndex("ScatterchartId");

                    b.ToTable("Axis");
                });

            // A barchart row extends one Tile. The unique TileId index below, together with the
            // one-to-one relationship in the second pass, allows at most one barchart per tile.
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

                    // Unique on TileId: inserting a second barchart for a tile that already has
                    // one fails at the database. The same pattern recurs on every *Tile entity
                    // below that points at Tile.
                    b.HasIndex("TileId")
                        .IsUnique();

                    b.ToTable("BarchartTiles");
                });

            // Bulletchart tiles follow the same one-to-one-with-Tile pattern, and at most one
            // Series row can point at a given bulletchart, as the unique index on
            // Series.BulletchartId shows.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AutoRefresh");

                    b.Property<bool>("LegendInTiledMode");

                    // Max and Min are nullable here, so a bulletchart can leave its scale open;
                    // GaugeTile further down declares the same names as required doubles.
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

            // Colors form a two-level tree through ParentId. Position orders a color within its
            // level, and PositionedId carries the combined ordering computed by Up. ColorCode is
            // the column renamed from Base.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ColorCode");

                    b.Property<bool>("DefaultColor");

                    b.Property<bool>("Deletable");

                    // A null ParentId marks a top-level color; the Up SQL splits rows on exactly
                    // this test. The relationship below names the children collection Shades and
                    // deletes shades with their parent.
                    b.Property<int?>("ParentId");

                    // Both Position and PositionedId are non-nullable ints, so new colors must be
                    // given values by the code that creates them, or they default to 0.
                    b.Property<int>("Position");

                    b.Property<int>("PositionedId");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.ToTable("Colors");
                });

            // A dashboard lives in a Folder through ParentId and can reference a WorkShift. The
            // relationships below delete dashboards with their folder, but only clear WorkShiftId
            // when a work shift is deleted.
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

            // Links one dashboard to one user. Both keys cascade, so removing either side removes
            // the setting. No unique index on the pair exists, so the schema alone does not stop
            // duplicates.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardSetting", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // AutoRefreshSeconds is nullable, so a setting can exist with AutoRefresh on
                    // and no interval stored; readers have to handle the null.
                    b.Property<bool>("AutoRefresh");

                    b.Property<int?>("AutoRefreshSeconds");

                    b.Property<int>("DashboardId");

                    b.Property<int>("UserId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("UserId");

                    b.ToTable("DashboardSettings");
                });

            // Snapshots of a dashboard carry a CreatedAt timestamp. Filters can hang off a state
            // through DashboardStateId, and deleting the state deletes those filters.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int>("DashboardId");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.ToTable("DashboardStates");
                });

            // A datasource belongs to one DatasourceConnection through ConnectionId and can point
            // at another datasource through ReferenceDatasourceId. Deleting the connection deletes
            // its datasources, while deleting a referenced datasource only nulls the reference.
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

                    // The CLR property StoredDatPassword is mapped to the column DatPassword, so
                    // SQL written by hand must use the column name while LINQ queries use the
                    // property name.
                    b.Property<string>("StoredDatPassword")
                        .HasColumnName("DatPassword");

                    b.Property<string>("TableOrStoreName");

                    b.Property<string>("TimestampColumnName");

                    // Type is required, and Datasource has no discriminator, so Type is an
                    // ordinary string column here and not an inheritance marker.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("ConnectionId");

                    b.HasIndex("ReferenceDatasourceId");

                    b.ToTable("Datasources");
                });

            // After Up, DatasourceColumn keeps ColorId as an unlinked nullable int. Its only index
            // and its only relationship are on DatasourceId, and deleting the datasource deletes
            // its columns.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // Holds the color code formerly stored in Base; it is independent of ColorId
                    // and can be set without any Colors row.
                    b.Property<string>("ColorCode");

                    // ColorId is no longer backed by an index or foreign key in this model, so
                    // lookups by it are unindexed and its values are not checked against Colors.
                    b.Property<int?>("ColorId");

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

            // Connection settings for datasources. Method and Type are required strings, and the
            // Password column is exposed through the StoredPassword property, as with DatPassword
            // on Datasource.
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

                    // Column name Password differs from the property name StoredPassword; a rename
                    // of either side has to keep this mapping in step.
                    b.Property<string>("StoredPassword")
                        .HasColumnName("Password");

                    b.Property<string>("TlsCertificate");

                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("User");

                    b.HasKey("Id");

                    b.ToTable("DatasourceConnections");
                });

            // Joins datasources to PDC configurations through a surrogate Id rather than a
            // composite key, so the same pair can be stored twice. Deleting either side deletes
            // the link rows.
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

            // Grants a role access to a datasource through the required Access string. The
            // relationships below have no navigation on this side, only RolePermissions on
            // Datasource, and both sides cascade.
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

            // Same shape as the role permission, but keyed to a user; deleting the user or the
            // datasource removes the grant.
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
            // them as start and end events, and those references are nulled, not deleted, when an
            // event definition goes away.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DatasourceId");

                    b.Property<string>("Name");

                    b.Property<string>("SeriesKey");

                    b.Property<string>("SeriesName");

                    // Type is required here as well; a new event definition must set it or the
                    // insert fails.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.HasKey("Id");

                    b.HasIndex("DatasourceId");

                    b.ToTable("EventDefs");
                });

            // Several event types can belong to one tile (index on TileId is not unique), and they
            // are deleted together with the tile.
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

            // A filter can hang off a dashboard, a dashboard state, a tile or a parent filter, and
            // can name a datasource and start or end events, all through nullable keys. Parents
            // that own filters delete them; event links only clear.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool?>("BoolValue");

                    b.Property<int?>("DashboardId");

                    b.Property<int?>("DashboardStateId");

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

                    // Operator is the only required field besides the key; the many nullable value
                    // columns (bool, numeric ranges, strings, timestamps, work-shift bounds) are
                    // filled according to the kind of filter.
                    b.Property<string>("Operator")
                        .IsRequired();

                    // ParentId makes filters a tree through SubFilters on the parent; removing a
                    // filter also removes its sub-filters through the cascade declared below.
                    b.Property<int?>("ParentId");

                    b.Property<string>("ReferenceData");

                    b.Property<string>("RelativeDate");

                    b.Property<int?>("StartEventId");

                    b.Property<string>("StrPrefix");

                    b.Property<string>("StrValues");

                    b.Property<string>("Text");

                    b.Property<int?>("TileId");

                    // TimestampStart and TimestampEnd are stored as nullable 64-bit integers
                    // rather than DateTime, so any time conversion happens in code, not in the
                    // database.
                    b.Property<long?>("TimestampEnd");

                    b.Property<long?>("TimestampStart");

                    b.Property<string>("WorkShiftEnd");

                    b.Property<string>("WorkShiftStart");

                    b.HasKey("Id");

                    b.HasIndex("DashboardId");

                    b.HasIndex("DashboardStateId");

                    b.HasIndex("DatasourceId");

                    b.HasIndex("EndEventId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StartEventId");

                    b.HasIndex("TileId");

                    b.ToTable("Filters");
                });

            // Folders nest through ParentId into a tree. Child folders and dashboards both
            // reference a folder with cascade delete, so deleting a folder also deletes the rows
            // that point at it.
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

            // Role permission on a folder, stored in table FolderRolePermission with a required
            // Access string. The folder and role relationships below both cascade.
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

            // User permission on a folder with the same shape and cascade rules as the role
            // permission above.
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

            // Gauge tiles are one-to-one with Tile. Min and Max are required doubles here, so
            // every gauge stores a fixed range, and at most one Series can be its aggregated
            // series.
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

            // Grid tiles are one-to-one with Tile. Their content comes from GridTileItem rows and
            // Series rows that point back through GridId.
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

            // A grid item places content by X, Y, W and H inside its grid. GridId is nullable and
            // the relationship cascades, so items are deleted with their grid.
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

            // Heatmap tiles are one-to-one with Tile. Two separate Series relationships point
            // here: one through HeatmapId and one through LegendedHeatmapId, each unique and each
            // cascading.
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

            // Histogram tiles keep their range settings as nullable values next to the RangeAuto
            // flag, so with RangeAuto set the stored values can stay empty.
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

            // Linechart tiles are one-to-one with Tile. Series reach them three ways: as plain
            // series, as the single legend series, and as reference series, each through its own
            // key.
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

            // PDC configurations have no foreign keys of their own. They are reached only through
            // DatasourcePdcConfiguration, which is deleted when a configuration is deleted.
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

            // Pie chart tiles are one-to-one with Tile, with at most one aggregated series and at
            // most one category series pointing at each.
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

            // Roles live in AspNetRoles. Besides the Identity columns they carry Description,
            // DisplayName, Domain and Sid.
            modelBuilder.Entity("beldaLor.Database.Entities.Role", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    // As a concurrency token, ConcurrencyStamp's original value is added to the
                    // WHERE clause of updates and deletes. If another writer changed it first, no
                    // row matches and EF Core throws a concurrency exception instead of
                    // overwriting.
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

                    // NormalizedName is unique under the index name RoleNameIndex, so two roles
                    // whose names normalize to the same value cannot both be stored. The
                    // 256-character limit on the name columns keeps them indexable.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasName("RoleNameIndex");

                    b.ToTable("AspNetRoles");
                });

            // Scatterchart tiles are one-to-one with Tile. XAxisKey is a plain string, not a
            // foreign key, so it is not checked against Axis.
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

            // A series row attaches to chart tiles in different roles through many nullable keys.
            // Keys with a unique index below allow one series per tile in that role. The others
            // allow many, and the relationships in the second pass delete series with their tile.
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

                    // ColorCode here is the column renamed from Base in Up.
                    b.Property<string>("ColorCode");

                    // ColorId and InitialColorId have no relationship configured in this model, so
                    // they are not checked against Colors and not cleared when a color is deleted.
                    b.Property<int?>("ColorId");

                    b.Property<int?>("GaugeId");

                    b.Property<int?>("GridId");

                    b.Property<int?>("HeatmapId");

                    b.Property<int?>("HistogramId");

                    b.Property<int?>("InitialColorId");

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

                    // Type is a required plain string; Series uses no inheritance, so this column
                    // does not select a CLR type.
                    b.Property<string>("Type")
                        .IsRequired();

                    b.Property<string>("Unit");

                    b.Property<bool>("UserDefinedColor");

                    b.Property<string>("XType");

                    b.Property<string>("XTypes");

                    b.HasKey("Id");

                    b.HasIndex("BarchartId");

                    // A unique index on a nullable key allows one series per bulletchart while
                    // many series can leave the column null. The same reasoning holds for the
                    // other unique indexes in this list.
                    b.HasIndex("BulletchartId")
                        .IsUnique();

                    b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // CategorizedHistogramId is indexed but not unique, and its relationship below
                    // declares no delete behavior, unlike the categorized barchart and piechart
                    // keys.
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

                    // LinechartId, ReferencedLinechartId, ScatterchartId, TableId, GridId and
                    // BarchartId are non-unique, so a tile can own many series through each of
                    // them.
                    b.HasIndex("LinechartId");

                    b.HasIndex("PiechartId")
                        .IsUnique();

                    b.HasIndex("ReferencedLinechartId");

                    b.HasIndex("ScatterchartId");

                    b.HasIndex("TableId");

                    b.ToTable("Series");
                });

            // Table tiles are one-to-one with Tile. Their columns are Series rows linked through
            // TableId, and RowLimit and OrderByKey/OrderDirection describe how rows are cut and
            // sorted.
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

            // A tile sits on one dashboard, laid out by X, Y, W and H, and can name a datasource.
            // Deleting the dashboard deletes its tiles, while deleting the datasource only clears
            // DatasourceId.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DashboardId");

                    b.Property<int?>("DatasourceId");

                    b.Property<int>("H");

                    b.Property<int>("Level");

                    b.Property<string>("Name");

                    // ReadingMode is required, so every tile insert must supply it.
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

            // Users live in AspNetUsers. Besides the Identity columns they carry Domain, Sid,
            // Timezone, DataEncoderOptions and the required Language and UnitSystem values.
            modelBuilder.Entity("beldaLor.Database.Entities.User", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AccessFailedCount");

                    // ConcurrencyStamp acts as a concurrency token just as on Role, so concurrent
                    // edits to one user surface as a concurrency exception.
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

                    // The email index is not unique, so two users may share a normalized email;
                    // NormalizedUserName below is unique under UserNameIndex.
                    b.HasIndex("NormalizedEmail")
                        .HasName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasName("UserNameIndex");

                    b.ToTable("AspNetUsers");
                });

            // User-role links are keyed by the pair, so a user holds a given role at most once.
            // RoleId gets its own index because it is the second key column.
            modelBuilder.Entity("beldaLor.Database.Entities.UserRole", b =>
                {
                    b.Property<int>("UserId");

                    b.Property<int>("RoleId");

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles");
                });

            // Work shifts store StartTime and Duration as 64-bit integers and a NumberShifts
            // count. Dashboards referencing a shift keep existing with WorkShiftId cleared when it
            // is deleted.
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

            // RoleClaim shares the AspNetRoleClaims table with its base type and is stored with
            // discriminator RoleClaim; the RoleId index lives on this derived type.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    b.HasIndex("RoleId");

                    b.HasDiscriminator().HasValue("RoleClaim");
                });

            // UserClaim likewise shares AspNetUserClaims with its base type under discriminator
            // UserClaim, with the UserId index declared here.
            modelBuilder.Entity("beldaLor.Database.Entities.UserClaim", b =>
                {
                    b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    b.HasIndex("UserId");

                    b.HasDiscriminator().HasValue("UserClaim");
                });

            // Logins have no navigation to User, only the foreign key, and are deleted with their
            // user.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tokens follow the same rule: deleting a user deletes all of that user's tokens.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each axis relationship is optional because the keys are nullable, and each cascades,
            // so deleting any of the four tiles removes the axes attached to it.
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

            // In a one-to-one relationship the dependent side is named explicitly, here
            // BarchartTile holding TileId. Deleting the Tile deletes its barchart row, while the
            // tile can exist without one.
            modelBuilder.Entity("beldaLor.Database.Entities.BarchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Barchart")
                        .HasForeignKey("beldaLor.Database.Entities.BarchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Same one-to-one shape for bulletcharts: Tile exposes Bulletchart, and deleting the
            // tile deletes it.
            modelBuilder.Entity("beldaLor.Database.Entities.BulletchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Bulletchart")
                        .HasForeignKey("beldaLor.Database.Entities.BulletchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Self-reference with no navigation on the shade side, only the Shades collection on
            // the parent. Deleting a top-level color deletes its shades through the cascade.
            modelBuilder.Entity("beldaLor.Database.Entities.Color", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Color", null)
                        .WithMany("Shades")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Dashboards are deleted with their folder; the folder's side of the link is the
            // Dashboards collection.
            modelBuilder.Entity("beldaLor.Database.Entities.Dashboard", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Dashboards")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Set-null here means removing a work shift clears WorkShiftId on its
                    // dashboards instead of deleting them.
                    b.HasOne("beldaLor.Database.Entities.WorkShift", "WorkShift")
                        .WithMany()
                        .HasForeignKey("WorkShiftId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Both sides of a dashboard setting cascade, so it disappears when either its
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

            // Dashboard states have no collection on Dashboard (WithMany is empty) but are still
            // deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.DashboardState", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany()
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a connection deletes every datasource that uses it, and through further
            // cascades the rows that hang off those datasources.
            modelBuilder.Entity("beldaLor.Database.Entities.Datasource", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                        .HasForeignKey("ConnectionId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A datasource referencing another keeps existing when the referenced one is
                    // deleted; only ReferenceDatasourceId is set to null.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "ReferenceDatasource")
                        .WithMany()
                        .HasForeignKey("ReferenceDatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // The only relationship DatasourceColumn has in this model; ColorId, dropped from the
            // model's relationships by Up, appears nowhere in this pass.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceColumn", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("Columns")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Link rows go with their datasource, and the Datasource side exposes them as
            // DatasourcePdcConfigurations.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourcePdcConfiguration", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // They also go with their PDC configuration; the configuration has no
                    // collection back to them.
                    b.HasOne("beldaLor.Database.Entities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                        .HasForeignKey("PdcConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // No navigation on the permission side; Datasource exposes RolePermissions, and the
            // permission is deleted with the datasource.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceRolePermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource")
                        .WithMany("RolePermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a role also removes every datasource permission granted to it.
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Datasource exposes UserPermissions; deleting the datasource removes them.
            modelBuilder.Entity("beldaLor.Database.Entities.DatasourceUserPermission", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource")
                        .WithMany("UserPermissions")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a user removes that user's datasource permissions.
                    b.HasOne("beldaLor.Database.Entities.User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Event definitions are listed on Datasource as EventDefs and deleted with it, which
            // in turn clears filter references to them.
            modelBuilder.Entity("beldaLor.Database.Entities.EventDef", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes its event types as EventTypes; they are deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.EventType", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("EventTypes")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Filters cascade from every owner they can have. Datasource and event links also
            // attach them, but event links only clear on delete.
            modelBuilder.Entity("beldaLor.Database.Entities.Filter", b =>
                {
                    // Dashboard-level filters appear in Dashboard.Filters and are deleted with the
                    // dashboard.
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Filters saved with a dashboard state appear in its Filters collection and
                    // are deleted with it.
                    b.HasOne("beldaLor.Database.Entities.DashboardState", "DashboardState")
                        .WithMany("Filters")
                        .HasForeignKey("DashboardStateId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A filter naming a datasource is deleted with that datasource, although
                    // Datasource has no collection of filters.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // End and start events are optional links: deleting the event definition sets
                    // EndEventId or StartEventId to null and leaves the filter.
                    b.HasOne("beldaLor.Database.Entities.EventDef", "EndEvent")
                        .WithMany()
                        .HasForeignKey("EndEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Sub-filters have no navigation to their parent; the parent reaches them
                    // through SubFilters and takes them with it on delete.
                    b.HasOne("beldaLor.Database.Entities.Filter", null)
                        .WithMany("SubFilters")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("beldaLor.Database.Entities.EventDef", "StartEvent")
                        .WithMany()
                        .HasForeignKey("StartEventId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Filters local to a tile are listed as LocalFilters and removed with the
                    // tile.
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithMany("LocalFilters")
                        .HasForeignKey("TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Child folders are reached through Children on the parent and reference it with
            // cascade delete.
            modelBuilder.Entity("beldaLor.Database.Entities.Folder", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Folder", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Folder role permissions are deleted with either the folder or the role.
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

            // Folder user permissions are deleted with either the folder or the user.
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

            // Tile exposes Gauge, and the gauge row holds TileId; deleting the tile deletes it.
            modelBuilder.Entity("beldaLor.Database.Entities.GaugeTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Gauge")
                        .HasForeignKey("beldaLor.Database.Entities.GaugeTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Grid; the grid row is deleted with the tile, and its items and series
            // follow through their own cascades.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Grid")
                        .HasForeignKey("beldaLor.Database.Entities.GridTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Items are listed on the grid as Items and deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.GridTileItem", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Items")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Heatmap, deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.HeatmapTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Heatmap")
                        .HasForeignKey("beldaLor.Database.Entities.HeatmapTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Histogram, deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.HistogramTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Histogram")
                        .HasForeignKey("beldaLor.Database.Entities.HistogramTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Linechart, deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.LinechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Linechart")
                        .HasForeignKey("beldaLor.Database.Entities.LinechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Piechart, deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.PiechartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Piechart")
                        .HasForeignKey("beldaLor.Database.Entities.PiechartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Scatterchart, deleted with the tile.
            modelBuilder.Entity("beldaLor.Database.Entities.ScatterchartTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Scatterchart")
                        .HasForeignKey("beldaLor.Database.Entities.ScatterchartTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Each Series key gets its own relationship. WithOne marks the one-to-one roles that
            // match the unique indexes above, and WithMany marks the collections.
            modelBuilder.Entity("beldaLor.Database.Entities.Series", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                        .HasForeignKey("BarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // One-to-one: a bulletchart's AggregatedSeries is the single series whose
                    // BulletchartId points at it.
                    b.HasOne("beldaLor.Database.Entities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "BulletchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A barchart has one CategorySeries through CategorizedBarchartId but many
                    // AggregatedSeries through BarchartId, so the same tile relates to Series
                    // twice.
                    b.HasOne("beldaLor.Database.Entities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedBarchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete is set here, so EF Core's default for an optional relationship
                    // applies, which differs from the explicit cascades around it.
                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "CategorizedHistogram")
                        .WithMany()
                        .HasForeignKey("CategorizedHistogramId");

                    // A piechart's single CategorySeries, deleted with the piechart.
                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "CategorizedPiechart")
                        .WithOne("CategorySeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "CategorizedPiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A gauge's single AggregatedSeries, deleted with the gauge.
                    b.HasOne("beldaLor.Database.Entities.GaugeTile", "Gauge")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "GaugeId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Grids list many series as Series and delete them with the grid.
                    b.HasOne("beldaLor.Database.Entities.GridTile", "Grid")
                        .WithMany("Series")
                        .HasForeignKey("GridId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A heatmap's main series, one at most, deleted with the heatmap.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "Heatmap")
                        .WithOne("Series")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A histogram's single AggregatedSeries, distinct from the categorized
                    // histogram link above.
                    b.HasOne("beldaLor.Database.Entities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "HistogramId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A heatmap's single LegendSeries through LegendedHeatmapId, a different
                    // column from HeatmapId.
                    b.HasOne("beldaLor.Database.Entities.HeatmapTile", "LegendedHeatmap")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedHeatmapId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A linechart's single LegendSeries through LegendedLinechartId.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "LegendedLinechart")
                        .WithOne("LegendSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "LegendedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A linechart's ordinary series, many per chart.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "Linechart")
                        .WithMany("Series")
                        .HasForeignKey("LinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A piechart's single AggregatedSeries, separate from its CategorySeries.
                    b.HasOne("beldaLor.Database.Entities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                        .HasForeignKey("beldaLor.Database.Entities.Series", "PiechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A linechart's ReferenceSeries, many per chart, kept in their own column so
                    // they are not mixed with the ordinary series.
                    b.HasOne("beldaLor.Database.Entities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                        .HasForeignKey("ReferencedLinechartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // A scatterchart's series, many per chart, deleted with it.
                    b.HasOne("beldaLor.Database.Entities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                        .HasForeignKey("ScatterchartId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Series serve as table columns through TableId, listed on TableTile as
                    // Columns.
                    b.HasOne("beldaLor.Database.Entities.TableTile", "Table")
                        .WithMany("Columns")
                        .HasForeignKey("TableId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tile exposes Table; deleting the tile deletes the table tile and, through TableId,
            // its column series.
            modelBuilder.Entity("beldaLor.Database.Entities.TableTile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Tile", "Tile")
                        .WithOne("Table")
                        .HasForeignKey("beldaLor.Database.Entities.TableTile", "TileId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Tiles are listed on Dashboard as Tiles and deleted with it.
            modelBuilder.Entity("beldaLor.Database.Entities.Tile", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                        .HasForeignKey("DashboardId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Deleting a datasource leaves tiles in place with DatasourceId cleared.
                    b.HasOne("beldaLor.Database.Entities.Datasource", "Datasource")
                        .WithMany()
                        .HasForeignKey("DatasourceId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            // Role and User both expose UserRoles; a link row is deleted when either side is
            // deleted.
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

            // Claims belong to RoleClaim only, not the base claim type, and are deleted with their
            // role.
            modelBuilder.Entity("beldaLor.Database.Entities.RoleClaim", b =>
                {
                    b.HasOne("beldaLor.Database.Entities.Role")
                        .WithMany("Claims")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // User claims likewise hang off the derived UserClaim and are deleted with their user.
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
