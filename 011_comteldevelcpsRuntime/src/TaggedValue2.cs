/*
 * Pairs a ValueKind tag with an untyped value, so that any one of fifteen message and response
 * types can travel as a single union. The From factories set the tag and the value together, and
 * the As accessors cast the value back with the as operator. Dispatch switches on the tag to pack
 * the value into a Builder and return its offset. Only the factories keep tag and value
 * consistent, because SetTag and SetValue each change one of them alone.
 */
namespace com.teldevel.cps.Runtime
{
   public class TaggedValue2
   {
      /// <summary>
      /// Decides which As accessor and packer Dispatch uses. None, which the constructor sets,
      /// makes Dispatch return 0.
      /// </summary>
      private ValueKind tag;
      /// <summary>
      /// Typed as object so any member type fits. Nothing checks that it matches the tag.
      /// </summary>
      private object value;
      /// <summary>
      /// Each From factory follows this pattern: a new instance, the tag set to the kind that
      /// matches the parameter type, then the message stored. A null message is stored as it is and
      /// keeps the tag.
      /// </summary>
      public static TaggedValue2 FromAt(ResponseMessage message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.ResponseMessage);
         result.SetValue(message);
         return result;
      }
      /// <summary>
      /// Leaves the value empty with tag None, which Dispatch turns into offset 0 and TagChecker
      /// accepts.
      /// </summary>
      public TaggedValue2()
      {
         this.SetTag(ValueKind.None);
         this.SetValue(null);
      }
      public BoolHolder AsRecordO()
      {
         return this.As<BoolHolder>();
      }
      public StatusMessage AsRecordJ()
      {
         return this.As<StatusMessage>();
      }
      public static TaggedValue2 FromFxx(IdResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.IdResponse);
         result.SetValue(message);
         return result;
      }
      public ItemResponse AsRecordX()
      {
         return this.As<ItemResponse>();
      }
      public IdResponse AsRecordFxx()
      {
         return this.As<IdResponse>();
      }
      public BoolValue AsRecordBg()
      {
         return this.As<BoolValue>();
      }
      public static TaggedValue2 FromF(CallResult message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.CallResult);
         result.SetValue(message);
         return result;
      }
      public ChildHandleResponse AsRecordT72()
      {
         return this.As<ChildHandleResponse>();
      }
      public static TaggedValue2 FromAg(ModuleResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.ModuleResponse);
         result.SetValue(message);
         return result;
      }
      public ResponseMessage AsRecordAt()
      {
         return this.As<ResponseMessage>();
      }
      public static TaggedValue2 FromO(BoolHolder message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.BoolHolder);
         result.SetValue(message);
         return result;
      }
      public static TaggedValue2 FromBg(BoolValue message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.BoolValue);
         result.SetValue(message);
         return result;
      }
      /// <summary>
      /// Sets only the tag. If the tag is paired with a value of another type, the As accessor for
      /// that tag returns null.
      /// </summary>
      public void SetTag(ValueKind kind)
      {
         this.tag = kind;
      }
      public CountResponse AsRecordBc()
      {
         return this.As<CountResponse>();
      }
      public void SetValue(object item)
      {
         this.value = item;
      }
      public static TaggedValue2 FromARfr(IsActiveQuery message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.IsActiveQuery);
         result.SetValue(message);
         return result;
      }
      public static TaggedValue2 FromQ(AckMessage message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.AckMessage);
         result.SetValue(message);
         return result;
      }
      public NotifyMessage AsRecordAk()
      {
         return this.As<NotifyMessage>();
      }
      /// <summary>
      /// Uses the as operator, so a value of another type, or a null value, gives null rather than
      /// an exception. T must be a reference type.
      /// </summary>
      public T As<T>() where T : class
      {
         return this.Value() as T;
      }
      public static TaggedValue2 FromT72(ChildHandleResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.ChildHandleResponse);
         result.SetValue(message);
         return result;
      }
      public ErrorResponse AsRecordBo()
      {
         return this.As<ErrorResponse>();
      }
      public static TaggedValue2 FromX(ItemResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.ItemResponse);
         result.SetValue(message);
         return result;
      }
      public AckMessage AsRecordQ()
      {
         return this.As<AckMessage>();
      }
      /// <summary>
      /// Reads the tag, fetches the value through the accessor for that tag, and passes it to that
      /// kind's packer, returning the packed offset's Value. For example, a tag of CountResponse
      /// calls AsRecordBc and then CountField.Pack. A tag of None, or any unlisted kind, makes no
      /// builder call and returns 0. If the tag and the value disagree, the packer receives null.
      /// </summary>
      public static int Dispatch(Builder builder, TaggedValue2 item)
      {
         switch (item.Tag())
         {
            case ValueKind.NotifyMessage:
               return NotifyField.Pack(builder, item.AsRecordAk()).Value;
            case ValueKind.StatusMessage:
               return StatusField.Pack(builder, item.AsRecordJ()).Value;
            case ValueKind.AckMessage:
               return AckField.Pack(builder, item.AsRecordQ()).Value;
            case ValueKind.ResponseMessage:
               return ResponseField.Pack(builder, item.AsRecordAt()).Value;
            case ValueKind.IdResponse:
               return IdField.Pack(builder, item.AsRecordFxx()).Value;
            case ValueKind.CallResult:
               return CallResultField.Pack(builder, item.AsRecordF()).Value;
            case ValueKind.ModuleResponse:
               return ModuleField.Pack(builder, item.AsRecordAg()).Value;
            case ValueKind.CountResponse:
               return CountField.Pack(builder, item.AsRecordBc()).Value;
            // BoolHolder and BoolValue go through WriteFromHolder and WrapBoolValue rather than
            // through a Pack method.
            case ValueKind.BoolHolder:
               return BoolBufferField.WriteFromHolder(builder, item.AsRecordO()).Value;
            case ValueKind.IsActiveQuery:
               return IsActiveField.Pack(builder, item.AsRecordARfr()).Value;
            case ValueKind.ItemResponse:
               return ItemField.Pack(builder, item.AsRecordX()).Value;
            case ValueKind.ChildHandleResponse:
               return ChildHandleField.Pack(builder, item.AsRecordT72()).Value;
            case ValueKind.BoolValue:
               return BoolField.WrapBoolValue(builder, item.AsRecordBg()).Value;
            case ValueKind.ReleaseResponse:
               return ReleaseField.Pack(builder, item.AsRecordBu()).Value;
            case ValueKind.ErrorResponse:
               return ErrorField.Pack(builder, item.AsRecordBo()).Value;
            default:
               return 0;
         }
      }
      public static TaggedValue2 FromBc(CountResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.CountResponse);
         result.SetValue(message);
         return result;
      }
      /// <summary>
      /// Returns the stored object without any cast; the As accessors are built on top of it.
      /// </summary>
      public object Value()
      {
         return this.value;
      }
      public static TaggedValue2 FromBu(ReleaseResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.ReleaseResponse);
         result.SetValue(message);
         return result;
      }
      public static TaggedValue2 FromJ1FY(StatusMessage message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.StatusMessage);
         result.SetValue(message);
         return result;
      }
      public ModuleResponse AsRecordAg()
      {
         return this.As<ModuleResponse>();
      }
      public CallResult AsRecordF()
      {
         return this.As<CallResult>();
      }
      public ReleaseResponse AsRecordBu()
      {
         return this.As<ReleaseResponse>();
      }
      public static TaggedValue2 FromBo(ErrorResponse message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.ErrorResponse);
         result.SetValue(message);
         return result;
      }
      public IsActiveQuery AsRecordARfr()
      {
         return this.As<IsActiveQuery>();
      }
      public static TaggedValue2 FromAk(NotifyMessage message)
      {
         TaggedValue2 result = new TaggedValue2();
         result.SetTag(ValueKind.NotifyMessage);
         result.SetValue(message);
         return result;
      }
      /// <summary>
      /// Dispatch reads this to choose the packer; it is never checked against the value's runtime
      /// type.
      /// </summary>
      public ValueKind Tag()
      {
         return this.tag;
      }
   }
}
