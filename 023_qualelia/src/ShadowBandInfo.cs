/*
 * Holds what one band uses, with instances ordered by band number.
 */
using System;
using System.Collections.Generic;

namespace qualelia
{
	[Serializable]
	public class ShadowBandInfo : IComparable<ShadowBandInfo>
	{
		public int BandNumber;
		/// <summary>
		/// The constructor leaves this list null until a caller assigns it.
		/// </summary>
		public List<int> UsedEventNumbers;
		public bool PeakUsed;
		public bool PeakFreqUsed;
		public bool RMSUsed;

		public ShadowBandInfo(int bandNumber)
		{
			BandNumber = bandNumber;
		}

		public int CompareTo(ShadowBandInfo other)
		{
			return BandNumber.CompareTo(other.BandNumber);
		}

		/// <summary>
		/// A null or non-ShadowBandInfo argument returns -1, so this instance sorts before it.
		/// </summary>
		public int CompareTo(object obj)
		{
			ShadowBandInfo other = obj as ShadowBandInfo;
			if (other == null)
				return -1;
			return CompareTo(other);
		}
	}
}
