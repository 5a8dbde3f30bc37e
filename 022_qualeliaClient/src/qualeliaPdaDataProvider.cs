/*
 * Holds the client's current set of signal requests, registers them with a server-side
 * IIoDataProvider whenever one exists, and turns incoming data messages into float arrays raised
 * through NewData. Requests may be set before the server starts. OnServerStart creates the
 * provider and re-registers them, while OnServerStop and OnConnectionLost drop it. The id returned
 * by AddChannels is kept in requestId so that messages for an older request set are ignored.
 * requestLock guards requests and requestId between RequestSignals and OnNewData.
 */
namespace qualelia.Client
{
    using System;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting;

    /// <summary>
    /// Data has one slot per request index, and the slot is null when that request is not valid.
    /// </summary>
    public class NewDataEventArgs
    {
        public TimeRange Time;
        public float[][] Data;

        public NewDataEventArgs(TimeRange time)
        {
            Time = time;
        }
    }


    public class qualeliaPdaDataProvider
    {
        private IIoDataProvider provider;
        private SignalRequest[] requests;
        private int requestId;
        private object requestLock;

        public void RequestSignals(SignalRequest[] newRequests)
        {
            try
            {
                // Valid flags are cleared before registration so that flags from an earlier
                // registration are not read by OnNewData.
                for (int i = 0; i < newRequests.Length; i++)
                    newRequests[i].valid = false;
                

                lock (requestLock)
                {
                    if (provider == null)
                    {
                        requests = newRequests;
                        // Without a provider the requests are only stored. OnServerStart registers
                        // them later.
                        requestId = -1;
                    }
                    else
                    {
                        provider.Clear();
                        requests = newRequests;
                        // The array is passed by ref so the provider can update it. The returned
                        // id marks the messages that belong to this set.
                        requestId = provider.AddChannels(ref requests);
                    }
                }
            }
            catch (Exception)
            { }
        }

        public event NewDataEventHandler NewData;

        internal qualeliaPdaDataProvider()
        {
            provider = null;
            requests = new SignalRequest[0];
            requestId = -1;
            requestLock = new object();
        }

        internal void OnServerStart(IIoManager ioManager, IIoDataEventHandler handler)
        {
            provider = ioManager.CreateIoDataProvider(TimeSpan.FromMilliseconds(200));
            if (provider != null)
            {
                provider.Advise(handler);
                // Re-registers requests made while there was no provider, for example before the
                // server started or after a lost connection.
                if (requests.Length > 0)
                {
                    for (int i = 0; i < requests.Length; i++)
                        requests[i].valid = false;
                    requestId = provider.AddChannels(ref requests);
                }
            }
        }

        internal void OnServerStop(IIoManager ioManager, IIoDataEventHandler handler)
        {
            if (provider == null)
                return;
            // The remote provider is cleared and unadvised before the manager deletes it.
            provider.Clear();
            provider.Unadvise(handler);
            ioManager.DeleteIoDataProvider();
            provider = null;
        }

        internal void OnConnectionLost()
        {
            // The remote side can no longer be reached, so only the reference is dropped. Requests
            // are kept for the next OnServerStart.
            provider = null;
        }

        internal void OnNewData(IoDataMessage msg)
        {
            // Unlocked checks give a quick reject. The id is checked again under the lock because
            // RequestSignals may replace requests and requestId in between.
            if (msg.requestId != requestId)
                return;
            if (NewData == null)
                return;

            NewDataEventArgs eventArgs = new NewDataEventArgs(msg.timeRange);
            
            lock (requestLock)
            {
                if (msg.requestId != requestId)
                    return;
                // msg.data holds entries only for valid requests, in order, so dataId advances
                // only on valid ones. With requests [valid, invalid, valid], Data[0] takes
                // msg.data[0], Data[1] is null, and Data[2] takes msg.data[1].
                eventArgs.Data = new float[requests.Length][];
                int dataId = 0;
                for (int i = 0; i < requests.Length; i++)
                {
                    if (requests[i].valid)
                    {
                        if (requests[i].signalId.Digital)
                            eventArgs.Data[i] = RetrieveDigitalData(msg.data[dataId] as byte[]);
                        else
                            eventArgs.Data[i] = RetrieveAnalogData(msg.data[dataId] as byte[]);
                        dataId++;
                    }
                    else
                        eventArgs.Data[i] = null;
                }
            }
            // The event is raised outside the lock so handlers do not block RequestSignals.
            if (NewData != null)
                NewData(this, eventArgs);
        }

        /// <summary>
        /// The buffer is read as packed BoolData records, each expanded into Count copies of its
        /// Value. The first pass sums the counts to size the result. For records (1, 3) and (0, 2)
        /// the result is [1,1,1,0,0]. Integer division ignores trailing bytes that do not fill a
        /// whole record, and fixed pins the array while it is read through the pointer.
        /// </summary>
        private unsafe float[] RetrieveDigitalData(byte[] data)
        {
            if (data == null || data.Length == 0)
                return new float[0];
            fixed (byte* p = &(data[0]))
            {
                int nrVariables = data.Length / sizeof(BoolData);
                BoolData* b = (BoolData*)p;
                int totalCount = 0;
                for (int i = 0; i < nrVariables; i++)
                    totalCount += b[i].Count;

                float[] result = new float[totalCount];
                totalCount = 0;
                for (int i = 0; i < nrVariables; i++)
                {
                    float val = b[i].Value;
                    for (int j = 0; j < b[i].Count; j++)
                        result[totalCount++] = val;
                }
                return result;
            }
        }

        /// <summary>
        /// The same run-length expansion as RetrieveDigitalData, over packed RealData records.
        /// </summary>
        private unsafe float[] RetrieveAnalogData(byte[] data)
        {
            if (data == null || data.Length == 0)
                return new float[0];
            fixed (byte* p = &(data[0]))
            {
                int nrVariables = data.Length / sizeof(RealData);
                RealData* b = (RealData*)p;
                int totalCount = 0;
                for (int i = 0; i < nrVariables; i++)
                    totalCount += b[i].Count;

                float[] result = new float[totalCount];
                totalCount = 0;
                for (int i = 0; i < nrVariables; i++)
                {
                    float val = b[i].Value;
                    for (int j = 0; j < b[i].Count; j++)
                        result[totalCount++] = val;
                }
                return result;
            }
        }

    }
}
