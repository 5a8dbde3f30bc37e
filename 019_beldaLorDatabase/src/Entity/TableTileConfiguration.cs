/*
 * Maps TableTile with a database-generated key. Its columns are Series rows linked through
 * TableId, and they are deleted together with the table.
 */
using beldaLor.Database.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace beldaLor.Database.Entity;

internal class TableTileConfiguration : IEntityTypeConfiguration<TableTile>
{
		public void Configure(EntityTypeBuilder<TableTile> builder)
		{
				builder.Property(y => y.Id).ValueGeneratedOnAdd().Metadata.BeforeSaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore;
				builder.HasMany<Series>(y => y.Columns)
					.WithOne(y => y.Table)
					.HasForeignKey(y => y.TableId)
					.OnDelete(DeleteBehavior.Cascade);
		}
}
