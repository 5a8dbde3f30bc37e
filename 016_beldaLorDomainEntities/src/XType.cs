/*
 * Names the kind of x values; Time is the default for parameterless axes.
 */
namespace beldaLor.Domain.Entities
{
    public enum XType
    {
        Time,
        Length,
        Frequency,
        Invariant
    }
}
