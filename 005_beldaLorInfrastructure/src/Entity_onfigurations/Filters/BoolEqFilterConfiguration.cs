using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр true или false"
    /// </summary>
    public sealed class BoolEqFilterConfiguration : IEntityTypeConfiguration<BoolEqFilter>
    {
        /// <summary>
        /// BoolValue лежит в общей таблице иерархии. У строк других типов фильтров этот столбец не
        /// заполняется.
        /// </summary>
        public void Configure(EntityTypeBuilder<BoolEqFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.BoolValue).HasColumnName("BoolValue");
        }
    }
}
