/*
 * Checks that a certificate's X509 chain contains a pinned root, a production certificate, an LPK
 * certificate and the given leaf, and offers lookup helpers for chains and certificate
 * collections. ValidateCertificateChain builds a chain from the caller's extra certificates. It
 * then checks that subject and authority key identifiers link each element to the one before it,
 * finds the production and LPK certificates in the supplied collection, and checks each element's
 * status flags and its common name and organization. Key identifiers come from the framework's
 * extensions when present, and otherwise are read straight from the DER bytes just after the
 * public key. DistinguishedNameParser splits subject and issuer strings into key/value pairs for
 * the common name and organization comparisons.
 */
namespace com.teldevel.cps.Runtime
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Security;
  using System.Security.Cryptography.X509Certificates;
  internal class CertificateValidator
  {
    /// <summary>
    /// Returns the first index at which pattern occurs as a contiguous run in source, or -1. Both
    /// sequences are enumerated several times, so materialized collections such as arrays suit it.
    /// Example: source {1,2,3,4} with pattern {3,4} fails the prefix check, then offsets 1 and 2
    /// are tried and 2 is returned. An empty pattern returns 0.
    /// </summary>
    private static int IndexOfSubsequence<T>(IEnumerable<T> source, IEnumerable<T> pattern)
    {
      int sourceLength = source.Count();
      int patternLength = pattern.Count();
      bool MatchesAt(int index)
      {
        IEnumerable<T> rest = source.Skip(index);
        return rest.Take(patternLength).
        SequenceEqual(pattern);
      }
      if (patternLength >
        sourceLength)
      {
        return - 1;
      }
      if (source.Take(patternLength).
      SequenceEqual(pattern))
      {
        return 0;
      }
      // Offsets start at 1 because offset 0 was tested above, which lets FirstOrDefault's default
      // of 0 mean no match. A last offset whose remaining run is shorter than the pattern just
      // fails SequenceEqual.
      int index = Enumerable.Range(1, sourceLength - patternLength + 1).
      FirstOrDefault(MatchesAt);
      if (index
        == 0)
      {
        return - 1;
      }
      return index;
    }

    /// <summary>
    /// Finds the element whose full subject string equals subjectName, requires that no status on
    /// it reports an invalid signature, and requires the production common name and the fixed
    /// organization string.
    /// </summary>
    private static bool IsValidProductionCertificate(X509Chain chain, string subjectName)
    {
      X509ChainElement element = chain.ChainElements.FindChainElement(subjectName);
      if (element
        == null)
      {
        return false;
      }
      // An empty expected-flag list lets any status other than NotSignatureValid through, since no
      // status can raise the match count above zero.
      if (!ContainsStatusFlags(element.ChainElementStatus, new X509ChainStatusFlags[0]))
      {
        return false;
      }
      return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == ProductionCommonName
         && DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
    }

    /// <summary>
    /// Returns false when key identifiers don't link or when the collection holds no production or
    /// LPK certificate. It throws VerificationException when a later element check fails, so
    /// callers must handle both outcomes.
    /// </summary>
    internal static bool ValidateCertificateChain(X509Certificate2 certificate, X509Certificate2Collection certificates, string commonName, string organization)
    {
      X509Chain chain = new X509Chain();
      chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
      chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority | X509VerificationFlags.IgnoreInvalidBasicConstraints | X509VerificationFlags.IgnoreInvalidPolicy | X509VerificationFlags.IgnoreWrongUsage;
      // Status is judged at a fixed moment instead of the current clock, so time-validity results
      // are the same whenever the check runs.
      chain.ChainPolicy.VerificationTime = new DateTime(2024, 1, 1);
      X509Certificate2Collection productionCertificates, lpkCertificates;
      // The supplied certificates go into the extra store so that Build can place intermediates
      // and the root that are not in a system store.
      foreach (X509Certificate2 extraCertificate in certificates)
      {
        chain.ChainPolicy.ExtraStore.Add(extraCertificate);
      }

      // Build's return value is not used. Every later check reads ChainElements and their
      // per-element statuses, so Build must run before them.
      chain.Build(certificate);
      if (!AreKeyIdentifiersLinked(chain))
      {
        return false;
      }
      // Because validOnly is false, matches are not filtered by validity, and only the first match
      // is used in the element checks below.
      productionCertificates = certificates.Find(X509FindType.FindBySubjectName, "Teldevel-Production", false);
      if (productionCertificates.Count
        == 0)
      {
        return false;
      }
      lpkCertificates = FindLpkCertificates(certificates);
      if (lpkCertificates.Count
        == 0)
      {
        return false;
      }
      // The checks short-circuit in this order: pinned root, production, LPK, leaf names, then
      // issuer-to-subject name links.
      if (IsValidRootCertificate(chain)
        && IsValidProductionCertificate(chain, productionCertificates[0].SubjectName.Name) && IsValidLpkCertificate(chain, lpkCertificates[0].SubjectName.Name) &&
        IsValidLeafCertificate(chain, certificate, commonName, organization) && AreIssuersLinked(chain))
      {
        return true;
      }
      throw new VerificationException(string.Format(InvalidCertificateMessage,
      DistinguishedNameParser.GetCommonName(certificate.SubjectName.Name)));
    }

    /// <summary>
    /// Same shape as the production check, but the expected common name and organization come from
    /// the caller.
    /// </summary>
    private static bool IsValidLeafCertificate(X509Chain chain,
    X509Certificate2 certificate, string commonName, string organization)
    {
      X509ChainElement element = chain.ChainElements.FindChainElement(certificate.SubjectName.Name);
      if (element == null)
      {
        return false;
      }
      if (!ContainsStatusFlags(element.ChainElementStatus, new X509ChainStatusFlags[0]))
      {
        return false;
      }
      return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == commonName &&
      DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name) == organization;
    }

    /// <summary>
    /// Returns false as soon as any status carries NotSignatureValid. Otherwise it counts the
    /// statuses whose whole Status value equals a listed flag and compares that count with the list
    /// length. A status that combines flags therefore counts as no match, and a repeated status
    /// counts twice. Example: statuses {UntrustedRoot} with flags {UntrustedRoot} give 1 == 1,
    /// which is true. Statuses {UntrustedRoot, NotTimeValid} also pass, because unlisted statuses
    /// are ignored.
    /// </summary>
    private static bool ContainsStatusFlags(IEnumerable<X509ChainStatus> statuses, IEnumerable<X509ChainStatusFlags> flags)
    {
      int matches = 0;
      using (IEnumerator<X509ChainStatus> enumerator = statuses.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          X509ChainStatus status = enumerator.Current;
          if ((status.Status & X509ChainStatusFlags.NotSignatureValid) != 0)
          {
            return false;
          }
          bool MatchesStatusFlag(X509ChainStatusFlags flag)
          {
            return flag
            == status.Status;
          }

          if (flags.Any(MatchesStatusFlag))
          {
            matches++;
          }
        }

      }

      return matches == flags.Count();
    }

    /// <summary>
    /// Returns the framework's subject key identifier lowercased, so it compares equal to the
    /// lowercase hex made by the authority key readers. Returns empty when the extension is absent.
    /// </summary>
    private static string GetSubjectKeyIdentifier(X509Certificate2 certificate)
    {
      X509ExtensionEnumerator enumerator = certificate.Extensions.GetEnumerator();
      while (enumerator.MoveNext(
      ))
      {
        X509Extension extension = enumerator.Current;
        if (extension is X509SubjectKeyIdentifierExtension)
        {
          return((X509SubjectKeyIdentifierExtension) extension).SubjectKeyIdentifier.ToLower();
        }
      }

      return string.Empty;
    }

    /// <summary>
    /// Prefers the parsed extension and falls back to reading the raw certificate bytes when it is
    /// missing.
    /// </summary>
    private static string GetSubjectKeyId(X509Certificate2 certificate)
    {
      string identifier = GetSubjectKeyIdentifier(certificate);
      if (identifier
        != string.Empty)
      {
        return identifier;
      }
      return ReadSubjectKeyIdentifierFromRawData(certificate);
    }

    private static bool IsValidRootCertificate(X509Chain chain)
    {
      // The root is pinned: it must be found by subject and must match the reference certificate
      // from CertificateHolder byte for byte.
      X509Certificate2 rootCertificate = CertificateHolder.GetCertificate();
      X509ChainElement element = chain.ChainElements.FindChainElement(rootCertificate.SubjectName.Name);
      if (element
        == null)
      {
        return false;
      }
      if (!element.Certificate.RawData.SequenceEqual(rootCertificate.RawData))
      {
        return false;
      }
      // The root element must carry the UntrustedRoot status as counted by ContainsStatusFlags, so
      // exactly one status may equal it.
      X509ChainStatusFlags[] expectedFlags = new X509ChainStatusFlags[] {
        X509ChainStatusFlags.UntrustedRoot
      };
      if (!ContainsStatusFlags(element.ChainElementStatus, expectedFlags))
      {
        return false;
      }
      return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name
      ) == RootCommonName && DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
    }

    /// <summary>
    /// Parses rawData as a certificate, finds its public key bytes inside rawData and returns the
    /// index just past them, where the raw readers continue. Example: a key found at index 200 with
    /// length 270 gives 470.
    /// </summary>
    private static int GetPublicKeyEndOffset(byte[] rawData)
    {
      X509Certificate2 certificate = new X509Certificate2(rawData);
      byte[] publicKey = certificate.GetPublicKey();
      return IndexOfSubsequence(rawData.AsEnumerable(),
      publicKey.AsEnumerable()) + publicKey.Length;
    }

    /// <summary>
    /// Matches the extension by its OID string. It hex-encodes the extension bytes after the first
    /// four, in lowercase without dashes, for comparison with subject key identifiers.
    /// </summary>
    private static string GetAuthorityKeyIdentifier(X509Certificate2 certificate)
    {
      X509ExtensionEnumerator enumerator = certificate.Extensions.GetEnumerator();
      while (enumerator.MoveNext())
      {
        X509Extension extension = enumerator.Current;
        if (extension.Oid.Value == "2.5.29.35")
        {
          return System.BitConverter.ToString(extension.RawData.Skip(4).Take(extension.RawData.Length -
          3).ToArray()).Replace("-", "").ToLower();
        }

      }

      return string.Empty;
    }

    /// <summary>
    /// Reads an identifier from the DER bytes after the public key, assuming every length fits in
    /// one byte.
    /// </summary>
    private static string ReadSubjectKeyIdentifierFromRawData(X509Certificate2 certificate)
    {
      byte[] rawData = certificate.RawData;
      int offset = GetPublicKeyEndOffset(rawData);
      // Skips the element at offset: one tag byte, one length byte and that many content bytes.
      // Example: bytes 03 05 at offset 470 move offset to 470 + 5 + 2 = 477.
      offset += rawData[offset + 1] + 2;
      // 0x82 -> "Content specific 2"-> equal to ASN.1 BIT STRING
      if (rawData[offset]
        != 0x0082)
      {
        return "";
      }
      offset++;
      // Example: bytes 82 05 00 aa bb cc dd give length 5. Offset then moves past the length and
      // unused-bits bytes, length becomes 4, and the result is "aabbccdd".
      byte length = rawData[offset];
      offset += 2;
      // Subtract 1 because the unused bits are at the beginning, which in this case are irrelevant.
      length--;
      return System.BitConverter.ToString(rawData.Skip(offset).Take(length).ToArray()).Replace("-",
      "").ToLower(
      );
    }

    /// <summary>
    /// Requires the LPK element to report InvalidBasicConstraints and
    /// HasNotSupportedCriticalExtension, plus InvalidExtension on Windows. It then requires common
    /// name LPK and an organization that parses as an unsigned integer equal to the fixed code.
    /// </summary>
    private static bool IsValidLpkCertificate(X509Chain chain, string subjectName)
    {
      X509ChainElement element = chain.ChainElements.FindChainElement(subjectName);
      if (element
        == null)
      {
        return false;
      }
      List<X509ChainStatusFlags> expectedFlags = new List<X509ChainStatusFlags>
      {
        X509ChainStatusFlags.InvalidBasicConstraints
        , X509ChainStatusFlags.HasNotSupportedCriticalExtension
      };
      // Where PlatformDetector reports Windows, one more status must be counted for the check to
      // pass.
      if (PlatformDetector.IsWindows()
        )
      {
        expectedFlags.Add(X509ChainStatusFlags.InvalidExtension);
      }

      if (!ContainsStatusFlags(element.ChainElementStatus, expectedFlags))
      {
        return false;
      }
      // An organization that is non-numeric or out of range fails here instead of throwing.
      if (!uint.TryParse(DistinguishedNameParser.GetOrganization(element.Certificate.SubjectName.Name), out uint firmCode))
      {
        return false;
      }
      return DistinguishedNameParser.GetCommonName(element.Certificate.SubjectName.Name) == "LPK" &&
      firmCode == 6001348;
    }

    /// <summary>
    /// Walks every element except the last and requires each one's subject key identifier to equal
    /// the authority key identifier of the element before it. Example: for leaf (SKI a, AKI b),
    /// intermediate (SKI b, AKI c) and root, i=0 passes with nothing before it, and i=1 compares b
    /// with b. The last element's identifiers are never read, and a one-element chain returns true.
    /// </summary>
    private static bool AreKeyIdentifiersLinked(X509Chain chain)
    {
      string authorityKeyId = string.Empty;
      string subjectKeyId = string.Empty;
      string previousAuthorityKeyId = string.Empty;
      bool linked = true;
      for (int i = 0; i < chain.ChainElements.Count - 1; i++)
      {
        X509Certificate2 certificate = chain.ChainElements[i].Certificate;
        previousAuthorityKeyId = authorityKeyId;
        authorityKeyId = GetAuthorityKeyId(certificate);
        subjectKeyId = GetSubjectKeyId(certificate);
        // A certificate with no readable identifier fails the whole check at once.
        if (authorityKeyId == string.Empty || subjectKeyId == string.Empty)
        {
          return false;
        }
        linked &= previousAuthorityKeyId ==
        subjectKeyId || (i == 0 && previousAuthorityKeyId ==
        string.Empty);
      }

      return linked;
    }

    /// <summary>
    /// Uses a substring match on the subject text, so it also collects longer common names that
    /// begin with LPK.
    /// </summary>
    private static X509Certificate2Collection FindLpkCertificates(X509Certificate2Collection certificates)
    {
      X509Certificate2Collection result = new X509Certificate2Collection();
      foreach (X509Certificate2 certificate in
      certificates)
      {
        if (certificate.Subject.Contains("CN=LPK"))
        {
          result.Add(certificate);
        }

      }

      return result;
    }

    /// <summary>
    /// Unlike the subject reader, this expects the tag directly at the end of the public key,
    /// without skipping an element first.
    /// </summary>
    private static string ReadAuthorityKeyIdentifierFromRawData(X509Certificate2 certificate)
    {
      byte[] rawData = certificate.RawData;
      int offset = GetPublicKeyEndOffset(rawData);
      if (rawData[offset]
        != 0x0081)
      {
        return string.Empty;
      }
      // Inc var so that we no longer need to read the container
      int i = offset + 1;
      byte length = rawData[i];
      i += 2;
      // Subtract 1 because the unused bits are at the beginning, which in this case are irrelevant.
      length--;
      return System.BitConverter.ToString(rawData.Skip(i).Take(length).ToArray()).Replace("-",
      "").ToLower(
      );
    }

    /// <summary>
    /// For each adjacent pair, the issuer's common name and organization must equal the next
    /// element's subject common name and organization. Other name parts are not compared, and a
    /// one-element chain passes.
    /// </summary>
    private static bool AreIssuersLinked(X509Chain chain)
    {
      bool linked = true;
      for (int i = 0; i < chain.ChainElements.Count
        - 1; i++)
      {
        string issuerName = chain.ChainElements[i].Certificate.IssuerName.Name;
        string nextSubjectName = chain.ChainElements[i + 1].Certificate.SubjectName.Name;
        linked &= DistinguishedNameParser.GetCommonName(issuerName) == DistinguishedNameParser.GetCommonName(nextSubjectName) &&
        DistinguishedNameParser.GetOrganization(issuerName) == DistinguishedNameParser.GetOrganization(nextSubjectName);
      }

      return linked;
    }

    /// <summary>
    /// Uses the same fallback order as GetSubjectKeyId.
    /// </summary>
    private static string GetAuthorityKeyId(X509Certificate2 certificate)
    {
      string identifier = GetAuthorityKeyIdentifier(certificate);
      if (identifier != string.Empty)
      {
        return identifier;
      }
      return ReadAuthorityKeyIdentifierFromRawData(certificate);
    }

    private const string InvalidCertificateMessage = "Certificate \"{0}\" is not valid";

    private const string ProductionCommonName = "Teldevel-Production";
    private const string RootCommonName = "Root";
  }

  public static class ChainElementExtensions
  {
    /// <summary>
    /// Returns the first element whose full subject string equals subjectName exactly, or null;
    /// callers treat null as a failed check.
    /// </summary>
    public static X509ChainElement FindChainElement(this X509ChainElementCollection elements, string subjectName)
    {
      X509ChainElementEnumerator enumerator = elements.GetEnumerator();
      while (enumerator.MoveNext(
      ))
      {
        X509ChainElement element = enumerator.Current;
        if (element.Certificate.SubjectName.Name
          == subjectName)

        {
          return element;
        }
      }

      return null;
    }
  }

  public static class CertificateCollectionExtensions
  {
    // Find the certificate matching the common name and organization
    public static X509Certificate2 FindBySubjectNames(this X509Certificate2Collection certificates, string commonName, string organization)
    {
      // Scans in collection order and returns the first match, or null when none matches.
      X509Certificate2Enumerator enumerator = certificates.GetEnumerator();
      while (enumerator.MoveNext(
      ))
      {
        X509Certificate2 certificate = enumerator.Current;
        if (DistinguishedNameParser.GetCommonName(certificate.SubjectName.Name) == commonName &&
        DistinguishedNameParser.GetOrganization(certificate.SubjectName.Name) == organization)
        {
          return certificate;
        }

      }

      return null;
    }

    // Find the certificate matching the subject name
    public static X509Certificate2 FindBySubjectName(this X509Certificate2Collection certificates, string subjectName)
    {
      // Compares the whole subject string, so component order and spacing must match exactly.
      X509Certificate2Enumerator enumerator = certificates.GetEnumerator();
      while (enumerator.MoveNext(
      ))
      {
        X509Certificate2 certificate = enumerator.Current;
        if (certificate.SubjectName.Name
          == subjectName)
        {
          return certificate;
        }

      }

      return null;
    }

    // Find the certificate matching the common name
    public static X509Certificate2 FindByCommonName(this X509Certificate2Collection certificates, string commonName)
    {
      X509Certificate2Enumerator enumerator = certificates.GetEnumerator();
      while (enumerator.MoveNext(
      ))
      {
        X509Certificate2 certificate = enumerator.Current;
        if (DistinguishedNameParser.GetCommonName(certificate.SubjectName.Name) == commonName)
        {
          return certificate;
        }

      }

      return null;
    }
  }

  ///<summary>
  /// Only used for distinguished names from certificates
  /// </summary>
  internal class DistinguishedNameParser
  {
    // Distinguished name is a string -> this class parses both subject fields and issuer fields
    private const string Separator = ",";
    private const string KeyValueSeparator = "=";
    /// <summary>
    /// Maps the field names used by the getters to the attribute keys looked up in the name string.
    /// </summary>
    private static readonly Dictionary<string, string> FieldKeys;

    static DistinguishedNameParser()
    {
      FieldKeys = new Dictionary<string, string>();
      FieldKeys.Add("CountryCode", "C");
      FieldKeys.Add("Organization", "O");
      FieldKeys.Add("OrganizationUnit", "ou");
      FieldKeys.Add("CommonName", "CN");
    }

    internal static string GetCountryCode(string distinguishedName)
    {
      return GetField(distinguishedName, "CountryCode");
    }

    internal static string GetCommonName(string distinguishedName)
    {
      return GetField(distinguishedName, "CommonName");
    }

    internal static string GetOrganizationUnit(string distinguishedName)
    {
      return GetField(distinguishedName, "OrganizationUnit");
    }

    internal static string GetOrganization(string distinguishedName)
    {
      return GetField(distinguishedName, "Organization");
    }

    /// <summary>
    /// Splits on commas, then on '=', and trims keys and values. Example: "CN=Root, O=X" yields
    /// {CN: Root, O: X}. A value containing a comma is cut at it. A part without '=' makes pair[1]
    /// throw IndexOutOfRangeException. A repeated key makes ToDictionary throw ArgumentException.
    /// </summary>
    private static Dictionary<string, string> ParseFields(string distinguishedName)
    {
      return distinguishedName.Split(new string[] {
        Separator
      }, StringSplitOptions.None).
      Select(part => part.Split(new string[] {
        KeyValueSeparator
      }, StringSplitOptions.None)).
      ToDictionary(pair => pair[0].Trim(), pair =>
      pair[1].Trim());
    }

    private static string GetField(string distinguishedName, string field)
    {
      // This substring pre-check returns empty without parsing when the key text is absent. A hit
      // can come from another key or a value, such as C inside CN, so the exact lookup below
      // decides. Example: GetCountryCode on "CN=Root, O=X" passes this check and then returns
      // empty.
      if (!distinguishedName.Contains(FieldKeys[field]))
      {
        return string.Empty;
      }
      return ParseFields(distinguishedName).TryGetValue(FieldKeys[field], out string value)
        ? value
        : string.Empty;
    }
  }
}
