/*
 * Creates an X axis; the parameterless form defaults to an empty id and name, Object data and
 * Time.
 */
namespace beldaLor.Domain.Entities.Axes
{
    public sealed class XAxis : Axis
    {
        public XAxis() : this(Guid.Empty, string.Empty, DataType.Object, XType.Time)
        { }

        public XAxis(Guid id, string name, DataType dataType, XType xType)
            : base(id, AxisDiscriminator.XAxis, name, dataType, xType)
        { }
    }
}
