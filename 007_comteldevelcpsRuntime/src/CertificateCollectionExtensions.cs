/*
 * Extension methods that scan a certificate collection in enumeration order and return the first
 * certificate whose subject matches, or null if none does. Matching uses either the full subject
 * string or, through DistinguishedNameParser, the common-name and organization values alone.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.Runtime
{
    public static class CertificateCollectionExtensions
	{
		/// <summary>
		/// The whole distinguished-name string must match exactly, so spacing and attribute order
		/// must match the certificate's own rendering.
		/// </summary>
		public static X509Certificate2 FindBySubjectName(this X509Certificate2Collection xmlCertificates, string subjectName)
		{
			X509Certificate2Enumerator x509Certificate2Enumerator = xmlCertificates.GetEnumerator();
			while (x509Certificate2Enumerator.MoveNext())
			{
				X509Certificate2 current = x509Certificate2Enumerator.Current;
				if (current.SubjectName.Name == subjectName)
				{
					return current;
				}
			}

			return null;
		}

		/// <summary>
		/// Both attributes must match. A certificate without an O attribute yields an empty string,
		/// so an empty organization argument matches such certificates.
		/// </summary>
		public static X509Certificate2 FindByCommonNameAndOrganization(this X509Certificate2Collection xmlCertificates, string commonName, string organization)
		{
			X509Certificate2Enumerator x509Certificate2Enumerator = xmlCertificates.GetEnumerator();
			while (x509Certificate2Enumerator.MoveNext())
			{
				X509Certificate2 current = x509Certificate2Enumerator.Current;
				if (DistinguishedNameParser.GetCommonName(current.SubjectName.Name) == commonName && DistinguishedNameParser.GetOrganization(current.SubjectName.Name) == organization)
				{
					return current;
				}
			}

			return null;
		}

		public static X509Certificate2 FindByCommonName(this X509Certificate2Collection certs, string commonName)
		{
			X509Certificate2Enumerator x509Certificate2Enumerator = certs.GetEnumerator();
			while (x509Certificate2Enumerator.MoveNext())
			{
				X509Certificate2 current = x509Certificate2Enumerator.Current;
				if (DistinguishedNameParser.GetCommonName(current.SubjectName.Name) == commonName)
				{
					return current;
				}
			}

			return null;
		}
	}
}
