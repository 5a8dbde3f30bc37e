/*
 * Maps ColorScheme to the NewColorSchemes table for EF Core. Each column takes its property's
 * name, and the key is a Guid stored as text. Two foreign keys tie a scheme to a parent scheme and
 * to a colour, and both cascade on delete.
 */
using beldaLor.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace beldaLor.Infrastructure.EntityСonfigurations;

public sealed class ColorSchemeConfiguration : IEntityTypeConfiguration<ColorScheme>
{
    public void Configure(EntityTypeBuilder<ColorScheme> builder)
    {
        builder.ToTable("NewColorSchemes");
        
        // ValueGeneratedNever makes EF Core insert the Id the entity already holds, so callers
        // must assign a Guid before saving. GuidToStringConverter writes and reads that Guid in
        // its string form.
        builder.Property(y => y.Id)
               .ValueGeneratedNever()
               .HasColumnName(nameof(ColorScheme.Id))
               .HasConversion<GuidToStringConverter>();
        
        builder.Property(y => y.ParentId)
               .HasColumnName(nameof(ColorScheme.ParentId));
        
        builder.Property(y => y.ColorId)
               .HasColumnName(nameof(ColorScheme.ColorId));
        
        builder.Property(y => y.Position)
               .HasColumnName(nameof(ColorScheme.Position));
        
        builder.Property(y => y.ColorSchemeType)
               .HasColumnName(nameof(ColorScheme.ColorSchemeType));

        // Deleting a scheme deletes its children with it, level by level.
        builder.HasOne(y => y.Parent)
               .WithMany(y => y.Children)
               .HasForeignKey(y => y.ParentId)
               .OnDelete(DeleteBehavior.Cascade);

        // Deleting a colour deletes the schemes that use it.
        builder.HasOne(y => y.Color)
               .WithMany()
               .HasForeignKey(y => y.ColorId)
               .OnDelete(DeleteBehavior.Cascade);
    }
}
