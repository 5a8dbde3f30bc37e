/*
 * Repairs reference-signal links with raw SQL. The SQL uses SQLite's randomblob, hex and substr.
 * It runs three statements in order, each depending on the one before. First it rewrites
 * ReferenceIdentColumnKey on old Datasources rows to the timestamp column name for the referenced
 * connection type. Next it inserts a timestamp column signal under each referenced datasource that
 * lacks one. Last it points ReferenceSignalId at that signal. The designer partial records the
 * target model that this migration leaves the database in.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AddRemovedReferenceSignals : Migration
    {
        /// <summary>
        /// Changes data only, with no schema operations. Statement order matters: the insert reads
        /// the keys written by the first update, and the final update finds the rows the insert
        /// created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"
                -- 1. Update referrer datasource in old structure
                -- Set ReferenceIdentColumnKey to the timestamp column's name where reference signal is not present in new structure
                update Datasources
                set `ReferenceIdentColumnKey` = (
                    select
                        case
                            when dc2.`Type` = 'Oracle'  then 'I_TIMESTAMP'
                            when dc2.`Type` = 'Postgres' then '_timestamp'
                            else          '_TimeStamp'
                        end
                    from Datasources d2,
                         DatasourceConnections dc2
                    where Datasources.`ReferenceDatasourceId` = d2.`Id`
                      and d2.`Connectionid` = dc2.`Id`
                )
                where exists (
                    select 1
                    from Datasources d2,
                         DatasourceConnections dc2,
                         NewSignalGroupItems nsgi
                    where Datasources.`Guid` = nsgi.`Id`
                      and Datasources.`ReferenceDatasourceId` = d2.`Id`
                      and d2.`ConnectionId` = dc2.`Id`
                      and Datasources.`ReferenceIdentColumnKey` is not null
                      and nsgi.`ReferenceSignalId` is null
                );

                -- 2. Insert referred timestamp signal if not exists
                with refer as (
                    select distinct d.`ReferenceIdentColumnKey`,
                           d2.`Guid` as `ReferenceDatasourceGuid`,
                           nsgi3.`Id` as `ReferenceSignalId`
                    from Datasources d,
                         Datasources d2,
                         DatasourceConnections dc2,
                         NewSignalGroupItems nsgi,
                         NewSignalGroupItems nsgi2
                    left join NewSignalGroupItems nsgi3
                         on d2.`Guid` = nsgi3.`DatasourceId`
                        and nsgi3.`SignalGroupItemDiscriminator` = 7 -- Column from database table (galsaLin)
                        and nsgi3.`DataType` = 3 -- Date time signal
                        and ((dc2.`Type` = 'Oracle' and nsgi3.`Key` = '[I_TIMESTAMP]')
                             or (dc2.`Type` = 'Postgres' and nsgi3.`Key` = '[_timestamp]')
                             or nsgi3.`Key` = '[_TimeStamp]')
                    where d.`ReferenceDatasourceId` = d2.`Id`
                      and d2.`Connectionid` = dc2.`Id`
                      and d.`Guid` = nsgi.`Id`
                      and d2.`Guid` = nsgi2.`Id`
                      and d.`ReferenceIdentColumnKey` is not null
                ), refernum as (
                    select r.*,
                           row_number() over() as `rownum`
                      from refer r
                 ), referguids as (
                    select r.*,
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * r.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `newguid`
                    from refernum r
                )
                insert into NewSignalGroupItems (
                    `Id`,
                    `SignalGroupItemDiscriminator`,
                    `Key`,
                    `Name`,
                    `Hidden`,
                    `Alias`,
                    `Storable`,
                    `XType`,
                    `DataType`,
                    `Unit`,
                    `DecimalPlaces`,
                    `ColorId`,
                    `ColorCode`,
                    `Active`,
                    `DatasourceId`,
                    `Updatable`
                )
                select s.`newguid` as `Id`,
                       7 as `SignalGroupItemDiscriminator`, -- Column from database table (galsaLin)
                       '[' || s.`ReferenceIdentColumnKey` || ']' as `ReferenceSignalKey`,
                       s.`ReferenceIdentColumnKey` as `Name`,
                       false as `Hidden`,
                       null as `Alias`,
                       true as `Storable`,
                       0 as `XType`,
                       3 as `DataType`, -- Date time signal
                       null as `Unit`,
                       null as `DecimalPlaces`,
                       null as `ColorGuid`,
                       null as `ColorCode`,
                       true as `Active`,
                       s.`ReferenceDatasourceGuid`,
                       false as `Updatable`
                from referguids s
                where s.`ReferenceSignalId` is null;

                -- 3. Update referred signal in new structure
                -- Set ReferenceSignalId to the timestamp signal's id
                update NewSignalGroupItems
                set `ReferenceSignalId` = (
                    select nsgi.`Id`
                    from Datasources d,
                         Datasources d2,
                         DatasourceConnections dc2,
                         NewSignalGroupItems nsgi
                    where d.`ReferenceDatasourceId` = d2.`Id`
                      and d.`Guid` = NewSignalGroupItems.`Id`
                      and d2.`Connectionid` = dc2.`Id`
                      and d2.`Guid` = nsgi.`DatasourceId`
                      and nsgi.`SignalGroupItemDiscriminator` = 7 -- Column from database table (galsaLin)
                      and nsgi.`DataType` = 3 -- Date time signal
                      and ((dc2.`Type` = 'Oracle' and nsgi.`Key` = '[I_TIMESTAMP]')
                           or (dc2.`Type` = 'Postgres' and nsgi.`Key` = '[_timestamp]')
                           or nsgi.`Key` = '[_TimeStamp]')
                      and d.`ReferenceIdentColumnKey` is not null
                )
                where `ReferenceDatasourceId` is not null
                  and `ReferenceSignalId` is null;
            ");
        }


        /// <summary>
        /// Left empty, so rolling back this migration keeps the rewritten keys, the inserted
        /// signals and the filled ReferenceSignalId values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
        }
    }
}
