/*
 * Copies the color of each scheme with ColorSchemeType 2 into a new palette-19 color and repoints
 * the scheme at that copy, all through raw SQL that EF Core runs on Up. The insert must run before
 * the update, because the update finds the copies by their ParentId. Down is empty, so rolling
 * back leaves the data as it is.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.BeldaLorDbContextMigrations
{
    /// <inheritdoc />
    public partial class FixColorSchemaMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guids step builds a random UUID-shaped Id from 16 random bytes, with the version
            // digit fixed to 4 and one of 8, 9, a or b as the variant character. For example, if
            // scheme S points at color C on palette 5, the insert adds C′ with ParentId C and
            // Palette 19, and the update sets S.ColorId to C′. With several copies, rn = 1 picks
            // one per scheme in no fixed order. The exists clause limits the update to schemes
            // that have a copy, so no ColorId is set to null.
            migrationBuilder.Sql(@"
                -- Migrate default color scheme to custom.
                with PreparedCustomColors as (
	                select nc.`Id` as `ParentId`,
	                       nc.`Code`,
	                       nc.`Position`,
	                       nc.`Dark`
	                  from NewColorSchemes ncs,
	  	                   NewColors nc 
	                where ncs.ColorSchemeType = 2
	                  and ncs.`ColorId` = nc.`Id`
	                  and nc.`Palette` != 19
                ), Num as (
                   select pc.*,
                          row_number() over() as `rownum`
                     from PreparedCustomColors pc
                ), Guids as (
                   select n.*,    	                  
                          (select (substr(u,1,8)||'-'||substr(u,9,4)||'-4'||substr(u,13,3)||
                            '-'||v||substr(u,17,3)||'-'||substr(u,21,12)) as `value` from (
                            select lower(hex(randomblob(16))) as `u`,
                            substr('89ab',abs(random() * n.`rownum`) % 4 + 1, 1) as `v`)
                          ) as `Id`
                     from Num n
                )
                insert into NewColors (`Id`, `Code`, `Position`, `ParentId`, `Dark`, `Palette`)
                select g.`Id`, g.`Code`, g.`Position`, g.`ParentId`, g.`Dark`, 19
                  from Guids g;

                -- Assign custom colors on default user palette.
                with PreparedCustomColors as (
	                select ncs.`Id`,
	                       nc.`Id` as `ColorId`,
	                       row_number() over(partition by ncs.`Id`)  rn
	                  from NewColorSchemes ncs,
	  	                   NewColors nc 
	                where ncs.ColorSchemeType = 2
	                  and ncs.`ColorId` = nc.`ParentId`
	                  and nc.`Palette` = 19
                ), FilteredCustomColors as  (
	                select *
	                  from PreparedCustomColors pc
	                 where pc.`rn` = 1
                )
                update NewColorSchemes
                   set ColorId = (select d.`ColorId` from FilteredCustomColors d where d.`Id` = NewColorSchemes.`Id`)
                 where exists (select 1 from FilteredCustomColors d where d.`Id` = NewColorSchemes.`Id`);
            ");
        }
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
               
        }
    }
}
