/*
 * Reads text like StreamReader, but when CloseStream is false, disposing passes false to the base
 * so the wrapped stream stays open.
 */
using System.Text;
using System.IO;

namespace qualelia.Utility
{
    public class StreamReaderWithOptionalClose : StreamReader
    {
        public StreamReaderWithOptionalClose(Stream stream, Encoding encoding): base(stream, encoding)
        {
            CloseStream = true;
        }
        public bool CloseStream { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (!CloseStream)
                disposing = false;

            base.Dispose(disposing);
        }
    }
}
