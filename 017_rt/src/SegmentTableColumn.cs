///<summary>Defines a generic column holding data that is segmented in time.</summary>
public abstract partial class SegmentTableColumn<ValueType> : SeriesNode<ValueType>, ISegmentTable {
	///<summary>Gets the number of segments.</summary>
	public long SegmentCount { get { return mSegmentCount; } }
	///<summary>Gets the units of this columns segments.</summary>
	public string Units { get { return mSegementUnits; } }
	///<summary>Gets a value indicating whether the time stamps in the column are NETC time stamps or QUALELIA time stamps.</summary>
	public bool UsesNETCTimestamps { get { return useNETCTimestamps; } }
	///<summary>Gets the time base object of this segment table column.</summary>
	public SegmentTableTimeBase TimeBase { get { return mTimeBase; } }
	/// <summary>
	/// Each sample set is returned as the stored reference, so callers share it with the column.
	/// </summary>
	public SampleSet<Sample> Closes { get { return mCloses; } }
	///<summary>Gets the start time of column (as QualeliaTimestamp or NetcTimestamp).</summary>
	public long StartTime { get { return mStartTime; } }
	///<summary>Gets the end time of column (as QualeliaTimestamp or NetcTimestamp).</summary>
	public long EndTime { get { return mEndTime; } }
	/// <summary>
	/// Only derived column types can set the kind. Callers can read it but never change it.
	/// </summary>
	public SegmentKind Kind {
		get { return this.mKind; }
		protected set {
			this.mKind = value;
		}
	}
	/// <summary>
	/// Times is returned as stored and, like StartTime and EndTime, may hold either of the two
	/// timestamp kinds that UsesNETCTimestamps tells apart.
	/// </summary>
	public SampleSet<Sample> Times { get { return mTimes; } }
	public SegmentGrid Grid { get { return mGrid; } }
	///<summary>Gets the name of the channel this column represents.</summary>
	public string ChannelName { get { return mChannelName; } }
	public SampleSet<Sample> Highs { get { return mHighs; } }
	public SampleSet<Sample> Lows { get { return mLows; } }
	public SampleSet<Sample> Averages { get { return mAverages; } }
	/// <summary>
	/// Null means no precision is set for the column.
	/// </summary>
	public int? Precision { get { return mPrecision; } }
	public long Resolution { get { return mResolution; } }
	public SampleSet<Sample> Volumes { get { return mVolumes; } }
	/// <summary>
	/// Null means no time offset is set, which a reader must keep apart from an offset of zero.
	/// </summary>
	public long? TimeOffset { get { return mTimeOffset; } }
	public SampleSet<Sample> Opens { get { return mOpens; } }
	public Segmentation Segmentation { get { return mSegmentation; } }
	public SampleSet<Sample> Notes { get { return mNotes; } }
}
