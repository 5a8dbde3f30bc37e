/*
 * Pairs a ValueKind tag with an untyped content object so that any of sixteen payload kinds can
 * pass through union encoding. The static Wrap factories build an instance and set the kind and
 * content so the two agree. The As accessors cast the content back and return null on a mismatch.
 * ReadByKind switches on the kind to reach the matching field encoder and returns the offset that
 * encoder produces. UnionTable.Pack calls ReadByKind on a holder's value, and UnionTable.PackTo
 * fills a fresh instance by calling SetKind and SetValue separately.
 */
namespace com.teldevel.cps.Runtime
{
    public class TaggedValue
    {
        /// <summary>
        /// This tag selects which As accessor and which ReadByKind branch apply. Nothing ties it to
        /// the content's actual type, because SetKind and SetValue are independent.
        /// </summary>
        private ValueKind kind;

        /// <summary>
        /// The payload is stored as object. It is null for a new instance, and also after PackTo
        /// when the value slot was absent or the kind has no case.
        /// </summary>
        private object content;

        /// <summary>
        /// Every Wrap factory follows the same steps: it starts from the constructor's None/null
        /// state, then sets the kind and the content. A null argument still gives the named kind,
        /// with null content.
        /// </summary>
        public static TaggedValue WrapCb(BuildTag buildTag)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.BuildTag);
            taggedValue.SetValue(buildTag);
            return taggedValue;
        }

        public static TaggedValue WrapOCj(ObjectTag objectTag)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.ObjectTag);
            taggedValue.SetValue(objectTag);
            return taggedValue;
        }

        public static TaggedValue WrapBo(UInt64Box box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.UInt64Box);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        /// <summary>
        /// Returns null when the content is null or is not a UIntValue, for example when the kind
        /// is something else.
        /// </summary>
        public UIntValue AsR()
        {
            return GetAs<UIntValue>();
        }

        public UInt32Box2 AsBg()
        {
            return GetAs<UInt32Box2>();
        }

        /// <summary>
        /// Replaces only the content and leaves the kind as it was. If a value of another type is
        /// stored, the As accessor for the current kind returns null.
        /// </summary>
        public void SetValue(object value)
        {
            content = value;
        }

        /// <summary>
        /// Uses an 'as' cast, so a type mismatch gives null instead of throwing. The class
        /// constraint is what allows 'as' and the null result.
        /// </summary>
        public T GetAs<T>() where T : class
        {
            object obj = content;
            return obj as T;
        }

        public static TaggedValue WrapAc(UInt32Box box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.UInt32Box);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        public ChallengeRecord AsAz()
        {
            return GetAs<ChallengeRecord>();
        }

        public IntBox AsAq()
        {
            return GetAs<IntBox>();
        }

        public BuildTag AsCb()
        {
            return GetAs<BuildTag>();
        }

        public static TaggedValue WrapBw(IntSlot slot)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.IntSlot);
            taggedValue.SetValue(slot);
            return taggedValue;
        }

        public static TaggedValue WrapAf(UInt32Wrapper wrapper)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.UInt32Wrapper);
            taggedValue.SetValue(wrapper);
            return taggedValue;
        }

        public static TaggedValue WrapP924(FeatureRequest request)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.FeatureRequest);
            taggedValue.SetValue(request);
            return taggedValue;
        }

        /// <summary>
        /// Writes the payload through the encoder that matches its kind and returns that encoder's
        /// offset. UnionTable.Pack stores this offset as the union's value field. A kind with no
        /// case, such as None, gives 0 and nothing is written. taggedValue must not be null; Pack
        /// checks for that before calling.
        /// </summary>
        public static int ReadByKind(IEncoderContext context, TaggedValue taggedValue)
        {
            ValueKind valueKind = taggedValue.Kind();
            switch (valueKind)
            {
                // Reached for None and for any kind not listed below; 0 goes back to the caller as
                // the offset.
                default:
                    {
                        return 0;
                    }
                case ValueKind.ObjectTag:
                    {
                        // Each case pairs a kind with its own As accessor. If the content does not
                        // match the kind, the accessor returns null, and that null is what the
                        // encoder receives.
                        return ObjectValueBuilder.WriteObjectTag(context, taggedValue.AsOCj()).Value;
                    }
                case ValueKind.Int32Box:
                    {
                        return Int32Field.CreateFrom(context, taggedValue.AsBij()).Value;
                    }
                case ValueKind.BytesHolder:
                    {
                        return MessageField.EncodeFromOptions(context, taggedValue.AsIu90()).Value;
                    }
                case ValueKind.ChallengeRecord:
                    {
                        return ChallengeField.WriteRecord(context, taggedValue.AsAz()).Value;
                    }
                case ValueKind.BufferRequest:
                    {
                        return BufferRequestField.WriteRequest(context, taggedValue.AsBd()).Value;
                    }
                case ValueKind.UInt32Wrapper:
                    {
                        return UInt32Slot.CreateFrom(context, taggedValue.AsAf()).Value;
                    }
                case ValueKind.IntBox:
                    {
                        return IntField.WriteBoxResult(context, taggedValue.AsAq()).Value;
                    }
                case ValueKind.MixedWordBox:
                    {
                        return MixedWordField.CreateFrom(context, taggedValue.AsAm()).Value;
                    }
                case ValueKind.EmptyBox:
                    {
                        return EmptyRef.WriteEmptyBox(context, taggedValue.AsBj()).Value;
                    }
                case ValueKind.UIntValue:
                    {
                        return FixedUInt32Field.EncodeFromValue(context, taggedValue.AsR()).Value;
                    }
                case ValueKind.FeatureRequest:
                    {
                        return FeatureRequestField.WriteRequest(context, taggedValue.AsP924()).Value;
                    }
                case ValueKind.UInt32Box:
                    {
                        return UInt32Field.CreateFrom(context, taggedValue.AsAc()).Value;
                    }
                case ValueKind.UInt32Box2:
                    {
                        return UInt32Ref.WriteUInt32Box(context, taggedValue.AsBg()).Value;
                    }
                case ValueKind.UInt64Box:
                    {
                        return UInt64Ref.WriteUInt64Box(context, taggedValue.AsBo()).Value;
                    }
                case ValueKind.BuildTag:
                    {
                        return ValueBuilder.Build(context, taggedValue.AsCb()).Value;
                    }
                case ValueKind.IntSlot:
                    {
                        return IntTable.Serialize(context, taggedValue.AsBw()).Value;
                    }
            }
        }

        public static TaggedValue WrapBd(BufferRequest request)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.BufferRequest);
            taggedValue.SetValue(request);
            return taggedValue;
        }

        public MixedWordBox AsAm()
        {
            return GetAs<MixedWordBox>();
        }

        public ValueKind Kind()
        {
            return kind;
        }

        public UInt32Wrapper AsAf()
        {
            return GetAs<UInt32Wrapper>();
        }

        public static TaggedValue WrapR(UIntValue uintValue)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.UIntValue);
            taggedValue.SetValue(uintValue);
            return taggedValue;
        }

        public ObjectTag AsOCj()
        {
            return GetAs<ObjectTag>();
        }

        /// <summary>
        /// Returns the raw content without the type test that the As accessors apply.
        /// </summary>
        public object GetValue()
        {
            return content;
        }

        public UInt32Box AsAc()
        {
            return GetAs<UInt32Box>();
        }

        /// <summary>
        /// Starts empty, with kind None and null content. PackTo leaves an instance in this state
        /// for kinds it does not handle.
        /// </summary>
        public TaggedValue()
        {
            SetKind(ValueKind.None);
            SetValue(null);
        }

        public static TaggedValue WrapAz(ChallengeRecord record)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.ChallengeRecord);
            taggedValue.SetValue(record);
            return taggedValue;
        }

        public Int32Box AsBij()
        {
            return GetAs<Int32Box>();
        }

        public BytesHolder AsIu90()
        {
            return GetAs<BytesHolder>();
        }

        public static TaggedValue WrapAq(IntBox box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.IntBox);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        /// <summary>
        /// Changes only the tag and leaves the content alone, so callers set both, as the Wrap
        /// factories and PackTo do.
        /// </summary>
        public void SetKind(ValueKind value)
        {
            kind = value;
        }

        public FeatureRequest AsP924()
        {
            return GetAs<FeatureRequest>();
        }

        public static TaggedValue WrapIu90(BytesHolder holder)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.BytesHolder);
            taggedValue.SetValue(holder);
            return taggedValue;
        }

        public static TaggedValue WrapBij(Int32Box box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.Int32Box);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        public EmptyBox AsBj()
        {
            return GetAs<EmptyBox>();
        }

        public static TaggedValue WrapAm(MixedWordBox box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.MixedWordBox);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        public static TaggedValue WrapBg(UInt32Box2 box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.UInt32Box2);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        public UInt64Box AsBo()
        {
            return GetAs<UInt64Box>();
        }

        public static TaggedValue WrapBj(EmptyBox box)
        {
            TaggedValue taggedValue = new TaggedValue();
            taggedValue.SetKind(ValueKind.EmptyBox);
            taggedValue.SetValue(box);
            return taggedValue;
        }

        /// <summary>
        /// Gives the IntSlot that IntTable.Serialize receives in ReadByKind, or null if the content
        /// is of another type.
        /// </summary>
        public IntSlot AsBw()
        {
            return GetAs<IntSlot>();
        }

        /// <summary>
        /// Gives the BufferRequest that BufferRequestField.WriteRequest receives in ReadByKind, or
        /// null on a mismatch.
        /// </summary>
        public BufferRequest AsBd()
        {
            return GetAs<BufferRequest>();
        }
    }
}
