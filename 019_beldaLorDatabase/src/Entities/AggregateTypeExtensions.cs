/*
 * Converts an aggregation name to AggregationType case-insensitively, throwing ArgumentException
 * when Enum.TryParse fails, including for null.
 */
using System;

namespace beldaLor.Database.Entities;

public static class AggregateTypeExtensions
{
		public static AggregationType ToAggregationType(this string name)
		{
				if (Enum.TryParse<AggregationType>(name, ignoreCase: true, out var agg))
						return agg;

				throw new ArgumentException($"Unknown aggregation name: {name}");
		}
}
