/*
 * Visitor that turns no filter into HdServer range parameters. Every overload returns false with a
 * null result and passes the whole filter back as restFilter. Callers therefore still apply each
 * event, x-range or time-span filter themselves.
 */
using beldaLor.Computation.FilterFunctions;
using NodaTime;
using NodaTime.Extensions;

namespace beldaLor.Computation.FilterFunctionVisitors;

public sealed class HdServerEventFilterFunctionVisitor : FilterFunctionVisitor<HdServerRangeInputParameters>
{
    public override bool TryVisit(TimeSpanBetweenFilterFunction timeSpanBetweenFilterFunction,
        out HdServerRangeInputParameters? result, out IChannel<bool>? restFilter)
    {
        result = null;
        // The entire filter is the remainder, since none of it went into range parameters.
        restFilter = timeSpanBetweenFilterFunction;

        return false;
    }

    public override bool TryVisit(XRangeFilterFunction xRangeFilterFunction,
        out HdServerRangeInputParameters? result,
        out IChannel<bool>? restFilter)
    {
        result = null;
        restFilter = xRangeFilterFunction;

        return false;
    }

    public override bool TryVisit(EventFilterFunction eventFilterFunction, out HdServerRangeInputParameters? result,
        out IChannel<bool>? restFilter)
    {
        result = null;
        restFilter = eventFilterFunction;

        return false;
    }
}
