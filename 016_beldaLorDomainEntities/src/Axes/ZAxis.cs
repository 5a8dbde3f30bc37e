/*
 * Creates a Z axis; the parameterless form defaults to an empty id and name, Object data and Time.
 */
namespace beldaLor.Domain.Entities.Axes
{
    public sealed class ZAxis : Axis
    {
        public ZAxis() : this(Guid.Empty, string.Empty, DataType.Object, XType.Time)
        { }

        public ZAxis(Guid id, string name, DataType dataType, XType xType)
            : base(id, AxisDiscriminator.ZAxis, name, dataType, xType)
        { }
    }
}
