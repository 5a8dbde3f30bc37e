/*
 * Encodes and decodes a single signed 32-bit field stored at slot 4, mirroring Int32Message.
 * Reading binds a CursorState once and then reads or overwrites the field directly in the buffer,
 * while CreateMessage copies it into a new Int32Message. Writing opens the record through
 * ExchangeContext, writes the int at field index 0 and returns the context's result as an Outcome.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct Int32FieldCodec {
    [SpecialName]
    public Int32 Value() { int o = this.vYtJlOlSs._cAlFGtD9kXbEm(4);  return o != 0 ? this.vYtJlOlSs.att().DGHfF0JdDQWe(o + this.vYtJlOlSs.atu()) : 0; }
    /// <summary>
    /// Overwrites in place and reports true; when the slot is absent it reports false and the
    /// buffer is unchanged.
    /// </summary>
    public Boolean SetValue(Int32 a) { int o = this.vYtJlOlSs._cAlFGtD9kXbEm(4); if (o != 0) { this.vYtJlOlSs.att().arb(o + this.vYtJlOlSs.atu(), a); return true; } return false; }

    public static Outcome<Int32FieldCodec> EncodeValue(ExchangeContext a, int b) { a.oLX5OGsN6rzH7krf(1); WriteValue(a, b); return WrapWriter(a); }
    public void SetBuffer(int a, CursorReader b) { this.vYtJlOlSs = new CursorState(a, b); }
    public Int32Message CreateMessage() { var obj = new Int32Message(); CopyTo(obj); return obj; }
    public void CopyTo(Int32Message a) { a.SetValue(Value()); }
    /// <summary>
    /// The int stored at arc() is an offset from that same position: arc() of 16 holding 24 binds
    /// at 40.
    /// </summary>
    public static Int32FieldCodec ReadInto(CursorReader a, Int32FieldCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }
    public Int32FieldCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }

    public static Outcome<Int32FieldCodec> EncodeMessage(ExchangeContext a, Int32Message b) {
      if (b == null)
        return new Outcome<Int32FieldCodec>();
      return
      EncodeValue(a, b.Value());
    }

    public static void ResetTag(ExchangeContext a) { a.oLX5OGsN6rzH7krf(1); }
    public static void WriteValue(ExchangeContext a, int b) { a.ppMyUHhd3llj(0, b, 0); }
    public static void EnsureRuntime() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }
    public static Int32FieldCodec Read(CursorReader a) { return ReadInto(a, new Int32FieldCodec()); }
    public static Outcome<Int32FieldCodec> WrapWriter(ExchangeContext a) { return new Outcome<Int32FieldCodec>(a.arx()); }

    [SpecialName]
    public CursorReader Buffer() { return this.vYtJlOlSs.att(); }
  }

  public partial class Int32Message {
    [SpecialName]
    public Int32 Value() { return this.abc; }
    [SpecialName]
    public void SetValue(Int32 a) { this.abc = a; }
    public Int32Message() { SetValue(0); }
  }

  public static class Int32TagCheck {
    /// <summary>
    /// The second argument, 4, is the slot Value reads. All three checks must pass, evaluated left
    /// to right.
    /// </summary>
    public static bool IsInt32Tag(WireChecker a, uint b) { return a.atc(b) && a.fjTA6FlBbt0US8DVT(b, 4, 4, 4, false) &&  a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
