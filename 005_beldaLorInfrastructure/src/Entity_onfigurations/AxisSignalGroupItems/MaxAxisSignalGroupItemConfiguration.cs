/*
 * Applies no settings to MaxAxisSignalGroupItem. Its mapping comes from EF Core conventions and
 * any configuration of the types it derives from.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Infrastructure.EntityСonfigurations.AxisSignalGroupItems;

public sealed class MaxAxisSignalGroupItemConfiguration : IEntityTypeConfiguration<MaxAxisSignalGroupItem>
{
    public void Configure(EntityTypeBuilder<MaxAxisSignalGroupItem> builder) { }
}
