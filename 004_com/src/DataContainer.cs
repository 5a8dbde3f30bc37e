/// <summary>
/// Binds each value type to a node kind and a calculator: a NodeContainer holds ValueItem children,
/// a NodeGroup holds SizedItem children, and each item's CreateCalculation builds the matching
/// calculator for a given Context. Every calculator names three type arguments: the item, the value
/// type TValue it yields, and a raw type TRaw that its ToValue override turns into TValue. Most
/// ToValue overrides return the raw value unchanged because the raw and value types match, but
/// LongSizedCalculator converts a double to long. Each container and group also has a static
/// CreateItem that builds its item from a scope, node map and value map.
/// </summary>
public sealed class BoolContainer : NodeContainer<BoolItem, bool?>
{
    /// <summary>
    /// Passes the scope, node map and value map straight to the BoolItem constructor.
    /// </summary>
    private static BoolItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new BoolItem(scope, nodeMap, valueMap);
    }
}

/// <summary>
/// Leaf whose value type is a nullable bool, so a value can be true, false or null.
/// </summary>
public sealed class BoolItem : ValueItem<bool?>
{
    public BoolItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    /// <summary>
    /// Each call returns a new BoolCalculator bound to this item and to the context given.
    /// </summary>
    public override ICalculation<bool?> CreateCalculation(Context context)
    {
        return new BoolCalculator(this, context);
    }
}

/// <summary>
/// The raw type is float, while the values it yields are nullable bools.
/// </summary>
public sealed class BoolCalculator : CalculatorBase<BoolItem, bool?, float>
{
    public BoolCalculator(BoolItem item, Context context)
      : base(item, context)
    {
    }
}


/// <summary>
/// Sized counterpart of BoolContainer, holding BoolSizedItem children.
/// </summary>
public sealed class BoolGroup : NodeGroup<BoolSizedItem, bool?>
{
    /// <summary>
    /// Works like BoolContainer.CreateItem but builds the sized item.
    /// </summary>
    private static BoolSizedItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new BoolSizedItem(scope, nodeMap, valueMap);
    }
}

/// <summary>
/// As a SizedItem it carries a Length in addition to the ValueItem members.
/// </summary>
public sealed class BoolSizedItem : SizedItem<bool?>
{
    /// <summary>
    /// Returns a new BoolSizedCalculator on every call, tied to the context given.
    /// </summary>
    public override ICalculation<bool?> CreateCalculation(Context context)
    {
        return new BoolSizedCalculator(this, context);
    }

    public BoolSizedItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }
}

/// <summary>
/// Sized calculator with float raw values and nullable bool results.
/// </summary>
public sealed class BoolSizedCalculator : SizedCalculatorBase<BoolSizedItem, bool?, float>
{
    public BoolSizedCalculator(BoolSizedItem item, Context context)
      : base(item, context)
    {
    }
}


/// <summary>
/// Container whose DoubleItem children yield double values.
/// </summary>
public sealed class DoubleContainer : NodeContainer<DoubleItem, double>
{
    private static DoubleItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new DoubleItem(scope, nodeMap, valueMap);
    }
}

public sealed class DoubleItem : ValueItem<double>
{
    public DoubleItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    /// <summary>
    /// Creates the calculator that evaluates this item under the context given.
    /// </summary>
    public override ICalculation<double> CreateCalculation(Context context)
    {
        return new DoubleCalculator(this, context);
    }
}

/// <summary>
/// The raw type and the value type are both double.
/// </summary>
public sealed class DoubleCalculator : CalculatorBase<DoubleItem, double, double>
{
    public DoubleCalculator(DoubleItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Identity conversion: a raw 2.5 comes back as 2.5.
    /// </summary>
    protected override double ToValue(double value) => value;
}


/// <summary>
/// Group of DoubleSizedItem children.
/// </summary>
public sealed class DoubleGroup : NodeGroup<DoubleSizedItem, double>
{
    private static DoubleSizedItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new DoubleSizedItem(scope, nodeMap, valueMap);
    }
}

public sealed class DoubleSizedItem : SizedItem<double>
{
    public override ICalculation<double> CreateCalculation(Context context)
    {
        // Returns a new sized calculator for this item on every call.
        return new DoubleSizedCalculator(this, context);
    }

