/*
 * Base for typed computations: a subclass turns a ComputationKey into a cursor through Compile,
 * and the class builds on it a one-value Evaluate, the non-generic IExpression forms and a lazily
 * made Output holding the value operations of T. Output is chosen on first read from a table keyed
 * by the exact type T, and a subclass can replace that choice by overriding CreateOutput.
 */
using System;
namespace qualelia.Computations;

public abstract partial class ComputationBase<T> : NamedItem, ITypedExpression<T>
{
    readonly ValueKind options;
    readonly DeferredValue<IVectorMath<T>> deferredOutput
      ;
    public abstract ITypedEnumerator<T> Compile(ComputationKey key);
    /// <summary>
    /// Callers that give no options get ValueKind.Default.
    /// </summary>
    public ComputationBase(String name, String displayName, System.Collections.Generic.IEnumerable<String> tags) :
      this(name, displayName, tags, ValueKind.Default)
    {
    }
    DeferredValue<IVectorMath<T>> DeferredOutput => deferredOutput;
    public virtual IExpression AsNode() => this;
    public System.Type GetValueType() => typeof(T);
    public ValueKind Options => options;
    IScalar IExpression.Output => this.Output;
    public IVectorMath<T> Output => this.DeferredOutput.Value;
    /// <summary>
    /// No conversion happens: this succeeds only when this object already implements
    /// ITypedExpression&lt;TTarget&gt;, so a ComputationBase&lt;int&gt; gives false for double
    /// unless a subclass also implements that interface.
    /// </summary>
    public bool TryCast<TTarget>(out ITypedExpression<TTarget> result) => this.TryConvert<ITypedExpression<TTarget>>(out result);
    ITupleEnumerator IExpression.Compile(ComputationKey key) => this.Compile(key);
    IVectorMath<T> LoadOutput() => this.CreateOutput();

    public ComputationBase(String name, String displayName, System.Collections.Generic.IEnumerable<String> tags, ValueKind options) :
      base(name, displayName, tags)
    {
        this.options = options;
        // Only the delegate is stored, so the virtual CreateOutput is not called from this
        // constructor; it runs on the first read of Output.
        this.deferredOutput = new DeferredValue<IVectorMath<T>>(this.LoadOutput);
    }

    /// <summary>
    /// The value operations of T: its *Operations class where T has one, else the plain
    /// ValueOperations, which refuse arithmetic.
    /// </summary>
    protected virtual IVectorMath<T> CreateOutput() =>
      OperationsByType.TryGetValue(typeof(T), out var create) ? (IVectorMath<T>)create() : new ValueOperations<T>();

    /// <summary>
    /// Lookup is by exact type, so types with no entry, such as long? or decimal, get
    /// ValueOperations&lt;T&gt;; each factory builds a new instance, so every computation gets its
    /// own operations object.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<Type, Func<Object>> OperationsByType = new()
    {
        [typeof(bool)] = () => new BoolOperations(),
        [typeof(bool?)] = () => new NullableBoolOperations(),
        [typeof(int)] = () => new IntOperations(),
        [typeof(int?)] = () => new NullableIntOperations(),
        [typeof(long)] = () => new LongOperations(),
        [typeof(float)] = () => new FloatOperations(),
        [typeof(double)] = () => new DoubleOperations(),
        [typeof(string)] = () => new StringOperations(),
        [typeof(System.Numerics.Complex)] = () => new ComplexOperations(),
        [typeof(Structures.Candlestick)] = () => new CandlestickOperations(),
        [typeof(Structures.DoubleInterval)] = () => new DoubleIntervalOperations(),
        [typeof(Structures.ToleranceBand)] = () => new ToleranceBandOperations(),
        [typeof(Structures.Vector)] = () => new VectorOperations(),
    };

    /// <summary>
    /// The first value that a cursor for key yields, or default when it yields none.
    /// </summary>
    public virtual T Evaluate(ComputationKey key)
    {
        using ITypedEnumerator<T> cursor = this.Compile(key);
        return cursor.MoveNext() ? cursor.Current : default;
    }

    /// <summary>
    /// The result is boxed; an empty cursor gives default(T), so for T int the caller sees 0 rather
    /// than null.
    /// </summary>
    Object IExpression.Evaluate(ComputationKey key) => this.Evaluate(key);

    /// <summary>
    /// A plain type test: result is this same object cast, or default with false.
    /// </summary>
    public bool TryConvert<TResult>(out TResult result)
    {
        if (this is TResult converted)
        {
            result = converted;
            return true;
        }
        result = default;
        return false;
    }
}
