using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace beldaLor.Database.Migrations
{
    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20180407134334_DashboardConfigEntities")]
    public partial class DashboardConfigEntities : Migration
    {
    }
}
