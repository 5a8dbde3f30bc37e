/*
 * Declares acquiring and releasing numbered licenses, with acquisition returning success.
 */
namespace qualelia
{
  public interface IPdaLicenseManager
  {
    bool AcquireLicense(int licenseNr);
    void ReleaseLicense(int licenseNr);
  }
}
