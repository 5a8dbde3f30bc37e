/// <summary>Defines a column that hold data that are segmented by time and of the type bool.</summary>
public sealed class SegmentTableBooleanColumn : SegmentTableColumn<bool?> {
	/// <summary>Creates a cursor over the column.</summary>
	public override ICursor<bool?> CreateCursor(CursorContext context) {
		// Every call returns a new cursor, so cursors from the same column keep separate
		// positions.
		return new SegmentTableBooleanColumnIterator(this, context);
	}
}
/// <summary>Defines a cursor over a <see cref="SegmentTableBooleanColumn"/>.</summary>
public sealed class SegmentTableBooleanColumnIterator : SegmentTableColumnIterator<SegmentTableBooleanColumn, bool?> {
	/// <summary>Initializes a new instance of the <see cref="SegmentTableBooleanColumnIterator" /> class.</summary>
	/// <param name="parent">The column whose data the cursor will read.</param>
	/// <param name="context">The context of the cursor.</param>
	public SegmentTableBooleanColumnIterator(SegmentTableBooleanColumn parent, CursorContext context) : base(parent, context) { }
}
