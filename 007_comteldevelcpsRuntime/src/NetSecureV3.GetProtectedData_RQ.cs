/*
 * Maps a two-field table, a challenge block and a 64-byte signature, between a buffer and the
 * mutable ChallengeRecord. Reading goes through ReadNew, ReadAt and Bind to fix the table's
 * position; the getters then resolve each slot, and CreateRecord copies both fields into a record.
 * Writing goes through WriteHeader, WriteResponse, WriteSignature and MakeResult, and WriteRecord
 * runs them in that order. HeaderValidatorF checks the same two slots before a buffer is read.
 */
namespace com.teldevel.cps.Runtime
{
    using global::System;

    public struct ChallengeField : IEncodedValue
    {
        /// <summary>
        /// The table's position plus the buffer it lives in; SetBlock sets it and every getter
        /// reads it.
        /// </summary>
        private ValueRegion _region;

        public static ChallengeField ReadNew(IByteBuffer buffer) { return ReadAt(buffer, default(ChallengeField)); }
        public ChallengeRecord CreateRecord()
        {
            ChallengeRecord _o = new ChallengeRecord();
            this.FillRecord(_o);
            return _o;
        }
        public void SetBlock(int position, IByteBuffer buffer) {
            _region = new ValueRegion(position, buffer);
        }
        /// <summary>
        /// Slot 0 here is the field that GetResponse reads at offset 4, and WriteSignature's slot 1
        /// is GetSignature's offset 6, so slot n pairs with offset 4 + 2n.
        /// </summary>
        public static void WriteResponse(IEncoderContext builder, Result<ByteBlockRef> response) { builder.AddStruct(0, response.Value, 0); }
        public static Result<ChallengeField> WriteRecord(IEncoderContext builder, ChallengeRecord record) {
            if (record == null) {
                return default(Result<ChallengeField>);
            }
            WriteHeader(builder);
            WriteResponse(builder, ByteBlockRef.WriteByteBlock(builder, record.GetChallenge()));
            WriteSignature(builder, SignatureValue.WriteBuffer(builder, record.GetSignature()));
            return MakeResult(builder);
        }
        public void FillRecord(ChallengeRecord record) {
            // An absent field gives null, replacing the empty objects that the ChallengeRecord
            // constructor made.
            record.SetChallenge(this.GetResponse().HasValue ? this.GetResponse().Value.ReadByteBlock() : null);
            record.SetSignature(this.GetSignature().HasValue ? this.GetSignature().Value.ToBuffer() : null);
        }
        public static Result<ChallengeField> MakeResult(IEncoderContext builder) {
            return new Result<ChallengeField>(builder.EndObject());
        }
        public static void WriteHeader(IEncoderContext builder) { builder.StartObject(2); }
        public ByteBlockRef? GetResponse() {
            // A zero offset means the field was never written, so the caller gets null instead of
            // a view into the buffer.
            int o = _region.GetOffset(4);
            if (o == 0) {
                return null;
            }
            ByteBlockRef response = default(ByteBlockRef);
            return response.WithAccessor(o + _region.GetPosition(), _region.GetBuffer());
        }
        public static void Validate() {
            ThrowHelper.CheckVersion();
        }
        public SignatureValue? GetSignature() {
            int o = _region.GetOffset(6);
            if (o == 0) {
                return null;
            }
            SignatureValue signature = default(SignatureValue);
            return signature.Bind(o + _region.GetPosition(), _region.GetBuffer());
        }
        public static ChallengeField ReadAt(IByteBuffer buffer, ChallengeField field) {
            // The first int at the buffer's position is the table's offset relative to that
            // position: with position 0 and a stored 12, the table starts at byte 12.
            return field.Bind(buffer.GetInt(buffer.GetPosition()) + buffer.GetPosition(), buffer);
        }
        public IByteBuffer Memory() { return _region.GetBuffer(); }
        public static void WriteSignature(IEncoderContext builder, Result<SignatureValue> signature) { builder.AddStruct(1, signature.Value, 0); }
        public ChallengeField Bind(int position, IByteBuffer buffer) {
            SetBlock(position, buffer);
            return this;
        }
    };
    public class ChallengeRecord
    {
        private ByteBlock _challenge;
        private SignatureBytes _signature;

        public ByteBlock GetChallenge() { return this._challenge; }
        public SignatureBytes GetSignature() { return this._signature; }
        public ChallengeRecord() {
            this.SetChallenge(new ByteBlock());
            this.SetSignature(new SignatureBytes());
        }
        public void SetSignature(SignatureBytes value) { this._signature = value; }
        public void SetChallenge(ByteBlock value) { this._challenge = value; }
    }
    public static class HeaderValidatorF
    {
        public static bool IsValidHeader(IFlagReader reader, uint tableOffset)
        {
            // Slot 6 is checked against 64, the same byte count SignatureValue reads and writes;
            // any failing check short-circuits to false.
            return reader.VerifyTableStart(tableOffset)
                && reader.VerifyField(tableOffset, 4, 16ul, 1ul, false)
                && reader.VerifyField(tableOffset, 6, 64ul, 1ul, false)
                && reader.VerifyTableEnd(tableOffset);
        }
    }
}
