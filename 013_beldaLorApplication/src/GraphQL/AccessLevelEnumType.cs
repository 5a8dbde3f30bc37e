/*
 * Exposes the AccessLevel enum as a HotChocolate GraphQL enum type whose values come from the
 * enum's members by implicit binding.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Application.GraphQL
{
    public sealed class AccessLevelEnumType : HotChocolate.Types.EnumType<AccessLevel>
    {
        public AccessLevelEnumType()
        {
        }

        protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<AccessLevel> descriptor)
        {
            descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
        }
    }
}
