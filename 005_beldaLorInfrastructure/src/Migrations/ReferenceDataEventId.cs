/*
 * Renames the leading JSON key of Filters.ReferenceData from id to eventId on upgrade and back
 * again on downgrade. Other values, including null, stay unchanged.
 */
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    [DbContext(typeof(OldBeldaLorDbContext))]
    [Migration("20210130235004_ReferenceDataEventId")]
    public partial class ReferenceDataEventId : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Substr from position 6 drops the five characters of {"id", so {"id":3} becomes
            // {"eventId":3}.
            migrationBuilder.Sql("update Filters set ReferenceData = case when ReferenceData like '{\"id\"%' then '{\"eventId\"' || substr(ReferenceData, 6) else ReferenceData end");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Skipping the ten characters of {"eventId" restores {"id".
            migrationBuilder.Sql("update Filters set ReferenceData = case when ReferenceData like '{\"eventId\"%' then '{\"id\"' || substr(ReferenceData, 11) else ReferenceData end");
        }
    }
}
