/*
 * GraphQL output type for HdVector on the signal-group-signal base. Configure only runs the base
 * configuration.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdVectorObjectType : SignalGroupSignalObjectType<HdVector>
    {
        protected override void Configure(IObjectTypeDescriptor<HdVector> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
