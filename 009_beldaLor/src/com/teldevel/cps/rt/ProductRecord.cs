/*
 * Reads, edits and writes a record with a uint Flags field and two byte vectors, Label and
 * Payload. A bound ItemStorage reaches Flags through slot 4, Label through slot 6 and Payload
 * through slot 8; a slot value of 0 means absent. Write(builder, Response) encodes the Label and
 * Payload lists first and then calls the four-argument Write, which opens the record and stores
 * the three fields. FillRecordData and ToRecordData copy a stored record back into a Response.
 */
namespace com.teldevel.cps.rt
{
    public struct ProductRecord : com.teldevel.cps.rt.IRecord
    {
        private com.teldevel.cps.rt.ItemStorage storage;
        /// <summary>
        /// EncodeBytes and EncodeRaw run the same steps: the count prefix, the whole array through
        /// iNuNCr88H, then bnb().
        /// </summary>
        public static com.teldevel.cps.rt.ItemPayload EncodeBytes(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Length, 1);
            builder.iNuNCr88H<byte>(bytes);
            return builder.bnb();
        }
        public static com.teldevel.cps.rt.ProductRecord ReadFrom(com.teldevel.cps.rt.BufferView buffer, com.teldevel.cps.rt.ProductRecord record)
        {
            // The position is the value yxCYZRCxbnG8 returns for buffer.blv(), plus blv(); for
            // example, 8 and 40 give 48. The returned struct carries the binding.
            return record.WithSegment(buffer.yxCYZRCxbnG8(buffer.blv()) + buffer.blv(), buffer);
        }
        public bool SetPayloadByte(int index, byte value)
        {
            // Only a Payload vector that is present is edited; when the slot value is 0, nothing
            // is written and false is returned.
            int offset = storage.GZ7sRIqVVAy0uQ(8);
            if (offset != 0)
            {
                storage.bpb().blw(storage.AlGWj3miUY9ofm(offset) + index, value);
                return true;
            }

            return false;
        }
        public static void WriteEncodedFirst(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.ItemPayload payload)
        {
            // Label is stored under field index 1 and Payload, through WriteEncodedSecond, under
            // index 2; Label() reads slot 6 and Payload() reads slot 8.
            builder.bnh(1, payload.bou, 0);
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeSegment(com.teldevel.cps.rt.BufferBuilder builder, System.ArraySegment<byte> bytes)
        {
            // EncodeSegment and EncodeSegmentData are identical. The prefix uses bytes.Count, so
            // only the elements inside the segment are counted.
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Count, 1);
            builder.Vlm95nUDH<byte>(bytes);
            return builder.bnb();
        }
        public System.Nullable<System.ArraySegment<byte>> Payload()
        {
            return storage.boz(8);
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeRaw(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Length, 1);
            builder.iNuNCr88H<byte>(bytes);
            return builder.bnb();
        }
        /// <summary>
        /// WriteLength and WriteCount make only the prefix call of the Encode methods; the byte
        /// writes and the bnb() that follow in those methods are not done.
        /// </summary>
        public static void WriteLength(com.teldevel.cps.rt.BufferBuilder builder, int length)
        {
            builder.yBMBdRxXFYtlFsb0F(1, length, 1);
            return;
        }
        public com.teldevel.cps.rt.ProductRecord WithSegment(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            Initialize(position, buffer);
            return this;
        }
        public System.Nullable<System.ArraySegment<byte>> Label()
        {
            return storage.boz(6);
        }
        public static com.teldevel.cps.rt.ItemPayload EncodePointer(com.teldevel.cps.rt.BufferBuilder builder, nint pointer, int length)
        {
            // EncodePointer and EncodeRawPointer are identical; length feeds both the prefix call
            // and ffa1iCtAw.
            builder.yBMBdRxXFYtlFsb0F(1, length, 1);
            builder.ffa1iCtAw<byte>(pointer, length);
            return builder.bnb();
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeSegmentData(com.teldevel.cps.rt.BufferBuilder builder, System.ArraySegment<byte> bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Count, 1);
            builder.Vlm95nUDH<byte>(bytes);
            return builder.bnb();
        }
        public bool SetLabelByte(int index, byte value)
        {
            // Follows the same in-place rule as SetPayloadByte, applied to the Label vector at
            // slot 6.
            int offset = storage.GZ7sRIqVVAy0uQ(6);
            if (offset != 0)
            {
                storage.bpb().blw(storage.AlGWj3miUY9ofm(offset) + index, value);
                return true;
            }

            return false;
        }
        public void FillRecordData(com.teldevel.cps.rt.Response data)
        {
            // Flags() goes to data.UmUXBlbnEJRpwuyw. Each vector is then rebuilt as a new list, so
            // both lists end up non-null and stay empty when their vector is absent.
            data.UmUXBlbnEJRpwuyw(Flags());
            data.yDFyfUImk7skwiT(new System.Collections.Generic.List<byte>());
            // LabelCount() is evaluated again on every pass and each byte is read on its own; a
            // record with 3 label bytes reads indices 0, 1 and 2.
            for (int index = 0; index < LabelCount(); index++)
            {
                data.qYOkWcBR6W2ieIl().Add(GetLabelByte(index));
            }

            data.oW9kBLyjIuALTdwc(new System.Collections.Generic.List<byte>());
            for (int index = 0; index < PayloadCount(); index++)
            {
                data.ayo().Add(GetPayloadByte(index));
            }

            return;
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.ProductRecord> Write(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.Response data)
        {
            // A null Response yields a default Offset and makes no builder calls.
            if (data == null)
            {
                return default(com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.ProductRecord>);
            }

            com.teldevel.cps.rt.ItemPayload label;
            label = default(com.teldevel.cps.rt.ItemPayload);
            com.teldevel.cps.rt.ItemPayload payload;
            // A null list leaves its ItemPayload at the default, so that vector is not encoded; an
            // empty list still encodes a vector of length 0.
            if (data.qYOkWcBR6W2ieIl() != null)
            {
                byte[] labelBytes = data.qYOkWcBR6W2ieIl().ToArray();
                // Label is encoded before Payload, and both are encoded before the four-argument
                // Write opens the record.
                label = com.teldevel.cps.rt.ProductRecord.EncodeReversedBytes(builder, labelBytes);
            }

            payload = default(com.teldevel.cps.rt.ItemPayload);
            if (data.ayo() != null)
            {
                byte[] payloadBytes = data.ayo().ToArray();
                payload = com.teldevel.cps.rt.ProductRecord.EncodeReversedCopy(builder, payloadBytes);
            }

            // kSvwVvRY6gLCdd09() supplies the flags value.
            return com.teldevel.cps.rt.ProductRecord.Write(builder, data.kSvwVvRY6gLCdd09(), label, payload);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public int LabelCount()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(6);
            if (offset == 0)
            {
                return 0;
            }

            // A missing Label counts as 0, so FillRecordData adds no label bytes.
            return storage.bpc(offset);
        }
        public static void WriteCount(com.teldevel.cps.rt.BufferBuilder builder, int count)
        {
            builder.yBMBdRxXFYtlFsb0F(1, count, 1);
            return;
        }
        public byte GetLabelByte(int index)
        {
            int offset = storage.GZ7sRIqVVAy0uQ(6);
            if (offset == 0)
            {
                return 0;
            }

            // The element address is storage.AlGWj3miUY9ofm(offset) plus index. index is not
            // compared with LabelCount() here, so callers keep it in range, as FillRecordData
            // does.
            return storage.bpb().D3Zq0EgDL(storage.AlGWj3miUY9ofm(offset) + index);
        }
        public static com.teldevel.cps.rt.ProductRecord ReadDefault(com.teldevel.cps.rt.BufferView buffer)
        {
            return com.teldevel.cps.rt.ProductRecord.ReadFrom(buffer, default(com.teldevel.cps.rt.ProductRecord));
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeRawPointer(com.teldevel.cps.rt.BufferBuilder builder, nint pointer, int length)
        {
            builder.yBMBdRxXFYtlFsb0F(1, length, 1);
            builder.ffa1iCtAw<byte>(pointer, length);
            return builder.bnb();
        }
        [System.Runtime.CompilerServices.SpecialName]
        public int PayloadCount()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(8);
            if (offset == 0)
            {
                return 0;
            }

            return storage.bpc(offset);
        }
        public byte[] GetPayloadBytes()
        {
            // Slot 8 is the Payload vector, the same one PayloadCount, GetPayloadByte and
            // SetPayloadByte use.
            return storage.xIhenClcxvHyr25op4Ey9oD<byte>(8);
        }
        public static void WriteEncodedSecond(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.ItemPayload payload)
        {
            builder.bnh(2, payload.bou, 0);
        }
        public bool TrySetFlags(uint value)
        {
            // Flags can be changed only when it is already present; a slot value of 0 returns
            // false without writing.
            int offset = storage.GZ7sRIqVVAy0uQ(4);
            if (offset != 0)
            {
                storage.bpb().q8UpwcvLdgqiq(offset + storage.zdcjAtk9eLnmlz1Q(), value);
                return true;
            }

            return false;
        }
        public byte GetPayloadByte(int index)
        {
            int offset = storage.GZ7sRIqVVAy0uQ(8);
            if (offset == 0)
            {
                return 0;
            }

            return storage.bpb().D3Zq0EgDL(storage.AlGWj3miUY9ofm(offset) + index);
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeReversedBytes(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Length, 1);
            // Pushes bytes from last to first: for { 10, 20, 30 } the bnn calls go 30, 20, 10.
            // EncodeReversedCopy runs the same steps.
            for (int index = bytes.Length - 1; index >= 0; index--)
            {
                builder.bnn(bytes[index]);
            }

            return builder.bnb();
        }
        public static void Check()
        {
            com.teldevel.cps.rt.Initializer.bno();
            return;
        }
        public byte[] GetLabelBytes()
        {
            return storage.xIhenClcxvHyr25op4Ey9oD<byte>(6);
        }
        public static void WriteFlags(com.teldevel.cps.rt.BufferBuilder builder, uint value)
        {
            builder.ua3gX_tXkKbt2(0, value, 0u);
            return;
        }
        public static void BeginRecord(com.teldevel.cps.rt.BufferBuilder builder)
        {
            // Passes 3, matching the three field indices from 0 to 2 that Write uses.
            builder.B77dFFCxj0YcLHpb(3);
            return;
        }
        public void Initialize(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            storage = new com.teldevel.cps.rt.ItemStorage(position, buffer);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public com.teldevel.cps.rt.BufferView Buffer()
        {
            return storage.bpb();
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.ProductRecord> ToWriteResult(com.teldevel.cps.rt.BufferBuilder builder)
        {
            return new com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.ProductRecord>(builder.X7CKxQ1BTUHLxy());
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.ProductRecord> Write(com.teldevel.cps.rt.BufferBuilder builder, uint flags, com.teldevel.cps.rt.ItemPayload label, com.teldevel.cps.rt.ItemPayload payload)
        {
            // Fields are stored from index 2 down to 0, as Payload, Label, then Flags.
            // ToWriteResult wraps what X7CKxQ1BTUHLxy returns in an Offset.
            builder.B77dFFCxj0YcLHpb(3);
            com.teldevel.cps.rt.ProductRecord.WriteEncodedSecond(builder, payload);
            com.teldevel.cps.rt.ProductRecord.WriteEncodedFirst(builder, label);
            com.teldevel.cps.rt.ProductRecord.WriteFlags(builder, flags);
            return com.teldevel.cps.rt.ProductRecord.ToWriteResult(builder);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint Flags()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(4);
            if (offset == 0)
            {
                return 0u;
            }

            // Reads at the slot value plus storage.zdcjAtk9eLnmlz1Q(); an absent Flags field reads
            // as 0u.
            return storage.bpb().IcGaQDBSrU4cK(offset + storage.zdcjAtk9eLnmlz1Q());
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeReversedCopy(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Length, 1);
            for (int index = bytes.Length - 1; index >= 0; index--)
            {
                builder.bnn(bytes[index]);
            }

            return builder.bnb();
        }
        public com.teldevel.cps.rt.Response ToRecordData()
        {
            com.teldevel.cps.rt.Response data = new com.teldevel.cps.rt.Response();
            FillRecordData(data);
            return data;
        }
    }
}
