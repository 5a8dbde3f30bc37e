/*
 * Write-only, non-seekable stream that forwards each write to a wrapped stream and counts the
 * bytes written. It reports that count as both Length and Position.
 */
namespace beldaLor.Application.Controllers.Downloads
{
    public class PositioningStreamWrapper : Stream
    {
        private readonly Stream wrapped;
        private int _pos;

        public override void Write(byte[] buffer, int offset, int count)
        {
            wrapped.Write(buffer, offset, count);
            // The count advances only after the inner write returns, so a write that throws leaves
            // it unchanged. For example, writes of 100 and then 50 bytes leave Position at 150.
            _pos += count;
        }

        public override void Flush() => wrapped.Flush();

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotImplementedException();
        }

        public override void SetLength(long value)
        {
            throw new NotImplementedException();
        }

        public override bool CanWrite => true;

        public override bool CanSeek => false;

        public override bool CanRead => false;

        public override long Length => _pos;

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotImplementedException();
        }

        public override long Position
        {
            get => _pos;
            // Setting the position throws, which matches CanSeek being false.
            set => throw new NotSupportedException();
        }
    }
}
