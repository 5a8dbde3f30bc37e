#nullable disable

namespace beldaLor.Infrastructure.Migrations.NewBeldaLorDb
{
    using beldaLor.Domain.ProductionDM;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(BeldaLorDbContext))]
    [Migration("20240215162070_RemoveOutdatedSignalStructureEntities")]
    public partial class RemoveOutdatedSignalStructureEntities : Migration
    {
    }
}
