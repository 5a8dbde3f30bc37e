/*
 * Holds a channel query, a predicate over double values and a negation flag.
 */
using System;

internal class FilterEvaluator
{
	private bool negated;
	private ChannelQuery query;
	private Func<double, bool> predicate;
}
