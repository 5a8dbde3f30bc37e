/*
 * Data types for streaming: a registration pairing a client callback with its signal list, a
 * signal descriptor, and one timestamped sample row.
 */
using System.Collections.Generic;

namespace beldaLor.PdaStreamingClient
{
    public class UserRegistration
    {
        private readonly IStreamingClient _caller;
        public List<qualelia.SignalId> SubscribedSignals { get; set; }

        public UserRegistration()
        {
            SubscribedSignals = new List<qualelia.SignalId>();
        }

        /// <summary>
        /// Leaves SubscribedSignals unset; SubscribeSignals assigns it right after creating the
        /// registration.
        /// </summary>
        public UserRegistration(IStreamingClient caller)
        {
            _caller = caller;
        }

        public void Send(List<StreamingData> data)
        {
            _caller.ReceiveData(data);
        }
    }

    public class PdaSignal
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsDigital { get; set; }
    }

    public class StreamingData
    {
        /// <summary>
        /// Milliseconds since the Unix epoch, UTC.
        /// </summary>
        public long Date { get; set; }
        public Dictionary<string, float> Signals { get; }

        public StreamingData()
        {
            Signals = new Dictionary<string, float>();
        }
    }
}
