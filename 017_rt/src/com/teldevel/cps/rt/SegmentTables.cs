/*
 * Reads and writes tables that each hold one field, stored in a shared byte store: a byte vector,
 * a 32-bit integer or a bool. Each struct keeps a FieldBuffer pointing at one table and looks its
 * field up through FieldOffset(4) on every access. Static Write methods build a table through a
 * ProtoWriter in the order StartTable(1), add field 0, EndTable, and wrap the result in a
 * ResultWrapper. Each struct has a mutable holder class that the value is copied into
 * (CreateHolder/FillHolder) and written back from (WriteHolder), plus a static validator for a
 * table at a given position. When the field is absent, Count and the scalar getters return zero or
 * false, and the in-place setters return false without writing.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{

using global::System;
using global::System.Collections.Generic;

/// <summary>
/// Accessor for a table whose single field is a byte vector; apart from _buffer it holds no state,
/// so every accessor resolves the field offset again on each call.
/// </summary>
public struct BytesField : IWireMessage
{
  /// <summary>
  /// Holds the table position and store; a default-constructed struct has a default FieldBuffer
  /// until Assign, InitStore or ReadFrom sets it.
  /// </summary>
  private FieldBuffer _buffer;
  [SpecialName]
  public ByteStore Store() { return _buffer.Buffer(); }
  [SpecialName]
  public int Count() { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.VectorLength(offset) : 0; }
  /// <summary>
  /// Only starts a vector; the caller must add the bytes and call EndVector before the vector can
  /// be used in a table.
  /// </summary>
  public static void WriteLength(ProtoWriter builder, int length) { builder.StartVector(1, length, 1); }
  /// <summary>
  /// Replaces whatever list the holder had with a new one and appends byte by byte through
  /// GetByteAt; Count() is evaluated on every pass, and an absent field leaves an empty list rather
  /// than null.
  /// </summary>
  public void FillByteList(ByteListHolder holder) { holder.SetBytes(new List<byte>()); for (int index = 0; index < Count(); index++) { holder.Bytes().Add(GetByteAt(index)); } }
  public byte[] GetData() { return _buffer.VectorAsArray<byte>(4); }
  /// <summary>
  /// Overwrites an existing byte at VectorStart plus index and cannot create or grow the vector; it
  /// returns false when the field is absent and leaves the store untouched.
  /// </summary>
  public bool SetByteAt(int index, byte value) { int offset = _buffer.FieldOffset(4); if (offset != 0) { _buffer.Buffer().PutByte(_buffer.VectorStart(offset) + index, value); return true; } else { return false; } }
  /// <summary>
  /// The int at the store's current position is a relative offset to the table, so the absolute
  /// table position is that int plus the position; with position 0 holding 12, the table is read at
  /// 12.
  /// </summary>
  public static BytesField ReadFrom(ByteStore store, BytesField field) { return field.Assign(store.GetInt32(store.Position()) + store.Position(), store); }
  public void InitStore(int position, ByteStore store) { _buffer = new FieldBuffer(position, store); }
  public static void EnsureInitialized() { ProtoRuntime.Initialize(); }
  public BytesField Assign(int position, ByteStore store) { InitStore(position, store); return this; }
  public ByteListHolder ToByteList() { ByteListHolder holder = new ByteListHolder(); FillByteList(holder); return holder; }
  /// <summary>
  /// Returns 0 both for an absent field and for a stored zero byte, so callers cannot tell the two
  /// apart from this value alone.
  /// </summary>
  public byte GetByteAt(int index) { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.Buffer().GetByte(_buffer.VectorStart(offset) + index) : (byte)0; }
  /// <summary>
  /// Opens a one-field table; pair it with field writes and WrapEmpty, which ends the table and
  /// wraps its offset.
  /// </summary>
  public static void WriteEmpty(ProtoWriter builder) { builder.StartTable(1); }
  public static ByteOutput WriteFromPointer(ProtoWriter builder, nint data, int length) { builder.StartVector(1, length, 1); builder.AddFromPointer<byte>(data, length); return builder.EndVector(); }
  public static ByteOutput WriteBytes(ProtoWriter builder, byte[] data) { builder.StartVector(1, data.Length, 1); builder.AddArray<byte>(data); return builder.EndVector(); }
  /// <summary>
  /// Pushes bytes one at a time from the last index down to index 0, so data[0] is the final byte
  /// pushed before EndVector closes the vector.
  /// </summary>
  public static ByteOutput WriteByteArray(ProtoWriter builder, byte[] data) { builder.StartVector(1, data.Length, 1); for (int index = data.Length - 1; index >= 0; index--) { builder.PutByte(data[index]); } return builder.EndVector(); }
  public static ByteOutput WriteSegment(ProtoWriter builder, System.ArraySegment<byte> data) { builder.StartVector(1, data.Count, 1); builder.AddSegment<byte>(data); return builder.EndVector(); }
  public static ResultWrapper<BytesField> WrapEmpty(ProtoWriter builder) { return new ResultWrapper<BytesField>(builder.EndTable()); }
  /// <summary>
  /// A null holder produces a default wrapper and writes nothing; a holder whose list is null still
  /// gets a table, with the field written from the default ByteOutput.
  /// </summary>
  public static ResultWrapper<BytesField> WriteHolder(ProtoWriter builder, ByteListHolder holder) { if (holder == null) { return default(ResultWrapper<BytesField>); } ByteOutput output = default(ByteOutput); if (holder.Bytes() != null) { var bytes = holder.Bytes().ToArray(); output = WriteByteArray(builder, bytes); } return WrapOutput(builder, output); }
  public static BytesField Read(ByteStore store) { return ReadFrom(store, new BytesField()); }
  public System.ArraySegment<byte>? GetSegment() { return _buffer.VectorAsSegment(4); }
  /// <summary>
  /// Field index 0 is the only field these tables hold, and readers look it up through
  /// FieldOffset(4); the trailing 0 is the default value passed alongside the offset.
  /// </summary>
  public static void WriteFieldValue(ProtoWriter builder, ByteOutput output) { builder.AddOffset(0, output.Value, 0); }
  /// <summary>
  /// The vector must already be ended before this is called, because it opens the table
  /// immediately; WriteHolder keeps that order by building the vector first.
  /// </summary>
  public static ResultWrapper<BytesField> WrapOutput(ProtoWriter builder, ByteOutput output) { builder.StartTable(1); WriteFieldValue(builder, output); return WrapEmpty(builder); }
}

/// <summary>
/// Mutable copy of a byte field's content outside the store, filled by BytesField.ToByteList and
/// written back through BytesField.WriteHolder.
/// </summary>
public class ByteListHolder
{
  private global::System.Collections.Generic.List<byte> _bytes;
  /// <summary>
  /// Starts with a null list, which WriteHolder treats as "no bytes" and FillByteList replaces.
  /// </summary>
  public ByteListHolder() { SetBytes(null); }
  [SpecialName]
  public global::System.Collections.Generic.List<byte> Bytes()
  {
    return _bytes;
  }

  [SpecialName]
  public void SetBytes(global::System.Collections.Generic.List<byte> value)
  {
    _bytes = value;
  }

}

public static class TagValidation
{
  /// <summary>
  /// Accepts the table at position only if its start, a byte vector in slot 4 and its end all
  /// verify; &amp;&amp; stops at the first failed check.
  /// </summary>
  public static bool IsValidTag(ProtoReader reader, uint position) { return reader.VerifyTableStart(position) && reader.VerifyVectorOfData(position, 4, 1ul, false) && reader.VerifyTableEnd(position); }
}

/// <summary>
/// Accessor for a one-field table holding an unsigned 32-bit value; the read, write and holder path
/// matches BoolField apart from the width.
/// </summary>
public struct UInt32Field : IWireMessage
{
  private FieldBuffer _buffer;
  [SpecialName]
  public ByteStore Store() { return _buffer.Buffer(); }
  public static ResultWrapper<UInt32Field> Write(ProtoWriter builder, uint value) { builder.StartTable(1); WriteRaw(builder, value); return WrapEmpty(builder); }
  [SpecialName]
  public uint Value() { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.Buffer().GetUInt32(offset + _buffer.Position()) : 0; }
  /// <summary>
  /// Writes in place only when the field exists in the table; otherwise it returns false, because
  /// no new field can be added this way.
  /// </summary>
  public bool SetValue(uint value) { int offset = _buffer.FieldOffset(4); if (offset != 0) { _buffer.Buffer().PutUInt32(offset + _buffer.Position(), value); return true; } else { return false; } }
  public static void WriteRaw(ProtoWriter builder, uint value) { builder.AddUInt32(0, value, 0u); }
  public static void EnsureInitialized() { ProtoRuntime.Initialize(); }
  public static UInt32Field Read(ByteStore store) { return ReadFrom(store, new UInt32Field()); }
  public static ResultWrapper<UInt32Field> WrapEmpty(ProtoWriter builder) { return new ResultWrapper<UInt32Field>(builder.EndTable()); }
  /// <summary>
  /// A null holder yields a default wrapper and no table; otherwise the holder's value goes through
  /// Write.
  /// </summary>
  public static ResultWrapper<UInt32Field> WriteHolder(ProtoWriter builder, UInt32Holder holder) { if(holder == null) { return default(ResultWrapper<UInt32Field>); } return Write(builder, holder.Value()); }
  public UInt32Holder CreateHolder() { UInt32Holder holder = new UInt32Holder(); FillHolder(holder); return holder; }
  public void FillHolder(UInt32Holder holder) { holder.SetValue(Value()); }
  public UInt32Field Assign(int position, ByteStore store) { InitStore(position, store); return this; }
  public void InitStore(int position, ByteStore store) { _buffer = new FieldBuffer(position, store); }
  /// <summary>
  /// Same relative-offset resolution as BytesField.ReadFrom: the int at the store position plus
  /// that position.
  /// </summary>
  public static UInt32Field ReadFrom(ByteStore store, UInt32Field field) { return field.Assign(store.GetInt32(store.Position()) + store.Position(), store); }
  public static void WriteEmpty(ProtoWriter builder) { builder.StartTable(1); }
}

public class UInt32Holder
{
  private uint _value;
  [SpecialName]
  public uint Value()
  {
    return _value;
  }

  [SpecialName]
  public void SetValue(uint value)
  {
    _value = value;
  }

  /// <summary>
  /// A fresh holder carries 0, the same value Value() reports for an absent field.
  /// </summary>
  public UInt32Holder() { SetValue(0u); }
}

public static class Uint32TagValidation
{
  /// <summary>
  /// The two 4ul arguments match the four-byte value that Value() reads with GetUInt32.
  /// </summary>
  public static bool IsValidUInt32Tag(ProtoReader reader, uint position) { return reader.VerifyTableStart(position) && reader.VerifyField(position, 4, 4ul, 4ul, false) && reader.VerifyTableEnd(position); }
}

/// <summary>
/// Accessor for a one-field table holding a bool stored as a single byte, where any nonzero byte
/// reads as true.
/// </summary>
public struct BoolField : IWireMessage
{
  private FieldBuffer _buffer;
  [SpecialName]
  public ByteStore Store() { return _buffer.Buffer(); }
  public static ResultWrapper<BoolField> Write(ProtoWriter builder, bool value) { builder.StartTable(1); WriteBool(builder, value); return WrapEmpty(builder); }
  [SpecialName]
  public bool Value() { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.Buffer().GetByte(offset + _buffer.Position()) != 0 : false; }
  /// <summary>
  /// Stores true as 1 and false as 0, and only when the field already exists.
  /// </summary>
  public bool SetValue(bool value) { int offset = _buffer.FieldOffset(4); if (offset != 0) { _buffer.Buffer().PutByte(offset + _buffer.Position(), (byte)(value ? 1 : 0)); return true; } else { return false; } }
  public static void WriteBool(ProtoWriter builder, bool value) { builder.AddBool(0, value, false); }
  public static void EnsureInitialized() { ProtoRuntime.Initialize(); }
  public static BoolField Read(ByteStore store) { return ReadFrom(store, new BoolField()); }
  public static ResultWrapper<BoolField> WrapEmpty(ProtoWriter builder) { return new ResultWrapper<BoolField>(builder.EndTable()); }
  /// <summary>
  /// A null holder gives a default wrapper; otherwise Write builds the table.
  /// </summary>
  public static ResultWrapper<BoolField> WriteHolder(ProtoWriter builder, BoolHolder holder) { if(holder == null) { return default(ResultWrapper<BoolField>); } return Write(builder, holder.Value()); }
  public BoolHolder CreateHolder() { BoolHolder holder = new BoolHolder(); FillHolder(holder); return holder; }
  public void FillHolder(BoolHolder holder) { holder.SetValue(Value()); }
  public BoolField Assign(int position, ByteStore store) { InitStore(position, store); return this; }
  public void InitStore(int position, ByteStore store) { _buffer = new FieldBuffer(position, store); }
  public static BoolField ReadFrom(ByteStore store, BoolField field) { return field.Assign(store.GetInt32(store.Position()) + store.Position(), store); }
  public static void WriteEmpty(ProtoWriter builder) { builder.StartTable(1); }
}

public class BoolHolder
{
  private bool _value;
  /// <summary>
  /// Starts as false, which matches what Value() returns for an absent field.
  /// </summary>
  public BoolHolder() { SetValue(false); }
  [SpecialName]
  public void SetValue(bool value)
  {
    _value = value;
  }

  [SpecialName]
  public bool Value()
  {
    return _value;
  }

}

public static class BoolTagValidation
{
  /// <summary>
  /// The 1ul arguments match the one-byte value that Value() reads with GetByte.
  /// </summary>
  public static bool IsValidBoolTag(ProtoReader reader, uint position) { return reader.VerifyTableStart(position) && reader.VerifyField(position, 4, 1ul, 1ul, false) && reader.VerifyTableEnd(position); }
}

/// <summary>
/// Same layout and code path as UInt32Field: a four-byte unsigned value found through
/// FieldOffset(4), with 0 when absent.
/// </summary>
public struct Fixed32Field : IWireMessage
{
  private FieldBuffer _buffer;
  [SpecialName]
  public ByteStore Store() { return _buffer.Buffer(); }
  public static ResultWrapper<Fixed32Field> WrapEmpty(ProtoWriter builder) { return new ResultWrapper<Fixed32Field>(builder.EndTable()); }
  [SpecialName]
  public uint Value() { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.Buffer().GetUInt32(offset + _buffer.Position()) : 0; }
  /// <summary>
  /// Overwrites the stored value only if the field is present; otherwise it returns false.
  /// </summary>
  public bool SetValue(uint value) { int offset = _buffer.FieldOffset(4); if (offset != 0) { _buffer.Buffer().PutUInt32(offset + _buffer.Position(), value); return true; } else { return false; } }
  public static void WriteRaw(ProtoWriter builder, uint value) { builder.AddUInt32(0, value, 0u); }
  public static void EnsureInitialized() { ProtoRuntime.Initialize(); }
  public static Fixed32Field Read(ByteStore store) { return ReadFrom(store, new Fixed32Field()); }
  public static ResultWrapper<Fixed32Field> Write(ProtoWriter builder, uint value) { builder.StartTable(1); WriteRaw(builder, value); return WrapEmpty(builder); }
  /// <summary>
  /// The null check guards the holder read and returns a default wrapper instead of writing a
  /// table.
  /// </summary>
  public static ResultWrapper<Fixed32Field> WriteHolder(ProtoWriter builder, Fixed32Holder holder) { if(holder == null) { return default(ResultWrapper<Fixed32Field>); } return Write(builder, holder.Value()); }
  public Fixed32Holder CreateHolder() { Fixed32Holder holder = new Fixed32Holder(); FillHolder(holder); return holder; }
  public void FillHolder(Fixed32Holder holder) { holder.SetValue(Value()); }
  public Fixed32Field Assign(int position, ByteStore store) { InitStore(position, store); return this; }
  public void InitStore(int position, ByteStore store) { _buffer = new FieldBuffer(position, store); }
  public static Fixed32Field ReadFrom(ByteStore store, Fixed32Field field) { return field.Assign(store.GetInt32(store.Position()) + store.Position(), store); }
  public static void WriteEmpty(ProtoWriter builder) { builder.StartTable(1); }
}

public class Fixed32Holder
{
  private uint _value;
  [SpecialName]
  public uint Value()
  {
    return _value;
  }

  [SpecialName]
  public void SetValue(uint value)
  {
    _value = value;
  }

  /// <summary>
  /// A new holder holds 0 until FillHolder or SetValue changes it.
  /// </summary>
  public Fixed32Holder() { SetValue(0u); }
}

public static class Fixed32TagValidation
{
  /// <summary>
  /// Checks the same four-byte field shape as IsValidUInt32Tag.
  /// </summary>
  public static bool IsValidFixed32Tag(ProtoReader reader, uint position) { return reader.VerifyTableStart(position) && reader.VerifyField(position, 4, 4ul, 4ul, false) && reader.VerifyTableEnd(position); }
}

/// <summary>
/// Same byte-backed bool as BoolField, paired with FlagHolder; an absent field and a stored false
/// both read as false.
/// </summary>
public struct OptionalBoolField : IWireMessage
{
  private FieldBuffer _buffer;
  [SpecialName]
  public ByteStore Store() { return _buffer.Buffer(); }
  public static ResultWrapper<OptionalBoolField> WrapEmpty(ProtoWriter builder) { return new ResultWrapper<OptionalBoolField>(builder.EndTable()); }
  [SpecialName]
  public bool Value() { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.Buffer().GetByte(offset + _buffer.Position()) != 0 : false; }
  /// <summary>
  /// Returns false without writing when the table has no field at offset 4.
  /// </summary>
  public bool SetValue(bool value) { int offset = _buffer.FieldOffset(4); if (offset != 0) { _buffer.Buffer().PutByte(offset + _buffer.Position(), (byte)(value ? 1 : 0)); return true; } else { return false; } }
  public static void WriteRawBool(ProtoWriter builder, bool value) { builder.AddBool(0, value, false); }
  public static void EnsureInitialized() { ProtoRuntime.Initialize(); }
  public static OptionalBoolField Read(ByteStore store) { return ReadFrom(store, new OptionalBoolField()); }
  public static ResultWrapper<OptionalBoolField> Write(ProtoWriter builder, bool value) { builder.StartTable(1); WriteRawBool(builder, value); return WrapEmpty(builder); }
  /// <summary>
  /// A null holder yields a default wrapper; otherwise the holder's flag is written into a new
  /// table.
  /// </summary>
  public static ResultWrapper<OptionalBoolField> WriteHolder(ProtoWriter builder, FlagHolder holder) { if(holder == null) { return default(ResultWrapper<OptionalBoolField>); } return Write(builder, holder.Value()); }
  public FlagHolder CreateHolder() { FlagHolder holder = new FlagHolder(); FillHolder(holder); return holder; }
  public void FillHolder(FlagHolder holder) { holder.SetValue(Value()); }
  public OptionalBoolField Assign(int position, ByteStore store) { InitStore(position, store); return this; }
  public void InitStore(int position, ByteStore store) { _buffer = new FieldBuffer(position, store); }
  public static OptionalBoolField ReadFrom(ByteStore store, OptionalBoolField field) { return field.Assign(store.GetInt32(store.Position()) + store.Position(), store); }
  public static void WriteEmpty(ProtoWriter builder) { builder.StartTable(1); }
}

public class FlagHolder
{
  private bool _value;
  [SpecialName]
  public bool Value()
  {
    return _value;
  }

  [SpecialName]
  public void SetValue(bool value)
  {
    _value = value;
  }

  /// <summary>
  /// Defaults to false, matching an absent field.
  /// </summary>
  public FlagHolder() { SetValue(false); }
}

public static class PackedBoolValidation
{
  /// <summary>
  /// Verifies a one-byte field in slot 4 between valid table start and end checks.
  /// </summary>
  public static bool IsValidPackedBool(ProtoReader reader, uint position) { return reader.VerifyTableStart(position) && reader.VerifyField(position, 4, 1ul, 1ul, false) && reader.VerifyTableEnd(position); }
}

/// <summary>
/// Accessor for a one-field table holding a signed 32-bit value read with GetInt32.
/// </summary>
public struct Int32Field : IWireMessage
{
  private FieldBuffer _buffer;
  [SpecialName]
  public ByteStore Store() { return _buffer.Buffer(); }
  public static ResultWrapper<Int32Field> Write(ProtoWriter builder, int value) { builder.StartTable(1); WriteRaw(builder, value); return WrapEmpty(builder); }
  [SpecialName]
  public int Value() { int offset = _buffer.FieldOffset(4); return offset != 0 ? _buffer.Buffer().GetInt32(offset + _buffer.Position()) : 0; }
  /// <summary>
  /// The in-place write needs the field to exist; the false result means nothing was stored.
  /// </summary>
  public bool SetValue(int value) { int offset = _buffer.FieldOffset(4); if (offset != 0) { _buffer.Buffer().PutInt32(offset + _buffer.Position(), value); return true; } else { return false; } }
  public static void WriteRaw(ProtoWriter builder, int value) { builder.AddInt32(0, value, 0); }
  public static void EnsureInitialized() { ProtoRuntime.Initialize(); }
  public static Int32Field Read(ByteStore store) { return ReadFrom(store, new Int32Field()); }
  public static ResultWrapper<Int32Field> WrapEmpty(ProtoWriter builder) { return new ResultWrapper<Int32Field>(builder.EndTable()); }
  /// <summary>
  /// A null holder yields a default wrapper; otherwise Write builds the one-field table.
  /// </summary>
  public static ResultWrapper<Int32Field> WriteHolder(ProtoWriter builder, Int32Holder holder) { if(holder == null) { return default(ResultWrapper<Int32Field>); } return Write(builder, holder.Value()); }
  public Int32Holder CreateHolder() { Int32Holder holder = new Int32Holder(); FillHolder(holder); return holder; }
  public void FillHolder(Int32Holder holder) { holder.SetValue(Value()); }
  public Int32Field Assign(int position, ByteStore store) { InitStore(position, store); return this; }
  public void InitStore(int position, ByteStore store) { _buffer = new FieldBuffer(position, store); }
  public static Int32Field ReadFrom(ByteStore store, Int32Field field) { return field.Assign(store.GetInt32(store.Position()) + store.Position(), store); }
  public static void WriteEmpty(ProtoWriter builder) { builder.StartTable(1); }
}

public class Int32Holder
{
  private int _value;
  [SpecialName]
  public int Value()
  {
    return _value;
  }

  [SpecialName]
  public void SetValue(int value)
  {
    _value = value;
  }

  /// <summary>
  /// A new holder holds 0, the same value Value() gives for an absent field.
  /// </summary>
  public Int32Holder() { SetValue(0); }
}

public static class VarintTagValidation
{
  /// <summary>
  /// Checks a four-byte field, the width Value() reads with GetInt32.
  /// </summary>
  public static bool IsValidVarintTag(ProtoReader reader, uint position) { return reader.VerifyTableStart(position) && reader.VerifyField(position, 4, 4ul, 4ul, false) && reader.VerifyTableEnd(position); }
}


}
