/*
 * Pairs small reader structs with plain holder classes for single encoded values (bool, uint, int,
 * ulong, an empty marker and a 16-byte block), and adds static validators for them. A reader is
 * bound to a buffer position through Attach or WithAccessor, or through Deserialize, which reads
 * an int at the buffer's abc() position and adds that position to find the start. The value
 * readers look up slot 4 through their ValueRegion and return a default, or false from
 * TrySetValue, when that lookup gives 0. Writers run acc, then the field write, then Wrap, either
 * one by one or through the combined Write method. Holders carry values between a reader's
 * ReadInto and the matching writer.
 */
namespace com.teldevel.cps.Runtime
{
/// <summary>
/// A mutable struct, so Attach changes only the copy it runs on; a copy taken before binding stays
/// unbound.
/// </summary>
public struct BoolRef : IEncodedValue
{
  /// <summary>
  /// Assigned only by Attach; a default BoolRef holds a default region until then.
  /// </summary>
  private ValueRegion __p;
  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }

  /// <summary>
  /// Copies the decoded value into an existing holder, so a zero lookup overwrites an earlier true
  /// with false.
  /// </summary>
  public void ReadInto(BoolBox _o)
  {
    _o.SetValue(GetValue());
  }
  public BoolBox ReadBoolBox()
  {
    BoolBox _o = new BoolBox();
    ReadInto(_o);
    return _o;
  }
  /// <summary>
  /// Builds a complete one-field record in the same order the other single-field writers use:
  /// acc(1) first, then the value at field index 0, then Wrap to capture the result from acv().
  /// </summary>
  public static Result<BoolRef> WriteBool(IEncoderContext _fbb, bool highlighted)
  {
    _fbb.acc(1);
    WriteBoolValue(_fbb, highlighted);
    return Wrap(_fbb);
  }
  public static Result<BoolRef> WriteBoolBox(IEncoderContext _fbb, BoolBox _o)
  {
    // A null holder gives default(Result<BoolRef>) and nothing reaches the encoder.
    if (_o == null) return default(Result<BoolRef>);
    return WriteBool(_fbb, _o.GetValue());
  }
  /// <summary>
  /// Attach mutates this copy of the struct and the bound copy is returned, so callers must use the
  /// return value.
  /// </summary>
  public BoolRef WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  /// <summary>
  /// Starts from an unbound default instance and relies on Deserialize returning the bound copy.
  /// </summary>
  public static BoolRef FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(BoolRef)); }
  public static Result<BoolRef> Wrap(IEncoderContext _fbb)
  {
    return new Result<BoolRef>(_fbb.acv());
  }
  public static void WriteBoolValue(IEncoderContext _fbb, bool highlighted)
  {
    _fbb.aca(0, highlighted, false);
  }
  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }
  /// <summary>
  /// Writes in place only when the slot-4 lookup is nonzero; otherwise the buffer is untouched and
  /// false is returned. true is stored as byte 1 and false as byte 0, e.g. TrySetValue(true) with
  /// lookup 6 writes 1 at 6 + aep().
  /// </summary>
  public bool TrySetValue(bool highlighted)
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    if (o != 0)
    {
      __p.p8QI2h4GfHE9().se_GsWm4p(o + __p.aep(), (byte)(highlighted ? 1 : 0));
      return true;
    }
    else
    {
      return false;
    }
  }
  /// <summary>
  /// Reads one byte at the looked-up offset plus aep(), and any nonzero byte counts as true, so a
  /// stored 2 also reads back as true. A lookup of 0 returns false without reading the buffer.
  /// </summary>
  public bool GetValue()
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    return o != 0 ? 0!=__p.p8QI2h4GfHE9().aay(o + __p.aep()) : false;
  }
  /// <summary>
  /// Reads an int at position abc() and adds abc() to it to get the start; e.g. abc() = 8 holding
  /// 12 binds at 20. The struct argument is passed by value, so only the returned copy is bound.
  /// </summary>
  public static BoolRef Deserialize(IByteBuffer _bb, BoolRef _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }
  /// <summary>
  /// The same acc(1) call WriteBool starts with, for building the record step by step with
  /// WriteBoolValue and Wrap.
  /// </summary>
  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(1);
  }

}

