/*
 * Pairs an int rule index with a list of int alternatives; the default value has a null list.
 */
using System.Collections.Generic;
namespace qualelia.Computations;

public readonly struct ValueList
{
	private readonly int ruleIndex;
	private readonly System.Collections.Generic.IList<int> alternatives;

	public int RuleIndex
	{
		get { return this.ruleIndex; }
	}

	public System.Collections.Generic.IList<int> Alternatives
	{
		get { return this.alternatives; }
	}
}
