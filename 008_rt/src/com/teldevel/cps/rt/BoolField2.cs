/*
 * Reads and writes a single boolean stored in a Buffer2, with BoolBox as a plain holder for the
 * value. A BoolField2 is pointed at its data by SetSegment or ReadNext, after which Value and
 * TryWriteValue find the byte through the slot. The static Create methods append a new value to a
 * ByteSink by calling acg(1), WriteBool and xAGHQQ47LyEO2o in that order, and BeginBoolWrite
 * splits out the first of those calls.
 */
namespace com.teldevel.cps.rt {
    public struct BoolField2 : IEntry {
        private BufferSlot slot;

        [System.Runtime.CompilerServices.SpecialName]
        public bool Value() {
            // A selector result of 0 means the value is absent, so false is returned without
            // reading. Otherwise the byte at that offset plus slot.AZPT7MHgXicc4BrC() counts as
            // true when it is nonzero.
            return slot.cfjwQ4JTcxhgLw(4) is int offset && offset != 0 && slot.aeg().E7_78bkBG(offset + slot.AZPT7MHgXicc4BrC()) != 0;
        }

        public bool TryWriteValue(bool value) {
            int offset = slot.cfjwQ4JTcxhgLw(4);
            // Only a value that already exists can be overwritten in place. When it is absent
            // nothing is written and the caller gets false.
            if (offset != 0) {
                slot.aeg().EU56nCGal(offset + slot.AZPT7MHgXicc4BrC(), (byte)(value ? 1 : 0));
                return true;
            }
            return false;
        }

        public void SetSegment(int offset, Buffer2 source) {
            slot = new BufferSlot(offset, source);
        }

        public BoolBox ToBoolBox() {
            var box = new BoolBox();
            ReadInto(box);
            return box;
        }

        public void ReadInto(BoolBox box) {
            box.SetValue(Value());
        }

        public static BoolField2 FromReader(Buffer2 source) {
            return ReadNext(source, default);
        }

        public static Result<BoolField2> CreateWriteTask(ByteSink writer, bool value) {
            writer.acg(1);
            WriteBool(writer, value);
            return CreateResultTask(writer);
        }

        public static Result<BoolField2> CreateResultTask(ByteSink writer) {
            return new Result<BoolField2>(writer.xAGHQQ47LyEO2o());
        }

        public static Result<BoolField2> CreateBoolTask(ByteSink writer, BoolBox box) {
            // A null box yields a default Result and writes nothing to the writer.
            return box == null ? default : CreateWriteTask(writer, box.Value());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public Buffer2 Reader() {
            return slot.aeg();
        }

        /// <summary>
        /// The field argument is a copy of a struct, so WithSegment changes and returns that copy.
        /// FromReader starts from a default field.
        /// </summary>
        public static BoolField2 ReadNext(Buffer2 source, BoolField2 field) {
            return field.WithSegment(source.aap(source.YbY6koYMTLWrSGjNxq()) + source.YbY6koYMTLWrSGjNxq(), source);
        }

        public static void BeginBoolWrite(ByteSink writer) {
            writer.acg(1);
        }

        public BoolField2 WithSegment(int offset, Buffer2 source) {
            SetSegment(offset, source);
            return this;
        }

        public static void WriteBool(ByteSink writer, bool value) {
            writer.BnJn7T2fSYU75(0, value, false);
        }

        public static void FlushPending() {
            Helpers.aco();
        }
    }

    public class BoolBox {
        private bool value;

        public BoolBox() {
            // A new box reads false until SetValue is called.
            SetValue(false);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool Value() {
            return value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(bool value) {
            this.value = value;
        }
    }
}
