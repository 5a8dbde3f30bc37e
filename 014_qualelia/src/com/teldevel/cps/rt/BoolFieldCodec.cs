/*
 * Reads and writes a single boolean field held at slot 4 of a buffer record, with BoolMessage as
 * its object form. Reading binds a CursorState through Read and ReadInto, and then Value or
 * CreateMessage pulls the flag out. Writing goes through EncodeMessage or EncodeValue, which open
 * the record, write the flag and wrap the context's result in an Outcome. BoolTagCheck tests a
 * record for the same slot.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct BoolFieldCodec {
    [SpecialName]
    public Boolean Value() { int o = this.aab._cAlFGtD9kXbEm(4);  return o != 0 && 0 != this.aab.att().renuOgsL_(o + this.aab.atu()); }
    /// <summary>
    /// Writes 1 or 0 in place and returns true; when the slot is absent it returns false and leaves
    /// the buffer untouched.
    /// </summary>
    public Boolean SetValue(Boolean a) { int o = this.aab._cAlFGtD9kXbEm(4); if (o != 0) { this.aab.att().aqp(o + this.aab.atu(), (byte)(a?1:0)); return true; } return false; }

    public static void WriteValue(ExchangeContext a, bool b) { a.KaJvGtclFFGKN(0, b, false); }
    public BoolFieldCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }
    /// <summary>
    /// Calls the same runtime helper as EnsureRuntime in the other codecs and takes no context.
    /// </summary>
    public static void ResetTag() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }

    public static Outcome<BoolFieldCodec> EncodeValue(ExchangeContext a, bool b) { a.oLX5OGsN6rzH7krf(1); WriteValue(a, b); return WrapWriter(a); }
    public static Outcome<BoolFieldCodec> WrapWriter(ExchangeContext a) { return new Outcome<BoolFieldCodec>(a.arx()); }
    public BoolMessage CreateMessage() { var obj = new BoolMessage(); CopyTo(obj); return obj; }
    public static BoolFieldCodec Read(CursorReader a) { return ReadInto(a, new BoolFieldCodec()); }

    public static Outcome<BoolFieldCodec> EncodeMessage(ExchangeContext a, BoolMessage b) {
      if (b == null)
        return new Outcome<BoolFieldCodec>();
      return
      EncodeValue(a, b.Value());
    }

    /// <summary>
    /// Reads the int at the reader's position arc() and adds that position to it: position 8
    /// holding 12 binds the codec at 20.
    /// </summary>
    public static BoolFieldCodec ReadInto(CursorReader a, BoolFieldCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }
    public void CopyTo(BoolMessage a) { a.SetValue(Value()); }
    public void SetBuffer(int a, CursorReader b) { this.aab = new CursorState(a, b); }

    [SpecialName]
    public CursorReader
    Buffer() { return this.aab.att(); }
    public static void EndField(ExchangeContext a) { a.oLX5OGsN6rzH7krf(1); }
  }

  public partial class BoolMessage {
    [SpecialName]
    public Boolean Value() { return this.aaj; }
    [SpecialName]
    public void SetValue(Boolean a) { this.aaj = a; }
    public BoolMessage() { SetValue(false); }
  }

  public static class BoolTagCheck {
    public static bool IsBoolTag(WireChecker a, uint b) { return a.atc(b) && a.fjTA6FlBbt0US8DVT(b, 4, 1, 1, false) &&  a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
