/// <summary>
/// Fixes the generic base serializer to OutputRecord and RecordOutput, adding no behavior of its
/// own.
/// </summary>
public sealed class OutputRecordSerializer : RecordSerializerBase<OutputRecord, RecordOutput> {
    public OutputRecordSerializer() {
    }
}
