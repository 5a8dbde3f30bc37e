/*
 * Exposes the DataType enum as a HotChocolate GraphQL enum type, with values bound implicitly from
 * its members.
 */
using beldaLor.Domain.Entities;


namespace beldaLor.Application.GraphQL
{
    public sealed class DataTypeEnumType : HotChocolate.Types.EnumType<DataType>
    {
        public DataTypeEnumType()
        {
        }

        protected override void Configure(HotChocolate.Types.IEnumTypeDescriptor<DataType> descriptor)
        {
            descriptor.BindValues(HotChocolate.Types.BindingBehavior.Implicit);
        }
    }
}
