using beldaLor.Domain.OldEntities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Newtonsoft.Json;

namespace beldaLor.Infrastructure.OldEntityConfigurations;

internal partial class DashboardConfiguration : IEntityTypeConfiguration<Dashboard>
{
}
