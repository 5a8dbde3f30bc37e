/*
 * Serializable snapshot of OPC server counters: clients, groups, items, reads, writes, changes and
 * update time.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class OPCStatistics
  {
    public int NrClients;
    public int NrGroups;
    public int NrItems;
    public int NrReads;
    public int NrWrites;
    public int NrChanges;
    public int UpdateTime;
  }
}
