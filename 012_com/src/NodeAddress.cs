/*
 * An address that carries its own IDeviceState in state, is itself an IDeviceState, and can be
 * compared and cloned. Six private nested classes implement IDeviceState, each giving different
 * fixed answers and each keeping its raw bits in a small wrapper struct that casts explicitly to
 * and from an integer. Several outer flags share values with nested constants: RootBit equals
 * RootAddress.RootFlag, NullBit equals NullAddress.FlagMask, WideBit equals WideAddress.ExtraFlag,
 * and LeafBit equals WideAddress.LowFlag. The operators >, >= and != are the negations of <=, <
 * and ==.
 */
using System;

internal partial class NodeAddress : IComparable<NodeAddress>, IDeviceState, ICloneable
{
	/// <summary>
	/// Readonly, so the state reference is fixed once the object is constructed.
	/// </summary>
	private readonly IDeviceState state;
	/// <summary>
	/// Each outer flag is one distinct bit: RootBit is 1&lt;&lt;28, NullBit 1&lt;&lt;23, WideBit
	/// 1&lt;&lt;19 and LeafBit 1&lt;&lt;14. They can therefore be OR-ed together and tested
	/// separately without overlap.
	/// </summary>
	public const int RootBit = 268435456;
	public const int NullBit = 8388608;
	public const int WideBit = 524288;
	public const int LeafBit = 16384;
	/// <summary>
	/// SeparatorFor picks one of these two characters.
	/// </summary>
	public const char DotSeparator = '.';
	public const char ColonSeparator = ':';

	public bool IsValid { get; }

	public int Width { get; }

	public ulong Serial { get; }

	/// <summary>
	/// Forwards to RootAddress.IsValidIndex, so the rule for valid indexes lives in that nested
	/// class.
	/// </summary>
	public static bool IsValidIndex(int index)
	{
		return RootAddress.IsValidIndex(index);
	}

	/// <summary>
	/// Goes through NodeAddress's overloaded ==, which C# requires alongside !=, rather than
	/// reference identity, so two separate objects can count as the same.
	/// </summary>
	private bool IsSame(NodeAddress other)
	{
		return this == other;
	}

	public bool IsLocked { get; }

	public bool IsOnline { get; }

	public bool IsEnabled { get; }

	/// <summary>
	/// The negation of &lt;=, so when a &lt;= b is true, a &gt; b is false, and the reverse.
	/// </summary>
	public static bool operator >(NodeAddress o1, NodeAddress o2)
	{
		return !(o1 <= o2);
	}

	/// <summary>
	/// useDot true gives '.', and false gives ':'.
	/// </summary>
	public static char SeparatorFor(bool useDot)
	{
		if (!useDot)
			return ColonSeparator;
		return DotSeparator;
	}

	/// <summary>
	/// IsVisible is the only settable state property here; the others are read-only once the object
	/// is constructed.
	/// </summary>
	public bool IsVisible { get; set; }

	/// <summary>
	/// The negation of ==, so for every pair exactly one of == and != holds.
	/// </summary>
	public static bool operator !=(NodeAddress o1, NodeAddress o2)
	{
		return !(o1 == o2);
	}

	/// <summary>
	/// The negation of &lt;, so &gt;= and &lt; always give opposite answers.
	/// </summary>
	public static bool operator >=(NodeAddress o1, NodeAddress o2)
	{
		return !(o1 < o2);
	}

	public int Height { get; }

	public int Rank { get; }

	/// <summary>
	/// Readonly wrapper around one ulong; the two explicit casts round-trip it, so
	/// (ulong)(PackedKey)x gives back x.
	/// </summary>
	private readonly struct PackedKey
	{
		private readonly ulong value;

		public ulong Low { get; }

		public bool IsNull { get; }

		public ulong High { get; }

		public static explicit operator PackedKey(ulong o)
		{
			return new PackedKey(o);
		}

		public static explicit operator ulong(PackedKey o)
		{
			return o.value;
		}

		private PackedKey(ulong value)
		{
			this.value = value;
		}
	}

