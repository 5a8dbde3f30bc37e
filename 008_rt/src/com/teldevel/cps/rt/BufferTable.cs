/*
 * Reads and writes a two-field table in a Buffer2: a one-byte kind and an offset to the value that
 * kind selects. Reading starts at FromBuffer or ReadNext, which locate the table and store its
 * position in the slot. Kind and GetTable then read the two fields through that slot, and
 * FillWrapper turns them into a TypedValue inside a ValueWrapper. Writing goes the other way:
 * ReadValue has TypedValue.Evaluate serialize the payload first, then WriteValue opens the table,
 * adds the offset and kind, and closes it through ToResult.
 */
using com.teldevel.cps.rt;
using System;

namespace com.teldevel.cps.rt
{
  public struct BufferTable : IEntry
  {
    /// <summary>
    /// Table position and buffer shared by every reader here; it is set only by SetBuffer, directly
    /// or through WithBuffer.
    /// </summary>
    private BufferSlot slot;

    /// <summary>
    /// Like every typed getter here, this takes .Value of GetTable, so it throws
    /// InvalidOperationException when the value field is absent. It also reads whatever type is
    /// asked for, so the caller must know Kind pairs with this type; FillWrapper shows the
    /// pairings.
    /// </summary>
    public Counter GetCounter()
    {
      return this.GetTable<Counter>().Value;
    }

    public static void Initialize()
    {
      Helpers.CheckVersion();
    }

    /// <summary>
    /// Passes a fresh table to ReadNext, which fills it from the buffer's current position.
    /// </summary>
    public static BufferTable FromBuffer(Buffer2 buffer)
    {
      return BufferTable.ReadNext(buffer, new BufferTable());
    }

    public ValueKind Kind()
    {
      // The offset looked up with 4 locates the kind byte, which WriteKind stores in field slot 0
      // and the verifier checks at the same 4. Zero means the field was never stored and is read
      // as None.
      int offset = this.slot.GetOffset(4);
      if (offset == 0)
        return ValueKind.None;
      // The lookup is relative to the table, so the table position is added before reading, and
      // the byte is cast to ValueKind with no range check.
      return (ValueKind) this.slot.GetBuffer().GetByte(offset + this.slot.GetPosition());
    }

    public Buffer2 Buffer()
    {
      return this.slot.GetBuffer();
    }

    public Map GetMap()
    {
      return this.GetTable<Map>().Value;
    }

    public BufferTable WithBuffer(int position, Buffer2 buffer)
    {
      // BufferTable is a struct, so this changes only the current copy; returning this hands the
      // updated copy back, and callers must use the returned value.
      this.SetBuffer(position, buffer);
      return this;
    }

    public UInt64Field GetReference()
    {
      return this.GetTable<UInt64Field>().Value;
    }

    public Text2 GetText()
    {
      return this.GetTable<Text2>().Value;
    }

    public Record GetRecord()
    {
      return this.GetTable<Record>().Value;
    }

    public ValueWrapper CreateWrapper()
    {
      ValueWrapper wrapper = new ValueWrapper();
      this.FillWrapper(wrapper);
      return wrapper;
    }

    public void SetBuffer(int position, Buffer2 buffer)
    {
      this.slot = new BufferSlot(position, buffer);
    }

    public void FillWrapper(ValueWrapper wrapper)
    {
      // A new TypedValue replaces whatever the wrapper held, so nothing carries over from an
      // earlier call; kinds with no case, such as None, keep the null data the constructor set.
      wrapper.SetValue(new TypedValue());
      wrapper.Value().SetKind(this.Kind());
      switch (this.Kind())
      {
        case ValueKind.Slot:
          // Each case reads the union as the table type paired with that kind and converts it; a
          // missing value field leaves data null while the kind is still set.
          wrapper.Value().SetData(this.GetTable<SlotCell>().HasValue ? this.GetTable<SlotCell>().Value.CreateSlot() : null);
          break;
        case ValueKind.ListSource:
          wrapper.Value().SetData(this.GetTable<Record>().HasValue ? this.GetTable<Record>().Value.Unpack() : null);
          break;
        case ValueKind.RecordHolder:
          wrapper.Value().SetData(this.GetTable<NestedRecordField>().HasValue ? this.GetTable<NestedRecordField>().Value.ToRecordHolder() : null);
          break;
        case ValueKind.RecordMeta:
          wrapper.Value().SetData(this.GetTable<ContainerRecord>().HasValue ? this.GetTable<ContainerRecord>().Value.Build() : null);
          break;
        case ValueKind.ElementInfo:
          wrapper.Value().SetData(this.GetTable<ElementWriter>().HasValue ? this.GetTable<ElementWriter>().Value.CreateRecord() : null);
          break;
        case ValueKind.Frame:
          wrapper.Value().SetData(this.GetTable<Text2>().HasValue ? this.GetTable<Text2>().Value.Unpack() : null);
          break;
        case ValueKind.IntInfo:
          wrapper.Value().SetData(this.GetTable<IntRecord>().HasValue ? this.GetTable<IntRecord>().Value.ToInfo() : null);
          break;
        case ValueKind.PairInfo:
          wrapper.Value().SetData(this.GetTable<PairRecord>().HasValue ? this.GetTable<PairRecord>().Value.ToInfo() : null);
          break;
        case ValueKind.MessageValue:
          wrapper.Value().SetData(this.GetTable<MessageField>().HasValue ? this.GetTable<MessageField>().Value.CreateValue() : null);
          break;
        case ValueKind.UInt32Box:
          wrapper.Value().SetData(this.GetTable<UInt32Field>().HasValue ? this.GetTable<UInt32Field>().Value.ToUInt32Box() : null);
          break;
        case ValueKind.Marker:
          wrapper.Value().SetData(this.GetTable<MarkerRecord>().HasValue ? this.GetTable<MarkerRecord>().Value.Unpack() : null);
          break;
        case ValueKind.ByteSource:
          wrapper.Value().SetData(this.GetTable<Map>().HasValue ? this.GetTable<Map>().Value.Unpack() : null);
          break;
        case ValueKind.Bundle:
          wrapper.Value().SetData(this.GetTable<Index>().HasValue ? this.GetTable<Index>().Value.Unpack() : null);
          break;
        case ValueKind.UInt64Value:
          wrapper.Value().SetData(this.GetTable<UInt64Field>().HasValue ? this.GetTable<UInt64Field>().Value.CreateValue() : null);
          break;
        case ValueKind.Span:
          wrapper.Value().SetData(this.GetTable<Counter>().HasValue ? this.GetTable<Counter>().Value.Unpack() : null);
          break;
        case ValueKind.Probe:
          wrapper.Value().SetData(this.GetTable<Option>().HasValue ? this.GetTable<Option>().Value.Unpack() : null);
          break;
      }
    }

