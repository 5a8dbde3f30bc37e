/*
 * Reclassifies existing signal group item rows in place with a raw SQL update when the migration
 * is applied.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class AddHdTimeModule : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only rows with discriminator 21 and Module 1 change; each gets discriminator 38 and
            // takes its ModuleNumber from its own GroupNumber.
            migrationBuilder.Sql(@"
                UPDATE NewSignalGroupItems
                    SET SignalGroupItemDiscriminator = 38, ModuleNumber = GroupNumber
                WHERE SignalGroupItemDiscriminator = 21 AND Module = 1; 
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
