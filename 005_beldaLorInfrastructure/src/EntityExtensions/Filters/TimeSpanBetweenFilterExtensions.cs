/*
 * Copies a time-span-between filter onto an existing one. After the shared
 * FilterExtensions.Update, the long low and high bounds and their include flags are assigned
 * directly, with no check of one against the other.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class TimeSpanBetweenFilterExtensions
{
	public static void Update(this TimeSpanBetweenFilter entity, BeldaLorDbContext beldaLorDbContext, TimeSpanBetweenFilter timeSpanBetweenFilter, IDictionary<Guid, Entity> entityMap)
	{
		FilterExtensions.Update(entity, beldaLorDbContext, timeSpanBetweenFilter, entityMap);

		entity.LongLow = timeSpanBetweenFilter.LongLow;
		entity.LongHigh = timeSpanBetweenFilter.LongHigh;
		entity.IncludeLow = timeSpanBetweenFilter.IncludeLow;
		entity.IncludeHigh = timeSpanBetweenFilter.IncludeHigh;
	}
}
