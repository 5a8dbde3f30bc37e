/*
 * Copies time-span filter bounds between columns of the shared NewFilters table, in both
 * directions, without changing the schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class MoveTimeSpanToLong : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The model maps discriminator 10 to TimeSpanBetweenFilter, so other filter rows that
            // use LongHigh and LongLow keep their values.
            migrationBuilder.Sql(@"
                update NewFilters
                set `LongHigh` = `TimeSpanHigh`,
                    `LongLow` = `TimeSpanLow`
                where `FilterDiscriminator` = 10
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores the TimeSpan columns from the Long columns for the same rows.
            migrationBuilder.Sql(@"
                update NewFilters
                set `TimeSpanHigh` = `LongHigh`,
                    `TimeSpanLow` = `LongLow`
                where `FilterDiscriminator` = 10
            ");
        }
    }
}
