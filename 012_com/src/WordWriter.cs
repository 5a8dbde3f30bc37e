/*
 * Both helpers pass destination, offset and words to WriteWords and differ only in the final
 * argument, 8 or 16.
 */
using System;
using System.Buffers.Binary;

static partial class WordWriter
{
    public static void WriteWords8(Span<byte> destination, int offset, ReadOnlySpan<uint> words) => WriteWords(destination, offset, words, 8);

    public static void WriteWords16(Span<byte> destination, int offset, ReadOnlySpan<uint> words) => WriteWords(destination, offset, words, 16);
}
