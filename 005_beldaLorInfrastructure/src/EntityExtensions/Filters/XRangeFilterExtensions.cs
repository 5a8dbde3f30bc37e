/*
 * Applies an incoming x-range filter to an existing one. Base members go through
 * FilterExtensions.Update. XType, the long bounds, Global, Relative and RelativeDate are then
 * copied as they are, with no reference handling.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class XRangeFilterExtensions
{
	public static void Update(this XRangeFilter entity, BeldaLorDbContext beldaLorDbContext, XRangeFilter xRangeFilter, IDictionary<Guid, Entity> entityMap)
	{
		FilterExtensions.Update(entity, beldaLorDbContext, xRangeFilter, entityMap);

		entity.XType = xRangeFilter.XType;
		entity.LongLow = xRangeFilter.LongLow;
		entity.LongHigh = xRangeFilter.LongHigh;
		entity.Global = xRangeFilter.Global;
		entity.Relative = xRangeFilter.Relative;
		entity.RelativeDate = xRangeFilter.RelativeDate;
	}
}
