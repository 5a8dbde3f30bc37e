/*
 * Pairs each connection stage, from disconnected to discovered, with whether the CPU is InToc. The
 * values run from 0 to 7.
 */
namespace qualelia
{
    /// <summary>
    /// status of the cpu
    /// </summary>
    public enum HPCiCPUStatusEnum
    {
        Disconnected_InToc, 
        Disconnected_NotInToc, 
        Connected_InToc, 
        Connected_NotInToc, 
        PartialDiscovered_InToc,
        PartialDiscovered_NotInToc,
        Discovered_InToc, 
        Discovered_NotInToc
    }
}
