/*
 * Renumbers Position in NewPdcConfigurations into a zero-based sequence ordered by Id when
 * applied. Down is empty, so rolling back leaves the new positions in place.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using beldaLor.Infrastructure;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    public partial class AssignsPdcConfigPosition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // row_number() starts at 1, so subtracting 1 gives zero-based positions; for example,
            // Ids a, b, c become 0, 1, 2. Id is TEXT, so the order follows text comparison. Every
            // row appears in Indexed, so no Position is set to null.
            migrationBuilder.Sql(@"
                with Indexed as (
                    select `Id`,
                           row_number() over (order by `Id`) - 1 as `NewPos`
                    from NewPdcConfigurations
                )
                update NewPdcConfigurations
                set Position = (
                    select `NewPos`
                    from Indexed
                    where Indexed.`Id` = NewPdcConfigurations.`Id`
                )
                where exists (select 1 from Indexed where Indexed.`Id` = NewPdcConfigurations.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
