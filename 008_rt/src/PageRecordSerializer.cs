/// <summary>
/// Fixes the generic base serializer to PageRecord and RecordResult, adding no behavior of its own.
/// </summary>
public sealed class PageRecordSerializer : RecordSerializerBase<PageRecord, RecordResult> {
    public PageRecordSerializer() {
    }
}
