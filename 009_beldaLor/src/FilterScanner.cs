/*
 * Holds a fixed filter set, a channel query and a predicate over channel data and an integer.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.OldEntities;

internal class FilterScanner
{
	private readonly IEnumerable<Filter> filters;
	private ChannelQuery query;
	private Func<ChannelData, int, bool> predicate;
}
