/*
 * Creates a Y axis whose constructor moves the position from the base default of Bottom to Left,
 * after the base constructor runs.
 */
namespace beldaLor.Domain.Entities.Axes
{
    public sealed class YAxis : Axis
    {
        public YAxis() : this(Guid.Empty, string.Empty, DataType.Object, XType.Time)
        { }

        public YAxis(Guid id, string name, DataType dataType, XType xType)
            : base(id, AxisDiscriminator.YAxis, name, dataType, xType)
        {
            AxisPosition = AxisPosition.Left; // default value
        }
    }
}
