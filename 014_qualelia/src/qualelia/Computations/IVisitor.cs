/*
 * Visitor contract: Dispatch receives a scoped enumerator together with an Action named next.
 */
using System;

namespace qualelia.Computations
{
    public interface IVisitor
    {
        void Dispatch(IScopedEnumerator enumerator, Action next);
    }
}
