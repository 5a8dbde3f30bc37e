/*
 * Declares nested state for building series: per-channel state pairing a channel, bucket, index
 * and buffer span; a bucket with count, capacity and full and empty flags; a two-value group kind;
 * and a double enumerator with a nullable pending value.
 */
using System.Collections.Generic;

public class SeriesBuilder2
{
	private class SeriesState
	{
		public ChannelInfo Channel;
		public Bucket Bucket;
		public int Index;
		public ChannelData.ChannelBuffer Span;
	}

	public class Bucket
	{
		private SeriesQuery series;
		private double current;
		private bool isFull;
		private bool isEmpty;
		private int count;
		public int Count {
			get {
				return count;
			}
			private set {
				count = value;
			}
		}
		/// <summary>
		/// Getter-only, so the capacity is fixed once the bucket is constructed.
		/// </summary>
		public int Capacity {
			get;
		}
		public bool IsFull {
			get {
				return isFull;
			}
			private set {
				isFull = value;
			}
		}
		public bool IsEmpty {
			get {
				return isEmpty;
			}
			private set {
				isEmpty = value;
			}
		}
	}

	public enum GroupKind
	{
		Primary = 0,
		Secondary = 1,
	}

	private class DoubleCursor
	{
		private IEnumerator<double> enumerator;
		private double? pending;
	}
}
