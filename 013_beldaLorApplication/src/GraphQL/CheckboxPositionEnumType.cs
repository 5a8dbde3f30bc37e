/*
 * Exposes the CheckboxPosition enum as a HotChocolate GraphQL enum type whose values come from the
 * enum's members by implicit binding.
 */
using beldaLor.Domain.Entities;


namespace beldaLor.Application.GraphQL
{
    public sealed class CheckboxPositionEnumType : HotChocolate.Types.EnumType<CheckboxPosition>
    {
        public CheckboxPositionEnumType()
        {
        }

        protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<CheckboxPosition> descriptor)
        {
            descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
        }
    }
}
