/*
 * Reads and writes one unsigned 32-bit value kept at slot 4 of a buffer record, converting to and
 * from UInt32Message. Read makes a codec and binds it at the position ReadInto computes, and Value
 * and SetValue then act on the buffer directly. EncodeMessage and EncodeValue open the record with
 * a count of one, write the value at field index 0 and return WrapWriter's Outcome.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct UInt32FieldCodec {
    [SpecialName]
    public UInt32 Value() { int o = this.FWXfl0QBd._cAlFGtD9kXbEm(4);  return o != 0 ? this.FWXfl0QBd.att().aqs(o + this.FWXfl0QBd.atu()) : 0; }
    /// <summary>
    /// Writes in place; false means the slot was missing and nothing changed.
    /// </summary>
    public Boolean SetValue(UInt32 a) { int o = this.FWXfl0QBd._cAlFGtD9kXbEm(4); if (o != 0) { this.FWXfl0QBd.att()._i4CZWCT91uLT(o + this.FWXfl0QBd.atu(), a); return true; } return false; }

    public static void EnsureRuntime() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }
    public UInt32FieldCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }
    public static UInt32FieldCodec Read(CursorReader a) { return ReadInto(a, new UInt32FieldCodec()); }

    public static Outcome<UInt32FieldCodec> EncodeMessage(ExchangeContext a, UInt32Message b) {
      // A null message returns a default Outcome without calling the context.
      if (b == null)
        return new Outcome<UInt32FieldCodec>();
      return
      EncodeValue(a, b.Value());
    }

    public static void
    WriteValue(ExchangeContext a, uint b) { a.GnpCGkQzHWGMR(0, b, 0); }
    /// <summary>
    /// Performs only the opening call of EncodeValue. To finish a record, follow it with WriteValue
    /// and then WrapWriter.
    /// </summary>
    public static void ResetTag(ExchangeContext a) { a.oLX5OGsN6rzH7krf(1); }
    public void CopyTo(UInt32Message a) { a.SetValue(Value()); }
    public static Outcome<UInt32FieldCodec> WrapWriter(ExchangeContext a) { return new Outcome<UInt32FieldCodec>(a.arx()); }
    public static Outcome<UInt32FieldCodec> EncodeValue(ExchangeContext a, uint b) { a.oLX5OGsN6rzH7krf(1); WriteValue(a, b); return WrapWriter(a); }
    public UInt32Message CreateMessage() { var obj = new UInt32Message(); CopyTo(obj); return obj; }

    /// <summary>
    /// Adds arc() to the int read at that position: position 4 holding 28 binds at 32.
    /// </summary>
    public static UInt32FieldCodec ReadInto(CursorReader a, UInt32FieldCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }

    public void SetBuffer(int a, CursorReader b) { this.FWXfl0QBd = new CursorState(a, b); }

    [SpecialName]
    public CursorReader Buffer() { return this.FWXfl0QBd.att(); }
  }

  public partial class UInt32Message {
    [SpecialName]
    public UInt32 Value() { return this.MCM8ztrf0pjT8lUKtSRoWOQFoOtmXLzl5n0Z; }
    [SpecialName]
    public void SetValue(UInt32 a) { this.MCM8ztrf0pjT8lUKtSRoWOQFoOtmXLzl5n0Z = a; }
    public UInt32Message() { SetValue(0u); }
  }

  public static class Fixed32TagCheck {
    /// <summary>
    /// Uses the same three checks as Int32TagCheck, and the first false result ends evaluation.
    /// </summary>
    public static bool IsFixed32Tag(WireChecker a, uint b) { return a.atc(b) &&  a.fjTA6FlBbt0US8DVT(b, 4, 4, 4, false) && a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
