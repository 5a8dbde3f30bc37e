/*
 * Treats 64 bytes inside a buffer as one inline signature and copies them to and from
 * SignatureBytes. GetByte and SetByte add j to the position set by Bind.
 */
namespace com.teldevel.cps.Runtime
{
    using global::System;

    public struct SignatureValue : IEncodedValue
    {
        private BlockRef _block;

        public void SetByte(int j, byte value) { _block.GetBuffer().PutByte(_block.GetPosition() + j, value); }
        public static Result<SignatureValue> WriteSignatureBytes(IEncoderContext builder, byte[] bytes) {
            builder.Prep(1, 64);
            // Reserves 64 bytes at alignment 1 and pushes bytes[63] down to bytes[0]. An array
            // shorter than 64 throws IndexOutOfRangeException, and bytes past index 63 are
            // ignored.
            for (int _idx = 64; _idx > 0; _idx--) { builder.PutByte(bytes[_idx - 1]); }
            return new Result<SignatureValue>(builder.CurrentOffset());
        }
        public byte GetByte(int j) { return _block.GetBuffer().GetByte(_block.GetPosition() + j); }
        public void SetBlock(int position, IByteBuffer buffer) {
            _block = new BlockRef(position, buffer);
        }
        public void FillBuffer(SignatureBytes _o) {
            // Replaces the record's array with a new 64-byte one, so an array handed in earlier is
            // left unmodified.
            _o.SetBytes(new byte[64]);
            for (var _j = 0; _j < 64; ++_j) { _o.GetBytes()[_j] = this.GetByte(_j); }
        }
        public SignatureBytes ToBuffer()
        {
            SignatureBytes _o = new SignatureBytes();
            this.FillBuffer(_o);
            return _o;
        }
        public IByteBuffer Memory() { return _block.GetBuffer(); }
        public static Result<SignatureValue> WriteBuffer(IEncoderContext builder, SignatureBytes source) {
            if (source == null) {
                return default(Result<SignatureValue>);
            }
            byte[] bytes = source.GetBytes();
            return WriteSignatureBytes(builder, bytes);
        }
        public SignatureValue Bind(int position, IByteBuffer buffer) {
            SetBlock(position, buffer);
            return this;
        }
    };
    public class SignatureBytes
    {
        private byte[] _bytes;

        public byte[] GetBytes() { return this._bytes; }
        public SignatureBytes() {
            // Starts as 64 zero bytes, the length that WriteSignatureBytes indexes.
            this.SetBytes(new byte[64]);
        }
        public void SetBytes(byte[] value) { this._bytes = value; }
    }
}
