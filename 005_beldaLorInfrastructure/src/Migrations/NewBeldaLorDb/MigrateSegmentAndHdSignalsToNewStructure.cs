/*
 * Rewrites rows of the NewSignalGroupItems table in place with one raw SQL batch and leaves the
 * schema unchanged. Rows with discriminator 18 keep their type but get an ':Avg' suffix on Key and
 * a rebuilt SyncKey, while rows with 22 become 37. Each 37 row then gets four new sibling rows
 * with fresh random ids: one 21 row and three 22 rows, whose keys are plain, ':Raw' and
 * ':Aggregated'. Each 37 row is then linked to its plain 21 and 22 siblings through SignalGroupId
 * and SignalId. The three statements must run in this order, because each one reads what the one
 * before wrote.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class MigrateSegmentAndHdSignalsToNewStructure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Keys are expected to be bracketed: substr(Key, 2, length - 2) drops the first and
            // last character, so '[Temp]' becomes 'Temp' and an 18 row gets Key '[Temp:Avg]'. With
            // DatasourceId 'D1' and XType 0, a converted 22 row gets SyncKey
            // '[D1][20].[Temp][37][0][0]' and its new 21 sibling gets '[D1][20].[Temp][21][0][0]'.
            // The insert's 37 filter also picks up rows that were already 37 before this batch.
            // Each new id is 16 random bytes in lowercase hex, laid out as a version-4 GUID. The
            // final link uses left joins, so a 37 row with no sibling of matching DatasourceId and
            // Key gets null ids.
            migrationBuilder.Sql(@"
                -- Update discriminator, key and sync keys.
                with SignalUpdate as (
                    select nsgi.`Id`,
                           nsgi.`Key`,
                           nsgi.`XType`,
                           nsgi.`SyncKey`,
                           nsgi.`SignalGroupItemDiscriminator`,
                           case when nsgi.SignalGroupItemDiscriminator = 18
                                then nsgi.SignalGroupItemDiscriminator
                                else 37
                            end as `NewSignalGroupItemDiscriminator`,
                           case when nsgi.SignalGroupItemDiscriminator = 18
                                then '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || ':Avg]'
                                else nsgi.`Key`
                            end as `NewKey`,
                            case when nsgi.SignalGroupItemDiscriminator = 18
                                then '[' || nsgi.`DatasourceId` || '][15].' ||
                                     '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || ':Avg][18]' ||
                                     '[' || nsgi.`XType` || '][0]'
                                else '[' || nsgi.`DatasourceId` || '][20].' ||
                                     '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || '][37]' ||
                                     '[' || nsgi.`XType` || '][0]'
                            end as `NewSyncKey`
                      from NewSignalGroupItems nsgi
                     where nsgi.SignalGroupItemDiscriminator in (22, 18)
                    )
                update NewSignalGroupItems
                   set `SignalGroupItemDiscriminator` = (select d.`NewSignalGroupItemDiscriminator` from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                       `Key` = (select d.`NewKey` from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                       `SyncKey` = (select d.`NewSyncKey` from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`);

                -- In case of HD Server also expand signals to raw and aggregated.
                with SignalUpdate as (
                    select nsgi.`Id`,
                           nsgi.`Active`,
                           nsgi.`Advanced`,
                           nsgi.`Alias`,
                           nsgi.`BoolValue`,
                           nsgi.`ChannelId`,
                           nsgi.`ChannelNr`,
                           nsgi.`ChildReferenceDatasourceId`,
                           nsgi.`ColorCode`,
                           nsgi.`ColorId`,
                           nsgi.`Comment1`,
                           nsgi.`Comment2`,
                           nsgi.`DataType`,
                           nsgi.`DatasourceId`,
                           nsgi.`DecimalPlaces`,
                           nsgi.`Expression`,
                           nsgi.`Hidden`,
                           nsgi.`Key`,
                           nsgi.`ModuleNumber`,
                           nsgi.`Name`,
                           nsgi.`ParentId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupItemDiscriminator`,
                           nsgi.`SignalId`,
                           nsgi.`Storable`,
                           nsgi.`SyncKey`,
                           nsgi.`Unit`,
                           nsgi.`Updatable`,
                           nsgi.`Value`,
                           nsgi.`XType`,
                           21 as `NewSignalGroupItemDiscriminator`,
                           nsgi.`Key` as `NewKey`,
                           '[' || nsgi.`DatasourceId` || '][20].' ||
                           '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || '][21]' ||
                           '[' || nsgi.`XType` || '][0]' as `NewSyncKey`
                      from NewSignalGroupItems nsgi
                     where nsgi.SignalGroupItemDiscriminator in (37)

                     union all

                    select nsgi.`Id`,
                           nsgi.`Active`,
                           nsgi.`Advanced`,
                           nsgi.`Alias`,
                           nsgi.`BoolValue`,
                           nsgi.`ChannelId`,
                           nsgi.`ChannelNr`,
                           nsgi.`ChildReferenceDatasourceId`,
                           nsgi.`ColorCode`,
                           nsgi.`ColorId`,
                           nsgi.`Comment1`,
                           nsgi.`Comment2`,
                           nsgi.`DataType`,
                           nsgi.`DatasourceId`,
                           nsgi.`DecimalPlaces`,
                           nsgi.`Expression`,
                           nsgi.`Hidden`,
                           nsgi.`Key`,
                           nsgi.`ModuleNumber`,
                           nsgi.`Name`,
                           nsgi.`ParentId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupItemDiscriminator`,
                           nsgi.`SignalId`,
                           nsgi.`Storable`,
                           nsgi.`SyncKey`,
                           nsgi.`Unit`,
                           nsgi.`Updatable`,
                           nsgi.`Value`,
                           nsgi.`XType`,
                           22 as `NewSignalGroupItemDiscriminator`,
                           nsgi.`Key` as `NewKey`,
                           '[' || nsgi.`DatasourceId` || '][20].' ||
                           '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || '][22]' ||
                           '[' || nsgi.`XType` || '][0]' as `NewSyncKey`
                      from NewSignalGroupItems nsgi
                     where nsgi.SignalGroupItemDiscriminator in (37)

                     union all

                    select nsgi.`Id`,
                           nsgi.`Active`,
                           nsgi.`Advanced`,
                           nsgi.`Alias`,
                           nsgi.`BoolValue`,
                           nsgi.`ChannelId`,
                           nsgi.`ChannelNr`,
                           nsgi.`ChildReferenceDatasourceId`,
                           nsgi.`ColorCode`,
                           nsgi.`ColorId`,
                           nsgi.`Comment1`,
                           nsgi.`Comment2`,
                           nsgi.`DataType`,
                           nsgi.`DatasourceId`,
                           nsgi.`DecimalPlaces`,
                           nsgi.`Expression`,
                           nsgi.`Hidden`,
                           nsgi.`Key`,
                           nsgi.`ModuleNumber`,
                           nsgi.`Name`,
                           nsgi.`ParentId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupItemDiscriminator`,
                           nsgi.`SignalId`,
                           nsgi.`Storable`,
                           nsgi.`SyncKey`,
                           nsgi.`Unit`,
                           nsgi.`Updatable`,
                           nsgi.`Value`,
                           nsgi.`XType`,
                           22 as `NewSignalGroupItemDiscriminator`,
                           '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || ':Raw]' as `NewKey`,
                           '[' || nsgi.`DatasourceId` || '][20].' ||
                           '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || ':Raw][22]' ||
                           '[' || nsgi.`XType` || '][0]' as `NewSyncKey`
                      from NewSignalGroupItems nsgi
                     where nsgi.SignalGroupItemDiscriminator in (37)

                     union all

                     select nsgi.`Id`,
                           nsgi.`Active`,
                           nsgi.`Advanced`,
                           nsgi.`Alias`,
                           nsgi.`BoolValue`,
                           nsgi.`ChannelId`,
                           nsgi.`ChannelNr`,
                           nsgi.`ChildReferenceDatasourceId`,
                           nsgi.`ColorCode`,
                           nsgi.`ColorId`,
                           nsgi.`Comment1`,
                           nsgi.`Comment2`,
                           nsgi.`DataType`,
                           nsgi.`DatasourceId`,
                           nsgi.`DecimalPlaces`,
                           nsgi.`Expression`,
                           nsgi.`Hidden`,
                           nsgi.`Key`,
                           nsgi.`ModuleNumber`,
                           nsgi.`Name`,
                           nsgi.`ParentId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupId`,
                           nsgi.`SignalGroupItemDiscriminator`,
                           nsgi.`SignalId`,
                           nsgi.`Storable`,
                           nsgi.`SyncKey`,
                           nsgi.`Unit`,
                           nsgi.`Updatable`,
                           nsgi.`Value`,
                           nsgi.`XType`,
                           22 as `NewSignalGroupItemDiscriminator`,
                           '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || ':Aggregated]' as `NewKey`,
                           '[' || nsgi.`DatasourceId` || '][20].' ||
                           '[' || substr(nsgi.`Key`, 2, length(nsgi.`Key`) - 2) || ':Aggregated][22]' ||
                           '[' || nsgi.`XType` || '][0]' as `NewSyncKey`
                      from NewSignalGroupItems nsgi
                     where nsgi.SignalGroupItemDiscriminator in (37)
                ), bnum as (
                  select t.*,
                         row_number() over() as `rownum`
                    from SignalUpdate t
                ), bguids as (
                  select t.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * t.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from bnum t
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `Active`,
                    `Advanced`,
                    `Alias`,
                    `BoolValue`,
                    `ChannelId`,
                    `ChannelNr`,
                    `ChildReferenceDatasourceId`,
                    `ColorCode`,
                    `ColorId`,
                    `Comment1`,
                    `Comment2`,
                    `DataType`,
                    `DatasourceId`,
                    `DecimalPlaces`,
                    `Expression`,
                    `Hidden`,
                    `Key`,
                    `ModuleNumber`,
                    `Name`,
                    `ParentId`,
                    `SignalGroupId`,
                    `SignalGroupId`,
                    `SignalGroupItemDiscriminator`,
                    `SignalId`,
                    `Storable`,
                    `SyncKey`,
                    `Unit`,
                    `Updatable`,
                    `Value`,
                    `XType`
                )
                select n.`newguid`,
                       n.`Active`,
                       n.`Advanced`,
                       n.`Alias`,
                       n.`BoolValue`,
                       n.`ChannelId`,
                       n.`ChannelNr`,
                       n.`ChildReferenceDatasourceId`,
                       n.`ColorCode`,
                       n.`ColorId`,
                       n.`Comment1`,
                       n.`Comment2`,
                       n.`DataType`,
                       n.`DatasourceId`,
                       n.`DecimalPlaces`,
                       n.`Expression`,
                       n.`Hidden`,
                       n.`NewKey`,
                       n.`ModuleNumber`,
                       n.`Name`,
                       n.`ParentId`,
                       n.`SignalGroupId`,
                       n.`SignalGroupId`,
                       n.`NewSignalGroupItemDiscriminator`,
                       n.`SignalId`,
                       n.`Storable`,
                       n.`NewSyncKey`,
                       n.`Unit`,
                       n.`Updatable`,
                       n.`Value`,
                       n.`XType`
                  from bguids n;

                -- Attach newly created HD signals.
                with SignalUpdate as (
                    select nsgi.`Id`,
                           nsgi2.`Id` as `SignalGroupId`,
                           nsgi3.`Id` as `SignalId`
                          from NewSignalGroupItems nsgi
                          left join NewSignalGroupItems nsgi2 on (
                              nsgi2.`DatasourceId` = nsgi.`DatasourceId` and
                              nsgi2.`Key` == nsgi.`Key` and
                              nsgi2.`SignalGroupItemDiscriminator` = 21
                          )
                          left join NewSignalGroupItems nsgi3 on (
                              nsgi3.`DatasourceId` = nsgi.`DatasourceId` and
                              nsgi3.`Key` == nsgi.`Key` and
                              nsgi3.`SignalGroupItemDiscriminator` = 22
                          )
                         where nsgi.SignalGroupItemDiscriminator in (37)
                )
                update NewSignalGroupItems
                   set `SignalGroupId` = (select d.`SignalGroupId` from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`),
                       `SignalId` = (select d.`SignalId` from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from SignalUpdate d where d.`Id` = NewSignalGroupItems.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
