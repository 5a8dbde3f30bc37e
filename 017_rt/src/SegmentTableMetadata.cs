/// <summary>Defines the metadata of a segment table.</summary>
public sealed partial class SegmentTableMetadata : MetadataBase {
	/// <summary>Gets the number of segments.</summary>
	public long SegmentCount {
		// The count is a long, so callers must not assume it fits in an int.
		get { return mSegmentCount; }
	}
}
