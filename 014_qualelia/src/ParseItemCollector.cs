/*
 * ANTLR tree visitor that gathers results into one ParseItemMap, using a scope resolver, a type
 * cache and an enabled flag. DefaultResult hands back that stored map itself, not a fresh one.
 */
using Antlr4.Runtime.Tree;
namespace qualelia.Computations;

public sealed class ParseItemCollector : ChildVisitor<ParseItemMap>
{
	private readonly ParseItemMap result;
	private readonly IScopeResolver resolver;
	private readonly TypeCache typeCache;
	private readonly bool enabled;

	private bool Enabled
	{
		get { return enabled; }
	}

	protected override ParseItemMap DefaultResult
	{
		get { return result; }
	}

	private TypeCache Types
	{
		get { return typeCache; }
	}

	private IScopeResolver Resolver
	{
		get { return resolver; }
	}
}
