/*
 * Describes, for the EF Core migrations tooling, the SQLite schema recorded for
 * OldBeldaLorDbContext: entity types named by string, their TEXT, INTEGER and REAL columns, keys,
 * indexes, table names and delete rules. BuildModel makes four passes over one ModelBuilder. The
 * first declares scalar columns, keys and indexes for every entity, and the second places the two
 * claim subtypes on their table-per-hierarchy bases. The third wires every foreign key with its
 * delete behaviour, and the last declares principal-side navigations, which only works once the
 * relationships that create them exist. Warning 1591 is disabled only to silence
 * missing-XML-comment warnings.
 */
#pragma warning disable 1591

namespace beldaLor.Infrastructure.Migrations
{
    using beldaLor.Domain.OldEntities;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Ties this snapshot to OldBeldaLorDbContext. The EF Core migrations tooling reads it as the
    /// last known model for that context and diffs the current model against it to decide what to
    /// create or alter. A change here changes what the next generated migration believes already
    /// exists in the database.
    /// </summary>
    [DbContext(typeof(OldBeldaLorDbContext))]
    internal class OldBeldaLorDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this with an empty ModelBuilder when it needs the recorded model, for
        /// example to diff it against the current one. Each statement changes that builder's model
        /// and returns another builder, which the _ = discards, so only the side effects count.
        /// Entity types are addressed by full type-name strings, and property types are spelled
        /// out, so the model built here depends on what is written in this method, not on the
        /// current shape of the entity classes.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618

            // Stores the EF Core version string as an annotation on the model. It shapes no table,
            // column or key.
            _ = modelBuilder.HasAnnotation("ProductVersion", "8.0.11");

            // Base of a table-per-hierarchy pair: rows of this type and of RoleClaim, declared
            // further down with HasBaseType, share the AspNetRoleClaims table and are told apart
            // by the Discriminator column. Later passes refer to this entity by the same generic
            // name string, which must match character for character.
            _ = modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>", b =>
                {
                    // An INTEGER primary key with ValueGeneratedOnAdd lets SQLite assign the value
                    // on insert, so a new claim saved with Id 0 receives the next rowid instead of
                    // 0.
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("ClaimType")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ClaimValue")
                        .HasColumnType("TEXT");

                    // Holds the type tag of each row, and IsRequired makes the column NOT NULL.
                    // The two tags used in this table are "IdentityRoleClaim<int>" (22 characters)
                    // and "RoleClaim" (9), and both fit within the 34-character limit declared
                    // here.
                    _ = b.Property<string>("Discriminator")
                        .IsRequired()
                        .HasMaxLength(34)
                        .HasColumnType("TEXT");

                    // RoleId gets no index or relationship in this block. Both are added on the
                    // RoleClaim subtype below, which is where the foreign key to Role lives.
                    _ = b.Property<int>("RoleId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    // The explicit null is the schema argument, so no schema name is attached to
                    // the table.
                    _ = b.ToTable("AspNetRoleClaims", (string?)null);

                    // Rows saved as the base type get this tag, while RoleClaim rows get
                    // "RoleClaim" from the subtype block. A query for either type filters on the
                    // tag.
                    _ = b.HasDiscriminator().HasValue("IdentityRoleClaim<int>");

                    // Records table-per-hierarchy as the mapping strategy: base and subtype share
                    // one table rather than getting one table each.
                    _ = b.UseTphMappingStrategy();
                });

            // Same table-per-hierarchy layout as the role claims, for AspNetUserClaims: the base
            // type and UserClaim share the table, split by Discriminator. UserId gets its index
            // and foreign key on the UserClaim subtype.
            _ = modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("ClaimType")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ClaimValue")
                        .HasColumnType("TEXT");

                    // Same 34-character limit: "IdentityUserClaim<int>" is 22 characters and
                    // "UserClaim" is 9.
                    _ = b.Property<string>("Discriminator")
                        .IsRequired()
                        .HasMaxLength(34)
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("AspNetUserClaims", (string?)null);

                    _ = b.HasDiscriminator().HasValue("IdentityUserClaim<int>");

