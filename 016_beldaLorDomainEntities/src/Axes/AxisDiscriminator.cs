/*
 * Names the concrete axis kinds; each sealed axis subclass passes its own value.
 */
namespace beldaLor.Domain.Entities.Axes
{
    public enum AxisDiscriminator
    {
        XAxis,
        YAxis,
        ZAxis,
        ColorAxis,
    }
}
