/*
 * Parse item carrying a PropertyEntry; the constructor forwards tree, label and value to the base
 * unchanged.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
namespace qualelia.Computations;

public sealed class TreeRuleItem : ValueParseItem<PropertyEntry>
{
	public TreeRuleItem(Antlr4.Runtime.Tree.IParseTree tree, string label, PropertyEntry value) : base(tree, label, value)
	{
	}
}
