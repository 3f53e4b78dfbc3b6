// Stand-in for Square.OkIO: okio.Okio, the factory of sources: a source over a .NET stream and a buffered source over a source.
using System.IO;

namespace Square.OkIO
{
    public static class OkIO
    {
        public static IBufferedSource Buffer(ISource source) { return new BufferedSource(source); }

        public static ISource Source(Stream stream) { return new StreamSource(stream); }

        class StreamSource : Java.Lang.Object, ISource
        {
            readonly Stream stream;

            public StreamSource(Stream stream) { this.stream = stream; }

            public long Read(OkBuffer sink, long byteCount)
            {
                var bytes = new byte[(int)System.Math.Min(byteCount, 8192)];
                int n = stream.Read(bytes, 0, bytes.Length);
                if (n <= 0)
                    return -1;
                sink.Write(bytes, 0, n);
                return n;
            }

            public void Close() { stream.Dispose(); }
        }

        class BufferedSource : Java.Lang.Object, IBufferedSource
        {
            readonly ISource source;
            readonly OkBuffer buffer = new OkBuffer();

            public BufferedSource(ISource source) { this.source = source; }

            public long Read(OkBuffer sink, long byteCount)
            {
                if (buffer.Size == 0 && source.Read(buffer, 8192) == -1)
                    return -1;
                return buffer.Read(sink, byteCount);
            }

            /// <summary>
            /// Only the wrapped source is closed and no closed state is kept, so later reads still
            /// return buffered bytes, where Okio's buffered source throws IllegalStateException
            /// once closed.
            /// </summary>
            public void Close() { source.Close(); }

            public Stream InputStream() { return new SourceStream(this); }
        }

        // The bytes of a source as a read-only .NET stream.
        class SourceStream : Stream
        {
            readonly ISource source;
            readonly OkBuffer buffer = new OkBuffer();

            public SourceStream(ISource source) { this.source = source; }

            public override int Read(byte[] bytes, int offset, int count)
            {
                if (buffer.Size == 0 && source.Read(buffer, 8192) == -1)
                    return 0;
                return buffer.Read(bytes, offset, count);
            }

            protected override void Dispose(bool disposing) { if (disposing) source.Close(); base.Dispose(disposing); }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { throw new System.NotSupportedException(); } }
            public override long Position { get { throw new System.NotSupportedException(); } set { throw new System.NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new System.NotSupportedException(); }
            public override void SetLength(long value) { throw new System.NotSupportedException(); }
            public override void Write(byte[] bytes, int offset, int count) { throw new System.NotSupportedException(); }
        }
    }
}
