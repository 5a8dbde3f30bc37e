/*
 * Groups a raw 32-bit word with typed kind properties and two flags. Reset assigns default to the
 * whole struct, which clears the word and every property at once.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct ChannelSetting
{
    uint raw;

    public ProtocolDefinitions.ModeKind Kind { get; set; }

    public void Reset() => this = default(ChannelSetting);

    public bool IsEnabled { get; set; }

    public ProtocolDefinitions.StateKind Level { get; set; }

    public bool IsLocked { get; set; }

    public ProtocolDefinitions.NodeKind Category { get; set; }

    public ProtocolDefinitions.LevelKind Mode { get; set; }
}
