/*
 * One colored x range: left and right bounds, color text and a count.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation.Structures;

public readonly record struct Color(long XLeft, long XRight, string Value, int Count)
{
}
