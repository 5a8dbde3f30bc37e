/*
 * Abstract visitor over three filter function kinds. Each TryVisit returns whether it produced a
 * TResult. It hands back as restFilter the filter part still to be applied, typed as
 * IChannel<bool>.
 */
using beldaLor.Computation.FilterFunctions;

namespace beldaLor.Computation.FilterFunctionVisitors;

public abstract class FilterFunctionVisitor<TResult>
{
    protected FilterFunctionVisitor()
    {
    }

    public abstract bool TryVisit(XRangeFilterFunction xRangeFilterFunction, out TResult? result,
        out IChannel<bool>? restFilter);

    public abstract bool TryVisit(EventFilterFunction eventFilterFunction, out TResult? result,
        out IChannel<bool>? restFilter);

    public abstract bool TryVisit(TimeSpanBetweenFilterFunction timeSpanBetweenFilterFunction,
        out TResult? result, out IChannel<bool>? restFilter);
}