/// <summary>
/// Buffer-independent holder that starts as false.
/// </summary>
public class BoolBox
{

  private bool value;
  public BoolBox()
 {
  SetValue(false);
 }

  public bool GetValue() { return value; }
  public void SetValue(bool _value) { value = _value; }

}
/// <summary>
/// The checks run left to right under &amp;&amp;, so a failing check skips the rest. The middle
/// check gets 4, 1, 1 here, against 4, 4, 4 in the uint and int validators and 4, 8, 8 in the ulong
/// one.
/// </summary>
public static class ByteFlagValidator
{
  public static bool IsValidByteField(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.Y7YRsx5_zPs9XeMNp(pos, 4, 1, 1, false) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

/// <summary>
/// Follows BoolRef's layout and call order for a 32-bit unsigned value, reading through
/// Sy7cbMh7WUrTy and writing through Ht8aUFWaYLWHZ or fCScJ9QeD1KoJ.
/// </summary>
public struct UInt32Ref : IEncodedValue
{
  private ValueRegion __p;
  public UInt32Ref WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
  public UInt32Box2 ReadUInt32Box()
  {
    UInt32Box2 _o = new UInt32Box2();
    ReadInto(_o);
    return _o;
  }
  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  public void ReadInto(UInt32Box2 _o)
  {
    _o.SetValue(GetValue());
  }
  /// <summary>
  /// A zero lookup returns 0, which cannot be told apart from a stored 0.
  /// </summary>
  public uint GetValue()
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    return o != 0 ? __p.p8QI2h4GfHE9().Sy7cbMh7WUrTy(o + __p.aep()) : (uint)0;
  }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }

  public static Result<UInt32Ref> WriteUInt32Box(IEncoderContext _fbb, UInt32Box2 _o)
  {
    // A null holder returns default(Result<UInt32Ref>) without calling the encoder.
    if (_o == null) return default(Result<UInt32Ref>);
    return WriteUInt32(_fbb, _o.GetValue());
  }

  public static UInt32Ref FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(UInt32Ref)); }
  public static Result<UInt32Ref> Wrap(IEncoderContext _fbb)
  {
    return new Result<UInt32Ref>(_fbb.acv());
  }
  public static void WriteUInt32Value (IEncoderContext _fbb, uint color) { _fbb.Ht8aUFWaYLWHZ(0, color, 0); }

  public static Result<UInt32Ref> WriteUInt32(IEncoderContext _fbb, uint color)
  {
    _fbb.acc(1);
    WriteUInt32Value(_fbb, color);
    return Wrap(_fbb);
  }
  /// <summary>
  /// Returns false and leaves the buffer unchanged when the slot-4 lookup is 0.
  /// </summary>
  public bool TrySetValue(uint color) { int o = __p.aK6qPj0uEyxnDV(4); if (o != 0) { __p.p8QI2h4GfHE9().fCScJ9QeD1KoJ(o + __p.aep(), color); return true; } else { return false; } }
  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(1);
  }
  public static UInt32Ref Deserialize(IByteBuffer _bb, UInt32Ref _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }
}

/// <summary>
/// Starts at 0.
/// </summary>
public class UInt32Box2
{

  uint value;
  public UInt32Box2()
 {
  SetValue(0);
 }

