/*
 * Maps one boolean in slot 4 of a buffer record to BoolHolder and back. Read binds a CursorState
 * at the position ReadInto computes; Value and CopyTo read through it, and SetValue patches the
 * buffer in place. EncodeMessage and EncodeValue write in three steps: they open with a count of
 * one, write the flag at field index 0, then wrap the context's result. FlagTagCheck validates the
 * same slot.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt {
  public partial struct BoolHolderCodec {
    [SpecialName]
    public Boolean Value() { int o = this.aar._cAlFGtD9kXbEm(4);  return o != 0 && 0 != this.aar.att().renuOgsL_(o + this.aar.atu()); }
    public Boolean SetValue(Boolean a) { int o = this.aar._cAlFGtD9kXbEm(4); if (o != 0) { this.aar.att().aqp(o + this.aar.atu(), (byte)(a?1:0)); return true; } return false; }

    public static void WriteValue(ExchangeContext a, bool b) { a.KaJvGtclFFGKN(0, b, false); }
    public void SetBuffer(int a, CursorReader b) { this.aar = new CursorState(a, b); }
    public static void EnsureRuntime() { RuntimeHelper.UyCPQyzS7RukI81JfCtkxHkZWq(); }
    public BoolHolderCodec BindTo(int a, CursorReader b) { SetBuffer(a, b); return this; }
    public BoolHolder CreateMessage() { var obj = new BoolHolder(); CopyTo(obj); return obj; }
    public static BoolHolderCodec ReadInto(CursorReader a, BoolHolderCodec b) { return b.BindTo(a.DGHfF0JdDQWe(a.arc()) + a.arc(), a); }

    public static Outcome<BoolHolderCodec> EncodeValue(ExchangeContext a, bool b) { a.oLX5OGsN6rzH7krf(1); WriteValue(a, b); return WrapWriter(a); }
    /// <summary>
    /// Runs only the opening call of EncodeValue, with the same count. The flag write and
    /// WrapWriter are left to the caller, in the order EncodeValue uses.
    /// </summary>
    public static void ResetTag(ExchangeContext a) { a.oLX5OGsN6rzH7krf(1); }
    public void CopyTo(BoolHolder a) { a.SetValue(Value()); }
    public static BoolHolderCodec Read(CursorReader a) { return ReadInto(a, new BoolHolderCodec()); }

    public static Outcome<BoolHolderCodec> EncodeMessage(ExchangeContext a, BoolHolder b) {
      // A null holder produces a default Outcome, and nothing is written to the context.
      if (b == null)
        return new Outcome<BoolHolderCodec>();
      return
      EncodeValue(a, b.Value());
    }

    public static Outcome<BoolHolderCodec> WrapWriter(ExchangeContext a) { return new Outcome<BoolHolderCodec>(a.arx()); }

    [SpecialName]
    public CursorReader Buffer() { return this.aar.att(); }
  }

  public partial class BoolHolder {
    [SpecialName]
    public Boolean Value() { return this.aydQEN3P_pigvQ8SkWpTnwoK0Lsim; }
    [SpecialName]
    public void SetValue(Boolean a) { this.aydQEN3P_pigvQ8SkWpTnwoK0Lsim = a; }
    public BoolHolder() { SetValue(false); }
  }

  public static class FlagTagCheck {
    /// <summary>
    /// Evaluation stops at the first false result because of &amp;&amp;. The slot 4 passed here
    /// matches the one Value reads.
    /// </summary>
    public static bool IsFlagTag(WireChecker a, uint b) { return a.atc(b) && a.fjTA6FlBbt0US8DVT(b, 4, 1, 1, false) &&  a.gvz6EuPLKWvDVl011MVD(b); }
  }
}
