/*
 * Reads and writes a record with two fields, an Exponent table and a 64-byte Modulus. FromBuffer
 * or ReadFrom locate the record from a value at the buffer's start and bind an ItemStorage.
 * Exponent() and Modulus() then look up slots 4 and 6 and return null when GZ7sRIqVVAy0uQ yields
 * 0. Write turns a KeyRecordData into builder calls in a fixed order, and ToRecordData turns a
 * stored record back into a KeyRecordData.
 */
namespace com.teldevel.cps.rt
{
    public struct KeyRecord : com.teldevel.cps.rt.IRecord
    {
        private com.teldevel.cps.rt.ItemStorage storage;
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyRecord> ToWriteResult(com.teldevel.cps.rt.BufferBuilder builder)
        {
            return new com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyRecord>(builder.X7CKxQ1BTUHLxy());
        }
        public com.teldevel.cps.rt.KeyRecord WithSegment(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            Initialize(position, buffer);
            return this;
        }
        public void Initialize(int position, com.teldevel.cps.rt.BufferView buffer)
        {
            storage = new com.teldevel.cps.rt.ItemStorage(position, buffer);
        }
        public static com.teldevel.cps.rt.KeyRecord ReadFrom(com.teldevel.cps.rt.BufferView buffer, com.teldevel.cps.rt.KeyRecord record)
        {
            // The position is the value yxCYZRCxbnG8 returns for buffer.blv(), plus blv() itself;
            // with blv() = 8 and a returned 24, the record sits at 32. record is passed by value,
            // so only the returned struct is bound.
            return record.WithSegment(buffer.yxCYZRCxbnG8(buffer.blv()) + buffer.blv(), buffer);
        }
        public static void WriteExponent(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.PolicyTable> offset)
        {
            builder.i0hrseOxYILF095(0, offset.I03b0pCWxTA, 0);
        }
        public static com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyRecord> Write(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.KeyRecordData data)
        {
            // A null data yields a default Offset and makes no builder calls.
            if (data == null)
            {
                return default(com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyRecord>);
            }

            // BeginRecord passes 2, the number of field writes below. Both nested values are
            // produced between BeginRecord and ToWriteResult.
            BeginRecord(builder);
            com.teldevel.cps.rt.KeyRecord.WriteExponent(builder, com.teldevel.cps.rt.PolicyTable.mhuw_jGitN(builder, data.Exponent()));
            // A null Payload makes KeyModulus.Write return a default Offset, which WriteModulus
            // still passes to the builder.
            com.teldevel.cps.rt.KeyRecord.WriteModulus(builder, com.teldevel.cps.rt.KeyModulus.Write(builder, data.Payload()));
            return com.teldevel.cps.rt.KeyRecord.ToWriteResult(builder);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<com.teldevel.cps.rt.PolicyTable> Exponent()
        {
            // A 0 here means no Exponent is stored, so the method returns null instead of reading
            // at the base position.
            int offset = storage.GZ7sRIqVVAy0uQ(4);
            if (offset == 0)
            {
                return default(System.Nullable<com.teldevel.cps.rt.PolicyTable>);
            }

            com.teldevel.cps.rt.PolicyTable table;
            table = default(com.teldevel.cps.rt.PolicyTable);
            // The table position is the slot value plus storage.zdcjAtk9eLnmlz1Q(); for example,
            // 16 + 100 = 116.
            return new System.Nullable<com.teldevel.cps.rt.PolicyTable>(table.bak(offset + storage.zdcjAtk9eLnmlz1Q(), storage.bpb()));
        }
        public com.teldevel.cps.rt.KeyRecordData ToRecordData()
        {
            com.teldevel.cps.rt.KeyRecordData data = new com.teldevel.cps.rt.KeyRecordData();
            FillRecordData(data);
            return data;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public System.Nullable<com.teldevel.cps.rt.KeyModulus> Modulus()
        {
            int offset = storage.GZ7sRIqVVAy0uQ(6);
            if (offset == 0)
            {
                return default(System.Nullable<com.teldevel.cps.rt.KeyModulus>);
            }

            com.teldevel.cps.rt.KeyModulus modulus;
            modulus = default(com.teldevel.cps.rt.KeyModulus);
            // Modulus is bound at the slot value plus the same base that Exponent uses.
            return new System.Nullable<com.teldevel.cps.rt.KeyModulus>(modulus.WithSegment(offset + storage.zdcjAtk9eLnmlz1Q(), storage.bpb()));
        }
        public static void WriteModulus(com.teldevel.cps.rt.BufferBuilder builder, com.teldevel.cps.rt.Offset<com.teldevel.cps.rt.KeyModulus> offset)
        {
            builder.i0hrseOxYILF095(1, offset.I03b0pCWxTA, 0);
        }
        public void FillRecordData(com.teldevel.cps.rt.KeyRecordData data)
        {
            // Exponent() and Modulus() are each called twice and decode again on each call. A
            // missing field sets the matching KeyRecordData property to null, overwriting whatever
            // data held, including its constructor defaults.
            data.Exponent(Exponent().HasValue ? Exponent().Value.TawVxZNcA3pd() : null);
            data.Payload(Modulus().HasValue ? Modulus().Value.ToByteBlock() : null);
            return;
        }
        public static void Check()
        {
            com.teldevel.cps.rt.Initializer.bno();
            return;
        }
        public static com.teldevel.cps.rt.KeyRecord FromBuffer(com.teldevel.cps.rt.BufferView buffer)
        {
            return com.teldevel.cps.rt.KeyRecord.ReadFrom(buffer, default(com.teldevel.cps.rt.KeyRecord));
        }
        public static void BeginRecord(com.teldevel.cps.rt.BufferBuilder builder)
        {
            builder.B77dFFCxj0YcLHpb(2);
            return;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public com.teldevel.cps.rt.BufferView Buffer()
        {
            return storage.bpb();
        }
    }
}
