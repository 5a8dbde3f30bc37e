/*
 * Loads certificates from raw bytes and builds their parts: an elliptic-curve PublicKey rebuilt
 * from bare point bytes, plus key-identifier, key-usage and basic-constraints extensions. The
 * usage and constraints extensions come from fixed encoded values. Subject and authority key
 * identifiers share ComputeKeyIdentifier, so an authority identifier computed from an issuer's
 * name and key equals the subject identifier made for that issuer. ChainValidator compares these
 * identifiers across adjacent chain elements.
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
		/// Pre-encoded value passed unchanged into the basic-constraints extension.
		/// </summary>
		private static readonly byte[] BasicConstraintsValue;

		/// <summary>
		/// Pre-encoded value passed unchanged into the key-usage extension.
		/// </summary>
		private static readonly byte[] KeyUsageValue;

		/// <summary>
		/// Fixed 20-byte identifier that ComputeKeyIdentifier returns for one organization and
		/// common-name pair instead of a hash.
		/// </summary>
		private static readonly byte[] LicenseKeyIdentifier;

		static CertificateFactory()
		{
			BasicConstraintsValue = new byte[] {
				0x30,
				0x03,
				0x01,
				0x01,
				0x00
			};
			KeyUsageValue = new byte[] {
				0x03,
				0x03,
				0x00,
				0xF0,
				0x00
			};
			LicenseKeyIdentifier = new byte[] {
				0x00,
				0x1C,
				0xE3,
				0x25,
				0x93,
				0xF1,
				0xB4,
				0x9A,
				0x10,
				0x58,
				0x81,
				0x32,
				0x36,
				0x08,
				0x58,
				0xB5,
				0xAA,
				0x48,
				0x90,
				0xAE
			};
		}

		/// <summary>
		/// Sets certificate to null first, so a failed load never leaves an earlier value behind.
		/// Only CryptographicException is caught and printed to the console; any other exception
		/// propagates to the caller.
		/// </summary>
		internal static bool TryLoadCertificate(byte[] rawData, ref X509Certificate2 certificate) {
			certificate = null;
			try {
				certificate = new X509Certificate2(rawData);
			} catch (CryptographicException ex) {
				Console.WriteLine(ex);
				return false;
			}
			return true;
		}

		internal static bool TryLoadCertificate(List<byte> rawData, ref X509Certificate2 certificate) {
			return TryLoadCertificate(rawData.ToArray(), ref certificate);
		}

		public static byte[] GetPublicKeyBytes(X509Certificate2 certificate) {
			// Drops the first byte of the encoded key. CreateEcPublicKey puts a 0x04 byte in front
			// of the point bytes, so for keys built there this returns the original bytes.
			return certificate.PublicKey.EncodedKeyValue.RawData.Skip(1).ToArray();
		}

		internal static X509Extension CreateAuthorityKeyIdentifier(X500DistinguishedName name, PublicKey publicKey) {
			byte[] keyIdentifier = ComputeKeyIdentifier(name, publicKey);
			// The header is four bytes: two fixed tag bytes, each followed by a one-byte length.
			// The outer length also counts the inner tag and length, so a 20-byte identifier gives
			// 22 and then 20.
			List<byte> items = new List<byte> {
				(byte)0x30,
				(byte)(keyIdentifier.Count() + 2),
				(byte)0x80,
				(byte)keyIdentifier.Count()
			};
			items.AddRange(keyIdentifier);
			return new X509Extension("2.5.29.35", items.ToArray(), false);
		}

		internal static X509Extension CreateSubjectKeyIdentifier(X500DistinguishedName name, PublicKey publicKey) {
			return new X509SubjectKeyIdentifierExtension(ComputeKeyIdentifier(name, publicKey), false);
		}

		/// <summary>
		/// Hashes the encoded public key without its first byte, followed by the ASCII organization
		/// and then the common name, using SHA-256. It keeps the first 20 of the 32 hash bytes, so
		/// every identifier is 20 bytes long, the same size as the fixed one.
		/// </summary>
		private static byte[] ComputeKeyIdentifier(X500DistinguishedName name, PublicKey publicKey) {
			string text = DistinguishedNameParser.GetOrganization(name.Name);
			string text2 = DistinguishedNameParser.GetCommonName(name.Name);
			// This exact organization and common-name pair skips the hash and always gets
			// LicenseKeyIdentifier.
			if (text == "6000010" && text2 == "LPK") {
				return LicenseKeyIdentifier;
			}
			List<byte> list = publicKey.EncodedKeyValue.RawData.AsEnumerable().Skip(1).ToList();
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			byte[] bytes2 = Encoding.ASCII.GetBytes(text2);
			list.AddRange(bytes.AsEnumerable());
			list.AddRange(bytes2.AsEnumerable());
			SHA256CryptoServiceProvider sHA256CryptoServiceProvider = new SHA256CryptoServiceProvider();
			return sHA256CryptoServiceProvider.ComputeHash(list.ToArray()).Take(20).ToArray();
		}

		internal static PublicKey CreateEcPublicKey(byte[] keyBytes) {
			Oid oid = new Oid("1.2.840.10045.2.1", "secp224r1");
			Oid oid2 = new Oid("1.3.132.0.33", "secp224r1");
			// The point bytes get a 0x04 prefix, which GetPublicKeyBytes strips off again.
			IEnumerable<byte> source = new byte[1] {
				0x04
			}.AsEnumerable().Concat(keyBytes.AsEnumerable());
			byte[] array = new byte[7] {
				0x06,
				0x05,
				0x2B,
				0x81,
				0x04,
				0x00,
				0x21
			};
			return new PublicKey(oid, new AsnEncodedData(oid2, array), new AsnEncodedData(source.ToArray()));
		}

		internal static X509KeyUsageExtension CreateKeyUsageExtension() {
			// Both extensions built here are marked critical.
			return new X509KeyUsageExtension(new AsnEncodedData(KeyUsageValue), true);
		}

		internal static X509BasicConstraintsExtension CreateBasicConstraintsExtension() {
			return new X509BasicConstraintsExtension(new AsnEncodedData(BasicConstraintsValue), true);
		}
	}
}
