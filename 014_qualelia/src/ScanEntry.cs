/*
 * Pairs an ANTLR IntervalSet of token types with a list of ScanTransition values; both references
 * are fixed, yet their contents stay mutable.
 */
using Antlr4.Runtime.Misc;
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace qualelia.Computations;

public readonly struct ScanEntry
{
	private readonly Antlr4.Runtime.Misc.IntervalSet tokenSet;
	private readonly System.Collections.Generic.IList<ScanTransition> transitions;

	public Antlr4.Runtime.Misc.IntervalSet TokenSet
	{
		get { return this.tokenSet; }
	}

	public System.Collections.Generic.IList<ScanTransition> Transitions
	{
		get { return this.transitions; }
	}
}
