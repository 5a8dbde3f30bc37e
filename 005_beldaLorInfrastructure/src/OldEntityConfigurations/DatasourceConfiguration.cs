using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal partial class DatasourceConfiguration : IEntityTypeConfiguration<Datasource>
{
}
