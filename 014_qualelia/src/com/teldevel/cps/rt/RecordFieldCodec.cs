/*
 * Decodes and encodes a record with an int-backed WireKind at slot 4 and a string at slot 6, whose
 * raw bytes can also be read as an array or a segment. RecordMessage is the object form, and
 * CopyTo and CreateMessage fill it from a bound CursorState. Writing runs EncodeMessage, then
 * converts the text to a BytePayload through the context, then calls EncodeValue. EncodeValue
 * opens the record with a count of two, writes the payload at index 1 and the kind at index 0,
 * then wraps the result.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct RecordFieldCodec {
    [SpecialName]
    public WireKind Kind() { int o = this.abd._cAlFGtD9kXbEm(4);  return o != 0 ? (WireKind)abd.att().DGHfF0JdDQWe(o + this.abd.atu()) : WireKind.vlV3KuRqPXqux; }
    [SpecialName]
    public string Text() { int o = this.abd._cAlFGtD9kXbEm(6);  return o != 0 ? this.abd.rrjluy7BFEkmwL(o + this.abd.atu()) : null; }

    public static void WriteKind(ExchangeContext a, WireKind b) { a.ppMyUHhd3llj(0, (int)b, 0); }
    public static Outcome<RecordFieldCodec> WrapWriter(ExchangeContext a) { return new Outcome<RecordFieldCodec>(a.arx()); }
    public byte[] PayloadBytes() { return abd.aua<byte>(6); }
    public RecordFieldCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }
    public static RecordFieldCodec Read(CursorReader a) { return ReadInto(a, new RecordFieldCodec()); }
    public static void WritePayload(ExchangeContext a, BytePayload b) { a.aro(1, b.WpX7WNQP_as, 0); }
    public ArraySegment<byte>? PayloadSegment() { return abd.s9xIweWK4H1vBjt2rkP3octRHdD4Ls(6); }

    public static RecordFieldCodec ReadInto(CursorReader a, RecordFieldCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }

    public void CopyTo(RecordMessage a) { a.SetKind(Kind()); a.SetText(Text()); }

    public static Outcome<RecordFieldCodec> EncodeMessage(ExchangeContext a, RecordMessage b) {
      if (b == null)
        return new Outcome<RecordFieldCodec>();
      // The text is converted before EncodeValue runs, so that context call happens ahead of the
      // opening call. A null text becomes a default BytePayload instead.
      return
      EncodeValue(a, b.Kind(), b.Text() != null ? a.gw_ZEFbdXpoWhPzcqP(b.Text()) : new BytePayload());
    }

    /// <summary>
    /// The payload is written before the kind, so the write order is the reverse of the field
    /// indexes. Both writes come after the opening call with count 2.
    /// </summary>
    public static Outcome<RecordFieldCodec> EncodeValue(ExchangeContext a, WireKind b, BytePayload c) { a.oLX5OGsN6rzH7krf(2); WritePayload(a, c); WriteKind(a, b); return WrapWriter(a); }
    /// <summary>
    /// Writes the enum's int value in place and returns false when slot 4 is absent.
    /// </summary>
    public Boolean SetKind(WireKind a) { int o = this.abd._cAlFGtD9kXbEm(4); if (o != 0) { this.abd.att().arb(o + this.abd.atu(), (int)a); return true; } return false; }

    public static void ResetTag(ExchangeContext a) { a.oLX5OGsN6rzH7krf(2); }
    public RecordMessage CreateMessage() { var obj = new RecordMessage(); CopyTo(obj); return obj; }

    [SpecialName]
    public CursorReader Buffer() { return this.abd.att(); }
    public static void EnsureRuntime() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }
    public void SetBuffer(int a, CursorReader b) { this.abd = new CursorState(a, b); }
  }

  public partial class RecordMessage {
    [SpecialName]
    public void SetKind(WireKind a) { this.GvQbP9EubXfOgnuG_b23hsHFkSF2Z = a; }
    [SpecialName]
    public string Text() { return this.abl; }
    [SpecialName]
    public WireKind Kind() { return this.GvQbP9EubXfOgnuG_b23hsHFkSF2Z; }
    [SpecialName]
    public void SetText(string a) { this.abl = a; }

    public RecordMessage() {
      SetKind(WireKind.vlV3KuRqPXqux);
      SetText(null);
    }
  }

  public static class PackedTagCheck {
    /// <summary>
    /// Slot 4 gets the same fixed-size check used for int fields, and slot 6 a separate check
    /// through ast; all of them must pass.
    /// </summary>
    public static bool IsPackedTag(WireChecker a, uint b) { return a.atc(b) && a.fjTA6FlBbt0US8DVT(b, 4, 4, 4, false) && a.ast(b, 6, false) &&  a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
