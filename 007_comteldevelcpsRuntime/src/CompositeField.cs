/*
 * Encodes and decodes a five-field record: three optional byte vectors, each stored as its own
 * BytesField record, plus two inline values, a ByteBlockRef and a SignatureValue. EncodeComposite
 * first encodes each non-null ByteList, then EncodeAll opens the record and stores the two inline
 * values and the three child offsets. On the read side, the Get*Field accessors return null for
 * absent fields, and FillCompositeOptions copies everything into a CompositeOptions. Writer index
 * i and reader offset 4 + 2i name the same field, and the getter names do not follow the writer
 * names, so the pairing below matters.
 */
namespace com.teldevel.cps.Runtime {

using global::System;

public struct CompositeField : IEncodedValue {
  private ValueRegion region;
  /// <summary>
  /// The child records are finished here, before EncodeAll calls StartObject, so only their
  /// finished results are stored in the parent; a null CompositeOptions returns the default result.
  /// </summary>
  public static Result<CompositeField> EncodeComposite(IEncoderContext a, CompositeOptions b) { if (b == null) { return default(Result<CompositeField>); } var c = (b.GetFirstRef() != null) ? BytesField.EncodeFromPayload(a, b.GetFirstRef()) : default(Result<BytesField>); var d = (b.GetSecondRef() != null) ? BytesField.EncodeFromPayload(a, b.GetSecondRef()) : default(Result<BytesField>); var e = (b.GetFourthRef() != null) ? BytesField.EncodeFromPayload(a, b.GetFourthRef()) : default(Result<BytesField>); return EncodeAll(a, c, d, e, b.GetFlags(), b.GetExtra()); }
  public static CompositeField Read(IByteBuffer a) { return Read(a, new CompositeField()); }
  public void SetField(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
  /// <summary>
  /// Pairs by offset: 4 is FirstRef, 6 is SecondRef, 8 is FourthRef, 10 is Flags and 12 is Extra,
  /// matching writer indexes 0 through 4 in EncodeAll.
  /// </summary>
  public void FillCompositeOptions(CompositeOptions a) {
    a.SetFirstRef(GetFirstField().HasValue ? GetFirstField().Value.CreatePayload() : null);
    a.SetSecondRef(GetThirdField().HasValue ? GetThirdField().Value.CreatePayload() : null);
    a.SetFourthRef(GetSecondField().HasValue ? GetSecondField().Value.CreatePayload() : null);
    a.SetFlags(GetFifthField().HasValue ? GetFifthField().Value.ReadByteBlock() : null);
    a.SetExtra(GetFourthField().HasValue ? GetFourthField().Value.ToBuffer() : null);
  }
  public static void WriteFieldOne(IEncoderContext a, Result<BytesField> b) { a.AddOffset(1, b.Value, 0); }
  public CompositeField WithField(int a, IByteBuffer b) { SetField(a, b); return this; }
  /// <summary>
  /// Offset 4 holds a relative offset, and Indirect follows it to the child BytesField record.
  /// </summary>
  public BytesField? GetFirstField() { int a = region.FieldOffset(4); if (a != 0) { return new BytesField().WithField(region.Indirect(a + region.Position()), region.Buffer()); } else { return default(BytesField?); } }
  public static void BeginNested(IEncoderContext a) { a.StartObject(5); }
  public static void WriteAttribute(IEncoderContext a, Result<ByteBlockRef> b) { a.AddStruct(3, b.Value, 0); }
  public BytesField? GetSecondField() { int a = region.FieldOffset(8); if (a != 0) { return new BytesField().WithField(region.Indirect(a + region.Position()), region.Buffer()); } else { return default(BytesField?); } }
  public static void ThrowNotSupported() { ThrowHelper.EnsureSupported(); }
  public BytesField? GetThirdField() { int a = region.FieldOffset(6); if (a != 0) { return new BytesField().WithField(region.Indirect(a + region.Position()), region.Buffer()); } else { return default(BytesField?); } }
  public static void WriteSignature(IEncoderContext a, Result<SignatureValue> b) { a.AddStruct(4, b.Value, 0); }
  public CompositeOptions CreateOptions()
  {
    var obj = new CompositeOptions();
    FillCompositeOptions(obj);
    return obj;
  }
  public static void WriteFirst(IEncoderContext a, Result<BytesField> b) { a.AddOffset(0, b.Value, 0); }
  public IByteBuffer Source() { return region.Buffer(); }
  public static void WriteThird(IEncoderContext a, Result<BytesField> b) { a.AddOffset(2, b.Value, 0); }
  /// <summary>
  /// Unlike the byte fields, this value sits inline at the field's position, so no Indirect is
  /// taken.
  /// </summary>
  public SignatureValue? GetFourthField() { int a = region.FieldOffset(12); if (a != 0) { return new SignatureValue().WithBlock(a + region.Position(), region.Buffer()); } else { return default(SignatureValue?); } }
  public static Result<CompositeField> ToResult(IEncoderContext a) { return new Result<CompositeField>(a.EndObject()); }
  /// <summary>
  /// b, c and d go to indexes 0, 1 and 2; e is written as a ByteBlockRef at index 3 and f as a
  /// SignatureValue at index 4, both while the object is open.
  /// </summary>
  public static Result<CompositeField> EncodeAll(IEncoderContext a, Result<BytesField> b, Result<BytesField> c, Result<BytesField> d, ByteBlock e, SignatureBytes f) {
    a.StartObject(5);
    WriteSignature(a, SignatureValue.WriteBuffer(a, f));
    WriteAttribute(a, ByteBlockRef.WriteByteBlock(a, e));
    WriteThird(a, d);
    WriteFieldOne(a, c);
    WriteFirst(a, b);
    return ToResult(a);
  }
  public ByteBlockRef? GetFifthField() { int a = region.FieldOffset(10); if (a != 0) { return new ByteBlockRef().WithAccessor(a + region.Position(), region.Buffer()); } else { return default(ByteBlockRef?); } }
  public static CompositeField Read(IByteBuffer a, CompositeField b) { return b.WithField(a.GetInt32(a.Position()) + a.Position(), a); }
};

public class CompositeOptions {
  private ByteList firstRef;
  private ByteList secondRef;
  private ByteList fourthRef;
  private ByteBlock flags;
  private SignatureBytes extra;
  public ByteBlock GetFlags() { return flags; }
  public ByteList GetSecondRef() { return secondRef; }
  public SignatureBytes GetExtra() { return extra; }
  public void SetExtra(SignatureBytes a) { extra = a; }
  public CompositeOptions()
  {
    SetFirstRef(null);
    SetSecondRef(null);
    SetFourthRef(null);
    SetFlags(new ByteBlock());
    SetExtra(new SignatureBytes());
  }
  public void SetFlags(ByteBlock a) { flags = a; }
  public void SetFirstRef(ByteList a) { firstRef = a; }
  public ByteList GetFirstRef() { return firstRef; }
  public ByteList GetFourthRef() { return fourthRef; }
  public void SetSecondRef(ByteList a) { secondRef = a; }
  public void SetFourthRef(ByteList a) { fourthRef = a; }
};

public static class MessageRules {
  public static bool IsValidMessage(IFlagReader a, uint b) {
    // Offsets 4, 6 and 8 are checked as child records with FlagRules, the same check a BytesField
    // record gets. Offsets 10 and 12, the inline values, get plain field checks, and && stops at
    // the first failing check.
    return a.BeginTable(b) && a.CheckNestedTable(b, 4, new FieldPredicate(FlagRules.IsValidFlag), false) && a.CheckNestedTable(b, 6, new FieldPredicate(FlagRules.IsValidFlag), false) && a.CheckNestedTable(b, 8, new FieldPredicate(FlagRules.IsValidFlag), false) && a.CheckField(b, 10, 16, 1, false) && a.CheckField(b, 12, 64, 1, false) && a.EndTable(b);
  }
}

}
