/*
 * Contract for PDA streaming: clients receive batches of samples, and the manager lists a source's
 * signals, subscribes connections to signals and forgets them on disconnect.
 */
using System.Collections.Generic;
using beldaLor.Database.Entities;

namespace beldaLor.PdaStreamingClient
{
    public interface IStreamingClient
    {
        void ReceiveData(List<StreamingData> x);
    }

    public interface IStreamingManager
    {
        List<PdaSignal> GetSignals(DataSource dataSource);
        void Subscribe(string connectionId, IStreamingClient caller, DataSource dataSource, List<string> signals);
        void OnClientDisconnect(string connectionId);
    }
}
