/*
 * Holds one block of series data in read-only fields. Per-entry lists carry ids, start and end
 * positions, start and end times, names, minimum and maximum values, units and counts. Value
 * arrays are grouped by type in string-keyed dictionaries. Public getters with short coded names
 * expose each field.
 */
namespace qualelia.Computations
{
	using System;
	using System.Collections.Generic;
	using System.Dynamic;
	using global::Google.Protobuf.Collections;
	using selnoNix.V1;

	public sealed class ichabg
	{
		/// <summary>
		/// One shared instance in a static readonly field, so it can be assigned only during type
		/// initialization.
		/// </summary>
		public static readonly ichabg ichaa;
		private readonly IReadOnlyList<string> ids;
		private readonly IReadOnlyList<long> starts;
		private readonly IReadOnlyList<long> ends;
		private readonly IReadOnlyList<DateTime> startTimes;
		/// <summary>
		/// End times are nullable and start times are not, so an entry can have a start with no
		/// end.
		/// </summary>
		private readonly IReadOnlyList<DateTime?> endTimes;
		private readonly IReadOnlyList<string> names;
		private readonly IReadOnlyList<double> minimums;
		private readonly IReadOnlyList<double> maximums;
		private readonly IReadOnlyList<string> units;
		private readonly IReadOnlyList<int> counts;
		/// <summary>
		/// Double arrays hold plain double, unlike the int, long and bool arrays, so a double value
		/// cannot be marked absent with null.
		/// </summary>
		private readonly IReadOnlyDictionary<string, double[]> doubleValues;
		private readonly IReadOnlyDictionary<string, int?[]> intValues;
		private readonly IReadOnlyDictionary<string, long?[]> longValues;
		private readonly IReadOnlyDictionary<string, bool?[]> boolValues;
		private readonly IReadOnlyDictionary<string, string[]> stringValues;

		/// <summary>
		/// Getters return the stored collections themselves. The read-only interfaces block list
		/// changes, but elements of the arrays inside the dictionaries can still be overwritten.
		/// </summary>
		public IReadOnlyDictionary<string, long?[]> ichaac
			{ get { return this.longValues; } }

		public IReadOnlyList<double> ichaw
			{ get { return this.minimums; } }

		public IReadOnlyList<int> ichaz
			{ get { return this.counts; } }

		public IReadOnlyDictionary<string, int?[]> ichaab
			{ get { return this.intValues; } }

		public IReadOnlyList<string> ichay
			{ get { return this.units; } }

		public IReadOnlyList<double> ichax
			{ get { return this.maximums; } }

		public IReadOnlyList<string> ichav
			{ get { return this.names; } }

		public IReadOnlyDictionary<string, double[]> ichaaa
			{ get { return this.doubleValues; } }

		public IReadOnlyDictionary<string, bool?[]> ichaad
			{ get { return this.boolValues; } }

		public IReadOnlyList<DateTime?> ichau
			{ get { return this.endTimes; } }

		public IReadOnlyList<long> ichas
			{ get { return this.ends; } }

		public IReadOnlyList<string> ichaq
			{ get { return this.ids; } }

		public IReadOnlyList<long> ichar
			{ get { return this.starts; } }

		public IReadOnlyList<DateTime> ichat
			{ get { return this.startTimes; } }

		public IReadOnlyDictionary<string, string[]> ichaae
			{ get { return this.stringValues; } }
	}
}
