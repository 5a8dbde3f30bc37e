/*
 * Entity Framework Core migration that renames NewSignalGroupItems rows with
 * SignalGroupItemDiscriminator 31 from 'LastNumber' to 'LastValue' on upgrade, and back again on
 * downgrade. Each direction runs one raw SQL statement. A CTE pairs each matching Id with its new
 * name, and an UPDATE then rewrites Name only for the Ids in that CTE.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RenameLastNumberFunction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The EXISTS filter is what confines the update to CTE rows; without it the correlated
            // subquery returns NULL for every other row, and their Name would be overwritten with
            // NULL.
            migrationBuilder.Sql(@"
                with PreparedFunctions as
                (
                    select nsgi.`Id`,
                           'LastValue' as `NewName`
                      from NewSignalGroupItems nsgi 
                     where nsgi.`Name` in ('LastNumber') 
                       and nsgi.SignalGroupItemDiscriminator = 31
                )
                update NewSignalGroupItems
                   set Name = (select d.`NewName` from PreparedFunctions d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from PreparedFunctions d where d.`Id` = NewSignalGroupItems.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up with the two names swapped, so a row Up changed to 'LastValue' becomes
            // 'LastNumber' again when this runs.
            migrationBuilder.Sql(@"
                with PreparedFunctions as
                (
                    select nsgi.`Id`,
                           'LastNumber' as `NewName`
                      from NewSignalGroupItems nsgi 
                     where nsgi.`Name` in ('LastValue') 
                       and nsgi.SignalGroupItemDiscriminator = 31
                )
                update NewSignalGroupItems
                   set Name = (select d.`NewName` from PreparedFunctions d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from PreparedFunctions d where d.`Id` = NewSignalGroupItems.`Id`);
            ");
        }
    }
}
