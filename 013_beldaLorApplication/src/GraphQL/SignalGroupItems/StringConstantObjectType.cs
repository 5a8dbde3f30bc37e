/*
 * GraphQL output type for StringConstant on the signal base.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class StringConstantObjectType : SignalObjectType<StringConstant>
{
}
