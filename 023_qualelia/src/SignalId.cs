/*
 * Packs a signal key into one 64-bit number: module in bits 36-51, the parent's digital flag in
 * bit 35, signal in bits 16-34, a sub-signal marker in bit 15, the own digital flag in bit 14 and
 * the sub-signal number in bits 0-13. Every property reads or writes one of these bit ranges.
 * ToString and Parse convert to and from text such as "3.12" or "3.12:5". Equality, hashing and
 * ordering look only at the packed number, so ordering goes by module first, then bit 35, then
 * signal number.
 */
using System;
using qualelia;

namespace qualelia
{
	/// <summary>
	/// Encapsulates the key of a signal: module number, signal number and optional sub signal number.
	/// </summary>
	[Serializable]
	public struct SignalId:IComparable, IComparable<SignalId>
	{
		private static UInt64 maskDig = 0x4000;
		private static UInt64 maskParDig = 0x800000000;	//bit 35
		/// <summary>
		/// Bits 35 and 14 together. A plain (non-sub) signal keeps both set or both clear, so its
		/// own flag and its parent flag always agree.
		/// </summary>
		private static UInt64 maskTotalDig = 0x800004000;
		private static UInt64 maskMod = 0x00FFFF000000000;
		private static UInt64 maskSig = 0x7FFFF0000;
		private static UInt64 maskIsSub = 0x8000;	//bit 15
		private static UInt64 maskSub = 0x3fff;

		public static readonly SignalId Unassigned = new SignalId(0xFFFE, 259543, false);

		public SignalId(UInt64 compactNr)
		{
			this.compactNr = compactNr;
		}

		public SignalId(int modNr, int sigNr, bool dig)
		{
			// A struct constructor must assign every field before calling setters on this, and the
			// setters read compactNr to merge bits, so it is zeroed first.
			compactNr = 0;
			ModuleNr = (UInt32)modNr;
			SignalNr = (UInt32)sigNr;
			Digital = dig;
		}

		public SignalId(SignalId parent, int subNr, bool dig)
		{
			// Keeps the parent's module, signal and bit 35, puts subNr (cut to 14 bits) into bits
			// 0-13 and sets bit 15. Only bit 14 is then set from dig, so the parent's digital flag
			// survives in bit 35.
			compactNr = (parent.compactNr & ~maskSub) | maskIsSub | ((UInt64)subNr & 0x3fff);
			if (dig)
				compactNr |= maskDig;
			else
				compactNr &= ~maskDig;
		}

		private UInt64 compactNr;
		public UInt64 CompactNr
		{
			get { return compactNr; }
			set { compactNr = value; }
		}
		public UInt32 ModuleNr
		{
			get { return (UInt32)((compactNr & maskMod) >> 36);}
			// The value is cut to 16 bits before shifting, so module 70000 is stored as 4464 and
			// no other field of the packed number is touched.
			set { compactNr = (compactNr & ~maskMod) | (((UInt64)(value & 0x0000ffff))<<36); }
		}
		public UInt32 SignalNr
        {
			get { return (UInt32)((compactNr & maskSig) >> 16);}
            set { compactNr = (compactNr & ~maskSig) | (((UInt64)(value & 0x00007ffff))<<16); }
        }
		public UInt32 SubSignalNr
		{
			get { return (UInt32)(compactNr & maskSub); }
			// Cut to 14 bits (0 to 16383). Bit 15 is left alone, so assigning a number does not by
			// itself mark the id as a sub signal.
			set { compactNr = (compactNr & ~maskSub) | (value & 0x00003fff); }
		}
		public bool Digital
		{						
			get { return (compactNr & maskDig) != 0; }
			set 
			{ 
				// On a sub signal only bit 14 changes, because bit 35 holds the parent's flag. On
				// a plain signal both bits change together.
				if (IsSubSignal)
				{
					if (value)
						compactNr |= maskDig;
					else
						compactNr &= ~maskDig;
				}
				else
				{
					if (value)
						compactNr |= maskTotalDig;
					else
						compactNr &= ~maskTotalDig; 
				}
			}
		}
		public bool ParentDigital
		{						
			get { return (compactNr & maskParDig) != 0; }
			set 
			{ 
				// For a plain signal the parent flag is the signal's own flag, so both bits are
				// written, as in the Digital setter.
				if (IsSubSignal)
				{
					if (value)
						compactNr |= maskParDig;
					else
						compactNr &= ~maskParDig;
				}
				else
				{
					if (value)
						compactNr |= maskTotalDig;
					else
						compactNr &= ~maskTotalDig; 
				}
			}
		}
		public bool IsSubSignal
		{						
			get { return (compactNr & maskIsSub) != 0; }
			set 
			{ 
				if (value)
					compactNr |= maskIsSub;
				else
					compactNr &= ~maskIsSub;
			}
		}
		public SignalId ParentId
		{
			get
			{
				// Clears the sub-signal number and marker, then copies bit 35 into bit 14, so the
				// result matches a plain id for the parent. For example, 3.12:5 yields 3.12.
				UInt64 mask = maskSub | maskIsSub;
				UInt64 par = compactNr & ~mask;
				if (ParentDigital)
					return new SignalId(par|maskDig);
				else
					return new SignalId(par & ~maskDig);
					
			}
		}

