/*
 * Base for parse items that pairs an ANTLR parse tree node with a string label, both fixed after
 * construction.
 */
using Antlr4.Runtime.Tree;
using System.Data.Common;
namespace qualelia.Computations;

public abstract partial class ParseItemBase
{
	private readonly Antlr4.Runtime.Tree.IParseTree tree;
	private readonly string label;

	public string Label
	{
		get { return this.label; }
	}

	public Antlr4.Runtime.Tree.IParseTree Tree
	{
		get { return this.tree; }
	}
}
