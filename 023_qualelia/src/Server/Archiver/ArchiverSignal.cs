/*
 * Serializable pairing of a signal identifier with an archiving profile, ordered only by SignalId
 * so collections of them can be sorted or searched by identifier; the Profile never takes part in
 * any comparison.
 */
using System;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class ArchiverSignal : IComparable, IComparable<ArchiverSignal> 
    {
        public SignalId SignalId;
        public Profile Profile;
        public ArchiverSignal(SignalId signalId, Profile profile) 
        {
            this.SignalId = signalId;
            this.Profile = profile;
        }
        public int CompareTo(object obj) 
        {
            // Any argument that is not an ArchiverSignal, null included, ends up at the exception
            // instead of being ordered.
            ArchiverSignal signal = obj as ArchiverSignal;
            if (signal != null) {
                return this.SignalId.CompareTo(signal.SignalId);
            }
            throw new InvalidOperationException("Can only compare to ArchiverSignal");
        } 
        public int CompareTo(ArchiverSignal signal)
        {
            return this.SignalId.CompareTo(signal.SignalId);
        }
        public int CompareTo(SignalId id)
        {
            return this.SignalId.CompareTo(id);
        }
    }
}
