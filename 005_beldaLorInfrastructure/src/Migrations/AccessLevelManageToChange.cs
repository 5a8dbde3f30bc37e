/*
 * Rewrites stored permission data through raw SQL when the migration is applied: in the folder and
 * datasource user and role permission tables, every Access value of 'Manage' becomes 'Change'.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AccessLevelManageToChange : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("update FolderUserPermission set Access='Change' where Access='Manage'");
            migrationBuilder.Sql("update FolderRolePermission set Access='Change' where Access='Manage'");
            migrationBuilder.Sql("update DatasourceUserPermissions set Access='Change' where Access='Manage'");
            migrationBuilder.Sql("update DatasourceRolePermissions set Access='Change' where Access='Manage'");
        }

        /// <summary>
        /// Rolling back runs no statements, so rewritten rows stay 'Change'.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
