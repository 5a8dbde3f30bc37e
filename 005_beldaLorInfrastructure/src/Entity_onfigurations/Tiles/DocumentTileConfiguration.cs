/*
 * Pins DocumentTile's ArrangementMode column to its property name and configures nothing else for
 * the type: no table, key or relations.
 */
using beldaLor.Domain.Entities.Tiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.Tiles;

public class DocumentTileConfiguration : IEntityTypeConfiguration<DocumentTile>
{
    public void Configure(EntityTypeBuilder<DocumentTile> builder)
    {
        builder.Property(b => b.ArrangementMode)
               .HasColumnName(nameof(DocumentTile.ArrangementMode));
    }
}
