/*
 * Zeroes a range of a byte array through Array.Clear, and MethodImpl keeps the call from being
 * inlined.
 */
using System;
using System.Buffers;
using System.Runtime.CompilerServices;

static class ArrayHelpers
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ClearRange(byte[] array, int index, int length) => Array.Clear(array, index, length);
}
