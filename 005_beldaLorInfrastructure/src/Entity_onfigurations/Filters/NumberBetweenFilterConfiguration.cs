using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр между"
    /// </summary>
    public sealed class NumberBetweenFilterConfiguration : IEntityTypeConfiguration<NumberBetweenFilter>
    {
        /// <summary>
        /// Границы имеют тип double и хранятся в собственных столбцах DoubleLow/DoubleHigh,
        /// отдельно от long-границ для времени.
        /// </summary>
        public void Configure(EntityTypeBuilder<NumberBetweenFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.DoubleLow).HasColumnName("DoubleLow");
            // Значения границ здесь на порядок не проверяются.
            builder.Property(y => y.DoubleHigh).HasColumnName("DoubleHigh");
            builder.Property(y => y.IncludeLow).HasColumnName("IncludeLow");
            builder.Property(y => y.IncludeHigh).HasColumnName("IncludeHigh");
        }
    }
}
