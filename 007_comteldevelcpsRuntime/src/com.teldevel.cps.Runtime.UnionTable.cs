/*
 * Reads and writes a two-field table that holds a union, a one-byte kind plus an offset to the
 * value, so a TaggedValue can be stored and recovered. Pack first writes the payload through
 * TaggedValue.ReadByKind. WriteUnionOffset then opens the table, adds the value offset as field 1
 * and the kind as field 0, and closes it. On the read side, Read resolves a root offset into a
 * ValueRegion, and GetKind and GetTableField look up the two fields. PackTo or CreateHolder then
 * rebuilds a TaggedValue by switching on the stored kind.
 */
using System;

namespace com.teldevel.cps.Runtime
{
    public struct UnionTable : IEncodedValue
    {
        /// <summary>
        /// Region of the buffer where the table starts. It stays default until SetTable or
        /// WithTable runs, so the read methods need one of those first.
        /// </summary>
        private ValueRegion table;

        public IByteBuffer GetTable()
        {
            return table.GetBuffer();
        }

        /// <summary>
        /// Like every typed getter here, this takes .Value, which throws InvalidOperationException
        /// when the value field is absent. Call GetTableField first to check for that.
        /// </summary>
        public IntField GetApField()
        {
            return GetTableField<IntField>().Value;
        }

        /// <summary>
        /// Looks up the value field at 6 and, if it is present, reads it as TTable relative to the
        /// table's position. An absent field (offset 0) gives an empty Nullable. TTable is not
        /// checked against GetKind, so the caller must choose the type that matches the stored
        /// kind.
        /// </summary>
        public System.Nullable<TTable> GetTableField<TTable>() where TTable : struct, IEncodedValue
        {
            int num = table.GetOffset(6);
            return (num == 0) ? default(System.Nullable<TTable>) : new System.Nullable<TTable>(table.GetUnion<TTable>(num + table.Position()));
        }

        public ObjectValueBuilder GetCeField()
        {
            return GetTableField<ObjectValueBuilder>().Value;
        }

        public MessageField GetUField()
        {
            return GetTableField<MessageField>().Value;
        }

        public FeatureRequestField Get0pgvField()
        {
            return GetTableField<FeatureRequestField>().Value;
        }

        public void SetTable(int position, IByteBuffer buffer)
        {
            table = new ValueRegion(position, buffer);
        }

        public UInt32Ref GetVv06Field()
        {
            return GetTableField<UInt32Ref>().Value;
        }

        public static void ResetSource()
        {
            ThrowHelper.Reset();
        }

        public UInt64Ref GetBnField()
        {
            return GetTableField<UInt64Ref>().Value;
        }

        public FixedUInt32Field GetQField()
        {
            return GetTableField<FixedUInt32Field>().Value;
        }

        public IntTable GetOhGField()
        {
            return GetTableField<IntTable>().Value;
        }

        /// <summary>
        /// A null holder returns a default Result and nothing is written. A holder with a null
        /// value writes kind None with offset 0. Otherwise the payload is encoded before the table
        /// is opened, because WriteUnionOffset takes an offset that already exists.
        /// </summary>
        public static Result<UnionTable> Pack(IEncoderContext context, ValueHolder holder)
        {
            if (holder == null)
            {
                return default(Result<UnionTable>);
            }
            ValueKind kind = ((holder.GetValue() != null) ? holder.GetValue().Kind() : ValueKind.None);
            int offset = ((holder.GetValue() != null) ? TaggedValue.ReadByKind(context, holder.GetValue()) : 0);
            return WriteUnionOffset(context, kind, offset);
        }

        /// <summary>
        /// The struct is passed by value, so SetTable changes this copy, and the returned copy is
        /// the one that carries the region.
        /// </summary>
        public UnionTable WithTable(int position, IByteBuffer buffer)
        {
            SetTable(position, buffer);
            return this;
        }

        public ValueKind GetKind()
        {
            int num = table.GetOffset(4);
            // A missing kind field reads as None. Otherwise the single byte at the field's
            // position is cast to the kind.
            return (num == 0) ? ValueKind.None : ((ValueKind)table.GetBuffer().GetByte(num + table.Position()));
        }

        public static void WriteKind(IEncoderContext context, ValueKind kind)
        {
            context.AddByte(0, (byte)kind, 0);
        }

        public BufferRequestField GetBcField()
        {
            return GetTableField<BufferRequestField>().Value;
        }

        public static Result<UnionTable> FinishBuffer(IEncoderContext context)
        {
            return new Result<UnionTable>(context.EndTable());
        }

        public ValueBuilder GetQBZField()
        {
            return GetTableField<ValueBuilder>().Value;
        }

