using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр рабочей смены"
    /// </summary>
    public sealed class WorkShiftFilterConfiguration : IEntityTypeConfiguration<WorkShiftFilter>
    {
        /// <summary>
        /// SetNull требует, чтобы WorkShiftId допускал null. Иначе удаление смены не сможет
        /// обнулить ссылку.
        /// </summary>
        public void Configure(EntityTypeBuilder<WorkShiftFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.WorkShiftId).HasColumnName("WorkShiftId");

            // Связи
            builder.HasOne(y => y.WorkShift)                          // Фильтр WorkShift может иметь одну рабочую смену
                .WithMany()                                           // Одна рабочая смена может фигурировать во многих фильтрах, но связь между ними односторонняя
                .HasForeignKey(y => y.WorkShiftId)                    // WorkShiftId является связующим внешним ключом
                .OnDelete(DeleteBehavior.SetNull);                    // При удалении смены ссылка на неё в фильтре обнуляется
        }
    }
}
