using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр AND"
    /// </summary>
    public sealed class AndFilterConfiguration : IEntityTypeConfiguration<AndFilter>
    {
        /// <summary>
        /// Нет своих столбцов. Тип сущности хранится в общей таблице фильтров и различается только
        /// значением дискриминатора And.
        /// </summary>
        public void Configure(EntityTypeBuilder<AndFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
        }
    }
}
