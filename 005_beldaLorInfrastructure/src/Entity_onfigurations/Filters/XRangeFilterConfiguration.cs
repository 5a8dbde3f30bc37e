using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр xRange"
    /// </summary>
    public sealed partial class XRangeFilterConfiguration : IEntityTypeConfiguration<XRangeFilter>
    {
    }
}
