using AutoMapper;
using beldaLor.Infrastructure;

// The other halves of the resolvers whose mutations are written out: the context and mapper they
// use come from EntityResolver.
namespace beldaLor.Application.GraphQL.WorkShifts
{
    public sealed partial class WorkShiftResolver(BeldaLorDbContext davisDbContext, IMapper mapper)
        : EntityResolver(davisDbContext, mapper);
}

namespace beldaLor.Application.GraphQL.Settings
{
    public sealed partial class DashboardSettingResolver(BeldaLorDbContext davisDbContext, IMapper mapper)
        : EntityResolver(davisDbContext, mapper);
}

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems
{
    public sealed partial class SignalGroupSignalGroupItemResolver(BeldaLorDbContext davisDbContext, IMapper mapper)
        : EntityResolver(davisDbContext, mapper);
}
