/*
 * Declares an EF Core configuration for FileProperty whose Configure sets nothing, so conventions
 * and any other configuration decide its mapping.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Infrastructure.EntityСonfigurations.SignalGroupItems;

public sealed class FilePropertyConfiguration : IEntityTypeConfiguration<FileProperty>
{
	public void Configure(EntityTypeBuilder<FileProperty> builder)
	{
	}
}
