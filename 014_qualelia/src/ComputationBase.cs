using System;
namespace qualelia.Computations;

public abstract partial class ComputationBase<T> : NamedItem, ITypedExpression<T>
{
    /// <summary>
    /// Options is fixed at construction; the four-argument constructor without kind passes
    /// ValueKind.Default.
    /// </summary>
    readonly ValueKind options;
    readonly DeferredValue<IVectorMath<T>> deferredOutput
      ;
    public abstract ITypedEnumerator<T> Compile(ComputationKey key);
    public ComputationBase(String name, String displayName, System.Collections.Generic.IEnumerable<String> tags) :
      this(name, displayName, tags, ValueKind.Default)
    {
    }
    DeferredValue<IVectorMath<T>> DeferredOutput => deferredOutput;
    public virtual IExpression AsNode() => this;
    public System.Type GetValueType() => typeof(T);
    public ValueKind Options => options;
    /// <summary>
    /// The untyped Output is the same object as the typed one, viewed as IScalar.
    /// </summary>
    IScalar IExpression.Output => this.Output;
    public IVectorMath<T> Output { get; }
    public bool TryCast<TTarget>(out ITypedExpression<TTarget> result) => this.TryConvert<ITypedExpression<TTarget>>(out result);
    /// <summary>
    /// Non-generic callers get the same enumerator as the typed Compile, so overrides apply to both
    /// paths.
    /// </summary>
    ITupleEnumerator IExpression.Compile(ComputationKey key) => this.Compile(key);
    IVectorMath<T> LoadOutput() => this.CreateOutput();
}
