using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

// ReSharper disable once CheckNamespace
internal partial class GaugeTileConfiguration : IEntityTypeConfiguration<GaugeTile>
{
}
