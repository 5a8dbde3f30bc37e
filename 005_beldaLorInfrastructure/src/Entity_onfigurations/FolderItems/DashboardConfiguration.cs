using beldaLor.Domain.Entities.FolderItems;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityСonfigurations.FolderItems;

public sealed partial class DashboardConfiguration : IEntityTypeConfiguration<Dashboard>
{
    /// <summary>
    /// Empty constructor; the mapping body of this partial class is defined elsewhere.
    /// </summary>
    public DashboardConfiguration()
    {
    }
}