  public uint GetValue() { return value; }
  public void SetValue(uint _value) { value = _value; }

}
/// <summary>
/// Runs the same three checks with the same 4, 4, 4 arguments as DwordFlagValidator and
/// IntFlagValidator.
/// </summary>
public static class WordFlagValidator
{
  public static bool IsValidWordField(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.Y7YRsx5_zPs9XeMNp(pos, 4, 4, 4, false) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

/// <summary>
/// Behaves like UInt32Ref but is paired with UInt32Holder instead of UInt32Box2; the holder types
/// differ, so the two readers' ReadInto and write methods don't accept each other's holders.
/// </summary>
public struct UInt32Slot2 : IEncodedValue
{
  private ValueRegion __p;
  public static Result<UInt32Slot2> WriteUInt32(IEncoderContext _fbb, uint color)
  {
    _fbb.acc(1);
    WriteUInt32Value(_fbb, color);
    return Wrap(_fbb);
  }
  public static Result<UInt32Slot2> Wrap(IEncoderContext _fbb)
  {
    return new Result<UInt32Slot2>(_fbb.acv());
  }
  public static Result<UInt32Slot2> WriteUInt32Holder(IEncoderContext _fbb, UInt32Holder _o)
  {
    // A null holder returns default(Result<UInt32Slot2>) and writes nothing.
    if (_o == null) return default(Result<UInt32Slot2>);
    return WriteUInt32(_fbb, _o.GetValue());
  }

  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(1);
  }
  public UInt32Slot2 WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }

  public static void WriteUInt32Value(IEncoderContext _fbb, uint color) { _fbb.Ht8aUFWaYLWHZ(0, color, 0); }
  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  public static UInt32Slot2 FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(UInt32Slot2)); }
  /// <summary>
  /// No write and a false result when the slot-4 lookup is 0.
  /// </summary>
  public bool TrySetValue(uint color) { int o = __p.aK6qPj0uEyxnDV(4); if (o != 0) { __p.p8QI2h4GfHE9().fCScJ9QeD1KoJ(o + __p.aep(), color); return true; } else { return false; } }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }

  public UInt32Holder ReadUInt32Holder()
  {
    UInt32Holder _o = new UInt32Holder();
    ReadInto(_o);
    return _o;
  }
  /// <summary>
  /// Returns 0 when the slot-4 lookup is 0, the same as for a stored 0.
  /// </summary>
  public uint GetValue()
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    return o != 0 ? __p.p8QI2h4GfHE9().Sy7cbMh7WUrTy(o + __p.aep()) : (uint)0;
  }
  public static UInt32Slot2 Deserialize(IByteBuffer _bb, UInt32Slot2 _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }
  public void ReadInto(UInt32Holder _o)
  {
    _o.SetValue(GetValue());
  }
}

/// <summary>
/// Starts at 0.
/// </summary>
public class UInt32Holder
{

  uint value;
  public uint GetValue() { return value; }
  public void SetValue(uint _value) { value = _value; }
  public UInt32Holder()
 {
  SetValue(0);
 }

}
public static class DwordFlagValidator
{
  public static bool IsValidDwordField(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.Y7YRsx5_zPs9XeMNp(pos, 4, 4, 4, false) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

/// <summary>
/// Has no field: its writer calls acc(0) instead of acc(1) and writes no value, and ReadInto copies
/// nothing.
/// </summary>
public struct EmptyRef : IEncodedValue
{
  private ValueRegion __p;
  public static EmptyRef FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(EmptyRef)); }
  /// <summary>
  /// EmptyBox has no state, so the holder is left as it was.
  /// </summary>
  public void ReadInto(EmptyBox _o)
  {
  }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }

  /// <summary>
  /// A null holder returns default without touching the encoder; otherwise only BeginStruct and
  /// Wrap run.
  /// </summary>
  public static Result<EmptyRef> WriteEmptyBox(IEncoderContext _fbb, EmptyBox _o)
  {
    if (_o == null) return default(Result<EmptyRef>);
    BeginStruct(_fbb
);
    return Wrap(_fbb);
  }
  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }
  public EmptyBox ReadEmptyBox()
  {
    EmptyBox _o = new EmptyBox();
    ReadInto(_o);
    return _o;
  }

  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(0);
  }
  public static Result<EmptyRef> Wrap(IEncoderContext _fbb)
  {
    return new Result<EmptyRef>(_fbb.acv());
  }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  public static EmptyRef Deserialize(IByteBuffer _bb, EmptyRef _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }
  public EmptyRef WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
}

public class EmptyBox
{

