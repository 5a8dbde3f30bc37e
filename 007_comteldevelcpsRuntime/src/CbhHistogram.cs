/// <summary>
/// Sealed query type with no members of its own, fixing QueryBase's type arguments to iccaa and
/// ContainerStatus.
/// </summary>
public sealed class CbhHistogram : QueryBase<iccaa, ContainerStatus>
{
}
