/*
 * HeaderValidatorA checks a two-slot table, while FlagField and FlagBox carry a single boolean.
 * FlagField writes through WriteFlagResult or WriteBoolResult, which open a one-field object, add
 * the bool and close it. Reading binds through ReadFlag or Load, and IsSet then resolves the slot.
 * SetFlag changes a flag that is already present in place, and HeaderValidatorB checks that the
 * one slot is a single byte.
 */
namespace com.teldevel.cps.Runtime
{
    using global::System;

    /// <summary>
    /// Accepts a table whose field at slot 4 is four bytes wide and four-byte aligned and whose
    /// field at slot 6 is two bytes wide and two-byte aligned, checked in order; any failing check
    /// stops the chain and returns false.
    /// </summary>
    public static class HeaderValidatorA
    {
        public static bool IsValidHeader(IFlagReader reader, uint tableOffset)
        {
            return reader.VerifyTableStart(tableOffset)
                && reader.VerifyField(tableOffset, 4, 4ul, 4ul, false)
                && reader.VerifyField(tableOffset, 6, 2ul, 2ul, false)
                && reader.VerifyTableEnd(tableOffset);
        }
    }
    public struct FlagField : IEncodedValue
    {
        private ValueRegion _region;

        public void WriteTo(FlagBox box) {
            box.SetFlag(this.IsSet());
        }
        public IByteBuffer Memory() { return _region.GetBuffer(); }

        public static Result<FlagField> MakeResult(IEncoderContext builder) {
            return new Result<FlagField>(builder.EndObject());
        }
        /// <summary>
        /// A null box gives the default result and writes nothing.
        /// </summary>
        public static Result<FlagField> WriteFlagResult(IEncoderContext builder, FlagBox box) {
            if (box == null) {
                return default(Result<FlagField>);
            }
            return WriteBoolResult(builder, box.GetFlag());
        }
        public static FlagField Load(IByteBuffer buffer, FlagField field) {
            // The int at the buffer's position is the table's offset measured from that position.
            return field.Bind(buffer.GetInt(buffer.GetPosition()) + buffer.GetPosition(), buffer);
        }
        /// <summary>
        /// IsSet falls back to false for an absent field, which is the same value passed here as
        /// the third argument.
        /// </summary>
        public static void WriteBool(IEncoderContext builder, bool value) { builder.AddBool(0, value, false); }
        public static Result<FlagField> WriteBoolResult(IEncoderContext builder, bool value) {
            builder.StartObject(1);
            WriteBool(builder, value);
            return MakeResult(builder);
        }
        public bool IsSet() {
            int o = _region.GetOffset(4);
            // Any nonzero byte reads as true, and an absent field reads as false, which is also
            // FlagBox's default.
            return o != 0 ? 0 != _region.GetBuffer().GetByte(o + _region.GetPosition()) : false;
        }
        /// <summary>
        /// Writes 1 or 0 into the existing byte; when the flag is absent from the buffer, it
        /// returns false without writing.
        /// </summary>
        public bool SetFlag(bool value) {
            int o = _region.GetOffset(4);
            if (o != 0) {
                _region.GetBuffer().PutByte(o + _region.GetPosition(), (byte)(value ? 1 : 0));
                return true;
            }
            return false;
        }
        public static FlagField ReadFlag(IByteBuffer buffer) { return Load(buffer, default(FlagField)); }
        public FlagBox CreateFlagBox()
        {
            FlagBox _o = new FlagBox();
            this.WriteTo(_o);
            return _o;
        }
        public static void Validate() {
            ThrowHelper.CheckVersion();
        }
        public FlagField Bind(int position, IByteBuffer buffer) {
            SetBlock(position, buffer);
            return this;
        }
        public static void WriteHeader(IEncoderContext builder) { builder.StartObject(1); }
        public void SetBlock(int position, IByteBuffer buffer) {
            _region = new ValueRegion(position, buffer);
        }
    };
    public class FlagBox
    {
        private bool _flag;

        public FlagBox() {
            this.SetFlag(false);
        }
        public bool GetFlag() { return this._flag; }
        public void SetFlag(bool value) { this._flag = value; }
    }
    public static class HeaderValidatorB
    {
        public static bool IsValidHeader(IFlagReader reader, uint tableOffset)
        {
            return reader.VerifyTableStart(tableOffset)
                && reader.VerifyField(tableOffset, 4, 1ul, 1ul, false)
                && reader.VerifyTableEnd(tableOffset);
        }
    }
}
