/// <summary>Defines a column that hold data that are segmented by time and of the type double.</summary>
public sealed class SegmentTableDoubleColumn : SegmentTableColumn<double> {
	/// <summary>Creates a cursor over the column.</summary>
	public override ICursor<double> CreateCursor(CursorContext context) {
		// Each call gives back a new, independent cursor. The column is passed along as the
		// cursor's parent.
		return new SegmentTableDoubleColumnIterator(this, context);
	}
}
/// <summary>Defines a cursor over a <see cref="SegmentTableDoubleColumn"/>.</summary>
public sealed class SegmentTableDoubleColumnIterator : SegmentTableColumnIterator<SegmentTableDoubleColumn, double> {
	/// <summary>Initializes a new instance of the <see cref="SegmentTableDoubleColumnIterator" /> class.</summary>
	/// <param name="parent">The column whose data the cursor will read.</param>
	/// <param name="context">The context of the cursor.</param>
	public SegmentTableDoubleColumnIterator(SegmentTableDoubleColumn parent, CursorContext context) : base(parent, context) { }
}
