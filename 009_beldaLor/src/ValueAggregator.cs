/*
 * Holds a channel query, a fixed enabled flag, per-label totals and tallies, and keyed stores for
 * anchors and totals.
 */
using System.Collections.Generic;

internal class ValueAggregator
{
	private readonly bool enabled;
	private ChannelQuery query;
	private KeyedStore<ChannelInfo, ChannelInfo> anchors;
	private Dictionary<Label, double> totals;
	private KeyedStore<Label, double> totalStore;
	private Dictionary<Label, Tally> tallies;
}
