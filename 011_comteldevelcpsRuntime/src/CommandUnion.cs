/*
 * Reads and writes a two-field table that holds a one-byte command kind and an offset to the table
 * for that kind. Reading starts at Create or Read, which turn the root offset into a MemoryBlock.
 * Kind then tells which typed getter or GetTable type argument fits, and WriteTo copies the result
 * into an Envelope's TaggedValue. Writing goes the other way: ReadEnvelope turns an Envelope into
 * builder calls through BuildCommand, which opens the table, adds the offset and the kind, and
 * closes it.
 */
namespace com.teldevel.cps.Runtime
{
   using System;
   
   public struct CommandUnion : IFieldAccessor
   {
      /// <summary>
      /// Only SetBuffer sets this, and every reading member goes through it, so Initialize,
      /// SetBuffer, Read or Create must run before Kind, GetTable or Reader.
      /// </summary>
      private MemoryBlock block;
      /// <summary>
      /// Returns this after setting the buffer. CommandUnion is a struct, so the caller gets back
      /// the initialized copy, and Read hands back its result this way.
      /// </summary>
      public CommandUnion Initialize(int position, IReader reader)
      {
         this.SetBuffer(position, reader);
         return this;
      }
      /// <summary>
      /// This getter and the ones like it read the union table without checking Kind. Calling
      /// .Value on an empty Nullable throws InvalidOperationException when the table field is
      /// absent, so check Kind first.
      /// </summary>
      public KindNineSizer GetBidrRecord()
      {
         return this.GetTable<KindNineSizer>().Value;
      }
      public KindTwoSizer GetProductRecord()
      {
         return this.GetTable<KindTwoSizer>().Value;
      }
      public KindEightSizer GetLicenseRecord()
      {
         return this.GetTable<KindEightSizer>().Value;
      }
      public KindAlphaSizer GetServerRecord()
      {
         return this.GetTable<KindAlphaSizer>().Value;
      }
      public KindOneSizer GetProfileRecord()
      {
         return this.GetTable<KindOneSizer>().Value;
      }
      /// <summary>
      /// Replaces the envelope's payload with a new TaggedValue and records the kind. For each
      /// listed kind it stores the matching table converted by ToHolder, or by CreateValue for
      /// Pointer. A kind whose table field is absent stores null, and a kind not listed, such as
      /// None, gets no SetPayload call at all.
      /// </summary>
      public void WriteTo(Envelope envelope)
      {
         envelope.SetPayload(new TaggedValue());
         envelope.Payload().SetKind(this.Kind());
         switch (this.Kind())
         {
            case CommandKind.KindOne:
               envelope.Payload().SetPayload(this.GetTable<KindOneSizer>().HasValue ? this.GetTable<KindOneSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.KindTwo:
               envelope.Payload().SetPayload(this.GetTable<KindTwoSizer>().HasValue ? this.GetTable<KindTwoSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.Object:
               envelope.Payload().SetPayload(this.GetTable<ObjectField>().HasValue ? this.GetTable<ObjectField>().Value.ToHolder() : null);
               break;
            case CommandKind.Counter:
               envelope.Payload().SetPayload(this.GetTable<CounterRecord>().HasValue ? this.GetTable<CounterRecord>().Value.ToHolder() : null);
               break;
            case CommandKind.Block:
               envelope.Payload().SetPayload(this.GetTable<BlockRecord>().HasValue ? this.GetTable<BlockRecord>().Value.ToHolder() : null);
               break;
            case CommandKind.KindAlpha:
               envelope.Payload().SetPayload(this.GetTable<KindAlphaSizer>().HasValue ? this.GetTable<KindAlphaSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.Header:
               envelope.Payload().SetPayload(this.GetTable<HeaderRecord>().HasValue ? this.GetTable<HeaderRecord>().Value.ToHolder() : null);
               break;
            case CommandKind.KindEight:
               envelope.Payload().SetPayload(this.GetTable<KindEightSizer>().HasValue ? this.GetTable<KindEightSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.KindNine:
               envelope.Payload().SetPayload(this.GetTable<KindNineSizer>().HasValue ? this.GetTable<KindNineSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.Buffer:
               envelope.Payload().SetPayload(this.GetTable<BufferField>().HasValue ? this.GetTable<BufferField>().Value.ToHolder() : null);
               break;
            case CommandKind.Chunk:
               envelope.Payload().SetPayload(this.GetTable<ChunkRecord>().HasValue ? this.GetTable<ChunkRecord>().Value.ToHolder() : null);
               break;
            case CommandKind.Entry:
               envelope.Payload().SetPayload(this.GetTable<EntryRecord>().HasValue ? this.GetTable<EntryRecord>().Value.ToHolder() : null);
               break;
            case CommandKind.KindThirteen:
               envelope.Payload().SetPayload(this.GetTable<KindThirteenSizer>().HasValue ? this.GetTable<KindThirteenSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.Pointer:
               envelope.Payload().SetPayload(this.GetTable<PointerField>().HasValue ? this.GetTable<PointerField>().Value.CreateValue() : null);
               break;
            case CommandKind.KindFifteen:
               envelope.Payload().SetPayload(this.GetTable<KindFifteenSizer>().HasValue ? this.GetTable<KindFifteenSizer>().Value.ToHolder() : null);
               break;
            case CommandKind.Slot:
               envelope.Payload().SetPayload(this.GetTable<SlotRecord>().HasValue ? this.GetTable<SlotRecord>().Value.ToHolder() : null);
               break;
         }
      }
      public EntryRecord GetEntryRecord()
      {
         return this.GetTable<EntryRecord>().Value;
      }
      public Envelope CreateEnvelope()
      {
         Envelope envelope = new Envelope();
         this.WriteTo(envelope);
         return envelope;
      }
      /// <summary>
      /// Slot 1 takes the union table offset and slot 0 the kind byte. Both helpers only work
      /// between StartCommandFrame (or StartTable(2)) and Finish, and they must agree with the
      /// fields that Kind and GetTable read.
      /// </summary>
      public static void WriteSlotIndex(Builder builder, int offset)
      {
         builder.AddOffset(1, offset, 0);
      }
      public static void WriteKind(Builder builder, CommandKind kind)
      {
         builder.AddByte(0, (byte)kind, 0);
      }
      public PointerField GetSubRecord()
      {
         return this.GetTable<PointerField>().Value;
      }
      /// <summary>
      /// Returns an empty Result for a null envelope. A null payload gives kind None with offset 0.
      /// Otherwise TaggedValue.DispatchByKind runs on the builder first, and its int result becomes
      /// the offset; this happens before BuildCommand opens the command table.
      /// </summary>
      public static Result<CommandUnion> ReadEnvelope(Builder builder, Envelope envelope)
      {
         if (envelope == null)
         {
            return default(Result<CommandUnion>);
         }
         CommandKind kind = envelope.Payload() == null ? CommandKind.None : envelope.Payload().Kind();
         int offset = envelope.Payload() == null ? 0 : TaggedValue.DispatchByKind(builder, envelope.Payload());
         return CommandUnion.BuildCommand(builder, kind, offset);
      }
      public static void StartCommandFrame(Builder builder)
      {
         builder.StartTable(2);
      }
      /// <summary>
      /// Reads the kind byte at field offset 4, relative to the table position. An offset of 0
      /// means the field is absent and maps to None.
      /// </summary>
      public CommandKind Kind()
      {
         int offset = this.block.GetFieldOffset(4);
         if (offset == 0)
         {
            return CommandKind.None;
         }
         return (CommandKind)this.block.Reader().ReadByte(offset + this.block.Position());
      }
      /// <summary>
      /// Field offset 6 holds the union value. ReadUnion reads it as TTable whatever Kind says, so
      /// the caller must choose TTable from Kind. An absent field gives an empty Nullable.
      /// </summary>
      public Nullable<TTable> GetTable<TTable>() where TTable : struct, IFieldAccessor
      {
         int offset = this.block.GetFieldOffset(6);
         if (offset == 0)
         {
            return default(Nullable<TTable>);
         }
         return new Nullable<TTable>(this.block.ReadUnion<TTable>(offset + this.block.Position()));
      }
      public ObjectField GetTokenRecord()
      {
         return this.GetTable<ObjectField>().Value;
      }
      public void SetBuffer(int position, IReader reader)
      {
         this.block = new MemoryBlock(position, reader);
      }
      public IReader Reader()
      {
         return this.block.Reader();
      }
      public SlotRecord GetSlotRecord()
      {
         return this.GetTable<SlotRecord>().Value;
      }
      public BufferField GetMetaRecord()
      {
         return this.GetTable<BufferField>().Value;
      }
      /// <summary>
      /// Opens a two-slot table, fills both slots and closes it, then returns the finished table's
      /// position wrapped in a Result.
      /// </summary>
      public static Result<CommandUnion> BuildCommand(Builder builder, CommandKind kind, int offset)
      {
         builder.StartTable(2);
         CommandUnion.WriteSlotIndex(builder, offset);
         CommandUnion.WriteKind(builder, kind);
         return CommandUnion.Finish(builder);
      }
      public HeaderRecord GetHeaderRecord()
      {
         return this.GetTable<HeaderRecord>().Value;
      }
      public KindThirteenSizer GetSegmentRecord()
      {
         return this.GetTable<KindThirteenSizer>().Value;
      }
      public BlockRecord GetBlockRecord()
      {
         return this.GetTable<BlockRecord>().Value;
      }
      /// <summary>
      /// The int32 at the reader's current position is relative to that position. With Position 8
      /// and a stored value of 16, the table starts at 24.
      /// </summary>
      public static CommandUnion Read(IReader reader, CommandUnion value)
      {
         return value.Initialize(reader.ReadInt32(reader.Position()) + reader.Position(), reader);
      }
      /// <summary>
      /// Only delegates to RuntimeHelpers.CheckVersion and touches no CommandUnion state.
      /// </summary>
      public static void ResetRuntime()
      {
         RuntimeHelpers.CheckVersion();
      }
      public CounterRecord GetCounterRecord()
      {
         return this.GetTable<CounterRecord>().Value;
      }
      public static Result<CommandUnion> Finish(Builder builder)
      {
         return new Result<CommandUnion>(builder.EndTable());
      }
      /// <summary>
      /// Reads the root table at the reader's current position into a fresh default value.
      /// </summary>
      public static CommandUnion Create(IReader reader)
      {
         return CommandUnion.Read(reader, default(CommandUnion));
      }
      public ChunkRecord GetChunkRecord()
      {
         return this.GetTable<ChunkRecord>().Value;
      }
      public KindFifteenSizer GetTrailerRecord()
      {
         return this.GetTable<KindFifteenSizer>().Value;
      }
   }
}
