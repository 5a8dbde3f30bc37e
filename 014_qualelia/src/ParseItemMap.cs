/*
 * Maps each ANTLR parse tree node to a DeferredValue wrapping a sequence of parse items.
 */
using Antlr4.Runtime.Tree;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed class ParseItemMap : System.Collections.Generic.Dictionary<Antlr4.Runtime.Tree.IParseTree, DeferredValue<System.Collections.Generic.IEnumerable<ParseItemBase>>>
{
	public ParseItemMap()
	{
	}
}
