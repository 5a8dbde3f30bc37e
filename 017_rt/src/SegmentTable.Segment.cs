using qualelia.Computations.Structures;

///<summary>Defines a column that hold data that are segmented by time and of the type <see cref="Candlestick"/> .</summary>
public sealed class SegmentTableSegmentColumn : SegmentTableColumn<Candlestick> {
	///<summary>Creates a cursor over the column.</summary>
	public override ICursor<Candlestick> CreateCursor(CursorContext context) {
		// Each call builds a separate cursor over this column. The candlestick value type ties the
		// cursor to the candlestick column class.
		return new SegmentTableSegmentColumnIterator(this, context);
	}
}
///<summary>Defines a cursor over a <see cref="SegmentTableSegmentColumn"/>.</summary>
public sealed class SegmentTableSegmentColumnIterator : SegmentTableColumnIterator<SegmentTableSegmentColumn, Candlestick> {
	///<summary>Initializes a new instance of the <see cref="SegmentTableSegmentColumnIterator" /> class.</summary>
	///<param name="parent">The column whose data the cursor will read.</param>
	/// <param name="context">The context of the cursor.</param>
	public SegmentTableSegmentColumnIterator(SegmentTableSegmentColumn parent, CursorContext context) : base(parent, context) { }
}
