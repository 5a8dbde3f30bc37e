/*
 * A read-only pair of an ANTLR ATN state and a transition number.
 */
using Antlr4.Runtime.Atn;
namespace qualelia.Computations;

public readonly partial struct ParseState
{
    public ATNState State => _state;

    public int Transition => _transition;
}
