/*
 * Checks a certificate against a fixed hierarchy of root, production, LPK and leaf certificates.
 * ValidateCertificateChain builds an X509Chain with the supplied certificates as an extra store
 * and a relaxed policy. It then requires each certificate's subject key identifier to equal the
 * authority key identifier of the certificate below it. Identifiers come from extensions or,
 * failing those, from unique-ID fields read out of the raw DER. Next it checks each expected
 * element's subject, public key and status flags, and that issuer names chain from element to
 * element. The early checks return false; failing the final checks throws VerificationException.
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
        /// <summary>
        /// Returns the offset of the first contiguous occurrence of pattern, or -1. Offset 0 is
        /// tested on its own because the later FirstOrDefault returns 0 when nothing matches.
        /// Example: for [1,2,3,4] and [3,4], offset 0 fails, offsets 1 and 2 are tried, and 2 is
        /// returned.
        /// </summary>
        private static int IndexOfSequence<T>(IEnumerable<T> sequence, IEnumerable<T> pattern)
        {
            int sequenceCount = sequence.Count();
            int patternLength = pattern.Count();
            if (patternLength > sequenceCount)
            {
                return -1;
            }

            if (sequence.Take(patternLength).SequenceEqual(pattern))
            {
                return 0;
            }

            int index = Enumerable.Range(1, sequenceCount - patternLength + 1).FirstOrDefault((int offset) => sequence.Skip(offset).Take(patternLength).SequenceEqual(pattern));
            if (index == 0)
            {
                return -1;
            }

            return index;
        }

        /// <summary>
        /// Reads a field right after the public key if its first byte is 129. The next byte is a
        /// length; one further byte is skipped and left out of the length. With length 5, the four
        /// bytes starting at offset+3 are returned as lowercase hex without dashes. Otherwise it
        /// returns an empty string.
        /// </summary>
        private static string GetIssuerUniqueId(X509Certificate2 certificate)
        {
            byte[] rawData = certificate.RawData;
            int offset = GetPublicKeyEnd(rawData);
            if (rawData[offset] != 129)
            {
                return string.Empty;
            }

            int position = offset + 1;
            byte length = rawData[position];
            position += 2;
            length--;
            return BitConverter.ToString(rawData.Skip(position).Take(length).ToArray()).Replace("-", "").ToLower();
        }

        /// <summary>
        /// Skips the four header bytes that CertificateFactory writes (48, length, 128, identifier
        /// length) and returns the remaining bytes as lowercase hex.
        /// </summary>
        private static string GetAuthorityKeyIdentifier(X509Certificate2 certificate)
        {
            X509ExtensionEnumerator enumerator = certificate.Extensions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Extension current = enumerator.Current;
                if (current.Oid.Value == "2.5.29.35")
                {
                    byte[] rawData = current.RawData;
                    return BitConverter.ToString(rawData.Skip(4).Take(rawData.Length - 3).ToArray()).Replace("-", "").ToLower();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// A substring test on the formatted subject, so any subject containing that text is
        /// selected; input order is kept.
        /// </summary>
        private static X509Certificate2Collection FindLpkCertificates(X509Certificate2Collection certificates)
        {
            X509Certificate2Collection result = new X509Certificate2Collection();
            X509Certificate2Enumerator enumerator = certificates.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Certificate2 current = enumerator.Current;
                if (current.Subject.Contains("CN=LPK"))
                {
                    result.Add(current);
                }
            }

            return result;
        }

        /// <summary>
        /// SubjectKeyIdentifier is already hex; lowercasing makes it comparable with the hex
        /// produced by the other helpers.
        /// </summary>
        private static string GetSubjectKeyIdentifier(X509Certificate2 certificate)
        {
            X509ExtensionEnumerator enumerator = certificate.Extensions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Extension current = enumerator.Current;
                if (current is X509SubjectKeyIdentifierExtension)
                {
                    return (current as X509SubjectKeyIdentifierExtension).SubjectKeyIdentifier.ToLower();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Steps over the key and then over one more element taken as tag, one-byte length and
        /// content. It then expects byte 130 and reads the value the same way as GetIssuerUniqueId.
        /// </summary>
        private static string GetSubjectUniqueId(X509Certificate2 certificate)
        {
            byte[] rawData = certificate.RawData;
            int offset = GetPublicKeyEnd(rawData);
            offset += rawData[offset + 1] + 2;
            if (rawData[offset] != 130)
            {
                return "";
            }

            offset++;
            byte length = rawData[offset];
            offset += 2;
            length--;
            return BitConverter.ToString(rawData.Skip(offset).Take(length).ToArray()).Replace("-", "").ToLower();
        }

        /// <summary>
        /// The element must exist, pass HasExactStatus with no required flags, and carry the fixed
        /// production CN and O.
        /// </summary>
        private static bool IsProductionCertificateValid(X509Chain chain, string subjectName)
        {
            X509ChainElement element = chain.ChainElements.FindElementBySubject(subjectName);
            if (element == null)
            {
                return false;
            }

            if (!HasExactStatus(element.ChainElementStatus, new X509ChainStatusFlags[0]))
            {
                return false;
            }

            return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == "Teldevel-Production" && DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
        }

        /// <summary>
        /// Same checks as the production element, but located by the leaf's own subject and matched
        /// against the caller's CN and O.
        /// </summary>
        private static bool IsLeafCertificateValid(X509Chain chain, X509Certificate2 certificate, string commonName, string organization)
        {
            X509ChainElement element = chain.ChainElements.FindElementBySubject(certificate.SubjectName.Name);
            if (element == null)
            {
                return false;
            }

            if (!HasExactStatus(element.ChainElementStatus, new X509ChainStatusFlags[0]))
            {
                return false;
            }

            return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == commonName && DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name) == organization;
        }

        /// <summary>
        /// Counts status entries whose flag is in allowedFlags and requires that count to equal the
        /// list's length. Example: allowed {UntrustedRoot} with statuses [] gives 0 against 1, so
        /// false; with [UntrustedRoot] it gives 1 against 1, so true.
        /// </summary>
        private static bool HasExactStatus(IEnumerable<X509ChainStatus> statuses, IEnumerable<X509ChainStatusFlags> allowedFlags)
        {
            int count = 0;
            foreach (X509ChainStatus item in statuses)
            {
                if (allowedFlags.Any((X509ChainStatusFlags flag) => flag == item.Status))
                {
                    count++;
                }
            }

            return count == allowedFlags.Count();
        }

        /// <summary>
        /// Walks every element except the last one, from leaf upward. Each certificate's subject id
        /// must equal the issuer id of the element before it. Any certificate with an empty issuer
        /// or subject id fails the whole chain at once.
        /// </summary>
        private static bool AreKeyIdentifiersLinked(X509Chain chain)
        {
            string issuerKeyId = string.Empty;
            string subjectKeyId = string.Empty;
            string previousIssuerKeyId = string.Empty;
            bool linked = true;
            for (int i = 0; i < chain.ChainElements.Count - 1; i++)
            {
                X509Certificate2 certificate = chain.ChainElements[i].Certificate;
                previousIssuerKeyId = issuerKeyId;
                issuerKeyId = GetIssuerKeyId(certificate);
                subjectKeyId = GetSubjectKeyId(certificate);
                if (issuerKeyId == string.Empty || subjectKeyId == string.Empty)
                {
                    return false;
                }

                // At i == 0 there is no previous element, so the empty previous id is accepted.
                linked &= previousIssuerKeyId == subjectKeyId || (i == 0 && previousIssuerKeyId == string.Empty);
            }

            return linked;
        }

        /// <summary>
        /// Prefers the authority key identifier extension; falls back to the raw issuer unique ID.
        /// </summary>
        private static string GetIssuerKeyId(X509Certificate2 certificate)
        {
            string text = GetAuthorityKeyIdentifier(certificate);
            if (text != string.Empty)
            {
                return text;
            }

            return GetIssuerUniqueId(certificate);
        }

        /// <summary>
        /// The root is found by the subject of CertificateHolder's certificate and must also have
        /// identical public key bytes, so another certificate with the same subject fails.
        /// UntrustedRoot must be among its status flags, and it must have the fixed root CN and O.
        /// </summary>
        private static bool IsRootCertificateValid(X509Chain chain)
        {
            X509Certificate2 rootCertificate = CertificateHolder.GetCertificate();
            X509ChainElement element = chain.ChainElements.FindElementBySubject(rootCertificate.SubjectName.Name);
            if (element == null)
            {
                return false;
            }

            if (!element.Certificate.GetPublicKey().SequenceEqual(rootCertificate.GetPublicKey()))
            {
                return false;
            }

            if (!HasExactStatus(element.ChainElementStatus, new X509ChainStatusFlags[1] { X509ChainStatusFlags.UntrustedRoot }))
            {
                return false;
            }

            return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == "Root" && DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
        }

        /// <summary>
        /// Every listed flag must appear on the element. Windows adds InvalidExtension, so the
        /// expected status set differs by platform.
        /// </summary>
        private static bool IsLpkCertificateValid(X509Chain chain, string subjectName)
        {
            X509ChainElement element = chain.ChainElements.FindElementBySubject(subjectName);
            if (element == null)
            {
                return false;
            }

            List<X509ChainStatusFlags> list = new List<X509ChainStatusFlags>
            {
                X509ChainStatusFlags.InvalidBasicConstraints,
                X509ChainStatusFlags.HasNotSupportedCriticalExtension
            };
            if (Platform.IsWindows())
            {
                list.Add(X509ChainStatusFlags.InvalidExtension);
            }

            if (!HasExactStatus(element.ChainElementStatus, list))
            {
                return false;
            }

            // O is compared numerically, so text such as a leading-zero form of the same number
            // also passes. Non-numeric text fails TryParse and leaves valid false.
            bool valid = uint.TryParse(DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name), out var result);
            valid &= result == 6001348;
            return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == "LPK" & valid;
        }

        /// <summary>
        /// Prefers the subject key identifier extension; falls back to the raw subject unique ID.
        /// </summary>
        private static string GetSubjectKeyId(X509Certificate2 certificate)
        {
            string text = GetSubjectKeyIdentifier(certificate);
            if (text != string.Empty)
            {
                return text;
            }

            return GetSubjectUniqueId(certificate);
        }

        /// <summary>
        /// Parses rawData again to get the key bytes, finds their first occurrence in the DER, and
        /// returns the index just past them.
        /// </summary>
        private static int GetPublicKeyEnd(byte[] rawData)
        {
            X509Certificate2 certificate = new X509Certificate2(rawData);
            byte[] publicKey = certificate.GetPublicKey();
            return IndexOfSequence(rawData.AsEnumerable(), publicKey.AsEnumerable()) + publicKey.Length;
        }

        /// <summary>
        /// For each adjacent pair, the issuer's CN and O must equal the next element's subject CN
        /// and O; other name attributes are ignored.
        /// </summary>
        private static bool AreIssuerNamesLinked(X509Chain chain)
        {
            bool linked = true;
            for (int i = 0; i < chain.ChainElements.Count - 1; i++)
            {
                string issuerName = chain.ChainElements[i].Certificate.IssuerName.Name;
                string nextSubjectName = chain.ChainElements[i + 1].Certificate.SubjectName.Name;
                linked &= DistinguishedNameParser.GetCommonName(issuerName) == DistinguishedNameParser.GetCommonName(nextSubjectName) && DistinguishedNameParser.GetOrganization(issuerName) == DistinguishedNameParser.GetOrganization(nextSubjectName);
            }

            return linked;
        }

        internal static bool ValidateCertificateChain(X509Certificate2 certificate, X509Certificate2Collection certificates, string commonName, string organization)
        {
            X509Chain chain = new X509Chain();
            // Revocation is not checked and evaluation uses a fixed time, so the outcome does not
            // depend on the clock or on network access.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority | X509VerificationFlags.IgnoreInvalidBasicConstraints | X509VerificationFlags.IgnoreInvalidPolicy | X509VerificationFlags.IgnoreWrongUsage;
            chain.ChainPolicy.VerificationTime = new DateTime(2024, 1, 1, 0, 0, 0);
            X509Certificate2Enumerator enumerator = certificates.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Certificate2 current = enumerator.Current;
                chain.ChainPolicy.ExtraStore.Add(current);
            }

            chain.Build(certificate);
            if (!AreKeyIdentifiersLinked(chain))
            {
                return false;
            }

            // Only the first match from each search is used in the checks below.
            X509Certificate2Collection productionCertificates = certificates.Find(X509FindType.FindBySubjectName, "Teldevel-Production", validOnly: false);
            if (productionCertificates.Count == 0)
            {
                return false;
            }

            X509Certificate2Collection lpkCertificates = FindLpkCertificates(certificates);
            if (lpkCertificates.Count == 0)
            {
                return false;
            }

            // The && chain stops at the first failing check, and any failure here ends in the
            // exception below.
            if (IsRootCertificateValid(chain) && IsProductionCertificateValid(chain, productionCertificates[0].SubjectName.Name) && IsLpkCertificateValid(chain, lpkCertificates[0].SubjectName.Name) && IsLeafCertificateValid(chain, certificate, commonName, organization) && AreIssuerNamesLinked(chain))
            {
                return true;
            }

            throw new VerificationException(string.Format("Certificate \"{0}\" is not valid", DistinguishedNameParser.GetCommonName(certificate.SubjectName.Name)));
        }
    }
}
