using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Infrastructure.EntityСonfigurations.Filters
{
    /// <summary>
    /// Конфигурация сущности "Фильтр"
    /// </summary>
    public sealed class FilterConfiguration : IEntityTypeConfiguration<Filter>
    {
        /// <summary>
        /// Задаёт общую таблицу NewFilters для всей иерархии фильтров и значение дискриминатора для
        /// каждого конкретного типа. Новый тип фильтра, не перечисленный в HasValue, не получит
        /// своего значения.
        /// </summary>
        public void Configure(EntityTypeBuilder<Filter> builder)
        {
            // Указываем в какой таблице создавать сущность
            builder.ToTable("NewFilters")

                // Указываем явно про иерархию (таблица одна для всей иерархии)
                .HasDiscriminator(b => b.FilterDiscriminator)

                // Определяем возможные значения дискриминатора
                .HasValue<AndFilter>(FilterDiscriminator.AndFilter)
                .HasValue<BoolEqFilter>(FilterDiscriminator.BoolEqFilter)
                .HasValue<EventFilter>(FilterDiscriminator.EventFilter)
                .HasValue<NumberBetweenFilter>(FilterDiscriminator.NumberBetweenFilter)
                .HasValue<OrFilter>(FilterDiscriminator.OrFilter)
                .HasValue<StringContainsFilter>(FilterDiscriminator.StringContainsFilter)
                .HasValue<StringEqFilter>(FilterDiscriminator.StringEqFilter)
                .HasValue<WorkShiftFilter>(FilterDiscriminator.WorkShiftFilter)
                .HasValue<XRangeFilter>(FilterDiscriminator.XRangeFilter)
                .HasValue<DateTimeBetweenFilter>(FilterDiscriminator.DateTimeBetweenFilter)
                .HasValue<TimeSpanBetweenFilter>(FilterDiscriminator.TimeSpanBetweenFilter);

            // Уникального не настраиваем

            // Id
            builder.Property(y => y.Id)
                .HasConversion<GuidToStringConverter>()
                .HasColumnName("Id")
                .ValueGeneratedNever(); // Чтобы явно указывать Id

            // Дискриминатор хранится в отдельном столбце. По его значению при чтении создаётся
            // объект нужного подтипа.
            builder.Property(y => y.FilterDiscriminator).HasColumnName("FilterDiscriminator");
            // Фильтр может ссылаться на дашборд, на тайл, на параметр и на родительский составной
            // фильтр. Каждая из этих связей удаляет его каскадно.
            builder.Property(y => y.DashboardId).HasColumnName("DashboardId");
            builder.Property(y => y.TileId).HasColumnName("TileId");
            builder.Property(y => y.SignalGroupItemId).HasColumnName("SignalGroupItemId");
            // По CompositeFilterId строятся вложенные группы and/or. Если родителя нет, фильтр
            // находится на верхнем уровне.
            builder.Property(y => y.CompositeFilterId).HasColumnName("CompositeFilterId");
            builder.Property(y => y.Editable).HasColumnName("Editable");
            builder.Property(y => y.Active).HasColumnName("Active");
            builder.Property(y => y.Text).HasColumnName("Text");

            // Связи
            builder.HasOne(y => y.CompositeFilter)        // Фильтр может иметь один родительский составной фильтр
                .WithMany(y => y.Filters)                 // У родительского фильтра может быть много дочерних фильтров
                .HasForeignKey(y => y.CompositeFilterId)  // CompositeFilterId является связующим внешним ключом
                .OnDelete(DeleteBehavior.Cascade);        // При удалении составного фильтра также удаляются его дочерние фильтры

            // Если у фильтра заполнены и DashboardId, и CompositeFilterId, его удалит каскад по
            // любому из двух путей.
            builder.HasOne(y => y.Dashboard)        // Фильтр может иметь один дашборд
                .WithMany(y => y.Filters)           // У дашборда может быть много фильтров
                .HasForeignKey(y => y.DashboardId)  // DashboardId является связующим внешним ключом
                .OnDelete(DeleteBehavior.Cascade);  // При удалении дашборда также удаляются его фильтры

            // Удаление тайла каскадно убирает его фильтры, а вместе с ними и дочерние фильтры
            // составных через связь CompositeFilter.
            builder.HasOne(y => y.Tile)        // Фильтр может иметь один тайл
                .WithMany(y => y.Filters)      // У тайла может быть много фильтров
                .HasForeignKey(y => y.TileId)  // TileId является связующим внешним ключом
                .OnDelete(DeleteBehavior.Cascade);  // При удалении тайла также удаляются его фильтры

            // Навигация с параметра обратно на фильтры отсутствует. При этом удаление параметра
            // всё равно каскадно удаляет фильтры, которые на него ссылаются.
            builder.HasOne(y => y.SignalGroupItem)        // Фильтр может иметь один параметр
                .WithMany()                               // Один параметр может фигурировать во многих фильтрах, но связь между ними односторонняя
                .HasForeignKey(y => y.SignalGroupItemId)  // SignalGroupItemId является связующим внешним ключом
                .OnDelete(DeleteBehavior.Cascade);        // При удалении параметра также удаляются его фильтры


        }
    }
}
