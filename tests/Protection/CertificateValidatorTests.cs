using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.teldevel.cps.Runtime;

namespace beldaLor.Tests.Protection;

/// <summary>
/// The protection runtime's certificate chain check (011 Certificates.cs), on a chain made here:
/// root, production, LPK and leaf, each naming its issuer's key identifier.
/// </summary>
public class CertificateValidatorTests
{
    private sealed class Issued
    {
        public X509Certificate2 Certificate;
        public ECDsa Key;
    }

    private static Issued Make(string subject, Issued issuer, bool authority, bool unknownCriticalExtension = false)
    {
        var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256);
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(authority, false, 0, true));
        var subjectKeyId = new X509SubjectKeyIdentifierExtension(request.PublicKey, false);
        request.CertificateExtensions.Add(subjectKeyId);
        if (issuer != null)
        {
            request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(issuer.Certificate, true, false));
        }
        if (unknownCriticalExtension)
        {
            request.CertificateExtensions.Add(new X509Extension("1.3.6.1.4.1.55555.1", new byte[] { 5, 0 }, true));
        }
        var notBefore = new DateTimeOffset(2020, 1, 1, 0, 0, 0, TimeSpan.Zero);
        var notAfter = new DateTimeOffset(2030, 1, 1, 0, 0, 0, TimeSpan.Zero);
        X509Certificate2 certificate = issuer == null
            ? request.CreateSelfSigned(notBefore, notAfter)
            : request.Create(issuer.Certificate.SubjectName, X509SignatureGenerator.CreateForECDsa(issuer.Key), notBefore, notAfter, Guid.NewGuid().ToByteArray());
        return new Issued { Certificate = X509CertificateLoader.LoadCertificate(certificate.RawData), Key = key };
    }

    private static (X509Certificate2 Leaf, X509Certificate2Collection Others, X509Certificate2 Root) Chain(string lpkOrganization = "6001348")
    {
        var root = Make("CN=Root, O=TELDEVEL-SYSTEMS", null, true);
        var production = Make("CN=Teldevel-Production, O=TELDEVEL-SYSTEMS", root, true);
        var lpk = Make($"CN=LPK, O={lpkOrganization}", production, false, true);
        var leaf = Make("CN=Vendor, O=Example", lpk, false);
        var others = new X509Certificate2Collection { production.Certificate, lpk.Certificate, root.Certificate };
        return (leaf.Certificate, others, root.Certificate);
    }

    [Fact]
    public void AcceptsAChainUpToTheHeldRoot()
    {
        var (leaf, others, root) = Chain();
        CertificateHolder.SetCertificate(root);

        Assert.True(CertificateValidator.ValidateCertificateChain(leaf, others, "Vendor", "Example"));
    }

    [Fact]
    public void ThrowsWhenTheRootIsNotTheHeldCertificate()
    {
        var (leaf, others, _) = Chain();
        CertificateHolder.SetCertificate(Chain().Root);

        Assert.Throws<VerificationException>(() => CertificateValidator.ValidateCertificateChain(leaf, others, "Vendor", "Example"));
    }

    [Fact]
    public void ThrowsForAnotherFirmCodeInTheLpkCertificate()
    {
        var (leaf, others, root) = Chain("6000010");
        CertificateHolder.SetCertificate(root);

        Assert.Throws<VerificationException>(() => CertificateValidator.ValidateCertificateChain(leaf, others, "Vendor", "Example"));
    }

    [Fact]
    public void RefusesWithoutAnLpkCertificate()
    {
        var (leaf, others, root) = Chain();
        CertificateHolder.SetCertificate(root);
        others.RemoveAt(1);

        Assert.False(CertificateValidator.ValidateCertificateChain(leaf, others, "Vendor", "Example"));
    }
}
