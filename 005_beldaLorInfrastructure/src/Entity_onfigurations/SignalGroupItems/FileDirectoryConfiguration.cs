/*
 * Maps FileDirectory for EF Core by naming only its FullName column; its other properties follow
 * conventions.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class FileDirectoryConfiguration : IEntityTypeConfiguration<FileDirectory>
{
	public void Configure(EntityTypeBuilder<FileDirectory> builder)
	{
		// Through nameof, the column name follows any rename of the property.
		builder.Property(y => y.FullName)
			.HasColumnName(nameof(FileDirectory.FullName));
	}
}
