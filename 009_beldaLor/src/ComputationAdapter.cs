/// <summary>
/// Empty sealed adapter that binds a computation type, constrained to icdz of TResult, to icdp.
/// </summary>
public sealed class ComputationAdapter<TComputation, TResult> : icdp<TComputation, TResult> where TComputation : icdz<TResult>
{
    public ComputationAdapter() { }
}
