/*
 * Publishes the HdTimeSignalType enum to GraphQL; implicit binding turns each of its members into
 * an enum value.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL;

public sealed class HdTimeSignalTypeEnumType : EnumType<HdTimeSignalType>
{
    protected override void Configure(IEnumTypeDescriptor<HdTimeSignalType> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
