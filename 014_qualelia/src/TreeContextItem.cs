/*
 * Parse item carrying an IObjectNode; the constructor forwards tree, label and value to the base
 * unchanged.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
namespace qualelia.Computations;

public sealed class TreeContextItem : ValueParseItem<IObjectNode>
{
	public TreeContextItem(Antlr4.Runtime.Tree.IParseTree tree, string label, IObjectNode value) : base(tree, label, value)
	{
	}
}
