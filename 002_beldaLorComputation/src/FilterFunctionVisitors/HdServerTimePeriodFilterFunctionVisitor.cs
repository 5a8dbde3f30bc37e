/*
 * Time-period visitor for HdServer range parameters that translates nothing. Each overload leaves
 * the result null, returns false, and returns the visited filter unchanged as restFilter. A caller
 * testing the return value will always fall back to evaluating the filter itself.
 */
using System.Runtime.CompilerServices;
using beldaLor.Computation.FilterFunctions;
using NodaTime;
using NodaTime.Extensions;

namespace beldaLor.Computation.FilterFunctionVisitors;

public sealed class HdServerTimePeriodFilterFunctionVisitor : FilterFunctionVisitor<HdServerRangeInputParameters>
{
    public override bool TryVisit(XRangeFilterFunction xRangeFilterFunction, out HdServerRangeInputParameters? result,
        out IChannel<bool>? restFilter)
    {
        result = null;
        // The unmodified filter is passed back, so no condition is lost when no parameters are
        // produced.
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

    public override bool TryVisit(TimeSpanBetweenFilterFunction timeSpanBetweenFilterFunction,
        out HdServerRangeInputParameters? result, out IChannel<bool>? restFilter)
    {
        result = null;
        restFilter = timeSpanBetweenFilterFunction;

        return false;
    }
}
