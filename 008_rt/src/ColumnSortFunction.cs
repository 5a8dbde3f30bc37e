[FunctionDefinition]
[SerializedName("ColumnSortFunction")]
public sealed partial class ColumnSortFunction : FunctionBase<OrderByClause>
{
    /// <summary>
    /// Returns a ColumnSortEvaluator bound to this definition and context, not the
    /// ColumnSortFunctionInstance type declared below.
    /// </summary>
    public override IFunctionInstance<OrderByClause> CreateFunction(FunctionContext context)
    {
        return new ColumnSortEvaluator(this, context);
    }

    [SerializedName("Input")]
    public DataInput Input { get{return this.input;} }

    /// <summary>
    /// The direction arrives as a string parameter, and no allowed values are checked here.
    /// </summary>
    [SerializedName("SortingDirection")]
    public Parameter<string> SortingDirection { get{return this.sortingDirection;} }
}
/// <summary>
/// This serializer adds only a public parameterless constructor to its base.
/// </summary>
public sealed class ColumnSortFunctionInstance : RecordSerializerBase<ColumnSortFunction, OrderByClause>
{
    public ColumnSortFunctionInstance() { }
}
