internal partial class ChannelDescriptor : IChannelDescriptor
{
    /// <summary>
    /// Both fields are readonly, so neither can be reassigned after construction.
    /// </summary>
    private readonly ArchiveReader reader;
    private readonly DataValue value;

    /// <summary>
    /// These get-only properties can be assigned only while the object is being constructed.
    /// </summary>
    private double StartOffset { get; }

    private float MinScale { get; }

    private bool IsDigital { get; }

    private Priority Priority { get; }

    private double Interval { get; }

    private float MaxScale { get; }

    private string Name { get; }
}
