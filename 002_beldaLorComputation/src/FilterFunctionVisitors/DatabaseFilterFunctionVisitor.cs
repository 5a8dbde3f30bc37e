/*
 * Decides, per filter kind, whether a filter can be turned into an IXRangeCaster. For the
 * time-of-day, event and x-range filters, every TryVisit declines.
 */
using qualelia.Computations;
using qualelia.Computations.Utils;
using beldaLor.Computation.DataProviders;
using beldaLor.Computation.FilterFunctions;

namespace beldaLor.Computation.FilterFunctionVisitors
{
    public sealed class DatabaseFilterFunctionVisitor : FilterFunctionVisitor<IXRangeCaster>
    {
        /// <summary>
        /// Returning false, with result null and the visited filter itself as restFilter, hands the
        /// whole filter back so that none of it is absorbed into a caster. The other two overloads
        /// follow the same pattern.
        /// </summary>
        public override bool TryVisit(TimeSpanBetweenFilterFunction timeSpanBetweenFilterFunction, out IXRangeCaster result, out IChannel<bool> restFilter)
        {
            result = null;
            restFilter = timeSpanBetweenFilterFunction;
            return false;
        }

        public override bool TryVisit(EventFilterFunction eventFilterFunction, out IXRangeCaster result, out IChannel<bool> restFilter)
        {
            result = null;
            restFilter = eventFilterFunction;
            return false;
        }

        public override bool TryVisit(XRangeFilterFunction xRangeFilterFunction, out IXRangeCaster result, out IChannel<bool> restFilter)
        {
            result = null;
            restFilter = xRangeFilterFunction;
            return false;
        }
    }
}
