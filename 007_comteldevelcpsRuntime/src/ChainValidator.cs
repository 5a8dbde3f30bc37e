/*
 * Decides whether a certificate chains correctly through a fixed root, a production certificate
 * and a license certificate. The internal entry point builds an X509Chain from the certificate and
 * the supplied CA certificates, then checks the built chain. Key identifiers must link each
 * element to the next. The root, production, license and signer certificates must each be found by
 * subject, show only their expected statuses and carry the expected common-name and organization
 * values. Identifiers come from key-identifier extensions, or else from unique-ID fields found by
 * scanning raw DER bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.Runtime
{

	internal class ChainValidator
	{

        #region Certificate helper methods

		/// <summary>
		/// This is a plain substring test on the subject string, so any subject containing the text
		/// matches, wherever it appears.
		/// </summary>
		private static X509Certificate2Collection FindLicenseCertificates(X509Certificate2Collection xmlCertificates)
		{
			X509Certificate2Collection x509Certificate2Collection = new X509Certificate2Collection();
			foreach (X509Certificate2 item in xmlCertificates) {
				if (item.Subject.Contains("CN=LPK")) {
					x509Certificate2Collection.Add(item);
				}
			}

			return x509Certificate2Collection;
		}

		/// <summary>
		/// Finds the production element by exact subject, then requires its common name and
		/// organization to equal fixed values.
		/// </summary>
		private static bool IsValidProductionElement(X509Chain chain, string subjectName)
		{
			X509ChainElement x509ChainElement = chain.ChainElements.FindElementBySubject(subjectName);
			if (x509ChainElement == null)
			{
				return false;
			}

			if (!MatchesExpectedStatus(x509ChainElement.ChainElementStatus, new X509ChainStatusFlags[0]))
			{
				return false;
			}

			return DistinguishedNameParser.GetCommonName(x509ChainElement.Certificate.SubjectName.Name) == "Teldevel-Production" && DistinguishedNameParser.GetOrganization(x509ChainElement.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
		}

		/// <summary>
		/// Reads the subject unique ID from the DER bytes. From the end of the public key it skips
		/// one element, taking its second byte as the content length. If the next byte is 130, it
		/// reads the length b, skips that byte and one more, and returns b-1 bytes as lowercase
		/// hex. Example: a length of 5 gives 4 bytes, which is 8 hex characters.
		/// </summary>
		private static string GetSubjectUniqueId(X509Certificate2 cert)
		{
			byte[] rawData = cert.RawData;
			int num = GetPublicKeyEnd(rawData);
			num += rawData[num + 1] + 2;
			if (rawData[num] != 130)
			{
				return "";
			}

			num++;
			byte b = rawData[num];
			num += 2;
			b--;
			return BitConverter.ToString(rawData.Skip(num).Take(b).ToArray()).Replace("-", "")
				.ToLower();
		}

		/// <summary>
		/// Each element's issuer must have the same common name and organization as the next
		/// element's subject; other attributes are ignored. The last element's issuer is never
		/// compared, and every pair is evaluated even after a mismatch.
		/// </summary>
		private static bool HasConsistentIssuerNames(X509Chain chain)
		{
			bool flag = true;
			for (int i = 0; i < chain.ChainElements.Count - 1; i++)
			{
				_ = chain.ChainElements[i].Certificate.SubjectName.Name;
				string name = chain.ChainElements[i].Certificate.IssuerName.Name;
				string name2 = chain.ChainElements[i + 1].Certificate.SubjectName.Name;
				flag &= (DistinguishedNameParser.GetCommonName(name) == DistinguishedNameParser.GetCommonName(name2) && DistinguishedNameParser.GetOrganization(name) == DistinguishedNameParser.GetOrganization(name2));
			}

			return flag;
		}

		/// <summary>
		/// Returns the extension's raw bytes after the first four, the header size
		/// CreateAuthorityKeyIdentifier writes, as lowercase hex without separators. Returns empty
		/// when no such extension exists.
		/// </summary>
		private static string GetAuthorityKeyIdentifier(X509Certificate2 cert)
		{
			X509ExtensionEnumerator x509ExtensionEnumerator = cert.Extensions.GetEnumerator();
			while (x509ExtensionEnumerator.MoveNext())
			{
				X509Extension current = x509ExtensionEnumerator.Current;
				if (current.Oid.Value == "2.5.29.35")
				{
					return BitConverter.ToString(current.RawData.Skip(4).Take(current.RawData.Length - 3).ToArray()).Replace("-", "")
						.ToLower();
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// The element must report the listed statuses, plus InvalidExtension on Windows. Its
		/// organization must parse as an unsigned integer equal to a fixed number, and its common
		/// name must be LPK. A failed parse leaves result at 0, so the number check fails.
		/// </summary>
		private static bool IsValidLicenseElement(X509Chain chain, string subjectName)
		{
			X509ChainElement x509ChainElement = chain.ChainElements.FindElementBySubject(subjectName);
			if (x509ChainElement == null)
			{
				return false;
			}

			List<X509ChainStatusFlags> list = new List<X509ChainStatusFlags> {
				X509ChainStatusFlags.InvalidBasicConstraints,
				X509ChainStatusFlags.HasNotSupportedCriticalExtension
			};
			if (PlatformChecks.IsWindows())
			{
				list.Add(X509ChainStatusFlags.InvalidExtension);
			}

			if (!MatchesExpectedStatus(x509ChainElement.ChainElementStatus, list))
			{
				return false;
			}

			bool flag = uint.TryParse(DistinguishedNameParser.GetOrganization(x509ChainElement.Certificate.SubjectName.Name), out var result);
			flag &= result == 6001348;
			return DistinguishedNameParser.GetCommonName(x509ChainElement.Certificate.SubjectName.Name) == "LPK" && flag;
		}

		/// <summary>
		/// Walks every element except the last; for element i, the authority ID of element i-1 must
		/// equal element i's subject ID. Example with leaf, intermediate and root: at i=0 there is
		/// nothing earlier to compare, and at i=1 the leaf's authority ID must equal the
		/// intermediate's subject ID. An element missing either ID fails the check at once.
		/// </summary>
		private static bool HasConsistentKeyIdentifiers(X509Chain chain)
		{
			string text = string.Empty;
			string text2 = string.Empty;
			string text3 = string.Empty;
			bool flag = true;
			for (int i = 0; i < chain.ChainElements.Count - 1; i++)
			{
				X509Certificate2 certificate = chain.ChainElements[i].Certificate;
				text3 = text;
				text = GetAuthorityId(certificate);
				text2 = GetSubjectId(certificate);
				if (text == string.Empty || text2 == string.Empty)
				{
					return false;
				}

				flag &= (text3 == text2 || (i == 0 && text3 == string.Empty));
			}

			return flag;
		}

		/// <summary>
		/// Works like GetSubjectUniqueId, but expects the byte 129 immediately after the public key
		/// and skips nothing in between.
		/// </summary>
		private static string GetIssuerUniqueId(X509Certificate2 cert)
		{
			byte[] rawData = cert.RawData;
			int num = GetPublicKeyEnd(rawData);
			if (rawData[num] != 129)
			{
				return string.Empty;
			}

			int num2 = num + 1;
			byte b = rawData[num2];
			num2 += 2;
			b--;
			return BitConverter.ToString(rawData.Skip(num2).Take(b).ToArray()).Replace("-", "")
				.ToLower();
		}

		/// <summary>
		/// Prefers the subject key identifier extension and falls back to the unique ID in the DER
		/// bytes. GetAuthorityId falls back the same way, so the two can be compared.
		/// </summary>
		private static string GetSubjectId(X509Certificate2 cert)
		{
			string text = GetSubjectKeyIdentifier(cert);
			if (text != string.Empty)
			{
				return text;
			}

			return GetSubjectUniqueId(cert);
		}

		/// <summary>
		/// Counts the statuses whose flag is in the allowed list and passes when that count equals
		/// the allowed list's length. Example: with allowed [UntrustedRoot] and statuses
		/// [UntrustedRoot], the count is 1 and the length is 1, so it passes. Statuses not in the
		/// list are not counted.
		/// </summary>
		private static bool MatchesExpectedStatus(IEnumerable<X509ChainStatus> statusCollection, IEnumerable<X509ChainStatusFlags> allowedStatusFlags)
		{
			int num = 0;
			foreach (X509ChainStatus status in statusCollection)
			{
				if (allowedStatusFlags.Any((X509ChainStatusFlags flag) => flag == status.Status))
				{
					num++;
				}
			}

			return num == allowedStatusFlags.Count();
		}

		/// <summary>
		/// Returns the first index where value occurs inside total, or -1. Position 0 is tested
		/// separately because FirstOrDefault also returns 0 when nothing matches. Example: total
		/// [1,2,3,4] and value [3,4] scan indices 1 to 3 and return 2.
		/// </summary>
		private static int IndexOfSubsequence<T>(IEnumerable<T> total, IEnumerable<T> value)
		{
			int num = total.Count();
			int num2 = value.Count();
			if (num2 > num)
			{
				return -1;
			}

			if (total.Take(num2).SequenceEqual(value))
			{
				return 0;
			}

			int num3 = Enumerable.Range(1, num - num2 + 1)
				.FirstOrDefault((int index) => total.Skip(index).Take(num2).SequenceEqual(value));
			if (num3 == 0)
			{
				return -1;
			}

			return num3;
		}

		private static string GetSubjectKeyIdentifier(X509Certificate2 cert)
		{
			X509ExtensionEnumerator x509ExtensionEnumerator = cert.Extensions.GetEnumerator();
			while (x509ExtensionEnumerator.MoveNext())
			{
				X509Extension current = x509ExtensionEnumerator.Current;
				if (current is X509SubjectKeyIdentifierExtension)
				{
					return (current as X509SubjectKeyIdentifierExtension).SubjectKeyIdentifier.ToLower();
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// The root is found by the subject of CertificateHolder.GetCertificate(). It must report
		/// the UntrustedRoot status and carry fixed common-name and organization values.
		/// </summary>
		private static bool IsValidRootElement(X509Chain chain)
		{
			X509ChainElement x509ChainElement = chain.ChainElements.FindElementBySubject(CertificateHolder.GetCertificate().SubjectName.Name);
			if (x509ChainElement == null)
			{
				return false;
			}

			if (!MatchesExpectedStatus(x509ChainElement.ChainElementStatus, new X509ChainStatusFlags[] { X509ChainStatusFlags.UntrustedRoot }))
			{
				return false;
			}

			return DistinguishedNameParser.GetCommonName(x509ChainElement.Certificate.SubjectName.Name) == "Root" && DistinguishedNameParser.GetOrganization(x509ChainElement.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
		}

		/// <summary>
		/// The signer is the certificate being validated; its subject must carry the caller's
		/// expected common name and organization.
		/// </summary>
		private static bool IsValidSignerElement(X509Chain chain, X509Certificate2 certificate, string commonName, string organization)
		{
			X509ChainElement x509ChainElement = chain.ChainElements.FindElementBySubject(certificate.SubjectName.Name);
			if (x509ChainElement == null)
			{
				return false;
			}

			if (!MatchesExpectedStatus(x509ChainElement.ChainElementStatus, new X509ChainStatusFlags[0]))
			{
				return false;
			}

			return DistinguishedNameParser.GetCommonName(x509ChainElement.Certificate.SubjectName.Name) == commonName && DistinguishedNameParser.GetOrganization(x509ChainElement.Certificate.SubjectName.Name) == organization;
		}

		/// <summary>
		/// Parses the bytes again to get the public key, then returns the index just after the
		/// first place those key bytes appear in the raw certificate.
		/// </summary>
		private static int GetPublicKeyEnd(byte[] data)
		{
			byte[] publicKey = new X509Certificate2(data).GetPublicKey();
			return IndexOfSubsequence(data.AsEnumerable(), publicKey.AsEnumerable()) + publicKey.Length;
		}

		private static string GetAuthorityId(X509Certificate2 cert)
		{
			string text = GetAuthorityKeyIdentifier(cert);
			if (text != string.Empty)
			{
				return text;
			}

			return GetIssuerUniqueId(cert);
		}

		internal static bool IsValidTeldevelCertificate(X509Certificate2 certificate, X509Certificate2Collection caCertificates, string commonName, string organization)
		{
			X509Chain x509Chain = new X509Chain();
			// Revocation is not checked, several policy failures are ignored, and validity periods
			// are judged at a fixed moment instead of the current time.
			x509Chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
			x509Chain.ChainPolicy.VerificationFlags = (X509VerificationFlags.AllowUnknownCertificateAuthority | X509VerificationFlags.IgnoreInvalidBasicConstraints | X509VerificationFlags.IgnoreInvalidPolicy | X509VerificationFlags.IgnoreWrongUsage);
			x509Chain.ChainPolicy.VerificationTime = new DateTime(2024, 1, 1, 0, 0, 0);
			X509Certificate2Enumerator x509Certificate2Enumerator = caCertificates.GetEnumerator();
			while (x509Certificate2Enumerator.MoveNext())
			{
				X509Certificate2 current = x509Certificate2Enumerator.Current;
				x509Chain.ChainPolicy.ExtraStore.Add(current);
			}

			// The result of Build is not used; the checks below judge each element's statuses
			// instead.
			x509Chain.Build(certificate);
			if (!HasConsistentKeyIdentifiers(x509Chain))
			{
				return false;
			}

			// X509FindType.FindBySubjectName matches by substring. Only the first production
			// certificate and the first license certificate found are checked.
			X509Certificate2Collection x509Certificate2Collection = caCertificates.Find(X509FindType.FindBySubjectName, "Teldevel-Production", validOnly: false);
			if (x509Certificate2Collection.Count == 0)
			{
				return false;
			}

			X509Certificate2Collection x509Certificate2Collection2 = FindLicenseCertificates(caCertificates);
			if (x509Certificate2Collection2.Count == 0)
			{
				return false;
			}

			// If any element check here fails, the method throws VerificationException, whereas
			// the earlier checks return false.
			if (IsValidRootElement(x509Chain) && IsValidProductionElement(x509Chain, x509Certificate2Collection[0].SubjectName.Name) && IsValidLicenseElement(x509Chain, x509Certificate2Collection2[0].SubjectName.Name) && IsValidSignerElement(x509Chain, certificate, commonName, organization) && HasConsistentIssuerNames(x509Chain))
			{
				return true;
			}

			throw new VerificationException($"Certificate \"{DistinguishedNameParser.GetCommonName(certificate.SubjectName.Name)}\" is not valid");
		}

		#endregion
	}
}
