/*
 * Carries a two-field record, with an unsigned 32-bit First at slot 4 and an unsigned 16-bit
 * Second at slot 6; PairMessage is its object form. Getters and setters work against a bound
 * CursorState, and each checks its own slot, so one field can be present while the other is
 * absent. EncodeValue opens the record with a count of two, writes First at field index 0 and
 * Second at index 1, then wraps the result. MixedTagCheck validates both slots.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct PairFieldCodec {
    [SpecialName]
    public UInt32 First() { int o = this.abm._cAlFGtD9kXbEm(4);  return o != 0 ? this.abm.att().aqs(o + this.abm.atu()) : 0; }
    public Boolean SetFirst(UInt32 a) { int o = this.abm._cAlFGtD9kXbEm(4); if (o != 0) { this.abm.att()._i4CZWCT91uLT(o + this.abm.atu(), a); return true; } return false; }
    [SpecialName]
    public UInt16 Second() { int o = this.abm._cAlFGtD9kXbEm(6);  return o != 0 ? this.abm.att().Fxen2xlZRbCWLWc(o + this.abm.atu()) : (UInt16)0; }
    public Boolean SetSecond(UInt16 a) { int o = this.abm._cAlFGtD9kXbEm(6); if (o != 0) { this.abm.att().mFtilOv6fHQsntU(o + this.abm.atu(), a); return true; } return false; }

    public static Outcome<PairFieldCodec> EncodeMessage(ExchangeContext a, PairMessage b) {
      // A null message gives a default Outcome. Otherwise both values are read from the message
      // before EncodeValue writes anything.
      if (b == null)
        return new Outcome<PairFieldCodec>();
      return
      EncodeValue(a, b.First(), b.Second());
    }

    public static void WriteFirst(ExchangeContext a, uint b) { a.GnpCGkQzHWGMR(0, b, 0); }
    public static void WriteSecond(ExchangeContext a, ushort b) { a.asa(1, b, 0); }
    public static void EnsureRuntime() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }
    /// <summary>
    /// The count of 2 covers the two writes that follow. First goes at index 0, then Second at
    /// index 1, and only then is the result wrapped.
    /// </summary>
    public static Outcome<PairFieldCodec> EncodeValue(ExchangeContext a, uint b, ushort c) { a.oLX5OGsN6rzH7krf(2); WriteFirst(a, b); WriteSecond(a, c); return WrapWriter(a); }
    public static void ResetTag(ExchangeContext a) { a.oLX5OGsN6rzH7krf(2); }
    public static PairFieldCodec ReadInto(CursorReader a, PairFieldCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }
    public PairFieldCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }
    public PairMessage CreateMessage() { var obj = new PairMessage(); CopyTo(obj); return obj; }
    public static PairFieldCodec Read(CursorReader a) { return ReadInto(a, new PairFieldCodec()); }

    /// <summary>
    /// Copies both fields; a slot absent from the buffer becomes 0 in the message.
    /// </summary>
    public void CopyTo(PairMessage a) { a.SetFirst(First()); a.SetSecond(Second()); }
    public static Outcome<PairFieldCodec> WrapWriter(ExchangeContext a) { return new Outcome<PairFieldCodec>(a.arx()); }
    public void SetBuffer(int a, CursorReader b) { this.abm = new CursorState(a, b); }

    [SpecialName]
    public CursorReader Buffer() { return this.abm.att(); }
  }

  public partial class PairMessage {
    [SpecialName]
    public UInt16 Second() { return this.CfvVDrYxaD03UTIMqjiD7f6g2V46; }
    [SpecialName]
    public void SetSecond(UInt16 a) { this.CfvVDrYxaD03UTIMqjiD7f6g2V46 = a; }
    public PairMessage() { SetFirst(0u); SetSecond(0); }
    [SpecialName]
    public UInt32 First() { return this.abu; }
    [SpecialName]
    public void SetFirst(UInt32 a) { this.abu = a; }
  }

  public static class MixedTagCheck {
    /// <summary>
    /// Four checks are joined by &amp;&amp;: slot 4 and slot 6 are each tested with their own
    /// figures, and any failure ends the chain.
    /// </summary>
    public static bool IsMixedTag(WireChecker a, uint b) { return a.atc(b) && a.fjTA6FlBbt0US8DVT(b, 4, 4, 4, false) && a.fjTA6FlBbt0US8DVT(b, 6, 2, 2, false) &&  a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
