using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the PiechartTile entity
/// </summary>
internal class PiechartTileConfiguration : IEntityTypeConfiguration<PiechartTile>
{
}
