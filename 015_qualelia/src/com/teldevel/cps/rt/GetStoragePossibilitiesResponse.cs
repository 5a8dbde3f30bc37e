/*
 * Defines the stored form of a response with timeLeft and two byte vectors, licenseePublicKey and
 * licenseID, plus a mutable class that mirrors it. The struct reads fields, and overwrites them in
 * place, through `_table`. `VWu1j9qc2c` packs a class instance by building both vectors first and
 * then calling `yq`. `kPdk__PWNsLov1` unpacks the table back into the class. `dp` checks the three
 * slots before they are read.
 */
namespace com.teldevel.cps.rt;
using global::System;

public struct dn : YhQGHo2DjtkImTB5LyXQFp4 {

  private VhTUg8_A2vZ _table;
  /// <summary>
  /// Pushes bytes from the last index down to 0. VWu1j uses it for the public key, and HJDv8 has
  /// the same body and is used for licenseID.
  /// </summary>
  public static nUnwIICVnj8i4jkw6W q5Z7AzmEGhfIteP9Zm9aM19(u923cVKahTqYLzHdGirwo9d builder, byte[] data) { builder.ant(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.mCDvdGdXhA8QP(data[i]); return builder.s5r6a9Cjc6eoezE(); }
  public static dn yn(ft _bb) { return yw(_bb, default(dn)); }
  /// <summary>
  /// Only opens a one-byte vector of counts elements. The caller must push the bytes and finish the
  /// vector.
  /// </summary>
  public static void yo(u923cVKahTqYLzHdGirwo9d builder, int counts) { builder.ant(1, counts, 1); }
  /// <summary>
  /// Bytes of licenseePublicKey (slot 6). QkCt3i6k2iRtUq6CQBcV returns licenseID from slot 8.
  /// </summary>
  public byte[] yp() { return _table.aps<byte>(6); }
  /// <summary>
  /// Opens a three-field table and adds licenseID (index 2), licenseePublicKey (index 1), then
  /// timeLeft (index 0). Both offsets must come from vectors already built.
  /// </summary>
  public static fy<dn> yq(u923cVKahTqYLzHdGirwo9d builder, uint timeLeft, nUnwIICVnj8i4jkw6W licenseePublicKey, nUnwIICVnj8i4jkw6W licenseID) { builder.tbFs9PNgbMIhetl0(3); kRIYr3YRjS3LEp5(builder, licenseID); evWYH86lNr0B3d(builder, licenseePublicKey); yt(builder, timeLeft); return yz(builder); }
  public static void yr(u923cVKahTqYLzHdGirwo9d builder) { builder.tbFs9PNgbMIhetl0(3); }
  public dn LpXcieDkYoik92(int _i, ft _bb) { l0t6LKWcuxDj(_i, _bb); return this; }
  public byte[] QkCt3i6k2iRtUq6CQBcV() { return _table.aps<byte>(8); }
  /// <summary>
  /// Length of licenseID at slot 8, or 0 when absent.
  /// </summary>
  public int ys { get { int o = _table.r3v5jRrGZjbvcv(8); return o != 0 ? _table.apq(o) : 0; } }
  public byte G4jMbgJn1f70(int j) { int o = _table.r3v5jRrGZjbvcv(8); return o != 0 ? _table.hXcNDlMdnm4x().amn(_table.QEDALLVbowELA5(o) + j * 1) : (byte)0; }
  public static void yt(u923cVKahTqYLzHdGirwo9d builder, uint timeLeft) { builder.xetqrZ80EYxuP(0, timeLeft, 0u); }
  public static nUnwIICVnj8i4jkw6W yu(u923cVKahTqYLzHdGirwo9d builder, ArraySegment<byte> data) { builder.ant(1, data.Count, 1); builder.anl<byte>(data); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Writes byte j of licenseePublicKey (slot 6) in place. It returns false when that vector is
  /// absent.
  /// </summary>
  public bool C6v51e9sOFlRVME1n(int j, byte value) { int o = _table.r3v5jRrGZjbvcv(6); if (o != 0) { _table.hXcNDlMdnm4x().bllrm6uwJ(_table.QEDALLVbowELA5(o) + j * 1, value); return true; } else { return false; } }
  public global::System.ArraySegment<byte>? TJVHVo93Q6HPC1tBGvOb() { return _table.apo(8); }
  public static nUnwIICVnj8i4jkw6W yv(u923cVKahTqYLzHdGirwo9d builder, IntPtr data, int len) { builder.ant(1, len, 1); builder.sJVNHRfdW<byte>(data, len); return builder.s5r6a9Cjc6eoezE(); }
  public static void kRIYr3YRjS3LEp5(u923cVKahTqYLzHdGirwo9d builder, nUnwIICVnj8i4jkw6W licenseID) { builder.anh(2, licenseID.KMSsT1aqWlB, 0); }
  public static dn yw(ft _bb, dn _obj) { return (_obj.LpXcieDkYoik92(_bb.pfhv6e17fXoQ(_bb.mS7CX4MD6PR_qroTcX()) + _bb.mS7CX4MD6PR_qroTcX(), _bb)); }
  public static nUnwIICVnj8i4jkw6W yx(u923cVKahTqYLzHdGirwo9d builder, ArraySegment<byte> data) { builder.ant(1, data.Count, 1); builder.anl<byte>(data); return builder.s5r6a9Cjc6eoezE(); }
  public OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM JCx6ILe1JJ9V() { var _o = new OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM(); kPdk__PWNsLov1(_o); return _o; }
  public uint PY1GPCZRPXF3d4k2 { get { int o = _table.r3v5jRrGZjbvcv(4); return o != 0 ? _table.hXcNDlMdnm4x().tyAp1PIZgPLrP(o + _table.apu()) : 0u; } }
  public static nUnwIICVnj8i4jkw6W nFXC78nH7uyHfErURxCivdfNXMKK(u923cVKahTqYLzHdGirwo9d builder, byte[] data) { builder.ant(1, data.Length, 1); builder.iW7DxJVpX<byte>(data); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Length of licenseePublicKey at slot 6, or 0 when absent. It bounds the public-key loop in
  /// kPdk.
  /// </summary>
  public int BMlhvys3LwURYXZAqLq6h { get { int o = _table.r3v5jRrGZjbvcv(6); return o != 0 ? _table.apq(o) : 0; } }
  public static void evWYH86lNr0B3d(u923cVKahTqYLzHdGirwo9d builder, nUnwIICVnj8i4jkw6W licenseePublicKey) { builder.anh(1, licenseePublicKey.KMSsT1aqWlB, 0); }
  public static nUnwIICVnj8i4jkw6W HJDv8KV5K6GsLtdnUXH5CjhG(u923cVKahTqYLzHdGirwo9d builder, byte[] data) { builder.ant(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.mCDvdGdXhA8QP(data[i]); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Copies timeLeft, then each public-key byte from slot 6, then each licenseID byte from slot 8.
  /// An absent vector becomes an empty list.
  /// </summary>
  public void kPdk__PWNsLov1(OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM _o) { _o.XOJAAJegnovqUpcZ(PY1GPCZRPXF3d4k2); _o.yC6JtSKsocAupBh(new global::System.Collections.Generic.List<byte>(BMlhvys3LwURYXZAqLq6h)); for (int j = 0; j < BMlhvys3LwURYXZAqLq6h; j++) { _o.DGEwl4yntxRBgYH().Add(Rx7ftzv8bIs(j)); }; _o.ze(new global::System.Collections.Generic.List<byte>(ys)); for (int j = 0; j < ys; j++) { _o.P58SkpyfiO6UDcSK().Add(G4jMbgJn1f70(j)); }; }
  public bool jblLvlaha0uaTwJ1uG(uint value) { int o = _table.r3v5jRrGZjbvcv(4); if (o != 0) { _table.hXcNDlMdnm4x().amp(o + _table.apu(), value); return true; } else { return false; } }
  public void l0t6LKWcuxDj(int _i, ft _bb) { _table = new VhTUg8_A2vZ(_i, _bb); }
  public static nUnwIICVnj8i4jkw6W yy(u923cVKahTqYLzHdGirwo9d builder, byte[] data) { builder.ant(1, data.Length, 1); builder.iW7DxJVpX<byte>(data); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// A null list is skipped and passes a default offset to yq. The public-key vector is built
  /// before the licenseID vector, and both are built before yq opens the table.
  /// </summary>
  public static fy<dn> VWu1j9qc2c(u923cVKahTqYLzHdGirwo9d builder, OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM _o) { if (_o == null) return default(fy<dn>); nUnwIICVnj8i4jkw6W sOffset; sOffset = default(nUnwIICVnj8i4jkw6W); if (_o.DGEwl4yntxRBgYH() != null) { var xTSTest1_ = (_o.DGEwl4yntxRBgYH()).ToArray(); sOffset = q5Z7AzmEGhfIteP9Zm9aM19(builder, xTSTest1_); } nUnwIICVnj8i4jkw6W iOffset; iOffset = default(nUnwIICVnj8i4jkw6W); if (_o.P58SkpyfiO6UDcSK() != null) { var xTSTest2_ = (_o.P58SkpyfiO6UDcSK()).ToArray(); iOffset = HJDv8KV5K6GsLtdnUXH5CjhG(builder, xTSTest2_); } return yq(builder, _o.zd, sOffset, iOffset); }
  public static nUnwIICVnj8i4jkw6W P4Ivs07vIZI3c0fFtqfEGMH60lHd(u923cVKahTqYLzHdGirwo9d builder, IntPtr data, int len) { builder.ant(1, len, 1); builder.sJVNHRfdW<byte>(data, len); return builder.s5r6a9Cjc6eoezE(); }
  /// <summary>
  /// Byte j of licenseePublicKey, found from the vector start plus j. Callers keep j below
  /// BMlhvys3LwURYXZAqLq6h.
  /// </summary>
  public byte Rx7ftzv8bIs(int j) { int o = _table.r3v5jRrGZjbvcv(6); return o != 0 ? _table.hXcNDlMdnm4x().amn(_table.QEDALLVbowELA5(o) + j * 1) : (byte)0; }
  public static fy<dn> yz(u923cVKahTqYLzHdGirwo9d builder) { return new fy<dn>(builder.ans()); }
  public static void FTxwtAMW8iTrDkHJT22zzGN(u923cVKahTqYLzHdGirwo9d builder, int counts) { builder.ant(1, counts, 1); }
  /// <summary>
  /// Same in-place byte write as C6v51, but on licenseID at slot 8.
  /// </summary>
  public bool PsCJBnyMKaPnWOuKxS(int j, byte value) { int o = _table.r3v5jRrGZjbvcv(8); if (o != 0) { _table.hXcNDlMdnm4x().bllrm6uwJ(_table.QEDALLVbowELA5(o) + j * 1, value); return true; } else { return false; } }
  public static void ciftXNWee0UWq_bNq3t2h() { fu.cjCdNS6dUNvBAg3RYZTEh53D3k(); }
  public ft __na9635e8cf357157557ac08d4 { get { return _table.hXcNDlMdnm4x(); } }
  /// <summary>
  /// licenseePublicKey as a segment of slot 6, while TJVHVo93Q6HPC1tBGvOb does the same for slot 8.
  /// </summary>
  public global::System.ArraySegment<byte>? za() { return _table.apo(6); }
}

/// <summary>
/// Mutable mirror of dn. A new instance holds timeLeft 0 and two null lists, which VWu1j packs as
/// absent vectors.
/// </summary>
public class OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM {
  private uint timeLeft;
  public uint zd { get { return timeLeft; } }
  private global::System.Collections.Generic.List<byte> licenseePublicKey;
  public global::System.Collections.Generic.List<byte> DGEwl4yntxRBgYH() { return licenseePublicKey; }
  private global::System.Collections.Generic.List<byte> licenseID;
  public global::System.Collections.Generic.List<byte> P58SkpyfiO6UDcSK() { return licenseID; }

  public void XOJAAJegnovqUpcZ(uint _timeLeft) { timeLeft = _timeLeft; }
  public void yC6JtSKsocAupBh(global::System.Collections.Generic.List<byte> _licenseePublicKey) { licenseePublicKey = _licenseePublicKey; }
  public void ze(global::System.Collections.Generic.List<byte> _licenseID) { licenseID = _licenseID; }
  public OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM() {
    XOJAAJegnovqUpcZ(0u);
    yC6JtSKsocAupBh(default(global::System.Collections.Generic.List<byte>));
    ze(default(global::System.Collections.Generic.List<byte>));
  }
}


public static class dp {
  /// <summary>
  /// Stops at the first failing check. Slot 4 is checked as a 4-byte value and slots 6 and 8 as
  /// vectors of 1-byte elements, the slots the accessors read.
  /// </summary>
  public static bool zf(N0ZYwh7ABnY5bX flags, uint _o) { return flags.RaHNx5p1MDdGsmSjysNgT8(_o) && flags.vrOyuqsZABCTQG5Oa(_o, 4, 4ul, 4ul, false)  && flags.bOP8HPUERzJaw6PKXrHupGhv(_o, 6, 1ul, false)  && flags.bOP8HPUERzJaw6PKXrHupGhv(_o, 8, 1ul, false) && flags.RhVHuzqL4VSiTPbB81CI(_o); }
}
