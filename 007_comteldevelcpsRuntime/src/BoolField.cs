/*
 * Reads and writes a one-field record holding a boolean in a byte buffer. Read or ReadFrom locate
 * the record, GetValue and TryWriteBool use the field at slot offset 4, and EncodeBoolValue builds
 * a new record through an encoder context. BoolValue is the plain object form, filled by Fill and
 * encoded by EncodeFromValue, and BoolRules checks the record's layout.
 */
namespace com.teldevel.cps.Runtime {

using global::System;

public struct BoolField : IEncodedValue {
  private ValueRegion region;
  public static BoolField Read(IByteBuffer a) { return ReadFrom(a, new BoolField()); }
  public IByteBuffer Source() { return region.Buffer(); }
  public BoolField WithField(int a, IByteBuffer b) { SetField(a, b); return this; }
  public void SetField(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
  /// <summary>
  /// A zero offset means the field is absent, so false is returned; otherwise any nonzero byte
  /// reads as true.
  /// </summary>
  public bool GetValue() { int a = region.FieldOffset(4); return a != 0 ? 0 != region.Buffer().GetByte(a + region.Position()) : false; }
  public static void WriteBool(IEncoderContext a, bool b) { a.AddBool(0, b, false); }
  public static void ThrowNotSupported() { ThrowHelper.EnsureSupported(); }
  public static Result<BoolField> EncodeFromValue(IEncoderContext a, BoolValue b) { if (b == null) { return default(Result<BoolField>); } return EncodeBoolValue(a, b.GetValue()); }
  public void Fill(BoolValue a) { a.SetValue(GetValue()); }
  /// <summary>
  /// The int32 at the buffer's position is relative to that position: position 8 holding 20 puts
  /// the record at 28.
  /// </summary>
  public static BoolField ReadFrom(IByteBuffer a, BoolField b) { return b.WithField(a.GetInt32(a.Position()) + a.Position(), a); }
  public BoolValue CreateBoolValue()
  {
    var obj = new BoolValue();
    Fill(obj);
    return obj;
  }
  public static Result<BoolField> EncodeBoolValue(IEncoderContext a, bool b) {
    a.StartObject(1);
    WriteBool(a, b);
    return ToResult(a);
  }
  public static Result<BoolField> ToResult(IEncoderContext a) { return new Result<BoolField>(a.EndObject()); }
  /// <summary>
  /// Overwrites in place only when the field was stored; an absent field returns false and leaves
  /// the buffer unchanged.
  /// </summary>
  public bool TryWriteBool(bool a) { int b = region.FieldOffset(4); if (b != 0) { region.Buffer().PutByte(b + region.Position(), (byte)(a ? 1 : 0)); return true; } else { return false; } }
  public static void FinishWrite(IEncoderContext a) { a.StartObject(1); }
};

public class BoolValue {
  private bool value;
  public BoolValue()
  {
    SetValue(false);
  }
  public bool GetValue() { return value; }
  public void SetValue(bool a) { value = a; }
};

public static class BoolRules {
  public static bool IsValidBool(IFlagReader a, uint b) {
    return a.BeginTable(b) && a.CheckField(b, 4, 1, 1, false) && a.EndTable(b);
  }
}

}
