/*
 * Maps int keys to ScanEntry structs, so lookups return copies.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed class ScanTable : System.Collections.Generic.Dictionary<int, ScanEntry>
{
	public ScanTable()
	{
	}
}
