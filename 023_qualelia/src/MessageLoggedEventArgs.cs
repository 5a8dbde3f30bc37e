using System;
using System.Security;
using System.Security.Permissions;

namespace qualelia
{
    /// <summary>
    /// Defines event arguments for MessageLogged events.
    /// </summary>
    [Serializable]
    public class MessageLoggedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new <see cref="MessageLoggedEventArgs"/> with the given parameters.
        /// </summary>
        /// <param name="src">Source of the event.</param>
        /// <param name="time">Time of creation.</param>
        /// <param name="messageType">Event severity.</param>
        /// <param name="message">Subject of the event message.</param>
        public MessageLoggedEventArgs(string src, DateTime time, qualeliaMessageType messageType, string message)
        {
            // qualeliaEvent takes its arguments in a different order: source, message, type, then
            // time.
            msg = new qualeliaEvent(src, message, messageType, time);
        }

        /// <summary>
        /// Creates a new <see cref="MessageLoggedEventArgs"/> with the given parameters.
        /// </summary>
        /// <param name="ev">The qualeliaEvent to create the eventargs from.</param>
        public MessageLoggedEventArgs(qualeliaEvent ev)
        {
            msg = ev;
        }

        /// <summary>
        /// Both constructors set this field; handlers read the logged event only through it.
        /// </summary>
        public qualeliaEvent msg;

    }

}
