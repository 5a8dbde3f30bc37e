/*
 * Shorthand predicates that test a ResolveStatus against each of its three shown values, plus an
 * empty partial DefaultResolver.
 */
namespace qualelia.Computations;
public static class ResultKindExtensions
{
    public static bool IsAvailable(this ResolveStatus status) => status == ResolveStatus.Available;

    public static bool IsFailure(this ResolveStatus status) => status == ResolveStatus.Failure;

    public static bool IsPending(this ResolveStatus status) => status == ResolveStatus.Pending;
}

public sealed partial class DefaultResolver<TNode, T> : AbstractResolver<TNode, T> where TNode : ITypedScoped<T>
{
}
