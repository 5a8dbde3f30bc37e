/*
 * Plain unpacked form of Equipment with get/set pairs. Weapons starts null, which CreateEquipment
 * treats as no vector; the numeric fields start at 0, matching the read defaults.
 */
using System.Collections.Generic;

namespace com.teldevel.cps.rt;

public class EquipmentObject
{
  private uint id;
  private uint mana;
  private List<byte> weapons;
  private uint hp;

  public EquipmentObject()
  {
    this.SetId(0U);
    this.SetMana(0U);
    this.SetWeapons((List<byte>) null);
    this.SetHp(0U);
  }

  public uint Id()
  {
    return this.id;
  }

  public void SetHp(uint value) => this.hp = value;

  public void SetId(uint value)
  {
    this.id = value;
  }

  public uint Mana() => this.mana;

  public void SetWeapons(List<byte> value) => this.weapons = value;

  public uint Hp() => this.hp;

  public List<byte> Weapons() => this.weapons;

  public void SetMana(uint value) => this.mana = value;
}
