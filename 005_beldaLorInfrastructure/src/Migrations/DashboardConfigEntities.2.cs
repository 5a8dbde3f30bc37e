namespace beldaLor.Infrastructure.Migrations;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

[DbContext(typeof(OldBeldaLorDbContext))]
[Migration("20180407134334_DashboardConfigEntities")]
public partial class DashboardConfigEntities : Migration
{
}
