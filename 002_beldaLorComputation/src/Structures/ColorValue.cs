/*
 * Pairs a value string with a color string, both stored as plain text.
 */
namespace beldaLor.Computation.Structures;

public readonly record struct ColorValue(string Value, string Color);
