/*
 * Names the kinds of time signal: dynamic, raw or aggregated.
 */
namespace beldaLor.Domain.Entities
{
    public enum HdTimeSignalType
    {
        Dynamic,
        Raw,
        Aggregated
    }
}
