/*
 * Wraps a thread-safe dictionary that maps integer keys to string values.
 */
using System.Collections.Concurrent;

namespace beldaLor.Application.Controllers;

public class DatPasswordCache
{
	private readonly ConcurrentDictionary<int, string> _cache;
}
