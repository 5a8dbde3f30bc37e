/*
 * Marks chosen rows of the NewColors table as dark, and clears that flag again on rollback. Both
 * directions run raw SQL through MigrationBuilder.Sql rather than schema operations, so only data
 * changes and the Dark column must already exist when Up runs. Up picks each color by its Palette
 * number and an inclusive Position range, and sets Dark to true for it. Down does not restore
 * earlier values: it sets Dark to false on every row.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    /// <inheritdoc />
    public partial class SetColorDarkProperty : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(@"
                with PreparedColors as (
                    select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 0
	                   and nc.`Position` >= 70
	                   and nc.`Position` <= 90
	   
	                union all 
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 1
	                   and nc.`Position` >= 40
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 2
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 3
	                   and nc.`Position` >= 30
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 4
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
	   
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 5
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 6
	                   and nc.`Position` >= 30
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 7
	                   and nc.`Position` >= 60
	                   and nc.`Position` <= 90
	   
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 8
	                   and nc.`Position` >= 60
	                   and nc.`Position` <= 90
	   
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 9
	                   and nc.`Position` >= 30
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 10
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 11
	                   and nc.`Position` >= 70
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 12
	                   and nc.`Position` >= 70
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 13
	                   and nc.`Position` >= 80
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 14
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 15
	                   and nc.`Position` >= 30
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 16
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
	   
	                union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 17
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90

                    union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 18
	                   and nc.`Position` >= 70
	                   and nc.`Position` <= 90

                    union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 20
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90

                    union all 
	
	                select nc.`Id`,
	                       true as `Dark`
	                  from NewColors nc
	                 where nc.`Palette` = 21
	                   and nc.`Position` >= 50
	                   and nc.`Position` <= 90
                )
                update NewColors
                   set Dark = (select d.`Dark` from PreparedColors d where d.`Id` = NewColors.`Id`)
                 where exists (select 1 from PreparedColors d where d.`Id` = NewColors.`Id`);
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback writes false to Dark on every row of NewColors, not only the rows that Up
            // changed. Any row that was dark before this migration therefore ends up not dark
            // after Down.
            migrationBuilder.Sql(@"
                update NewColors set `Dark` = false;
            ");
        }
    }
}
