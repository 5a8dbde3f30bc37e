/*
 * Builds the parts of an X.509 certificate for an elliptic-curve key: the public key object, basic
 * constraints, key usage, and subject and authority key identifier extensions. It also has a
 * helper that parses certificate bytes. Both key identifier extensions take their identifier from
 * ComputeKeyIdentifier, so the same name and key always give the same bytes. GetPublicKeyBytes and
 * CreateSecp224PublicKey mirror each other: the first drops the leading byte of the encoded key,
 * and the second puts one byte in front of the raw key bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Text;

namespace com.teldevel.cps.rt
{
	internal static class CertificateUtils
	{
		static CertificateUtils()
		{
			CertificateUtils.basicConstraintsData = new byte[]
			{
				48,
				3,
				1,
				1,
				0
			};
			CertificateUtils.keyUsageData = new byte[]
			{
				3,
				3,
				0,
				240,
				0
			};
			CertificateUtils.keyIdentifierSeed = new byte[]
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
		}

		public static byte[] GetPublicKeyBytes(X509Certificate2 certificate)
		{
			return certificate.PublicKey.EncodedKeyValue.RawData.Skip(1).ToArray<byte>();
		}

		internal static X509Extension CreateSubjectKeyExtension(X500DistinguishedName subject, PublicKey publicKey)
		{
			return new X509SubjectKeyIdentifierExtension(CertificateUtils.ComputeKeyIdentifier(subject, publicKey), false);
		}

		internal static X509BasicConstraintsExtension CreateBasicConstraints()
		{
			return new X509BasicConstraintsExtension(new AsnEncodedData(CertificateUtils.basicConstraintsData), true);
		}

		internal static PublicKey CreateSecp224PublicKey(byte[] keyBytes)
		{
			Oid oid = new Oid("1.2.840.10045.2.1", "secp224r1");
			Oid oid2 = new Oid("1.3.132.0.33", "secp224r1");
			IEnumerable<byte> values = new byte[]
			{
				4
			}.AsEnumerable<byte>().Concat(keyBytes.AsEnumerable<byte>());
			byte[] rawData = new byte[]
			{
				6,
				5,
				43,
				129,
				4,
				0,
				33
			};
			return new PublicKey(oid, new AsnEncodedData(oid2, rawData), new AsnEncodedData(values.ToArray<byte>()));
		}

		internal static X509Extension CreateAuthorityKeyExtension(X500DistinguishedName issuer, PublicKey publicKey)
		{
			byte[] array = CertificateUtils.ComputeKeyIdentifier(issuer, publicKey);
			// The DER wrapper is built by hand. The outer length is the identifier length plus the
			// two header bytes of the inner element, so a 20-byte identifier gives 48, 22, 128, 20
			// followed by the 20 identifier bytes. Each length is a single byte, so this holds
			// only while the identifier is short.
			List<byte> list = new List<byte>
			{
				48,
				(byte)(array.Count<byte>() + 2),
				128,
				(byte)array.Count<byte>()
			};
			list.AddRange(array);
			return new X509Extension("2.5.29.35", list.ToArray(), false);
		}

		internal static bool TryLoadCertificate(List<byte> data, ref X509Certificate2 certificate)
		{
			return CertificateUtils.TryLoadCertificate(data.ToArray(), ref certificate);
		}

		internal static bool TryLoadCertificate(byte[] data, ref X509Certificate2 certificate)
		{
			// certificate is cleared first, so a failed parse leaves it null. Only
			// CryptographicException is caught and printed; other exceptions propagate.
			certificate = null;
			bool result;
			try
			{
				certificate = new X509Certificate2(data);
			}
			catch (CryptographicException ex)
			{
				Console.WriteLine(ex);
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		private static byte[] ComputeKeyIdentifier(X500DistinguishedName name, PublicKey publicKey)
		{
			string firmCode = lAa8A4nXfUz29CPtYui4.aRv88gfOMOHZZAA9ApRVp(name.Name);
			string productCode = lAa8A4nXfUz29CPtYui4.autrbVXZ_gOYoyhJrwN(name.Name);
			// For this one pair of codes, the static keyIdentifierSeed array itself is returned,
			// whatever the key.
			bool flag = firmCode == "6000010" && productCode == "LPK";
			byte[] result;
			if (flag)
			{
				result = CertificateUtils.keyIdentifierSeed;
			}
			else
			{
				// Otherwise the identifier is SHA-256 over the key bytes without their leading
				// byte, followed by the ASCII bytes of firmCode and then productCode. Only the
				// first 20 of the 32 hash bytes are kept.
				List<byte> list = (from o in publicKey.EncodedKeyValue.RawData.AsEnumerable<byte>().Skip(1)
				select o).ToList<byte>();
				byte[] bytes = Encoding.ASCII.GetBytes(firmCode);
				byte[] bytes2 = Encoding.ASCII.GetBytes(productCode);
				list.AddRange(bytes.AsEnumerable<byte>());
				list.AddRange(bytes2.AsEnumerable<byte>());
				SHA256CryptoServiceProvider sha256CryptoServiceProvider = new SHA256CryptoServiceProvider();
				result = (from o in sha256CryptoServiceProvider.ComputeHash(list.ToArray())
				select o).Take(20).ToArray<byte>();
			}
			return result;
		}

		internal static X509KeyUsageExtension CreateKeyUsage()
		{
			return new X509KeyUsageExtension(new AsnEncodedData(CertificateUtils.keyUsageData), true);
		}

		private static readonly byte[] basicConstraintsData;

		private static readonly byte[] keyUsageData;

		private static readonly byte[] keyIdentifierSeed;
	}
}
