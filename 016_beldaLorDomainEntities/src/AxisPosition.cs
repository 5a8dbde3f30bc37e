/*
 * Names the side of a chart an axis is drawn on.
 */
namespace beldaLor.Domain.Entities
{
    public enum AxisPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
