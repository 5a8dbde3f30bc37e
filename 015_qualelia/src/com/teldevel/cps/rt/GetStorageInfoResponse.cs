/*
 * Defines the stored form of a response holding a single unsigned timeLeft, plus a mutable class
 * that mirrors it. The struct reads and overwrites that field through `_table`.
 * `ILk0_MwWn97qxp4bonhR9JvDDVQ859` builds a one-field table, and `dr` checks the slot before any
 * read.
 */
namespace com.teldevel.cps.rt;
using global::System;

public struct dq : YhQGHo2DjtkImTB5LyXQFp4 {

  private VhTUg8_A2vZ _table;
  /// <summary>
  /// A null object yields the default offset. Otherwise only timeLeft is packed.
  /// </summary>
  public static fy<dq> j7VIvGd9_n(u923cVKahTqYLzHdGirwo9d builder, fa9eTnW2TKYajQ08y7rxXiKT9 _o) { if (_o == null) return default(fy<dq>); return ILk0_MwWn97qxp4bonhR9JvDDVQ859(builder, _o.zo); }
  /// <summary>
  /// Overwrites timeLeft in place. It returns false when the field is absent, because there is no
  /// slot to write.
  /// </summary>
  public bool ojqAQXvSc__WcxSo31_FT5Wad(uint value) { int o = _table.r3v5jRrGZjbvcv(4); if (o != 0) { _table.hXcNDlMdnm4x().amp(o + _table.apu(), value); return true; } else { return false; } }
  /// <summary>
  /// Opens a one-field table and puts timeLeft in index 0, which zh reads back at slot 4.
  /// </summary>
  public static fy<dq> ILk0_MwWn97qxp4bonhR9JvDDVQ859(u923cVKahTqYLzHdGirwo9d builder, uint timeLeft) { builder.tbFs9PNgbMIhetl0(1); zl(builder, timeLeft); return an9lS6vIyGSGgEpZViAG9EuXj89(builder); }
  public ft __na9635e8cf357157557ac08d4 { get { return _table.hXcNDlMdnm4x(); } }
  public dq qadAj0y9BrNONG(int _i, ft _bb) { l0t6LKWcuxDj(_i, _bb); return this; }
  public void zg(fa9eTnW2TKYajQ08y7rxXiKT9 _o) { _o.zn(zh); }
  /// <summary>
  /// Returns 0 when the slot is absent, so a stored 0 and a missing field read the same.
  /// </summary>
  public uint zh { get { int o = _table.r3v5jRrGZjbvcv(4); return o != 0 ? _table.hXcNDlMdnm4x().tyAp1PIZgPLrP(o + _table.apu()) : 0u; } }
  public fa9eTnW2TKYajQ08y7rxXiKT9 zi() { var _o = new fa9eTnW2TKYajQ08y7rxXiKT9(); zg(_o); return _o; }
  /// <summary>
  /// The table position is the int read at the current position plus that position, e.g. 0 holding
  /// 8 gives 8.
  /// </summary>
  public static dq zj(ft _bb, dq _obj) { return (_obj.qadAj0y9BrNONG(_bb.pfhv6e17fXoQ(_bb.mS7CX4MD6PR_qroTcX()) + _bb.mS7CX4MD6PR_qroTcX(), _bb)); }
  public static void zk() { fu.cjCdNS6dUNvBAg3RYZTEh53D3k(); }
  public static fy<dq> an9lS6vIyGSGgEpZViAG9EuXj89(u923cVKahTqYLzHdGirwo9d builder) { return new fy<dq>(builder.ans()); }
  public void l0t6LKWcuxDj(int _i, ft _bb) { _table = new VhTUg8_A2vZ(_i, _bb); }
  public static void RqwrYXKCTr2f0_aYZuUgjr84XWsv4(u923cVKahTqYLzHdGirwo9d builder) { builder.tbFs9PNgbMIhetl0(1); }
  public static void zl(u923cVKahTqYLzHdGirwo9d builder, uint timeLeft) { builder.xetqrZ80EYxuP(0, timeLeft, 0u); }
  public static dq rXKhBZYRtpNNiPh5DLaMXZRlVgR8CXN1q(ft _bb) { return zj(_bb, default(dq)); }
}

/// <summary>
/// Mutable mirror of dq. A new instance starts with timeLeft 0.
/// </summary>
public class fa9eTnW2TKYajQ08y7rxXiKT9 {
  private uint timeLeft;
  public void zn(uint _timeLeft) { timeLeft = _timeLeft; }
  public uint zo { get { return timeLeft; } }
  public fa9eTnW2TKYajQ08y7rxXiKT9() {
    zn(0u);
  }
}


public static class dr {
  /// <summary>
  /// Runs the three checks in order and stops at the first failure. Slot 4 must hold a 4-byte
  /// value.
  /// </summary>
  public static bool ZguGQb_wBRon(N0ZYwh7ABnY5bX flags, uint _o) { return flags.RaHNx5p1MDdGsmSjysNgT8(_o) && flags.vrOyuqsZABCTQG5Oa(_o, 4, 4ul, 4ul, false) && flags.RhVHuzqL4VSiTPbB81CI(_o); }
}
