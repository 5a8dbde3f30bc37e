/// <summary>
/// Declares no members, so it holds no state and cannot be subclassed.
/// </summary>
public sealed class EmptyStateHolder
{
}
