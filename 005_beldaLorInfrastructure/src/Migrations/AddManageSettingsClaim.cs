/*
 * Grants role 1 a ManageSettings claim set to true when the migration is applied and removes it on
 * rollback, using raw SQL on the Identity role-claim table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Infrastructure.Migrations
{
    public partial class AddManageSettingsClaim : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Selecting constants under a WHERE, rather than using VALUES, skips the insert when
            // role 1 is missing or already holds the claim, so reruns add nothing; false keeps the
            // statement inside the migration transaction.
            migrationBuilder.Sql(@"
                insert into AspNetRoleClaims (
                      `ClaimType`,
                      `ClaimValue`,
                      `Discriminator`,
                      `RoleId`
                )
                select 'ManageSettings',
                       'true',
                       'RoleClaim',
                       '1'
                 where exists (
                    select 1
                      from AspNetRoles
                     where `Id` = 1
                )
                   and not exists (
                    select 1
                      from AspNetRoleClaims
                     where `ClaimType` = 'ManageSettings'
                       and `RoleId` = 1
                );
            ", false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes every ManageSettings claim of role 1, even one that existed before Up ran.
            migrationBuilder.Sql(@"
                delete
                  from AspNetRoleClaims
                 where `ClaimType` = 'ManageSettings'
                   and `RoleId` = 1
            ", false);
        }
    }
}
