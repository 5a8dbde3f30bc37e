/// <summary>
/// Positional records that pair an ArchiveReader with a DataValue; TaggedEnvelope adds an int
/// Level.
/// </summary>
internal class Envelopes
{
	internal record Envelope(ArchiveReader Header, DataValue Metadata);

	internal record TaggedEnvelope(ArchiveReader Header, DataValue Metadata, int Level) : Envelope(Header, Metadata);
}
