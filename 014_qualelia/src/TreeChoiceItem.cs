/*
 * Parse item carrying a TypeDescriptor; the constructor forwards tree, label and value to the base
 * unchanged.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
namespace qualelia.Computations;

public sealed class TreeChoiceItem : ValueParseItem<TypeDescriptor>
{
	public TreeChoiceItem(Antlr4.Runtime.Tree.IParseTree tree, string label, TypeDescriptor value) : base(tree, label, value)
	{
	}
}
