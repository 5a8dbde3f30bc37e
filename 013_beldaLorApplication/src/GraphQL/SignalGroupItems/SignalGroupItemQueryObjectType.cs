/*
 * Extends the SignalGroupItemQuery type with two evaluation fields. Each field takes a non-null
 * UUID id and a non-null list of computation expression inputs. Only the list itself is required,
 * because its items are not declared non-null.
 */
using HotChocolate.Types;
using beldaLor.Application.GraphQL.Computations;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SignalGroupItemQueryObjectType : ObjectTypeExtension<SignalGroupItemQuery>
    {
        protected override void Configure(IObjectTypeDescriptor<SignalGroupItemQuery> descriptor)
        {
            descriptor.Field(_ => _.EvaluateDatFileVectorTime(default!, default, default!))
                .Argument("id", a => a.Type<NonNullType<UuidType>>())
                .Argument("computationExpressions", 
                    a => a.Type<NonNullType<ListType<ComputationExpressionInputObjectType>>>());

            // The arguments are matched by name, so declaring them in the reverse order does not
            // change how values reach the method.
            descriptor.Field(_ => _.EvaluateSegmentFileVectorTime(default!, default, default!))
                .Argument("computationExpressions", 
                    a => a.Type<NonNullType<ListType<ComputationExpressionInputObjectType>>>())
                .Argument("id", a => a.Type<NonNullType<UuidType>>());
        }
    }
}
