/*
 * Implements ValueOperations<string> with ordinal, case-sensitive equality in which null equals
 * null, while IsValid rejects both null and empty strings.
 */
namespace qualelia.Computations
{
	public sealed class StringOperations : ValueOperations<string>
	{
		/// <summary>
		/// null maps to string.Empty; any other string is returned as is.
		/// </summary>
		public override string NullToEmpty(string value) => value ?? string.Empty;

		public override bool Equal(string left, string right) => left == right;

		public override bool NotEqual(string left, string right) => left != right;

		public override bool IsValid(string value) => !string.IsNullOrEmpty(value);
	}
}
