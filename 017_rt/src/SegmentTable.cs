using System.Collections.Generic;

/// <summary>Defines a table of columns holding data that is segmented in time.</summary>
public sealed partial class SegmentTable : IndexBase {
	/// <summary>Looks up a column by its name.</summary>
	public bool TryGetColumn(string name, out ISegmentTable column) {
		// The lookup returns false rather than throwing when no column matches, so it suits names
		// that may be absent.
		return base.TryGetItem<ISegmentTable>(name, out column);
	}
	/// <summary>Gets the number of segments.</summary>
	public long SegmentCount {
		get { return mSegmentCount; }
	}
	/// <summary>Gets the segmentation of the table.</summary>
	public Segmentation Segmentation {
		get { return mSegmentation; }
	}
	/// <summary>Gets all columns of the table.</summary>
	public IEnumerable<ISegmentTable> GetColumns() {
		// The sequence comes straight from the base index, and its order is the order the base
		// keeps.
		return base.GetItems<ISegmentTable>();
	}
	/// <summary>Gets a column by its name.</summary>
	public ISegmentTable GetColumn(string name) {
		// Unlike TryGetColumn, this form gives the caller no false result to test when a name is
		// missing.
		return base.GetItem<ISegmentTable>(name);
	}
}