	/// <summary>
	/// Fixed answers: Width and Rank are -1, and IsValid, IsOnline and IsLocked are false. Height,
	/// Offset, Serial and IsEnabled are stored, read-only values.
	/// </summary>
	private class NullAddress : IDeviceState
	{
		private NullFields fields;
		/// <summary>
		/// Same value as NodeAddress.NullBit.
		/// </summary>
		public const int FlagMask = 8388608;
		public const int ShiftBits = 32;
		public const int LowShift = 0;

		public int Height { get; }

		public int Width => -1;

		public bool IsEnabled { get; }

		public bool IsVisible { get; set; }

		public int Offset { get; }

		public bool IsValid => false;

		public bool IsOnline => false;

		public int Rank => -1;

		public ulong Serial { get; }

		public bool IsLocked => false;

		/// <summary>
		/// Mutable wrapper over a uint. The casts carry only the raw value; Page, Slot, Generation
		/// and the flags are separate properties that the constructor does not set.
		/// </summary>
		private struct NullFields
		{
			private uint value;

			public uint Page { get; set; }

			public uint Slot { get; set; }

			public bool IsLocked { get; set; }

			public static explicit operator NullFields(uint o)
			{
				return new NullFields(o);
			}

			public uint Generation { get; set; }

			public static explicit operator uint(NullFields o)
			{
				return o.value;
			}

			public bool IsDirty { get; set; }

			private NullFields(uint value)
			{
				this.value = value;
			}
		}
	}

	private partial class RootAddress : IDeviceState
	{
		private RootFields fields;
		/// <summary>
		/// Same value as NodeAddress.RootBit.
		/// </summary>
		public const int RootFlag = 268435456;

		public bool IsLocked => false;

		public ulong Serial { get; }

		public int Offset => -1;

		/// <summary>
		/// The only nested state here that reports IsOnline true; Width, Height and Offset are all
		/// -1, and IsValid is false.
		/// </summary>
		public bool IsOnline => true;

		public int Height => -1;

		public bool IsEnabled { get; }

		public bool IsVisible { get; set; }

		public int Rank { get; }

		public bool IsValid => false;

		public int Width => -1;

		private struct RootFields
		{
			private uint value;

			public bool IsSealed { get; set; }

			public uint Ordinal { get; set; }

			public bool IsLocked { get; set; }

			public static explicit operator uint(RootFields o)
			{
				return o.value;
			}

			public uint Generation { get; set; }

			public static explicit operator RootFields(uint o)
			{
				return new RootFields(o);
			}

			private RootFields(uint value)
			{
				this.value = value;
			}
		}
	}

	/// <summary>
	/// Reports IsValid, IsOnline and IsLocked false, and Width and Rank -1. Its LeafFlag of 8192
	/// equals ArrayFlag and SegmentFlag, not the outer LeafBit of 16384.
	/// </summary>
	private class LeafAddress : IDeviceState
	{
		private LeafFields fields;
		public const int LeafFlag = 8192;
		public const int HighFlag = 65536;
		public const int LowFlag = 0;

		public bool IsVisible { get; set; }

		public int Rank => -1;

		public bool IsEnabled { get; }

		public int Height { get; }

		public bool IsValid => false;

		public bool IsOnline => false;

		public int Width => -1;

		public int Offset { get; }

		public bool IsLocked => false;

		public ulong Serial { get; }

		private struct LeafFields
		{
			private uint value;

			public uint Generation { get; set; }

			public static explicit operator LeafFields(uint o)
			{
				return new LeafFields(o);
			}

			public static explicit operator uint(LeafFields o)
			{
				return o.value;
			}

			public uint Page { get; set; }

			public bool IsDirty { get; set; }

			private LeafFields(uint value)
			{
				this.value = value;
			}

			public uint Slot { get; set; }
		}
	}

	/// <summary>
	/// Like SegmentAddress, reports IsLocked true while IsValid and IsOnline are false and Rank is
	/// -1. Width is a stored value, not -1.
	/// </summary>
	private class ArrayAddress : IDeviceState
	{
		private ArrayFields fields;
		public const int ArrayFlag = 8192;
		public const int ElementFlag = 2048;
		public const int LowFlag = 16;

