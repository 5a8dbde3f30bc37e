/*
 * Reads, edits and writes an equipment record that holds three uint fields and a byte vector
 * inside a ByteStore. To write one, builders call StartEquipment or CreateEquipmentRaw, then the
 * Add methods and EndEquipment on a ProtoWriter. To read one, callers position a view with
 * GetRootAs or Assign, then read fields or overwrite them in place. Writer slots 0, 1, 2 and 3
 * (id, mana, weapons, hp) are read back through FieldOffset 4, 6, 8 and 10. Unpack and
 * CreateEquipment convert between this view and an EquipmentObject.
 */
using System;
using System.Collections.Generic;

namespace com.teldevel.cps.rt;

public struct Equipment : IWireMessage
{
  /// <summary>
  /// View of the table at one position in its buffer, set by Init; every reader and Mutate method
  /// goes through it.
  /// </summary>
  private FieldBuffer table;

  public static ResultWrapper<Equipment> CreateEquipment(ProtoWriter builder, EquipmentObject source)
  {
    // A null source writes nothing and yields a default result.
    if (source == null)
      return new ResultWrapper<Equipment>();
    // Stays at its default when Weapons is null, and AddWeapons then receives that default. When
    // Weapons is present, the vector is finished here, before CreateEquipmentRaw opens the table.
    ByteOutput weaponsOffset = new ByteOutput();
    if (source.Weapons() != null)
    {
      byte[] array = source.Weapons().ToArray();
      weaponsOffset = Equipment.CreateWeaponsVector(builder, array);
    }
    return Equipment.CreateEquipmentRaw(builder, source.Id(), source.Mana(), weaponsOffset, source.Hp());
  }

  public static void AddWeapons(ProtoWriter builder, ByteOutput weapons)
  {
    // Slot 2 is the one WeaponsLength, GetWeaponAt and WeaponsArray read through FieldOffset(8).
    builder.AddOffset(2, weapons.Value, 0);
  }

  public static void StartEquipment(ProtoWriter builder)
  {
    builder.StartTable(4);
  }

  public Equipment Assign(int position, ByteStore buffer)
  {
    this.Init(position, buffer);
    // The struct is returned by value, so the caller gets its own copy carrying the new position.
    return this;
  }

  public int WeaponsLength()
  {
    int offset = this.table.FieldOffset(8);
    // A zero field offset means the vector was not written, so the length reads as 0 instead of
    // being looked up.
    return offset == 0 ? 0 : this.table.VectorLength(offset);
  }

  public bool MutateId(uint value)
  {
    int offset = this.table.FieldOffset(4);
    // Only a value already in the buffer can be overwritten; an absent field cannot be added here,
    // so the method reports false.
    if (offset == 0)
      return false;
    this.table.GetBuffer().PutUint(offset + this.table.Position(), value);
    return true;
  }

  public static void AddId(ProtoWriter builder, uint value) => builder.AddUint(0, value, 0U);

  public static ResultWrapper<Equipment> EndEquipment(
    ProtoWriter builder)
  {
    return new ResultWrapper<Equipment>(builder.EndTable());
  }

  public bool MutateWeaponsAt(int index, byte value)
  {
    int offset = this.table.FieldOffset(8);
    if (offset == 0)
      return false;
    // Callers keep index below WeaponsLength(); the index is added directly to the vector's data
    // start.
    this.table.GetBuffer().PutByte(this.table.VectorStart(offset) + index, value);
    return true;
  }

  public uint Mana()
  {
    int offset = this.table.FieldOffset(6);
    // An absent field reads as 0, the same default the Add methods pass.
    return offset == 0 ? 0U : this.table.GetBuffer().GetUint(offset + this.table.Position());
  }

  public uint Hp()
  {
    int offset = this.table.FieldOffset(10);
    return offset == 0 ? 0U : this.table.GetBuffer().GetUint(offset + this.table.Position());
  }

  public static void ValidateVersion() => ProtoRuntime.CheckVersion();

  public bool MutateMana(uint value)
  {
    int offset = this.table.FieldOffset(6);
    if (offset == 0)
      return false;
    this.table.GetBuffer().PutUint(offset + this.table.Position(), value);
    return true;
  }

