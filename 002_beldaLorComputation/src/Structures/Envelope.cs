/*
 * Mean with Low and High bounds, serialized under its JsonConvertible tags. Default has all three
 * fields set to zero.
 */
using qualelia.Converters;

namespace beldaLor.Computation.Structures;

[JsonConvertible(tag: "Envelope")]
public readonly record struct Envelope(
	[property: JsonConvertible(tag: "Mean")] double Mean,
	[property: JsonConvertible(tag: "Low")] double Low,
	[property: JsonConvertible(tag: "High")] double High)
{
	public static readonly Envelope Default = new();
}
