/*
 * RGB channels as doubles plus a count; the mapper skips entries equal to Default.
 */
namespace beldaLor.Computation.Structures;

public readonly record struct HexColor(double R, double G, double B, int Count)
{
	public static readonly HexColor Default = new();
}
