/*
 * Exposes the ArrangementMode enum as a HotChocolate GraphQL enum type.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL
{
    public sealed class ArrangementModeEnumType : HotChocolate.Types.EnumType<ArrangementMode>
    {
        public ArrangementModeEnumType()
        {
        }

        protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<ArrangementMode> descriptor)
        {
            // Implicit binding adds each enum member as a value without listing them one by one.
            descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
        }
    }
}
