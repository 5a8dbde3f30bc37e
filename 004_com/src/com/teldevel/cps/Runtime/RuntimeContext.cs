/*
 * Holds five pieces of state behind plain getters and setters: three ByteList buffers, a
 * GuidBuffer of options and a BlockBuffer value bag. The constructor leaves the three byte lists
 * null but creates the other two, so only the options and the value bag are ready to use at once.
 * Every setter accepts null.
 */
namespace com.teldevel.cps.Runtime {
    public class RuntimeContext {
        /// <summary>
        /// Stays null until SetPrimaryBuffer supplies a list; the secondary and tertiary buffers
        /// follow the same rule.
        /// </summary>
        private ByteList primaryBuffer;
        private ByteList secondaryBuffer;
        private ByteList tertiaryBuffer;
        private GuidBuffer options;
        private BlockBuffer valueBag;
        public RuntimeContext()
        {
            SetPrimaryBuffer(null);
            SetSecondaryBuffer(null);
            SetTertiaryBuffer(null);
            // A fresh GuidBuffer and BlockBuffer are created here, so their getters return
            // non-null values until a setter replaces them.
            SetOptions(new GuidBuffer());
            SetValueBag(new BlockBuffer());
        }
        public void SetTertiaryBuffer(ByteList value) {
            tertiaryBuffer = value;
        }
        public void SetOptions(GuidBuffer value) {
            options = value;
        }
        public void SetSecondaryBuffer(ByteList value) {
            secondaryBuffer = value;
        }
        public ByteList GetSecondaryBuffer() {
            return secondaryBuffer;
        }
        public ByteList GetTertiaryBuffer() {
            return tertiaryBuffer;
        }
        public GuidBuffer GetOptions() {
            return options;
        }
        public void SetPrimaryBuffer(ByteList value) {
            primaryBuffer = value;
        }
        public BlockBuffer GetValueBag() {
            return valueBag;
        }
        public ByteList GetPrimaryBuffer() {
            return primaryBuffer;
        }
        public void SetValueBag(BlockBuffer value) {
            valueBag = value;
        }
    }
}
