/*
 * Entity Framework Core migration renaming two Series columns, XBaseType to XType and XBaseTypes
 * to XTypes; Down undoes both.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class SeriesXType : Migration
    {
        protected override void Up (MigrationBuilder migrationBuilder )
        {
            migrationBuilder.RenameColumn( name: "XBaseType", table: "Series", newName: "XType" );
            migrationBuilder.RenameColumn( name: "XBaseTypes", table: "Series", newName: "XTypes" );
        }

        protected override void Down (MigrationBuilder migrationBuilder )
        {
            // Swaps name and newName from Up, restoring the earlier column names on rollback.
            migrationBuilder.RenameColumn( name: "XType", table: "Series", newName: "XBaseType" );
            migrationBuilder.RenameColumn( name: "XTypes", table: "Series", newName: "XBaseTypes" );
        }
    }
}
