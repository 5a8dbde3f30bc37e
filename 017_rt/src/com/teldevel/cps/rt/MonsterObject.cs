/*
 * Unpacked form of Monster. A new object gets fresh default Vec3Object and InventoryObject
 * members, whereas Monster.Unpack sets a member to null when its struct is absent.
 */
namespace com.teldevel.cps.rt;

public class MonsterObject
{
  private Vec3Object pos;
  private InventoryObject inventory;

  public InventoryObject Inventory()
  {
    return this.inventory;
  }

  public void SetInventory(InventoryObject value)
  {
    this.inventory = value;
  }

  public Vec3Object Pos()
  {
    return this.pos;
  }

  public MonsterObject()
  {
    this.SetPos(new Vec3Object());
    this.SetInventory(new InventoryObject());
  }

  public void SetPos(Vec3Object value)
  {
    this.pos = value;
  }
}
