/*
 * Reshapes existing signal, axis and tile data in a SQLite database into discriminator-based
 * tables, and records the entity model that holds afterwards. Up renames the axis-signal
 * discriminator column, then runs one ordered SQL batch. In that batch, each virtual signal and
 * vector signal gets a new group row and a new function row, and the batch finds them again
 * through temporary back-references in SignalGroupId and SignalId. It then remaps data-type codes
 * and folds the old axis, axis-signal and tile-signal columns into TileId, AxisId and
 * discriminator values. Last, it rewrites keys and generates sync keys. BuildTargetModel maps
 * every hierarchy to a single table with an integer discriminator, and each subtype's HasValue
 * there is the number the batch writes for it, for example 31 for Function and 3 for VirtualGroup.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb;

/// <inheritdoc />
[DbContext(typeof(BeldaLorDbContext))]
[Migration("20240215162060_MigrateSignalStructureEntities")]
public class MigrateSignalStructureEntities : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // On a new database: the discriminator column that AddSignalStructureEntities created as
        // AxisDiscriminator carries its later name in this migration's target model and in the
        // inserts below (the migration that renamed it is not part of this history).
        migrationBuilder.RenameColumn(
            name: "AxisDiscriminator",
            table: "NewAxisSignalGroupItems",
            newName: "AxisSignalGroupItemDiscriminator");

        // The batch runs top to bottom as one script, and later statements read what earlier ones
        // wrote. New group and function rows first store their owner's Id in SignalGroupId or
        // SignalId; the attach steps find them by that back-reference and copy their Ids onto the
        // owner, and only then are the back-references nulled. Data types are remapped before the
        // vector steps that select DataType 10, and keys are rewritten before sync keys are built
        // from them. Vector XType is cleared last because the first sync-key branch needs it. New
        // Ids are version-4 style UUID text built from randomblob(16).
        migrationBuilder.Sql(@"
                -- Create virtual groups for virtual signals.
                with VirtualGroupsToCreate as (
                    select nvsa.`VirtualSignalId`
                      from NewVirtualSignalArguments nvsa
                    group by 1
                ), RowNumeration as (
                    select t.*,
                           row_number() over() as `rownum`
                      from VirtualGroupsToCreate t
                ), VirtualGroupsToCreateWithGuids as (
                    select t.*,
                           (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                              '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                                substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                            ) as `Id`
                     from RowNumeration t
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `Hidden`,
                    `SignalGroupId`,
                    `Name`,
                    `SyncKey`,
                    `SignalGroupItemDiscriminator`,
                    `Storable`
                )
                select t.`Id`,
                       0 as `Hidden`,
                       t.`VirtualSignalId` as `SignalGroupId`,
                       nsgi.`Name` as `Name`,
                       '' as `SyncKey`,
                       3 as `SignalGroupItemDiscriminator`,
                       1 as `Storable`
                  from VirtualGroupsToCreateWithGuids t,
                       NewSignalGroupItems nsgi
                 where t.`VirtualSignalId` = nsgi.`Id`;

                -- Attach previously virtual signal arguments to newly created virtual groups.
                insert into NewSignalGroupSignalGroupItems (
                    `Id`,
                    `SignalGroupId`,
                    `SignalGroupItemId`,
                    `Position`
                )
                select nvsa.`Id`,
                       nsgi.`Id` as `SignalGroupId`,
                       nvsa.`SignalId` as `SignalGroupItemId`,
                       nvsa.`Position`
                  from NewVirtualSignalArguments nvsa,
                         NewSignalGroupItems nsgi
                 where nvsa.VirtualSignalId = nsgi.SignalGroupId;

                 -- Create functions for virtual signals.
                 with FunctionsToCreate as (
                        select nvsa.`VirtualSignalId`
                          from NewVirtualSignalArguments nvsa
                        group by 1
                    ), RowNumeration as (
                        select t.*,
                               row_number() over() as `rownum`
                          from FunctionsToCreate t
                    ), FunctionsToCreateWithGuids as (
                        select t.*,
                               (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                                  '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                                select lower(hex(randomblob(16))) as `u`,
                                    substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                                ) as `Id`
                         from RowNumeration t
                    )
                    insert into NewSignalGroupItems (
                        `Id`,
                        `Hidden`,
                        `SignalId`,
                        `Name`,
                        `SyncKey`,
                        `SignalGroupItemDiscriminator`,
                        `Storable`,
                        `DataType`,
                        `DecimalPlaces`,
                        `Unit`,
                        `XType`
                    )
                    select t.`Id`,
                           0 as `Hidden`,
                           t.`VirtualSignalId` as `SignalId`,
                           nsgi.`FunctionName` as `Name`,
                           '' as `SyncKey`,
                           31 as `SignalGroupItemDiscriminator`,
                           1 as `Storable`,
                           nsgi.`DataType`,
                           nsgi.`DecimalPlaces`,
                           nsgi.`Unit`,
                           nsgi.`XType`
                      from FunctionsToCreateWithGuids t,
                           NewSignalGroupItems nsgi
                     where t.`VirtualSignalId` = nsgi.`Id`;

                    -- Attach function and virtual group to virtual signal.
                    with VirtualSignals as (
                        select nvsa.`VirtualSignalId`
                          from NewVirtualSignalArguments nvsa
                        group by 1
                    ), PreparedUpdate as (
                        select vs.`VirtualSignalId` as `Id`,
                               nsgi.`Id` as `SignalGroupId`,
                               nsgi2.`Id` as `SignalId`,
                               null as `DataType`,
                               null as `XType`,
                               null as `DecimalPlaces`,
                               null as `Unit`
                          from VirtualSignals vs,
                               NewSignalGroupItems nsgi,
                               NewSignalGroupItems nsgi2
                         where nsgi.`SignalGroupId` = vs.`VirtualSignalId`
                           and nsgi2.`SignalId` = vs.`VirtualSignalId`
                    )
                    update NewSignalGroupItems
                       set SignalGroupId = (select d.`SignalGroupId` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           SignalId = (select d.`SignalId` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           DataType = (select d.`DataType` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           XType = (select d.`XType` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           DecimalPlaces = (select d.`DecimalPlaces` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           Unit = (select d.`Unit` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`)
                     where exists (select 1 from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`);

                    -- Remove tmp virtual signal data.
                    update NewSignalGroupItems
                       set SignalGroupId = null,
                           SignalId = null
                     where SignalGroupItemDiscriminator in (3, 31);

                    -- Update data type for signal group items.
                    with DataTypeUpdate as (
                     select nsgi.`Id`,
                           nsgi.`DataType` as `OldDataType`,
                           case
                             when nsgi.`SignalGroupItemDiscriminator` = 1 then 9
                             when (nsgi.`SignalGroupItemDiscriminator` = 31 and nsgi.`Name` in ('ConstantValue') and nsgi.`DataType` = 1) then 9
                             when (nsgi.`SignalGroupItemDiscriminator` = 31 and nsgi.`Name` in ('Min', 'LastNumber', 'Avg', 'Max', 'StdDev', 'TotalSum', 'CountSamples')) then 9
                             when (nsgi.`SignalGroupItemDiscriminator` = 31 and nsgi.`Name` in ('PercentToleranceBand', 'SigmaToleranceBand', 'ConstantToleranceBand')) then 7
                                when nsgi.`DataType` = 0 then 1
                                when nsgi.`DataType` = 1 then 3
                                when nsgi.`DataType` = 2 then 5
                                when nsgi.`DataType` = 3 then 4
                                when nsgi.`DataType` = 4 then 10
                                when nsgi.`DataType` = 5 then 2
                             else 0
                           end as `NewDataType`
                      from NewSignalGroupItems nsgi
                     where nsgi.`DataType` is not null
                    )
                    update NewSignalGroupItems
                       set DataType = (select d.`NewDataType` from DataTypeUpdate d where d.`Id` = NewSignalGroupItems.`Id`)
                     where exists (select 1 from DataTypeUpdate d where d.`Id` = NewSignalGroupItems.`Id`);

                    -- Update data type for axes.
                    with DataTypeUpdate as (
                     select a.`Id`,
                           a.`DataType` as `OldDataType`,
                           case
                                when a.`DataType` = 0 then 1
                                when a.`DataType` = 1 then 3
                                when a.`DataType` = 2 then 5
                                when a.`DataType` = 3 then 4
                                when a.`DataType` = 4 then 10
                                when a.`DataType` = 5 then 2
                             else 0
                           end as `NewDataType`
                      from NewAxes a
                     where a.`DataType` is not null
                    )
                    update NewAxes
                       set DataType = (select d.`NewDataType` from DataTypeUpdate d where d.`Id` = NewAxes.`Id`)
                     where exists (select 1 from DataTypeUpdate d where d.`Id` = NewAxes.`Id`);

                    -- Make axes polymorphic.
                    with AxisUpdate as (
                    select na.`Id`,
                           COALESCE(na.`XTileId`, na.`YTileId`, na.`ZTileId`, na.`ColorTileId`) as `TileId`,
                           case
                               when na.`XTileId` is not null then 0
                               when na.`YTileId` is not null then 1
                               when na.`ZTileId` is not null then 2
                               else 3
                           end as `AxisDiscriminator`
                      from NewAxes na
                    )
                    update NewAxes
                       set TileId = (select d.`TileId` from AxisUpdate d where d.`Id` = NewAxes.`Id`),
                           AxisDiscriminator = (select d.`AxisDiscriminator` from AxisUpdate d where d.`Id` = NewAxes.`Id`)
                     where exists (select 1 from AxisUpdate d where d.`Id` = NewAxes.`Id`);

                    -- Migrate axis signals.
                    insert into NewAxisSignalGroupItems (
                        `Id`,
                        `AxisId`,
                        `SignalGroupItemId`,
                        `AxisSignalGroupItemDiscriminator`
                    )
                    select nas.`Id`,
                           COALESCE(nas.`MinAxisId`, nas.`MaxAxisId`) as `AxisId`,
                           nas.`SignalId` as `SignalGroupItemId`,
                           case
                               when nas.`MinAxisId` is not null then 0
                               else 1
                           end as `AxisSignalGroupItemDiscriminator`
                      from NewAxisSignals nas;

                    -- Migrate tile signals.
                    with KnownXAxes as (
                     select nts.`CategoryTileId` as `TileId`,
                           na.`Id` as `XAxisId`,
                           row_number() over(partition by nts.`CategoryTileId`) as `row_num`
                      from NewTileSignals nts,
                           NewAxes na 
                     where nts.`CategoryTileId` is not null
                       and nts.`CategoryTileId` = na.`XTileId`
                    ), KnownFilteredXAxes as (
 	                    select *
 	                      from KnownXAxes a
 	                    where a.`row_num` = 1
                    )
                    insert into NewTileSignalGroupItems (
                         `Id`,
                         `AggregationType`,
                         `CategoryTileSignalGroupItem_XAxisId`,
                         `TileId`,
                         `TileSignalGroupItemDiscriminator`,
                         `ColorAxisId`,
                         `ColorCode`,
                         `ColorId`,
                         `Hidden`,
                         `OrderDirection`,
                         `Position`,
                         `SignalGroupItemId`,
                         `XAxisId`,
                         `YAxisId`,
                         `ZAxisId`
                     )
                     select nts.`Id`,
                            nts.`AggregationType`,
                            coalesce(case when nts.`CategoryTileId` is not null then nts.`XAxisId` else null end, kfxa.`XAxisId`) as `CategoryTileSignalGroupItem_XAxisId`,
                            coalesce(nts.`CategoryTileId`, nts.`IdentTileId`, nts.`OrderTileId`, nts.`ReferenceTileId`, nts.`SelectedTileId`) as `TileId`,
                            case
                               when nts.`SelectedTileId` is not null then 1
                               when nts.`CategoryTileId` is not null then 2
                               when nts.`OrderTileId` is not null then 3
                               when nts.`ReferenceTileId` is not null then 4
                               when nts.`IdentTileId` is not null then 5
                               else 1
                            end as `TileSignalGroupItemDiscriminator`,
                            nts.`ColorAxisId`,
                            nts.`ColorCode`,
                            nts.`ColorId`,
                            nts.`Hidden`,
                            nts.`OrderDirection`,
                            coalesce(nts.`Position`, 0) as `Position`,
                            nts.`SignalId` as `SignalGroupItemId`,
                            case when nts.`CategoryTileId` is not null then null else nts.`XAxisId` end as `XAxisId`,
                            nts.`YAxisId`,
                            nts.`ZAxisId`
                       from NewTileSignals nts
                       left join KnownFilteredXAxes kfxa on nts.`CategoryTileId` = kfxa.`TileId`;

                    -- Create groups for vectors.
                     with VectorGroupsToAdd as (
                       select 0 as `Hidden`,
                              nsgi.`Id` as `SignalGroupId`,
                              nsgi.`Key` as `Key`,
                              nsgi.`Name`,
                              '' as `SyncKey`,
                              case
                                  when nsgi.`SignalGroupItemDiscriminator` = 14 then 12
                                  when nsgi.`SignalGroupItemDiscriminator` = 22 then 21
                                  when nsgi.`SignalGroupItemDiscriminator` = 18 then 17
                              end as `SignalGroupItemDiscriminator`,
                              1 as `Storable`,
                              nsgi.`DatasourceId`
                         from NewSignalGroupItems nsgi
                        where nsgi.DataType = 10
                          and nsgi.SignalGroupItemDiscriminator in (14, 22, 18)
                          and nsgi.SignalGroupId is null
                          and nsgi.SignalId is null
                    ), RowNumeration as (
                        select t.*,
                               row_number() over() as `rownum`
                          from VectorGroupsToAdd t
                    ), VectorGroupsToAddWithGuids as (
                        select t.*,
                               (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                                  '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                                select lower(hex(randomblob(16))) as `u`,
                                    substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                                ) as `Id`
                         from RowNumeration t
                    )
                    insert into NewSignalGroupItems (
                        `Id`,
                        `Hidden`,
                        `SignalGroupId`,
                        `Key`,
                        `Name`,
                        `SyncKey`,
                        `SignalGroupItemDiscriminator`,
                        `Storable`,
                        `DatasourceId`
                    )
                    select t.`Id`,
                           t.`Hidden`,
                           t.`SignalGroupId`,
                           t.`Key`,
                           t.`Name`,
                           t.`SyncKey`,
                           t.`SignalGroupItemDiscriminator`,
                           t.`Storable`,
                           t.`DatasourceId`
                      from VectorGroupsToAddWithGuids t;

                     -- Create functions for vectors.
                     with VectorFunctionsToAdd as (
                       select 0 as `Hidden`,
                              nsgi.`Id` as `SignalId`,
                              'MakeVector' as `Name`,
                              '' as `SyncKey`,
                              31 as `SignalGroupItemDiscriminator`,
                              1 as `Storable`,
                              10 as `DataType`,
                              nsgi.`DecimalPlaces`,
                              nsgi.`Unit`,
                              nsgi.`XType`
                         from NewSignalGroupItems nsgi
                        where nsgi.DataType = 10
                          and nsgi.SignalGroupItemDiscriminator in (14, 22, 18)
                          and nsgi.SignalGroupId is null
                          and nsgi.SignalId is null
                    ), RowNumeration as (
                        select t.*,
                               row_number() over() as `rownum`
                          from VectorFunctionsToAdd t
                    ), VectorFunctionsToAddWithGuids as (
                        select t.*,
                               (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                                  '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                                select lower(hex(randomblob(16))) as `u`,
                                    substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                                ) as `Id`
                         from RowNumeration t
                    )
                    insert into NewSignalGroupItems (
                        `Id`,
                        `Hidden`,
                        `SignalId`,
                        `Name`,
                        `SyncKey`,
                        `SignalGroupItemDiscriminator`,
                        `Storable`,
                        `DataType`,
                        `DecimalPlaces`,
                        `Unit`,
                        `XType`
                    )
                    select t.`Id`,
                           t.`Hidden`,
                           t.`SignalId`,
                           t.`Name`,
                           t.`SyncKey`,
                           t.`SignalGroupItemDiscriminator`,
                           t.`Storable`,
                           t.`DataType`,
                           t.`DecimalPlaces`,
                           t.`Unit`,
                           t.`XType`
                      from VectorFunctionsToAddWithGuids t;

                     -- Attach functions and groups to vectors.
                     with PreparedUpdate as  (
                         select nsgi.`Id`,
                                nsgi2.`Id` as `SignalGroupId`,
                                nsgi3.`Id` as `SignalId`,
                                null as `DataType`,
                                nsgi.`XType` as `XType`,
                                null as `DecimalPlaces`,
                                null as `Unit`,
                                case
                                    when nsgi.`SignalGroupItemDiscriminator` = 14 then 33
                                    when nsgi.`SignalGroupItemDiscriminator` = 22 then 32
                                    when nsgi.`SignalGroupItemDiscriminator` = 18 then 34
                                end as `SignalGroupItemDiscriminator`
                           from NewSignalGroupItems nsgi,
                                NewSignalGroupItems nsgi2,
                                NewSignalGroupItems nsgi3
                          where nsgi.`Id` = nsgi2.`SignalGroupId`
                            and nsgi.`Id` = nsgi3.`SignalId`
                            and nsgi.DataType = 10
                            and nsgi.SignalGroupItemDiscriminator in (14, 22, 18)
                           and nsgi.SignalGroupId is null
                           and nsgi.SignalId is null
                     )
                    update NewSignalGroupItems
                       set SignalGroupId = (select d.`SignalGroupId` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           SignalId = (select d.`SignalId` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           DataType = (select d.`DataType` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           XType = (select d.`XType` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           DecimalPlaces = (select d.`DecimalPlaces` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           Unit = (select d.`Unit` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                           SignalGroupItemDiscriminator = (select d.`SignalGroupItemDiscriminator` from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`)
                     where exists (select 1 from PreparedUpdate d where d.`Id` = NewSignalGroupItems.`Id`);

                    -- Clear tmp data.
                    update NewSignalGroupItems
                       set SignalGroupId = null,
                           SignalId = null
                     where SignalGroupItemDiscriminator in (12, 21, 17, 31);

                    -- Update old keys to new keys.
                    with KeysUpdate as (
                        select nsgi.`Id`,
                           nsgi.`Key` as `OldKey`,
                           replace(nsgi.`Key`, '].[', ':') as `NewKey`
                      from NewSignalGroupItems nsgi
                     where nsgi.`Key` is not null
                       and instr(nsgi.`Key`, '].[') <> 0
                    )
                    update NewSignalGroupItems
                       set `Key` = (select d.`NewKey` from KeysUpdate d where d.`Id` = NewSignalGroupItems.`Id`)
                     where exists (select 1 from KeysUpdate d where d.`Id` = NewSignalGroupItems.`Id`);

                    -- Generate sync keys for signal group items.
                    with SyncKeys as (
                    select nsgi.Id,
                           nsgi.`Key`,
                           nsgi.`SignalGroupItemDiscriminator`,
                           nsgi.`Name`,
                           nsgi.`DatasourceId`,
                           case
                            -- Signals...
                               when nsgi.`DatasourceId` is not null and nsgi.`Key` is not null and nsgi.`XType` is not null
                               then '[' || nsgi.`DatasourceId` || '][' || nsgi2.`SignalGroupItemDiscriminator` || '].' || nsgi.`Key` ||
                                    '[' || nsgi.`SignalGroupItemDiscriminator` || '][' || nsgi.`XType` || '][0]'

                               -- Signal groups with keys...
                               when nsgi.`DatasourceId` is not null and nsgi.`Key` is not null
                               then '[' || nsgi.`DatasourceId` || '][' || nsgi2.`SignalGroupItemDiscriminator` || '].' || nsgi.`Key` ||
                                    '[' || nsgi.`SignalGroupItemDiscriminator` || '][0]'

                               -- Signal groups without keys...
                               when nsgi.`DatasourceId` is not null and nsgi.`Key` is null
                               then '[' || nsgi.`DatasourceId` || '][' || nsgi2.`SignalGroupItemDiscriminator` || '].[' || nsgi.`Name` ||
                                    '][' || nsgi.`SignalGroupItemDiscriminator` || '][0]'

                               else
                                   '[' || nsgi.`Id` || '][' || nsgi.`SignalGroupItemDiscriminator` || ']'
                           end as `SyncKey`
                      from NewSignalGroupItems nsgi
                      left join NewSignalGroupItems nsgi2 on (nsgi.`DatasourceId` = nsgi2.`Id`)
                    )
                    update NewSignalGroupItems
                       set `SyncKey` = (select d.`SyncKey` from SyncKeys d where d.`Id` = NewSignalGroupItems.`Id`)
                     where exists (select 1 from SyncKeys d where d.`Id` = NewSignalGroupItems.`Id`);

                  -- Clear x type data.
                    update NewSignalGroupItems
                       set XType = null
                     where SignalGroupItemDiscriminator in (32, 33, 34);
            ");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        #pragma warning disable 612, 618
        // Records the EF Core tooling version as a model annotation; it has no effect on the
        // tables, columns or rows this migration changes.
        modelBuilder
            .HasAnnotation("ProductVersion", "6.0.22");

        // Axes live in the single NewAxes table; XAxis, YAxis, ZAxis and ColorAxis further down
        // claim discriminator values 0, 1, 2 and 3. The Up batch fills both TileId and
        // AxisDiscriminator from XTileId, YTileId, ZTileId and ColorTileId, checked in that order,
        // so the tile column that supplies TileId also decides the subtype.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<bool>("AutoScale")
                    .HasColumnType("INTEGER");

                // Worked case from the Up batch: an old axis row with XTileId and YTileId null and
                // ZTileId 'T' gets TileId 'T' and AxisDiscriminator 2, which maps to ZAxis. A row
                // with none of the four tile columns set falls to the else branch and gets 3, the
                // ColorAxis value.
                b.Property<int>("AxisDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<int>("AxisType")
                    .HasColumnType("INTEGER");

                // Holds the remapped codes. Up rewrites each non-null NewAxes.DataType with the
                // same table it uses for signals, so an old 4 becomes 10, an old 5 becomes 2, and
                // any code outside 0 to 5 becomes 0.
                b.Property<int>("DataType")
                    .HasColumnType("INTEGER");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER");

                // Required foreign key to the owning tile. The relationship section below makes it
                // cascade, so removing a tile removes its axes, and the axis cascades then remove
                // their axis signal links and color zones.
                b.Property<string>("TileId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Unit")
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.HasIndex("TileId");

                b.ToTable("NewAxes");

                // With an int discriminator EF writes the subtype's HasValue number into
                // AxisDiscriminator on insert and filters on it when a query asks for one axis
                // kind.
                b.HasDiscriminator<int>("AxisDiscriminator");
            });

        // Rows are copied one-to-one from NewAxisSignals, and each link keeps the Id it had there.
        // Each row ties one axis to one signal group item, and its discriminator types it as a
        // minimum or a maximum link.
        modelBuilder.Entity("beldaLor.Domain.Entities.AxisSignalGroupItems.AxisSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("AxisId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Up derives this from which old column was set. A row with MinAxisId 'A' gets
                // AxisId 'A' and 0, the MinAxisSignalGroupItem value. A row with MinAxisId null
                // and MaxAxisId 'B' gets AxisId 'B' and 1, the MaxAxisSignalGroupItem value. A row
                // with both set counts as a minimum link on the MinAxisId axis.
                b.Property<int>("AxisSignalGroupItemDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<string>("SignalGroupItemId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.HasIndex("SignalGroupItemId");

                b.ToTable("NewAxisSignalGroupItems");

                b.HasDiscriminator<int>("AxisSignalGroupItemDiscriminator");
            });

        // A color zone belongs to one axis through the required AxisId, and the relationship
        // section below deletes it together with that axis. Category and ColorCode are required
        // strings, while ColorId may be null.
        modelBuilder.Entity("beldaLor.Domain.Entities.ColorZone", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("AxisId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("Category")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("ColorCode")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("ColorId")
                    .HasColumnType("TEXT");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER");

                b.Property<double>("Value")
                    .HasColumnType("REAL");

                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.ToTable("NewColorZones");
            });

        // Link entity between a Datasource and a PdcConfiguration. Both foreign keys are required
        // and cascade, so deleting either side deletes the link row. Only the Datasource side
        // exposes a collection of these links.
        modelBuilder.Entity("beldaLor.Domain.Entities.DatasourcePdcConfiguration", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("DatasourceId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("PdcConfigurationId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.HasIndex("PdcConfigurationId");

                b.ToTable("NewDatasourcePdcConfigurations");
            });

        // All filter kinds share NewFilters. A filter may hang off a composite filter, a
        // dashboard, a tile or a signal. Each of those is an optional foreign key that cascades on
        // delete, so removing any one of those owners removes the filters attached to it.
        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.Filter", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER");

                b.Property<string>("CompositeFilterId")
                    .HasColumnType("TEXT");

                b.Property<string>("DashboardId")
                    .HasColumnType("TEXT");

                b.Property<bool>("Editable")
                    .HasColumnType("INTEGER");

                // Subtype values: XRangeFilter 0, BoolEqFilter 1, NumberBetweenFilter 2,
                // StringContainsFilter 3, StringEqFilter 4, WorkShiftFilter 5, EventFilter 6,
                // OrFilter 7, AndFilter 8, DateTimeBetweenFilter 9, TimeSpanBetweenFilter 10.
                // CompositeFilter declares no value of its own; only its three subtypes carry
                // values.
                b.Property<int>("FilterDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<string>("SignalId")
                    .HasColumnType("TEXT");

                b.Property<string>("Text")
                    .HasColumnType("TEXT");

                b.Property<string>("TileId")
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.HasIndex("CompositeFilterId");

                b.HasIndex("DashboardId");

                b.HasIndex("SignalId");

                b.HasIndex("TileId");

                b.ToTable("NewFilters");

                b.HasDiscriminator<int>("FilterDiscriminator");
            });

        // Folder items share NewFolderItems. Dashboard is the only subtype configured in this
        // model and takes discriminator 1, and Name is the one required column on the base.
        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.FolderItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("DerivedImagePath")
                    .HasColumnType("TEXT");

                b.Property<int>("FolderItemDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<string>("ImagePath")
                    .HasColumnType("TEXT");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.ToTable("NewFolderItems");

                b.HasDiscriminator<int>("FolderItemDiscriminator");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.PdcConfiguration", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("Comment")
                    .HasColumnType("TEXT");

                b.Property<string>("LstPath")
                    .HasColumnType("TEXT");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("PdoPath")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.ToTable("NewPdcConfigurations");
            });

        // Settings share NewSettings. UserId is a plain int column, not a foreign key in this
        // model. DashboardSetting, DatDownloadSetting and PdcDownloadSetting take discriminators
        // 0, 1 and 2.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.Setting", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<int>("SettingDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<int>("UserId")
                    .HasColumnType("INTEGER");

                b.HasKey("Id");

                b.ToTable("NewSettings");

                b.HasDiscriminator<int>("SettingDiscriminator");
            });

        // Signals, groups, datasources, functions, constants and vectors all sit in this one
        // table, told apart by SignalGroupItemDiscriminator. The Up batch changes this table most:
        // it inserts the new group and function rows here and retypes vector signals in place.
        // DatasourceId on the base lets any item point at its datasource row.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("Alias")
                    .HasColumnType("TEXT");

                b.Property<string>("DatasourceId")
                    .HasColumnType("TEXT");

                b.Property<bool>("Hidden")
                    .HasColumnType("INTEGER");

                // Up replaces every '].[' inside a non-null Key with ':', so a key stored as
                // 'G].[S' becomes 'G:S'. Keys without that sequence are left untouched, and the
                // sync keys built later embed the rewritten form.
                b.Property<string>("Key")
                    .HasColumnType("TEXT");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Values the Up batch writes: 3 for each new VirtualGroup, 31 for each new
                // Function, and 12, 21 or 17 for the group made beside a vector of type 14, 22 or
                // 18. The vector itself then becomes 33, 32 or 34. Traced for one row: a
                // DatFileSignal (14) whose remapped DataType is 10 ends as a DatFileVector (33).
                b.Property<int>("SignalGroupItemDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<bool>("Storable")
                    .HasColumnType("INTEGER");

                b.HasKey("Id");

                b.HasIndex("DatasourceId");

                b.ToTable("NewSignalGroupItems");

                b.HasDiscriminator<int>("SignalGroupItemDiscriminator");
            });

        // Ordered membership of an item in a group. Up fills it for each new VirtualGroup from
        // NewVirtualSignalArguments and reuses the argument row's Id and Position, so a virtual
        // signal's argument order survives as the member order of its group. Both foreign keys
        // cascade, so deleting the group or the member removes the membership.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<int>("Position")
                    .HasColumnType("INTEGER");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalGroupItemId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.HasIndex("SignalGroupId");

                b.HasIndex("SignalGroupItemId");

                b.ToTable("NewSignalGroupSignalGroupItems");
            });

        // Tiles of all kinds share NewTiles, and the subtypes below declare discriminator values 0
        // to 10. A tile may sit on a dashboard, sit inside a grid tile and read from a datasource.
        // GridTileId refers back into this same table, and all three links are optional and
        // cascade.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.Tile", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<int>("CursorLimit")
                    .HasColumnType("INTEGER");

                b.Property<string>("DashboardId")
                    .HasColumnType("TEXT");

                b.Property<string>("DatasourceId")
                    .HasColumnType("TEXT");

                b.Property<bool>("FillGaps")
                    .HasColumnType("INTEGER");

                b.Property<string>("GridTileId")
                    .HasColumnType("TEXT");

                b.Property<int>("H")
                    .HasColumnType("INTEGER");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("ReferenceCursor")
                    .HasColumnType("TEXT");

                b.Property<bool>("ShowInSequentialOrder")
                    .HasColumnType("INTEGER");

                b.Property<bool>("ShowLegendOnDashboard")
                    .HasColumnType("INTEGER");

                b.Property<int>("TileDiscriminator")
                    .HasColumnType("INTEGER");

                b.Property<int>("W")
                    .HasColumnType("INTEGER");

                b.Property<int>("X")
                    .HasColumnType("INTEGER");

                b.Property<int>("XType")
                    .HasColumnType("INTEGER");

                b.Property<int>("Y")
                    .HasColumnType("INTEGER");

                b.HasKey("Id");

                b.HasIndex("DashboardId");

                b.HasIndex("DatasourceId");

                b.HasIndex("GridTileId");

                b.ToTable("NewTiles");

                b.HasDiscriminator<int>("TileDiscriminator");
            });

        // Link between a tile and a signal group. Both sides are required and cascade on delete,
        // and only the tile side exposes a collection, TileSignalGroups.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroup", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("TileId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasKey("Id");

                b.HasIndex("SignalGroupId");

                b.HasIndex("TileId");

                b.ToTable("NewTileSignalGroups");
            });

        // Rows are migrated from NewTileSignals and keep their Ids, and SignalId becomes
        // SignalGroupItemId. TileId comes from the first set column in the order category, ident,
        // order, reference, selected.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                // Optional foreign key to Axis with no navigation on this side; it backs
                // Axis.TileSignalGroupItems. The Up insert of migrated tile signals does not list
                // this column.
                b.Property<string>("AxisId")
                    .HasColumnType("TEXT");

                // Up copies the old Position and turns a null into 0, because this column is a
                // non-nullable int in the model.
                b.Property<int>("Position")
                    .HasColumnType("INTEGER");

                b.Property<string>("SignalGroupItemId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("TileId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                // Up derives this from the first set column in the order selected, category,
                // order, reference, ident. Those give 1, 2, 3, 4 and 5, the values of
                // SelectedTileSignalGroupItem, CategoryTileSignalGroupItem,
                // OrderTileSignalGroupItem, ReferenceTileSignalGroupItem and
                // IdentTileSignalGroupItem. A row with none of them set also gets 1.
                b.Property<int>("TileSignalGroupItemDiscriminator")
                    .HasColumnType("INTEGER");

                b.HasKey("Id");

                b.HasIndex("AxisId");

                b.HasIndex("SignalGroupItemId");

                b.HasIndex("TileId");

                b.ToTable("NewTileSignalGroupItems");

                b.HasDiscriminator<int>("TileSignalGroupItemDiscriminator");
            });

        // WorkShiftFilter references this entity, and deleting a shift sets that filter's
        // WorkShiftId to null rather than deleting the filter. Duration and StartTime are 64-bit
        // values stored as INTEGER.
        modelBuilder.Entity("beldaLor.Domain.Entities.WorkShift", b =>
            {
                b.Property<string>("Id")
                    .HasColumnType("TEXT");

                b.Property<long>("Duration")
                    .HasColumnType("INTEGER");

                b.Property<string>("Name")
                    .HasColumnType("TEXT");

                b.Property<int>("NumberShifts")
                    .HasColumnType("INTEGER");

                b.Property<long>("StartTime")
                    .HasColumnType("INTEGER");

                b.HasKey("Id");

                b.ToTable("NewWorkShifts");
            });

        // ColorAxis, XAxis, YAxis and ZAxis add no columns. As distinct types, they let tile
        // signal items require an axis of one specific kind, as the typed XAxis, YAxis, ZAxis and
        // ColorAxis foreign keys further down do.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.BoolEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // BoolEqFilter keeps the plain column name Value. StringContainsFilter and
                // StringEqFilter rename theirs with a prefix, so each subtype's Value lives in its
                // own NewFilters column.
                b.Property<bool>("Value")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(1);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.CompositeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // A plain int column; the hierarchy discriminator of NewFilters stays
                // FilterDiscriminator.
                b.Property<int>("EditableFilterDiscriminator")
                    .HasColumnType("INTEGER");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.DateTimeBetweenFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // DateTimeBetweenFilter uses the unprefixed High, Low, IncludeHigh and IncludeLow
                // columns. NumberBetweenFilter and TimeSpanBetweenFilter map their same-named
                // properties to prefixed columns, so the three filters with bounds do not share
                // bound columns. Either bound may be null.
                b.Property<long?>("High")
                    .HasColumnType("INTEGER");

                b.Property<bool>("IncludeHigh")
                    .HasColumnType("INTEGER");

                b.Property<bool>("IncludeLow")
                    .HasColumnType("INTEGER");

                b.Property<long?>("Low")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(9);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<bool>("StartTriggerRisingEdge")
                    .HasColumnType("INTEGER");

                b.Property<string>("StartTriggerSignalId")
                    .HasColumnType("TEXT");

                b.Property<bool>("StopTriggerRisingEdge")
                    .HasColumnType("INTEGER");

                b.Property<string>("StopTriggerSignalId")
                    .HasColumnType("TEXT");

                b.HasIndex("StartTriggerSignalId");

                b.HasIndex("StopTriggerSignalId");

                b.HasDiscriminator().HasValue(6);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.NumberBetweenFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // These bounds are REAL, while the date-time and time-span bounds are INTEGER. The
                // prefixed column names keep the differently typed values apart in the shared
                // table.
                b.Property<double?>("High")
                    .HasColumnType("REAL")
                    .HasColumnName("NumberBetweenFilter_High");

                b.Property<bool>("IncludeHigh")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NumberBetweenFilter_IncludeHigh");

                b.Property<bool>("IncludeLow")
                    .HasColumnType("INTEGER")
                    .HasColumnName("NumberBetweenFilter_IncludeLow");

                b.Property<double?>("Low")
                    .HasColumnType("REAL")
                    .HasColumnName("NumberBetweenFilter_Low");

                b.HasDiscriminator().HasValue(2);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringContainsFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<string>("Value")
                    .HasColumnType("TEXT")
                    .HasColumnName("StringContainsFilter_Value");

                b.HasDiscriminator().HasValue(3);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.StringEqFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<string>("Value")
                    .HasColumnType("TEXT")
                    .HasColumnName("StringEqFilter_Value");

                b.HasDiscriminator().HasValue(4);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.TimeSpanBetweenFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                b.Property<long?>("High")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeSpanBetweenFilter_High");

                b.Property<bool>("IncludeHigh")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeSpanBetweenFilter_IncludeHigh");

                b.Property<bool>("IncludeLow")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeSpanBetweenFilter_IncludeLow");

                b.Property<long?>("Low")
                    .HasColumnType("INTEGER")
                    .HasColumnName("TimeSpanBetweenFilter_Low");

                b.HasDiscriminator().HasValue(10);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.XRangeFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.Filter");

                // Low and High go to XRangeFilter-prefixed columns. Global, Relative, RelativeDate
                // and XType keep plain names, since no other filter subtype here declares
                // properties with those names.
                b.Property<bool>("Global")
                    .HasColumnType("INTEGER");

                b.Property<long?>("High")
                    .HasColumnType("INTEGER")
                    .HasColumnName("XRangeFilter_High");

                b.Property<long?>("Low")
                    .HasColumnType("INTEGER")
                    .HasColumnName("XRangeFilter_Low");

                b.Property<bool>("Relative")
                    .HasColumnType("INTEGER");

                b.Property<string>("RelativeDate")
                    .HasColumnType("TEXT");

                b.Property<int>("XType")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(0);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.FolderItems.Dashboard", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.FolderItems.FolderItem");

                // EventArray and TimestampArray are required strings and CreatedAt an optional
                // long. OriginalId and IsSharedClone are plain columns, with no relationship
                // configured for them in this model.
                b.Property<int>("Access")
                    .HasColumnType("INTEGER");

                b.Property<long?>("CreatedAt")
                    .HasColumnType("INTEGER");

                b.Property<string>("EventArray")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<bool>("IsSharedClone")
                    .HasColumnType("INTEGER");

                b.Property<string>("OriginalId")
                    .HasColumnType("TEXT");

                b.Property<string>("TimestampArray")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasDiscriminator().HasValue(1);
            });

        // DashboardSetting requires a DashboardId, and the relationship section makes that link
        // cascade, so deleting a dashboard deletes its settings rows.
        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<bool>("AutoRefresh")
                    .HasColumnType("INTEGER");

                b.Property<int>("AutoRefreshSeconds")
                    .HasColumnType("INTEGER");

                b.Property<string>("DashboardId")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.HasIndex("DashboardId");

                b.HasDiscriminator().HasValue(0);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DatDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                // DatDownloadSetting and PdcDownloadSetting both map AnalyzerViewMode to one
                // column of that name. EF Core marks a column shared by sibling types this way as
                // ValueGeneratedOnUpdateSometimes.
                b.Property<int>("AnalyzerViewMode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(1);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Settings.Setting");

                b.Property<int>("AnalyzerViewMode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER");

                // Optional link to a PdcConfiguration. Deleting that configuration sets this
                // column to null instead of deleting the setting.
                b.Property<string>("PdcConfigurationId")
                    .HasColumnType("TEXT");

                b.HasIndex("PdcConfigurationId");

                b.HasDiscriminator().HasValue(2);
            });

        // DatFileSignalGroup, DatFileVector, HdVector, SegmentFileVector and VirtualSignal each
        // declare SignalGroupId and SignalId and map them to the same two columns, which is why
        // each carries ValueGeneratedOnUpdateSometimes. The Up batch also writes these columns on
        // new group and function rows as temporary back-references, then nulls them on those rows.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("SignalGroupId");

                b.HasIndex("SignalId");

                b.HasDiscriminator().HasValue(13);
            });

        // A DatFileVector was a DatFileSignal (14) whose remapped DataType was 10 and whose
        // SignalGroupId and SignalId were both null. After Up, SignalGroupId points at a new
        // DatFileGroup (12) that copies the vector's Key, Name and DatasourceId. SignalId points
        // at a new 'MakeVector' Function (31). The vector's own DataType, DecimalPlaces and Unit
        // are nulled.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("SignalGroupId");

                b.HasIndex("SignalId");

                b.HasDiscriminator().HasValue(33);
            });

        // HdTimeSignal (22) goes through the same conversion. The row keeps its Id, becomes 32,
        // and gains an HdTimeGroup (21) and a MakeVector function. Its XType is kept until the
        // sync keys are built and is set to null by the batch's last statement.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("SignalGroupId");

                b.HasIndex("SignalId");

                b.HasDiscriminator().HasValue(32);
            });

        // SegmentFileSignal (18) goes through the same conversion, becoming 34 and gaining a
        // SegmentFileGroup (17) plus a function. The new group has no XType, so when its Key is
        // set its sync key takes the keyed-group form '[datasource][datasource type].Key[17][0]'.
        // The vector's own sync key also carries its XType.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("SignalGroupId");

                b.HasIndex("SignalId");

                b.HasDiscriminator().HasValue(34);
            });

        // Signal sets no discriminator value itself; the values come from subtypes such as Column
        // 7, DatFileSignal 14 or Function 31. For a virtual signal, Up copies its DataType,
        // DecimalPlaces, Unit and XType onto the new function, then nulls them on the virtual
        // signal.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Signal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<bool>("Active")
                    .HasColumnType("INTEGER");

                b.Property<string>("ColorCode")
                    .HasColumnType("TEXT");

                b.Property<string>("ColorId")
                    .HasColumnType("TEXT");

                b.Property<string>("Comment1")
                    .HasColumnType("TEXT");

                b.Property<string>("Comment2")
                    .HasColumnType("TEXT");

                // Up remaps every non-null value, and the first matching case wins. Discriminator
                // 1 gives 9. A Function named ConstantValue with old 1 gives 9. Functions named
                // Min, LastNumber, Avg, Max, StdDev, TotalSum or CountSamples give 9. Functions
                // named PercentToleranceBand, SigmaToleranceBand or ConstantToleranceBand give 7.
                // Otherwise old 0 to 5 become 1, 3, 5, 4, 10 and 2, and anything else becomes 0.
                // So a DatFileSignal with old 4 ends at 10.
                b.Property<int>("DataType")
                    .HasColumnType("INTEGER");

                b.Property<int?>("DecimalPlaces")
                    .HasColumnType("INTEGER");

                b.Property<string>("Unit")
                    .HasColumnType("TEXT");

                b.Property<bool>("Updatable")
                    .HasColumnType("INTEGER");

                b.Property<int>("XType")
                    .HasColumnType("INTEGER");
            });

        // SignalGroup adds no columns. It is the target type of membership rows and of the
        // SignalGroupId foreign keys, and VirtualGroup, Datasource, DatFileGroup, HdTimeGroup and
        // SegmentFileGroup derive from it.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");
            });

        // After Up, a virtual signal that had argument rows points through SignalGroupId at a new
        // VirtualGroup that holds those arguments. Through SignalId it points at a new Function
        // carrying its old FunctionName, DataType, DecimalPlaces, Unit and XType. A virtual signal
        // with no argument rows gets neither.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem");

                b.Property<bool>("Advanced")
                    .HasColumnType("INTEGER");

                b.Property<string>("Expression")
                    .IsRequired()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalGroupId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("SignalId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("SignalGroupId");

                b.HasIndex("SignalId");

                b.HasDiscriminator().HasValue(4);
            });

        // BarTile prefixes AggregationType, CategoryLimit, PercentageMode, ShowOthersCategory and
        // SortMode with BarTile_. That keeps them apart from PieTile's plain AggregationType,
        // CategoryLimit, ShowOthersCategory and SortMode and from HistogramTile's plain
        // PercentageMode. GaugeTile and ValueTile prefix their AggregationType the same way.
        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BarTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("AggregationType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BarTile_AggregationType");

                b.Property<int>("CategoryLimit")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BarTile_CategoryLimit");

                b.Property<bool>("PercentageMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BarTile_PercentageMode");

                b.Property<bool>("ShowOthersCategory")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BarTile_ShowOthersCategory");

                b.Property<int>("SortMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BarTile_SortMode");

                b.Property<bool>("StackedMode")
                    .HasColumnType("INTEGER");

                b.Property<int>("TimeGrouping")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(0);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.BulletTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("ShowLastValue")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(1);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GaugeTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("AbsoluteRanges")
                    .HasColumnType("INTEGER");

                b.Property<int>("AggregationType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("GaugeTile_AggregationType");

                b.Property<bool>("ShowPointer")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(2);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("TableMode")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(3);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HeatmapTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("AbsoluteColorLimits")
                    .HasColumnType("INTEGER");

                b.Property<bool>("ColorGradient")
                    .HasColumnType("INTEGER");

                b.Property<int>("ColumnNumber")
                    .HasColumnType("INTEGER");

                b.Property<int>("RowNumber")
                    .HasColumnType("INTEGER");

                // HeatmapTile's UseEvents and ViewMode go to prefixed columns, which leaves the
                // unprefixed UseEvents and ViewMode columns to LineTile.
                b.Property<bool>("UseEvents")
                    .HasColumnType("INTEGER")
                    .HasColumnName("HeatmapTile_UseEvents");

                b.Property<int>("ViewMode")
                    .HasColumnType("INTEGER")
                    .HasColumnName("HeatmapTile_ViewMode");

                b.HasDiscriminator().HasValue(4);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.HistogramTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("ColumnsMode")
                    .HasColumnType("INTEGER");

                b.Property<int>("ColumnsModeValue")
                    .HasColumnType("INTEGER");

                b.Property<bool>("PercentageMode")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(5);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.LineTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("HideRepeatedTextMarks")
                    .HasColumnType("INTEGER");

                b.Property<bool>("LastFileSignals")
                    .HasColumnType("INTEGER");

                b.Property<bool>("UseEvents")
                    .HasColumnType("INTEGER");

                b.Property<bool>("UseReferenceSignals")
                    .HasColumnType("INTEGER");

                b.Property<int>("ViewMode")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(7);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.PieTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("AggregationType")
                    .HasColumnType("INTEGER");

                b.Property<int>("CategoryLimit")
                    .HasColumnType("INTEGER");

                b.Property<bool>("ShowOthersCategory")
                    .HasColumnType("INTEGER");

                b.Property<int>("SortMode")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(6);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ScatterTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<bool>("ShowLines")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(8);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.TableTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("CheckboxPosition")
                    .HasColumnType("INTEGER");

                b.Property<bool>("DirectPrint")
                    .HasColumnType("INTEGER");

                b.Property<bool>("DownloadableDat")
                    .HasColumnType("INTEGER");

                b.Property<bool>("DownloadableHdq")
                    .HasColumnType("INTEGER");

                b.Property<bool>("DownloadablePdf")
                    .HasColumnType("INTEGER");

                b.Property<int>("RowLimit")
                    .HasColumnType("INTEGER");

                b.Property<bool>("UniformFont")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(9);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.ValueTile", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Tiles.Tile");

                b.Property<int>("AggregationType")
                    .HasColumnType("INTEGER")
                    .HasColumnName("ValueTile_AggregationType");

                b.Property<int>("Alignment")
                    .HasColumnType("INTEGER");

                b.Property<int>("DecimalPlaces")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(10);
            });

        // For a category row, Up uses the old XAxisId. If that is null, Up falls back to an X axis
        // of the same tile picked by KnownFilteredXAxes: row_number 1 per tile, with no ordering
        // given. Example: a category row on tile T with XAxisId null, where NewAxes holds two axes
        // with XTileId T, gets one of those two Ids.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                // Stored under its own column name so it stays apart from the XAxisId column that
                // Reference and Selected items share. Up writes null here for non-category rows
                // and puts their old XAxisId into that shared column instead.
                b.Property<string>("XAxisId")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("CategoryTileSignalGroupItem_XAxisId");

                b.HasIndex("XAxisId");

                b.HasDiscriminator().HasValue(2);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.IdentTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.HasDiscriminator().HasValue(5);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.OrderTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<int>("OrderDirection")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(3);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                // ReferenceTileSignalGroupItem and SelectedTileSignalGroupItem declare the same
                // eight properties and map them to the same columns, hence
                // ValueGeneratedOnUpdateSometimes on each. Up fills them straight from
                // NewTileSignals.
                b.Property<int?>("AggregationType")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER");

                b.Property<string>("ColorAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("ColorCode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                // Typed Guid? but stored as TEXT; Up copies the old ColorId text unchanged.
                b.Property<Guid?>("ColorId")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<bool>("Hidden")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("YAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("ZAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("ColorAxisId");

                b.HasIndex("XAxisId");

                b.HasIndex("YAxisId");

                b.HasIndex("ZAxisId");

                b.HasDiscriminator().HasValue(4);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.Property<int?>("AggregationType")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER");

                b.Property<string>("ColorAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("ColorCode")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<Guid?>("ColorId")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<bool>("Hidden")
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("INTEGER");

                b.Property<string>("XAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("YAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.Property<string>("ZAxisId")
                    .IsRequired()
                    .ValueGeneratedOnUpdateSometimes()
                    .HasColumnType("TEXT");

                b.HasIndex("ColorAxisId");

                b.HasIndex("XAxisId");

                b.HasIndex("YAxisId");

                b.HasIndex("ZAxisId");

                b.HasDiscriminator().HasValue(1);
            });

        // The Up batch never produces value 0 for tile signal items; its fallback for a row with
        // no known tile column is 1.
        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.VirtualTileSignalGroupItem", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem");

                b.HasDiscriminator().HasValue(0);
            });

        // AndFilter and OrFilter add nothing to CompositeFilter beyond their discriminator. Child
        // filters reach them through CompositeFilterId on Filter, which cascades from the
        // composite.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.Filters.CompositeFilter");

                b.Property<string>("WorkShiftId")
                    .HasColumnType("TEXT");

                b.HasIndex("WorkShiftId");

                b.HasDiscriminator().HasValue(5);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.BoolConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                // BoolConstant_Value, DoubleConstant's plain Value (REAL) and StringConstant_Value
                // are three separate columns in NewSignalGroupItems, one per value type.
                b.Property<bool>("Value")
                    .HasColumnType("INTEGER")
                    .HasColumnName("BoolConstant_Value");

                b.HasDiscriminator().HasValue(0);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Column", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(7);
            });

        // Datasource declares no discriminator value of its own. Only its subtypes carry values:
        // DatFileSet 8, HdEventStore 23, HdTimePeriodStore 29, HdTimeStore 20, SegmentFileSet 15
        // and Table 6. Items reach a datasource through the base DatasourceId, and tiles through
        // Tile.DatasourceId.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<string>("ChildReferenceDatasourceId")
                    .HasColumnType("TEXT");

                b.Property<string>("ParentId")
                    .HasColumnType("TEXT");

                b.Property<string>("ReferenceDatasourceId")
                    .HasColumnType("TEXT");

                b.Property<string>("ReferenceSignalId")
                    .HasColumnType("TEXT");

                b.HasIndex("ChildReferenceDatasourceId");

                b.HasIndex("ParentId");

                b.HasIndex("ReferenceDatasourceId");

                b.HasIndex("ReferenceSignalId");
            });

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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileMeasuringLocation", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("MeasuringLocationNumber")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(10);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileModule", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.Property<int>("ModuleNumber")
                    .HasColumnType("INTEGER");

                b.HasDiscriminator().HasValue(11);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignal", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.HasDiscriminator().HasValue(14);
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DoubleConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<double>("Value")
                    .HasColumnType("REAL");

                b.HasDiscriminator().HasValue(1);
            });

        // Function rows made by Up take discriminator 31. A virtual signal's function takes the
        // signal's FunctionName as its Name; a vector's function is named MakeVector and gets
        // DataType 10. Up nulls the function's SignalId once the owning row has been linked to it.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(17);
            });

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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.StringConstant", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.Signal");

                b.Property<string>("Value")
                    .IsRequired()
                    .HasColumnType("TEXT")
                    .HasColumnName("StringConstant_Value");

                b.HasDiscriminator().HasValue(2);
            });

        // VirtualGroup rows made by Up take value 3, copy the virtual signal's Name and start with
        // an empty SyncKey. A virtual signal whose Id has no row in NewSignalGroupItems gets no
        // group, because the insert joins on that Id. With no DatasourceId, a group's sync key
        // later takes the fallback form '[Id][3]'.
        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualGroup", b =>
            {
                b.HasBaseType("beldaLor.Domain.Entities.SignalGroupItems.SignalGroup");

                b.HasDiscriminator().HasValue(3);
            });

        // Sync keys of items under a datasource embed that datasource row's own discriminator.
        // Example: a DatFileSignal with DatasourceId 'D' pointing at a DatFileSet, Key 'G:S' and
        // XType 2 gets '[D][8].G:S[14][2][0]'. If DatasourceId names no row, the left join yields
        // a null discriminator, and the concatenation, and with it the SyncKey, becomes null.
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

        // Cascade from tile to axis. With the cascades from axis to its axis signal links and
        // color zones, deleting a tile also removes those rows.
        modelBuilder.Entity("beldaLor.Domain.Entities.Axes.Axis", b =>
            {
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

                // The signal group item side has no inverse collection. Deleting a signal group
                // item deletes every axis link that references it.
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

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "Signal")
                    .WithMany()
                    .HasForeignKey("SignalId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("beldaLor.Domain.Entities.Tiles.Tile", "Tile")
                    .WithMany("Filters")
                    .HasForeignKey("TileId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation("CompositeFilter");

                b.Navigation("Dashboard");

                b.Navigation("Signal");

                b.Navigation("Tile");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SignalGroupItem", b =>
            {
                // Deleting a Datasource deletes every item whose DatasourceId names it. Through
                // the Parent cascade further down, it also deletes child datasources and, in turn,
                // their items.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.TileSignalGroupItem", b =>
            {
                // No OnDelete is set for this optional link, so EF Core's default for optional
                // relationships, ClientSetNull, applies. Tracked dependents get AxisId nulled when
                // the axis is deleted, while the database itself takes no action.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.EventFilter", b =>
            {
                // Both trigger links are optional and set no OnDelete, so EF Core's ClientSetNull
                // default applies to them.
                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StartTriggerSignal")
                    .WithMany()
                    .HasForeignKey("StartTriggerSignalId");

                b.HasOne("beldaLor.Domain.Entities.SignalGroupItems.Signal", "StopTriggerSignal")
                    .WithMany()
                    .HasForeignKey("StopTriggerSignalId");

                b.Navigation("StartTriggerSignal");

                b.Navigation("StopTriggerSignal");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.DashboardSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.FolderItems.Dashboard", "Dashboard")
                    .WithMany()
                    .HasForeignKey("DashboardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Dashboard");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.Settings.PdcDownloadSetting", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.PdcConfiguration", "PdcConfiguration")
                    .WithMany()
                    .HasForeignKey("PdcConfigurationId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("PdcConfiguration");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileSignalGroup", b =>
            {
                // Both ends are required and cascade, so deleting the referenced group or signal
                // deletes the DatFileSignalGroup row. The vector and virtual-signal types below
                // repeat the same pair.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.DatFileVector", b =>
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.HdVector", b =>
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.SegmentFileVector", b =>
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

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.VirtualSignal", b =>
            {
                // These cascades run from the new VirtualGroup and Function to the virtual signal,
                // so deleting either of those rows deletes the virtual signal that Up linked to
                // them.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.CategoryTileSignalGroupItem", b =>
            {
                // Typed to XAxis, so the referenced row must be an axis with discriminator 0. Up's
                // fallback only looks among axes whose XTileId matched, and after the axis step
                // those are exactly the discriminator-0 axes.
                b.HasOne("beldaLor.Domain.Entities.Axes.XAxis", "XAxis")
                    .WithMany()
                    .HasForeignKey("XAxisId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("XAxis");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.ReferenceTileSignalGroupItem", b =>
            {
                // All four axis references are required, each typed to one axis kind, and each
                // cascades. Deleting any one of those four axes deletes the reference item;
                // SelectedTileSignalGroupItem below is configured the same way.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.TileSignalGroupItems.SelectedTileSignalGroupItem", b =>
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Filters.WorkShiftFilter", b =>
            {
                b.HasOne("beldaLor.Domain.Entities.WorkShift", "WorkShift")
                    .WithMany()
                    .HasForeignKey("WorkShiftId")
                    .OnDelete(DeleteBehavior.SetNull);

                b.Navigation("WorkShift");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                // ChildReferenceDatasource, ReferenceDatasource and ReferenceSignal are set to
                // null when their target is deleted. Parent cascades and feeds the Children
                // collection, so removing a datasource removes its whole subtree.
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

        // Inverse collections for relationships configured above; they add no columns and only let
        // EF navigate from the principal side.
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

        modelBuilder.Entity("beldaLor.Domain.Entities.Tiles.GridTile", b =>
            {
                b.Navigation("Tiles");
            });

        modelBuilder.Entity("beldaLor.Domain.Entities.SignalGroupItems.Datasource", b =>
            {
                b.Navigation("Children");

                b.Navigation("DatasourcePdcConfigurations");
            });
        #pragma warning restore 612, 618
    }
}
