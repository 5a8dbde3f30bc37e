global using ProtoReader = Google.FlatBuffers.Verifier;
global using ByteOutput = Google.FlatBuffers.VectorOffset;
using System;
using Google.FlatBuffers;

namespace com.teldevel.cps.rt;

// The names the runtime's tables (Equipment, Inventory, RootTable, ...) use for the FlatBuffers
// library, mapped onto the Google.FlatBuffers package: ProtoReader is its Verifier, ByteOutput its
// VectorOffset, and the types below hand each call on to the package under the table's name.

/// <summary>
/// Marks a table or struct view; the views are used through their own members.
/// </summary>
public interface IWireMessage
{
}

/// <summary>
/// Offset of a finished table or struct of type T in the builder.
/// </summary>
public struct ResultWrapper<T>
{
  public int Value;

  public ResultWrapper(int value) => this.Value = value;
}

public static class ProtoRuntime
{
  /// <summary>
  /// Binds to the 25.2.10 package only: against another FlatBuffers version this does not compile.
  /// </summary>
  public static void CheckVersion() => FlatBufferConstants.FLATBUFFERS_25_2_10();

  public static void Initialize() => FlatBufferConstants.FLATBUFFERS_25_2_10();
}

public class ByteStore : Google.FlatBuffers.ByteBuffer
{
  public ByteStore(byte[] data) : base(data)
  {
  }

  public new int Position() => base.Position;

  public byte GetByte(int index) => this.Get(index);

  public int GetInt32(int index) => this.GetInt(index);

  public uint GetUInt32(int index) => this.GetUint(index);

  public void PutInt32(int index, int value) => this.PutInt(index, value);

  public void PutUInt32(int index, uint value) => this.PutUint(index, value);
}

public class ProtoWriter : FlatBufferBuilder
{
  public ProtoWriter(int initialSize) : base(initialSize)
  {
  }

  public int CurrentOffset() => this.Offset;

  public void AddInt32(int slot, int value, int defaultValue) => this.AddInt(slot, value, defaultValue);

  public void AddUInt32(int slot, uint value, uint defaultValue) => this.AddUint(slot, value, defaultValue);

  public void AddArray<T>(T[] data) where T : struct => this.Add(data);

  public void AddSegment<T>(ArraySegment<T> data) where T : struct => this.Add(data);

  public void AddFromPointer<T>(nint data, int size) where T : struct => this.Add<T>(data, size);
}

/// <summary>
/// A table at a position in a buffer: FieldOffset gives the offset of a vtable slot's field, 0
/// when the field is absent.
/// </summary>
public struct FieldBuffer
{
  private Table table;
  private ByteStore buffer;

  public FieldBuffer(int position, ByteStore buffer)
  {
    this.table = new Table(position, buffer);
    this.buffer = buffer;
  }

  public int FieldOffset(int vtableOffset) => this.table.__offset(vtableOffset);

  public int Position() => this.table.bb_pos;

  public ByteStore GetBuffer() => this.buffer;

  public ByteStore Buffer() => this.buffer;

  public int VectorLength(int offset) => this.table.__vector_len(offset);

  public int VectorStart(int offset) => this.table.__vector(offset);

  public ArraySegment<byte>? GetVectorBytes(int vtableOffset) => this.table.__vector_as_arraysegment(vtableOffset);

  public T[] GetVectorArray<T>(int vtableOffset) where T : struct => this.table.__vector_as_array<T>(vtableOffset);

  public ArraySegment<byte>? VectorAsSegment(int vtableOffset) => this.table.__vector_as_arraysegment(vtableOffset);

  public T[] VectorAsArray<T>(int vtableOffset) where T : struct => this.table.__vector_as_array<T>(vtableOffset);
}

/// <summary>
/// A struct stored inline at a position in a buffer.
/// </summary>
public struct Struct
{
  private int position;
  private ByteStore buffer;

  public Struct(int position, ByteStore buffer)
  {
    this.position = position;
    this.buffer = buffer;
  }

  public int Position() => this.position;

  public ByteStore GetBuffer() => this.buffer;
}
