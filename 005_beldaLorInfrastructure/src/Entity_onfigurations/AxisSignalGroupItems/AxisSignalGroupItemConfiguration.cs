using beldaLor.Domain.Entities.AxisSignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Linq;

namespace beldaLor.Infrastructure.EntityСonfigurations.AxisSignalGroupItems
{
    /// <summary>
    /// Конфигурация сущности "Параметр оси абсцисс"
    /// </summary>
    public class AxisSignalGroupItemConfiguration : IEntityTypeConfiguration<AxisSignalGroupItem>
    {
        /// <summary>
        /// Привязки параметров к оси Max и Min хранятся в одной таблице NewAxisSignalGroupItems и
        /// различаются дискриминатором.
        /// </summary>
        public void Configure(EntityTypeBuilder<AxisSignalGroupItem> builder)
        {
            // Указываем в какой таблице создавать сущность
            builder.ToTable("NewAxisSignalGroupItems")

                // Указываем явно про иерархию (таблица одна для всей иерархии)
                .HasDiscriminator(b => b.AxisSignalGroupItemDiscriminator)

                // Определяем возможные значения дискриминатора
                .HasValue<MaxAxisSignalGroupItem>(AxisSignalGroupItemDiscriminator.MaxAxisSignalGroupItem)
                .HasValue<MinAxisSignalGroupItem>(AxisSignalGroupItemDiscriminator.MinAxisSignalGroupItem);
            // Уникального не настраиваем

            // Id
            builder.Property(y => y.Id)
                .HasConversion<GuidToStringConverter>()
                .HasColumnName("Id")
                .ValueGeneratedNever(); // Чтобы явно указывать Id

            // Дискриминатор пишется в собственный столбец с тем же именем, что и свойство.
            builder.Property(y => y.AxisSignalGroupItemDiscriminator).HasColumnName("AxisSignalGroupItemDiscriminator");
            // Привязка удаляется каскадно как вместе с осью, так и вместе с параметром.
            builder.Property(y => y.AxisId).HasColumnName("AxisId");
            builder.Property(y => y.SignalGroupItemId).HasColumnName("SignalGroupItemId");

            // Связи
            builder.HasOne(y => y.Axis)                            // AxisSignalGroupItem обязан иметь одну ось
                .WithMany(y => y.AxisSignalGroupItems)             // У оси может быть много параметров
                .HasForeignKey(y => y.AxisId)                      // AxisId является связующим внешним ключом
                .OnDelete(DeleteBehavior.Cascade);                 // При удалении оси также удаляются привязанные к ней параметры

            // Навигации с параметра на привязки нет. Удаление параметра всё равно каскадно удаляет
            // все привязки к осям, которые на него ссылаются.
            builder.HasOne(y => y.SignalGroupItem)                 // Ось обязана иметь один параметр
                .WithMany()                                        // Один параметр может фигурировать во многих осях, но связь между ними односторонняя
                .HasForeignKey(y => y.SignalGroupItemId)           // SignalGroupItemId является связующим внешним ключом
                .OnDelete(DeleteBehavior.Cascade);                 // При удалении параметра также удаляются привязанные к нему параметры
        }
    }
}
