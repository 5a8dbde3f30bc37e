using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр между длительностями"
    /// </summary>
    public sealed class TimeSpanBetweenFilterConfiguration : IEntityTypeConfiguration<TimeSpanBetweenFilter>
    {
        /// <summary>
        /// Длительности хранятся в тех же столбцах LongLow/LongHigh, что и границы
        /// DateTimeBetweenFilter.
        /// </summary>
        public void Configure(EntityTypeBuilder<TimeSpanBetweenFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.LongHigh).HasColumnName("LongHigh");
            // Порядок вызовов Property на схему не влияет: имена столбцов задаются явно.
            builder.Property(y => y.LongLow).HasColumnName("LongLow");
            builder.Property(y => y.IncludeLow).HasColumnName("IncludeLow");
            builder.Property(y => y.IncludeHigh).HasColumnName("IncludeHigh");
        }
    }
}
