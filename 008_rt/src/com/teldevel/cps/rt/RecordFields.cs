/*
 * Holds fields in a Buffer2 that point at nested records, plus static checks that validate a field
 * position through three BitChecker calls. NestedRecordField reads one nested y record.
 * CompositeRecordField reads five nested values: three y records, one Fixed128Field and one
 * KeyBlockWriter. Each field type copies its data into a holder (RecordHolder or AckMessage)
 * through ReadInto. For writing, the Create methods take those holders: nested records are written
 * to the ByteSink first, and their Result handles are then stored under acg followed by
 * xAGHQQ47LyEO2o.
 */
namespace com.teldevel.cps.rt {
    public static class SingleBitCheck {
        /// <summary>
        /// Same three steps as IsValidFourByteField, but with 1ul for both size arguments.
        /// </summary>
        public static bool IsValidSingleBitField(BitChecker checker, uint position) {
            return
                checker.adb(position) &&
                checker.zX8BWphT2b7JwRd_F(position, 4, 1ul, 1ul, false) &&
                checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    public struct NestedRecordField : IEntry {
        private BufferSlot slot;

        public void SetSegment(int offset, Buffer2 source) {
            slot = new BufferSlot(offset, source);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<y> Record() {
            // A selector result of 0 yields null. Otherwise a y is built at slot.W2iz98Q7DHwv53D0
            // of the offset plus slot.AZPT7MHgXicc4BrC(), reading from the same buffer.
            return slot.cfjwQ4JTcxhgLw(4) is int offset && offset != 0 ? new System.Nullable<y>(new y().c3AC5V5cMZLGe2(slot.W2iz98Q7DHwv53D0(offset + slot.AZPT7MHgXicc4BrC()), slot.aeg())) : default;
        }

        public RecordHolder ToRecordHolder() {
            var holder = new RecordHolder();
            ReadInto(holder);
            return holder;
        }

        public void ReadInto(RecordHolder holder) {
            // Record() runs twice here, once to test and once to read. An absent record leaves the
            // holder with null.
            holder.SetRecord(Record().HasValue ? Record().Value.XuR1Kc8ecMAs() : null);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public Buffer2 Reader() {
            return slot.aeg();
        }

        public NestedRecordField WithSegment(int offset, Buffer2 source) {
            SetSegment(offset, source);
            return this;
        }

        public static void BeginWrite(ByteSink writer) {
            writer.acg(1);
        }

        public static NestedRecordField FromReader(Buffer2 source) {
            return ReadNext(source, default);
        }

        public static Result<NestedRecordField> CreateResultTask(ByteSink writer) {
            return new Result<NestedRecordField>(writer.xAGHQQ47LyEO2o());
        }

        public static void WriteRecord(ByteSink writer, Result<y> record) {
            writer.LLfz2xnUCsCBMhN(0, record.adz, 0);
        }

        public static Result<NestedRecordField> CreateRecordTask(ByteSink writer, RecordHolder holder) {
            if (holder == null) {
                return default;
            }

            // The nested record is written to the writer before CreateRecordWriteTask calls
            // acg(1), so only its Result handle goes into the enclosing field. A null record gives
            // a default handle.
            Result<y> record = holder.Record() != null ? y.rlV6JAaywd(writer, holder.Record()) : default;
            return CreateRecordWriteTask(writer, record);
        }

        public static Result<NestedRecordField> CreateRecordWriteTask(ByteSink writer, Result<y> record) {
            writer.acg(1);
            WriteRecord(writer, record);
            return CreateResultTask(writer);
        }

        public static NestedRecordField ReadNext(Buffer2 source, NestedRecordField field) {
            return field.WithSegment(source.aap(source.YbY6koYMTLWrSGjNxq()) + source.YbY6koYMTLWrSGjNxq(), source);
        }

        public static void FlushPending() {
            Helpers.aco();
        }
    }

    public class RecordHolder {
        private ByteBuffer record;

        public RecordHolder() {
            SetRecord(null);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer Record() {
            return record;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetRecord(ByteBuffer value) {
            record = value;
        }
    }

    public static class ArrayBitCheck {
        /// <summary>
        /// The middle check differs from the other validators: it calls adl with a
        /// NuQmnsVEZj1c4tkibP3gFkk built from aa.guAZB3Zg3dDh, not zX8BWphT2b7JwRd_F.
        /// </summary>
        public static bool IsValidArrayField(BitChecker checker, uint position) {
            return
                checker.adb(position) &&
                checker.adl(position, 4, new NuQmnsVEZj1c4tkibP3gFkk(aa.guAZB3Zg3dDh), false) &&
                checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    public struct CompositeRecordField : IEntry {
        private BufferSlot slot;

        public void SetSegment(int offset, Buffer2 source) {
            slot = new BufferSlot(offset, source);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<y> Record1() {
            // The selectors 4, 6, 8, 10 and 12 used by these getters follow 4 + 2 × index for
            // write indices 0 to 4. So Record1 reads what WriteRecord0 wrote, Record3
            // WriteRecord1, Record5 WriteRecord2, Record2 WriteRecord3 and Record4 WriteRecord4.
            return slot.cfjwQ4JTcxhgLw(4) is int offset && offset != 0 ? new System.Nullable<y>(new y().c3AC5V5cMZLGe2(slot.W2iz98Q7DHwv53D0(offset + slot.AZPT7MHgXicc4BrC()), slot.aeg())) : default;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<y> Record3() {
            return slot.cfjwQ4JTcxhgLw(6) is int offset && offset != 0 ? new System.Nullable<y>(new y().c3AC5V5cMZLGe2(slot.W2iz98Q7DHwv53D0(offset + slot.AZPT7MHgXicc4BrC()), slot.aeg())) : default;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<y> Record5() {
            return slot.cfjwQ4JTcxhgLw(8) is int offset && offset != 0 ? new System.Nullable<y>(new y().c3AC5V5cMZLGe2(slot.W2iz98Q7DHwv53D0(offset + slot.AZPT7MHgXicc4BrC()), slot.aeg())) : default;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<Fixed128Field> Record2() {
            return slot.cfjwQ4JTcxhgLw(10) is int offset && offset != 0 ? new System.Nullable<Fixed128Field>(new Fixed128Field().WithSlot(offset + slot.AZPT7MHgXicc4BrC(), slot.aeg())) : default;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<KeyBlockWriter> Record4() {
            return slot.cfjwQ4JTcxhgLw(12) is int offset && offset != 0 ? new System.Nullable<KeyBlockWriter>(new KeyBlockWriter().WithOffset(offset + slot.AZPT7MHgXicc4BrC(), slot.aeg())) : default;
        }

        public AckMessage ToRecordBox() {
            var message = new AckMessage();
            ReadInto(message);
            return message;
        }

        public void ReadInto(AckMessage message) {
            // Each getter is evaluated twice, and any absent part is passed as null. Record2 and
            // Record4 are converted with CreateBlock and cYrTSaxfeO4K, not XuR1Kc8ecMAs.
            message.hi(Record1().HasValue ? Record1().Value.XuR1Kc8ecMAs() : null);
            message.AvsGtLjN87ZYSb9GIIz7pod3(Record3().HasValue ? Record3().Value.XuR1Kc8ecMAs() : null);
            message.IpCCjhtIAQptPpohb3Au5cba_K(Record5().HasValue ? Record5().Value.XuR1Kc8ecMAs() : null);
            message.lxy5QdDrpqsDpAv(Record2().HasValue ? Record2().Value.CreateBlock() : null);
            message.hDRR1JlZEBpe0MTjvgC6wdJo(Record4().HasValue ? Record4().Value.cYrTSaxfeO4K() : null);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public Buffer2 Reader() {
            return slot.aeg();
        }

        public CompositeRecordField WithSegment(int offset, Buffer2 source) {
            SetSegment(offset, source);
            return this;
        }

        public static void BeginWrite(ByteSink writer) {
            // The count 5 matches the five WriteRecord methods, where the single-value fields pass
            // 1.
            writer.acg(5);
        }

        public static CompositeRecordField FromReader(Buffer2 source) {
            return ReadNext(source, default);
        }

        public static CompositeRecordField ReadNext(Buffer2 source, CompositeRecordField field) {
            return field.WithSegment(source.aap(source.YbY6koYMTLWrSGjNxq()) + source.YbY6koYMTLWrSGjNxq(), source);
        }

        public static void WriteRecord0(ByteSink writer, Result<y> record) {
            writer.LLfz2xnUCsCBMhN(0, record.adz, 0);
        }

        public static void WriteRecord1(ByteSink writer, Result<y> record) {
            writer.LLfz2xnUCsCBMhN(1, record.adz, 0);
        }

        public static void WriteRecord2(ByteSink writer, Result<y> record) {
            writer.LLfz2xnUCsCBMhN(2, record.adz, 0);
        }

        public static void WriteRecord3(ByteSink writer, Result<Fixed128Field> record) {
            // The Fixed128Field and KeyBlockWriter slots use aaCs8xoPB3oqiDZ, while the y slots
            // use LLfz2xnUCsCBMhN.
            writer.aaCs8xoPB3oqiDZ(3, record.adz, 0);
        }

        public static void WriteRecord4(ByteSink writer, Result<KeyBlockWriter> record) {
            writer.aaCs8xoPB3oqiDZ(4, record.adz, 0);
        }

        public static Result<CompositeRecordField> CreateResultTask(ByteSink writer) {
            return new Result<CompositeRecordField>(writer.xAGHQQ47LyEO2o());
        }

        public static Result<CompositeRecordField> CreateCompositeWriteTask(ByteSink writer, Result<y> first, Result<y> second, Result<y> third, Block128Value block, ByteBuffer buffer) {
            // The buffer and block are serialised after acg(5) through KeyBlockWriter.WriteBuffer
            // and Fixed128Field.Read. The three y records must already be written, since they
            // arrive as Result handles. Slots are then filled from index 4 down to index 0.
            writer.acg(5);
            WriteRecord4(writer, KeyBlockWriter.WriteBuffer(writer, buffer));
            WriteRecord3(writer, Fixed128Field.Read(writer, block));
            WriteRecord2(writer, third);
            WriteRecord1(writer, second);
            WriteRecord0(writer, first);
            return CreateResultTask(writer);
        }

        public static Result<CompositeRecordField> CreateRecordTask(ByteSink writer, AckMessage message) {
            if (message == null) {
                return default;
            }

            // Each of the three y records is written only if the message holds one, otherwise a
            // default handle stands in. All of this finishes before CreateCompositeWriteTask
            // begins its acg(5) call.
            Result<y> first = message.uvND8Y__L_HgHqvD4jjRnI88() != null ? y.rlV6JAaywd(writer, message.uvND8Y__L_HgHqvD4jjRnI88()) : default;
            Result<y> second = message.ylfftU6xE4Z64PNq2XJa5y9C() != null ? y.rlV6JAaywd(writer, message.ylfftU6xE4Z64PNq2XJa5y9C()) : default;
            Result<y> third = message.TBFySqxzV0IoeKLWH8NEj1zvT4() != null ? y.rlV6JAaywd(writer, message.TBFySqxzV0IoeKLWH8NEj1zvT4()) : default;
            return CreateCompositeWriteTask(writer, first, second, third, message.hj(), message.cZqC57q7wEKXJOBIn_KSSJLl());
        }

        public static void FlushPending() {
            Helpers.aco();
        }
    }
}
