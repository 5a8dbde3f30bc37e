/*
 * Removes every stored 'UpdateDatasources' claim when applied, and when reverted grants that claim
 * back to a single role, so Down only partly restores what Up deleted.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    public partial class NoUpdateDatasourcesPermission : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Matches on ClaimType only, so rows are deleted whatever their ClaimValue or RoleId.
            migrationBuilder.Sql(
                @"delete from AspNetRoleClaims where ClaimType = 'UpdateDatasources'");
            migrationBuilder.Sql(
                @"delete from AspNetUserClaims where ClaimType = 'UpdateDatasources'");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // In this interpolated string, {1} becomes the number 1, so only the role with Id 1
            // gets the claim back. The insert runs only if that role exists and holds no such
            // claim yet. User claims are not restored.
            migrationBuilder.Sql($@"
                insert into AspNetRoleClaims (
                      `ClaimType`,
                      `ClaimValue`,
                      `Discriminator`,
                      `RoleId`
                )
                select 'UpdateDatasources', 
                       'true', 
                       'RoleClaim', 
                       '{1}'
                 where exists (
                    select 1
                      from AspNetRoles
                     where `Id` = {1}
                )
                   and not exists (
                    select 1
                      from AspNetRoleClaims
                     where `ClaimType` = 'UpdateDatasources'
                       and `RoleId` = {1}
                );
            ");
        }
    }
}
