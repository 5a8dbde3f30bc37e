namespace qualelia.Support
{
    /// <summary>
    /// Where SupportFileCreator writes the support archive.
    /// </summary>
    public class SupportArchiveSettings
    {
        public string FileName { get; set; }
    }
}