    public Nullable<TTable> GetTable<TTable>() where TTable : struct, IEntry
    {
      // The offset looked up with 6 is the value field, which WriteCount stores in slot 1 and the
      // verifier checks as the union tied to the kind at 4; zero yields an empty Nullable.
      int offset = this.slot.GetOffset(6);
      if (offset == 0)
        return new Nullable<TTable>();
      // The read happens at the table position plus the field offset, as whatever TTable is
      // requested; nothing here compares TTable with Kind.
      return new Nullable<TTable>(this.slot.GetUnion<TTable>(offset + this.slot.GetPosition()));
    }

    public static Result<BufferTable> ToResult(ByteSink sink)
    {
      return new Result<BufferTable>(sink.EndTable());
    }

    public ContainerRecord GetNumber()
    {
      return this.GetTable<ContainerRecord>().Value;
    }

    public Index GetIndex()
    {
      return this.GetTable<Index>().Value;
    }

    public static Result<BufferTable> ReadValue(ByteSink sink, ValueWrapper wrapper)
    {
      // A null wrapper writes nothing and returns the default result, while a wrapper with no
      // TypedValue still writes a table holding kind None and offset 0.
      if (wrapper == null)
        return default(Result<BufferTable>);
      ValueKind kind = wrapper.Value() == null ? ValueKind.None : wrapper.Value().GetKind();
      // The payload is serialized before WriteValue opens the table, so its offset is already
      // known when the table's fields are added.
      int count = wrapper.Value() == null ? 0 : TypedValue.Evaluate(sink, wrapper.Value());
      return BufferTable.WriteValue(sink, kind, count);
    }

    public UInt32Field GetSequence()
    {
      return this.GetTable<UInt32Field>().Value;
    }

    public SlotCell GetScalar()
    {
      return this.GetTable<SlotCell>().Value;
    }

    public Option GetOption()
    {
      return this.GetTable<Option>().Value;
    }

    public MarkerRecord GetLabel()
    {
      return this.GetTable<MarkerRecord>().Value;
    }

    public static BufferTable ReadNext(Buffer2 buffer, BufferTable table)
    {
      // The int stored at the buffer's current position is relative to that position: position 8
      // holding 16 puts the table at 24.
      return table.WithBuffer(buffer.GetInt(buffer.GetPosition()) + buffer.GetPosition(), buffer);
    }

    public NestedRecordField GetGroup()
    {
      return this.GetTable<NestedRecordField>().Value;
    }

    public static Result<BufferTable> WriteValue(ByteSink sink, ValueKind kind, int count)
    {
      // Two field slots are reserved, slot 0 for the kind and slot 1 for the value offset.
      sink.StartTable(2);
      BufferTable.WriteCount(sink, count);
      BufferTable.WriteKind(sink, kind);
      return BufferTable.ToResult(sink);
    }

    public ElementWriter GetFlag()
    {
      return this.GetTable<ElementWriter>().Value;
    }

    public static void WriteKind(ByteSink sink, ValueKind kind)
    {
      sink.AddByte(0, (byte) kind, 0);
    }

    public IntRecord GetVector2()
    {
      return this.GetTable<IntRecord>().Value;
    }

    public static void WriteCount(ByteSink sink, int count)
    {
      // Stores count as an offset reference in slot 1; ReadValue passes the offset returned by
      // TypedValue.Evaluate.
      sink.AddOffset(1, count, 0);
    }

    public PairRecord GetPair()
    {
      return this.GetTable<PairRecord>().Value;
    }

    public MessageField GetTuple()
    {
      return this.GetTable<MessageField>().Value;
    }

    public static void WriteEmpty(ByteSink sink)
    {
      // Only opens the table; the caller must add fields with WriteKind and WriteCount and then
      // finish with ToResult.
      sink.StartTable(2);
    }
  }
}
