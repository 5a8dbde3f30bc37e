/*
 * Keeps one process-wide X509Certificate2 in a static field, so every reader and writer shares the
 * same value.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.rt
{
	internal class CertificateHolder
	{
		internal static X509Certificate2 Certificate
		{
			get
			{
				return CertificateHolder.certificate;
			}
			set
			{
				CertificateHolder.certificate = value;
			}
		}

		private static X509Certificate2 certificate;
	}
}