  public EmptyBox()
 {
 }

}
/// <summary>
/// Leaves out the sized middle check the other validators run; the first and last checks are the
/// same.
/// </summary>
public static class PresenceValidator
{
  public static bool IsValidPresence(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

/// <summary>
/// Signed counterpart of UInt32Ref, reading through K809OglxQeWJ and writing through buETVVKhPO2D
/// or abf.
/// </summary>
public struct Int32Ref : IEncodedValue
{
  private ValueRegion __p;
  public static Result<Int32Ref> Wrap(IEncoderContext _fbb)
  {
    return new Result<Int32Ref>(_fbb.acv());
  }
  public static void WriteInt32Value(IEncoderContext _fbb, int displayRangeMax) { _fbb.buETVVKhPO2D(0, displayRangeMax, 0); }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }

  public void ReadInto(Int32Box2 _o)
  {
    _o.SetValue(GetValue());
  }
  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }
  public static Int32Ref Deserialize(IByteBuffer _bb, Int32Ref _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }

  public static Result<Int32Ref> WriteInt32Box(IEncoderContext _fbb, Int32Box2 _o)
  {
    if (_o == null) return default(Result<Int32Ref>);
    return WriteInt32(_fbb, _o.GetValue());
  }
  /// <summary>
  /// A zero lookup returns 0; negative values come back as stored.
  /// </summary>
  public int GetValue()
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    return o != 0 ? __p.p8QI2h4GfHE9().K809OglxQeWJ(o + __p.aep()) : (int)0;
  }
  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(1);
  }
  public Int32Box2 ReadInt32Box()
  {
    Int32Box2 _o = new Int32Box2();
    ReadInto(_o);
    return _o;
  }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  public static Result<Int32Ref> WriteInt32(IEncoderContext _fbb, int displayRangeMax)
  {
    _fbb.acc(1);
    WriteInt32Value(_fbb, displayRangeMax);
    return Wrap(_fbb);
  }
  public Int32Ref WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
  public static Int32Ref FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(Int32Ref)); }
  /// <summary>
  /// Returns false and writes nothing when the slot-4 lookup is 0.
  /// </summary>
  public bool TrySetValue(int displayRangeMax) { int o = __p.aK6qPj0uEyxnDV(4); if (o != 0) { __p.p8QI2h4GfHE9().abf(o + __p.aep(), displayRangeMax); return true; } else { return false; } }
}

public class Int32Box2
{

  int value;
  public Int32Box2()
 {
  SetValue(0);
 }

  public void SetValue(int _displayRangeMax) { value = _displayRangeMax; }
  public int GetValue() { return value; }

}
/// <summary>
/// Same checks and arguments (4, 4, 4) as the uint validators.
/// </summary>
public static class IntFlagValidator
{
  public static bool IsValidIntField(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.Y7YRsx5_zPs9XeMNp(pos, 4, 4, 4, false) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

/// <summary>
/// Holds a BlockRef rather than a ValueRegion and addresses bytes directly from aee() with no slot
/// lookup, so every read and write goes to the buffer.
/// </summary>
public struct ByteBlockRef : IEncodedValue
{
  private BlockRef __p;
  /// <summary>
  /// One byte per index from aee(); e.g. j = 3 writes at aee() + 3.
  /// </summary>
  public void WriteByteAt(int j, byte value)
  {
      __p.aeg().se_GsWm4p(__p.aee() + j * 1, value);
  }

  /// <summary>
  /// A null holder returns default; otherwise the holder's array goes to WriteReversedBytes as is,
  /// so it must hold at least 16 bytes.
  /// </summary>
  public static Result<ByteBlockRef> WriteByteBlock(IEncoderContext _fbb, ByteBlock _o)
  {
    if (_o == null) return default(Result<ByteBlockRef>);
    byte[] bytes = _o.GetBytes();
    return WriteReversedBytes(_fbb, bytes);
  }

  public ByteBlockRef WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
  /// <summary>
  /// Gives the holder a fresh 16-byte array before filling it, so an array the caller got earlier
  /// from GetBytes is not updated.
  /// </summary>
  public void ReadInto(ByteBlock _o)
  {
    _o.SetBytes(new byte[16]);
    for (int _j = 0; _j < 16; _j++)
    {
      _o.GetBytes()[_j] = GetByteAt(_j);
    }
  }
  public IByteBuffer GetAccessor()
  {
    return __p.aeg();
  }
  /// <summary>
  /// Needs at least 16 elements: indexes 15 down to 0 are read, a shorter array throws
  /// IndexOutOfRangeException, and elements past 15 are ignored. R2Ie9tkgPv(1, 16) runs first, then
  /// bytes are pushed last-first, bytes[15] first and bytes[0] last. The result comes from
  /// Gd2ywjn_JMG5l6JL, not acv.
  /// </summary>
  public static Result<ByteBlockRef> WriteReversedBytes(IEncoderContext _fbb, byte[] bytes)
  {
    _fbb.R2Ie9tkgPv(1, 16);
    for (int _j = 16; _j > 0; _j--) _fbb.taUs3jHFMdGPC(bytes[_j - 1]);
    return new Result<ByteBlockRef>(_fbb.Gd2ywjn_JMG5l6JL());
  }
  public ByteBlock ReadByteBlock()
  {
    ByteBlock _o = new ByteBlock();
    ReadInto(_o);
    return _o;
  }
  public byte GetByteAt(int j) { return __p.aeg().aay(__p.aee() + j * 1); }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new BlockRef(_i, _bb);
  }

}

/// <summary>
/// Starts with 16 zero bytes; SetBytes keeps the given reference and accepts any length.
/// </summary>
public class ByteBlock
{

