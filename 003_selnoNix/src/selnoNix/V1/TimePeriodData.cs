/*
 * Holds one time period as a protobuf message: scalar fields for id, start and end time, name, two
 * trigger values, comment, metadata id and two flags, plus five repeated lists of typed field
 * messages. Data comes in through the setters, through MergeFrom from another instance or from a
 * stream, and goes out through WriteTo. Stream reads and writes both run through the
 * IBufferMessage members, which use the same wire tags. CalculateSize must predict exactly what
 * InternalWriteTo emits, and Equals and GetHashCode must cover the same fields. Scalars left at
 * their default are never written, so a reader cannot tell an unset field from one set to zero,
 * empty or false.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace selnoNix.V1 {
  #region Messages
  /// <summary>
  /// A single period in time consisting of several data fields (columns).
  /// </summary>
  [DebuggerDisplay("{ToString(),nq}")]
  public sealed class TimePeriodData : pb::IMessage<TimePeriodData>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser: each parse builds a new instance through the factory lambda and then merges
    /// the input into it.
    /// </summary>
    private static readonly pb::MessageParser<TimePeriodData> _parser = new pb::MessageParser<TimePeriodData>(() => new TimePeriodData());
    /// <summary>
    /// Keeps tags read from input that match no known case, so they survive a parse-then-write
    /// round trip; it stays null until such a tag is met.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public static pb::MessageParser<TimePeriodData> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the reflection descriptor's message list, so
      // this index must keep pointing at this message if messages are added to or reordered in the
      // schema.
      get { return SelnoNixReflection.Descriptor.MessageTypes[36]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TimePeriodData() {
    }

    [DebuggerNonUserCode]
    public TimePeriodData(TimePeriodData other) : this() {
      // Scalars and strings are copied by assignment, which is enough because strings are
      // immutable; the five lists and the unknown-field set are cloned so that later edits to
      // either instance do not show in the other.
      id_ = other.id_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      name_ = other.name_;
      startTrigger_ = other.startTrigger_;
      stopTrigger_ = other.stopTrigger_;
      comment_ = other.comment_;
      metadataId_ = other.metadataId_;
      doubleFields_ = other.doubleFields_.Clone();
      int32Fields_ = other.int32Fields_.Clone();
      int64Fields_ = other.int64Fields_.Clone();
      textFields_ = other.textFields_.Clone();
      digitalFields_ = other.digitalFields_.Clone();
      autoClosed_ = other.autoClosed_;
      dataMissing_ = other.dataMissing_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public TimePeriodData Clone() {
      return new TimePeriodData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Written with tag byte 8, which is field number 1 shifted left by three with wire type 0
    /// (varint).
    /// </summary>
    private long id_;
    [DebuggerNonUserCode]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 2;
    private long startTime_;
    [DebuggerNonUserCode]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private long endTime_;
    [DebuggerNonUserCode]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Strings start empty rather than null, and the setter rejects null, so the Name.Length checks
    /// elsewhere never meet a null.
    /// </summary>
    private string name_ = "";
    [DebuggerNonUserCode]
    public string Name {
      get { return name_; }
      set {
        // Throws ArgumentNullException for null; assign an empty string to clear the field.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "start_trigger" field.</summary>
    public const int StartTriggerFieldNumber = 5;
    /// <summary>
    /// Written with tag 41, which is field 5 shifted left by three plus wire type 1, the fixed
    /// 8-byte encoding.
    /// </summary>
    private double startTrigger_;
    [DebuggerNonUserCode]
    public double StartTrigger {
      get { return startTrigger_; }
      set {
        startTrigger_ = value;
      }
    }

    /// <summary>Field number for the "stop_trigger" field.</summary>
    public const int StopTriggerFieldNumber = 6;
    private double stopTrigger_;
    [DebuggerNonUserCode]
    public double StopTrigger {
      get { return stopTrigger_; }
      set {
        stopTrigger_ = value;
      }
    }

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 7;
    private string comment_ = "";
    [DebuggerNonUserCode]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "metadata_id" field.</summary>
    public const int MetadataIdFieldNumber = 8;
    private int metadataId_;
    [DebuggerNonUserCode]
    public int MetadataId {
      get { return metadataId_; }
      set {
        metadataId_ = value;
      }
    }

    /// <summary>Field number for the "double_fields" field.</summary>
    public const int DoubleFieldsFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left by three plus wire type 2 (length-delimited). The same number
    /// must appear as a case in InternalMergeFrom, or these entries would be kept as unknown
    /// fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::selnoNix.V1.NumericField> _repeated_doubleFields_codec
        = pb::FieldCodec.ForMessage(74, global::selnoNix.V1.NumericField.Parser);
    /// <summary>
    /// The list is readonly and has no setter: callers add, remove or clear entries on the list
    /// itself instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::selnoNix.V1.NumericField> doubleFields_ = new pbc::RepeatedField<global::selnoNix.V1.NumericField>();
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::selnoNix.V1.NumericField> DoubleFields {
      get { return doubleFields_; }
    }

    /// <summary>Field number for the "int32_fields" field.</summary>
    public const int Int32FieldsFieldNumber = 10;
    private static readonly pb::FieldCodec<global::selnoNix.V1.Int32Field> _repeated_int32Fields_codec
        = pb::FieldCodec.ForMessage(82, global::selnoNix.V1.Int32Field.Parser);
    private readonly pbc::RepeatedField<global::selnoNix.V1.Int32Field> int32Fields_ = new pbc::RepeatedField<global::selnoNix.V1.Int32Field>();
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::selnoNix.V1.Int32Field> Int32Fields {
      get { return int32Fields_; }
    }

    /// <summary>Field number for the "int64_fields" field.</summary>
    public const int Int64FieldsFieldNumber = 11;
    private static readonly pb::FieldCodec<global::selnoNix.V1.Int64Field> _repeated_int64Fields_codec
        = pb::FieldCodec.ForMessage(90, global::selnoNix.V1.Int64Field.Parser);
    private readonly pbc::RepeatedField<global::selnoNix.V1.Int64Field> int64Fields_ = new pbc::RepeatedField<global::selnoNix.V1.Int64Field>();
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::selnoNix.V1.Int64Field> Int64Fields {
      get { return int64Fields_; }
    }

    /// <summary>Field number for the "text_fields" field.</summary>
    public const int TextFieldsFieldNumber = 12;
    private static readonly pb::FieldCodec<global::selnoNix.V1.TextField> _repeated_textFields_codec
        = pb::FieldCodec.ForMessage(98, global::selnoNix.V1.TextField.Parser);
    private readonly pbc::RepeatedField<global::selnoNix.V1.TextField> textFields_ = new pbc::RepeatedField<global::selnoNix.V1.TextField>();
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::selnoNix.V1.TextField> TextFields {
      get { return textFields_; }
    }

    /// <summary>Field number for the "digital_fields" field.</summary>
    public const int DigitalFieldsFieldNumber = 13;
    private static readonly pb::FieldCodec<global::selnoNix.V1.DigitalField> _repeated_digitalFields_codec
        = pb::FieldCodec.ForMessage(106, global::selnoNix.V1.DigitalField.Parser);
    private readonly pbc::RepeatedField<global::selnoNix.V1.DigitalField> digitalFields_ = new pbc::RepeatedField<global::selnoNix.V1.DigitalField>();
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::selnoNix.V1.DigitalField> DigitalFields {
      get { return digitalFields_; }
    }

    /// <summary>Field number for the "auto_closed" field.</summary>
    public const int AutoClosedFieldNumber = 14;
    /// <summary>
    /// Tags 112 and 120 for fields 14 and 15 still fit in one byte, because 15 shifted left by
    /// three is 120, below 128; field 16 would be the first to need a two-byte tag.
    /// </summary>
    private bool autoClosed_;
    [DebuggerNonUserCode]
    public bool AutoClosed {
      get { return autoClosed_; }
      set {
        autoClosed_ = value;
      }
    }

    /// <summary>Field number for the "data_missing" field.</summary>
    public const int DataMissingFieldNumber = 15;
    private bool dataMissing_;
    [DebuggerNonUserCode]
    public bool DataMissing {
      get { return dataMissing_; }
      set {
        dataMissing_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      // An argument that is not a TimePeriodData becomes null through the as-cast and so compares
      // unequal.
      return Equals(other as TimePeriodData);
    }

    [DebuggerNonUserCode]
    public bool Equals(TimePeriodData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      // String comparison here is ordinal and by value, not by reference.
      if (Name != other.Name) return false;
      // Doubles are compared by bit pattern, so two NaN values with the same bits are equal and
      // 0.0 differs from -0.0, unlike with the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StartTrigger, other.StartTrigger)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StopTrigger, other.StopTrigger)) return false;
      if (Comment != other.Comment) return false;
      if (MetadataId != other.MetadataId) return false;
      // List equality checks the count and then each element in order, so the same entries in a
      // different order make the messages unequal.
      if(!doubleFields_.Equals(other.doubleFields_)) return false;
      if(!int32Fields_.Equals(other.int32Fields_)) return false;
      if(!int64Fields_.Equals(other.int64Fields_)) return false;
      if(!textFields_.Equals(other.textFields_)) return false;
      if(!digitalFields_.Equals(other.digitalFields_)) return false;
      if (AutoClosed != other.AutoClosed) return false;
      if (DataMissing != other.DataMissing) return false;
      // Uses the static object.Equals, so two null sets are equal and a null set differs from a
      // non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Scalars at their default are skipped, which keeps hashes equal for instances that Equals
      // treats as equal. The lists are mixed in unconditionally because their hash follows their
      // contents.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // Hashed with the same bitwise comparer that Equals uses, so equal bit patterns give equal
      // hashes.
      if (StartTrigger != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StartTrigger);
      if (StopTrigger != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StopTrigger);
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (MetadataId != 0) hash ^= MetadataId.GetHashCode();
      hash ^= doubleFields_.GetHashCode();
      hash ^= int32Fields_.GetHashCode();
      hash ^= int64Fields_.GetHashCode();
      hash ^= textFields_.GetHashCode();
      hash ^= digitalFields_.GetHashCode();
      if (AutoClosed != false) hash ^= AutoClosed.GetHashCode();
      if (DataMissing != false) hash ^= DataMissing.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      // Renders the message as JSON for diagnostics; the DebuggerDisplay attribute on the class
      // shows this text in the debugger.
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each only when it differs from its default; for
      // Id = 300, tag 8 is followed by the two varint bytes AC 02.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndTime);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      // -0.0 equals 0D under this test, so a negative zero is not written and reads back as 0.0.
      if (StartTrigger != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(StartTrigger);
      }
      if (StopTrigger != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(StopTrigger);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Comment);
      }
      if (MetadataId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MetadataId);
      }
      // Each list writes one tagged, length-prefixed entry per element using its codec; an empty
      // list writes nothing.
      doubleFields_.WriteTo(ref output, _repeated_doubleFields_codec);
      int32Fields_.WriteTo(ref output, _repeated_int32Fields_codec);
      int64Fields_.WriteTo(ref output, _repeated_int64Fields_codec);
      textFields_.WriteTo(ref output, _repeated_textFields_codec);
      digitalFields_.WriteTo(ref output, _repeated_digitalFields_codec);
      if (AutoClosed != false) {
        output.WriteRawTag(112);
        output.WriteBool(AutoClosed);
      }
      if (DataMissing != false) {
        output.WriteRawTag(120);
        output.WriteBool(DataMissing);
      }
      // Unknown fields are appended last, after all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      // Must mirror InternalWriteTo field for field; otherwise a caller that sizes a buffer from
      // this result gets a length that differs from the bytes actually written.
      int size = 0;
      if (Id != 0L) {
        // The 1 is the single tag byte each field here needs. Id = 300 gives 1 + 2 = 3 bytes,
        // while a negative Id takes 1 + 10 because int64 varints sign-extend to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (StartTrigger != 0D) {
        // Doubles are fixed width: one tag byte plus eight payload bytes, whatever the value.
        size += 1 + 8;
      }
      if (StopTrigger != 0D) {
        size += 1 + 8;
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (MetadataId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MetadataId);
      }
      size += doubleFields_.CalculateSize(_repeated_doubleFields_codec);
      size += int32Fields_.CalculateSize(_repeated_int32Fields_codec);
      size += int64Fields_.CalculateSize(_repeated_int64Fields_codec);
      size += textFields_.CalculateSize(_repeated_textFields_codec);
      size += digitalFields_.CalculateSize(_repeated_digitalFields_codec);
      if (AutoClosed != false) {
        // A bool is a one-byte varint after its one-byte tag.
        size += 1 + 1;
      }
      if (DataMissing != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TimePeriodData other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A default value in the source never overwrites a set value here, so merging cannot clear a
      // scalar back to zero, empty or false.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.StartTrigger != 0D) {
        StartTrigger = other.StartTrigger;
      }
      if (other.StopTrigger != 0D) {
        StopTrigger = other.StopTrigger;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
      }
      if (other.MetadataId != 0) {
        MetadataId = other.MetadataId;
      }
      // Lists are appended to, not replaced: merging a source with two double entries into an
      // instance with three leaves five.
      doubleFields_.Add(other.doubleFields_);
      int32Fields_.Add(other.int32Fields_);
      int64Fields_.Add(other.int64Fields_);
      textFields_.Add(other.textFields_);
      digitalFields_.Add(other.digitalFields_);
      if (other.AutoClosed != false) {
        AutoClosed = other.AutoClosed;
      }
      if (other.DataMissing != false) {
        DataMissing = other.DataMissing;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based reader, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar tag appears
      // more than once, the later value overwrites the earlier one, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored as unknown fields rather than rejected; this includes a
            // known field number arriving with an unexpected wire type, since its tag matches no
            // case.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            StartTime = input.ReadInt64();
            break;
          }
          case 24: {
            EndTime = input.ReadInt64();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 41: {
            StartTrigger = input.ReadDouble();
            break;
          }
          case 49: {
            StopTrigger = input.ReadDouble();
            break;
          }
          case 58: {
            Comment = input.ReadString();
            break;
          }
          case 64: {
            MetadataId = input.ReadInt32();
            break;
          }
          case 74: {
            // Each occurrence of tag 74 parses one NumericField and appends it, so entries spread
            // across the input accumulate in the order read.
            doubleFields_.AddEntriesFrom(ref input, _repeated_doubleFields_codec);
            break;
          }
          case 82: {
            int32Fields_.AddEntriesFrom(ref input, _repeated_int32Fields_codec);
            break;
          }
          case 90: {
            int64Fields_.AddEntriesFrom(ref input, _repeated_int64Fields_codec);
            break;
          }
          case 98: {
            textFields_.AddEntriesFrom(ref input, _repeated_textFields_codec);
            break;
          }
          case 106: {
            digitalFields_.AddEntriesFrom(ref input, _repeated_digitalFields_codec);
            break;
          }
          case 112: {
            // Any nonzero varint reads as true.
            AutoClosed = input.ReadBool();
            break;
          }
          case 120: {
            DataMissing = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion
}
