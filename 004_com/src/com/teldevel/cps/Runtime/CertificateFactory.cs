/*
 * Builds the pieces of certificates in this scheme: an EC public key from a raw point, basic
 * constraints and key usage extensions from fixed encodings, and subject and authority key
 * identifier extensions. Both identifier extensions take their bytes from ComputeKeyIdentifier, so
 * for the same name and key they carry the same identifier. ChainValidator later compares these
 * identifiers across a chain. The load helpers turn a byte buffer into an X509Certificate2 and
 * report failure through a boolean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace com.teldevel.cps.Runtime
{
    internal static class CertificateFactory
    {
        /// <summary>
        /// Fixed DER payload wrapped by CreateBasicConstraints; the extension is marked critical.
        /// </summary>
        private static readonly byte[] BasicConstraintsData = new byte[5]
        {
            48,
            3,
            1,
            1,
            0
        };

        /// <summary>
        /// Fixed DER payload wrapped by CreateKeyUsage; the extension is marked critical.
        /// </summary>
        private static readonly byte[] KeyUsageData = new byte[5]
        {
            3,
            3,
            0,
            240,
            0
        };

        /// <summary>
        /// Returned by reference from ComputeKeyIdentifier, so a caller that writes into the result
        /// would change it for every later call.
        /// </summary>
        private static readonly byte[] LpkKeyIdentifier = new byte[20]
        {
            0,
            28,
            227,
            37,
            147,
            241,
            180,
            154,
            16,
            88,
            129,
            50,
            54,
            8,
            88,
            181,
            170,
            72,
            144,
            174
        };

        /// <summary>
        /// Prepends a single byte 4 to the raw point. GetPublicKeyPoint drops the first byte of a
        /// certificate's key value, so a point read there can be passed back here unchanged.
        /// </summary>
        internal static PublicKey CreateEcPublicKey(byte[] keyPoint)
        {
            Oid algorithmOid = new Oid("1.2.840.10045.2.1", "secp224r1");
            Oid curveOid = new Oid("1.3.132.0.33", "secp224r1");
            IEnumerable<byte> keyValue = new byte[1] { 4 }.AsEnumerable().Concat(keyPoint.AsEnumerable());
            byte[] curveParameters = new byte[7] { 6, 5, 43, 129, 4, 0, 33 };
            return new PublicKey(algorithmOid, new AsnEncodedData(curveOid, curveParameters), new AsnEncodedData(keyValue.ToArray()));
        }

        /// <summary>
        /// Builds a 20-byte identifier. It hashes with SHA-256 the key value minus its first byte,
        /// followed by the ASCII bytes of O and then CN, and keeps the first 20 bytes of the
        /// digest. Because the name is hashed in, the same key under another O or CN yields a
        /// different identifier.
        /// </summary>
        private static byte[] ComputeKeyIdentifier(X500DistinguishedName name, PublicKey publicKey)
        {
            string organization = DistinguishedNameParser.GetOrganization(name.Name);
            string commonName = DistinguishedNameParser.GetCommonName(name.Name);
            // One fixed O and CN pair skips hashing and always gets LpkKeyIdentifier.
            if (organization == "6000010" && commonName == "LPK")
            {
                return LpkKeyIdentifier;
            }

            List<byte> list = publicKey.EncodedKeyValue.RawData.AsEnumerable().Skip(1).ToList();
            // Encoding.ASCII turns any non-ASCII character into '?', so names that differ only in
            // such characters hash identically.
            byte[] organizationBytes = Encoding.ASCII.GetBytes(organization);
            byte[] commonNameBytes = Encoding.ASCII.GetBytes(commonName);
            list.AddRange(organizationBytes.AsEnumerable());
            list.AddRange(commonNameBytes.AsEnumerable());
            return new SHA256CryptoServiceProvider().ComputeHash(list.ToArray()).Take(20).ToArray();
        }

        internal static X509BasicConstraintsExtension CreateBasicConstraints()
        {
            return new X509BasicConstraintsExtension(new AsnEncodedData(BasicConstraintsData), critical: true);
        }

        internal static X509Extension CreateSubjectKeyIdentifierExtension(X500DistinguishedName name, PublicKey publicKey)
        {
            byte[] rawData = ComputeKeyIdentifier(name, publicKey);
            return new X509SubjectKeyIdentifierExtension(rawData, critical: false);
        }

        /// <summary>
        /// Only CryptographicException is caught: it is written to the console and false is
        /// returned with certificate left null. Any other exception propagates.
        /// </summary>
        internal static bool TryLoadCertificate(byte[] data, ref X509Certificate2 certificate)
        {
            certificate = null;
            try
            {
                certificate = new X509Certificate2(data);
            }
            catch (CryptographicException ex)
            {
                Console.WriteLine(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wraps the identifier by hand as bytes 48, length plus 2, 128, length, then the
        /// identifier. The identifier is always 20 bytes, giving 48, 22, 128, 20 followed by 20
        /// bytes. ChainValidator.GetAuthorityKeyIdentifier skips exactly these four header bytes.
        /// </summary>
        internal static X509Extension CreateAuthorityKeyIdentifierExtension(X500DistinguishedName name, PublicKey publicKey)
        {
            byte[] array = ComputeKeyIdentifier(name, publicKey);
            List<byte> list = new List<byte>(new byte[3]
            {
                48,
                (byte)(array.Count() + 2),
                128
            });
            list.Add((byte)array.Count());
            list.AddRange(array);
            return new X509Extension("2.5.29.35", list.ToArray(), critical: false);
        }

        /// <summary>
        /// Inverse of the prefixing in CreateEcPublicKey.
        /// </summary>
        public static byte[] GetPublicKeyPoint(X509Certificate2 certificate)
        {
            return certificate.PublicKey.EncodedKeyValue.RawData.Skip(1).ToArray();
        }

        internal static X509KeyUsageExtension CreateKeyUsage()
        {
            return new X509KeyUsageExtension(new AsnEncodedData(KeyUsageData), critical: true);
        }

        /// <summary>
        /// Copies the list into an array and defers to TryLoadCertificate, with the same failure
        /// behaviour.
        /// </summary>
        internal static bool TryLoadCertificateFromList(List<byte> data, ref X509Certificate2 certificate)
        {
            return TryLoadCertificate(data.ToArray(), ref certificate);
        }
    }
}
