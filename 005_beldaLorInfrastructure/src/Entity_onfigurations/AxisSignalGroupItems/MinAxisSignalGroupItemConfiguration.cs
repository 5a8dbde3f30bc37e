/*
 * Applies no settings to MinAxisSignalGroupItem. Its mapping comes from EF Core conventions and
 * any configuration of the types it derives from.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Infrastructure.EntityСonfigurations.AxisSignalGroupItems;

public sealed class MinAxisSignalGroupItemConfiguration : IEntityTypeConfiguration<MinAxisSignalGroupItem> 
{
    public void Configure(EntityTypeBuilder<MinAxisSignalGroupItem> builder) { }
}
