/*
 * Gives StringConstant's StringValue an explicit column name; as a discriminated SignalGroupItem
 * subtype, its rows and this column live in NewSignalGroupItems.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class StringConstantConfiguration : IEntityTypeConfiguration<StringConstant>
{
    public void Configure(EntityTypeBuilder<StringConstant> builder)
    {
        builder.Property(y => y.StringValue)
            .HasColumnName("StringValue");
    }
}
