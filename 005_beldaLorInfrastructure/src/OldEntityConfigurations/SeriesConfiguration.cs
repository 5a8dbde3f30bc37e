using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

/// <summary>
///     Configuration for the Series entity
/// </summary>
internal class SeriesConfiguration : IEntityTypeConfiguration<Series>
{
}
