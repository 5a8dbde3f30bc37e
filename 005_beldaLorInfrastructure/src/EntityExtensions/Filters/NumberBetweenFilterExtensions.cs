/*
 * Copies a number-between filter onto an existing one. The base filter members go through
 * FilterExtensions.Update first. The two double bounds and their include flags are then assigned
 * as given, without checking their order.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class NumberBetweenFilterExtensions
{
	public static void Update(this NumberBetweenFilter entity, BeldaLorDbContext beldaLorDbContext, NumberBetweenFilter numberBetweenFilter, IDictionary<Guid, Entity> entityMap)
	{
		FilterExtensions.Update(entity, beldaLorDbContext, numberBetweenFilter, entityMap);

		entity.DoubleLow = numberBetweenFilter.DoubleLow;
		entity.DoubleHigh = numberBetweenFilter.DoubleHigh;
		entity.IncludeLow = numberBetweenFilter.IncludeLow;
		entity.IncludeHigh = numberBetweenFilter.IncludeHigh;
	}
}
