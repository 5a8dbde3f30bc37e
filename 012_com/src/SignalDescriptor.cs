internal partial class SignalDescriptor : IChannelDescriptor
{
    /// <summary>
    /// Both fields are readonly and cannot be reassigned after construction.
    /// </summary>
    private readonly ArchiveReader reader;
    private readonly DataValue value;

    /// <summary>
    /// SignalIndex and the other get-only properties here can be set only during construction.
    /// </summary>
    private int SignalIndex { get; }

    private Priority Priority { get; }

    private bool IsDigital { get; }

    private double Interval { get; }

    private string Name { get; }

    private double StartOffset { get; }

    private float MinScale { get; }

    private float MaxScale { get; }
}
