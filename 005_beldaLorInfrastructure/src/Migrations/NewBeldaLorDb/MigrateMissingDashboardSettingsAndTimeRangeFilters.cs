/*
 * Brings existing data into the new tables with one raw SQLite script, then records the complete
 * EF Core model that the schema matches once the script has run. Up first gives every null
 * DashStyle in NewTileSignalGroupItems the value 10. It then copies old DashboardSettings rows
 * into NewSettings for dashboards that have no dashboard setting yet. Last, it copies old
 * TimeRange filters with a null Key into NewFilters as global filters, for dashboards that have no
 * global filter yet. Both copies find the new dashboard through Dashboards.Guid =
 * NewFolderItems.Id and build random GUID-format text keys. Down is empty, and BuildTargetModel
 * describes the table-per-hierarchy mappings and relationships that EF's tooling compares against.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using beldaLor.Domain.Entities.Axes;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

/// <summary>
/// DbContext binds this migration to BeldaLorDbContext, and the Migration id is the key EF Core
/// sorts migrations by and records in its history table once Up succeeds. Renaming the id would
/// make EF treat the migration as not yet applied and run the copies a second time.
/// </summary>
[DbContext(typeof(BeldaLorDbContext))]
[Migration("20240905095027_MigrateMissingDashboardSettingsAndTimeRangeFilters")]
public class MigrateMissingDashboardSettingsAndTimeRangeFilters : Migration
{
    /// <summary>
    /// The script's statements run in the order written, and the names in the text are not checked
    /// at compile time, so every table and column must match the live SQLite schema. Both copies
    /// build their keys the same way. lower(hex(randomblob(16))) gives 32 hex digits u. Digits 1-8,
    /// 9-12, then '4' plus 13-15, then v plus 17-19, then 21-32 are joined with dashes into 36
    /// characters; digits 16 and 20 are dropped. v is substr('89ab', k, 1) with k =
    /// abs(random()*rownum) % 4 + 1, so a remainder of 2 gives k = 3 and v = 'a'.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The settings copy pairs each NewFolderItems row with the Dashboards row whose Guid
        // equals its Id and with every DashboardSettings row of that dashboard. It skips folder
        // items already used as DashboardId on a discriminator-0 NewSettings row. The left
        // self-join on the same Id only re-exposes the old setting's columns. A dashboard with
        // three old settings and no new one gains three rows. The filter copy mirrors this, but
        // keeps only rows with Operator 'TimeRange' and a null Key, and skips dashboards with any
        // Global filter. Referencing rownum makes each guid subquery correlated, so SQLite
        // evaluates it, and draws fresh random bytes, for every row.
        migrationBuilder.Sql(@"
              -- Add default value for dash style.

                    update NewTileSignalGroupItems
                       set DashStyle = 10
                     where DashStyle is null;

              -- Migrate missing dashboard settings.

                    with olddashboardsettingsdata as(
                        select
                                 ljds.*,
                              nfi.`Id` as `NewDashboardId`,
                              d.`Id` as `OldDashboardId`,
                              ds.`Id` as `OldDashboardSetiingId`
                         from NewFolderItems nfi,
                              Dashboards d,
                              DashboardSettings ds
                              left join DashboardSettings ljds on (ljds.`Id` = ds.`Id`)
                        where nfi.Id not in (select ns.`DashboardId` from NewSettings ns where ns.`SettingDiscriminator`= 0)
                          and nfi.`Id` = d.`Guid`
                          and d.`Id` = ds.`DashboardId`
                        ), settingnum as (
                        select osdd.*,
                               row_number() over() as `rownum`
                          from olddashboardsettingsdata osdd
                        ), settingguid as(
                        select sn.*,
                               (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                               '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                               select lower(hex(randomblob(16))) as `u`,
                               substr('89ab',abs(random() * sn.`rownum`) % 4 + 1, 1) as `v`)
                               ) as `newguid`
                          from settingnum sn
                        )
                   insert into NewSettings(
                              `Id`,
                              `SettingDiscriminator`,
                              `UserId`,
                              `DashboardId`,
                              `AutoRefresh`,
                              `AutoRefreshSeconds`
                        )
                        select sg.`newguid`,
                               0 as `SettingDiscriminator`,
                               sg.`UserId`,
                               sg.`NewDashboardId` as `DashboardId`,
                               sg.`AutoRefresh`,
                               sg.`AutoRefreshSeconds`
                          from settingguid sg;

                    -- Migrate missing x range filters.

                        with OldFilterData as(
                         select
                                ljf.*,
                               nfi.`Id` as `NewDashboardId`,
                               d.`Id` as `OldDashboardId`,
                               f.`Id` as `OldFilterId`
                          from NewFolderItems nfi,
                               Dashboards d,
                               Filters f
                               join Filters ljf on (ljf.`Id` = f.`Id` and ljf.`Operator`='TimeRange' and ljf.`Key` is null)
                         where nfi.Id not in (select nf.`DashboardId` from NewFilters nf where nf.`Global`= 1)
                                     and nfi.`Id` = d.`Guid`
                                     and d.`Id` = f.`DashboardId`
                         ), filternum as (
                         select ofd.*,
                                row_number() over() as `rownum`
                           from OldFilterData ofd
                         ), filterguid as(
                         select fn.*,
                                (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                                '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                                select lower(hex(randomblob(16))) as `u`,
                                substr('89ab',abs(random() * fn.`rownum`) % 4 + 1, 1) as `v`)
                                ) as `newguid`
                           from filternum fn
                         )
                         insert into NewFilters (
                                 `Id`,
                                 `Active`,
                                 `BoolValue`,
                                 `CompositeFilterId`,
                                 `DashboardId`,
                                 `DoubleHigh`,
                                 `DoubleLow`,
                                    `Editable`,
                                    `EditableFilterDiscriminator`,
                                    `FilterDiscriminator`,
                                    `Global`,
                                    `IncludeHigh`,
                                    `IncludeLow`,
                                    `LongHigh`,
                                    `LongLow`,
                                    `Relative`,
                                    `RelativeDate`,
                                    `SignalGroupItemId`,
                                    `StartTriggerRisingEdge`,
                                    `StartTriggerSignalGroupItemId`,
                                    `StopTriggerRisingEdge`,
                                    `StopTriggerSignalGroupItemId`,
                                    `StringValue`,
                                    `Text`,
                                    `TileId`,
                                    `TimeSpanHigh`,
                                    `TimeSpanLow`,
                                    `WorkShiftId`,
                                    `XType`
                         ) select
                                     fg.`newguid` as `Id`,
                                  true as `Active`,
                                  fg.`BoolValue` as `BoolValue`,
                                  null as `CompositeFilterId`,
                                     fg.`NewDashboardId` as `DashboardId`,
                                  fg.`NumEnd`as `DoubleHigh`,
                                  fg.`NumStart` as `DoubleLow`,
                                     case
                                      when fg.`Key` = '_Timestamp' and fg.`Operator` = 'TimeRange' then false
                                      else true
                                  end as `Editable`,
                                  null as `EditableFilterDiscriminator`,
                                  0 as `FilterDiscriminator`,
                                  true as `Global`,
                                  false as `IncludeHigh`,
                                  true as `IncludeLow`,
                                  fg.`TimestampEnd` as `LongHigh`,
                                  fg.`TimestampStart` as `LongLow`,
                                  case
                                         when fg.`IsRelative` = true and fg.`RelativeDate` like '%""key"":%""advanced"":%""value"":%' then true
                                         else false
                                  end as `Relative`,
                                  fg.`RelativeDate` as `RelativeDate`,
                                  null as `SignalGroupItemId`,
                                  true as `StartTriggerRisingEdge`,
                                  null as `StartTriggerSignalGroupItemId`,
                                  false as `StopTriggerRisingEdge`,
                                  null as `StopTriggerSignalGroupItemId`,
                                  null as `StringValue`,
                                  fg.`Text`,
                                  null as `TileId`,
                                  null as `TimeSpanHigh`,
                                  null as `TimeSpanLow`,
                                  null as `WorkShiftId`,
                                  0 as `XType`
                             from filterguid fg;
            ");
    }
    /// <summary>
    /// Down is empty, so reverting past this migration only drops its history entry. The backfilled
    /// DashStyle values and every NewSettings and NewFilters row inserted by Up stay in the
    /// database.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
    /// <summary>
    /// Describes the full model as it stands after this migration. EF Core uses it when it compares
    /// model states, not when it runs Up. Entity types are named by string, so the description
    /// depends on no domain class. Each entity is visited up to three times: first its columns,
    /// key, indexes and discriminator, then its foreign-key relationships, and last its collection
    /// navigations. Each later Entity call adds to the configuration made earlier.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // The ProductVersion annotation only records which EF Core tooling produced this model; it
        // changes no table, column or relationship.
        modelBuilder.HasAnnotation("ProductVersion", "6.0.22");

        // Axis is the root of a table-per-hierarchy mapping on NewAxes. XAxis, YAxis, ZAxis and
        // ColorAxis all share the one table, and AxisDiscriminator holds 0, 1, 2 or 3 to tell them
        // apart on read.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                // Every key in this model is a string stored as TEXT with no value generation, so
                // whoever inserts a row supplies the Id. The Up script does this itself by
                // composing GUID-format text for each row it adds.
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // Boolean properties are stored as SQLite INTEGER columns holding 0 or 1. The Up
                // script relies on this when it compares with true and writes true or false
                // literals.
                b.Property<bool>("AutoScale")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AutoScale");

                b.Property<int>("AxisDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AxisDiscriminator");

                // DataType and Position are plain int columns with no constraint or enum mapping
                // in the model, so any integer the application writes is accepted.
                b.Property<int>("DataType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("DataType");

                // IsRequired makes Name non-nullable on Axis. String properties without it, such
                // as Unit, accept NULL.
                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("Name");

                // Order is a bool here and is stored as 0 or 1 like the other flags.
                b.Property<bool>("Order")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Order");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                b.Property<bool>("Relative")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Relative");

                // TileId is required and indexed. The relationship section below makes it a
                // cascading foreign key to Tile, so deleting a tile deletes all of its axes, and
                // through them their color zones and axis links.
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

                b.HasIndex("TileId");

                // The second ToTable argument is the schema. Passing null keeps the table in
                // SQLite's default schema.
                b.ToTable("NewAxes", (string)null);

                // HasDiscriminator<int> names the column EF reads to pick the CLR type for each
                // row. The values themselves are set in the derived-type blocks further down.
                b.HasDiscriminator<int>("AxisDiscriminator");
            });

        // AxisSignalGroupItem ties an axis to a signal group item in NewAxisSignalGroupItems. Its
        // discriminator is 0 for MinAxisSignalGroupItem and 1 for MaxAxisSignalGroupItem, as set
        // further down.
        modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // Both AxisId and SignalGroupItemId are required and indexed, and both
                // relationships cascade. The link row disappears when either the axis or the
                // signal group item is deleted.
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
            });

        // ColorZone has no subtypes, so NewColorZones carries no discriminator column. Each row
        // belongs to exactly one axis through the required AxisId and is deleted with it.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<string>("AxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("AxisId");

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

                b.Property<int>("Position")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Position");

                // Value is a double stored as SQLite REAL. Position is kept as an integer beside
                // it.
                b.Property<double>("Value")
                    .HasColumnType("REAL")
                    .HasColumnName("Value");

                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.ToTable("NewColorZones", (string)null);
            });

        // DatasourcePdcConfiguration is a link row with its own string key rather than a composite
        // key. The pair of DatasourceId and PdcConfigurationId is indexed column by column but not
        // declared unique, and both sides cascade on delete.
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

        // Filter roots the hierarchy stored in NewFilters. FilterDiscriminator takes values 0 to
        // 10 across the concrete subtypes below; CompositeFilter has no value of its own. Every
        // subtype's extra columns live in this same table, so a column used by one kind also
        // exists, unused, on rows of the others.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Active");

                // A filter can hang off a composite filter, a dashboard, a signal group item or a
                // tile through these four optional ids. Each is indexed, and each relationship
                // cascades, so deleting any of these parents deletes the filter. The Up script
                // sets only DashboardId and writes NULL into the other three.
                b.Property<string>("CompositeFilterId")
                    .HasColumnType("TEXT")
                    .HasColumnName("CompositeFilterId");

                b.Property<string>("DashboardId")
                    .HasColumnType("TEXT")
                    .HasColumnName("DashboardId");

                // Editable is a flag shared by every filter kind. The Up script fills it through a
                // CASE expression for the filters it copies.
                b.Property<bool>("Editable")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Editable");

                // FilterDiscriminator decides which subtype EF materialises. The Up script writes
                // 0 into it, which the XRangeFilter block below maps to that type.
                b.Property<int>("FilterDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("FilterDiscriminator");

                b.Property<string>("SignalGroupItemId")
                    .HasColumnType("TEXT")
                    .HasColumnName("SignalGroupItemId");

                // Text is optional, and the Up script copies it unchanged from the old filter row.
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
            });

        // FolderItem roots NewFolderItems, with FolderItemDiscriminator choosing the subtype.
        // Dashboard, configured below with value 1, is the subtype the Up script matches, by
        // reading NewFolderItems.Id as the old Dashboards.Guid.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // ImagePath and DerivedImagePath are independent optional text columns. Nothing in
                // this model relates one to the other.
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
            });

        // PdcConfiguration is a standalone table with no hierarchy. DatasourcePdcConfiguration
        // references it with cascade delete, while PdcDownloadSetting references it with SetNull,
        // so deleting a configuration removes link rows but only clears download settings.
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

        // Setting roots NewSettings. SettingDiscriminator is 0 for DashboardSetting, 1 for
        // DatDownloadSetting and 2 for PdcDownloadSetting. The Up script filters on 0 when it
        // looks for existing dashboard settings and writes 0 into every row it inserts.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<int>("SettingDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("SettingDiscriminator");

                // UserId is an int with no relationship in this model. The Up script copies it
                // straight from the old setting row, so each copied setting keeps the user it
                // belonged to.
                b.Property<int>("UserId")
                    .HasColumnType("INTEGER")
                    .HasColumnName("UserId");

                b.HasKey("Id");

                b.ToTable("NewSettings", (string)null);

                b.HasDiscriminator<int>("SettingDiscriminator");
            });

        // SignalGroupItem roots one large hierarchy in NewSignalGroupItems, covering signals,
        // groups, vectors, constants and datasources. SignalGroupItemDiscriminator values between
        // 0 and 37 are spread across the leaf types below, and the intermediate types have no
        // value of their own.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                b.Property<string>("Alias")
                    .HasColumnType("TEXT")
                    .HasColumnName("Alias");

                // DatasourceId is optional but cascades, so deleting a Datasource deletes every
                // item that points at it through this column. The Datasource is itself stored in
                // the same table.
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

                // SyncKey is required while Key and Alias are optional. Every item must therefore
                // carry a SyncKey even when it has no Key.
                b.Property<string>("SyncKey")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("SyncKey");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("NewSignalGroupItems", (string)null);

                b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
            });

        // SignalGroupSignalGroupItem places an item inside a signal group at a Position. Both ids
        // are required and cascade, so removing either the group or the item removes the
        // placement.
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

        // Tile roots NewTiles, and TileDiscriminator takes values 0 to 11 across the tile kinds
        // below. A tile may belong to a dashboard, a datasource and a grid tile through three
        // optional ids, each cascading on delete.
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

                // GridTileId lets a tile sit inside a GridTile stored in the same table. Deleting
                // the grid tile cascades to the tiles it holds.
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

                // TileDiscriminator is the column EF reads to decide which tile subtype a row
                // becomes.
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
            });

        // TileSignalGroup links a tile to a signal group. Both ids are required and cascade, so
        // the link goes away with either side.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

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

        // TileSignalGroupItem roots NewTileSignalGroupItems. Its discriminator is 0 for virtual
        // items, 1 for selected, 2 for category, 3 for order, 4 for reference and 5 for ident
        // items. ManagedTileSignalGroupItem sits between the root and the selected and reference
        // kinds.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT")
                    .HasColumnName("Id");

                // AxisId has no explicit column name, so EF uses the property name. It backs
                // Axis.TileSignalGroupItems without a navigation on this side. Its relationship
                // states no OnDelete, so EF's default for optional relationships applies and the
                // database does not cascade.
                b.Property<string>("AxisId")
                    .HasColumnType("TEXT");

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

                // TileSignalGroupItemDiscriminator is the column the Up script's DashStyle
                // backfill leaves alone; that statement touches only DashStyle.
                b.Property<int>("TileSignalGroupItemDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TileSignalGroupItemDiscriminator");

                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.HasIndex("SignalGroupItemId");

                b.HasIndex("TileId");

                b.ToTable("NewTileSignalGroupItems", (string)null);

                b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");
            });

        // WorkShift is a standalone table of shifts with a Duration and a StartTime stored as
        // 64-bit integers. WorkShiftFilter references it, and deleting a shift clears WorkShiftId
        // on those filters instead of deleting them.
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

        // The four axis subtypes add no columns. They differ only by the AxisDiscriminator value
        // EF writes and reads.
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

        // Max and min axis items likewise add no columns and differ only in the discriminator, 1
        // and 0.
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

        // BoolEqFilter uses the BoolValue column. The Up script also writes the old filter's
        // BoolValue into this column for the rows it inserts as discriminator 0.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<bool>("BoolValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolValue");

                b.HasDiscriminator().HasValue(1);
            });

        // CompositeFilter has no discriminator value, so its rows are stored as AndFilter (8),
        // OrFilter (7) or WorkShiftFilter (5). Child filters point back through CompositeFilterId,
        // and deleting the composite deletes them.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // EditableFilterDiscriminator is an ordinary int column, separate from
                // FilterDiscriminator. The Up script writes NULL into it for the filters it
                // copies.
                b.Property<int>("EditableFilterDiscriminator")
                    .HasColumnType("INTEGER")
                    .HasColumnName("EditableFilterDiscriminator");
            });

        // DateTimeBetweenFilter maps LongHigh and LongLow as nullable longs onto the same columns
        // XRangeFilter uses as non-nullable longs. ValueGeneratedOnUpdateSometimes appears on
        // properties whose column is shared by sibling types in one table.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // IncludeHigh and IncludeLow are shared by the DateTime, Number and TimeSpan
                // between filters, and XRangeFilter rows written by Up also fill them: IncludeLow
                // true, IncludeHigh false.
                b.Property<bool>("IncludeHigh")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("IncludeHigh");

                b.Property<bool>("IncludeLow")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("IncludeLow");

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

        // EventFilter points at a start trigger and a stop trigger signal group item, each with a
        // rising-edge flag. Both ids are optional and indexed, and neither relationship states an
        // OnDelete behaviour.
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

        // NumberBetweenFilter's DoubleHigh and DoubleLow are nullable REAL columns. The Up script
        // fills them from the old filter's NumEnd and NumStart.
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

        // StringContainsFilter (3) and StringEqFilter (4) share one StringValue column, hence the
        // shared-column marker. The Up script writes NULL into it.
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

        // TimeSpanBetweenFilter reuses the shared Include flags and has its own nullable
        // TimeSpanHigh and TimeSpanLow columns, which the Up script sets to NULL.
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

        // XRangeFilter, discriminator 0, is what the Up script creates. It writes Active true,
        // Global true and XType 0, copies TimestampStart and TimestampEnd into LongLow and
        // LongHigh, and copies RelativeDate and Text as they are. It sets WorkShiftId, TileId,
        // CompositeFilterId and SignalGroupItemId to NULL, so each new filter hangs only off its
        // dashboard.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // Global is what the Up script's NOT IN check reads. Any dashboard that already
                // has a NewFilters row with Global = 1 gets no copied filter, so re-running the
                // copy adds nothing for dashboards it has already handled.
                b.Property<bool>("Global")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Global");

                // LongHigh and LongLow are non-nullable here but nullable on
                // DateTimeBetweenFilter. The shared table column has to accept NULL for the filter
                // kinds that leave it empty.
                b.Property<long>("LongHigh")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongHigh");

                b.Property<long>("LongLow")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("LongLow");

                // Up sets Relative to true only when the old IsRelative is true and RelativeDate
                // matches a LIKE pattern. The pattern needs the fragments "key":, "advanced": and
                // "value":, in that order. In the C# verbatim string each doubled quote becomes
                // one double-quote character in the SQL. Every other row gets false.
                b.Property<bool>("Relative")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Relative");

                b.Property<string>("RelativeDate")
                    .HasColumnType("TEXT")
                    .HasColumnName("RelativeDate");

                // XType is an int with no mapping in this model. The Up script writes 0 for every
                // copied filter.
                b.Property<int>("XType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("XType");

                b.HasDiscriminator().HasValue(0);
            });

        // Dashboard, FolderItemDiscriminator 1, is the parent of tiles, filters and dashboard
        // settings, and all three relationships cascade. Deleting a dashboard row removes
        // everything that the Up script attached to it.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                b.Property<int>("Access")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Access");

                b.Property<long?>("CreatedAt")
                    .HasColumnType("INTEGER")
                    .HasColumnName("CreatedAt");

                // EventArray and TimestampArray are required text on Dashboard, so a dashboard row
                // needs a value in both. Neither is touched by the Up script.
                b.Property<string>("EventArray")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("EventArray");

                b.Property<bool>("IsSharedClone")
                    .HasColumnType("INTEGER")
                    .HasColumnName("IsSharedClone");

                // OriginalId and IsSharedClone are plain columns here; the model declares no
                // relationship from OriginalId to another folder item.
                b.Property<string>("OriginalId")
                    .HasColumnType("TEXT")
                    .HasColumnName("OriginalId");

                b.Property<string>("TimestampArray")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("TimestampArray");

                b.HasDiscriminator().HasValue(1);
            });

        // DashboardSetting, SettingDiscriminator 0, holds the per-user auto-refresh choice for a
        // dashboard. The Up script fills UserId, AutoRefresh and AutoRefreshSeconds from the old
        // row and DashboardId from the matched folder item.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<bool>("AutoRefresh")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AutoRefresh");

                b.Property<int>("AutoRefreshSeconds")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AutoRefreshSeconds");

                // The Up script's NOT IN reads this column on discriminator-0 rows. NOT IN matches
                // nothing once its list holds a NULL, so the copy depends on these rows carrying
                // the DashboardId the model marks as required.
                b.Property<string>("DashboardId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("DashboardId");

                b.HasIndex("DashboardId");

                b.HasDiscriminator().HasValue(0);
            });

        // DownloadSetting has no discriminator value of its own, so its rows are stored as
        // DatDownloadSetting (1) or PdcDownloadSetting (2), both sharing the AnalyzerViewMode
        // column.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<int>("AnalyzerViewMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("AnalyzerViewMode");
            });

        // Signal has no discriminator value and adds display and type columns shared by its
        // subtypes: constants, columns, functions and several field and signal kinds.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Active");

                b.Property<string>("ColorCode")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorCode");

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

        // SignalGroup adds no columns. It is the principal of SignalGroupSignalGroupItems and the
        // base of Datasource and the group kinds below.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
            });

        // SignalGroupSignal requires both a SignalGroupId and a SignalId, and both cascade. Its
        // vector and signal-group subtypes are deleted when either the group or the signal goes.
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

        // BarTile, discriminator 0, shares AggregationType with the gauge, pie and value tiles. It
        // shares CategoryLimit, ShowOthersCategory and SortMode with PieTile, and PercentageMode
        // with HistogramTile. StackedMode and TimeGrouping are its alone.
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

                b.Property<bool>("StackedMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("StackedMode");

                b.Property<int>("TimeGrouping")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeGrouping");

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

        // GaugeTile, discriminator 2, adds its own AbsoluteRanges and ShowPointer flags and reuses
        // the shared AggregationType column.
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

        // GridTile, discriminator 3, is the principal of Tile.GridTileId, so it can contain other
        // tiles from the same table.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("TableMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TableMode");

                b.HasDiscriminator().HasValue(3);
            });

        // HeatmapTile, discriminator 4, shares UseEvents with LineTile. RowNumber, ColumnNumber
        // and the color flags are its own.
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

                b.Property<int>("RowNumber")
                    .HasColumnType("INTEGER")
                    .HasColumnName("RowNumber");

                b.Property<bool>("UseEvents")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("UseEvents");

                b.HasDiscriminator().HasValue(4);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("BinMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BinMode");

                b.Property<int>("BinValue")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BinValue");

                b.Property<bool>("PercentageMode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER")
                    .HasColumnName("PercentageMode");

                b.HasDiscriminator().HasValue(5);
            });

        // LineTile, discriminator 7, adds its own reference-signal and last-file flags beside the
        // shared UseEvents column.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.RadarTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                // RadarTile, discriminator 11, shares the required AggregationTypes text column
                // with ValueTile, which also keeps the single AggregationType int.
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

        // TableTile, discriminator 9, holds row-limit, print and download flags that no other tile
        // kind maps.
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

        // ValueTile, discriminator 10, maps both the single AggregationType and the
        // AggregationTypes text, and keeps DecimalPlaces as a non-nullable int in NewTiles.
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

        // CategoryTileSignalGroupItem, discriminator 2, shares the XAxisId column with
        // ManagedTileSignalGroupItem. Its relationship makes the item cascade away when its XAxis
        // is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("XAxisId");

                b.HasIndex("XAxisId");

                b.HasDiscriminator().HasValue(2);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.HasDiscriminator().HasValue(5);
            });

        // ManagedTileSignalGroupItem has no discriminator value, so its rows are
        // SelectedTileSignalGroupItem (1) or ReferenceTileSignalGroupItem (4). Each requires four
        // axes, and deleting any of them cascades to the item.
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

                b.Property<string>("ColorCode")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorCode");

                // ColorId is a Guid? stored as TEXT, so EF converts between the GUID and its text
                // form on every read and write.
                b.Property<Guid?>("ColorId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ColorId");

                // DashStyle defaults to 10 in the database when an insert leaves it out. The Up
                // script writes that same 10 into existing rows that still hold NULL, so old and
                // new rows read the same.
                b.Property<int?>("DashStyle")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("INTEGER")
                    .HasColumnName("DashStyle")
                    .HasDefaultValue(10);

                // DecimalPlaces is a nullable REAL on managed items, unlike the int column of the
                // same name on tiles and signals, which live in other tables.
                b.Property<double?>("DecimalPlaces")
                    .HasColumnType("REAL")
                    .HasColumnName("DecimalPlaces");

                b.Property<bool>("Hidden")
                    .HasColumnType("INTEGER")
                    .HasColumnName("Hidden");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT")
                    .HasColumnName("XAxisId");

                b.Property<string>("YAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("YAxisId");

                b.Property<string>("ZAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("ZAxisId");

                b.HasIndex("ColorAxisId");

                b.HasIndex("XAxisId");

                b.HasIndex("YAxisId");

                b.HasIndex("ZAxisId");
            });

        // OrderTileSignalGroupItem, discriminator 3, adds an OrderDirection int.
        // IdentTileSignalGroupItem (5) and VirtualTileSignalGroupItem (0) add nothing beyond the
        // base columns.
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

        // AndFilter (8) and OrFilter (7) add no columns. Their children are the filters whose
        // CompositeFilterId points at them.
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

        // WorkShiftFilter, discriminator 5, is a composite filter with an optional, indexed
        // WorkShiftId. Its relationship clears that id, instead of deleting the filter, when the
        // shift is removed.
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

        // PdcDownloadSetting, discriminator 2, has an optional, indexed PdcConfigurationId that is
        // set to NULL when the configuration is deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.DownloadSetting");

                b.Property<string>("PdcConfigurationId")
                    .HasColumnType("TEXT")
                    .HasColumnName("PdcConfigurationId");

                b.HasIndex("PdcConfigurationId");

                b.HasDiscriminator().HasValue(2);
            });

        // BoolConstant, DoubleConstant and StringConstant (0, 1, 2) each add one value column.
        // StringConstant's StringValue is required, and it lives in NewSignalGroupItems, not the
        // filter table.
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

        // Datasource has no discriminator value; its rows are DatFileSet (8), HdEventStore (23),
        // HdTimePeriodStore (29), HdTimeStore (20), SegmentFileSet (15) or Table (6). Its four
        // reference ids point back into the same table and are indexed for that self-join.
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

                b.Property<string>("ReferenceSignalId")
                    .HasColumnType("TEXT")
                    .HasColumnName("ReferenceSignalId");

                b.HasIndex("ChildReferenceDatasourceId");

                b.HasIndex("ParentId");

                b.HasIndex("ReferenceDatasourceId");

                b.HasIndex("ReferenceSignalId");
            });

        // The DatFile group kinds add no columns apart from MeasuringLocationNumber and
        // ModuleNumber. Each differs from the others only by its discriminator value.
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
                    .HasColumnType("INTEGER")
                    .HasColumnName("ModuleNumber");

                b.HasDiscriminator().HasValue(11);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(14);
            });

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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEvent", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(25);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventField", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(26);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdEventGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(24);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(21);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimePeriodField", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(30);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdTimeSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(22);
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(17);
            });

        // SegmentFileSignal's ChannelId and ChannelNr have no explicit column names, so EF uses
        // the property names. ChannelId is required text.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<string>("ChannelId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<long>("ChannelNr")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(18);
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<string>("StringValue")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("StringValue");

                b.HasDiscriminator().HasValue(2);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(3);
            });

        // VirtualSignal, discriminator 4, is a SignalGroupSignal with an optional Expression text
        // and an Advanced flag.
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

        // Reference and selected tile items add no columns and inherit the four required axes of
        // ManagedTileSignalGroupItem.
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

        // The relationship pass starts here. Each block adds foreign keys to an entity already
        // given its columns above, and states the delete behaviour EF puts into the database
        // constraint.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                // Axis depends on Tile with cascade, which makes deleting a tile delete its axes,
                // then their color zones, axis items and managed tile items.
                b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                    .WithMany("Axes")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Tile");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                    .WithMany("AxisSignalGroupItems")
                    .HasForeignKey("AxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // The signal group item side has no inverse collection, so WithMany() is empty.
                // Deleting the item still cascades to every axis link that uses it.
                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", "SignalGroupItem")
                    .WithMany()
                    .HasForeignKey("SignalGroupItemId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Axis");

                b.Navigation("SignalGroupItem");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.Axis", "Axis")
                    .WithMany("ColorZones")
                    .HasForeignKey("AxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Axis");
            });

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

        // Every filter relationship is optional and cascades. A filter referencing both a tile and
        // a dashboard disappears when either one is deleted.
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

        // SignalGroupItem points at Datasource, which lives in the same table, so this is a
        // self-reference within NewSignalGroupItems that cascades on delete.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Datasource");
            });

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

        // A tile's dashboard, datasource and grid tile are all optional and cascading; deleting a
        // datasource therefore also deletes tiles bound to it.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany("Tiles")
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Datasource", "Datasource")
                    .WithMany()
                    .HasForeignKey("DatasourceId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.Entities.Tiles.GridTile", "GridTile")
                    .WithMany("Tiles")
                    .HasForeignKey("GridTileId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("Dashboard");

                b.Navigation("Datasource");

                b.Navigation("GridTile");
            });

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

        // The Axis relationship passes null as the navigation name, so TileSignalGroupItem has no
        // property for it. It names no delete behaviour, unlike the tile and signal group item
        // links below, which cascade.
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

        // The two trigger relationships state no OnDelete, so they follow EF's default for
        // optional relationships rather than cascading like the Filter base relationships.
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

        // DashboardSetting's required dashboard link cascades, so the settings copied by Up are
        // deleted with their dashboard. Dashboard has no collection of settings, hence the empty
        // WithMany().
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Dashboard");
            });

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

        // A category item requires an XAxis and cascades from it, on top of the cascade from its
        // tile.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                    .WithMany()
                    .HasForeignKey("XAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("XAxis");
            });

        // A managed item is deleted as soon as any one of its color, X, Y or Z axes is deleted,
        // because all four required relationships cascade.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ManagedTileSignalGroupItem", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.Axes.ColorAxis", "ColorAxis")
                    .WithMany()
                    .HasForeignKey("ColorAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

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

                b.Navigation("XAxis");

                b.Navigation("YAxis");

                b.Navigation("ZAxis");
            });

        // Deleting a WorkShift sets WorkShiftId to NULL on its filters, which keeps the composite
        // filter and its children.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("WorkShift");
            });

        // Deleting a PdcConfiguration clears PdcConfigurationId on download settings, while link
        // rows in DatasourcePdcConfiguration are deleted.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("PdcConfiguration");
            });

        // Datasource references three other Datasource rows and one Signal. Only Parent cascades,
        // so deleting a datasource deletes its children. The child-reference, reference-datasource
        // and reference-signal ids are set to NULL instead.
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

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "ReferenceSignal")
                    .WithMany()
                    .HasForeignKey("ReferenceSignalId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("ChildReferenceDatasource");

                b.Navigation("Parent");

                b.Navigation("ReferenceDatasource");

                b.Navigation("ReferenceSignal");
            });

        // The closing blocks only register the principal-side collection navigations whose foreign
        // keys were set above. They add no columns or constraints.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.Navigation("AxisSignalGroupItems");

                b.Navigation("ColorZones");

                b.Navigation("TileSignalGroupItems");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.Navigation("Axes");

                b.Navigation("Filters");

                b.Navigation("TileSignalGroupItems");

                b.Navigation("TileSignalGroups");
            });

        // CompositeFilter.Filters is the collection side of Filter.CompositeFilterId, so a
        // composite loads its child filters through it.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.Navigation("Filters");
            });

        // Dashboard's Filters and Tiles collections pair with the cascading DashboardId keys on
        // Filter and Tile.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.Navigation("Filters");

                b.Navigation("Tiles");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.Navigation("SignalGroupSignalGroupItems");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.Navigation("Tiles");
            });

        // Children is the collection side of Datasource.ParentId. DatasourcePdcConfigurations
        // lists the link rows that cascade away with the datasource.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                b.Navigation("Children");

                b.Navigation("DatasourcePdcConfigurations");
            });
#pragma warning restore 612, 618
    }
}
