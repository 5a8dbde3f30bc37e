/*
 * Exposes the Alignment enum as a HotChocolate GraphQL enum type, with values bound implicitly
 * from its members.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL
{
    public sealed class AlignmentEnumType : HotChocolate.Types.EnumType<Alignment>
    {
        public AlignmentEnumType()
        {
        }

        protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<Alignment> descriptor)
        {
            descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
        }
    }
}
