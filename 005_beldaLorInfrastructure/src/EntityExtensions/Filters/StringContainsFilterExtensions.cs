/*
 * Copies an incoming string-contains filter onto an existing one. It runs the shared
 * FilterExtensions.Update for base members before assigning StringValue, null included.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class StringContainsFilterExtensions
{
	public static void Update(this StringContainsFilter entity, BeldaLorDbContext beldaLorDbContext, StringContainsFilter stringContainsFilter, IDictionary<Guid, Entity> entityMap)
	{
		FilterExtensions.Update(entity, beldaLorDbContext, stringContainsFilter, entityMap);

		entity.StringValue = stringContainsFilter.StringValue;
	}
}