  byte[] bytes;
  public byte[] GetBytes() { return bytes; }
  public ByteBlock()
 {
  SetBytes(new byte[16]);
 }

  public void SetBytes(byte[] _bytes) { bytes = _bytes; }

}

/// <summary>
/// Same pattern for a 64-bit unsigned value, reading through abh and writing through acm or
/// zKemEujQQ1oOf_.
/// </summary>
public struct UInt64Ref : IEncodedValue
{
  private ValueRegion __p;
  /// <summary>
  /// A zero lookup returns 0 without reading the buffer.
  /// </summary>
  public ulong GetValue()
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    return o != 0 ? (ulong)__p.p8QI2h4GfHE9().abh(o + __p.aep()) : (ulong)0;
  }
  public UInt64Box ReadUInt64Box()
  {
    UInt64Box _o = new UInt64Box();
    ReadInto(_o);
    return _o;
  }
  public static void WriteUInt64Value(IEncoderContext _fbb, ulong value) { _fbb.acm(0, value, 0); }

  public static Result<UInt64Ref> WriteUInt64Box(IEncoderContext _fbb, UInt64Box _o)
  {
    // A null holder returns default(Result<UInt64Ref>) and writes nothing.
    if (_o == null) return default(Result<UInt64Ref>);
    return WriteUInt64(_fbb, _o.GetValue());
  }

  public static UInt64Ref FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(UInt64Ref)); }
  /// <summary>
  /// Returns false with no write when the slot-4 lookup is 0.
  /// </summary>
  public bool TrySetValue(ulong value)
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    if (o != 0)
    {
      __p.p8QI2h4GfHE9().zKemEujQQ1oOf_(o + __p.aep(), value);
      return true;
    }
    else
    {
      return false;
    }
  }

  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }

  public static UInt64Ref Deserialize(IByteBuffer _bb, UInt64Ref _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }
  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(1);
  }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  public static Result<UInt64Ref> Wrap(IEncoderContext _fbb)
  {
    return new Result<UInt64Ref>(_fbb.acv());
  }
  public void ReadInto(UInt64Box _o)
  {
    _o.SetValue(GetValue());
  }
  public static Result<UInt64Ref> WriteUInt64(IEncoderContext _fbb, ulong value)
  {
    _fbb.acc(1);
    WriteUInt64Value(_fbb, value);
    return Wrap(_fbb);
  }
  public UInt64Ref WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
}

/// <summary>
/// Starts at 0.
/// </summary>
public class UInt64Box
{

