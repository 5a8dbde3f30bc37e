/*
 * Adds no mapping; VirtualGroup rows are still stored in NewSignalGroupItems under the
 * VirtualGroup discriminator value set in SignalGroupItemConfiguration.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class VirtualGroupConfiguration : IEntityTypeConfiguration<VirtualGroup>
{
    public void Configure(EntityTypeBuilder<VirtualGroup> builder)
    {
        
    }
}
