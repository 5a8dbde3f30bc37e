/*
 * Maps DashboardSetting so that the database generates Id on insert, and any Id already set on a
 * new entity is not written.
 */
using beldaLor.Database.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity
{
    class DashboardSettingConfiguration : IEntityTypeConfiguration<DashboardSetting>
    {
        public void Configure(EntityTypeBuilder<DashboardSetting> builder)
        {
            builder.Property(y => y.Id).ValueGeneratedOnAdd()
                .Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
        }
    }
}
