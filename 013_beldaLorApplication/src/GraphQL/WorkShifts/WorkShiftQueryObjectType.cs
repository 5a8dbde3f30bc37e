/*
 * Registers WorkShiftQuery as a type extension with no extra configuration.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftQueryObjectType : ObjectTypeExtension<WorkShiftQuery>
{
    protected override void Configure(IObjectTypeDescriptor<WorkShiftQuery> descriptor)
    {
    }
}
