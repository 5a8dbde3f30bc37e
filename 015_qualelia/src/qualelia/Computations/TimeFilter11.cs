/*
 * Filter element that carries one read-only DateTime, assigned only during construction.
 */
using System;

namespace qualelia.Computations
{
    public sealed class TimeFilter11 : HdApiFilterElement
    {
        private DateTime Time { get; }
    }
}
