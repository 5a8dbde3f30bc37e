/*
 * GraphQL input type for StringConstantRequest, set up by the signal request input base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class StringConstantRequestInputObjectType : SignalRequestInputObjectType<StringConstantRequest>
{
}
