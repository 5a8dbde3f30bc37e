/*
 * Seeds a built-in file-system source into three tables during an Entity Framework Core migration
 * and removes it again on rollback. Up runs one SQL batch that inserts a signal group item, then a
 * datasource connection, then a datasource. Each insert is guarded by a not-exists check, so
 * rerunning the batch adds nothing. The connection must be inserted before the datasource, because
 * the datasource takes its ConnectionId from that connection. Down deletes the same rows in
 * reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddFileSystemDatasource : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The three inserts share one shape: a CTE builds the row, and an insert-select copies
            // it only when no matching row exists. Each guard keys on a different column:
            // discriminator 39 for NewSignalGroupItems, Type 'FileSystem' for
            // DatasourceConnections, and the Guid for Datasources. An item with discriminator 39
            // and a different Id therefore still blocks the first insert. The datasource Guid
            // equals the item Id, and the SyncKey joins that Id and the discriminator in brackets
            // as '[Id][39]'. The datasource CTE reads the Id from DatasourceConnections rows whose
            // Type is 'FileSystem', so if the connection insert is removed and no such row exists,
            // no datasource is inserted. For example, on a fresh database the first run adds one
            // row to each table, and a second run matches all three guards and inserts nothing.
            migrationBuilder.Sql(
            @"
                -- Insert file system.
                with PreparedFileSystem as
                (
                    select '7044eb2a-50a3-4f44-a600-1b9daedd07d8' as `Id`,
                           true as `Hidden`,
                           'File System' as `Name`,
                           39 as `SignalGroupItemDiscriminator`,
                           false as `Storable`,
                           '[7044eb2a-50a3-4f44-a600-1b9daedd07d8][39]' as `SyncKey`
                )
                insert into NewSignalGroupItems (
                      `Id`,
                      `Hidden`,
                      `Name`,
                      `SignalGroupItemDiscriminator`,
                      `Storable`,
                      `SyncKey`
                )
                select `Id`,
                      `Hidden`,
                      `Name`,
                      `SignalGroupItemDiscriminator`,
                      `Storable`,
                      `SyncKey`
                  from PreparedFileSystem
                 where not exists (
                    select 1
                      from NewSignalGroupItems sg
                     where sg.`SignalGroupItemDiscriminator` = 39
                );

                -- Insert datasource connection for old structure.
                with FileSystemConnection as
                (
	                select 'Manual' as `Method`,
	                       'File System' as `Name`,
	                       'FileSystem' as `Type`,
	                       0 as `IntegratedSecurity`,
	                       0 as `Port`
                )
                insert into DatasourceConnections (
                      `Method`,
                      `Name`,
                      `Type`,
                      `IntegratedSecurity`,
	                  `Port`
                )
                select `Method`,
                      `Name`,
                      `Type`,
                      `IntegratedSecurity`,
	                  `Port`
                  from FileSystemConnection
                 where not exists (
                    select 1
                      from DatasourceConnections sg
                     where sg.`Type` = 'FileSystem'
                );

                -- Insert datasource for old structure.
                with FileSystemDatasource as
                (
	                select dc.`Id` as `ConnectionId`,
	                       0 as `DatPathReplace`,
	                       'File System' as `Name`,
	                       0 as `PdfPathReplace`,
	                       0 as `SegmentDataAvailable`,
	                       'FileSystem' as `TableOrStoreName`,
	                       'FileSystem' as `Type`,
	                       '7044eb2a-50a3-4f44-a600-1b9daedd07d8' as `Guid`,
	                       '[]' as `SelectedTimePeriodStoreNames`,
	                       '[]' as `SelectedTimePeriodStoreAliases`
	                  from DatasourceConnections dc
	                 where dc.`Type` = 'FileSystem'
                )
                insert into Datasources (
                      `ConnectionId`,
                      `DatPathReplace`,
                      `Name`,
                      `PdfPathReplace`,
                      `SegmentDataAvailable`,
                      `TableOrStoreName`,
                      `Type`,
                      `Guid`,
                      `SelectedTimePeriodStoreNames`,
                      `SelectedTimePeriodStoreAliases`
                )
                select `ConnectionId`,
                      `DatPathReplace`,
                      `Name`,
                      `PdfPathReplace`,
                      `SegmentDataAvailable`,
                      `TableOrStoreName`,
                      `Type`,
                      `Guid`,
                      `SelectedTimePeriodStoreNames`,
                      `SelectedTimePeriodStoreAliases`
                  from FileSystemDatasource
                 where not exists (
                    select 1
                      from Datasources sg
                     where sg.`Guid` = '7044eb2a-50a3-4f44-a600-1b9daedd07d8'
                );
            ");
            
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The deletes run in reverse of the Up order, so the datasource that refers to the
            // connection through ConnectionId is removed before the connection. Each delete
            // matches the same key its Up guard checks. Any 'FileSystem' connection and any
            // discriminator-39 item is removed, including rows that existed before Up ran.
            migrationBuilder.Sql(
            """
                -- Delete file system datasource from old structure.
                delete
                  from Datasources
                 where `Guid` = '7044eb2a-50a3-4f44-a600-1b9daedd07d8';

                -- Delete file system datasource connection from old structure.
                delete
                  from DatasourceConnections
                 where `Type` = 'FileSystem';

                -- Delete file system.
                delete
                  from NewSignalGroupItems
                 where `SignalGroupItemDiscriminator` = '39';
            """);
        }
    }
}
