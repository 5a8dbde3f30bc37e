using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Составной фильтр"
    /// </summary>
    public sealed class CompositeFilterConfiguration : IEntityTypeConfiguration<CompositeFilter>
    {
        /// <summary>
        /// CompositeFilter не получает значения в HasDiscriminator. EditableFilterDiscriminator
        /// здесь обычный столбец и к дискриминатору иерархии не относится.
        /// </summary>
        public void Configure(EntityTypeBuilder<CompositeFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.EditableFilterDiscriminator).HasColumnName("EditableFilterDiscriminator");
        }
    }
}
