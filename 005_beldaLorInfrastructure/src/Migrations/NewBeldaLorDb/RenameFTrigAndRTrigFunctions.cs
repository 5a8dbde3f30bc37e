/*
 * Renames the two function entries stored in NewSignalGroupItems, with Up turning RTrig and FTrig
 * into R_Trig and F_Trig and Down turning them back. Each direction runs one SQL update and
 * touches only rows whose discriminator is 31, which the model maps to Function.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class RenameFTrigAndRTrigFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The CTE pairs each matching Id with its new name, so 'FTrig' at discriminator 31
            // becomes 'F_Trig'. The EXISTS guard keeps other rows out of the update, because for
            // them the subquery would yield NULL in the required Name column.
            migrationBuilder.Sql(@"
                with PreparedFunctions as
                (
                    select nsgi.`Id`,
                           case when nsgi.`Name` = 'RTrig' then 'R_Trig' else 'F_Trig' end as `NewName`
                      from NewSignalGroupItems nsgi 
                     where nsgi.`Name` in ('RTrig', 'FTrig') 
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
            // This mirrors Up. Only 'R_Trig' and 'F_Trig' pass the filter, so the ELSE branch can
            // only receive 'F_Trig' and returns it to 'FTrig'.
            migrationBuilder.Sql(@"
                with PreparedFunctions as
                (
                    select nsgi.`Id`,
                           case when nsgi.`Name` = 'R_Trig' then 'RTrig' else 'FTrig' end as `NewName`
                      from NewSignalGroupItems nsgi 
                     where nsgi.`Name` in ('R_Trig', 'F_Trig') 
                       and nsgi.SignalGroupItemDiscriminator = 31
                )
                update NewSignalGroupItems
                   set Name = (select d.`NewName` from PreparedFunctions d where d.`Id` = NewSignalGroupItems.`Id`)
                 where exists (select 1 from PreparedFunctions d where d.`Id` = NewSignalGroupItems.`Id`);
            ");
        }
    }
}
