/*
 * Creates a color axis; the parameterless form defaults to an empty id and name, Object data and
 * Time.
 */
namespace beldaLor.Domain.Entities.Axes
{
    public sealed class ColorAxis : Axis
    {
        public ColorAxis() : this(Guid.Empty, string.Empty, DataType.Object, XType.Time)
        { }

        public ColorAxis(Guid id, string name, DataType dataType, XType xType)
            : base(id, AxisDiscriminator.ColorAxis, name, dataType, xType)
        { }
    }
}
