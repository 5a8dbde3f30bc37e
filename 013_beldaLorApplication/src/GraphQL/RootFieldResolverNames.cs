using System.Runtime.CompilerServices;

// The other halves of the mutations that name their errors after the resolver method that failed.
namespace beldaLor.Application.GraphQL.WorkShifts
{
    public sealed partial class WorkShiftMutation
    {
        private static string ResolverName([CallerMemberName] string resolverName = "") => resolverName;
    }
}

namespace beldaLor.Application.GraphQL.FolderItems
{
    public sealed partial class FolderItemMutation
    {
        private static string ResolverName([CallerMemberName] string resolverName = "") => resolverName;
    }
}

namespace beldaLor.Application.GraphQL.PdcConfigurations
{
    public sealed partial class PdcConfigurationMutation
    {
        private static string ResolverName([CallerMemberName] string resolverName = "") => resolverName;
    }
}
