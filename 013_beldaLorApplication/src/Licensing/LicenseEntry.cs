/*
 * One licence entry's title and figures, each nullable so it can stay unset.
 */
namespace beldaLor.Application.Licensing;

public class LicenseEntry
{
    public string Title { get; set; }
    public long? EupDate { get; set; }
    public int? LicenseQuantity { get; set; }
    public int? UnitCounter { get; set; }
    public long? ExpirationTime { get; set; }
}
