/*
 * Reads and writes a one-field record holding a uint32 at slot offset 4. EncodeUInt32 builds it
 * through an encoder context, and Value and TryWriteValue read or overwrite it in a buffer.
 * UIntValue is the plain object form used by Fill and EncodeFromValue, and Int32Rules checks the
 * record's layout.
 */
namespace com.teldevel.cps.Runtime {

using global::System;

public struct FixedUInt32Field : IEncodedValue {
  private ValueRegion region;
  public static Result<FixedUInt32Field> EncodeUInt32(IEncoderContext a, uint b) {
    a.StartObject(1);
    WriteUInt32Value(a, b);
    return ToResult(a);
  }
  public static FixedUInt32Field Read(IByteBuffer a) { return ReadFrom(a, new FixedUInt32Field()); }
  public IByteBuffer Source() { return region.Buffer(); }
  public void SetField(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
  public UIntValue CreateUIntValue()
  {
    var obj = new UIntValue();
    Fill(obj);
    return obj;
  }
  /// <summary>
  /// A null UIntValue returns the default result and calls nothing on the encoder.
  /// </summary>
  public static Result<FixedUInt32Field> EncodeFromValue(IEncoderContext a, UIntValue b) { if (b == null) { return default(Result<FixedUInt32Field>); } return EncodeUInt32(a, b.GetValue()); }
  public static FixedUInt32Field ReadFrom(IByteBuffer a, FixedUInt32Field b) { return b.WithField(a.GetInt32(a.Position()) + a.Position(), a); }
  public void Fill(UIntValue a) { a.SetValue(Value()); }
  public static Result<FixedUInt32Field> ToResult(IEncoderContext a) { return new Result<FixedUInt32Field>(a.EndObject()); }
  /// <summary>
  /// Index 0 here is the field that Value reads at offset 4; 0u is passed as the default.
  /// </summary>
  public static void WriteUInt32Value(IEncoderContext a, uint b) { a.AddUInt32(0, b, 0u); }
  public static void ThrowNotSupported() { ThrowHelper.EnsureSupported(); }
  /// <summary>
  /// Only a stored field can be overwritten; an absent one returns false.
  /// </summary>
  public bool TryWriteValue(uint a) { int b = region.FieldOffset(4); if (b != 0) { region.Buffer().PutUInt32(b + region.Position(), a); return true; } else { return false; } }
  /// <summary>
  /// An absent field reads as 0u, the same as a stored zero.
  /// </summary>
  public uint Value() { int a = region.FieldOffset(4); return a != 0 ? region.Buffer().GetUInt32(a + region.Position()) : 0u; }
  public FixedUInt32Field WithField(int a, IByteBuffer b) { SetField(a, b); return this; }
  public static void FinishWrite(IEncoderContext a) { a.StartObject(1); }
};

public class UIntValue {
  private uint value;
  public void SetValue(uint a) { value = a; }
  public UIntValue()
  {
    SetValue(0);
  }
  public uint GetValue() { return value; }
};

public static class Int32Rules {
  public static bool IsValidFixed32(IFlagReader a, uint b) {
    return a.BeginTable(b) && a.CheckField(b, 4, 4, 4, false) && a.EndTable(b);
  }
}

}