    public DoubleSizedItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }
}

/// <summary>
/// Sized double calculator whose raw results are already doubles.
/// </summary>
public sealed class DoubleSizedCalculator : SizedCalculatorBase<DoubleSizedItem, double, double>
{
    public DoubleSizedCalculator(DoubleSizedItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Returns the raw double unchanged.
    /// </summary>
    protected override double ToValue(double value) => value;
}


/// <summary>
/// Container whose FloatItem children yield float values.
/// </summary>
public sealed class FloatContainer : NodeContainer<FloatItem, float>
{
    private static FloatItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new FloatItem(scope, nodeMap, valueMap);
    }
}

public sealed class FloatItem : ValueItem<float>
{
    public FloatItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    public override ICalculation<float> CreateCalculation(Context context)
    {
        // Each call builds its own FloatCalculator for the context given.
        return new FloatCalculator(this, context);
    }
}

/// <summary>
/// Float calculator whose raw type matches its value type.
/// </summary>
public sealed class FloatCalculator : CalculatorBase<FloatItem, float, float>
{
    /// <summary>
    /// Returns the value as it is, with no rounding or narrowing.
    /// </summary>
    protected override float ToValue(float value) => value;

    public FloatCalculator(FloatItem item, Context context)
      : base(item, context)
    {
    }
}


/// <summary>
/// Group of FloatSizedItem children.
/// </summary>
public sealed class FloatGroup : NodeGroup<FloatSizedItem, float>
{
    private static FloatSizedItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new FloatSizedItem(scope, nodeMap, valueMap);
    }
}

public sealed class FloatSizedItem : SizedItem<float>
{
    public FloatSizedItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    public override ICalculation<float> CreateCalculation(Context context)
    {
        return new FloatSizedCalculator(this, context);
    }
}

/// <summary>
/// The raw type and the value type are both float.
/// </summary>
public sealed class FloatSizedCalculator : SizedCalculatorBase<FloatSizedItem, float, float>
{
    public FloatSizedCalculator(FloatSizedItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Identity conversion with no change of precision.
    /// </summary>
    protected override float ToValue(float value) => value;
}


/// <summary>
/// Same shape as DoubleContainer, but its children are DoubleCollectionItem nodes.
/// </summary>
public sealed class DoubleCollectionContainer : NodeContainer<DoubleCollectionItem, double>
{
    private static DoubleCollectionItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new DoubleCollectionItem(scope, nodeMap, valueMap);
    }
}

public sealed class DoubleCollectionItem : ValueItem<double>
{
    public override ICalculation<double> CreateCalculation(Context context)
    {
        // Returns a new DoubleCollectionCalculator on every call.
        return new DoubleCollectionCalculator(this, context);
    }

    public DoubleCollectionItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }
}

/// <summary>
/// Double values with double raw input.
/// </summary>
public sealed class DoubleCollectionCalculator : CalculatorBase<DoubleCollectionItem, double, double>
{
    public DoubleCollectionCalculator(DoubleCollectionItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Returns the raw double unchanged.
    /// </summary>
    protected override double ToValue(double value) => value;
}


/// <summary>
/// Group of DoubleCollectionSizedItem children.
/// </summary>
public sealed class DoubleCollectionGroup : NodeGroup<DoubleCollectionSizedItem, double>
{
    private static DoubleCollectionSizedItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new DoubleCollectionSizedItem(scope, nodeMap, valueMap);
    }
}

public sealed class DoubleCollectionSizedItem : SizedItem<double>
{
    public override ICalculation<double> CreateCalculation(Context context)
    {
        return new DoubleCollectionSizedCalculator(this, context);
    }

    public DoubleCollectionSizedItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }
}

/// <summary>
/// Sized double calculator that takes double raw input.
/// </summary>
public sealed class DoubleCollectionSizedCalculator : SizedCalculatorBase<DoubleCollectionSizedItem, double, double>
{
    public DoubleCollectionSizedCalculator(DoubleCollectionSizedItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Identity conversion.
    /// </summary>
    protected override double ToValue(double value) => value;
}


/// <summary>
/// Group of LongSizedItem children that hold long values.
/// </summary>
public sealed class LongGroup : NodeGroup<LongSizedItem, long>
{
    private static LongSizedItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new LongSizedItem(scope, nodeMap, valueMap);
    }
}

