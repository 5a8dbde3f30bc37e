/*
 * Reads and writes a monster table whose two fields are fixed-size structs stored inline. A Vec3
 * position sits at FieldOffset 4 (writer slot 0) and a 64-byte Inventory at FieldOffset 6 (slot
 * 1). CreateMonster opens the table, packs each struct from a MonsterObject straight into it, and
 * closes it. GetRootAs or Assign positions a view, and Unpack copies the present structs into a
 * new MonsterObject.
 */
namespace com.teldevel.cps.rt;

public struct Monster : IWireMessage
{
  private FieldBuffer table;

  public void Init(int position, ByteStore buffer)
  {
    this.table = new FieldBuffer(position, buffer);
  }

  public void PackInto(MonsterObject target)
  {
    // Despite its name, this copies from the buffer into target; an absent struct sets the
    // matching member to null.
    target.SetPos(this.Pos().HasValue ? this.Pos().Value.Unpack() : null);
    target.SetInventory(this.Inventory().HasValue ? this.Inventory().Value.ToObject() : (InventoryObject) null);
  }

  public Vec3? Pos()
  {
    int offset = this.table.FieldOffset(4);
    if (offset == 0)
      return new Vec3?();
    // Struct fields have no indirection, so the view sits at the table position plus the field
    // offset.
    Vec3 vec3 = new Vec3().Assign(offset + this.table.Position(), this.table.GetBuffer());
    return new Vec3?(vec3);
  }

  public static void ValidateVersion() => ProtoRuntime.CheckVersion();

  public static void AddPos(ProtoWriter builder, ResultWrapper<Vec3> pos)
  {
    builder.AddStruct(0, pos.Value, 0);
  }

  public Inventory? Inventory()
  {
    int offset = this.table.FieldOffset(6);
    if (offset == 0)
      return new Inventory?();
    Inventory inventory = new Inventory().Assign(offset + this.table.Position(), this.table.GetBuffer());
    return new Inventory?(inventory);
  }

  public MonsterObject Unpack()
  {
    MonsterObject obj = new MonsterObject();
    this.PackInto(obj);
    return obj;
  }

  public static void StartMonster(ProtoWriter builder) => builder.StartTable(2);

  public Monster Assign(int position, ByteStore buffer)
  {
    this.Init(position, buffer);
    return this;
  }

  public static ResultWrapper<Monster> CreateMonster(ProtoWriter builder, MonsterObject source)
  {
    if (source == null)
      return new ResultWrapper<Monster>();
    Monster.StartMonster(builder);
    // Both structs are packed after StartMonster, inside the open table, matching how Pos and
    // Inventory read them inline.
    Monster.AddPos(builder, Vec3.Pack(builder, source.Pos()));
    // The global:: path is needed because, inside Monster, the name Inventory refers to the
    // Inventory() method. A null inventory gets Inventory.Pack's default result.
    Monster.AddInventory(builder, global::com.teldevel.cps.rt.Inventory.Pack(builder, source.Inventory()));
    return Monster.EndMonster(builder);
  }

  public static ResultWrapper<Monster> EndMonster(ProtoWriter builder) => new ResultWrapper<Monster>(builder.EndTable());

  public static Monster GetRootAsInto(ByteStore buffer, Monster target)
  {
    // Same root lookup as Equipment: the buffer position plus the int stored there.
    return target.Assign(buffer.GetInt(buffer.Position()) + buffer.Position(), buffer);
  }

  public ByteStore Buffer()
  {
    return this.table.GetBuffer();
  }

  public static void AddInventory(ProtoWriter builder, ResultWrapper<Inventory> inventory)
  {
    builder.AddStruct(1, inventory.Value, 0);
  }

  public static Monster GetRootAs(
    ByteStore buffer)
  {
    return Monster.GetRootAsInto(buffer, new Monster());
  }
}
