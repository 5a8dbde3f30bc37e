using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// DatabaseFilterFunctionVisitor leaves this filter to per-sample evaluation rather than
    /// turning it into a range.
    /// </summary>
    [DataContract(Name = "EventFilterFunction")]
    public sealed class EventFilterFunction : ArrayFunction<bool>
    {
        public override ISampleIterator<bool> CreateIterator(IDataRange xRange)
        {
            return new EventFilterFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Empty body; the generic base may rewrite this filter before iteration.
    /// </summary>
    public sealed class EventFilterFunctionOptimizer : FunctionOptimizer<EventFilterFunction, bool>
    { }

    /// <summary>
    /// Arguments: the start trigger, whether it starts on a rising edge, the stop trigger and
    /// whether it stops on a rising edge. A sample passes from the start edge up to the stop edge;
    /// the sample of the stop edge no longer passes.
    /// </summary>
    public sealed class EventFilterFunctionIterator
        : ArrayFunctionIterator<EventFilterFunction, bool>
    {
        private bool? _start;
        private bool? _stop;
        private bool _active;

        public EventFilterFunctionIterator(EventFilterFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        protected override bool Compute()
        {
            var start = Argument<bool?>(0);
            var stop = Argument<bool?>(2);

            if (_active && IsEdge(_stop, stop, Argument<bool>(3)))
                _active = false;
            else if (!_active && IsEdge(_start, start, Argument<bool>(1)))
                _active = true;

            _start = start;
            _stop = stop;
            return _active;
        }

        private static bool IsEdge(bool? previous, bool? current, bool rising) =>
            previous is { } before && current is { } now && before != now && now == rising;
    }
}
