/*
 * Holds one ITypedScoped<T> scope, which SetValue replaces outright.
 */
namespace qualelia.Computations;
public sealed class ValueHolder<T> : ComputationBase<T>
{
    private ITypedScoped<T> scope;

    private ITypedScoped<T> Scope
    {
        get => this.scope;
        set => this.scope = value;
    }

    public void SetValue(ITypedScoped<T> value) => this.Scope = value;
}
