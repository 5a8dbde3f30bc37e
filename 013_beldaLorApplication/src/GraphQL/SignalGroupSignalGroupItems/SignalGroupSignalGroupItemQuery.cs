using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupSignalGroupItems;

#region QueryType
/// <summary>
/// Root query part for the links between signal groups and their items; the field is the
/// resolver's.
/// </summary>
public sealed class SignalGroupSignalGroupItemQuery
{
}
#endregion

#region ObjectType
public sealed class SignalGroupSignalGroupItemQueryObjectType : ObjectTypeExtension<SignalGroupSignalGroupItemQuery>
{
    protected override void Configure(IObjectTypeDescriptor<SignalGroupSignalGroupItemQuery> descriptor)
    {
        descriptor.Field<SignalGroupSignalGroupItemResolver>(r => r.GetSignalGroupSignalGroupItems(default!));
    }
}
#endregion
