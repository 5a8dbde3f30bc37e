/*
 * Wraps one optional reference to a BytesField record in its own one-field record.
 * EncodeFromOptions encodes the BytesHolder's payload as a child record first, then EncodeMessage
 * opens the parent and stores the child's offset at index 0. GetValue follows offset 4 back to the
 * child, and FillOptions copies it into a BytesHolder. ByteFieldRules checks the layout,
 * delegating the child to FlagRules.
 */
namespace com.teldevel.cps.Runtime {

using global::System;

public struct MessageField : IEncodedValue {
  private ValueRegion region;
  public static MessageField ReadFrom(IByteBuffer a, MessageField b) { return b.WithField(a.GetInt32(a.Position()) + a.Position(), a); }
  public static Result<MessageField> EncodeMessage(IEncoderContext a, Result<BytesField> b) {
    a.StartObject(1);
    WriteBytes(a, b);
    return ToResult(a);
  }
  public void SetField(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
  public IByteBuffer Source() { return region.Buffer(); }
  public static void BeginWrite(IEncoderContext a) { a.StartObject(1); }
  public static void ThrowNotSupported() { ThrowHelper.EnsureSupported(); }
  /// <summary>
  /// An absent child gives a null payload, while a present but empty vector gives an empty list.
  /// </summary>
  public void FillOptions(BytesHolder a) { a.SetPayload(GetValue().HasValue ? GetValue().Value.CreatePayload() : null); }
  public BytesHolder CreateOptions()
  {
    var obj = new BytesHolder();
    FillOptions(obj);
    return obj;
  }
  public static MessageField Read(IByteBuffer a) { return ReadFrom(a, new MessageField()); }
  public static Result<MessageField> ToResult(IEncoderContext a) { return new Result<MessageField>(a.EndObject()); }
  public MessageField WithField(int a, IByteBuffer b) { SetField(a, b); return this; }
  public BytesField? GetValue() { int a = region.FieldOffset(4); if (a != 0) { return new BytesField().WithField(region.Indirect(a + region.Position()), region.Buffer()); } else { return default(BytesField?); } }
  /// <summary>
  /// A null holder returns the default result; a null payload skips the child and stores a default
  /// result.
  /// </summary>
  public static Result<MessageField> EncodeFromOptions(IEncoderContext a, BytesHolder b) { if (b == null) { return default(Result<MessageField>); } var c = (b.GetPayload() != null) ? BytesField.EncodeFromPayload(a, b.GetPayload()) : default(Result<BytesField>); return EncodeMessage(a, c); }
  public static void WriteBytes(IEncoderContext a, Result<BytesField> b) { a.AddOffset(0, b.Value, 0); }
};

public class BytesHolder {
  private ByteList payload;
  public void SetPayload(ByteList a) { payload = a; }
  public BytesHolder()
  {
    SetPayload(null);
  }
  public ByteList GetPayload() { return payload; }
};

public static class ByteFieldRules {
  public static bool IsValidBytes(IFlagReader a, uint b) {
    return a.BeginTable(b) && a.CheckNestedTable(b, 4, new FieldPredicate(FlagRules.IsValidFlag), false) && a.EndTable(b);
  }
}

}
