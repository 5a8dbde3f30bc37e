using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр OR"
    /// </summary>
    public sealed class OrFilterConfiguration : IEntityTypeConfiguration<OrFilter>
    {
        /// <summary>
        /// Своих столбцов нет. Дочерние элементы группы OR привязываются через CompositeFilterId из
        /// базовой конфигурации.
        /// </summary>
        public void Configure(EntityTypeBuilder<OrFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
        }
    }
}
