/*
 * Carries one int between a buffer and the mutable IntBox. Writing opens a one-field object, adds
 * the int at slot 0 and closes it, through either WriteIntResult or WriteBoxResult. Reading binds
 * with Read or ReadAt, and GetValue then resolves the slot; SetValue overwrites a value that is
 * already present in place. HeaderValidatorC checks that the slot holds four bytes aligned to
 * four.
 */
namespace com.teldevel.cps.Runtime
{
    using global::System;

    public struct IntField : IEncodedValue
    {
        private ValueRegion _region;

        public static void Validate() {
            ThrowHelper.CheckVersion();
        }
        public static IntField Read(IByteBuffer buffer) { return ReadAt(buffer, default(IntField)); }
        public bool SetValue(int value) {
            // Only an int already in the buffer can be overwritten; when the field is absent, this
            // returns false and leaves the buffer unchanged.
            int o = _region.GetOffset(4);
            if (o != 0) {
                _region.GetBuffer().PutInt(o + _region.GetPosition(), value);
                return true;
            }
            return false;
        }
        public static IntField ReadAt(IByteBuffer buffer, IntField field) {
            return field.Bind(buffer.GetInt(buffer.GetPosition()) + buffer.GetPosition(), buffer);
        }
        public static Result<IntField> MakeResult(IEncoderContext builder) {
            return new Result<IntField>(builder.EndObject());
        }
        public IByteBuffer Memory() { return _region.GetBuffer(); }
        public static Result<IntField> WriteIntResult(IEncoderContext builder, int value) {
            builder.StartObject(1);
            WriteInt(builder, value);
            return MakeResult(builder);
        }
        /// <summary>
        /// Slot 0 is the field GetValue reads at offset 4, and the third argument, 0, equals
        /// GetValue's fallback for an absent field.
        /// </summary>
        public static void WriteInt(IEncoderContext builder, int value) { builder.AddInt(0, value, 0); }
        public IntBox CreateIntBox()
        {
            IntBox _o = new IntBox();
            this.FillBox(_o);
            return _o;
        }
        public static Result<IntField> WriteBoxResult(IEncoderContext builder, IntBox box) {
            // A null box gives the default result, and nothing is written.
            if (box == null) {
                return default(Result<IntField>);
            }
            return WriteIntResult(builder, box.GetValue());
        }
        public void FillBox(IntBox box) {
            box.SetValue(this.GetValue());
        }
        public IntField Bind(int position, IByteBuffer buffer) {
            SetBlock(position, buffer);
            return this;
        }
        public int GetValue() {
            int o = _region.GetOffset(4);
            // An absent field reads as 0, so FillBox sees a stored 0 and a missing field the same
            // way.
            return o != 0 ? _region.GetBuffer().GetInt(o + _region.GetPosition()) : 0;
        }
        public void SetBlock(int position, IByteBuffer buffer) {
            _region = new ValueRegion(position, buffer);
        }
        public static void WriteHeader(IEncoderContext builder) { builder.StartObject(1); }
    };
    public class IntBox
    {
        private int _value;

        public int GetValue() { return this._value; }
        public IntBox() {
            this.SetValue(0);
        }
        public void SetValue(int value) { this._value = value; }
    }
    public static class HeaderValidatorC
    {
        public static bool IsValidHeader(IFlagReader reader, uint tableOffset)
        {
            return reader.VerifyTableStart(tableOffset)
                && reader.VerifyField(tableOffset, 4, 4ul, 4ul, false)
                && reader.VerifyTableEnd(tableOffset);
        }
    }
}
