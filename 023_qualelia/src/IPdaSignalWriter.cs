/*
 * Declares reading a signal's current float value and writing float and text values together.
 */
using qualelia.Utility;

namespace qualelia
{
  public interface IPdaSignalWriter
  {
    float GetCurrentValue(SignalId signalId);

    void WriteSignalValues(Pair<SignalId,float>[] floatValues, Pair<string,string>[] textValues);
    void WriteSignalValues(Pair<SignalId,float>[] floatValues, Pair<string,string>[] textValues, SignalId[] flSignals);
  }
}
