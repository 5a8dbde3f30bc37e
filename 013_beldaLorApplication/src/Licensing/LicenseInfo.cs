/*
 * Plain data describing the licence container, customer and library versions, with the current
 * LicensingState and three LicenseEntry values for the base licence and the demo and full tile
 * licences.
 */
namespace beldaLor.Application.Licensing;

public class LicenseInfo
{
    public string ContainerType { get; set; }
    public string ContainerOrigin { get; set; }
    public string ContainerSerial { get; set; }
    public string LicenseIdentifier { get; set; }
    public string LicenseCustomer { get; set; }
    public long? RequiredEupDate { get; set; }
    public string CodeMeterLibVersion { get; set; }
    public string CodeMeterRuntimeVersion { get; set; }

    public LicensingState State { get; set; }

    public LicenseEntry BaseLicense { get; set; }
    public LicenseEntry DemoTileLicenses { get; set; }
    public LicenseEntry FullTileLicenses { get; set; }
}