        /// <summary>
        /// Replaces the holder's value with a fresh TaggedValue and copies the stored kind into it.
        /// It then fills the content through the field type that matches that kind. A kind with no
        /// case, None included, leaves the content null. A listed kind whose value field is absent
        /// also leaves the content null but keeps the kind.
        /// </summary>
        public void PackTo(ValueHolder holder)
        {
            holder.SetValue(new TaggedValue());
            holder.GetValue().SetKind(GetKind());
            switch (GetKind())
            {
                default:
                    {
                        return;
                    }
                case ValueKind.ObjectTag:
                    {
                        holder.GetValue().SetValue(GetTableField<ObjectValueBuilder>().HasValue ? GetTableField<ObjectValueBuilder>().Value.CreateObjectTag() : null);
                        return;
                    }
                case ValueKind.Int32Box:
                    {
                        holder.GetValue().SetValue(GetTableField<Int32Field>().HasValue ? GetTableField<Int32Field>().Value.ToBox() : null);
                        return;
                    }
                case ValueKind.BytesHolder:
                    {
                        holder.GetValue().SetValue(GetTableField<MessageField>().HasValue ? GetTableField<MessageField>().Value.CreateOptions() : null);
                        return;
                    }
                case ValueKind.ChallengeRecord:
                    {
                        holder.GetValue().SetValue(GetTableField<ChallengeField>().HasValue ? GetTableField<ChallengeField>().Value.CreateRecord() : null);
                        return;
                    }
                case ValueKind.BufferRequest:
                    {
                        holder.GetValue().SetValue(GetTableField<BufferRequestField>().HasValue ? GetTableField<BufferRequestField>().Value.CreateRequest() : null);
                        return;
                    }
                case ValueKind.UInt32Wrapper:
                    {
                        holder.GetValue().SetValue(GetTableField<UInt32Slot>().HasValue ? GetTableField<UInt32Slot>().Value.ToBox() : null);
                        return;
                    }
                case ValueKind.IntBox:
                    {
                        holder.GetValue().SetValue(GetTableField<IntField>().HasValue ? GetTableField<IntField>().Value.CreateIntBox() : null);
                        return;
                    }
                case ValueKind.MixedWordBox:
                    {
                        holder.GetValue().SetValue(GetTableField<MixedWordField>().HasValue ? GetTableField<MixedWordField>().Value.ToBox() : null);
                        return;
                    }
                case ValueKind.EmptyBox:
                    {
                        holder.GetValue().SetValue(GetTableField<EmptyRef>().HasValue ? GetTableField<EmptyRef>().Value.ReadEmptyBox() : null);
                        return;
                    }
                case ValueKind.UIntValue:
                    {
                        holder.GetValue().SetValue(GetTableField<FixedUInt32Field>().HasValue ? GetTableField<FixedUInt32Field>().Value.CreateUIntValue() : null);
                        return;
                    }
                case ValueKind.FeatureRequest:
                    {
                        holder.GetValue().SetValue(GetTableField<FeatureRequestField>().HasValue ? GetTableField<FeatureRequestField>().Value.CreateRequest() : null);
                        return;
                    }
                case ValueKind.UInt32Box:
                    {
                        holder.GetValue().SetValue(GetTableField<UInt32Field>().HasValue ? GetTableField<UInt32Field>().Value.ToBox() : null);
                        return;
                    }
                case ValueKind.UInt32Box2:
                    {
                        holder.GetValue().SetValue(GetTableField<UInt32Ref>().HasValue ? GetTableField<UInt32Ref>().Value.ReadUInt32Box() : null);
                        return;
                    }
                case ValueKind.UInt64Box:
                    {
                        holder.GetValue().SetValue(GetTableField<UInt64Ref>().HasValue ? GetTableField<UInt64Ref>().Value.ReadUInt64Box() : null);
                        return;
                    }
                case ValueKind.BuildTag:
                    {
                        holder.GetValue().SetValue(GetTableField<ValueBuilder>().HasValue ? GetTableField<ValueBuilder>().Value.CreateOptions() : null);
                        return;
                    }
                case ValueKind.IntSlot:
                    {
                        holder.GetValue().SetValue(GetTableField<IntTable>().HasValue ? GetTableField<IntTable>().Value.CreateIntSlot() : null);
                        return;
                    }
            }
        }

        public UInt32Field GetAbField()
        {
            return GetTableField<UInt32Field>().Value;
        }

        /// <summary>
        /// The buffer's position must point at a 32-bit offset to the table. For example, with
        /// position 0 and the value 12 stored there, the table starts at 12.
        /// </summary>
        public static UnionTable Read(IByteBuffer buffer)
        {
            return ReadInto(buffer, default(UnionTable));
        }

        /// <summary>
        /// target arrives as a copy, so the caller's variable is not changed; use the returned
        /// value.
        /// </summary>
        public static UnionTable ReadInto(IByteBuffer buffer, UnionTable target)
        {
            return target.WithTable(buffer.GetInt32(buffer.Position()) + buffer.Position(), buffer);
        }

        /// <summary>
        /// Opens a table with room for two fields, adds the value offset and then the kind, and
        /// closes the table. The result wraps whatever EndTable returns.
        /// </summary>
        public static Result<UnionTable> WriteUnionOffset(IEncoderContext context, ValueKind kind, int offset)
        {
            context.StartTable(2);
            AddOffset(context, offset);
            WriteKind(context, kind);
            return FinishBuffer(context);
        }

        public UInt32Slot GetMdvlField()
        {
            return GetTableField<UInt32Slot>().Value;
        }

        public ChallengeField GetAyField()
        {
            return GetTableField<ChallengeField>().Value;
        }

        public EmptyRef GetHcHField()
        {
            return GetTableField<EmptyRef>().Value;
        }

        public Int32Field GetSEgField()
        {
            return GetTableField<Int32Field>().Value;
        }

        /// <summary>
        /// Runs PackTo on a new holder, so the holder always ends up with a non-null TaggedValue.
        /// </summary>
        public ValueHolder CreateHolder()
        {
            ValueHolder holder = new ValueHolder();
            PackTo(holder);
            return holder;
        }

        /// <summary>
        /// Only opens the table. A caller that uses it directly must add the offset and the kind
        /// and then call FinishBuffer, as WriteUnionOffset does.
        /// </summary>
        public static void StartUnion(IEncoderContext context)
        {
            context.StartTable(2);
        }

        public MixedWordField GetAlField()
        {
            return GetTableField<MixedWordField>().Value;
        }

        /// <summary>
        /// Slot 1 carries the value offset, and WriteKind uses slot 0 for the kind.
        /// </summary>
        public static void AddOffset(IEncoderContext context, int offset)
        {
            context.AddOffset(1, offset, 0);
        }
    }
}
