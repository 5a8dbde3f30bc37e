/*
 * Defines diagnose access to raw memory, PCI information and processor reset, plus periodic
 * requests whose results reach the handlers registered with Advise. IDiagnoseProvider2 adds a
 * command method returning a bool, and IDiagnoseProvider3 adds one returning any object.
 */
using qualelia.Driver;
using qualelia.Utility;

namespace qualelia
{
    public interface IDiagnoseProvider
    {
        byte[] ReadMemory(int id, int offset, int size);

        void WriteMemory(int id, int offset, byte[] data);

        PciInfo GetPciInfo(int id);

        string GetLastDriverError();

        void ResetProcessor(int id);

        int UpdateTime{ set; get; }

        void ClearRequests();

        int SetRequests(DiagnoseRequest[] requests, int updateTime); 

        void Advise(IDiagnoseEventHandler eventHandler);

        void Unadvise(IDiagnoseEventHandler eventHandler);
    }

    public interface IDiagnoseProvider2 : IDiagnoseProvider
    {
        bool DoCommand(DiagCommandType command, object commandArgs);
    }

    public interface IDiagnoseProvider3 : IDiagnoseProvider2
    {
        object DoCommandEx(DiagCommandType command, object commandArgs);
    }
}