  public static void StartWeaponsVector(ProtoWriter builder, int count) => builder.StartVector(1, count, 1);

  public void UnpackInto(EquipmentObject target)
  {
    target.SetId(this.Id());
    target.SetMana(this.Mana());
    // A new list is installed even when the vector is absent, so an unpacked object has an empty
    // list rather than null.
    target.SetWeapons(new List<byte>());
    for (int index = 0; index < this.WeaponsLength(); ++index)
      target.Weapons().Add(this.GetWeaponAt(index));
    target.SetHp(this.Hp());
  }

  public EquipmentObject Unpack()
  {
    EquipmentObject obj = new EquipmentObject();
    this.UnpackInto(obj);
    return obj;
  }

  public static Equipment GetRootAsInto(
    ByteStore buffer,
    Equipment target)
  {
    // The int at the buffer's current position is a relative offset to the root table. For
    // example, position 8 holding 12 places the table at 20.
    return target.Assign(buffer.GetInt(buffer.Position()) + buffer.Position(), buffer);
  }

  public byte GetWeaponAt(int index)
  {
    int offset = this.table.FieldOffset(8);
    return offset == 0 ? (byte) 0 : this.table.GetBuffer().GetByte(this.table.VectorStart(offset) + index);
  }

  public uint Id()
  {
    int offset = this.table.FieldOffset(4);
    return offset == 0 ? 0U : this.table.GetBuffer().GetUint(offset + this.table.Position());
  }

  public static ByteOutput CreateWeaponsSegment(ProtoWriter builder, ArraySegment<byte> data)
  {
    builder.StartVector(1, data.Count, 1);
    builder.AddSegment<byte>(data);
    return builder.EndVector();
  }

  public void Init(int position, ByteStore buffer)
  {
    this.table = new FieldBuffer(position, buffer);
  }

  public static ByteOutput CreateWeaponsVector(ProtoWriter builder, byte[] data)
  {
    builder.StartVector(1, data.Length, 1);
    // Bytes are pushed from the last index down to the first, whereas CreateBytesVector hands over
    // the whole array through AddArray.
    for (int index = data.Length - 1; index >= 0; --index)
      builder.AddByte(data[index]);
    return builder.EndVector();
  }

  public static ResultWrapper<Equipment> CreateEquipmentRaw(
    ProtoWriter builder,
    uint id,
    uint mana,
    ByteOutput weapons,
    uint hp)
  {
    // Opens a four-field table and adds id, weapons, mana and hp in that order rather than slot
    // order. The weapons offset must come from a vector already finished.
    builder.StartTable(4);
    Equipment.AddId(builder, id);
    Equipment.AddWeapons(builder, weapons);
    Equipment.AddMana(builder, mana);
    Equipment.AddHp(builder, hp);
    return Equipment.EndEquipment(builder);
  }

  public ArraySegment<byte>? WeaponsBytes() => this.table.GetVectorBytes(8);

  public static ByteOutput CreateWeaponsPointer(ProtoWriter builder, nint data, int size)
  {
    builder.StartVector(1, size, 1);
    builder.AddFromPointer<byte>(data, size);
    return builder.EndVector();
  }

  public static Equipment GetRootAs(
    ByteStore buffer)
  {
    return Equipment.GetRootAsInto(buffer, new Equipment());
  }

  public byte[] WeaponsArray()
  {
    return this.table.GetVectorArray<byte>(8);
  }

  public static void AddMana(ProtoWriter builder, uint value) => builder.AddUint(1, value, 0U);

  public bool MutateHp(uint value)
  {
    int offset = this.table.FieldOffset(10);
    if (offset == 0)
      return false;
    this.table.GetBuffer().PutUint(offset + this.table.Position(), value);
    return true;
  }

  public static ByteOutput CreateBytesVector(ProtoWriter builder, byte[] data)
  {
    builder.StartVector(1, data.Length, 1);
    builder.AddArray<byte>(data);
    return builder.EndVector();
  }

  public static void AddHp(ProtoWriter builder, uint value) => builder.AddUint(3, value, 0U);

  public ByteStore Buffer() => this.table.GetBuffer();
}
