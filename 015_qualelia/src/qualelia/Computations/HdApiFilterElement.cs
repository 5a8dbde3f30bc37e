namespace qualelia.Computations
{
    /// <summary>
    /// Base of the HD API filters. Each filter holds the operands of one condition on the events
    /// or time periods a query reads (a time, a value, a set, a range, other filters); the
    /// conditions themselves were lost with the filters' other halves, apart from NoMatchFilter's.
    /// </summary>
    public abstract class HdApiFilterElement
    {
    }

    /// <summary>
    /// Base of the filters whose operands are compared with a numeric or text field value.
    /// </summary>
    public abstract class HdApiValueFilterElement : HdApiFilterElement
    {
    }

    /// <summary>
    /// What a filter is evaluated against besides the event: nothing that the filters here read.
    /// </summary>
    public sealed class HdApiEvaluationContext
    {
    }

    /// <summary>
    /// Base of the event queries.
    /// </summary>
    public abstract class HdApiEventQueryBase
    {
    }
}
