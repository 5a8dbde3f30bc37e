/*
 * Holds an Inventory's bytes. A new object starts with a zeroed 64-byte array, and SetData stores
 * any array as given.
 */
namespace com.teldevel.cps.rt;

public class InventoryObject
{
  private byte[] data;

  public void SetData(byte[] value)
  {
    this.data = value;
  }

  public byte[] Data() => this.data;

  public InventoryObject() => this.SetData(new byte[64 /*0x40*/]);
}
