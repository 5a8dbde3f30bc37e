/*
 * A packed status record that serves as bool and float value holders and as indexed sources.
 * Status drives both flags: First means IsInactive and Third means IsActive. The bool Value
 * returns IsInactive, the float Value returns Scale, and indexed reads go to GetBoolAt and
 * GetFloatAt. ElementSize is fixed at 2, and Stride widens StrideWord to int.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal partial struct StatusRecord : IValueHolder<bool>, IValueHolder<float>, IIndexedValueSource<bool>, IIndexedValueSource<float>, IPackedRecord
{
    ushort rawWord;

    public bool IsInactive => Status == ProtocolDefinitions.ShortKind.First;

    public int Stride => StrideWord;

    public ushort LowWord { get; set; }

    public ushort HighWord { get; set; }

    public int LowWordValue => LowWord;

    public ProtocolDefinitions.ShortKind Status { get; set; }

    float IIndexedValueSource<float>.GetValueAt(int index) => GetFloatAt(index);

    float IValueHolder<float>.Value => Scale;

    public float Scale { get; }

    public ushort StrideWord { get; set; }

    bool IIndexedValueSource<bool>.GetValueAt(int index) => GetBoolAt(index);

    public bool IsActive => Status == ProtocolDefinitions.ShortKind.Third;

    bool IValueHolder<bool>.Value => IsInactive;

    public int ElementSize => 2;
}
