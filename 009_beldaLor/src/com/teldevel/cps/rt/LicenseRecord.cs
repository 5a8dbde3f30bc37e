/*
 * Reads, edits and writes a record with three uint fields and one byte vector. Readers bind an
 * ItemStorage through ReadFrom or ReadDefault and look fields up by slots 4, 6, 8 and 10; a slot
 * value of 0 means the field is absent. TrySet* and SetByte only overwrite values that are already
 * present. WriteRecord converts a LicenseRecordData by encoding its byte list first and then
 * calling Write, which opens the record and stores the four fields; ToRecordData goes the other
 * way.
 */
namespace com.teldevel.cps.rt
{
    public struct LicenseRecord : com.teldevel.cps.rt.IRecord
    {
        private com.teldevel.cps.rt.ItemStorage storage;
        [System.Runtime.CompilerServices.SpecialName]
        public uint Version()
        {
            // When the field is absent, Version reads as 0u, the same value LicenseRecordData
            // starts with.
            int offset = storage.GZ7sRIqVVAy0uQ(4);
            if (offset == 0)
            {
                return 0u;
            }

            return storage.bpb().IcGaQDBSrU4cK(offset + storage.zdcjAtk9eLnmlz1Q());
        }
        public void Initialize(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            storage = new com.teldevel.cps.rt.ItemStorage(position, buffer);
        }
        public static void WriteVersion(com.teldevel.cps.rt.BufferBuilder builder, uint value)
        {
            // Writers use field indices 0 to 3 (WriteStatus, WriteId, WriteEncoded, WriteVersion),
            // while readers pass 4, 6, 8 and 10.
            builder.ua3gX_tXkKbt2(3, value, 0u);
        }
        public static void Check()
        {
            com.teldevel.cps.rt.Initializer.bno();
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint Revision()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(6);
            if (offset == 0)
            {
                return 0u;
            }

            return storage.bpb().IcGaQDBSrU4cK(offset + storage.zdcjAtk9eLnmlz1Q());
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.LicenseRecord> ToWriteResult(com.teldevel.cps.rt.BufferBuilder builder)
        {
            return new com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.LicenseRecord>(builder.X7CKxQ1BTUHLxy());
        }
        public static void WriteEncoded(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.ItemPayload payload)
        {
            builder.bnh(2, payload.bou, 0);
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeBytes(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            // Each Encode method starts with yBMBdRxXFYtlFsb0F(1, count, 1) and ends with bnb();
            // the ItemPayload that bnb() returns is what WriteEncoded stores.
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Length, 1);
            builder.iNuNCr88H<byte>(bytes);
            return builder.bnb();
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.LicenseRecord> Write(com.teldevel.cps.rt.BufferBuilder builder, uint status, uint id, com.teldevel.cps.rt.ItemPayload payload, uint version)
        {
            // Fields are written from index 3 down to 0. WriteRecord passes data.Version() as
            // status, data.Revision() as id and data.Checksum() as version, so the parameter names
            // differ from the LicenseRecordData properties they carry.
            builder.B77dFFCxj0YcLHpb(4);
            com.teldevel.cps.rt.LicenseRecord.WriteVersion(builder, version);
            com.teldevel.cps.rt.LicenseRecord.WriteEncoded(builder, payload);
            com.teldevel.cps.rt.LicenseRecord.WriteId(builder, id);
            com.teldevel.cps.rt.LicenseRecord.WriteStatus(builder, status);
            return com.teldevel.cps.rt.LicenseRecord.ToWriteResult(builder);
        }
        public void FillRecordData(com.teldevel.cps.rt.LicenseRecordData data)
        {
            // Items always ends up as a new list, which stays empty when the vector is absent.
            data.Version(Version());
            data.Revision(Revision());
            data.Items(new System.Collections.Generic.List<byte>());
            // ItemCount() is evaluated again on every pass, and each byte is fetched on its own
            // through GetPayloadByte.
            for (int index = 0; index < ItemCount(); index++)
            {
                data.Items().Add(GetPayloadByte(index));
            }

            data.Checksum(Checksum());
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeSegment(com.teldevel.cps.rt.BufferBuilder builder, System.ArraySegment<byte> bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Count, 1);
            builder.Vlm95nUDH<byte>(bytes);
            return builder.bnb();
        }
        [System.Runtime.CompilerServices.SpecialName]
        public com.teldevel.cps.rt.BufferView Buffer()
        {
            return storage.bpb();
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.LicenseRecord> WriteRecord(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.LicenseRecordData data)
        {
            if (data == null)
            {
                return default(com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.LicenseRecord>);
            }

            com.teldevel.cps.rt.ItemPayload payload;
            payload = default(com.teldevel.cps.rt.ItemPayload);
            // Null Items leaves payload at its default, so no vector is encoded; an empty list
            // still encodes a vector of length 0.
            if (data.Items() != null)
            {
                byte[] items = data.Items().ToArray();
                // The vector is encoded here, before Write calls B77dFFCxj0YcLHpb(4), and the
                // ItemPayload it returns is handed to Write.
                payload = com.teldevel.cps.rt.LicenseRecord.EncodeReversedBytes(builder, items);
            }

            return com.teldevel.cps.rt.LicenseRecord.Write(builder, data.Version(), data.Revision(), payload, data.Checksum());
        }
        public bool TrySetVersion(uint value)
        {
            int offset = storage.GZ7sRIqVVAy0uQ(4);
            // Only a field that is already present can be changed. When the slot value is 0,
            // nothing is written and false is returned.
            if (offset != 0)
            {
                storage.bpb().q8UpwcvLdgqiq(offset + storage.zdcjAtk9eLnmlz1Q(), value);
                return true;
            }

            return false;
        }
        public static com.teldevel.cps.rt.ItemPayload EncodeReversedBytes(com.teldevel.cps.rt.BufferBuilder builder, byte[] bytes)
        {
            builder.yBMBdRxXFYtlFsb0F(1, bytes.Length, 1);
            // Pushes one byte at a time from the last element to the first: for { 1, 2, 3 } the
            // bnn calls go 3, 2, 1.
            for (int index = bytes.Length - 1; index >= 0; index--)
            {
                builder.bnn(bytes[index]);
            }

            return builder.bnb();
        }
        public bool TrySetRevision(uint value)
        {
            int offset = storage.GZ7sRIqVVAy0uQ(6);
            if (offset != 0)
            {
                storage.bpb().q8UpwcvLdgqiq(offset + storage.zdcjAtk9eLnmlz1Q(), value);
                return true;
            }

            return false;
        }
        public static com.teldevel.cps.rt.ItemPayload EncodePointer(com.teldevel.cps.rt.BufferBuilder builder, nint pointer, int length)
        {
            builder.yBMBdRxXFYtlFsb0F(1, length, 1);
            // length goes to both the prefix call and ffa1iCtAw, so the recorded count and the
            // bytes written match.
            builder.ffa1iCtAw<byte>(pointer, length);
            return builder.bnb();
        }
        public bool TrySetChecksum(uint value)
        {
            // Works the same way on slot 10, the slot that Checksum() reads.
            int offset = storage.GZ7sRIqVVAy0uQ(10);
            if (offset != 0)
            {
                storage.bpb().q8UpwcvLdgqiq(offset + storage.zdcjAtk9eLnmlz1Q(), value);
                return true;
            }

            return false;
        }
        public static void WriteId(com.teldevel.cps.rt.BufferBuilder builder, uint value)
        {
            builder.ua3gX_tXkKbt2(1, value, 0u);
        }
        public static com.teldevel.cps.rt.LicenseRecord ReadFrom(com.teldevel.cps.rt.BufferView buffer, com.teldevel.cps.rt.LicenseRecord record)
        {
            // Uses the same position rule as KeyRecord.ReadFrom; the returned struct carries the
            // binding, not the argument.
            return record.WithSegment(buffer.yxCYZRCxbnG8(buffer.blv()) + buffer.blv(), buffer);
        }
        public byte[] GetPayload()
        {
            // Slot 8 is the byte vector that Payload, ItemCount and GetPayloadByte also read.
            return storage.xIhenClcxvHyr25op4Ey9oD<byte>(8);
        }
        public static com.teldevel.cps.rt.LicenseRecord ReadDefault(com.teldevel.cps.rt.BufferView buffer)
        {
            return com.teldevel.cps.rt.LicenseRecord.ReadFrom(buffer, default(com.teldevel.cps.rt.LicenseRecord));
        }
        public byte GetPayloadByte(int index)
        {
            int offset = storage.GZ7sRIqVVAy0uQ(8);
            if (offset == 0)
            {
                return 0;
            }

            // The element address is storage.AlGWj3miUY9ofm(offset) plus index. index is not
            // checked against ItemCount() here, so callers keep it below that count, as
            // FillRecordData does.
            return storage.bpb().D3Zq0EgDL(storage.AlGWj3miUY9ofm(offset) + index);
        }
        public bool SetByte(int index, byte value)
        {
            // Overwrites an existing element only; when the vector is absent it writes nothing and
            // returns false.
            int offset = storage.GZ7sRIqVVAy0uQ(8);
            if (offset != 0)
            {
                storage.bpb().blw(storage.AlGWj3miUY9ofm(offset) + index, value);
                return true;
            }

            return false;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint Checksum()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(10);
            if (offset == 0)
            {
                return 0u;
            }

            return storage.bpb().IcGaQDBSrU4cK(offset + storage.zdcjAtk9eLnmlz1Q());
        }
        public static void BeginRecord(com.teldevel.cps.rt.BufferBuilder builder)
        {
            // Passes 4, the same value Write opens with, one for each field index from 0 to 3.
            builder.B77dFFCxj0YcLHpb(4);
            return;
        }
        public System.Nullable<System.ArraySegment<byte>> Payload()
        {
            return storage.boz(8);
        }
        public static void WriteLength(com.teldevel.cps.rt.BufferBuilder builder, int length)
        {
            // Makes only the first call of the Encode methods; the byte writes and the bnb() that
            // follow in those methods are not done here.
            builder.yBMBdRxXFYtlFsb0F(1, length, 1);
            return;
        }
        public com.teldevel.cps.rt.LicenseRecordData ToRecordData()
        {
            com.teldevel.cps.rt.LicenseRecordData data = new com.teldevel.cps.rt.LicenseRecordData();
            FillRecordData(data);
            return data;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public int ItemCount()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(8);
            if (offset == 0)
            {
                return 0;
            }

            // A missing vector counts as 0, so FillRecordData's loop does not run.
            return storage.bpc(offset);
        }
        public static void WriteStatus(com.teldevel.cps.rt.BufferBuilder builder, uint value)
        {
            builder.ua3gX_tXkKbt2(0, value, 0u);
        }
        public com.teldevel.cps.rt.LicenseRecord WithSegment(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            Initialize(position, buffer);
            return this;
        }
    }
}
