/*
 * Maps the XRange filter subtype's own properties into the single filter table that the base
 * filter configuration sets up, including a relative date passed through a JSON conversion.
 */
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
        /// <summary>
        /// Calls no ToTable, so these rows go into the base filter table under the XRangeFilter
        /// discriminator value.
        /// </summary>
        public void Configure(EntityTypeBuilder<XRangeFilter> builder)
        {
            // Границы делят столбцы LongLow/LongHigh с DateTimeBetweenFilter и TimeSpanBetweenFilter.
            builder.Property(y => y.XType).HasColumnName("XType");
            // Renaming these columns here alone would give this subtype its own columns instead of
            // the shared ones.
            builder.Property(y => y.LongLow).HasColumnName("LongLow");
            builder.Property(y => y.LongHigh).HasColumnName("LongHigh");
            builder.Property(y => y.Global).HasColumnName("Global");
            builder.Property(y => y.Relative).HasColumnName("Relative");
            // Относительная дата хранится как JSON-объект.
            builder.Property(y => y.RelativeDate)
                .HasColumnName("RelativeDate")
                .HasJsonConversion();
        }
    }
}
