[FunctionDefinition]
[SerializedName("DatabaseTableChartFunction")]
public sealed partial class DatabaseTableChartFunction : FunctionBase<RecordOutput>
{
    /// <summary>
    /// Offset and Limit are double parameters on the definition, while the instance exposes them as
    /// int.
    /// </summary>
    [SerializedName("Offset")]
    public Parameter<double> Offset { get{return this.offset;} }

    [SerializedName("Limit")]
    public Parameter<double> Limit { get{return this.limit;} }

    /// <summary>
    /// This function takes an array of inputs, unlike the single Input of the other chart
    /// functions, so one table can hold several data inputs.
    /// </summary>
    [SerializedName("Inputs")]
    public DataInput[] Inputs { get{return this.inputs;} }

    public override IFunctionInstance<RecordOutput> CreateFunction(FunctionContext context)
    {
        return new DatabaseTableChartFunctionInstance(this, context);
    }


    /// <summary>
    /// Each sort expression is its own parameter yielding an OrderByClause, the result type that
    /// ColumnSortFunction produces.
    /// </summary>
    [SerializedName("OrderByExpressions")]
    public Parameter<OrderByClause>[] OrderByExpressions { get{return this.orderByExpressions;} }
}

public sealed partial class DatabaseTableChartFunctionInstance : FunctionInstance<DatabaseTableChartFunction, RecordOutput>
{
    private int Offset { get{return offset;} }

    private QueryContext Query { get{return query;} }

    /// <summary>
    /// Passes the position straight to Seek, with no bounds check against Offset or Limit.
    /// </summary>
    private void MoveTo(int position)
    {
        this.Seek(position);
    }

    /// <summary>
    /// OrderFunction is the only settable member of this instance, and every other property here is
    /// read-only over its field.
    /// </summary>
    private FunctionBase OrderFunction { get{return orderFunction;} set{orderFunction=value;} }

    private ColumnInfo[] Columns { get{return columns;} }

    private InputReader[] Readers { get{return readers;} }

    private DataInput[] Inputs { get{return inputs;} }

    private int Limit { get{return limit;} }
}
