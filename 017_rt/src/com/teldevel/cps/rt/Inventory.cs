/*
 * Accesses a fixed 64-byte struct stored inline in a ByteStore, one byte at a time by index, and
 * converts it to and from an InventoryObject. CreateInventory writes the bytes in place and
 * returns the writer's current offset, which Monster passes to AddStruct.
 */
namespace com.teldevel.cps.rt;

public struct Inventory : IWireMessage
{
  private Struct accessor;

  public InventoryObject ToObject()
  {
    InventoryObject obj = new InventoryObject();
    this.UnpackInto(obj);
    return obj;
  }

  public static ResultWrapper<Inventory> CreateInventory(ProtoWriter builder, byte[] data)
  {
    // Prep is called with the 64-byte size before the writes, which go from index 63 down to 0.
    // data needs at least 64 elements, or the array read throws IndexOutOfRangeException; elements
    // past 64 are ignored.
    builder.Prep(1, 64);
    for (int index = 64 /*0x40*/; index > 0; --index)
      builder.PutByte(data[index - 1]);
    return new ResultWrapper<Inventory>(builder.CurrentOffset());
  }

  public void UnpackInto(InventoryObject target)
  {
    // A fresh 64-byte array replaces whatever target held, on every call.
    target.SetData(new byte[64 /*0x40*/]);
    for (int index = 0; index < 64 /*0x40*/; ++index)
      target.Data()[index] = this.GetByte(index);
  }

  public Inventory Assign(int position, ByteStore buffer)
  {
    this.Init(position, buffer);
    return this;
  }

  public void Init(int position, ByteStore buffer)
  {
    this.accessor = new Struct(position, buffer);
  }

  public ByteStore Buffer()
  {
    return this.accessor.GetBuffer();
  }

  public static ResultWrapper<Inventory> Pack(ProtoWriter builder, InventoryObject source)
  {
    // A null source writes nothing and returns a default result.
    if (source == null)
      return new ResultWrapper<Inventory>();
    byte[] data = source.Data();
    return Inventory.CreateInventory(builder, data);
  }

  public byte GetByte(int index)
  {
    // index is expected in 0..63 and is added to the struct's position; SetByte uses the same
    // addressing.
    return this.accessor.GetBuffer().GetByte(this.accessor.Position() + index);
  }

  public void SetByte(int index, byte value)
  {
    this.accessor.GetBuffer().PutByte(this.accessor.Position() + index, value);
  }
}