		public string IdString
		{
			get    
			{
				return InternalToString();
			}
		}

		public override string ToString()
		{ 
			return '[' + InternalToString() + ']';
		}

		private string InternalToString()
		{
			// The separator after the module shows the parent's digital flag; the one after the
			// signal shows the sub signal's own flag. Module 3 with digital signal 12 and analog
			// sub 5 gives "3.12:5"; a plain analog signal gives "3:12".
			if ( IsSubSignal )
				return String.Format("{0}{1}{2}{3}{4}", ModuleNr, ParentDigital ? '.' : ':', SignalNr, Digital ? '.' : ':', SubSignalNr);
			else
				return String.Format("{0}{1}{2}", ModuleNr, Digital ? '.' : ':', SignalNr); 
		}

		// [mod]x[sig]  (x = '.' or ':')

		enum ParseState:int {FirstModuleNr, NextModuleNr, FirstSignalNr, NextSignalNr, FirstSubSignalNr, NextSubSignalNr};
		/// <summary>
		/// Expects the bracketed form that ToString produces. Use an overload with ok to tell a
		/// failed parse from a partial id.
		/// </summary>
		public static SignalId Parse(String idString)
		{
			bool ok;
			return Parse(idString, out ok, true);
		}
		public static SignalId Parse(String idString, bool bUseBrackets)
		{
			bool ok;
			return Parse(idString, out ok, bUseBrackets);
		}

		public static SignalId Parse(String idString, out bool ok)
		{
			return Parse(idString, out ok, true);
		}