public sealed class LongSizedItem : SizedItem<long>
{
    public override ICalculation<long> CreateCalculation(Context context)
    {
        // Each call creates a LongSizedCalculator for this item.
        return new LongSizedCalculator(this, context);
    }

    public LongSizedItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }
}

/// <summary>
/// Raw results are doubles, and ToValue narrows them to long.
/// </summary>
public sealed class LongSizedCalculator : SizedCalculatorBase<LongSizedItem, long, double>
{
    public LongSizedCalculator(LongSizedItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Convert.ToInt64 rounds to the nearest integer and sends halves to the even one, so 2.5 gives
    /// 2, 3.5 gives 4 and -1.5 gives -2. A NaN, or a value outside the long range, throws
    /// OverflowException rather than wrapping.
    /// </summary>
    protected override long ToValue(double value) => System.Convert.ToInt64(value);
}


/// <summary>
/// Container whose ObjectItem children hold untyped object values.
/// </summary>
public sealed class ObjectContainer : NodeContainer<ObjectItem, object>
{
    private static ObjectItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new ObjectItem(scope, nodeMap, valueMap);
    }
}

public sealed class ObjectItem : ValueItem<object>
{
    public override ICalculation<object> CreateCalculation(Context context)
    {
        return new ObjectCalculator(this, context);
    }

    public ObjectItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }
}

/// <summary>
/// The raw type and the value type are both object.
/// </summary>
public sealed class ObjectCalculator : CalculatorBase<ObjectItem, object, object>
{
    public ObjectCalculator(ObjectItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Hands back the same reference, with no cast or copy.
    /// </summary>
    protected override object ToValue(object value) => value;
}


/// <summary>
/// Container whose FloatListItem children yield float values.
/// </summary>
public sealed class FloatListContainer : NodeContainer<FloatListItem, float>
{
    private static FloatListItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new FloatListItem(scope, nodeMap, valueMap);
    }
}

public sealed class FloatListItem : ValueItem<float>
{
    public FloatListItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    public override ICalculation<float> CreateCalculation(Context context)
    {
        return new FloatListCalculator(this, context);
    }
}

/// <summary>
/// Float calculator whose raw type matches its value type.
/// </summary>
public sealed class FloatListCalculator : CalculatorBase<FloatListItem, float, float>
{
    public FloatListCalculator(FloatListItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Returns the raw float unchanged.
    /// </summary>
    protected override float ToValue(float value) => value;
}


/// <summary>
/// Group of FloatListSizedItem children.
/// </summary>
public sealed class FloatListGroup : NodeGroup<FloatListSizedItem, float>
{
    private static FloatListSizedItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new FloatListSizedItem(scope, nodeMap, valueMap);
    }
}

public sealed class FloatListSizedItem : SizedItem<float>
{
    public FloatListSizedItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    public override ICalculation<float> CreateCalculation(Context context)
    {
        return new FloatListSizedCalculator(this, context);
    }
}

/// <summary>
/// Sized float calculator that takes float raw input.
/// </summary>
public sealed class FloatListSizedCalculator : SizedCalculatorBase<FloatListSizedItem, float, float>
{
    public FloatListSizedCalculator(FloatListSizedItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Identity conversion.
    /// </summary>
    protected override float ToValue(float value) => value;
}


/// <summary>
/// Container whose StringItem children yield string values.
/// </summary>
public sealed class StringContainer : NodeContainer<StringItem, string>
{
    private static StringItem CreateItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
    {
        return new StringItem(scope, nodeMap, valueMap);
    }
}

public sealed class StringItem : ValueItem<string>
{
    public StringItem(Scope scope, NodeMap nodeMap, ValueMap valueMap)
      : base(scope, nodeMap, valueMap) { }

    public override ICalculation<string> CreateCalculation(Context context)
    {
        return new StringCalculator(this, context);
    }
}

/// <summary>
/// The raw type and the value type are both string.
/// </summary>
public sealed class StringCalculator : CalculatorBase<StringItem, string, string>
{
    public StringCalculator(StringItem item, Context context)
      : base(item, context)
    {
    }

    /// <summary>
    /// Returns the raw string as it is, so a null stays null.
    /// </summary>
    protected override string ToValue(string value) => value;
}
