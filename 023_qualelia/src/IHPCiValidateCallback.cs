namespace qualelia
{
    /// <summary>
    /// callback interface for update of ccu-info
    /// </summary>
    public interface IHPCiValidateCallback
    {

        void ShowHPCiValidateDialog(IHPCiRequestInfoProvider infoProvider);
        void FatalErrorOccured(string msg);
    }
}
