// Stand-in for Square.OkIO: okio.Buffer, bytes in memory read in the order written.
using System.Collections.Generic;

namespace Square.OkIO
{
    public class OkBuffer : Java.Lang.Object
    {
        readonly Queue<byte> bytes = new Queue<byte>();

        public long Size { get { return bytes.Count; } }

        internal void Write(byte[] data, int offset, int count)
        {
            for (int i = 0; i < count; i++)
                bytes.Enqueue(data[offset + i]);
        }

        /// <summary>
        /// An empty buffer returns 0 here, where okio's Buffer.read returns -1.
        /// </summary>
        internal long Read(OkBuffer sink, long byteCount)
        {
            long n = 0;
            for (; n < byteCount && bytes.Count > 0; n++)
                sink.bytes.Enqueue(bytes.Dequeue());
            return n;
        }

        internal int Read(byte[] data, int offset, int count)
        {
            int n = 0;
            for (; n < count && bytes.Count > 0; n++)
                data[offset + n] = bytes.Dequeue();
            return n;
        }
    }
}
