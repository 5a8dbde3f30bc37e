namespace qualelia
{
    /// <summary>
    /// callback interface for update of ccu-info
    /// </summary>
    public interface IHPCiRequestInfoProvider
    {
        CHPCiRequestInfo GetInfo();

        void Close(ContinueModeEnum continueMode);
    }
}
