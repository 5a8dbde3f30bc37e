using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the HeatmapTile entity
/// </summary>
internal class HeatmapTileConfiguration : IEntityTypeConfiguration<HeatmapTile>
{
}
