using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    partial class DashboardConfiguration : IEntityTypeConfiguration<Dashboard>
    {
    }
}
