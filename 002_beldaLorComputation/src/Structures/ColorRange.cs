/*
 * Associates a color string with a numeric band bounded by High and Low.
 */
namespace beldaLor.Computation.Structures;

public readonly record struct ColorRange(string Color, double High, double Low);
