/*
 * Builds a typed delegate that binds one method of a caller-supplied event-handler interface, and
 * returns it as a plain Delegate. The overloads that take a flag test its bits in a fixed order
 * and return the delegate for the first bit that is set, or null when none of the tested bits is
 * set. The overloads without a flag always wrap the single method of their interface.
 */
using System;
namespace qualelia
{
    public class DelegateHelper
    {
        /// <summary>
        /// When several bits are set, only the first in test order counts: Start | Stop yields a
        /// delegate to OnStart and never to OnStop. Getting several delegates takes one call per
        /// flag.
        /// </summary>
        public static Delegate CreateDelegate(IPdaServerManagerEventHandler eventHandler, PdaServerManagerEventFlag flag)
        {
            if ((PdaServerManagerEventFlag.Start & flag) == PdaServerManagerEventFlag.Start)
                return new ServerInitiatedEventHandler(eventHandler.OnStart);
            if ((PdaServerManagerEventFlag.Stop & flag) == PdaServerManagerEventFlag.Stop)
                return new ServerInitiatedEventHandler(eventHandler.OnStop);
            if ((PdaServerManagerEventFlag.Shutdown & flag) == PdaServerManagerEventFlag.Shutdown)
                return new ServerEventHandler(eventHandler.OnShutDown);
            if ((PdaServerManagerEventFlag.MessageLogged & flag) == PdaServerManagerEventFlag.MessageLogged)
                return new MessageLoggedHandler(eventHandler.OnMessageLogged);
            if ((PdaServerManagerEventFlag.AutoRestart & flag) == PdaServerManagerEventFlag.AutoRestart)
                return new AutoRestartStatusChangedHandler(eventHandler.OnAutoRestartStatusChanged);
            // ProjectChanged needs the extended interface. A handler that implements only
            // IPdaServerManagerEventHandler falls through to the null return.
            if ((PdaServerManagerEventFlag.ProjectChanged & flag) == PdaServerManagerEventFlag.ProjectChanged)
            {
                var eh2 = eventHandler as IPdaServerManagerEventHandler2;
                if (eh2 != null)
                    return new ServerProjectNameEventHandler(eh2.OnProjectNameChanged);
            }
            // Null results from a zero flag, from a flag with none of the tested bits set, or from
            // ProjectChanged with a handler lacking the second interface.
            return null;
        }

        public static Delegate CreateDelegate(IIoManagerEventHandler eventHandler, IoManagerEventFlag flag)
        {
            // The same first-match rule applies here: when both bits are set, only
            // OnIoConfigChanged is bound.
            if ((IoManagerEventFlag.IoConfigChanged & flag) == IoManagerEventFlag.IoConfigChanged)
                return new IoConfigChangedHandler(eventHandler.OnIoConfigChanged);
            if ((IoManagerEventFlag.TechnostringReceived & flag) == IoManagerEventFlag.TechnostringReceived)
                return new TechnostringReceivedHandler(eventHandler.OnTechnostringReceived);
            return null;
        }

        public static Delegate CreateDelegate(IArchiverEventHandler eventHandler, ArchiverEventFlag flag)
        {
            if ((ArchiverEventFlag.ArchiverStarted & flag) == ArchiverEventFlag.ArchiverStarted)
                return new ServerEventHandler(eventHandler.OnArchiverStarted);
            if ((ArchiverEventFlag.ArchiverStopped & flag) == ArchiverEventFlag.ArchiverStopped)
                return new ServerEventHandler(eventHandler.OnArchiverStopped);
            // ConfigChanged is wrapped in ServerInitiatedEventHandler, while the start and stop
            // events use ServerEventHandler. Each handler method's signature has to fit its own
            // delegate type.
            if ((ArchiverEventFlag.ConfigChanged & flag) == ArchiverEventFlag.ConfigChanged)
                return new ServerInitiatedEventHandler(eventHandler.OnArchiverConfigChanged);
            return null;
        }

        public static Delegate CreateDelegate(IDiagnoseEventHandler eventHandler)
        {
            return new DiagnoseInfoEventHandler(eventHandler.OnNewDiagnoseInfo);
        }

        public static Delegate CreateDelegate(IIoDataEventHandler eventHandler)
        {
            return new NewIoDataEventHandler(eventHandler.OnNewIoData);
        }

        public static Delegate CreateDelegate(IInspectraDataEventHandler eventHandler)
        {
            return new NewInspectraDataEventHandler(eventHandler.OnNewInspectraData);
        }

        public static Delegate CreateDelegate(IOPCEventHandler eventHandler, OPCEventFlag flag)
        {
            // Shutdown is bound through the standard System.EventHandler, so OnOPCShutdown has the
            // (object, EventArgs) shape.
            if ((OPCEventFlag.Shutdown & flag) == OPCEventFlag.Shutdown)
                return new EventHandler(eventHandler.OnOPCShutdown);
            if ((OPCEventFlag.DataChange & flag) == OPCEventFlag.DataChange)
                return new OPCDataChangeHandler(eventHandler.OnOPCDataChange);
            return null;
        }

        public static Delegate CreateDelegate(IArchiverDiagnoseEventHandler eventHandler)
        {
            return new ArchiverDiagnoseInfoEventHandler(eventHandler.OnNewArchiverDiagnoseInfo);
        }
    }
}
