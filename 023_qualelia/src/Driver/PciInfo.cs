/*
 * Serializable record of one PCI device's bus and slot, I/O and memory ranges, device id, vendor
 * name and IRQ.
 */
using System;

namespace qualelia.Driver
{
  [Serializable]
  public class PciInfo
  {
    public PciInfo() { }
    public int BusNr;
    public int SlotNr;
    public int IO_Address;
    public int IO_Length;
    public int Mem_Address;
    public int Mem_Length;
    public short DeviceId;
    public string VendorName;
    public int IrqLevel;
  }
}
