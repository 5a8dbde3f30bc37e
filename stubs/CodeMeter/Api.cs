// Stand-in for the CodeMeter licence runtime API (the CodeMeter.Api and CmTime classes). The
// CodeMeter runtime and its dongle do not exist on these machines, so this stand-in always
// refuses: it holds no entry, grants no licence and has no dongle time. It holds only the members
// that the back end calls.
namespace CodeMeter;

/// <summary>Access to the CodeMeter runtime; there is none here.</summary>
public class Api
{
    /// <summary>Error code of an access with no CodeMeter runtime to answer it.</summary>
    public const int NoRuntimeError = 101;

    private int _lastErrorCode;

    /// <summary>
    /// Opens the licence of a firm code and product code. There is no runtime here: it refuses
    /// with <see cref="NoRuntimeError"/> and returns null.
    /// </summary>
    public HCMSysEntry CmAccess(uint firmCode, uint productCode)
    {
        _lastErrorCode = NoRuntimeError;
        return null;
    }

    /// <summary>Error code of the last call.</summary>
    public int CmGetLastErrorCode() => _lastErrorCode;

    /// <summary>Closes an opened licence.</summary>
    public void CmRelease(HCMSysEntry entry)
    {
    }
}

/// <summary>
/// An opened licence: its quantity, the part of it in use and its text. The stand-in opens none,
/// so no instance is ever made.
/// </summary>
public sealed class HCMSysEntry
{
    private HCMSysEntry()
    {
    }

    public uint Quantity { get; }
    public uint UsedQuantity { get; }
    public string Text { get; }
}

/// <summary>The dongle's clock. There is no dongle here, so it has no time to give.</summary>
public class CmTime
{
    public DateTime GetDateTime()
    {
        throw new InvalidOperationException("No CodeMeter runtime: the dongle time is not available.");
    }
}
