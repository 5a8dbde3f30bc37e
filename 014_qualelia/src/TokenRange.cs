/*
 * Read-only Min and Max pair; nothing enforces Min not exceeding Max.
 */
namespace qualelia.Computations;
public readonly struct TokenRange
{
	private readonly int min;
	private readonly int max;

	public int Max
	{
		get { return this.max; }
	}

	public int Min
	{
		get { return this.min; }
	}
}
