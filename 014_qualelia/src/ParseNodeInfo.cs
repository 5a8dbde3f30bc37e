/*
 * Read-only snapshot of one ANTLR parse tree node: its start and stop indices, depth and text. It
 * is a struct with only private fields and getters, so a value never changes once created.
 */
using Antlr4.Runtime.Tree;
using System.Collections.Concurrent;
namespace qualelia.Computations;

public readonly struct ParseNodeInfo
{
	private readonly Antlr4.Runtime.Tree.IParseTree tree;
	private readonly int startIndex;
	private readonly int stopIndex;
	private readonly int depth;
	private readonly string text;

	public int StartIndex
	{
		get { return this.startIndex; }
	}

	public string Text
	{
		get { return this.text; }
	}

	public Antlr4.Runtime.Tree.IParseTree Tree
	{
		get { return this.tree; }
	}

	public int StopIndex
	{
		get { return this.stopIndex; }
	}

	public int Depth
	{
		get { return this.depth; }
	}
}
