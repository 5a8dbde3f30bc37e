/*
 * Removes the rows of discriminator 13, which the model maps to DatFileSignalGroup, where both
 * SignalId and SignalGroupId are null, even though the model marks both as required. Down is
 * empty, so rolling back leaves the deleted rows gone.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RemoveEmptySignalGroupSignals : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The link rows are deleted first, matched on SignalGroupId by the same filter, so no
            // NewSignalGroupSignalGroupItems row is left pointing at a group that the second
            // statement removes.
            migrationBuilder.Sql(@"
                delete from NewSignalGroupSignalGroupItems
                      where NewSignalGroupSignalGroupItems.SignalGroupId in (
                            select nsgi.Id
                              from NewSignalGroupItems nsgi
                             where nsgi.SignalId is null
                               and nsgi.SignalGroupId is null
                               and nsgi.SignalGroupItemDiscriminator = 13);

                delete from NewSignalGroupItems
                      where NewSignalGroupItems.SignalId is null
                        and NewSignalGroupItems.SignalGroupId is null
                        and NewSignalGroupItems.SignalGroupItemDiscriminator = 13;
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
