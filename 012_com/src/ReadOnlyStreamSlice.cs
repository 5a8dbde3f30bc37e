/*
 * A read-only, seekable Stream over a base stream, with a fixed offset and length. Length returns
 * that length, and Write, SetLength and Flush throw NotSupportedException.
 */
using System;
using System.Buffers.Binary;
using System.IO;

sealed partial class ReadOnlyStreamSlice : Stream
{
    readonly Stream baseStream;
    readonly long offset, length;

    public override long Position { get; set; }

    public override long Length => length;

    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

    public override bool CanRead => true;

    public override void SetLength(long value) => throw new NotSupportedException();

    public override void Flush() => throw new NotSupportedException();

    public override bool CanSeek => true;

    public override bool CanWrite => false;
}
