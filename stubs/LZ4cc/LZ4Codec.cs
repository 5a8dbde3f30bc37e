// Stand-in for the LZ4cc library (a native LZ4 block codec that no registry serves). It does the
// same work with K4os.Compression.LZ4: raw LZ4 blocks, no header, the caller keeps the original
// length. Only the members that part 023 calls.
using System;
using K4os.Compression.LZ4;

namespace LZ4cc
{
    public static class LZ4Codec
    {
        /// <summary>Compresses inputLength bytes of input from inputOffset into one LZ4 block.</summary>
        public static byte[] Encode32(byte[] input, int inputOffset, int inputLength)
        {
            byte[] output = new byte[K4os.Compression.LZ4.LZ4Codec.MaximumOutputSize(inputLength)];
            int length = K4os.Compression.LZ4.LZ4Codec.Encode(input, inputOffset, inputLength, output, 0, output.Length);
            if (length < 0)
                throw new ArgumentException("LZ4 block could not be encoded");
            Array.Resize(ref output, length);
            return output;
        }

        /// <summary>Decompresses one LZ4 block that must give exactly outputLength bytes.</summary>
        public static byte[] Decode32(byte[] input, int inputOffset, int inputLength, int outputLength)
        {
            byte[] output = new byte[outputLength];
            int length = K4os.Compression.LZ4.LZ4Codec.Decode(input, inputOffset, inputLength, output, 0, outputLength);
            if (length != outputLength)
                throw new ArgumentException("LZ4 block is corrupted");
            return output;
        }
    }
}
