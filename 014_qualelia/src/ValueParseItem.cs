/*
 * Adds one typed value to a parse item's tree and label.
 */
namespace qualelia.Computations;
public abstract partial class ValueParseItem<T> : ParseItemBase
{
	private readonly T value;

	public T Value
	{
		get { return this.value; }
	}
}
