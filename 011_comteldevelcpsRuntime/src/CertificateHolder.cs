/*
 * Holds one process-wide certificate in a static field; SetCertificate replaces it and
 * GetCertificate returns the last value set, or null before any.
 */
using com.teldevel.cps.Runtime;

namespace com.teldevel.cps.Runtime
{
	internal class CertificateHolder
	{
		private static System.Security.Cryptography.X509Certificates.X509Certificate2 certificate;

		public CertificateHolder()
		{
		}

		internal static System.Security.Cryptography.X509Certificates.X509Certificate2 GetCertificate()
		{
			return certificate;
		}

		internal static void SetCertificate(System.Security.Cryptography.X509Certificates.X509Certificate2 value)
		{
			certificate = value;
		}
	}
}
