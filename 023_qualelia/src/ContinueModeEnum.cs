namespace qualelia
{
    /// <summary>
    /// how to continue after a validation dialog is closed
    /// </summary>
    public enum ContinueModeEnum
    {
        /// <summary>
        /// Given to IHPCiRequestInfoProvider.Close as the choice made in the validation dialog.
        /// </summary>
        Continue,
        DisableInvalidAndContinue,
        Abort
    }
}
