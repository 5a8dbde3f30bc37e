/*
 * Names data types of values; Object, the zero default, is what parameterless axis constructors
 * pass.
 */
namespace beldaLor.Domain.Entities
{
    public enum DataType
    {
        Object,
        Bool,
        Int,
        Double,
        DateTime,
        String,
        Guid,
        ToleranceBand,
        Candlestick,
        DoubleInterval,
        Vector,
        Complex
    }
}
