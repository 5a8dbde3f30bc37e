/*
 * Stores and reads a record whose one field, at slot offset 4, refers to a vector of bytes.
 * Writers first build the vector with one of the Write* helpers, which yield an EncodedBytes, then
 * EncodeBytes wraps that offset in a one-field record; EncodeFromPayload does both from a
 * ByteList. Readers reach the vector through GetCount, GetByte, GetByteArray or GetSegment, and
 * CreatePayload copies it into a new ByteList. FlagRules checks the layout.
 */
namespace com.teldevel.cps.Runtime {

using global::System;

public struct BytesField : IEncodedValue {
  private ValueRegion region;
  public static void ThrowNotSupported() { ThrowHelper.EnsureSupported(); }
  public static EncodedBytes WriteBuffer(IEncoderContext a, IntPtr b, int c) { a.StartVector(1, c, 1); a.AddRaw<byte>(b, c); return a.EndVector(); }
  public IByteBuffer Source() { return region.Buffer(); }
  public void SetField(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
  /// <summary>
  /// Always installs a new list, so an absent vector yields an empty list rather than null.
  /// </summary>
  public void FillBytes(ByteList a) {
    a.SetItems(new System.Collections.Generic.List<byte>());
    for (var b = 0; b < GetCount(); b++) a.GetItems().Add(GetByte(b));
  }
  public static Result<BytesField> ToResult(IEncoderContext a) { return new Result<BytesField>(a.EndObject()); }
  public static EncodedBytes WriteSegment(IEncoderContext a, ArraySegment<byte> b) { a.StartVector(1, b.Count, 1); a.AddSegment<byte>(b); return a.EndVector(); }
  public static void WriteLength(IEncoderContext a, EncodedBytes b) { a.AddOffset(0, b.Value, 0); }
  public static BytesField ReadFrom(IByteBuffer a, BytesField b) { return b.WithField(a.GetInt32(a.Position()) + a.Position(), a); }
  public static Result<BytesField> EncodeBytes(IEncoderContext a, EncodedBytes b) {
    a.StartObject(1);
    WriteLength(a, b);
    return ToResult(a);
  }
  public static void BeginWrite(IEncoderContext a) { a.StartObject(1); }
  public static EncodedBytes WriteByteArray(IEncoderContext a, byte[] b) { a.StartVector(1, b.Length, 1); a.AddArray<byte>(b); return a.EndVector(); }
  public byte[] GetByteArray() { return region.VectorAsArray<byte>(4); }
  public static Result<BytesField> EncodeFromPayload(IEncoderContext a, ByteList b) {
    if (b == null) return default(Result<BytesField>);
    var c = default(EncodedBytes);
    if (b.GetItems() != null) {
      var by = b.GetItems().ToArray();
      // A null item list skips this step and passes the default EncodedBytes, so EncodeBytes still
      // writes a record.
      c = WriteReversedBytes(a, by);
    }
    return EncodeBytes(a, c);
  }
  public static BytesField Read(IByteBuffer a) { return ReadFrom(a, new BytesField()); }
  public ByteList CreatePayload()
  {
    var obj = new ByteList();
    FillBytes(obj);
    return obj;
  }
  public ArraySegment<byte>? GetSegment() { return region.VectorAsSegment(4); }
  public static void WriteInt(IEncoderContext a, int b) { a.StartVector(1, b, 1); }
  /// <summary>
  /// Bytes are added from the last index down: for {1, 2, 3}, AddByte receives 3, then 2, then 1.
  /// </summary>
  public static EncodedBytes WriteReversedBytes(IEncoderContext a, byte[] b) { a.StartVector(1, b.Length, 1); for (var c = b.Length - 1; c >= 0; c--) a.AddByte(b[c]); return a.EndVector(); }
  /// <summary>
  /// An absent vector reads as length 0, which also ends the FillBytes loop at once.
  /// </summary>
  public int GetCount() { int a = region.FieldOffset(4); return a != 0 ? region.VectorLength(a) : 0; }
  public BytesField WithField(int a, IByteBuffer b) { SetField(a, b); return this; }
  /// <summary>
  /// The caller must keep a within 0 to GetCount() - 1, since the index is added straight to the
  /// vector's start; false is returned only when the vector is absent.
  /// </summary>
  public bool TrySetByte(int a, byte b) { int c = region.FieldOffset(4); if (c != 0) { region.Buffer().PutByte(region.VectorStart(c) + a, b); return true; } else { return false; } }
  public byte GetByte(int a) { int b = region.FieldOffset(4); return b != 0 ? region.Buffer().GetByte(region.VectorStart(b) + a) : (byte)0; }
};

public class ByteList {
  private System.Collections.Generic.List<byte> items;
  public System.Collections.Generic.List<byte> GetItems() { return items; }
  public ByteList()
  {
    SetItems(null);
  }
  public void SetItems(System.Collections.Generic.List<byte> a) { items = a; }
};

public static class FlagRules {
  public static bool IsValidFlag(IFlagReader a, uint b) {
    return a.BeginTable(b) && a.CheckVector(b, 4, 1, false) && a.EndTable(b);
  }
}

}
