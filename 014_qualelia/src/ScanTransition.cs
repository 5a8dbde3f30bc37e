/*
 * Transition record holding an ANTLR IntervalSet with lists of source and target state ints. The
 * two lists are separate references, so nothing here ties their lengths or order together.
 */
using Antlr4.Runtime.Misc;
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace qualelia.Computations;

public readonly struct ScanTransition
{
	private readonly Antlr4.Runtime.Misc.IntervalSet tokenSet;
	private readonly System.Collections.Generic.IList<int> sourceStates;
	private readonly System.Collections.Generic.IList<int> targetStates;

	public System.Collections.Generic.IList<int> SourceStates
	{
		get { return this.sourceStates; }
	}

	public System.Collections.Generic.IList<int> TargetStates
	{
		get { return this.targetStates; }
	}

	public Antlr4.Runtime.Misc.IntervalSet TokenSet
	{
		get { return this.tokenSet; }
	}
}
