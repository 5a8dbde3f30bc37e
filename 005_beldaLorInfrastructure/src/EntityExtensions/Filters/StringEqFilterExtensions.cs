/*
 * Applies an incoming string-equals filter to an existing one. Base filter members are updated
 * through FilterExtensions first, then StringValue is overwritten with the incoming value.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Infrastructure.EntityExtensions.Filters;

public static class StringEqFilterExtensions
{
	public static void Update(this StringEqFilter entity, BeldaLorDbContext beldaLorDbContext, StringEqFilter stringEqFilter, IDictionary<Guid, Entity> entityMap)
	{
		FilterExtensions.Update(entity, beldaLorDbContext, stringEqFilter, entityMap);

		entity.StringValue = stringEqFilter.StringValue;
	}
}
