/// <summary>
/// Positional record pairing an ArchiveReader header with a DataValue body; every DecoderFactory
/// method takes one.
/// </summary>
internal record SourceDescriptor(ArchiveReader Header, DataValue Body);
