///<summary>Defines a cursor over a segment table column.</summary>
public abstract partial class SegmentTableColumnIterator<SetType, ValueType> : CursorCore<SetType, ValueType> where SetType : SeriesNode<ValueType>, ISegmentTable {
	///<summary>Initializes a new instance of the <see cref="SegmentTableColumnIterator{SetType, ValueType}" /> class.</summary>
	/// <param name="parent">The column whose data the cursor will read.</param>
	/// <param name="context">The context of the cursor.</param>
	public SegmentTableColumnIterator(SetType parent, CursorContext context) : base(parent, context) { }

	/// <summary>
	/// Plain storage for the cursor's read state. None of these setters check a range, so each
	/// derived class keeps the values consistent with the column.
	/// </summary>
	protected int Position {
		get { return mPosition; }
		set { mPosition = value; }
	}
	protected int Start {
		get { return mStart; }
		set { mStart = value; }
	}
	protected int Offset {
		get { return mOffset; }
		set { mOffset = value; }
	}
	protected Sequence<ValueType> Buffer {
		get { return mBuffer; }
		set { mBuffer = value; }
	}
	/// <summary>
	/// Only Position, Start, Offset, Buffer, Index and Step can be set. Grid, Column, Range and
	/// Kind are fixed once the cursor has its column.
	/// </summary>
	protected int Index {
		get { return mIndex; }
		set { mIndex = value; }
	}
	protected SegmentGrid Grid {
		get { return mGrid; }
	}
	protected SetType Column {
		get { return mColumn; }
	}
	protected TimeFrame Range {
		get { return mRange; }
	}
	protected int Step {
		get { return mStep; }
		set { mStep = value; }
	}
	protected SegmentKind Kind {
		get { return mKind; }
	}
}
