/*
 * Filter element whose Matches ignores both its context and its event, so every call returns
 * false.
 */
using selnoNix.V1;

namespace qualelia.Computations
{
    public sealed class NoMatchFilter : HdApiFilterElement
    {
        public bool Matches(HdApiEvaluationContext context, Event hdEvent)
        {
            return false;
        }
    }
}
