/// <summary>
/// Sealed query type with no members of its own, fixing QueryBase's type arguments to iccap and
/// LicenseStatus.
/// </summary>
public sealed class CbhTrend : QueryBase<iccap, LicenseStatus>
{
}