                    _ = b.UseTphMappingStrategy();
                });

            // External-login rows have no surrogate Id. They are identified by provider and
            // provider key, and they link to a User by UserId through a cascading foreign key
            // added in the relationship pass.
            _ = modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    _ = b.Property<string>("LoginProvider")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ProviderKey")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ProviderDisplayName")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    // Composite primary key: a second row with the same LoginProvider and
                    // ProviderKey is rejected whatever its UserId, so one external account maps to
                    // only one user.
                    _ = b.HasKey("LoginProvider", "ProviderKey");

                    // The primary-key index starts with LoginProvider, so it cannot serve lookups
                    // by user. This separate index covers the UserId foreign key.
                    _ = b.HasIndex("UserId");

                    _ = b.ToTable("AspNetUserLogins", (string?)null);
                });

            // Token rows are keyed by user, provider and token name, so each user holds at most
            // one token per provider and name.
            _ = modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    _ = b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("LoginProvider")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Value")
                        .HasColumnType("TEXT");

                    // UserId leads the key, so the key index already serves lookups and cascade
                    // deletes by UserId. Unlike the login table, no separate UserId index is
                    // declared.
                    _ = b.HasKey("UserId", "LoginProvider", "Name");

                    _ = b.ToTable("AspNetUserTokens", (string?)null);
                });

            // An Axis row can belong to a bar, line or scatter chart through three nullable
            // foreign keys, each cascading when its chart is deleted. Nothing here requires
            // exactly one of the three to be set.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<int?>("BarchartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("LinechartId")
                        .HasColumnType("INTEGER");

                    // MaxGuid and MinGuid are plain TEXT with no relationship in this model, so
                    // the database does not check them against any other row.
                    _ = b.Property<string>("MaxGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("MinGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("Ordinal")
                        .HasColumnType("INTEGER");

                    // ScaleFrom and ScaleTo are nullable doubles stored as SQLite REAL, so null is
                    // kept apart from 0.0.
                    _ = b.Property<double?>("ScaleFrom")
                        .HasColumnType("REAL");

                    _ = b.Property<string>("ScaleKeyMax")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ScaleKeyMin")
                        .HasColumnType("TEXT");

                    _ = b.Property<double?>("ScaleTo")
                        .HasColumnType("REAL");

                    // ScalingMode is a required string, so its column is NOT NULL and an insert
                    // without a value fails in the database. Type and Unit after it stay nullable.
                    _ = b.Property<string>("ScalingMode")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<int?>("ScatterchartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Type")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    // One plain index per chart foreign key lets cascades and the loading of a
                    // chart's Axes collection find rows directly. None of them is unique, so a
                    // chart can own many axes.
                    _ = b.HasIndex("BarchartId");

                    _ = b.HasIndex("LinechartId");

                    _ = b.HasIndex("ScatterchartId");

                    // Table names are fixed strings here, so renaming an entity class would not by
                    // itself rename its table.
                    _ = b.ToTable("Axis");
                });

            // Bar-chart options attached one-to-one to a Tile. Series reach it as AggregatedSeries
            // (many) and CategorySeries (one), and Axis rows as its Axes.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Aggregator")
                        .HasColumnType("TEXT");

                    // Each bool property in this model is stored as SQLite INTEGER holding 0 or 1.
                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    // CategoryLimit is a nullable integer, so at the database level null is
                    // distinct from 0.
                    _ = b.Property<int?>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    // DisplayMode and SortMode are declared as int, so they are stored as raw
                    // numbers. A change to what a number means does not change the model and is
                    // invisible to migrations.
                    _ = b.Property<int>("DisplayMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("ShowOthers")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    // The unique index on TileId makes the Tile–BarchartTile relationship
                    // one-to-one: a second BarchartTile for the same Tile violates it. Every
                    // chart-option table below that has a TileId follows the same pattern.
                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("BarchartTiles");
                });

            // A BoundConfig row can be claimed by a gauge as its MaxConfig or MinConfig, or by a
            // heatmap as its ScaleFromConfig or ScaleToConfig, through four nullable foreign keys.
            // It also owns the Series listed as its SourceSeries.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BoundConfig", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<double?>("ExactValue")
                        .HasColumnType("REAL");

                    _ = b.Property<int?>("GaugeMaxId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("GaugeMinId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("HeatmapScalingFromId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("HeatmapScalingToId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    // Each of the four foreign keys has a unique index, which makes each
                    // relationship one-to-one: at most one BoundConfig per gauge maximum, per
                    // gauge minimum, and so on. SQLite treats NULLs as distinct in a unique index.
                    // For example, two heatmap-only configs that both have GaugeMaxId null do not
                    // conflict.
                    _ = b.HasIndex("GaugeMaxId")
                        .IsUnique();

                    _ = b.HasIndex("GaugeMinId")
                        .IsUnique();

                    _ = b.HasIndex("HeatmapScalingFromId")
                        .IsUnique();

                    _ = b.HasIndex("HeatmapScalingToId")
                        .IsUnique();

                    _ = b.ToTable("BoundConfigs");
                });

            // Bullet-chart options per Tile, one-to-one through the unique TileId index. Min and
            // Max are nullable REAL values, and its single AggregatedSeries is held through the
            // unique Series.BulletchartId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<double?>("Max")
                        .HasColumnType("REAL");

                    _ = b.Property<string>("MaxGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<double?>("Min")
                        .HasColumnType("REAL");

                    _ = b.Property<string>("MinGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("MostRecentValue")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("ScaleAuto")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("BulletchartTiles");
                });

            // Colors form a tree through the nullable ParentId: a row whose ParentId is set is one
            // of its parent's Shades. Deleting a color deletes its Shades, recursively down the
            // tree.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("DefaultColor")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("Deletable")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("ParentId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    // PositionedId is a required integer with no index or relationship, so the
                    // database accepts any value, including one that matches no row.
                    _ = b.Property<int>("PositionedId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    // Index on the self-referencing ParentId, used when loading a color's Shades
                    // or cascading a delete to them.
                    _ = b.HasIndex("ParentId");

                    _ = b.ToTable("Colors");
                });

            // A Dashboard sits optionally in a Folder (ParentId) and optionally uses a WorkShift.
            // It owns its Tiles, Filters and DashboardSettings, all of which cascade away with it.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    // CreatedAt is a nullable 64-bit integer in an INTEGER column, with no
                    // conversion recorded in the model.
                    _ = b.Property<long?>("CreatedAt")
                        .HasColumnType("INTEGER");

                    // EventArray and TimestampArray are plain TEXT columns. The explicit
                    // HasColumnName pins each column name, so the column does not follow a change
                    // of property name.
                    _ = b.Property<string>("EventArray")
                        .HasColumnType("TEXT")
                            .HasColumnName("EventArray");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("IsSharedClone")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // OriginalId is a required integer with no relationship or index, so it is not
                    // checked against Dashboards, and 0 is a storable value.
                    _ = b.Property<int>("OriginalId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("ParentId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("TimestampArray")
                        .HasColumnType("TEXT")
                            .HasColumnName("TimestampArray");

                    _ = b.Property<int?>("WorkShiftId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    // Indexes on both optional foreign keys let a folder delete (cascade) or a
                    // work-shift delete (set null) find the affected dashboards without a table
                    // scan.
                    _ = b.HasIndex("ParentId");

                    _ = b.HasIndex("WorkShiftId");

                    _ = b.ToTable("Dashboards");
                });

            // Per-user settings for one dashboard. Each row needs both a Dashboard and a User and
            // is deleted when either is. Nothing makes the (DashboardId, UserId) pair unique, so a
            // user may have several rows for one dashboard.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    // AutoRefreshSeconds is nullable, so null is a separate state from 0 and from
                    // any positive count.
                    _ = b.Property<int?>("AutoRefreshSeconds")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("DashboardId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    // Declared as int? but marked IsRequired, so the UserId column is NOT NULL.
                    // The relationship pass also makes the User foreign key required.
                    _ = b.Property<int?>("UserId")
                        .IsRequired()
                            .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DashboardId");

                    _ = b.HasIndex("UserId");

                    _ = b.ToTable("DashboardSettings");
                });

            // A Datasource depends on a DatasourceConnection through the required, cascading
            // ConnectionId. It may point to another Datasource through ReferenceDatasourceId,
            // which is cleared when that datasource is deleted. It owns Columns, EventDefs, PDC
            // links and role and user permissions, all cascading.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("ChannelHeader")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("ConnectionId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("DatPathFrom")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("DatPathReplace")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("DatPathTo")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("DisplayOnlyFileNames")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadableCsvPaths")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadableParquetPaths")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadablePdfPaths")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadableZipPaths")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("LogTOMColumn")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("LogUOMColumn")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("LogUserUpdates")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("PdfPathFrom")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("PdfPathReplace")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("PdfPathTo")
                        .HasColumnType("TEXT");

                    // Nullable self-reference to another Datasource. Its SetNull rule in the
                    // relationship pass clears this column instead of deleting the referring row
                    // when the referenced datasource goes.
                    _ = b.Property<int?>("ReferenceDatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ReferenceIdentColumnKey")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("ReferenceLevel")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ReferenceReadingMode")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("SegmentDataAvailable")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Segments")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("SelectedTimePeriodStoreAliases")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("SelectedTimePeriodStoreNames")
                        .HasColumnType("TEXT");

                    // The StoredDatPassword property maps to a column named DatPassword. SQL
                    // against the table must use DatPassword, while code uses the property name.
                    _ = b.Property<string>("StoredDatPassword")
                        .HasColumnType("TEXT")
                            .HasColumnName("DatPassword");

                    _ = b.Property<string>("TableOrStoreName")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("TimestampColumnName")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Timezone")
                        .HasColumnType("TEXT");

                    // Type is required and NOT NULL. Unlike most strings in this entity, every
                    // insert must supply it.
                    _ = b.Property<string>("Type")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("ConnectionId");

                    _ = b.HasIndex("ReferenceDatasourceId");

                    _ = b.ToTable("Datasources");
                });

            // A column definition of one Datasource, deleted with it. AccessLevel is a required
            // integer, while Key, Name and Unit are nullable TEXT.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<int>("AccessLevel")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ColorGuid")
                        .HasColumnType("TEXT");

                    // ColorId is stored next to ColorCode and ColorGuid, but no relationship to
                    // Color is declared. It is therefore no foreign key and has no index.
                    _ = b.Property<int?>("ColorId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DatasourceDataLevel")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DatasourceReadingMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.ToTable("DatasourceColumns");
                });

            // Connection settings shared by any number of Datasources. Deleting a connection
            // cascades to every Datasource that uses it and from there to each datasource's own
            // cascading children.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("ConnectionString")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("HdServicePort")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Host")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("IntegratedSecurity")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Method")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // Port is a required integer and HdServicePort a nullable one. 0 is a storable
                    // Port value at the database level.
                    _ = b.Property<int>("Port")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Realm")
                        .HasColumnType("TEXT");

                    // StoredPassword is stored in a column named Password, so SQL against the
                    // table sees Password while code uses StoredPassword.
                    _ = b.Property<string>("StoredPassword")
                        .HasColumnType("TEXT")
                            .HasColumnName("Password");

                    _ = b.Property<string>("TlsCertificate")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Type")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("User")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("DatasourceConnections");
                });

            // Link rows between Datasource and PdcConfiguration, with their own Id key. No unique
            // constraint covers the (DatasourceId, PdcConfigurationId) pair, so the same link can
            // appear twice. Deleting either side deletes the link.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<int>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("PdcConfigurationId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.HasIndex("PdcConfigurationId");

                    // Uses the same null-schema overload as the Identity tables, so no schema name
                    // is attached.
                    _ = b.ToTable("DatasourcePdcConfiguration", (string?)null);
                });

            // Grants a Role an Access value on a Datasource. Both foreign keys are required and
            // cascade, so the row disappears when either its datasource or its role is deleted.
            // The pair is not unique, so a role may hold several rows for one datasource.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    // Access is a required string, so its column is NOT NULL.
                    _ = b.Property<string>("Access")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<int>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("RoleId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.HasIndex("RoleId");

                    _ = b.ToTable("DatasourceRolePermissions");
                });

            // Same shape as the role permission, tied to a User instead of a Role, with both links
            // required and cascading.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Access")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<int>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.HasIndex("UserId");

                    _ = b.ToTable("DatasourceUserPermissions");
                });

            // Event definitions belong to one Datasource and cascade with it. Filters refer to
            // them as StartEvent or EndEvent and only lose that reference, by SetNull, when an
            // EventDef is deleted.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<int>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("SeriesKey")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("SeriesName")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Type")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.ToTable("EventDefs");
                });

            // Event types are owned by one Tile through the required, cascading TileId. The TileId
            // index backs the Tile's EventTypes collection.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId");

                    _ = b.ToTable("EventTypes");
                });

            // A Filter may hang off a Dashboard, a Datasource, a Tile (as one of its LocalFilters)
            // or another Filter (as one of its SubFilters), through four nullable foreign keys. It
            // may also reference EventDefs as its start and end. Nothing here requires a
            // particular owner to be set, and filter trees nest through ParentId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    // The value columns sit side by side and are all nullable, so an unused kind
                    // is stored as null. They are BoolValue, the REAL NumStart/NumEnd, the TEXT
                    // NumMultiStart/NumMultiEnd and StrValues, the 64-bit INTEGER
                    // TimestampStart/TimestampEnd, and the TEXT WorkShiftStart/WorkShiftEnd.
                    _ = b.Property<string>("ActiveMarks")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool?>("BoolValue")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DashboardId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("EndEventId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("FileCount")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("IsRelative")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    // LeftInclusive and RightInclusive are nullable TEXT columns in this model,
                    // not bool.
                    _ = b.Property<string>("LeftInclusive")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<double?>("NumEnd")
                        .HasColumnType("REAL");

                    _ = b.Property<string>("NumMultiEnd")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("NumMultiStart")
                        .HasColumnType("TEXT");

                    _ = b.Property<double?>("NumStart")
                        .HasColumnType("REAL");

                    // Operator is the only required string of the filter, so every filter row must
                    // carry one. IsRelative is the only other non-null column besides the key.
                    _ = b.Property<string>("Operator")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<int?>("ParentId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ReferenceData")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("RelativeDate")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("RightInclusive")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("StartEventId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("StrValues")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Text")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<long?>("TimestampEnd")
                        .HasColumnType("INTEGER");

                    _ = b.Property<long?>("TimestampStart")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("WorkShiftEnd")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("WorkShiftStart")
                        .HasColumnType("TEXT");

                    // Six plain indexes, one per foreign key. A cascade or set-null coming from a
                    // dashboard, datasource, event, parent filter or tile finds its filters
                    // directly.
                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DashboardId");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.HasIndex("EndEventId");

                    _ = b.HasIndex("ParentId");

                    _ = b.HasIndex("StartEventId");

                    _ = b.HasIndex("TileId");

                    _ = b.ToTable("Filters");
                });

            // Folders form a tree through the nullable ParentId, with top-level folders holding
            // null. A folder owns its Children, Dashboards and role and user permissions, all
            // removed with it.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("ImagePath")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("ParentId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("ParentId");

                    _ = b.ToTable("Folders");
                });

            // Role permission on a Folder. It has the same layout as DatasourceRolePermission but
            // is stored in the singular-named FolderRolePermission table.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Access")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<int>("FolderId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("RoleId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("FolderId");

                    _ = b.HasIndex("RoleId");

                    _ = b.ToTable("FolderRolePermission");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Access")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<int>("FolderId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("FolderId");

                    _ = b.HasIndex("UserId");

                    _ = b.ToTable("FolderUserPermission");
                });

            // Gauge options per Tile, one-to-one through the unique TileId. Its bounds are the
            // BoundConfig rows whose GaugeMaxId or GaugeMinId point here. Its single
            // AggregatedSeries is the Series whose unique GaugeId points here.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AbsoluteRanges")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Aggregator")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("ReverseColoring")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("StopLimits")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("GaugeTiles");
                });

            // Grid options per Tile, one-to-one through the unique TileId. Its cells are
            // GridTileItem rows, and its Series point back by GridId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("TableMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("GridTile");
                });

            // A positioned cell of a grid. X, Y, W and H are required integers, stored as 0 rather
            // than null when left at their default. GridId is nullable, so an item can exist
            // without a grid.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Aggregator")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Align")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("DecimalPlaces")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("GridId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("GridId");

                    _ = b.ToTable("GridTileItem");
                });

            // Heatmap options per Tile, one-to-one through the unique TileId. Its main Series is
            // one-to-one through the unique Series.HeatmapId, and its LegendSeries is a collection
            // through LegendedHeatmapId. Its scaling bounds are BoundConfig rows through
            // HeatmapScalingFromId and HeatmapScalingToId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("ColorGradient")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ColorLimits")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("ColorLimitsAbsolute")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("ColorScaleAuto")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("PartLayout")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("HeatmapTiles");
                });

            // Histogram options per Tile. RangeStart, RangeEnd and RangeStep are nullable REAL
            // values and RangeCount a nullable integer, with RangeAuto as a separate flag. The
            // model ties none of them to each other.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("CategoryMode")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("MaxGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("MinGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("PercentageMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("RangeAuto")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("RangeCount")
                        .HasColumnType("INTEGER");

                    _ = b.Property<double?>("RangeEnd")
                        .HasColumnType("REAL");

                    _ = b.Property<double?>("RangeStart")
                        .HasColumnType("REAL");

                    _ = b.Property<double?>("RangeStep")
                        .HasColumnType("REAL");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("HistogramTiles");
                });

            // Line-chart options per Tile. Series reference a line chart in four roles, each with
            // its own nullable foreign key and collection: Series (LinechartId), LegendSeries
            // (LegendedLinechartId), LimitSeries (LimitLinechartId) and ReferenceSeries
            // (ReferencedLinechartId). Axis rows reference it as its Axes.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("FillGaps")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("HideRepeatedTexts")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LastFileSignals")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("OrderTrendMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("PartLayout")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("UseEvents")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("UseReferenceSignals")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("LinechartTiles");
                });

            // PDC configurations have no foreign keys of their own. Datasources reach them only
            // through DatasourcePdcConfiguration rows, which are deleted when a configuration is.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.PdcConfiguration", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("LstPath")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("PdoPath")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("PdcConfigurations");
                });

            // Pie-chart options per Tile, one-to-one through the unique TileId. It has one
            // AggregatedSeries (unique Series.PiechartId) and one CategorySeries (unique
            // Series.CategorizedPiechartId).
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Aggregator")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("CategoryLimit")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("ShowOthers")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("SortMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ValueColors")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("PiechartTiles");
                });

            // Application role mapped onto the Identity AspNetRoles table, with Description,
            // DisplayName, Domain and Sid columns added. Role claims and user-role links cascade
            // from it.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    // IsConcurrencyToken makes EF Core put the value it read into the WHERE clause
                    // of updates and deletes. If another writer changed the stamp, no row matches
                    // and SaveChanges throws a DbUpdateConcurrencyException instead of
                    // overwriting.
                    _ = b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("DisplayName")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Domain")
                        .HasColumnType("TEXT");

                    // HasMaxLength(256) is recorded in the model, but SQLite does not enforce
                    // declared lengths on TEXT, so the database does not reject a longer value.
                    _ = b.Property<string>("Name")
                        .HasMaxLength(256)
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("NormalizedName")
                        .HasMaxLength(256)
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("Sid")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    // RoleNameIndex is unique on NormalizedName, so two roles cannot share a
                    // normalized name. Rows with a null NormalizedName do not collide, because
                    // SQLite treats NULLs as distinct in unique indexes.
                    _ = b.HasIndex("NormalizedName")
                        .IsUnique()
                            .HasDatabaseName("RoleNameIndex");

                    _ = b.ToTable("AspNetRoles", (string?)null);
                });

            // Scatter-chart options per Tile. Its Series point back through ScatterchartId (many),
            // its single XSeries through the unique XScatterchartId, and its Axes through
            // Axis.ScatterchartId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AbsoluteTime")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("LegendInTiledMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("OrderTrendMode")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("ScatterchartTiles");
                });

            // Each Series row may belong to owners through nineteen nullable foreign keys, one per
            // chart kind and role, all cascading except CategorizedHistogramId. Nothing requires
            // exactly one of them to be set. Whichever keys are set decide which collections or
            // single references load the row.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<string>("Aggregator")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("AxisKey")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("BarchartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("BoundConfigId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("BulletchartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("CategorizedBarchartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("CategorizedHistogramId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("CategorizedPiechartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ColorCode")
                        .HasColumnType("TEXT");

                    // ColorId and InitialColorId sit next to ColorCode and the UserDefinedColor
                    // flag, but no relationship to Color is declared for either. They therefore
                    // carry no foreign-key check and no index.
                    _ = b.Property<int?>("ColorId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("DataLevel")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("GaugeId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("GridId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("HeatmapId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("HistogramId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("InitialColorId")
                        .HasColumnType("INTEGER");

                    // IsVirtual and VirtualSignalGuid are plain columns. No foreign key ties
                    // VirtualSignalGuid to VirtualSignals, so the database accepts a value that
                    // matches no signal.
                    _ = b.Property<bool>("IsVirtual")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Key")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("LegendedHeatmapId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("LegendedLinechartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("LimitLinechartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("LinechartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("Ordinal")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("PiechartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("Precision")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ReadingMode")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("ReferencedLinechartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("ScatterchartId")
                        .HasColumnType("INTEGER");

                    // Through TableId, Series rows also act as the Columns of a TableTile.
                    _ = b.Property<int?>("TableId")
                        .HasColumnType("INTEGER");

                    // Type is required and NOT NULL, while XType and XTypes below stay nullable.
                    _ = b.Property<string>("Type")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("Updatable")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("UserDefinedColor")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("VirtualSignalGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("XScatterchartId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("XType")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("XTypes")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    // Non-unique indexes mark one-to-many roles, such as BarchartId, where one
                    // chart collects many Series.
                    _ = b.HasIndex("BarchartId");

                    _ = b.HasIndex("BoundConfigId");

                    // Unique indexes mark the one-to-one roles. A bullet chart, categorized bar
                    // chart, categorized pie chart, gauge, heatmap, histogram, pie chart or
                    // scatter-chart X side can each be referenced by at most one Series. Since
                    // SQLite allows repeated NULLs in a unique index, the many rows that leave
                    // these columns null never conflict.
                    _ = b.HasIndex("BulletchartId")
                        .IsUnique();

                    _ = b.HasIndex("CategorizedBarchartId")
                        .IsUnique();

                    // CategorizedHistogramId is indexed but not unique. Unlike the bar and pie
                    // categorized roles, several Series may point at the same histogram here.
                    _ = b.HasIndex("CategorizedHistogramId");

                    _ = b.HasIndex("CategorizedPiechartId")
                        .IsUnique();

                    _ = b.HasIndex("GaugeId")
                        .IsUnique();

                    _ = b.HasIndex("GridId");

                    _ = b.HasIndex("HeatmapId")
                        .IsUnique();

                    _ = b.HasIndex("HistogramId")
                        .IsUnique();

                    _ = b.HasIndex("LegendedHeatmapId");

                    _ = b.HasIndex("LegendedLinechartId");

                    _ = b.HasIndex("LimitLinechartId");

                    _ = b.HasIndex("LinechartId");

                    _ = b.HasIndex("PiechartId")
                        .IsUnique();

                    _ = b.HasIndex("ReferencedLinechartId");

                    _ = b.HasIndex("ScatterchartId");

                    _ = b.HasIndex("TableId");

                    _ = b.HasIndex("XScatterchartId")
                        .IsUnique();

                    _ = b.ToTable("Series");
                });

            // Table options per Tile, one-to-one through the unique TileId. The table's columns
            // are Series rows that point back through TableId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<bool>("AutoRefresh")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("CheckboxPosition")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("DirectPrint")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadableDat")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadableHdq")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("DownloadablePdf")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("OrderByKey")
                        .HasColumnType("TEXT");

                    // OrderDirection and RowLimit are required integers. They are written as 0,
                    // never null, when left at their default in code.
                    _ = b.Property<int>("OrderDirection")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("RowLimit")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<bool>("UniformFont")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("TileId")
                        .IsUnique();

                    _ = b.ToTable("TableTiles");
                });

            // Tile belongs to one Dashboard (required, cascading) and may use one Datasource,
            // whose deletion clears DatasourceId. It owns at most one row of each chart-option
            // kind, plus its EventTypes, LocalFilters and VirtualSignals.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<int>("DashboardId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    // The layout integers X, Y, W and H, and Level, are all required, so they are
                    // stored as 0 rather than null when left at their default.
                    _ = b.Property<int>("H")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("Level")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // ReadingMode is required and NOT NULL. The tile's other strings, including
                    // Type and SelectedXType, are nullable.
                    _ = b.Property<string>("ReadingMode")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("SelectedXType")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Type")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("W")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("X")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("Y")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.HasIndex("DashboardId");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.ToTable("Tiles");
                });

            // Application user mapped onto AspNetUsers. It has the standard Identity columns plus
            // DataEncoderOptions, DisplayName, Domain, Language, Mode, Sid, Timezone and
            // UnitSystem. Its claims, role links, dashboard settings, logins, tokens and
            // permissions all cascade from it.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<int>("AccessFailedCount")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("DataEncoderOptions")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("DisplayName")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Domain")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Email")
                        .HasMaxLength(256)
                            .HasColumnType("TEXT");

                    _ = b.Property<bool>("EmailConfirmed")
                        .HasColumnType("INTEGER");

                    // Language is required. Unlike Mode, it has no database default, so an insert
                    // without a value fails on the NOT NULL column.
                    _ = b.Property<string>("Language")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.Property<bool>("LockoutEnabled")
                        .HasColumnType("INTEGER");

                    // LockoutEnd is a nullable DateTimeOffset stored as TEXT, since SQLite has no
                    // dedicated date-time column type.
                    _ = b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("TEXT");

                    // Mode has a database default of "Light". With ValueGeneratedOnAdd, EF Core
                    // leaves the column out of the INSERT when the property still holds its CLR
                    // default (null), so SQLite fills in "Light". Any non-null value set in code
                    // is written as given. IsRequired keeps the column NOT NULL.
                    _ = b.Property<string>("Mode")
                        .IsRequired()
                            .ValueGeneratedOnAdd()
                                .HasColumnType("TEXT")
                                    .HasDefaultValue("Light");

                    _ = b.Property<string>("NormalizedEmail")
                        .HasMaxLength(256)
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("NormalizedUserName")
                        .HasMaxLength(256)
                            .HasColumnType("TEXT");

                    _ = b.Property<string>("PasswordHash")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("PhoneNumber")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("SecurityStamp")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Sid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Timezone")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("UnitSystem")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("UserName")
                        .HasMaxLength(256)
                            .HasColumnType("TEXT");

                    _ = b.HasKey("Id");

                    // EmailIndex is not unique, so several users can share a normalized email at
                    // the database level. UserNameIndex below rejects a duplicate normalized user
                    // name, apart from nulls.
                    _ = b.HasIndex("NormalizedEmail")
                        .HasDatabaseName("EmailIndex");

                    _ = b.HasIndex("NormalizedUserName")
                        .IsUnique()
                            .HasDatabaseName("UserNameIndex");

                    _ = b.ToTable("AspNetUsers", (string?)null);
                });

            // Join between User and Role with the composite key (UserId, RoleId), so assigning the
            // same role to a user twice violates the key.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    _ = b.Property<int>("UserId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int>("RoleId")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("UserId", "RoleId");

                    // The key index leads with UserId, so RoleId needs its own index for lookups
                    // and cascades from the role side.
                    _ = b.HasIndex("RoleId");

                    _ = b.ToTable("AspNetUserRoles", (string?)null);
                });

            // VirtualSignal rows are keyed by the Guid string with no value generation, so each
            // new signal must be given its key before saving, and a duplicate is rejected. A
            // signal may belong to a Tile and may name a Datasource, both optional.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.VirtualSignal", b =>
                {
                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<bool>("Advanced")
                        .HasColumnType("INTEGER");

                    _ = b.Property<int?>("DatasourceId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Expression")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("FunctionName")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int?>("TileId")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Unit")
                        .HasColumnType("TEXT");

                    _ = b.HasKey("Guid");

                    _ = b.HasIndex("DatasourceId");

                    _ = b.HasIndex("TileId");

                    _ = b.ToTable("VirtualSignals");
                });

            // VirtualSignalLink rows are also keyed by a caller-supplied Guid. Each link belongs
            // to one VirtualSignal through the required VirtualSignalGuid, with a required
            // Position. It has optional SubVirtualSignalGuid, SeriesKey, NumericConstant and
            // TextConstant columns.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.VirtualSignalLink", b =>
                {
                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("NumericConstant")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("Position")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("SeriesKey")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("SubVirtualSignalGuid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("TextConstant")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("VirtualSignalGuid")
                        .IsRequired()
                            .HasColumnType("TEXT");

                    _ = b.HasKey("Guid");

                    _ = b.HasIndex("SubVirtualSignalGuid");

                    _ = b.HasIndex("VirtualSignalGuid");

                    _ = b.ToTable("VirtualSignalLink");
                });

            // WorkShift has no foreign keys. Duration and StartTime are required 64-bit integers
            // and NumberShifts a required int, with no unit recorded in the model.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.WorkShift", b =>
                {
                    _ = b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                            .HasColumnType("INTEGER");

                    _ = b.Property<long>("Duration")
                        .HasColumnType("INTEGER");

                    _ = b.Property<string>("Guid")
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    _ = b.Property<int>("NumberShifts")
                        .HasColumnType("INTEGER");

                    _ = b.Property<long>("StartTime")
                        .HasColumnType("INTEGER");

                    _ = b.HasKey("Id");

                    _ = b.ToTable("WorkShifts");
                });

            // Declares RoleClaim as a subtype stored in AspNetRoleClaims. It adds no columns, only
            // the RoleId index and, in the relationship pass, the required cascading link to Role.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    _ = b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityRoleClaim<int>");

                    _ = b.HasIndex("RoleId");

                    // RoleClaim rows carry "RoleClaim" in Discriminator, and queries for RoleClaim
                    // filter on that value.
                    _ = b.HasDiscriminator().HasValue("RoleClaim");
                });

            // Same arrangement for UserClaim over IdentityUserClaim<int>: no extra columns, a
            // UserId index, the tag "UserClaim", and a cascading link to User added later.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    _ = b.HasBaseType("Microsoft.AspNetCore.Identity.IdentityUserClaim<int>");

                    _ = b.HasIndex("UserId");

                    _ = b.HasDiscriminator().HasValue("UserClaim");
                });

            // Relationship pass. Calling Entity with a name already declared returns that entity
            // type and adds to it, so these blocks extend the first-pass definitions. Here each
            // external login must belong to a User and is deleted with it. The null navigation
            // name and the empty WithMany mean neither side has a navigation property.
            _ = modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<int>", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", null)
                        .WithMany()
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            // Tokens follow the same rule: required UserId, cascade on user deletion, and no
            // navigation on either side.
            _ = modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<int>", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", null)
                        .WithMany()
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            // Each of the three chart foreign keys cascades, so deleting a bar, line or scatter
            // chart removes the axes that point at it. None is marked required, so each may stay
            // null.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Axis", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("Axes")
                            .HasForeignKey("BarchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany("Axes")
                            .HasForeignKey("LinechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany("Axes")
                            .HasForeignKey("ScatterchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // These calls declare the reference navigations just defined. The matching
                    // Axes collections are declared on each chart in the last pass.
                    _ = b.Navigation("Barchart");

                    _ = b.Navigation("Linechart");

                    _ = b.Navigation("Scatterchart");
                });

            // One-to-one from BarchartTile to Tile. The dependent type is named in HasForeignKey
            // because a one-to-one relationship has no inherent dependent side. It is required and
            // cascading, so a BarchartTile cannot exist without its Tile and goes with it.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Barchart")
                            .HasForeignKey("beldaLor.Domain.OldEntities.BarchartTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            // Four optional one-to-one links, each backed by a unique index from the first pass.
            // Deleting a gauge or heatmap deletes the BoundConfig rows it owns, and those take
            // their SourceSeries with them. For example, a gauge with a MaxConfig and a MinConfig
            // of two SourceSeries each takes 2 BoundConfig rows and 4 Series rows, plus its
            // AggregatedSeries.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BoundConfig", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.GaugeTile", "GaugeMax")
                        .WithOne("MaxConfig")
                            .HasForeignKey("beldaLor.Domain.OldEntities.BoundConfig", "GaugeMaxId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.GaugeTile", "GaugeMin")
                        .WithOne("MinConfig")
                            .HasForeignKey("beldaLor.Domain.OldEntities.BoundConfig", "GaugeMinId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "HeatmapScalingFrom")
                        .WithOne("ScaleFromConfig")
                            .HasForeignKey("beldaLor.Domain.OldEntities.BoundConfig", "HeatmapScalingFromId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "HeatmapScalingTo")
                        .WithOne("ScaleToConfig")
                            .HasForeignKey("beldaLor.Domain.OldEntities.BoundConfig", "HeatmapScalingToId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.Navigation("GaugeMax");

                    _ = b.Navigation("GaugeMin");

                    _ = b.Navigation("HeatmapScalingFrom");

                    _ = b.Navigation("HeatmapScalingTo");
                });

            // Same required, cascading one-to-one to Tile as BarchartTile, and the Tile's
            // Bulletchart navigation is its inverse.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Bulletchart")
                            .HasForeignKey("beldaLor.Domain.OldEntities.BulletchartTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
                {
                    // Self-reference with no navigation to the parent, only the Shades collection
                    // on it. Through the cascade, deleting a color removes its shades and theirs,
                    // down the tree.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Color", null)
                        .WithMany("Shades")
                            .HasForeignKey("ParentId")
                                .OnDelete(DeleteBehavior.Cascade);
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    // Deleting a Folder deletes the dashboards inside it, and the Tile, Filter and
                    // DashboardSetting cascades carry on below. Example: a folder with one
                    // sub-folder holding a dashboard with two tiles, each with a LinechartTile and
                    // three Series. That removes 2 folders, 1 dashboard, 2 tiles, 2 line-chart
                    // rows and 6 series, plus the dashboard's filters and settings.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Dashboards")
                            .HasForeignKey("ParentId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // SetNull rather than cascade: deleting a WorkShift keeps its dashboards and
                    // clears their WorkShiftId. The empty WithMany means WorkShift has no
                    // collection of dashboards.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.WorkShift", "WorkShift")
                        .WithMany()
                            .HasForeignKey("WorkShiftId")
                                .OnDelete(DeleteBehavior.SetNull);

                    _ = b.Navigation("Parent");

                    _ = b.Navigation("WorkShift");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DashboardSetting", b =>
                {
                    // Both links are required and cascading, so a DashboardSetting is removed when
                    // its dashboard or its user is deleted, whichever comes first.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("DashboardSettings")
                            .HasForeignKey("DashboardId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany("DashboardSettings")
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Dashboard");

                    _ = b.Navigation("User");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    // Required and cascading. Deleting a connection deletes its datasources, and
                    // with them their columns, event definitions, PDC links, permissions and
                    // datasource-bound filters. Tiles that used those datasources only get
                    // DatasourceId cleared.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.DatasourceConnection", "DatasourceConnection")
                        .WithMany("Datasources")
                            .HasForeignKey("ConnectionId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    // Optional self-reference with SetNull: deleting a datasource clears
                    // ReferenceDatasourceId on any datasource that pointed to it instead of
                    // deleting those rows. No inverse collection is declared.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "ReferenceDatasource")
                        .WithMany()
                            .HasForeignKey("ReferenceDatasourceId")
                                .OnDelete(DeleteBehavior.SetNull);

                    _ = b.Navigation("DatasourceConnection");

                    _ = b.Navigation("ReferenceDatasource");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceColumn", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("Columns")
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Datasource");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourcePdcConfiguration", b =>
                {
                    // Both sides of the link are required and cascade. Only Datasource exposes a
                    // collection (DatasourcePdcConfigurations), and PdcConfiguration has none.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("DatasourcePdcConfigurations")
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.PdcConfiguration", "PdcConfiguration")
                        .WithMany()
                            .HasForeignKey("PdcConfigurationId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Datasource");

                    _ = b.Navigation("PdcConfiguration");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceRolePermission", b =>
                {
                    // Permission rows have no navigation to their datasource or role. The
                    // datasource sees them only as its RolePermissions collection, and the role
                    // side has no collection.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", null)
                        .WithMany("RolePermissions")
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.Role", null)
                        .WithMany()
                            .HasForeignKey("RoleId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            // Same as the role permissions: both links required and cascading, visible only as the
            // datasource's UserPermissions collection.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceUserPermission", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", null)
                        .WithMany("UserPermissions")
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", null)
                        .WithMany()
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.EventDef", b =>
                {
                    // Required and cascading: an EventDef goes with its datasource. Filters that
                    // used it as start or end event then have those references set to null.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany("EventDefs")
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Datasource");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.EventType", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("EventTypes")
                            .HasForeignKey("TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    // Filter links to dashboard, datasource, tile and parent filter cascade, while
                    // the two event references use SetNull. Example: deleting an EventDef used as
                    // one filter's StartEvent and another's EndEvent keeps both filters. It clears
                    // StartEventId on the first and EndEventId on the second.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Filters")
                            .HasForeignKey("DashboardId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // No inverse collection on Datasource, yet cascading. A datasource deletion
                    // removes the filters bound to it, while tiles using the same datasource
                    // survive with DatasourceId cleared.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.EventDef", "EndEvent")
                        .WithMany()
                            .HasForeignKey("EndEventId")
                                .OnDelete(DeleteBehavior.SetNull);

                    // Sub-filters have no navigation to their parent, only the SubFilters
                    // collection on it. Deleting a filter removes its whole sub-tree.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Filter", null)
                        .WithMany("SubFilters")
                            .HasForeignKey("ParentId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.EventDef", "StartEvent")
                        .WithMany()
                            .HasForeignKey("StartEventId")
                                .OnDelete(DeleteBehavior.SetNull);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("LocalFilters")
                            .HasForeignKey("TileId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.Navigation("Dashboard");

                    _ = b.Navigation("Datasource");

                    _ = b.Navigation("EndEvent");

                    _ = b.Navigation("StartEvent");

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    // Self-reference with cascade: deleting a folder removes every folder beneath
                    // it at any depth, along with what each of them owns.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Folder", "Parent")
                        .WithMany("Children")
                            .HasForeignKey("ParentId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.Navigation("Parent");
                });

            // Required and cascading on both sides. The folder sees these rows as RolePermissions,
            // and Role has no collection for them.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderRolePermission", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Folder", null)
                        .WithMany("RolePermissions")
                            .HasForeignKey("FolderId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.Role", null)
                        .WithMany()
                            .HasForeignKey("RoleId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.FolderUserPermission", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Folder", null)
                        .WithMany("UserPermissions")
                            .HasForeignKey("FolderId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", null)
                        .WithMany()
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            // Gauge-to-Tile one-to-one, required and cascading, with the dependent named in
            // HasForeignKey as for the other chart-option tables.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Gauge")
                            .HasForeignKey("beldaLor.Domain.OldEntities.GaugeTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            // Grid-to-Tile one-to-one on the same pattern. A deleted tile takes its GridTile, and
            // through it the grid's items and series.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Grid")
                            .HasForeignKey("beldaLor.Domain.OldEntities.GridTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTileItem", b =>
                {
                    // Optional and cascading: items whose GridId is set go with their grid, and
                    // items with a null GridId belong to no grid and are unaffected.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                        .WithMany("Items")
                            .HasForeignKey("GridId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.Navigation("Grid");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Heatmap")
                            .HasForeignKey("beldaLor.Domain.OldEntities.HeatmapTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Histogram")
                            .HasForeignKey("beldaLor.Domain.OldEntities.HistogramTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Linechart")
                            .HasForeignKey("beldaLor.Domain.OldEntities.LinechartTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Piechart")
                            .HasForeignKey("beldaLor.Domain.OldEntities.PiechartTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Scatterchart")
                            .HasForeignKey("beldaLor.Domain.OldEntities.ScatterchartTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Series", b =>
                {
                    // Series relationships. WithMany gives an owner a collection of Series
                    // (one-to-many), and WithOne gives it a single Series reference (one-to-one,
                    // backed by a unique index from the first pass). All are optional, so a Series
                    // with every owner column null survives any chart deletion.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "Barchart")
                        .WithMany("AggregatedSeries")
                            .HasForeignKey("BarchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.BoundConfig", "BoundConfig")
                        .WithMany("SourceSeries")
                            .HasForeignKey("BoundConfigId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // The bullet chart's single AggregatedSeries. HasForeignKey names Series as
                    // the dependent, so the key sits on Series, and the unique BulletchartId index
                    // allows one such series per bullet chart.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.BulletchartTile", "Bulletchart")
                        .WithOne("AggregatedSeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "BulletchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // A bar chart has two kinds of series: many AggregatedSeries through
                    // BarchartId and one CategorySeries through the unique CategorizedBarchartId.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.BarchartTile", "CategorizedBarchart")
                        .WithOne("CategorySeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedBarchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // No OnDelete and no inverse navigation, so EF Core's default for an optional
                    // relationship, ClientSetNull, applies. It sets CategorizedHistogramId to null
                    // on tracked Series when the histogram is deleted and records no cascade for
                    // the database.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "CategorizedHistogram")
                        .WithMany()
                            .HasForeignKey("CategorizedHistogramId");

                    _ = b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "CategorizedPiechart")
                        .WithOne("CategorySeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "CategorizedPiechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.GaugeTile", "Gauge")
                        .WithOne("AggregatedSeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "GaugeId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.GridTile", "Grid")
                        .WithMany("Series")
                            .HasForeignKey("GridId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "Heatmap")
                        .WithOne("Series")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HeatmapId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // The histogram's own AggregatedSeries is one-to-one and cascading, unlike the
                    // CategorizedHistogram link above.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.HistogramTile", "Histogram")
                        .WithOne("AggregatedSeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "HistogramId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // A heatmap's LegendSeries is a collection through the non-unique
                    // LegendedHeatmapId, while its main Series above is a single one-to-one
                    // reference.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.HeatmapTile", "LegendedHeatmap")
                        .WithMany("LegendSeries")
                            .HasForeignKey("LegendedHeatmapId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // The four line-chart roles here and below are separate collections on the
                    // same LinechartTile, each through its own foreign key. Nothing here stops one
                    // Series row from having several of them set at once.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "LegendedLinechart")
                        .WithMany("LegendSeries")
                            .HasForeignKey("LegendedLinechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "LimitLinechart")
                        .WithMany("LimitSeries")
                            .HasForeignKey("LimitLinechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "Linechart")
                        .WithMany("Series")
                            .HasForeignKey("LinechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.PiechartTile", "Piechart")
                        .WithOne("AggregatedSeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "PiechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.LinechartTile", "ReferencedLinechart")
                        .WithMany("ReferenceSeries")
                            .HasForeignKey("ReferencedLinechartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "Scatterchart")
                        .WithMany("Series")
                            .HasForeignKey("ScatterchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // A TableTile's Columns collection is made of Series rows linked through
                    // TableId and deleted with the table.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.TableTile", "Table")
                        .WithMany("Columns")
                            .HasForeignKey("TableId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // The scatter chart's X side is one-to-one (XSeries, through the unique
                    // XScatterchartId), while its Y side is the Series collection through
                    // ScatterchartId.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.ScatterchartTile", "XScatterchart")
                        .WithOne("XSeries")
                            .HasForeignKey("beldaLor.Domain.OldEntities.Series", "XScatterchartId")
                                .OnDelete(DeleteBehavior.Cascade);

                    // These calls declare the dependent-side references created above; they add no
                    // columns.
                    _ = b.Navigation("Barchart");

                    _ = b.Navigation("BoundConfig");

                    _ = b.Navigation("Bulletchart");

                    _ = b.Navigation("CategorizedBarchart");

                    _ = b.Navigation("CategorizedHistogram");

                    _ = b.Navigation("CategorizedPiechart");

                    _ = b.Navigation("Gauge");

                    _ = b.Navigation("Grid");

                    _ = b.Navigation("Heatmap");

                    _ = b.Navigation("Histogram");

                    _ = b.Navigation("LegendedHeatmap");

                    _ = b.Navigation("LegendedLinechart");

                    _ = b.Navigation("LimitLinechart");

                    _ = b.Navigation("Linechart");

                    _ = b.Navigation("Piechart");

                    _ = b.Navigation("ReferencedLinechart");

                    _ = b.Navigation("Scatterchart");

                    _ = b.Navigation("Table");

                    _ = b.Navigation("XScatterchart");
                });

            // Table-to-Tile one-to-one, required and cascading like the other chart-option tables.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithOne("Table")
                            .HasForeignKey("beldaLor.Domain.OldEntities.TableTile", "TileId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    // Required and cascading: a Tile cannot exist without its Dashboard, and
                    // deleting the dashboard removes its tiles. With them go their chart-option
                    // rows with Series and Axes, their EventTypes and LocalFilters, and their
                    // VirtualSignals with links.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Dashboard", "Dashboard")
                        .WithMany("Tiles")
                            .HasForeignKey("DashboardId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    // Optional with SetNull: deleting the datasource keeps the tile and clears its
                    // DatasourceId.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                            .HasForeignKey("DatasourceId")
                                .OnDelete(DeleteBehavior.SetNull);

                    _ = b.Navigation("Dashboard");

                    _ = b.Navigation("Datasource");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.UserRole", b =>
                {
                    // Both ends are required and cascading, so removing a role or a user removes
                    // its assignment rows. The UserRoles collections on Role and User are the
                    // inverses.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Role", "Role")
                        .WithMany("UserRoles")
                            .HasForeignKey("RoleId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", "User")
                        .WithMany("UserRoles")
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("Role");

                    _ = b.Navigation("User");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.VirtualSignal", b =>
                {
                    // No OnDelete is given, so EF Core's default for an optional relationship,
                    // ClientSetNull, applies. Tracked signals get DatasourceId cleared, and no
                    // database cascade is recorded. Datasource has no inverse collection.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Datasource", "Datasource")
                        .WithMany()
                            .HasForeignKey("DatasourceId");

                    // Optional and cascading from Tile: a tile's VirtualSignals go with it, and
                    // their VirtualSignalLinks cascade in turn.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Tile", "Tile")
                        .WithMany("VirtualSignals")
                            .HasForeignKey("TileId")
                                .OnDelete(DeleteBehavior.Cascade);

                    _ = b.Navigation("Datasource");

                    _ = b.Navigation("Tile");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.VirtualSignalLink", b =>
                {
                    // A link may point to another signal as its SubVirtualSignal. The link is
                    // optional and cascading, so deleting a signal also deletes links in other
                    // signals that used it as a sub-signal, not only its own links.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.VirtualSignal", "SubVirtualSignal")
                        .WithMany()
                            .HasForeignKey("SubVirtualSignalGuid")
                                .OnDelete(DeleteBehavior.Cascade);

                    // The owning signal: required and cascading, with VirtualSignalLinks as the
                    // inverse. Both foreign keys into VirtualSignals cascade, so one signal
                    // deletion can remove links from two directions.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.VirtualSignal", "VirtualSignal")
                        .WithMany("VirtualSignalLinks")
                            .HasForeignKey("VirtualSignalGuid")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();

                    _ = b.Navigation("SubVirtualSignal");

                    _ = b.Navigation("VirtualSignal");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.RoleClaim", b =>
                {
                    // Defined on the subtype, so only RoleClaim rows form the Role's Claims
                    // collection. The link is required and cascading, with no navigation back.
                    _ = b.HasOne("beldaLor.Domain.OldEntities.Role", null)
                        .WithMany("Claims")
                            .HasForeignKey("RoleId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            // Same for UserClaim: the User's Claims collection holds UserClaim rows only, and they
            // are deleted with the user.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.UserClaim", b =>
                {
                    _ = b.HasOne("beldaLor.Domain.OldEntities.User", null)
                        .WithMany("Claims")
                            .HasForeignKey("UserId")
                                .OnDelete(DeleteBehavior.Cascade)
                                    .IsRequired();
                });

            // Last pass: principal-side navigations. Each name here must already exist, created by
            // a WithMany or WithOne above, since Navigation configures an existing navigation and
            // does not create one.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BarchartTile", b =>
                {
                    _ = b.Navigation("AggregatedSeries");

                    _ = b.Navigation("Axes");

                    _ = b.Navigation("CategorySeries");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BoundConfig", b =>
                {
                    _ = b.Navigation("SourceSeries");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.BulletchartTile", b =>
                {
                    _ = b.Navigation("AggregatedSeries");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Color", b =>
                {
                    _ = b.Navigation("Shades");
                });

            // The dashboard's three collections, each filled by a cascading child configured in
            // the relationship pass.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Dashboard", b =>
                {
                    _ = b.Navigation("DashboardSettings");

                    _ = b.Navigation("Filters");

                    _ = b.Navigation("Tiles");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Datasource", b =>
                {
                    _ = b.Navigation("Columns");

                    _ = b.Navigation("DatasourcePdcConfigurations");

                    _ = b.Navigation("EventDefs");

                    _ = b.Navigation("RolePermissions");

                    _ = b.Navigation("UserPermissions");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.DatasourceConnection", b =>
                {
                    _ = b.Navigation("Datasources");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Filter", b =>
                {
                    _ = b.Navigation("SubFilters");
                });

            // A folder's four collections. A cascade empties all of them when the folder is
            // deleted.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Folder", b =>
                {
                    _ = b.Navigation("Children");

                    _ = b.Navigation("Dashboards");

                    _ = b.Navigation("RolePermissions");

                    _ = b.Navigation("UserPermissions");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GaugeTile", b =>
                {
                    _ = b.Navigation("AggregatedSeries");

                    _ = b.Navigation("MaxConfig");

                    _ = b.Navigation("MinConfig");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.GridTile", b =>
                {
                    _ = b.Navigation("Items");

                    _ = b.Navigation("Series");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.HeatmapTile", b =>
                {
                    _ = b.Navigation("LegendSeries");

                    _ = b.Navigation("ScaleFromConfig");

                    _ = b.Navigation("ScaleToConfig");

                    _ = b.Navigation("Series");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.HistogramTile", b =>
                {
                    _ = b.Navigation("AggregatedSeries");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.LinechartTile", b =>
                {
                    _ = b.Navigation("Axes");

                    _ = b.Navigation("LegendSeries");

                    _ = b.Navigation("LimitSeries");

                    _ = b.Navigation("ReferenceSeries");

                    _ = b.Navigation("Series");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.PiechartTile", b =>
                {
                    _ = b.Navigation("AggregatedSeries");

                    _ = b.Navigation("CategorySeries");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Role", b =>
                {
                    _ = b.Navigation("Claims");

                    _ = b.Navigation("UserRoles");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.ScatterchartTile", b =>
                {
                    _ = b.Navigation("Axes");

                    _ = b.Navigation("Series");

                    _ = b.Navigation("XSeries");
                });

            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.TableTile", b =>
                {
                    _ = b.Navigation("Columns");
                });

            // The tile's navigations: ten single chart-option references and the EventTypes,
            // LocalFilters and VirtualSignals collections. Nothing in the schema limits a tile to
            // a single chart kind, so several of the references may be filled at once.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.Tile", b =>
                {
                    _ = b.Navigation("Barchart");

                    _ = b.Navigation("Bulletchart");

                    _ = b.Navigation("EventTypes");

                    _ = b.Navigation("Gauge");

                    _ = b.Navigation("Grid");

                    _ = b.Navigation("Heatmap");

                    _ = b.Navigation("Histogram");

                    _ = b.Navigation("Linechart");

                    _ = b.Navigation("LocalFilters");

                    _ = b.Navigation("Piechart");

                    _ = b.Navigation("Scatterchart");

                    _ = b.Navigation("Table");

                    _ = b.Navigation("VirtualSignals");
                });

            // The User's Claims hold UserClaim rows only. Logins, tokens and permission rows have
            // no navigation on User and are reached only by UserId.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.User", b =>
                {
                    _ = b.Navigation("Claims");

                    _ = b.Navigation("DashboardSettings");

                    _ = b.Navigation("UserRoles");
                });

            // A signal's own links through VirtualSignalGuid. Links that use it as their
            // SubVirtualSignal have no collection here.
            _ = modelBuilder.Entity("beldaLor.Domain.OldEntities.VirtualSignal", b =>
                {
                    _ = b.Navigation("VirtualSignalLinks");
                });
#pragma warning restore 612, 618
        }
    }
}
