using System.Collections.Generic;
using qualelia.Computations.Structures;

/// <summary>Defines a container of candlestick columns.</summary>
public sealed class SegmentTableCandlestickContainer : ContainerBase<IndexBase, SegmentTableSegmentColumn, Candlestick>, ISegmentTable {
	/// <summary>Gets all columns of the container.</summary>
	public IEnumerable<ISegmentTable> GetColumns() {
		// Columns are typed as ISegmentTable, so the container can be nested like any other
		// column.
		return base.GetItems<ISegmentTable>();
	}
	/// <summary>Looks up a column by its name.</summary>
	public bool TryGetColumn(string name, out ISegmentTable column) {
		// Use this when a missing name is expected. It reports the outcome as a bool.
		return base.TryGetItem<ISegmentTable>(name, out column);
	}
	/// <summary>Gets a column by its name.</summary>
	public ISegmentTable GetColumn(string name) {
		return base.GetItem<ISegmentTable>(name);
	}
}