  ulong value;
  public ulong GetValue() { return value; }
  public void SetValue(ulong _value) { value = _value; }
  public UInt64Box()
 {
  SetValue(0);
 }

}
/// <summary>
/// Same chain as the other sized validators, with 4, 8, 8 as the middle check's arguments.
/// </summary>
public static class QwordFlagValidator
{
  public static bool IsValidQwordField(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.Y7YRsx5_zPs9XeMNp(pos, 4, 8, 8, false) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

/// <summary>
/// Behaves like BoolRef but is paired with BoolHolder; reading likewise treats any nonzero byte as
/// true.
/// </summary>
public struct BoolSlot2 : IEncodedValue
{
  private ValueRegion __p;
  public static BoolSlot2 Deserialize(IByteBuffer _bb, BoolSlot2 _obj)
  {
    return _obj.WithAccessor(_bb.K809OglxQeWJ(_bb.abc()) + _bb.abc(), _bb);
  }
  /// <summary>
  /// Stores 1 for true and 0 for false, and only when the slot-4 lookup is nonzero.
  /// </summary>
  public bool TrySetValue(bool inAnimation)
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    if (o != 0)
    {
      __p.p8QI2h4GfHE9().se_GsWm4p(o + __p.aep(), (byte)(inAnimation ? 1 : 0));
      return true;
    }
    else
    {
      return false;
    }
  }
  public static Result<BoolSlot2> WriteBool(IEncoderContext _fbb, bool inAnimation)
  {
    _fbb.acc(1);
    WriteBoolValue(_fbb, inAnimation);
    return Wrap(_fbb);
  }

  public void Attach (int _i, IByteBuffer _bb)
  {
    __p = new ValueRegion(_i, _bb);
  }

  public BoolSlot2 WithAccessor(int _i, IByteBuffer _bb) { Attach(_i, _bb); return this; }
  public static void WriteBoolValue(IEncoderContext _fbb, bool inAnimation)
  {
    _fbb.aca(0, inAnimation, false);
  }
  public bool GetValue()
  {
    int o = __p.aK6qPj0uEyxnDV(4);
    return o != 0 ? 0!=__p.p8QI2h4GfHE9().aay(o + __p.aep()) : false;
  }
  public static BoolSlot2 FromAccessor(IByteBuffer _bb) { return Deserialize(_bb, default(BoolSlot2)); }
  public IByteBuffer GetAccessor()
  {
    return __p.p8QI2h4GfHE9();
  }
  public static Result<BoolSlot2> Wrap(IEncoderContext _fbb)
  {
    return new Result<BoolSlot2>(_fbb.acv());
  }
  public void ReadInto(BoolHolder _o)
  {
    _o.SetValue(GetValue());
  }
  public BoolHolder ReadBoolHolder()
  {
    BoolHolder _o = new BoolHolder();
    ReadInto(_o);
    return _o;
  }

  public static Result<BoolSlot2> WriteBoolHolder(IEncoderContext _fbb, BoolHolder _o)
  {
    // A null holder returns default(Result<BoolSlot2>) without calling the encoder.
    if (_o == null) return default(Result<BoolSlot2>);
    return WriteBool(_fbb, _o.GetValue());
  }
  public static void Prepare()
  {
    ThrowHelper.acz();
  }
  public static void BeginStruct(IEncoderContext _fbb)
  {
    _fbb.acc(1);
  }

}

/// <summary>
/// Starts as false.
/// </summary>
public class BoolHolder
{

  bool value;
  public void SetValue(bool _value) { value = _value; }
  public bool GetValue() { return value; }
  public BoolHolder()
 {
  SetValue(false);
 }

}
/// <summary>
/// Same checks and 4, 1, 1 arguments as ByteFlagValidator.
/// </summary>
public static class BitFlagValidator
{
  public static bool IsValidBitFlag(IFlagReader verifier, uint pos)
  {
    return verifier.plUArtahrWLEfh_MxYBL59(pos) &&
      verifier.Y7YRsx5_zPs9XeMNp(pos, 4, 1, 1, false) &&
      verifier.sWYZHxChYDPrTiqR8OOI(pos);
  }
}

}
