/*
 * Defines the stored form of a request with four fields (caller, reference, a state byte vector
 * and level) and a mutable class that mirrors it. The struct reads, and overwrites in place,
 * fields of a table found through `_table`. Static helpers build the same table from scratch.
 * `lRmy` packs a class instance by writing the state bytes first and then passing their offset to
 * `ES_z7W`. `yd` unpacks the table back into the class, and `dm` checks a table's field slots
 * before anything reads them.
 */
namespace com.teldevel.cps.rt;
using global::System;

public struct xzC7uSuWwuW7ZG1mkTBXpJZWizZEr : YhQGHo2DjtkImTB5LyXQFp4 {

  /// <summary>
  /// Set only through l0t6LKWcuxDj. Every accessor asks it for a slot's offset and treats 0 as an
  /// absent field, returning 0, false or a zero byte instead of reading.
  /// </summary>
  private VhTUg8_A2vZ _table;
  /// <summary>
  /// Opens a vector of data.Length elements and copies the array in one bulk call. The 1 arguments
  /// match the one-byte stride that yf reads with (j * 1).
  /// </summary>
  public static nUnwIICVnj8i4jkw6W xz(u923cVKahTqYLzHdGirwo9d builder, byte[] data) { builder.ant(1, data.Length, 1); builder.iW7DxJVpX<byte>(data); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Builds the same vector as xz but pushes the bytes one at a time, from the last index down to
  /// 0. lRmy uses this form for the state list.
  /// </summary>
  public static nUnwIICVnj8i4jkw6W ya(u923cVKahTqYLzHdGirwo9d builder, byte[] data) { builder.ant(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.mCDvdGdXhA8QP(data[i]); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Overwrites reference (slot 6) in place. It returns false when the field is absent, since there
  /// is no stored slot to write into.
  /// </summary>
  public bool yb(uint value) { int o = _table.r3v5jRrGZjbvcv(6); if (o != 0) { _table.hXcNDlMdnm4x().amp(o + _table.apu(), value); return true; } else { return false; } }
  /// <summary>
  /// Length of the state vector at slot 8, or 0 when absent. yd uses it both as the list capacity
  /// and as the loop bound.
  /// </summary>
  public int yc { get { int o = _table.r3v5jRrGZjbvcv(8); return o != 0 ? _table.apq(o) : 0; } }
  public static nUnwIICVnj8i4jkw6W Ju6fqgXmvsIllUHrfOANyDFIrUx4(u923cVKahTqYLzHdGirwo9d builder, ArraySegment<byte> data) { builder.ant(1, data.Count, 1); builder.anl<byte>(data); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Copies each field into _o. An absent state vector becomes an empty list, not null, so packing
  /// the result again with lRmy writes an empty vector, whereas a freshly constructed object's null
  /// list writes none.
  /// </summary>
  public void yd(iJQP739uQcdO0W_Ex5CMFe9rHp0n_E _o) { _o.Lhyo3wSVAoG9uzqYd5EgW1(sr5MIAR_6Mj3LI1y0zpnDc); _o.Oxv40Cr8u3FzoI9fodYtgT(yeRjjwqUVCZG4b3hPHwJLz); _o.zUtclZMjVH3nGbr(new global::System.Collections.Generic.List<byte>(yc)); for (int j = 0; j < yc; j++) { _o.drIn8GWZ_CsY5om().Add(yf(j)); }; _o.AaeTi9xJEkFFwUZZCrWf(bwiliSvBUHBfoP56zB1b); }
  public uint bwiliSvBUHBfoP56zB1b { get { int o = _table.r3v5jRrGZjbvcv(10); return o != 0 ? _table.hXcNDlMdnm4x().tyAp1PIZgPLrP(o + _table.apu()) : 0u; } }
  public byte[] ur5FbiQMttEGP0pp38s() { return _table.aps<byte>(8); }
  public static void ye() { fu.cjCdNS6dUNvBAg3RYZTEh53D3k(); }
  /// <summary>
  /// Reads byte j as the vector start returned by QEDALLVbowELA5 plus j. Callers keep j below yc.
  /// </summary>
  public byte yf(int j) { int o = _table.r3v5jRrGZjbvcv(8); return o != 0 ? _table.hXcNDlMdnm4x().amn(_table.QEDALLVbowELA5(o) + j * 1) : (byte)0; }
  public uint yeRjjwqUVCZG4b3hPHwJLz { get { int o = _table.r3v5jRrGZjbvcv(6); return o != 0 ? _table.hXcNDlMdnm4x().tyAp1PIZgPLrP(o + _table.apu()) : 0u; } }
  public static fy<xzC7uSuWwuW7ZG1mkTBXpJZWizZEr> G5iMIZu_rw9cH6sbY47KMkvJD43zCfKC(u923cVKahTqYLzHdGirwo9d builder) { return new fy<xzC7uSuWwuW7ZG1mkTBXpJZWizZEr>(builder.ans()); }
  /// <summary>
  /// Caller goes in index 0 and is read back through slot 4. Slots follow 4 + 2 × index, so level
  /// at index 3 is slot 10.
  /// </summary>
  public static void cLUR6yGJSFJkQEXslcmLM(u923cVKahTqYLzHdGirwo9d builder, uint levelOfParallelism) { builder.xetqrZ80EYxuP(0, levelOfParallelism, 0u); }
  public static nUnwIICVnj8i4jkw6W EOIn_H1ATKngOFzwrbNeAIFu0m4h(u923cVKahTqYLzHdGirwo9d builder, IntPtr data, int len) { builder.ant(1, len, 1); builder.sJVNHRfdW<byte>(data, len); return builder.s5r6a9Cjc6eoezE(); }
  public bool yg(uint value) { int o = _table.r3v5jRrGZjbvcv(10); if (o != 0) { _table.hXcNDlMdnm4x().amp(o + _table.apu(), value); return true; } else { return false; } }
  /// <summary>
  /// A null object yields the default offset. The state vector is built before ES_z7W runs because
  /// that call takes its finished offset. Example: state [1,2,3] is pushed by ya as 3, then 2, then
  /// 1.
  /// </summary>
  public static fy<xzC7uSuWwuW7ZG1mkTBXpJZWizZEr> lRmyAUsj_Q(u923cVKahTqYLzHdGirwo9d builder, iJQP739uQcdO0W_Ex5CMFe9rHp0n_E _o) { if (_o == null) return default(fy<xzC7uSuWwuW7ZG1mkTBXpJZWizZEr>); nUnwIICVnj8i4jkw6W sOffset; sOffset = default(nUnwIICVnj8i4jkw6W); if (_o.drIn8GWZ_CsY5om() != null) { var xTSTest1_ = (_o.drIn8GWZ_CsY5om()).ToArray(); sOffset = ya(builder, xTSTest1_); } return ES_z7WODHSs8RmhQLVSn1Lk91IbZY1LuUWT(builder, _o.yl, _o.FGIfDBK9AKTBndAUrygllf, sOffset, _o.ym); }
  /// <summary>
  /// Opens a four-field table and adds fields from index 3 down to 0: level, state, reference,
  /// caller. It then closes the table and returns its typed offset.
  /// </summary>
  public static fy<xzC7uSuWwuW7ZG1mkTBXpJZWizZEr> ES_z7WODHSs8RmhQLVSn1Lk91IbZY1LuUWT(u923cVKahTqYLzHdGirwo9d builder, uint _caller, uint _reference, nUnwIICVnj8i4jkw6W _state, uint _level) { builder.tbFs9PNgbMIhetl0(4); UQ7krlRvrpkb_a6qZyl(builder, _level); hces0S1RkPnROL(builder, _state); C2TfRez1h2T8CJljSJj1X(builder, _reference); cLUR6yGJSFJkQEXslcmLM(builder, _caller); return G5iMIZu_rw9cH6sbY47KMkvJD43zCfKC(builder); }
  public static xzC7uSuWwuW7ZG1mkTBXpJZWizZEr yh(ft _bb) { return yi(_bb, default(xzC7uSuWwuW7ZG1mkTBXpJZWizZEr)); }
  /// <summary>
  /// Writes byte j of state in place. Like yb, it returns false when the vector is absent.
  /// </summary>
  public bool CMdjO9e7P40cQl4Yj(int j, byte value) { int o = _table.r3v5jRrGZjbvcv(8); if (o != 0) { _table.hXcNDlMdnm4x().bllrm6uwJ(_table.QEDALLVbowELA5(o) + j * 1, value); return true; } else { return false; } }
  /// <summary>
  /// Finds the table by reading an int at the current position and adding that position to it.
  /// Example: position 0 holding 12 places the table at 12.
  /// </summary>
  public static xzC7uSuWwuW7ZG1mkTBXpJZWizZEr yi(ft _bb, xzC7uSuWwuW7ZG1mkTBXpJZWizZEr _obj) { return (_obj.yj(_bb.pfhv6e17fXoQ(_bb.mS7CX4MD6PR_qroTcX()) + _bb.mS7CX4MD6PR_qroTcX(), _bb)); }
  public static void hces0S1RkPnROL(u923cVKahTqYLzHdGirwo9d builder, nUnwIICVnj8i4jkw6W state) { builder.anh(2, state.KMSsT1aqWlB, 0); }
  public static void M_r6SbYLHh5SFB07IfJD9b(u923cVKahTqYLzHdGirwo9d builder, int counts) { builder.ant(1, counts, 1); }
  public iJQP739uQcdO0W_Ex5CMFe9rHp0n_E J3l51UG4PrB5() { var _o = new iJQP739uQcdO0W_Ex5CMFe9rHp0n_E(); yd(_o); return _o; }
  public xzC7uSuWwuW7ZG1mkTBXpJZWizZEr yj(int _i, ft _bb) { l0t6LKWcuxDj(_i, _bb); return this; }
  public static void C2TfRez1h2T8CJljSJj1X(u923cVKahTqYLzHdGirwo9d builder, uint reference) { builder.xetqrZ80EYxuP(1, reference, 0u); }
  public global::System.ArraySegment<byte>? IJJdCoOi7K42ietKmfR() { return _table.apo(8); }
  public static void UQ7krlRvrpkb_a6qZyl(u923cVKahTqYLzHdGirwo9d builder, uint level) { builder.xetqrZ80EYxuP(3, level, 0u); }
  public static void pkYOBDpw2hrHnQKBw6_td4CnEMZ4twC_F_(u923cVKahTqYLzHdGirwo9d builder) { builder.tbFs9PNgbMIhetl0(4); }
  /// <summary>
  /// In-place write of caller (slot 4), with the same absent-field rule as yb.
  /// </summary>
  public bool SbpPkddrVoUDI5xM5DBvupUA(uint value) { int o = _table.r3v5jRrGZjbvcv(4); if (o != 0) { _table.hXcNDlMdnm4x().amp(o + _table.apu(), value); return true; } else { return false; } }
  public ft __na9635e8cf357157557ac08d4 { get { return _table.hXcNDlMdnm4x(); } }
  public void l0t6LKWcuxDj(int _i, ft _bb) { _table = new VhTUg8_A2vZ(_i, _bb); }
  public uint sr5MIAR_6Mj3LI1y0zpnDc { get { int o = _table.r3v5jRrGZjbvcv(4); return o != 0 ? _table.hXcNDlMdnm4x().tyAp1PIZgPLrP(o + _table.apu()) : 0u; } }
}

/// <summary>
/// Mutable form of the table. A new instance holds zeros and a null state list, and lRmy packs that
/// null list as no state vector at all.
/// </summary>
public class iJQP739uQcdO0W_Ex5CMFe9rHp0n_E {
  private uint caller;
  public uint yl { get { return caller; } }
  private uint reference;
  public uint FGIfDBK9AKTBndAUrygllf { get { return reference; } }
  private global::System.Collections.Generic.List<byte> state;
  public global::System.Collections.Generic.List<byte> drIn8GWZ_CsY5om() { return state; }
  private uint level;
  public uint ym { get { return level; } }

  public void Oxv40Cr8u3FzoI9fodYtgT(uint _reference) { reference = _reference; }
  public void Lhyo3wSVAoG9uzqYd5EgW1(uint _caller) { caller = _caller; }
  public void zUtclZMjVH3nGbr(global::System.Collections.Generic.List<byte> _state) { state = _state; }
  public iJQP739uQcdO0W_Ex5CMFe9rHp0n_E() {
    Lhyo3wSVAoG9uzqYd5EgW1(0u);
    Oxv40Cr8u3FzoI9fodYtgT(0u);
    this.zUtclZMjVH3nGbr(default(global::System.Collections.Generic.List<byte>));
    AaeTi9xJEkFFwUZZCrWf(0u);
  }
  public void AaeTi9xJEkFFwUZZCrWf(uint _level) { level = _level; }
}


public static class dm {
  /// <summary>
  /// Checks the table at _o step by step, joined with &amp;&amp;, so the first failing check stops
  /// the rest. Slots 4, 6 and 10 are checked as 4-byte values and slot 8 as a vector of 1-byte
  /// elements, matching the accessors' slots.
  /// </summary>
  public static bool iNDKAcF4owXx(N0ZYwh7ABnY5bX flags, uint _o) { return flags.RaHNx5p1MDdGsmSjysNgT8(_o) && flags.vrOyuqsZABCTQG5Oa(_o, 4, 4ul, 4ul, false)  && flags.vrOyuqsZABCTQG5Oa(_o, 6, 4ul, 4ul, false)  && flags.bOP8HPUERzJaw6PKXrHupGhv(_o, 8, 1ul, false)  && flags.vrOyuqsZABCTQG5Oa(_o, 10, 4ul, 4ul, false) && flags.RhVHuzqL4VSiTPbB81CI(_o); }
}
