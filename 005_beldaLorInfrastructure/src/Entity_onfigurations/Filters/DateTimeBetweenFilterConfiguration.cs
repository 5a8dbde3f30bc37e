using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр между DateTime"
    /// </summary>
    public sealed class DateTimeBetweenFilterConfiguration : IEntityTypeConfiguration<DateTimeBetweenFilter>
    {
        public void Configure(EntityTypeBuilder<DateTimeBetweenFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.LongLow).HasColumnName("LongLow");
            // Границы хранятся в столбцах LongLow/LongHigh типа long. Те же имена столбцов задаёт
            // TimeSpanBetweenFilter, поэтому оба типа пишут в одни и те же столбцы.
            builder.Property(y => y.LongHigh).HasColumnName("LongHigh");
            // Флаги IncludeLow/IncludeHigh указывают, входят ли границы в диапазон. Эти столбцы
            // общие с NumberBetweenFilter и TimeSpanBetweenFilter.
            builder.Property(y => y.IncludeLow).HasColumnName("IncludeLow");
            builder.Property(y => y.IncludeHigh).HasColumnName("IncludeHigh");
        }
    }
}
