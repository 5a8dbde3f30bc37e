/*
 * Static entry points that pass each call on unchanged. Encryption, verification, decryption and
 * hashing go to Offsets, and 32-bit word reads and writes go to WordWriter. BlockSizes fixes the
 * byte sizes: 32 for keys and digests, 16 for nonces and tags.
 */
using System;
using System.Buffers.Binary;
using System.Security.Cryptography;

internal static class BlockCipherHelpers
{
    public static void EncryptSegments(ArraySegment<byte> first, ArraySegment<byte> second, ArraySegment<byte> third)
    {
        Offsets.EncryptSegments(first, second, third);
    }

    private static void WriteWord(Span<byte> destination, int offset, uint value)
    {
        WordWriter.WriteUInt32(destination, offset, value);
    }

    public static byte[] ComputeHash(byte[] data, byte[] key) => Offsets.ComputeHash(data, key);

    public static bool VerifySegments(ArraySegment<byte> first, ArraySegment<byte> second, ArraySegment<byte> third) => Offsets.VerifySegments(first, second, third);

    private static uint ReadWord(ReadOnlySpan<byte> source, int offset) => WordWriter.ReadUInt32(source, offset);

    public static bool TryDecrypt(byte[] first, byte[] second, byte[] third) => Offsets.TryDecrypt(first, second, third);

    private static class BlockSizes
    {
        public const int KeySize = 32, NonceSize = 16, DigestSize = 32, TagSize = 16;
        public const long MaxLength = int.MaxValue;
        /// <summary>
        /// 2147483647 - 16 = 2147483631, so a ciphertext of this length plus one 16-byte tag still
        /// fits in int range.
        /// </summary>
        public const long MaxCipherLength = int.MaxValue - TagSize;
    }
}
