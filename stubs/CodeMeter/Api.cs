// Stand-in for the CodeMeter licence runtime API (the CodeMeter.Api and CmTime classes). The
// CodeMeter runtime and its dongle do not exist on these machines, so this stand-in always
// refuses: it holds no entry, grants no licence and has no dongle time. It holds only the members
// that the back end calls.
namespace CodeMeter;

/// <summary>Access to the CodeMeter runtime; there is none here.</summary>
public class Api
{
}

/// <summary>The dongle's clock. There is no dongle here, so it has no time to give.</summary>
public class CmTime
{
    public DateTime GetDateTime()
    {
        throw new InvalidOperationException("No CodeMeter runtime: the dongle time is not available.");
    }
}
