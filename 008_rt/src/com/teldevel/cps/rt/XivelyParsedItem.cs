/*
 * Provides a field accessor for a message that stores no value of its own, an empty holder class,
 * and a presence check. Encoding starts the ByteSink with acg(0) and wraps the writer's result
 * without writing any data in between. Binding works as it does for the fixed-size fields, and
 * CreateValue returns a new, empty MessageValue.
 */
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{
    public struct MessageField : IEntry
    {
        private BufferSlot slot;

        public static Result<MessageField> ReadFrom(ByteSink writer, MessageValue value)
        {
            // Nothing in value is written; any non-null holder only triggers Begin and Wrap. A
            // null holder yields a default Result and leaves writer untouched.
            if (value == null)
            {
                return default(Result<MessageField>);
            }
            Begin(writer);
            return Wrap(writer);
        }

        public void Populate(MessageValue value)
        {
        }

        public MessageField Bind(int position, Buffer2 buffer)
        {
            CreateSlot(position, buffer);
            return this;
        }

        public void CreateSlot(int position, Buffer2 buffer)
        {
            slot = new BufferSlot(position, buffer);
        }

        public static void Validate()
        {
            Helpers.aco();
        }

        public static Result<MessageField> Wrap(ByteSink writer)
        {
            return new Result<MessageField>(writer.xAGHQQ47LyEO2o());
        }

        public static void Begin(ByteSink writer)
        {
            writer.acg(0);
        }

        public static MessageField AppendTo(Buffer2 buffer, MessageField field)
        {
            // The position is the int buffer.aap returns at YbY6koYMTLWrSGjNxq, plus that same
            // position.
            return field.Bind(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        public static MessageField Append(Buffer2 buffer)
        {
            return AppendTo(buffer, default(MessageField));
        }

        [SpecialName]
        public Buffer2 GetBuffer()
        {
            return slot.aeg();
        }

        public MessageValue CreateValue()
        {
            MessageValue messageValue = new MessageValue();
            Populate(messageValue);
            return messageValue;
        }
    }

    public class MessageValue
    {
    }

    public static class PresenceChecks
    {
        public static bool IsPresent(BitChecker checker, uint offset)
        {
            // Makes no size call, unlike the fixed-size checks. ieeLYnOD_BqLFrNzsJLO runs only
            // when adb returns true.
            return checker.adb(offset) && checker.ieeLYnOD_BqLFrNzsJLO(offset);
        }
    }
}
