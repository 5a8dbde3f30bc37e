/*
 * Overwrites the first element of a list; on an empty list the indexer throws.
 */
using System.Collections.Generic;

public static class ListExtensions
{
    public static void SetFirst<T>(this IList<T> list, T value) => list[0] = value;
}