		public bool IsVisible { get; set; }

		public int Offset { get; }

		public bool IsValid => false;

		public bool IsOnline => false;

		public bool IsLocked => true;

		public int Width { get; }

		public int Rank => -1;

		public bool IsEnabled { get; }

		public int Height { get; }

		public ulong Serial { get; }

		/// <summary>
		/// Same pattern as the other field structs: the explicit casts round-trip one uint, while
		/// Ordinal and the page, slot and flag properties are held separately.
		/// </summary>
		private struct ArrayFields
		{
			private uint value;

			public static explicit operator ArrayFields(uint o)
			{
				return new ArrayFields(o);
			}

			public bool IsLocked { get; set; }

			public uint Page { get; set; }

			public uint Slot { get; set; }

			public uint Generation { get; set; }

			public bool IsDirty { get; set; }

			public static explicit operator uint(ArrayFields o)
			{
				return o.value;
			}

			private ArrayFields(uint value)
			{
				this.value = value;
			}

			public uint Ordinal { get; set; }
		}
	}

	/// <summary>
	/// Its fixed answers match ArrayAddress: IsLocked true, IsValid and IsOnline false, and Rank
	/// -1.
	/// </summary>
	private class SegmentAddress : IDeviceState
	{
		private SegmentFields fields;
		public const int SegmentFlag = 8192;
		public const int HighShift = 64;
		public const int LowShift = 512;

		public bool IsOnline => false;

		public int Offset { get; }

		public bool IsEnabled { get; }

		public ulong Serial { get; }

		public bool IsVisible { get; set; }

		public int Width { get; }

		public int Rank => -1;

		public bool IsValid => false;

		public bool IsLocked => true;

		public int Height { get; }

		private struct SegmentFields
		{
			private uint value;

			public uint Page { get; set; }

			private SegmentFields(uint value)
			{
				this.value = value;
			}

			public uint Generation { get; set; }

			public uint Slot { get; set; }

			public uint Ordinal { get; set; }

			public static explicit operator uint(SegmentFields o)
			{
				return o.value;
			}

			public static explicit operator SegmentFields(uint o)
			{
				return new SegmentFields(o);
			}

			public bool IsLocked { get; set; }

			public bool IsDirty { get; set; }
		}
	}

	/// <summary>
	/// The only nested state here that reports IsValid true. IsOnline stays false and Rank -1, and
	/// IsLocked is a stored value rather than a constant.
	/// </summary>
	private class WideAddress : IDeviceState
	{
		private WideFields fields;
		/// <summary>
		/// WideFlag is 1&lt;&lt;20. ExtraFlag is 1&lt;&lt;19, the same as NodeAddress.WideBit, and
		/// LowFlag equals NodeAddress.LeafBit.
		/// </summary>
		public const int WideFlag = 1048576;
		public const int ExtraFlag = 524288;
		public const int LowFlag = 16384;

		public int Height { get; }

		public ulong Serial { get; }

		public int Width { get; }

		public bool IsLocked { get; }

		public bool IsValid => true;

		public bool IsVisible { get; set; }

		public int Offset { get; }

		public bool IsOnline => false;

		public int Rank => -1;

		public bool IsEnabled { get; }

		/// <summary>
		/// Unlike the other field structs it wraps a ulong, so its casts go to and from 64-bit
		/// values; it also adds Extent and IsSealed.
		/// </summary>
		private struct WideFields
		{
			private ulong value;

			public ulong Page { get; set; }

			public static explicit operator ulong(WideFields o)
			{
				return o.value;
			}

			public ulong Slot { get; set; }

			public ulong Ordinal { get; set; }

			public ulong Generation { get; set; }

			public bool IsLocked { get; set; }

			public bool IsDirty { get; set; }

			public ulong Extent { get; set; }

			private WideFields(ulong value)
			{
				this.value = value;
			}

			public bool IsSealed { get; set; }

			public static explicit operator WideFields(ulong o)
			{
				return new WideFields(o);
			}
		}
	}
}
