/*
 * Handles one boolean stored at slot 4 of a buffer record and its object form, NestedBoolMessage.
 * The codec is a struct wrapping a CursorState: Read builds a fresh one and binds it, after which
 * Value, SetValue, CopyTo and CreateMessage all go through that state. EncodeMessage unwraps the
 * message and delegates to EncodeValue, which opens the record, writes the flag and wraps the
 * result.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct NestedBoolCodec {
    [SpecialName]
    public Boolean Value() { int o = this.abw._cAlFGtD9kXbEm(4);  return o != 0 && 0 != this.abw.att().renuOgsL_(o + this.abw.atu()); }
    /// <summary>
    /// Stores true as byte 1 and false as 0. When the slot is missing it returns false without
    /// writing.
    /// </summary>
    public Boolean SetValue(Boolean a) { int o = this.abw._cAlFGtD9kXbEm(4); if (o != 0) { this.abw.att().aqp(o + this.abw.atu(), (byte)(a?1:0)); return true; } return false; }

    public static void ResetTag(ExchangeContext a) { a.oLX5OGsN6rzH7krf(1); }
    public void CopyTo(NestedBoolMessage a) { a.SetValue(Value()); }
    public static Outcome<NestedBoolCodec> WrapWriter(ExchangeContext a) { return new Outcome<NestedBoolCodec>(a.arx()); }
    public NestedBoolCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }
    public NestedBoolMessage CreateMessage() { var obj = new NestedBoolMessage(); CopyTo(obj); return obj; }
    public static NestedBoolCodec ReadInto(CursorReader a, NestedBoolCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }

    public static Outcome<NestedBoolCodec> EncodeMessage(ExchangeContext a, NestedBoolMessage b) {
      // A null message gives an empty Outcome and skips every context call, including the opening
      // one inside EncodeValue.
      if (b == null)
        return new Outcome<NestedBoolCodec>();
      return
      EncodeValue(a, b.Value());
    }

    public static void WriteValue(ExchangeContext a, bool b) { a.KaJvGtclFFGKN(0, b, false); }
    public static void EnsureRuntime() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }
    public static NestedBoolCodec Read(CursorReader a) { return ReadInto(a, new NestedBoolCodec()); }
    /// <summary>
    /// The order is fixed: the opening call with count 1 comes before the write, and WrapWriter
    /// comes last to collect the context's result.
    /// </summary>
    public static Outcome<NestedBoolCodec> EncodeValue(ExchangeContext a, bool b) { a.oLX5OGsN6rzH7krf(1); WriteValue(a, b); return WrapWriter(a); }
    public void SetBuffer(int a, CursorReader b) { this.abw = new CursorState(a, b); }

    [SpecialName]
    public CursorReader Buffer() { return this.abw.att(); }
  }

  public partial class NestedBoolMessage {
    [SpecialName]
    public Boolean Value() { return this.acb; }
    public NestedBoolMessage() { SetValue(false); }
    [SpecialName]
    public void SetValue(Boolean a) { this.acb = a; }
  }

  public static class TinyBoolTagCheck {
    public static bool IsTinyBoolTag(WireChecker a, uint b) { return a.atc(b) && a.fjTA6FlBbt0US8DVT(b, 4, 1, 1, false) &&  a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
