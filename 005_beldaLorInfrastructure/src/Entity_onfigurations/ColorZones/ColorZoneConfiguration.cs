using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using beldaLor.Domain.Entities.ColorZones;

namespace beldaLor.Infrastructure.EntityСonfigurations.ColorZones
{
    /// <summary>
    /// Конфигурация сущности "Цветовая зона"
    /// </summary>
    public sealed class ColorZoneConfiguration : IEntityTypeConfiguration<ColorZone>
    {
        /// <summary>
        /// Таблица NewColorZones общая для зон оси и зон параметра управляемого тайла. Тип зоны
        /// определяет ColorZoneDiscriminator.
        /// </summary>
        public void Configure(EntityTypeBuilder<ColorZone> builder)
        {
            // Указываем в какой таблице создавать сущность
            builder.ToTable("NewColorZones")

                // Указываем явно про иерархию (таблица одна для всей иерархии)
                .HasDiscriminator(b => b.ColorZoneDiscriminator)

                // Определяем возможные значения дискриминатора
                .HasValue<AxisColorZone>(ColorZoneDiscriminator.AxisColorZone)
                .HasValue<ManagedTileSignalGroupItemColorZone>(ColorZoneDiscriminator.ManagedTileSignalGroupItemColorZone);

            // Id
            builder.Property(y => y.Id)
                .HasConversion<GuidToStringConverter>()
                .HasColumnName("Id")
                .ValueGeneratedNever(); // Чтобы явно указывать Id

            // Если в ColorZoneDiscriminator лежит значение, которого нет среди HasValue, строку
            // нельзя сопоставить ни с одним подтипом.
            builder.Property(y => y.ColorZoneDiscriminator).HasColumnName("ColorZoneDiscriminator");
            builder.Property(y => y.Category).HasColumnName("Category");
            // Удаление цвета не удаляет зону. ColorId становится null, поэтому столбец должен
            // допускать null.
            builder.Property(y => y.ColorId).HasColumnName("ColorId");
            builder.Property(y => y.Value).HasColumnName("Value");
            builder.Property(y => y.Position).HasColumnName("Position");
            builder.Property(y => y.Editable).HasColumnName("Editable");

            // Связи
            builder.HasOne(y => y.Color)           //  Цветовая зона может иметь ровно один цвет
                .WithMany()                        //  Один цвет может фигурировать во многих цветовых зонах, но связь между ними односторонняя
                .HasForeignKey(y => y.ColorId)     //  ColorId является связующим внешним ключом
                .OnDelete(DeleteBehavior.SetNull);        //  При удалении цвета ссылка на него обнуляется
        }
    }
}
