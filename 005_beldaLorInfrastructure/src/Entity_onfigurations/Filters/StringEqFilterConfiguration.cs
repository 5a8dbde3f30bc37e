using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр равенства строки"
    /// </summary>
    public sealed class StringEqFilterConfiguration : IEntityTypeConfiguration<StringEqFilter>
    {
        /// <summary>
        /// Столбец StringValue общий с StringContainsFilter. Какой тип у строки, определяет только
        /// дискриминатор.
        /// </summary>
        public void Configure(EntityTypeBuilder<StringEqFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.StringValue).HasColumnName("StringValue");
        }
    }
}
