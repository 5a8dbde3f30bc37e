/*
 * A raw 16-bit word with IsEnabled, IsVisible and a Code; the bool Value reports IsEnabled and
 * Size reports Code.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal partial struct UShortBoolValue : IValueHolder<bool>, IValueHolder<float>, IDirectMarker
{
    ushort raw;

    bool IValueHolder<bool>.Value => IsEnabled;
    public bool IsEnabled { get; set; }

    public bool IsVisible { get; set; }

    public int Size => Code;

    public ushort Code { get; set; }
}
