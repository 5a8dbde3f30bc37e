[FunctionDefinition]
[SerializedName("ColumnBulletChartFunction")]
public sealed partial class ColumnBulletChartFunction : FunctionBase<RecordResult>
{
    /// <summary>
    /// Each call builds a new instance bound to this definition and the given context, so per-run
    /// state lives in the instance rather than on the shared definition.
    /// </summary>
    public override IFunctionInstance<RecordResult> CreateFunction(FunctionContext context)
    {
        return new ColumnBulletChartFunctionInstance(this, context);
    }

    /// <summary>
    /// Only a getter is exposed, so the serialized "Input" value cannot be replaced through this
    /// property.
    /// </summary>
    [SerializedName("Input")]
    public DataInput Input { get{return this.input;} }
}

public sealed partial class ColumnBulletChartFunctionInstance : FunctionInstance<ColumnBulletChartFunction, RecordResult>
{
    private QueryContext Query { get{return query;} }

    /// <summary>
    /// The current, target, minimum and maximum values are plain read-write doubles over backing
    /// fields with no range checks, so nothing here keeps the minimum at or below the maximum.
    /// </summary>
    private double CurrentValue {set{currentValue=value;}get{return currentValue;}}

    private double TargetValue {set{this.targetValue=value;}get{return this.targetValue;}}

    private double MinimumValue { get { return minimumValue; } set { minimumValue = value; } }

    private double MaximumValue {set{this.maximumValue=value;}get{return this.maximumValue;}}

    private InputState State { get{return inputState;} }
}
