/*
 * Groups three int-keyed dictionaries: Entries maps to ValueList, while FirstLookup and
 * FollowLookup map to lists of ints. The fields fix only the references, so copies of this struct
 * share the same dictionaries and any caller can still change their contents.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace qualelia.Computations;

public readonly struct ParseTableSet
{
	private readonly System.Collections.Generic.IDictionary<int, ValueList>
		entries;
	private readonly System.Collections.Generic.IDictionary<int, System.Collections.Generic.IList<int>>
		firstLookup;
	private readonly System.Collections.Generic.IDictionary<int, System.Collections.Generic.IList<int>>
		followLookup;

	public System.Collections.Generic.IDictionary<int, System.Collections.Generic.IList<int>> FollowLookup
	{
		get { return this.followLookup; }
	}

	public System.Collections.Generic.IDictionary<int, System.Collections.Generic.IList<int>> FirstLookup
	{
		get { return this.firstLookup; }
	}

	public System.Collections.Generic.IDictionary<int, ValueList> Entries
	{
		get { return this.entries; }
	}
}
