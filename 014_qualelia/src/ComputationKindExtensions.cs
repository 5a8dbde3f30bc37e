/*
 * Ordinal predicates over ValueKind; each returns true for exactly one enum member and false for
 * every other value.
 */
namespace qualelia.Computations;
public static class ComputationKindExtensions
{
	public static bool IsPrimary(this ValueKind kind)
	{
		return kind == ValueKind.icc;
	}

	public static bool IsSecondary(this ValueKind kind)
	{
		return kind == ValueKind.ica;
	}

	public static bool IsTertiary(this ValueKind kind)
	{
		return kind == ValueKind.Default;
	}

	public static bool IsQuaternary(this ValueKind kind)
	{
		return kind == ValueKind.icd;
	}
}
