/*
 * SizeOf returns sizeof(T) for an unmanaged value; for example, 4 for int and 8 for double.
 */
using System.Runtime.CompilerServices;

static class SizeExtensions
{
    private const float MinFloatLimit = -1E+35f;
    private const float MaxFloatLimit = 1E+35f;

    internal static unsafe int SizeOf<T>(this T value) where T : unmanaged => sizeof(T);
}
