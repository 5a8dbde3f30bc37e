using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр вхождения строки"
    /// </summary>
    public sealed class StringContainsFilterConfiguration : IEntityTypeConfiguration<StringContainsFilter>
    {
        /// <summary>
        /// Столбец StringValue общий с StringEqFilter, поскольку у обоих типов одинаковое имя
        /// столбца.
        /// </summary>
        public void Configure(EntityTypeBuilder<StringContainsFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.StringValue).HasColumnName("StringValue");
        }
    }
}
