/*
 * Handles a table with no fields. Writing only opens and closes an empty object, and reading only
 * records where the table sits. FillMarker copies nothing, so CreateMarkerBox yields a plain
 * MarkerBox, and HeaderValidatorE checks just the table's start and end.
 */
namespace com.teldevel.cps.Runtime
{
    using global::System;

    public struct MarkerField : IEncodedValue
    {
        private ValueRegion _region;

        public IByteBuffer Memory() { return _region.GetBuffer(); }
        public static void WriteHeader(IEncoderContext builder) { builder.StartObject(0); }
        public static Result<MarkerField> MakeResult(IEncoderContext builder) {
            return new Result<MarkerField>(builder.EndObject());
        }
        public static Result<MarkerField> WriteMarker(IEncoderContext builder, MarkerBox box) {
            // The box carries no data, but a null box still yields the default result instead of
            // writing an empty table.
            if (box == null) {
                return default(Result<MarkerField>);
            }
            WriteHeader(builder);
            return MakeResult(builder);
        }
        public MarkerBox CreateMarkerBox()
        {
            MarkerBox _o = new MarkerBox();
            this.FillMarker(_o);
            return _o;
        }
        public static void Validate() {
            ThrowHelper.CheckVersion();
        }
        public void FillMarker(MarkerBox box) {
        }
        public MarkerField Bind(int position, IByteBuffer buffer) {
            SetBlock(position, buffer);
            return this;
        }
        public static MarkerField ReadNew(IByteBuffer buffer) { return ReadAt(buffer, default(MarkerField)); }
        public static MarkerField ReadAt(IByteBuffer buffer, MarkerField field) {
            // Locates the table from the offset stored at the buffer's current position, the same
            // way ReadAt does for the other tables.
            return field.Bind(buffer.GetInt(buffer.GetPosition()) + buffer.GetPosition(), buffer);
        }
        public void SetBlock(int position, IByteBuffer buffer) {
            _region = new ValueRegion(position, buffer);
        }
    };
    public class MarkerBox
    {
        public MarkerBox() {
        }
    }
    public static class HeaderValidatorE
    {
        public static bool IsValidHeader(IFlagReader reader, uint tableOffset)
        {
            return reader.VerifyTableStart(tableOffset)
                && reader.VerifyTableEnd(tableOffset);
        }
    }
}
