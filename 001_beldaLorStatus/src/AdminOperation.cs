namespace beldaLor.Status
{
    /// <summary>
    /// The administrative task a started instance was asked for; the opadmin argument selects
    /// ChangeStartMode.
    /// </summary>
    public enum AdminOperation
    {
        None,
        ChangeStartMode
    }
}
