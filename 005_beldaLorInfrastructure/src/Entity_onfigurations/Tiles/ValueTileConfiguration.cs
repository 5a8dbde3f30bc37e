using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public sealed partial class ValueTileConfiguration : IEntityTypeConfiguration<ValueTile>
{
}
