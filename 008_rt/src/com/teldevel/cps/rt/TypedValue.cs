/*
 * Pairs a ValueKind tag with an untyped payload, so one value can carry any payload type
 * BufferTable knows. The From factories set the kind and the data together, and the As accessors
 * cast the payload back. Evaluate serializes the payload into a ByteSink according to its kind and
 * gives BufferTable.ReadValue the offset it stores. On the read side, BufferTable.FillWrapper
 * fills the same two fields.
 */
using com.teldevel.cps.rt;

namespace com.teldevel.cps.rt
{
  public class TypedValue
  {
    /// <summary>
    /// Tag that selects the payload's type; Evaluate, BufferTable.FillWrapper and RecordValidator
    /// all switch on it.
    /// </summary>
    private ValueKind kind;
    /// <summary>
    /// Payload object; SetKind and SetData are independent, so only the factories and careful
    /// callers keep it in line with kind.
    /// </summary>
    private object data;

    public static TypedValue FromByteSource(
      ByteSource source)
    {
      // Every From factory follows this pattern: construct with None and null, then set the
      // matching kind and the given payload. A null argument still yields the kind with null data.
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.ByteSource);
      typedValue.SetData(source);
      return typedValue;
    }

    public static TypedValue FromTextSource(
      UInt64Value source)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.UInt64Value);
      typedValue.SetData(source);
      return typedValue;
    }

    public static TypedValue FromListSource(ListSource source)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.ListSource);
      typedValue.SetData(source);
      return typedValue;
    }

    public static TypedValue FromStreamSource(
      IntInfo source)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.IntInfo);
      typedValue.SetData(source);
      return typedValue;
    }

    public UInt32Box AsNode()
    {
      // Like every As accessor, this returns null rather than throwing when the payload is absent
      // or of another type.
      return this.As<UInt32Box>();
    }

    public UInt64Value AsTextSource()
    {
      return this.As<UInt64Value>();
    }

    public PairInfo AsVector()
    {
      return this.As<PairInfo>();
    }

    public static TypedValue FromBundle(Bundle bundle)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.Bundle);
      typedValue.SetData(bundle);
      return typedValue;
    }

    public static TypedValue FromProbe(
      Probe probe)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.Probe);
      typedValue.SetData(probe);
      return typedValue;
    }

    public static TypedValue FromNode(
      UInt32Box node)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.UInt32Box);
      typedValue.SetData(node);
      return typedValue;
    }

    public RecordHolder AsHandle()
    {
      return this.As<RecordHolder>();
    }

    public ValueKind GetKind()
    {
      return this.kind;
    }

    public static TypedValue FromSignature(RecordMeta signature)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.RecordMeta);
      typedValue.SetData(signature);
      return typedValue;
    }

    public static TypedValue FromChunk(Slot chunk)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.Slot);
      typedValue.SetData(chunk);
      return typedValue;
    }

    public static TypedValue FromBlob(
      ElementInfo blob)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.ElementInfo);
      typedValue.SetData(blob);
      return typedValue;
    }

    public static TypedValue FromSpan(
      Span span)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.Span);
      typedValue.SetData(span);
      return typedValue;
    }

    public Frame AsFrame()
    {
      return this.As<Frame>();
    }

    public ByteSource AsByteSource()
    {
      return this.As<ByteSource>();
    }

    public Slot AsChunk()
    {
      return this.As<Slot>();
    }

    public static TypedValue FromBlock(MessageValue block)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.MessageValue);
      typedValue.SetData(block);
      return typedValue;
    }

    public object GetData()
    {
      return this.data;
    }

    public Probe AsProbe()
    {
      return this.As<Probe>();
    }

    public IntInfo AsStreamSource()
    {
      return this.As<IntInfo>();
    }

    public RecordMeta AsSignature()
    {
      return this.As<RecordMeta>();
    }

    public static int Evaluate(ByteSink sink, TypedValue value)
    {
      // value must not be null, since GetKind is called on it; BufferTable.ReadValue checks the
      // wrapper's value before calling.
      switch (value.GetKind())
      {
        case ValueKind.Slot:
          // Each case writes the payload with the writer for its kind and takes .Value, the int
          // offset of what was written, which BufferTable.WriteValue then stores as the value
          // field.
          return SlotCell.WriteSlotHandle(sink, value.AsChunk()).Value;
        case ValueKind.ListSource:
          return Record.Pack(sink, value.AsListSource()).Value;
        case ValueKind.RecordHolder:
          return NestedRecordField.CreateRecordTask(sink, value.AsHandle()).Value;
        case ValueKind.RecordMeta:
          return ContainerRecord.Write(sink, value.AsSignature()).Value;
        case ValueKind.ElementInfo:
          return ElementWriter.WriteRecord(sink, value.AsBlob()).Value;
        case ValueKind.Frame:
          return Text2.Pack(sink, value.AsFrame()).Value;
        case ValueKind.IntInfo:
          return IntRecord.WriteInfo(sink, value.AsStreamSource()).Value;
        case ValueKind.PairInfo:
          return PairRecord.ReadPairInfo(sink, value.AsVector()).Value;
        case ValueKind.MessageValue:
          return MessageField.ReadFrom(sink, value.AsBlock()).Value;
        case ValueKind.UInt32Box:
          return UInt32Field.CreateReadTask(sink, value.AsNode()).Value;
        case ValueKind.Marker:
          return MarkerRecord.Pack(sink, value.AsMarker()).Value;
        case ValueKind.ByteSource:
          return Map.Pack(sink, value.AsByteSource()).Value;
        case ValueKind.Bundle:
          return Index.Pack(sink, value.AsBundle()).Value;
        case ValueKind.UInt64Value:
          return UInt64Field.ReadFrom(sink, value.AsTextSource()).Value;
        case ValueKind.Span:
          return Counter.Pack(sink, value.AsSpan()).Value;
        case ValueKind.Probe:
          return Option.Pack(sink, value.AsProbe()).Value;
        default:
          // None and unlisted kinds write nothing and return 0, which ReadValue still stores as
          // the value offset.
          return 0;
      }
    }

    public static TypedValue FromMarker(Marker marker)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.Marker);
      typedValue.SetData(marker);
      return typedValue;
    }

    public Bundle AsBundle()
    {
      return this.As<Bundle>();
    }

    public ElementInfo AsBlob()
    {
      return this.As<ElementInfo>();
    }

    public static TypedValue FromHandle(
      RecordHolder handle)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.RecordHolder);
      typedValue.SetData(handle);
      return typedValue;
    }

    public TypedValue()
    {
      // Starts as kind None with no payload, the state FillWrapper leaves in place for kinds it
      // does not unpack.
      this.SetKind(ValueKind.None);
      this.SetData(null);
    }

    public static TypedValue FromVector(PairInfo vector)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.PairInfo);
      typedValue.SetData(vector);
      return typedValue;
    }

    public ListSource AsListSource()
    {
      return this.As<ListSource>();
    }

    public Span AsSpan()
    {
      return this.As<Span>();
    }

    public void SetData(object value)
    {
      this.data = value;
    }

    public Marker AsMarker()
    {
      return this.As<Marker>();
    }

    public void SetKind(ValueKind value)
    {
      this.kind = value;
    }

    public MessageValue AsBlock()
    {
      return this.As<MessageValue>();
    }

    public static TypedValue FromFrame(
      Frame frame)
    {
      TypedValue typedValue = new TypedValue();
      typedValue.SetKind(ValueKind.Frame);
      typedValue.SetData(frame);
      return typedValue;
    }

    public T As<T>() where T : class
    {
      // The class constraint is what allows the as operator, which turns a null payload or a type
      // mismatch into null.
      return this.GetData() as T;
    }
  }
}
