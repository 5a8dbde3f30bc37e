/*
 * Encodes and decodes a three-field table carrying an ObjectKind, an optional string and a byte
 * vector, and copies it to and from BlobRecord. WriteRecord builds the string and the byte vector
 * first, then passes their references to WriteBlob, which only stores them in the table it opens.
 * Readers locate the table with ReadNew or ReadAt. GetKind, GetText and the byte accessors then
 * resolve their slot offsets and fall back to None, null or zero when a field is absent.
 * TrySetKind and WriteByteAt change an already encoded buffer in place, and HeaderValidatorD
 * checks the layout.
 */
namespace com.teldevel.cps.Runtime
{
    using global::System;
    using global::System.Collections.Generic;

    public struct BlobField : IEncodedValue
    {
        private ValueRegion _region;

        public byte[] ReadKeyBytes() { return _region.GetVectorAsArray<byte>(6); }
        public int GetLength() {
            int o = _region.GetOffset(8);
            // The length comes from the vector's header at offset o, and an absent vector counts
            // as empty, so FillRecord's loop runs zero times.
            return o != 0 ? _region.GetVectorLength(o) : 0;
        }
        public static void WriteLength(IEncoderContext builder, int count) { builder.StartVector(1, count, 1); }
        public static void WriteHeader(IEncoderContext builder) { builder.StartObject(3); }
        public static EncodedBytes WriteDataFromPointer(IEncoderContext builder, IntPtr data, int length) {
            builder.StartVector(1, length, 1);
            builder.AddFromPointer<byte>(data, length);
            return builder.EndVector();
        }
        /// <summary>
        /// Fields are added from slot 2 down to slot 0, and slot n is the field read at offset 4 +
        /// 2n: slot 0 is GetKind's offset 4, slot 1 is GetText's 6 and slot 2 is the byte vector's
        /// 8.
        /// </summary>
        public static Result<BlobField> WriteBlob(IEncoderContext builder, ObjectKind kind, Blob text, EncodedBytes data) {
            builder.StartObject(3);
            WriteToken(builder, data);
            WriteOptionalRef(builder, text);
            WriteKind(builder, kind);
            return MakeResult(builder);
        }
        public byte[] ReadDataBytes() { return _region.GetVectorAsArray<byte>(8); }
        public static void WriteToken(IEncoderContext builder, EncodedBytes data) { builder.AddOffset(2, data.Value, 0); }
        public byte ReadByteAt(int index) {
            int o = _region.GetOffset(8);
            // The index is not compared with GetLength(), so callers keep it in range; absent data
            // reads as 0.
            return o != 0 ? _region.GetBuffer().GetByte(_region.GetVectorStart(o) + index) : (byte)0;
        }
        public static void WriteKind(IEncoderContext builder, ObjectKind kind) { builder.AddInt(0, (int)kind, 0); }
        public static void Validate() {
            ThrowHelper.CheckVersion();
        }
        public static Result<BlobField> MakeResult(IEncoderContext builder) {
            return new Result<BlobField>(builder.EndObject());
        }
        public void SetBlock(int position, IByteBuffer buffer) {
            _region = new ValueRegion(position, buffer);
        }
        /// <summary>
        /// Overwrites one byte of an existing vector without resizing it; when the vector was never
        /// written, it returns false and changes nothing.
        /// </summary>
        public bool WriteByteAt(int index, byte value) {
            int o = _region.GetOffset(8);
            if (o != 0) {
                _region.GetBuffer().PutByte(_region.GetVectorStart(o) + index, value);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only a kind field already present in the buffer can be rewritten; false means nothing
        /// was written.
        /// </summary>
        public bool TrySetKind(ObjectKind kind) {
            int o = _region.GetOffset(4);
            if (o != 0) {
                _region.GetBuffer().PutInt(o + _region.GetPosition(), (int)kind);
                return true;
            }
            return false;
        }
        public static Result<BlobField> WriteRecord(IEncoderContext builder, BlobRecord record) {
            if (record == null) {
                return default(Result<BlobField>);
            }
            // A null text or null data keeps the default reference, so the table gets no string or
            // vector for that field.
            Blob text = record.GetText() != null ? builder.CreateString(record.GetText()) : default(Blob);
            EncodedBytes data = default(EncodedBytes);
            if (record.GetData() != null) {
                byte[] bytes = record.GetData().ToArray();
                data = WriteReversedBytes(builder, bytes);
            }
            return WriteBlob(builder, record.GetKind(), text, data);
        }
        public IByteBuffer Memory() { return _region.GetBuffer(); }
        public static void WriteOptionalRef(IEncoderContext builder, Blob text) { builder.AddOffset(1, text.Value, 0); }
        public static EncodedBytes WriteByteArray(IEncoderContext builder, byte[] data) {
            builder.StartVector(1, data.Length, 1);
            builder.AddArray<byte>(data);
            return builder.EndVector();
        }
        public void FillRecord(BlobRecord record) {
            record.SetKind(this.GetKind());
            record.SetText(this.GetText());
            // A fresh list is always assigned, so a decoded record holds an empty list rather than
            // null when the vector is absent.
            record.SetData(new List<byte>());
            for (int _j = 0; _j < this.GetLength(); ++_j) { record.GetData().Add(this.ReadByteAt(_j)); }
        }
        public BlobField Bind(int position, IByteBuffer buffer) {
            SetBlock(position, buffer);
            return this;
        }
        public BlobRecord CreateRecord()
        {
            BlobRecord _o = new BlobRecord();
            this.FillRecord(_o);
            return _o;
        }
        public static EncodedBytes WriteReversedBytes(IEncoderContext builder, byte[] data) {
            builder.StartVector(1, data.Length, 1);
            // Bytes are pushed last to first: for {1,2,3} the builder receives 3, then 2, then 1.
            for (int i = data.Length - 1; i >= 0; i--) builder.AddByte(data[i]);
            return builder.EndVector();
        }
        public string GetText() {
            int o = _region.GetOffset(6);
            return o != 0 ? _region.GetString(o + _region.GetPosition()) : null;
        }
        public ArraySegment<byte>? GetKeySegment() { return _region.GetVectorAsSegment(6); }
        public static BlobField ReadNew(IByteBuffer buffer) { return ReadAt(buffer, default(BlobField)); }
        public ArraySegment<byte>? GetDataSegment() { return _region.GetVectorAsSegment(8); }
        public static EncodedBytes WriteSegment(IEncoderContext builder, ArraySegment<byte> data) {
            builder.StartVector(1, data.Count, 1);
            builder.AddSegment<byte>(data);
            return builder.EndVector();
        }
        public static BlobField ReadAt(IByteBuffer buffer, BlobField field) {
            return field.Bind(buffer.GetInt(buffer.GetPosition()) + buffer.GetPosition(), buffer);
        }
        public ObjectKind GetKind() {
            int o = _region.GetOffset(4);
            // An absent kind reads as ObjectKind.None, and the stored int is cast without a range
            // check, so unknown numbers pass through.
            return o != 0 ? (ObjectKind)_region.GetBuffer().GetInt(o + _region.GetPosition()) : ObjectKind.None;
        }
    };
    public class BlobRecord
    {
        private ObjectKind _kind;
        private string _text;
        private List<byte> _data;

        public void SetText(string value) { this._text = value; }
        public string GetText() { return this._text; }
        public List<byte> GetData() { return this._data; }
        public void SetData(List<byte> value) { this._data = value; }
        public void SetKind(ObjectKind value) { this._kind = value; }
        public ObjectKind GetKind() { return this._kind; }
        public BlobRecord() {
            this.SetKind(ObjectKind.None);
            this.SetText(null);
            this.SetData(null);
        }
    }
    public static class HeaderValidatorD
    {
        public static bool IsValidHeader(IFlagReader reader, uint tableOffset)
        {
            // Slot 4 must be four bytes aligned to four, matching the int GetKind reads; slot 6
            // must be a string and slot 8 a vector of one-byte elements.
            return reader.VerifyTableStart(tableOffset)
                && reader.VerifyField(tableOffset, 4, 4ul, 4ul, false)
                && reader.VerifyString(tableOffset, 6, false)
                && reader.VerifyVectorOfData(tableOffset, 8, 1ul, false)
                && reader.VerifyTableEnd(tableOffset);
        }
    }
}