		/// <summary>
		/// A single-pass state machine. Digits accumulate in TempVal. The separator after the
		/// module sets both digital bits through ParentDigital, and a second separator marks a sub
		/// signal and sets only bit 14. Unexpected characters, missing brackets, empty text, or a
		/// null string (which throws inside the try) all return the partly built id with ok false.
		/// Tracing "[3.12:5]": module 3 with bits 35 and 14 set, signal 12, then ':' clears bit 14
		/// and the sub number becomes 5.
		/// </summary>
		public static SignalId Parse(String idString, out bool ok, bool bUseBrackets)
		{
            SignalId id = new SignalId();
			ok = false;
			try 
			{
				if ( idString.Length == 0 )
					return id;

				int end = 0;
				int start = end;
				//fmt has to start and end with brackets
				int endbracket;
				if (bUseBrackets)
				{
					if ( idString[0] != '[' )
						return id;
					if ( idString[idString.Length - 1] != ']' )
						return id;
					start++;
					endbracket = idString.Length - 1;
				}
				else
				{
					endbracket = idString.Length;
				}

				ParseState state = ParseState.FirstModuleNr;
				int TempVal = 0;
				for ( int i = start; i < endbracket; ++i )
				{
					char c = idString[i];
					switch (state)
					{
						case ParseState.FirstModuleNr:
							if ( !Char.IsDigit( c ) )
								return id;
							TempVal = c - '0';
							state = ParseState.NextModuleNr;
							break;
						case ParseState.NextModuleNr:
							if ( Char.IsDigit( c ) )
								TempVal = TempVal * 10 + (c-'0');
							else if ( c == ':' )
							{
								id.ModuleNr = (UInt32)TempVal;
								id.ParentDigital = false;
								state = ParseState.FirstSignalNr;
							}
							else if ( c == '.' )
							{
								id.ModuleNr = (UInt32)TempVal;
								id.ParentDigital = true;
								state = ParseState.FirstSignalNr;
							}
							else
								return id;
							break;
						case ParseState.FirstSignalNr:
							if ( !Char.IsDigit( c ) )
								return id;
							TempVal = c - '0';
							state = ParseState.NextSignalNr;
							break;
						case ParseState.NextSignalNr:
							if ( Char.IsDigit( c ) )
								TempVal = TempVal * 10 + (c-'0');
							else if ( c == ':' )
							{
								id.SignalNr = (UInt32)TempVal;
								id.IsSubSignal = true;
								id.Digital = false;
								state = ParseState.FirstSubSignalNr;
							}
							else if ( c == '.' )
							{
								id.SignalNr = (UInt32)TempVal;
								id.IsSubSignal = true;
								id.Digital = true;
								state = ParseState.FirstSubSignalNr;
							}
							else
								return id;
							break;
						case ParseState.FirstSubSignalNr:
							if ( !Char.IsDigit( c ) )
								return id;	//we need at least the first subsigNr
							TempVal = c - '0';
							state = ParseState.NextSubSignalNr;
							break;
						case ParseState.NextSubSignalNr:
							if (Char.IsDigit(c))
								TempVal = TempVal * 10 + (c - '0');
							else
                                return id;	//no more signal chars accepted
							break;
					}
				}
				// The text must end inside the signal or sub-signal number. Both "[3]" and "[3.]"
				// stop in another state and fail.
				if ( state == ParseState.NextSignalNr)
					id.SignalNr = (UInt32)TempVal;
				else if (state == ParseState.NextSubSignalNr)
					id.SubSignalNr = (UInt32)TempVal;
				else
					return id;  //no SubSignalNr and no SignalNr given!

				ok = true;
			}
			catch (Exception) {}
			return id;
		}

		/// <summary>
		/// Hashes the packed number, consistent with Equals, so ids work as dictionary keys.
		/// </summary>
		public override int GetHashCode()
		{
			return CompactNr.GetHashCode();
		}
		
		public override bool Equals(Object obj)
		{
			if (!(obj is SignalId))
				return false;
			SignalId id = (SignalId)obj;
			return compactNr == id.compactNr;
		}

		public bool Equals(SignalId id)
		{
			return compactNr == id.compactNr;
		}

		public static bool operator == (SignalId id1, SignalId id2)
		{
			return id1.compactNr == id2.compactNr;
		}

		public static bool operator != (SignalId id1, SignalId id2)
		{
			return id1.compactNr != id2.compactNr;
		}

		public static bool operator < (SignalId id1, SignalId id2)
		{
			return id1.compactNr < id2.compactNr;
		}

		public static bool operator <= (SignalId id1, SignalId id2)
		{
			return id1.compactNr <= id2.compactNr;
		}

		public static bool operator > (SignalId id1, SignalId id2)
		{
			return id1.compactNr > id2.compactNr;
		}

		public static bool operator >= (SignalId id1, SignalId id2)
		{
			return id1.compactNr >= id2.compactNr;
		}

		#region IComparable<SignalId> Members

		/// <summary>
		/// Unboxes obj, so anything other than a boxed SignalId throws instead of comparing.
		/// </summary>
		public int CompareTo(object obj)
		{
			return CompareTo((SignalId)obj);
		}

		public int CompareTo(SignalId id)
		{
			if (this.compactNr > id.compactNr)
				return 1;
			else if (this.compactNr < id.compactNr)
				return -1;
			else
				return 0;
		}

		#endregion
	} //class SignalId
}//namespace qualelia
