/*
 * Maps FileRecord for EF Core, fixing the Extension and FullName columns to the names of their
 * properties.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class FileRecordConfiguration : IEntityTypeConfiguration<FileRecord>
{
	public void Configure(EntityTypeBuilder<FileRecord> builder)
	{
		// Renaming either property renames its column too, so the database schema must change with
		// it.
		builder.Property(y => y.Extension)
			.HasColumnName(nameof(FileRecord.Extension));
		
		builder.Property(y => y.FullName)
			.HasColumnName(nameof(FileRecord.FullName));
	}
}
