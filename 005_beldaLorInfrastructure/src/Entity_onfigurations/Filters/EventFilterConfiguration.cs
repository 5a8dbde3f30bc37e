using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр начала и конца сигнала"
    /// </summary>
    public sealed class EventFilterConfiguration : IEntityTypeConfiguration<EventFilter>
    {
        public void Configure(EntityTypeBuilder<EventFilter> builder)
        {
            // Указываем в какой таблице создавать сущность
            // Таблица создаётся одна для всей иерархии
            // Уникального не настраиваем

            builder.Property(y => y.StartTriggerSignalGroupItemId).HasColumnName("StartTriggerSignalGroupItemId");
            // Для начала и конца события задаются отдельные параметры, поэтому фронт каждого
            // хранится в своём столбце.
            builder.Property(y => y.StartTriggerRisingEdge).HasColumnName("StartTriggerRisingEdge");
            // Столбцы триггеров в этой конфигурации не связаны внешним ключом, и удаление
            // параметра их не затрагивает.
            builder.Property(y => y.StopTriggerSignalGroupItemId).HasColumnName("StopTriggerSignalGroupItemId");
            builder.Property(y => y.StopTriggerRisingEdge).HasColumnName("StopTriggerRisingEdge");
        }
    }
}
