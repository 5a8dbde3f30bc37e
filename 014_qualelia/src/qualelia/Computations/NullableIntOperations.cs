/*
 * Treats an int? as valid exactly when it has a value, so null is invalid.
 */
namespace qualelia.Computations
{
	public sealed class NullableIntOperations : ValueOperations<int?>
	{
		public override bool IsValid(int? value) => value.HasValue;
	}
}
